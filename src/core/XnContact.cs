/*
 * Builds and queries the webmail address book held as InnerList trees, where groups have SubLists
 * and Entries. GetMailContacts fetches the lists and the personal groups, merges the groups in as
 * a buddy list, normalizes every tree and caches the results in DataUtils.
 * TraverseInnerListBottomUp must run before the tree builders and filters, because they skip
 * groups by IsEmpty. The other methods turn trees into WinForms or AntdUI tree nodes tagged with
 * MyTreeNodeTag, filter them by a search key and flatten them into address-to-name maps. They also
 * collect checked leaf addresses and add a missing address to Outlook's default contacts folder.
 */
using AntdUI;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using elrivan.utils;


namespace elrivan.core
{
    /// <summary>
    /// 处理通讯录相关
    /// </summary>
    public class XnContact
    {
        /// <summary>
        /// Fetches the address book and the personal groups with one token, merges the groups in as
        /// the buddy list, normalizes every list and caches the result, then refreshes the three
        /// mail-list caches. The return value is null when the address-book call gives null and
        /// there are no personal groups.
        /// </summary>
        public static ResourceLists GetMailContacts(string mail)
        {
            // 获取对应的认证令牌
            string token = elrivan.utils.CurrentUtil.GetCurrentToken(mail);
            // 读取通讯录
            ResourceLists contacts = XnMailApi.GetContactsFromMailApi(mail, token);
            // 读取我的地址组
            List<InnerMyAddressInfo> myaddressinfos = XnMailApi.GetMyAddressFromMailApi(mail, token);

            // 创建一个专用的层级数据
            InnerList myaddress_innerlist = null;
            if (myaddressinfos != null && myaddressinfos.Count > 0)
            {
                myaddress_innerlist = ConvertMyaddress2InnerList(myaddressinfos, DataUtils.Buddy_idx, "我的好友");
                // 我的私有地址中添加或者覆盖这个节点
                if (contacts == null)
                {
                    // Created when the address-book call returned nothing, so that the personal
                    // groups can still be shown.
                    contacts = new ResourceLists();
                }
                // Lists are matched by Name ignoring case, so an existing buddy list from the
                // server is replaced rather than duplicated.
                int mylistidx = contacts.Lists.FindIndex(x => x.Name.Equals(DataUtils.Buddy_idx, StringComparison.OrdinalIgnoreCase));
                if (mylistidx < 0)
                {
                    contacts.Lists.Add(myaddress_innerlist);
                }
                else
                {
                    contacts.Lists[mylistidx] = myaddress_innerlist;
                }
            }

            // 处理邮箱通讯录
            if (contacts != null && contacts.Lists != null)
            {
                // Every list is normalized and has its IsEmpty flags set before caching, which the
                // tree builders and filters rely on.
                foreach (var item in contacts.Lists)
                {
                    TraverseInnerListBottomUp(item);
                }
            }
            DataUtils.GlobalContactsData = contacts;   // 把获取到的所有通讯录数据保存下,避免下次展开还得请求服务器

            // 处理邮箱邮件群组 普通邮箱组
            DataUtils.NormalMailList = XnMailApi.GetMailList(mail, token, "0");
            // 处理邮箱部门群组数据
            DataUtils.DepartmentMailList = XnMailApi.GetMailList(mail, token, "1");
            // 处理邮箱智能群数据
            DataUtils.SmartMailList = XnMailApi.GetMailList(mail, token, "2");


            return contacts;
        }

