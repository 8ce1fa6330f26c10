/*
 * Lets the user choose which of three address lists to copy from webmail into local Outlook
 * contacts, saves those choices per login mail, and runs the copy on a background task while a
 * circular progress control advances. On Shown, it restores the saved choices. It then closes the
 * window if the active account differs from the logged-in mail, and otherwise creates the log
 * folder if it is missing. The remaining two buttons open the login dialog modally and open the
 * log folder in Explorer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Threading.Tasks;
using System.Windows.Forms;
using elrivan.core;
using elrivan.utils;

namespace elrivan
{
    public partial class MySettingForm : AntdUI.Window
    {
        public MySettingForm()
        {
            InitializeComponent();
        }

        private void MySettingForm_Load(object sender, EventArgs e)
        {
            
        }

        private void MySettingForm_Shown(object sender, EventArgs e)
        {
            // The header subtext shows which mail and environment the window acts on.
            this.pageHeader_Setting.SubText = "(当前登录)-" + DataUtils.CurrentLoginMail + "-(" + DataUtils.Env_Name + ")";
            InitSettingConfig();
            // Any exception in this block is caught and ignored, so the window stays open in
            // whatever state it reached.
            try
            {
                string current = CurrentUtil.GetCurrentAccount();
                // The comparison ignores case, so differently capitalised forms of the same
                // address count as a match.
                if(!current.Equals(DataUtils.CurrentLoginMail,StringComparison.OrdinalIgnoreCase))
                {
                    // Disabling the main panel blocks the checkboxes and buttons while the warning
                    // is on screen, before the window closes.
                    this.Invoke(new Action(() => { this.panel_main.Enabled = false; }));
                    AntdUIutil.MessageBox(this, "异常", $"当前活跃账户-[{current}]\r\n当前登录账户-[{DataUtils.CurrentLoginMail}]\r\n不一致,无法继续处理,\r\n请切换到登录账户后,再进行操作.", AntdUI.TType.Warn);
                    this.Close();
                    return;
                }
                string addinpath = CurrentUtil.GetAddinDirectory();
                string logpath = System.IO.Path.Combine(addinpath, DataUtils.logpath);
                // The log folder is the add-in directory joined with DataUtils.logpath; a log line
                // is written only when the folder is newly created.
                if (!System.IO.Directory.Exists(logpath))
                {
                    System.IO.Directory.CreateDirectory(logpath);
                    ElnevioLog.WriteLog_day(DataUtils.CurrentLoginMail + " - 创建日志路径成功.");
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the three saved flags for the current mail into the checkboxes;
        /// btnSavetoOutlook_Click writes them back.
        /// </summary>
        private void InitSettingConfig()
        {
            var currentconfig = CurrentUtil.GetCurrentConfig(DataUtils.CurrentLoginMail);
            this.cb_org.Checked = currentconfig.SyncOrg;
            this.cb_person.Checked = currentconfig.SyncPerson;
            this.cb_buddy.Checked = currentconfig.SyncBuddy;
        }

        private void btnSavetoOutlook_Click(object sender, EventArgs e)
        {
            // The whole form stays disabled until the finally block of the background task
            // re-enables it, on success, on empty data or on error.
            this.Invoke(new Action(() => { this.Enabled = false; }));
            progress_sync.Value = 0;
            var config = new AddinConfig()
            {
                SyncBuddy = this.cb_buddy.Checked,
                SyncOrg = this.cb_org.Checked,
                SyncPerson = this.cb_person.Checked
            };
            // The choices are saved before syncing, so they persist even if the sync fails.
            CurrentUtil.SaveCurrentConfig(utils.DataUtils.CurrentLoginMail, config);
            // The work runs off the UI thread, so every control change goes through Invoke.
            Task.Run(new Action(() =>
            {
                progress_sync.Invoke(new Action(() =>
                {
                    this.progress_sync.Visible = true;
                }));
                try
                {
                    var resultObj = XnContact.GetMailContacts(utils.DataUtils.CurrentLoginMail);
                    // On empty data, the return still runs the finally block, leaving the progress
                    // visible at 0.
                    if (resultObj == null || resultObj.Lists == null || resultObj.Lists.Count == 0)
                    {
                        AntdUIutil.MessageBox(this, "异常", $"从webmail获取的数据为空,没有联系人同步到本地,请核查!", AntdUI.TType.Warn);
                        return;
                    }

                    this.progress_sync.Invoke(new Action(() =>
                    {
                        this.progress_sync.Value = 0.1F;//从后台查询联系人成功了

                    }));
                    List<InnerList> innerLists = new List<InnerList>();//从服务器返回的联系人列表
                    // Each ticked box adds the list whose Name matches its index; FirstOrDefault
                    // adds null when no list matches.
                    if (cb_org.Checked)
                    {
                        var org = resultObj.Lists.Where(q => q.Name.ToLower().Equals(DataUtils.Org_idx, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        innerLists.Add(org);
                    }
                    if (cb_person.Checked)
                    {
                        var person = resultObj.Lists.Where(q => q.Name.ToLower().Equals(DataUtils.Person_idx, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        innerLists.Add(person);
                    }
                    if (cb_buddy.Checked)
                    {
                        var buddy = resultObj.Lists.Where(q => q.Name.ToLower().Equals(DataUtils.Buddy_idx, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        innerLists.Add(buddy);
                    }
                    Dictionary<string, string> currentMails = XnContact.GetMailDictFromContactsFromInnerList(innerLists);//过滤后的联系人列表

                    int total = currentMails.Count;
                    // Example: 450 contacts gives percent 5, so every 5th contact adds 0.01 and 90
                    // steps take the value from 0.1 toward 1. With 30 contacts, percent becomes 1,
                    // and the value reaches about 0.4 before the final set to 1.
                    int percent = (int)System.Math.Floor((double)total / 90);//由于本地联系人数量可能比较大,这里就没有一条一条的刷新进度条了,改为百分之一这样刷新
                    if(percent < 1)
                    {
                        percent = 1;
                    }
                    // r counts contacts since the last progress step and resets to 0 at each step.
                    int r = 0;
                    foreach (KeyValuePair<string, string> kv in currentMails)
                    {
                        
                        // The key and value are trimmed before each contact is passed on.
                        XnContact.SyncWebMail2Outlook(kv.Key.Trim(), kv.Value.Trim());
                        r += 1;
                        if (r == percent)
                        {
                            r = 0;
                            progress_sync.Invoke(new Action(() =>
                            {
                                // This guard keeps the loop from reaching 1, so only the
                                // assignment after the loop marks completion.
                                if (progress_sync.Value + 0.01F >= 1F)//增加判断条件,整体的进度由服务器上的进度控制,防止同步完成后,偶发性的本地进度仍然小于100%
                                {

                                }
                                else
                                    progress_sync.Value += 0.01F;
                            }));//由于不是每次都会调用,这里倒数第二次设置值,当整体完成后,再设置为1,完成当前任务.
                        }

                    }

                }
                catch (Exception ex)
                {
                    // The full exception is logged, and the user sees only its message. The return
                    // skips the final progress value and the success box.
                    ElnevioLog.WriteLog_day("同步outlook error, " + ex.ToString());
                    AntdUIutil.MessageBox(this, "错误", ex.Message, AntdUI.TType.Error);
                    return;
                }
                finally
                {
                    this.Invoke(new Action(() => { this.Enabled = true; }));
                }
                // Reached only when the try block ends without returning.
                progress_sync.Invoke(new Action(() =>
                {
                    this.progress_sync.Value = 1F;
                }));
                AntdUIutil.MessageBox(this, "成功", "[同步完成]\r\n同步通讯录到本地联系人完成,后续再次执行同步操作,也只会新增Outlook不存在的联系人,不会执行任何删除操作.", AntdUI.TType.Success);
            }));


        }

        private void btn_relogin_Click(object sender, EventArgs e)
        {
            var f = new MyLoginForm();
            f.ShowDialog();
        }

        private void btn_viewlog_Click(object sender, EventArgs e)
        {
            // Starting empty lets the error box show whatever path was built before a failure, or
            // an empty path if GetAddinDirectory throws.
            string addinpath = "";
            try
            {
                addinpath = CurrentUtil.GetAddinDirectory();
                addinpath = System.IO.Path.Combine(addinpath, DataUtils.logpath);
                System.Diagnostics.Process.Start("explorer.exe", addinpath);
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "错误", ex.Message + "\r\n您可以自行打开路径-[" + addinpath + "]", AntdUI.TType.Error);
            }
        }
    }
}
