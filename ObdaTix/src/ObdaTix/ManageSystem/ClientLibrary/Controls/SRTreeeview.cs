/*
 * Shows contact groups as a two-level tree: one top node for all groups, and a child for each
 * entry of DataSource. Callers set DataSource and call DataBind to rebuild the nodes. They then
 * read the chosen group with GetSelectedIds or choose one with SetValue. Each node's Tag holds its
 * Id as text, with "-1" for the top node. A mouse click on any node selects it and raises
 * SRClicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObdaTix.ManageSystem.ClientLibrary.Properties;

namespace ObdaTix.ManageSystem.ClientLibrary.Controls
{
    /// <summary>
    /// 联系人分组树：顶层节点“全部分组”(Id -1) 下为各分组（数据字典行）
    /// </summary>
    public class SRTreeeview : UserControl
    {
        public delegate void SRClickHandle(object sender, EventArgs e);
        public event SRClickHandle SRClicked;

        private TreeView priTree = new TreeView();

        /// <summary>
        /// 分组数据（联系人分组的数据字典行）
        /// </summary>
        public IList<SRWordbookEntity> DataSource { get; set; }

        public SRTreeeview()
        {
            // Image indexes 0 and 1 are the top node's normal and selected icons, and 2 and 3 are
            // the group nodes'; DataBind relies on this order.
            ImageList images = new ImageList();
            images.Images.Add(Resources.SRTreeview_Main);
            images.Images.Add(Resources.SRTreeview_Main_2);
            images.Images.Add(Resources.SRTreeview_Sub);
            images.Images.Add(Resources.SRTreeview_Sub_2);
            priTree.ImageList = images;
            priTree.Dock = DockStyle.Fill;
            // Keeps the selected node highlighted while the tree does not have focus.
            priTree.HideSelection = false;
            priTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(priTree_NodeMouseClick);
            this.Controls.Add(priTree);
        }

        public void DataBind()
        {
            // Rebinding discards the old nodes, so the selection moves back to the top node.
            priTree.Nodes.Clear();
            TreeNode top = new TreeNode("全部分组", 0, 1) { Tag = "-1" };
            if (DataSource != null)
            {
                foreach (SRWordbookEntity m in DataSource)
                {
                    top.Nodes.Add(new TreeNode(m.Title, 2, 3) { Tag = m.Id.ToString() });
                }
            }
            priTree.Nodes.Add(top);
            top.Expand();
            priTree.SelectedNode = top;
        }

        /// <summary>
        /// "-1" for the top node (all groups) or no selection, else the chosen group's Id.
        /// </summary>
        public string GetSelectedIds()
        {
            return priTree.SelectedNode == null ? "-1" : priTree.SelectedNode.Tag.ToString();
        }

        /// <summary>
        /// Selects the group with this Id ("-1": the top node); an unknown Id leaves the selection.
        /// </summary>
        public void SetValue(string strValue)
        {
            foreach (TreeNode top in priTree.Nodes)
            {
                if (top.Tag.ToString() == strValue) priTree.SelectedNode = top;
                // Only the top node's direct children are searched; if two nodes hold the same
                // value, the last one visited becomes selected.
                foreach (TreeNode n in top.Nodes)
                {
                    if (n.Tag.ToString() == strValue) priTree.SelectedNode = n;
                }
            }
        }

        private void priTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selecting before raising the event means SRClicked handlers read the clicked node
            // through GetSelectedIds; clicking the node that is already selected raises the event
            // too.
            priTree.SelectedNode = e.Node;
            if (SRClicked != null) SRClicked(this, EventArgs.Empty);
        }
    }
}
