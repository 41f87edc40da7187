namespace UploadData
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.labelUploadDataFromADatabaseAtAClientSiteToBrasaRa = new System.Windows.Forms.Label();
            this.labelCustomerCode = new System.Windows.Forms.Label();
            this.labelServer = new System.Windows.Forms.Label();
            this.labelDatabase = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxCustomerCode = new System.Windows.Forms.TextBox();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.textBoxDatabase = new System.Windows.Forms.TextBox();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelDestinationDatabase = new System.Windows.Forms.Label();
            this.textBoxDestinationDatabase = new System.Windows.Forms.TextBox();
            this.linkLabelValidateCustomerCode = new System.Windows.Forms.LinkLabel();
            this.linkLabelUploadNow = new System.Windows.Forms.LinkLabel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LinkLabelSynchronizeAil = new System.Windows.Forms.LinkLabel();
            this.LabelProgress = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabelBrasaRa = new System.Windows.Forms.LinkLabel();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUploadDataFromADatabaseAtAClientSiteToBrasaRa
            // 
            this.labelUploadDataFromADatabaseAtAClientSiteToBrasaRa.AutoSize = true;
            this.labelUploadDataFromADatabaseAtAClientSiteToBrasaRa.Location = new System.Drawing.Point(334, 28);
            this.labelUploadDataFromADatabaseAtAClientSiteToBrasaRa.Name = "labelUploadDataFromADatabaseAtAClientSiteToBrasaRa";
            this.labelUploadDataFromADatabaseAtAClientSiteToBrasaRa.Size = new System.Drawing.Size(411, 16);
            this.labelUploadDataFromADatabaseAtAClientSiteToBrasaRa.TabIndex = 0;
            this.labelUploadDataFromADatabaseAtAClientSiteToBrasaRa.Text = "Upload data from a database at a client site to SyvaLia.";
            // 
            // labelCustomerCode
            // 
            this.labelCustomerCode.AutoSize = true;
            this.labelCustomerCode.Location = new System.Drawing.Point(286, 83);
            this.labelCustomerCode.Name = "labelCustomerCode";
            this.labelCustomerCode.Size = new System.Drawing.Size(114, 16);
            this.labelCustomerCode.TabIndex = 1;
            this.labelCustomerCode.Text = "Customer Code:";
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new System.Drawing.Point(286, 120);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(57, 16);
            this.labelServer.TabIndex = 3;
            this.labelServer.Text = "Server:";
            // 
            // labelDatabase
            // 
            this.labelDatabase.AutoSize = true;
            this.labelDatabase.Location = new System.Drawing.Point(286, 157);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(76, 16);
            this.labelDatabase.TabIndex = 5;
            this.labelDatabase.Text = "Database:";
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(286, 194);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(43, 16);
            this.labelUser.TabIndex = 7;
            this.labelUser.Text = "User:";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(286, 231);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(76, 16);
            this.labelPassword.TabIndex = 9;
            this.labelPassword.Text = "Password:";
            // 
            // textBoxCustomerCode
            // 
            this.textBoxCustomerCode.Location = new System.Drawing.Point(445, 80);
            this.textBoxCustomerCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxCustomerCode.Name = "textBoxCustomerCode";
            this.textBoxCustomerCode.Size = new System.Drawing.Size(300, 23);
            this.textBoxCustomerCode.TabIndex = 2;
            this.textBoxCustomerCode.TextChanged += new System.EventHandler(this.TextBoxCustomerCode_TextChanged);
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new System.Drawing.Point(445, 117);
            this.textBoxServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(300, 23);
            this.textBoxServer.TabIndex = 4;
            this.textBoxServer.TextChanged += new System.EventHandler(this.TextBoxServer_TextChanged);
            // 
            // textBoxDatabase
            // 
            this.textBoxDatabase.Location = new System.Drawing.Point(445, 154);
            this.textBoxDatabase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxDatabase.Name = "textBoxDatabase";
            this.textBoxDatabase.Size = new System.Drawing.Size(300, 23);
            this.textBoxDatabase.TabIndex = 6;
            this.textBoxDatabase.TextChanged += new System.EventHandler(this.TextBoxDatabase_TextChanged);
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new System.Drawing.Point(445, 191);
            this.textBoxUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(300, 23);
            this.textBoxUser.TabIndex = 8;
            this.textBoxUser.TextChanged += new System.EventHandler(this.TextBoxUser_TextChanged);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(445, 228);
            this.textBoxPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(300, 23);
            this.textBoxPassword.TabIndex = 10;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.TextBoxPassword_TextChanged);
            // 
            // labelDestinationDatabase
            // 
            this.labelDestinationDatabase.AutoSize = true;
            this.labelDestinationDatabase.Location = new System.Drawing.Point(286, 272);
            this.labelDestinationDatabase.Name = "labelDestinationDatabase";
            this.labelDestinationDatabase.Size = new System.Drawing.Size(155, 16);
            this.labelDestinationDatabase.TabIndex = 11;
            this.labelDestinationDatabase.Text = "Destination Database:";
            // 
            // textBoxDestinationDatabase
            // 
            this.textBoxDestinationDatabase.Location = new System.Drawing.Point(445, 269);
            this.textBoxDestinationDatabase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxDestinationDatabase.Name = "textBoxDestinationDatabase";
            this.textBoxDestinationDatabase.Size = new System.Drawing.Size(300, 23);
            this.textBoxDestinationDatabase.TabIndex = 12;
            this.textBoxDestinationDatabase.TextChanged += new System.EventHandler(this.TextBoxDestinationDatabase_TextChanged);
            // 
            // linkLabelValidateCustomerCode
            // 
            this.linkLabelValidateCustomerCode.AutoSize = true;
            this.linkLabelValidateCustomerCode.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelValidateCustomerCode.Location = new System.Drawing.Point(12, 276);
            this.linkLabelValidateCustomerCode.Name = "linkLabelValidateCustomerCode";
            this.linkLabelValidateCustomerCode.Size = new System.Drawing.Size(60, 16);
            this.linkLabelValidateCustomerCode.TabIndex = 13;
            this.linkLabelValidateCustomerCode.TabStop = true;
            this.linkLabelValidateCustomerCode.Text = "Validate";
            this.linkLabelValidateCustomerCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelValidateCustomerCode_LinkClicked);
            // 
            // linkLabelUploadNow
            // 
            this.linkLabelUploadNow.AutoSize = true;
            this.linkLabelUploadNow.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelUploadNow.Location = new System.Drawing.Point(12, 306);
            this.linkLabelUploadNow.Name = "linkLabelUploadNow";
            this.linkLabelUploadNow.Size = new System.Drawing.Size(85, 16);
            this.linkLabelUploadNow.TabIndex = 14;
            this.linkLabelUploadNow.TabStop = true;
            this.linkLabelUploadNow.Text = "Upload Now";
            this.linkLabelUploadNow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelUploadNow_LinkClicked);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(521, 489);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(261, 16);
            this.labelVersion.TabIndex = 15;
            this.labelVersion.Text = "Version: {0}.{1}.{2}";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.LinkLabelSynchronizeAil);
            this.panel1.Controls.Add(this.LabelProgress);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.linkLabelBrasaRa);
            this.panel1.Controls.Add(this.linkLabelUploadNow);
            this.panel1.Controls.Add(this.linkLabelValidateCustomerCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 514);
            this.panel1.TabIndex = 18;
            // 
            // LinkLabelSynchronizeAil
            // 
            this.LinkLabelSynchronizeAil.AutoSize = true;
            this.LinkLabelSynchronizeAil.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LinkLabelSynchronizeAil.Location = new System.Drawing.Point(12, 336);
            this.LinkLabelSynchronizeAil.Name = "LinkLabelSynchronizeAil";
            this.LinkLabelSynchronizeAil.Size = new System.Drawing.Size(114, 16);
            this.LinkLabelSynchronizeAil.TabIndex = 19;
            this.LinkLabelSynchronizeAil.TabStop = true;
            this.LinkLabelSynchronizeAil.Text = "Synchronize AIL";
            this.LinkLabelSynchronizeAil.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelSynchronizeAil_LinkClicked);
            // 
            // LabelProgress
            // 
            this.LabelProgress.Location = new System.Drawing.Point(12, 436);
            this.LabelProgress.Name = "LabelProgress";
            this.LabelProgress.Size = new System.Drawing.Size(253, 69);
            this.LabelProgress.TabIndex = 19;
            this.LabelProgress.Text = "label1";
            this.LabelProgress.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::UploadData.Properties.Resources.Dot;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 256);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(256, 3);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            // 
            // linkLabelBrasaRa
            // 
            this.linkLabelBrasaRa.AutoSize = true;
            this.linkLabelBrasaRa.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkLabelBrasaRa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelBrasaRa.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelBrasaRa.Location = new System.Drawing.Point(12, 12);
            this.linkLabelBrasaRa.Name = "linkLabelBrasaRa";
            this.linkLabelBrasaRa.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.linkLabelBrasaRa.Size = new System.Drawing.Size(105, 16);
            this.linkLabelBrasaRa.TabIndex = 1;
            this.linkLabelBrasaRa.TabStop = true;
            this.linkLabelBrasaRa.Text = "Configuration";
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Image = global::UploadData.Properties.Resources.JalbeRexUpload;
            this.pictureBoxIcon.Location = new System.Drawing.Point(280, 13);
            this.pictureBoxIcon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxIcon.TabIndex = 17;
            this.pictureBoxIcon.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 514);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.textBoxDestinationDatabase);
            this.Controls.Add(this.labelDestinationDatabase);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxUser);
            this.Controls.Add(this.textBoxDatabase);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.textBoxCustomerCode);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelDatabase);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.labelCustomerCode);
            this.Controls.Add(this.labelUploadDataFromADatabaseAtAClientSiteToBrasaRa);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.Text = "Upload Data To JalbeRex";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label labelUploadDataFromADatabaseAtAClientSiteToBrasaRa;
        private System.Windows.Forms.Label labelCustomerCode;
        private System.Windows.Forms.Label labelServer;
        private System.Windows.Forms.Label labelDatabase;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxCustomerCode;
        private System.Windows.Forms.TextBox textBoxServer;
        private System.Windows.Forms.TextBox textBoxDatabase;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelDestinationDatabase;
        private System.Windows.Forms.TextBox textBoxDestinationDatabase;
        private System.Windows.Forms.LinkLabel linkLabelValidateCustomerCode;
        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.LinkLabel linkLabelUploadNow;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabelBrasaRa;
        private System.Windows.Forms.Label LabelProgress;
        private System.Windows.Forms.LinkLabel LinkLabelSynchronizeAil;
    }
    #endregion
}
