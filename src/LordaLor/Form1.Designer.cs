namespace LordaLor
{
    partial class Form1
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tbCymeRaExe = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbServoConfig = new System.Windows.Forms.TextBox();
            this.tbBLConfig = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbSubFix = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbBackupTo = new System.Windows.Forms.TextBox();
            this.bBackup = new System.Windows.Forms.Button();
            this.bUpload = new System.Windows.Forms.Button();
            this.bRestore = new System.Windows.Forms.Button();
            this.bSearchExe = new System.Windows.Forms.Button();
            this.bSearchServo = new System.Windows.Forms.Button();
            this.bSearchBLDC = new System.Windows.Forms.Button();
            this.bSearchBackupTo = new System.Windows.Forms.Button();
            this.bLogin = new System.Windows.Forms.Button();
            this.cbAutoLogin = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tbCymeRaExe
            // 
            this.tbCymeRaExe.Location = new System.Drawing.Point(85, 6);
            this.tbCymeRaExe.Name = "tbCymeRaExe";
            this.tbCymeRaExe.Size = new System.Drawing.Size(257, 21);
            this.tbCymeRaExe.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "CymeRaExe";
            // 
            // tbServoConfig
            // 
            this.tbServoConfig.Location = new System.Drawing.Point(85, 33);
            this.tbServoConfig.Name = "tbServoConfig";
            this.tbServoConfig.Size = new System.Drawing.Size(257, 21);
            this.tbServoConfig.TabIndex = 4;
            // 
            // tbBLConfig
            // 
            this.tbBLConfig.Location = new System.Drawing.Point(85, 60);
            this.tbBLConfig.Name = "tbBLConfig";
            this.tbBLConfig.Size = new System.Drawing.Size(257, 21);
            this.tbBLConfig.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "ServoConf";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "BLConfig";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "Name";
            // 
            // tbSubFix
            // 
            this.tbSubFix.Location = new System.Drawing.Point(85, 114);
            this.tbSubFix.Name = "tbSubFix";
            this.tbSubFix.Size = new System.Drawing.Size(257, 21);
            this.tbSubFix.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "BackupTo";
            // 
            // tbBackupTo
            // 
            this.tbBackupTo.Location = new System.Drawing.Point(85, 87);
            this.tbBackupTo.Name = "tbBackupTo";
            this.tbBackupTo.Size = new System.Drawing.Size(257, 21);
            this.tbBackupTo.TabIndex = 6;
            // 
            // bBackup
            // 
            this.bBackup.Location = new System.Drawing.Point(12, 141);
            this.bBackup.Name = "bBackup";
            this.bBackup.Size = new System.Drawing.Size(105, 49);
            this.bBackup.TabIndex = 0;
            this.bBackup.Text = "Backup (F2)";
            this.bBackup.UseVisualStyleBackColor = true;
            this.bBackup.Click += new System.EventHandler(this.bBackup_Click);
            // 
            // bUpload
            // 
            this.bUpload.Enabled = false;
            this.bUpload.Location = new System.Drawing.Point(124, 141);
            this.bUpload.Name = "bUpload";
            this.bUpload.Size = new System.Drawing.Size(105, 49);
            this.bUpload.TabIndex = 1;
            this.bUpload.Text = "Upload (F3)";
            this.bUpload.UseVisualStyleBackColor = true;
            this.bUpload.Click += new System.EventHandler(this.bUpload_Click);
            // 
            // bRestore
            // 
            this.bRestore.Location = new System.Drawing.Point(237, 141);
            this.bRestore.Name = "bRestore";
            this.bRestore.Size = new System.Drawing.Size(105, 49);
            this.bRestore.TabIndex = 2;
            this.bRestore.Text = "Restore (F4)";
            this.bRestore.UseVisualStyleBackColor = true;
            this.bRestore.Click += new System.EventHandler(this.bRestore_Click);
            // 
            // bSearchExe
            // 
            this.bSearchExe.Location = new System.Drawing.Point(348, 4);
            this.bSearchExe.Name = "bSearchExe";
            this.bSearchExe.Size = new System.Drawing.Size(75, 23);
            this.bSearchExe.TabIndex = 8;
            this.bSearchExe.Text = "Search";
            this.bSearchExe.UseVisualStyleBackColor = true;
            this.bSearchExe.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // bSearchServo
            // 
            this.bSearchServo.Location = new System.Drawing.Point(348, 31);
            this.bSearchServo.Name = "bSearchServo";
            this.bSearchServo.Size = new System.Drawing.Size(75, 23);
            this.bSearchServo.TabIndex = 9;
            this.bSearchServo.Text = "Search";
            this.bSearchServo.UseVisualStyleBackColor = true;
            this.bSearchServo.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // bSearchBLDC
            // 
            this.bSearchBLDC.Location = new System.Drawing.Point(348, 58);
            this.bSearchBLDC.Name = "bSearchBLDC";
            this.bSearchBLDC.Size = new System.Drawing.Size(75, 23);
            this.bSearchBLDC.TabIndex = 10;
            this.bSearchBLDC.Text = "Search";
            this.bSearchBLDC.UseVisualStyleBackColor = true;
            this.bSearchBLDC.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // bSearchBackupTo
            // 
            this.bSearchBackupTo.Location = new System.Drawing.Point(348, 85);
            this.bSearchBackupTo.Name = "bSearchBackupTo";
            this.bSearchBackupTo.Size = new System.Drawing.Size(75, 23);
            this.bSearchBackupTo.TabIndex = 12;
            this.bSearchBackupTo.Text = "Search";
            this.bSearchBackupTo.UseVisualStyleBackColor = true;
            this.bSearchBackupTo.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // bLogin
            // 
            this.bLogin.Location = new System.Drawing.Point(348, 141);
            this.bLogin.Name = "bLogin";
            this.bLogin.Size = new System.Drawing.Size(75, 49);
            this.bLogin.TabIndex = 13;
            this.bLogin.Text = "Login";
            this.bLogin.UseVisualStyleBackColor = true;
            this.bLogin.Click += new System.EventHandler(this.bLogin_Click);
            // 
            // cbAutoLogin
            // 
            this.cbAutoLogin.AutoSize = true;
            this.cbAutoLogin.Enabled = false;
            this.cbAutoLogin.Location = new System.Drawing.Point(348, 119);
            this.cbAutoLogin.Name = "cbAutoLogin";
            this.cbAutoLogin.Size = new System.Drawing.Size(80, 16);
            this.cbAutoLogin.TabIndex = 14;
            this.cbAutoLogin.Text = "AutoLogin";
            this.cbAutoLogin.UseVisualStyleBackColor = true;
            this.cbAutoLogin.CheckedChanged += new System.EventHandler(this.cbAutoLogin_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 203);
            this.Controls.Add(this.cbAutoLogin);
            this.Controls.Add(this.bLogin);
            this.Controls.Add(this.bSearchBackupTo);
            this.Controls.Add(this.bSearchBLDC);
            this.Controls.Add(this.bSearchServo);
            this.Controls.Add(this.bSearchExe);
            this.Controls.Add(this.bRestore);
            this.Controls.Add(this.bUpload);
            this.Controls.Add(this.bBackup);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbBackupTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbSubFix);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbBLConfig);
            this.Controls.Add(this.tbServoConfig);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCymeRaExe);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IXREZAAutoBackup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbCymeRaExe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbServoConfig;
        private System.Windows.Forms.TextBox tbBLConfig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbSubFix;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbBackupTo;
        private System.Windows.Forms.Button bBackup;
        private System.Windows.Forms.Button bUpload;
        private System.Windows.Forms.Button bRestore;
        private System.Windows.Forms.Button bSearchExe;
        private System.Windows.Forms.Button bSearchServo;
        private System.Windows.Forms.Button bSearchBLDC;
        private System.Windows.Forms.Button bSearchBackupTo;
        private System.Windows.Forms.Button bLogin;
        private System.Windows.Forms.CheckBox cbAutoLogin;
    }
}
