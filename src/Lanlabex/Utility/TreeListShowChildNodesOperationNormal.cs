/*
 * Tree-list operation that makes every direct child of each visible node with children visible,
 * then expands that node.
 */
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace Lanlabex.Utility
{
    public class TreeListShowChildNodesOperationNormal : TreeListOperation
    {
        public override void Execute(TreeListNode node)
        {
            if (node.Visible && node.HasChildren)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    node.Nodes[i].Visible = true;
                }
                node.Expand();
            }
        }
    }
}
