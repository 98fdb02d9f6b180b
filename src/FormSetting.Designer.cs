namespace WelteRa
{
    partial class FormSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupboxAccount = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkboxPwdShow = new System.Windows.Forms.CheckBox();
            this.textboxPasswd = new System.Windows.Forms.TextBox();
            this.textboxEmail = new System.Windows.Forms.TextBox();
            this.labelPasswd = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.buttonUpgrade = new System.Windows.Forms.Button();
            this.groupboxVersion = new System.Windows.Forms.GroupBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.groupboxAccount.SuspendLayout();
            this.groupboxVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(176, 256);
            this.buttonUpdate.Margin = new System.Windows.Forms.Padding(4);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(81, 27);
            this.buttonUpdate.TabIndex = 2;
            this.buttonUpdate.Text = "更新";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(264, 256);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(81, 27);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(352, 256);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(81, 27);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupboxAccount
            // 
            this.groupboxAccount.Controls.Add(this.label1);
            this.groupboxAccount.Controls.Add(this.checkboxPwdShow);
            this.groupboxAccount.Controls.Add(this.textboxPasswd);
            this.groupboxAccount.Controls.Add(this.textboxEmail);
            this.groupboxAccount.Controls.Add(this.labelPasswd);
            this.groupboxAccount.Controls.Add(this.labelEmail);
            this.groupboxAccount.Location = new System.Drawing.Point(8, 8);
            this.groupboxAccount.Margin = new System.Windows.Forms.Padding(4);
            this.groupboxAccount.Name = "groupboxAccount";
            this.groupboxAccount.Padding = new System.Windows.Forms.Padding(4);
            this.groupboxAccount.Size = new System.Drawing.Size(424, 144);
            this.groupboxAccount.TabIndex = 0;
            this.groupboxAccount.TabStop = false;
            this.groupboxAccount.Text = "账号信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(102, 112);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "如已开通授权码，请填写授权码。";
            // 
            // checkboxPwdShow
            // 
            this.checkboxPwdShow.AutoSize = true;
            this.checkboxPwdShow.Location = new System.Drawing.Point(360, 73);
            this.checkboxPwdShow.Margin = new System.Windows.Forms.Padding(4);
            this.checkboxPwdShow.Name = "checkboxPwdShow";
            this.checkboxPwdShow.Size = new System.Drawing.Size(48, 16);
            this.checkboxPwdShow.TabIndex = 2;
            this.checkboxPwdShow.Text = "显示";
            this.checkboxPwdShow.UseVisualStyleBackColor = true;
            this.checkboxPwdShow.CheckedChanged += new System.EventHandler(this.checkboxPwdShow_CheckedChanged);
            // 
            // textboxPasswd
            // 
            this.textboxPasswd.Location = new System.Drawing.Point(102, 71);
            this.textboxPasswd.Margin = new System.Windows.Forms.Padding(4);
            this.textboxPasswd.MaxLength = 64;
            this.textboxPasswd.Name = "textboxPasswd";
            this.textboxPasswd.Size = new System.Drawing.Size(234, 21);
            this.textboxPasswd.TabIndex = 1;
            this.textboxPasswd.UseSystemPasswordChar = true;
            // 
            // textboxEmail
            // 
            this.textboxEmail.Location = new System.Drawing.Point(102, 31);
            this.textboxEmail.Margin = new System.Windows.Forms.Padding(4);
            this.textboxEmail.MaxLength = 64;
            this.textboxEmail.Name = "textboxEmail";
            this.textboxEmail.Size = new System.Drawing.Size(234, 21);
            this.textboxEmail.TabIndex = 0;
            // 
            // labelPasswd
            // 
            this.labelPasswd.AutoSize = true;
            this.labelPasswd.Location = new System.Drawing.Point(24, 75);
            this.labelPasswd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPasswd.Name = "labelPasswd";
            this.labelPasswd.Size = new System.Drawing.Size(41, 12);
            this.labelPasswd.TabIndex = 4;
            this.labelPasswd.Text = "密码：";
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(24, 35);
            this.labelEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(65, 12);
            this.labelEmail.TabIndex = 3;
            this.labelEmail.Text = "邮件账号：";
            // 
            // buttonUpgrade
            // 
            this.buttonUpgrade.Location = new System.Drawing.Point(8, 256);
            this.buttonUpgrade.Margin = new System.Windows.Forms.Padding(4);
            this.buttonUpgrade.Name = "buttonUpgrade";
            this.buttonUpgrade.Size = new System.Drawing.Size(123, 27);
            this.buttonUpgrade.TabIndex = 5;
            this.buttonUpgrade.Text = "新版本检查...";
            this.buttonUpgrade.UseVisualStyleBackColor = true;
            this.buttonUpgrade.Click += new System.EventHandler(this.buttonUpgrade_Click);
            // 
            // groupboxVersion
            // 
            this.groupboxVersion.Controls.Add(this.labelVersion);
            this.groupboxVersion.Location = new System.Drawing.Point(8, 168);
            this.groupboxVersion.Margin = new System.Windows.Forms.Padding(4);
            this.groupboxVersion.Name = "groupboxVersion";
            this.groupboxVersion.Padding = new System.Windows.Forms.Padding(4);
            this.groupboxVersion.Size = new System.Drawing.Size(424, 74);
            this.groupboxVersion.TabIndex = 1;
            this.groupboxVersion.TabStop = false;
            this.groupboxVersion.Text = "版本信息";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(21, 37);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(65, 12);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "当前版本：";
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 294);
            this.Controls.Add(this.groupboxVersion);
            this.Controls.Add(this.groupboxAccount);
            this.Controls.Add(this.buttonUpgrade);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Shown += new System.EventHandler(this.FormSetting_Shown);
            this.groupboxAccount.ResumeLayout(false);
            this.groupboxAccount.PerformLayout();
            this.groupboxVersion.ResumeLayout(false);
            this.groupboxVersion.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupboxAccount;
        private System.Windows.Forms.CheckBox checkboxPwdShow;
        private System.Windows.Forms.TextBox textboxPasswd;
        private System.Windows.Forms.TextBox textboxEmail;
        private System.Windows.Forms.Label labelPasswd;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.Button buttonUpgrade;
        private System.Windows.Forms.GroupBox groupboxVersion;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label label1;
    }
}
