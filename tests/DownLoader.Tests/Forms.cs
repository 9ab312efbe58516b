using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DownLoader.Tests
{
    // Drives the real Down_Form in a folder of its own, against the stand-in server (stubs/server.sh).
    static class Forms
    {
        public static readonly string Served = Path.Combine(Path.GetTempPath(), "downloader-stub", "www", "Setup.exe");

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "downloader-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // As start.sh writes it: the download path in the folder, the stand-in server, the served file's MD5;
        // the URL may name another file of the server.
        public static void WriteConfig(string folder, string file = "Setup.exe")
        {
            string md5;
            using (FileStream fs = File.OpenRead(Served))
                md5 = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", "");
            File.WriteAllLines(Path.Combine(folder, "DownLoader.config"), new[] {
                "m_SettingDownlaodPath=" + Path.Combine(folder, "Setup.exe"),
                "m_SettingDownloadFileName=Setup.exe",
                "m_SettingDownloadUrl=http://127.0.0.1:8642/" + file,
                "m_SettingMD5Key=" + md5,
                "m_SettingHelpUrl=http://help.example/download/games/download.do",
                "m_SettingMovieUrl=https://www.youtube.com/embed/bXRLv0bnI_E",
                "m_SettingPBTRLogoUrl=http://portal.example",
                "m_SettingDORNELORLogUrl=none",
                "m_SettingDALLEMEXLogUrl=none",
                "m_SettingDisclaimer1Url=none",
                "m_SettingDisclaimer3Url=none",
                "m_SettingDisclaimer4Url=none" });
        }

        // Starts Down_Form in the folder as Program does: its working folder, a message loop's context.
        public static Down_Form Open(string folder)
        {
            Directory.SetCurrentDirectory(folder);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Down_Form form = new Down_Form();
            form.Show();
            Pump(() => false, 0.5);
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Press(Form form, string name)
        {
            Get<ImageButton>(form, name).PerformClick();
        }

        public static string State(Form form)
        {
            return Get<Label>(form, "label_State_Msg").Text;
        }

        // Runs the message loop until the condition holds; false when the time ran out.
        public static bool Pump(Func<bool> until, double seconds = 40)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until()) return true;
                Thread.Sleep(20);
            }
            return until();
        }

        // Answers the next modal box by its button's caption; the box's text is added to the list.
        public static List<string> Answer(string button)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (!box.GetType().Name.Contains("MessageBox")) continue;
                    timer.Stop();
                    texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    foreach (Control control in box.Controls)
                        if (control is Button && control.Text == button) ((Button)control).PerformClick();
                    return;
                }
            };
            timer.Start();
            return texts;
        }
    }
}
