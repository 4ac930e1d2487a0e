/*
 * Builds a per-prefix "autopilot" for the PDF downloader: a copy of the downloader executable plus
 * a .bat script that runs it with fixed arguments. The user works down a chain. comboBox1 picks
 * sale or purchase documents, comboBox2 picks a document kind, button2 loads distinct prefixes
 * from the matching SQL table, and comboBox3 picks one of them; each earlier choice clears and
 * disables the later ones. An optional filter, webhook path and edit flag complete the arguments,
 * and button1 checks the chain, copies the executable and writes the script. On load, an
 * AES-encrypted JSON config can prefill the webhook path, and all feedback goes to label5.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace EDIConnect_Configurations
{
    /// <summary>
    /// State shared across the handlers is the combo contents plus _isSaleDocument, so each handler
    /// assumes the ones earlier in the chain have run.
    /// </summary>
    public class DownloadPDF : Form
    {
        /// <summary>
        /// Used only by the prefix query in button2_Click.
        /// </summary>
        private readonly string _connectionString;
        private Config _config;
        /// <summary>
        /// This and the next three values come from the caller and are only written into the
        /// generated script; a blank value is written as "0" there.
        /// </summary>
        private readonly string _EBPInstallPath;
        private readonly string _EBPDocFile;
        private readonly string _SDKUsername;
        private readonly string _SDKToken;
        /// <summary>
        /// Set by comboBox1_SelectedIndexChanged and read by button2_Click to choose the table. It
        /// starts true to match index 0, "SaleDocument".
        /// </summary>
        private bool _isSaleDocument = true;
        private Label label8;
        private TextBox textBox2;
        private Label label2;
        private Label label7;
        private ComboBox comboBox2;
        private Label label6;
        private TextBox textBox8;
        private ComboBox comboBox1;
        private Button button2;
        private Label label19;
        private Label label10;
        private Panel panel3;
        private CheckBox checkBox4;
        private Label label16;
        private Label label26;
        private Label label3;
        private Panel panel1;
        private Label label9;
        private Label label11;
        private Label label5;
        private Label label4;
        private Panel panel2;
        private Button button1;
        private ComboBox comboBox3;
        private Label label12;
        private Label label1;
        private Label label13;
        private CheckBox checkBox1;

        /// <summary>
        /// Maps each label offered in comboBox2 to the document type name passed to the downloader.
        /// A label added in comboBox1_SelectedIndexChanged but not here makes button1 report "Could
        /// not determine document type".
        /// </summary>
        private readonly Dictionary<string, string> _documentTypes = new Dictionary<string, string>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The four credential and path strings are stored as given; blank checks happen only when
        /// the script is built.
        /// </summary>
        public DownloadPDF(string connectionString, string ebpInstallPath, string ebpDocFile, string sdkUsername, string sdkToken)
        {
            InitializeComponent();
            _connectionString = connectionString;
            _EBPInstallPath = ebpInstallPath;
            _EBPDocFile = ebpDocFile;
            _SDKUsername = sdkUsername;
            _SDKToken = sdkToken; 
            // LoadConfig runs last in DownloadPDF_Load, so that its error stays in the status.
            // Setting Checked there fires this handler, which syncs textBox8.Enabled.
            InitializeDocumentTypes();
            checkBox4.CheckedChanged += checkBox4_CheckedChanged;
        }

        private void InitializeDocumentTypes()
        {
            // Dictionary.Add throws on a duplicate key, so a repeated label here would make the
            // constructor fail.
            _documentTypes.Add("Devis", "SaleQuote");
            _documentTypes.Add("Commande", "SaleOrder");
            _documentTypes.Add("Bon de livraison", "SaleDeliveryOrder");
            _documentTypes.Add("Bon de retour", "SaleReturnOrder");
            _documentTypes.Add("Facture", "SaleInvoice");
            _documentTypes.Add("Avoir", "SaleCreditMemo");
            _documentTypes.Add("Facture d'acompte", "SaleDepositInvoice");
            _documentTypes.Add("Avoir d'acompte", "SaleDepositCreditMemo");
            _documentTypes.Add("Demande de prix", "PurchaseQuote");
            _documentTypes.Add("Commande d'achat", "PurchaseOrder");
            _documentTypes.Add("Bon de réception", "PurchaseDeliveryOrder");
            _documentTypes.Add("Bon de retour d'achat", "PurchaseReturnOrder");
            _documentTypes.Add("Facture d'achat", "PurchaseInvoice");
            _documentTypes.Add("Avoir d'achat", "PurchaseCreditMemo");
            _documentTypes.Add("Facture d'acompte d'achat", "PurchaseDepositInvoice");
            _documentTypes.Add("Avoir d'acompte d'achat", "PurchaseDepositCreditMemo");
        }

        /// <summary>
        /// A missing conf.json leaves _config null and the form unchanged. Invalid Base64, a
        /// decryption failure or bad JSON ends up in the catch and is shown in red.
        /// </summary>
        private void LoadConfig()
        {
            try
            {
                string configDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configurations");
                string configPath = Path.Combine(configDir, "conf.json");

                if (File.Exists(configPath))
                {
                    string encryptedText = File.ReadAllText(configPath);
                    byte[] cipherText = Convert.FromBase64String(encryptedText);
                    // Key and IV are the UTF-8 bytes of fixed strings, so the file must have been
                    // encrypted with the same values.
                    string json = DecryptStringFromBytes_Aes(cipherText, Encoding.UTF8.GetBytes("REPLACE_WITH_32_BYTE_KEY_VALUE__"), Encoding.UTF8.GetBytes("REPLACE_IV_16BYT"));

                    // JSON text "null" deserializes to null, which is why the next check tests
                    // _config.
                    _config = JsonConvert.DeserializeObject<Config>(json);

                    if (_config != null && !string.IsNullOrEmpty(_config.PathWebhook))
                    {
                        textBox8.Text = _config.PathWebhook;
                        // The text is set before Checked, and the handler only clears the box when
                        // unchecking, so the loaded path is kept and the box becomes enabled.
                        checkBox4.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateStatus("Error loading config: " + ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Uses the Aes defaults (CBC mode, PKCS7 padding). A wrong key or corrupted data throws
        /// while reading, and the caller catches it.
        /// </summary>
        private string? DecryptStringFromBytes_Aes(byte[] cipherText, byte[] Key, byte[] IV)
        {
            using Aes aesAlg = Aes.Create();
            aesAlg.Key = Key;
            aesAlg.IV = IV;

            // Reads the whole stream as text; StreamReader detects the encoding and falls back to
            // UTF-8.
            ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

            using MemoryStream msDecrypt = new MemoryStream(cipherText);
            using CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);
            using StreamReader srDecrypt = new StreamReader(csDecrypt);
            return srDecrypt.ReadToEnd();
        }

        /// <summary>
        /// Items are added here rather than in the designer, so the SelectedIndex assignment below
        /// is what first fills comboBox2.
        /// </summary>
        private void DownloadPDF_Load(object sender, EventArgs e)
        {
            comboBox1.Items.AddRange(new object[] { "SaleDocument", "PurchaseDocument" });
            comboBox2.Enabled = false;
            comboBox2.Items.Clear();
            button2.Enabled = false;
            comboBox3.Enabled = false;
            comboBox3.Items.Clear();
            // Selected after the resets above, so the handler's sale labels stay offered.
            comboBox1.SelectedIndex = 0;
            // checkBox4 starts unchecked, so no CheckedChanged fires until LoadConfig; this line
            // disables the webhook box at start.
            textBox8.Enabled = checkBox4.Checked;
            UpdateStatus("Ready. Select document type.", Color.Black);
            // If the config fails, its error replaces the "Ready" message, since UpdateStatus
            // overwrites label5.
            LoadConfig();
        }

        /// <summary>
        /// Any change of category resets comboBox2, the prefix list and button2, so a prefix from
        /// the other table cannot stay selected.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string? selectedDocType = comboBox1.SelectedItem?.ToString();

                if (string.IsNullOrEmpty(selectedDocType))
                    return;

                // Any item other than "SaleDocument" is treated as purchase.
                _isSaleDocument = selectedDocType == "SaleDocument";

                comboBox2.Enabled = true;
                comboBox2.Items.Clear();
                comboBox2.SelectedIndex = -1;

                // Stays disabled until a specific document is picked in comboBox2.
                button2.Enabled = false;

                comboBox3.Enabled = false;
                comboBox3.Items.Clear();

                if (_isSaleDocument)
                {
                    comboBox2.Items.Add("Devis");
                    comboBox2.Items.Add("Commande");
                    comboBox2.Items.Add("Bon de livraison");
                    comboBox2.Items.Add("Bon de retour");
                    comboBox2.Items.Add("Facture");
                    comboBox2.Items.Add("Avoir");
                    comboBox2.Items.Add("Facture d'acompte");
                    comboBox2.Items.Add("Avoir d'acompte");
                }
                else
                {
                    comboBox2.Items.Add("Demande de prix");
                    comboBox2.Items.Add("Commande d'achat");
                    comboBox2.Items.Add("Bon de réception");
                    comboBox2.Items.Add("Bon de retour d'achat");
                    comboBox2.Items.Add("Facture d'achat");
                    comboBox2.Items.Add("Avoir d'achat");
                    comboBox2.Items.Add("Facture d'acompte d'achat");
                    comboBox2.Items.Add("Avoir d'acompte d'achat");
                }

                UpdateStatus($"Selected: {selectedDocType}. Please choose a document type.", Color.Blue);
            }
            catch (Exception ex)
            {
                UpdateStatus("Error: " + ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Picking a document kind enables loading and empties the prefix list, so prefixes must be
        /// loaded again after every change here.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox2.SelectedItem != null)
                {
                    button2.Enabled = true;
                    comboBox3.Items.Clear();
                    comboBox3.Enabled = false;

                    string? selectedDoc = comboBox2.SelectedItem.ToString();
                    UpdateStatus($"Selected document: {selectedDoc}. Click 'Load Prefixes' to fetch prefixes.", Color.Blue);
                }
                else
                {
                    button2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                UpdateStatus("Error: " + ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// async void, so every exception must be caught here; both catch blocks re-enable button2
        /// and keep comboBox3 disabled.
        /// </summary>
        private async void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while the query runs so a second click cannot start another load.
                button2.Enabled = false;
                comboBox3.Enabled = false;
                comboBox3.Items.Clear();

                UpdateStatus("Fetching prefixes...", Color.Black);

                // The table name is always one of the two fixed names, matching comboBox1's items,
                // and is placed directly into the query text.
                string tableName = _isSaleDocument ? "SaleDocument" : "PurchaseDocument";

                List<string> prefixes = new List<string>();

                using (SqlConnection connection = new SqlConnection(_connectionString))
                {
                    await connection.OpenAsync();

                    // DISTINCT and ORDER BY run in SQL; the upper-casing happens later in C#.
                    string query = $"SELECT DISTINCT NumberPrefix FROM {tableName} ORDER BY NumberPrefix";

                    using (SqlCommand command = new SqlCommand(query, connection))
                    using (SqlDataReader reader = await command.ExecuteReaderAsync())
                    {
                        while (await reader.ReadAsync())
                        {
                            string? prefix = reader["NumberPrefix"]?.ToString();
                            if (!string.IsNullOrEmpty(prefix))
                            {
                                // Null and empty prefixes are skipped; the others are stored in
                                // upper case, e.g. "fa" is listed as "FA".
                                prefixes.Add(prefix.ToUpper());
                            }
                        }
                    }
                }

                if (prefixes.Count > 0)
                {
                    foreach (string prefix in prefixes)
                    {
                        comboBox3.Items.Add(prefix);
                    }

                    comboBox3.Enabled = true;
                    if (comboBox3.Items.Count > 0)
                    {
                        // This fires comboBox3_SelectedIndexChanged, whose "Selected prefix"
                        // status is then replaced by the count message below.
                        comboBox3.SelectedIndex = 0;
                    }

                    UpdateStatus($"{prefixes.Count} prefix(es) loaded successfully from {tableName}.", Color.Green);
                }
                else
                {
                    UpdateStatus($"No prefixes found in {tableName}.", Color.Orange);
                    comboBox3.Enabled = false;
                }

                // Reached on both the found and not-found paths, so the user can reload.
                button2.Enabled = true;
            }
            catch (SqlException ex)
            {
                UpdateStatus("Database error: " + ex.Message, Color.Red);
                comboBox3.Enabled = false;
                button2.Enabled = true;
            }
            catch (Exception ex)
            {
                UpdateStatus("Error: " + ex.Message, Color.Red);
                comboBox3.Enabled = false;
                button2.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecking wipes the path, so a hidden, stale webhook is never written to a script.
        /// </summary>
        private void checkBox4_CheckedChanged(object? sender, EventArgs e)
        {
            textBox8.Enabled = checkBox4.Checked;
            if (!checkBox4.Checked)
            {
                textBox8.Text = string.Empty;
            }
        }

        /// <summary>
        /// Validation follows the selection chain and stops at the first missing step, focusing the
        /// control to fix; for a missing prefix it focuses button2, since prefixes exist only after
        /// loading.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Text = string.Empty;

            if (comboBox1.SelectedItem == null)
            {
                label5.Text = "Error: Please select Document Type";
                label5.ForeColor = Color.Red;
                comboBox1.Focus();
                return;
            }

            if (comboBox2.SelectedItem == null)
            {
                label5.Text = "Error: Please select Specific Document";
                label5.ForeColor = Color.Red;
                comboBox2.Focus();
                return;
            }

            if (comboBox3.SelectedItem == null)
            {
                label5.Text = "Error: Please load and select Document Prefix";
                label5.ForeColor = Color.Red;
                button2.Focus();
                return;
            }

            try
            {
                string tableName = GetSelectedTableName();
                string documentType = GetSelectedDocumentType();
                string prefix = GetSelectedPrefix();

                // Empty only when the comboBox2 label has no entry in _documentTypes.
                if (string.IsNullOrEmpty(documentType))
                {
                    label5.Text = "Error: Could not determine document type.";
                    label5.ForeColor = Color.Red;
                    return;
                }

                // Blank values become the literal "0", so every position in the script line still
                // holds an argument.
                string EBPInstallPath = string.IsNullOrWhiteSpace(_EBPInstallPath) ? "0" : _EBPInstallPath;
                string EBPDocFile = string.IsNullOrWhiteSpace(_EBPDocFile) ? "0" : _EBPDocFile;
                string SDKUsername = string.IsNullOrWhiteSpace(_SDKUsername) ? "0" : _SDKUsername;
                string SDKToken = string.IsNullOrWhiteSpace(_SDKToken) ? "0" : _SDKToken;
                string appBaseDir = AppDomain.CurrentDomain.BaseDirectory;
                // This folder is where the downloader writes PDFs. The
                // autopilot/downloads/<prefix> folder below holds only the .bat script.
                string downloadDirectory = Path.Combine(appBaseDir, "documents", "downloads");

                if (!Directory.Exists(downloadDirectory))
                {
                    Directory.CreateDirectory(downloadDirectory);
                }

                // The script always passes "0" in the record-limit position, unquoted.
                string maxrecord = "0";
                string sqlFilter = GetSQLFilter();

                label5.Text = "Processing your request...";
                label5.ForeColor = Color.Blue;
                // Forces a repaint so "Processing" shows before the file copy.
                this.Refresh();

                string autopilotBaseDir = Path.Combine(appBaseDir, "autopilot");
                string downloadsBaseDir = Path.Combine(autopilotBaseDir, "downloads");
                // The prefix comes from the database and names both a folder and the executable.
                // Rejecting invalid file-name characters, "." and ".." keeps it one name inside
                // autopilot/downloads.
                if (prefix.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || prefix == "." || prefix == "..")
                {
                    label5.Text = "Error: Invalid document prefix.";
                    label5.ForeColor = Color.Red;
                    return;
                }
                string downloadsPrefixDir = Path.Combine(downloadsBaseDir, prefix);

                // The original downloader must sit next to this application; it is copied to a
                // name ending in the prefix, e.g. prefix "FA" gives
                // EDIConnect_DownloadDocumentsPDF_FA.exe.
                string sourceExe = Path.Combine(appBaseDir, "EDIConnect_DownloadDocumentsPDF.exe");

                string prefixSpecificExe = Path.Combine(appBaseDir, $"EDIConnect_DownloadDocumentsPDF_{prefix}.exe");
                string scriptPath = Path.Combine(downloadsPrefixDir, $"AutoDownload_{prefix}.bat");

                if (!File.Exists(sourceExe))
                {
                    label5.Text = "EDIConnect_DownloadDocumentsPDF.exe not found in application directory!";
                    label5.ForeColor = Color.Red;
                    return;
                }

                // Webhook argument: unchecked gives "0", checked with blank text gives "", and
                // checked text is trimmed.
                int exportType = checkBox4.Checked ? 1 : 0;
                int editField = checkBox1.Checked ? 1 : 0;
                string webhook = checkBox4.Checked ? (!string.IsNullOrWhiteSpace(textBox8.Text) ? textBox8.Text.Trim() : "") : "0";

                // Overwrites an earlier copy for the same prefix; CreateDirectory also creates
                // autopilot and downloads if missing.
                File.Copy(sourceExe, prefixSpecificExe, true);
                Directory.CreateDirectory(downloadsPrefixDir);

                // Argument order: exe, install path, doc file, user, token, document type,
                // download folder, record limit, prefix, filter, table, export flag, webhook, edit
                // flag. The two flags and the record limit are bare numbers; all others are quoted
                // and escaped.
                string scriptContent = $"\r\n@echo off\r\n\"{EscapeBatchArgument(prefixSpecificExe)}\" \"{EscapeBatchArgument(EBPInstallPath)}\" \"{EscapeBatchArgument(EBPDocFile)}\" \"{EscapeBatchArgument(SDKUsername)}\" \"{EscapeBatchArgument(SDKToken)}\" \"{EscapeBatchArgument(documentType)}\" \"{EscapeBatchArgument(downloadDirectory)}\" {maxrecord} \"{EscapeBatchArgument(prefix)}\" \"{EscapeBatchArgument(sqlFilter)}\" \"{EscapeBatchArgument(tableName)}\" {exportType} \"{EscapeBatchArgument(webhook)}\" {editField}\r\n";
                // Replaces any existing script for this prefix.
                File.WriteAllText(scriptPath, scriptContent);

                label5.Text = $"Autopilot successfully created for {documentType} with prefix {prefix}";
                label5.ForeColor = Color.Green;

            }
            catch (UnauthorizedAccessException)
            {
                // UnauthorizedAccessException does not derive from IOException, so it gets its own
                // message before the general IO case.
                label5.Text = "Error: Access denied. Run as Administrator.";
                label5.ForeColor = Color.Red;
            }
            catch (IOException ex)
            {
                label5.Text = "File error: " + ex.Message;
                label5.ForeColor = Color.Red;
            }
            catch (Exception ex)
            {
                label5.Text = "Error: " + ex.Message;
                label5.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Prepares a value for use inside double quotes on one line of a .bat file. A newline
        /// would end the command early, so CR/LF become spaces. The pair "\r\n" is replaced first
        /// so it becomes one space, not two. A bare % would start variable expansion in cmd, so it
        /// is doubled, and quotes are doubled too. Backslashes before a quote or at the end are
        /// doubled, so they do not escape the quote. Example: 50% "A" C:\ becomes 50%% ""A"" C:\\.
        /// </summary>
        private static string EscapeBatchArgument(string value)
        {
            // The regex runs after quotes are doubled. For a\"b the quote step gives a\""b, and
            // the backslash before the quotes is then doubled, giving a\\""b.
            return Regex.Replace(value
                .Replace("\r\n", " ")
                .Replace('\r', ' ')
                .Replace('\n', ' ')
                .Replace("%", "%%")
                .Replace("\"", "\"\""), @"\\+(?=""|\z)", "$0$0");
        }

        /// <summary>
        /// A blank or whitespace-only filter becomes "0". Line breaks in the multiline box are
        /// turned into spaces later by EscapeBatchArgument.
        /// </summary>
        private string GetSQLFilter()
        {
            string? sqlFilter = textBox2.Text.Trim();
            if (string.IsNullOrWhiteSpace(sqlFilter))
            {
                return "0";
            }
            return sqlFilter;
        }

        /// <summary>
        /// comboBox1's items double as table names. The "SaleDocument" fallback is not reached from
        /// button1, which checks the selection first.
        /// </summary>
        private string GetSelectedTableName()
        {
            return comboBox1.SelectedItem?.ToString() ?? "SaleDocument";
        }

        /// <summary>
        /// Returns empty when nothing is selected or the label is unmapped; button1 treats empty as
        /// an error.
        /// </summary>
        private string GetSelectedDocumentType()
        {
            if (comboBox2.SelectedItem != null)
            {
                string selectedDoc = comboBox2.SelectedItem.ToString();
                if (_documentTypes.ContainsKey(selectedDoc))
                {
                    return _documentTypes[selectedDoc];
                }
            }
            return string.Empty;
        }

        private string GetSelectedPrefix()
        {
            return comboBox3.SelectedItem?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// DoEvents lets the label repaint during work. It also processes pending input, so other
        /// event handlers can run before this call returns.
        /// </summary>
        private void UpdateStatus(string message, Color color)
        {
            label5.Text = message;
            label5.ForeColor = color;
            label5.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Also fires when button2_Click selects the first loaded prefix.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox3.SelectedItem != null)
                {
                    string selectedPrefix = comboBox3.SelectedItem.ToString();
                    UpdateStatus($"Selected prefix: {selectedPrefix}", Color.Blue);
                }
            }
            catch (Exception ex)
            {
                UpdateStatus("Error: " + ex.Message, Color.Red);
            }
        }

        private void panel3_Paint(object? sender, PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the combo, button and Load handlers; checkBox4's handler is
        /// wired in the constructor instead. comboBox2, comboBox3 and button2 start disabled, and
        /// label5 is the status line used by UpdateStatus and button1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadPDF));
            label8 = new Label();
            textBox2 = new TextBox();
            label2 = new Label();
            label7 = new Label();
            comboBox2 = new ComboBox();
            label6 = new Label();
            textBox8 = new TextBox();
            comboBox1 = new ComboBox();
            button2 = new Button();
            label19 = new Label();
            label10 = new Label();
            panel3 = new Panel();
            checkBox4 = new CheckBox();
            label16 = new Label();
            label26 = new Label();
            label3 = new Label();
            panel1 = new Panel();
            label13 = new Label();
            checkBox1 = new CheckBox();
            label9 = new Label();
            label11 = new Label();
            label5 = new Label();
            label4 = new Label();
            panel2 = new Panel();
            label1 = new Label();
            comboBox3 = new ComboBox();
            label12 = new Label();
            button1 = new Button();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.FromArgb(192, 0, 0);
            label8.Location = new Point(168, 111);
            label8.Name = "label8";
            label8.Size = new Size(81, 17);
            label8.TabIndex = 52;
            label8.Text = "Instructions :";
            // 
            // textBox2
            // 
            textBox2.Location = new Point(168, 45);
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(409, 63);
            textBox2.TabIndex = 51;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(29, 57);
            label2.Name = "label2";
            label2.Size = new Size(94, 20);
            label2.TabIndex = 50;
            label2.Text = "Custom filter";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 10.8F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Teal;
            label7.Location = new Point(18, 16);
            label7.Name = "label7";
            label7.Size = new Size(63, 25);
            label7.TabIndex = 49;
            label7.Text = "Filtres";
            // 
            // comboBox2
            // 
            comboBox2.Enabled = false;
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new Point(173, 98);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(401, 28);
            comboBox2.TabIndex = 58;
            comboBox2.SelectedIndexChanged += comboBox2_SelectedIndexChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = Color.Black;
            label6.Location = new Point(48, 101);
            label6.Name = "label6";
            label6.Size = new Size(85, 20);
            label6.TabIndex = 56;
            label6.Text = "Table name";
            // 
            // textBox8
            // 
            textBox8.Location = new Point(152, 77);
            textBox8.Name = "textBox8";
            textBox8.Size = new Size(434, 27);
            textBox8.TabIndex = 57;
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(173, 59);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(401, 28);
            comboBox1.TabIndex = 52;
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            // 
            // button2
            // 
            button2.BackColor = Color.DarkCyan;
            button2.Enabled = false;
            button2.Font = new Font("Segoe UI Semibold", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button2.ForeColor = Color.White;
            button2.Location = new Point(48, 132);
            button2.Name = "button2";
            button2.Size = new Size(526, 36);
            button2.TabIndex = 51;
            button2.Text = "Load available Prefix";
            button2.UseVisualStyleBackColor = false;
            button2.Click += button2_Click;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.WhiteSmoke;
            label19.Location = new Point(27, 80);
            label19.Name = "label19";
            label19.Size = new Size(102, 20);
            label19.TabIndex = 58;
            label19.Text = "Path webhook";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.WhiteSmoke;
            label10.Location = new Point(27, 51);
            label10.Name = "label10";
            label10.Size = new Size(119, 20);
            label10.TabIndex = 56;
            label10.Text = "Enable webhook";
            // 
            // panel3
            // 
            panel3.BackColor = Color.WhiteSmoke;
            panel3.Controls.Add(textBox8);
            panel3.Controls.Add(label19);
            panel3.Controls.Add(label10);
            panel3.Controls.Add(checkBox4);
            panel3.Controls.Add(label16);
            panel3.Location = new Point(24, 549);
            panel3.Name = "panel3";
            panel3.Size = new Size(601, 122);
            panel3.TabIndex = 63;
            panel3.Paint += panel3_Paint;
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new Point(152, 54);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(18, 17);
            checkBox4.TabIndex = 55;
            checkBox4.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Segoe UI", 10.8F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            label16.ForeColor = Color.Teal;
            label16.Location = new Point(18, 16);
            label16.Name = "label16";
            label16.Size = new Size(124, 25);
            label16.TabIndex = 49;
            label16.Text = "Sending data";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Segoe UI", 10.8F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            label26.ForeColor = Color.Teal;
            label26.Location = new Point(18, 16);
            label26.Name = "label26";
            label26.Size = new Size(112, 25);
            label26.TabIndex = 49;
            label26.Text = "Export type";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 7.8F);
            label3.ForeColor = Color.FromArgb(192, 0, 0);
            label3.Location = new Point(183, 145);
            label3.Name = "label3";
            label3.Size = new Size(212, 17);
            label3.TabIndex = 54;
            label3.Text = "- Never use \" try to replace it with '";
            // 
            // panel1
            // 
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(label13);
            panel1.Controls.Add(checkBox1);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(textBox2);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label7);
            panel1.Location = new Point(24, 336);
            panel1.Name = "panel1";
            panel1.Size = new Size(599, 203);
            panel1.TabIndex = 62;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.WhiteSmoke;
            label13.Location = new Point(62, 175);
            label13.Name = "label13";
            label13.Size = new Size(201, 20);
            label13.TabIndex = 59;
            label13.Text = "Edit the field after the export";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(35, 178);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(18, 17);
            checkBox1.TabIndex = 64;
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 7.8F);
            label9.ForeColor = Color.FromArgb(192, 0, 0);
            label9.Location = new Point(183, 128);
            label9.Name = "label9";
            label9.Size = new Size(333, 17);
            label9.TabIndex = 53;
            label9.Text = "- Write exactly like this format : nom='test' and id = 456";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(24, 738);
            label11.Name = "label11";
            label11.Size = new Size(56, 20);
            label11.TabIndex = 60;
            label11.Text = "Status :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(86, 738);
            label5.Name = "label5";
            label5.Size = new Size(27, 20);
            label5.TabIndex = 59;
            label5.Text = "---";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = Color.DarkCyan;
            label4.Location = new Point(22, 20);
            label4.Name = "label4";
            label4.Size = new Size(551, 40);
            label4.TabIndex = 58;
            label4.Text = "Autopilot automatically generates PDF files for all Sales and Purchase Documents \r\nready for integration with other process";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            panel2.BackColor = Color.WhiteSmoke;
            panel2.Controls.Add(label1);
            panel2.Controls.Add(comboBox3);
            panel2.Controls.Add(label12);
            panel2.Controls.Add(comboBox2);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(comboBox1);
            panel2.Controls.Add(button2);
            panel2.Controls.Add(label26);
            panel2.Location = new Point(25, 92);
            panel2.Name = "panel2";
            panel2.Size = new Size(599, 231);
            panel2.TabIndex = 61;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.Black;
            label1.Location = new Point(48, 171);
            label1.Name = "label1";
            label1.Size = new Size(119, 20);
            label1.TabIndex = 61;
            label1.Text = "Document Prefix";
            // 
            // comboBox3
            // 
            comboBox3.Enabled = false;
            comboBox3.FormattingEnabled = true;
            comboBox3.Location = new Point(173, 174);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(401, 28);
            comboBox3.TabIndex = 60;
            comboBox3.SelectedIndexChanged += comboBox3_SelectedIndexChanged;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ForeColor = Color.Black;
            label12.Location = new Point(48, 59);
            label12.Name = "label12";
            label12.Size = new Size(113, 20);
            label12.TabIndex = 59;
            label12.Text = "Document Type";
            // 
            // button1
            // 
            button1.BackColor = Color.DarkCyan;
            button1.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button1.ForeColor = Color.White;
            button1.Location = new Point(24, 678);
            button1.Name = "button1";
            button1.Size = new Size(601, 49);
            button1.TabIndex = 57;
            button1.Text = "Generate custom autopilot";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // DownloadPDF
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(638, 778);
            Controls.Add(panel3);
            Controls.Add(panel1);
            Controls.Add(label11);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(panel2);
            Controls.Add(button1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "DownloadPDF";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EDIConnect - DownloadPDF";
            Load += DownloadPDF_Load;
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
