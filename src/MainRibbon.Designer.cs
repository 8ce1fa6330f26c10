namespace elrivan
{
    partial class MainRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        public MainRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        private void InitializeComponent()
        {
            this.xntab = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.btnContact = this.Factory.CreateRibbonButton();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.btnTest = this.Factory.CreateRibbonButton();
            this.btnSetting = this.Factory.CreateRibbonButton();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.btnreLogin = this.Factory.CreateRibbonButton();
            this.tabNewMessage = this.Factory.CreateRibbonTab();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.btnContactInner = this.Factory.CreateRibbonButton();
            this.xntab.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.group4.SuspendLayout();
            this.tabNewMessage.SuspendLayout();
            this.group3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xntab
            // 
            this.xntab.Groups.Add(this.group1);
            this.xntab.Groups.Add(this.group2);
            this.xntab.Groups.Add(this.group4);
            this.xntab.Label = "电子邮件-通讯录同步助手";
            this.xntab.Name = "xntab";
            this.xntab.Position = this.Factory.RibbonPosition.BeforeOfficeId("HelpTab");
            // 
            // group1
            // 
            this.group1.Items.Add(this.btnContact);
            this.group1.Name = "group1";
            // 
            // btnContact
            // 
            this.btnContact.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnContact.Image = global::elrivan.Properties.Resources.contacts;
            this.btnContact.Label = "企业通讯录";
            this.btnContact.Name = "btnContact";
            this.btnContact.ShowImage = true;
            this.btnContact.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnContact_Click);
            // 
            // group2
            // 
            this.group2.Items.Add(this.btnTest);
            this.group2.Items.Add(this.btnSetting);
            this.group2.Label = "设置";
            this.group2.Name = "group2";
            // 
            // btnTest
            // 
            this.btnTest.Label = "测试用";
            this.btnTest.Name = "btnTest";
            this.btnTest.Visible = false;
            this.btnTest.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnTest_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnSetting.Image = global::elrivan.Properties.Resources.setting;
            this.btnSetting.Label = "设置";
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.ScreenTip = "打开插件设置窗口";
            this.btnSetting.ShowImage = true;
            this.btnSetting.SuperTip = "插件的一些基础配置,例如\\n同步内容/立即同步等";
            this.btnSetting.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSetting_Click);
            // 
            // group4
            // 
            this.group4.Items.Add(this.btnreLogin);
            this.group4.Label = "重新登录";
            this.group4.Name = "group4";
            // 
            // btnreLogin
            // 
            this.btnreLogin.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnreLogin.Image = global::elrivan.Properties.Resources.Login_37128;
            this.btnreLogin.Label = " ";
            this.btnreLogin.Name = "btnreLogin";
            this.btnreLogin.ShowImage = true;
            this.btnreLogin.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnreLogin_Click);
            // 
            // tabNewMessage
            // 
            this.tabNewMessage.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tabNewMessage.ControlId.OfficeId = "TabNewMailMessage";
            this.tabNewMessage.Groups.Add(this.group3);
            this.tabNewMessage.Label = "TabNewMailMessage";
            this.tabNewMessage.Name = "tabNewMessage";
            // 
            // group3
            // 
            this.group3.Items.Add(this.btnContactInner);
            this.group3.Label = "通讯录助手";
            this.group3.Name = "group3";
            // 
            // btnContactInner
            // 
            this.btnContactInner.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.btnContactInner.Image = global::elrivan.Properties.Resources.contacts;
            this.btnContactInner.Label = "企业通讯录";
            this.btnContactInner.Name = "btnContactInner";
            this.btnContactInner.ShowImage = true;
            this.btnContactInner.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnContactInner_Click);
            // 
            // MainRibbon
            // 
            this.Name = "MainRibbon";
            this.RibbonType = "Microsoft.Outlook.Explorer, Microsoft.Outlook.Mail.Compose";
            this.Tabs.Add(this.xntab);
            this.Tabs.Add(this.tabNewMessage);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.MainRibbon_Load);
            this.xntab.ResumeLayout(false);
            this.xntab.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.tabNewMessage.ResumeLayout(false);
            this.tabNewMessage.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.ResumeLayout(false);

        }

        private Microsoft.Office.Tools.Ribbon.RibbonTab xntab;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        private Microsoft.Office.Tools.Ribbon.RibbonTab tabNewMessage;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnContact;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnTest;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSetting;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnreLogin;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnContactInner;
    }
}
