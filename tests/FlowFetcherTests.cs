/*
 * Drives the FlowFetcher window, which writes a .bat file, named with the current date, under
 * autopilot\sync; the file starts the fetcher with either file-server or S3 arguments. Open puts a
 * fetcher file in place and deletes today's script, so every check reads only what the current
 * test wrote. Generate clears the status label, clicks, and waits for new status text, so a
 * non-empty status shows the click has been handled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EDIConnect_Configurations.Tests
{
    public class FlowFetcherTests
    {
        private const string Fetcher = "EDIConnect_AutoFlowFetcher.exe";
        private static readonly string FetcherPath = Path.Combine(Ui.BaseDir, Fetcher);
        /// <summary>
        /// Worked out again on each use from the current date in yyyyMMdd form.
        /// </summary>
        private static string BatPath => Path.Combine(Ui.BaseDir, "autopilot", "sync", $"AutoFlow_{DateTime.Now:yyyyMMdd}.bat");

        private static Ui Open()
        {
            Ui.Exe(Fetcher, true);
            File.Delete(BatPath);
            // The client name holds a % sign, which cmd would expand inside a .bat file, so the
            // expected scripts show it as %%.
            return new Ui("FlowFetcher", @"C:\sync", "Client%A");
        }

        private static void Generate(Ui ui)
        {
            ui.Get<Label>("label5").Text = "";
            ui.Click("button1");
            ui.WaitFor(() => ui.Status != "");
        }

        [Fact]
        public void TunnelModeEnablesOnlyItsPanel()
        {
            using var ui = Open();
            // Before a mode is chosen, the controls of both panels are disabled.
            Assert.False(ui.Get<TextBox>("textBox1").Enabled);
            Assert.False(ui.Get<CheckBox>("checkBox1").Enabled);
            Assert.False(ui.Get<TextBox>("txtS3Endpoint").Enabled);
            Assert.False(ui.Get<ComboBox>("comboS3Ext").Enabled);

            ui.Get<RadioButton>("rbFileServer").Checked = true;
            Assert.True(ui.Get<TextBox>("textBox2").Enabled);
            Assert.True(ui.Get<ComboBox>("comboBox1").Enabled);
            Assert.False(ui.Get<TextBox>("txtS3SubBucket").Enabled);

            // Switching to S3 disables the file-server controls again.
            ui.Get<RadioButton>("rbS3").Checked = true;
            Assert.False(ui.Get<TextBox>("textBox1").Enabled);
            Assert.True(ui.Get<TextBox>("txtS3SecretKey").Enabled);
            Assert.True(ui.Get<ComboBox>("comboS3Ext").Enabled);
        }

        [Fact]
        public void FileServerScriptHoldsTheArgumentsInOrder()
        {
            using (var ui = Open())
            {
                ui.Get<RadioButton>("rbFileServer").Checked = true;
                // The share path gets padding to show it is trimmed; without a token the check
                // fails and no script is written.
                ui.Get<TextBox>("textBox1").Text = @" \\srv\share ";
                Generate(ui);
                Assert.Equal("ERROR: Token is required!", ui.Status);
                Assert.False(File.Exists(BatPath));

                ui.Get<TextBox>("textBox2").Text = "to%ken";
                ui.Get<ComboBox>("comboBox1").SelectedItem = "xml";
                ui.Get<CheckBox>("checkBox1").Checked = true;
                Generate(ui);
                Assert.Equal("SUCCESS: Autopilot BAT file created", ui.Status);
                // File-server order: fetcher, share, token, client, extension, checkBox1 flag,
                // sync folder; every % is doubled.
                Assert.Equal($"@echo off\r\n\"{FetcherPath}\" \"\\\\srv\\share\" \"to%%ken\" \"Client%%A\" \"xml\" 1 \"C:\\sync\"\r\npause",
                    File.ReadAllText(BatPath));
            }

            using (var ui = Open())
            {
                ui.Get<RadioButton>("rbFileServer").Checked = true;
                // The trailing backslash is doubled so it does not escape the closing quote, and
                // the embedded quote is doubled too; an extension typed rather than selected is
                // written as "0", and the unchecked box gives 0.
                ui.Get<TextBox>("textBox1").Text = @"D:\tunnel\";
                ui.Get<TextBox>("textBox2").Text = "to\"ken";
                ui.Get<ComboBox>("comboBox1").Text = "typed";
                Generate(ui);
                Assert.Equal($"@echo off\r\n\"{FetcherPath}\" \"D:\\tunnel\\\\\" \"to\"\"ken\" \"Client%%A\" \"0\" 0 \"C:\\sync\"\r\npause",
                    File.ReadAllText(BatPath));
            }
        }

        [Fact]
        public void S3ScriptLeadsWithS3()
        {
            using var ui = Open();
            Generate(ui);
            // No mode is checked when the window opens, so generation stops at the mode check.
            Assert.Equal("ERROR: Please select a tunnel mode first.", ui.Status);

            ui.Get<RadioButton>("rbS3").Checked = true;
            ui.Get<TextBox>("txtS3Endpoint").Text = "https://s3.example";
            ui.Get<TextBox>("txtS3Bucket").Text = "bucket";
            ui.Get<TextBox>("txtS3AccessKey").Text = "access";
            ui.Get<TextBox>("txtS3SecretKey").Text = "50%";
            // The blank sub-bucket is written as "0". S3 order: S3, endpoint, bucket, access key,
            // secret, sub-bucket, extension, client, sync folder.
            ui.Get<TextBox>("txtS3SubBucket").Text = "  ";
            ui.Get<ComboBox>("comboS3Ext").SelectedItem = "json";
            Generate(ui);
            Assert.Equal("SUCCESS: Autopilot BAT file created", ui.Status);
            Assert.Equal($"@echo off\r\n\"{FetcherPath}\" \"S3\" \"https://s3.example\" \"bucket\" \"access\" \"50%%\" \"0\" \"json\" \"Client%%A\" \"C:\\sync\"\r\npause",
                File.ReadAllText(BatPath));
        }

        [Fact]
        public void MissingFetcherIsReported()
        {
            using var ui = Open();
            // All S3 fields are still empty here, yet this message appears, so the fetcher check
            // is reached without any S3 field being required first.
            Ui.Exe(Fetcher, false);
            ui.Get<RadioButton>("rbS3").Checked = true;
            Generate(ui);
            Assert.Equal("ERROR: EDIConnect_AutoFlowFetcher.exe not found!", ui.Status);
            Assert.False(File.Exists(BatPath));
        }
    }
}
