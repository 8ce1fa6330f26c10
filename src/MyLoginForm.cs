/*
 * Login dialog. On load it shows the environment name in the header and prefills the current
 * account. The login button checks both fields and calls XnLogin.LoginSoldetiaMail. Only when that
 * call returns does it record the address in DataUtils.CurrentLoginMail and close with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using elrivan.core;
using elrivan.utils;

namespace elrivan
{
    /// <summary>
    /// 登录webmail,成功后关闭并返回OK
    /// </summary>
    public partial class MyLoginForm : AntdUI.Window
    {
        public MyLoginForm()
        {
            InitializeComponent();
        }

        private void MyLoginForm_Load(object sender, EventArgs e)
        {
            this.pageHeader_Login.SubText = "(" + DataUtils.Env_Name + ")";
            this.tb_mail.Text = CurrentUtil.GetCurrentAccount();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            string mail = this.tb_mail.Text.Trim();
            // The mail address is trimmed before this check but the password is not. If either one
            // is blank, the dialog shows a warning and stays open.
            if (string.IsNullOrWhiteSpace(mail) || string.IsNullOrWhiteSpace(this.tb_password.Text))
            {
                AntdUIutil.MessageBox(this, "警告", "邮箱和密码都不能为空,请填写后再登录.", AntdUI.TType.Warn);
                return;
            }
            try
            {
                XnLogin.LoginSoldetiaMail(mail, this.tb_password.Text);
                // This line is reached only when the login call returns without throwing. Any
                // exception leaves the dialog open, writes the full exception to the day log and
                // shows only its message.
                DataUtils.CurrentLoginMail = mail;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ElnevioLog.WriteLog_day(mail + " 登录失败, " + ex.ToString());
                AntdUIutil.MessageBox(this, "登录失败", ex.Message, AntdUI.TType.Error);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
