/*
 * Shows a monthly accident-insurance report per rider for one chosen company and month range, with
 * filtering, a two-part footer and xlsx export. The constructor builds the search panel and grid
 * columns. The search button runs loadViewData, which calls a stored procedure, binds the returned
 * table through setGridViewDataSource and reapplies the text filters in setViewFilter. Each column
 * gets two footer summaries: a built-in Count or Sum over the shown rows, and a Custom one for
 * checked rows. gridView_SelectionChanged refills the checked_* fields, and
 * gridView_CustomSummaryCalculate reads them when UpdateSummary redraws the footer.
 */
using System;
 using System.Collections;
 using System.Data;
 using System.Linq;
 using System.Windows.Forms;
 using DevExpress.Data;
 using DevExpress.Utils;
 using DevExpress.XtraBars;
 using DevExpress.XtraEditors;
 using DevExpress.XtraGrid;
 using DevExpress.XtraGrid.Columns;
 using DevExpress.XtraGrid.Views.Base;
 using DevExpress.XtraGrid.Views.Grid;
 using Lanlabex.Utility;
 using Newtonsoft.Json;
 using Callalio.PcLibrary;
 using TelsaVan.CompanyUserPc.AppMain;
 using TelsaVan.CompanyUserPc.Model;
 using TelsaVan.CompanyUserPc.Object;
 
 namespace TelsaVan.CompanyUserPc.FormView
 {
     public partial class FormViewMonthlyDriverAccidentInsurance : FormViewBase
     {
         // Multi Row Selected Summary
         private long selected_row_count = 0;
         /// <summary>
         /// Running totals over the rows currently checked in the grid, one per summed column.
         /// gridView_SelectionChanged resets them all to zero and adds them up again on every
         /// selection change, and gridView_CustomSummaryCalculate reads them. They are long so that
         /// sums of many money rows fit.
         /// </summary>
         private long checked_order_count = 0;
         private long checked_shop_cost = 0;
         private long checked_shop_cost_tax_amount = 0;
         private long checked_shop_cost_company_take_amount = 0;
         private long checked_driver_order_fee = 0;
         private long checked_driver_shop_cost_profit_amount = 0;
         private long checked_driver_shop_cost_tax_amount = 0;
         private long checked_driver_accident_insurance_object_amount = 0;
         private long checked_driver_accident_insurance_amount = 0;
         private long checked_monthly_driver_accident_insurance_object_amount = 0;
         private long checked_monthly_driver_accident_insurance_amount = 0;
         private long checked_server_refund_amount = 0;
 
         /// <summary>
         /// The setup calls run in this order because initMenuPanel, initView and initDlgControls
         /// all touch controls that exist only after InitializeComponent has created them.
         /// </summary>
         public FormViewMonthlyDriverAccidentInsurance()
         {
             setBaseFormData(null, FormViewBase.VIEW_TYPE.MONTHLY_DRIVER_ACCIDENT_INSURANCE);
             InitializeComponent();
             initMenuPanel();
             initPopupMenu();
             initView();
             initDlgControls();
         }

         /// <summary>
         /// Fills the search panel with defaults: the previous calendar month, the login company,
         /// the name/number search modes and the insurance-type choices.
         /// </summary>
         public void initMenuPanel()
         {
             DateTime date_first_of_this_month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
             // On any day of month M, from_my_select is the 1st of month M-1.
             DateTime from_my_select = date_first_of_this_month.AddMonths(-1);
             ctr_date_search_f.DateTime = from_my_select;
             // Adding one month and taking off one day gives the last day of month M-1. Both
             // editors show only yyyy-MM, and loadViewData reads only yyyyMM, so the default range
             // covers that single month.
             DateTime to_my_select = from_my_select.AddMonths(1).AddDays(-1);
             ctr_date_search_t.DateTime = to_my_select;
 
             ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
 
             // Keys "0" and "1" must match the cases in setViewFilter's switch, which turn them
             // into the driver_name and driver_num column names.
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "라이더이름");
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "라이더사번");
             KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);
 
             // These keys are parsed to an integer in loadViewData and sent as
             // @_accident_insurance_type_cd. The "전체" entry uses -1 and is selected by default.
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "-1", "전체");
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "0", "일반노무제공자");
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "1", "단기노무제공자");
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "9", "적용제외");
             KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_accident_insurance_type_cd, "-1", true);
         }

         /// <summary>
         /// Sets the grid's look, its columns and its footer summaries. The local gridView reads
         /// gridControl.MainView, which the designer set to the gridView field, so both names refer
         /// to the same view.
         /// </summary>
         public void initView()
         {
             GridView gridView = (GridView)gridControl.MainView;
             KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
             // Checkbox row selection lets the user check several rows at once. Those checked rows
             // feed the Custom footer totals through gridView_SelectionChanged.
             gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
             gridView.OptionsSelection.MultiSelect = true;
             // The footer must be on, or neither set of summaries added below would show.
             gridView.OptionsView.ShowFooter = true;
 
             // Field names here must match the column names in the table that the stored procedure
             // returns. Columns with no matching data column stay empty.
             KnDevexpressFunc.gridviewColumnClearAll(gridView);
             // The stored value of display_index is not what is drawn. gridView_CustomDrawCell
             // replaces the drawn text with a reverse row number. The first nine columns are
             // pinned to the left so they stay visible while scrolling.
             KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, HorzAlignment.Center, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "집계연월", "order_biz_month", 80, true, HorzAlignment.Center, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "본사명", "order_company_level_1_name", 120, true, HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "발주사명", "order_company_name", 120, true, HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "수주본사", "driver_company_level_1_name", 120, true, HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "수주사명", "driver_company_name", 120, true, HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더명", "driver_name", 100, true, HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더번호", "driver_num", 100, true, HorzAlignment.Default, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "주민번호", "driver_social_num", 120, true, HorzAlignment.Center, true, false).Fixed = FixedStyle.Left;
             KnDevexpressFunc.gridviewColumnAdd(gridView, "완료수", "order_count", 100, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 100, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "부가세", "shop_cost_tax_amount", 100, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "조정금액", "shop_cost_company_take_amount", 100, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료", "driver_order_fee", 100, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 수익금", "driver_shop_cost_profit_amount", 100, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "원천세", "driver_shop_cost_tax_amount", 100, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "노무구분", "accident_insurance_type_name", 100, true, HorzAlignment.Center, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "건당 보수액 합계", "driver_accident_insurance_object_amount", 120, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "건당 보험료 차감합", "driver_accident_insurance_amount", 120, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "고용보험 신고 보수액", "monthly_driver_accident_insurance_object_amount", 120, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "고용보험료 신고액", "monthly_driver_accident_insurance_amount", 120, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "환급 상태", "server_refund_result_cd", 120, true, HorzAlignment.Center, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "상태메세지", "server_refund_result_message", 120, true, HorzAlignment.Default, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "환급 금액", "server_refund_amount", 120, true, HorzAlignment.Far, true, false);
             KnDevexpressFunc.gridviewColumnAdd(gridView, "환급 일시", "server_refund_datetime", 160, true, HorzAlignment.Center, true, false);
 
             // First summary set: each item is Custom, so the grid asks
             // gridView_CustomSummaryCalculate for its value. driver_num has no case there, so its
             // text comes from the string passed here.
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_num", SummaryItemType.Custom, "선택 항목수");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_social_num", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "order_count", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_company_take_amount", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_profit_amount", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_tax_amount", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_accident_insurance_object_amount", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_accident_insurance_amount", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "monthly_driver_accident_insurance_object_amount", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "monthly_driver_accident_insurance_amount", SummaryItemType.Custom, "");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "server_refund_amount", SummaryItemType.Custom, "");
 
             // Second summary set: the grid computes Count and Sum by itself over the rows that
             // pass the current filter, whatever is checked. driver_num again only carries its
             // label text.
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_num", SummaryItemType.Custom, "조회 항목수");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_social_num", SummaryItemType.Count, "{0:#,##0}건");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "order_count", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_company_take_amount", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_profit_amount", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_accident_insurance_object_amount", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_accident_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "monthly_driver_accident_insurance_object_amount", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "monthly_driver_accident_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
             KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "server_refund_amount", SummaryItemType.Sum, "{0:#,##0}");
 
             // The grid starts unsorted, so rows appear in the order the procedure returned them.
             gridView.ClearSorting();
         }

         /// <summary>
         /// Builds a local list and clears it. Nothing is added to popupMenu_excel, and the catch
         /// only rethrows the same exception.
         /// </summary>
         private void initPopupMenu()
         {
             try
             {
                 ArrayList popup_menu_buttons = new ArrayList();
                 popup_menu_buttons.Clear();
             }
             catch (Exception)
             {
                 throw;
             }
         }

         /// <summary>
         /// Checks "하위 회사 포함" in advance only for a login company that is level 1 and not level 0.
         /// For any other company it keeps the designer default, which is unchecked.
         /// </summary>
         private void initDlgControls()
         {
             var login_company = AppCore.Instance.getLoginCompanyObj();
 
             if (login_company.isLevel_0_Company() == false && login_company.isLevel_1_Company() == true)
             {
                 check_is_include_sub.Checked = true;
             }
         }

         /// <summary>
         /// Returns the table bound to the grid. When nothing is bound yet, it first binds a new
         /// empty table, so callers such as loadViewData can call Clear() without a null check. The
         /// cast throws if DataSource holds something other than a DataTable.
         /// </summary>
         public DataTable getGridViewDataSource()
         {
             DataTable dt = (DataTable)gridControl.DataSource;
 
             if (null == dt)
             {
                 dt = new DataTable();
 
                 if (dt != null)
                 {
                     gridControl.DataSource = dt;
                     foreach (DataColumn dc in dt.Columns)
                     {
                         dc.ReadOnly = false;
                         dc.AllowDBNull = true;
                     }
                 }
             }
 
             return dt;
         }

         /// <summary>
         /// Rebuilds the client-side filters from the search boxes. It never touches the database:
         /// it first drops any column filter, then adds at most one LIKE filter on the chosen
         /// column, then applies the find-panel text, and last refreshes the footer.
         /// </summary>
         private void setViewFilter()
         {
             gridView.ClearColumnsFilter();
 
             string select_item_mode = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
             string search_word = ctr_tbx_search_text.Text;
 
             string search_column_name = "";
             // A mode key outside "0" and "1" leaves search_column_name empty. Columns[""] is then
             // null, so the column filter is skipped.
             switch(select_item_mode)
             {
                 case "0":
                     search_column_name = "driver_name";
                     break;
                 case "1":
                     search_column_name = "driver_num";
                     break;
             }
 
             // An empty condition word adds no column filter. Single quotes are doubled so the
             // word stays one string literal: a'b becomes [driver_name] LIKE '%a''b%'.
             if (gridView.Columns[search_column_name] != null && "" != search_word)
             {
                 string FilterCondition = string.Format("[{0}] LIKE '%{1}%'", search_column_name, search_word.Replace("'", "''"));
                 // DisplayText mode matches the text the cell shows, not the raw value underneath.
                 gridView.Columns[search_column_name].FilterMode = ColumnFilterMode.DisplayText;
                 gridView.Columns[search_column_name].FilterInfo = new ColumnFilterInfo(FilterCondition);
             }
 
             // The all-columns search text is applied every time, even when the box is empty.
             string search_word_common = ctr_tbx_search_all.Text;
             gridView.ApplyFindFilter(search_word_common);
             // The footer is refreshed because the built-in Count and Sum items count only the
             // rows that pass the filter.
             gridView.UpdateSummary();
         }

         /// <summary>
         /// Keys the base form handles win first. F12 closes this form only when the base returned
         /// false for it.
         /// </summary>
         protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
         {
             if (base.ProcessCmdKey(ref msg, keyData) == false)
             {
                 if (keyData == Keys.F12)
                 {
                     Close();
                     return true;
                 }
                 return false;
             }
 
             return true;
         }
         /// <summary>
         /// Enter only re-filters the rows already loaded. It does not query the database again;
         /// that needs the search button.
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
         /// Loads the data again using the current search-panel values.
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
             Close();
         }

         /// <summary>
         /// Row handles below zero belong to non-data rows such as group rows, so those are left as
         /// drawn.
         /// </summary>
         private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
         {
             if (0 > e.RowHandle)
             {
                 return;
             }
 
             // Numbers rows from the bottom up: with RowCount 5, handle 0 shows 5 and handle 4
             // shows 1. Only the drawn text changes, so sorting and filtering still use the stored
             // value.
             if (e.Column.FieldName.Equals("display_index") == true)
             {
                 e.DisplayText = ((gridView.RowCount - e.RowHandle)).ToString();
             }
         }

         private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
         {
             // Returns early only when no row has focus and the sender's type is something other
             // than GridView itself. When the grid raises the event, the handler always goes on.
             if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
             {
                 return;
             }
 
             try
             {
                 switch (e.Column.FieldName)
                 {
                     default:
                         break;
                     // order_biz_month holds an integer laid out as yyyyMM. For example, 100012
                     // gives 100012/100 = 1000 and 100012%100 = 12, and shows as "1000-12". A
                     // null, empty or non-numeric value shows "-".
                     case "order_biz_month":
                         {
                             e.DisplayText = "-";
                             if (e.Value != null && String.Empty != e.Value.ToString())
                             {
                                 int i_check = 0;
                                 if (Int32.TryParse(e.Value.ToString(), out i_check) == true)
                                 {
                                     e.DisplayText = string.Format("{0:D4}-{1:D2}", i_check / 100, i_check % 100);
                                 }
                             }
                             break;
                         }
                     case "server_refund_datetime":
                         {
                             // DBNull turns into an empty string, whose length is under 8, so the
                             // value falls back to MinValue and is shown as "-". A value at least
                             // 8 characters long must really be a DateTime, or the cast throws
                             // into the catch below.
                             DateTime test_val = e.Value != null && 8 <= e.Value.ToString().Length ? (DateTime)(e.Value) : DateTime.MinValue;
                             e.DisplayText = DateTime.MinValue == test_val ? "-" : test_val.ToString("yyyy-MM-dd HH:mm:ss");
                             break;
                         }
                 }
             }
             catch (Exception except)
             {
                 // Only the message is logged. The cell keeps whatever DisplayText it had when the
                 // exception was thrown.
                 KnLog.writeLog(except.Message);
             }
         }

         /// <summary>
         /// Queries the report and binds it. The old rows are cleared first, so when no company is
         /// selected the grid stays empty instead of showing stale data.
         /// </summary>
         public void loadViewData()
         {
 			Cursor = Cursors.WaitCursor;
             getGridViewDataSource().Clear();
 
             int origin_company_id = 0;
 
             // A company must be chosen and have a positive id. Otherwise the cursor is reset and
             // a warning is shown before anything is queried.
             if (null == ctr_cbx_company_select.UCSelectedObject || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
             {
                 Cursor = Cursors.Default;
                 KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주세요."
                     , MessageBoxIcon.Warning);
                 return;
             }
 
             origin_company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
 
             // Both date editors must hold a value, because EditValue is unboxed straight to
             // DateTime. The yyyyMM text becomes an integer of the form year*100+month, the same
             // shape that order_biz_month is decoded from for display.
             int search_dt_f = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMM"));
             int search_dt_t = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMM"));
 
             int accident_insurance_type_cd = -1;
             // Takes -1, 0, 1 or 9 from the keys added in initMenuPanel. The initial -1 is always
             // overwritten by the parsed key.
             accident_insurance_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_accident_insurance_type_cd));
             
             // The using block disposes the connection even if the procedure call throws. When
             // openDB fails, nothing is bound and the grid keeps the cleared table.
             using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
             {
                 if (true == Conn.openDB())
                 {
                     // The checkbox options are sent as 1 or 0 because the procedure takes them as
                     // integers. The login key goes along with every call.
                     Conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                     Conn.addParameter("@_sel_company_id", origin_company_id);
                     Conn.addParameter("@_search_dt_f", search_dt_f);
                     Conn.addParameter("@_search_dt_t", search_dt_t);
                     Conn.addParameter("@_include_sub_company", check_is_include_sub.Checked == true ? 1 : 0 );
                     Conn.addParameter("@_accident_insurance_type_cd", accident_insurance_type_cd );
                     Conn.addParameter("@_is_only_vat_order", ctr_check_only_vat_order.Checked == true ? 1 : 0);
 
                     DataTable retDataTable = Conn.execDatatableProcedure("ccp_ReportCompanyDriverAccidentInsurance_Monthly");
 
                     // A null result leaves the cleared old table bound, so the grid shows no
                     // rows.
                     if (null != retDataTable)
                     {
                         setGridViewDataSource(retDataTable);
                     }
                 }
             }
             // Runs after the new table is bound, so the search-box filters and the footer apply
             // to the fresh rows.
             setViewFilter();
             Cursor = Cursors.Default;
         }

         /// <summary>
         /// Saves the grid to .xlsx and opens the file. Users without the DRIVER_EXCEL_EXPORT
         /// authority get no dialog and no message.
         /// </summary>
         private void ExportToExcel()
         {
             if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
             {
                 return;
             }
 
             saveFileDialog.Title = "엑셀 저장";
             saveFileDialog.DefaultExt = "xlsx";
             saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
             if (saveFileDialog.ShowDialog() == DialogResult.OK)
             {
                 string FilePath = saveFileDialog.FileName;
                 if (FilePath != "")
                 {
                     try
                     {
                         // Turning AutoWidth off keeps each exported column at its on-screen width
                         // instead of squeezing the columns to a page width.
                         this.gridView.OptionsPrint.AutoWidth = false;
                         
                         DevExpress.XtraPrinting.XlsxExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                         // WYSIWYG export writes the cells as the grid shows them.
                         // TextExportMode.Text writes values as text rather than as Excel number
                         // formats.
                         advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                         advOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
 
                         gridControl.ExportToXlsx(FilePath, advOptions);
                         // Opens the saved file with whatever program the system has set for .xlsx
                         // files. A failure here, like a failed export, shows the "파일저장 실패"
                         // message.
                         System.Diagnostics.Process.Start(FilePath);
                     }
                     catch (Exception e)
                     {
                         KnDevexpressFunc.showMessage(e.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                     }
                 }
             }
         }

         /// <summary>
         /// Binds a table to the grid and makes every column writable and nullable. The caller must
         /// pass a non-null table, because the loop reads _dt.Columns; loadViewData checks for null
         /// before calling.
         /// </summary>
         public void setGridViewDataSource(DataTable _dt)
         {
             gridControl.DataSource = _dt;
             foreach (DataColumn dc in _dt.Columns)
             {
                 dc.ReadOnly = false;
                 dc.AllowDBNull = true;
             }
         }

         /// <summary>
         /// After every sort, focus moves to the first row of the new order.
         /// </summary>
         private void gridView_EndSorting(object sender, EventArgs e)
         {
             gridView.MoveFirst();
         }

         /// <summary>
         /// Supplies values only for Custom total summaries. The Count and Sum items in the second
         /// set are left to the grid. Each value is a preformatted string taken from the checked_*
         /// fields that gridView_SelectionChanged keeps up to date; this handler computes nothing
         /// from the rows itself.
         /// </summary>
         private void gridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
         {
             if (e.IsTotalSummary && 0 >= e.RowHandle && e.Item != null)
             {
                 try
                 {
                     // If the item is not a GridColumnSummaryItem, summaryItemColumn is null, and
                     // the next line throws into the catch. That summary then gets no value.
                     var summaryItemColumn = e.Item as GridColumnSummaryItem;
                     if (DevExpress.Data.SummaryItemType.Custom == summaryItemColumn.SummaryType)
                     {
                         switch (e.SummaryProcess)
                         {
                             case DevExpress.Data.CustomSummaryProcess.Start:
                                 break;
                             // Calculate is raised once per row, and every call writes the same
                             // string. The result is the same as computing it once, whatever the
                             // row count.
                             case DevExpress.Data.CustomSummaryProcess.Calculate:
                                 switch (summaryItemColumn.FieldName)
                                 {
                                     case "driver_social_num":
                                         e.TotalValue = string.Format("{0:#,##0}건", selected_row_count);
                                         break;
                                     case "order_count":
                                         // When no table is bound, the cell shows an empty string
                                         // instead of 0. The same rule holds for every money
                                         // column below.
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_order_count) : "";
                                         break;
                                     case "shop_cost":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost) : "";
                                         break;
                                     case "shop_cost_tax_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_tax_amount) : "";
                                         break;
                                     case "shop_cost_company_take_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_company_take_amount) : "";
                                         break;
                                     case "driver_order_fee":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_order_fee) : "";
                                         break;
                                     case "driver_shop_cost_profit_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_profit_amount) : "";
                                         break;
                                     case "driver_shop_cost_tax_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_tax_amount) : "";
                                         break;
                                     case "driver_accident_insurance_object_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_accident_insurance_object_amount) : "";
                                         break;
                                     case "driver_accident_insurance_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_accident_insurance_amount) : "";
                                         break;
                                     case "monthly_driver_accident_insurance_object_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_accident_insurance_object_amount) : "";
                                         break;
                                     case "monthly_driver_accident_insurance_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_accident_insurance_amount) : "";
                                         break;
                                     case "server_refund_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_server_refund_amount) : "";
                                         break;
                                 }
                                 break;
                             // Finalize repeats Calculate's assignments. With no rows, Calculate
                             // never runs, and the footer still gets its value from this step.
                             case DevExpress.Data.CustomSummaryProcess.Finalize:
                                 switch (summaryItemColumn.FieldName)
                                 {
                                     case "driver_social_num":
                                         e.TotalValue = string.Format("{0:#,##0}건", selected_row_count);
                                         break;
                                     case "order_count":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_order_count) : "";
                                         break;
                                     case "shop_cost":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost) : "";
                                         break;
                                     case "shop_cost_tax_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_tax_amount) : "";
                                         break;
                                     case "shop_cost_company_take_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_company_take_amount) : "";
                                         break;
                                     case "driver_order_fee":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_order_fee) : "";
                                         break;
                                     case "driver_shop_cost_profit_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_profit_amount) : "";
                                         break;
                                     case "driver_shop_cost_tax_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_tax_amount) : "";
                                         break;
                                     case "driver_accident_insurance_object_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_accident_insurance_object_amount) : "";
                                         break;
                                     case "driver_accident_insurance_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_accident_insurance_amount) : "";
                                         break;
                                     case "monthly_driver_accident_insurance_object_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_accident_insurance_object_amount) : "";
                                         break;
                                     case "monthly_driver_accident_insurance_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_accident_insurance_amount) : "";
                                         break;
                                     case "server_refund_amount":
                                         e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_server_refund_amount) : "";
                                         break;
                                 }
                                 break;
                         }                   
                     }
                 }
                 catch (Exception)
                 {
                     // Any exception ends the summary quietly, with no log and no message.
                     return;
                 }
             }
         }

         /// <summary>
         /// Works out the checked-row totals from scratch on every selection change, so checking
         /// and unchecking rows can never leave stale amounts behind. For example, checking two
         /// rows with shop_cost 3000 and 4500 gives checked_shop_cost 7500, and the footer shows
         /// "7,500".
         /// </summary>
         private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
         {
             // Resetting first means an empty selection leaves every total at 0.
             selected_row_count = 0;
             checked_order_count = 0;
             checked_shop_cost = 0;
             checked_shop_cost_tax_amount = 0;
             checked_shop_cost_company_take_amount = 0;
             checked_driver_order_fee = 0;
             checked_driver_shop_cost_profit_amount = 0;
             checked_driver_shop_cost_tax_amount = 0;
             checked_driver_accident_insurance_object_amount = 0;
             checked_driver_accident_insurance_amount = 0;
             checked_monthly_driver_accident_insurance_object_amount = 0;
             checked_monthly_driver_accident_insurance_amount = 0;
             checked_server_refund_amount = 0;
 
             if (null != gridView)
             {
                 if (0 < gridView.GetSelectedRows().Count())
                 {
                     int[] rows = gridView.GetSelectedRows();
 
                     if (null != rows)
                     {
                         selected_row_count = rows.Count();
                         foreach (int idx in rows)
                         {
                             // Each selected handle is turned into its DataRow, and each column is
                             // read through KnUtil.getDataRowInt64, then added to its total.
                             DataRow dr = gridView.GetDataRow(idx);
                             checked_order_count += KnUtil.getDataRowInt64(dr, "order_count");
                             checked_shop_cost += KnUtil.getDataRowInt64(dr, "shop_cost");
                             checked_shop_cost_tax_amount += KnUtil.getDataRowInt64(dr, "shop_cost_tax_amount");
                             checked_shop_cost_company_take_amount += KnUtil.getDataRowInt64(dr, "shop_cost_company_take_amount");
                             checked_driver_order_fee += KnUtil.getDataRowInt64(dr, "driver_order_fee");
                             checked_driver_shop_cost_profit_amount += KnUtil.getDataRowInt64(dr, "driver_shop_cost_profit_amount");
                             checked_driver_shop_cost_tax_amount += KnUtil.getDataRowInt64(dr, "driver_shop_cost_tax_amount");
                             checked_driver_accident_insurance_object_amount += KnUtil.getDataRowInt64(dr, "driver_accident_insurance_object_amount");
                             checked_driver_accident_insurance_amount += KnUtil.getDataRowInt64(dr, "driver_accident_insurance_amount");
                             checked_monthly_driver_accident_insurance_object_amount += KnUtil.getDataRowInt64(dr, "monthly_driver_accident_insurance_object_amount");
                             checked_monthly_driver_accident_insurance_amount += KnUtil.getDataRowInt64(dr, "monthly_driver_accident_insurance_amount");
                             checked_server_refund_amount += KnUtil.getDataRowInt64(dr, "server_refund_amount");
                         }
                     }
                 }
 
                 // Runs even when nothing is selected. It makes the grid raise
                 // gridView_CustomSummaryCalculate again, so the footer shows the new totals.
                 gridView.UpdateSummary();
             }
         }
     }
 }