        /// <summary>
        /// 从通讯录中获取邮箱和姓名的对比关系
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetMailDictFromContacts(ResourceLists res)
        {
            // Flattens the trees into a map from address to display name. A stack makes the walk
            // depth-first, and the first name seen for an address is the one kept.
            Dictionary<string, string> rs = new Dictionary<string, string>();
            if (!(res != null && res.Lists != null) || res.Lists.Count == 0)  // 层级数据为空
            {
                return rs;
            }

            // The stack is filled in list order, so the last top-level list is walked first. If
            // the same address appears in both the first and the last list, the last list's name
            // wins.
            Stack<InnerList> stack = new Stack<InnerList>(res.Lists);

            while (stack.Count > 0)
            {
                var node = stack.Pop();
                if (node.Entries != null)
                {
                    foreach (var n in node.Entries) // 是否是叶子节点,即person，里面还有实际的邮箱
                    {
                        string email = string.IsNullOrWhiteSpace(n.Uri) ? (string.IsNullOrWhiteSpace(n.Email) ? "" : WebUtility.HtmlDecode(n.Email.Trim())) : WebUtility.HtmlDecode(n.Uri.Trim());
                        if (string.IsNullOrWhiteSpace(email))
                        {
                            continue;
                        }
                        // A blank display name is stored as 未命名.
                        var name = string.IsNullOrWhiteSpace(n.DisplayName) ? "未命名" : WebUtility.HtmlDecode(n.DisplayName.Trim());
                        if (!rs.ContainsKey(email))
                        {
                            rs.Add(email, name);
                        }

                    }
                }
                // Children are pushed in order and so popped in reverse. This decides which name
                // wins when an address repeats across sibling groups.
                foreach (var subNode in node.SubLists)
                {
                    stack.Push(subNode);
                }
            }
            return rs;
        }

        /// <summary>
        /// Same walk, key choice and first-wins rule as GetMailDictFromContacts, but starting from
        /// a plain list of top-level lists. Null or empty input gives an empty map.
        /// </summary>
        public static Dictionary<string,string> GetMailDictFromContactsFromInnerList(List<InnerList> inner_list)
        {
            Dictionary<string, string> rs = new Dictionary<string, string>();
            if (inner_list == null || inner_list.Count == 0)
            {
                return rs;
            }
            Stack<InnerList> stack = new Stack<InnerList>(inner_list);

            while (stack.Count > 0)
            {
                var node = stack.Pop();
                if (node.Entries != null)
                {
                    foreach (var n in node.Entries) // 是否是叶子节点,即person，里面还有实际的邮箱
                    {
                        string email = string.IsNullOrWhiteSpace(n.Uri) ? (string.IsNullOrWhiteSpace(n.Email) ? "" : WebUtility.HtmlDecode(n.Email.Trim())) : WebUtility.HtmlDecode(n.Uri.Trim());
                        if (string.IsNullOrWhiteSpace(email))
                        {
                            continue;
                        }
                        var name = string.IsNullOrWhiteSpace(n.DisplayName) ? "未命名" : WebUtility.HtmlDecode(n.DisplayName.Trim());
                        if (!rs.ContainsKey(email))
                        {
                            rs.Add(email, name);
                        }

                    }
                }
                foreach (var subNode in node.SubLists)
                {
                    stack.Push(subNode);
                }
            }
            return rs;
        }

        /// <summary>
        /// 自底向上的方式遍历节点，查看自己是否有自己的节点或者好友
        /// </summary>
        /// <param name="root"></param>
        public static void TraverseInnerListBottomUp(InnerList root)
        {
            // Normalizes a tree in place and sets IsEmpty on every group. A breadth-first pass
            // trims and HTML-decodes group names and entry fields. Each group is pushed as it is
            // dequeued, so popping yields deeper levels first and every child has IsEmpty set
            // before its parent reads it.
            if (root == null) return;

            // 第一步：层次遍历收集所有节点
            Queue<InnerList> queue = new Queue<InnerList>();
            Stack<InnerList> nodeStack = new Stack<InnerList>();

            queue.Enqueue(root);
            while (queue.Count > 0)
            {
                InnerList current = queue.Dequeue();
                current.DisplayName = WebUtility.HtmlDecode(current.DisplayName.Trim());
                foreach (var item in current.Entries)
                {
                    item.DisplayName = WebUtility.HtmlDecode(item.DisplayName?.Trim());
                    // Uri and Email are rewritten only when non-blank; a blank value is left as it
                    // was.
                    if (!string.IsNullOrWhiteSpace(item.Uri))
                    {
                        item.Uri = WebUtility.HtmlDecode(item.Uri.Trim());
                    }
                    if (!string.IsNullOrWhiteSpace(item.Email))
                    {
                        item.Email = WebUtility.HtmlDecode(item.Email.Trim());
                    }
                }

                nodeStack.Push(current); // 按层次顺序压栈

                foreach (var child in current.SubLists)
                {
                    child.DisplayName = WebUtility.HtmlDecode(child.DisplayName.Trim());
                    queue.Enqueue(child);
                }
            }

            // 第二步：弹出堆栈,自底向上处理节点
            while (nodeStack.Count > 0)
            {
                InnerList node = nodeStack.Pop(); // 后进先出，确保自底向上

                // Any direct entry makes a group non-empty, whatever its subgroups hold.
                if (node.Entries.Count > 0)
                {
                    // 叶子节点
                    node.IsEmpty = false;
                }
                else
                {
                    // A group with neither entries nor subgroups is empty.
                    if (node.SubLists.Count == 0)
                    {
                        node.IsEmpty = true;
                    }
                    else
                    {
                        // 非叶子节点:所有子节点都为空时,标记为空
                        bool allChildrenEmpty = true;
                        // For example, group A has no entries and two subgroups: B, which is
                        // empty, and C, which has one entry. C is not empty, so A is not empty
                        // either. A becomes empty only when every subgroup is empty.
                        foreach (var child in node.SubLists)
                        {
                            if (!child.IsEmpty)
                            {
                                allChildrenEmpty = false;
                                break;
                            }
                        }
                        node.IsEmpty = allChildrenEmpty;
                    }
                }
                
            }
        }


