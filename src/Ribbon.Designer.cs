namespace WelteRa
{
    partial class Ribbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Ribbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.sina企邮通讯录 = this.Factory.CreateRibbonTab();
            this.groupMenu = this.Factory.CreateRibbonGroup();
            this.buttonContact = this.Factory.CreateRibbonButton();
            this.buttonUpdate = this.Factory.CreateRibbonButton();
            this.buttonSetting = this.Factory.CreateRibbonButton();
            this.sina企邮通讯录.SuspendLayout();
            this.groupMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // sina企邮通讯录
            // 
            this.sina企邮通讯录.Groups.Add(this.groupMenu);
            this.sina企邮通讯录.Label = "企业通讯录";
            this.sina企邮通讯录.Name = "sina企邮通讯录";
            // 
            // groupMenu
            // 
            this.groupMenu.Items.Add(this.buttonContact);
            this.groupMenu.Items.Add(this.buttonUpdate);
            this.groupMenu.Items.Add(this.buttonSetting);
            this.groupMenu.Name = "groupMenu";
            // 
            // buttonContact
            // 
            this.buttonContact.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonContact.Image = global::WelteRa.Properties.Resources.icon_contact;
            this.buttonContact.Label = "企业通讯录";
            this.buttonContact.Name = "buttonContact";
            this.buttonContact.ShowImage = true;
            this.buttonContact.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonContact_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonUpdate.Image = global::WelteRa.Properties.Resources.icon_update;
            this.buttonUpdate.Label = "更新通讯录";
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.ShowImage = true;
            this.buttonUpdate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonUpdate_Click);
            // 
            // buttonSetting
            // 
            this.buttonSetting.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonSetting.Image = global::WelteRa.Properties.Resources.icon_set;
            this.buttonSetting.Label = "设置";
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.ShowImage = true;
            this.buttonSetting.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSetting_Click);
            // 
            // Ribbon
            // 
            this.Name = "Ribbon";
            this.RibbonType = "Microsoft.Outlook.Mail.Compose";
            this.Tabs.Add(this.sina企邮通讯录);
            this.sina企邮通讯录.ResumeLayout(false);
            this.sina企邮通讯录.PerformLayout();
            this.groupMenu.ResumeLayout(false);
            this.groupMenu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Office.Tools.Ribbon.RibbonTab sina企邮通讯录;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupMenu;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonContact;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonUpdate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonSetting;
    }
}
