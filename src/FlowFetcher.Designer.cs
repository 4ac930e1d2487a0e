using System.Drawing;

namespace EDIConnect_Configurations
{
    partial class FlowFetcher
    {
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpTunnelMode;
        private System.Windows.Forms.RadioButton rbFileServer;
        private System.Windows.Forms.RadioButton rbS3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelS3Title;
        private System.Windows.Forms.Label lblS3Endpoint;
        private System.Windows.Forms.TextBox txtS3Endpoint;
        private System.Windows.Forms.Label lblS3Bucket;
        private System.Windows.Forms.TextBox txtS3Bucket;
        private System.Windows.Forms.Label lblS3AccessKey;
        private System.Windows.Forms.TextBox txtS3AccessKey;
        private System.Windows.Forms.Label lblS3SecretKey;
        private System.Windows.Forms.TextBox txtS3SecretKey;
        private System.Windows.Forms.Label lblS3SubBucket;
        private System.Windows.Forms.TextBox txtS3SubBucket;
        private System.Windows.Forms.Label lblS3Ext;
        private System.Windows.Forms.ComboBox comboS3Ext;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowFetcher));
            label11 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            grpTunnelMode = new System.Windows.Forms.GroupBox();
            rbFileServer = new System.Windows.Forms.RadioButton();
            rbS3 = new System.Windows.Forms.RadioButton();
            panel1 = new System.Windows.Forms.Panel();
            label26 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            textBox2 = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            comboBox1 = new System.Windows.Forms.ComboBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            labelS3Title = new System.Windows.Forms.Label();
            lblS3Endpoint = new System.Windows.Forms.Label();
            txtS3Endpoint = new System.Windows.Forms.TextBox();
            lblS3Bucket = new System.Windows.Forms.Label();
            txtS3Bucket = new System.Windows.Forms.TextBox();
            lblS3AccessKey = new System.Windows.Forms.Label();
            txtS3AccessKey = new System.Windows.Forms.TextBox();
            lblS3SecretKey = new System.Windows.Forms.Label();
            txtS3SecretKey = new System.Windows.Forms.TextBox();
            lblS3SubBucket = new System.Windows.Forms.Label();
            txtS3SubBucket = new System.Windows.Forms.TextBox();
            lblS3Ext = new System.Windows.Forms.Label();
            comboS3Ext = new System.Windows.Forms.ComboBox();
            grpTunnelMode.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.DarkCyan;
            label4.Location = new System.Drawing.Point(24, 10);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(615, 40);
            label4.TabIndex = 27;
            label4.Text = "The AutoPilot Flow Fetcher securely retrieves and prepares data for downstream processing,\r\nreceiving it through an encrypted tunnel to ensure maximum security and efficiency.";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grpTunnelMode
            // 
            grpTunnelMode.Controls.Add(rbFileServer);
            grpTunnelMode.Controls.Add(rbS3);
            grpTunnelMode.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            grpTunnelMode.ForeColor = System.Drawing.Color.DarkCyan;
            grpTunnelMode.Location = new System.Drawing.Point(24, 58);
            grpTunnelMode.Name = "grpTunnelMode";
            grpTunnelMode.Size = new System.Drawing.Size(644, 52);
            grpTunnelMode.TabIndex = 80;
            grpTunnelMode.TabStop = false;
            grpTunnelMode.Text = "Select Tunnel Mode";
            // 
            // rbFileServer
            // 
            rbFileServer.AutoSize = true;
            rbFileServer.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbFileServer.ForeColor = System.Drawing.Color.DarkCyan;
            rbFileServer.Location = new System.Drawing.Point(100, 18);
            rbFileServer.Name = "rbFileServer";
            rbFileServer.Size = new System.Drawing.Size(190, 25);
            rbFileServer.TabIndex = 81;
            rbFileServer.Text = "  External FileServer";
            rbFileServer.UseVisualStyleBackColor = true;
            rbFileServer.CheckedChanged += rbFileServer_CheckedChanged;
            // 
            // rbS3
            // 
            rbS3.AutoSize = true;
            rbS3.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbS3.ForeColor = System.Drawing.Color.DarkCyan;
            rbS3.Location = new System.Drawing.Point(370, 18);
            rbS3.Name = "rbS3";
            rbS3.Size = new System.Drawing.Size(140, 25);
            rbS3.TabIndex = 82;
            rbS3.Text = "  S3 Buckets";
            rbS3.UseVisualStyleBackColor = true;
            rbS3.CheckedChanged += rbS3_CheckedChanged;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(label26);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(textBox1);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(textBox2);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(comboBox1);
            panel1.Controls.Add(checkBox1);
            panel1.Location = new System.Drawing.Point(24, 120);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(644, 206);
            panel1.TabIndex = 26;
            panel1.Paint += panel1_Paint;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label26.ForeColor = System.Drawing.Color.Teal;
            label26.Location = new System.Drawing.Point(10, 11);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(231, 25);
            label26.TabIndex = 50;
            label26.Text = "External FileServer tunnel";
            label26.Click += label26_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 47);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(133, 20);
            label1.TabIndex = 5;
            label1.Text = "Secure Tunnel Path";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(173, 44);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(451, 27);
            textBox1.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(33, 86);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 20);
            label2.TabIndex = 7;
            label2.Text = "Token";
            // 
            // textBox2
            // 
            textBox2.Location = new System.Drawing.Point(173, 83);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(451, 27);
            textBox2.TabIndex = 6;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(26, 106);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(0, 20);
            label3.TabIndex = 9;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(33, 128);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(105, 20);
            label6.TabIndex = 30;
            label6.Text = "Files Extension";
            // 
            // comboBox1
            // 
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "csv", "xml", "json", "edi", "txt" });
            comboBox1.Location = new System.Drawing.Point(173, 125);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(451, 28);
            comboBox1.TabIndex = 31;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(34, 169);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(195, 24);
            checkBox1.TabIndex = 28;
            checkBox1.Text = "Delete files after process";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Controls.Add(labelS3Title);
            panel2.Controls.Add(lblS3Endpoint);
            panel2.Controls.Add(txtS3Endpoint);
            panel2.Controls.Add(lblS3Bucket);
            panel2.Controls.Add(txtS3Bucket);
            panel2.Controls.Add(lblS3AccessKey);
            panel2.Controls.Add(txtS3AccessKey);
            panel2.Controls.Add(lblS3SecretKey);
            panel2.Controls.Add(txtS3SecretKey);
            panel2.Controls.Add(lblS3SubBucket);
            panel2.Controls.Add(txtS3SubBucket);
            panel2.Controls.Add(lblS3Ext);
            panel2.Controls.Add(comboS3Ext);
            panel2.Location = new System.Drawing.Point(24, 338);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(644, 280);
            panel2.TabIndex = 60;
            // 
            // labelS3Title
            // 
            labelS3Title.AutoSize = true;
            labelS3Title.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelS3Title.ForeColor = System.Drawing.Color.Teal;
            labelS3Title.Location = new System.Drawing.Point(10, 11);
            labelS3Title.Name = "labelS3Title";
            labelS3Title.Size = new System.Drawing.Size(185, 25);
            labelS3Title.TabIndex = 61;
            labelS3Title.Text = "S3 Buckets Tunnel";
            // 
            // lblS3Endpoint
            // 
            lblS3Endpoint.AutoSize = true;
            lblS3Endpoint.Location = new System.Drawing.Point(33, 47);
            lblS3Endpoint.Name = "lblS3Endpoint";
            lblS3Endpoint.Size = new System.Drawing.Size(65, 20);
            lblS3Endpoint.TabIndex = 62;
            lblS3Endpoint.Text = "Endpoint";
            // 
            // txtS3Endpoint
            // 
            txtS3Endpoint.Location = new System.Drawing.Point(173, 44);
            txtS3Endpoint.Name = "txtS3Endpoint";
            txtS3Endpoint.Size = new System.Drawing.Size(451, 27);
            txtS3Endpoint.TabIndex = 63;
            // 
            // lblS3Bucket
            // 
            lblS3Bucket.AutoSize = true;
            lblS3Bucket.Location = new System.Drawing.Point(33, 86);
            lblS3Bucket.Name = "lblS3Bucket";
            lblS3Bucket.Size = new System.Drawing.Size(51, 20);
            lblS3Bucket.TabIndex = 64;
            lblS3Bucket.Text = "Bucket";
            // 
            // txtS3Bucket
            // 
            txtS3Bucket.Location = new System.Drawing.Point(173, 83);
            txtS3Bucket.Name = "txtS3Bucket";
            txtS3Bucket.Size = new System.Drawing.Size(451, 27);
            txtS3Bucket.TabIndex = 65;
            // 
            // lblS3AccessKey
            // 
            lblS3AccessKey.AutoSize = true;
            lblS3AccessKey.Location = new System.Drawing.Point(33, 125);
            lblS3AccessKey.Name = "lblS3AccessKey";
            lblS3AccessKey.Size = new System.Drawing.Size(77, 20);
            lblS3AccessKey.TabIndex = 66;
            lblS3AccessKey.Text = "Access Key";
            // 
            // txtS3AccessKey
            // 
            txtS3AccessKey.Location = new System.Drawing.Point(173, 122);
            txtS3AccessKey.Name = "txtS3AccessKey";
            txtS3AccessKey.Size = new System.Drawing.Size(451, 27);
            txtS3AccessKey.TabIndex = 67;
            // 
            // lblS3SecretKey
            // 
            lblS3SecretKey.AutoSize = true;
            lblS3SecretKey.Location = new System.Drawing.Point(33, 164);
            lblS3SecretKey.Name = "lblS3SecretKey";
            lblS3SecretKey.Size = new System.Drawing.Size(75, 20);
            lblS3SecretKey.TabIndex = 68;
            lblS3SecretKey.Text = "Secret Key";
            // 
            // txtS3SecretKey
            // 
            txtS3SecretKey.Location = new System.Drawing.Point(173, 161);
            txtS3SecretKey.Name = "txtS3SecretKey";
            txtS3SecretKey.PasswordChar = '*';
            txtS3SecretKey.Size = new System.Drawing.Size(451, 27);
            txtS3SecretKey.TabIndex = 69;
            // 
            // lblS3SubBucket
            // 
            lblS3SubBucket.AutoSize = true;
            lblS3SubBucket.Location = new System.Drawing.Point(33, 203);
            lblS3SubBucket.Name = "lblS3SubBucket";
            lblS3SubBucket.Size = new System.Drawing.Size(80, 20);
            lblS3SubBucket.TabIndex = 70;
            lblS3SubBucket.Text = "Sub-bucket";
            // 
            // txtS3SubBucket
            // 
            txtS3SubBucket.Location = new System.Drawing.Point(173, 200);
            txtS3SubBucket.Name = "txtS3SubBucket";
            txtS3SubBucket.Size = new System.Drawing.Size(451, 27);
            txtS3SubBucket.TabIndex = 71;
            // 
            // lblS3Ext
            // 
            lblS3Ext.AutoSize = true;
            lblS3Ext.Location = new System.Drawing.Point(33, 242);
            lblS3Ext.Name = "lblS3Ext";
            lblS3Ext.Size = new System.Drawing.Size(105, 20);
            lblS3Ext.TabIndex = 72;
            lblS3Ext.Text = "Files Extension";
            // 
            // comboS3Ext
            // 
            comboS3Ext.FormattingEnabled = true;
            comboS3Ext.Items.AddRange(new object[] { "csv", "json", "txt", "edi" });
            comboS3Ext.Location = new System.Drawing.Point(173, 239);
            comboS3Ext.Name = "comboS3Ext";
            comboS3Ext.Size = new System.Drawing.Size(451, 28);
            comboS3Ext.TabIndex = 73;
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.DarkCyan;
            button1.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            button1.ForeColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(24, 634);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(644, 49);
            button1.TabIndex = 23;
            button1.Text = "Generate Autopilot Flow Fetcher";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(24, 698);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(56, 20);
            label11.TabIndex = 25;
            label11.Text = "Status :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(86, 698);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(27, 20);
            label5.TabIndex = 24;
            label5.Text = "---";
            // 
            // FlowFetcher
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(692, 730);
            Controls.Add(label4);
            Controls.Add(grpTunnelMode);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Controls.Add(button1);
            Controls.Add(label11);
            Controls.Add(label5);
            Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
            MinimumSize = new System.Drawing.Size(710, 600);
            Name = "FlowFetcher";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "EDIConnect - FlowFetcher";
            Load += FlowFetcher_Load;
            grpTunnelMode.ResumeLayout(false);
            grpTunnelMode.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
