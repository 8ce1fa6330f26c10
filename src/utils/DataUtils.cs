/*
 * Holds process-wide static state: the three top-level group names, the log folder, the logged-in
 * mailbox, cached directory and mailing-list data, and the server settings. The static constructor
 * loads the settings from elrivan.json beside the assembly on first use of the class. A missing or
 * malformed file therefore fails that first access and every later one.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace elrivan.utils
{
    /// <summary>
    /// 插件的全局数据
    /// </summary>
    public class DataUtils
    {
        /// <summary>
        /// These are the same strings as the name attributes of the three top-level groups in
        /// Mocks.XmlData.
        /// </summary>
        public const string Org_idx = "organization";
        public const string Person_idx = "extcontacts";
        public const string Buddy_idx = "mybuddys";

        /// <summary>
        /// 日志目录,在插件目录下
        /// </summary>
        public static string logpath = "logs";

        public static string CurrentLoginMail;

        /// <summary>
        /// webmail地址和环境名称,来自插件目录下的 elrivan.json
        /// </summary>
        public static string MailApiUrl;
        public static string Env_Name;

        public static ResourceLists GlobalContactsData;
        public static List<InnerMailListItem> NormalMailList;
        public static List<InnerMailListItem> DepartmentMailList;
        public static List<InnerMailListItem> SmartMailList;

        static DataUtils()
        {
            var setting = JObject.Parse(File.ReadAllText(Path.Combine(CurrentUtil.GetAddinDirectory(), "elrivan.json")));
            // A missing key yields null rather than an exception; the failure then appears later,
            // when Request builds a URL from it.
            MailApiUrl = (string)setting["MailApiUrl"];
            Env_Name = (string)setting["Env_Name"];
        }
    }
}