        /// <summary>
        /// 处理拿到的邮件通讯录数据
        /// </summary>
        /// <param name="rootList">完整的邮件通讯录数据格式</param>
        /// <returns>树形控件的根节点</returns>
        public static TreeNode GenerateRootNode(InnerList rootList)
        {
            // Builds a WinForms TreeNode tree from a normalized InnerList, so IsEmpty must already
            // be set. Empty groups are left out. Null input gives a single 暂无数据 node, and an empty
            // root gives a single "<name> - 无数据" node.
            Stack<(InnerList currentList, TreeNode rootNode)> stack = new Stack<(InnerList, TreeNode)>();

            if (rootList == null)
                return new TreeNode("暂无数据");

            if (rootList.IsEmpty) // 设置为空的话界面显示
            {
                return new TreeNode(rootList.DisplayName + " - 无数据");
            }

            TreeNode treeRoot = new TreeNode(rootList.DisplayName); // 处理根节点
            treeRoot.Tag = new MyTreeNodeTag() { Name = rootList.DisplayName, IsLeaf = false }; // 通讯录分组节点不是叶子节点
            stack.Push((rootList, treeRoot));
            while (stack.Count > 0)
            {
                var (currentList, rootNode) = stack.Pop();

                if (currentList.IsEmpty)
                {
                    // 当前分组为空,跳过后续处理
                    continue;
                }

                // Under each group, its subgroups are added before its entries, so subgroups are
                // listed first. Nodes are attached to their parent when pushed, so the stack's
                // reverse popping does not change the order on screen.
                foreach (var item in currentList.SubLists)
                {
                    if (item.IsEmpty) // 排除空的节点
                    {
                        continue;
                    }
                    TreeNode newNode = new TreeNode(item.DisplayName);
                    newNode.Tag = new MyTreeNodeTag() { Name = item.DisplayName, IsLeaf = false }; // 通讯录分组节点不是叶子节点
                    rootNode.Nodes.Add(newNode);
                    stack.Push((item, newNode));
                }

                foreach (var item in currentList.Entries)
                {
                    // Leaf text is Uri, or Email when Uri is blank. IsLeaf true marks a person's
                    // address as opposed to a group.
                    string email = string.IsNullOrWhiteSpace(item.Uri) ? item.Email : item.Uri;
                    TreeNode newEmpNode = new TreeNode(email);
                    newEmpNode.Tag = new MyTreeNodeTag() { Name = email, IsLeaf = true }; //  是叶子节点,即具体的人员邮件地址

                    rootNode.Nodes.Add(newEmpNode);
                }
            }

            return treeRoot;

        }

