/*
 * Exercises the address-book dialog, MyContactsForm, opened by the btnContactInner ribbon button
 * of an Outlook host that holds only the Zhangwei account, against the webmail server the add-in
 * collection starts. Each test queues Ui steps that run once the dialog is Opened. They read its
 * private controls through Field, flatten its trees with Texts and close it. Every message box met
 * on the way lands, in order, in ui.Messages as title, colon and text. Tests that call XnLogin
 * first reach the dialog directly; the others meet the login dialog or depend on a token file
 * written beforehand.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using elrivan.core;
using elrivan.utils;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace elrivan.Tests
{
    public class AddressBookTests : AddInTest
    {
        private readonly Outlook outlook = new Outlook(Zhangwei);

        /// <summary>Signs in, writes a new mail and opens the address book over it from the compose window.</summary>
        private MailItem OpenOverDraft(Ui ui)
        {
            // Signing in before Compose means no MyLoginForm step is queued. Run returns only once
            // every dialog is closed, and it fails if a queued step never ran.
            XnLogin.LoginSoldetiaMail(Zhangwei, "zw123456");
            var draft = outlook.Compose();
            ui.Run(() => outlook.Click("btnContactInner"));
            return draft;
        }

        [Fact]
        public void TheAddressBookLoadsTheThreeBooksOfTheSignedInMail()
        {
            string org = null, person = null, buddy = null;
            OpenOverDraft(new Ui().When<MyContactsForm>(Opened, f =>
            {
                // Texts writes each item, then its sub-items in brackets. So 研发部[...] is a group
                // of three addresses, and after the organization book the org tree holds one
                // top-level item for each mail-list kind.
                org = Texts(Field<AntdUI.Tree>(f, "treeView_org").Items);
                person = Texts(Field<AntdUI.Tree>(f, "treeView_Person").Items);
                buddy = Texts(Field<AntdUI.Tree>(f, "treeView_Buddy").Items);
                f.Close();
            }));

            Assert.Equal("示例科技有限公司[研发部[zhangwei@corp.example zhaolei@corp.example chenjing@corp.example] "
                + "市场部[lisi@corp.example liuyang@corp.example] wangzong@corp.example] 普通邮件列表[all@corp.example] "
                + "部门邮件列表[rd@corp.example market@corp.example] 智能邮件列表[newcomers@corp.example]", org);
            Assert.Equal("外部联系人[供应商[sales@supplier.example o'brien@supplier.example info@supplier.example]]", person);
            Assert.Equal("我的好友[老同学[wangfang@school.example sunhao@school.example] 客户[buyer@client.example noname@client.example]]", buddy);
        }

        [Fact]
        public void TheAddressBookClosesWhenTheActiveAccountIsNotTheSignedInOne()
        {
            outlook.Compose();
            // Nothing is signed in, so the click raises the login dialog, and the step signs in as
            // Lisi while the host's only account is Zhangwei. A single error box is expected.
            var ui = new Ui().When<MyLoginForm>(f => f.Visible, f => LogIn(f, Lisi, "ls123456"));
            ui.Run(() => outlook.Click("btnContactInner"));

            Assert.Equal("异常: 当前活跃账户-[zhangwei@corp.example]\r\n当前登录账户-[lisi@corp.example]\r\n不一致,无法继续处理,\r\n请切换到登录账户后,再进行操作.", Assert.Single(ui.Messages));
            Assert.Null(DataUtils.GlobalContactsData);
        }

        [Fact]
        public void AStaleTokenShowsTheWebmailsRefusalAndLeavesTheBooksEmpty()
        {
            // The token file makes the add-in go straight to the server with a token it never
            // issued. TokenBelongs finds no owner, so the server answers 401 with its msg, and the
            // add-in shows that text under the title 出错了. No login step is queued, so a login
            // dialog here would keep Run from ending.
            File.WriteAllText(Path.Combine(CurrentUtil.GetAddinDirectory(), Zhangwei + ".tok"), "stale");
            outlook.Compose();
            string trees = null;
            var ui = new Ui().When<MyContactsForm>(Opened, f =>
            {
                trees = Texts(Field<AntdUI.Tree>(f, "treeView_org").Items) + Texts(Field<AntdUI.Tree>(f, "treeView_Person").Items);
                f.Close();
            });
            ui.Run(() => outlook.Click("btnContactInner"));

            Assert.Equal(new[] { "出错了: 令牌无效,请重新登录" }, ui.Messages);
            Assert.Equal("", trees);
        }

        [Fact]
        public void AnEmptyBookShowsNoDataAndSearchingItKeepsItSo()
        {
            var lisi = new Outlook(Lisi);
            XnLogin.LoginSoldetiaMail(Lisi, "ls123456");
            lisi.Compose();
            string loaded = null, searched = null;
            var ui = new Ui().When<MyContactsForm>(Opened, f =>
            {
                var buddy = Field<AntdUI.Tree>(f, "treeView_Buddy");
                loaded = Texts(buddy.Items);
                // The buddy search runs on tab 2 with an empty box and must leave the single
                // placeholder item as it was, not clear the tree.
                Field<AntdUI.Tabs>(f, "tabs_Contact").SelectedIndex = 2;
                Field<AntdUI.Button>(f, "btn_buddy_search").PerformClick();
                searched = Texts(buddy.Items);
                f.Close();
            });
            ui.Run(() => lisi.Click("btnContactInner"));

            Assert.Empty(ui.Messages);
            Assert.Equal("我的好友 - 无数据", loaded);
            Assert.Equal("我的好友 - 无数据", searched);
        }

        [Fact]
        public void SearchKeepsTheMatchingContactsAndDropsGroupsLeftEmpty()
        {
            string byName = null, byMailList = null, byAddress = null;
            OpenOverDraft(new Ui().When<MyContactsForm>(Opened, f =>
            {
                var org = Field<AntdUI.Tree>(f, "treeView_org");
                Field<AntdUI.Input>(f, "tbOrgSearch").Text = "赵";
                Field<AntdUI.Button>(f, "btnOrgSearch").PerformClick();
                byName = Texts(org.Items);
                Field<AntdUI.Input>(f, "tbOrgSearch").Text = "rd@";
                Field<AntdUI.Button>(f, "btnOrgSearch").PerformClick();
                byMailList = Texts(org.Items);
                Field<AntdUI.Tabs>(f, "tabs_Contact").SelectedIndex = 1;
                var input = Field<AntdUI.Input>(f, "tbPersonSearch");
                input.Text = "o'brien";
                Raise(input, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                byAddress = Texts(Field<AntdUI.Tree>(f, "treeView_Person").Items);
                f.Close();
            }));

            Assert.Equal("示例科技有限公司[研发部[zhaolei@corp.example]] 普通邮件列表 - 无数据 部门邮件列表 - 无数据 智能邮件列表 - 无数据", byName);
            Assert.Equal("示例科技有限公司 - 无数据 普通邮件列表 - 无数据 部门邮件列表[rd@corp.example] 智能邮件列表 - 无数据", byMailList);
            Assert.Equal("外部联系人[供应商[o'brien@supplier.example]]", byAddress);
        }

        [Fact]
        public void PickingFillsTheListWithoutRepeatsAndItsCountFollows()
        {
            var counts = new System.Collections.Generic.List<string>();
            OpenOverDraft(new Ui().When<MyContactsForm>(Opened, f =>
            {
                var to = Field<ListView>(f, "listView_org_to");
                var label = Field<AntdUI.Label>(f, "label_org_to");
                // Checks 研发部, the first group of the first org item, with three addresses, and
                // adds it twice. The label stays at 3, so addresses already in the To list are not
                // added again.
                Field<AntdUI.Tree>(f, "treeView_org").Items.First().Sub.First().Checked = true;
                Field<AntdUI.Button>(f, "btnOrgAddToToList").PerformClick();
                Field<AntdUI.Button>(f, "btnOrgAddToToList").PerformClick();
                counts.Add(label.Text);
                // Removing item 0 leaves zhaolei, zhangwei, and chenjing is the one gone. So the
                // list held chenjing, zhaolei, zhangwei, the reverse of the tree's order, and the
                // label follows the count.
                to.Items[0].Selected = true;
                Field<AntdUI.Button>(f, "btnRemoveFromToList").PerformClick();
                counts.Add(label.Text + string.Join(",", to.Items.Cast<ListViewItem>().Select(i => i.Text)));
                var bounds = to.Items[1].Bounds;
                Raise(to, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, bounds.X + 5, bounds.Y + bounds.Height / 2, 0));
                counts.Add(label.Text + string.Join(",", to.Items.Cast<ListViewItem>().Select(i => i.Text)));
                Field<AntdUI.Button>(f, "button_org_to_clear").PerformClick();
                counts.Add(label.Text + to.Items.Count);
                f.Close();
            }));

            Assert.Equal(new[] { "收件人-(3)", "收件人-(2)zhaolei@corp.example,zhangwei@corp.example",
                "收件人-(1)zhaolei@corp.example", "收件人-(0)0" }, counts);
        }

        [Fact]
        public void ConfirmAppendsTheListsToTheDraftSkippingAddressesAlreadyThere()
        {
            var known = (ContactItem)outlook.App.CreateItem(OlItemType.olContactItem);
            known.Email1Address = "zhaolei@corp.example";
            known.FullName = "赵磊";
            known.Save();
            var ui = new Ui();
            MailItem draft = null;
            bool closedOk = false;
            ui.When<MyContactsForm>(Opened, f =>
            {
                // Steps run before OpenOverDraft returns, so the draft is taken from the compose
                // window in front.
                var composeWindow = outlook.App.ActiveInspector();
                draft = (MailItem)composeWindow.CurrentItem;
                draft.To = "zhaolei@corp.example";
                draft.CC = "boss@corp.example;";
                var save = Field<AntdUI.Button>(f, "btn_org_save");
                save.PerformClick();
                var org = Field<AntdUI.Tree>(f, "treeView_org").Items.First();
                org.Sub.First().Checked = true;
                Field<AntdUI.Button>(f, "btnOrgAddToToList").PerformClick();
                org.Sub.First().Checked = false;
                org.Sub.ElementAt(1).Checked = true;
                Field<AntdUI.Button>(f, "btn_org_addtocclist").PerformClick();
                // With the main window in front, confirm fails with error 2; with an inspector
                // over a contact item, it fails with error 1. The dialog stays open after both.
                // Only once the compose window is active again does confirm close it with
                // DialogResult.OK.
                outlook.App.ActiveExplorer().Activate();
                save.PerformClick();
                new Inspector(outlook.App, outlook.App.CreateItem(OlItemType.olContactItem)).Activate();
                save.PerformClick();
                composeWindow.Activate();
                save.PerformClick();
                closedOk = f.DialogResult == DialogResult.OK && !f.Visible;
            });
            OpenOverDraft(ui);

            Assert.Equal(new[] { "警告: 你没有选中任何联系人到 发件人/抄送人/暗送人 列表中, 请核对一下",
                "出错了2: 该窗口必须在Outlook激活[写邮件]窗体,才能正常使用,请先点击[新建电子邮件],再打开邮箱插件",
                "出错了1: 该窗口必须在Outlook激活[写邮件]窗体,才能正常使用,请先点击[新建电子邮件],再打开邮箱插件" }, ui.Messages);
            Assert.True(closedOk);
            // Additions follow list order, chenjing then zhangwei. The address already in To reads
            // as the saved contact's name 赵磊 and is not added again. CC keeps its first address
            // with one separator and gains liuyang then lisi.
            Assert.Equal("赵磊;chenjing@corp.example;zhangwei@corp.example", draft.To);
            Assert.Equal("boss@corp.example;liuyang@corp.example;lisi@corp.example", draft.CC);
            Assert.Equal("", draft.BCC);
        }
    }
}
