namespace DesktopDashBoard
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.IxlaRexVersionLabel = new System.Windows.Forms.Label();
            this.UpgradeXCellCompilerButton = new System.Windows.Forms.Button();
            this.HowToButton = new System.Windows.Forms.Button();
            this.ExcelButton = new System.Windows.Forms.Button();
            this.ExcelVersionLabel = new System.Windows.Forms.Label();
            this.ExcelBitnessLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.IxlaRexVisualInstall = new System.Windows.Forms.Label();
            this.ExcelVisualInstall = new System.Windows.Forms.Label();
            this.labelexcelcomp = new System.Windows.Forms.Label();
            this.ExcelCompatibilityLabel = new System.Windows.Forms.Label();
            this.DownloadXCellCompilerButton = new System.Windows.Forms.Button();
            this.registeredLabel = new System.Windows.Forms.Label();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.IxlaRexLicenseLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.computerIDLabel = new System.Windows.Forms.Label();
            this.CopyIDtoClipboardButton = new System.Windows.Forms.Button();
            this.maintenanceButton = new System.Windows.Forms.Button();
            this.MicrosoftExcelLocation = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.IxlaRexLicenseExpirationLabel = new System.Windows.Forms.Label();
            this.IxlaRexExpirationVisual = new System.Windows.Forms.Label();
            this.ApplyRegKeyButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // IxlaRexVersionLabel
            // 
            this.IxlaRexVersionLabel.AutoSize = true;
            this.IxlaRexVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IxlaRexVersionLabel.Location = new System.Drawing.Point(323, 186);
            this.IxlaRexVersionLabel.Name = "IxlaRexVersionLabel";
            this.IxlaRexVersionLabel.Size = new System.Drawing.Size(141, 16);
            this.IxlaRexVersionLabel.TabIndex = 2;
            this.IxlaRexVersionLabel.Text = "IxlaRex version TEXT";
            // 
            // UpgradeXCellCompilerButton
            // 
            this.UpgradeXCellCompilerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UpgradeXCellCompilerButton.Location = new System.Drawing.Point(61, 344);
            this.UpgradeXCellCompilerButton.Name = "UpgradeXCellCompilerButton";
            this.UpgradeXCellCompilerButton.Size = new System.Drawing.Size(148, 26);
            this.UpgradeXCellCompilerButton.TabIndex = 4;
            this.UpgradeXCellCompilerButton.Text = "Upgrade";
            this.UpgradeXCellCompilerButton.UseVisualStyleBackColor = true;
            this.UpgradeXCellCompilerButton.Click += new System.EventHandler(this.UpgradeXCellCompilerButton_Click);
            // 
            // HowToButton
            // 
            this.HowToButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HowToButton.Location = new System.Drawing.Point(62, 209);
            this.HowToButton.Name = "HowToButton";
            this.HowToButton.Size = new System.Drawing.Size(127, 26);
            this.HowToButton.TabIndex = 5;
            this.HowToButton.Text = "How To Compile";
            this.HowToButton.UseVisualStyleBackColor = true;
            this.HowToButton.Click += new System.EventHandler(this.HowToButton_Click);
            // 
            // ExcelButton
            // 
            this.ExcelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExcelButton.Location = new System.Drawing.Point(196, 209);
            this.ExcelButton.Name = "ExcelButton";
            this.ExcelButton.Size = new System.Drawing.Size(105, 26);
            this.ExcelButton.TabIndex = 6;
            this.ExcelButton.Text = "Launch Excel";
            this.ExcelButton.UseVisualStyleBackColor = true;
            this.ExcelButton.Click += new System.EventHandler(this.ExcelButton_Click);
            // 
            // ExcelVersionLabel
            // 
            this.ExcelVersionLabel.AutoSize = true;
            this.ExcelVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExcelVersionLabel.Location = new System.Drawing.Point(257, 48);
            this.ExcelVersionLabel.Name = "ExcelVersionLabel";
            this.ExcelVersionLabel.Size = new System.Drawing.Size(180, 16);
            this.ExcelVersionLabel.TabIndex = 7;
            this.ExcelVersionLabel.Text = "MicrosoftExcel version TEXT";
            // 
            // ExcelBitnessLabel
            // 
            this.ExcelBitnessLabel.AutoSize = true;
            this.ExcelBitnessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExcelBitnessLabel.Location = new System.Drawing.Point(256, 77);
            this.ExcelBitnessLabel.Name = "ExcelBitnessLabel";
            this.ExcelBitnessLabel.Size = new System.Drawing.Size(179, 16);
            this.ExcelBitnessLabel.TabIndex = 8;
            this.ExcelBitnessLabel.Text = "MicrosoftExcel bitness TEXT";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(57, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(272, 20);
            this.label2.TabIndex = 9;
            this.label2.Text = "Microsoft Excel Installation Path:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(57, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(202, 20);
            this.label3.TabIndex = 10;
            this.label3.Text = "Microsoft Excel Version:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(57, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(201, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "Microsoft Excel Bitness:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(57, 243);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 20);
            this.label5.TabIndex = 12;
            this.label5.Text = "Current License:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(57, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(265, 20);
            this.label6.TabIndex = 14;
            this.label6.Text = "IxlaRex XCell Compiler Version:";
            // 
            // IxlaRexVisualInstall
            // 
            this.IxlaRexVisualInstall.AutoSize = true;
            this.IxlaRexVisualInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IxlaRexVisualInstall.Location = new System.Drawing.Point(20, 173);
            this.IxlaRexVisualInstall.Name = "IxlaRexVisualInstall";
            this.IxlaRexVisualInstall.Size = new System.Drawing.Size(34, 37);
            this.IxlaRexVisualInstall.TabIndex = 15;
            this.IxlaRexVisualInstall.Text = "?";
            // 
            // ExcelVisualInstall
            // 
            this.ExcelVisualInstall.AutoSize = true;
            this.ExcelVisualInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExcelVisualInstall.Location = new System.Drawing.Point(20, 8);
            this.ExcelVisualInstall.Name = "ExcelVisualInstall";
            this.ExcelVisualInstall.Size = new System.Drawing.Size(34, 37);
            this.ExcelVisualInstall.TabIndex = 16;
            this.ExcelVisualInstall.Text = "?";
            // 
            // labelexcelcomp
            // 
            this.labelexcelcomp.AutoSize = true;
            this.labelexcelcomp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelexcelcomp.Location = new System.Drawing.Point(57, 18);
            this.labelexcelcomp.Name = "labelexcelcomp";
            this.labelexcelcomp.Size = new System.Drawing.Size(116, 20);
            this.labelexcelcomp.TabIndex = 17;
            this.labelexcelcomp.Text = "Compatibility:";
            // 
            // ExcelCompatibilityLabel
            // 
            this.ExcelCompatibilityLabel.AutoSize = true;
            this.ExcelCompatibilityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExcelCompatibilityLabel.Location = new System.Drawing.Point(172, 21);
            this.ExcelCompatibilityLabel.Name = "ExcelCompatibilityLabel";
            this.ExcelCompatibilityLabel.Size = new System.Drawing.Size(211, 16);
            this.ExcelCompatibilityLabel.TabIndex = 18;
            this.ExcelCompatibilityLabel.Text = "MicrosoftExcel compatibility TEXT";
            // 
            // DownloadXCellCompilerButton
            // 
            this.DownloadXCellCompilerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DownloadXCellCompilerButton.Location = new System.Drawing.Point(307, 209);
            this.DownloadXCellCompilerButton.Name = "DownloadXCellCompilerButton";
            this.DownloadXCellCompilerButton.Size = new System.Drawing.Size(151, 26);
            this.DownloadXCellCompilerButton.TabIndex = 20;
            this.DownloadXCellCompilerButton.Text = "Download XCell Compiler";
            this.DownloadXCellCompilerButton.UseVisualStyleBackColor = true;
            this.DownloadXCellCompilerButton.Visible = false;
            this.DownloadXCellCompilerButton.Click += new System.EventHandler(this.DownloadXCellCompilerButton_Click);
            // 
            // registeredLabel
            // 
            this.registeredLabel.AutoSize = true;
            this.registeredLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.registeredLabel.Location = new System.Drawing.Point(191, 296);
            this.registeredLabel.Name = "registeredLabel";
            this.registeredLabel.Size = new System.Drawing.Size(107, 16);
            this.registeredLabel.TabIndex = 21;
            this.registeredLabel.Text = "registered TEXT";
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailLabel.Location = new System.Drawing.Point(116, 320);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(80, 16);
            this.EmailLabel.TabIndex = 22;
            this.EmailLabel.Text = "Email TEXT";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(57, 293);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(134, 20);
            this.label9.TabIndex = 23;
            this.label9.Text = "Registered For:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(57, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 20);
            this.label10.TabIndex = 24;
            this.label10.Text = "Email:";
            // 
            // IxlaRexLicenseLabel
            // 
            this.IxlaRexLicenseLabel.AutoSize = true;
            this.IxlaRexLicenseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IxlaRexLicenseLabel.Location = new System.Drawing.Point(270, 246);
            this.IxlaRexLicenseLabel.Name = "IxlaRexLicenseLabel";
            this.IxlaRexLicenseLabel.Size = new System.Drawing.Size(140, 16);
            this.IxlaRexLicenseLabel.TabIndex = 3;
            this.IxlaRexLicenseLabel.Text = "IxlaRex license TEXT";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(150, 374);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Computer ID:";
            // 
            // computerIDLabel
            // 
            this.computerIDLabel.AutoSize = true;
            this.computerIDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.computerIDLabel.Location = new System.Drawing.Point(58, 396);
            this.computerIDLabel.Name = "computerIDLabel";
            this.computerIDLabel.Size = new System.Drawing.Size(47, 16);
            this.computerIDLabel.TabIndex = 25;
            this.computerIDLabel.Text = "IDText";
            // 
            // CopyIDtoClipboardButton
            // 
            this.CopyIDtoClipboardButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CopyIDtoClipboardButton.Location = new System.Drawing.Point(61, 423);
            this.CopyIDtoClipboardButton.Name = "CopyIDtoClipboardButton";
            this.CopyIDtoClipboardButton.Size = new System.Drawing.Size(151, 26);
            this.CopyIDtoClipboardButton.TabIndex = 27;
            this.CopyIDtoClipboardButton.Text = "Copy ID to Clipboard";
            this.CopyIDtoClipboardButton.UseVisualStyleBackColor = true;
            this.CopyIDtoClipboardButton.Click += new System.EventHandler(this.CopyIDtoClipboardButton_Click);
            // 
            // maintenanceButton
            // 
            this.maintenanceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.maintenanceButton.Location = new System.Drawing.Point(276, 344);
            this.maintenanceButton.Name = "maintenanceButton";
            this.maintenanceButton.Size = new System.Drawing.Size(191, 26);
            this.maintenanceButton.TabIndex = 28;
            this.maintenanceButton.Text = "Renew Maintenance";
            this.maintenanceButton.UseVisualStyleBackColor = true;
            this.maintenanceButton.Visible = false;
            this.maintenanceButton.Click += new System.EventHandler(this.MaintenanceButton_Click);
            // 
            // MicrosoftExcelLocation
            // 
            this.MicrosoftExcelLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MicrosoftExcelLocation.Location = new System.Drawing.Point(61, 126);
            this.MicrosoftExcelLocation.Multiline = true;
            this.MicrosoftExcelLocation.Name = "MicrosoftExcelLocation";
            this.MicrosoftExcelLocation.ReadOnly = true;
            this.MicrosoftExcelLocation.Size = new System.Drawing.Size(465, 40);
            this.MicrosoftExcelLocation.TabIndex = 29;
            this.MicrosoftExcelLocation.WordWrap = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(57, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(246, 20);
            this.label7.TabIndex = 31;
            this.label7.Text = "Maintenance Expiration Date:";
            this.label7.Visible = false;
            // 
            // IxlaRexLicenseExpirationLabel
            // 
            this.IxlaRexLicenseExpirationLabel.AutoSize = true;
            this.IxlaRexLicenseExpirationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IxlaRexLicenseExpirationLabel.Location = new System.Drawing.Point(303, 271);
            this.IxlaRexLicenseExpirationLabel.Name = "IxlaRexLicenseExpirationLabel";
            this.IxlaRexLicenseExpirationLabel.Size = new System.Drawing.Size(202, 16);
            this.IxlaRexLicenseExpirationLabel.TabIndex = 30;
            this.IxlaRexLicenseExpirationLabel.Text = "IxlaRex license Expiration TEXT";
            this.IxlaRexLicenseExpirationLabel.Visible = false;
            // 
            // IxlaRexExpirationVisual
            // 
            this.IxlaRexExpirationVisual.AutoSize = true;
            this.IxlaRexExpirationVisual.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IxlaRexExpirationVisual.Location = new System.Drawing.Point(20, 258);
            this.IxlaRexExpirationVisual.Name = "IxlaRexExpirationVisual";
            this.IxlaRexExpirationVisual.Size = new System.Drawing.Size(34, 37);
            this.IxlaRexExpirationVisual.TabIndex = 32;
            this.IxlaRexExpirationVisual.Text = "?";
            this.IxlaRexExpirationVisual.Visible = false;
            // 
            // ApplyRegKeyButton
            // 
            this.ApplyRegKeyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ApplyRegKeyButton.Location = new System.Drawing.Point(276, 423);
            this.ApplyRegKeyButton.Name = "ApplyRegKeyButton";
            this.ApplyRegKeyButton.Size = new System.Drawing.Size(198, 26);
            this.ApplyRegKeyButton.TabIndex = 33;
            this.ApplyRegKeyButton.Text = "Apply Registration Key File";
            this.ApplyRegKeyButton.UseVisualStyleBackColor = true;
            this.ApplyRegKeyButton.Click += new System.EventHandler(this.ApplyRegKeyButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(567, 467);
            this.Controls.Add(this.ApplyRegKeyButton);
            this.Controls.Add(this.IxlaRexLicenseExpirationLabel);
            this.Controls.Add(this.ExcelBitnessLabel);
            this.Controls.Add(this.ExcelVersionLabel);
            this.Controls.Add(this.EmailLabel);
            this.Controls.Add(this.registeredLabel);
            this.Controls.Add(this.ExcelCompatibilityLabel);
            this.Controls.Add(this.IxlaRexLicenseLabel);
            this.Controls.Add(this.IxlaRexVersionLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelexcelcomp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HowToButton);
            this.Controls.Add(this.MicrosoftExcelLocation);
            this.Controls.Add(this.UpgradeXCellCompilerButton);
            this.Controls.Add(this.maintenanceButton);
            this.Controls.Add(this.CopyIDtoClipboardButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.computerIDLabel);
            this.Controls.Add(this.DownloadXCellCompilerButton);
            this.Controls.Add(this.ExcelButton);
            this.Controls.Add(this.IxlaRexExpirationVisual);
            this.Controls.Add(this.ExcelVisualInstall);
            this.Controls.Add(this.IxlaRexVisualInstall);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxlaRex XCell Compiler Dashboard";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label IxlaRexVersionLabel;
        private System.Windows.Forms.Button UpgradeXCellCompilerButton;
        private System.Windows.Forms.Button HowToButton;
        private System.Windows.Forms.Button ExcelButton;
        private System.Windows.Forms.Label ExcelVersionLabel;
        private System.Windows.Forms.Label ExcelBitnessLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label IxlaRexVisualInstall;
        private System.Windows.Forms.Label ExcelVisualInstall;
        private System.Windows.Forms.Label labelexcelcomp;
        private System.Windows.Forms.Label ExcelCompatibilityLabel;
        private System.Windows.Forms.Button DownloadXCellCompilerButton;
        private System.Windows.Forms.Label registeredLabel;
        private System.Windows.Forms.Label EmailLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label IxlaRexLicenseLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label computerIDLabel;
        private System.Windows.Forms.Button CopyIDtoClipboardButton;
        private System.Windows.Forms.Button maintenanceButton;
        private System.Windows.Forms.TextBox MicrosoftExcelLocation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label IxlaRexLicenseExpirationLabel;
        private System.Windows.Forms.Label IxlaRexExpirationVisual;
        private System.Windows.Forms.Button ApplyRegKeyButton;
    }
}
