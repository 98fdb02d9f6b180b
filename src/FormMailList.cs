using System;
using System.Windows.Forms;

namespace WelteRa
{
    // 邮件列表成员
    public class FormMailList : Form
    {
        public MyMailListUsers users;

        public FormMailList()
        {
            InitializeComponent();
        }

        private void FormMailList_Shown(object sender, EventArgs e)
        {
            listboxMembers.Items.AddRange(users.members.ToArray());
        }

        private void InitializeComponent()
        {
            this.listboxMembers = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listboxMembers
            // 
            this.listboxMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listboxMembers.FormattingEnabled = true;
            this.listboxMembers.ItemHeight = 12;
            this.listboxMembers.Name = "listboxMembers";
            this.listboxMembers.TabIndex = 0;
            // 
            // FormMailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 360);
            this.Controls.Add(this.listboxMembers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMailList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FormMailList_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listboxMembers;
    }
}
