/*
 * Static helpers behind the contact dialogs. They move checked tree addresses into a ListView
 * without duplicates and remove or clear items, refreshing a count label through a format string
 * after each change. They also turn a mailing list into an InnerList group and rebuild the AntdUI
 * tree from a keyword search, with XnContact doing the filtering and node building.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elrivan.core;
using elrivan.utils;

namespace elrivan.assist
{
    /// <summary>
    /// 通讯录窗口的公共操作:收件人/抄送人/暗送人列表的增删,通讯录搜索
    /// </summary>
    public class MyContactFormHelper
    {
        /// <summary>
        /// 把树上勾选的邮箱加入列表(已有的不重复加入),标签显示数量
        /// </summary>
        public static void AddSelectedNodesToListBox_ForAntdUI(AntdUI.Tree treeView, ListView listView, AntdUI.Label label, string format)
        {
            // The duplicate check compares exact item text against the items already listed, so
            // the same address in different case counts as new.
            var existMails = (from ListViewItem item in listView.Items select item.Text).ToList();
            foreach (var mail in XnContact.GetCheckedNodesNonRecursive_ForAntdUI(treeView))
            {
                if (!existMails.Contains(mail))
                {
                    listView.Items.Add(mail);
                    existMails.Add(mail);
                }
            }
            ShowCount(listView, label, format);
        }

        public static void RemoveSelectedItemFromListBox_ForAntdUI(ListView listView, AntdUI.Label label, string format)
        {
            // SelectedItems is copied to a list first, because removing items while enumerating
            // the live collection would change it mid-loop.
            foreach (ListViewItem item in listView.SelectedItems.Cast<ListViewItem>().ToList())
            {
                listView.Items.Remove(item);
            }
            ShowCount(listView, label, format);
        }

        public static void ClearListView_ForAntdUI(ListView listView, AntdUI.Label label, string format)
        {
            listView.Items.Clear();
            ShowCount(listView, label, format);
        }

        /// <summary>
        /// 双击移除鼠标下的那一项
        /// </summary>
        public static void ListBoxItem_DoubleClick_ForAntdUI(ListView listView, MouseEventArgs e, AntdUI.Label label, string format)
        {
            var item = listView.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                listView.Items.Remove(item);
            }
            // The count is refreshed even when the double-click lands on no item.
            ShowCount(listView, label, format);
        }

        private static void ShowCount(ListView listView, AntdUI.Label label, string format)
        {
            // format takes the count as {0}; for example, "{0} selected" with 3 items gives "3
            // selected".
            label.Text = string.Format(format, listView.Items.Count);
        }

        /// <summary>
        /// 邮件列表转成一个名为name的通讯录分组,每个列表邮箱一个联系人
        /// </summary>
        public static InnerList ConvertMailList2InnerList(List<InnerMailListItem> mailList, string name)
        {
            var innerList = new InnerList { Name = name, DisplayName = name };
            foreach (var item in mailList)
            {
                if (!string.IsNullOrWhiteSpace(item.listEmail))
                {
                    // Each address is trimmed and lower-cased and used as Uri, Email and
                    // DisplayName. Blank addresses are skipped; duplicates are not.
                    var email = item.listEmail.Trim().ToLower();
                    innerList.Entries.Add(new Entry { Uri = email, Email = email, DisplayName = email });
                }
            }
            return innerList;
        }

        /// <summary>
        /// 按姓名或邮箱搜索,用过滤后的通讯录重建树
        /// </summary>
        public static void SearchTreeView_ForAntdUI(AntdUI.Tree treeView, string keyword, List<InnerList> mailLists)
        {
            treeView.Items.Clear();
            foreach (var list in mailLists)
            {
                // GenerateFilterList copies the original IsEmpty flags, so the filtered copy is
                // walked again to recompute them. A group with no matching entries then becomes
                // empty and is left out of the tree, or shown as "<name> - 无数据" when it is the
                // root.
                var filtered = XnContact.GenerateFilterList(list, keyword);
                XnContact.TraverseInnerListBottomUp(filtered);
                treeView.Items.Add(XnContact.GenerateRootNode_ForAntdUI(filtered));
            }
            treeView.ExpandAll(true);
        }
    }
}
