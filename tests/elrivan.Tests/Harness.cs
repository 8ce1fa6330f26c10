using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using elrivan;
using elrivan.utils;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using Application = System.Windows.Forms.Application;
using Exception = System.Exception;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace elrivan.Tests
{
    /// <summary>The webmail stand-in with its own data, on a free port, for the whole run.</summary>
    public sealed class WebmailFixture : IDisposable
    {
        private readonly Webmail.WebmailServer server;

        public WebmailFixture()
        {
            server = Start(Path.Combine(CurrentUtil.GetAddinDirectory(), "webmail-data.json"), out DataUtils.MailApiUrl);
        }

        public static Webmail.WebmailServer Start(string dataFile, out string url)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var started = new Webmail.WebmailServer(dataFile);
            started.Start(port);
            url = "http://127.0.0.1:" + port + "/";
            return started;
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    [CollectionDefinition("add-in")]
    public class AddInCollection : ICollectionFixture<WebmailFixture>
    {
    }

    /// <summary>Each test starts signed out: no token or saved choice is left in the add-in's folder.</summary>
    [Collection("add-in")]
    public abstract class AddInTest
    {
        protected const string Zhangwei = "zhangwei@corp.example";
        protected const string Lisi = "lisi@corp.example";

        protected AddInTest()
        {
            foreach (var file in Directory.GetFiles(CurrentUtil.GetAddinDirectory(), "*@*"))
            {
                File.Delete(file);
            }
            DataUtils.CurrentLoginMail = null;
            DataUtils.GlobalContactsData = null;
        }

        /// <summary>What a user does in the login dialog.</summary>
        protected static void LogIn(MyLoginForm form, string mail, string password)
        {
            Field<AntdUI.Input>(form, "tb_mail").Text = mail;
            Field<AntdUI.Input>(form, "tb_password").Text = password;
            Field<AntdUI.Button>(form, "btn_login").PerformClick();
        }

        /// <summary>The add-in's dialog has been shown: its header names the signed-in mail.</summary>
        protected static bool Opened(Form form)
        {
            return form.Controls.OfType<AntdUI.PageHeader>().Single().SubText.StartsWith("(当前登录)");
        }

        /// <summary>A tree as text: each item, then its sub-items in brackets.</summary>
        protected static string Texts(IEnumerable<AntdUI.TreeItem> items)
        {
            return string.Join(" ", items.Select(i => i.Text + (i.Sub.Any() ? "[" + Texts(i.Sub) + "]" : "")));
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>What Windows does on a user's input: the control's On... method, so its events are raised.</summary>
        protected static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }
    }

    /// <summary>Outlook as the host example plays it: the add-in loaded through ThisAddIn, its ribbons loaded.</summary>
    public sealed class Outlook
    {
        public readonly Microsoft.Office.Interop.Outlook.Application App;
        public readonly List<Inspector> Opened = new List<Inspector>();
        private readonly List<RibbonBase> ribbons;

        public Outlook(params string[] accounts)
        {
            App = new Microsoft.Office.Interop.Outlook.Application(accounts);
            App.Inspectors.NewInspector += Opened.Add;
            ribbons = new ThisAddIn(new Microsoft.Office.Tools.Outlook.Factory(), App).Load().OfType<RibbonBase>().ToList();
            ribbons.ForEach(r => r.PerformLoad());
        }

        public void Click(string buttonName)
        {
            ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items).Single(b => b.Name == buttonName).PerformClick();
        }

        /// <summary>A new mail in a compose window in front, as "新建电子邮件" gives.</summary>
        public MailItem Compose()
        {
            var mail = (MailItem)App.CreateItem(OlItemType.olMailItem);
            mail.Display(false);
            return mail;
        }

        public List<string> Contacts()
        {
            return App.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts).Items.Cast<ContactItem>().Select(c => c.Email1Address).ToList();
        }
    }

    /// <summary>
    /// Runs an action on a UI thread as a user would meet it: every message box is read and closed, and each
    /// step acts, in turn, on the first open form of its kind once it is ready.
    /// </summary>
    public sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        private Exception error;
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();

        public Ui When<T>(Func<T, bool> ready, Action<T> act) where T : Form
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T && ready((T)f), f => act((T)f)));
            return this;
        }

        public void Run(Action body)
        {
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Tick();
                timer.Start();
                Try(body);
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the dialogs did not close; messages: " + string.Join(" / ", Messages));
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            Assert.True(steps.Count == 0, "a dialog did not open; messages: " + string.Join(" / ", Messages));
        }

        /// <summary>A failed step closes every form, so that the test ends and reports it.</summary>
        private void Try(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                error = error ?? ex;
                Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
            }
        }

        private void Tick()
        {
            var forms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            var box = forms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box != null)
            {
                // Mono's message box keeps its text in this field.
                Messages.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
            else if (steps.Count > 0 && forms.Any(steps.Peek().Key))
            {
                // The step runs after this tick, so that the timer goes on ticking while the step's dialogs are open.
                var step = steps.Dequeue();
                var form = forms.First(step.Key);
                form.BeginInvoke(new Action(() => Try(() => step.Value(form))));
            }
        }
    }
}
