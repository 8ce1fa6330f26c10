/*
 * Handles the clicks of the add-in's ribbon buttons: the contacts button on the custom tab in the
 * main window, the contacts button on Outlook's new-mail tab, the settings and re-login buttons,
 * and a hidden test button. The contacts and settings handlers first check the login. If there is
 * none, they show the modal login form and stop unless it returns OK. Otherwise they refresh the
 * shared DataUtils.CurrentLoginMail from the current account. The contacts handlers then look at
 * Outlook's active inspector to decide whether to open a compose window before showing the modal
 * contacts form. Failures are logged through ElnevioLog and reported in a message box.
 */
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Runtime.Remoting.Channels;
using elrivan.assist;
using elrivan.core;
using elrivan.models;
using elrivan.utils;

namespace elrivan
{
    public partial class MainRibbon
    {
        /// <summary>
        /// Runs once when the ribbon loads. AntdUI.Config is a global setting, so every AntdUI form
        /// opened later by these handlers draws its text with high-quality, anti-aliased grid-fit
        /// rendering.
        /// </summary>
        private void MainRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            AntdUI.Config.TextRenderingHighQuality = true;
            AntdUI.Config.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        }

        /// <summary>
        /// Backs the button on the compose tab, but it also works when no inspector is active.
        /// Unlike btnContact_Click, it never checks which account the mail will be sent from.
        /// </summary>
        private void btnContactInner_Click(object sender, RibbonControlEventArgs e)
        {
            // The catch order matters: LaterException and COMException must come before the
            // general Exception handler, or the general handler would take them and show the
            // generic error instead of the "not yet initialized" warning.
            try
            {
                //检查是否已登陆
                if (XnLogin.CheckLogined() == false)
                {
                    MyLoginForm formLogin= new MyLoginForm();
                    if (formLogin.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // A cancelled or failed login ends the click without opening anything.
                        return;
                    }
                }
                else
                {
                    // After a login is confirmed, the shared address is reread each time so later
                    // forms use the account Outlook reports now.
                    DataUtils.CurrentLoginMail = CurrentUtil.GetCurrentAccount();
                }

                //获取outlook对象
                var outlookApp = CurrentUtil.GetCurrentApplication();
                //检查当前打开窗体
                var inspector = outlookApp.ActiveInspector();
                // A null inspector means no item window has focus, only the main explorer, so a
                // compose window is opened first to give the contacts form a mail to work with.
                if ( inspector==null)
                {
                    //创建一封新邮件,打开.模拟在写信界面打开本界面
                    Microsoft.Office.Interop.Outlook.MailItem newMail = outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem) as Microsoft.Office.Interop.Outlook.MailItem;
                    if (newMail != null)
                    {
                        // Display(false) opens the mail window modelessly, so control returns at
                        // once and the contacts dialog opens next to it.
                        newMail.Display(false);  // 显示的邮件窗口
                    }
                }

                // 打开通讯录窗口
                var contactForm = new MyContactsForm();
                // ShowDialog blocks this handler until the contacts form is closed.
                contactForm.ShowDialog();


            }
            catch (LaterException ex)
            {
                // Shows a warning telling the user to wait and restart Outlook, then logs the full
                // exception text with a per-day log call.
                System.Windows.Forms.MessageBox.Show("outlook插件尚未初始化完全,请稍等一会儿后,重启Outlook再次尝试.",
                            "警告",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                ElnevioLog.WriteLog_day("InnerContactButton异常,LaterException," + ex.ToString());
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // COM failures from the Outlook object model get a softer "wait a few minutes"
                // warning and are logged the same way.
                System.Windows.Forms.MessageBox.Show("outlook插件尚未初始化完全,请稍等几分钟再操作.",
                            "警告",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                ElnevioLog.WriteLog_day("InnerContactButton异常,ComExcetion错误," + ex.ToString());
            }
            catch (Exception ex)
            {
                // Any other failure is logged first, and only then shown to the user with just its
                // message text.
                ElnevioLog.WriteLog_day("写邮件界面-通讯录按钮," + ex.ToString());
                System.Windows.Forms.MessageBox.Show("异常-" + ex.Message,
                       "错误",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Backs the contacts button on the add-in's own tab. It opens the contacts form only when
        /// the mail being written will be sent from the logged-in account, and it tracks this in
        /// mFlag_mailItem.
        /// </summary>
        private void btnContact_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {

                //检查是否已登陆
                if (XnLogin.CheckLogined() == false)
                {
                    MyLoginForm formLogin = new MyLoginForm();
                    if (formLogin.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    DataUtils.CurrentLoginMail = CurrentUtil.GetCurrentAccount();
                }

                //有标志,如果当前是邮件界,获取到的账户和当前账户不一致,那么要弹出错误.
                bool mFlag_mailItem = false;

                //获取outlook对象
                var outlookApp = CurrentUtil.GetCurrentApplication();


                //检查当前打开窗体,邮件编写窗体还是邮件资源窗体
                var inspector = outlookApp.ActiveInspector();
                // From the main explorer, a new mail is created and given the sending account
                // whose SMTP address matches the logged-in address.
                if (inspector == null)
                {
                    //在探索窗体.创建一封新邮件,打开.模拟在写信界面打开本界面
                    Microsoft.Office.Interop.Outlook.MailItem newMail = outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem) as Microsoft.Office.Interop.Outlook.MailItem;
                    if (newMail != null)
                    {
                        //使用指定账户-发邮件
                        //修改发件人账户为当前登录电子邮箱账户
                        foreach (Microsoft.Office.Interop.Outlook.Account currentAccount in outlookApp.Session.Accounts)
                        {
                            // The match ignores case, so an account whose SMTP address differs
                            // from CurrentLoginMail only in letter case still counts. If no
                            // account matches, the new mail is never displayed, the flag stays
                            // false and the "no server configuration" error below is shown.
                            if (currentAccount.SmtpAddress.Equals(DataUtils.CurrentLoginMail, StringComparison.OrdinalIgnoreCase))
                            {
                                // The sending account is set before Display so the compose window
                                // opens with the logged-in account as sender.
                                newMail.SendUsingAccount = currentAccount;
                                newMail.Display(false);  // 显示的邮件窗口
                                mFlag_mailItem = true;
                                // The first matching account wins, and no later accounts are
                                // checked.
                                break;
                            }
                        }
                    }
                }
                else//在邮件或写邮件窗体
                {
                    var mailItem = inspector.CurrentItem as Microsoft.Office.Interop.Outlook.MailItem;
                    // An open mail with no explicit sending account is accepted, so the contacts
                    // form opens for it.
                    if (mailItem != null)//写邮件窗体
                    {
                        // 发件账户已指定且不是当前登录账户时,标志保持false,弹出下面的错误
                        mFlag_mailItem = mailItem.SendUsingAccount == null || mailItem.SendUsingAccount.SmtpAddress.Equals(DataUtils.CurrentLoginMail, StringComparison.OrdinalIgnoreCase);
                    }
                    else
                    {
                        // Only this message is shown; the address book is not opened.
                        System.Windows.Forms.MessageBox.Show("请在[写邮件]界面,打开通讯录,才能正常使用","错误",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error);
                        // Leaves before the flag check, so neither the contacts form nor the
                        // account error is shown.
                        return;
                    }
                }


                //检查邮件写操作
                if (mFlag_mailItem == true)
                {
                    //打开通讯录窗口
                    var contactForm = new MyContactsForm();
                    contactForm.ShowDialog();

                }
                else
                {
                    // Reached when the flag is false, either because no Outlook account matches
                    // the logged-in address or because the open mail uses another account.
                    System.Windows.Forms.MessageBox.Show("没有找到当前登录账号-" + DataUtils.CurrentLoginMail + "对应的Outlook服务器配置,请检查!",
                        "异常",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (LaterException ex)
            {
                System.Windows.Forms.MessageBox.Show("outlook插件尚未初始化完全,请稍等一会儿后,重启Outlook再次尝试.",
                            "警告",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                ElnevioLog.WriteLog_day("Explore-contact-buttun异常,LaterException," + ex.ToString());
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                System.Windows.Forms.MessageBox.Show("outlook插件尚未初始化完全,请稍等几分钟再操作.",
                            "警告",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                ElnevioLog.WriteLog_day("Explore-contact-buttun异常,ComExcetion错误," + ex.ToString());
            }
            catch (Exception ex)
            {
                ElnevioLog.WriteLog_day("Explorer通讯录按钮," + ex.ToString());
                System.Windows.Forms.MessageBox.Show("异常-" + ex.Message,
                       "错误",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnSetting_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // 检查当前是否已登陆
                if (XnLogin.CheckLogined() == true)
                {
                    // On this path the shared address is refreshed before the settings form reads
                    // it. After a fresh login through the form, the handler does not assign it
                    // itself.
                    DataUtils.CurrentLoginMail = CurrentUtil.GetCurrentAccount();

                    MySettingForm settingform = new MySettingForm();
                    settingform.ShowDialog();
                }
                else// 没有登陆
                {
                    MyLoginForm formLogin= new MyLoginForm();
                    if (formLogin.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        //打开设置窗口
                        MySettingForm settingform = new MySettingForm();
                        settingform.ShowDialog();
                    }
                }
                
                

            }
            catch (LaterException ex)
            {
                System.Windows.Forms.MessageBox.Show("outlook插件尚未初始化完全,请稍等一会儿后,重启Outlook再次尝试.",
                            "警告",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                ElnevioLog.WriteLog_day("设置button异常,LaterException," + ex.ToString());
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                System.Windows.Forms.MessageBox.Show("outlook插件尚未初始化完全,请稍等几分钟再操作.",
                            "警告",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                ElnevioLog.WriteLog_day("设置button异常,ComExcetion错误," + ex.ToString());
            }
            catch (Exception ex)
            {
                ElnevioLog.WriteLog_day("设置button异常," + ex.ToString());
                // This handler shows the full exception text, stack trace included, rather than
                // only the message.
                System.Windows.Forms.MessageBox.Show(ex.ToString(),
                       "错误",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error);
            }

        }


        /* 测试用按钮 */
        private void btnTest_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Opens the contacts form directly, with no login or account check. Its button is
                // hidden in the ribbon layout.
                var contactForm = new MyContactsForm();
                contactForm.ShowDialog();
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString(),
                            "提示",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnreLogin_Click(object sender, RibbonControlEventArgs e)
        {
            // Shows the login form whatever the current login state is. Its dialog result is
            // ignored, and CurrentLoginMail is not updated here.
            MyLoginForm loginform = new MyLoginForm();
            loginform.ShowDialog();
        }
    }
}
