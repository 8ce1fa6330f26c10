// Stand-in for AntdUI's tabs and tree (AntdUI is not served by the package registry), on the Windows
// Forms TabControl and TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AntdUI
{
    public enum TabType { Line, Card }

    public class IntEventArgs : EventArgs
    {
        public IntEventArgs(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }

    public delegate void IntEventHandler(object sender, IntEventArgs e);

    public class TabPage : System.Windows.Forms.TabPage
    {
        public string IconSvg { get; set; }
    }

    public class Tabs : TabControl
    {
        public Tabs()
        {
            Pages = new PageCollection(this);
        }

        public class StyleCard
        {
        }

        /// <summary>The pages; a page that Controls.Add has already added is not added twice.</summary>
        public class PageCollection
        {
            private readonly Tabs owner;

            internal PageCollection(Tabs owner)
            {
                this.owner = owner;
            }

            public void Add(TabPage page)
            {
                if (!owner.TabPages.Contains(page))
                {
                    owner.TabPages.Add(page);
                }
            }
        }

        public PageCollection Pages { get; }

        /// <summary>
        /// Style and Type are only stored; the tabs are drawn as the Windows Forms TabControl draws
        /// them, not in AntdUI's line or card styles.
        /// </summary>
        public StyleCard Style { get; set; }

        public TabType Type { get; set; }

        public new event IntEventHandler SelectedIndexChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new IntEventArgs(SelectedIndex));
        }
    }

    /// <summary>A tree whose items may carry check boxes; checking a group checks the items under it.</summary>
    public class Tree : TreeView
    {
        public Tree()
        {
            Items = new TreeItemCollection(Nodes);
            AfterCheck += (s, e) =>
            {
                if (e.Action != TreeViewAction.Unknown)
                {
                    ((ItemNode)e.Node).Item.Checked = e.Node.Checked;
                }
            };
        }

        public bool Checkable { get { return CheckBoxes; } set { CheckBoxes = value; } }

        public TreeItemCollection Items { get; }

        public void ExpandAll(bool expand)
        {
            if (expand)
            {
                ExpandAll();
            }
            else
            {
                CollapseAll();
            }
        }
    }

    public class TreeItem
    {
        internal readonly TreeNode Node;

        public TreeItem(string text)
        {
            Node = new ItemNode(this) { Text = text };
            Sub = new TreeItemCollection(Node.Nodes);
        }

        public string Text { get { return Node.Text; } set { Node.Text = value; } }

        public object Tag { get; set; }

        public bool Checked
        {
            get { return Node.Checked; }
            set
            {
                Node.Checked = value;
                foreach (var item in Sub)
                {
                    item.Checked = value;
                }
            }
        }

        public TreeItemCollection Sub { get; }
    }

    internal class ItemNode : TreeNode
    {
        internal readonly TreeItem Item;

        internal ItemNode(TreeItem item)
        {
            Item = item;
        }
    }

    public class TreeItemCollection : IEnumerable<TreeItem>
    {
        private readonly TreeNodeCollection nodes;

        internal TreeItemCollection(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        public void Add(TreeItem item)
        {
            nodes.Add(item.Node);
        }

        public void Clear()
        {
            nodes.Clear();
        }

        public IEnumerator<TreeItem> GetEnumerator()
        {
            return nodes.Cast<ItemNode>().Select(n => n.Item).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
