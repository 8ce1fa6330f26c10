/*
 * Finds Outlook state and builds the per-mailbox files kept beside the add-in assembly.
 * GetCurrentAccount matches the active folder's store against each account's delivery store to get
 * the mailbox address. GetMailFile turns an address plus a suffix into a path in the add-in
 * directory, and the token and settings readers and writers all share it. A missing file reads
 * back as an empty token or as default settings.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace elrivan.utils
{
    public class CurrentUtil
    {
        /// <summary>
        /// Outlook加载插件时交给插件的Application
        /// </summary>
        public static Microsoft.Office.Interop.Outlook.Application GetCurrentApplication()
        {
            return Globals.ThisAddIn.Application;
        }

        /// <summary>
        /// Outlook当前活动邮箱(正在查看的文件夹所属的账户),Outlook还没有准备好时为空
        /// </summary>
        public static string GetCurrentAccount()
        {
            var application = GetCurrentApplication();
            // If either the explorer or its current folder is absent, this yields null.
            var store = application.ActiveExplorer()?.CurrentFolder?.Store;
            if (store == null)
            {
                return "";
            }
            foreach (Microsoft.Office.Interop.Outlook.Account account in application.Session.Accounts)
            {
                // The first account whose delivery store has the same StoreID wins; a store that
                // belongs to no account falls through to an empty string.
                if (account.DeliveryStore.StoreID == store.StoreID)
                {
                    return account.SmtpAddress;
                }
            }
            return "";
        }

        public static string GetAddinDirectory()
        {
            // CodeBase is a file URI, so it is converted to a local path before its directory is
            // taken.
            return Path.GetDirectoryName(new Uri(typeof(CurrentUtil).Assembly.CodeBase).LocalPath);
        }

        /// <summary>
        /// 登录时保存的令牌
        /// </summary>
        public static string GetCurrentToken(string mail)
        {
            var path = GetMailFile(mail, ".tok");
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        /// <summary>
        /// 插件目录下按邮箱保存的文件(令牌 .tok,同步设置 .config.json)
        /// </summary>
        internal static string GetMailFile(string mail, string suffix)
        {
            return Path.Combine(GetAddinDirectory(), mail + suffix);
        }

        public static AddinConfig GetCurrentConfig(string mail)
        {
            var path = GetMailFile(mail, ".config.json");
            return File.Exists(path) ? JsonConvert.DeserializeObject<AddinConfig>(File.ReadAllText(path)) : new AddinConfig();
        }

        public static void SaveCurrentConfig(string mail, AddinConfig config)
        {
            // This rewrites the whole file, at the same path that GetCurrentConfig reads.
            File.WriteAllText(GetMailFile(mail, ".config.json"), JsonConvert.SerializeObject(config));
        }
    }
}