        /// <summary>
        /// Same as GenerateRootNode but builds AntdUI TreeItems, attaching children through Sub.
        /// This is the variant the search and checked-address code works with.
        /// </summary>
        public static TreeItem GenerateRootNode_ForAntdUI(InnerList rootList)
        {
            Stack<(InnerList currentList, TreeItem rootNode)> stack = new Stack<(InnerList, TreeItem)>();

            if (rootList == null)
                return new TreeItem("暂无数据");

            if (rootList.IsEmpty) // 设置为空的话界面显示
            {
                return new TreeItem(rootList.DisplayName + " - 无数据");
            }

            var treeRoot = new AntdUI.TreeItem(rootList.DisplayName); // 处理根节点
            treeRoot.Tag = new MyTreeNodeTag() { Name = rootList.DisplayName, IsLeaf = false }; // 通讯录分组节点不是叶子节点
            stack.Push((rootList, treeRoot));
            while (stack.Count > 0)
            {
                var (currentList, rootNode) = stack.Pop();

                if (currentList.IsEmpty)
                {
                    // 当前分组为空,跳过后续处理
                    continue;
                }

                foreach (var item in currentList.SubLists)
                {
                    if (item.IsEmpty) // 排除空的节点
                    {
                        continue;
                    }
                    AntdUI.TreeItem newNode = new TreeItem(item.DisplayName);
                    newNode.Tag = new MyTreeNodeTag() { Name = item.DisplayName, IsLeaf = false }; // 通讯录分组节点不是叶子节点
                    rootNode.Sub.Add(newNode);
                    stack.Push((item, newNode));
                }

                foreach (var item in currentList.Entries)
                {
                    // This text is what GetCheckedNodesNonRecursive_ForAntdUI later collects. A
                    // leaf whose Uri and Email are both blank is therefore never collected.
                    string email = string.IsNullOrWhiteSpace(item.Uri) ? item.Email : item.Uri;
                    TreeItem newEmpNode = new TreeItem(email);
                    newEmpNode.Tag = new MyTreeNodeTag() { Name = email, IsLeaf = true }; //  是叶子节点,即具体的人员邮件地址

                    rootNode.Sub.Add(newEmpNode);
                }
            }

            return treeRoot;

        }

        /// <summary>
        /// Builds one group node named NodeName whose leaves are the list addresses, trimmed and
        /// lower-cased. Blank addresses are skipped and duplicates are kept. Unlike the other
        /// builders, it returns null rather than a placeholder for a null or empty list.
        /// </summary>
        public static AntdUI.TreeItem GenerateRootNode_ForAntdUI_FromMailList(string NodeName,List<InnerMailListItem> rootList)
        {
            if (rootList == null || rootList.Count == 0) 
                return null;

            AntdUI.TreeItem treeRoot = new TreeItem(NodeName); // 处理根节点
            treeRoot.Tag = new MyTreeNodeTag() { Name = NodeName, IsLeaf = false }; // 通讯录分组节点不是叶子节点

            foreach (var item in rootList)
            {
                if (!string.IsNullOrWhiteSpace(item.listEmail))
                {
                    var email_name = item.listEmail.Trim().ToLower();
                    TreeItem treenode = new TreeItem(email_name);
                    treenode.Tag = new MyTreeNodeTag() { Name = email_name, IsLeaf = true }; // 群组邮箱是叶子节点
                    treeRoot.Sub.Add(treenode);
                }                
            }

            return treeRoot;

        }

