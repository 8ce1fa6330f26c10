/*
 * Checks the two ribbon buttons that open the address book. btnContact, from the main window, must
 * first open a new mail from the signed-in account; btnContactInner, from a compose window, must
 * use the draft already there. Outlook.Opened counts every inspector opened during a test.
 */
using elrivan.core;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace elrivan.Tests
{
    public class RibbonTests : AddInTest
    {
        [Fact]
        public void ContactsInTheMainWindowOpenANewMailFromTheSignedInAccountThenTheAddressBook()
        {
            var outlook = new Outlook("guest@elsewhere.example", Zhangwei);
            // The main window shows the store of Accounts[1] while Zhangwei is signed in. The new
            // draft must still send using the Zhangwei account and be the only inspector opened.
            outlook.App.ActiveExplorer().CurrentFolder = outlook.App.Session.Accounts[1].DeliveryStore.GetRootFolder();
            XnLogin.LoginSoldetiaMail(Zhangwei, "zw123456");
            MailItem draft = null;
            new Ui().When<MyContactsForm>(Opened, f =>
            {
                draft = (MailItem)outlook.App.ActiveInspector().CurrentItem;
                f.Close();
            }).Run(() => outlook.Click("btnContact"));

            Assert.Same(draft, Assert.Single(outlook.Opened).CurrentItem);
            Assert.Equal(Zhangwei, draft.SendUsingAccount.SmtpAddress);
        }

        [Fact]
        public void ContactsInTheMainWindowShowAnErrorWhenNoAccountIsTheSignedInMail()
        {
            var outlook = new Outlook(Zhangwei);
            var ui = new Ui().When<MyLoginForm>(f => f.Visible, f => LogIn(f, Lisi, "ls123456"));
            // Lisi signs in at the prompt, but the host has no Lisi account, so one error box and
            // no new mail are expected.
            ui.Run(() => outlook.Click("btnContact"));

            Assert.Equal(new[] { "异常: 没有找到当前登录账号-lisi@corp.example对应的Outlook服务器配置,请检查!" }, ui.Messages);
            Assert.Empty(outlook.Opened);
        }

        [Fact]
        public void ContactsInAComposeWindowOpenTheAddressBookOverTheDraft()
        {
            var outlook = new Outlook(Zhangwei);
            XnLogin.LoginSoldetiaMail(Zhangwei, "zw123456");
            var draft = outlook.Compose();
            bool shown = false;
            new Ui().When<MyContactsForm>(Opened, f =>
            {
                shown = outlook.App.ActiveInspector().CurrentItem == draft;
                f.Close();
            }).Run(() => outlook.Click("btnContactInner"));

            Assert.True(shown);
            // Only the compose window counts: the button must not open another one.
            Assert.Single(outlook.Opened);
        }
    }
}
