/*
 * Tree-list operation that, for each visible node with children, shows or hides every direct
 * child. It compares the child's value in a named column against a list of comma-separated filter
 * strings. setFilterStateString must run before Execute, which reads both stored fields. An empty
 * filter shows every child that has a value. A child is hidden when the column is missing or its
 * value is null.
 */
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System.Linq;

namespace Lanlabex.Utility
{
    public class TreeListShowChildNodesOperationCompanyState : TreeListOperation
    {
        private string m_column_name;
        private string[] m_filter_strings;

        public void setFilterStateString(string _column_name, string _filter_states)
        {
            m_column_name = _column_name;
            // Split keeps surrounding spaces: "0,11" gives "0" and "11", while "0, 11" gives "0"
            // and " 11".
            m_filter_strings = _filter_states.ToString().Split(',');
        }

        public override void Execute(TreeListNode node)
        {
            bool enableShow = false;
            if (node.Visible && node.HasChildren)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    enableShow = false;
                    if (node.Nodes[i].TreeList.Columns[m_column_name] != null)
                    {
                        int column_index = node.Nodes[i].TreeList.Columns.IndexOf(node.Nodes[i].TreeList.Columns[m_column_name]);
                        object obj = node.Nodes[i].GetValue(column_index);
                        if (obj != null)
                        {
                            // Splitting "" yields one empty entry, so checking the first entry is
                            // what makes an empty filter show every child.
                            if (m_filter_strings.Count() == 0 || (m_filter_strings[0] != null && "" == m_filter_strings[0]))
                            {
                                enableShow = true;
                            }
                            else
                            {
                                // 필터 형태: "" or (0, 11 .......) 
                                foreach (string state_string in m_filter_strings)
                                {
                                    if (state_string == obj.ToString())
                                    {
                                        enableShow = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    node.Nodes[i].Visible = enableShow;
                }
            }
        }
    }
}
