/*
 * Shows a per-day, per-rider report of employment insurance deductions for a chosen company,
 * filtered by date range, insurance type and VAT-only orders, and optionally including
 * sub-companies. The constructor builds the search bar, the grid columns and the default checkbox
 * state once; the search button then runs loadViewData, which sends the form's inputs to a stored
 * procedure and binds the returned table to the grid. setViewFilter narrows the loaded rows on the
 * client by rider name or number plus a free-text find filter, and runs after every load and on
 * Enter in either search box. Grid events number the rows, format the date column and refocus the
 * top row after sorting, while F11 or the export button saves the grid to xlsx.
 */
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewDailyDriverEmploymentInsurance : FormViewBase
    {
        public FormViewDailyDriverEmploymentInsurance()
        {
            // The base form data is set before InitializeComponent; the init calls that follow all
            // touch designer-created controls, so they must stay after InitializeComponent.
            setBaseFormData(null, VIEW_TYPE.DAILY_DRIVER_EMPLOYMENT_INSURANCE);

            InitializeComponent();  // UI 초기화

            initMenuPanel();
            initPopupMenu();
            initView();

            initDlgControls();
        }


        /// <summary>
        /// Defaults the search range to the whole current month and the company picker to the
        /// logged-in company, then fills both combo boxes with key/label pairs that setViewFilter
        /// and loadViewData read back by key.
        /// </summary>
        public void initMenuPanel()
        {

            DateTime _startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            ctr_date_search_f.DateTime = _startDate;
            // One month after day 1, minus one day, lands on the month's last day whatever its
            // length; for a 30-day month, day 1 becomes day 1 of the next month and then day 30.
            DateTime _endDate = _startDate.AddMonths(1).AddDays(-1);
            ctr_date_search_t.DateTime = _endDate;

            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            // 검색조건.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "라이더이름");
            // Key "0" is mapped to the driver_name column and "1" to driver_num in setViewFilter;
            // a new key here needs a matching case there.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "라이더사번");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);


            // 고용보험 적용 형태. 

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "0", "일반노무제공자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "1", "단기노무제공자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "9", "적용제외");
            // Key "-1" is parsed to an int in loadViewData and sent as the insurance-type
            // parameter, so this default passes -1 to the stored procedure.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_employment_insurance_type_cd, "-1", true);
        }

        /// <summary>
        /// Defines the grid columns and footer sums; each field name must match a column name in
        /// the table the stored procedure returns, or that column stays empty.
        /// </summary>
        public void initView()
        {
            // MainView is set to gridView in the designer, so grid_view and gridView refer to the
            // same view here.
            DevExpress.XtraGrid.Views.Grid.GridView grid_view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // The first nine columns, from the row number to the social number, are pinned to the
            // left so they stay visible while the amount columns scroll horizontally.
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "집계일자", "order_biz_date", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "본사명", "order_company_level_1_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "발주사명", "order_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "수주본사", "driver_company_level_1_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "수주사명", "driver_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "라이더명", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "라이더번호", "driver_num", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "주민번호", "driver_social_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "완료수", "order_count", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "배달요금", "shop_cost", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "부가세", "shop_cost_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "조정금액", "shop_cost_company_take_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "콜수수료", "driver_order_fee", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "라이더 수익금", "driver_shop_cost_profit_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "원천세", "driver_shop_cost_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "노무구분", "employment_insurance_type_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "건당 보수액 합계", "driver_employment_insurance_object_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(grid_view, "건당 보험료 차감합", "driver_employment_insurance_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            // Drops any leftover sort, so rows appear in the order the procedure returns them.
            gridView.ClearSorting();

            gridView.OptionsView.ShowFooter = true;

            // Each of the nine numeric columns gets a footer sum with thousands separators and no
            // decimals, e.g. 1234567 is shown as 1,234,567.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "order_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_company_take_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_profit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }




        /// <summary>
        /// Builds a local list and clears it; nothing else in this class reads it.
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                ArrayList a_popup_items = new ArrayList();
                a_popup_items.Clear();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns on include-sub-companies by default only when the login company is level 1 and not
        /// level 0; for any other level the checkbox stays unchecked.
        /// </summary>
        private void initDlgControls()
        {
            // 본사관리자 이상에 대해서는 본사(근무지)대리점에 대한 하위 대리점 포함 체크 기본 처리.
            if (!AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
                {
                    check_is_include_sub.Checked = true;
                }
            }
        }



        /// <summary>
        /// Returns the grid's bound table, creating and binding an empty one when nothing is bound
        /// yet, so callers such as loadViewData can always call Clear on the result.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable data_source = (DataTable)gridControl.DataSource;
            if (null == data_source)
            {
                data_source = new DataTable();
                if (null != data_source)
                {
                    gridControl.DataSource = data_source;
                    foreach (DataColumn column in data_source.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }
            return data_source;
        }

        /// <summary>
        /// Rebuilds the client-side filter on the loaded rows: an optional LIKE filter on the
        /// chosen rider column plus the grid's find filter from the all-search box.
        /// </summary>
        private void setViewFilter()
        {
            gridView.ClearColumnsFilter();
            string searchType_filed_name = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string searchText = ctr_tbx_search_text.Text;
            string searchType = "";

            switch (searchType_filed_name)
            {
                case "0": searchType = "driver_name"; break;
                case "1": searchType = "driver_num"; break;
            }

            // The column filter is skipped when the search text is empty or when the key maps to
            // no grid column, leaving only the find filter.
            if (null != gridView.Columns[searchType] && "" != searchText)
            {
                // Single quotes are doubled so text such as O'Neil stays inside the quoted LIKE
                // pattern, and the percent signs make it a contains match.
                string filter_format = string.Format("[{0}] LIKE '%{1}%'", searchType, searchText.Replace("'", "''"));
                // Matching on display text compares against what the cell shows rather than the
                // raw value.
                gridView.Columns[searchType].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                gridView.Columns[searchType].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter_format);
            }

            string tmp = ctr_tbx_search_all.Text;
            // Runs on every call, whether or not a column filter was set.
            gridView.ApplyFindFilter(tmp);
        }

        /// <summary>
        /// The base class gets the key first; F11 and F12 are handled here only when the base
        /// returns false, and any other unhandled key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// Enter applies the filter to rows already loaded and does not query the database again.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Only this button queries the database; the search boxes just filter what is loaded.
        /// </summary>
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

        /// <summary>
        /// Negative row handles are not data rows, so only real rows get a number.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle)
            {
                return;
            }

            if (e.Column.FieldName.Equals("display_index"))
            {
                // Numbers rows in reverse visual order: with 5 rows, handle 0 shows 5 and handle 4
                // shows 1; the value is computed on draw, so it follows the current sort and
                // filter.
                e.DisplayText = ((gridView.RowCount) - (e.RowHandle + 0)).ToString();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not a GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "order_biz_date")
                {
                    e.DisplayText = "-";

                    if (null != e.Value && string.Empty != (e.Value).ToString())
                    {
                        int dt = 0;
                        if (int.TryParse((e.Value).ToString(), out dt))
                        {
                            // Splits a yyyyMMdd integer into its parts by division: 12345678 gives
                            // 1234, (5678 / 100) = 56 and 78, shown as 1234-56-78; a value that
                            // does not parse as an int keeps the "-" set above.
                            e.DisplayText = string.Format("{0:D4}-{1:D2}-{2:D2}", (dt / 10000), (dt % 10000) / 100, (dt % 100));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Formatting failures are logged and the cell keeps whatever DisplayText holds at
                // that point.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Clears old rows, checks the company, converts the form inputs to procedure parameters,
        /// binds the result and reapplies the client filter.
        /// </summary>
        public void loadViewData()
        {
            Cursor = Cursors.WaitCursor;

            getGridViewDataSource().Clear();   // 이전에 불러온 데이터와 정렬 상태 초기화.

            int selComapnyId = 0;
            // A missing company or an id of zero or less stops the load with a warning; the cursor
            // is reset here because this path returns before the normal reset at the end.
            if (null == ctr_cbx_company_select.UCSelectedObject || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                Cursor = Cursors.Default;
                return;
            }
            else
            {
                selComapnyId = ctr_cbx_company_select.UCSelectedObject.company_id;
            }

            // The date editors are set to disallow null input in the designer, and each date is
            // sent as a yyyyMMdd integer.
            int searchDtF = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            int searchDtT = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
            int employmentInsurance = -1;
            employmentInsurance = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_employment_insurance_type_cd));

            // 대상 데이터를 먼저 읽어서 데이터 셋에 추가.   
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                // If the connection fails to open, no parameters are sent and the grid stays as
                // cleared above.
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_company_id", selComapnyId);

                    conn.addParameter("@_search_dt_f", searchDtF);
                    conn.addParameter("@_search_dt_t", searchDtT);
                    conn.addParameter("@_include_sub_company", check_is_include_sub.Checked ? 1 : 0);
                    conn.addParameter("@_employment_insurance_type_cd", employmentInsurance);
                    conn.addParameter("@_is_only_vat_order", ctr_check_only_vat_order.Checked ? 1 : 0);

                    // A null result keeps the cleared table; a non-null table replaces the grid's
                    // data source.
                    DataTable dt = conn.execDatatableProcedure("ccp_ReportCompanyDriverEmploymentInsurance_Daily");
                    if (null != dt)
                    {
                        setGridViewDataSource(dt);
                    }
                }
            }

            // Reapplied after loading so the search terms still typed in the boxes also narrow the
            // new rows.
            setViewFilter();

            Cursor = Cursors.Default;
        }

        private void ExportToExcel()
        {
            // Users without the driver Excel export authority get no dialog and no message; the
            // call just returns.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string _filename = saveFileDialog.FileName;
                if ("" != _filename)
                {
                    try
                    {
                        // Turning off auto width keeps the grid's own column widths in the
                        // exported sheet.
                        gridView.OptionsPrint.AutoWidth = false;

                        DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxExport = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // WYSIWYG with text mode exports cells as shown on screen, so reversed row
                        // numbers and formatted dates appear as displayed.
                        xlsxExport.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        xlsxExport.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        gridControl.ExportToXlsx(_filename, xlsxExport);

                        // Opens the saved file with the application the system associates with
                        // .xlsx.
                        System.Diagnostics.Process.Start(_filename);
                    }
                    catch (Exception ee)
                    {
                        // Any failure in export or opening is reported in an error box instead of
                        // being thrown.
                        KnDevexpressFunc.showMessage(ee.Message,
                                                       "파일저장 실패",
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Error
                                                       );
                    }
                }
            }
        }


        /// <summary>
        /// Binds the given table and makes every column writable and nullable so the grid can edit
        /// or clear values without constraint errors.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            gridControl.DataSource = _dt;
            foreach (DataColumn column in _dt.Columns)
            {
                column.ReadOnly = false;
                column.AllowDBNull = true;
            }
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // Moves focus to the first row after each sort so the view starts at the top of the
            // new order.
            gridView.MoveFirst();
        }
    }
}
