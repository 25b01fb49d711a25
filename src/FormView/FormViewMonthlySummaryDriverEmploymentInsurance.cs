/*
 * Shows monthly employment-insurance summary rows per rider, fetched from a stored procedure for a
 * chosen company and month range. The rows can be filtered locally, and checked rows can be sent
 * for refund or exported to Excel. The search button runs LoadViewData, which clears the bound
 * table, runs the procedure, binds the result through SetGridViewDataSource and then reapplies the
 * combo and text filters with SetViewFilter. Each selection change rebuilds the shared
 * _checkedSummary totals and calls UpdateSummary, which makes GvList_CustomSummaryCalculate read
 * those totals into the footer's custom items. BtnAutoRefund_Click sorts the selected rows into
 * skipped and refundable groups, calls RequestRefund once per refundable nid and reloads if any
 * request succeeded.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.UserControl;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using DevExpress.Data;
using TelsaVan.CompanyUserPc.Controller;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// 라이더 월별 고용보험 신고 자료 화면
    /// </summary>
    public partial class FormViewMonthlySummaryDriverEmploymentInsurance : FormViewBase
    {
        /// <summary>
        /// 누적으로 합산을 계산하는 부분
        /// </summary>
        private class CheckedSummary
        {
            /// <summary>
            /// 선택된 갯수
            /// </summary>
            public Int64 SelectedRowCount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 OrderCount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 ShopCost;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 ShopCostTaxAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 ShopCostCompanyTakeAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 DriverOrderFee;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 DriverShopCostProfitAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 DriverShopCostTaxAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 DriverEmploymentInsuranceObjectAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 DriverEmploymentInsuranceAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 MonthlyDriverEmploymentInsuranceObjectAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 MonthlyDriverEmploymentInsuranceAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 ExpectRefundAmount;
            /// <summary>
            /// 합계 대상
            /// </summary>
            public Int64 ServerRefundAmount;

            /// <summary>
            /// 0으로 초기화
            /// </summary>
            public void Reset()
            {
                // The chained assignment sets all fourteen counters to zero.
                // GvList_SelectionChanged calls this before every recount, so totals are rebuilt
                // from the current selection instead of piling up across changes.
                SelectedRowCount = OrderCount = ShopCost = ShopCostTaxAmount = ShopCostCompanyTakeAmount = DriverOrderFee = DriverShopCostProfitAmount = DriverShopCostTaxAmount = DriverEmploymentInsuranceObjectAmount = DriverEmploymentInsuranceAmount = MonthlyDriverEmploymentInsuranceObjectAmount = MonthlyDriverEmploymentInsuranceAmount = ExpectRefundAmount = ServerRefundAmount = 0;
            }
        }

        /// <summary>
        /// 체크된 항목의 합을 구할 class
        /// </summary>
        private CheckedSummary _checkedSummary = new CheckedSummary();

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public FormViewMonthlySummaryDriverEmploymentInsurance()
        {
            // Passes the view type to the base form before any control exists. The Init calls that
            // follow write into controls, so they must stay after InitializeComponent.
            this.setBaseFormData(null, VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_EMPLOYMENT_INSURANCE);
            InitializeComponent();
            // Fills the date pickers, the company box and the combos. SetViewFilter and
            // LoadViewData later read the keys stored here, so the combo items must exist before
            // the first search.
            this.InitMenuPanel();
            this.InitPopupMenu();
            // Builds the grid columns and both footer rows. The field names added here are the
            // names that SetViewFilter, the display-text handler and the custom summary lookup
            // search for.
            this.InitView();
            this.InitDlgControls();
        }

        /// <summary>
        /// 메뉴 패널에 컨드롤 초기화
        /// </summary>
        public void InitMenuPanel()
        {
            {//기본 환경 설정
                // The default range is the whole previous month. If today falls in month 3,
                // tmpDt_f is the first day of month 2 and tmpDt_t is that date plus one month
                // minus one day, the last day of month 2. In January, AddMonths(-1) moves into
                // December of the previous year.
                DateTime tmpDt_f, tmpDt_t;
                tmpDt_f = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1)).AddMonths(-1);
                DtSearchF.DateTime = tmpDt_f;
                tmpDt_t = tmpDt_f.AddMonths(1).AddDays(-1);
                // Both pickers use the yyyy-MM mask, and every consumer formats them as yyyyMM, so
                // only the year and month of these values matter.
                DtSearchT.DateTime = tmpDt_t;
                //기본 선택 대리점 
                CbxCompanySelect.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
            }

            // Key "0" picks the rider-name column and key "1" picks the social-number column.
            // SetViewFilter's switch maps exactly these two keys, and any other key turns the
            // condition filter off.
            KnDevexpressFunc.ComboBoxAddItem(CbxSearchType, "0", "라이더이름");
            KnDevexpressFunc.ComboBoxAddItem(CbxSearchType, "1", "주민등록번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxSearchType, "0");

            // Key "-1" means all types. LoadViewData parses the selected key to an integer and
            // sends it as @_employment_insurance_type_cd, so each key here must stay numeric.
            KnDevexpressFunc.ComboBoxAddItem(CbxEmploymentInsuranceTypeCd, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(CbxEmploymentInsuranceTypeCd, "0", "일반노무");
            KnDevexpressFunc.ComboBoxAddItem(CbxEmploymentInsuranceTypeCd, "1", "단기노무");
            KnDevexpressFunc.ComboBoxAddItem(CbxEmploymentInsuranceTypeCd, "9", "적용제외");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxEmploymentInsuranceTypeCd, "-1");

            // An empty-string key and a null key mean different things in SetViewFilter. The empty
            // string ("전체") clears the status filter. Null ("미완료") filters the text column
            // server_refund_result for "-". Keys "1", "2" and "9" filter the code column
            // server_refund_result_cd by equality.
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, "", "전체");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, (string)null, "미완료");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, "1", "환급완료");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, "2", "처리불가");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, "9", "오류");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbServerRefundResultCd, "");

            // Same key scheme as the refund status box. The empty string shows all rows, null
            // ("미신청") matches rows whose server_refund_type text is "-", and "0" or "1" filter
            // server_refund_type_cd.
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundTypeCd, "", "전체");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundTypeCd, (string)null, "미신청");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundTypeCd, "0", "전체주문 환급");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundTypeCd, "1", "부가세 처리주문 환급");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbServerRefundTypeCd, "");
            // Only a login company with company_level_cd of 1 or lower gets the auto-refund
            // button. The designer starts it hidden, and the else branch keeps it both hidden and
            // disabled for every other level.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd <= 1)
            {
                BtnAutoRefund.Enabled = true;
                BtnAutoRefund.Visible = true;
            }
            else
            {
                BtnAutoRefund.Enabled = false;
                BtnAutoRefund.Visible = false;
            }
        }

        /// <summary>
        /// Display될 컬럼등의 Grid View 설정
        /// ('컬럼명', 'DB명', 너비 값, 정렬, 숨김여부)
        /// </summary>
        public void InitView()
        {
            {
                // Multi-select is switched to checkbox rows. The checked rows feed both the "선택
                // 항목수" footer totals and the set of rows that BtnAutoRefund_Click processes.
                KnDevexpressFunc.gridviewSetCommonStyle(GvList, this.Font);
                GvList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect; //멀티선택
                GvList.OptionsSelection.MultiSelect = true; //멀티선택
                // The footer must be shown, or neither summary row built below is visible.
                GvList.OptionsView.ShowFooter = true;
                KnDevexpressFunc.gridviewColumnClearAll(GvList);
                // The stored display_index value is not shown. GvList_CustomDrawCell replaces its
                // text with a countdown sequence number based on the row handle.
                KnDevexpressFunc.gridviewColumnAdd(GvList, "순번", "display_index", 60, true, HorzAlignment.Center, true).Fixed = FixedStyle.Left;

                // order_biz_month holds a yyyyMM integer. GvList_CustomColumnDisplayText renders
                // it as yyyy-MM, and shows "-" when it is empty or not numeric.
                KnDevexpressFunc.gridviewColumnAdd(GvList, "연월", "order_biz_month", 80, true, HorzAlignment.Center, true).Fixed = FixedStyle.Left;

                KnDevexpressFunc.gridviewColumnAdd(GvList, "발주본사(대표)", "order_company_level_1_name", 120, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;
                KnDevexpressFunc.gridviewColumnAdd(GvList, "발주사(대표)", "master_company_name", 120, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;

                KnDevexpressFunc.gridviewColumnAdd(GvList, "라이더 소속본사명(대표)", "driver_company_level_1_name", 120, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;
                KnDevexpressFunc.gridviewColumnAdd(GvList, "라이더 소속사명(대표)", "driver_comapny_name", 120, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;

                KnDevexpressFunc.gridviewColumnAdd(GvList, "라이더명(대표)", "driver_name", 100, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;

                KnDevexpressFunc.gridviewColumnAdd(GvList, "주민번호(대표)", "driver_social_num", 120, true, HorzAlignment.Center, true).Fixed = FixedStyle.Left;
                KnDevexpressFunc.gridviewColumnAdd(GvList, "노무구분", "monthly_driver_employment_insurance_type_name", 100, true, HorzAlignment.Center, true).Fixed = FixedStyle.Left;

                // Each amount column from here down through expect_refund_amount is also named in
                // GvList_CustomColumnDisplayText's money case and in both footer rows, so a new
                // amount column needs all three places updated.
                KnDevexpressFunc.gridviewColumnAdd(GvList, "완료수", "order_count", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "배달요금", "shop_cost", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "부가세", "shop_cost_tax_amount", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "조정금액", "shop_cost_company_take_amount", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "콜수수료", "driver_order_fee", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "라이더 수익금", "driver_shop_cost_profit_amount", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "원천세", "driver_shop_cost_tax_amount", 100, true, HorzAlignment.Far, true, false);

                KnDevexpressFunc.gridviewColumnAdd(GvList, "건당 보수액 합계", "driver_employment_insurance_object_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "건당 보험료 차감합계", "driver_employment_insurance_amount", 120, true, HorzAlignment.Far, true, false);

                KnDevexpressFunc.gridviewColumnAdd(GvList, "고용보험 신고 보수액", "monthly_driver_employment_insurance_object_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "고용보험료 신고액", "monthly_driver_employment_insurance_amount", 120, true, HorzAlignment.Far, true, false);

                KnDevexpressFunc.gridviewColumnAdd(GvList, "보험료 차액", "expect_refund_amount", 120, true, HorzAlignment.Far, true, false);

                // This code column is added with width 0 and the flag false, while its text twin
                // follows. SetViewFilter filters on the code column for a chosen key and on the
                // text column for the null "not requested" choice.
                KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 구분코드", "server_refund_type_cd", 0, false, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 구분", "server_refund_type", 120, true, HorzAlignment.Center, true, false);

                // Same code-and-text pair as the refund type, used by the refund status filter in
                // the same way.
                KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 상태코드", "server_refund_result_cd", 0, false, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 상태", "server_refund_result", 120, true, HorzAlignment.Center, true, false);

                KnDevexpressFunc.gridviewColumnAdd(GvList, "상태메세지", "server_refund_result_message", 120, true, HorzAlignment.Default, true, false);

                KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 완료 금액", "server_refund_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 완료 일시", "server_refund_datetime", 160, true, HorzAlignment.Center, true, false);


                // This first footer row uses Custom items only. Their values come from
                // GvList_CustomSummaryCalculate, which reads _checkedSummary, so they show totals
                // of the checked rows only. driver_name has no entry in that lookup, so its item
                // gets no value and carries only the given text.
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_name", DevExpress.Data.SummaryItemType.Custom, "선택 항목수");

                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_social_num", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "order_count", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost_company_take_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_order_fee", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_shop_cost_profit_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "monthly_driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "monthly_driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "expect_refund_amount", DevExpress.Data.SummaryItemType.Custom, "");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "server_refund_amount", DevExpress.Data.SummaryItemType.Custom, "");

                // This second footer row uses built-in Count and Sum over the rows the view holds,
                // so it follows SetViewFilter's filters without any custom code.
                // GvList_CustomSummaryCalculate returns early for these items because they are not
                // Custom.
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_name", DevExpress.Data.SummaryItemType.Custom, "조회 항목수");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_social_num", DevExpress.Data.SummaryItemType.Count, "{0:#,##0}건");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "order_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost_company_take_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_shop_cost_profit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "monthly_driver_employment_insurance_object_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "monthly_driver_employment_insurance_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "expect_refund_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "server_refund_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

                GvList.ClearSorting();
            }
        }


        /// <summary>
        /// 팝업메뉴 구성
        /// </summary>
        private void InitPopupMenu()
        {
            try
            {
                ArrayList arMenuColumn = new ArrayList(); arMenuColumn.Clear();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 기타 컨트롤 초기화 
        /// </summary>
        private void InitDlgControls()
        {
            // Include-sub starts checked only for a company that is level 1 and not level 0. For
            // every other level it keeps the designer default, which is unchecked.
            if (!AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {
                ChkIsIncludeSub.Checked = true;
            }
        }

        /// <summary>
        /// 새로운 GridView Data Souce를 반환(없다면 새로 생성 됨.)
        /// </summary>
        /// <returns></returns>
        public DataTable GetGridViewDataSource()
        {
            // Returns the bound table, or binds and returns a new empty one. LoadViewData clears
            // this table before querying, so the grid is emptied even when the procedure returns
            // null. A freshly made table has no columns, so the column loop below runs only on a
            // table that already exists.
            DataTable dt = (DataTable)GcList.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    GcList.DataSource = dt;
                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// 조회 뷰 필터 적용
        /// </summary>
        private void SetViewFilter()
        {
            // Each call first drops every column filter and then rebuilds them from the current
            // controls. This lets the two combos, the condition box and the find box be changed in
            // any order without leaving stale conditions behind.
            GvList.ClearColumnsFilter();

            {//자동 정렬 및 필터 적용
                GridView gv = (GridView)GcList.MainView;
                if (gv != null)
                {
                    // The refund-type filter is applied only when the code column exists. Its text
                    // twin server_refund_type is then accessed directly, so InitView must keep
                    // adding both columns.
                    if (gv.Columns[KnDevexpressFunc.KnDB.server_refund_type_cd.ToString()] != null && gv.Columns[KnDevexpressFunc.KnDB.server_refund_type_cd.ToString()].FilterInfo != null)
                    {
                        // A null key ("미신청") clears the code filter and filters the text column
                        // for "-". Any other key clears the text filter. Then "" means no filter,
                        // and a key such as "1" produces the condition server_refund_type_cd =
                        // '1'.
                        if (((KnDevexpressFunc.KnDevExpressComboItem)CbServerRefundTypeCd.SelectedItem).m_key == null)
                        {
                            gv.Columns[KnDevexpressFunc.KnDB.server_refund_type_cd.ToString()].ClearFilter();
                            gv.Columns[KnDevexpressFunc.KnDB.server_refund_type.ToString()].FilterInfo = new ColumnFilterInfo(KnDevexpressFunc.KnDB.server_refund_type.ToString() + " = '-'");
                        }
                        else
                        {
                            gv.Columns[KnDevexpressFunc.KnDB.server_refund_type.ToString()].ClearFilter();
                            string strValue = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbServerRefundTypeCd);
                            if ("" != strValue)
                                gv.Columns[KnDevexpressFunc.KnDB.server_refund_type_cd.ToString()].FilterInfo = new ColumnFilterInfo(KnDevexpressFunc.KnDB.server_refund_type_cd.ToString() + " =  '" + strValue + "'");
                            else gv.Columns[KnDevexpressFunc.KnDB.server_refund_type_cd.ToString()].ClearFilter();
                        }
                    }
                    // The refund status filter uses the same rules. A null key matches
                    // server_refund_result = '-', the empty key clears the filter, and keys "1",
                    // "2" or "9" filter server_refund_result_cd.
                    if (gv.Columns[KnDevexpressFunc.KnDB.server_refund_result_cd.ToString()] != null && gv.Columns[KnDevexpressFunc.KnDB.server_refund_result_cd.ToString()].FilterInfo != null)
                    {

                        if (((KnDevexpressFunc.KnDevExpressComboItem)CbServerRefundResultCd.SelectedItem).m_key == null)
                        {
                            gv.Columns[KnDevexpressFunc.KnDB.server_refund_result_cd.ToString()].ClearFilter();
                            gv.Columns[KnDevexpressFunc.KnDB.server_refund_result.ToString()].FilterInfo = new ColumnFilterInfo(KnDevexpressFunc.KnDB.server_refund_result.ToString() + " = '-'");
                        }
                        else
                        {
                            gv.Columns[KnDevexpressFunc.KnDB.server_refund_result.ToString()].ClearFilter();
                            string strValue = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbServerRefundResultCd);
                            if ("" != strValue)
                                gv.Columns[KnDevexpressFunc.KnDB.server_refund_result_cd.ToString()].FilterInfo = new ColumnFilterInfo(KnDevexpressFunc.KnDB.server_refund_result_cd.ToString() + " =  '" + strValue + "'");
                            else gv.Columns[KnDevexpressFunc.KnDB.server_refund_result_cd.ToString()].ClearFilter();
                        }
                    }
                }
            }
            {//시작 : 조건별 검색
                // The condition search applies only when the selected type maps to an existing
                // column and the text is not empty. The default branch uses an empty name, which
                // matches no column, so that filter is skipped.
                string strType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxSearchType);
                string strQry = TbxSearchText.Text;
                string colName;
                switch (strType)
                {
                    case "0": colName = KnDevexpressFunc.KnDB.driver_name.ToString(); break;
                    case "1": colName = KnDevexpressFunc.KnDB.driver_social_num.ToString(); break;
                    default: colName = string.Empty; break;
                }
                if (GvList.Columns[colName] != null && "" != strQry)
                {
                    // Single quotes are doubled so the text stays inside the LIKE literal. For
                    // example, typing a'b gives [driver_name] LIKE '%a''b%'. DisplayText mode
                    // matches against the text shown in the cell rather than the stored value.
                    string strfilter = "[" + colName + "] LIKE '%" + strQry.Replace("'", "''") + "%'";
                    GvList.Columns[colName].FilterMode = ColumnFilterMode.DisplayText;
                    GvList.Columns[colName].FilterInfo = new ColumnFilterInfo(strfilter);
                }
            }//끝 : 조건별 검색

            {//시작 : 전체 검색
                // The find filter takes the box text exactly as it is on every call, so it always
                // follows the current content of the box.
                string strQry = TbxSearchAll.Text;
                GvList.ApplyFindFilter(strQry);
            }//끝 : 전체 검색	
            // Recomputes both footer rows after filtering. The built-in sums change with the
            // filtered rows, and the custom items are re-read from _checkedSummary.
            GvList.UpdateSummary();
        }

        /// <summary>
        /// 키-다운 이벤트 처리
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form handles the key first. F12 closes the form only when the base did not
            // handle it, and any other unhandled key returns false so normal processing continues.
            if (base.ProcessCmdKey(ref msg, keyData)) return true;
            else
            {
                if (keyData == Keys.F12) //폼 닫기
                {
                    this.Close();
                    return true;
                }
                else
                {
                    return false; //키 다운 이벤트를 처리안했을 경우 base.ProcessCmdKey 동일한 메세지를 보내준다.
                }
            }
        }

        /// <summary>
        /// 검색 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbxSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reapplies only the local filters on the rows already loaded. It does not query
            // the server again.
            if (Keys.Return == e.KeyCode)
            {
                SetViewFilter();
            }
        }
        /// <summary>
        /// 검색 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbxSearchAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SetViewFilter();
            }
        }
        /// <summary>
        ///  검색(조회)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Runs a new server query with the current search controls. Local filters are
            // reapplied inside LoadViewData after binding.
            this.LoadViewData();
        }

        /// <summary>
        /// 엑셀 저장
        /// </summary>
        private void ExportToExcel()
        {
            // Without the DRIVER_EXCEL_EXPORT authority the method returns before the dialog
            // opens, and it shows no message.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                return;
            }
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strPath = saveFileDialog.FileName;
                if (strPath != "")
                {
                    try
                    {
                        // The WYSIWYG export writes the grid as currently shown, so active
                        // filters, column order and display texts are carried into the file. Text
                        // mode writes values as text. The saved file is then opened with its
                        // associated program.
                        GvList.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                        options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        options.TextExportMode = TextExportMode.Text;
                        GcList.ExportToXlsx(strPath, options);
                        Process.Start(strPath);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the export or while opening the file is shown to the
                        // user. The file may already have been written when the open step fails.
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 폼 닫기(나가기)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Event처리 부분
        /// <summary>
        /// 그리드 컨트롤 포커스 있을 때, 컬럼 1은(KEY) SEQ. DISPLAY 하도록 한다.	
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they are left unchanged.
            if (0 > e.RowHandle) { return; }
            if (e.Column.FieldName.Equals(KnDevexpressFunc.KnDB.display_index.ToString()))
            {
                // Numbers the rows in reverse order of their handle. With 5 visible rows, handle 0
                // shows 5 and handle 4 shows 1, and the numbers follow the current sort and
                // filter.
                e.DisplayText = (GvList.RowCount - e.RowHandle).ToString();
            }
        }

        /// <summary>
        /// 컬럼 표시 문자 제어
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when both conditions hold: no row is focused and the sender is
            // not a GridView. Otherwise it converts the text as shown below.
            if (0 > GvList.FocusedRowHandle && sender.GetType() != typeof(GridView)) { return; }
            try
            {
                switch (e.Column.FieldName)
                {	//데이터 Converting										
                    // The year is the value divided by 100, padded to 4 digits, and the month is
                    // the remainder, padded to 2 digits. A null, empty or non-numeric value keeps
                    // the "-" set just before.
                    case "order_biz_month":
                        e.DisplayText = "-";
                        int tmpM;
                        if (null != e.Value && string.Empty != e.Value.ToString())
                            if (Int32.TryParse(e.Value.ToString(), out tmpM))
                                e.DisplayText = string.Format("{0:D4}-{1:D2}", tmpM / 100, tmpM % 100);
                        break;
                    case "server_refund_datetime":
                        // A null value, or a value whose text is shorter than 8 characters, shows
                        // "-". A DBNull value prints as empty, so it also shows "-". Any other
                        // value is cast to DateTime, and a value that is not a DateTime makes the
                        // cast throw, which the catch below handles.
                        DateTime tmpDtm = e.Value == null || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value; e.DisplayText = DateTime.MinValue == tmpDtm ? "-" : tmpDtm.ToString("yyyy-MM-dd HH:mm:ss");
                        break;
                    //숫자 3자리 콤마'
                    case "order_count":
                    case "shop_cost":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_take_amount":
                    case "driver_order_fee":
                    case "driver_shop_cost_profit_amount":
                    case "driver_shop_cost_tax_amount":
                    case "driver_employment_insurance_object_amount":
                    case "driver_employment_insurance_amount":
                    case "monthly_driver_employment_insurance_object_amount":
                    case "monthly_driver_employment_insurance_amount":
                    case "server_refund_amount":
                    case "expect_refund_amount":
                        // Each listed amount is parsed as Int32 and formatted by
                        // KnUtil.formatMoney. A null value keeps the grid's own text.
                        if (null != e.Value) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                    default: break;
                }
            }
            catch (Exception edi)
            {	//casting exception
                // Conversion errors are logged only. The cell keeps whatever display text was set
                // before the exception.
                KnLog.writeLog(edi.Message);
            }
        }
        #endregion // #region Event처리 부분

        /// <summary>
        /// 집계결과 조회
        /// </summary>
        public void LoadViewData()
        {
            // A search needs a selected company with a positive id. Otherwise the user is warned
            // and nothing is cleared or queried.
            if (this.CbxCompanySelect.UCSelectedObject == null || 0 >= this.CbxCompanySelect.UCSelectedObject.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Clears the old rows before querying, so a failed or empty query leaves an empty grid
            // rather than stale results.
            GetGridViewDataSource().Clear();

            // The months are sent as yyyyMM values from the pickers, whose null input is disabled.
            // The radio pair is sent as 1 when "수주사" is checked and 0 otherwise. The type combo
            // key is parsed to an integer, with -1 for all.
            Dictionary<string, object> searchParams = new Dictionary<string, object>
            {
                {"@_sel_company_id", this.CbxCompanySelect.UCSelectedObject.company_id},
                {"@_search_dt_f", KnUtil.formatInt32(((DateTime)DtSearchF.EditValue).ToString("yyyyMM"))},
                {"@_search_dt_t", KnUtil.formatInt32(((DateTime)DtSearchT.EditValue).ToString("yyyyMM"))},
                {"@_include_sub_company", ChkIsIncludeSub.Checked ? 1 : 0},
                {"@_employment_insurance_type_cd", KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxEmploymentInsuranceTypeCd)) },
                {"@_is_only_vat_order", ChkOnlyVatOrder.Checked ? 1 : 0},
                {"@_is_driver_company", RbIsDriverCompany1.Checked ? 1 : 0},
                {"@_is_check_driver_company", ChkIsCheckDriverCompany.Checked ? 1 : 0}
            };
            // Only this procedure call fetches data. When it returns null, the grid stays cleared
            // and no filter is applied.
            DataTable dt = ModelDBServer.DbConnect(searchParams, ModelDBServer.PROCEDURE.ccp_ReportCompanyDriverEmploymentInsurance_MonthlySummary3);
            if (dt != null)
            {
                // The new table is bound first and the filters are rebuilt after, so the current
                // combo and search box choices also apply to the fresh rows.
                this.SetGridViewDataSource(dt);
                SetViewFilter();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Sends one refund request for the given nid, with the VAT-only flag as 1 or 0. The result
        /// object starts at code 0 with an empty message and is then filled from the returned table
        /// by setResult. BtnAutoRefund_Click treats only ResultCode 1 as success.
        /// </summary>
        private ObjProcedureResult RequestRefund(long nid, bool isVatOnly)
        {
            ObjProcedureResult objResult = new ObjProcedureResult(0, 0, "");
            Dictionary<string, object> dicMustAddParams = new Dictionary<string, object>(){
                    {"@_nid", nid}
                    , { "@_is_vat_only", isVatOnly ? 1 : 0}
                };
            DataTable dt = ModelDBServer.DbConnect(dicMustAddParams, ModelDBServer.PROCEDURE.ccp_ReportCompanyDriverEmploymentInsurance_ProcMonthlyRefund3);
            objResult.setResult(dt);
            return objResult;
        }

        /// <summary>
        /// 새로 요청한 DataTable을IGridViewControl Interface 구현을 확인한 뒤 바인딩.
        /// </summary>
        /// <param name="dt"></param>
        public void SetGridViewDataSource(DataTable dt)
        {
            // Replaces the grid's source with the given table and makes every column writable and
            // nullable.
            GcList.DataSource = dt;
            foreach (DataColumn col in dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }

        /// <summary>
        /// 자동 환급 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAutoRefund_Click(object sender, EventArgs e)
        {
            if (null != GvList)
            {
                // Only rows checked in the checkbox column count. With no selection, the else
                // branch at the end reports that nothing was chosen.
                int iCount = GvList.GetSelectedRows().Count();
                if (0 < iCount)
                {
                    int[] viewIndexes = GvList.GetSelectedRows();

                    int iSuccess_Count = 0;
                    int iNot_Refund_Count = 0;
                    List<Int64> model_nids = new List<Int64>();

                    // Each selected row falls into one group. Rows without a positive nid are
                    // skipped and not counted in any group. Rows with server_refund_proc_cd above
                    // 0 count as already in progress or done. Rows with expect_refund_amount of 0
                    // or less count as having no refund. The remaining rows are queued. For
                    // example, 10 selected rows with 3 in progress, 2 at zero and 5 queued produce
                    // the question for 5 of 10.
                    foreach (int viewIndex in viewIndexes)
                    {
                        if (0 <= viewIndex)
                        {
                            DataRow dr = GvList.GetDataRow(viewIndex);
                            if (dr != null)
                            {
                                // nid and server_refund_proc_cd are read from the bound DataRow.
                                // They are not grid columns, so they must be among the columns the
                                // search procedure returns.
                                int model_nid = KnUtil.getDataRowInt32(dr, KnDevexpressFunc.KnDB.nid.ToString());
                                if (0 < model_nid)
                                {
                                    int server_refund_proc_cd = KnUtil.getDataRowInt32(dr, KnDevexpressFunc.KnDB.server_refund_proc_cd.ToString());
                                    if (0 < server_refund_proc_cd)
                                    {
                                        iSuccess_Count++;
                                    }
                                    else
                                    {
                                        int expect_refund_amount = KnUtil.getDataRowInt32(dr, KnDevexpressFunc.KnDB.expect_refund_amount.ToString());
                                        if (0 >= expect_refund_amount)
                                        {
                                            iNot_Refund_Count++;
                                        }
                                        else
                                        {
                                            model_nids.Add(model_nid);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The message states whether the VAT-only option applies. The same checkbox
                    // value is what RequestRefund sends for every queued row.
                    string msg = "";
                    if (ChkOnlyVatOrder.Checked)
                        msg += "\n ※ 부가세 처리된 주문만 반영 \n";
                    else
                        msg += "\n ※ 부가세 상관없이 전체 주문 반영 \n";

                    if (0 < iSuccess_Count)
                    {
                        msg += "\n";
                        msg += "※ 처리 진행 또는 완료 된 항목 : " + KnUtil.formatMoney(iSuccess_Count);
                    }
                    if (0 < iNot_Refund_Count)
                    {
                        msg += "\n";
                        msg += "※ 환급 금액 없는 항목 : " + KnUtil.formatMoney(iNot_Refund_Count);
                    }

                    // When nothing is left to process, a warning lists the skipped groups and the
                    // method returns without asking for confirmation.
                    if (0 >= model_nids.Count)
                    {
                        msg = "선택하신 [" + KnUtil.formatMoney(iCount) + "]건 중, 처리 가능한 항목이 없습니다." + "\n" + msg;
                        KnDevexpressFunc.showMessage(msg.Trim(), "자동 환급 진행", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    msg = "선택하신 [" + KnUtil.formatMoney(iCount) + "]건 중, 처리 가능한 " +
                            "[" + KnUtil.formatMoney(model_nids.Count) + "]건에 대해 자동 환급 진행 하시겠습니까?" + "\n" + msg;

                    string strRslt = "";
                    // Requests are sent only after the user answers Yes. Answering No returns with
                    // no requests sent.
                    if (DialogResult.Yes == KnDevexpressFunc.showMessage(msg.Trim(), "자동 환급 진행", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                    {
                        try
                        {
                            int iReqSucCount = 0;
                            this.Cursor = Cursors.WaitCursor;
                            // Requests run one at a time on the UI thread. Each failure overwrites
                            // strRslt, so only the last error message is shown afterwards. The
                            // success count counts only results with code 1.
                            foreach (long model_nid in model_nids)
                            {
                                ObjProcedureResult objResult = this.RequestRefund(model_nid, this.ChkOnlyVatOrder.Checked);
                                if (1 == objResult.ResultCode)
                                {
                                    iReqSucCount++;
                                }
                                else
                                {
                                    strRslt = objResult.ResultMessage;
                                }
                                // Pauses one millisecond between consecutive refund requests, as
                                // the original comment notes.
                                System.Threading.Thread.Sleep(1); //환급 요청 시간차
                            }
                            msg = "처리 가능한 " +
                            "[" + KnUtil.formatMoney(model_nids.Count) + "]건 중, " +
                            "[" + KnUtil.formatMoney(iReqSucCount) + "]건에 대해 자동 환급 진행 요청 성공 하였습니다.";

                            KnDevexpressFunc.showMessage(msg, "자동 환급 진행", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            if (0 < strRslt.Length)
                                KnDevexpressFunc.showMessage(strRslt, "자동 환급 진행 - 마지막 에러", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // The grid is reloaded only when at least one request succeeded, so
                            // the refreshed server refund columns then replace the old values.
                            if (0 < iReqSucCount)
                                this.LoadViewData();

                            return;
                        }
                        catch (Exception ex)
                        {
                            // An exception stops the loop part-way. Requests sent before it are
                            // not rolled back, and the finally block still restores the cursor.
                            KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
                            return;
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("환급을 작업을 요청 할 항목이 선택 되지 않았습니다.", MessageBoxIcon.Error);
                }

            }
        }

        /// <summary>
        /// Summary를 계산
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvList_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Calculate and assign a custom summary value.
            if (!e.IsTotalSummary || e.RowHandle < 0 || null == e.Item)
            {
                return;
            }
            var item = e.Item as GridColumnSummaryItem;
            // Built-in Sum and Count items return here, so only the Custom items from the first
            // footer row are set by this handler.
            if (null == item || item.SummaryType != DevExpress.Data.SummaryItemType.Custom)
            {
                return;
            }
            {
                Func<string> rslt;

                // The values do not come from the rows passed in. Each Custom item's field name is
                // looked up to pick a formatter that reads the totals already built by
                // GvList_SelectionChanged. The social number column shows the checked-row count
                // followed by "건". Amount columns show an empty text when no data source is bound.
                // driver_name has no entry, so its value is never set.
                if (new Dictionary<string, Func<string>>() {
                        {KnDevexpressFunc.KnDB.driver_social_num.ToString(),()=>string.Format("{0:#,##0}건",_checkedSummary.SelectedRowCount)},
                        {KnDevexpressFunc.KnDB.order_count.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.OrderCount):""},
                        {KnDevexpressFunc.KnDB.shop_cost.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.ShopCost):""},
                        {KnDevexpressFunc.KnDB.shop_cost_tax_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.ShopCostTaxAmount):""},
                        {KnDevexpressFunc.KnDB.shop_cost_company_take_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.ShopCostCompanyTakeAmount):""},
                        {KnDevexpressFunc.KnDB.driver_order_fee.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.DriverOrderFee):""},
                        {KnDevexpressFunc.KnDB.driver_shop_cost_profit_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.DriverShopCostProfitAmount):""},
                        {KnDevexpressFunc.KnDB.driver_shop_cost_tax_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.DriverShopCostTaxAmount):""},
                        {KnDevexpressFunc.KnDB.driver_employment_insurance_object_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.DriverEmploymentInsuranceObjectAmount):""},
                        {KnDevexpressFunc.KnDB.driver_employment_insurance_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.DriverEmploymentInsuranceAmount):""},
                        {KnDevexpressFunc.KnDB.monthly_driver_employment_insurance_object_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.MonthlyDriverEmploymentInsuranceObjectAmount):""},
                        {KnDevexpressFunc.KnDB.monthly_driver_employment_insurance_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.MonthlyDriverEmploymentInsuranceAmount):""},
                        {KnDevexpressFunc.KnDB.expect_refund_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.ExpectRefundAmount):""},
                        {KnDevexpressFunc.KnDB.server_refund_amount.ToString(),()=>null!=GcList.DataSource?string.Format("{0:#,##0}",_checkedSummary.ServerRefundAmount):""}
                    }.TryGetValue(item.FieldName, out rslt))
                {
                    // The text is assigned on every call that passes the guards, so the footer
                    // always ends up showing the current _checkedSummary totals.
                    e.TotalValue = rslt();
                }

            }
        }

        /// <summary>
        /// Check된 항목을 강제 반영을 위해 변경 될 때 마다 집계를 따로 하도록 한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The totals are rebuilt from scratch on each change rather than adjusted by the
            // delta. For example, checking two rows with shop_cost 1000 and 2500 gives ShopCost
            // 3500 and SelectedRowCount 2.
            this._checkedSummary.Reset();
            if (null != GvList)
            {
                int[] selectedRowHandles = GvList.GetSelectedRows();
                if (null != selectedRowHandles && 0 < selectedRowHandles.Length)
                {
                    this._checkedSummary.SelectedRowCount = selectedRowHandles.Length;
                    foreach (int testSelectedRowHandle in selectedRowHandles)
                    {
                        DataRow dr = GvList.GetDataRow(testSelectedRowHandle);
                        this._checkedSummary.OrderCount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.order_count.ToString());
                        this._checkedSummary.ShopCost += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.shop_cost.ToString());
                        this._checkedSummary.ShopCostTaxAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.shop_cost_tax_amount.ToString());
                        this._checkedSummary.ShopCostCompanyTakeAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.shop_cost_company_take_amount.ToString());
                        this._checkedSummary.DriverOrderFee += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.driver_order_fee.ToString());
                        this._checkedSummary.DriverShopCostProfitAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.driver_shop_cost_profit_amount.ToString());
                        this._checkedSummary.DriverShopCostTaxAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.driver_shop_cost_tax_amount.ToString());
                        this._checkedSummary.DriverEmploymentInsuranceObjectAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.driver_employment_insurance_object_amount.ToString());
                        this._checkedSummary.DriverEmploymentInsuranceAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.driver_employment_insurance_amount.ToString());
                        this._checkedSummary.MonthlyDriverEmploymentInsuranceObjectAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.monthly_driver_employment_insurance_object_amount.ToString());
                        this._checkedSummary.MonthlyDriverEmploymentInsuranceAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.monthly_driver_employment_insurance_amount.ToString());
                        this._checkedSummary.ServerRefundAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.server_refund_amount.ToString());
                        this._checkedSummary.ExpectRefundAmount += KnUtil.getDataRowInt64(dr, KnDevexpressFunc.KnDB.expect_refund_amount.ToString());
                    }
                }

                // Recomputing the summaries triggers GvList_CustomSummaryCalculate, which writes
                // the new totals into the custom footer row. This runs even when the selection
                // becomes empty, so the footer then shows zeros.
                GvList.UpdateSummary();
            }
        }

        /// <summary>
        /// A new refund type choice filters the loaded rows right away, without a server query.
        /// </summary>
        private void CbServerRefundTypeCd_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetViewFilter();
        }

        /// <summary>
        /// A new refund status choice filters the loaded rows right away, without a server query.
        /// </summary>
        private void CbServerRefundResultCd_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetViewFilter();
        }

        private void RbIsDriverCompany0_CheckedChanged(object sender, EventArgs e)
        {
            this.ChkIsCheckDriverCompany.Visible = RbIsDriverCompany0.Checked;
        }

        /// <summary>
        /// 정렬 완료 후 첫 행으로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvList_EndSorting(object sender, EventArgs e)
        {
            // After a sort, the focus moves to the first row of the new order.
            GvList.MoveFirst();
        }

        #region 엑셀 출력
        /// <summary>
        /// 그리드를 엑셀로 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnGridToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as currently displayed, subject to the authority check inside
            // ExportToExcel.
            this.ExportToExcel();
        }
        /// <summary>
        /// 월별 집계 일반노무 엑셀 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInsuranceTypeCd0ToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form export reads only the month range, the company, include-sub and the VAT
            // option. The type combo, refund filters and search boxes do not affect it. If no
            // company is selected, the login user's company id is used instead, with no
            // positive-id check like the one in LoadViewData.
            int iSearchMonthF = int.Parse(this.DtSearchF.DateTime.ToString("yyyyMM"));
            int iSearchMonthT = int.Parse(this.DtSearchT.DateTime.ToString("yyyyMM"));
            int iSearchCompany = (null != CbxCompanySelect.UCSelectedObject) ? CbxCompanySelect.UCSelectedObject.company_id : AppCore.Instance.getLoginUserCompanyID();
            int iIncludeSubCompany = ChkIsIncludeSub.Checked ? 1 : 0;
            int iOnlyVattInOrder = ChkOnlyVatOrder.Checked ? 1 : 0;
            int iOpenViewMode = 0;
            string strQstMsg = "월보수액 통보서(일반노무) 양식 출력을 하시겠습니까?"
            + "\n출력 대상은 [일반노무제공자]만 포함 됩니다."
            + "\n\n조회연월 : " + this.DtSearchF.DateTime.ToString("yyyy-MM") + " ~ " + this.DtSearchT.DateTime.ToString("yyyy-MM")
            + "\n선택대리점 : " + ((null != this.CbxCompanySelect.UCSelectedObject) ? this.CbxCompanySelect.UCSelectedObject.company_name.Replace(" ", "") : AppCore.Instance.getLoginUserCompanyName().Replace(" ", ""))
            + " " + (ChkIsIncludeSub.Checked ? "\n(하위대리점 포함)" : "")
            + (ChkOnlyVatOrder.Checked ? "\n ※ 부가세 처리된 주문 만 반영" : "")
            ;
            // The confirmation shows the same parameters that will be sent, with spaces removed
            // from the company name. Any answer other than Yes cancels the export.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(strQstMsg, "일반노무 양식출력", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ControllerExcelExport objCon = new ControllerExcelExport();
                // A false return from the controller is only written to the log, so the user sees
                // no error message.
                if (!objCon.exportExcelEmploymentInsuranceMonthly_Normal2_1(iSearchMonthF, iSearchMonthT, iSearchCompany, iIncludeSubCompany, iOnlyVattInOrder, iOpenViewMode))
                {
                    KnLog.writeLog(objCon.getLastErrorMessage());
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged rather than shown to the user, and the finally block
                // restores the cursor either way.
                KnLog.writeLog(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 월별 집계 단기노무 엑셀 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInsuranceTypeCd1ToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds its parameters the same way as the general-labour export, with the same
            // fallback to the login user's company. This controller call takes no view-mode
            // argument.
            int iSearchMonthF = int.Parse(this.DtSearchF.DateTime.ToString("yyyyMM"));
            int iSearchMonthT = int.Parse(this.DtSearchT.DateTime.ToString("yyyyMM"));
            int iSearchCompany = (null != CbxCompanySelect.UCSelectedObject) ? CbxCompanySelect.UCSelectedObject.company_id : AppCore.Instance.getLoginUserCompanyID();
            int iIncludeSubCompany = ChkIsIncludeSub.Checked ? 1 : 0;
            int iOnlyVattInOrder = ChkOnlyVatOrder.Checked ? 1 : 0;
            string strQstMsg = "노무제공내용 확인신고서(단기노무) 양식 출력을 하시겠습니까?"
            + "\n출력 대상은 [단기노무제공자]만 포함 됩니다."
            + "\n\n조회연월 : " + this.DtSearchF.DateTime.ToString("yyyy-MM") + " ~ " + this.DtSearchT.DateTime.ToString("yyyy-MM")
            + "\n선택대리점 : " + ((null != this.CbxCompanySelect.UCSelectedObject) ? this.CbxCompanySelect.UCSelectedObject.company_name.Replace(" ", "") : AppCore.Instance.getLoginUserCompanyName().Replace(" ", ""))
            + " " + (ChkIsIncludeSub.Checked ? "\n(하위대리점 포함)" : "")
            + (ChkOnlyVatOrder.Checked ? "\n ※ 부가세 처리된 주문 만 반영" : "")
            ;
            // Only a Yes answer continues. The confirmation text describes the short-term report
            // and the same range, company and options.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(strQstMsg, "단기노무 양식출력", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ControllerExcelExport objCon = new ControllerExcelExport();
                // A false return is logged through getLastErrorMessage only, and the user gets no
                // message.
                if (!objCon.exportExcelEmploymentInsuranceMonthly_Short2(iSearchMonthF, iSearchMonthT, iSearchCompany, iIncludeSubCompany, iOnlyVattInOrder))
                {
                    KnLog.writeLog(objCon.getLastErrorMessage());
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        #endregion //#region 엑셀 출력
    }
}
