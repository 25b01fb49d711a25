/*
 * Shows per-rider, per-month employment insurance deduction totals for a chosen branch, loaded
 * from the stored procedure ccp_ReportCompanyDriverEmploymentInsurance_Monthly2 into a
 * checkbox-selectable grid. The constructor fills the search panel, builds the grid columns and
 * footer, and sets default options. loadViewData reads the panel, calls the procedure, binds the
 * resulting DataTable and then runs setViewFilter, which narrows the loaded rows locally without a
 * new query. Each column footer has two totals: one the grid computes over all rows, and one built
 * from the selected rows. gridView_SelectionChanged fills the checked_* fields for the second, and
 * gridView_CustomSummaryCalculate only formats them, so the footer is correct only after a
 * selection change has run.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Lanlabex.Utility;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using DevExpress.XtraWaitForm;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewMonthlyDriverEmploymentInsurance : TelsaVan.CompanyUserPc.FormView.FormViewBase
    {
        /// <summary>
        /// Running totals over the currently selected grid rows. gridView_SelectionChanged resets
        /// them to zero and rebuilds them, and gridView_CustomSummaryCalculate formats them into
        /// the "selected" footer items. They are long, so adding money amounts over many rows stays
        /// far from overflow.
        /// </summary>
        private long selected_row_count = 0;
        private long checked_order_count = 0;
        private long checked_shop_cost = 0;
        private long checked_shop_cost_tax_amount = 0;
        private long checked_shop_cost_company_take_amount = 0;
        private long checked_driver_order_fee = 0;
        private long checked_driver_shop_cost_profit_amount = 0;

        /// <summary>
        /// Each field here matches one grid field of the same name without the checked_ prefix, and
        /// each has its own case in both summary switches.
        /// </summary>
        private long checked_driver_shop_cost_tax_amount = 0;
        private long checked_driver_employment_insurance_object_amount = 0;
        private long checked_driver_employment_insurance_amount = 0;
        private long checked_monthly_driver_employment_insurance_object_amount = 0;
        private long checked_monthly_driver_employment_insurance_amount = 0;
        private long checked_server_refund_amount = 0;

        /// <summary>
        /// InitializeComponent must run before the init methods, because they all touch
        /// designer-created controls such as gridView, the combo boxes and the date editors.
        /// </summary>
        public FormViewMonthlyDriverEmploymentInsurance()
        {
            setBaseFormData(null, VIEW_TYPE.MONTHLY_DRIVER_EMPLOYMENT_INSURANCE);
            InitializeComponent();
            initMenuPanel();
            initPopupMenu();
            initView();
            initDlgControls();
        }

        /// <summary>
        /// Sets the default search period, the default branch and the combo box entries. Only the
        /// year and month of the two dates reach the query.
        /// </summary>
        public void initMenuPanel()
        {
            DateTime now = DateTime.Now;
            // First day of the current month. Starting from day 1 keeps AddMonths from clamping a
            // day such as the 31st.
            DateTime dt = new DateTime(now.Year, DateTime.Now.Month, 1);

            // From the first of the current month, step back one month for the start, then forward
            // one month and back one day for the end. For a run in March this gives the 1st of
            // February and the last day of February, whether that is the 28th or the 29th. In
            // January, AddMonths(-1) rolls over into December of the previous year.
            DateTime dtMonth1Sdate = dt.AddMonths(-1);
            DateTime dtMonth2Edate = dtMonth1Sdate.AddMonths(1).AddDays(-1);

            // 기본은 전월 검색이다.
            ctr_date_search_f.DateTime = dtMonth1Sdate;
            // The end date's day is dropped later when loadViewData formats it as yyyyMM, so only
            // its month matters.
            ctr_date_search_t.DateTime = dtMonth2Edate;

            // 콤보 박스 설정.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj(); ;

            // The keys "0" and "1" are what setViewFilter switches on, mapping to the driver_name
            // and driver_num columns. Any other key would leave the condition filter unapplied.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "라이더이름");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "라이더사번");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0");

            // loadViewData parses the selected key with KnUtil.parseInt32 and sends it as
            // @_employment_insurance_type_cd, so "-1" for the 전체 entry reaches the procedure as
            // the integer -1.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "0", "일반노무제공자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "1", "단기노무제공자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "9", "적용제외");

            // "-1" (전체) is the initial choice, so by default no insurance type is singled out.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_employment_insurance_type_cd, "-1");
        }

        /// <summary>
        /// Rebuilds the grid's columns and footer. Each column binds by field name, so every field
        /// name here must match a column name returned by the stored procedure, or that column
        /// stays blank.
        /// </summary>
        public void initView()
        {
            var main_view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            // Checkbox row selection is what raises gridView_SelectionChanged, which drives the
            // selected-row footer totals.
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.ShowFooter = true;

            // Existing columns are cleared first, so calling this again does not duplicate
            // columns.
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index is not expected in the query result. Its text is drawn per row in
            // gridView_CustomDrawCell. The fixed-left columns up to driver_social_num stay visible
            // while the amount columns scroll horizontally.
            var col001 = KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            col001.Fixed = FixedStyle.Left;
            // order_biz_month holds an integer year-month, and gridView_CustomColumnDisplayText
            // turns it into a dashed text form.
            var col002 = KnDevexpressFunc.gridviewColumnAdd(gridView, "집계연월", "order_biz_month", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            col002.Fixed = FixedStyle.Left;

            var col007 = KnDevexpressFunc.gridviewColumnAdd(gridView, "본사명", "order_company_level_1_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            col007.Fixed = FixedStyle.Left;
            var col008 = KnDevexpressFunc.gridviewColumnAdd(gridView, "발주사명", "order_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            col008.Fixed = FixedStyle.Left;

            var col009 = KnDevexpressFunc.gridviewColumnAdd(gridView, "수주본사", "driver_company_level_1_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            col009.Fixed = FixedStyle.Left;
            var col010 = KnDevexpressFunc.gridviewColumnAdd(gridView, "수주사명", "driver_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            col010.Fixed = FixedStyle.Left;
            var col011 = KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더명", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            col011.Fixed = FixedStyle.Left;

            var col013 = KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더번호", "driver_num", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            col013.Fixed = FixedStyle.Left;
            var col014 = KnDevexpressFunc.gridviewColumnAdd(gridView, "주민번호", "driver_social_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            col014.Fixed = FixedStyle.Left;

            KnDevexpressFunc.gridviewColumnAdd(gridView, "완료수", "order_count", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "부가세", "shop_cost_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "조정금액", "shop_cost_company_take_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료", "driver_order_fee", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 수익금", "driver_shop_cost_profit_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "원천세", "driver_shop_cost_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "노무구분", "employment_insurance_type_name", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "건당 보수액 합계", "driver_employment_insurance_object_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "건당 보험료 차감합", "driver_employment_insurance_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고용보험 신고 보수액", "monthly_driver_employment_insurance_object_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고용보험료 신고액", "monthly_driver_employment_insurance_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            
            // The refund status code is shown as returned, with no display-text mapping in this
            // form.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "환급 상태", "server_refund_result_cd", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태메세지", "server_refund_result_message", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);

            KnDevexpressFunc.gridviewColumnAdd(gridView, "환급 금액", "server_refund_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            // server_refund_datetime gets its text from gridView_CustomColumnDisplayText, which
            // shows "-" for an empty value.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "환급 일시", "server_refund_datetime", 160, true, DevExpress.Utils.HorzAlignment.Center, true, false);

            //-------------------------
            // 그리도의 합계 정보
            //-------------------------
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_num", DevExpress.Data.SummaryItemType.Custom, "선택 항목수");
            // This first block adds Custom items, which gridView_CustomSummaryCalculate fills from
            // the selected-row totals. The second block below adds built-in Sum and Count items
            // over all rows, so each listed column shows a selected total and an overall total.
            // The driver_num items have no case in the summary handler, and their text holds no
            // placeholder, so it serves as the row caption.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_social_num", DevExpress.Data.SummaryItemType.Custom, "");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "order_count", DevExpress.Data.SummaryItemType.Custom, "");
            
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Custom, "");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Custom, "");

            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_company_take_amount", DevExpress.Data.SummaryItemType.Custom, "");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", DevExpress.Data.SummaryItemType.Custom, "");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_profit_amount", DevExpress.Data.SummaryItemType.Custom, "");

            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Custom, "");

            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Custom, "");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Custom, "");

            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "monthly_driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Custom, "");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "monthly_driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Custom, "");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "server_refund_amount", DevExpress.Data.SummaryItemType.Custom, "");

            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_num", DevExpress.Data.SummaryItemType.Custom, "조회 항목수");
            // A Count item on driver_social_num counts the rows, while the Custom item above on
            // the same column shows the selected count with the same 건 suffix.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_social_num", DevExpress.Data.SummaryItemType.Count, "{0:#,##0}건");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "order_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_company_take_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_profit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "monthly_driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "monthly_driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "server_refund_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // Starts with no sort order, so rows appear in the order the procedure returns them.
            gridView.ClearSorting();

        }        /// <summary>
                 /// 팝업 메뉴의 변화된 사항을 갱신한다.
                 /// </summary>
        private void initPopupMenu()
        {
            try
            {
                ArrayList buttons_ = new ArrayList();
                buttons_.Clear();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 각종 폼 컨트롤의 데이타를 설정한다.
        /// </summary>
        private void initDlgControls()
        {
            // Default only: for a logged-in company that is level 1 and not level 0, 하위 대리점 포함
            // starts checked. The user can still uncheck it, and loadViewData sends its current
            // state as @_include_sub_company.
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() == false && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {
                this.check_is_include_sub.Checked = true;
            }
           
        }        /// <summary>
                 /// 그리드 뷰의 데이터 목록 객체를 가져온다. 아직 설정되지 않았을 경우에는 새로 생성하여 리턴하고 있다.
                 /// </summary>
        public DataTable getGridViewDataSource()
        {
            // The hard cast assumes DataSource is either null or a DataTable, and anything else
            // would throw. On first use a new empty table is bound. It has no columns, so the loop
            // below does nothing for it.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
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
        }        /// <summary>
                 /// 그리드 조회 결과 목록 필터를 처리한다.
                 /// </summary>
        private void setViewFilter()
        {
            // The old condition filter is cleared first, so an emptied search box or a switched
            // search type does not leave a stale column filter behind.
            gridView.ClearColumnsFilter();
            string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;

            string search_grid_header = "";

            // An unknown key leaves search_grid_header empty. gridView.Columns[""] then yields
            // null, and the condition filter is skipped.
            switch (search_type)
            {
                case "0":

                    search_grid_header = "driver_name";

                    break;
                case "1":

                    search_grid_header = "driver_num";

                    break;




            }
            //라이더 사번, 라이더 이름으로 필터 설정.
            if (null != gridView.Columns[search_grid_header] && "" != search_text)
            {
                string strViewFilter = "";
                // Single quotes are doubled so the search text stays inside the criteria string
                // literal, for example O'Neil becomes '%O''Neil%'. The % on both sides turns LIKE
                // into a contains match.
                strViewFilter = string.Format("[{0}] LIKE '%{1}%'", search_grid_header, search_text.Replace("'", "''"));

                // Filtering by display text makes the match use what the cell shows rather than
                // the underlying value.
                gridView.Columns[search_grid_header].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                gridView.Columns[search_grid_header].FilterInfo = new ColumnFilterInfo(strViewFilter);
            }

            string search_all = ctr_tbx_search_all.Text;

            // The 전체검색 box is applied as the grid's find filter across columns, independent of the
            // condition filter above.
            gridView.ApplyFindFilter(search_all);

            // Refreshes the footer so it reflects the rows that remain after filtering.
            gridView.UpdateSummary();
        }        /// <summary>
                 /// F12 키 입력시 창을 닫는다.
                 /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first. F12 closes the window only if the base did not
            // handle it. Returning true marks the key as consumed.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                if (keyData == Keys.F12)
                {
                    this.Close();
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 조건 검색창에 키 입력시 검색 처리.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reapplies the local filters to the rows already loaded. It does not query the
            // server again. Use the search button for that.
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        /// <summary>
        /// 전체 검색창에 키입력시 검색 처리.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Same local refiltering as the condition box, because setViewFilter applies both
            // boxes together.
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        /// <summary>
        /// 선택된 검색조건으로 다시 재조회
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // Runs a fresh server query with the current panel values. The typed filters are then
            // reapplied by loadViewData.
            loadViewData();
        }        /// <summary>
                 /// 엑셀 내보내기 버튼 클릭시.
                 /// </summary>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }        /// <summary>
                 /// 창닫기 버튼 핸들러.
                 /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 순번 항목 설정 등.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, such as group rows, and get no sequence number.
            if (0 > e.RowHandle) return;

            if (e.Column.FieldName.Equals("display_index"))
            {
                // Numbers rows in reverse of their visible position: with 5 visible rows, handle 0
                // shows 5 and handle 4 shows 1. RowCount counts visible rows, so filtering
                // renumbers them.
                e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }        /// <summary>
                 /// 컬럼 셀에 데이타 표시 텍스트 변화.
                 /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Skips formatting only when no row is focused and the sender is not exactly a
            // GridView. A GridView sender is always formatted.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {

                switch (e.Column.FieldName)
                {
                    case "order_biz_month": //집계연월

                        // "-" is kept for a null, empty or non-integer value.
                        e.DisplayText = "-";
                        if (e.Value != null && string.Empty != e.Value.ToString())
                        {
                            int _biz_month = 0;
                            if (int.TryParse(e.Value.ToString(), out _biz_month))
                            {
                                // Splits the integer as value / 100 and value % 100 with zero
                                // padding, so 123405 shows as "1234-05".
                                e.DisplayText = string.Format("{0:D4}-{1:D2}", _biz_month / 100, _biz_month % 100);
                            }
                        }
                        break;

                    case "server_refund_datetime": //환급 일시

                        // A value whose string form has at least 8 characters is cast to DateTime.
                        // DBNull gives an empty string and falls back to MinValue, which is shown
                        // as "-". A non-DateTime value throws here and is caught below.
                        DateTime dt = e.Value != null && e.Value.ToString().Length >= 8 ? (DateTime)e.Value : DateTime.MinValue;

                        e.DisplayText = DateTime.MinValue == dt ? "-" : dt.ToString("yyyy-MM-dd HH:mm:ss");

                        break;

                }
            }
            catch (Exception ex)
            {
                // A formatting failure is only logged, and the cell keeps whatever DisplayText was
                // set before the failure.
                KnLog.writeLog(ex.Message);
            }
        }        /// <summary>
                 /// MainForm의 부분 화면 조회 함수.
                 /// </summary>
        public void loadViewData()
        {
            // Rows are cleared before validation and before the query, so a rejected or failed
            // search leaves the grid empty rather than showing the previous result.
            this.Cursor = Cursors.WaitCursor;
            this.getGridViewDataSource().Clear();

            int sel_company_id = 0;
            // No branch selected, or a company_id of zero or less, stops the search with a
            // warning. The cursor is restored first because this path returns early.
            if (ctr_cbx_company_select.UCSelectedObject == null || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
            {
                this.Cursor = Cursors.Default;
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            else
            {
                sel_company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            }

            // The date editors disallow null input in the designer, which the direct casts rely
            // on. Each date becomes a yyyyMM integer, so month 7 of year Y is sent as Y*100+7, and
            // the day is discarded.
            int _search_dt_f = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMM"));
            int _search_dt_t = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMM"));
            int _employment_insurance_type_cd = -1;
            _employment_insurance_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_employment_insurance_type_cd));
            
            // The using block disposes the connection even when the procedure call throws.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                // If the connection does not open, nothing is shown to the user and the grid stays
                // empty from the Clear above.
                if (conn.openDB())
                {
                    // The login key, the branch, the month range and the three panel options
                    // travel as named parameters, so the parameter names must match the
                    // procedure's declared parameters.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_company_id", sel_company_id);
                    conn.addParameter("@_search_dt_f", _search_dt_f);
                    conn.addParameter("@_search_dt_t", _search_dt_t);
                    conn.addParameter("@_include_sub_company", check_is_include_sub.Checked ? 1 : 0);

                    conn.addParameter("@_employment_insurance_type_cd", _employment_insurance_type_cd);
                    conn.addParameter("@_is_only_vat_order", ctr_check_only_vat_order.Checked ? 1 : 0);



                    // A null result leaves the previously cleared table bound. A non-null result
                    // replaces the grid's data source.
                    DataTable dt = conn.execDatatableProcedure("ccp_ReportCompanyDriverEmploymentInsurance_Monthly2");
                    if (null != dt)
                    {
                         
                        setGridViewDataSource(dt);
                    }
                                        
                }
            }
            
            // Filters run after each load, so text already typed in the search boxes applies to
            // the new rows as well.
            setViewFilter();
            this.Cursor = Cursors.Default;
        }        /// <summary>
                 /// 그리드 내용을 엑셀로 추출하여 파일로 저장하고 그 내용을 바로 실행한다.
                 /// </summary>
        private void ExportToExcel()
        {
            // Without the DRIVER_EXCEL_EXPORT authority the export silently does nothing.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            // Cancelling the dialog ends the export with no message.
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {

                string file_path = saveFileDialog.FileName;
                if ("" != file_path)
                {
                    try
                    {
                        // Keeps on-screen column widths instead of shrinking columns to fit a
                        // page.
                        gridView.OptionsPrint.AutoWidth = false;
                        // WYSIWYG exports the grid as displayed, with the active filters.
                        // TextExportMode.Text writes display text, so the formatted year-month,
                        // date-time and sequence number appear as they do on screen.
                        XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx()
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            TextExportMode = TextExportMode.Text
                        };
                        gridControl.ExportToXlsx(file_path, exportOptions);
                        // Opens the saved file with the program associated with .xlsx. Failures
                        // here and in the export are both reported by the catch below.
                        System.Diagnostics.Process.Start(file_path);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }        /// <summary>
                 /// 그리드뷰에 쓰일 데이타 소스를 설정한다.
                 /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            // Each column of the query result is made writable and nullable after binding.
            gridControl.DataSource = _dt;
            foreach (DataColumn dc in _dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After a sort, focus moves to the new first row.
            gridView.MoveFirst();
        }

        private void gridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Only total (footer) summaries of Custom type are handled here, while Sum and Count
            // items are left to the grid. The values are not gathered from the rows the grid
            // walks. Calculate and Finalize both just format the checked_* fields that
            // gridView_SelectionChanged prepared.
            if (e.IsTotalSummary && 0 >= e.RowHandle && null != e.Item)
            {
                try
                {
                    // If e.Item is not a GridColumnSummaryItem, item becomes null and the next
                    // line throws, which the empty catch below swallows, leaving that footer cell
                    // without a value.
                    DevExpress.XtraGrid.GridColumnSummaryItem item = e.Item as DevExpress.XtraGrid.GridColumnSummaryItem;

                    if (DevExpress.Data.SummaryItemType.Custom == item.SummaryType)
                    {
                        switch (e.SummaryProcess)
                        {
                            case DevExpress.Data.CustomSummaryProcess.Start:

                                break;
                            case DevExpress.Data.CustomSummaryProcess.Calculate:

                                switch (item.FieldName)
                                {
                                    // The selected count is always shown, even with no data bound,
                                    // for example "0건".
                                    case "driver_social_num": e.TotalValue = string.Format("{0:#,##0}건", selected_row_count); break;
                                    // With no data source bound, the amount cells show an empty
                                    // string instead of 0.
                                    case "order_count": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_order_count) : ""; break;
                                    case "shop_cost": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost) : ""; break;
                                    case "shop_cost_tax_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_tax_amount) : ""; break;
                                    case "shop_cost_company_take_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_company_take_amount) : ""; break;
                                    case "driver_order_fee": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_order_fee) : ""; break;
                                    case "driver_shop_cost_profit_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_profit_amount) : ""; break;
                                    case "driver_shop_cost_tax_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_tax_amount) : ""; break;
                                    case "driver_employment_insurance_object_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_employment_insurance_object_amount) : ""; break;
                                    case "driver_employment_insurance_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_employment_insurance_amount) : ""; break;

                                    case "monthly_driver_employment_insurance_object_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_employment_insurance_object_amount) : ""; break;
                                    case "monthly_driver_employment_insurance_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_employment_insurance_amount) : ""; break;
                                    case "server_refund_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_server_refund_amount) : ""; break;

                                    default: break;
                                }

                                break;
                            case DevExpress.Data.CustomSummaryProcess.Finalize:
                                // Finalize writes the same values as Calculate, so the footer
                                // shows them whichever phase the grid ends on.
                                switch (item.FieldName)
                                {
                                    case "driver_social_num": e.TotalValue = string.Format("{0:#,##0}건", selected_row_count); break;
                                    case "order_count": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_order_count) : ""; break;
                                    case "shop_cost": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost) : ""; break;
                                    case "shop_cost_tax_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_tax_amount) : ""; break;
                                    case "shop_cost_company_take_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_company_take_amount) : ""; break;
                                    case "driver_order_fee": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_order_fee) : ""; break;
                                    case "driver_shop_cost_profit_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_profit_amount) : ""; break;
                                    case "driver_shop_cost_tax_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_tax_amount) : ""; break;
                                    case "driver_employment_insurance_object_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_employment_insurance_object_amount) : ""; break;
                                    case "driver_employment_insurance_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_employment_insurance_amount) : ""; break;
                                    case "monthly_driver_employment_insurance_object_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_employment_insurance_object_amount) : ""; break;
                                    case "monthly_driver_employment_insurance_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_employment_insurance_amount) : ""; break;
                                    case "server_refund_amount": e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_server_refund_amount) : ""; break;

                                    default: break;
                                }

                                break;
                            default:
                                break;
                        }
                    }


                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Recomputes all selected-row totals from scratch on every selection change instead of
        /// adjusting them by the changed row, so they cannot drift.
        /// </summary>
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            this.selected_row_count = 0;

            checked_order_count = 0;
            checked_shop_cost = 0;
            checked_shop_cost_tax_amount = 0;
            checked_shop_cost_company_take_amount = 0;
            checked_driver_order_fee = 0;
            checked_driver_shop_cost_profit_amount = 0;
            checked_driver_shop_cost_tax_amount = 0;
            checked_driver_employment_insurance_object_amount = 0;
            checked_driver_employment_insurance_amount = 0;

            checked_monthly_driver_employment_insurance_object_amount = 0;
            checked_monthly_driver_employment_insurance_amount = 0;
            checked_server_refund_amount = 0;

            // All totals are already zeroed above, so an empty selection ends up showing zeros
            // after the UpdateSummary call below.
            if (null == gridView)
            {
                return;
            }
            else if (0 < gridView.GetSelectedRows().Count())
            {
                // GetSelectedRows returns row handles in the current view, which GetDataRow maps
                // back to rows of the bound DataTable.
                var sel_row_list = gridView.GetSelectedRows();

                if (null != sel_row_list)
                {
                    this.selected_row_count = sel_row_list.Count();

                    foreach (var sel_row_handle in sel_row_list)
                    {
                        DataRow dr = gridView.GetDataRow(sel_row_handle);

                        // Each amount is added as a 64-bit integer read by field name. For
                        // example, two selected rows with shop_cost 3000 and 4500 give
                        // checked_shop_cost 7500.
                        checked_order_count += KnUtil.getDataRowInt64(dr, "order_count");
                        checked_shop_cost += KnUtil.getDataRowInt64(dr, "shop_cost");
                        checked_shop_cost_tax_amount += KnUtil.getDataRowInt64(dr, "shop_cost_tax_amount");

                        checked_shop_cost_company_take_amount += KnUtil.getDataRowInt64(dr, "shop_cost_company_take_amount");
                        checked_driver_order_fee += KnUtil.getDataRowInt64(dr, "driver_order_fee");
                        checked_driver_shop_cost_profit_amount += KnUtil.getDataRowInt64(dr, "driver_shop_cost_profit_amount");
                        checked_driver_shop_cost_tax_amount += KnUtil.getDataRowInt64(dr, "driver_shop_cost_tax_amount");
                        checked_driver_employment_insurance_object_amount += KnUtil.getDataRowInt64(dr, "driver_employment_insurance_object_amount");
                        checked_driver_employment_insurance_amount += KnUtil.getDataRowInt64(dr, "driver_employment_insurance_amount");
                        checked_monthly_driver_employment_insurance_object_amount += KnUtil.getDataRowInt64(dr, "monthly_driver_employment_insurance_object_amount");
                        checked_monthly_driver_employment_insurance_amount += KnUtil.getDataRowInt64(dr, "monthly_driver_employment_insurance_amount");
                        checked_server_refund_amount += KnUtil.getDataRowInt64(dr, "server_refund_amount");
                    }
                }
            }

            // Forces the footer to recalculate, which calls gridView_CustomSummaryCalculate and
            // shows the new totals.
            gridView.UpdateSummary();
        }
    }
}
