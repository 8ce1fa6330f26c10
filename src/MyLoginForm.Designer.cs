namespace elrivan
{
    partial class MyLoginForm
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
            this.pageHeader_Login = new AntdUI.PageHeader();
            this.label_mail = new AntdUI.Label();
            this.tb_mail = new AntdUI.Input();
            this.label_password = new AntdUI.Label();
            this.tb_password = new AntdUI.Input();
            this.btn_login = new AntdUI.Button();
            this.btn_cancel = new AntdUI.Button();
            this.SuspendLayout();
            // 
            // pageHeader_Login
            // 
            this.pageHeader_Login.Dock = System.Windows.Forms.DockStyle.Top;
            this.pageHeader_Login.Icon = global::elrivan.Properties.Resources.Login_37128;
            this.pageHeader_Login.Location = new System.Drawing.Point(0, 0);
            this.pageHeader_Login.MaximizeBox = false;
            this.pageHeader_Login.MinimizeBox = false;
            this.pageHeader_Login.Name = "pageHeader_Login";
            this.pageHeader_Login.ShowButton = true;
            this.pageHeader_Login.ShowIcon = true;
            this.pageHeader_Login.Size = new System.Drawing.Size(460, 41);
            this.pageHeader_Login.TabIndex = 0;
            this.pageHeader_Login.Text = "登录";
            // 
            // label_mail
            // 
            this.label_mail.Location = new System.Drawing.Point(40, 70);
            this.label_mail.Name = "label_mail";
            this.label_mail.Size = new System.Drawing.Size(80, 30);
            this.label_mail.TabIndex = 1;
            this.label_mail.Text = "邮箱";
            // 
            // tb_mail
            // 
            this.tb_mail.Location = new System.Drawing.Point(120, 70);
            this.tb_mail.Name = "tb_mail";
            this.tb_mail.PlaceholderText = "电子邮箱地址";
            this.tb_mail.Size = new System.Drawing.Size(290, 30);
            this.tb_mail.TabIndex = 2;
            // 
            // label_password
            // 
            this.label_password.Location = new System.Drawing.Point(40, 120);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(80, 30);
            this.label_password.TabIndex = 3;
            this.label_password.Text = "密码";
            // 
            // tb_password
            // 
            this.tb_password.Location = new System.Drawing.Point(120, 120);
            this.tb_password.Name = "tb_password";
            this.tb_password.PlaceholderText = "邮箱密码";
            this.tb_password.Size = new System.Drawing.Size(290, 30);
            this.tb_password.TabIndex = 4;
            this.tb_password.UseSystemPasswordChar = true;
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(120, 180);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(130, 45);
            this.btn_login.TabIndex = 5;
            this.btn_login.Text = "登录";
            this.btn_login.Type = AntdUI.TTypeMini.Primary;
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(280, 180);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(130, 45);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Type = AntdUI.TTypeMini.Warn;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // MyLoginForm
            // 
            this.AcceptButton = this.btn_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 260);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.tb_password);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.tb_mail);
            this.Controls.Add(this.label_mail);
            this.Controls.Add(this.pageHeader_Login);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MyLoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MyLoginForm";
            this.Load += new System.EventHandler(this.MyLoginForm_Load);
            this.ResumeLayout(false);

        }

        private AntdUI.PageHeader pageHeader_Login;
        private AntdUI.Label label_mail;
        private AntdUI.Input tb_mail;
        private AntdUI.Label label_password;
        private AntdUI.Input tb_password;
        private AntdUI.Button btn_login;
        private AntdUI.Button btn_cancel;
    }
}
