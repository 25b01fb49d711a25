/*
 * Shows the company hierarchy in a checkable tree, lets the user filter it by name and check
 * companies, and returns the checked company IDs. On load the form builds the columns, fetches
 * rows from a stored procedure, adds summed cash and mileage fields, binds the rows and applies
 * the current filter. A left click on a row can copy its check state down to all descendants, then
 * sets a dirty flag and calls the owner's callback. getSelectedCompanyList rebuilds its cached ID
 * list from the checked nodes only while that flag is set, so the result reflects clicks made
 * since the last read.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubCompanySelectorTreeView : FormDlgSubBase
    {
        #region member variables
        /// <summary>
        /// Notification type for the owner; this form only ever invokes it with null as the
        /// argument.
        /// </summary>
        public delegate void SubFormCallbackFunc(object _obj);
        #endregion

        #region members
        /// <summary>
        /// May be null when the form is built without a callback; selection changes are then
        /// recorded only in m_is_change.
        /// </summary>
        SubFormCallbackFunc m_subform_callback;
        /// <summary>
        /// Cached result of getSelectedCompanyList; it is public and is cleared and refilled in
        /// place, so callers holding this instance see each rebuild.
        /// </summary>
        public List<int> m_list_selected_company = new List<int>();
        /// <summary>
        /// Dirty flag, set by changeCompanySelect and cleared after a rebuild or by the select-all
        /// button; it starts false, so a read before any click returns the empty list.
        /// </summary>
        bool m_is_change;
        #endregion

        #region initial section
        public FormSubCompanySelectorTreeView(SubFormCallbackFunc _dlg_callback = null) {
            InitializeComponent();
            m_subform_callback = _dlg_callback;
        }

        /// <summary>
        /// Order matters: initView must set the columns and the key and parent fields before
        /// searchViewData binds rows, so that the tree can nest them.
        /// </summary>
        private void FormSubCompanySelectorTreeView_Load(object sender, EventArgs e) {
            initLocalVariable();
            initView();
            searchViewData();
        }
        #endregion

        #region local functions
        public void initLocalVariable() {

        }
        #endregion

        #region init Component Section
        public void initView() {
            TreeList _tree_list = treelist_company;

            KnDevexpressFunc.treelistSetCommonStyle(_tree_list, null, true);

            KnDevexpressFunc.treelistColumnClearAll(_tree_list);
            _tree_list.OptionsView.ShowCheckBoxes = true;

            _tree_list.OptionsView.EnableAppearanceOddRow = true;
            _tree_list.OptionsView.AutoWidth = true;


            KnDevexpressFunc.treelistColumnAdd(_tree_list, "상위ID", "company_parent_id", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(_tree_list, "대리점ID", "company_id", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(_tree_list, "대리점명", "company_name", 200, true, DevExpress.Utils.HorzAlignment.Near, false, false);

            // With these two fields the tree nests a flat table, so a row whose company_parent_id
            // equals another row's company_id is shown as that row's child.
            _tree_list.ParentFieldName = "company_parent_id";
            _tree_list.KeyFieldName = "company_id";
        }

        /// <summary>
        /// Returns the bound table, or first creates and binds an empty table with the company
        /// schema, so searchViewData can Clear it before any data has been loaded.
        /// </summary>
        public DataTable getGridViewDataSource() {
            DataTable _dtb = (DataTable)(this.treelist_company.DataSource);
            if(_dtb == null) {
                _dtb = new DataTable();
                if(_dtb != null) {
                    ObjCompany.makeTableSchema(ref _dtb);
                    this.treelist_company.DataSource = _dtb;
                }
            }
            return _dtb;
        }

        void searchViewData() {
            this.Cursor = Cursors.WaitCursor;

            try {
                // Old rows are emptied first, so if the connection does not open or the query
                // throws, the tree shows no rows instead of stale ones.
                this.getGridViewDataSource().Clear();

                DataTable _dt = null;
                // The connection is disposed by the using block before binding, and only the
                // returned table is used afterwards.
                using(ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection()) {
                    if(_conn.openDB() == true) {
                        _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        _conn.addParameter("@_company_type", -1);
                        _conn.addParameter("@_state_cd", -1);
                        _dt = _conn.execDatatableProcedure("ccp_Company_SelectorList");
                    }
                }

                if(_dt != null) {
                    setGridViewDataSource(_dt);
                }

            } catch(Exception _exp) {
                // The error is reported and swallowed, and execution continues on to reset the
                // cursor and reapply the filter to whatever data is bound.
                AppCore.detectException(_exp.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;

            setViewFilter();
        }

        public void setGridViewDataSource(DataTable _dt) {
            // The fetched table goes through makeTableSchema by reference before the sums are
            // written, and whatever table that call leaves in _dt is the one that gets bound.
            ObjCompany.makeTableSchema(ref _dt);

            if(_dt != null) {
                foreach(DataRow _row in _dt.Rows) {
                    // Per-row totals: for example, company 1000 + driver 200 + shop 50 gives a
                    // cash_sum_amount of 1250, and driver 30 + shop 20 gives a mileage_sum_amount
                    // of 50.
                    KnUtil.setDataRowData(_row, "cash_sum_amount",
                        KnUtil.getDataRowInt32(_row, "company_cash_amount") +
                        KnUtil.getDataRowInt32(_row, "driver_cash_amount") +
                        KnUtil.getDataRowInt32(_row, "shop_cash_amount"));

                    KnUtil.setDataRowData(_row, "mileage_sum_amount",
                        KnUtil.getDataRowInt32(_row, "driver_mileage_amount") +
                        KnUtil.getDataRowInt32(_row, "shop_mileage_amount"));
                }
            }
            this.treelist_company.DataSource = _dt;
        }

        void setViewFilter() {
            // The text is read from the search box rather than passed in, so Enter, the search
            // button and a reload all filter by the current text.
            string _filter_text = this.ctr_tbx_search_text.Text;
            this.treelist_company.ClearColumnsFilter();

            if(0 < _filter_text.Length) {
                // Substring match on company_name; single quotes are doubled, so text such as A'B
                // becomes 'A''B' and stays inside the quoted literal of the filter expression.
                this.treelist_company.ActiveFilterString = string.Format("company_name LIKE '%{0}%'", _filter_text.Replace("'", "''"));
            } else {
                this.treelist_company.ActiveFilterString = "";
            }

            // 하위 노드 보이기 설정
            TreeListShowChildNodesOperationNormal _operation = new TreeListShowChildNodesOperationNormal();
            // Applied to every node after each filter change and followed by ExpandAll, so the
            // whole matching tree is shown open.
            this.treelist_company.NodesIterator.DoOperation(_operation);
            this.treelist_company.ExpandAll();
        }
        #endregion

        #region control event section
        private void treelist_company_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            TreeListNode _node = e.Node;
            if(_node != null && 0 <= _node.Id) {
                if(sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList)) {
                    return;
                }
            }
        }

        private void treelist_company_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e) {
            TreeListNode _node = e.Node;
            if(_node != null && 0 <= _node.Id) {
                if(sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList)) {
                    return;
                }
            }
        }

        private void treelist_company_RowClick(object sender, RowClickEventArgs e) {
            // Returns when no node is focused, or when the focused node has a negative Id and the
            // sender is not exactly a TreeList.
            if(this.treelist_company.FocusedNode == null ||
                (this.treelist_company.FocusedNode.Id < 0 && sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList))) {
                return;
            }

            System.Windows.Forms.MouseButtons _mouse_button = e.Button;
            switch(_mouse_button) {
            case System.Windows.Forms.MouseButtons.Left: {
                    // Uses the node under the mouse rather than the focused node; a click on empty
                    // space gives no node and is ignored.
                    DevExpress.XtraTreeList.TreeListHitInfo _hit_info = this.treelist_company.CalcHitInfo(e.Location);
                    if(_hit_info.Node == null) {
                        return;
                    }

                    DevExpress.XtraTreeList.Nodes.TreeListNode _node = _hit_info.Node;
                    if(_node != null) {
                        // When the with-sub box is checked, every descendant at any depth takes
                        // the clicked node's current Checked value.
                        if(ctr_check_with_sub.Checked == true) {
                            setCheckedAllSubNode(_node, _node.Checked);
                        }
                        // Runs on every left click on a node, even if no check state changed, so
                        // the owner is notified and the list is rebuilt on the next read.
                        changeCompanySelect();
                    }
                }
                break;
            }
        }

        void changeCompanySelect() {
            m_is_change = true;

            if(m_subform_callback != null) {
                m_subform_callback(null);
            }
        }

        void setCheckedAllSubNode(TreeListNode _sel_node, bool _is_check) {
            setCheckAllChildrenNode(_sel_node, _is_check);
        }

        void setCheckAllChildrenNode(TreeListNode _parent_node, bool _is_check) {
            // Depth-first: each child is set, then its own children, before the next sibling; the
            // starting node itself is not changed.
            IEnumerator e = _parent_node.Nodes.GetEnumerator();
            while(e.MoveNext()) {
                TreeListNode _node = (TreeListNode)e.Current;
                _node.Checked = _is_check;
                if(_node.HasChildren) {
                    setCheckAllChildrenNode(_node, _is_check);
                }
            }
        }
        #endregion

        #region public functions
        /// <summary>
        /// Rebuilds only when the dirty flag is set; otherwise returns the cached list unchanged.
        /// </summary>
        public List<int> getSelectedCompanyList() {
            if(m_is_change == true) {
                m_list_selected_company.Clear();
                // Skips nodes without a data row, unchecked nodes and company_id values of 0 or
                // less; for example, checked nodes with IDs 5, 0 and 12 give [5, 12] in iteration
                // order.
                foreach(TreeListNode _itor_entry in this.treelist_company.NodesIterator.All) {
                    if(_itor_entry == null) {
                        continue;
                    }

                    if(_itor_entry != null && this.treelist_company.GetDataRow(_itor_entry.Id) == null) {
                        continue;
                    }

                    if(_itor_entry.Checked == false) {
                        continue;
                    }

                    DataRow _row = this.treelist_company.GetDataRow(_itor_entry.Id);
                    if(_row == null) {
                        continue;
                    }

                    int _company_id = KnUtil.getDataRowInt32(_row, "company_id");
                    if(_company_id <= 0) {
                        continue;
                    }

                    m_list_selected_company.Add(_company_id);
                }

                m_is_change = false;
            }
            return m_list_selected_company;
        }
        #endregion

        #region widget control section
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Enter) {
                setViewFilter();
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e) {
            setViewFilter();
        }

        /// <summary>
        /// Unchecks every node that has a data row, clears the cached list and resets the dirty
        /// flag, so getSelectedCompanyList returns an empty list until the next row click; no
        /// callback is invoked here.
        /// </summary>
        private void ctr_btn_select_all_Click(object sender, EventArgs e) {
            foreach(TreeListNode _itor_entry in this.treelist_company.NodesIterator.All) {
                if(_itor_entry == null) {
                    continue;
                }

                if(_itor_entry != null && this.treelist_company.GetDataRow(_itor_entry.Id) == null) {
                    continue;
                }
                _itor_entry.Checked = false;
            }

            m_is_change = false;
            m_list_selected_company.Clear();
        }
        #endregion
    }
}
