/*
 * Lets the user pick one of two tunnel modes, validates the fields for that mode, and writes a
 * batch file under autopilot\sync in the application's base directory. The batch file runs
 * EDIConnect_AutoFlowFetcher.exe with the entered values as positional arguments. On Load both
 * input groups are disabled, and checking a radio button enables only its own group. button1_Click
 * checks the mode, the exe and the required fields, builds a dictionary and passes it to one of
 * two generators. The generators read fixed key names, so the dictionary keys and the generator
 * must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EDIConnect_Configurations
{
    public partial class FlowFetcher : Form
    {
        // Escapes % as %% and " as "" for batch files, and doubles the backslashes
        // before a quote or at the end, so that the closing quote still ends the argument
        private static string BatArg(string value) =>
            Regex.Replace((value ?? "").Replace("%", "%%").Replace("\"", "\"\""), @"\\+(?=""|\z)", "$0$0");

        /// <summary>
        /// Passed through unchanged as the last argument in both modes.
        /// </summary>
        private readonly string _syncPath;
        private readonly string _ClientName;

        public FlowFetcher(string syncPath, string ClientName)
        {
            InitializeComponent();
            // A null value becomes the literal "0", the same value written below for an optional
            // field left empty.
            _syncPath = syncPath ?? "0";
            _ClientName = ClientName ?? "0";
        }

        private void FlowFetcher_Load(object sender, EventArgs e)
        {
            // Nothing can be typed until a mode is chosen, and the click handler also stops when
            // no mode is checked.
            SetPanel1Enabled(false);
            SetPanel2Enabled(false);
        }

        private void rbFileServer_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both on the button being checked and on the one being
            // unchecked, so only the newly checked button acts.
            if (rbFileServer.Checked)
            {
                SetPanel1Enabled(true);
                SetPanel2Enabled(false);
            }
        }

        private void rbS3_CheckedChanged(object sender, EventArgs e)
        {
            if (rbS3.Checked)
            {
                SetPanel1Enabled(false);
                SetPanel2Enabled(true);
            }
        }

        /// <summary>
        /// Only the input controls are toggled, so the labels and panels stay readable while the
        /// inputs are disabled.
        /// </summary>
        private void SetPanel1Enabled(bool enabled)
        {
            textBox1.Enabled = enabled;
            textBox2.Enabled = enabled;
            comboBox1.Enabled = enabled;
            checkBox1.Enabled = enabled;
        }

        private void SetPanel2Enabled(bool enabled)
        {
            txtS3Endpoint.Enabled = enabled;
            txtS3Bucket.Enabled = enabled;
            txtS3AccessKey.Enabled = enabled;
            txtS3SecretKey.Enabled = enabled;
            txtS3SubBucket.Enabled = enabled;
            comboS3Ext.Enabled = enabled;
        }

        /// <summary>
        /// Every exit path, including the three catch blocks, reports through UpdateStatus, so no
        /// exception leaves this async void handler.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!rbFileServer.Checked && !rbS3.Checked)
                {
                    UpdateStatus("ERROR: Please select a tunnel mode first.", Color.Red);
                    return;
                }

                // The exe must sit next to the running application, and this is checked before any
                // directory or file is written.
                string exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EDIConnect_AutoFlowFetcher.exe");
                if (!File.Exists(exePath))
                {
                    UpdateStatus("ERROR: EDIConnect_AutoFlowFetcher.exe not found!", Color.Red);
                    return;
                }

                string syncDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "autopilot", "sync");
                // CreateDirectory does nothing when the folder already exists, so repeated clicks
                // are harmless.
                Directory.CreateDirectory(syncDir);

                string batContent;

                if (rbFileServer.Checked)
                {
                    if (string.IsNullOrWhiteSpace(textBox1.Text))  // Secure Tunnel Path
                    {
                        UpdateStatus("ERROR: Secure Tunnel Path is required!", Color.Red);
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(textBox2.Text))  // Token
                    {
                        UpdateStatus("ERROR: Token is required!", Color.Red);
                        return;
                    }

                    // When no list item is selected, FileExtension becomes "0". DeleteFlag is
                    // always "1" or "0".
                    var parameters = new Dictionary<string, string>
                    {
                        ["SecurePath"] = textBox1.Text.Trim(),
                        ["Token"] = textBox2.Text.Trim(),
                        ["ClientName"] = _ClientName,
                        ["FileExtension"] = comboBox1.SelectedItem?.ToString()?.Trim() ?? "0",
                        ["DeleteFlag"] = checkBox1.Checked ? "1" : "0",
                        ["SyncPath"] = _syncPath
                    };
                    batContent = GenerateBatContent(exePath, parameters);
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(txtS3Endpoint.Text))
                    {
                        UpdateStatus("ERROR: Endpoint is required!", Color.Red);
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(txtS3Bucket.Text))
                    {
                        UpdateStatus("ERROR: Bucket is required!", Color.Red);
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(txtS3AccessKey.Text))
                    {
                        UpdateStatus("ERROR: Access Key is required!", Color.Red);
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(txtS3SecretKey.Text))
                    {
                        UpdateStatus("ERROR: Secret Key is required!", Color.Red);
                        return;
                    }

                    // Sub-bucket is the only optional text field here, and it becomes "0" when
                    // blank.
                    var s3Parameters = new Dictionary<string, string>
                    {
                        ["Endpoint"] = txtS3Endpoint.Text.Trim(),
                        ["Bucket"] = txtS3Bucket.Text.Trim(),
                        ["AccessKey"] = txtS3AccessKey.Text.Trim(),
                        ["SecretKey"] = txtS3SecretKey.Text.Trim(),
                        ["SubBucket"] = string.IsNullOrWhiteSpace(txtS3SubBucket.Text) ? "0" : txtS3SubBucket.Text.Trim(),
                        ["FileExtension"] = comboS3Ext.SelectedItem?.ToString()?.Trim() ?? "0",
                        ["ClientName"] = _ClientName,
                        ["SyncPath"] = _syncPath
                    };
                    batContent = GenerateS3BatContent(exePath, s3Parameters);
                }

                // The name contains only the date, so generating twice on the same day overwrites
                // the earlier file.
                string batPath = Path.Combine(syncDir, $"AutoFlow_{DateTime.Now:yyyyMMdd}.bat");
                await File.WriteAllTextAsync(batPath, batContent);
                UpdateStatus("SUCCESS: Autopilot BAT file created", Color.Green);
            }
            catch (UnauthorizedAccessException)
            {
                UpdateStatus("ERROR: Access denied. Run as administrator.", Color.Red);
            }
            catch (IOException ioEx)
            {
                UpdateStatus("FILE ERROR: " + ioEx.Message, Color.Red);
            }
            catch (Exception ex)
            {
                UpdateStatus("UNEXPECTED ERROR: " + ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Arguments are positional: path, token, client, extension, the unquoted delete flag, then
        /// sync path. Their order must match what the exe reads. For example, a path ending
        /// C:\data\ is written as "C:\data\\" and 50% as 50%%. The trailing pause keeps the console
        /// window open.
        /// </summary>
        private string GenerateBatContent(string exePath, Dictionary<string, string> parameters) =>
            $"@echo off\r\n" +
            $"\"{exePath}\" \"{BatArg(parameters["SecurePath"])}\" \"{BatArg(parameters["Token"])}\" " +
            $"\"{BatArg(parameters["ClientName"])}\" \"{BatArg(parameters["FileExtension"])}\" " +
            $"{BatArg(parameters["DeleteFlag"])} \"{BatArg(parameters["SyncPath"])}\"\r\n" +
            $"pause";

        /// <summary>
        /// The literal "S3" first argument is followed by eight quoted values. Here ClientName
        /// comes after the extension, unlike the file-server order.
        /// </summary>
        private string GenerateS3BatContent(string exePath, Dictionary<string, string> p) =>
            $"@echo off\r\n" +
            $"\"{exePath}\" \"S3\" \"{BatArg(p["Endpoint"])}\" \"{BatArg(p["Bucket"])}\" " +
            $"\"{BatArg(p["AccessKey"])}\" \"{BatArg(p["SecretKey"])}\" \"{BatArg(p["SubBucket"])}\" " +
            $"\"{BatArg(p["FileExtension"])}\" \"{BatArg(p["ClientName"])}\" \"{BatArg(p["SyncPath"])}\"\r\n" +
            $"pause";

        private void UpdateStatus(string message, Color color)
        {
            label5.Text = message;
            label5.ForeColor = color;
            // Refresh repaints the label at once rather than waiting for the next paint cycle.
            label5.Refresh();
        }

        /// <summary>
        /// The designer subscribes this handler, so removing it means removing that subscription
        /// too.
        /// </summary>
        private void label26_Click(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
