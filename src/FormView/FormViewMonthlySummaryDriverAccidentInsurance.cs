/*
 * Shows a per-driver monthly accident-insurance summary for a chosen company and month range, and
 * lets the user filter it, total it, export it and request refunds from it. The constructor sets
 * up the controls. The search button calls LoadViewData, which runs a stored procedure, binds the
 * returned DataTable and then calls SetViewFilter to apply the refund-type, refund-status and text
 * filters on the client. Selecting rows makes GvList_SelectionChanged refill the shared
 * _checkedSummary and refresh the footer; GvList_CustomSummaryCalculate then reads those totals
 * into the Custom footer items. BtnAutoRefund_Click sorts the selected rows into eligible and
 * skipped ones, calls RequestRefund once per eligible row, and reloads the grid if any request
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// Inherits from FormViewBase, whose ProcessCmdKey is asked first before this form handles F12.
    /// </summary>
    public class FormViewMonthlySummaryDriverAccidentInsurance : FormViewBase
    {
        /// <summary>
        /// Holds totals over the rows currently selected in GvList, all kept as long values.
        /// GvList_SelectionChanged writes them and GvList_CustomSummaryCalculate reads them to fill
        /// the Custom footer items.
        /// </summary>
        private class CheckedSummary
        {
            public long SelectedRowCount = 0;
            public long OrderCount = 0;
            public long ShopCost = 0;
            public long ShopCostTaxAmount = 0;
            public long ShopCostCompanyTakeAmount = 0;
            public long DriverOrderFee = 0;
            public long DriverShopCostProfitAmount = 0;
            public long DriverShopCostTaxAmount = 0;
            public long DriverAccidentInsuranceObjectAmount = 0;
            public long DriverAccidentInsuranceAmount = 0;
            public long MonthlyDriverAccidentInsuranceObjectAmount = 0;
            public long MonthlyDriverAccidentInsuranceAmount = 0;
            public long ExpectRefundAmount = 0;
            public long ServerRefundAmount = 0;

            /// <summary>
            /// Sets every counter back to zero. GvList_SelectionChanged calls this first, so when
            /// no rows are selected the footer shows 0 instead of the previous selection's totals.
            /// </summary>
            public void Reset()
            {
                SelectedRowCount = OrderCount = ShopCost = ShopCostTaxAmount = ShopCostCompanyTakeAmount = DriverOrderFee = DriverShopCostProfitAmount = DriverShopCostTaxAmount = DriverAccidentInsuranceObjectAmount = DriverAccidentInsuranceAmount = MonthlyDriverAccidentInsuranceObjectAmount = MonthlyDriverAccidentInsuranceAmount = ExpectRefundAmount = ServerRefundAmount = 0;
            }
        }

        /// <summary>
        /// Container that owns barManager and PmExcel, because both are created with it in
        /// InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl GcList;
        private DevExpress.XtraGrid.Views.Grid.GridView GvList;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl PnTop;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        /// <summary>
        /// Month pickers using a yyyy-MM mask; only the year and month reach the queries and
        /// exports, through ToString("yyyyMM").
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DtSearchT;
        private DevExpress.XtraEditors.DateEdit DtSearchF;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnSearch;
        private DevExpress.XtraEditors.LabelControl LbSearchText;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany CbxCompanySelect;
        private DevExpress.XtraEditors.LabelControl LbSearchType;
        private DevExpress.XtraEditors.TextEdit TbxSearchAll;
        private DevExpress.XtraEditors.ComboBoxEdit CbxSearchType;
        private DevExpress.XtraEditors.TextEdit TbxSearchText;
        private DevExpress.XtraEditors.CheckEdit ChkIsIncludeSub;
        private DevExpress.XtraEditors.DropDownButton BtnExcel;
        private DevExpress.XtraBars.PopupMenu PmExcel;
        private DevExpress.XtraBars.BarButtonItem BtnGridToExcel;
        private DevExpress.XtraBars.BarButtonItem BtnInsuranceTypeCd0ToExcel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkOnlyVatOrder;
        private DevExpress.XtraEditors.SimpleButton BtnAutoRefund;
        /// <summary>
        /// The refund-type and refund-status combos both use key "" for no filter and key null for
        /// rows not yet processed; SetViewFilter treats these two keys differently.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit CbServerRefundTypeCd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit CbServerRefundResultCd;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit CbxAccidentInsuranceTypeCd;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// RbIsDriverCompany0 and RbIsDriverCompany1 share RadioGroupIndex 0, so checking one
        /// unchecks the other; only RbIsDriverCompany1 is read when building the query.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit RbIsDriverCompany1;
        private DevExpress.XtraEditors.CheckEdit RbIsDriverCompany0;
        private DevExpress.XtraBars.BarButtonItem BtnInsuranceTypeCd1ToExcel;
        private DevExpress.XtraEditors.CheckEdit ChkIsCheckDriverCompany;

        /// <summary>
        /// InitializeComponent must run before the three Init methods, because they fill combos,
        /// set dates and define grid columns on controls it creates.
        /// </summary>
        public FormViewMonthlySummaryDriverAccidentInsurance()
        {
            setBaseFormData(null, VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_ACCIDENT_INSURANCE);
            InitializeComponent();

            InitMenuPanel();
            InitView();
            InitDlgControls();
        }
        public void InitMenuPanel()
        {
            // Defaults the range to the previous calendar month. On any day of month M, From
            // becomes day 1 of M-1 and To becomes one day before day 1 of M, which is the last day
            // of M-1. In January, AddMonths(-1) rolls back to December of the prior year.
            DateTime searchF = DateTime.Now;
            searchF = new DateTime(searchF.Year, searchF.Month, 1);
            searchF = searchF.AddMonths(-1);
            DtSearchF.DateTime = searchF;

            DateTime searchT = searchF.AddMonths(1);
            searchT = searchT.AddDays(-1);
            DtSearchT.DateTime = searchT;
            // Preselects the logged-in company, so LoadViewData's company check passes without any
            // user action.
            CbxCompanySelect.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            // Keys "0" and "1" are mapped by SetViewFilter to the driver_name and
            // driver_social_num columns; any other key turns off the condition search.
            KnDevexpressFunc.ComboBoxAddItem(CbxSearchType, "0", "라이더이름");
            KnDevexpressFunc.ComboBoxAddItem(CbxSearchType, "1", "주민등록번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxSearchType, "0");

            // The selected key is parsed to an int and sent as @_accident_insurance_type_cd; "-1"
            // is the all-types entry selected by default.
            KnDevexpressFunc.ComboBoxAddItem(CbxAccidentInsuranceTypeCd, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(CbxAccidentInsuranceTypeCd, "0", "일반노무");
            KnDevexpressFunc.ComboBoxAddItem(CbxAccidentInsuranceTypeCd, "1", "단기노무");
            KnDevexpressFunc.ComboBoxAddItem(CbxAccidentInsuranceTypeCd, "9", "적용제외");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxAccidentInsuranceTypeCd, "-1");

            // Three kinds of key: "" removes the status filter, null matches rows whose
            // server_refund_result text is '-', and "1", "2" or "9" match server_refund_result_cd
            // exactly.
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, "", "전체");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, null, "미완료");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, "1", "환급완료");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, "2", "처리불가");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundResultCd, "9", "오류");

            KnDevexpressFunc.ComboBoxSetSelectByKey(CbServerRefundResultCd, "");

            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundTypeCd, "", "전체");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundTypeCd, null, "미신청");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundTypeCd, "0", "전체주문 환급");
            KnDevexpressFunc.ComboBoxAddItem(CbServerRefundTypeCd, "1", "부가세 처리주문 환급");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbServerRefundTypeCd, "");

            // The auto-refund button appears only for companies whose company_level_cd is 0 or 1.
            // The designer creates it hidden, so this branch is what actually shows it.
            if (1 < AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                BtnAutoRefund.Enabled = false;
                BtnAutoRefund.Visible = false;
            }
            else
            {
                BtnAutoRefund.Enabled = true;
                BtnAutoRefund.Visible = true;
            }
        }

        public void InitView()
        {
            // Turns on multi-row selection and the footer. Both are required, because selected-row
            // totals are shown in footer summaries.
            KnDevexpressFunc.gridviewSetCommonStyle(GvList, Font);
            GvList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            GvList.OptionsSelection.MultiSelect = true;
            GvList.OptionsView.ShowFooter = true;

            // Removes all existing columns before adding new ones, so the column set below is the
            // full definition of the grid.
            KnDevexpressFunc.gridviewColumnClearAll(GvList);

            // The first nine identifying columns are fixed on the left, so they stay visible while
            // the wide amount columns scroll horizontally.
            KnDevexpressFunc.gridviewColumnAdd(GvList, "순번", "display_index", 60, true, HorzAlignment.Center, true).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(GvList, "연월", "order_biz_month", 80, true, HorzAlignment.Center, true).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(GvList, "발주본사(대표)", "order_company_level_1_name", 120, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(GvList, "발주사(대표)", "master_company_name", 120, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(GvList, "라이더 소속본사명(대표)", "driver_company_level_1_name", 120, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(GvList, "라이더 소속사명(대표)", "driver_comapny_name", 120, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(GvList, "라이더명(대표)", "driver_name", 100, true, HorzAlignment.Default, true).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(GvList, "주민번호(대표)", "driver_social_num", 120, true, HorzAlignment.Center, true).Fixed = FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(GvList, "노무구분", "monthly_driver_accident_insurance_type_name", 100, true, HorzAlignment.Center, true).Fixed = FixedStyle.Left;

            KnDevexpressFunc.gridviewColumnAdd(GvList, "완료수", "order_count", 100, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "배달요금", "shop_cost", 100, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "부가세", "shop_cost_tax_amount", 100, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "조정금액", "shop_cost_company_take_amount", 100, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "콜수수료", "driver_order_fee", 100, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "라이더 수익금", "driver_shop_cost_profit_amount", 100, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "원천세", "driver_shop_cost_tax_amount", 100, true, HorzAlignment.Far, true);

            KnDevexpressFunc.gridviewColumnAdd(GvList, "건당 보수액 합계", "driver_accident_insurance_object_amount", 120, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "건당 보험료 차감합계", "driver_accident_insurance_amount", 120, true, HorzAlignment.Far, true);

            KnDevexpressFunc.gridviewColumnAdd(GvList, "산재보험 신고 보수액", "monthly_driver_accident_insurance_object_amount", 120, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "산재보험료 신고액", "monthly_driver_accident_insurance_amount", 120, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "보험료 차액", "expect_refund_amount", 120, true, HorzAlignment.Far, true);

            // The code columns are added with zero width next to their text columns, so
            // SetViewFilter can filter on the raw codes while users see the text.
            KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 구분코드", "server_refund_type_cd", 0, false, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 구분", "server_refund_type", 120, true, HorzAlignment.Center, true);

            KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 상태코드", "server_refund_result_cd", 0, false, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 상태", "server_refund_result", 120, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "상태메세지", "server_refund_result_message", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 완료 금액", "server_refund_amount", 120, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(GvList, "환급 완료 일시", "server_refund_datetime", 160, true, HorzAlignment.Center, true);

            // 하단 요약
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_name", SummaryItemType.Custom, "선택 항목수");
            // This first set of Custom items shows totals for the selected rows only;
            // GvList_CustomSummaryCalculate fills them from _checkedSummary by field name. The
            // driver_name items have no entry in that lookup and are never given a value there.
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_social_num", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "order_count", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost_tax_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost_company_take_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_order_fee", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_shop_cost_profit_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_shop_cost_tax_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_accident_insurance_object_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_accident_insurance_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "monthly_driver_accident_insurance_object_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "monthly_driver_accident_insurance_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "expect_refund_amount", SummaryItemType.Custom);
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "server_refund_amount", SummaryItemType.Custom);

            // This second set covers all rows that pass the filter, using the grid's own Count and
            // Sum, so each amount column carries two footer items: selected rows and all rows.
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_name", SummaryItemType.Custom, "조회 항목수");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_social_num", SummaryItemType.Count, "{0:#,##0}건");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "order_count", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "shop_cost_company_take_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_order_fee", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_shop_cost_profit_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_shop_cost_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_accident_insurance_object_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "driver_accident_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "monthly_driver_accident_insurance_object_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "monthly_driver_accident_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "expect_refund_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(GvList, "server_refund_amount", SummaryItemType.Sum, "{0:#,##0}");

            GvList.ClearSorting();
        }
        /// <summary>
        /// A company that is level 1 and not level 0 starts with "include sub companies" checked;
        /// every other company starts with it unchecked.
        /// </summary>
        private void InitDlgControls()
        {
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() == false &&
                AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() == true)
            {
                ChkIsIncludeSub.Checked = true;
            }
        }

        /// <summary>
        /// Returns the bound DataTable. If nothing is bound yet, it binds a new empty table first,
        /// so LoadViewData can call Clear() on the result before the first search.
        /// </summary>
        public DataTable GetGridViewDataSource()
        {
            DataTable dt = GcList.DataSource as DataTable;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    GcList.DataSource = dt;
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
        /// Rebuilds every client-side filter from the current control state. ClearColumnsFilter
        /// runs first, so a condition search from an earlier call does not remain once its text box
        /// is emptied.
        /// </summary>
        private void SetViewFilter()
        {
            GvList.ClearColumnsFilter();

            GridView gView = GcList.MainView as GridView;
            if (null != gView)
            {
                {
                    // 환급구분 필터
                    if (gView.Columns["server_refund_type_cd"] != null &&
                        gView.Columns["server_refund_type_cd"].FilterInfo != null)
                    {
                        // A null key means "not yet applied for": the code filter is cleared and
                        // the visible text column must equal '-'. Otherwise the text filter is
                        // cleared, and any non-empty key such as "0" filters server_refund_type_cd
                        // on that code.
                        if ((CbServerRefundTypeCd.SelectedItem as KnDevexpressFunc.KnDevExpressComboItem).m_key == null)
                        {
                            gView.Columns["server_refund_type_cd"].ClearFilter();
                            gView.Columns["server_refund_type"].FilterInfo = new ColumnFilterInfo("server_refund_type = '-'");
                        }
                        else
                        {
                            gView.Columns["server_refund_type"].ClearFilter();
                            string resultCode = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbServerRefundTypeCd);
                            if (resultCode != "")
                            {
                                gView.Columns["server_refund_type_cd"].FilterInfo = new ColumnFilterInfo("server_refund_type_cd =  '" + resultCode + "'");
                            }
                            else
                            {
                                gView.Columns["server_refund_type_cd"].ClearFilter();
                            }
                        }
                    }
                }
                {
                    // 환급상태 필터
                    if (gView.Columns["server_refund_result_cd"] != null &&
                        gView.Columns["server_refund_result_cd"].FilterInfo != null)
                    {
                        // Same three-way logic for refund status. For example, the key "1" entry
                        // produces server_refund_result_cd = '1', while the null-key entry matches
                        // rows showing '-' in server_refund_result.
                        if ((CbServerRefundResultCd.SelectedItem as KnDevexpressFunc.KnDevExpressComboItem).m_key == null)
                        {
                            gView.Columns["server_refund_result_cd"].ClearFilter();
                            gView.Columns["server_refund_result"].FilterInfo = new ColumnFilterInfo("server_refund_result = '-'");
                        }
                        else
                        {
                            gView.Columns["server_refund_result"].ClearFilter();
                            string resultCode = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbServerRefundResultCd);
                            if (resultCode != "")
                            {
                                gView.Columns["server_refund_result_cd"].FilterInfo = new ColumnFilterInfo("server_refund_result_cd =  '" + resultCode + "'");
                            }
                            else
                            {
                                gView.Columns["server_refund_result_cd"].ClearFilter();
                            }
                        }
                    }
                }
            }

            // 조건 검색어 필터
            string filterKey = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxSearchType);
            string filterVal = TbxSearchText.Text;
            string filterName;

            switch (filterKey)
            {
                case "0": filterName = "driver_name"; break;
                case "1": filterName = "driver_social_num"; break;
                // An unknown search type leaves filterName empty, the column lookup below returns
                // null, and no condition filter is applied.
                default: filterName = string.Empty; break;
            }

            if (GvList.Columns[filterName] != null && "" != filterVal)
            {
                // Builds a contains-match on the chosen column and doubles single quotes, so input
                // a'b becomes LIKE '%a''b%'. DisplayText mode compares against the text shown in
                // the cell rather than the raw value.
                string stringCtriteria = "[" + filterName + "] LIKE '%" + filterVal.Replace("'", "''") + "%'";
                GvList.Columns[filterName].FilterMode = ColumnFilterMode.DisplayText;
                GvList.Columns[filterName].FilterInfo = new ColumnFilterInfo(stringCtriteria);
            }

            // 전체 검색어 필터
            string filterWord = TbxSearchAll.Text;
            // Uses the grid's find-panel search across all columns; an empty box gives an empty
            // find string and removes that search.
            GvList.ApplyFindFilter(filterWord);

            // Recalculates the footer so the all-rows totals match the rows that remain after
            // filtering.
            GvList.UpdateSummary();
        }

        /// <summary>
        /// The base form handles keys first; F12 closes this form only when the base did not
        /// already consume the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return (true);
            }
            switch (keyData)
            {
                case Keys.F12:
                    Close();
                    return (true);
                default:
                    break;
            }
            return (false);
        }

        /// <summary>
        /// Pressing Enter reapplies only the local filters to rows already loaded; new data needs
        /// the search button.
        /// </summary>
        private void TbxSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SetViewFilter();
            }
        }

        private void TbxSearchAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                SetViewFilter();
            }
        }

        /// <summary>
        /// Queries the server again with the current controls; LoadViewData reapplies the filters
        /// afterwards.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            LoadViewData();
        }

        /// <summary>
        /// Writes the grid as it appears on screen to an XLSX file: current filters, formatted
        /// display text and column layout included. Without DRIVER_EXCEL_EXPORT authority it
        /// returns silently. After a successful write the file is opened through the shell, and any
        /// exception from export or opening is shown in a message box.
        /// </summary>
        private void ExportToExcel()
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) == false)
            {
                return;
            }
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;
                if ("" != fileName)
                {
                    try
                    {
                        GvList.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx exOptions = new XlsxExportOptionsEx() { ExportType = ExportType.WYSIWYG, TextExportMode = TextExportMode.Text };
                        GcList.ExportToXlsx(fileName, exOptions);
                        Process.Start(fileName);
                    }
                    catch (Exception e)
                    {
                        KnDevexpressFunc.showMessage(e.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Numbers rows in descending order: with 50 visible rows, handle 0 shows 50 and handle 49
        /// shows 1. Negative handles are not data rows and are skipped.
        /// </summary>
        private void GvList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle)
            {
                return;
            }
            else if (e.Column.FieldName.Equals("display_index"))
            {
                e.DisplayText = (GvList.RowCount - e.RowHandle).ToString();
            }
        }

        private void GvList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Formatting is skipped only when no row is focused and the sender's type is something
            // other than GridView itself; errors in formatting are logged and the default text is
            // kept.
            if (GvList.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }
            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "order_biz_month":
                        {
                            e.DisplayText = "-";
                            int order_biz_month = 0;
                            // Values are year*100+month integers. For example, 123405 becomes 1234
                            // and 5 and displays as "1234-05". Empty or non-numeric values stay
                            // "-".
                            if (e.Value != null && string.Empty != e.Value.ToString() && int.TryParse(e.Value.ToString(), out order_biz_month))
                            {
                                e.DisplayText = string.Format("{0:D4}-{1:D2}", order_biz_month / 100, order_biz_month % 100);
                            }
                        }
                        break;

                    case "server_refund_datetime":      // 완료 시간
                        {
                            // A null value, or one whose text has fewer than 8 characters (a
                            // database null gives empty text), shows "-". Anything else is cast to
                            // DateTime and shown to the second.
                            DateTime serverRefundDatetime = null == e.Value || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = DateTime.MinValue == serverRefundDatetime ? "-" : serverRefundDatetime.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        break;

                    case "order_count":
                    case "shop_cost":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_take_amount":
                    case "driver_order_fee":
                    case "driver_shop_cost_profit_amount":
                    case "driver_shop_cost_tax_amount":
                    case "driver_accident_insurance_object_amount":
                    case "driver_accident_insurance_amount":
                    case "monthly_driver_accident_insurance_object_amount":
                    case "monthly_driver_accident_insurance_amount":
                    case "server_refund_amount":
                    case "expect_refund_amount":                  // 금액 표시: 통화 포맷 표시
                        if (null != e.Value)
                        {
                            // Each amount is parsed as a 32-bit integer and passed to
                            // KnUtil.formatMoney for display; null values keep the grid's default
                            // text.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }

            return;
        }

        public void LoadViewData()
        {
            // A company with a positive id must be selected before querying; otherwise the user is
            // warned and the grid is left unchanged.
            if (CbxCompanySelect.UCSelectedObject == null || 0 >= CbxCompanySelect.UCSelectedObject.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 회사를 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }

            Cursor = Cursors.WaitCursor;

            // 초기 데이터 준비 및 불러오기
            GetGridViewDataSource().Clear();

            // The months are sent as yyyyMM text passed through KnUtil.formatInt32, and the day
            // part is dropped. The check boxes are sent as 1 or 0, and @_is_driver_company is 1
            // only when the second radio option is checked.
            Dictionary<string, object> dicParam = new Dictionary<string, object>()
            {
                { "@_sel_company_id", CbxCompanySelect.UCSelectedObject.company_id },
                { "@_search_dt_f", KnUtil.formatInt32(DtSearchF.DateTime.ToString("yyyyMM")) },
                { "@_search_dt_t", KnUtil.formatInt32(DtSearchT.DateTime.ToString("yyyyMM")) },
                { "@_include_sub_company", ChkIsIncludeSub.Checked ? 1 : 0 },
                { "@_accident_insurance_type_cd", KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxAccidentInsuranceTypeCd)) },
                { "@_is_only_vat_order", ChkOnlyVatOrder.Checked ? 1 : 0 },
                { "@_is_driver_company", RbIsDriverCompany1.Checked ? 1 : 0 },
                { "@_is_check_driver_company", ChkIsCheckDriverCompany.Checked ? 1 : 0 },
            };

            DataTable dt = ModelDBServer.DbConnect(dicParam, ModelDBServer.PROCEDURE.ccp_ReportCompanyDriverAccidentInsurance_MonthlySummary2, true);
            if (dt != null)
            {
                // Binds the new table and then reapplies the combo and text filters, so the user's
                // filter choices carry over each reload.
                SetGridViewDataSource(dt);
                SetViewFilter();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Replaces the grid's source and clears ReadOnly and null restrictions on every column of
        /// the new table.
        /// </summary>
        public void SetGridViewDataSource(DataTable dt)
        {
            GcList.DataSource = dt;
            foreach (DataColumn dc in dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }
        }

        /// <summary>
        /// After any sort, focus moves to the first row.
        /// </summary>
        private void GvList_EndSorting(object sender, EventArgs e)
        {
            GvList.MoveFirst();
        }

        private void BtxGridToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcel();
        }


        private void BtnInsuranceTypeCd0ToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds the same parameters as a search, but falls back to the login user's company
            // when none is selected. This export goes through ControllerExcelExport on the server
            // side and does not use the grid's filters, the insurance-type combo or the refund
            // combos.
            int searchF = int.Parse(DtSearchF.DateTime.ToString("yyyyMM"));
            int searchT = int.Parse(DtSearchT.DateTime.ToString("yyyyMM"));
            int selCompanyId = CbxCompanySelect.UCSelectedObject != null ? CbxCompanySelect.UCSelectedObject.company_id : AppCore.Instance.getLoginUserCompanyID();
            int isIncludeSub = ChkIsIncludeSub.Checked ? 1 : 0;
            int isVatOnly = ChkOnlyVatOrder.Checked ? 1 : 0;

            // The confirmation text lists the month range, the company name with spaces removed,
            // and whether sub companies and VAT-only orders are included, so the user sees exactly
            // which parameters will be used.
            string msg = $"월보수액 통보서(일반노무) 양식 출력을 하시겠습니까?\n출력 대상은 [일반노무제공자]만 포함 됩니다.\n\n조회연월 : " +
                $"{DtSearchF.DateTime.ToString("yyyy-MM")} ~ {DtSearchT.DateTime.ToString("yyyy-MM")}" +
                $"\n선택회사 : { (CbxCompanySelect.UCSelectedObject != null ? CbxCompanySelect.UCSelectedObject.company_name.Replace(" ", "") : AppCore.Instance.getLoginUserCompanyName().Replace(" ", ""))} " +
                $"{(ChkIsIncludeSub.Checked ? "\n(하위회사 포함)" : "")}" +
                $"{(ChkOnlyVatOrder.Checked ? "\n ※ 부가세 처리된 주문 만 반영" : "")}";

            if (DialogResult.Yes != KnDevexpressFunc.showMessage(msg, "일반노무 양식출력", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            try
            {
                ControllerExcelExport ctrExcel = new ControllerExcelExport();
                // A false return or an exception is written only to the log; the user gets no
                // message, and the wait cursor is always restored in finally.
                if (false == ctrExcel.exportExcelAccidentInsuranceMonthly(searchF, searchT, selCompanyId, isIncludeSub, isVatOnly))
                {
                    KnLog.writeLog(ctrExcel.getLastErrorMessage());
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

        private void BtnInsuranceTypeCd1ToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same flow as the general-labour export, with different prompt text and a call to
            // exportExcelAccidentInsuranceMonthly_Short instead.
            int searchF = int.Parse(DtSearchF.DateTime.ToString("yyyyMM"));
            int searchT = int.Parse(DtSearchT.DateTime.ToString("yyyyMM"));
            int selCompanyId = CbxCompanySelect.UCSelectedObject != null ? CbxCompanySelect.UCSelectedObject.company_id : AppCore.Instance.getLoginUserCompanyID();
            int isIncludeSub = ChkIsIncludeSub.Checked ? 1 : 0;
            int isVatOnly = ChkOnlyVatOrder.Checked ? 1 : 0;

            string msg = $"노무제공내용 확인신고서(단기노무) 양식 출력을 하시겠습니까?\n출력 대상은 [단기노무제공자]만 포함 됩니다.\n\n조회연월 : " +
                $"{DtSearchF.DateTime.ToString("yyyy-MM")} ~ {DtSearchT.DateTime.ToString("yyyy-MM")}" +
                $"\n선택회사 : { (CbxCompanySelect.UCSelectedObject != null ? CbxCompanySelect.UCSelectedObject.company_name.Replace(" ", "") : AppCore.Instance.getLoginUserCompanyName().Replace(" ", ""))} " +
                $"{(ChkIsIncludeSub.Checked ? "\n(하위회사 포함)" : "")}" +
                $"{(ChkOnlyVatOrder.Checked ? "\n ※ 부가세 처리된 주문 만 반영" : "")}";

            if (DialogResult.Yes != KnDevexpressFunc.showMessage(msg, "단기노무 양식출력", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            try
            {
                ControllerExcelExport ctrExcel = new ControllerExcelExport();
                if (false == ctrExcel.exportExcelAccidentInsuranceMonthly_Short(searchF, searchT, selCompanyId, isIncludeSub, isVatOnly))
                {
                    KnLog.writeLog(ctrExcel.getLastErrorMessage());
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

        /// <summary>
        /// 자동 환급 요청
        /// </summary>
        private ObjProcedureResult RequestRefund(long nid, bool isVatOnly)
        {
            // Runs the refund procedure for one row id, with the VAT-only flag sent as 1 or 0, and
            // builds the result from the returned table through setResult. Callers treat
            // ResultCode 1 as success and read ResultMessage otherwise.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            System.Data.DataTable dtAccidentInsurance = ModelDBServer.DbConnect(new Dictionary<string, object>() {
                {"@_nid", nid },
                {"@_is_vat_only", isVatOnly ? 1 : 0 } }
                , ModelDBServer.PROCEDURE.ccp_ReportCompanyDriverAccidentInsurance_ProcMonthlyRefund
                , true
                );
            result.setResult(dtAccidentInsurance);

            return result;
        }

        /// <summary>
        /// Sorts the selected rows before asking for confirmation. Rows with no DataRow or a
        /// non-positive nid are dropped without being counted. Rows with server_refund_proc_cd
        /// above 0 count as already processed, rows with expect_refund_amount of 0 or less count as
        /// having no refund, and the rest are queued. For example, 10 selected rows with 2
        /// processed and 3 at zero leave 5 queued.
        /// </summary>
        private void BtnAutoRefund_Click(object sender, EventArgs e)
        {
            if (null != GvList)
            {
                int selRowCount = GvList.GetSelectedRows().Count();
                if (0 < selRowCount)
                {
                    int[] selRows = GvList.GetSelectedRows();
                    int nStatusRefund = 0;
                    int nExpectZero = 0;
                    List<long> listNid = new List<long>();

                    foreach (int nSelRow in selRows)
                    {
                        if (0 > nSelRow)
                        {
                            continue;
                        }

                        DataRow listRow = GvList.GetDataRow(nSelRow) as DataRow;
                        if (null == listRow)
                        {
                            continue;
                        }

                        int nid = KnUtil.getDataRowInt32(listRow, "nid");
                        if (0 >= nid)
                        {
                            continue;
                        }

                        int refundResultCd = KnUtil.getDataRowInt32(listRow, "server_refund_proc_cd");
                        if (0 < refundResultCd)
                        {
                            nStatusRefund++;
                            continue;
                        }

                        int expectAmount = KnUtil.getDataRowInt32(listRow, "expect_refund_amount");
                        if (0 >= expectAmount)
                        {
                            nExpectZero++;
                            continue;
                        }

                        listNid.Add(nid);
                    }

                    // The note about VAT handling always goes into the message; the processed and
                    // zero-amount counts are added only when they are non-zero.
                    string sBoxMessage = "";
                    if (ChkOnlyVatOrder.Checked)
                    {
                        sBoxMessage += "\n ※ 부가세 처리된 주문만 반영 \n";
                    }
                    else
                    {
                        sBoxMessage += "\n ※ 부가세 상관없이 전체 주문 반영 \n";
                    }

                    if (0 < nStatusRefund)
                    {
                        sBoxMessage += "\n";
                        sBoxMessage += "※ 처리 진행 또는 완료 된 항목 : " + KnUtil.formatMoney(nStatusRefund);
                    }
                    if (0 < nExpectZero)
                    {
                        sBoxMessage += "\n";
                        sBoxMessage += "※ 환급 금액 없는 항목 : " + KnUtil.formatMoney(nExpectZero);
                    }

                    // If no row qualifies, the user sees the selected count and the skip reasons,
                    // and nothing is sent.
                    if (0 >= listNid.Count)
                    {
                        sBoxMessage = "선택하신 [" + KnUtil.formatMoney(selRowCount) + "]건 중, 처리 가능한 항목이 없습니다.\n" + sBoxMessage;
                        KnDevexpressFunc.showMessage(sBoxMessage.Trim(), "자동 환급 진행", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    sBoxMessage = "선택하신 [" + KnUtil.formatMoney(selRowCount) + "]건 중, 처리 가능한 [" + KnUtil.formatMoney(listNid.Count) + "]건에 대해 자동 환급 진행 하시겠습니까?\n" + sBoxMessage;
                    string lastErrorMessage = "";
                    if (DialogResult.Yes == KnDevexpressFunc.showMessage(sBoxMessage.Trim(), "자동 환급 진행", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        try
                        {
                            int nSuccess = 0;
                            this.Cursor = Cursors.WaitCursor;

                            // Sends requests one at a time on the UI thread with a 1 ms pause
                            // between them. Each failure replaces lastErrorMessage, so only the
                            // last error is shown afterwards. An exception stops the loop, and the
                            // remaining ids are not sent.
                            foreach (long val in listNid)
                            {
                                ObjProcedureResult resultProc = RequestRefund(val, ChkOnlyVatOrder.Checked);
                                if (1 == resultProc.ResultCode)
                                {
                                    nSuccess++;
                                }
                                else
                                {
                                    lastErrorMessage = resultProc.ResultMessage;
                                }

                                Thread.Sleep(1);
                            }

                            sBoxMessage = "처리 가능한 [" + KnUtil.formatMoney(listNid.Count) + "]건 중, [" + KnUtil.formatMoney(nSuccess) + "]건에 대해 자동 환급 진행 요청 성공 하였습니다.";
                            KnDevexpressFunc.showMessage(sBoxMessage, "자동 환급 진행", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            if (0 < lastErrorMessage.Length)
                            {
                                KnDevexpressFunc.showMessage(lastErrorMessage, "자동 환급 진행 - 마지막 에러", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            // Reloads only if at least one request succeeded, so the refund
                            // columns and filters show the server's updated state.
                            if (0 < nSuccess)
                            {
                                LoadViewData();
                            }
                        }
                        catch (Exception ex)
                        {
                            KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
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
        /// Shared between GvList_SelectionChanged, which writes it, and
        /// GvList_CustomSummaryCalculate, which reads it. It always reflects the last selection
        /// change.
        /// </summary>
        CheckedSummary _checkedSummary = new CheckedSummary();

        /// <summary>
        /// Acts only on total summaries that have an item. Only Custom items are looked up by field
        /// name, and each gets a preformatted string; for example, a ShopCost of 1234567 becomes
        /// "1,234,567". Amount columns return empty text while no data source is bound; the
        /// selected-row count is always shown with its unit suffix.
        /// </summary>
        private void GvList_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (!e.IsTotalSummary || e.RowHandle < 0 || null == e.Item)
            {
                return;
            }

            var gridSummaryItem = e.Item as GridColumnSummaryItem;
            if (null != gridSummaryItem && SummaryItemType.Custom == gridSummaryItem.SummaryType)
            {
                Dictionary<string, Func<string>> dic_sumry = new Dictionary<string, Func<string>>
                {
                    {"driver_social_num", () => { return string.Format("{0:#,##0}건", (_checkedSummary.SelectedRowCount)); } },
                    {"order_count", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.OrderCount)) : ""; } },
                    {"shop_cost", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.ShopCost)) : ""; } },
                    {"shop_cost_tax_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.ShopCostTaxAmount)) : ""; } },
                    {"shop_cost_company_take_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.ShopCostCompanyTakeAmount)) : ""; } },
                    {"driver_order_fee", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.DriverOrderFee)) : ""; } },
                    {"driver_shop_cost_profit_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.DriverShopCostProfitAmount)) : ""; } },
                    {"driver_shop_cost_tax_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.DriverShopCostTaxAmount)) : ""; } },
                    {"driver_accident_insurance_object_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.DriverAccidentInsuranceObjectAmount)) : ""; } },
                    {"driver_accident_insurance_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.DriverAccidentInsuranceAmount)) : ""; } },
                    {"monthly_driver_accident_insurance_object_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.MonthlyDriverAccidentInsuranceObjectAmount)) : ""; } },
                    {"monthly_driver_accident_insurance_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.MonthlyDriverAccidentInsuranceAmount)) : ""; } },
                    {"expect_refund_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.ExpectRefundAmount)) : ""; } },
                    {"server_refund_amount", () => { return GcList.DataSource != null ? string.Format("{0:#,##0}", (_checkedSummary.ServerRefundAmount)) : ""; } },
                };

                Func<string> func;
                if (dic_sumry.TryGetValue(gridSummaryItem.FieldName, out func))
                {
                    e.TotalValue = func();
                }
            }
        }

        /// <summary>
        /// Rebuilds all selected-row totals from scratch on every selection change, then calls
        /// UpdateSummary, which triggers GvList_CustomSummaryCalculate. For example, selecting two
        /// rows with shop_cost 3000 and 4500 gives ShopCost 7500. When nothing is selected, the
        /// reset values of 0 are shown.
        /// </summary>
        private void GvList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _checkedSummary.Reset();

            if (null != GvList)
            {
                int selRowCount = GvList.GetSelectedRows().Count();
                if (0 < selRowCount)
                {
                    var rows = GvList.GetSelectedRows();
                    if (null != rows)
                    {
                        _checkedSummary.SelectedRowCount = rows.Count();
                        foreach (int nSelectedRow in rows)
                        {
                            var dr = GvList.GetDataRow(nSelectedRow);
                            _checkedSummary.OrderCount += KnUtil.getDataRowInt64(dr, "order_count");
                            _checkedSummary.ShopCost += KnUtil.getDataRowInt64(dr, "shop_cost");
                            _checkedSummary.ShopCostTaxAmount += KnUtil.getDataRowInt64(dr, "shop_cost_tax_amount");
                            _checkedSummary.ShopCostCompanyTakeAmount += KnUtil.getDataRowInt64(dr, "shop_cost_company_take_amount");

                            _checkedSummary.DriverOrderFee += KnUtil.getDataRowInt64(dr, "driver_order_fee");
                            _checkedSummary.DriverShopCostProfitAmount += KnUtil.getDataRowInt64(dr, "driver_shop_cost_profit_amount");
                            _checkedSummary.DriverShopCostTaxAmount += KnUtil.getDataRowInt64(dr, "driver_shop_cost_tax_amount");

                            _checkedSummary.DriverAccidentInsuranceObjectAmount += KnUtil.getDataRowInt64(dr, "driver_accident_insurance_object_amount");
                            _checkedSummary.DriverAccidentInsuranceAmount += KnUtil.getDataRowInt64(dr, "driver_accident_insurance_amount");
                            _checkedSummary.MonthlyDriverAccidentInsuranceObjectAmount += KnUtil.getDataRowInt64(dr, "monthly_driver_accident_insurance_object_amount");
                            _checkedSummary.MonthlyDriverAccidentInsuranceAmount += KnUtil.getDataRowInt64(dr, "monthly_driver_accident_insurance_amount");
                            _checkedSummary.ServerRefundAmount += KnUtil.getDataRowInt64(dr, "server_refund_amount");
                            _checkedSummary.ExpectRefundAmount += KnUtil.getDataRowInt64(dr, "expect_refund_amount");
                        }
                    }
                }

                GvList.UpdateSummary();
            }
        }

        /// <summary>
        /// Changing either refund combo reapplies every filter immediately, without querying the
        /// server.
        /// </summary>
        private void CbServerRefundResultCd_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetViewFilter();
        }

        private void CbServerRefundTypeCd_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetViewFilter();
        }

        /// <summary>
        /// The "own agency only" check box is shown only while the first radio option is checked.
        /// </summary>
        private void RbIsDriverCompany0_CheckedChanged(object sender, EventArgs e)
        {
            ChkIsCheckDriverCompany.Visible = RbIsDriverCompany0.Checked;
        }

        /// <summary>
        /// Disposes the components container, and with it barManager and PmExcel, before the base
        /// form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and attaches every event handler used above: the five
        /// grid events, the combo and radio change events, the Enter-key handlers and the button
        /// clicks. The dropdown button opens PmExcel, which holds the three export items.
        /// RbIsDriverCompany0 starts checked and BtnAutoRefund starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GcList = new DevExpress.XtraGrid.GridControl();
            this.GvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnGridToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.BtnInsuranceTypeCd0ToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.BtnInsuranceTypeCd1ToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PnTop = new DevExpress.XtraEditors.PanelControl();
            this.ChkIsCheckDriverCompany = new DevExpress.XtraEditors.CheckEdit();
            this.RbIsDriverCompany1 = new DevExpress.XtraEditors.CheckEdit();
            this.RbIsDriverCompany0 = new DevExpress.XtraEditors.CheckEdit();
            this.CbxAccidentInsuranceTypeCd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CbServerRefundTypeCd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.CbServerRefundResultCd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ChkOnlyVatOrder = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtnExcel = new DevExpress.XtraEditors.DropDownButton();
            this.PmExcel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.DtSearchT = new DevExpress.XtraEditors.DateEdit();
            this.DtSearchF = new DevExpress.XtraEditors.DateEdit();
            this.ChkIsIncludeSub = new DevExpress.XtraEditors.CheckEdit();
            this.LbSearchText = new DevExpress.XtraEditors.LabelControl();
            this.CbxCompanySelect = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.LbSearchType = new DevExpress.XtraEditors.LabelControl();
            this.TbxSearchAll = new DevExpress.XtraEditors.TextEdit();
            this.CbxSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxSearchText = new DevExpress.XtraEditors.TextEdit();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtnAutoRefund = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).BeginInit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsCheckDriverCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbIsDriverCompany1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbIsDriverCompany0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxAccidentInsuranceTypeCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbServerRefundTypeCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbServerRefundResultCd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOnlyVatOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GcList
            // 
            this.GcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcList.Location = new System.Drawing.Point(0, 54);
            this.GcList.MainView = this.GvList;
            this.GcList.Name = "GcList";
            this.GcList.Size = new System.Drawing.Size(1914, 407);
            this.GcList.TabIndex = 7;
            this.GcList.TabStop = false;
            this.GcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvList});
            // 
            // GvList
            // 
            this.GvList.GridControl = this.GcList;
            this.GvList.Name = "GvList";
            this.GvList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvList_CustomDrawCell);
            this.GvList.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.GvList_CustomSummaryCalculate);
            this.GvList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GvList_SelectionChanged);
            this.GvList.EndSorting += new System.EventHandler(this.GvList_EndSorting);
            this.GvList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvList_CustomColumnDisplayText);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BtnGridToExcel,
            this.BtnInsuranceTypeCd0ToExcel,
            this.BtnInsuranceTypeCd1ToExcel});
            this.barManager.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1914, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1914, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1914, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // BtnGridToExcel
            // 
            this.BtnGridToExcel.Caption = "조회 내용 저장";
            this.BtnGridToExcel.Id = 0;
            this.BtnGridToExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnGridToExcel.Name = "BtnGridToExcel";
            this.BtnGridToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtxGridToExcel_ItemClick);
            // 
            // BtnInsuranceTypeCd0ToExcel
            // 
            this.BtnInsuranceTypeCd0ToExcel.Caption = "월보수액 통보서(일반노무)";
            this.BtnInsuranceTypeCd0ToExcel.Id = 1;
            this.BtnInsuranceTypeCd0ToExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnInsuranceTypeCd0ToExcel.Name = "BtnInsuranceTypeCd0ToExcel";
            this.BtnInsuranceTypeCd0ToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnInsuranceTypeCd0ToExcel_ItemClick);
            // 
            // BtnInsuranceTypeCd1ToExcel
            // 
            this.BtnInsuranceTypeCd1ToExcel.Caption = "노무제공내용 확인신고서(단기노무)";
            this.BtnInsuranceTypeCd1ToExcel.Id = 4;
            this.BtnInsuranceTypeCd1ToExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnInsuranceTypeCd1ToExcel.Name = "BtnInsuranceTypeCd1ToExcel";
            this.BtnInsuranceTypeCd1ToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnInsuranceTypeCd1ToExcel_ItemClick);
            // 
            // PnTop
            // 
            this.PnTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnTop.Controls.Add(this.ChkIsCheckDriverCompany);
            this.PnTop.Controls.Add(this.RbIsDriverCompany1);
            this.PnTop.Controls.Add(this.RbIsDriverCompany0);
            this.PnTop.Controls.Add(this.CbxAccidentInsuranceTypeCd);
            this.PnTop.Controls.Add(this.labelControl1);
            this.PnTop.Controls.Add(this.CbServerRefundTypeCd);
            this.PnTop.Controls.Add(this.labelControl6);
            this.PnTop.Controls.Add(this.CbServerRefundResultCd);
            this.PnTop.Controls.Add(this.labelControl5);
            this.PnTop.Controls.Add(this.ChkOnlyVatOrder);
            this.PnTop.Controls.Add(this.labelControl4);
            this.PnTop.Controls.Add(this.BtnExcel);
            this.PnTop.Controls.Add(this.DtSearchT);
            this.PnTop.Controls.Add(this.DtSearchF);
            this.PnTop.Controls.Add(this.ChkIsIncludeSub);
            this.PnTop.Controls.Add(this.LbSearchText);
            this.PnTop.Controls.Add(this.CbxCompanySelect);
            this.PnTop.Controls.Add(this.LbSearchType);
            this.PnTop.Controls.Add(this.TbxSearchAll);
            this.PnTop.Controls.Add(this.CbxSearchType);
            this.PnTop.Controls.Add(this.TbxSearchText);
            this.PnTop.Controls.Add(this.BtnClose);
            this.PnTop.Controls.Add(this.labelControl2);
            this.PnTop.Controls.Add(this.labelControl3);
            this.PnTop.Controls.Add(this.BtnAutoRefund);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(1914, 54);
            this.PnTop.TabIndex = 8;
            // 
            // ChkIsCheckDriverCompany
            // 
            this.ChkIsCheckDriverCompany.Location = new System.Drawing.Point(348, 30);
            this.ChkIsCheckDriverCompany.MenuManager = this.barManager;
            this.ChkIsCheckDriverCompany.Name = "ChkIsCheckDriverCompany";
            this.ChkIsCheckDriverCompany.Properties.Caption = "소속 대리점만 보기";
            this.ChkIsCheckDriverCompany.Size = new System.Drawing.Size(130, 19);
            this.ChkIsCheckDriverCompany.TabIndex = 79;
            // 
            // RbIsDriverCompany1
            // 
            this.RbIsDriverCompany1.Location = new System.Drawing.Point(158, 29);
            this.RbIsDriverCompany1.Name = "RbIsDriverCompany1";
            this.RbIsDriverCompany1.Properties.Caption = "수주사";
            this.RbIsDriverCompany1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.RbIsDriverCompany1.Properties.RadioGroupIndex = 0;
            this.RbIsDriverCompany1.Size = new System.Drawing.Size(64, 19);
            this.RbIsDriverCompany1.TabIndex = 77;
            this.RbIsDriverCompany1.TabStop = false;
            // 
            // RbIsDriverCompany0
            // 
            this.RbIsDriverCompany0.EditValue = true;
            this.RbIsDriverCompany0.Location = new System.Drawing.Point(158, 7);
            this.RbIsDriverCompany0.MenuManager = this.barManager;
            this.RbIsDriverCompany0.Name = "RbIsDriverCompany0";
            this.RbIsDriverCompany0.Properties.Caption = "발주사";
            this.RbIsDriverCompany0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.RbIsDriverCompany0.Properties.RadioGroupIndex = 0;
            this.RbIsDriverCompany0.Size = new System.Drawing.Size(64, 19);
            this.RbIsDriverCompany0.TabIndex = 78;
            this.RbIsDriverCompany0.CheckedChanged += new System.EventHandler(this.RbIsDriverCompany0_CheckedChanged);
            // 
            // CbxAccidentInsuranceTypeCd
            // 
            this.CbxAccidentInsuranceTypeCd.Location = new System.Drawing.Point(606, 7);
            this.CbxAccidentInsuranceTypeCd.Name = "CbxAccidentInsuranceTypeCd";
            this.CbxAccidentInsuranceTypeCd.Properties.AutoHeight = false;
            this.CbxAccidentInsuranceTypeCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxAccidentInsuranceTypeCd.Properties.DropDownRows = 15;
            this.CbxAccidentInsuranceTypeCd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxAccidentInsuranceTypeCd.Size = new System.Drawing.Size(88, 20);
            this.CbxAccidentInsuranceTypeCd.TabIndex = 76;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(484, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 20);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "산재보험 적용여부";
            // 
            // CbServerRefundTypeCd
            // 
            this.CbServerRefundTypeCd.Location = new System.Drawing.Point(764, 7);
            this.CbServerRefundTypeCd.Name = "CbServerRefundTypeCd";
            this.CbServerRefundTypeCd.Properties.AutoHeight = false;
            this.CbServerRefundTypeCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbServerRefundTypeCd.Properties.DropDownRows = 15;
            this.CbServerRefundTypeCd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbServerRefundTypeCd.Size = new System.Drawing.Size(88, 20);
            this.CbServerRefundTypeCd.TabIndex = 74;
            this.CbServerRefundTypeCd.SelectedIndexChanged += new System.EventHandler(this.CbServerRefundTypeCd_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(700, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(62, 20);
            this.labelControl6.TabIndex = 73;
            this.labelControl6.Text = "환급구분";
            // 
            // CbServerRefundResultCd
            // 
            this.CbServerRefundResultCd.Location = new System.Drawing.Point(764, 29);
            this.CbServerRefundResultCd.Name = "CbServerRefundResultCd";
            this.CbServerRefundResultCd.Properties.AutoHeight = false;
            this.CbServerRefundResultCd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbServerRefundResultCd.Properties.DropDownRows = 15;
            this.CbServerRefundResultCd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbServerRefundResultCd.Size = new System.Drawing.Size(88, 20);
            this.CbServerRefundResultCd.TabIndex = 72;
            this.CbServerRefundResultCd.SelectedIndexChanged += new System.EventHandler(this.CbServerRefundResultCd_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(700, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 20);
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "환급상태";
            // 
            // ChkOnlyVatOrder
            // 
            this.ChkOnlyVatOrder.Location = new System.Drawing.Point(484, 29);
            this.ChkOnlyVatOrder.Name = "ChkOnlyVatOrder";
            this.ChkOnlyVatOrder.Properties.Caption = "부가세 처리된 주문 만 반영";
            this.ChkOnlyVatOrder.Size = new System.Drawing.Size(196, 19);
            this.ChkOnlyVatOrder.TabIndex = 69;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(1254, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(273, 40);
            this.labelControl4.TabIndex = 68;
            this.labelControl4.Text = "※ 2023-08 부터 조회 및 환급 처리가 가능\r\n※ 양식자료 엑셀 저장 시,\r\n  조건/전체검색은 반영 되지 않습니다.";
            // 
            // BtnExcel
            // 
            this.BtnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExcel.DropDownControl = this.PmExcel;
            this.BtnExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnExcel.Location = new System.Drawing.Point(1674, 7);
            this.BtnExcel.MenuManager = this.barManager;
            this.BtnExcel.Name = "BtnExcel";
            this.BtnExcel.Size = new System.Drawing.Size(126, 42);
            this.BtnExcel.TabIndex = 24;
            this.BtnExcel.Text = "엑셀저장";
            // 
            // PmExcel
            // 
            this.PmExcel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnGridToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnInsuranceTypeCd0ToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnInsuranceTypeCd1ToExcel)});
            this.PmExcel.Manager = this.barManager;
            this.PmExcel.Name = "PmExcel";
            // 
            // DtSearchT
            // 
            this.DtSearchT.EditValue = null;
            this.DtSearchT.Location = new System.Drawing.Point(63, 29);
            this.DtSearchT.Name = "DtSearchT";
            this.DtSearchT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtSearchT.Properties.AutoHeight = false;
            this.DtSearchT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchT.Properties.Mask.EditMask = "yyyy-MM";
            this.DtSearchT.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DtSearchT.Properties.ShowToday = false;
            this.DtSearchT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DtSearchT.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DtSearchT.Size = new System.Drawing.Size(89, 20);
            this.DtSearchT.TabIndex = 45;
            // 
            // DtSearchF
            // 
            this.DtSearchF.EditValue = null;
            this.DtSearchF.Location = new System.Drawing.Point(63, 7);
            this.DtSearchF.Name = "DtSearchF";
            this.DtSearchF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtSearchF.Properties.AutoHeight = false;
            this.DtSearchF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchF.Properties.Mask.EditMask = "yyyy-MM";
            this.DtSearchF.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DtSearchF.Properties.ShowToday = false;
            this.DtSearchF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DtSearchF.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DtSearchF.Size = new System.Drawing.Size(89, 20);
            this.DtSearchF.TabIndex = 46;
            // 
            // ChkIsIncludeSub
            // 
            this.ChkIsIncludeSub.Location = new System.Drawing.Point(228, 30);
            this.ChkIsIncludeSub.MenuManager = this.barManager;
            this.ChkIsIncludeSub.Name = "ChkIsIncludeSub";
            this.ChkIsIncludeSub.Properties.Caption = "하위 대리점 포함";
            this.ChkIsIncludeSub.Size = new System.Drawing.Size(130, 19);
            this.ChkIsIncludeSub.TabIndex = 56;
            // 
            // LbSearchText
            // 
            this.LbSearchText.Appearance.Options.UseTextOptions = true;
            this.LbSearchText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbSearchText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSearchText.Location = new System.Drawing.Point(964, 28);
            this.LbSearchText.Name = "LbSearchText";
            this.LbSearchText.Size = new System.Drawing.Size(60, 20);
            this.LbSearchText.TabIndex = 58;
            this.LbSearchText.Text = "전체검색";
            // 
            // CbxCompanySelect
            // 
            this.CbxCompanySelect.Location = new System.Drawing.Point(228, 7);
            this.CbxCompanySelect.Name = "CbxCompanySelect";
            this.CbxCompanySelect.Size = new System.Drawing.Size(250, 20);
            this.CbxCompanySelect.TabIndex = 57;
            this.CbxCompanySelect.UC_DataSouce = null;
            this.CbxCompanySelect.UC_EmptyString = null;
            this.CbxCompanySelect.UC_ReadOnly = false;
            this.CbxCompanySelect.UCEmptySelectAble = false;
            this.CbxCompanySelect.UCMultiSelectAble = false;
            this.CbxCompanySelect.UCOnlyParentAble = false;
            this.CbxCompanySelect.UCSelectedObject = null;
            // 
            // LbSearchType
            // 
            this.LbSearchType.Appearance.Options.UseTextOptions = true;
            this.LbSearchType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbSearchType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSearchType.Location = new System.Drawing.Point(964, 6);
            this.LbSearchType.Name = "LbSearchType";
            this.LbSearchType.Size = new System.Drawing.Size(60, 20);
            this.LbSearchType.TabIndex = 50;
            this.LbSearchType.Text = "조건검색";
            // 
            // TbxSearchAll
            // 
            this.TbxSearchAll.Location = new System.Drawing.Point(1026, 28);
            this.TbxSearchAll.Name = "TbxSearchAll";
            this.TbxSearchAll.Properties.AutoHeight = false;
            this.TbxSearchAll.Properties.NullValuePrompt = "전체 검색어";
            this.TbxSearchAll.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxSearchAll.Size = new System.Drawing.Size(222, 20);
            this.TbxSearchAll.TabIndex = 52;
            this.TbxSearchAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxSearchAll_KeyDown);
            // 
            // CbxSearchType
            // 
            this.CbxSearchType.Location = new System.Drawing.Point(1026, 6);
            this.CbxSearchType.Name = "CbxSearchType";
            this.CbxSearchType.Properties.AutoHeight = false;
            this.CbxSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxSearchType.Size = new System.Drawing.Size(100, 20);
            this.CbxSearchType.TabIndex = 54;
            // 
            // TbxSearchText
            // 
            this.TbxSearchText.Location = new System.Drawing.Point(1128, 6);
            this.TbxSearchText.Name = "TbxSearchText";
            this.TbxSearchText.Properties.AutoHeight = false;
            this.TbxSearchText.Properties.NullValuePrompt = "조건 검색어";
            this.TbxSearchText.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxSearchText.Size = new System.Drawing.Size(120, 20);
            this.TbxSearchText.TabIndex = 55;
            this.TbxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxSearchText_KeyDown);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.BtnClose.Location = new System.Drawing.Point(1806, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(100, 42);
            this.BtnClose.TabIndex = 49;
            this.BtnClose.Text = "창 닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(1, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 20);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "~";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(1, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 20);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "집계연월";
            // 
            // BtnAutoRefund
            // 
            this.BtnAutoRefund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAutoRefund.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.company_cash_point_request_16x16;
            this.BtnAutoRefund.Location = new System.Drawing.Point(1533, 7);
            this.BtnAutoRefund.Name = "BtnAutoRefund";
            this.BtnAutoRefund.Size = new System.Drawing.Size(135, 42);
            this.BtnAutoRefund.TabIndex = 38;
            this.BtnAutoRefund.Text = "신고액 기준\r\n자동 환급처리";
            this.BtnAutoRefund.Visible = false;
            this.BtnAutoRefund.Click += new System.EventHandler(this.BtnAutoRefund_Click);
            // 
            // BtnSearch
            // 
            this.BtnSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnSearch.Location = new System.Drawing.Point(858, 6);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(100, 42);
            this.BtnSearch.TabIndex = 38;
            this.BtnSearch.Text = "조회하기";
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // FormViewMonthlySummaryDriverAccidentInsurance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1914, 461);
            this.Controls.Add(this.GcList);
            this.Controls.Add(this.PnTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewMonthlySummaryDriverAccidentInsurance";
            this.Text = "라이더 월별 산재보험 신고자료";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.Controls.SetChildIndex(this.GcList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).EndInit();
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsCheckDriverCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbIsDriverCompany1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbIsDriverCompany0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxAccidentInsuranceTypeCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbServerRefundTypeCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbServerRefundResultCd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOnlyVatOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
