/*
 * Shows a per-rider, per-day report produced by one stored procedure, for a chosen company and
 * date range, in a DevExpress grid. The constructor builds the grid columns and footer sums and
 * fills the filter panel with defaults. The search button is the only path that queries:
 * loadViewData clears the grid, checks the company, sends the panel's values as procedure
 * parameters, binds the returned table, then calls setViewFilter to reapply the row filters.
 * Pressing Enter in either search box runs only setViewFilter on rows already loaded. F11 or the
 * export button writes the grid to xlsx, and F12 or the close button closes the form.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using TelsaVan.CompanyUserPc.UserControl;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewDailyDriverAccidentInsurance : FormViewBase
    {

        #region constructor

        public FormViewDailyDriverAccidentInsurance()
        {
            setBaseFormData(null, VIEW_TYPE.DAILY_DRIVER_ACCIDENT_INSURANCE);
            InitializeComponent();

            // These calls write to controls created by InitializeComponent, so they must run after
            // it.
            initMenuPanel();
            initPopupMenu();
            initView();
            initDlgControls();
        }

        #endregion constructor



        #region SET INIT

        public void initMenuPanel()
        {
            // The default range is the whole current month: the first day here, and below, the
            // first day plus one month minus one day, which gives the last day for 28-, 29-, 30-
            // and 31-day months alike.
            System.DateTime entry_dt_search_f = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
            ctr_date_search_f.DateTime = entry_dt_search_f;

            System.DateTime entry_dt_search_t = entry_dt_search_f.AddMonths(1).AddDays(-1);
            ctr_date_search_t.DateTime = entry_dt_search_t;

            // The company picker starts on the login company, so a search can run without picking
            // one first.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();


            // The keys "0" and "1" are the values setViewFilter switches on to choose the
            // driver_name or driver_num column.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "라이더이름");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "라이더사번");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // loadViewData parses the selected key to an int and sends it as
            // @_accident_insurance_type_cd, so "-1" (the "all" entry) and 0, 1 and 9 reach the
            // procedure as numbers.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "0", "일반노무제공자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "1", "단기노무제공자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "9", "적용제외");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_accident_insurance_type_cd, "-1", true);

        }



        public void initView()
        {
            // This is the same view as gridView, because the designer sets it as the grid's
            // MainView.
            GridView view_main = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
            // The existing columns are removed first, so building the columns again does not add
            // duplicates.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);


            // Each field name must match a column of the procedure's result table. The first nine
            // columns are fixed on the left so they stay visible while the amount columns scroll.
            // The cell text of display_index is replaced in gridView_CustomDrawCell.
            KnDevexpressFunc.gridviewColumnAdd(view_main, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "집계일자", "order_biz_date", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "본사명", "order_company_level_1_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "발주사명", "order_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "수주본사", "driver_company_level_1_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "수주사명", "driver_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "라이더명", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "라이더번호", "driver_num", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "주민번호", "driver_social_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view_main, "완료수", "order_count", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "배달요금", "shop_cost", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "부가세", "shop_cost_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "조정금액", "shop_cost_company_take_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "콜수수료", "driver_order_fee", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "라이더 수익금", "driver_shop_cost_profit_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "원천세", "driver_shop_cost_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "노무구분", "accident_insurance_type_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "건당 보수액 합계", "driver_accident_insurance_object_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view_main, "건당 보험료 차감합", "driver_accident_insurance_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            gridView.ClearSorting();
            // Footer sums use the format #,##0, so a total of 1234567.4 shows as 1,234,567.
            gridView.OptionsView.ShowFooter = true;
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "order_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_company_take_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_profit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_accident_insurance_object_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_accident_insurance_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");





        }

        private void initPopupMenu()
        {

            try
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                list.Clear();

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        private void initDlgControls()
        {
            // The include-subcompanies box is pre-checked only when the login company is level 1
            // and not level 0. It can still be changed by hand before searching.
            if (!AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {
                check_is_include_sub.Checked = true;
            }
        }

        public System.Data.DataTable getGridViewDataSource()
        {
            // This never returns null. If nothing is bound yet, an empty table is bound, so
            // loadViewData can call Clear() even before the first search.
            System.Data.DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    gridControl.DataSource = dt;

                    foreach (DataColumn dataColumn in dt.Columns)
                    {
                        dataColumn.ReadOnly = false;
                        dataColumn.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }
        #endregion //SET INIT





        #region functioon

        private void setViewFilter()
        {
            // Earlier column filters are removed first, so a changed or emptied search term does
            // not add to the old one.
            gridView.ClearColumnsFilter();

            string search_type_name = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_type_value = ctr_tbx_search_text.Text;
            string base_filter_coulmn_name = "";
            // Any key other than "0" or "1" leaves the column name empty.
            switch (search_type_name)
            {
                case "0":
                    base_filter_coulmn_name = "driver_name";
                    break;
                case "1":
                    base_filter_coulmn_name = "driver_num";
                    break;
                default:
                    break;
            }

            if (gridView.Columns[base_filter_coulmn_name] != null && "" != search_type_value)
            {
                // Single quotes are doubled so the criteria string stays well formed. For example,
                // the term ab'c becomes [driver_name] LIKE '%ab''c%', a substring match.
                string filter_Column = string.Format("[{0}] LIKE '%{1}%'", base_filter_coulmn_name, search_type_value.Replace("'", "''"));
                // In DisplayText mode the filter matches the text shown in the cell.
                gridView.Columns[base_filter_coulmn_name].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[base_filter_coulmn_name].FilterInfo = new ColumnFilterInfo(filter_Column);
            }

            string search_all_value =  ctr_tbx_search_all.Text;
            // The find filter searches the text of all columns, on top of the column filter set
            // above.
            gridView.ApplyFindFilter(search_all_value);

        }




        #endregion






        #region Form Controll event



        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first. F11 and F12 are handled only when the base class
            // did not take the key, and returning false passes any other key on.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F11:
                        ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                    default:
                        return false;
                }
            }
            return true;
        }


        #region input Search terms key down

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter refilters the loaded rows and does not query the database again.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }
        #endregion //input Search Terms key down



        #region click event



        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            loadViewData();
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to rows that are not data rows, such as group rows, so they
            // keep their text.
            if (0 > e.RowHandle)
            {
                return;
            }

            if (e.Column.FieldName.Equals("display_index"))
            {
                // The sequence counts down from the top. With 50 visible rows, the row at handle 0
                // shows 50 and the last row shows 1, so the numbers follow the current filter and
                // sort.
                e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }



        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            // Formatting is skipped only when no row is focused and the sender is not a plain
            // GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "order_biz_date")
                {
                    // "-" stays as the text when the value is null, empty or not an integer.
                    e.DisplayText = "-";
                    if (null != e.Value && System.String.Empty != e.Value.ToString())
                    {
                        int value_int = 0;

                        if (int.TryParse(e.Value.ToString(), out value_int))
                        {
                            // The value is an integer in the form yyyyMMdd, the form loadViewData
                            // sends. Dividing by 10000 gives the year, the remainder of 10000
                            // divided by 100 gives the month, and the remainder of 100 gives the
                            // day. These are printed as YYYY-MM-DD.
                            e.DisplayText = string.Format("{0:D4}-{1:D2}-{2:D2}", value_int / 10000, value_int % 10000 / 100, value_int % 100);
                        }
                    }


                }
            }
            catch (Exception exception)
            {
                // Errors are only logged, and the cell keeps whatever text was set before the
                // exception.
                KnLog.writeLog(exception.Message);
            }


        }
        #endregion //click event



        #endregion  //Form Controll event


        #region Form Event

        public void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            // Old rows are cleared first, so a search that is rejected or returns nothing leaves
            // the grid empty rather than stale.
            getGridViewDataSource().Clear();

            int sel_company_id = 0;

            // The query needs a selected company with a positive id. Otherwise the user is warned
            // and the cursor is restored before returning.
            if (null == ctr_cbx_company_select.UCSelectedObject || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return;
            }
            else
            {
                sel_company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            }

            // The designer sets AllowNullInput to False for both date editors, and initMenuPanel
            // fills them, so the casts expect a DateTime. The dates are sent as yyyyMMdd integers.
            int search_dt_f = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            int search_dt_t = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
            int accident_insurance_cd = -1;
            // If the procedure gets -1, that comes from the "all" entry of the insurance type
            // combo.
            accident_insurance_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_accident_insurance_type_cd));
            



            // The using block disposes the connection. If openDB fails, nothing is bound, the grid
            // stays cleared, and the filters are still reapplied below.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    // Parameter names must match the procedure. Both check boxes are sent as 1 or
                    // 0.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_company_id", sel_company_id);
                    conn.addParameter("@_search_dt_f", search_dt_f);
                    conn.addParameter("@_search_dt_t", search_dt_t);
                    conn.addParameter("@_include_sub_company", check_is_include_sub.Checked ? 1 : 0);
                    conn.addParameter("@_accident_insurance_type_cd", accident_insurance_cd);
                    conn.addParameter("@_is_only_vat_order", ctr_check_only_vat_order.Checked ? 1 : 0);
                    


                    DataTable dt_list = conn.execDatatableProcedure("ccp_ReportCompanyDriverAccidentInsurance_Daily");

                    // A null result leaves the cleared table bound.
                    if (null != dt_list)
                    {
                        setGridViewDataSource(dt_list);
                    }
                }
            }




            // The filters are reapplied because a new data source has just been bound.
            setViewFilter();
            this.Cursor = Cursors.Default;
        }
        private void ExportToExcel()
        {
            // Without this authority, export returns without a message, for both the button and
            // F11.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                return;
            }


            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
           
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var tt = saveFileDialog.FileName;

                if (tt != "")
                {
                    try
                    {
                        // Turning off AutoWidth lets the exported columns keep their own widths
                        // instead of being squeezed to the page.
                        gridView.OptionsPrint.AutoWidth = false;

                        XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                        // WYSIWYG export writes the grid as laid out on screen, and
                        // TextExportMode.Text writes cell values as text.
                        exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        exportOptions.TextExportMode = TextExportMode.Text;

                        gridControl.ExportToXlsx(tt, exportOptions);

                        // Opens the saved file with the program associated with .xlsx. A failure
                        // here is also caught and shown in the message box below.
                        System.Diagnostics.Process.Start(tt);
                    }
                    catch (Exception exception)
                    {
                        KnDevexpressFunc.showMessage(exception.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }


                }
            }





        }


        /// <summary>
        /// Columns are made writable and nullable after binding, so edits in the grid are not
        /// refused by the table's constraints.
        /// </summary>
        public void setGridViewDataSource(System.Data.DataTable _dt)
        {
            gridControl.DataSource = _dt;
            foreach (DataColumn dataColumn in _dt.Columns)
            {
                dataColumn.ReadOnly = false;
                dataColumn.AllowDBNull = true;
            }
        }



        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After every sort, focus returns to the first row.
            gridView.MoveFirst();
        }
        #endregion  //Form Event

    }
}
