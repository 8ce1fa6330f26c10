/*
 * Dialog for picking mail recipients from three contact directories and writing them into the
 * Outlook message open in a compose window. When shown, it first checks that Outlook's active
 * account matches the logged-in mail, then loads the contact lists into three checkable trees
 * under a spinner. Each tab pairs one tree with To, CC and BCC list views and a count label for
 * each. Add, remove, clear and double-click handlers pass the matching tree, list view, label and
 * label format to MyContactFormHelper, and the search handlers rebuild their input from DataUtils.
 * Each tab's confirm button sends its three list views to Common_Save_Click, which merges the
 * addresses into the inspector's MailItem and closes with DialogResult.OK.
 */
using Microsoft.Office.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using elrivan.assist;
using elrivan.core;
using elrivan.utils;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Window = AntdUI.Window;
using IContainer = System.ComponentModel.IContainer;

namespace elrivan
{
    /// <summary>
    /// An AntdUI.Window whose state lives in the designer controls below and in static DataUtils
    /// values read at run time; nothing is cached in fields of its own.
    /// </summary>
    public class MyContactsForm : Window
    {
        #region WindowsForm

        /// <summary>
        /// SubText is replaced in MyContactsForm_Shown with the login mail and DataUtils.Env_Name,
        /// so the designer value "(插件)" only shows until then.
        /// </summary>
        private AntdUI.PageHeader pageHeaderMyContacts;
        /// <summary>
        /// Holds the tab pages in the order Org, Person, Buddy. MyContactsForm_Load selects index
        /// 0, and tabs_Contact_SelectedIndexChanged moves focus to the selected tab's search box.
        /// </summary>
        private AntdUI.Tabs tabs_Contact;
        private AntdUI.TabPage tabPage_Org;
        private AntdUI.TabPage tabPage_Person;
        private AntdUI.TabPage tabPage_Buddy;
        private AntdUI.Panel panel_org_bottom;
        private AntdUI.Button btn_org_save;
        private AntdUI.Button btn_org_cancle;
        private AntdUI.Divider divider_org;
        private GroupBox groupBoxLeft;
        private GroupBox groupBox_Right;
        private AntdUI.Panel panel_Org_Left_Top;
        /// <summary>
        /// Checkable tree that InitAll fills and btnOrgSearch_Click filters. The org add buttons
        /// read it through MyContactFormHelper.
        /// </summary>
        private AntdUI.Tree treeView_org;
        private AntdUI.Button btnOrgSearch;
        private AntdUI.Input tbOrgSearch;
        private AntdUI.Panel panel_org_to_clear;
        private AntdUI.Label label_org_to;
        private AntdUI.Button button_org_to_clear;
        private AntdUI.Panel panel_org_to_list;
        /// <summary>
        /// Common_Save_Click takes the Text of each item in the recipient list views as one
        /// address; this holds for all nine recipient lists, not just this one.
        /// </summary>
        private ListView listView_org_to;
        private AntdUI.Button btnOrgAddToToList;
        private AntdUI.Button btnRemoveFromToList;
        private AntdUI.Panel panel_org_cc_list;
        private ListView listView_org_CC;
        private AntdUI.Panel panel_org_cc_clear;
        private AntdUI.Label label_org_cc;
        private AntdUI.Button btn_org_cc_clear;
        private AntdUI.Panel panel_org_bcc_listview;
        private ListView listView_org_bcc;
        private AntdUI.Panel panel_org_bcc_clear;
        private AntdUI.Button btn_org_bcc_clear;
        private AntdUI.Label label_org_bcc;
        private AntdUI.Button btn_org_addtocclist;
        private AntdUI.Button btn_org_remove_from_cclist;
        private AntdUI.Button btn_org_add_to_bcclist;
        private AntdUI.Button btn_org_remove_from_bcclist;
        /// <summary>
        /// Wraps all content of the Person tab, whereas the Org tab places the same kinds of
        /// controls straight on tabPage_Org.
        /// </summary>
        private AntdUI.Panel panel_Person;
        /// <summary>
        /// Bottom bar of the Person tab, holding divider1 and the Person confirm and cancel
        /// buttons.
        /// </summary>
        private AntdUI.Panel panel1;
        private AntdUI.Divider divider1;
        private AntdUI.Button btn_person_cancle;
        private AntdUI.Button btn_person_save;
        private GroupBox groupBox_Person_Left;
        private AntdUI.Tree treeView_Person;
        private AntdUI.Panel panel_person_left_top;
        private AntdUI.Button btn_person_search;
        private AntdUI.Input tbPersonSearch;
        private GroupBox groupBox_pserson_right;
        private AntdUI.Panel panel_person_bcc_list;
        private ListView listView_person_bcc;
        private AntdUI.Panel panel_pserson_bcc_clear;
        private AntdUI.Button btn_person_bcc_clear;
        private AntdUI.Label lb_person_bcc;
        private AntdUI.Panel panel_pserson_cc_list;
        private ListView listView_person_cc;
        private AntdUI.Panel panel_pserson_cc_clear;
        private AntdUI.Button btn_pserson_cc_clear;
        private AntdUI.Label lb_person_cc;
        private AntdUI.Panel panel_pserson_tolist;
        private ListView listView_person_to;
        private AntdUI.Panel panel_pserson_to_clear;
        private AntdUI.Button btn_person_to_clear;
        private AntdUI.Label lb_pserson_to;
        private AntdUI.Button btn_removefrom_personbcc;
        private AntdUI.Button btn_addto_personbcclist;
        private AntdUI.Button btn_removefrom_personcclist;
        private AntdUI.Button btn_addto_personcclist;
        private AntdUI.Button btn_removefrom_personlistto;
        private AntdUI.Button btn_addto_personlistto;
        /// <summary>
        /// Wraps all content of the Buddy tab, in the same way panel_Person does for the Person
        /// tab.
        /// </summary>
        private AntdUI.Panel panel_buddy;
        private AntdUI.Button btn_removefrom_buddylistbcc;
        private AntdUI.Button btn_addto_buddylistbcc;
        private AntdUI.Button btn_removefrom_buddylistcc;
        private AntdUI.Button btn_addto_buddylistcc;
        private AntdUI.Button btn_removefrom_buddylistto;
        private AntdUI.Button btn_addto_buddylistto;
        private GroupBox groupBox_buddy_right;
        private AntdUI.Panel panel_buddy_listbcc;
        private ListView listView_buddy_bcc;
        private AntdUI.Panel panel_buddy_bcc_clear;
        private AntdUI.Button btn_buddy_listbcc_clear;
        private AntdUI.Label lb_buddy_bcc;
        private AntdUI.Panel panel_buddy_listcc;
        private ListView listView_buddy_cc;
        private AntdUI.Panel panel_buddy_cc;
        private AntdUI.Button btn_buddy_listcc_clear;
        private AntdUI.Label lb_buddy_cc;
        private AntdUI.Panel panel_buddy_listto;
        private ListView listView_buddy_to;
        private AntdUI.Panel panel_buddy_to_clear;
        private AntdUI.Button btn_buddy_listto_clear;
        private AntdUI.Label lb_buddy_to;
        private GroupBox groupBox_buddy_left;
        /// <summary>
        /// Filled from the Buddy_idx list in InitAll and filtered by btn_buddy_search_Click.
        /// </summary>
        private AntdUI.Tree treeView_Buddy;
        private AntdUI.Panel panel_buddy_search;
        private AntdUI.Button btn_buddy_search;
        private AntdUI.Input tbBuddySearch;
        private AntdUI.Panel panel_buddy_bottom;
        private AntdUI.Divider divider2;
        private AntdUI.Button btn_buddy_cancle;
        private AntdUI.Button btn_buddy_save;

        /// <summary>
        /// Never assigned in this class, so Dispose finds it null.
        /// </summary>
        private IContainer components = null;

        #endregion

        /// <summary>
        /// Only builds the controls. Contact data is loaded later, in MyContactsForm_Shown, and
        /// only after the account check passes.
        /// </summary>
        public MyContactsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the window is first displayed, so the warning box or the loading spinner
        /// appears over a visible form. The list columns are set up before any contact can be
        /// added, and the account check comes before loading, so a mismatched session never fetches
        /// contacts.
        /// </summary>
        private void MyContactsForm_Shown(object sender, EventArgs e)
        {
            // Shows the current login mail and the environment name in the header, replacing the
            // designer placeholder.
            this.pageHeaderMyContacts.SubText = "(当前登录)-" + DataUtils.CurrentLoginMail + $"-({DataUtils.Env_Name})";

            #region UI层初始化

            // Every recipient list uses View.Details (set in InitializeComponent), which draws no
            // items without at least one column. Each of the nine lists therefore gets one
            // 300-pixel column with its header hidden.
            this.listView_org_to.Columns.Add("邮箱", 300);
            this.listView_org_to.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            this.listView_org_CC.Columns.Add("邮箱", 300);
            this.listView_org_CC.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            this.listView_org_bcc.Columns.Add("邮箱", 300);
            this.listView_org_bcc.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            this.listView_person_to.Columns.Add("邮箱", 300);
            this.listView_person_to.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            this.listView_person_cc.Columns.Add("邮箱", 300);
            this.listView_person_cc.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            this.listView_person_bcc.Columns.Add("邮箱", 300);
            this.listView_person_bcc.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            this.listView_buddy_to.Columns.Add("邮箱", 300);
            this.listView_buddy_to.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            this.listView_buddy_cc.Columns.Add("邮箱", 300);
            this.listView_buddy_cc.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            this.listView_buddy_bcc.Columns.Add("邮箱", 300);
            this.listView_buddy_bcc.HeaderStyle = ColumnHeaderStyle.None; // 不显示表头

            #endregion

            /* 
             * 调查发现，当用户打开过 [联系人管理器-我的通讯录] ，
             * 如果此时切换邮箱账户(用户行为)，未切换登录邮箱到切换的邮箱账户,
             * 则 Microsoft.Office.Interop.Outlook.Application  当前活跃账户 是已切换后的账户, 
             * 不是 [联系人管理器-我的通讯录] 打开时 当初进入时候的账户, 账户不一致导致组件停用。                 
             */
            var currentAccount = CurrentUtil.GetCurrentAccount();
            // Compared ignoring case, so "ABC" and "abc" count as the same account.
            if (!currentAccount.Equals(DataUtils.CurrentLoginMail, StringComparison.OrdinalIgnoreCase))
            {
                // Invoke runs the lambda on the form's thread. Disabling tabs_Contact stops any
                // picking before the warning is shown.
                Invoke(new Action(() =>
                {
                    tabs_Contact.Enabled = false;
                }));

                AntdUIutil.MessageBox(this,
                   "异常",
                   $"当前活跃账户-[{currentAccount}]\r\n当前登录账户-[{DataUtils.CurrentLoginMail}]\r\n不一致,无法继续处理,\r\n请切换到登录账户后,再进行操作.",
                   AntdUI.TType.Warn);

                // Closes without setting DialogResult to OK, so the caller does not see a
                // confirmed pick.
                this.Close();
            }
            else
            { 
                // The spinner hands its config to InitAll, which rewrites config.Text as loading
                // moves through its stages. The empty second callback means nothing extra runs
                // when loading ends.
                AntdUI.Spin.open(this, "正在加载通讯录数据...", config => InitAll(config), () => { });
            }
        }

