/*
 * Drives a real Down_Form end to end through the Forms helpers. Each test gets a fresh folder and
 * usually a config that downloads Setup.exe into it. The test presses image buttons by name,
 * answers message boxes by caption, and pumps the message loop until labels, buttons or files
 * reach the expected state. Cases cover the default config, choosing the save path, full, resumed,
 * paused and failed downloads, checks of a file present at start or at install, and starting the
 * installer. xUnit makes a new instance per test, so the folder and the served bytes are fresh
 * each time.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DownLoader.Tests
{
    public class DownFormTests
    {
        private readonly string folder = Forms.NewFolder();
        private readonly byte[] served = File.ReadAllBytes(Forms.Served);
        /// <summary>
        /// This is the same path that WriteConfig gives m_SettingDownlaodPath.
        /// </summary>
        private string Target { get { return Path.Combine(folder, "Setup.exe"); } }

        private Down_Form OpenWithConfig()
        {
            Forms.WriteConfig(folder);
            return Forms.Open(folder);
        }

        /// <summary>
        /// Both must hold: the finished state text and a visible btn_Install.
        /// </summary>
        private bool Downloaded(Down_Form form)
        {
            return Forms.State(form) == "İndirme Başarılı" && Forms.Get<ImageButton>(form, "btn_Install").Visible;
        }

        private void NextDownloadsTheWholeFile(Down_Form form)
        {
            Forms.Press(form, "btn_Download_Run");
            // Pump waits up to 40 seconds by default; the state text becomes the failure message,
            // showing where the download stopped.
            Assert.True(Forms.Pump(() => Downloaded(form)), Forms.State(form));
            Assert.Equal(served, File.ReadAllBytes(Target));
        }

        [Fact]
        public void StartWritesDefaultsThenReadsTheConfig()
        {
            // No config exists yet, so opening the form leaves one holding defaults, including the
            // download URL and the MD5 key.
            using (Down_Form form = Forms.Open(folder))
            {
                string[] lines = File.ReadAllLines(Path.Combine(folder, "DownLoader.config"));
                Assert.Contains(lines, line => line.StartsWith("m_SettingDownloadUrl=http://cdn.example/", System.StringComparison.Ordinal));
                Assert.Contains("m_SettingMD5Key=D46233E895926F37C544F750F8A57A46", lines);
            }

            // This file holds only the path line; the reopened form shows that path in its text
            // box.
            File.WriteAllText(Path.Combine(folder, "DownLoader.config"), "m_SettingDownlaodPath=" + folder + "/elsewhere.exe\n");
            using (Down_Form form = Forms.Open(folder))
                Assert.Equal(folder + "/elsewhere.exe", Forms.Get<TextBox>(form, "textBox_Select_Folder").Text);
        }

        [Fact]
        public void ChosenLocationGetsExeAndIsSaved()
        {
            using (Down_Form form = OpenWithConfig())
            {
                // Press blocks in the modal save dialog, so this timer, started first, polls each
                // tick until the dialog is open and then fills it in.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.Contains("CommonDialog"));
                    if (dialog == null) return;
                    timer.Stop();
                    Control[] all = Descendants(dialog).ToArray();
                    // The name is typed without an extension; the form must add ".exe" and save
                    // the result to the config.
                    all.OfType<ComboBox>().First(c => c.Text == "Setup.exe").Text = Path.Combine(folder, "kurulum");
                    all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                timer.Start();
                Forms.Press(form, "btn_Select_Folder");

                string chosen = Path.Combine(folder, "kurulum.exe");
                Assert.Equal(chosen, Forms.Get<TextBox>(form, "textBox_Select_Folder").Text);
                Assert.Contains("m_SettingDownlaodPath=" + chosen, File.ReadAllLines(Path.Combine(folder, "DownLoader.config")));
            }
        }

        /// <summary>
        /// Walks depth-first, each parent before its children, since dialog controls nest.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child)) yield return grandChild;
            }
        }

        [Fact]
        public void FirstDownloadFetchesTheWholeFile()
        {
            using (Down_Form form = OpenWithConfig())
            {
                NextDownloadsTheWholeFile(form);
            }
        }

        [Fact]
        public void ResumeCompletesThePartLeft()
        {
            // Half the served bytes are already on disk; the result must still match the served
            // file exactly.
            File.WriteAllBytes(Target, served.Take(served.Length / 2).ToArray());
            using (Down_Form form = OpenWithConfig())
            {
                NextDownloadsTheWholeFile(form);
            }
        }

        [Fact]
        public void FirstDownloadPast2GBShowsItsSize()
        {
            // 3L << 30 is 3,221,225,472 bytes, above int.MaxValue; the label shows it as 3.22GB,
            // dividing by 10^9.
            using (FileStream large = File.Create(Path.Combine(Path.GetDirectoryName(Forms.Served), "Large.exe")))
                large.SetLength(3L << 30);   // sparse: takes no room on the disk
            Forms.WriteConfig(folder, "Large.exe");
            using (Down_Form form = Forms.Open(folder))
            {
                Forms.Press(form, "btn_Download_Run");
                // Only the size text is awaited, for 10 seconds; then the private WebClient wc is
                // cancelled so the download ends.
                Assert.True(Forms.Pump(() => Forms.Get<Label>(form, "label_Download_File_Size").Text.Contains("/3.22GB("), 10));
                ((System.Net.WebClient)typeof(Down_Form).GetField("wc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).CancelAsync();
            }
        }

        [Fact]
        public void FailedSizeQueryIsAFailedDownloadAndKeepsThePart()
        {
            byte[] part = served.Take(256).ToArray();
            File.WriteAllBytes(Target, part);
            // A URL naming a file the server lacks makes the size query fail.
            Forms.WriteConfig(folder, "missing.exe");
            List<string> texts = Forms.Answer("OK");
            using (Down_Form form = Forms.Open(folder))
            {
                // A partial file raises no box when the form opens.
                Assert.Empty(texts);
                Forms.Press(form, "btn_Download_Run");
                Assert.True(Forms.Pump(() => texts.Count > 0));
                Assert.Equal("İndirme Başarısız!", texts[0]);
                Assert.Equal(part, File.ReadAllBytes(Target));
            }
        }

        [Fact]
        public void RefusedRangeIsAFailedDownloadAndNextIsOfferedAgain()
        {
            // The file on disk is 100 bytes longer than the served file, so resuming asks for a
            // range past the end. The failure leaves the file unchanged and shows Next again.
            byte[] longer = served.Concat(new byte[100]).ToArray();
            File.WriteAllBytes(Target, longer);
            using (Down_Form form = OpenWithConfig())
            {
                List<string> texts = Forms.Answer("OK");
                Forms.Press(form, "btn_Download_Run");
                Assert.True(Forms.Pump(() => texts.Count > 0 && Forms.Get<ImageButton>(form, "btn_Download_Run").Visible));
                Assert.Equal("İndirme Başarısız!", texts[0]);
                Assert.Equal(longer, File.ReadAllBytes(Target));
            }
        }

        [Fact]
        public void StopPausesAndNextContinues()
        {
            File.WriteAllBytes(Target, served.Take(256).ToArray());
            using (Down_Form form = OpenWithConfig())
            {
                Forms.Press(form, "btn_Download_Run");
                // Pauses only after some progress, so a part shorter than the whole exists; Next
                // then resumes from it.
                Assert.True(Forms.Pump(() => Forms.Get<ProgressBar>(form, "progressBar_All_File").Value > 20));
                Forms.Press(form, "btn_Pause");
                Assert.True(Forms.Pump(() => Forms.Get<ImageButton>(form, "btn_Download_Run").Visible));
                Assert.Equal("Durduruldu...", Forms.State(form));
                Assert.True(new FileInfo(Target).Length < served.Length);

                NextDownloadsTheWholeFile(form);
            }
        }

        [Fact]
        public void CompleteFileAtStartOffersInstall()
        {
            // A complete, matching file is checked at start with no button pressed; the form
            // offers Install and hides Next.
            File.WriteAllBytes(Target, served);
            using (Down_Form form = OpenWithConfig())
            {
                Assert.True(Forms.Pump(() => Downloaded(form)), Forms.State(form));
                Assert.False(Forms.Get<ImageButton>(form, "btn_Download_Run").Visible);
            }
        }

        [Fact]
        public void WrongFileAtStartIsDeleted()
        {
            // With the right length but the wrong content, the start check shows the failure box
            // and deletes the file.
            File.WriteAllBytes(Target, new byte[served.Length]);
            List<string> texts = Forms.Answer("OK");
            using (Down_Form form = OpenWithConfig())
            {
                Assert.True(Forms.Pump(() => texts.Count > 0));
                // This startup text ends in two dots; the install-time text checked in the retry
                // test ends in one.
                Assert.Equal("İndirme Başarısız! (Lütfen dosyaları silip tekrar deneyin)..", texts[0]);
                Assert.False(File.Exists(Target));
            }
        }

        [Fact]
        public void FileChangedBeforeInstallIsDeletedAndRetryStartsOver()
        {
            File.WriteAllBytes(Target, served);
            using (Down_Form form = OpenWithConfig())
            {
                Assert.True(Forms.Pump(() => Downloaded(form)));
                // The file changes after Install is offered, so pressing Install checks it again.
                File.WriteAllBytes(Target, new byte[served.Length]);
                // Answer is set before Press because Press returns only after the modal box is
                // closed.
                List<string> texts = Forms.Answer("Retry");
                Forms.Press(form, "btn_Install");

                // Exactly one box appears: after Retry the file is gone and the form is back to
                // offering Next.
                Assert.Equal(new[] { "İndirme Başarısız! (Lütfen dosyaları silip tekrar deneyin)." }, texts);
                Assert.False(File.Exists(Target));
                Assert.Equal("Push Next Button to ReDownload", Forms.State(form));
                Assert.True(Forms.Get<ImageButton>(form, "btn_Download_Run").Visible);
            }
        }

        [Fact]
        public void InstallStartsTheInstallerInItsFolder()
        {
            File.WriteAllBytes(Target, served);
            using (Down_Form form = OpenWithConfig())
            {
                Assert.True(Forms.Pump(() => Downloaded(form)));
                Forms.Press(form, "btn_Install");
                // The program at Target writes Target + ".started" holding its working folder,
                // which must be the download folder.
                Assert.True(Forms.Pump(() => File.Exists(Target + ".started")));
                Assert.Equal(folder, File.ReadAllText(Target + ".started"));
            }
        }
    }
}
