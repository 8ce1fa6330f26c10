/*
 * Drives the settings dialog, MySettingForm, opened by btnSetting. Its tests cover syncing the
 * chosen webmail books into Outlook's contacts folder, restoring those choices at the next
 * opening, refusing when the signed-in mail is not the active account, and opening the log folder.
 * Steps wait on ui.Messages.Count to learn that a sync has ended and its result box was read and
 * closed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using elrivan.core;
using elrivan.utils;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace elrivan.Tests
{
    public class SettingsTests : AddInTest
    {
        private readonly Outlook outlook = new Outlook(Zhangwei);

        [Fact]
        public void SyncSavesTheChoicesAndCopiesOnlyNewAddressesOfTheChosenBooks()
        {
            XnLogin.LoginSoldetiaMail(Zhangwei, "zw123456");
            var known = (ContactItem)outlook.App.CreateItem(OlItemType.olContactItem);
            known.Email1Address = "zhaolei@corp.example";
            known.Save();
            string header = null, restored = null;
            float ring = 0;
            var ui = new Ui();
            ui.When<MySettingForm>(Opened, f =>
            {
                header = f.Controls.OfType<AntdUI.PageHeader>().Single().SubText;
                Field<AntdUI.Checkbox>(f, "cb_org").Checked = true;
                Field<AntdUI.Checkbox>(f, "cb_buddy").Checked = true;
                Field<AntdUI.Button>(f, "btnSavetoOutlook").PerformClick();
            }).When<MySettingForm>(f => ui.Messages.Count == 1, f =>
            {
                ring = Field<AntdUI.Progress>(f, "progress_sync").Value;
                f.Close();
            }).When<MySettingForm>(Opened, f =>
            {
                restored = string.Join(",", new[] { "cb_org", "cb_person", "cb_buddy" }.Select(c => Field<AntdUI.Checkbox>(f, c).Checked));
                Field<AntdUI.Button>(f, "btnSavetoOutlook").PerformClick();
            }).When<MySettingForm>(f => ui.Messages.Count == 2, f => f.Close());
            ui.Run(() =>
            {
                outlook.Click("btnSetting");
                outlook.Click("btnSetting");
            });

            Assert.Equal("(当前登录)-zhangwei@corp.example-(本机测试环境)", header);
            Assert.StartsWith("成功: [同步完成]", ui.Messages[0]);
            Assert.Equal(1F, ring);
            Assert.Equal("True,False,True", restored);
            Assert.Equal(new[] { "buyer@client.example", "chenjing@corp.example", "lisi@corp.example", "liuyang@corp.example",
                "noname@client.example", "sunhao@school.example", "wangfang@school.example", "wangzong@corp.example", "zhangwei@corp.example",
                "zhaolei@corp.example" }, outlook.Contacts().OrderBy(c => c, StringComparer.Ordinal));
        }

        [Fact]
        public void SyncWarnsWhenTheWebmailHasNoContacts()
        {
            var data = Path.GetTempFileName();
            // A second server over one user with no books and no buddys, so ResourceLists sends an
            // empty resource-lists element. MailApiUrl points at it and is restored in finally,
            // before the using disposes the server.
            File.WriteAllText(data, "{ \"users\": [ { \"mail\": \"zhangwei@corp.example\", \"password\": \"zw123456\" } ] }");
            var mailApiUrl = DataUtils.MailApiUrl;
            using (WebmailFixture.Start(data, out DataUtils.MailApiUrl))
            {
                try
                {
                    XnLogin.LoginSoldetiaMail(Zhangwei, "zw123456");
                    var ui = new Ui();
                    ui.When<MySettingForm>(Opened, f =>
                    {
                        Field<AntdUI.Checkbox>(f, "cb_org").Checked = true;
                        Field<AntdUI.Button>(f, "btnSavetoOutlook").PerformClick();
                    }).When<MySettingForm>(f => ui.Messages.Count == 1 && f.Enabled, f => f.Close());
                    ui.Run(() => outlook.Click("btnSetting"));

                    Assert.Equal(new[] { "异常: 从webmail获取的数据为空,没有联系人同步到本地,请核查!" }, ui.Messages);
                    Assert.Empty(outlook.Contacts());
                }
                finally
                {
                    DataUtils.MailApiUrl = mailApiUrl;
                    File.Delete(data);
                }
            }
        }

        [Fact]
        public void SettingsCloseWhenTheActiveAccountIsNotTheSignedInOne()
        {
            var ui = new Ui().When<MyLoginForm>(f => f.Visible, f => LogIn(f, Lisi, "ls123456"));
            ui.Run(() => outlook.Click("btnSetting"));

            Assert.Equal("异常: 当前活跃账户-[zhangwei@corp.example]\r\n当前登录账户-[lisi@corp.example]\r\n不一致,无法继续处理,\r\n请切换到登录账户后,再进行操作.", Assert.Single(ui.Messages));
        }

        [Fact]
        public void ViewLogOpensTheLogFolderInTheFileManagerOrShowsItsPath()
        {
            XnLogin.LoginSoldetiaMail(Zhangwei, "zw123456");
            var logs = Path.Combine(CurrentUtil.GetAddinDirectory(), DataUtils.logpath);
            var bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var explorer = Path.Combine(bin, "explorer.exe");
            // A shell script named explorer.exe that writes its arguments to its own path plus
            // .opened. chmod and the ":" PATH separator tie this test to a Unix-like system.
            File.WriteAllText(explorer, "#!/bin/sh\necho \"$*\" > \"$0.opened\"\n");
            Process.Start("chmod", "+x " + explorer).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            var ui = new Ui();
            ui.When<MySettingForm>(Opened, f =>
            {
                var viewLog = Field<AntdUI.Button>(f, "btn_viewlog");
                // The first click runs with the script first on PATH, so the log folder must reach
                // explorer.exe. The second runs with PATH as before and must show a message ending
                // with the folder path.
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                viewLog.PerformClick();
                Environment.SetEnvironmentVariable("PATH", path);
                viewLog.PerformClick();
                f.Close();
            });
            ui.Run(() => outlook.Click("btnSetting"));

            // The script runs in its own process, so the test waits up to 100 times 100 ms, ten
            // seconds, for its file. Trim drops echo's newline.
            for (int i = 0; i < 100 && !File.Exists(explorer + ".opened"); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(logs, File.ReadAllText(explorer + ".opened").Trim());
            Assert.EndsWith("\r\n您可以自行打开路径-[" + logs + "]", Assert.Single(ui.Messages));
            Directory.Delete(bin, true);
        }
    }
}