        /// <summary>
        /// Shared confirm logic for all three tabs. Checks run in this order: Outlook has an active
        /// inspector (else error 2); at least one of the three lists has an item (else a warning,
        /// and the dialog stays open); the inspector's item is a MailItem (else error 1). Only
        /// after all checks pass are the recipients merged and the form closed with
        /// DialogResult.OK. Exceptions raised here propagate to the calling tab's save handler.
        /// </summary>
        private void Common_Save_Click(ListView lbto, ListView lbcc, ListView lbbcc)
        {
            Application app = CurrentUtil.GetCurrentApplication();

            var inspector = app.ActiveInspector();
            if (inspector != null)
            {
                // Null and empty lists are treated alike, and one non-empty list is enough to
                // continue. For example, empty To, one CC address and empty BCC passes this check.
                if ((lbto.Items == null || lbto.Items.Count == 0) &&
                (lbcc.Items == null || lbcc.Items.Count == 0) &&
                (lbbcc.Items == null || lbbcc.Items.Count == 0)
                )
                {
                    AntdUIutil.MessageBox(this, "警告", "你没有选中任何联系人到 发件人/抄送人/暗送人 列表中, 请核对一下", AntdUI.TType.Warn);
                    return;
                }

                // The as cast yields null when the inspector shows something other than a mail
                // item, such as an appointment, which sends control to the 出错了1 branch.
                var sourceItem = inspector.CurrentItem as Microsoft.Office.Interop.Outlook.MailItem;
                if (sourceItem != null)
                {
                    // 强制保存一下草稿状态, 多次运行发现如果不保存, 不能更改邮件属性, COM对象分离异常
                    try
                    {
                        // Only the copy is saved and then deleted; sourceItem itself is not saved
                        // here. Any failure in these three calls is swallowed, so the recipient
                        // merge still runs even if the copy step fails.
                        var copyItem = sourceItem.Copy() as Microsoft.Office.Interop.Outlook.MailItem;
                        copyItem.Save();
                        copyItem.Delete();
                    }
                    catch
                    {
                    }

                    #region 重置收件箱 

                    // The To merge uses the Text of each To list item, in list order.
                    if (lbto.Items != null && lbto.Items.Count > 0)
                    {
                        var pickedMails = (from ListViewItem item in lbto.Items select item.Text).ToList();
                        // Debug.WriteLine is compiled only in DEBUG builds, so release builds skip
                        // this trace.
                        System.Diagnostics.Debug.WriteLine(String.Join(";", pickedMails));

                        // When the draft's To line is blank, the picked addresses replace it as
                        // one semicolon-joined string. For example, picks [a, b] become "a;b".
                        if (string.IsNullOrWhiteSpace(sourceItem.To))
                        {
                            sourceItem.To = String.Join(";", pickedMails);
                        }
                        else
                        {
                            // Existing To entries are read from Recipients filtered by type, not
                            // parsed from the To string. Only addresses already on the To line
                            // count as present, so a CC recipient with the same address is still
                            // added to To.
                            var draftMails = (from Microsoft.Office.Interop.Outlook.Recipient r in sourceItem.Recipients where r.Type == (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olTo select r.Address).ToList();
                            foreach (var m in draftMails)
                            { 
                                // Draft addresses are trimmed but picked ones are not, and
                                // Contains compares exactly, including case. So "A" and "a" are
                                // treated as different addresses.
                                var mail = m.Trim();
                                if ( pickedMails.Contains(mail))
                                {
                                    // Remove drops only the first match. Picks [a, a] against
                                    // draft [a] still leave one a to add.
                                    pickedMails.Remove(mail);
                                }
                            }

                            // Example: the draft's To holds a and the picks are [a, b]. After
                            // removal [b] remains, so one recipient, b, is added with type olTo.
                            if (pickedMails.Count > 0)
                            {
                                foreach (var mail in pickedMails)
                                {
                                    // Type is set on the Recipient returned by Add, so each new
                                    // entry lands on the To line, matching the filter used for
                                    // draftMails.
                                    sourceItem.Recipients.Add(mail).Type = (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olTo;
                                }
                            } 
                        }
                    }

                    #endregion

                    #region 重置抄送人

                    // CC follows the To steps exactly, using the CC property and olCC, so a change
                    // to the merge rule must be made in all three blocks.
                    if (lbcc.Items != null && lbcc.Items.Count > 0)
                    {
                        var pickedMails = (from ListViewItem item in lbcc.Items select item.Text).ToList();
                        System.Diagnostics.Debug.WriteLine(String.Join(";", pickedMails));

                        // A blank CC line takes the joined picks directly, as in the To case; for
                        // example, [c] becomes "c".
                        if (string.IsNullOrWhiteSpace(sourceItem.CC))
                        {
                            sourceItem.CC = String.Join(";", pickedMails);
                        }
                        else
                        {
                            var draftMails = (from Microsoft.Office.Interop.Outlook.Recipient r in sourceItem.Recipients where r.Type == (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olCC select r.Address).ToList();
                            foreach (var m in draftMails)
                            {
                                var mail = m.Trim();
                                if (pickedMails.Contains(mail))
                                {
                                    pickedMails.Remove(mail);
                                }
                            }

                            if (pickedMails.Count > 0)
                            {
                                foreach (var mail in pickedMails)
                                {
                                    // New CC entries carry olCC, the same type the draftMails
                                    // filter reads, so a later confirm on the same draft sees them
                                    // as already present.
                                    sourceItem.Recipients.Add(mail).Type = (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olCC;
                                }
                            }
                        }
                    }

                    #endregion

                    #region 重置暗送人 

                    // BCC repeats the same merge with the BCC property and olBCC.
                    if (lbbcc.Items != null && lbbcc.Items.Count > 0)
                    {
                        var pickedMails = (from ListViewItem item in lbbcc.Items select item.Text).ToList();
                        System.Diagnostics.Debug.WriteLine(String.Join(";", pickedMails));

                        if (string.IsNullOrWhiteSpace(sourceItem.BCC))
                        {
                            sourceItem.BCC = String.Join(";", pickedMails);
                        }
                        else
                        {
                            var draftMails = (from Microsoft.Office.Interop.Outlook.Recipient r in sourceItem.Recipients where r.Type == (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olBCC select r.Address).ToList();
                            foreach (var m in draftMails)
                            {
                                var mail = m.Trim();
                                if (pickedMails.Contains(mail))
                                {
                                    pickedMails.Remove(mail);
                                }
                            }

                            if (pickedMails.Count > 0)
                            {
                                foreach (var mail in pickedMails)
                                {
                                    sourceItem.Recipients.Add(mail).Type = (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olBCC;
                                }
                            }
                        }
                    }

                    #endregion

                    // Reached only after a MailItem was found and merged. DialogResult.OK tells
                    // the caller that recipients were written. The edits live on the open item,
                    // which this method does not save.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // The item in the inspector was not a mail item; the dialog stays open so the
                    // user can switch windows and confirm again.
                    AntdUIutil.MessageBox(this, "出错了1", "该窗口必须在Outlook激活[写邮件]窗体,才能正常使用,请先点击[新建电子邮件],再打开邮箱插件", AntdUI.TType.Error);
                }
            }
            else
            {
                // Same text as the branch above. The title number, 2 here and 1 there, tells apart
                // no inspector from a non-mail item.
                AntdUIutil.MessageBox(this, "出错了2", "该窗口必须在Outlook激活[写邮件]窗体,才能正常使用,请先点击[新建电子邮件],再打开邮箱插件", AntdUI.TType.Error);
            }
        }

        /// <summary>
        /// Moves keyboard focus to the search box of the selected tab, matching tabs by control
        /// Name. A null SelectedTab fails both comparisons and falls into the else branch, focusing
        /// the Buddy search box; any tab other than Org or Person does the same.
        /// </summary>
        private void tabs_Contact_SelectedIndexChanged(object sender, AntdUI.IntEventArgs e)
        {
            var selectedTab = tabs_Contact.SelectedTab;
            if (selectedTab?.Name == tabPage_Org.Name)
            {
                this.tbOrgSearch.Focus();
            }
            else if (selectedTab?.Name == tabPage_Person.Name)
            {
                this.tbPersonSearch.Focus();
            }
            else
            {
                this.tbBuddySearch.Focus();
            }
        }

        private void MyContactsForm_Load(object sender, EventArgs e)
        {
            // Selects the Org tab during Load, before the window is shown, so that tab opens
            // first.
            this.tabs_Contact.SelectedIndex = 0;
        }

        /// <summary>
        /// Fetches the contact data for the login mail through XnContact and routes each list, by
        /// name, to one tree, updating config.Text at each stage. Lists whose name matches none of
        /// Buddy_idx, Person_idx or Org_idx are skipped, and a matching name seen twice adds a
        /// second root. On any exception the error is logged and shown, and all three trees are
        /// cleared.
        /// </summary>
        private void InitAll(AntdUI.Spin.Config config)
        {
            try
            {
                config.Text = "正在通过API获取数据";

                // This response only feeds the trees. The search handlers read
                // DataUtils.GlobalContactsData and the DataUtils mail lists instead.
                var resourceLists = XnContact.GetMailContacts(DataUtils.CurrentLoginMail);

                config.Text = "接口数据返回完成,正在初始化列表...";
                foreach (var list in resourceLists.Lists)
                {
                    // 伙伴通讯录
                    if (list.Name.ToLower().Equals(DataUtils.Buddy_idx, StringComparison.OrdinalIgnoreCase))
                    {
                        // The Buddy_idx list becomes one root in treeView_Buddy, on the tab
                        // captioned 个人通讯录 (personal contacts), and is then fully expanded.
                        var buddyContacts = XnContact.GenerateRootNode_ForAntdUI(list);
                        config.Text = "正在初始化[我的伙伴]通讯录...";

                        treeView_Buddy.Items.Add(buddyContacts);
                        // 展开所有节点
                        treeView_Buddy.ExpandAll(true);
                    }
                    // Person通讯录
                    else if (list.Name.ToLower().Equals(DataUtils.Person_idx, StringComparison.OrdinalIgnoreCase))
                    {
                        // The Person_idx list becomes one root in treeView_Person, on the tab
                        // captioned 外部通讯录 (external contacts).
                        var personContacts = XnContact.GenerateRootNode_ForAntdUI(list);
                        config.Text = "正在初始化[我的个人]通讯录...";

                        // 添加到TreeView控件
                        treeView_Person.Items.Add(personContacts);
                        // 展开所有节点
                        treeView_Person.ExpandAll(true);
                    }
                    // 企业通讯录
                    else if (list.Name.ToLower().Equals(DataUtils.Org_idx, StringComparison.OrdinalIgnoreCase))
                    {
                        // The Org tree gets its directory root first, followed by up to three
                        // mail-list roots.
                        var orgContacts = XnContact.GenerateRootNode_ForAntdUI(list);
                        config.Text = "正在初始化[我的企业]通讯录...";

                        // 添加到TreeView控件
                        treeView_org.Items.Add(orgContacts);

                        // 普通邮件列表
                        if (DataUtils.NormalMailList != null && DataUtils.NormalMailList.Count > 0)
                        {
                            // Each extra root is added only when its DataUtils list is non-null
                            // and non-empty. The titles 普通邮件列表, 部门邮件列表 and 智能邮件列表 (normal,
                            // department and smart mail lists), and their order, match those in
                            // btnOrgSearch_Click.
                            var normalMailListNode = XnContact.GenerateRootNode_ForAntdUI_FromMailList("普通邮件列表", DataUtils.NormalMailList);
                            treeView_org.Items.Add(normalMailListNode);
                        }

                        // 部门列表
                        if (DataUtils.DepartmentMailList != null && DataUtils.DepartmentMailList.Count > 0)
                        {
                            var departmentMailListNode = XnContact.GenerateRootNode_ForAntdUI_FromMailList("部门邮件列表", DataUtils.DepartmentMailList);
                            treeView_org.Items.Add(departmentMailListNode);
                        }

                        // 智能邮件列表
                        if (DataUtils.SmartMailList != null && DataUtils.SmartMailList.Count > 0)
                        {
                            var smartMailListNode = XnContact.GenerateRootNode_ForAntdUI_FromMailList("智能邮件列表", DataUtils.SmartMailList);
                            treeView_org.Items.Add(smartMailListNode);
                        }

                        // 展开所有节点
                        treeView_org.ExpandAll(true);
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString keeps the stack trace in the daily log, while the user sees only
                // ex.Message.
                ElnevioLog.WriteLog_day("初始化节点失败," + ex.ToString());
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);

                // All three trees are cleared, not just one, because the failure can come after
                // earlier lists were already added.
                treeView_org.Items.Clear();
                treeView_Person.Items.Clear();
                treeView_Buddy.Items.Clear();
            }
        }

        /// <summary>
        /// Closes without DialogResult.OK, and the picked lists are discarded with the form.
        /// </summary>
        private void btn_org_cancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds the search input on every click. It starts with the org directory from
        /// DataUtils.GlobalContactsData, matched by trimmed name ignoring case, then adds each
        /// non-empty mail list converted to an InnerList under the same titles InitAll uses. If no
        /// org list is found, only the mail lists are searched. Only SystemException is caught
        /// here, whereas the other handlers catch Exception.
        /// </summary>
        private void btnOrgSearch_Click(object sender, EventArgs e)
        {
            try
            {
                AntdUI.Spin.open(this, "正在检索数据...", config =>
                {
                    var _mailLists = new List<InnerList>();
                    // Read inside the spinner callback, so the keyword is whatever the box holds
                    // when the callback runs, with leading and trailing spaces removed.
                    var _keyword = this.tbOrgSearch.Text.Trim();

                    // key org 企业通讯录
                    var rootNode = DataUtils.GlobalContactsData.Lists.Where(q => q.Name.Trim().ToLower().Equals(DataUtils.Org_idx, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (rootNode != null)
                    {
                        _mailLists.Add(rootNode);
                    } 

                    // 普通列表
                    if (DataUtils.NormalMailList != null && DataUtils.NormalMailList.Count > 0)
                    {
                        var innerList = MyContactFormHelper.ConvertMailList2InnerList(DataUtils.NormalMailList, "普通邮件列表");
                        _mailLists.Add(innerList);
                    }

                    // 部门列表
                    if (DataUtils.DepartmentMailList != null && DataUtils.DepartmentMailList.Count > 0)
                    {
                        var innerList = MyContactFormHelper.ConvertMailList2InnerList(DataUtils.DepartmentMailList, "部门邮件列表");
                        _mailLists.Add(innerList);
                    }

                    // 智能邮件列表
                    if (DataUtils.SmartMailList != null && DataUtils.SmartMailList.Count > 0)
                    {
                        var innerList = MyContactFormHelper.ConvertMailList2InnerList(DataUtils.SmartMailList, "智能邮件列表");
                        _mailLists.Add(innerList);
                    }

                    // The helper receives treeView_org, the keyword and the rebuilt lists; what it
                    // does with an empty keyword is decided there.
                    MyContactFormHelper.SearchTreeView_ForAntdUI(this.treeView_org, _keyword, _mailLists);

                }, () => { });
            }
            catch (SystemException ex)
            {
                ElnevioLog.WriteLog_day("查询Org出错," + ex.ToString());
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
            }
        }

        /// <summary>
        /// Pressing Enter runs the same search as the button. The click handler uses neither sender
        /// nor e, so null is passed for both.
        /// </summary>
        private void tbOrgSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOrgSearch_Click(null, null);
            }
        }

        // 企业通讯录 

        #region 添加到To列表

        // 逐个添加 Button
        private void btnOrgAddToToList_Click(object sender, EventArgs e)
        {
            try
            {
                // The tree, list view, label and format must belong together: label_org_to counts
                // listView_org_to. The format 收件人-({0}) (To) has the same shape as that label's
                // designer text 收件人-(0).
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_org, this.listView_org_to, this.label_org_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的企业通讯录到ListBoxTo失败, " + ex.ToString());
            }
        }

        private void button_org_to_clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same list, label and format as the add handler. Clear, remove and
                // double-click for this list all pass an identical set.
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_org_to, this.label_org_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxTo失败, " + ex.ToString());
            }
        }

        // 双击移除
        private void listView_org_to_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The mouse event args go to the helper unchanged, along with the same list, label
                // and format.
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_org_to, e, this.label_org_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxTo失败, " + ex.ToString());
            }
        }

        // 移除选择项
        private void btnRemoveFromToList_Click(object sender, EventArgs e)
        {
            try
            {
                // Removal goes through the helper with the To list and its label, so the count
                // text is handled in the same place as for adds.
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_org_to, this.label_org_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxTo失败, " + ex.ToString());
            }
        }

        #endregion

        #region 添加到CC列表

        private void btn_org_cc_clear_Click(object sender, EventArgs e)
        {
            try
            {
                // CC lists on every tab use the format 抄送人-({0}) (CC), and BCC lists use 暗送人-({0})
                // (BCC).
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_org_CC, this.label_org_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxCC失败, " + ex.ToString());
            }
        }

        #endregion

        #region 添加到BCC列表

        private void btn_org_bcc_clear_Click(object sender, EventArgs e)
        {
            try
            {
                // The label_org_bcc designer text 暗送人-(0) has the same shape as this format.
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_org_bcc, this.label_org_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxBCC失败, " + ex.ToString());
            }
        }

        #endregion

        #region 移出和添加到CC列表

        /// <summary>
        /// Passes the org tree and the CC list, label and format to the add helper. Every add
        /// button on every tab has this shape and differs only in those four arguments.
        /// </summary>
        private void btn_org_addtocclist_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_org, listView_org_CC, this.label_org_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的企业通讯录到ListBoxCC失败, " + ex.ToString());
            }
        }

        /// <summary>
        /// Removes from the org CC list, passing the same label and format as its add and clear
        /// handlers.
        /// </summary>
        private void btn_org_remove_from_cclist_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_org_CC, this.label_org_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxCC失败, " + ex.ToString());
            }
        }

