// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), which cannot be had here:
// accounts, the explorer and compose windows, mails and the Contacts folder, kept in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0, olContactItem = 2 }

    public enum OlDefaultFolders { olFolderContacts = 10 }

    public enum OlMailRecipientType { olTo = 1, olCC = 2, olBCC = 3 }

    public class Application
    {
        private readonly Explorer explorer;
        internal Inspector Active;

        /// <summary>Outlook with an account for each address; the first one's folder is in front.</summary>
        public Application(params string[] smtpAddresses)
        {
            Session = new NameSpace(smtpAddresses);
            explorer = new Explorer(this) { CurrentFolder = Session.Accounts.FirstOrDefault()?.DeliveryStore.GetRootFolder() };
        }

        public NameSpace Session { get; }

        public Inspectors Inspectors { get; } = new Inspectors();

        public Explorer ActiveExplorer()
        {
            return explorer;
        }

        public Inspector ActiveInspector()
        {
            return Active;
        }

        public object CreateItem(OlItemType itemType)
        {
            // Any type other than olContactItem gives a MailItem here, where Outlook makes an item
            // of the type asked for.
            return itemType == OlItemType.olContactItem ? new ContactItem(this) : (object)new MailItem(this);
        }
    }

    public class NameSpace
    {
        private readonly MAPIFolder contacts = new MAPIFolder(null);
        /// <summary>
        /// One Drafts folder serves every account here, while in Outlook each store has its own.
        /// </summary>
        internal readonly MAPIFolder Drafts = new MAPIFolder(null);

        internal NameSpace(string[] smtpAddresses)
        {
            Accounts = smtpAddresses.Select(a => new Account { SmtpAddress = a }).ToList();
        }

        public List<Account> Accounts { get; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            // Ignores folderType and always gives the one Contacts folder, whereas Outlook gives
            // the folder asked for.
            return contacts;
        }
    }

    public class Account
    {
        public string SmtpAddress { get; internal set; }

        public Store DeliveryStore { get; } = new Store();
    }

    public class Store
    {
        private readonly MAPIFolder root;

        internal Store()
        {
            root = new MAPIFolder(this);
        }

        public string StoreID { get; } = Guid.NewGuid().ToString("N");

        public MAPIFolder GetRootFolder()
        {
            return root;
        }
    }

    public class MAPIFolder
    {
        internal MAPIFolder(Store store)
        {
            Store = store;
        }

        public Store Store { get; }

        public Items Items { get; } = new Items();
    }

    public class Items : IEnumerable
    {
        private static readonly Regex Filter = new Regex(@"^\[(\w+)\]\s*=\s*'((?:[^']|'')*)'$");
        internal readonly List<object> List = new List<object>();

        public int Count => List.Count;

        /// <summary>The first item whose property equals the value, as in "[Email1Address] = 'a@b.c'"; or null.</summary>
        public dynamic Find(string filter)
        {
            // Only a single "[Property] = 'value'" test is understood and anything else throws
            // ArgumentException; Outlook's Find also takes other operators and AND or OR.
            var match = Filter.Match(filter.Trim());
            if (!match.Success)
            {
                throw new ArgumentException("无法解析的条件: " + filter);
            }
            string value = match.Groups[2].Value.Replace("''", "'");
            return List.FirstOrDefault(item => string.Equals(
                item.GetType().GetProperty(match.Groups[1].Value)?.GetValue(item) as string, value, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    /// <summary>The main window; CurrentFolder is the folder (so the account) the user is looking at.</summary>
    public class Explorer
    {
        private readonly Application application;

        internal Explorer(Application application)
        {
            this.application = application;
        }

        public MAPIFolder CurrentFolder { get; set; }

        public void Activate()
        {
            application.Active = null;
        }
    }

    /// <summary>A window showing one item, such as a mail being written.</summary>
    public class Inspector
    {
        private readonly Application application;

        public Inspector(Application application, object item)
        {
            this.application = application;
            CurrentItem = item;
        }

        public object CurrentItem { get; }

        public void Activate()
        {
            application.Active = this;
        }
    }

    public class Inspectors
    {
        /// <summary>Raised when an item is displayed in a new window.</summary>
        public event Action<Inspector> NewInspector;

        internal void Open(Inspector inspector)
        {
            NewInspector?.Invoke(inspector);
        }
    }

    public abstract class OutlookItem
    {
        protected readonly Application Application;

        internal OutlookItem(Application application)
        {
            Application = application;
        }

        internal abstract MAPIFolder Folder { get; }

        public void Save()
        {
            if (!Folder.Items.List.Contains(this))
            {
                Folder.Items.List.Add(this);
            }
        }

        public void Delete()
        {
            // Removes the item from its folder outright, where Outlook moves a deleted item to
            // Deleted Items.
            Folder.Items.List.Remove(this);
        }
    }

    public class MailItem : OutlookItem
    {
        internal MailItem(Application application) : base(application)
        {
            Recipients = new Recipients(application);
        }

        internal override MAPIFolder Folder => Application.Session.Drafts;

        public Recipients Recipients { get; }

        /// <summary>As Outlook shows them: the display names of the recipients of that kind, each written text becoming one.</summary>
        public string To { get => Recipients.Text(OlMailRecipientType.olTo); set => Recipients.Replace(OlMailRecipientType.olTo, value); }

        public string CC { get => Recipients.Text(OlMailRecipientType.olCC); set => Recipients.Replace(OlMailRecipientType.olCC, value); }

        public string BCC { get => Recipients.Text(OlMailRecipientType.olBCC); set => Recipients.Replace(OlMailRecipientType.olBCC, value); }

        public Account SendUsingAccount { get; set; }

        /// <summary>Opens the mail in a compose window, which comes to the front.</summary>
        public void Display(bool modal)
        {
            // The modal argument is ignored and the call returns at once; in Outlook a true value
            // makes it wait until the window closes.
            var inspector = new Inspector(Application, this);
            inspector.Activate();
            Application.Inspectors.Open(inspector);
        }

        public object Copy()
        {
            return new MailItem(Application) { To = To, CC = CC, BCC = BCC, SendUsingAccount = SendUsingAccount };
        }
    }

    public class Recipient
    {
        public string Address { get; internal set; }

        /// <summary>The name of the contact with this address, else the text as written.</summary>
        public string Name { get; internal set; }

        public int Type { get; set; }
    }

    public class Recipients : IEnumerable
    {
        private readonly Application application;
        private readonly List<Recipient> list = new List<Recipient>();

        internal Recipients(Application application)
        {
            this.application = application;
        }

        /// <summary>A recipient of the text, a To one unless its Type is set.</summary>
        public Recipient Add(string name)
        {
            var contact = application.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts).Items.Find("[Email1Address] = '" + name.Replace("'", "''") + "'") as ContactItem;
            var recipient = new Recipient { Address = name, Name = contact?.FullName ?? name, Type = (int)OlMailRecipientType.olTo };
            list.Add(recipient);
            return recipient;
        }

        internal string Text(OlMailRecipientType type)
        {
            return string.Join(";", list.Where(r => r.Type == (int)type).Select(r => r.Name));
        }

        internal void Replace(OlMailRecipientType type, string text)
        {
            list.RemoveAll(r => r.Type == (int)type);
            foreach (var name in text.Split(';').Select(n => n.Trim()).Where(n => n != ""))
            {
                Add(name).Type = (int)type;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class ContactItem : OutlookItem
    {
        internal ContactItem(Application application) : base(application)
        {
        }

        internal override MAPIFolder Folder => Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderContacts);

        public string Email1Address { get; set; }

        public string FullName { get; set; }
    }
}
