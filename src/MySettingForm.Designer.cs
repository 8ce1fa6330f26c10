namespace elrivan
{
    partial class MySettingForm
    {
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
            this.pageHeader_Setting = new AntdUI.PageHeader();
            this.panel_main = new AntdUI.Panel();
            this.panel1 = new AntdUI.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.divider1 = new AntdUI.Divider();
            this.btn_viewlog = new AntdUI.Button();
            this.btn_relogin = new AntdUI.Button();
            this.progress_sync = new AntdUI.Progress();
            this.btnSavetoOutlook = new AntdUI.Button();
            this.cb_buddy = new AntdUI.Checkbox();
            this.cb_person = new AntdUI.Checkbox();
            this.cb_org = new AntdUI.Checkbox();
            this.panel_bottom = new AntdUI.Panel();
            this.panel_main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageHeader_Setting
            // 
            this.pageHeader_Setting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pageHeader_Setting.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pageHeader_Setting.Icon = global::elrivan.Properties.Resources.email_blue_128;
            this.pageHeader_Setting.Location = new System.Drawing.Point(0, 0);
            this.pageHeader_Setting.Margin = new System.Windows.Forms.Padding(4);
            this.pageHeader_Setting.MaximizeBox = false;
            this.pageHeader_Setting.MinimizeBox = false;
            this.pageHeader_Setting.Name = "pageHeader_Setting";
            this.pageHeader_Setting.ShowButton = true;
            this.pageHeader_Setting.ShowIcon = true;
            this.pageHeader_Setting.Size = new System.Drawing.Size(931, 41);
            this.pageHeader_Setting.TabIndex = 0;
            this.pageHeader_Setting.Text = "设置";
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.panel1);
            this.panel_main.Controls.Add(this.panel_bottom);
            this.panel_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_main.Location = new System.Drawing.Point(0, 41);
            this.panel_main.Margin = new System.Windows.Forms.Padding(4);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(931, 477);
            this.panel_main.TabIndex = 1;
            this.panel_main.Text = "panel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(931, 413);
            this.panel1.TabIndex = 1;
            this.panel1.Text = "panel1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.divider1);
            this.groupBox1.Controls.Add(this.btn_viewlog);
            this.groupBox1.Controls.Add(this.btn_relogin);
            this.groupBox1.Controls.Add(this.progress_sync);
            this.groupBox1.Controls.Add(this.btnSavetoOutlook);
            this.groupBox1.Controls.Add(this.cb_buddy);
            this.groupBox1.Controls.Add(this.cb_person);
            this.groupBox1.Controls.Add(this.cb_org);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(931, 413);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "同步内容";
            // 
            // divider1
            // 
            this.divider1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.divider1.Location = new System.Drawing.Point(12, 269);
            this.divider1.Name = "divider1";
            this.divider1.Size = new System.Drawing.Size(907, 23);
            this.divider1.TabIndex = 7;
            this.divider1.Text = "";
            // 
            // btn_viewlog
            // 
            this.btn_viewlog.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_viewlog.Location = new System.Drawing.Point(232, 317);
            this.btn_viewlog.Margin = new System.Windows.Forms.Padding(4);
            this.btn_viewlog.Name = "btn_viewlog";
            this.btn_viewlog.Size = new System.Drawing.Size(150, 50);
            this.btn_viewlog.TabIndex = 6;
            this.btn_viewlog.Text = "查看日志";
            this.btn_viewlog.Type = AntdUI.TTypeMini.Primary;
            this.btn_viewlog.Click += new System.EventHandler(this.btn_viewlog_Click);
            // 
            // btn_relogin
            // 
            this.btn_relogin.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_relogin.Location = new System.Drawing.Point(52, 317);
            this.btn_relogin.Margin = new System.Windows.Forms.Padding(4);
            this.btn_relogin.Name = "btn_relogin";
            this.btn_relogin.Size = new System.Drawing.Size(150, 50);
            this.btn_relogin.TabIndex = 5;
            this.btn_relogin.Text = "重新登录";
            this.btn_relogin.Type = AntdUI.TTypeMini.Warn;
            this.btn_relogin.Click += new System.EventHandler(this.btn_relogin_Click);
            // 
            // progress_sync
            // 
            this.progress_sync.Location = new System.Drawing.Point(418, 117);
            this.progress_sync.Margin = new System.Windows.Forms.Padding(4);
            this.progress_sync.Name = "progress_sync";
            this.progress_sync.Shape = AntdUI.TShapeProgress.Circle;
            this.progress_sync.Size = new System.Drawing.Size(117, 120);
            this.progress_sync.TabIndex = 4;
            this.progress_sync.Text = "progress1";
            this.progress_sync.Visible = false;
            // 
            // btnSavetoOutlook
            // 
            this.btnSavetoOutlook.Location = new System.Drawing.Point(52, 152);
            this.btnSavetoOutlook.Margin = new System.Windows.Forms.Padding(4);
            this.btnSavetoOutlook.Name = "btnSavetoOutlook";
            this.btnSavetoOutlook.Size = new System.Drawing.Size(150, 55);
            this.btnSavetoOutlook.TabIndex = 3;
            this.btnSavetoOutlook.Text = "立即同步到本地";
            this.btnSavetoOutlook.Type = AntdUI.TTypeMini.Primary;
            this.btnSavetoOutlook.Click += new System.EventHandler(this.btnSavetoOutlook_Click);
            // 
            // cb_buddy
            // 
            this.cb_buddy.Location = new System.Drawing.Point(418, 44);
            this.cb_buddy.Margin = new System.Windows.Forms.Padding(4);
            this.cb_buddy.Name = "cb_buddy";
            this.cb_buddy.Size = new System.Drawing.Size(118, 65);
            this.cb_buddy.TabIndex = 2;
            this.cb_buddy.Text = "个人通讯录";
            // 
            // cb_person
            // 
            this.cb_person.Location = new System.Drawing.Point(232, 44);
            this.cb_person.Margin = new System.Windows.Forms.Padding(4);
            this.cb_person.Name = "cb_person";
            this.cb_person.Size = new System.Drawing.Size(118, 65);
            this.cb_person.TabIndex = 1;
            this.cb_person.Text = "外部通讯录";
            // 
            // cb_org
            // 
            this.cb_org.Location = new System.Drawing.Point(52, 44);
            this.cb_org.Margin = new System.Windows.Forms.Padding(4);
            this.cb_org.Name = "cb_org";
            this.cb_org.Size = new System.Drawing.Size(118, 65);
            this.cb_org.TabIndex = 0;
            this.cb_org.Text = "企业通讯录";
            // 
            // panel_bottom
            // 
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 413);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(4);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(931, 64);
            this.panel_bottom.TabIndex = 0;
            this.panel_bottom.Text = "panel1";
            // 
            // MySettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(931, 518);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.pageHeader_Setting);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MySettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MySettingForm";
            this.Load += new System.EventHandler(this.MySettingForm_Load);
            this.Shown += new System.EventHandler(this.MySettingForm_Shown);
            this.panel_main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private AntdUI.PageHeader pageHeader_Setting;
        private AntdUI.Panel panel_main;
        private AntdUI.Panel panel_bottom;
        private AntdUI.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private AntdUI.Checkbox cb_org;
        private AntdUI.Checkbox cb_buddy;
        private AntdUI.Checkbox cb_person;
        private AntdUI.Button btnSavetoOutlook;
        private AntdUI.Progress progress_sync;
        private AntdUI.Button btn_relogin;
        private AntdUI.Button btn_viewlog;
        private AntdUI.Divider divider1;
    }
}