        #endregion

        #region 移出和添加到BCC列表

        /// <summary>
        /// Org tree into the BCC list, using the BCC label and format.
        /// </summary>
        private void btn_org_add_to_bcclist_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_org, listView_org_bcc, this.label_org_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的企业通讯录到ListBoxBCC失败, " + ex.ToString());
            }
        }

        private void btn_org_remove_from_bcclist_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_org_bcc, this.label_org_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxBCC失败, " + ex.ToString());
            }
        }

        #endregion

        #region 双击移除

        /// <summary>
        /// Double-click removal for org CC; the BCC handler below differs only in its list, label
        /// and format.
        /// </summary>
        private void listView_org_CC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_org_CC, e, this.label_org_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxCC失败, " + ex.ToString());
            }
        }

        private void listView_org_bcc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_org_bcc, e, this.label_org_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxBCC失败, " + ex.ToString());
            }
        }

        #endregion

        #region To\CC\BCC清空和确定

        /// <summary>
        /// Wraps Common_Save_Click so COM or other failures are shown and logged instead of
        /// escaping the click event. On failure the form stays open with its lists intact, since
        /// Close runs only at the end of a successful merge.
        /// </summary>
        private void btn_org_save_Click(object sender, EventArgs e)
        {
            try
            {
                Common_Save_Click(listView_org_to, listView_org_CC, listView_org_bcc);
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("保存Org写信失败, " + ex.ToString());
            }
        }

        #endregion

        // 外部 通讯录

        #region 添加到To列表

        private void btn_person_search_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the org search, but over the Person_idx list only, with no mail
                // lists; if that list is missing, an empty list goes to the helper. The spinner
                // text comes from AntdUI.Localization under the key Loading2, with the Chinese
                // text as the fallback.
                AntdUI.Spin.open(this, AntdUI.Localization.Get("Loading2", "正在检索个人通讯录里数据..."), config =>
                {
                    var _mailLists = new List<InnerList>();
                    var _keyword = this.tbPersonSearch.Text.Trim();

                    // key person 外部通讯录
                    var rootNode = DataUtils.GlobalContactsData.Lists.Where(q => q.Name.Trim().ToLower().Equals(DataUtils.Person_idx, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (rootNode != null)
                    {
                        _mailLists.Add(rootNode);
                    }

                    MyContactFormHelper.SearchTreeView_ForAntdUI(this.treeView_Person, _keyword, _mailLists);
                }, () => { });
            }
            catch (SystemException ex)
            {
                ElnevioLog.WriteLog_day("查询Person出错," + ex.ToString());
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
            }
        }

        /// <summary>
        /// Enter in the Person search box triggers the Person search.
        /// </summary>
        private void tbPersonSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_person_search_Click(null, null);
            }
        }

        private void btn_addto_personlistto_Click(object sender, EventArgs e)
        {
            try
            {
                // Person tab set: listView_person_to pairs with lb_pserson_to, and the tree is
                // treeView_Person.
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_Person, this.listView_person_to, this.lb_pserson_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的个人通讯录到ListBoxTo失败, " + ex.ToString());
            }
        }

        /// <summary>
        /// Removes from the Person To list, using the same label and format as the add handler.
        /// </summary>
        private void btn_removefrom_personlistto_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_person_to, this.lb_pserson_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxTo失败, " + ex.ToString());
            }
        }

        #endregion

        #region 添加到CC和移除

        private void btn_addto_personcclist_Click(object sender, EventArgs e)
        {
            try
            {
                // Person CC uses lb_person_cc with the CC format.
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_Person, this.listView_person_cc, this.lb_person_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的个人通讯录到ListBoxCC失败, " + ex.ToString());
            }
        }

        private void btn_removefrom_personcclist_Click(object sender, EventArgs e)
        {
            try
            {
                // Person CC removal, using the same list, label and format as the add.
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_person_cc, this.lb_person_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxCC失败, " + ex.ToString());
            }
        }

        #endregion

        #region 添加Bcc和移除

        private void btn_addto_personbcclist_Click(object sender, EventArgs e)
        {
            try
            {
                // Person BCC uses lb_person_bcc with the BCC format.
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_Person, this.listView_person_bcc, this.lb_person_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的个人通讯录到ListBoxBCC失败, " + ex.ToString());
            }
        }

        private void btn_removefrom_personbcc_Click(object sender, EventArgs e)
        {
            try
            {
                // Person BCC removal, using the same list, label and format as the add.
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_person_bcc, this.lb_person_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxBCC失败, " + ex.ToString());
            }
        }
        #endregion

        private void btn_person_to_clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the Person To list and passes its label and format, matching the add and
                // remove handlers.
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_person_to, this.lb_pserson_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxTo失败, " + ex.ToString());
            }
        }

        private void btn_pserson_cc_clear_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_person_cc, this.lb_person_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxCC失败, " + ex.ToString());
            }
        }

        private void btn_person_bcc_clear_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_person_bcc, this.lb_person_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxBCC失败, " + ex.ToString());
            }
        }

        #region 双击移除

        private void listView_person_to_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Double-click removal for the Person To list; the CC and BCC handlers below
                // follow the same pattern.
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_person_to, e, this.lb_pserson_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxTo失败, " + ex.ToString());
            }
        }

        private void listView_person_cc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_person_cc, e, this.lb_person_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxCC失败, " + ex.ToString());
            }
        }

        private void listView_person_bcc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_person_bcc, e, this.lb_person_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxBCC失败, " + ex.ToString());
            }
        }

        #endregion

        #region 确定取消

        /// <summary>
        /// Same as btn_org_cancle_Click: closes without merging anything.
        /// </summary>
        private void btn_person_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_person_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Same wrapper as the org save, feeding the Person tab's three lists.
                Common_Save_Click(listView_person_to, listView_person_cc, listView_person_bcc);
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("保存Person写信失败, " + ex.ToString());
            }
        }

        #endregion

        // 我的伙伴

        #region 添加到To列表

        private void btn_buddy_search_Click(object sender, EventArgs e)
        {
            try
            {
                // Buddy search over the Buddy_idx list only, following the Person search. It
                // shares the Loading2 key, but with a different fallback text.
                AntdUI.Spin.open(this, AntdUI.Localization.Get("Loading2", "正在检索伙伴通讯录里数据..."), config =>
                {
                    var _mailLists = new List<InnerList>();
                    var _keyword = this.tbBuddySearch.Text.Trim();

                    // key buddy 伙伴通讯录
                    var rootNode = DataUtils.GlobalContactsData.Lists.Where(q => q.Name.Trim().ToLower().Equals(DataUtils.Buddy_idx, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                    if (rootNode != null)
                    {
                        _mailLists.Add(rootNode);
                    }

                    MyContactFormHelper.SearchTreeView_ForAntdUI(this.treeView_Buddy, _keyword, _mailLists);

                }, () => { });
            }
            catch (SystemException ex)
            {
                ElnevioLog.WriteLog_day("查询Buddy出错," + ex.ToString());
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
            }
        }

        /// <summary>
        /// Enter in the Buddy search box triggers the Buddy search.
        /// </summary>
        private void tbBuddySearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_buddy_search_Click(null, null);
            }
        }

        private void btn_addto_buddylistto_Click(object sender, EventArgs e)
        {
            try
            {
                // Buddy tab set: treeView_Buddy, listView_buddy_to and lb_buddy_to with the To
                // format.
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_Buddy, this.listView_buddy_to, this.lb_buddy_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的伙伴通讯录到ListBoxTo失败, " + ex.ToString());
            }
        }

        private void btn_removefrom_buddylistto_Click(object sender, EventArgs e)
        {
            try
            {
                // Buddy To removal, using the same list, label and format as the add.
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_buddy_to, this.lb_buddy_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxTo失败, " + ex.ToString());
            }
        }

        #endregion

        #region 添加到CC和移除

        private void btn_addto_buddylistcc_Click(object sender, EventArgs e)
        {
            try
            {
                // Buddy CC uses lb_buddy_cc with the CC format.
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_Buddy, this.listView_buddy_cc, this.lb_buddy_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的伙伴通讯录到ListBoxCC失败, " + ex.ToString());
            }
        }

        private void btn_removefrom_buddylistcc_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_buddy_cc, this.lb_buddy_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxCC失败, " + ex.ToString());
            }
        }

        #endregion

        #region 添加Bcc和移除
        private void btn_addto_buddylistbcc_Click(object sender, EventArgs e)
        {
            try
            {
                // Buddy BCC uses lb_buddy_bcc with the BCC format.
                MyContactFormHelper.AddSelectedNodesToListBox_ForAntdUI(this.treeView_Buddy, this.listView_buddy_bcc, this.lb_buddy_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("添加我的伙伴通讯录到ListBoxBCC失败, " + ex.ToString());
            }
        }

        private void btn_removefrom_buddylistbcc_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.RemoveSelectedItemFromListBox_ForAntdUI(this.listView_buddy_bcc, this.lb_buddy_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("移除ListBoxBCC失败, " + ex.ToString());
            }
        }
        #endregion

        private void btn_buddy_listto_clear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the Buddy To list; the CC and BCC clear handlers below pass their own
                // lists and labels.
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_buddy_to, this.lb_buddy_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxTo失败, " + ex.ToString());
            }
        }

        private void btn_buddy_listcc_clear_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_buddy_cc, this.lb_buddy_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxCC失败, " + ex.ToString());
            }
        }

        private void btn_buddy_listbcc_clear_Click(object sender, EventArgs e)
        {
            try
            {
                MyContactFormHelper.ClearListView_ForAntdUI(this.listView_buddy_bcc, this.lb_buddy_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("清空ListBoxBCC失败, " + ex.ToString());
            }
        }

        #region 双击移除

        private void listView_buddy_to_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Double-click removal for the Buddy To list, with the same set as its add and
                // clear handlers.
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_buddy_to, e, this.lb_buddy_to, "收件人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxTo失败, " + ex.ToString());
            }
        }

        private void listView_buddy_cc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_buddy_cc, e, this.lb_buddy_cc, "抄送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxCC失败, " + ex.ToString());
            }
        }

        private void listView_buddy_bcc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                MyContactFormHelper.ListBoxItem_DoubleClick_ForAntdUI(this.listView_buddy_bcc, e, this.lb_buddy_bcc, "暗送人-({0})");
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("双击移除ListBoxbcc失败, " + ex.ToString());
            }
        }

        #endregion

        #region 确定取消

        /// <summary>
        /// Closes the Buddy tab without merging, as the other cancel buttons do.
        /// </summary>
        private void btn_buddy_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_buddy_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Same wrapper as the other saves, feeding the Buddy tab's three lists; on failure
                // the form stays open.
                Common_Save_Click(listView_buddy_to, listView_buddy_cc, listView_buddy_bcc);
            }
            catch (Exception ex)
            {
                AntdUIutil.MessageBox(this, "出错了", ex.Message, AntdUI.TType.Error);
                ElnevioLog.WriteLog_day("保存Buddy写信失败, " + ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Because components is never assigned, only base.Dispose does work here. The child
        /// controls are disposed through the form's Controls tree by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs of the same shape: a search bar and checkable tree on the left, add
        /// and remove buttons in the middle, To, CC and BCC panels docked on the right, and confirm
        /// and cancel buttons at the bottom. Every button Click, search KeyDown, list
        /// MouseDoubleClick, and the tab, Load and Shown events are wired here, so a renamed
        /// handler must be renamed here too. Person and Buddy carry zero sizes that docking resizes
        /// at run time. List columns are added in MyContactsForm_Shown, not here.
        /// </summary>
        private void InitializeComponent()
        {
            AntdUI.Tabs.StyleCard styleCard1 = new AntdUI.Tabs.StyleCard();
            this.pageHeaderMyContacts = new AntdUI.PageHeader();
            this.tabs_Contact = new AntdUI.Tabs();
            this.tabPage_Org = new AntdUI.TabPage();
            this.btn_org_remove_from_bcclist = new AntdUI.Button();
            this.btn_org_add_to_bcclist = new AntdUI.Button();
            this.btn_org_remove_from_cclist = new AntdUI.Button();
            this.btn_org_addtocclist = new AntdUI.Button();
            this.btnRemoveFromToList = new AntdUI.Button();
            this.btnOrgAddToToList = new AntdUI.Button();
            this.groupBox_Right = new GroupBox();
            this.panel_org_bcc_listview = new AntdUI.Panel();
            this.listView_org_bcc = new ListView();
            this.panel_org_bcc_clear = new AntdUI.Panel();
            this.btn_org_bcc_clear = new AntdUI.Button();
            this.label_org_bcc = new AntdUI.Label();
            this.panel_org_cc_list = new AntdUI.Panel();
            this.listView_org_CC = new ListView();
            this.panel_org_cc_clear = new AntdUI.Panel();
            this.btn_org_cc_clear = new AntdUI.Button();
            this.label_org_cc = new AntdUI.Label();
            this.panel_org_to_list = new AntdUI.Panel();
            this.listView_org_to = new ListView();
            this.panel_org_to_clear = new AntdUI.Panel();
            this.button_org_to_clear = new AntdUI.Button();
            this.label_org_to = new AntdUI.Label();
            this.groupBoxLeft = new GroupBox();
            this.treeView_org = new AntdUI.Tree();
            this.panel_Org_Left_Top = new AntdUI.Panel();
            this.btnOrgSearch = new AntdUI.Button();
            this.tbOrgSearch = new AntdUI.Input();
            this.panel_org_bottom = new AntdUI.Panel();
            this.divider_org = new AntdUI.Divider();
            this.btn_org_cancle = new AntdUI.Button();
            this.btn_org_save = new AntdUI.Button();
            this.tabPage_Person = new AntdUI.TabPage();
            this.panel_Person = new AntdUI.Panel();
            this.btn_removefrom_personbcc = new AntdUI.Button();
            this.btn_addto_personbcclist = new AntdUI.Button();
            this.btn_removefrom_personcclist = new AntdUI.Button();
            this.btn_addto_personcclist = new AntdUI.Button();
            this.btn_removefrom_personlistto = new AntdUI.Button();
            this.btn_addto_personlistto = new AntdUI.Button();
            this.groupBox_pserson_right = new GroupBox();
            this.panel_person_bcc_list = new AntdUI.Panel();
            this.listView_person_bcc = new ListView();
            this.panel_pserson_bcc_clear = new AntdUI.Panel();
            this.btn_person_bcc_clear = new AntdUI.Button();
            this.lb_person_bcc = new AntdUI.Label();
            this.panel_pserson_cc_list = new AntdUI.Panel();
            this.listView_person_cc = new ListView();
            this.panel_pserson_cc_clear = new AntdUI.Panel();
            this.btn_pserson_cc_clear = new AntdUI.Button();
            this.lb_person_cc = new AntdUI.Label();
            this.panel_pserson_tolist = new AntdUI.Panel();
            this.listView_person_to = new ListView();
            this.panel_pserson_to_clear = new AntdUI.Panel();
            this.btn_person_to_clear = new AntdUI.Button();
            this.lb_pserson_to = new AntdUI.Label();
            this.groupBox_Person_Left = new GroupBox();
            this.treeView_Person = new AntdUI.Tree();
            this.panel_person_left_top = new AntdUI.Panel();
            this.btn_person_search = new AntdUI.Button();
            this.tbPersonSearch = new AntdUI.Input();
            this.panel1 = new AntdUI.Panel();
            this.divider1 = new AntdUI.Divider();
            this.btn_person_cancle = new AntdUI.Button();
            this.btn_person_save = new AntdUI.Button();
            this.tabPage_Buddy = new AntdUI.TabPage();
            this.panel_buddy = new AntdUI.Panel();
            this.btn_removefrom_buddylistbcc = new AntdUI.Button();
            this.btn_addto_buddylistbcc = new AntdUI.Button();
            this.btn_removefrom_buddylistcc = new AntdUI.Button();
            this.btn_addto_buddylistcc = new AntdUI.Button();
            this.btn_removefrom_buddylistto = new AntdUI.Button();
            this.btn_addto_buddylistto = new AntdUI.Button();
            this.groupBox_buddy_right = new GroupBox();
            this.panel_buddy_listbcc = new AntdUI.Panel();
            this.listView_buddy_bcc = new ListView();
            this.panel_buddy_bcc_clear = new AntdUI.Panel();
            this.btn_buddy_listbcc_clear = new AntdUI.Button();
            this.lb_buddy_bcc = new AntdUI.Label();
            this.panel_buddy_listcc = new AntdUI.Panel();
            this.listView_buddy_cc = new ListView();
            this.panel_buddy_cc = new AntdUI.Panel();
            this.btn_buddy_listcc_clear = new AntdUI.Button();
            this.lb_buddy_cc = new AntdUI.Label();
            this.panel_buddy_listto = new AntdUI.Panel();
            this.listView_buddy_to = new ListView();
            this.panel_buddy_to_clear = new AntdUI.Panel();
            this.btn_buddy_listto_clear = new AntdUI.Button();
            this.lb_buddy_to = new AntdUI.Label();
            this.groupBox_buddy_left = new GroupBox();
            this.treeView_Buddy = new AntdUI.Tree();
            this.panel_buddy_search = new AntdUI.Panel();
            this.btn_buddy_search = new AntdUI.Button();
            this.tbBuddySearch = new AntdUI.Input();
            this.panel_buddy_bottom = new AntdUI.Panel();
            this.divider2 = new AntdUI.Divider();
            this.btn_buddy_cancle = new AntdUI.Button();
            this.btn_buddy_save = new AntdUI.Button();
            this.tabs_Contact.SuspendLayout();
            this.tabPage_Org.SuspendLayout();
            this.groupBox_Right.SuspendLayout();
            this.panel_org_bcc_listview.SuspendLayout();
            this.panel_org_bcc_clear.SuspendLayout();
            this.panel_org_cc_list.SuspendLayout();
            this.panel_org_cc_clear.SuspendLayout();
            this.panel_org_to_list.SuspendLayout();
            this.panel_org_to_clear.SuspendLayout();
            this.groupBoxLeft.SuspendLayout();
            this.panel_Org_Left_Top.SuspendLayout();
            this.panel_org_bottom.SuspendLayout();
            this.tabPage_Person.SuspendLayout();
            this.panel_Person.SuspendLayout();
            this.groupBox_pserson_right.SuspendLayout();
            this.panel_person_bcc_list.SuspendLayout();
            this.panel_pserson_bcc_clear.SuspendLayout();
            this.panel_pserson_cc_list.SuspendLayout();
            this.panel_pserson_cc_clear.SuspendLayout();
            this.panel_pserson_tolist.SuspendLayout();
            this.panel_pserson_to_clear.SuspendLayout();
            this.groupBox_Person_Left.SuspendLayout();
            this.panel_person_left_top.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage_Buddy.SuspendLayout();
            this.panel_buddy.SuspendLayout();
            this.groupBox_buddy_right.SuspendLayout();
            this.panel_buddy_listbcc.SuspendLayout();
            this.panel_buddy_bcc_clear.SuspendLayout();
            this.panel_buddy_listcc.SuspendLayout();
            this.panel_buddy_cc.SuspendLayout();
            this.panel_buddy_listto.SuspendLayout();
            this.panel_buddy_to_clear.SuspendLayout();
            this.groupBox_buddy_left.SuspendLayout();
            this.panel_buddy_search.SuspendLayout();
            this.panel_buddy_bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageHeaderMyContacts
            // 
            this.pageHeaderMyContacts.BackgroundImageLayout = ImageLayout.Stretch;
            this.pageHeaderMyContacts.DividerShow = true;
            this.pageHeaderMyContacts.Dock = DockStyle.Top;
            this.pageHeaderMyContacts.Icon = global::elrivan.Properties.Resources.email_blue_128;
            this.pageHeaderMyContacts.Location = new Point(0, 0);
            this.pageHeaderMyContacts.Margin = new Padding(4);
            this.pageHeaderMyContacts.MaximizeBox = false;
            this.pageHeaderMyContacts.MinimizeBox = false;
            this.pageHeaderMyContacts.Name = "pageHeaderMyContacts";
            this.pageHeaderMyContacts.ShowButton = true;
            this.pageHeaderMyContacts.ShowIcon = true;
            this.pageHeaderMyContacts.Size = new Size(937, 41);
            this.pageHeaderMyContacts.SubText = "(插件)";
            this.pageHeaderMyContacts.TabIndex = 0;
            this.pageHeaderMyContacts.Text = "我的通讯录";
            // 
            // tabs_Contact
            // 
            this.tabs_Contact.Controls.Add(this.tabPage_Org);
            this.tabs_Contact.Controls.Add(this.tabPage_Person);
            this.tabs_Contact.Controls.Add(this.tabPage_Buddy);
            this.tabs_Contact.Cursor = Cursors.Hand;
            this.tabs_Contact.Dock = DockStyle.Fill;
            this.tabs_Contact.Location = new Point(0, 41);
            this.tabs_Contact.Name = "tabs_Contact";
            this.tabs_Contact.Pages.Add(this.tabPage_Org);
            this.tabs_Contact.Pages.Add(this.tabPage_Person);
            this.tabs_Contact.Pages.Add(this.tabPage_Buddy);
            this.tabs_Contact.Size = new Size(937, 811);
            this.tabs_Contact.Style = styleCard1;
            this.tabs_Contact.TabIndex = 1;
            this.tabs_Contact.Text = "我的通讯录tabs";
            this.tabs_Contact.Type = AntdUI.TabType.Card;
            this.tabs_Contact.SelectedIndexChanged += new AntdUI.IntEventHandler(this.tabs_Contact_SelectedIndexChanged);
            // 
            // tabPage_Org
            // 
            this.tabPage_Org.Controls.Add(this.btn_org_remove_from_bcclist);
            this.tabPage_Org.Controls.Add(this.btn_org_add_to_bcclist);
            this.tabPage_Org.Controls.Add(this.btn_org_remove_from_cclist);
            this.tabPage_Org.Controls.Add(this.btn_org_addtocclist);
            this.tabPage_Org.Controls.Add(this.btnRemoveFromToList);
            this.tabPage_Org.Controls.Add(this.btnOrgAddToToList);
            this.tabPage_Org.Controls.Add(this.groupBox_Right);
            this.tabPage_Org.Controls.Add(this.groupBoxLeft);
            this.tabPage_Org.Controls.Add(this.panel_org_bottom);
            this.tabPage_Org.Cursor = Cursors.Default;
            this.tabPage_Org.IconSvg = "UsergroupAddOutlined";
            this.tabPage_Org.Location = new Point(3, 27);
            this.tabPage_Org.Name = "tabPage_Org";
            this.tabPage_Org.Size = new Size(931, 781);
            this.tabPage_Org.TabIndex = 0;
            this.tabPage_Org.Text = "企业通讯录 ";
            // 
            // btn_org_remove_from_bcclist
            // 
            this.btn_org_remove_from_bcclist.Location = new Point(379, 626);
            this.btn_org_remove_from_bcclist.Name = "btn_org_remove_from_bcclist";
            this.btn_org_remove_from_bcclist.Size = new Size(75, 36);
            this.btn_org_remove_from_bcclist.TabIndex = 8;
            this.btn_org_remove_from_bcclist.Text = "< <";
            this.btn_org_remove_from_bcclist.Type = AntdUI.TTypeMini.Primary;
            this.btn_org_remove_from_bcclist.Click += new EventHandler(this.btn_org_remove_from_bcclist_Click);
            // 
            // btn_org_add_to_bcclist
            // 
            this.btn_org_add_to_bcclist.Location = new Point(379, 574);
            this.btn_org_add_to_bcclist.Name = "btn_org_add_to_bcclist";
            this.btn_org_add_to_bcclist.Size = new Size(75, 36);
            this.btn_org_add_to_bcclist.TabIndex = 7;
            this.btn_org_add_to_bcclist.Text = "> >";
            this.btn_org_add_to_bcclist.Type = AntdUI.TTypeMini.Primary;
            this.btn_org_add_to_bcclist.Click += new EventHandler(this.btn_org_add_to_bcclist_Click);
            // 
            // btn_org_remove_from_cclist
            // 
            this.btn_org_remove_from_cclist.Location = new Point(376, 429);
            this.btn_org_remove_from_cclist.Name = "btn_org_remove_from_cclist";
            this.btn_org_remove_from_cclist.Size = new Size(75, 36);
            this.btn_org_remove_from_cclist.TabIndex = 6;
            this.btn_org_remove_from_cclist.Text = "< <";
            this.btn_org_remove_from_cclist.Type = AntdUI.TTypeMini.Primary;
            this.btn_org_remove_from_cclist.Click += new EventHandler(this.btn_org_remove_from_cclist_Click);
            // 
            // btn_org_addtocclist
            // 
            this.btn_org_addtocclist.Location = new Point(376, 371);
            this.btn_org_addtocclist.Name = "btn_org_addtocclist";
            this.btn_org_addtocclist.Size = new Size(75, 36);
            this.btn_org_addtocclist.TabIndex = 5;
            this.btn_org_addtocclist.Text = "> >";
            this.btn_org_addtocclist.Type = AntdUI.TTypeMini.Primary;
            this.btn_org_addtocclist.Click += new EventHandler(this.btn_org_addtocclist_Click);
            // 
            // btnRemoveFromToList
            // 
            this.btnRemoveFromToList.Location = new Point(376, 165);
            this.btnRemoveFromToList.Name = "btnRemoveFromToList";
            this.btnRemoveFromToList.Size = new Size(75, 36);
            this.btnRemoveFromToList.TabIndex = 4;
            this.btnRemoveFromToList.Text = "< <";
            this.btnRemoveFromToList.Type = AntdUI.TTypeMini.Primary;
            this.btnRemoveFromToList.Click += new EventHandler(this.btnRemoveFromToList_Click);
            // 
            // btnOrgAddToToList
            // 
            this.btnOrgAddToToList.Location = new Point(376, 101);
            this.btnOrgAddToToList.Name = "btnOrgAddToToList";
            this.btnOrgAddToToList.Size = new Size(75, 36);
            this.btnOrgAddToToList.TabIndex = 3;
            this.btnOrgAddToToList.Text = "> >";
            this.btnOrgAddToToList.Type = AntdUI.TTypeMini.Primary;
            this.btnOrgAddToToList.Click += new EventHandler(this.btnOrgAddToToList_Click);
            // 
            // groupBox_Right
            // 
            this.groupBox_Right.Controls.Add(this.panel_org_bcc_listview);
            this.groupBox_Right.Controls.Add(this.panel_org_bcc_clear);
            this.groupBox_Right.Controls.Add(this.panel_org_cc_list);
            this.groupBox_Right.Controls.Add(this.panel_org_cc_clear);
            this.groupBox_Right.Controls.Add(this.panel_org_to_list);
            this.groupBox_Right.Controls.Add(this.panel_org_to_clear);
            this.groupBox_Right.Dock = DockStyle.Right;
            this.groupBox_Right.Location = new Point(457, 0);
            this.groupBox_Right.Name = "groupBox_Right";
            this.groupBox_Right.Size = new Size(474, 711);
            this.groupBox_Right.TabIndex = 2;
            this.groupBox_Right.TabStop = false;
            // 
            // panel_org_bcc_listview
            // 
            this.panel_org_bcc_listview.Controls.Add(this.listView_org_bcc);
            this.panel_org_bcc_listview.Dock = DockStyle.Fill;
            this.panel_org_bcc_listview.Location = new Point(3, 549);
            this.panel_org_bcc_listview.Name = "panel_org_bcc_listview";
            this.panel_org_bcc_listview.Size = new Size(468, 159);
            this.panel_org_bcc_listview.TabIndex = 5;
            this.panel_org_bcc_listview.Text = "panel1";
            // 
            // listView_org_bcc
            // 
            this.listView_org_bcc.Dock = DockStyle.Fill;
            this.listView_org_bcc.HideSelection = false;
            this.listView_org_bcc.Location = new Point(0, 0);
            this.listView_org_bcc.Name = "listView_org_bcc";
            this.listView_org_bcc.Size = new Size(468, 159);
            this.listView_org_bcc.TabIndex = 0;
            this.listView_org_bcc.UseCompatibleStateImageBehavior = false;
            this.listView_org_bcc.View = View.Details;
            this.listView_org_bcc.MouseDoubleClick += new MouseEventHandler(this.listView_org_bcc_MouseDoubleClick);
            // 
            // panel_org_bcc_clear
            // 
            this.panel_org_bcc_clear.Controls.Add(this.btn_org_bcc_clear);
            this.panel_org_bcc_clear.Controls.Add(this.label_org_bcc);
            this.panel_org_bcc_clear.Dock = DockStyle.Top;
            this.panel_org_bcc_clear.Location = new Point(3, 515);
            this.panel_org_bcc_clear.Name = "panel_org_bcc_clear";
            this.panel_org_bcc_clear.Size = new Size(468, 34);
            this.panel_org_bcc_clear.TabIndex = 4;
            this.panel_org_bcc_clear.Text = "panel1";
            // 
            // btn_org_bcc_clear
            // 
            this.btn_org_bcc_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_org_bcc_clear.Location = new Point(408, 3);
            this.btn_org_bcc_clear.Name = "btn_org_bcc_clear";
            this.btn_org_bcc_clear.Size = new Size(57, 33);
            this.btn_org_bcc_clear.TabIndex = 2;
            this.btn_org_bcc_clear.Text = "清空";
            this.btn_org_bcc_clear.Type = AntdUI.TTypeMini.Warn;
            this.btn_org_bcc_clear.Click += new EventHandler(this.btn_org_bcc_clear_Click);
            // 
            // label_org_bcc
            // 
            this.label_org_bcc.Location = new Point(3, 11);
            this.label_org_bcc.Name = "label_org_bcc";
            this.label_org_bcc.Size = new Size(171, 23);
            this.label_org_bcc.TabIndex = 0;
            this.label_org_bcc.Text = "暗送人-(0)";
            // 
            // panel_org_cc_list
            // 
            this.panel_org_cc_list.Controls.Add(this.listView_org_CC);
            this.panel_org_cc_list.Dock = DockStyle.Top;
            this.panel_org_cc_list.Location = new Point(3, 323);
            this.panel_org_cc_list.Name = "panel_org_cc_list";
            this.panel_org_cc_list.Size = new Size(468, 192);
            this.panel_org_cc_list.TabIndex = 3;
            this.panel_org_cc_list.Text = "panel1";
            // 
            // listView_org_CC
            // 
            this.listView_org_CC.Dock = DockStyle.Fill;
            this.listView_org_CC.HideSelection = false;
            this.listView_org_CC.Location = new Point(0, 0);
            this.listView_org_CC.Name = "listView_org_CC";
            this.listView_org_CC.Size = new Size(468, 192);
            this.listView_org_CC.TabIndex = 0;
            this.listView_org_CC.UseCompatibleStateImageBehavior = false;
            this.listView_org_CC.View = View.Details;
            this.listView_org_CC.MouseDoubleClick += new MouseEventHandler(this.listView_org_CC_MouseDoubleClick);
            // 
            // panel_org_cc_clear
            // 
            this.panel_org_cc_clear.Controls.Add(this.btn_org_cc_clear);
            this.panel_org_cc_clear.Controls.Add(this.label_org_cc);
            this.panel_org_cc_clear.Dock = DockStyle.Top;
            this.panel_org_cc_clear.Location = new Point(3, 290);
            this.panel_org_cc_clear.Name = "panel_org_cc_clear";
            this.panel_org_cc_clear.Size = new Size(468, 33);
            this.panel_org_cc_clear.TabIndex = 2;
            this.panel_org_cc_clear.Text = "panel1";
            // 
            // btn_org_cc_clear
            // 
            this.btn_org_cc_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_org_cc_clear.Location = new Point(408, 0);
            this.btn_org_cc_clear.Name = "btn_org_cc_clear";
            this.btn_org_cc_clear.Size = new Size(57, 33);
            this.btn_org_cc_clear.TabIndex = 1;
            this.btn_org_cc_clear.Text = "清空";
            this.btn_org_cc_clear.Type = AntdUI.TTypeMini.Warn;
            this.btn_org_cc_clear.Click += new EventHandler(this.btn_org_cc_clear_Click);
            // 
            // label_org_cc
            // 
            this.label_org_cc.Location = new Point(3, 10);
            this.label_org_cc.Name = "label_org_cc";
            this.label_org_cc.Size = new Size(171, 23);
            this.label_org_cc.TabIndex = 0;
            this.label_org_cc.Text = "抄送人-(0)";
            // 
            // panel_org_to_list
            // 
            this.panel_org_to_list.Controls.Add(this.listView_org_to);
            this.panel_org_to_list.Dock = DockStyle.Top;
            this.panel_org_to_list.Location = new Point(3, 45);
            this.panel_org_to_list.Name = "panel_org_to_list";
            this.panel_org_to_list.Size = new Size(468, 245);
            this.panel_org_to_list.TabIndex = 1;
            this.panel_org_to_list.Text = "panel1";
            // 
            // listView_org_to
            // 
            this.listView_org_to.Dock = DockStyle.Fill;
            this.listView_org_to.HideSelection = false;
            this.listView_org_to.Location = new Point(0, 0);
            this.listView_org_to.Name = "listView_org_to";
            this.listView_org_to.Size = new Size(468, 245);
            this.listView_org_to.TabIndex = 0;
            this.listView_org_to.UseCompatibleStateImageBehavior = false;
            this.listView_org_to.View = View.Details;
            this.listView_org_to.MouseDoubleClick += new MouseEventHandler(this.listView_org_to_MouseDoubleClick);
            // 
            // panel_org_to_clear
            // 
            this.panel_org_to_clear.Controls.Add(this.button_org_to_clear);
            this.panel_org_to_clear.Controls.Add(this.label_org_to);
            this.panel_org_to_clear.Dock = DockStyle.Top;
            this.panel_org_to_clear.Location = new Point(3, 19);
            this.panel_org_to_clear.Name = "panel_org_to_clear";
            this.panel_org_to_clear.Size = new Size(468, 26);
            this.panel_org_to_clear.TabIndex = 0;
            this.panel_org_to_clear.Text = "panel1";
            // 
            // button_org_to_clear
            // 
            this.button_org_to_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_org_to_clear.Location = new Point(408, -4);
            this.button_org_to_clear.Name = "button_org_to_clear";
            this.button_org_to_clear.Size = new Size(54, 33);
            this.button_org_to_clear.TabIndex = 1;
            this.button_org_to_clear.Text = "清空";
            this.button_org_to_clear.Type = AntdUI.TTypeMini.Warn;
            this.button_org_to_clear.Click += new EventHandler(this.button_org_to_clear_Click);
            // 
            // label_org_to
            // 
            this.label_org_to.Location = new Point(3, 3);
            this.label_org_to.Name = "label_org_to";
            this.label_org_to.Size = new Size(171, 23);
            this.label_org_to.TabIndex = 0;
            this.label_org_to.Text = "收件人-(0)";
            // 
            // groupBoxLeft
            // 
            this.groupBoxLeft.Controls.Add(this.treeView_org);
            this.groupBoxLeft.Controls.Add(this.panel_Org_Left_Top);
            this.groupBoxLeft.Dock = DockStyle.Left;
            this.groupBoxLeft.Location = new Point(0, 0);
            this.groupBoxLeft.Name = "groupBoxLeft";
            this.groupBoxLeft.Size = new Size(362, 711);
            this.groupBoxLeft.TabIndex = 1;
            this.groupBoxLeft.TabStop = false;
            // 
            // treeView_org
            // 
            this.treeView_org.Checkable = true;
            this.treeView_org.Dock = DockStyle.Fill;
            this.treeView_org.Location = new Point(3, 66);
            this.treeView_org.Name = "treeView_org";
            this.treeView_org.Size = new Size(356, 642);
            this.treeView_org.TabIndex = 1;
            this.treeView_org.Text = "企业通讯录";
            // 
            // panel_Org_Left_Top
            // 
            this.panel_Org_Left_Top.Controls.Add(this.btnOrgSearch);
            this.panel_Org_Left_Top.Controls.Add(this.tbOrgSearch);
            this.panel_Org_Left_Top.Dock = DockStyle.Top;
            this.panel_Org_Left_Top.Location = new Point(3, 19);
            this.panel_Org_Left_Top.Name = "panel_Org_Left_Top";
            this.panel_Org_Left_Top.Size = new Size(356, 47);
            this.panel_Org_Left_Top.TabIndex = 0;
            this.panel_Org_Left_Top.Text = "panel1";
            // 
            // btnOrgSearch
            // 
            this.btnOrgSearch.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOrgSearch.IconSvg = "SearchOutlined";
            this.btnOrgSearch.Location = new Point(274, -1);
            this.btnOrgSearch.Name = "btnOrgSearch";
            this.btnOrgSearch.Size = new Size(60, 40);
            this.btnOrgSearch.TabIndex = 1;
            this.btnOrgSearch.Type = AntdUI.TTypeMini.Primary;
            this.btnOrgSearch.Click += new EventHandler(this.btnOrgSearch_Click);
            // 
            // tbOrgSearch
            // 
            this.tbOrgSearch.AllowClear = true;
            this.tbOrgSearch.Location = new Point(6, -1);
            this.tbOrgSearch.Name = "tbOrgSearch";
            this.tbOrgSearch.PlaceholderText = "姓名/字母搜索联系人";
            this.tbOrgSearch.Size = new Size(273, 44);
            this.tbOrgSearch.TabIndex = 0;
            this.tbOrgSearch.KeyDown += new KeyEventHandler(this.tbOrgSearch_KeyDown);
            // 
            // panel_org_bottom
            // 
            this.panel_org_bottom.Controls.Add(this.divider_org);
            this.panel_org_bottom.Controls.Add(this.btn_org_cancle);
            this.panel_org_bottom.Controls.Add(this.btn_org_save);
            this.panel_org_bottom.Dock = DockStyle.Bottom;
            this.panel_org_bottom.Location = new Point(0, 711);
            this.panel_org_bottom.Name = "panel_org_bottom";
            this.panel_org_bottom.Size = new Size(931, 70);
            this.panel_org_bottom.TabIndex = 0;
            this.panel_org_bottom.Text = "panel1";
            // 
            // divider_org
            // 
            this.divider_org.Dock = DockStyle.Top;
            this.divider_org.Location = new Point(0, 0);
            this.divider_org.Name = "divider_org";
            this.divider_org.Size = new Size(931, 23);
            this.divider_org.TabIndex = 2;
            this.divider_org.Text = "";
            // 
            // btn_org_cancle
            // 
            this.btn_org_cancle.Location = new Point(777, 25);
            this.btn_org_cancle.Name = "btn_org_cancle";
            this.btn_org_cancle.Size = new Size(75, 37);
            this.btn_org_cancle.TabIndex = 1;
            this.btn_org_cancle.Text = "取消";
            this.btn_org_cancle.Type = AntdUI.TTypeMini.Warn;
            this.btn_org_cancle.Click += new EventHandler(this.btn_org_cancle_Click);
            // 
            // btn_org_save
            // 
            this.btn_org_save.Location = new Point(624, 25);
            this.btn_org_save.Name = "btn_org_save";
            this.btn_org_save.Size = new Size(75, 37);
            this.btn_org_save.TabIndex = 0;
            this.btn_org_save.Text = "确定";
            this.btn_org_save.Type = AntdUI.TTypeMini.Primary;
            this.btn_org_save.Click += new EventHandler(this.btn_org_save_Click);
            // 
            // tabPage_Person
            // 
            this.tabPage_Person.Controls.Add(this.panel_Person);
            this.tabPage_Person.IconSvg = "UserOutlined";
            this.tabPage_Person.Location = new Point(0, 0);
            this.tabPage_Person.Name = "tabPage_Person";
            this.tabPage_Person.Size = new Size(0, 0);
            this.tabPage_Person.TabIndex = 1;
            this.tabPage_Person.Text = "外部通讯录  ";
            // 
            // panel_Person
            // 
            this.panel_Person.Controls.Add(this.btn_removefrom_personbcc);
            this.panel_Person.Controls.Add(this.btn_addto_personbcclist);
            this.panel_Person.Controls.Add(this.btn_removefrom_personcclist);
            this.panel_Person.Controls.Add(this.btn_addto_personcclist);
            this.panel_Person.Controls.Add(this.btn_removefrom_personlistto);
            this.panel_Person.Controls.Add(this.btn_addto_personlistto);
            this.panel_Person.Controls.Add(this.groupBox_pserson_right);
            this.panel_Person.Controls.Add(this.groupBox_Person_Left);
            this.panel_Person.Controls.Add(this.panel1);
            this.panel_Person.Dock = DockStyle.Fill;
            this.panel_Person.Location = new Point(0, 0);
            this.panel_Person.Name = "panel_Person";
            this.panel_Person.Size = new Size(0, 0);
            this.panel_Person.TabIndex = 0;
            this.panel_Person.Text = "panel1";
            // 
            // btn_removefrom_personbcc
            // 
            this.btn_removefrom_personbcc.Location = new Point(376, 629);
            this.btn_removefrom_personbcc.Name = "btn_removefrom_personbcc";
            this.btn_removefrom_personbcc.Size = new Size(75, 36);
            this.btn_removefrom_personbcc.TabIndex = 14;
            this.btn_removefrom_personbcc.Text = "< <";
            this.btn_removefrom_personbcc.Type = AntdUI.TTypeMini.Primary;
            this.btn_removefrom_personbcc.Click += new EventHandler(this.btn_removefrom_personbcc_Click);
            // 
            // btn_addto_personbcclist
            // 
            this.btn_addto_personbcclist.Location = new Point(376, 577);
            this.btn_addto_personbcclist.Name = "btn_addto_personbcclist";
            this.btn_addto_personbcclist.Size = new Size(75, 36);
            this.btn_addto_personbcclist.TabIndex = 13;
            this.btn_addto_personbcclist.Text = "> >";
            this.btn_addto_personbcclist.Type = AntdUI.TTypeMini.Primary;
            this.btn_addto_personbcclist.Click += new EventHandler(this.btn_addto_personbcclist_Click);
            // 
            // btn_removefrom_personcclist
            // 
            this.btn_removefrom_personcclist.Location = new Point(373, 432);
            this.btn_removefrom_personcclist.Name = "btn_removefrom_personcclist";
            this.btn_removefrom_personcclist.Size = new Size(75, 36);
            this.btn_removefrom_personcclist.TabIndex = 12;
            this.btn_removefrom_personcclist.Text = "< <";
            this.btn_removefrom_personcclist.Type = AntdUI.TTypeMini.Primary;
            this.btn_removefrom_personcclist.Click += new EventHandler(this.btn_removefrom_personcclist_Click);
            // 
            // btn_addto_personcclist
            // 
            this.btn_addto_personcclist.Location = new Point(373, 374);
            this.btn_addto_personcclist.Name = "btn_addto_personcclist";
            this.btn_addto_personcclist.Size = new Size(75, 36);
            this.btn_addto_personcclist.TabIndex = 11;
            this.btn_addto_personcclist.Text = "> >";
            this.btn_addto_personcclist.Type = AntdUI.TTypeMini.Primary;
            this.btn_addto_personcclist.Click += new EventHandler(this.btn_addto_personcclist_Click);
            // 
            // btn_removefrom_personlistto
            // 
            this.btn_removefrom_personlistto.Location = new Point(373, 168);
            this.btn_removefrom_personlistto.Name = "btn_removefrom_personlistto";
            this.btn_removefrom_personlistto.Size = new Size(75, 36);
            this.btn_removefrom_personlistto.TabIndex = 10;
            this.btn_removefrom_personlistto.Text = "< <";
            this.btn_removefrom_personlistto.Type = AntdUI.TTypeMini.Primary;
            this.btn_removefrom_personlistto.Click += new EventHandler(this.btn_removefrom_personlistto_Click);
            // 
            // btn_addto_personlistto
            // 
            this.btn_addto_personlistto.Location = new Point(373, 104);
            this.btn_addto_personlistto.Name = "btn_addto_personlistto";
            this.btn_addto_personlistto.Size = new Size(75, 36);
            this.btn_addto_personlistto.TabIndex = 9;
            this.btn_addto_personlistto.Text = "> >";
            this.btn_addto_personlistto.Type = AntdUI.TTypeMini.Primary;
            this.btn_addto_personlistto.Click += new EventHandler(this.btn_addto_personlistto_Click);
            // 
            // groupBox_pserson_right
            // 
            this.groupBox_pserson_right.Controls.Add(this.panel_person_bcc_list);
            this.groupBox_pserson_right.Controls.Add(this.panel_pserson_bcc_clear);
            this.groupBox_pserson_right.Controls.Add(this.panel_pserson_cc_list);
            this.groupBox_pserson_right.Controls.Add(this.panel_pserson_cc_clear);
            this.groupBox_pserson_right.Controls.Add(this.panel_pserson_tolist);
            this.groupBox_pserson_right.Controls.Add(this.panel_pserson_to_clear);
            this.groupBox_pserson_right.Dock = DockStyle.Right;
            this.groupBox_pserson_right.Location = new Point(-474, 0);
            this.groupBox_pserson_right.Name = "groupBox_pserson_right";
            this.groupBox_pserson_right.Size = new Size(474, 0);
            this.groupBox_pserson_right.TabIndex = 3;
            this.groupBox_pserson_right.TabStop = false;
            // 
            // panel_person_bcc_list
            // 
            this.panel_person_bcc_list.Controls.Add(this.listView_person_bcc);
            this.panel_person_bcc_list.Dock = DockStyle.Fill;
            this.panel_person_bcc_list.Location = new Point(3, 549);
            this.panel_person_bcc_list.Name = "panel_person_bcc_list";
            this.panel_person_bcc_list.Size = new Size(468, 0);
            this.panel_person_bcc_list.TabIndex = 5;
            this.panel_person_bcc_list.Text = "panel1";
            // 
            // listView_person_bcc
            // 
            this.listView_person_bcc.Dock = DockStyle.Fill;
            this.listView_person_bcc.HideSelection = false;
            this.listView_person_bcc.Location = new Point(0, 0);
            this.listView_person_bcc.Name = "listView_person_bcc";
            this.listView_person_bcc.Size = new Size(468, 0);
            this.listView_person_bcc.TabIndex = 0;
            this.listView_person_bcc.UseCompatibleStateImageBehavior = false;
            this.listView_person_bcc.View = View.Details;
            this.listView_person_bcc.MouseDoubleClick += new MouseEventHandler(this.listView_person_bcc_MouseDoubleClick);
            // 
            // panel_pserson_bcc_clear
            // 
            this.panel_pserson_bcc_clear.Controls.Add(this.btn_person_bcc_clear);
            this.panel_pserson_bcc_clear.Controls.Add(this.lb_person_bcc);
            this.panel_pserson_bcc_clear.Dock = DockStyle.Top;
            this.panel_pserson_bcc_clear.Location = new Point(3, 515);
            this.panel_pserson_bcc_clear.Name = "panel_pserson_bcc_clear";
            this.panel_pserson_bcc_clear.Size = new Size(468, 34);
            this.panel_pserson_bcc_clear.TabIndex = 4;
            this.panel_pserson_bcc_clear.Text = "panel1";
            // 
            // btn_person_bcc_clear
            // 
            this.btn_person_bcc_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_person_bcc_clear.Location = new Point(408, 3);
            this.btn_person_bcc_clear.Name = "btn_person_bcc_clear";
            this.btn_person_bcc_clear.Size = new Size(57, 33);
            this.btn_person_bcc_clear.TabIndex = 2;
            this.btn_person_bcc_clear.Text = "清空";
            this.btn_person_bcc_clear.Type = AntdUI.TTypeMini.Warn;
            this.btn_person_bcc_clear.Click += new EventHandler(this.btn_person_bcc_clear_Click);
            // 
            // lb_person_bcc
            // 
            this.lb_person_bcc.Location = new Point(3, 11);
            this.lb_person_bcc.Name = "lb_person_bcc";
            this.lb_person_bcc.Size = new Size(171, 23);
            this.lb_person_bcc.TabIndex = 0;
            this.lb_person_bcc.Text = "暗送人-(0)";
            // 
            // panel_pserson_cc_list
            // 
            this.panel_pserson_cc_list.Controls.Add(this.listView_person_cc);
            this.panel_pserson_cc_list.Dock = DockStyle.Top;
            this.panel_pserson_cc_list.Location = new Point(3, 323);
            this.panel_pserson_cc_list.Name = "panel_pserson_cc_list";
            this.panel_pserson_cc_list.Size = new Size(468, 192);
            this.panel_pserson_cc_list.TabIndex = 3;
            this.panel_pserson_cc_list.Text = "panel1";
            // 
            // listView_person_cc
            // 
            this.listView_person_cc.Dock = DockStyle.Fill;
            this.listView_person_cc.HideSelection = false;
            this.listView_person_cc.Location = new Point(0, 0);
            this.listView_person_cc.Name = "listView_person_cc";
            this.listView_person_cc.Size = new Size(468, 192);
            this.listView_person_cc.TabIndex = 0;
            this.listView_person_cc.UseCompatibleStateImageBehavior = false;
            this.listView_person_cc.View = View.Details;
            this.listView_person_cc.MouseDoubleClick += new MouseEventHandler(this.listView_person_cc_MouseDoubleClick);
            // 
            // panel_pserson_cc_clear
            // 
            this.panel_pserson_cc_clear.Controls.Add(this.btn_pserson_cc_clear);
            this.panel_pserson_cc_clear.Controls.Add(this.lb_person_cc);
            this.panel_pserson_cc_clear.Dock = DockStyle.Top;
            this.panel_pserson_cc_clear.Location = new Point(3, 290);
            this.panel_pserson_cc_clear.Name = "panel_pserson_cc_clear";
            this.panel_pserson_cc_clear.Size = new Size(468, 33);
            this.panel_pserson_cc_clear.TabIndex = 2;
            this.panel_pserson_cc_clear.Text = "panel1";
            // 
            // btn_pserson_cc_clear
            // 
            this.btn_pserson_cc_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_pserson_cc_clear.Location = new Point(408, 0);
            this.btn_pserson_cc_clear.Name = "btn_pserson_cc_clear";
            this.btn_pserson_cc_clear.Size = new Size(57, 33);
            this.btn_pserson_cc_clear.TabIndex = 1;
            this.btn_pserson_cc_clear.Text = "清空";
            this.btn_pserson_cc_clear.Type = AntdUI.TTypeMini.Warn;
            this.btn_pserson_cc_clear.Click += new EventHandler(this.btn_pserson_cc_clear_Click);
            // 
            // lb_person_cc
            // 
            this.lb_person_cc.Location = new Point(3, 10);
            this.lb_person_cc.Name = "lb_person_cc";
            this.lb_person_cc.Size = new Size(171, 23);
            this.lb_person_cc.TabIndex = 0;
            this.lb_person_cc.Text = "抄送人-(0)";
            // 
            // panel_pserson_tolist
            // 
            this.panel_pserson_tolist.Controls.Add(this.listView_person_to);
            this.panel_pserson_tolist.Dock = DockStyle.Top;
            this.panel_pserson_tolist.Location = new Point(3, 45);
            this.panel_pserson_tolist.Name = "panel_pserson_tolist";
            this.panel_pserson_tolist.Size = new Size(468, 245);
            this.panel_pserson_tolist.TabIndex = 1;
            this.panel_pserson_tolist.Text = "panel1";
            // 
            // listView_person_to
            // 
            this.listView_person_to.Dock = DockStyle.Fill;
            this.listView_person_to.HideSelection = false;
            this.listView_person_to.Location = new Point(0, 0);
            this.listView_person_to.Name = "listView_person_to";
            this.listView_person_to.Size = new Size(468, 245);
            this.listView_person_to.TabIndex = 0;
            this.listView_person_to.UseCompatibleStateImageBehavior = false;
            this.listView_person_to.View = View.Details;
            this.listView_person_to.MouseDoubleClick += new MouseEventHandler(this.listView_person_to_MouseDoubleClick);
            // 
            // panel_pserson_to_clear
            // 
            this.panel_pserson_to_clear.Controls.Add(this.btn_person_to_clear);
            this.panel_pserson_to_clear.Controls.Add(this.lb_pserson_to);
            this.panel_pserson_to_clear.Dock = DockStyle.Top;
            this.panel_pserson_to_clear.Location = new Point(3, 19);
            this.panel_pserson_to_clear.Name = "panel_pserson_to_clear";
            this.panel_pserson_to_clear.Size = new Size(468, 26);
            this.panel_pserson_to_clear.TabIndex = 0;
            this.panel_pserson_to_clear.Text = "panel1";
            // 
            // btn_person_to_clear
            // 
            this.btn_person_to_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_person_to_clear.Location = new Point(408, -4);
            this.btn_person_to_clear.Name = "btn_person_to_clear";
            this.btn_person_to_clear.Size = new Size(54, 33);
            this.btn_person_to_clear.TabIndex = 1;
            this.btn_person_to_clear.Text = "清空";
            this.btn_person_to_clear.Type = AntdUI.TTypeMini.Warn;
            this.btn_person_to_clear.Click += new EventHandler(this.btn_person_to_clear_Click);
            // 
            // lb_pserson_to
            // 
            this.lb_pserson_to.Location = new Point(3, 3);
            this.lb_pserson_to.Name = "lb_pserson_to";
            this.lb_pserson_to.Size = new Size(171, 23);
            this.lb_pserson_to.TabIndex = 0;
            this.lb_pserson_to.Text = "收件人-(0)";
            // 
            // groupBox_Person_Left
            // 
            this.groupBox_Person_Left.Controls.Add(this.treeView_Person);
            this.groupBox_Person_Left.Controls.Add(this.panel_person_left_top);
            this.groupBox_Person_Left.Dock = DockStyle.Left;
            this.groupBox_Person_Left.Location = new Point(0, 0);
            this.groupBox_Person_Left.Name = "groupBox_Person_Left";
            this.groupBox_Person_Left.Size = new Size(362, 0);
            this.groupBox_Person_Left.TabIndex = 2;
            this.groupBox_Person_Left.TabStop = false;
            // 
            // treeView_Person
            // 
            this.treeView_Person.Checkable = true;
            this.treeView_Person.Dock = DockStyle.Fill;
            this.treeView_Person.Location = new Point(3, 66);
            this.treeView_Person.Name = "treeView_Person";
            this.treeView_Person.Size = new Size(356, 0);
            this.treeView_Person.TabIndex = 1;
            this.treeView_Person.Text = "企业通讯录";
            // 
            // panel_person_left_top
            // 
            this.panel_person_left_top.Controls.Add(this.btn_person_search);
            this.panel_person_left_top.Controls.Add(this.tbPersonSearch);
            this.panel_person_left_top.Dock = DockStyle.Top;
            this.panel_person_left_top.Location = new Point(3, 19);
            this.panel_person_left_top.Name = "panel_person_left_top";
            this.panel_person_left_top.Size = new Size(356, 47);
            this.panel_person_left_top.TabIndex = 0;
            this.panel_person_left_top.Text = "panel1";
            // 
            // btn_person_search
            // 
            this.btn_person_search.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_person_search.IconSvg = "SearchOutlined";
            this.btn_person_search.Location = new Point(274, -1);
            this.btn_person_search.Name = "btn_person_search";
            this.btn_person_search.Size = new Size(60, 40);
            this.btn_person_search.TabIndex = 1;
            this.btn_person_search.Type = AntdUI.TTypeMini.Primary;
            this.btn_person_search.Click += new EventHandler(this.btn_person_search_Click);
            // 
            // tbPersonSearch
            // 
            this.tbPersonSearch.AllowClear = true;
            this.tbPersonSearch.Location = new Point(6, -1);
            this.tbPersonSearch.Name = "tbPersonSearch";
            this.tbPersonSearch.PlaceholderText = "姓名/字母搜索联系人";
            this.tbPersonSearch.Size = new Size(273, 44);
            this.tbPersonSearch.TabIndex = 0;
            this.tbPersonSearch.KeyDown += new KeyEventHandler(this.tbPersonSearch_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.divider1);
            this.panel1.Controls.Add(this.btn_person_cancle);
            this.panel1.Controls.Add(this.btn_person_save);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, -70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0, 70);
            this.panel1.TabIndex = 1;
            this.panel1.Text = "panel1";
            // 
            // divider1
            // 
            this.divider1.Dock = DockStyle.Top;
            this.divider1.Location = new Point(0, 0);
            this.divider1.Name = "divider1";
            this.divider1.Size = new Size(0, 23);
            this.divider1.TabIndex = 2;
            this.divider1.Text = "";
            // 
            // btn_person_cancle
            // 
            this.btn_person_cancle.Location = new Point(777, 25);
            this.btn_person_cancle.Name = "btn_person_cancle";
            this.btn_person_cancle.Size = new Size(75, 37);
            this.btn_person_cancle.TabIndex = 1;
            this.btn_person_cancle.Text = "取消";
            this.btn_person_cancle.Type = AntdUI.TTypeMini.Warn;
            this.btn_person_cancle.Click += new EventHandler(this.btn_person_cancle_Click);
            // 
            // btn_person_save
            // 
            this.btn_person_save.Location = new Point(624, 25);
            this.btn_person_save.Name = "btn_person_save";
            this.btn_person_save.Size = new Size(75, 37);
            this.btn_person_save.TabIndex = 0;
            this.btn_person_save.Text = "确定";
            this.btn_person_save.Type = AntdUI.TTypeMini.Primary;
            this.btn_person_save.Click += new EventHandler(this.btn_person_save_Click);
            // 
            // tabPage_Buddy
            // 
            this.tabPage_Buddy.Controls.Add(this.panel_buddy);
            this.tabPage_Buddy.IconSvg = "MessageOutlined";
            this.tabPage_Buddy.Location = new Point(0, 0);
            this.tabPage_Buddy.Name = "tabPage_Buddy";
            this.tabPage_Buddy.Size = new Size(0, 0);
            this.tabPage_Buddy.TabIndex = 2;
            this.tabPage_Buddy.Text = "个人通讯录";
            // 
            // panel_buddy
            // 
            this.panel_buddy.Controls.Add(this.btn_removefrom_buddylistbcc);
            this.panel_buddy.Controls.Add(this.btn_addto_buddylistbcc);
            this.panel_buddy.Controls.Add(this.btn_removefrom_buddylistcc);
            this.panel_buddy.Controls.Add(this.btn_addto_buddylistcc);
            this.panel_buddy.Controls.Add(this.btn_removefrom_buddylistto);
            this.panel_buddy.Controls.Add(this.btn_addto_buddylistto);
            this.panel_buddy.Controls.Add(this.groupBox_buddy_right);
            this.panel_buddy.Controls.Add(this.groupBox_buddy_left);
            this.panel_buddy.Controls.Add(this.panel_buddy_bottom);
            this.panel_buddy.Dock = DockStyle.Fill;
            this.panel_buddy.Location = new Point(0, 0);
            this.panel_buddy.Name = "panel_buddy";
            this.panel_buddy.Size = new Size(0, 0);
            this.panel_buddy.TabIndex = 1;
            this.panel_buddy.Text = "panel1";
            // 
            // btn_removefrom_buddylistbcc
            // 
            this.btn_removefrom_buddylistbcc.Location = new Point(376, 629);
            this.btn_removefrom_buddylistbcc.Name = "btn_removefrom_buddylistbcc";
            this.btn_removefrom_buddylistbcc.Size = new Size(75, 36);
            this.btn_removefrom_buddylistbcc.TabIndex = 14;
            this.btn_removefrom_buddylistbcc.Text = "< <";
            this.btn_removefrom_buddylistbcc.Type = AntdUI.TTypeMini.Primary;
            this.btn_removefrom_buddylistbcc.Click += new EventHandler(this.btn_removefrom_buddylistbcc_Click);
            // 
            // btn_addto_buddylistbcc
            // 
            this.btn_addto_buddylistbcc.Location = new Point(376, 577);
            this.btn_addto_buddylistbcc.Name = "btn_addto_buddylistbcc";
            this.btn_addto_buddylistbcc.Size = new Size(75, 36);
            this.btn_addto_buddylistbcc.TabIndex = 13;
            this.btn_addto_buddylistbcc.Text = "> >";
            this.btn_addto_buddylistbcc.Type = AntdUI.TTypeMini.Primary;
            this.btn_addto_buddylistbcc.Click += new EventHandler(this.btn_addto_buddylistbcc_Click);
            // 
            // btn_removefrom_buddylistcc
            // 
            this.btn_removefrom_buddylistcc.Location = new Point(373, 432);
            this.btn_removefrom_buddylistcc.Name = "btn_removefrom_buddylistcc";
            this.btn_removefrom_buddylistcc.Size = new Size(75, 36);
            this.btn_removefrom_buddylistcc.TabIndex = 12;
            this.btn_removefrom_buddylistcc.Text = "< <";
            this.btn_removefrom_buddylistcc.Type = AntdUI.TTypeMini.Primary;
            this.btn_removefrom_buddylistcc.Click += new EventHandler(this.btn_removefrom_buddylistcc_Click);
            // 
            // btn_addto_buddylistcc
            // 
            this.btn_addto_buddylistcc.Location = new Point(373, 374);
            this.btn_addto_buddylistcc.Name = "btn_addto_buddylistcc";
            this.btn_addto_buddylistcc.Size = new Size(75, 36);
            this.btn_addto_buddylistcc.TabIndex = 11;
            this.btn_addto_buddylistcc.Text = "> >";
            this.btn_addto_buddylistcc.Type = AntdUI.TTypeMini.Primary;
            this.btn_addto_buddylistcc.Click += new EventHandler(this.btn_addto_buddylistcc_Click);
            // 
            // btn_removefrom_buddylistto
            // 
            this.btn_removefrom_buddylistto.Location = new Point(373, 168);
            this.btn_removefrom_buddylistto.Name = "btn_removefrom_buddylistto";
            this.btn_removefrom_buddylistto.Size = new Size(75, 36);
            this.btn_removefrom_buddylistto.TabIndex = 10;
            this.btn_removefrom_buddylistto.Text = "< <";
            this.btn_removefrom_buddylistto.Type = AntdUI.TTypeMini.Primary;
            this.btn_removefrom_buddylistto.Click += new EventHandler(this.btn_removefrom_buddylistto_Click);
            // 
            // btn_addto_buddylistto
            // 
            this.btn_addto_buddylistto.Location = new Point(373, 104);
            this.btn_addto_buddylistto.Name = "btn_addto_buddylistto";
            this.btn_addto_buddylistto.Size = new Size(75, 36);
            this.btn_addto_buddylistto.TabIndex = 9;
            this.btn_addto_buddylistto.Text = "> >";
            this.btn_addto_buddylistto.Type = AntdUI.TTypeMini.Primary;
            this.btn_addto_buddylistto.Click += new EventHandler(this.btn_addto_buddylistto_Click);
            // 
            // groupBox_buddy_right
            // 
            this.groupBox_buddy_right.Controls.Add(this.panel_buddy_listbcc);
            this.groupBox_buddy_right.Controls.Add(this.panel_buddy_bcc_clear);
            this.groupBox_buddy_right.Controls.Add(this.panel_buddy_listcc);
            this.groupBox_buddy_right.Controls.Add(this.panel_buddy_cc);
            this.groupBox_buddy_right.Controls.Add(this.panel_buddy_listto);
            this.groupBox_buddy_right.Controls.Add(this.panel_buddy_to_clear);
            this.groupBox_buddy_right.Dock = DockStyle.Right;
            this.groupBox_buddy_right.Location = new Point(-474, 0);
            this.groupBox_buddy_right.Name = "groupBox_buddy_right";
            this.groupBox_buddy_right.Size = new Size(474, 0);
            this.groupBox_buddy_right.TabIndex = 3;
            this.groupBox_buddy_right.TabStop = false;
            // 
            // panel_buddy_listbcc
            // 
            this.panel_buddy_listbcc.Controls.Add(this.listView_buddy_bcc);
            this.panel_buddy_listbcc.Dock = DockStyle.Fill;
            this.panel_buddy_listbcc.Location = new Point(3, 549);
            this.panel_buddy_listbcc.Name = "panel_buddy_listbcc";
            this.panel_buddy_listbcc.Size = new Size(468, 0);
            this.panel_buddy_listbcc.TabIndex = 5;
            this.panel_buddy_listbcc.Text = "panel1";
            // 
            // listView_buddy_bcc
            // 
            this.listView_buddy_bcc.Dock = DockStyle.Fill;
            this.listView_buddy_bcc.HideSelection = false;
            this.listView_buddy_bcc.Location = new Point(0, 0);
            this.listView_buddy_bcc.Name = "listView_buddy_bcc";
            this.listView_buddy_bcc.Size = new Size(468, 0);
            this.listView_buddy_bcc.TabIndex = 0;
            this.listView_buddy_bcc.UseCompatibleStateImageBehavior = false;
            this.listView_buddy_bcc.View = View.Details;
            this.listView_buddy_bcc.MouseDoubleClick += new MouseEventHandler(this.listView_buddy_bcc_MouseDoubleClick);
            // 
            // panel_buddy_bcc_clear
            // 
            this.panel_buddy_bcc_clear.Controls.Add(this.btn_buddy_listbcc_clear);
            this.panel_buddy_bcc_clear.Controls.Add(this.lb_buddy_bcc);
            this.panel_buddy_bcc_clear.Dock = DockStyle.Top;
            this.panel_buddy_bcc_clear.Location = new Point(3, 515);
            this.panel_buddy_bcc_clear.Name = "panel_buddy_bcc_clear";
            this.panel_buddy_bcc_clear.Size = new Size(468, 34);
            this.panel_buddy_bcc_clear.TabIndex = 4;
            this.panel_buddy_bcc_clear.Text = "panel1";
            // 
            // btn_buddy_listbcc_clear
            // 
            this.btn_buddy_listbcc_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_buddy_listbcc_clear.Location = new Point(408, 3);
            this.btn_buddy_listbcc_clear.Name = "btn_buddy_listbcc_clear";
            this.btn_buddy_listbcc_clear.Size = new Size(57, 33);
            this.btn_buddy_listbcc_clear.TabIndex = 2;
            this.btn_buddy_listbcc_clear.Text = "清空";
            this.btn_buddy_listbcc_clear.Type = AntdUI.TTypeMini.Warn;
            this.btn_buddy_listbcc_clear.Click += new EventHandler(this.btn_buddy_listbcc_clear_Click);
            // 
            // lb_buddy_bcc
            // 
            this.lb_buddy_bcc.Location = new Point(3, 11);
            this.lb_buddy_bcc.Name = "lb_buddy_bcc";
            this.lb_buddy_bcc.Size = new Size(171, 23);
            this.lb_buddy_bcc.TabIndex = 0;
            this.lb_buddy_bcc.Text = "暗送人-(0)";
            // 
            // panel_buddy_listcc
            // 
            this.panel_buddy_listcc.Controls.Add(this.listView_buddy_cc);
            this.panel_buddy_listcc.Dock = DockStyle.Top;
            this.panel_buddy_listcc.Location = new Point(3, 323);
            this.panel_buddy_listcc.Name = "panel_buddy_listcc";
            this.panel_buddy_listcc.Size = new Size(468, 192);
            this.panel_buddy_listcc.TabIndex = 3;
            this.panel_buddy_listcc.Text = "panel1";
            // 
            // listView_buddy_cc
            // 
            this.listView_buddy_cc.Dock = DockStyle.Fill;
            this.listView_buddy_cc.HideSelection = false;
            this.listView_buddy_cc.Location = new Point(0, 0);
            this.listView_buddy_cc.Name = "listView_buddy_cc";
            this.listView_buddy_cc.Size = new Size(468, 192);
            this.listView_buddy_cc.TabIndex = 0;
            this.listView_buddy_cc.UseCompatibleStateImageBehavior = false;
            this.listView_buddy_cc.View = View.Details;
            this.listView_buddy_cc.MouseDoubleClick += new MouseEventHandler(this.listView_buddy_cc_MouseDoubleClick);
            // 
            // panel_buddy_cc
            // 
            this.panel_buddy_cc.Controls.Add(this.btn_buddy_listcc_clear);
            this.panel_buddy_cc.Controls.Add(this.lb_buddy_cc);
            this.panel_buddy_cc.Dock = DockStyle.Top;
            this.panel_buddy_cc.Location = new Point(3, 290);
            this.panel_buddy_cc.Name = "panel_buddy_cc";
            this.panel_buddy_cc.Size = new Size(468, 33);
            this.panel_buddy_cc.TabIndex = 2;
            this.panel_buddy_cc.Text = "panel1";
            // 
            // btn_buddy_listcc_clear
            // 
            this.btn_buddy_listcc_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_buddy_listcc_clear.Location = new Point(408, 0);
            this.btn_buddy_listcc_clear.Name = "btn_buddy_listcc_clear";
            this.btn_buddy_listcc_clear.Size = new Size(57, 33);
            this.btn_buddy_listcc_clear.TabIndex = 1;
            this.btn_buddy_listcc_clear.Text = "清空";
            this.btn_buddy_listcc_clear.Type = AntdUI.TTypeMini.Warn;
            this.btn_buddy_listcc_clear.Click += new EventHandler(this.btn_buddy_listcc_clear_Click);
            // 
            // lb_buddy_cc
            // 
            this.lb_buddy_cc.Location = new Point(3, 10);
            this.lb_buddy_cc.Name = "lb_buddy_cc";
            this.lb_buddy_cc.Size = new Size(171, 23);
            this.lb_buddy_cc.TabIndex = 0;
            this.lb_buddy_cc.Text = "抄送人-(0)";
            // 
            // panel_buddy_listto
            // 
            this.panel_buddy_listto.Controls.Add(this.listView_buddy_to);
            this.panel_buddy_listto.Dock = DockStyle.Top;
            this.panel_buddy_listto.Location = new Point(3, 45);
            this.panel_buddy_listto.Name = "panel_buddy_listto";
            this.panel_buddy_listto.Size = new Size(468, 245);
            this.panel_buddy_listto.TabIndex = 1;
            this.panel_buddy_listto.Text = "panel1";
            // 
            // listView_buddy_to
            // 
            this.listView_buddy_to.Dock = DockStyle.Fill;
            this.listView_buddy_to.HideSelection = false;
            this.listView_buddy_to.Location = new Point(0, 0);
            this.listView_buddy_to.Name = "listView_buddy_to";
            this.listView_buddy_to.Size = new Size(468, 245);
            this.listView_buddy_to.TabIndex = 0;
            this.listView_buddy_to.UseCompatibleStateImageBehavior = false;
            this.listView_buddy_to.View = View.Details;
            this.listView_buddy_to.MouseDoubleClick += new MouseEventHandler(this.listView_buddy_to_MouseDoubleClick);
            // 
            // panel_buddy_to_clear
            // 
            this.panel_buddy_to_clear.Controls.Add(this.btn_buddy_listto_clear);
            this.panel_buddy_to_clear.Controls.Add(this.lb_buddy_to);
            this.panel_buddy_to_clear.Dock = DockStyle.Top;
            this.panel_buddy_to_clear.Location = new Point(3, 19);
            this.panel_buddy_to_clear.Name = "panel_buddy_to_clear";
            this.panel_buddy_to_clear.Size = new Size(468, 26);
            this.panel_buddy_to_clear.TabIndex = 0;
            this.panel_buddy_to_clear.Text = "panel1";
            // 
            // btn_buddy_listto_clear
            // 
            this.btn_buddy_listto_clear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_buddy_listto_clear.Location = new Point(408, -4);
            this.btn_buddy_listto_clear.Name = "btn_buddy_listto_clear";
            this.btn_buddy_listto_clear.Size = new Size(54, 33);
            this.btn_buddy_listto_clear.TabIndex = 1;
            this.btn_buddy_listto_clear.Text = "清空";
            this.btn_buddy_listto_clear.Type = AntdUI.TTypeMini.Warn;
            this.btn_buddy_listto_clear.Click += new EventHandler(this.btn_buddy_listto_clear_Click);
            // 
            // lb_buddy_to
            // 
            this.lb_buddy_to.Location = new Point(3, 3);
            this.lb_buddy_to.Name = "lb_buddy_to";
            this.lb_buddy_to.Size = new Size(171, 23);
            this.lb_buddy_to.TabIndex = 0;
            this.lb_buddy_to.Text = "收件人-(0)";
            // 
            // groupBox_buddy_left
            // 
            this.groupBox_buddy_left.Controls.Add(this.treeView_Buddy);
            this.groupBox_buddy_left.Controls.Add(this.panel_buddy_search);
            this.groupBox_buddy_left.Dock = DockStyle.Left;
            this.groupBox_buddy_left.Location = new Point(0, 0);
            this.groupBox_buddy_left.Name = "groupBox_buddy_left";
            this.groupBox_buddy_left.Size = new Size(362, 0);
            this.groupBox_buddy_left.TabIndex = 2;
            this.groupBox_buddy_left.TabStop = false;
            // 
            // treeView_Buddy
            // 
            this.treeView_Buddy.Checkable = true;
            this.treeView_Buddy.Dock = DockStyle.Fill;
            this.treeView_Buddy.Location = new Point(3, 66);
            this.treeView_Buddy.Name = "treeView_Buddy";
            this.treeView_Buddy.Size = new Size(356, 0);
            this.treeView_Buddy.TabIndex = 1;
            this.treeView_Buddy.Text = "企业通讯录";
            // 
            // panel_buddy_search
            // 
            this.panel_buddy_search.Controls.Add(this.btn_buddy_search);
            this.panel_buddy_search.Controls.Add(this.tbBuddySearch);
            this.panel_buddy_search.Dock = DockStyle.Top;
            this.panel_buddy_search.Location = new Point(3, 19);
            this.panel_buddy_search.Name = "panel_buddy_search";
            this.panel_buddy_search.Size = new Size(356, 47);
            this.panel_buddy_search.TabIndex = 0;
            this.panel_buddy_search.Text = "panel1";
            // 
            // btn_buddy_search
            // 
            this.btn_buddy_search.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_buddy_search.IconSvg = "SearchOutlined";
            this.btn_buddy_search.Location = new Point(274, -1);
            this.btn_buddy_search.Name = "btn_buddy_search";
            this.btn_buddy_search.Size = new Size(60, 40);
            this.btn_buddy_search.TabIndex = 1;
            this.btn_buddy_search.Type = AntdUI.TTypeMini.Primary;
            this.btn_buddy_search.Click += new EventHandler(this.btn_buddy_search_Click);
            // 
            // tbBuddySearch
            // 
            this.tbBuddySearch.AllowClear = true;
            this.tbBuddySearch.Location = new Point(6, -1);
            this.tbBuddySearch.Name = "tbBuddySearch";
            this.tbBuddySearch.PlaceholderText = "姓名/字母搜索联系人";
            this.tbBuddySearch.Size = new Size(273, 44);
            this.tbBuddySearch.TabIndex = 0;
            this.tbBuddySearch.KeyDown += new KeyEventHandler(this.tbBuddySearch_KeyDown);
            // 
            // panel_buddy_bottom
            // 
            this.panel_buddy_bottom.Controls.Add(this.divider2);
            this.panel_buddy_bottom.Controls.Add(this.btn_buddy_cancle);
            this.panel_buddy_bottom.Controls.Add(this.btn_buddy_save);
            this.panel_buddy_bottom.Dock = DockStyle.Bottom;
            this.panel_buddy_bottom.Location = new Point(0, -70);
            this.panel_buddy_bottom.Name = "panel_buddy_bottom";
            this.panel_buddy_bottom.Size = new Size(0, 70);
            this.panel_buddy_bottom.TabIndex = 1;
            this.panel_buddy_bottom.Text = "panel10";
            // 
            // divider2
            // 
            this.divider2.Dock = DockStyle.Top;
            this.divider2.Location = new Point(0, 0);
            this.divider2.Name = "divider2";
            this.divider2.Size = new Size(0, 23);
            this.divider2.TabIndex = 2;
            this.divider2.Text = "";
            // 
            // btn_buddy_cancle
            // 
            this.btn_buddy_cancle.Location = new Point(777, 25);
            this.btn_buddy_cancle.Name = "btn_buddy_cancle";
            this.btn_buddy_cancle.Size = new Size(75, 37);
            this.btn_buddy_cancle.TabIndex = 1;
            this.btn_buddy_cancle.Text = "取消";
            this.btn_buddy_cancle.Type = AntdUI.TTypeMini.Warn;
            this.btn_buddy_cancle.Click += new EventHandler(this.btn_buddy_cancle_Click);
            // 
            // btn_buddy_save
            // 
            this.btn_buddy_save.Location = new Point(624, 25);
            this.btn_buddy_save.Name = "btn_buddy_save";
            this.btn_buddy_save.Size = new Size(75, 37);
            this.btn_buddy_save.TabIndex = 0;
            this.btn_buddy_save.Text = "确定";
            this.btn_buddy_save.Type = AntdUI.TTypeMini.Primary;
            this.btn_buddy_save.Click += new EventHandler(this.btn_buddy_save_Click);
            // 
            // MyContactsForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(937, 852);
            this.Controls.Add(this.tabs_Contact);
            this.Controls.Add(this.pageHeaderMyContacts);
            this.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.Name = "MyContactsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MyContactsForm";
            this.Load += new EventHandler(this.MyContactsForm_Load);
            this.Shown += new EventHandler(this.MyContactsForm_Shown);
            this.tabs_Contact.ResumeLayout(false);
            this.tabPage_Org.ResumeLayout(false);
            this.groupBox_Right.ResumeLayout(false);
            this.panel_org_bcc_listview.ResumeLayout(false);
            this.panel_org_bcc_clear.ResumeLayout(false);
            this.panel_org_cc_list.ResumeLayout(false);
            this.panel_org_cc_clear.ResumeLayout(false);
            this.panel_org_to_list.ResumeLayout(false);
            this.panel_org_to_clear.ResumeLayout(false);
            this.groupBoxLeft.ResumeLayout(false);
            this.panel_Org_Left_Top.ResumeLayout(false);
            this.panel_org_bottom.ResumeLayout(false);
            this.tabPage_Person.ResumeLayout(false);
            this.panel_Person.ResumeLayout(false);
            this.groupBox_pserson_right.ResumeLayout(false);
            this.panel_person_bcc_list.ResumeLayout(false);
            this.panel_pserson_bcc_clear.ResumeLayout(false);
            this.panel_pserson_cc_list.ResumeLayout(false);
            this.panel_pserson_cc_clear.ResumeLayout(false);
            this.panel_pserson_tolist.ResumeLayout(false);
            this.panel_pserson_to_clear.ResumeLayout(false);
            this.groupBox_Person_Left.ResumeLayout(false);
            this.panel_person_left_top.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage_Buddy.ResumeLayout(false);
            this.panel_buddy.ResumeLayout(false);
            this.groupBox_buddy_right.ResumeLayout(false);
            this.panel_buddy_listbcc.ResumeLayout(false);
            this.panel_buddy_bcc_clear.ResumeLayout(false);
            this.panel_buddy_listcc.ResumeLayout(false);
            this.panel_buddy_cc.ResumeLayout(false);
            this.panel_buddy_listto.ResumeLayout(false);
            this.panel_buddy_to_clear.ResumeLayout(false);
            this.groupBox_buddy_left.ResumeLayout(false);
            this.panel_buddy_search.ResumeLayout(false);
            this.panel_buddy_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
