/*
 * Drives the DownloadPDF window through Ui against a seeded database and checks what it shows and
 * what it writes. Each test opens a new window with the fixed arguments from Open. LoadPrefixes
 * has to run before there is a prefix to generate with. Tests that touch conf.json or the
 * downloader file all use the program's folder, so they rely on the serial run set in Ui.cs, and
 * each one sets the folder state it needs at its start.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EDIConnect_Configurations.Tests
{
    /// <summary>Needs the stand-in database that setup.sh loads from stubs/seed.sql.</summary>
    public class DownloadPDFTests
    {
        /// <summary>
        /// Opened through the Npgsql-backed SqlConnection, so these are PostgreSQL connection
        /// keywords.
        /// </summary>
        private const string Database = "Server=127.0.0.1;Database=ediconnect;User Id=ediconnect;Password=ediconnect";
        private const string Downloader = "EDIConnect_DownloadDocumentsPDF.exe";
        /// <summary>
        /// The window reads its encrypted settings from here when it opens, so a test writes this
        /// file before opening a window.
        /// </summary>
        private static readonly string ConfPath = Path.Combine(Ui.BaseDir, "configurations", "conf.json");

        /// <summary>
        /// Expected comboBox2 entries in order for SaleDocument and PurchaseDocument; the sale list
        /// is also what the window shows right after it opens.
        /// </summary>
        private static readonly string[] SaleLabels =
            { "Devis", "Commande", "Bon de livraison", "Bon de retour", "Facture", "Avoir", "Facture d'acompte", "Avoir d'acompte" };
        private static readonly string[] PurchaseLabels =
            { "Demande de prix", "Commande d'achat", "Bon de réception", "Bon de retour d'achat", "Facture d'achat", "Avoir d'achat", "Facture d'acompte d'achat", "Avoir d'acompte d'achat" };

        /// <summary>
        /// Same argument order as Program.CreateForm: the window name, then DownloadPDF's five
        /// constructor values; the path and file values come back quoted in the generated script.
        /// </summary>
        private static Ui Open(string connectionString = Database) =>
            new Ui("DownloadPDF", connectionString, @"C:\EBP\", "Company.ebp", "sdk", "");

        private static string[] Items(Ui ui, string comboBox) =>
            ui.Get<ComboBox>(comboBox).Items.Cast<object>().Select(i => i.ToString()).ToArray();

        /// <summary>Chooses the side and the document, then clicks "Load available Prefix".</summary>
        private static void LoadPrefixes(Ui ui, string docType, string document)
        {
            ui.Get<ComboBox>("comboBox1").SelectedItem = docType;
            ui.Get<ComboBox>("comboBox2").SelectedItem = document;
            ui.Click("button2");
            // The load runs asynchronously; the tests take button2 being enabled again as the sign
            // that it has finished, and WaitFor fails after 20 seconds.
            ui.WaitFor(() => ui.Get<Button>("button2").Enabled);
        }

        private static void WriteConf(string text)
        {
            // A fresh output folder may have no configurations folder, and WriteAllText does not
            // create one.
            Directory.CreateDirectory(Path.GetDirectoryName(ConfPath));
            File.WriteAllText(ConfPath, text);
        }

        [Fact]
        public void SavedSettingsFillTheWebhook()
        {
            try
            {
                // Builds the file in the form the window reads: AES over the UTF-8 JSON with this
                // key and IV (default CBC mode, PKCS7 padding), then Base64.
                using (Aes aes = Aes.Create())
                {
                    byte[] json = Encoding.UTF8.GetBytes("{\"PathWebhook\":\"https://hooks.example/in\"}");
                    ICryptoTransform encryptor = aes.CreateEncryptor(Encoding.UTF8.GetBytes("REPLACE_WITH_32_BYTE_KEY_VALUE__"), Encoding.UTF8.GetBytes("REPLACE_IV_16BYT"));
                    WriteConf(System.Convert.ToBase64String(encryptor.TransformFinalBlock(json, 0, json.Length)));
                }
                // A readable config fills the webhook box and checks checkBox4, which in turn
                // enables the box.
                using (var ui = Open())
                {
                    Assert.Equal("https://hooks.example/in", ui.Get<TextBox>("textBox8").Text);
                    Assert.True(ui.Get<CheckBox>("checkBox4").Checked);
                    Assert.True(ui.Get<TextBox>("textBox8").Enabled);
                }

                // Text that is not Base64 must not stop the window from opening; the error goes to
                // the status label and the webhook stays off.
                WriteConf("not base64!");
                using (var ui = Open())
                {
                    Assert.StartsWith("Error loading config: ", ui.Status);
                    Assert.True(ui.Form.Visible);
                    Assert.False(ui.Get<CheckBox>("checkBox4").Checked);
                }
            }
            finally
            {
                // Deleted in finally so a failed assertion leaves no config for later windows to
                // load when they open.
                File.Delete(ConfPath);
            }
        }

        [Fact]
        public void DocumentTypeOffersItsLabels()
        {
            using var ui = Open();
            Assert.Equal("Ready. Select document type.", ui.Status);
            Assert.Equal(SaleLabels, Items(ui, "comboBox2"));
            Assert.True(ui.Get<ComboBox>("comboBox2").Enabled);
            // button2 stays disabled until a specific document is chosen.
            Assert.False(ui.Get<Button>("button2").Enabled);

            // Changing the side replaces the document list rather than adding to it.
            ui.Get<ComboBox>("comboBox1").SelectedItem = "PurchaseDocument";
            Assert.Equal(PurchaseLabels, Items(ui, "comboBox2"));
            ui.Get<ComboBox>("comboBox2").SelectedItem = "Avoir d'achat";
            Assert.True(ui.Get<Button>("button2").Enabled);
        }

        [Fact]
        public void WebhookBoxFollowsTheCheckBox()
        {
            using var ui = Open();
            Assert.False(ui.Get<TextBox>("textBox8").Enabled);
            ui.Get<CheckBox>("checkBox4").Checked = true;
            Assert.True(ui.Get<TextBox>("textBox8").Enabled);
            ui.Get<TextBox>("textBox8").Text = "https://hooks.example/in";
            ui.Get<CheckBox>("checkBox4").Checked = false;
            Assert.False(ui.Get<TextBox>("textBox8").Enabled);
            Assert.Equal("", ui.Get<TextBox>("textBox8").Text);
        }

        [Fact]
        public void LoadPrefixesOfTheChosenTable()
        {
            using var ui = Open();
            LoadPrefixes(ui, "PurchaseDocument", "Facture d'achat");
            // The prefixes come back in order with the first one selected; the status reports the
            // count and the side's table name.
            Assert.Equal(new[] { "CF", "FR" }, Items(ui, "comboBox3"));
            Assert.Equal("CF", ui.Get<ComboBox>("comboBox3").SelectedItem);
            Assert.True(ui.Get<ComboBox>("comboBox3").Enabled);
            Assert.Equal("2 prefix(es) loaded successfully from PurchaseDocument.", ui.Status);

            ui.Get<ComboBox>("comboBox3").SelectedItem = "FR";
            Assert.Equal("Selected prefix: FR", ui.Status);
        }

        [Fact]
        public void LoadPrefixesReportsDatabaseErrorsAndEmptyTables()
        {
            // Nothing listens on port 1, so opening fails, the status shows the database error and
            // comboBox3 stays disabled.
            using (var ui = Open("Server=127.0.0.1;Port=1;Database=ediconnect;User Id=ediconnect;Password=ediconnect"))
            {
                LoadPrefixes(ui, "SaleDocument", "Devis");
                Assert.StartsWith("Database error: ", ui.Status);
                Assert.False(ui.Get<ComboBox>("comboBox3").Enabled);
            }

            // The edge schema has no prefixes for this table, which gives the empty-result message
            // and an empty list.
            using (var ui = Open(Database + ";Search Path=edge"))
            {
                LoadPrefixes(ui, "SaleDocument", "Devis");
                Assert.Equal("No prefixes found in SaleDocument.", ui.Status);
                Assert.Empty(Items(ui, "comboBox3"));
            }
        }

        [Fact]
        public void GenerateWritesTheScript()
        {
            // The generator copies the downloader under a name that carries the prefix; deleting
            // that copy first lets File.Exists show this run created it.
            Ui.Exe(Downloader, true);
            string copy = Path.Combine(Ui.BaseDir, "EDIConnect_DownloadDocumentsPDF_AC.exe");
            string script = Path.Combine(Ui.BaseDir, "autopilot", "downloads", "AC", "AutoDownload_AC.bat");
            string folder = Path.Combine(Ui.BaseDir, "documents", "downloads");
            File.Delete(copy);
            using var ui = Open();
            LoadPrefixes(ui, "SaleDocument", "Facture");
            Assert.Equal(new[] { "AC", "BL", "FA" }, Items(ui, "comboBox3"));

            // Padding, quotes, a percent sign and a line break, so that the script shows how each
            // is escaped.
            ui.Get<TextBox>("textBox2").Text = " nom='t' and x=\"5%\"\r\nor y=1 ";
            ui.Get<CheckBox>("checkBox4").Checked = true;
            ui.Get<CheckBox>("checkBox1").Checked = true;
            ui.Click("button1");
            Assert.Equal("Autopilot successfully created for SaleInvoice with prefix AC", ui.Status);
            Assert.True(File.Exists(copy));
            Assert.True(Directory.Exists(folder));
            // Traced: the filter is trimmed, its CRLF becomes a space, each quote is doubled and %
            // becomes %% for cmd; Facture maps to SaleInvoice; the base path gets an extra
            // backslash so its closing quote is not escaped; and with both checkboxes on, the last
            // three values are 1, "" and 1.
            Assert.Equal($"\r\n@echo off\r\n\"{copy}\" \"C:\\EBP\\\\\" \"Company.ebp\" \"sdk\" \"0\" \"SaleInvoice\" \"{folder}\" 0 \"AC\" \"nom='t' and x=\"\"5%%\"\" or y=1\" \"SaleDocument\" 1 \"\" 1\r\n",
                File.ReadAllText(script));

            // With a blank filter and both checkboxes cleared, the filter becomes "0" and the last
            // three values become 0, "0" and 0.
            ui.Get<TextBox>("textBox2").Text = " ";
            ui.Get<CheckBox>("checkBox4").Checked = false;
            ui.Get<CheckBox>("checkBox1").Checked = false;
            ui.Click("button1");
            Assert.Equal($"\r\n@echo off\r\n\"{copy}\" \"C:\\EBP\\\\\" \"Company.ebp\" \"sdk\" \"0\" \"SaleInvoice\" \"{folder}\" 0 \"AC\" \"0\" \"SaleDocument\" 0 \"0\" 0\r\n",
                File.ReadAllText(script));
        }

        [Fact]
        public void GenerateChecksComeInOrder()
        {
            // The checks come in a fixed order: the document first, then the downloader, then the
            // prefix.
            using (var ui = Open())
            {
                ui.Click("button1");
                Assert.Equal("Error: Please select Specific Document", ui.Status);

                LoadPrefixes(ui, "SaleDocument", "Avoir");
                // Removed after the prefixes load, so only the executable check can fail here; it
                // stays removed until GenerateWritesTheScript recreates it.
                Ui.Exe(Downloader, false);
                ui.Click("button1");
                Assert.Equal("EDIConnect_DownloadDocumentsPDF.exe not found in application directory!", ui.Status);
            }

            using (var ui = Open(Database + ";Search Path=edge"))
            {
                LoadPrefixes(ui, "PurchaseDocument", "Avoir d'achat");
                ui.Click("button1");
                // The document is chosen but no prefix was loaded, so the prefix check is what
                // stops generation.
                Assert.Equal("Error: Invalid document prefix.", ui.Status);
            }
        }
    }
}
