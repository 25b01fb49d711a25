/*
 * Supplies the past-order grid's DataTable, fills it page by page from a background loading
 * thread, counts orders per state and turns the search inputs and check flags into grid filters.
 * Pages reach the UI thread through loadThreadResult, which queues setMergeLoadDataTable with
 * BeginInvoke. Each page is merged into the one bound table, which getGridViewDataSource creates
 * on first use under m_lock_datasource. A null page ends the load, which updates the state counts
 * and hides the progress panel. The filters act only on rows already loaded. Column filters are
 * built from the m_is_show_* flags and the search controls, and the clear methods reset both.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// FormViewOrderPastList.DataAndFilters.cs : 그리드 데이터 공급, 검색 필터, 상태별 건수, 페이지 로딩 결과
    /// (FormViewOrderTodayList.DataAndFilters/.ClearFilterAndExcel.cs 와 같은 구성, 과거 주문의 상태 6~9 만 다룬다)
    /// </summary>
    public partial class FormViewOrderPastList : FormViewBase
    {
        #region 그리드뷰 데이터 공급

        /// <summary>
        /// When the grid has no source yet, an empty table with the order schema is created and
        /// bound, so callers always get a non-null table.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            // The lock keeps two callers from each creating and binding a separate table when the
            // grid has no source yet.
            lock (m_lock_datasource)
            {
                DataTable dt = (DataTable)gridControl.DataSource;
                if (null == dt)
                {
                    dt = new DataTable();
                    ObjOrder.makeTableSchema(ref dt);
                    gridControl.DataSource = dt;
                    foreach (DataColumn column in dt.Columns)
                    {
                        // Columns are made writable and nullable, so merged pages with missing
                        // values or computed columns can still be added.
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
                return dt;
            }
        }
        #endregion

        #region 페이지 로딩 결과

        /// <summary>
        /// Called from the paging thread for every page; a null table marks the end of the load.
        /// The page is handed to the UI thread through callbackMergeLoadDataTable (.Delegates.cs).
        /// </summary>
        private void loadThreadResult(DataTable _result_dt, int _total_count)
        {
            if (InvokeRequired)
            {
                // BeginInvoke does not wait, so the paging thread goes on to the next page. Calls
                // are queued in order, so the final null call runs after every page.
                BeginInvoke(new callbackMergeLoadDataTable(setMergeLoadDataTable), new object[] { _result_dt, _total_count });
                return;
            }
            setMergeLoadDataTable(_result_dt, _total_count);
        }

        private void setMergeLoadDataTable(DataTable _result_dt, int _total_count)
        {
            DataTable dt = getGridViewDataSource();
            if (null != dt && null != _result_dt)
            {
                // The page is given the same schema as the bound table before Merge, so rows line
                // up with the grid's columns instead of adding new ones.
                ObjOrder.makeTableSchema(ref _result_dt);
                // Each page is appended to the table bound to the grid.
                dt.Merge(_result_dt);

                // A known total shows progress such as 1,200 of 3,450. Otherwise only the running
                // row count is shown.
                if (0 < _total_count)
                {
                    showPanelControl_load("과거 오더내역 조회 중 잠시만 기다려주세요.", string.Format("{0} / {1}", KnUtil.formatMoney(dt.Rows.Count), KnUtil.formatMoney(_total_count)));
                }
                else
                {
                    showPanelControl_load("과거 오더내역 조회 중 잠시만 기다려주세요.", string.Format("{0}건 로딩중...", dt.Rows.Count.ToString()));
                }
            }

            // A null page is the end-of-load signal, so counting, the cursor reset and hiding the
            // panel happen once, after all pages.
            if (null == _result_dt)
            {
                setViewStateCount();
                Cursor = Cursors.Default;
                hidePanelControl_load();
            }
        }
        #endregion

        #region 상태별 건수

        /// <summary>
        /// Shows the number of loaded orders per state (6, 7, 8, 9) and in total.
        /// </summary>
        private void setViewStateCount()
        {
            DataTable dt = getGridViewDataSource();
            if (null == dt)
                return;

            // The counts are taken from every loaded row, so they ignore the grid's current
            // filters and search.
            ctr_label_state_6.Text = KnUtil.formatMoney(dt.Select("state_cd = 6").Count());
            ctr_label_state_7.Text = KnUtil.formatMoney(dt.Select("state_cd = 7").Count());
            ctr_label_state_8.Text = KnUtil.formatMoney(dt.Select("state_cd = 8").Count());
            ctr_label_state_9.Text = KnUtil.formatMoney(dt.Select("state_cd = 9").Count());
            ctr_label_state_all.Text = KnUtil.formatMoney(dt.Rows.Count);
        }
        #endregion

        #region 검색 / 필터

        /// <summary>
        /// 조회 : the past orders of the chosen dates are loaded from the server; the filters are
        /// applied to them as they arrive.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            loadReportControlData();
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void searchViewData()
        {
            setFilterControl();
        }

        private void setFilterState()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Nothing is changed when the grid has no state_cd column yet.
                if (null != gridView && null != gridView.Columns["state_cd"] && null != gridView.Columns["state_cd"].FilterInfo)
                {
                    // The "all" flag overrides the individual state flags and clears the filter.
                    if (m_is_show_order_state_all)
                    {
                        gridView.Columns["state_cd"].ClearFilter();
                    }
                    else
                    {
                        // Checked states are joined with commas, e.g. 6 and 8 checked give
                        // "[state_cd] in (6,8)".
                        string filter_state_view = "";
                        if (m_is_show_order_state_6) filter_state_view += (0 < filter_state_view.Length ? "," : "") + "6";
                        if (m_is_show_order_state_7) filter_state_view += (0 < filter_state_view.Length ? "," : "") + "7";
                        if (m_is_show_order_state_8) filter_state_view += (0 < filter_state_view.Length ? "," : "") + "8";
                        if (m_is_show_order_state_9) filter_state_view += (0 < filter_state_view.Length ? "," : "") + "9";

                        // With no state checked nothing matches, so no row is shown.
                        if (0 == filter_state_view.Length)
                            filter_state_view = "-1";

                        gridView.Columns["state_cd"].FilterInfo = new ColumnFilterInfo("[state_cd] in (" + filter_state_view + ")");
                    }
                }
                // The cursor is reset on both the normal and the error path.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
        }

        public void clearFilterFlag()
        {
            try
            {
                // The all flag is set as well, so setCheckFlag(null) sees a fully checked state.
                m_is_show_order_flag_normal = true;
                m_is_show_order_flag_link = true;
                m_is_show_order_flag_all = true;
                setCheckFlag(null);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        public void clearFilterType()
        {
            try
            {
                m_is_show_order_type_10 = true;
                m_is_show_order_type_11 = true;
                m_is_show_order_type_all = true;
                setCheckType(null);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        public void clearFilterState()
        {
            try
            {
                m_is_show_order_state_6 = true;
                m_is_show_order_state_7 = true;
                m_is_show_order_state_8 = true;
                m_is_show_order_state_9 = true;
                m_is_show_order_state_all = true;
                setCheckState(null);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Resets every search input and column filter so the list shows all loaded orders.
        /// </summary>
        public void clearFilterControl()
        {
            try
            {
                // The combo keys set here match the cases in setFilterControl: "-1" for the pay
                // type means no pay type filter.
                ctr_tbx_search_all.EditValue = "";
                gridView.FindFilterText = "";

                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_customer_pay_type, "-1", true);
                if (null != gridView.Columns["customer_pay_type_cd"])
                    gridView.Columns["customer_pay_type_cd"].ClearFilter();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);
                ctr_tbx_search_text.EditValue = "";

                clearSearchTextFilter();

                // Cleared last, so no filter set on any column remains on the view.
                gridView.ActiveFilterString = "";
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// The search type combo's SelectedIndex indexes this array, so the item order in the combo
        /// must match. Indexes 0, 4 and 5 (caller_id, driver_contact_num, driver_device_num) are
        /// the phone number columns.
        /// </summary>
        private static readonly string[] SEARCH_TEXT_COLUMNS = { "caller_id", "company_name", "shop_name", "driver_name", "driver_contact_num", "driver_device_num", "reg_user_login_id" };

        private void clearSearchTextFilter()
        {
            foreach (string column in SEARCH_TEXT_COLUMNS)
            {
                if (null != gridView.Columns[column])
                    gridView.Columns[column].ClearFilter();
            }
        }

        private void setFilterControl()
        {
            this.Cursor = Cursors.WaitCursor;
            // With no columns there is nothing to filter, so the method returns before any filter
            // is built.
            if (1 > gridView.Columns.Count)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            try
            {
                // The find panel search runs over all visible columns, separately from the column
                // filters below.
                gridView.ApplyFindFilter(ctr_tbx_search_all.Text);

                if (null != ((ColumnView)gridView).Columns["customer_pay_type_cd"])
                {
                    // Key -1 means no pay type filter, and 99 means every code above 2.
                    int pay_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_customer_pay_type));
                    // The pay type combo key is parsed to a number, e.g. key 1 gives
                    // "([customer_pay_type_cd] = 1)".
                    if (-1 == pay_type)
                        gridView.Columns["customer_pay_type_cd"].ClearFilter();
                    else if (99 == pay_type)
                        gridView.Columns["customer_pay_type_cd"].FilterInfo = new ColumnFilterInfo("([customer_pay_type_cd] > 2)");
                    else
                        gridView.Columns["customer_pay_type_cd"].FilterInfo = new ColumnFilterInfo("([customer_pay_type_cd] = " + pay_type.ToString() + ")");
                }

                // Only one column is filtered per search, chosen by the search type index 0 to 6.
                clearSearchTextFilter();
                string tbx_search_text = ctr_tbx_search_text.Text;
                int search_type = ctr_cbx_search_type.SelectedIndex;
                // An empty text or an index outside the array leaves every search column
                // unfiltered.
                if (0 < tbx_search_text.Length && 0 <= search_type && search_type < SEARCH_TEXT_COLUMNS.Length)
                {
                    string column = SEARCH_TEXT_COLUMNS[search_type];
                    // Phone number searches ignore dashes and spaces.
                    if (0 == search_type || 4 == search_type || 5 == search_type)
                        tbx_search_text = KnUtil.parseNormalString(tbx_search_text);

                    if (null != gridView.Columns[column])
                        gridView.Columns[column].FilterInfo = new ColumnFilterInfo("([" + column + "] LIKE '%" + tbx_search_text.Replace("'", "''") + "%')");
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
