/*
 * Shows a per-driver work report for one chosen company and date range in the left grid, and the
 * individual orders of whichever driver row is focused in the right grid. Both grids are filled by
 * stored procedures through ModelDBServer. A search, from the button or F5, checks the company,
 * empties the report table, runs ccp_DriverWorkReport_List4 and then applies the free-text find
 * filter. Moving focus in the report grid calls loadDetailView, which runs
 * ccp_DriverWorkReportOrder_List4 with the same date editors and include check box. Most cells are
 * formatted in CustomColumnDisplayText or CustomDrawCell handlers, and the Excel export repeats
 * the detail formatting in its own CustomizeCell handler, so a formatting rule changed in one
 * place has a twin in the other. User authorities decide whether export is allowed and which
 * detail columns exist, and one company-flag test, repeated in several places, decides whether the
 * fast-amount columns and their sums exist.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.UserControl;

using Callalio.PcLibrary;
using Lanlabex.Utility;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Drawing2D;
using System.Diagnostics;


namespace TelsaVan.CompanyUserPc.FormView {
    //=====================================================================================================
    //
    /// <summary>
    /// 화면 폼 클래스 입니다.
    /// </summary>
    //
    //=====================================================================================================
    public class FormViewDriverWorkReportList : FormViewBase {
        /// <summary>
        /// Pen for the lines drawn above and below the selected or focused detail row. It is
        /// created on first use in gridView_detail_CustomDrawCell and then reused for every later
        /// cell, rather than being made on each paint.
        /// </summary>
        private Pen m_focus_pen;

        /// <summary>
        /// Container that owns the popup menu and bar manager created in InitializeComponent;
        /// Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        /// <summary>
        /// Left grid, bound to the report DataTable. Only getGridViewDataSource and
        /// setGridViewDataSource read or replace its DataSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_driver;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_driver;
        /// <summary>
        /// Right grid, bound to the order DataTable of the focused driver. Its DataSource is
        /// managed through getGridDetailViewDataSource and setGridDetailViewDataSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_detail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_detail;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        /// <summary>
        /// These two editors give both queries their range. Each is turned into an integer by
        /// KnUtil.getIntDateYMD at the moment a query runs, and initMenuPanel sets both to today.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit ctr_dte_to;
        private DevExpress.XtraEditors.DateEdit ctr_dte_from;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        /// <summary>
        /// Text from this box goes only to the report grid's find filter in setViewFilter. The
        /// filter is applied after every search and when Return is pressed in the box; the text is
        /// never sent to the database.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraEditors.CheckEdit check_is_include_sub;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkIsIncludeTasa;

        /// <summary>
        /// Choices in the Excel export prompt. The combo stores each value as its integer text, "0"
        /// or "1", and ExportToExcel parses that key back into this enum to decide which grid is
        /// written.
        /// </summary>
        private enum GRID_VIEW_TYPE : int {
            REPORT = 0,
            DETAIL = 1,
        }

        // ========================================================================
        #region 생성자
        // ------------------------------------------------------------------------
        ///<summary>
        /// 생성자 입니다.
        ///</summary>
        // ------------------------------------------------------------------------
        public FormViewDriverWorkReportList() {
            // Registers this form with the base class under VIEW_TYPE.DRIVER_WORK_REPORT_LIST
            // before any control exists.
            this.setBaseFormData(null, VIEW_TYPE.DRIVER_WORK_REPORT_LIST);

            // Controls must exist before the init calls below, because those calls set editor
            // values, hide the export button and build grid columns on them.
            InitializeComponent();
            
            initLocalVariable();
            // The init steps only prepare defaults and columns. No query runs during construction,
            // so both grids stay empty until the first search.
            initMenuPanel();
            initPopupMenu();
            initView();
        }

        #endregion

        // ========================================================================
        #region 초기화
        // ------------------------------------------------------------------------
        /// <summary>
        /// 초기화 합니다.
        /// </summary>
        // ------------------------------------------------------------------------
        public void initLocalVariable() {
        }

        /// <summary>
        /// Applies the login user's authority and the startup filter values. Export is hidden
        /// without DRIVER_EXCEL_EXPORT, both dates become today, and the company picker starts on
        /// the login company.
        /// </summary>
        public void initMenuPanel()
        {
            // ExportToExcel repeats this same check, so the F11 shortcut is blocked as well, even
            // though it does not go through the button.
            if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                this.ctr_btn_export_excel.Visible = false;
            }

            ctr_dte_from.EditValue = DateTime.Today;
            ctr_dte_to.EditValue = DateTime.Today;
            // Preselecting the login company lets F5 work at once, because searchViewData rejects
            // an empty selection.
            ctr_cbx_company_select.UCSelectedObject = AppMain.AppCore.Instance.getLoginCompanyObj();
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// PopupMenu 를 초기화 합니다.
        /// </summary>
        // ------------------------------------------------------------------------
        private void initPopupMenu() {
            try {
                ArrayList popupMenuItems = new ArrayList();
                popupMenuItems.Clear();
                KnDevexpressFunc.setPopupmenuItems(popupMenu, popupMenuItems);
            } catch (Exception) {
                throw;
            }
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 표시폼을 초기화 합니다.
        /// </summary>
        // ------------------------------------------------------------------------
        public void initView() {
            //==================================================================
            // 기본그리드
            var gridview = this.gridView_driver;
            // Builds the columns, sorting and summaries of both grids. It runs once, from the
            // constructor, and reads the user's authorities and the company flags at that moment,
            // so later changes to either do not reach an open form.
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_driver, this.Font);
            // Only the columns added below exist after this clear. Their field names are also the
            // keys that the display, draw and export handlers switch on, so renaming a field here
            // means renaming its case there.
            KnDevexpressFunc.gridviewColumnClearAll(gridView_driver);
            // display_index holds no data of its own. gridView_driver_CustomDrawCell draws
            // RowHandle + 1 in it.
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "순번", "display_index", 55, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "소속대리점", "company_name", 100, true, DevExpress.Utils.HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "관리그룹", "management_group_name", 70, true, DevExpress.Utils.HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "라이더 실명", "driver_name", 80, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "라이더 주민번호", "driver_social_num", 80, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "신고 라이더 실명", "driver_name_2", 80, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "신고 라이더 주민번호", "driver_social_num_2", 80, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "사번", "driver_num", 70, true, DevExpress.Utils.HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "휴대번호", "driver_contact_num", 95, true, DevExpress.Utils.HorzAlignment.Center);
            // state_cd is drawn by gridView_driver_CustomDrawCell as an image followed by text
            // whenever ObjDriver.getStateImage returns an image.
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "상태", "state_cd", 55, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "완료", "done_count", 55, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "배달요금", "sum_shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
            // The test passes when the bit with value 32 of my_level_1_company_config_extend_flag
            // is set, or when isLevel_0_Company() is true. The identical test gates the footer sum
            // below and the detail column, footer sum and group sum for shop_cost_fast_amount. All
            // of them must change together, or a summary could refer to a column that was never
            // added.
            if (0 < (AppMain.AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) ||
                AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "긴급배송", "sum_shop_cost_fast_amount", 80, true,
                    DevExpress.Utils.HorzAlignment.Far);
            }
            // Every money column from here down has a branch in
            // gridView_driver_CustomColumnDisplayText that formats it with KnUtil.formatMoney.
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "조정요금", "sum_shop_cost_company_take_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "콜수수료", "sum_driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "차감부가세", "sum_shop_cost_tax", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "차감원천세", "sum_shop_cost_tax_withholding_amount", 90, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "지원금", "sum_shop_cost_company_support_amount", 90, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_driver, "시간제보험", "sum_driver_daily_deduct_amount", 90, true, DevExpress.Utils.HorzAlignment.Far);

            // 소팅해제
            gridview.ClearSorting();
            // 보이게
            gridView_driver.OptionsView.ShowFooter = true;
            // Footer sums use "{0:#,##0}", which groups thousands and shows no decimals, so a
            // total of 1234567 is shown as 1,234,567.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "done_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "sum_shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            if (0 < (AppMain.AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) ||
                AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                // Gated by the same flag test as the sum_shop_cost_fast_amount column above.
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "sum_shop_cost_fast_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            }
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "sum_shop_cost_company_take_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "sum_shop_cost_tax", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "sum_driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "sum_shop_cost_tax_withholding_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "sum_shop_cost_company_support_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_driver, "sum_driver_daily_deduct_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");



            //==================================================================
            // 상세그리드
            gridview = this.gridView_detail;
            // The common style is applied first, and the detail-specific settings that follow
            // override whatever it set for selection and focus.
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_detail, this.Font);
            // The settings from here through FocusRectStyle switch off the grid's own selection
            // and focus painting: transparent selected and focused backgrounds, no focused-cell
            // appearance and no focus rectangle. gridView_detail_CustomDrawCell draws its own
            // highlight instead, as lines above and below the row plus bold text.
            gridView_detail.OptionsSelection.MultiSelect = false;
            gridView_detail.OptionsView.ShowIndicator = false;
            gridView_detail.OptionsSelection.EnableAppearanceHideSelection = true;
            gridView_detail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_detail.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView_detail.Appearance.SelectedRow.BackColor = Color.Transparent;
            gridView_detail.Appearance.FocusedRow.BackColor = Color.Transparent;
            gridView_detail.OptionsNavigation.AutoFocusNewRow = false;
            gridView_detail.OptionsNavigation.AutoMoveRowFocus = false;
            gridView_detail.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            // 보이게
            gridView_detail.OptionsView.ShowFooter = true;
            // Group footers stay visible for every order_biz_date group, where the GroupSummary
            // sums added at the end of this method appear.
            gridView_detail.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            if (null != gridView_detail)
            {
                // The detail column set depends on the DRIVER_REPORT_DETAIL_LIST authority.
                KnDevexpressFunc.gridviewColumnClearAll(gridView_detail);
                // 출력될 컬럼을 추가합니다.
                if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_REPORT_DETAIL_LIST))
                {
                    // Users with DRIVER_REPORT_DETAIL_LIST get the full set. Columns such as
                    // order_type_cd, order_flag, state_cd, date_0 to date_9 and the cancel columns
                    // exist only in this branch, so the handlers' cases for them never fire for
                    // other users. Both branches add the same money columns, so the summaries
                    // below work with either set.
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "업무일자", "order_biz_date", 100, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 구분", "order_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 연계", "order_flag", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center);
                    // company_id is the only column in this list added with false as the fifth
                    // argument.
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "대리점ID", "company_id", 100, false, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "접수대리점", "company_name", 120, true, DevExpress.Utils.HorzAlignment.Near);
                    // caller_id, arv_person_tel_num, driver_contact_num and driver_device_num are
                    // passed through KnUtil.formatTelNumber both on screen and in the Excel
                    // export.
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "전화번호", "caller_id", 120, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "가맹점", "shop_name", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    // shop_request_time displays the literal 즉시 when it parses to 0, and its raw
                    // value otherwise.
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요청", "shop_request_time", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "출발지명", "dpt_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "출발지주소", "dpt_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지명", "arv_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지 전화", "arv_person_tel_num", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "등록자명", "reg_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더 닉네임", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더전화", "driver_contact_num", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "단말기번호", "driver_device_num", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "조정요금", "shop_cost_company_take_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지불", "shop_cost_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    if (0 < (AppMain.AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) ||
                        AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                    {
                        KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "긴급배송", "shop_cost_fast_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    }
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "원천세", "driver_shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제결과", "customer_pay_step", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "승인번호", "customer_pay_step_memo", 200, true, DevExpress.Utils.HorzAlignment.Near);
                    // Each column date_N is headed by ObjOrder.getStateString(N) and shown as
                    // HH:mm. gridView_detail_CustomDrawCell replaces the text with "-" when the
                    // row's state_cd is below N.
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(0), "date_0", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(1), "date_1", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(2), "date_2", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(3), "date_3", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(4), "date_4", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(5), "date_5", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(6), "date_6", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(7), "date_7", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(8), "date_8", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(9), "date_9", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    // The two cancel columns are shown blank unless the row's state_cd equals 7,
                    // both on screen and in the export.
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "취소자명", "cancel_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "취소사유", "cancel_reason", 200, true, DevExpress.Utils.HorzAlignment.Near);
                }else{
                    // Shorter set for users without DRIVER_REPORT_DETAIL_LIST. It keeps every
                    // column that the summaries below refer to.
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "업무일자", "order_biz_date", 100, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "조정요금", "shop_cost_company_take_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지불", "shop_cost_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    if (0 < (AppMain.AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) ||
                        AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                    {
                        KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "긴급배송", "shop_cost_fast_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    }
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "원천세", "driver_shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                }

                // 정렬
                gridview.ClearSorting();
                // Both branches above add order_num, so this check only matters if a branch stops
                // adding it. The column is then set to descending order with SortMode Custom.
                if (gridView_detail.Columns["order_num"] != null)
                {
                    gridView_detail.Columns["order_num"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    gridView_detail.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                if (gridView_detail.Columns["order_biz_date"] != null)
                {
                    // Grouping by order_biz_date makes each business day a group, and the
                    // descending order puts the highest date value first.
                    // setGridDetailViewDataSource expands all groups after every load, so rows do
                    // not sit hidden inside collapsed groups.
                    gridView_detail.Columns["order_biz_date"].Group();
                    gridView_detail.Columns["order_biz_date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                // Footer sums cover all rows of the detail grid and use the same thousands format
                // as the report grid.
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_company_take_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_company_support_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                if (0 < (AppMain.AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) ||
                    AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_fast_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                }
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "driver_shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                
                // GroupSummary entries give each business day its own sums, shown in the
                // always-visible group footers. Each entry is tied to its column so the sum
                // appears beneath that column.
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost", gridView_detail.Columns["shop_cost"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost_company_take_amount", gridView_detail.Columns["shop_cost_company_take_amount"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost_tax_amount", gridView_detail.Columns["shop_cost_tax_amount"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost_company_support_amount", gridView_detail.Columns["shop_cost_company_support_amount"], "{0:#,##0}");
                if (0 < (AppMain.AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) ||
                    AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    // Gated by the same flag test as the shop_cost_fast_amount column.
                    gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost_fast_amount", gridView_detail.Columns["shop_cost_fast_amount"], "{0:#,##0}");
                }
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "driver_order_fee", gridView_detail.Columns["driver_order_fee"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "customer_cost", gridView_detail.Columns["customer_cost"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "driver_shop_cost_tax_amount", gridView_detail.Columns["driver_shop_cost_tax_amount"], "{0:#,##0}");


            }

        }

        #endregion

        // ========================================================================
        #region 함수
        #endregion

        #region 폼
        // ------------------------------------------------------------------------
        /// <summary>
        /// 폼이 닫히기 전 발생되는 이벤트 입니다.
        /// </summary>
        // ------------------------------------------------------------------------
        private void FormView_FormClosing(object sender, FormClosingEventArgs e) {
        }
        #endregion

        #region 처리함수
        // ------------------------------------------------------------------------
        /// <summary>
        /// 키 입력을 받아 처리합니다.
        /// </summary>
        // ------------------------------------------------------------------------
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // The base class sees the key first. Any key it reports as handled returns true here
            // without running these shortcuts.
            if (false == base.ProcessCmdKey(ref msg, keyData)) {
                switch (keyData) {
                    case Keys.F5:
                        // F5 re-runs the search with whatever the filter controls hold at that
                        // moment.
                        searchViewData();
                        return true;

                    case Keys.F11:
                        // F11 goes through the same authority check as the export button.
                        ExportToExcel();
                        return true;

                    case Keys.F12:
                        this.Close();
                        return true;
                }
                // Other keys are reported as unhandled, so normal key processing continues.
                return false;
            }
            return true;
        }
        #endregion

        #region 컨트롤 이벤트

        /// <summary>
        /// Button path into ExportToExcel; F11 reaches the same method.
        /// </summary>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 엑셀로 파일저장을 합니다.
        /// </summary>
        // ------------------------------------------------------------------------
        private void ExportToExcel()
        {
            // Re-checks DRIVER_EXCEL_EXPORT because F11 can call this method without the button. A
            // user without the authority gets the button hidden and no file written.
            if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                this.ctr_btn_export_excel.Visible = false;
                return;
            }

            GRID_VIEW_TYPE gridView_type = GRID_VIEW_TYPE.REPORT;

            // 선택을 받는다.
            var o = new DevExpress.XtraEditors.XtraInputBoxArgs();
            // Asks which grid to export through an XtraInputBox whose editor is a combo.
            o.Caption = "엑셀저장 선택";
            o.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요!";
            o.DefaultButtonIndex = 0;

            // 에디터 컨트롤을 생성합니다.
            var editor = new DevExpress.XtraEditors.ComboBoxEdit();
            // DisableTextEditor stops typing into the combo, so the user can only pick one of the
            // listed items.
            editor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Item keys are the enum values as text, "0" and "1", while the second argument is the
            // text the user sees.
            KnDevexpressFunc.ComboBoxAddItem(editor, ((int)GRID_VIEW_TYPE.REPORT).ToString(), "☜ 통계화면");
            KnDevexpressFunc.ComboBoxAddItem(editor, ((int)GRID_VIEW_TYPE.DETAIL).ToString(), "☞ 상세화면");
            // The report grid is preselected.
            editor.SelectedIndex = 0;

            o.Editor = editor;

            object result = null;
            result = (object)DevExpress.XtraEditors.XtraInputBox.Show(o);
            // Null means the prompt was dismissed, and nothing is exported.
            if (result == null) return;
            // The result is cast to KnDevExpressComboItem and its m_key is parsed back into
            // GRID_VIEW_TYPE. Picking the second item gives "1", which becomes DETAIL.
            gridView_type = (GRID_VIEW_TYPE)KnUtil.parseInt32(((KnDevexpressFunc.KnDevExpressComboItem)result).m_key);

            // 저장파일 선택
            saveFileDialog.Title = "엑셀 저장";
            // Only xlsx is offered, because ExportToXlsx writes the file for both choices.
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var filename = saveFileDialog.FileName;
                // An empty file name ends the method quietly.
                if (filename != "")
                {
                    try
                    {
                        // 그리드 화면에 따라서 엑셀로 출력
                        // 각 타입에 따라서 엑셀파일로 만들기
                        switch (gridView_type)
                        {
                            // The report grid is written as it is bound, without per-cell hooks.
                            case GRID_VIEW_TYPE.REPORT:
                                gridView_driver.OptionsPrint.AutoWidth = false;
                                // XLS 파일로 내보내기, BODY영역의 컨텐츠는 텍스트로 보내기
                                var option = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                                // DataAware export with TextExportMode.Text writes each value as
                                // its formatted text instead of as a typed number.
                                option.ExportType = DevExpress.Export.ExportType.DataAware;
                                option.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                                gridView_driver.ExportToXlsx(filename, option);

                                // Process.Start on the file path opens the file in whatever
                                // program the system associates with .xlsx. An error at this step
                                // lands in the same catch as an export error.
                                Process.Start(filename);
                                break;

                            // The detail grid is exported with per-cell rewriting.
                            case GRID_VIEW_TYPE.DETAIL:
                                gridView_detail.OptionsPrint.AutoWidth = false;
                                var option2 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                                // WYSIWYG export, with CustomizeCell rewriting data-area cells so
                                // the file shows what the on-screen handlers show. Each case below
                                // mirrors a branch of gridView_detail_CustomColumnDisplayText or
                                // gridView_detail_CustomDrawCell, so a change to one must be
                                // repeated in the other.
                                option2.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                                // custom formatting
                                option2.CustomizeCell +=
                                    delegate (DevExpress.Export.CustomizeCellEventArgs args)
                                    {
                                        // Only data-area cells are rewritten; header and footer
                                        // areas are left as the exporter produces them.
                                        if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                                        {
                                            var s = args.ColumnFieldName;
                                            switch (s)
                                            {
                                                case "caller_id":
                                                case "arv_person_tel_num":
                                                case "driver_contact_num":
                                                case "driver_device_num":
                                                    // For phone-type columns, a null cell is left
                                                    // unhandled, so the exporter writes its own value
                                                    // for it.
                                                    if (gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                                                    {
                                                        args.Value = KnUtil.formatTelNumber(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                                        args.Handled = true;
                                                    }
                                                    break;

                                                // Money columns: a null cell becomes "0" before
                                                // parsing, so an empty amount is written as 0. The
                                                // value is stored as an int, so the spreadsheet
                                                // keeps it numeric, and "c0" formats it as currency
                                                // without decimals.
                                                case "shop_cost":
                                                case "shop_cost_company_take_amount":
                                                case "shop_cost_tax_amount":
                                                case "shop_cost_company_support_amount":
                                                case "driver_order_fee":
                                                case "customer_cost":
                                                case "shop_cost_fast_amount":
                                                    int amount =
                                                        KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null
                                                            ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()
                                                            : "0"));

                                                    args.Value = amount;
                                                    args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                                    args.Formatting.FormatString = "c0";
                                                    args.Handled = true;
                                                    break;

                                                case "date_0":
                                                case "date_1":
                                                case "date_2":
                                                case "date_3":
                                                case "date_4":
                                                case "date_5":
                                                case "date_6":
                                                case "date_7":
                                                case "date_8":
                                                case "date_9":
                                                    // Date columns: the value passes through unchanged,
                                                    // and only its format is set, to HH:mm and centred.
                                                    var cellValue = gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                                    args.Value = cellValue;

                                                    args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                                                    args.Formatting.FormatString = "HH:mm";
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                    break;

                                                case "shop_request_time":
                                                    // A null cell or a value that parses to 0 becomes
                                                    // the literal 즉시. Any other value is written as its
                                                    // text, so "15" stays "15".
                                                    args.Value = (
                                                    KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null
                                                        ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()
                                                        : "0")) == 0
                                                    ? "즉시"
                                                    : gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                    break;

                                                case "shop_cost_pay_type_cd":
                                                    // A null code is read as 0, and the cell receives
                                                    // the text from ObjOrder.getShopCostPayType instead
                                                    // of the code.
                                                    var shop_cost_pay_type_cd =
                                                        KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null
                                                            ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()
                                                            : "0"));
                                                    
                                                    args.Value = ObjOrder.getShopCostPayType(shop_cost_pay_type_cd);
                                                    args.Handled = true;
                                                    break;

                                                case "display_index":
                                                    // Numbers rows as RowCount minus RowHandle, so the
                                                    // first handle gets the highest number. With
                                                    // RowCount 10, handle 0 writes "10" and handle 9
                                                    // writes "1".
                                                    args.Value = (gridView_detail.RowCount - args.RowHandle).ToString();
                                                    args.Handled = true;
                                                    break;

                                                case "order_type_cd":
                                                    // Order type code is written as the text from
                                                    // ObjOrder.getOrderTypeString. The image drawn on
                                                    // screen has no counterpart in the file, only the
                                                    // text.
                                                    var order_type_cd = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));
                                                    args.Value = ObjOrder.getOrderTypeString(order_type_cd);

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                    break;

                                                case "order_flag":
                                                    // Same treatment as order_type_cd, using
                                                    // ObjOrder.getOrderFlagString.
                                                    var order_flag = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));
                                                    args.Value = ObjOrder.getOrderFlagString(order_flag);

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                    break;

                                                case "elapsed_time":    // 진행 경과시간.
                                                    var state = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, "state_cd") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0"));
                                                    var request = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, "shop_request_time") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "shop_request_time").ToString() : "0"));

                                                    DateTime time = KnUtil.parseDateTime(gridView_detail.GetRowCellValue(args.RowHandle, "date_2").ToString());
                                                    if (state == 1
                                                        || state == 2
                                                        || state == 3
                                                        || state == 4
                                                        || state == 5
                                                        )
                                                    {
                                                        System.Drawing.Color fg_color = System.Drawing.Color.Black;
                                                        int priority = 0;

                                                        args.Value = ObjOrder.getOrderElapsedString(time, request, DateTime.Now, ref fg_color, ref priority);
                                                    }
                                                    else
                                                    {
                                                        args.Value = "";
                                                    }

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                    break;

                                                case "customer_pay_type_cd":
                                                    // Both the final and the original pay type are read,
                                                    // with null read as 0, and combined by
                                                    // ObjOrder.getCustPayTypeStringWithOriginal, as the
                                                    // screen does.
                                                    var final_pay_type = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));
                                                    var original_pay_type = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd").ToString() : "0"));

                                                    args.Value = ObjOrder.getCustPayTypeStringWithOriginal(original_pay_type, final_pay_type);

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                    break;

                                                case "customer_pay_step":
                                                    int cust_pay_type_cd = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, "customer_pay_type_cd") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "customer_pay_type_cd").ToString() : "0"));
                                                    // Step text is written only when the pay type is 1.
                                                    // Step 2, 1 and 0 map to the three literals below,
                                                    // and any other step or any other pay type gives an
                                                    // empty cell.
                                                    if (1 == cust_pay_type_cd)
                                                    {
                                                        var cust_pay_step = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, "customer_pay_step") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "customer_pay_step").ToString() : "0"));
                                                        if (2 == cust_pay_step)
                                                        {
                                                            args.Value = "전체완료";
                                                        }
                                                        else if (1 == cust_pay_step)
                                                        {
                                                            args.Value = "부분완료";
                                                        }
                                                        else if (0 == cust_pay_step)
                                                        {
                                                            args.Value = "결제대기";
                                                        }
                                                        else
                                                        {
                                                            args.Value = "";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        args.Value = "";
                                                    }
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                    break;

                                                case "customer_pay_step_memo":
                                                    // A null memo becomes an empty string instead of
                                                    // being left to the exporter.
                                                    args.Value = (gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null
                                                                 ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()
                                                                 : "");
                                                    args.Handled = true;
                                                    break;

                                                case "cancel_user_login_id":
                                                case "cancel_reason":
                                                    var cancel_state_cd = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, "state_cd") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0"));
                                                    // Cancel columns keep their value only when state_cd
                                                    // equals 7. Every other state, including a null
                                                    // state read as 0, writes an empty cell.
                                                    if (7 != cancel_state_cd)
                                                    {
                                                        args.Value = "";
                                                    }
                                                    else
                                                    {
                                                        // 표시값.
                                                        args.Value = (gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null
                                                                    ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()
                                                                    : "");
                                                    }
                                                    args.Handled = true;
                                                    break;
                                                case "state_cd":
                                                    var cdValue = KnUtil.parseInt32((gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));
                                                    // State code is written as the text from
                                                    // ObjOrder.getStateString.
                                                    args.Value = ObjOrder.getStateString(cdValue);

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                    break;
                                            }
                                        }
                                    };
                                // ExportToXlsx raises CustomizeCell for each cell it writes; any
                                // field without a case above keeps the exporter's default.
                                gridView_detail.ExportToXlsx(filename, option2);

                                Process.Start(filename);
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception from exporting or opening the file is shown with its
                        // message and is not rethrown.
                        Lanlabex.Utility.KnDevexpressFunc.showMessage(e.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Button path for closing; F12 does the same.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 그리드 뷰에 사용자 그림.
        /// </summary>
        // ------------------------------------------------------------------------
        private void gridView_driver_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The handler returns early only when no row is focused and the sender is not exactly
            // of type GridView; otherwise it formats the display text.
            if (this.gridView_driver.FocusedRowHandle < 0 && typeof(GridView) != sender.GetType()) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "driver_contact_num":
                    case "driver_device_num":
                        // Phone-type values are formatted only when present; a null value keeps
                        // the grid's default text.
                        if (e.Value != null)
                        {
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;

                    case "done_count":
                    case "sum_shop_cost":
                    case "sum_shop_cost_fast_amount":
                    case "sum_shop_cost_company_take_amount":
                    case "sum_shop_cost_tax":
                    case "sum_driver_order_fee":
                    case "sum_shop_cost_tax_withholding_amount":
                    case "sum_shop_cost_company_support_amount":
                    case "sum_driver_daily_deduct_amount":
                        // Null or empty text shows "0". Otherwise the value is cast directly to
                        // int before KnUtil.formatMoney, so it must be a boxed int; any other type
                        // throws into the catch, which logs it and leaves the default text.
                        e.DisplayText = (null == e.Value) || (0 == e.Value.ToString().Length) ? "0" : KnUtil.formatMoney((int)e.Value);
                        break;
                }
            } catch (Exception ex) {
                // Exceptions are only logged, so a bad cell does not stop the rest of the grid
                // from painting.
                KnLog.writeLog(ex.Message);
            }
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 그리드 뷰에 사용자 그림.
        /// </summary>
        // ------------------------------------------------------------------------
        private void gridView_driver_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Same early-return guard as the display-text handler.
            if (this.gridView_driver.FocusedRowHandle < 0 && typeof(GridView) != sender.GetType()) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // Numbering follows the grid's current row order, not the data: handle 0
                        // shows 1 and handle 4 shows 5.
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;

                    case "state_cd":
                        if (e.CellValue != null)
                        {
                            // The cell value must be a boxed int for this cast; anything else
                            // throws into the catch.
                            int state_cd = (int)e.CellValue;
                            String stateString = ObjDriver.getStateString(state_cd);
                            Bitmap stateImg = ObjDriver.getStateImage(state_cd);

                            // Without an image the cell is not marked handled, and the grid draws
                            // its default text.
                            if (null != stateImg)
                            {
                                // 이미지 그리기.
                                Point imgPos = new Point();
                                imgPos.X = e.Bounds.Location.X + 2;
                                // Vertical centring: a 16-pixel image in a 20-pixel cell is placed
                                // 2 pixels below the top. Horizontally it sits 2 pixels in from
                                // the left edge.
                                imgPos.Y = e.Bounds.Location.Y + ((e.Bounds.Height - stateImg.Height) / 2);
                                e.Graphics.DrawImage(stateImg, imgPos.X, imgPos.Y, stateImg.Width, stateImg.Height);

                                // 문자를 표시.
                                int imageMargin = stateImg.Width + 4;
                                // The text rectangle starts after the image plus 4 pixels. A
                                // 16-pixel image moves the text 20 pixels right and narrows it by
                                // the same amount.
                                Rectangle rect = new Rectangle(
                                    e.Bounds.X + imageMargin,       // 이미지의 문자 조정 위치.
                                    e.Bounds.Y,
                                    e.Bounds.Width - imageMargin,   // 이미지의 문자 조정 위치.
                                    e.Bounds.Height
                                );
                                // Drawing with the cell's own appearance and then setting Handled
                                // stops the default drawing from painting over the image and text.
                                e.Appearance.DrawString(e.Cache, stateString, rect);

                                // 그림이 그려졌음을 알려줍니다.
                                e.Handled = true;
                            }
                        }
                        break;
                }
            } catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 그리드 뷰에 행 선택을 하였을때.
        /// </summary>
        // ------------------------------------------------------------------------
        private void gridView_driver_RowClick(object sender, RowClickEventArgs e)
        {
            // Same early-return guard as the draw handlers.
            if (this.gridView_driver.FocusedRowHandle < 0 && typeof(GridView) != sender.GetType()) return;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 헤더를 클릭하였나?
                    var info = gridView_driver.CalcHitInfo(e.Location);
                    // A click that hits no column, such as empty space, is ignored.
                    if (info.Column == null) return;           // 컬럼이 판별되지 않는다면.. 헤더가 아니다.
                    // A single click only moves focus. When that changes the focused row object,
                    // FocusedRowObjectChanged reloads the detail grid.
                    if (e.Clicks == 1)
                    {
                        gridView_driver.FocusedRowHandle = e.RowHandle;   // 단일 레코드만 포커스를 정확히 받도록 하자.
                    }
                    else if (e.Clicks == 2)
                    {
                        gridView_driver.FocusedRowHandle = e.RowHandle;   // 단일 레코드만 포커스를 정확히 받도록 하자.
                        // A double click opens the driver dialog for the row's driver_id. A value
                        // that parses to 0 or less is rejected by showDlgModifyDriverObj with a
                        // warning.
                        if (gridView_driver.GetDataRow(e.RowHandle)["driver_id"] != null)
                        {
                            int driver_id = KnUtil.parseInt32(gridView_driver.GetDataRow(e.RowHandle)["driver_id"].ToString());
                            showDlgModifyDriverObj(driver_id);
                        }
                    }
                    break;

                case System.Windows.Forms.MouseButtons.Right:
                    // 팝업 윈도우.. 위치 다시 잡기
                    var posmenu = this.PointToScreen(e.Location);
                    posmenu.X += this.gridControl_driver.Left;
                    posmenu.Y += this.gridControl_driver.Top;
                    popupMenu.ShowPopup(posmenu);
                    break;

                default:
                    break;
            }
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 라이더 수정폼을 표시합니다.
        /// </summary>
        // ------------------------------------------------------------------------
        private void showDlgModifyDriverObj(int _driver_id = 0) {
            // Zero or negative ids, including the default parameter 0, show a warning and open
            // nothing.
            if (_driver_id <= 0) {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("선택 된 라이더가 없습니다.", MessageBoxIcon.Warning);
                return;
            }
            // The dialog is shown modeless and owned by the main form. Its change callback is the
            // main form's onChangeDriverObject, not a method of this form.
            FormDlgDriver dlg = new FormDlgDriver(
                AppCore.Instance.Mainform,
                new FormDlgDriver.OnChangeObjectDelegate(AppCore.Instance.Mainform.onChangeDriverObject),
                _driver_id
            );
            dlg.Show();
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 화면 자료를 혐확에 맞는 조건으로 출력합니다.
        /// </summary>
        // ------------------------------------------------------------------------
        private void searchViewData()
        {
            // Runs the report query: it checks the company, turns the filter controls into
            // procedure parameters, replaces the report table and reapplies the find filter. It is
            // called from the search button and from F5.
            int search_company_id = 0;

            // Both a missing selection and a company_id of zero or less stop the search with a
            // warning.
            if (null == ctr_cbx_company_select.UCSelectedObject
                || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
            {
                KnDevexpressFunc.showMessage("라이더가 소속된 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            search_company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            // Check boxes are sent as 1 or 0.
            var is_include_sub = (check_is_include_sub.Checked) ? 1 : 0;

            // Both dates are turned into integers through KnUtil.getIntDateYMD and sent as they
            // are.
            int from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            int is_include_tasa = chkIsIncludeTasa.Checked ? 1 : 0;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The current table is emptied before the query runs, so a failing or empty query
                // leaves the grid with no rows instead of the previous results.
                // getGridViewDataSource creates and binds an empty table if none is bound yet.
                this.getGridViewDataSource().Clear();
                DataTable retTable = null;
                // The connection is disposed at the end of the using block. When openDB returns
                // false no procedure runs, retTable stays null and the grid stays empty.
                using (var dao = ModelDBServer.getConnection())
                {
                    if (dao.openDB())
                    {
                        // Parameter names must match those declared by ccp_DriverWorkReport_List4.
                        dao.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        dao.addParameter("@_company_id", search_company_id);
                        dao.addParameter("@_is_include_sub", is_include_sub);
                        dao.addParameter("@_from_dt", from_dt);
                        dao.addParameter("@_to_dt", to_dt);
                        dao.addParameter("@_include_tasa", is_include_tasa);
                        retTable = dao.execDatatableProcedure("ccp_DriverWorkReport_List4");
                    }
                }
                if (retTable != null)
                {
                    // The returned table replaces the bound one rather than being copied into it.
                    this.setGridViewDataSource(retTable);
                }
            }
            catch (Exception e)
            {
                // Errors are passed to AppCore.detectException and the method carries on, so the
                // cursor is reset and the filter applied after a failure as well.
                AppMain.AppCore.detectException(e.Message);
                this.Cursor = Cursors.Default;
            }
            // This reset runs on both the success path and the error path.
            this.Cursor = Cursors.Default;

            // 필터.
            this.setViewFilter();
        }

        /// <summary>
        /// Returns the table bound to the report grid. When nothing is bound yet it creates an
        /// empty table, gives it the ObjDriverWorkReport schema and binds it, which is why
        /// searchViewData can call Clear before the first search.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl_driver.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjDriverWorkReport.makeTableSchema(ref dt);
                    gridControl_driver.DataSource = dt;
                }
            }
            return dt;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // The procedure result passes by reference through
            // ObjDriverWorkReport.makeTableSchema, the same routine used for the empty table,
            // before it is bound.
            ObjDriverWorkReport.makeTableSchema(ref _dt);
            gridControl_driver.DataSource = _dt;

            // Focusing row 0 after a non-empty load lets the detail grid follow the first driver
            // without a click, wherever that changes the focused row object and so raises
            // FocusedRowObjectChanged.
            if (0 < _dt.Rows.Count) gridView_driver.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Detail counterpart of getGridViewDataSource, using ObjOrder.makeTableSchema.
        /// loadDetailView clears the detail rows through it.
        /// </summary>
        public DataTable getGridDetailViewDataSource()
        {
            DataTable dt = (DataTable)gridControl_detail.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjOrder.makeTableSchema(ref dt);
                    gridControl_detail.DataSource = dt;
                }
            }
            return dt;
        }

        public void setGridDetailViewDataSource(DataTable _dt)
        {
            // The order result passes through ObjOrder.makeTableSchema before binding, matching
            // the empty table.
            ObjOrder.makeTableSchema(ref _dt);
            gridControl_detail.DataSource = _dt;

            // Rows sit inside order_biz_date groups, so every group is expanded after a load to
            // keep all orders visible.
            gridView_detail.ExpandAllGroups();
        }
        
        // -------------------------------------------------------------------------------------------------
        /// <summary>
        /// 화면 필터를 설정합니다.
        /// </summary>
        // -------------------------------------------------------------------------------------------------
        private void setViewFilter() {
            // Column filters are cleared and the find text is applied to gridView_driver only; the
            // detail grid is not filtered here.
            gridView_driver.ClearColumnsFilter();
            var searchText = ctr_tbx_search_all.Text;
            gridView_driver.ApplyFindFilter(searchText);
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 조회하기
        /// </summary>
        // ------------------------------------------------------------------------
        private void ctr_btn_search_Click(object sender, EventArgs e) {
            // Same path as F5.
            searchViewData();
        }

        #endregion

        #region 주문정보 조회

        /// <summary>
        /// Reloads the order grid for the focused report row, and runs on every
        /// FocusedRowObjectChanged of the report grid. The detail table is emptied first, so with
        /// no focused row, no data row or no valid driver the grid ends up empty instead of showing
        /// the previous driver's orders.
        /// </summary>
        private void loadDetailView()
        {
            getGridDetailViewDataSource().Clear();

            if (0 > gridView_driver.FocusedRowHandle) return;

            // The dates are read from the editors now, so they may differ from the last search if
            // the user has changed them since.
            int from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            if (null != gridView_driver.GetFocusedDataRow())
            {
                // ObjDriverWorkReport.setObj fills the object from the focused DataRow. Its
                // driver_id decides whether any query runs, and a value of zero or less skips the
                // query.
                var viewObj = new ObjDriverWorkReport();
                viewObj.setObj(gridView_driver.GetFocusedDataRow());
                if (0 < viewObj.driver_id)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        DataTable retTable = null;
                        using (var dao = ModelDBServer.getConnection())
                        {
                            if (dao.openDB())
                            {
                                // Parameter names must match those declared by
                                // ccp_DriverWorkReportOrder_List4. The include check box is read
                                // here directly, not taken from the last search.
                                dao.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                                dao.addParameter("@_driver_id", viewObj.driver_id);
                                dao.addParameter("@_from_dt", from_dt);
                                dao.addParameter("@_to_dt", to_dt);
                                dao.addParameter("@_include_tasa", chkIsIncludeTasa.Checked ? 1 : 0);
                                retTable = dao.execDatatableProcedure("ccp_DriverWorkReportOrder_List4");
                            }
                        }
                        if (retTable != null)
                        {
                            // setGridDetailViewDataSource binds the table and expands its date
                            // groups.
                            this.setGridDetailViewDataSource(retTable);
                        }
                    }
                    catch (Exception e)
                    {
                        // Same error path as searchViewData: the error is reported and the cursor
                        // is reset.
                        AppMain.AppCore.detectException(e.Message);
                        this.Cursor = Cursors.Default;
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 그리드 뷰에 사용자 그림.
        /// </summary>
        // ------------------------------------------------------------------------
        private void gridView_detail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Same early-return guard as the report grid handlers.
            if (this.gridView_detail.FocusedRowHandle < 0 && typeof(GridView) != sender.GetType()) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "caller_id":
                    case "arv_person_tel_num":
                    case "driver_contact_num":
                    case "driver_device_num":
                        if (e.Value != null)
                        {
                            // Same phone formatting as the detail export.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;

                    // These money values are parsed from text through KnUtil.parseInt32, so any
                    // value type is accepted. shop_cost_fast_amount is not in this list because
                    // CustomDrawCell paints it.
                    case "shop_cost":
                    case "shop_cost_company_take_amount":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        if (e.Value != null)
                        {
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;

                    case "date_0":
                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                    case "date_8":
                    case "date_9":
                        if (e.Value != null)
                        {
                            // Text shorter than 8 characters is treated as no time and shown as
                            // "-". Longer values are cast to DateTime and shown as HH:mm, so a
                            // value holding 14:05 shows "14:05".
                            DateTime dtValue = (null == e.Value) || (8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = DateTime.MinValue == dtValue ? "-" : dtValue.ToString("HH:mm");
                        }
                        break;

                    case "shop_request_time":
                        if (e.Value != null)
                        {
                            // A value that parses to 0 shows the literal 즉시; any other value shows
                            // as it is.
                            e.DisplayText = (KnUtil.parseInt32(e.Value.ToString()) == 0) ? "즉시" : e.Value.ToString();
                        }
                        break;

                    case "shop_cost_pay_type_cd":
                        if (e.Value != null)
                        {
                            // The pay type code is replaced by the text from
                            // ObjOrder.getShopCostPayType.
                            int shop_cost_pay_type_cd = KnUtil.parseInt32(e.Value.ToString());
                            e.DisplayText = ObjOrder.getShopCostPayType(shop_cost_pay_type_cd);
                        }
                        break;
                }
            } catch (Exception ex) {
                // Logging only, so one bad cell does not stop the others from showing.
                KnLog.writeLog(ex.Message);
            }
        }

        // -------------------------------------------------------------------------------------------------
        /// <summary>
        /// 셀당 사용자 그림.
        /// </summary>
        // -------------------------------------------------------------------------------------------------
        private void gridView_detail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Same early-return guard as the other detail handlers.
            if (this.gridView_detail.FocusedRowHandle < 0 && typeof(GridView) != sender.GetType()) return;
            try
            {
                // 포커스를 준다.
                if (gridView_detail.IsRowSelected(e.RowHandle) || gridView_detail.FocusedRowHandle == e.RowHandle)
                {
                    // The rectangle is widened by 3 pixels on each side so the lines of
                    // neighbouring cells overlap and read as one line across the row. A cell at X
                    // 100 with width 80 gets lines from 97 to 183.
                    Rectangle rect = e.Bounds;
                    rect.X -= 3;
                    rect.Width += 6;

                    // Created once and kept in m_focus_pen for every later cell.
                    if (null == m_focus_pen)
                    {
                        m_focus_pen = new Pen(Brushes.DimGray, 1.0f);
                    }
                    // One line is drawn 1 pixel above the cell and one on the row just below it,
                    // framing the highlighted row.
                    e.Graphics.DrawLine(m_focus_pen, new Point(rect.X, rect.Y - 1), new Point(rect.X + rect.Width, rect.Y - 1));
                    e.Graphics.DrawLine(m_focus_pen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));

                    // Bold text completes the highlight, since the grid's own focus colours are
                    // switched off in initView.
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
                // Every detail cell gets black text; gridView_detail_RowStyle only changes the
                // background.
                e.Appearance.ForeColor = Color.Black;

                switch (e.Column.FieldName)
                {
                    case "order_biz_date":
                        if (e.CellValue != null)
                        {
                            // The eight-digit integer is split by division. 12340506 gives year
                            // 1234, month 506 / 100 = 5 and day 6, shown as "1234-5-6". There is
                            // no zero padding, so month and day can be a single digit.
                            int date_value = KnUtil.parseInt32(e.CellValue.ToString());
                            int year = date_value / 10000;
                            int month = (date_value % 10000) / 100;
                            int day = date_value % 100;
                            e.DisplayText = String.Format("{0}-{1}-{2}", year, month, day);
                        }
                        break;

                    case "display_index":
                        // Numbers rows downward from DataRowCount: with 5 data rows, handle 0
                        // shows 5 and handle 4 shows 1.
                        e.DisplayText = (gridView_detail.DataRowCount - e.RowHandle).ToString();
                        break;

                    case "order_type_cd":
                    {
                        // The cell value is read with ToString, so a null value throws into the
                        // catch and the cell falls back to default drawing.
                        int type_cd = KnUtil.parseInt32(e.CellValue.ToString());
                        String build = ObjOrder.getOrderTypeString(type_cd);
                        Bitmap typeImg = ObjOrder.getOrderTypeImage(type_cd);

                        // With an image, the text starts 4 pixels plus the image width in from the
                        // left; without one it starts 4 pixels in, so this column's text is
                        // indented either way.
                        int nextColumnMargin = 4;
                        if ( null != typeImg) {
                            nextColumnMargin += typeImg.Width;

                            // 이미지 그리기.
                            Point imgPos = new Point();
                            imgPos.X = e.Bounds.Location.X + 2;
                            imgPos.Y = e.Bounds.Location.Y + ((e.Bounds.Height - typeImg.Height) / 2);
                            e.Graphics.DrawImage(typeImg, imgPos.X, imgPos.Y, typeImg.Width, typeImg.Height);
                        }

                        // 문자를 표시.
                        Rectangle rect = new Rectangle(
                            e.Bounds.X + nextColumnMargin,       // 이미지의 문자 조정 위치.
                            e.Bounds.Y,
                            e.Bounds.Width - nextColumnMargin,   // 이미지의 문자 조정 위치.
                            e.Bounds.Height
                        );
                        // Both image and text are painted here, and Handled keeps the grid from
                        // drawing over them.
                        e.Appearance.DrawString(e.Cache, build, rect);
                        e.Handled = true;
                    }
                        break;

                    case "order_flag":
                    {
                        // Same layout as order_type_cd, using the order flag's text and image.
                        int flag = KnUtil.parseInt32(e.CellValue.ToString());
                        String build = ObjOrder.getOrderFlagString(flag);
                        Bitmap typeImg = ObjOrder.getOrderFlagImage(flag);

                        int nextColumnMargin = 4;
                        if ( null != typeImg) {
                            nextColumnMargin += typeImg.Width;

                            // 이미지 그리기.
                            Point imgPos = new Point();
                            imgPos.X = e.Bounds.Location.X + 2;
                            imgPos.Y = e.Bounds.Location.Y + ((e.Bounds.Height - typeImg.Height) / 2);
                            e.Graphics.DrawImage(typeImg, imgPos.X, imgPos.Y, typeImg.Width, typeImg.Height);
                        }

                        // 문자를 표시.
                        Rectangle rect = new Rectangle(
                            e.Bounds.X + nextColumnMargin,       // 이미지의 문자 조정 위치.
                            e.Bounds.Y,
                            e.Bounds.Width - nextColumnMargin,   // 이미지의 문자 조정 위치.
                            e.Bounds.Height
                        );
                        e.Appearance.DrawString(e.Cache, build, rect);
                        e.Handled = true;
                    }
                        break;

                    case "shop_cost_fast_amount":
                    {
                        // extra_flag is read from the underlying row. When its bit with value 4 is
                        // clear, the break leaves the switch without setting Handled, and the grid
                        // draws the cell normally.
                        if (0 >= (4 & KnUtil.parseInt32(((DataRowView)gridView_detail.GetRow(e.RowHandle))["extra_flag"].ToString())))
                        {
                            break;
                        }

                        int state_cd = KnUtil.parseInt32(((DataRowView)gridView_detail.GetRow(e.RowHandle))["state_cd"].ToString());
                        int amount = KnUtil.parseInt32(e.CellValue.ToString());

                        int nextColumnMargin = 0;
                        Bitmap typeImg = null;
                        // The true image is requested only when state_cd equals 6 and the amount
                        // is positive; any other combination requests the false image.
                        if (6 == state_cd
                            && 0 < amount)
                        {
                            typeImg = ObjOrder.getExtraFlagFastSuccessImage(true);
                            
                        } else {
                            typeImg = ObjOrder.getExtraFlagFastSuccessImage(false);
                        }

                        if (null != typeImg) {
                            // 이미지 그리기.
                            nextColumnMargin += typeImg.Width + 2;
                            Point posImg = new Point();
                            posImg.X = e.Bounds.Location.X + 1;
                            posImg.Y = e.Bounds.Location.Y + ((e.Bounds.Height - typeImg.Height) / 2);
                            e.Graphics.DrawImage(typeImg, posImg.X, posImg.Y, typeImg.Width, typeImg.Height);
                        }

                        Color fg_color = Color.Black;
                        Rectangle rect = new Rectangle(
                            e.Bounds.X + nextColumnMargin,      // 문자 조정 위치.
                            e.Bounds.Y,
                            e.Bounds.Width - nextColumnMargin,      // 문자 조정 사이즈.
                            e.Bounds.Height
                        );

                        e.Appearance.ForeColor = fg_color;
                        // The amount is drawn with KnUtil.formatMoney in the space left after the
                        // image, and Handled stops the default text.
                        e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(amount), rect);
                        e.Handled = true;
                    }
                        break;
                    
                    case "elapsed_time":    // 진행 경과시간.
                        e.DisplayText = "";
                        break;

                    case "customer_pay_type_cd":
                        // When customer_pay_type_cd has a value, the original and final pay types
                        // are combined into one text. Otherwise the single-code text is used.
                        if (gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
                        {
                            var original_pay_type = KnUtil.parseInt32(((DataRowView)gridView_detail.GetRow(e.RowHandle))["original_customer_pay_type_cd"].ToString());
                            var final_pay_type = KnUtil.parseInt32(((DataRowView)gridView_detail.GetRow(e.RowHandle))["customer_pay_type_cd"].ToString());

                            e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(original_pay_type, final_pay_type);
                        }
                        else
                        {
                            e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                        }
                        break;

                    case "customer_pay_step":
                        if (gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
                        {
                            // Step text appears only when the pay type is 1, using the same
                            // mapping as the export. When the customer_pay_type_cd cell is null,
                            // the display text is left unchanged.
                            int cust_pay_type_cd = KnUtil.parseInt32(((DataRowView)gridView_detail.GetRow(e.RowHandle))["customer_pay_type_cd"].ToString());
                            if (1 == cust_pay_type_cd)
                            {
                                if (null != e.CellValue)
                                {
                                    var cust_pay_step = KnUtil.parseInt32(e.CellValue.ToString());
                                    if (2 == cust_pay_step)
                                    {
                                        e.DisplayText = "전체완료";
                                    }
                                    else if (1 == cust_pay_step)
                                    {
                                        e.DisplayText = "부분완료";
                                    }
                                    else if (0 == cust_pay_step)
                                    {
                                        e.DisplayText = "결제대기";
                                    }
                                    else
                                    {
                                        e.DisplayText = "";
                                    }
                                }
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    case "customer_pay_step_memo":
                        // A null memo shows an empty string.
                        e.DisplayText = (e.CellValue != null
                                     ? e.CellValue.ToString()
                                     : "");
                        break;
                    
                    case "date_0":
                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                    case "date_8":
                    case "date_9":
                        if (gridView_detail.GetRowCellValue(e.RowHandle, "state_cd") != null)
                        {
                            int state_cd = KnUtil.parseInt32(((DataRowView)gridView_detail.GetRow(e.RowHandle))["state_cd"].ToString());
                            // Substring(5) takes the digits after "date_", so date_3 gives 3. A
                            // row at state_cd 2 shows "-" in date_3 through date_9 and keeps its
                            // times in date_0 through date_2.
                            int state_cd_col = KnUtil.parseInt32(e.Column.FieldName.Substring(5));
                            if (state_cd < state_cd_col)
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;

                    case "cancel_user_login_id":
                    case "cancel_reason":
                        if (gridView_detail.GetRowCellValue(e.RowHandle, "state_cd") != null)
                        {
                            int state_cd = KnUtil.parseInt32(((DataRowView)gridView_detail.GetRow(e.RowHandle))["state_cd"].ToString());
                            // The cancel columns keep their text only when state_cd equals 7.
                            if (7 != state_cd)
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    case "state_cd":
                    {
                        // The cell value must be a boxed int here; otherwise the cast throws into
                        // the catch.
                        int state_cd = (int)e.CellValue;
                        String build = ObjOrder.getStateString(state_cd);
                        Bitmap typeImg = ObjOrder.getStateImage(state_cd);

                        int nextColumnMargin = 4;
                        if (null != typeImg)
                        {
                            nextColumnMargin += typeImg.Width;

                            // 이미지 그리기.
                            Point imgPos = new Point();
                            imgPos.X = e.Bounds.Location.X + 2;
                            imgPos.Y = e.Bounds.Location.Y + ((e.Bounds.Height - typeImg.Height) / 2);
                            e.Graphics.DrawImage(typeImg, imgPos.X, imgPos.Y, typeImg.Width, typeImg.Height);
                        }

                        // 문자를 표시.
                        Rectangle rect = new Rectangle(
                            e.Bounds.X + nextColumnMargin,       // 이미지의 문자 조정 위치.
                            e.Bounds.Y,
                            e.Bounds.Width - nextColumnMargin,   // 이미지의 문자 조정 위치.
                            e.Bounds.Height
                        );
                        e.Appearance.DrawString(e.Cache, build, rect);
                        e.Handled = true;
                    }
                        break;
                }
            } catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        // ------------------------------------------------------------------------
        /// <summary>
        /// 그리드 뷰 색상을 설정합니다.
        /// </summary>
        // ------------------------------------------------------------------------
        private void gridView_detail_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // 라우 핸들값 체크.
            if (0 > e.RowHandle && typeof(GridView) != sender.GetType()) return;

            // 행값이 없다면., 리턴.
            DataRow row = gridView_detail.GetDataRow(e.RowHandle);
            // GetDataRow can return null, for example for handles that are not data rows. Such
            // rows, and tables without a state_cd column, keep the default style.
            if (null != row && row.Table.Columns.Contains("state_cd"))
            {
                try
                {
                    var state_cd = KnUtil.parseInt32(row["state_cd"].ToString());
                    
                    Color color = Color.Empty;
                    // The special case applies only in isObtainCompanyMode with state_cd 4. The
                    // row then gets the colour of state 2 when its target date is today, and the
                    // colour of state 4 otherwise.
                    if (AppMain.AppCore.Instance.getLoginUserObj().isObtainCompanyMode()
                        && 4 == state_cd)
                    {
                        // 오늘 예약콜이면 예약 콜 색상값. 아님 취침중

                        int customer_request_date = KnUtil.parseInt32(row["customer_request_date"].ToString());
                        // The target date is customer_request_date when that is non-zero, and
                        // order_biz_date otherwise. It is compared with today formatted as a
                        // yyyyMMdd integer. For example, customer_request_date 0 with
                        // order_biz_date equal to today's integer gives the state-2 colour.
                        int order_biz_date = KnUtil.parseInt32(row["order_biz_date"].ToString());
                        // Customer Request date 이 설정되어있으면, 이걸 사용하고, 없다면 order_biz_date
                        var relationTargetDate = (customer_request_date == 0) ? order_biz_date : customer_request_date;
                        var currentDate = KnUtil.parseInt32(DateTime.Now.ToString("yyyyMMdd"));

                        if (relationTargetDate == currentDate)
                        {
                            color = ObjOrder.getStateColor(2, true);
                        }
                        else
                        {
                            color = ObjOrder.getStateColor(state_cd, true);
                        }
                    }
                    else
                    {
                        color = ObjOrder.getStateColor(state_cd, true);
                    }

                    // Color.Empty from getStateColor leaves the grid's own background in place.
                    if (color != Color.Empty)
                    {
                        e.Appearance.BackColor = color;
                    }
                }
                catch (Exception ex)
                {
                    // Parse failures are only logged, and the row keeps its default style.
                    KnLog.writeLog(ex.Message);
                }
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Return reapplies the find filter to rows already loaded, without querying the
            // database again.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        private void gridView_driver_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Every focus change in the report grid, including one caused by binding a new table,
            // queries the driver's orders again.
            loadDetailView();
        }

        private void gridView_detail_RowClick(object sender, RowClickEventArgs e)
        {
            // Same early-return guard as the report grid's click handler.
            if (this.gridView_detail.FocusedRowHandle < 0 && typeof(GridView) != sender.GetType()) return;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // 헤더를 클릭하였나?
                var info = gridView_detail.CalcHitInfo(e.Location);
                // A click that hits no column is ignored.
                if (info.Column == null) return;           // 컬럼이 판별되지 않는다면.. 헤더가 아니다.
                // Only double clicks act here; single clicks are left to the grid's own focus
                // handling.
                if (e.Clicks == 2)
                {
                    // The row is both selected and focused, so the custom highlight in
                    // gridView_detail_CustomDrawCell marks it.
                    gridView_detail.SelectRow(e.RowHandle);
                    gridView_detail.FocusedRowHandle = e.RowHandle;   // 단일 레코드만 포커스를 정확히 받도록 하자.
                    if (gridView_detail.GetDataRow(e.RowHandle)["order_id"] != null)
                    {
                        // order_id is parsed as a 64-bit value.
                        long order_id = KnUtil.parseInt64(gridView_detail.GetDataRow(e.RowHandle)["order_id"].ToString());
                        ShowDlgModifyObj(order_id);
                    }
                }
            }
        }

        // 선택 주문내용을 수정합니다.
        private void ShowDlgModifyObj(long orderId = 0)
        {
            // Zero or negative ids, including the default 0, show a message and open nothing.
            if (orderId <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            // Editing is delegated to the main form's showDlgOrder with a fixed caption.
            AppMain.AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", orderId);
        }
        #endregion

        #region 디자이너 코드

        /// <summary>
        /// Disposes the component container, which holds the popup menu and bar manager, before the
        /// base class disposes the form.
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
        /// Designer layout: a top panel holds the filter controls and buttons, and a split
        /// container below it holds the report grid on the left (splitter at 1225) and the order
        /// grid on the right. The grid event handlers and button clicks are wired here, so this
        /// must run before the constructor's init calls touch the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.gridView_detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_detail = new DevExpress.XtraGrid.GridControl();
            this.gridView_driver = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_driver = new DevExpress.XtraGrid.GridControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.chkIsIncludeTasa = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.check_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIncludeTasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1330, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1330, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(1330, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // gridView_detail
            // 
            this.gridView_detail.GridControl = this.gridControl_detail;
            this.gridView_detail.Name = "gridView_detail";
            this.gridView_detail.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_detail_RowClick);
            this.gridView_detail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_detail_CustomDrawCell);
            this.gridView_detail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_detail_RowStyle);
            this.gridView_detail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_detail_CustomColumnDisplayText);
            // 
            // gridControl_detail
            // 
            this.gridControl_detail.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_detail.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_detail.Location = new System.Drawing.Point(0, 0);
            this.gridControl_detail.MainView = this.gridView_detail;
            this.gridControl_detail.Name = "gridControl_detail";
            this.gridControl_detail.Size = new System.Drawing.Size(100, 407);
            this.gridControl_detail.TabIndex = 3;
            this.gridControl_detail.TabStop = false;
            this.gridControl_detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_detail});
            // 
            // gridView_driver
            // 
            this.gridView_driver.GridControl = this.gridControl_driver;
            this.gridView_driver.Name = "gridView_driver";
            this.gridView_driver.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_driver_RowClick);
            this.gridView_driver.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_driver_CustomDrawCell);
            this.gridView_driver.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_driver_FocusedRowObjectChanged);
            this.gridView_driver.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_driver_CustomColumnDisplayText);
            // 
            // gridControl_driver
            // 
            this.gridControl_driver.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.gridControl_driver.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl_driver.Location = new System.Drawing.Point(0, 0);
            this.gridControl_driver.MainView = this.gridView_driver;
            this.gridControl_driver.Name = "gridControl_driver";
            this.gridControl_driver.Size = new System.Drawing.Size(1225, 407);
            this.gridControl_driver.TabIndex = 2;
            this.gridControl_driver.TabStop = false;
            this.gridControl_driver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_driver});
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 54);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControl_driver);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.gridControl_detail);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1330, 407);
            this.splitContainerControl.SplitterPosition = 1225;
            this.splitContainerControl.TabIndex = 11;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.chkIsIncludeTasa);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.check_is_include_sub);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_dte_to);
            this.panel_top.Controls.Add(this.ctr_dte_from);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1330, 54);
            this.panel_top.TabIndex = 10;
            // 
            // chkIsIncludeTasa
            // 
            this.chkIsIncludeTasa.Location = new System.Drawing.Point(389, 30);
            this.chkIsIncludeTasa.MenuManager = this.barManager;
            this.chkIsIncludeTasa.Name = "chkIsIncludeTasa";
            this.chkIsIncludeTasa.Properties.Caption = "타사콜 포함";
            this.chkIsIncludeTasa.Size = new System.Drawing.Size(101, 19);
            this.chkIsIncludeTasa.TabIndex = 69;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(755, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(355, 18);
            this.labelControl2.TabIndex = 68;
            this.labelControl2.Text = "※ 시간제보험 금액은 당일 금액은 포함 되지 않습니다.";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(4, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 41);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "조회기간\r\n~";
            // 
            // check_is_include_sub
            // 
            this.check_is_include_sub.EditValue = true;
            this.check_is_include_sub.Location = new System.Drawing.Point(253, 30);
            this.check_is_include_sub.MenuManager = this.barManager;
            this.check_is_include_sub.Name = "check_is_include_sub";
            this.check_is_include_sub.Properties.Caption = "하위 대리점 포함";
            this.check_is_include_sub.Size = new System.Drawing.Size(130, 19);
            this.check_is_include_sub.TabIndex = 44;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(1222, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 34;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Location = new System.Drawing.Point(69, 29);
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_to.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_to.TabIndex = 42;
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Location = new System.Drawing.Point(69, 7);
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_from.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_from.TabIndex = 43;
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1116, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 33;
            this.ctr_btn_export_excel.Text = "엑셀저장";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(499, 28);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(130, 20);
            this.ctr_tbx_search_all.TabIndex = 35;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_search_text.Location = new System.Drawing.Point(499, 6);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(130, 20);
            this.ctr_label_search_text.TabIndex = 38;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(635, 6);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(114, 42);
            this.ctr_btn_search.TabIndex = 36;
            this.ctr_btn_search.Text = "조회하기";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(178, 7);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(69, 41);
            this.ctr_label_sel_company.TabIndex = 39;
            this.ctr_label_sel_company.Text = "대리점선택";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(253, 7);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(240, 20);
            this.ctr_cbx_company_select.TabIndex = 37;
            this.ctr_cbx_company_select.UC_DataSouce = null;
            this.ctr_cbx_company_select.UC_EmptyString = null;
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = false;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            // 
            // FormViewDriverWorkReportList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1330, 461);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewDriverWorkReportList";
            this.Text = "라이더 업무통계";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.splitContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIncludeTasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


    }
}
