/*
 * Fills a TreeView from 标识-coded rows; each node is named by its code so that children can find
 * it, e.g. 0102 goes under 01.
 */
using System.Data;
using System.Windows.Forms;

namespace DataClass.DealControl
{
    public class DealControl
    {
        /// <summary>
        /// 按系统设置的标识建树：每行一个节点（Text 内容，Tag 标识），挂在标识去掉末两位的节点下
        /// </summary>
        public static void CreateTree(DataTable table, TreeView tree)
        {
            tree.Nodes.Clear();
            if (table == null)
                return;
            foreach (DataRow row in table.Rows)
            {
                string flag = row["标识"].ToString();
                TreeNode node = new TreeNode(row["内容"].ToString(), 1, 0) { Tag = flag };
                // Parents must come earlier in the table; otherwise, as with codes of two
                // characters or fewer, the node goes to the root.
                TreeNode[] parents = flag.Length > 2 ? tree.Nodes.Find(flag.Substring(0, flag.Length - 2), true) : new TreeNode[0];
                node.Name = flag;
                (parents.Length > 0 ? parents[0].Nodes : tree.Nodes).Add(node);
            }
            tree.ExpandAll();
        }
    }
}
