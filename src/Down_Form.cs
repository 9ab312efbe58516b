/*
 * Downloads a single installer file over HTTP to a user-chosen path, verifies its MD5 against a
 * configured key and then launches it. On load the form reads or creates a config file, copies its
 * settings into fields and runs CheckDownload on a background thread. That check decides between
 * two paths: a fresh download through the async WebClient, or a resume that download() runs on its
 * own thread with a ranged request. Worker threads and WebClient callbacks report back through
 * flags that the one-second timer1 polls on the UI thread, and through Invoke calls that redraw
 * progress. The Next/Continue button starts and pauses the transfer, and once the state is EXIT it
 * verifies and runs the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Text;
using System.Net;
using System.Security.Cryptography;

namespace DownLoader
{
    public partial class Down_Form : Form
    {
        /// <summary>
        /// Stop handshake between the UI and the download thread: DownloadStop sets STOP_WAIT, the
        /// thread closes its streams and sets STOP, and timer1 sees STOP, puts it back to NONE and
        /// restores the Next button.
        /// </summary>
        public enum ENUM_THREAD_STATE
        {
            NONE,
            STOP_WAIT,
            STOP,
            MAX_ENUM_THREAD_STATE_COUNT
        }

        /// <summary>
        /// Read by btn_Download_Run_Click to choose its action: DOWNLOAD starts or resumes the
        /// transfer, PAUSE stops it, and EXIT verifies and runs the finished file.
        /// </summary>
        public enum ENUM_BTN_DOWNLOAD_RUN_STATE
        {
            DOWNLOAD,
            PAUSE,
            EXIT,
            MAX_ENUM_BTN_DOWNLOAD_RUN_STATE_COUNT
        }

        /// <summary>
        /// Buffer size for each Read in download(), so progress is redrawn after at most 1024
        /// bytes.
        /// </summary>
        static private int LENGTH = 1024;
        private ConfigInfo configInfo = null;    
        private ENUM_THREAD_STATE m_eThreadState = ENUM_THREAD_STATE.NONE;
        private ENUM_BTN_DOWNLOAD_RUN_STATE m_eBDRSState = ENUM_BTN_DOWNLOAD_RUN_STATE.DOWNLOAD;
        /// <summary>
        /// Set by CheckDownload when checking the chosen path throws; timer1 then resets the path
        /// and reopens the save dialog on the UI thread.
        /// </summary>
        private bool m_bSelectFolder = false;
        /// <summary>
        /// Blocks re-entry into btn_Install_Click while its hash check or delayed launch is
        /// pending; only the Retry branch clears it again.
        /// </summary>
        private bool m_bButtonLock = false;
        private bool m_bCheckFlag = false;
        /// <summary>
        /// Set by Get_URL_Size when the size request fails; download() then reports failure, and
        /// timer1 exits the application once the thread state reaches STOP.
        /// </summary>
        private bool m_bErrorFlag = false;
        /// <summary>
        /// Raised from three places: the worker thread, the WebClient completion callback, and
        /// CheckDownload when the local file already matches the server size. timer1 consumes it on
        /// the UI thread.
        /// </summary>
        private bool m_bDownloadCompleteFlag = false;
        /// <summary>
        /// Holds whichever thread was started last; FileCheckDownload and FileDownload both
        /// overwrite it, and timer1 aborts it.
        /// </summary>
        private Thread m_threadOutput;
        /// <summary>
        /// True when no file existed at check time. It selects the WebClient path, stops
        /// DrawProgressBar from writing percentages into the bars, and switches the remaining-time
        /// formula to a whole-session average.
        /// </summary>
        private bool   bFirstDownload    = false;
        /// <summary>
        /// Lets the first Next click switch the form from folder selection to the progress view
        /// exactly once.
        /// </summary>
        private bool   bRunflag          = false;
        /// <summary>
        /// Bytes already on disk when the resume starts; used both as the Range offset and as the
        /// seek position.
        /// </summary>
        private long startPoint          = 0;
        /// <summary>
        /// Bytes received in the current session only.
        /// </summary>
        private long nDownloadFileSize   = 0;
        /// <summary>
        /// Bytes on disk so far, including any earlier partial data.
        /// </summary>
        private long nAllFileSize        = 0;
        /// <summary>
        /// Expected final file size: the ranged Content-Length plus startPoint on the resume path.
        /// </summary>
        private long nOriginFileSize     = 0;
        /// <summary>
        /// Bytes this session's response will deliver; the remaining figure is nGetFileSize minus
        /// nDownloadFileSize.
        /// </summary>
        private long nGetFileSize        = 0;
        /// <summary>
        /// Bytes received since DrawProgressBar last computed a speed; it is reset there after each
        /// speed update.
        /// </summary>
        private long nSecDownloadFileSize= 0;
        /// <summary>
        /// Full length reported by an unranged request in Get_URL_Size; compared with the local
        /// length to decide whether anything is left to fetch.
        /// </summary>
        private long nServerFileSize     = 0;
        private long nTotalTime          = 0;
        /// <summary>
        /// Whole seconds in the current timing window; DrawProgressBar computes no speed while this
        /// is zero or less.
        /// </summary>
        private long nDownloadTime       = 0;
        private FileStream gFS           = null;        
        /// <summary>
        /// Both times are whole seconds (ticks divided by TicksPerSecond), so elapsed times are
        /// counted in one-second steps.
        /// </summary>
        private long start_time          = 0;
        private long end_time            = 0;
        /// <summary>
        /// Mouse position in client coordinates at mouse-down, used as the grab offset when
        /// dragging the borderless form.
        /// </summary>
        private Point WinformPos;
        /// <summary>
        /// Two-tick latch for timer2: the first tick arms it and the next tick calls Install, which
        /// puts at least a one-second pause before launch.
        /// </summary>
        private bool m_bInstall = false;
        /// <summary>
        /// timer3 hides the browser if DocumentCompleted has not set m_bURLLoading by its second
        /// tick.
        /// </summary>
        private bool m_bURLTimer = false;
        private bool m_bURLLoading = false;
        /// <summary>
        /// Used only for first downloads; its progress and completion events are attached in
        /// Down_Form_Load.
        /// </summary>
        private WebClient wc = null;
        /// <summary>
        /// Delegates that let the cross-thread setters re-invoke themselves on the UI thread.
        /// </summary>
        private CSafeSetText   csst      = null;
        private CSafeSetMaximum cssm     = null;
        private CSafeSetValue cssv       = null;

        /// <summary>
        /// Defaults that are written to a new config when none can be loaded; after Load, every
        /// m_Setting field is replaced by the config value. The key is compared by exact string
        /// equality with GetFileHash output.
        /// </summary>
        private string m_SettingMD5Key = "D46233E895926F37C544F750F8A57A46";
        private string m_SettingDownloadFileName = "PointBlankInstall.exe";
        private string m_SettingDownloadUrl = "http://cdn.example/PointBlank/PointBlankInstall.exe";
        /// <summary>
        /// The default target is the process's current directory joined with the installer file
        /// name.
        /// </summary>
        private string m_SettingSelectFolder = Environment.CurrentDirectory + "\\PointBlankInstall.exe";
        private string m_SettingHelpUrl = "http://help.example/download/games/download.do";
        private string m_SettingMovieUrl = "https://www.youtube.com/embed/bXRLv0bnI_E";
        private string m_SettingPBTRLogoUrl = "http://portal.example";
        /// <summary>
        /// "none" marks an unset link; Down_Form_Load treats "none" specially only for the download
        /// path.
        /// </summary>
        private string m_SettingDORNELORLogUrl = "none";
        private string m_SettingDALLEMEXLogUrl = "none";
        private string m_SettingDisclaimer1Url = "none";
        private string m_SettingDisclaimer3Url = "none";
        private string m_SettingDisclaimer4Url = "none";

        /// <summary>
        /// Display strings: m_Label_* go into the state label and m_Msg_* into message boxes.
        /// </summary>
        private string m_Title_0 = "indirici";
        private string m_Welcome_0 = "Merhaba Point Blank Türkiye Savaşçısı,";
        private string m_Welcome_1 = "Türkiye'nin en gerçekçi FPS oyunu Point Blank Türkiye'ye hoş geldin.\nHeyecan dolu etkinlikler, turnuvalar ve sürpriz hediyeler için ilk adımı attın.";
        private string m_Label_1 = "İndiriliyor...";
        private string m_Label_2 = "Durduruldu...";
        private string m_Label_3 = "Point Blank Türkiye'yi nereye kaydetmek istersiniz?";
        private string m_Label_4 = "Yükle";
        private string m_Label_5 = "İndirme Başarılı";
        private string m_Label_6 = "Push Next Button to ReDownload";
        private string m_Msg_1 = "Yanlış İndirme Konumu(Lütfen konumu değiştirin)";        
        private string m_Msg_2 = "İndirme Başarısız!";
        private string m_Msg_3 = "İndirme Konumunda Aynı Dosya Mevcut";
        private string m_Msg_4 = "[HATA] Config Dosyası Oluşturulamadı!";
        private string m_Msg_5 = "[HATA] Config Dosyası Yüklenemedi!";
        private string m_Msg_6 = "[HATA] Config Dosyası Oluşturulamadı!";
        private string m_Msg_7 = "[HATA] Config Dosyası Çalıştırılamadı!";        
        private string m_Msg_8 = "Bu dosya yüklenemez(yükleme dosyası değil)!";
        private string m_Msg_9 = "[ERROR][DeleteFile]";
        private string m_Msg_10 = "İndirme Başarısız! (Lütfen dosyaları silip tekrar deneyin).";
        private string m_Msg_11 = "Bu dosya yüklenemez(yükleme dosyası değil)!";
        private string m_Msg_12 = "İndirme Başarısız! (Lütfen dosyaları silip tekrar deneyin)..";

        public ConfigInfo ConfigInfo
        {
            get { return configInfo; }
            set { configInfo = value; }
        }

        System.Text.Encoding Default = System.Text.Encoding.Default;

        /// <summary>
        /// Shown while a verified install waits for timer2, and closed by Install just before the
        /// application exits.
        /// </summary>
        FormDelayMsg formDelayMsg = new FormDelayMsg();

        /// <summary>
        /// Resume path: runs download() on a new thread so the blocking HTTP reads stay off the UI
        /// thread.
        /// </summary>
        public void FileDownload()
        {
            m_threadOutput = new Thread(new ThreadStart(download));
            m_threadOutput.Start();
            label_State_Msg.Text = m_Label_1;

            // Clears any STOP_WAIT left over from an earlier pause, which the new thread's loop
            // would otherwise take as a stop request.
            m_eThreadState = ENUM_THREAD_STATE.NONE;            
        }

        /// <summary>
        /// First-download path: the transfer runs asynchronously and reports back through
        /// fileDownloadProgressChanged and fileDownloadCompleted. Any exception from starting it is
        /// shown as a warning and leaves the buttons as they are.
        /// </summary>
        public void FileDownload_WebClient()
        {
            try
            {
                wc.DownloadFileAsync(new Uri(m_SettingDownloadUrl), m_SettingSelectFolder);

                progressBar_All_File.Value = 0;
                // Resetting this makes the first progress event set the bar maxima for the new
                // transfer.
                setBaseSize = false;
                // Time base for the whole-session average that DrawProgressBar uses when
                // bFirstDownload is true; it is not reset later on this path.
                start_time = System.DateTime.Now.Ticks / TimeSpan.TicksPerSecond;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().FullName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Ignores the completion arguments; timer1 picks up the flag and relies on its MD5 check
        /// to catch a bad or partial file.
        /// </summary>
        private void fileDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            m_bDownloadCompleteFlag = true;                                
        }
        
        /// <summary>
        /// Ensures that only the first progress event of a transfer sets the bar maxima and the
        /// size fields.
        /// </summary>
        private bool setBaseSize;        
        /// <summary>
        /// Runs per WebClient progress event: sets the maxima once, sets the current value, updates
        /// elapsed seconds since start_time, then redraws the labels.
        /// </summary>
        private void fileDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // TotalBytesToReceive is -1 when the server sends no length, so no progress is shown
            // until a length is known.
            if (e.TotalBytesToReceive < 0) return;

            if (setBaseSize == false)
            {
                CrossSafeSetMaximumMethod(e.TotalBytesToReceive);
                setBaseSize = true;
            }
            CrossSafeSetValueMethod(e.BytesReceived);

            end_time = System.DateTime.Now.Ticks / TimeSpan.TicksPerSecond;
            nDownloadTime = end_time - (start_time);

            
            DrawProgressBar();                                            
        }

        /// <summary>
        /// Sets both size counters to the received byte count, so on this path the total on disk
        /// equals the session count. The bars are set in kilobytes: 5,242,880 bytes gives a value
        /// of 5120. Off the UI thread it re-invokes itself through cssv, which repeats the field
        /// assignments and then takes the else branches.
        /// </summary>
        private void CrossSafeSetValueMethod(long value)
        {
            nAllFileSize = value;
            nDownloadFileSize = value;

            if (progressBar_All_File.InvokeRequired)
                progressBar_All_File.Invoke(cssv, value);                                    
            else
                progressBar_All_File.Value = (int)(value / 1024);

            if (progressBar_Download_File_Size.InvokeRequired) 
                progressBar_Download_File_Size.Invoke(cssv, value);                                    
            else
                progressBar_Download_File_Size.Value = (int)(value / 1024);
            
        }

        /// <summary>
        /// Records the full length in all three size fields so that DrawProgressBar treats the
        /// whole file as this session's fetch. Its "downloaded" figure, nServerFileSize minus what
        /// remains, then equals the bytes received.
        /// </summary>
        private void CrossSafeSetMaximumMethod(long value)
        {
            nOriginFileSize = value;
            nGetFileSize = value;
            nServerFileSize = value;

            // the bars count kilobytes, so that a size past 2 GB fits in their int
            if (progressBar_All_File.InvokeRequired)                            
                progressBar_All_File.Invoke(cssm, value);                                    
            else
                progressBar_All_File.Maximum = (int)(value / 1024);
                       
            if (progressBar_Download_File_Size.InvokeRequired)
                progressBar_Download_File_Size.Invoke(cssm, value);                                    
            else
                progressBar_Download_File_Size.Maximum = (int)(value / 1024);
       
        }

        /// <summary>
        /// Marshals to the UI thread through csst when needed, then redraws progress and puts the
        /// text in the top label2.
        /// </summary>
        private void CrossSafeSetTextMethod(string text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(csst, text);
            }
            else
            {
                DrawProgressBar();
                label2.Text = text;                
            }
        }

        /// <summary>
        /// Only signals the download thread; that thread closes its streams and sets STOP, and
        /// timer1 finishes the state change.
        /// </summary>
        public void DownloadStop()
        {
            label_State_Msg.Text = m_Label_2;
            m_eThreadState = ENUM_THREAD_STATE.STOP_WAIT;            
        }

        /// <summary>
        /// Runs CheckDownload on a thread so that its network size request does not block the form
        /// while it loads.
        /// </summary>
        public void FileCheckDownload()
        {
            m_threadOutput = new Thread(new ThreadStart(CheckDownload));
            m_threadOutput.Start();
        }

        /// <summary>
        /// With no file at the path, it marks a first download and returns without setting
        /// m_bCheckFlag. Otherwise it records the local length and compares it with the server's.
        /// On an exact match it marks the download complete and uses dummy values of 1:
        /// DrawProgressBar then computes 1 byte/s and 0 remaining seconds and shows "0h 0m 0s".
        /// Exceptions show the wrong-location message and ask timer1 to reopen the folder dialog.
        /// </summary>
        public void CheckDownload()
        {
            try
            {
                long lPos = 0;
                
                FileInfo info = new FileInfo(m_SettingSelectFolder);

                if (info.Exists == false)
                {         
                    bFirstDownload = true;
                    startPoint = 0;
                    return;
                }

                // The existing length becomes the resume offset and the on-disk total.
                lPos = info.Length;

                startPoint = lPos;
                nAllFileSize = lPos;
                
                Get_URL_Size();

                if (nServerFileSize == nAllFileSize)
                {   
                    nGetFileSize = nAllFileSize;
                    nOriginFileSize = nAllFileSize;
                    nDownloadFileSize = nAllFileSize;
                    nSecDownloadFileSize = 1;
                    nDownloadTime = 1; 
                    m_bDownloadCompleteFlag = true;
                }

                // Invoke runs DrawProgressBar on the UI thread and blocks this thread until it
                // returns.
                this.Invoke(new CSafeDrawProgressBar(DrawProgressBar));

                m_bCheckFlag = true;                                            
            }
            catch (Exception ex)
            {
                MessageBox.Show(m_Msg_1);
                m_bSelectFolder = true;                
            }
        }

        /// <summary>
        /// Resume worker. It makes sure the file exists, fetches the server length, and, if the
        /// lengths differ, requests the missing range and appends it chunk by chunk. Example: a 100
        /// MB server file with 40 MB on disk sends a range from 40 MB, gets a 60 MB Content-Length,
        /// and sets nOriginFileSize to 100 MB. It ends by raising m_bDownloadCompleteFlag, or by
        /// setting STOP on stop requests and failures.
        /// </summary>
        public void download()
        {
            long lPos = 0;
            int recv = 0;            

            FileInfo info = new FileInfo(m_SettingSelectFolder);

            if (info.Exists == false)
            {
                // Creates an empty file so the later FileMode.Open succeeds; Close releases the
                // handle File.Create returns.
                File.Create(m_SettingSelectFolder).Close();
                startPoint = 0;
            }
            else
            {
                lPos = info.Length;
                startPoint = lPos;
                nAllFileSize = lPos;
            }

            Get_URL_Size();

            // Fetch only when the lengths differ and the size request succeeded; equal lengths
            // fall to the last branch, which treats the file as already complete.
            if (nServerFileSize != nAllFileSize && !m_bErrorFlag)
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(m_SettingDownloadUrl);
                // Sends a Range header from startPoint to the end, so the response body is only
                // the missing tail.
                request.AddRange(startPoint);

                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException)
                {
                    MessageBox.Show(m_Msg_2);
                    m_eThreadState = ENUM_THREAD_STATE.STOP;
                    return;
                }
                Stream myStreamIn = response.GetResponseStream();                
                // Opens the existing file and seeks to its end offset, so new bytes are appended
                // after the partial data.
                gFS = new FileStream(m_SettingSelectFolder, FileMode.Open);
                gFS.Seek(startPoint, SeekOrigin.Begin);

                nGetFileSize = response.ContentLength;
                nOriginFileSize = nGetFileSize + startPoint;
                // Session counters restart here, while nAllFileSize carries the bytes already on
                // disk.
                nDownloadFileSize = 0;
                nAllFileSize = startPoint;
                nSecDownloadFileSize = 0;

                start_time = System.DateTime.Now.Ticks / TimeSpan.TicksPerSecond;
                while (true)
                {
                    // Checked once per chunk, so a pause takes effect after the current read. The
                    // thread closes everything, waits a second, then sets STOP for timer1 to act
                    // on.
                    if (ENUM_THREAD_STATE.STOP_WAIT == m_eThreadState)
                    {
                        myStreamIn.Close();
                        response.Close();
                        gFS.Close();

                        Thread.Sleep(1000);
                        m_eThreadState = ENUM_THREAD_STATE.STOP;
                        return;
                    }

                    recv = 0;
                    // Read returns 0 only at end of stream, which takes the else branch and ends
                    // the loop normally.
                    Byte[] bytes = new Byte[LENGTH];

                    try
                    {
                        recv = myStreamIn.Read(bytes, 0, LENGTH);

                        if (recv > 0)
                        {
                            gFS.Write(bytes, 0, recv);
                            nDownloadFileSize += recv;
                            nAllFileSize += recv;


                            // Timing window: when at least one second has passed, start_time moves
                            // forward and DrawProgressBar turns the bytes gathered in
                            // nSecDownloadFileSize into a speed. Within the same second
                            // nDownloadTime is 0, so DrawProgressBar skips the speed and the bytes
                            // keep accumulating.
                            end_time = System.DateTime.Now.Ticks / TimeSpan.TicksPerSecond;
                            nDownloadTime = end_time - (start_time);
                            if (nDownloadTime > 0)
                                start_time = System.DateTime.Now.Ticks / TimeSpan.TicksPerSecond;

                            nSecDownloadFileSize += recv;
                        }
                        else
                        {
                            myStreamIn.Close();
                            response.Close();
                            gFS.Close();

                            Thread.Sleep(1000);

                            break;
                        }

                        // Redraws after every chunk; the call blocks until the UI thread has
                        // drawn.
                        this.Invoke(new CSafeDrawProgressBar(DrawProgressBar));
                    }
                    catch
                    {
                        // Any failure while reading, writing or redrawing closes the streams, sets
                        // STOP so timer1 restores the buttons, and reports the failure.
                        myStreamIn.Close();
                        response.Close();
                        gFS.Close();

                        Thread.Sleep(1000);

                        m_eThreadState = ENUM_THREAD_STATE.STOP;

                        MessageBox.Show(m_Msg_2);

                        return;
                    }
                }

                myStreamIn.Close();
                response.Close();
                gFS.Close();

                // Normal end of stream; timer1 verifies the hash and offers installation.
                m_bDownloadCompleteFlag = true;
            }
            else if (m_bErrorFlag)
            {
                MessageBox.Show(m_Msg_2);
                m_eThreadState = ENUM_THREAD_STATE.STOP;
            }
            else
            {
                // Sizes already match, so it only redraws, marks completion and reports that the
                // same file already exists.
                this.Invoke(new CSafeDrawProgressBar(DrawProgressBar));

                m_bDownloadCompleteFlag = true;                                
                MessageBox.Show(m_Msg_3);                                
            }
        }
        
        private delegate void CSafeSetValue(long value);
        private delegate void CSafeSetMaximum(long value);
        private delegate void CSafeSetText(string text);

        /// <summary>
        /// Integer percentages: 40,000,000 of 100,000,000 bytes gives 40. Any percentage outside
        /// 0..100 returns early without touching the labels. Sizes are shown in decimal units,
        /// 1,000,000 bytes per MB.
        /// </summary>
        public void DrawProgressBar()
        {     
            int nAllPer;
            int nDownloadPer;

            nAllPer = 0;
            nDownloadPer = 0;

            if (nOriginFileSize != 0)
            {
                nAllPer = Convert.ToInt32(nAllFileSize * 100 / nOriginFileSize);
                nDownloadPer = Convert.ToInt32(nDownloadFileSize * 100 / nGetFileSize);
            }

            if (100 < nAllPer || nAllPer < 0 || 100 < nDownloadPer || nDownloadPer < 0) return;

            // On the WebClient path the bars already hold kilobyte values from
            // CrossSafeSetValueMethod, so percentages are written only on the resume path.
            if (!bFirstDownload)
            {
                progressBar_All_File.Value = nAllPer;
                progressBar_Download_File_Size.Value = nDownloadPer;
            }

            float percent = ((float)nAllFileSize / (float)nOriginFileSize);
            float fTotalGB = (float)nOriginFileSize/1000000000;

            // Downloaded amount is the server length minus what this session still lacks. Example:
            // server 100,000,000, nGetFileSize 60,000,000, session 20,000,000: remaining 40.00MB,
            // and the label reads 60.00MB/0.10GB with the percent format of 0.6.
            float fDownloadedMB = (float)(nServerFileSize - (nGetFileSize - nDownloadFileSize)) / 1000000;
            float fRemainingMB = (float)(nGetFileSize - nDownloadFileSize) / 1000000;
            if(fDownloadedMB >= 1000)
                label_Download_File_Size.Text =  String.Format("{0:f2}GB/{1:f2}GB({2:P1})", fDownloadedMB/1000.0f, fTotalGB, percent);
            else
                label_Download_File_Size.Text = String.Format("{0:f2}MB/{1:f2}GB({2:P1})", fDownloadedMB, fTotalGB, percent);


            if (fRemainingMB >= 1000)
                label_Remaining_File_Size.Text = String.Format("{0:f2}GB", fRemainingMB / 1000.0f);
            else
                 label_Remaining_File_Size.Text = String.Format("{0:f2}MB", fRemainingMB);

            
            
            float downloadSpeed;
            long lH, lM, lS;

            // With no whole second elapsed, the speed label is left unchanged and
            // nSecDownloadFileSize is not reset, so the next call covers the longer window.
            if (nDownloadTime <= 0)
                return;

            if (!bFirstDownload)
            {
                // Resume path uses the current window: 3,000,000 bytes in 1 s is 3,000,000 B/s,
                // and 40,000,000 remaining bytes gives 13 s after integer division.
                long totalDownloadBytePerSec = nSecDownloadFileSize / nDownloadTime;                
                long remainingSec = ((nGetFileSize - nDownloadFileSize) / totalDownloadBytePerSec);
                nTotalTime = remainingSec;
                downloadSpeed = ((float)(nSecDownloadFileSize) / (float)nDownloadTime) / 1000000;
            }
            else
            {
                // First-download path averages the whole session: 20 MB in 10 s with 80 MB left
                // gives 80*10/20 = 40 s and a speed of 2.00.
                long remainingSec = ((nGetFileSize - nDownloadFileSize) * nDownloadTime / nDownloadFileSize);
                nTotalTime = remainingSec;
                downloadSpeed = ((float)(nDownloadFileSize) / (float)nDownloadTime) / 1000000;
            }

            // Splits the seconds into hours, minutes and seconds: 3725 gives 1h 2m 5s.
            lH = nTotalTime / 3600;
            lM = (nTotalTime - (3600 * lH)) / 60;
            lS = (nTotalTime - (3600 * lH) - (60 * lM));
            
            label_Speed.Text = String.Format("{0}h {1}m {2}s ({3:f2}m/s)", lH, lM, lS, downloadSpeed);

            nSecDownloadFileSize = 0;                         
        }

        /// <summary>
        /// Sends a plain request and keeps only the response ContentLength, closing the response
        /// without reading the body. On an IO or web exception it raises m_bErrorFlag and leaves
        /// nServerFileSize unchanged. ContentLength is -1 when the server sends no length, and that
        /// never matches a local file length.
        /// </summary>
        void Get_URL_Size()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_SettingDownloadUrl);
            try 
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                nServerFileSize = response.ContentLength;

                response.Close();
            }
            catch (IOException)
            {
                m_bErrorFlag = true;
            }
            catch (WebException)
            {
                m_bErrorFlag = true;
            }
        }

        private string GetFileHash(string sPathFile)
        {
            //매개변수로 넘어온 파일이 존재하는지 점검하여 파일이 없으면 null을 반환한다.
            if (!System.IO.File.Exists(sPathFile))
            {
                return null;
            }

            //해시값을 담기위한 변수
            string sHash;

            //파일을 바이너리 모드로 읽기 위하여 파일을 연다.
            using (FileStream fs = System.IO.File.OpenRead(sPathFile))
            {
                //바이트 배열을 스트림으로 읽어서 해시값을 구하여 준다.
                //기본적으로 전체 파일에 대한 것을 넘겨주면 된다.
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                // BitConverter produces dash-separated uppercase hex pairs, so removing the dashes
                // leaves 32 uppercase hex characters. Callers compare this with m_SettingMD5Key
                // using case-sensitive Equals.
                sHash = BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", String.Empty);
            }

            //구해진 해시값을 넘겨준다.
            return sHash;
        }

        /// <summary>
        /// The marshalling delegates and the WebClient exist before the controls are built.
        /// ResetForm then replaces the designer layout, and the disclaimer links and label start
        /// hidden.
        /// </summary>
        public Down_Form()
        {
            csst   = new CSafeSetText(CrossSafeSetTextMethod);
            cssm   = new CSafeSetMaximum(CrossSafeSetMaximumMethod);
            cssv   = new CSafeSetValue(CrossSafeSetValueMethod);
            wc = new WebClient();

            InitializeComponent();            
            ResetForm();
            linkLabel_Disclaimer1.Visible = false;
            label_Disclaimer2.Visible = false;
            linkLabel_Disclaimer3.Visible = false;
            linkLabel_Disclaimer4.Visible = false;
        }

        /// <summary>
        /// Replaces the designer geometry with the skinned layout, assigns the image sets for each
        /// button state, shrinks the client area to 839x512, and leaves only the Next button
        /// visible and enabled.
        /// </summary>
        public void ResetForm()
        {
            textBox_Download_Url_Path.Visible = false;
            btn_Download_Url_Save.Visible = false;
            
            progressBar_All_File.Location = new System.Drawing.Point(428, 314);
            progressBar_All_File.Size = new Size(370, 18);
            progressBar_All_File.Visible = false;

            // The folder box and the progress bars share this area: the box shows before a
            // download starts, and btn_Download_Run_Click and the Retry branch swap them.
            textBox_Select_Folder.Location = new System.Drawing.Point(428, 316);
            textBox_Select_Folder.Size = new System.Drawing.Size(333, 21);
            btn_Select_Folder.DisabledImage = Properties.Resources.PBTR_btn_browser_disable;
            btn_Select_Folder.NormalImage = Properties.Resources.PBTR_btn_browser_normal;
            btn_Select_Folder.DownImage = Properties.Resources.PBTR_btn_browser_down;
            btn_Select_Folder.HoverImage = Properties.Resources.PBTR_btn_browser_over;
            btn_Select_Folder.Location = new System.Drawing.Point(761, 314);
            btn_Select_Folder.Size = new Size(59, 25);

            progressBar_Download_File_Size.Location = new System.Drawing.Point(428, 316);
            progressBar_Download_File_Size.Size = new Size(303, 29);
            progressBar_Download_File_Size.Visible = false;

            label1.Visible = false;
            label_Download_File_Size.Location = new System.Drawing.Point(428, 295);
            label_Download_File_Size.Visible = false;


            label3.Visible = false;

            label_Remaining_File_Size.Visible = false;

            label6.Visible = false;
            label_Speed.Location = new System.Drawing.Point(428, 340);
            label_Speed.Visible = false;

            label9.Visible = false;

            label10.Visible = false;

            label_State_Msg.Location = new System.Drawing.Point(428, 275);            
            label_State_Msg.Text = m_Label_3;

            label_Download_Info.Visible = false;

            label2.Text = m_Title_0;
            webBrowser1.Location = new System.Drawing.Point(19, 178);
            webBrowser1.Size = new Size(391, 233);
            label_Welcome.Location = new System.Drawing.Point(425, 179);
            label_Welcome.Size = new Size(366, 36);
            label_Welcome.Text = m_Welcome_0;
            label_Welcome_Detail.Location = new System.Drawing.Point(428, 221);
            label_Welcome_Detail.Size = new Size(370, 44);
            label_Welcome_Detail.Text = m_Welcome_1;

            linkLabel_Disclaimer1.Location = new System.Drawing.Point(100, 485);
            linkLabel_Disclaimer1.Size = new Size(97, 12);
            linkLabel_Disclaimer1.Text = "Kullanım Şartları";
            label_Disclaimer2.Location = new System.Drawing.Point(196, 485);
            label_Disclaimer2.Size = new Size(303, 12);
            label_Disclaimer2.Text =". Bu indirme yöneticisi Reloaded Technologies'e ait ";
            linkLabel_Disclaimer3.Location = new System.Drawing.Point(496, 485);
            linkLabel_Disclaimer3.Size = new Size(154, 12);
            linkLabel_Disclaimer3.Text = "Super Node Delivery (TM)";
            linkLabel_Disclaimer4.Location = new System.Drawing.Point(650, 485);
            linkLabel_Disclaimer4.Size = new Size(90, 12);
            linkLabel_Disclaimer4.Text = "kullanmaktadır.";


            btn_Min.Location = new System.Drawing.Point(797, 3);
            btn_Min.Size = new System.Drawing.Size(19, 19);
            btn_Min.DisabledImage = Properties.Resources.PBTR_btn_hide_disable;
            btn_Min.NormalImage = Properties.Resources.PBTR_btn_hide_normal;
            btn_Min.DownImage = Properties.Resources.PBTR_btn_hide_down;
            btn_Min.HoverImage = Properties.Resources.PBTR_btn_hide_over;
            btn_Exit.Location = new System.Drawing.Point(818, 3);
            btn_Exit.Size = new System.Drawing.Size(19, 19);
            btn_Exit.DisabledImage = Properties.Resources.PBTR_btn_closed_disable;
            btn_Exit.NormalImage = Properties.Resources.PBTR_btn_closed_normal;
            btn_Exit.DownImage = Properties.Resources.PBTR_btn_closed_down;
            btn_Exit.HoverImage = Properties.Resources.PBTR_btn_closed_over;
            btn_Help.Location = new System.Drawing.Point(776, 3);
            btn_Help.Size = new System.Drawing.Size(19, 19);
            btn_Help.DisabledImage = Properties.Resources.PBTR_btn_help_disable;
            btn_Help.NormalImage = Properties.Resources.PBTR_btn_help_normal;
            btn_Help.DownImage = Properties.Resources.PBTR_btn_help_down;
            btn_Help.HoverImage = Properties.Resources.PBTR_btn_help_over;

            // Install, Pause and Next sit at the same spot; SetButtonVisible decides which of them
            // is seen.
            btn_Install.Location = new System.Drawing.Point(681, 365);
            btn_Install.Size = new System.Drawing.Size(139, 46);
            btn_Install.DisabledImage = Properties.Resources.PBTR_btn_install_disable;
            btn_Install.NormalImage = Properties.Resources.PBTR_btn_install_normal;
            btn_Install.DownImage = Properties.Resources.PBTR_btn_install_down;
            btn_Install.HoverImage = Properties.Resources.PBTR_btn_install_over;

            btn_Pause.Location = new System.Drawing.Point(681, 365);
            btn_Pause.Size = new System.Drawing.Size(139, 46);
            btn_Pause.DisabledImage = Properties.Resources.PBTR_btn_stop_disable;
            btn_Pause.NormalImage = Properties.Resources.PBTR_btn_stop_normal;
            btn_Pause.DownImage = Properties.Resources.PBTR_btn_stop_down;
            btn_Pause.HoverImage = Properties.Resources.PBTR_btn_stop_over;
            
            btn_Download_Run.Location = new System.Drawing.Point(681, 365);
            btn_Download_Run.Size = new System.Drawing.Size(139, 46);
            btn_Download_Run.DisabledImage = Properties.Resources.PBTR_btn_next_disable;
            btn_Download_Run.NormalImage = Properties.Resources.PBTR_btn_next_normal;
            btn_Download_Run.DownImage = Properties.Resources.PBTR_btn_next_down;
            btn_Download_Run.HoverImage = Properties.Resources.PBTR_btn_next_over;

            btn_Exit2.Location = new System.Drawing.Point(511, 365);
            btn_Exit2.Size = new System.Drawing.Size(139, 46);
            btn_Exit2.DisabledImage = Properties.Resources.PBTR_btn_exit_disable;
            btn_Exit2.NormalImage = Properties.Resources.PBTR_btn_exit_normal;
            btn_Exit2.DownImage = Properties.Resources.PBTR_btn_exit_down;
            btn_Exit2.HoverImage = Properties.Resources.PBTR_btn_exit_over;

            btn_PBTR_Logo.Location = new System.Drawing.Point(428, 40);
            btn_PBTR_Logo.Size = new System.Drawing.Size(391, 110);
            btn_PBTR_Logo.DisabledImage = Properties.Resources.PBTR_logo_pb;
            btn_PBTR_Logo.NormalImage = Properties.Resources.PBTR_logo_pb;
            btn_PBTR_Logo.DownImage = Properties.Resources.PBTR_logo_pb;
            btn_PBTR_Logo.HoverImage = Properties.Resources.PBTR_logo_pb;

            btn_DORNELOR_Logo.Location = new System.Drawing.Point(297, 452);
            btn_DORNELOR_Logo.Size = new System.Drawing.Size(111, 29);
            btn_DORNELOR_Logo.DisabledImage = Properties.Resources.PBTR_logo_dornelor;
            btn_DORNELOR_Logo.NormalImage = Properties.Resources.PBTR_logo_dornelor;
            btn_DORNELOR_Logo.DownImage = Properties.Resources.PBTR_logo_dornelor;
            btn_DORNELOR_Logo.HoverImage = Properties.Resources.PBTR_logo_dornelor;

            btn_DALLEMEX_Logo.Location = new System.Drawing.Point(447, 450);
            btn_DALLEMEX_Logo.Size = new System.Drawing.Size(100, 29);
            btn_DALLEMEX_Logo.DisabledImage = Properties.Resources.PBTR_logo_dallemex;
            btn_DALLEMEX_Logo.NormalImage = Properties.Resources.PBTR_logo_dallemex;
            btn_DALLEMEX_Logo.DownImage = Properties.Resources.PBTR_logo_dallemex;
            btn_DALLEMEX_Logo.HoverImage = Properties.Resources.PBTR_logo_dallemex;

            BackgroundImage = Properties.Resources.PBTR_bg;

            this.ClientSize = new System.Drawing.Size(839, 512);

            SetButtonVisible(false, false, true);
            SetButtonEnable(false, false, true);
        }

        /// <summary>
        /// Locks the URL and path inputs once a download has started or finished, so the target
        /// path cannot change underneath the transfer.
        /// </summary>
        public void SetConfigVisible()
        {   
            textBox_Download_Url_Path.ReadOnly = true;          
            textBox_Select_Folder.ReadOnly = true;          
            btn_Download_Url_Save.Enabled = false;
            btn_Select_Folder.Enabled = false;
        }

        /// <summary>
        /// Arguments follow the order install, pause, next; SetButtonEnable uses the same order.
        /// </summary>
        public void SetButtonVisible(bool bUpdate, bool bPause, bool bStart)
        {
            btn_Install.Visible         = bUpdate;
            btn_Pause.Visible   = bPause; 
            btn_Download_Run.Visible      = bStart;            
        }

        public void SetButtonEnable(bool bUpdate, bool bPause, bool bStart)
        {
            btn_Install.Enabled = bUpdate;
            btn_Pause.Enabled = bPause;
            btn_Download_Run.Enabled = bStart;
        }

        /// <summary>
        /// Attaches the WebClient handlers, then loads the config. If loading fails it writes the
        /// defaults, saves and reloads, and a failure at any step shows a message and exits. The
        /// config values then overwrite the default fields, so the config always wins. After that
        /// it starts the movie and the polling timers and finally runs the background file check.
        /// </summary>
        private void Down_Form_Load(object sender, EventArgs e)
        {
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(fileDownloadCompleted);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(fileDownloadProgressChanged);

            try
            {
                configInfo = new ConfigInfo();

                configInfo.ConfigName = "DownLoader.config";
                configInfo.ConfigNameTemp = "DownLoaderTemp.config";
                if (!configInfo.LoadConfigFile())
                {
                    configInfo.m_SettingDownlaodPath = m_SettingSelectFolder;
                    configInfo.m_SettingDownloadFileName = m_SettingDownloadFileName;
                    configInfo.m_SettingDownloadUrl = m_SettingDownloadUrl;
                    configInfo.m_SettingMD5Key = m_SettingMD5Key;
                    configInfo.m_SettingHelpUrl = m_SettingHelpUrl;
                    configInfo.m_SettingMovieUrl = m_SettingMovieUrl;
                    configInfo.m_SettingPBTRLogoUrl = m_SettingPBTRLogoUrl;
                    configInfo.m_SettingDORNELORLogUrl = m_SettingDORNELORLogUrl;
                    configInfo.m_SettingDALLEMEXLogUrl = m_SettingDALLEMEXLogUrl;
                    configInfo.m_SettingDisclaimer1Url = m_SettingDisclaimer1Url;
                    configInfo.m_SettingDisclaimer3Url = m_SettingDisclaimer3Url;
                    configInfo.m_SettingDisclaimer4Url = m_SettingDisclaimer4Url;

                    if (!configInfo.SaveConfigFile())
                    {
                        MessageBox.Show(m_Msg_4);
                        Application.Exit();
                        return;
                    }

                    if (!configInfo.LoadConfigFile())
                    {
                        MessageBox.Show(m_Msg_5);
                        Application.Exit();
                        return;
                    }
                }

                // A missing, empty or "none" path is replaced by the default and saved again, so
                // later checks always get a usable path string.
                if ((configInfo.m_SettingDownlaodPath == null) || ("" == configInfo.m_SettingDownlaodPath) || ("none" == configInfo.m_SettingDownlaodPath))
                {
                    configInfo.m_SettingDownlaodPath = m_SettingSelectFolder;
                    if (!configInfo.SaveConfigFile())
                    {
                        MessageBox.Show(m_Msg_6);
                        Application.Exit();
                        return;
                    }
                }

                m_SettingSelectFolder = configInfo.m_SettingDownlaodPath;
                m_SettingDownloadFileName = configInfo.m_SettingDownloadFileName;
                m_SettingDownloadUrl = configInfo.m_SettingDownloadUrl;
                m_SettingMD5Key = configInfo.m_SettingMD5Key;
                m_SettingHelpUrl = configInfo.m_SettingHelpUrl;
                m_SettingMovieUrl = configInfo.m_SettingMovieUrl;
                m_SettingPBTRLogoUrl = configInfo.m_SettingPBTRLogoUrl;
                m_SettingDORNELORLogUrl = configInfo.m_SettingDORNELORLogUrl;
                m_SettingDALLEMEXLogUrl = configInfo.m_SettingDALLEMEXLogUrl;
                m_SettingDisclaimer1Url = configInfo.m_SettingDisclaimer1Url;
                m_SettingDisclaimer3Url = configInfo.m_SettingDisclaimer3Url;
                m_SettingDisclaimer4Url = configInfo.m_SettingDisclaimer4Url;
            }
            catch (Exception ex)
            {
                MessageBox.Show(m_Msg_7);
                Application.Exit();
                return;
            }

            try
            {
                webBrowser1.Navigate(m_SettingMovieUrl);

                // The direct call sets m_bURLTimer, so the first real tick, one second later,
                // hides the browser unless DocumentCompleted has fired. A malformed movie URL
                // throws UriFormatException and the browser stays hidden.
                timer3_Tick(sender, e);
                timer3.Interval = 1000;
                timer3.Start();
            }
            catch (UriFormatException ex)
            {
                webBrowser1.Hide();
            }

            textBox_Download_Url_Path.Text = m_SettingDownloadUrl;
            textBox_Select_Folder.Text = m_SettingSelectFolder;

            // This fallback changes only the displayed text; m_SettingSelectFolder keeps the
            // config value.
            if ("" == textBox_Select_Folder.Text)
            {
                textBox_Select_Folder.Text = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), m_SettingDownloadFileName);
            }

            // The multiline path box gets a vertical scrollbar only when the path is longer than
            // 40 characters.
            if (40 < textBox_Select_Folder.TextLength)
            {
                textBox_Select_Folder.ScrollBars = ScrollBars.Vertical;
            }
            else
            {
                textBox_Select_Folder.ScrollBars = ScrollBars.None;
            }

            // The direct call polls the flags once before the one-second timer starts.
            timer1_Tick(sender, e);
            timer1.Interval = 1000;
            timer1.Start();

            // Runs last, after m_SettingSelectFolder holds its final value, because the check
            // reads that path.
            FileCheckDownload();

        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btn_Help_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(m_SettingHelpUrl));
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Copies the text boxes into the fields without saving them to config; ResetForm hides
        /// this button.
        /// </summary>
        private void btn_Download_Url_Save_Click(object sender, EventArgs e)
        {
            m_SettingDownloadUrl = textBox_Download_Url_Path.Text;
            m_SettingSelectFolder = textBox_Select_Folder.Text;
        }

        /// <summary>
        /// The suggested name is the URL text after its last '/': ".../Setup.exe" gives
        /// "Setup.exe", and with no '/' LastIndexOf returns -1, giving the whole text. The ".exe"
        /// check is ordinal and case-sensitive, so "A.EXE" becomes "A.EXE.exe". A confirmed choice
        /// is saved to config at once; Cancel changes nothing.
        /// </summary>
        private void Select_Folder()
        {            
            saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(textBox_Select_Folder.Text);
            saveFileDialog1.Filter = "All Files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            saveFileDialog1.FileName = textBox_Download_Url_Path.Text.Substring(textBox_Download_Url_Path.Text.LastIndexOf("/") + 1);

            if (System.Windows.Forms.DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                if (!saveFileDialog1.FileName.EndsWith(".exe", StringComparison.Ordinal))
                {          
                    saveFileDialog1.FileName = saveFileDialog1.FileName + ".exe";
                }
                textBox_Select_Folder.Text = saveFileDialog1.FileName;
                m_SettingSelectFolder = textBox_Select_Folder.Text;

                configInfo.m_SettingDownlaodPath = m_SettingSelectFolder;
                configInfo.SaveConfigFile();
                
                if (40 < textBox_Select_Folder.TextLength)
                {
                    textBox_Select_Folder.ScrollBars = ScrollBars.Vertical;
                }
                else
                {
                    textBox_Select_Folder.ScrollBars = ScrollBars.None;
                }                
            }
        }

        private void btn_Select_Folder_Click(object sender, EventArgs e)
        {
            Select_Folder();
        }

        /// <summary>
        /// The pause button stays disabled on the WebClient path, and is enabled only on the resume
        /// path, where DownloadStop can stop the worker loop.
        /// </summary>
        private void btn_Download_Run_Click(object sender, EventArgs e)
        {
            if (bFirstDownload)
            {
                SetButtonVisible(false, true, false);
                SetButtonEnable(false, false, false);
            }
            else
            {
                SetButtonVisible(false, true, false);
                SetButtonEnable(false, true, false);
            }

            this.SetConfigVisible();

            // Runs on the first click only: it swaps the button to the continue images and
            // replaces the folder box with the progress view.
            if (bRunflag == false)
            {
                bRunflag = true;

                btn_Download_Run.DisabledImage = Properties.Resources.PBTR_btn_continue_disable;
                btn_Download_Run.NormalImage = Properties.Resources.PBTR_btn_continue_normal;
                btn_Download_Run.DownImage = Properties.Resources.PBTR_btn_continue_down;
                btn_Download_Run.HoverImage = Properties.Resources.PBTR_btn_continue_over;

                textBox_Select_Folder.Visible = false;
                btn_Select_Folder.Visible = false;
                btn_Select_Folder.Enabled = false;
              
                progressBar_All_File.Visible = true;
             
                label_Download_File_Size.Visible = true;
               
                label_Speed.Visible = true;
            }

            if (ENUM_BTN_DOWNLOAD_RUN_STATE.EXIT == m_eBDRSState)
            {
                label_State_Msg.Text = m_Label_4;

                // A missing file or a hash mismatch deletes the file and exits, so an unverified
                // file is never launched from here.
                String fHash = GetFileHash(m_SettingSelectFolder);
                if (fHash == null || !fHash.Equals(m_SettingMD5Key))
                {
                    DeleteFile(m_SettingSelectFolder);
                    MessageBox.Show(m_Msg_12);
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                // IndexOf requires ".exe" somewhere after the first character. The process starts
                // with its own folder as its working directory, and the form exits either way.
                if (0 < m_SettingSelectFolder.IndexOf(".exe"))
                {
                    System.Diagnostics.ProcessStartInfo kProcessStartInfo = new System.Diagnostics.ProcessStartInfo(m_SettingSelectFolder);
                    kProcessStartInfo.WorkingDirectory = Path.GetDirectoryName(m_SettingSelectFolder);
                    System.Diagnostics.Process.Start(kProcessStartInfo);
                }
                else
                {
                    MessageBox.Show(m_Msg_8);
                }
				
                System.Windows.Forms.Application.Exit();
                return;
            }

            if (ENUM_BTN_DOWNLOAD_RUN_STATE.PAUSE == m_eBDRSState)
            {
                m_eBDRSState = ENUM_BTN_DOWNLOAD_RUN_STATE.DOWNLOAD;
                DownloadStop();
                return;
            }


            // bFirstDownload, set by CheckDownload, picks the WebClient path for a new file or the
            // ranged-resume thread for a partial one.
            if (bFirstDownload)
            {
			    FileDownload_WebClient();
            }
            else
            {
                FileDownload();
            }
        }

        /// <summary>
        /// Leaves only Next enabled and sets DOWNLOAD so that the next click resumes. timer1
        /// restores the buttons once the thread reports STOP.
        /// </summary>
        private void btn_Pause_Click(object sender, EventArgs e)
        {
            SetButtonEnable(false, false, true);

            m_eBDRSState = ENUM_BTN_DOWNLOAD_RUN_STATE.DOWNLOAD;
            DownloadStop();
        }

        /// <summary>
        /// A missing file is a no-op; any failure while deleting shows the delete error message.
        /// </summary>
        private void DeleteFile(string strFilePath)
        {
            try
            {
                FileInfo file = new FileInfo(strFilePath);
                if (file.Exists) file.Delete();
            }
            catch
            {
                MessageBox.Show(m_Msg_9);
            }

        }

        /// <summary>
        /// A hash mismatch deletes the file and offers Retry or Cancel. Retry restores the
        /// pre-download view and counters and reruns the check, which then finds no file and picks
        /// the WebClient path. Cancel returns with the buttons disabled and the lock still held. A
        /// match shows the delay form offset from this form and starts timer2.
        /// </summary>
        private void btn_Install_Click(object sender, EventArgs e)
        {
            if (m_bButtonLock) return;

            SetButtonEnable(false, false, false);
            m_bButtonLock = true;
            String fHash = GetFileHash(m_SettingSelectFolder);

            if (fHash == null || !fHash.Equals(m_SettingMD5Key))
            {
                m_eBDRSState = ENUM_BTN_DOWNLOAD_RUN_STATE.DOWNLOAD;
                DeleteFile(m_SettingSelectFolder);

                var result = MessageBox.Show(m_Msg_10, "",
                                         MessageBoxButtons.RetryCancel);

                if (result == System.Windows.Forms.DialogResult.Retry)
                {
                    m_bButtonLock = false;
                    SetButtonVisible(false, false, true);
                    SetButtonEnable(false, false, true);
                    btn_Download_Run.DisabledImage = Properties.Resources.PBTR_btn_next_disable;
                    btn_Download_Run.NormalImage = Properties.Resources.PBTR_btn_next_normal;
                    btn_Download_Run.DownImage = Properties.Resources.PBTR_btn_next_down;
                    btn_Download_Run.HoverImage = Properties.Resources.PBTR_btn_next_over;

                    textBox_Select_Folder.Visible = true;
                    btn_Select_Folder.Visible = true;
                    btn_Select_Folder.Enabled = true;
                
                    progressBar_All_File.Visible = false;
                
                    label_Download_File_Size.Visible = false;
                
                    label_Speed.Visible = false;

                    label_State_Msg.Text = m_Label_6;

                    bRunflag = false;
                    startPoint = 0;
                    nDownloadFileSize = 0;
                    nAllFileSize = 0;
                    // Non-zero sizes keep the divisions in DrawProgressBar away from zero until
                    // new sizes are known.
                    nOriginFileSize = 1;
                    nGetFileSize = 1;
                    nSecDownloadFileSize = 0;
                    nServerFileSize = 0;
                    nDownloadTime = 0;
                    start_time = 0;
                    end_time = 0;

                    FileCheckDownload();
                }
                return;
            }

            formDelayMsg.Location = new Point(
                        Location.X + 90,
                        Location.Y + 150);
            formDelayMsg.Show();
            timer2_Tick(sender, e);
            timer2.Interval = 1000;
            timer2.Start();

            
        }

        /// <summary>
        /// Called directly first to arm the latch, so the first timer tick a second later runs
        /// Install.
        /// </summary>
        private void timer2_Tick(Object sender, EventArgs e)
        {
            if (m_bInstall) Install();
            m_bInstall = true;
        }

        /// <summary>
        /// Stops the timer and clears the latch, then launches the file if its path contains ".exe"
        /// after the first character. Launch failures show a message, and the form exits in every
        /// case.
        /// </summary>
        private void Install()
        {
            timer2.Stop();
            m_bInstall = false;
            
            if (0 < m_SettingSelectFolder.IndexOf(".exe"))
            {
                System.Diagnostics.ProcessStartInfo kProcessStartInfo
                    = new System.Diagnostics.ProcessStartInfo(m_SettingSelectFolder);
                kProcessStartInfo.WorkingDirectory = Path.GetDirectoryName(m_SettingSelectFolder);

                try
                {
                    System.Diagnostics.Process.Start(kProcessStartInfo);
                }
                catch
                {
                    MessageBox.Show(m_Msg_11);
                }                
            }
            else
            {
                MessageBox.Show(m_Msg_11 + "!");                
            }

            formDelayMsg.Close();
            Application.Exit();
        }

        private void btn_Exit2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }
        
        /// <summary>
        /// Runs on the UI thread every second and acts on flags set by the worker threads. A folder
        /// request resets the path to the Personal folder, reopens the dialog and checks again.
        /// Completion shows only Install, verifies the MD5 (deleting the file and exiting on
        /// mismatch), sets EXIT and aborts the worker. STOP aborts the worker, exits if the size
        /// request failed, and otherwise restores the Next button.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (m_bSelectFolder)
            {
                m_bSelectFolder = false;

                textBox_Select_Folder.Text = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), m_SettingDownloadFileName);

                Select_Folder();
                FileCheckDownload();   
            }

            if (m_bCheckFlag)
            {
                m_bCheckFlag = false;
            }

            if (m_bDownloadCompleteFlag)
            {
                SetButtonVisible(true, false, false);
                SetButtonEnable(true, false, false);

                this.SetConfigVisible();

                m_bDownloadCompleteFlag = false;

                String fHash = GetFileHash(m_SettingSelectFolder);
                if (fHash == null || !fHash.Equals(m_SettingMD5Key))
                {
                    DeleteFile(m_SettingSelectFolder);
                    MessageBox.Show(m_Msg_12);
                    Application.Exit();
                    return;
                }

                m_eBDRSState = ENUM_BTN_DOWNLOAD_RUN_STATE.EXIT;
                label_State_Msg.Text = m_Label_5;
                m_eThreadState = ENUM_THREAD_STATE.NONE;

                // m_threadOutput is null only if no check or download thread was ever started.
                if (m_threadOutput != null)
                    m_threadOutput.Abort();
            }

            if (m_eThreadState == ENUM_THREAD_STATE.STOP)
            {
                m_eThreadState = ENUM_THREAD_STATE.NONE;
                m_threadOutput.Abort();

                if (m_bErrorFlag == true)
                {
                    System.Windows.Forms.Application.Exit();
                }
                SetButtonVisible(false, false, true);
                SetButtonEnable(false, false, true);
            }
        }

        /// <summary>
        /// The browser starts hidden in the designer and appears only once a page has loaded.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            m_bURLLoading = true;
            webBrowser1.Show();
        }

        /// <summary>
        /// The first call, made directly from Load, only arms m_bURLTimer. A later tick hides the
        /// browser and stops this timer if no page has completed.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (m_bURLTimer == true && m_bURLLoading == false)
            {
                timer3.Stop();
                webBrowser1.Hide();
            }

            m_bURLTimer = true;
        }

        /// <summary>
        /// Records the grab point inside the form so that dragging keeps it under the cursor.
        /// </summary>
        private void Down_Form_MouseDown(object sender, MouseEventArgs e)
        {
            WinformPos = new Point(e.X, e.Y);
        }

        private void Down_Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Dragging works only from the top 30 pixels of the borderless form.
                if (30 < WinformPos.Y) return;

                Point mousePos = Control.MousePosition;

                // The new location is the screen mouse position minus the grab offset: grabbing at
                // (100,10) with the mouse at (600,400) puts the form at (500,390).
                mousePos.Offset(-WinformPos.X, -WinformPos.Y);
                Location = mousePos;
            }
        }

        /// <summary>
        /// Starts the configured URL through the shell; these links are hidden in the constructor.
        /// </summary>
        private void linkLabel_Disclaimer1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(m_SettingDisclaimer1Url));
        }

        private void linkLabel_Disclaimer3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(m_SettingDisclaimer3Url));
        }

        private void linkLabel_Disclaimer4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(m_SettingDisclaimer4Url));
        }

        /// <summary>
        /// Starts the configured logo URL through the shell.
        /// </summary>
        private void btn_PBTR_Logo_Click(object sender, EventArgs e)
        {          
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(m_SettingPBTRLogoUrl));
        }

        private void btn_DORNELOR_Logo_Click(object sender, EventArgs e)
        {
        }

        private void btn_DALLEMEX_Logo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Used with Invoke to run DrawProgressBar on the UI thread from CheckDownload and
        /// download().
        /// </summary>
        private delegate void CSafeDrawProgressBar();

    }    
}
