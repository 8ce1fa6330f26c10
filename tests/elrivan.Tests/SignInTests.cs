/*
 * Tests sign-in through a simulated Outlook: each test builds an Outlook for one mail, clicks a
 * ribbon button inside Ui.Run, and a When handler acts on the login form once it is visible. The
 * tests then check the stored login mail and token, the messages Ui collected, and
 * XnLogin.CheckLogined.
 */
using System;
using elrivan.assist;
using elrivan.core;
using elrivan.utils;
using Xunit;

namespace elrivan.Tests
{
    public class SignInTests : AddInTest
    {
        [Fact]
        public void ReLoginWithTheRightPasswordStoresTheTokenAndSignsIn()
        {
            var outlook = new Outlook(Zhangwei);
            new Ui().When<MyLoginForm>(f => f.Visible, f =>
            {
                // The form opens prefilled with the Outlook account's mail.
                Assert.Equal(Zhangwei, Field<AntdUI.Input>(f, "tb_mail").Text);
                LogIn(f, Zhangwei, "zw123456");
            }).Run(() => outlook.Click("btnreLogin"));

            Assert.Equal(Zhangwei, DataUtils.CurrentLoginMail);
            Assert.NotEmpty(CurrentUtil.GetCurrentToken(Zhangwei));
            Assert.True(XnLogin.CheckLogined());
        }

        [Fact]
        public void TheLoginDialogShowsTheRefusalAndStaysOpen()
        {
            var outlook = new Outlook(Zhangwei);
            var ui = new Ui();
            ui.When<MyLoginForm>(f => f.Visible, f =>
            {
                LogIn(f, Zhangwei, "wrong");
                // A blank password gives the empty-field warning instead of a refusal, so the two
                // messages appear in this order.
                LogIn(f, Zhangwei, " ");
                Assert.True(f.Visible);
                // Cancelling closes the form, and no token may be left behind.
                Field<AntdUI.Button>(f, "btn_cancel").PerformClick();
            }).Run(() => outlook.Click("btnreLogin"));

            Assert.Equal(new[] { "登录失败: 密码错误", "警告: 邮箱和密码都不能为空,请填写后再登录." }, ui.Messages);
            Assert.Empty(CurrentUtil.GetCurrentToken(Zhangwei));
            Assert.False(XnLogin.CheckLogined());
        }

        [Fact]
        public void TheSignInCheckRefusesAnUnknownMailAndWaitsForOutlook()
        {
            new Outlook("guest@elsewhere.example");
            Assert.Contains("没有在邮箱系统注册", Assert.Throws<Exception>(() => XnLogin.CheckLogined()).Message);

            var outlook = new Outlook(Zhangwei);
            // With no current folder, the check throws LaterException instead of answering.
            outlook.App.ActiveExplorer().CurrentFolder = null;
            Assert.Throws<LaterException>(() => XnLogin.CheckLogined());
            var ui = new Ui();
            ui.Run(() => outlook.Click("btnSetting"));
            Assert.Equal(new[] { "警告: outlook插件尚未初始化完全,请稍等一会儿后,重启Outlook再次尝试." }, ui.Messages);
        }
    }
}
