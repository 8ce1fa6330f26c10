/*
 * Defines the data shapes for the contact directory. The XmlSerializer classes model the
 * resource-lists XML from the server, where groups nest through SubLists and hold Entry contacts.
 * Plain classes cover the JSON address groups and mailing lists, the tree-node tag and the
 * per-mailbox sync settings. All XML types share one namespace constant.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace elrivan.utils
{
    /// <summary>
    /// webmail返回的通讯录(resource-lists格式的xml)
    /// </summary>
    [XmlRoot("resource-lists", Namespace = ResourceLists.Xmlns)]
    public class ResourceLists
    {
        /// <summary>
        /// Every XmlRoot and XmlType here uses this constant, and a document whose root is not in
        /// this namespace fails to deserialize into ResourceLists.
        /// </summary>
        public const string Xmlns = "urn:ietf:params:xml:ns:resource-lists";

        /// <summary>
        /// XmlElement on a list maps repeated &lt;list&gt; children straight to items with no
        /// wrapping element. The initializer leaves an empty list rather than null when no such
        /// children appear.
        /// </summary>
        [XmlElement("list")]
        public List<InnerList> Lists { get; set; } = new List<InnerList>();
    }

    /// <summary>
    /// 通讯录分组,包含联系人和下级分组
    /// </summary>
    [XmlType(Namespace = ResourceLists.Xmlns)]
    public class InnerList
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("display-name")]
        public string DisplayName { get; set; }

        [XmlElement("entry")]
        public List<Entry> Entries { get; set; } = new List<Entry>();

        /// <summary>
        /// This uses the same element name as ResourceLists.Lists, so groups can nest to any depth.
        /// </summary>
        [XmlElement("list")]
        public List<InnerList> SubLists { get; set; } = new List<InnerList>();

        /// <summary>
        /// 分组下没有任何联系人(由 XnContact.TraverseInnerListBottomUp 计算)
        /// </summary>
        [XmlIgnore]
        public bool IsEmpty { get; set; }
    }

    /// <summary>
    /// 联系人
    /// </summary>
    [XmlType(Namespace = ResourceLists.Xmlns)]
    public class Entry
    {
        [XmlAttribute("uri")]
        public string Uri { get; set; }

        [XmlElement("display-name")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Email is filled only from an &lt;eml&gt; child, so an entry without one keeps Email null
        /// even though Uri is set.
        /// </summary>
        [XmlElement("eml")]
        public string Email { get; set; }

        [XmlElement("gender")]
        public string Gender { get; set; }

        [XmlElement("job")]
        public string Job { get; set; }

        [XmlElement("signature")]
        public string Signature { get; set; }
    }

    /// <summary>
    /// 我的地址组(个人通讯录的分组)
    /// </summary>
    public class InnerMyAddressInfo
    {
        public string groupiid { get; set; }

        public string groupname { get; set; }

        public List<InnerLinkman> linkmanList { get; set; }
    }

    public class InnerLinkman
    {
        public string emailaddress { get; set; }

        public string displayname { get; set; }
    }

    /// <summary>
    /// 邮件列表(群组邮箱)
    /// </summary>
    public class InnerMailListItem
    {
        public string listEmail { get; set; }
    }

    /// <summary>
    /// 树节点的附加信息,叶子节点是具体的邮箱
    /// </summary>
    public class MyTreeNodeTag
    {
        public string Name { get; set; }

        public bool IsLeaf { get; set; }
    }

    /// <summary>
    /// 每个邮箱的同步设置
    /// </summary>
    public class AddinConfig
    {
        /// <summary>
        /// All three settings default to false, which is also what GetCurrentConfig returns when no
        /// settings file exists.
        /// </summary>
        public bool SyncOrg { get; set; }

        public bool SyncPerson { get; set; }

        public bool SyncBuddy { get; set; }
    }
}
