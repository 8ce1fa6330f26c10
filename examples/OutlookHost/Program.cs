// Plays Outlook's part for the add-in, on the Outlook stand-in of stubs/: Outlook with the accounts
// named on the command line, the add-in loaded through ThisAddIn, a main window with the add-in's tab
// and a compose window for each mail that is displayed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread, where every window, timer
        /// and event handler here runs.
        /// </summary>
        [STAThread]
        public static void Main(string[] accounts)
        {
            // The command-line arguments are handed to the Application as they are.
            var outlook = new Outlook.Application(accounts);
            var addIn = new elrivan.ThisAddIn(new Microsoft.Office.Tools.Outlook.Factory(), outlook);
            // Load returns the add-in's extensions and only those deriving from RibbonBase are
            // kept. Each one gets PerformLoad before Buttons reads its tabs, groups and items.
            var ribbons = addIn.Load().OfType<RibbonBase>().ToList();
            ribbons.ForEach(r => r.PerformLoad());
            // Buttons is called anew for every inspector, so each compose window owns fresh Button
            // controls, since a WinForms control can have only one parent. These buttons come from
            // tabs whose OfficeId is TabNewMailMessage, while the main window gets the custom
            // tabs.
            outlook.Inspectors.NewInspector += inspector =>
                ComposeWindow(outlook, inspector, Buttons(ribbons, tab => tab.ControlId.OfficeId == "TabNewMailMessage")).Show();
            // Application.Run blocks until the main window closes. Only then does Unload run, so
            // the add-in stays loaded for the whole session.
            Application.Run(MainWindow(outlook, Buttons(ribbons, tab => tab.ControlId.ControlIdType == RibbonControlIdType.Custom)));
            addIn.Unload();
        }

        /// <summary>A window button for each visible ribbon button of the tabs chosen; a click is the ribbon's click.</summary>
        private static List<Button> Buttons(List<RibbonBase> ribbons, Func<RibbonTab, bool> tabs)
        {
            // Flattens ribbons, then chosen tabs, then groups, then visible items, in that order.
            // Visible is read once here, so a later change is not reflected. A blank item label
            // falls back to its group's label, so an unlabeled button in group "Contacts" is shown
            // as "Contacts".
            return (from ribbon in ribbons
                    from tab in ribbon.Tabs.Where(tabs)
                    from @group in tab.Groups
                    from ribbonButton in @group.Items.Where(b => b.Visible)
                    select NewButton(string.IsNullOrWhiteSpace(ribbonButton.Label) ? @group.Label : ribbonButton.Label, ribbonButton.PerformClick))
                .ToList();
        }

        /// <summary>
        /// AutoSize sizes the button to its text. The click handler drops sender and event args and
        /// just invokes the ribbon's click.
        /// </summary>
        private static Button NewButton(string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true, Height = 40 };
            button.Click += (s, e) => click();
            return button;
        }

        private static Form MainWindow(Outlook.Application outlook, List<Button> buttons)
        {
            var form = new Form { Text = "Outlook (示例宿主)", Size = new Size(640, 480) };
            var accounts = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
            // Index 0 is a placeholder, so account i sits at index i + 1. The handler below
            // subtracts one, so index 2 maps to Accounts[1].
            accounts.Items.Add("(Outlook 尚未就绪,没有活动账户)");
            accounts.Items.AddRange(outlook.Session.Accounts.Select(a => (object)a.SmtpAddress).ToArray());
            // This is set before the handler is attached, so the initial choice does not change
            // the explorer's folder.
            accounts.SelectedIndex = outlook.Session.Accounts.Count > 0 ? 1 : 0;
            // Choosing the placeholder clears CurrentFolder. Any other choice points the active
            // explorer at that account's delivery-store root folder.
            accounts.SelectedIndexChanged += (s, e) => outlook.ActiveExplorer().CurrentFolder =
                accounts.SelectedIndex == 0 ? null : outlook.Session.Accounts[accounts.SelectedIndex - 1].DeliveryStore.GetRootFolder();
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 50 };
            top.Controls.AddRange(buttons.ToArray());
            var accountBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 35 };
            accountBar.Controls.Add(new Label { Text = "活动账户:", AutoSize = true });
            accountBar.Controls.Add(accounts);
            var contacts = new ListBox { Dock = DockStyle.Fill };
            // Docked controls are laid out in reverse of the order they were added. Adding the
            // fill list first and the button bar last stacks them top-down as buttons, account
            // bar, label, contact list.
            form.Controls.Add(contacts);
            form.Controls.Add(new Label { Text = "联系人文件夹:", Dock = DockStyle.Top });
            form.Controls.Add(accountBar);
            form.Controls.Add(top);
            // Keeps Outlook's active explorer in step with whichever window the user is in; the
            // compose window does the same for its inspector.
            form.Activated += (s, e) => outlook.ActiveExplorer().Activate();
            Refresh(form, () =>
            {
                var items = outlook.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts).Items
                    .Cast<Outlook.ContactItem>().Select(c => c.FullName + " <" + c.Email1Address + ">").ToArray();
                // The list is rebuilt only when its text differs, so the twice-a-second refresh
                // does not reset the user's selection or scroll position.
                if (!items.SequenceEqual(contacts.Items.Cast<string>()))
                {
                    contacts.Items.Clear();
                    contacts.Items.AddRange(items);
                }
            });
            return form;
        }

        private static Form ComposeWindow(Outlook.Application outlook, Outlook.Inspector inspector, List<Button> buttons)
        {
            // The window is bound to the item the inspector holds at creation. The refresh below
            // rereads that item's fields on every tick.
            var mail = (Outlook.MailItem)inspector.CurrentItem;
            // Beside the main window, so that both can be used without a window manager to move them.
            var form = new Form { Text = "邮件 - 写邮件", Size = new Size(560, 300), StartPosition = FormStartPosition.Manual, Location = new Point(680, 0) };
            var fields = new Label { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericSansSerif, 10) };
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 50 };
            top.Controls.AddRange(buttons.ToArray());
            form.Controls.Add(fields);
            form.Controls.Add(top);
            form.Activated += (s, e) => inspector.Activate();
            // Closing hands activation back to the explorer, mirroring the main window's Activated
            // hookup.
            form.FormClosed += (s, e) => outlook.ActiveExplorer().Activate();
            // A null send account shows as empty, since ?. yields null and string concatenation
            // treats null as empty.
            Refresh(form, () => fields.Text = "发件账户: " + mail.SendUsingAccount?.SmtpAddress + "\n\n收件人: " + mail.To
                + "\n\n抄送: " + mail.CC + "\n\n暗送: " + mail.BCC);
            return form;
        }

        /// <summary>Shows what Outlook holds now, twice a second while the window is open.</summary>
        private static void Refresh(Form form, Action show)
        {
            // This is a Windows Forms timer, so ticks run on the UI thread and show can touch
            // controls directly.
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) => show();
            // show runs once on Shown so content appears at once instead of after the first 500 ms
            // tick. Disposing on close stops any further ticks.
            form.Shown += (s, e) => { show(); timer.Start(); };
            form.FormClosed += (s, e) => timer.Dispose();
        }
    }
}