        /// <summary>
        /// 处理通讯录搜索请求,处理搜索的逻辑,使用广度优先(不用递归),多叉数(有可能展开后所有的内容都是空,所以无法再依靠根据是否为空展开)过滤,只保留名称或者邮箱有关的节点
        /// </summary>
        /// <param name="rootList"></param>
        /// <param name="searchKey"></param>
        /// <returns></returns>
        public static InnerList GenerateFilterList(InnerList rootList, string searchKey)
        {
            // Returns a new tree holding only the entries whose Uri, Email or display name
            // contains searchKey. Every non-empty group is copied even when nothing in it matches.
            // Callers therefore rerun TraverseInnerListBottomUp on the result to mark such groups
            // empty.
            Stack<(InnerList current, InnerList filteredParent)> stack = new Stack<(InnerList, InnerList)>();

            // 创建过滤后的根节点
            var filteredRoot = new InnerList
            {
                Name = rootList.Name,
                DisplayName = rootList.DisplayName,
                IsEmpty = rootList.IsEmpty
            };
            stack.Push((rootList, filteredRoot));

            while (stack.Count > 0)
            {
                var (currentNode, filteredParent) = stack.Pop();

                if (currentNode.IsEmpty)  // 原始节点为空的话则直接删除这个节点返回
                {
                    continue;
                }

                // 过滤子节点
                foreach (var child in currentNode.SubLists)
                {
                    if (child.IsEmpty) // 原始列表的子列表如果是空的话则直接过滤掉这个或者这个分组
                    {
                        continue;
                    }
                    // IsEmpty is copied from the original, which is false here since empty
                    // children were skipped. It no longer reflects what the filtered group
                    // actually holds.
                    var filteredChild = new InnerList
                    {
                        DisplayName = child.DisplayName,
                        Name = child.Name,
                        IsEmpty = child.IsEmpty
                    };
                    filteredParent.SubLists.Add(filteredChild);
                    stack.Push((child, filteredChild));
                }

                // 过滤条目
                foreach (var entry in currentNode.Entries)
                {
                    if ((entry.Uri?.Contains(searchKey) == true) ||
                        (entry.Email?.Contains(searchKey) == true) ||
                        (entry.DisplayName?.Contains(searchKey) == true))
                    {
                        // Each match is copied into a new Entry with the listed fields, so the
                        // filtered tree never shares Entry objects with the original.
                        var filteredEntry = new Entry
                        {
                            Uri = entry.Uri,
                            DisplayName = entry.DisplayName,
                            Email = entry.Email,
                            Gender = entry.Gender,
                            Job = entry.Job,
                            Signature = entry.Signature
                        };
                        filteredParent.Entries.Add(filteredEntry);
                    }
                }
            }

            return filteredRoot;
        }

        /// <summary>
        /// 从通讯录层级数据中的邮箱过滤出匹配的节点数据
        /// </summary>
        /// <param name="originalList"></param>
        /// <param name="searchString"></param>
        /// <returns></returns>
        public static InnerList FilterEntriesByEmail_NonRecursive(InnerList originalList, string searchString)
        {
            // A search variant that matches on Uri or Email only, not display name. It prunes as
            // it builds, dropping groups with no match anywhere below them. The matched Entry
            // objects are shared with the original tree, not copied.
            if (originalList == null)
                return null;

            // 确保搜索字符串为非空（简化后续逻辑）
            if (searchString == null) searchString = "";

            // 使用哈希表缓存原始节点与过滤后节点的映射
            var nodeMap = new Dictionary<InnerList, InnerList>();
            var stack = new Stack<InnerList>();
            stack.Push(originalList);

            while (stack.Count > 0)
            {
                InnerList currentProc = stack.Pop();
                if (currentProc.IsEmpty)
                {
                    continue;
                }

                // 创建过滤后的节点并加入映射
                var filteredCurrentNode = new InnerList
                {
                    Name = currentProc.Name,
                    DisplayName = currentProc.DisplayName,
                };
                // Each visited original group is mapped to its filtered copy. Groups are added
                // parents before children, in pop order.
                nodeMap[currentProc] = filteredCurrentNode;

                // 过滤当前节点的 Entries（含 null 和 Email 检查）
                foreach (var entry in currentProc.Entries)
                {
                    if (
                        string.IsNullOrEmpty(searchString) ||
                        entry.Uri?.Contains(searchString) == true ||
                        entry.Email?.Contains(searchString) == true
                        )
                    {
                        filteredCurrentNode.Entries.Add(entry);
                    }
                }

                // 处理子节点：仅将非空子节点压入栈
                foreach (var child in currentProc.SubLists)
                {
                    if (child.IsEmpty)
                    {
                        continue;
                    }
                    stack.Push(child);
                }
            }

            // 构建过滤后的父子关系（一次遍历完成,倒序使子节点先于父节点连好）
            foreach (var entry in nodeMap.Reverse())
            {
                InnerList originalNode = entry.Key;
                InnerList filteredNode = entry.Value;

                foreach (var childOriginal in originalNode.SubLists)
                {
                    if (nodeMap.TryGetValue(childOriginal, out var filteredChild))
                    {
                        // 仅当子节点有过滤内容时才添加
                        if (filteredChild.Entries.Count > 0 || filteredChild.SubLists.Count > 0)
                        {
                            filteredNode.SubLists.Add(filteredChild);
                        }
                    }
                }
            }

            // The root is returned even with no matches, in which case it holds nothing. Null
            // comes back only for a null or empty root.
            return nodeMap.TryGetValue(originalList, out var filteredRoot) ? filteredRoot : null; // 直接返回根节点的过滤结果,根节点为空时没有结果
        }

