/*
 * Lets the user pick shops from a grid filled by the ccp_Shop_Search2 stored procedure, either one
 * focused row or, in multi-select mode, a set of checked rows. The constructor fixes the mode and
 * builds the columns through initView, and loadObjList then clears and refills the bound
 * DataTable. The search box narrows the loaded rows with the grid's find filter and does not query
 * again. In multi-select mode the chosen shop_id values live in m_selected_shop_id_list, which
 * gridView_SelectionChanged keeps in step with the checks and reapplySelectedRows pushes back onto
 * the view after filtering. Confirming passes the row or the id list to the optional callback and
 * closes with OK.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    public partial class FormPopupShopSelect : FormPopupBase
    {      
        /// <summary>
        /// loadObjList 의 검색 구분 (ccp_Shop_Search2 의 @_search_type: 0 전화번호, 1 가맹점명)
        /// </summary>
        public enum SearchType
        {
            TelNumber = 0,
            Name = 1,
        }
        /// <summary>
        /// Uses the same numeric codes as SearchType.
        /// </summary>
        public enum LoadType_FindUsingCompanyID
        {
            SEARCH_PHONE_NUM = 0,
            SEARCH_SHOP_NAME = 1,
        }

        private bool m_is_include_sub;
        /// <summary>
        /// Fixed at construction. In multi mode the result is the shop id list rather than a row,
        /// and a double-click no longer confirms.
        /// </summary>
        private bool m_is_multi_select;
        
        /// <summary>
        /// Holds the distinct shop ids checked in multi mode; the Contains checks before each Add
        /// keep out duplicates, and ids stay here while their rows are hidden by the find filter.
        /// </summary>
        private List<int> m_selected_shop_id_list = new List<int>();
        /// <summary>
        /// Holds the focused row from the last single-mode confirmation; it stays null when no row
        /// was focused, even though the form still closes with OK.
        /// </summary>
        public DataRow m_selected_row;

        /// <summary>
        /// Row count of the last loaded table, used as the denominator of the count label; it is
        /// updated only in multi mode.
        /// </summary>
        private int m_rows_count;

        /// <summary>
        /// Receives a DataRow in single mode or the List&lt;int&gt; of shop ids in multi mode; that
        /// list is the form's own instance, not a copy.
        /// </summary>
        public delegate void MyCallbackFunc(object _obj);
        private MyCallbackFunc m_my_callback;

        private FormPopupShopSelect()
            :base()
        {
        }

        /// <summary>
        /// InitializeComponent has to run first because setBaseFormData and initView work on the
        /// designer's controls.
        /// </summary>
        public FormPopupShopSelect(Form _owner ,MyCallbackFunc _callback = null, bool _is_include_sub = false, bool _is_multi = false)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_owner);

            m_my_callback = _callback;
            m_is_multi_select = _is_multi;
            m_is_include_sub = _is_include_sub;

            if (m_is_include_sub)
            {
                this.Text += " (하위대리점 포함)";
            }

            initView();
        }

        /// <summary>
        /// Clearing the columns first means a repeated call rebuilds the same five columns instead
        /// of adding more.
        /// </summary>
        public void initView()
        {
            if (m_is_multi_select && ctr_lbl_selected_row_count != null)
            {
                ctr_lbl_selected_row_count.Visible = true;
            }
            else if (ctr_lbl_selected_row_count != null)
            {
                ctr_lbl_selected_row_count.Visible = false;
            }

            GridView gv = (GridView)gridControl.MainView;

            Lanlabex.Utility.KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);

            gv.OptionsView.ColumnAutoWidth = true;

            if (m_is_multi_select)
            {
                gv.OptionsSelection.MultiSelect = true;
                // CheckBoxRowSelect adds a 30-pixel check column, and checking a row selects it,
                // which raises gridView_SelectionChanged.
                gv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                gv.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            }
            else
            {
                gv.OptionsSelection.MultiSelect = false;
            }

            if (gv != null)
            {
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnClearAll(gv);
                // The numbers in this column come from gridView_CustomDrawCell, not from the data.
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gv, "순번", "display_index", 55, true, HorzAlignment.Far);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gv, "소속", "company_name", 120, true, HorzAlignment.Default);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gv, "전화번호", "tel_num", 110, true, HorzAlignment.Default);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점명", "shop_name", 160, true, HorzAlignment.Default);
                Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점코드", "shop_num", 100, true, HorzAlignment.Center);

                // Sorting is cleared first, then company_name and shop_name are added in that
                // order, so shops sort by name within each company.
                gv.ClearSorting();
                if (gv.Columns["company_name"] != null)
                {
                    gv.Columns["company_name"].SortOrder = ColumnSortOrder.Ascending;
                }

                if (gv.Columns["shop_name"] != null)
                {
                    gv.Columns["shop_name"].SortOrder = ColumnSortOrder.Ascending;
                }
            }
        }

        /// <summary>
        /// Returns the bound table, or creates and binds an empty one with the shop schema when
        /// nothing is bound yet, so loadObjList can Clear it even before the first load.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();

                if (dt != null)
                {
                    ObjShop.makeTableSchema(ref dt);

                    gridControl.DataSource = dt;

                    foreach (DataColumn col in dt.Columns)
                    {
                        // Columns are made writable and nullable, so values can be set on them and
                        // left null.
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Binds a freshly loaded table in place of the previous one rather than merging rows into
        /// it.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            if (m_is_multi_select)
            {
                // The total is updated before the label refresh so the new figure shows at once;
                // the selected id list itself is carried over.
                m_rows_count = _dt.Rows.Count;
                refreshSelectedRowCount();
            }

            // Runs before binding so the grid sees the same shop schema as a table made by
            // getGridViewDataSource.
            ObjShop.makeTableSchema(ref _dt);

            gridControl.DataSource = _dt;

            foreach (DataColumn col in _dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }

        /// <summary>
        /// _search_type takes the SearchType codes. If the connection fails to open or the
        /// procedure returns null, the grid stays on the cleared table.
        /// </summary>
        public void loadObjList(int _company_id ,int _search_type, string _search_key, int _state_cd = -1)
        {
            // Clearing first means a failed or empty query shows no rows instead of the previous
            // results.
            getGridViewDataSource().Clear();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    // Parameter names have to match the procedure's; the login key comes from
                    // AppCore.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", _company_id);
                    conn.addParameter("@_search_type", _search_type);
                    conn.addParameter("@_search_key", _search_key);
                    conn.addParameter("@_state_cd", _state_cd);              
                    conn.addParameter("@_is_include_sub", m_is_include_sub ? 1 : 0);

                    DataTable dt = conn.execDatatableProcedure("ccp_Shop_Search2");
                    if (dt != null)
                    {
                        setGridViewDataSource(dt);
                    }
                }
            }

            // Moving to the first row and focusing the grid lets Enter confirm right after
            // loading.
            gridView.MoveFirst();
            
            this.Focus();
            gridView.Focus();
        }

        /// <summary>
        /// Behaves like getGridViewDataSource, including creating an empty bound table when nothing
        /// is loaded.
        /// </summary>
        public DataTable getLoadDataTable()
        {
            return getGridViewDataSource();
        }

        /// <summary>
        /// In multi mode nothing happens while no shop is checked, and the form stays open. In
        /// single mode the form closes with OK even if no row is focused, so OK alone does not
        /// guarantee m_selected_row.
        /// </summary>
        private void setSelectedData()
        {
            if (m_is_multi_select)
            {
                if (m_selected_shop_id_list.Count > 0)
                {
                    // The callback runs before Close, while the grid and its data are still in
                    // place.
                    sendCallback(m_selected_shop_id_list);

                    DialogResult = DialogResult.OK;
                    Close();
                }
                return;
            }

            m_selected_row = gridView.GetFocusedDataRow();
            if (m_selected_row != null)
            {
                sendCallback(m_selected_row);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Without a callback, callers read the result from DialogResult and m_selected_row after
        /// the form closes.
        /// </summary>
        private void sendCallback(object _obj)
        {
            if (m_my_callback != null)
            {
                m_my_callback(_obj);
            }
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            setSelectedData();
        }

        /// <summary>
        /// Cancelling never calls the callback.
        /// </summary>
        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles, such as group rows, get no custom text.
            if (e.RowHandle < 0)
            {
                return;
            }

            string column_name = e.Column.FieldName;

            // The number is the row handle plus one, so it follows the current sort and filter:
            // the first visible row shows 1 whatever its place in the table.
            if (column_name == "display_index")
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
            else if (column_name == "tel_num")
            {
                // Only the display text is formatted; the cell value keeps the stored number.
                if (e.CellValue != null)
                {
                    string num_text = e.CellValue.ToString();
                    e.DisplayText = Lanlabex.Utility.KnUtil.formatTelNumber(num_text);
                }
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a header or the empty area below the rows picks nothing.
            if (gridView.FocusedRowHandle >= 0 && gridView.CalcHitInfo(gridControl.PointToClient(Control.MousePosition)).InRow)
            {
                // Multi mode ignores double-clicks; there the select button or Enter confirms the
                // checked set.
                if(!m_is_multi_select)
                {
                    setSelectedData();
                }
            }
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms in both modes, through the same path as the select button.
            if (Keys.Return == e.KeyCode)
            {
                setSelectedData();
            }
        }

        private void ctr_tbx_search_text_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search:
                    setViewFilter();
                    break;
                // Delete empties the box and reapplies the empty filter, which shows all loaded
                // rows again.
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    ctr_tbx_search_text.Text = "";
                    setViewFilter();
                    break;
            }
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab applies the filter without waiting for the search button.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Filters only the rows already loaded, through the grid's find filter; no new query is
        /// sent.
        /// </summary>
        private void setViewFilter()
        {
            string searchText = ctr_tbx_search_text.Text;
            gridView.ApplyFindFilter(searchText);

            if (m_is_multi_select)
            {
                // The view's checks are rebuilt from the id list, which still holds the ids of
                // rows the filter hid.
                reapplySelectedRows();
            }

            gridView.Focus();
        }

        /// <summary>
        /// Only adds selections: rows whose id is listed get selected, and nothing is unselected
        /// here. Each SelectRow raises gridView_SelectionChanged, which finds the id already listed
        /// and leaves the list unchanged.
        /// </summary>
        private void reapplySelectedRows()
        {
            // 검색이 이루어진 후 선택된 행을 재적용
            for (int i = 0; i < gridView.RowCount; i++)
            {
                DataRow row = gridView.GetDataRow(i);
                if (row != null)
                {
                    int shopId = Lanlabex.Utility.KnUtil.getDataRowInt32(row, "shop_id");
                    if (m_selected_shop_id_list.Contains(shopId))
                    {
                        gridView.SelectRow(i);
                    }
                }
            }
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!m_is_multi_select)
                return;

            // A negative ControllerRow marks a change covering many rows, such as select-all or
            // clear-all; then every visible row is synced. Hidden rows are not visited, so with
            // ids {5, 9} listed and only rows 9 and 12 shown, clearing all removes 9 and keeps 5.
            if (e.ControllerRow < 0)
            {
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    DataRow row = gridView.GetDataRow(i);
                    if (row != null)
                    {
                        int shopId = Lanlabex.Utility.KnUtil.getDataRowInt32(row, "shop_id");

                        if (gridView.IsRowSelected(i))
                        {
                            if (!m_selected_shop_id_list.Contains(shopId))
                            {
                                m_selected_shop_id_list.Add(shopId);
                            }
                        }
                        else
                        {
                            if (m_selected_shop_id_list.Contains(shopId))
                            {
                                m_selected_shop_id_list.Remove(shopId);
                            }
                        }
                    }
                }
            }
            else
            {
                // 선택 변경 시 선택된 행의 shopId를 체크
                DataRow row = gridView.GetDataRow(e.ControllerRow);
                // A single toggled row only adds or removes its own id.
                if (row != null)
                {
                    int shopId = Lanlabex.Utility.KnUtil.getDataRowInt32(row, "shop_id");

                    if (gridView.IsRowSelected(e.ControllerRow))
                    {
                        if (!m_selected_shop_id_list.Contains(shopId))
                        {
                            m_selected_shop_id_list.Add(shopId);
                        }
                    }
                    else
                    {
                        if (m_selected_shop_id_list.Contains(shopId))
                        {
                            m_selected_shop_id_list.Remove(shopId);
                        }
                    }
                }
            }

            refreshSelectedRowCount();
        }

        /// <summary>
        /// Shows listed ids over loaded rows, for example 3 checked of 40 loaded reads 3 / 40; the
        /// count includes checked ids that the filter hides.
        /// </summary>
        private void refreshSelectedRowCount()
        {
            if (ctr_lbl_selected_row_count != null)
                ctr_lbl_selected_row_count.Text = string.Format("선택된 행: {0} / {1} 개", m_selected_shop_id_list.Count, m_rows_count);
        }
    }
}