        /// <summary>
        /// Collects the text of checked leaf items across all root items, trimmed and without
        /// duplicates. Checked group items add nothing, but every item's children are walked
        /// whatever its check state. Only leaves that are checked themselves are counted.
        /// </summary>
        public static List<string> GetCheckedNodesNonRecursive_ForAntdUI(Tree treeView)
        {
            List<string> checkedNodes = new List<string>();
            Stack<TreeItem> stack = new Stack<TreeItem>();

            foreach (TreeItem to_check in treeView.Items)
            {
                stack.Push(to_check);
            }

            while (stack.Count > 0)
            {
                var node = stack.Pop();
                if (node.Checked)
                {
                    // 具体邮箱
                    if (!string.IsNullOrWhiteSpace(node.Text) && node.Tag != null && (node.Tag as MyTreeNodeTag).IsLeaf)
                    {
                        if (!checkedNodes.Contains(node.Text.Trim()))
                        {
                            checkedNodes.Add(node.Text.Trim());
                        }
                    }
                }
                foreach (TreeItem child in node.Sub)
                {
                    stack.Push(child);
                }
            }

            return checkedNodes;
        }

        /// <summary>
        /// Adds the address to Outlook's default contacts folder unless a contact with that
        /// Email1Address already exists. Existing contacts are left untouched, including their
        /// name.
        /// </summary>
        public static void SyncWebMail2Outlook(string email,string display_name)
        {
            Microsoft.Office.Interop.Outlook.Application application = CurrentUtil.GetCurrentApplication();
            Microsoft.Office.Interop.Outlook.NameSpace nameSpace = application.Session;
            Microsoft.Office.Interop.Outlook.MAPIFolder folder = nameSpace.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts);
            // A blank address returns here, after the contacts folder has already been looked up.
            if (string.IsNullOrWhiteSpace(email))
            {
                return;
            }
            Microsoft.Office.Interop.Outlook.ContactItem contactItem = folder.Items.Find($"[Email1Address] = '{email.Replace("'", "''")}'");
            if (contactItem == null)
            {
                // 如果本地通讯录找不到,则直接创建并保存
                Microsoft.Office.Interop.Outlook.ContactItem new_item = (Microsoft.Office.Interop.Outlook.ContactItem)application.CreateItem(OlItemType.olContactItem);
                new_item.Email1Address = email;
                // FullName is set only when a non-blank name is given; otherwise the contact is
                // saved with just the address.
                if (!string.IsNullOrWhiteSpace(display_name))
                {
                    new_item.FullName = display_name;
                }
                new_item.Save();
            }
        }

        /// <summary>
        /// Turns the personal groups into one InnerList named by Inner_List_Idx and shown as
        /// InnerList_Name. It has one subgroup per group and one entry per contact, with both Uri
        /// and Email holding the trimmed address. Groups without contacts are still added;
        /// TraverseInnerListBottomUp later marks them empty, so the tree builders hide them.
        /// </summary>
        public static InnerList ConvertMyaddress2InnerList(List<InnerMyAddressInfo> address_list, string Inner_List_Idx, string InnerList_Name)
        {
            InnerList rs = new InnerList();
            rs.Name = Inner_List_Idx;
            rs.DisplayName = InnerList_Name;
            if (address_list != null && address_list.Count > 0)
            {
                foreach (var item in address_list)
                {
                    InnerList innerListItem = new InnerList();
                    innerListItem.Name = item.groupiid.Trim();
                    innerListItem.DisplayName = item.groupname.Trim();

                    if (item.linkmanList != null && item.linkmanList.Count > 0)
                    {
                        foreach (var linkman in item.linkmanList)
                        {
                            Entry entry = new Entry();
                            entry.Uri = linkman.emailaddress.Trim();
                            entry.Email = linkman.emailaddress.Trim();
                            entry.DisplayName = linkman.displayname?.Trim();

                            innerListItem.Entries.Add(entry);
                        }
                    }
                    rs.SubLists.Add(innerListItem);
                }
            }
            return rs;
        }
    }
}
