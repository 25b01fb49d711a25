/*
 * Shows per-shop work statistics for a chosen company and date range, with a master grid of shop
 * totals on the left and a detail grid of the focused shop's orders on the right. A search reads
 * the company picker, the include-sub checkbox and the two date editors, and calls one stored
 * procedure to fill the shop grid. It then reapplies the free-text find filter and the state_cd
 * filter that is built from four toggle buttons. Each change of the focused shop row calls a
 * second stored procedure with that shop's id and the current dates, and the result refills the
 * detail grid, which is grouped by business date. Both grids format and partly custom-paint their
 * cells in display-text, draw-cell and row-style handlers. Either grid can be exported to an xlsx
 * file when the logged-in user holds the export authority.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
  /// <summary>
  /// Registered with the base form as VIEW_TYPE.SHOP_WORK_REPORT_LIST. Beyond the controls, its
  /// only state is the four shop-state flags and a lazily created focus pen.
  /// </summary>
  public class FormViewShopWorkReportList : FormViewBase
  {
    /// <summary>
    /// The shop-state flags are the single source from which the toggle buttons and the state_cd
    /// filter are rebuilt. Only running starts true, so the first filter shows running shops only
    /// and the all flag starts false.
    /// </summary>
    private bool m_is_show_shop_state_running = true;
    private bool m_is_show_shop_state_stop;
    private bool m_is_show_shop_state_ready;
    /// <summary>
    /// True only while all three individual flags are true. It is recomputed by isCheckStateAll
    /// after every toggle and is never set on its own.
    /// </summary>
    private bool m_is_show_shop_state_all;

    /// <summary>
    /// Pen for the two lines drawn around the selected or focused detail row. It is created on
    /// first use in gridView_CustomDrawCell and then reused for every later cell paint.
    /// </summary>
    private Pen m_focus_pen;

    #region [컨트롤]

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.PopupMenu popupMenu;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraEditors.PanelControl panel_top;
    private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
    /// <summary>
    /// The three state buttons and the all button share ctr_check_state_Click, which tells them
    /// apart by comparing the sender reference.
    /// </summary>
    private DevExpress.XtraEditors.CheckButton ctr_check_shop_state_all;
    private DevExpress.XtraEditors.CheckButton ctr_check_shop_ready;
    private DevExpress.XtraEditors.CheckButton ctr_check_shop_stop;
    private DevExpress.XtraEditors.CheckButton ctr_check_shop_running;
    private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
    /// <summary>
    /// Company picker. Its selected object must have a positive company_id, or searchViewData stops
    /// with a warning before any query.
    /// </summary>
    private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
    private DevExpress.XtraEditors.DateEdit ctr_dte_to;
    private DevExpress.XtraEditors.DateEdit ctr_dte_from;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
    private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
    private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
    /// <summary>
    /// Master grid of per-shop totals. Its focused row decides what gridControl_detail shows.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl_shop;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView_shop;
    /// <summary>
    /// Detail grid of orders for the focused shop, grouped by order_biz_date.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl_detail;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView_detail;
    private DevExpress.XtraEditors.CheckEdit check_is_include_sub;
    private DevExpress.XtraEditors.LabelControl labelControl2;

    #endregion

    // ---------------------------------------------------------------------------------------------
    #region [변수 : GridView 형식(통계, 상세)]

    private enum GRID_VIEW_TYPE
    {
      /// <summary>
      /// The integer values of these members, 0 and 1, become the combo keys in ExportToExcel and
      /// are parsed back to choose which grid is exported.
      /// </summary>
      REPORT,
      DETAIL,
    }

    #endregion

    /// <summary>
    /// The order matters. initMenuPanel runs before initView, so the setCheckState call inside it
    /// reaches setFilterState while gridView_shop has no state_cd column yet, and that method
    /// returns early. The state filter therefore first takes effect after a search.
    /// </summary>
    public FormViewShopWorkReportList()
    {
      setBaseFormData(null, VIEW_TYPE.SHOP_WORK_REPORT_LIST);
      InitializeComponent();
      initLocalVariable();
      initMenuPanel();
      initPopupMenu();
      initView();
    }

    #region [화면 초기화]

    public void initLocalVariable()
    {
    }

    /// <summary>
    /// Hiding the export button here does not block F11, so ExportToExcel checks the same
    /// SHOP_EXCEL_EXPROT authority again.
    /// </summary>
    public void initMenuPanel()
    {
      if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT) == false)
      {
        ctr_btn_export_excel.Visible = false;
      }

      // With no sender, setCheckState writes Checked and glyph skinning on all four buttons,
      // overriding the designer's Checked = true on each. The assignments that follow write the
      // same flag values again.
      setCheckState();
      ctr_check_shop_running.Checked = m_is_show_shop_state_running;
      ctr_check_shop_stop.Checked = m_is_show_shop_state_stop;
      ctr_check_shop_ready.Checked = m_is_show_shop_state_ready;
      ctr_check_shop_state_all.Checked = m_is_show_shop_state_all;

      // Both ends default to yesterday, so a search without edits covers a single day. The editors
      // are converted to integer YMD values only at query time.
      ctr_dte_from.EditValue = DateTime.Today.AddDays(-1);
      ctr_dte_to.EditValue = DateTime.Today.AddDays(-1);      

      // Preselects the logged-in company so that an immediate search passes the company_id check.
      ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
    }

    /// <summary>
    /// Passes an empty item list to the shared popup helper; this is the menu that
    /// gridView_shop_RowClick shows on right-click.
    /// </summary>
    private void initPopupMenu()
    {
      try
      {
        var popup_items = new System.Collections.ArrayList();
        popup_items.Clear();
        KnDevexpressFunc.setPopupmenuItems(popupMenu, popup_items);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Builds columns and summaries for both grids once, at construction. Each column is bound by
    /// field name to the DataTables the stored procedures return, so a field name here must match a
    /// result column for data to appear.
    /// </summary>
    public void initView()
    {
      #region [가맹점통계 테이블]

      {
        // Existing columns are cleared first, then columns are added in display order. The
        // helper's arguments are caption, field name, width, a flag and horizontal alignment.
        KnDevexpressFunc.gridviewSetCommonStyle(gridView_shop, this.Font);
        KnDevexpressFunc.gridviewColumnClearAll(gridView_shop);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "순번", "display_index", 50, true, HorzAlignment.Center);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "소속대리점", "company_name", 100, true, HorzAlignment.Default);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "가맹점명", "shop_name", 100, true, HorzAlignment.Default);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "전화번호", "tel_num", 100, true, HorzAlignment.Center);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "상태", "state_cd", 80, true, HorzAlignment.Center);

        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "완료건수", "done_count", 80, true, HorzAlignment.Far);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "배달요금", "sum_shop_cost", 80, true, HorzAlignment.Far);

        // The fast-delivery amount column is added only when bit value 32 is set in
        // my_level_1_company_config_extend_flag or the login company is level 0. The same test
        // guards this column's footer summary and the matching detail column and summaries. All
        // copies must stay identical so that no summary is added for a column that was never
        // created.
        if (0 < ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32))
           || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() == true)
        {
          KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "긴급배송", "sum_shop_cost_fast_amount", 80, true, HorzAlignment.Far);
        }
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "부가세", "sum_shop_cost_tax", 80, true, HorzAlignment.Far);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "콜수수료", "sum_shop_order_fee", 80, true, HorzAlignment.Far);

        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "현금건수", "sum_cus_pay_type_0_cnt", 80, true, HorzAlignment.Far);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "현금합계", "sum_cus_pay_type_0_amt", 80, true, HorzAlignment.Far);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "카드건수", "sum_cus_pay_type_1_cnt", 80, true, HorzAlignment.Far);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "카드합계", "sum_cus_pay_type_1_amt", 80, true, HorzAlignment.Far);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "기타건수", "sum_cus_pay_type_else_cnt", 80, true, HorzAlignment.Far);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "기타합계", "sum_cus_pay_type_else_amt", 80, true, HorzAlignment.Far);
        
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "사업자명", "biz_name", 100, true, HorzAlignment.Default);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "사업자번호", "biz_num", 100, true, HorzAlignment.Default);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "대표자명", "biz_ceo_name", 100, true, HorzAlignment.Default);

        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "가맹점주소", "locate_address", 200, true, HorzAlignment.Default);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "주소상세", "locate_memo", 100, true, HorzAlignment.Default);
        KnDevexpressFunc.gridviewColumnAdd(gridView_shop, "이메일주소", "email", 100, true, HorzAlignment.Default);
        
        
        gridView_shop.ClearSorting();
        // The footer must be shown for the Sum summaries below to appear. Each uses thousands
        // separators and no decimals, so 1234567 shows as 1,234,567.
        gridView_shop.OptionsView.ShowFooter = true;

        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "done_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        if (0 < ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32))
           || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() == true)
        {
          KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_shop_cost_fast_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_shop_cost_tax", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_shop_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_cus_pay_type_0_cnt", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_cus_pay_type_0_amt", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_cus_pay_type_1_cnt", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_cus_pay_type_1_amt", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_cus_pay_type_else_cnt", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        KnDevexpressFunc.gridviewViewSummaryAdd(gridView_shop, "sum_cus_pay_type_else_amt", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
      }
      #endregion

      #region [콜구간통계 테이블]
      {
        // Selected and focused rows get transparent backgrounds and the focus rectangle is turned
        // off, so the state colour from gridView_detail_RowStyle stays visible. The focused row is
        // marked instead by the two lines drawn in gridView_CustomDrawCell.
        KnDevexpressFunc.gridviewSetCommonStyle(gridView_detail, this.Font);
        gridView_detail.OptionsSelection.MultiSelect = false;
        gridView_detail.OptionsView.ShowIndicator = false;
        gridView_detail.OptionsSelection.EnableAppearanceHideSelection = true;
        gridView_detail.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView_detail.OptionsSelection.EnableAppearanceFocusedRow = false;
        gridView_detail.FocusRectStyle = DrawFocusRectStyle.None;
        gridView_detail.Appearance.SelectedRow.BackColor = Color.Transparent;
        gridView_detail.Appearance.FocusedRow.BackColor = Color.Transparent;
        gridView_detail.OptionsNavigation.AutoFocusNewRow = false;        // Row가 변경되어도 Cell이 Focus가 변경되지 않도록 하는 설정
        gridView_detail.OptionsNavigation.AutoMoveRowFocus = false;       // Row가 변경되어도 Cell이 Focus가 변경되지 않도록 하는 설정
        gridView_detail.OptionsView.ShowFooter = true;
        // Keeps group footers visible at all times, so the per-date GroupSummary sums added at the
        // end always show under each business-date group.
        gridView_detail.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

        if (gridView_detail != null)
        {
          KnDevexpressFunc.gridviewColumnClearAll(gridView_detail);
          // Users with DRIVER_REPORT_DETAIL_LIST authority get the full order layout: order type,
          // flag and state, addresses, rider fields, the ten date_N columns and the cancel fields.
          // Other users see only the index, date, order number, and the money and payment columns.
          // Draw and display handlers fire only for columns that exist, so the same handlers serve
          // both layouts.
          if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_REPORT_DETAIL_LIST) == true)
          {
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "순번", "display_index", 60, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "업무일자", "order_biz_date", 100, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 번호", "order_num", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 구분", "order_type_cd", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 연계", "order_flag", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 상태", "state_cd", 60, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "접수대리점", "company_name", 120, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "전화번호", "caller_id", 120, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "가맹점", "shop_name", 100, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요청", "shop_request_time", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "출발지명", "dpt_locate_name", 80, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "출발지주소", "dpt_locate_address", 200, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지명", "arv_locate_name", 80, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지주소", "arv_locate_address", 200, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지상세", "arv_locate_memo", 200, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지 전화", "arv_person_tel_num", 100, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "등록자명", "reg_user_login_id", 100, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더 닉네임", "driver_name", 100, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더전화", "driver_contact_num", 100, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "단말기번호", "driver_device_num", 100, true, HorzAlignment.Near);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "배달요금", "shop_cost", 80, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "부가세", "shop_cost_tax_amount", 80, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지불", "shop_cost_pay_type_cd", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지원", "shop_cost_company_support_amount", 80, true, HorzAlignment.Far);
            if (0 < ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32))
               || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() == true)
            {
              KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "긴급배송", "shop_cost_fast_amount", 80, true, HorzAlignment.Far);
            }
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜수수료", "driver_order_fee", 80, true, HorzAlignment.Far);  // 콜대행
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "상품금액", "customer_cost", 80, true, HorzAlignment.Far);  // 상품금액/결제방법/결제결과
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제방법", "customer_pay_type_cd", 80, true, HorzAlignment.Center);  // 상품금액/결제방법/결제결과
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제결과", "customer_pay_step", 80, true, HorzAlignment.Center);  // 상품금액/결제방법/결제결과
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "승인번호", "customer_pay_step_memo", 200, true, HorzAlignment.Near);  // 상품금액/결제방법/결제결과
            // Each column date_N gets the caption of state N from ObjOrder.getStateString.
            // gridView_CustomDrawCell reads N back from the field name to dash out states the
            // order has not reached.
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(0), "date_0", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(1), "date_1", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(2), "date_2", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(3), "date_3", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(4), "date_4", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(5), "date_5", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(6), "date_6", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(7), "date_7", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(8), "date_8", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(9), "date_9", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "취소자명", "cancel_user_login_id", 100, true, HorzAlignment.Near);  // 취소자명
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "취소사유", "cancel_reason", 200, true, HorzAlignment.Near);  // 취소사유
          }
          else
          {
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "순번", "display_index", 60, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "업무일자", "order_biz_date", 100, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 번호", "order_num", 80, true, HorzAlignment.Center);

            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "배달요금", "shop_cost", 80, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "부가세", "shop_cost_tax_amount", 80, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지불", "shop_cost_pay_type_cd", 80, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지원", "shop_cost_company_support_amount", 80, true, HorzAlignment.Far);
            if (0 < ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32))
               || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() == true)
            {
              KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "긴급배송", "shop_cost_fast_amount", 80, true, HorzAlignment.Far);
            }
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜수수료", "driver_order_fee", 80, true, HorzAlignment.Far);  // 콜대행
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "상품금액", "customer_cost", 80, true, HorzAlignment.Far);  // 상품금액/결제방법/결제결과
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제방법", "customer_pay_type_cd", 80, true, HorzAlignment.Center);  // 상품금액/결제방법/결제결과
          }

          // Sorting is cleared before grouping, so only the order_num and order_biz_date settings
          // below apply.
          gridView_detail.ClearSorting();
          if (gridView_detail.Columns["order_num"] != null)
          {
            // Within each group, rows are ordered by order_num descending, using custom sort mode.
            gridView_detail.Columns["order_num"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            gridView_detail.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
          }
          if (gridView_detail.Columns["order_biz_date"] != null)
          {
            // Grouping by order_biz_date with a descending sort puts the latest business date at
            // the top. setGridDetailViewDataSource expands all groups after each load.
            gridView_detail.Columns["order_biz_date"].Group();
            gridView_detail.Columns["order_biz_date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
          }
          // Footer totals cover every loaded order of the shop. The GroupSummary items below
          // repeat the same sums per business-date group.
          KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");  // 배달요금
          KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");  // 부가세
          KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_company_support_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");  // 요금지원
          if (0 < ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32))
             || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() == true)
          {
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_fast_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");  // 긴급배송
          }
          KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");  // 콜수수료
          KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");  // 상품금액

          // GroupSummary.Add is given the column object, which places each sum under its column,
          // so that column must already exist. Every column named here is added in both authority
          // layouts, and the fast amount one is guarded by the same test that added its column.
          gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost", gridView_detail.Columns["shop_cost"], "{0:#,##0}");  // 배달요금
          gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost_tax_amount", gridView_detail.Columns["shop_cost_tax_amount"], "{0:#,##0}");  // 부가세
          gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost_company_support_amount", gridView_detail.Columns["shop_cost_company_support_amount"], "{0:#,##0}");  // 요금지원
          if (0 < ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32))
             || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() == true)
          {
            gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost_fast_amount", gridView_detail.Columns["shop_cost_fast_amount"], "{0:#,##0}");  // 긴급배송
          }
          gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "driver_order_fee", gridView_detail.Columns["driver_order_fee"], "{0:#,##0}");  // 콜수수료
          gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "customer_cost", gridView_detail.Columns["customer_cost"], "{0:#,##0}");  // 상품금액
        }
      }
      #endregion
    }
    #endregion

    #region [버튼 이벤트 처리]

    private void FormView_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// The base class gets each key first. Only keys it does not handle reach the shortcuts here.
    /// F5 runs searchViewData alone, without the setViewFilter and setFilterState calls that the
    /// search button makes afterwards.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (base.ProcessCmdKey(ref msg, keyData) == false)
      {
        switch (keyData)
        {
          case Keys.F5:
            searchViewData();
            return true;
          case Keys.F11:
            ExportToExcel();
            return true;
          case Keys.F12:// [닫기] 닫기 버튼
            this.Close();
            return true;
        }
        // Returning false lets any other key continue through normal processing.
        return false;
      }
      return true;
    }

    #region [버튼 이벤트]

    private void ctr_btn_export_excel_Click(object sender, EventArgs e)
    {
      ExportToExcel();
    }

    /// <summary>
    /// Exports one grid to an xlsx file. An input box first chooses the statistics or the detail
    /// grid, then a save dialog picks the path, and the written file is opened. F11 reaches this
    /// method even when the export button is hidden, so the authority check is repeated here.
    /// </summary>
    private void ExportToExcel()
    {
      if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT) == false)
      {
        return;
      }

      GRID_VIEW_TYPE grid_view_type = GRID_VIEW_TYPE.REPORT;

      #region [view type 선택]

      // Each combo item carries its enum's integer as the key string, "0" for REPORT and "1" for
      // DETAIL. The text editor is disabled, so only these two items can be chosen.
      XtraInputBoxArgs inputbox = new XtraInputBoxArgs();
      inputbox.Caption = "엑셀저장 선택";
      inputbox.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요!";
      inputbox.DefaultButtonIndex = 0;
      ComboBoxEdit ctr_list = new ComboBoxEdit();
      ctr_list.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      KnDevexpressFunc.ComboBoxAddItem(ctr_list, ((int)GRID_VIEW_TYPE.REPORT).ToString(), "☜ 통계화면");
      KnDevexpressFunc.ComboBoxAddItem(ctr_list, ((int)GRID_VIEW_TYPE.DETAIL).ToString(), "☞ 상세화면");
      
      ctr_list.SelectedIndex = 0;
      inputbox.Editor = ctr_list;
      object handler = null;

      // A null result ends the export. Otherwise the code treats the result as the chosen combo
      // item, and its m_key is parsed back into GRID_VIEW_TYPE.
      handler = XtraInputBox.Show(inputbox);
      if (handler == null)
      {
        return;
      }
      grid_view_type = (GRID_VIEW_TYPE)KnUtil.parseInt32(((KnDevexpressFunc.KnDevExpressComboItem)handler).m_key);

      #endregion


      saveFileDialog.Title = "엑셀 저장";
      saveFileDialog.DefaultExt = "xlsx";
      saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

      // Nothing is written when the dialog is cancelled or returns an empty file name.
      if (saveFileDialog.ShowDialog() == DialogResult.OK)
      {
        string target_file_name = saveFileDialog.FileName;
        if (target_file_name != "")
        {
          try
          {
            switch (grid_view_type)
            {
              case GRID_VIEW_TYPE.REPORT:
                // Turning AutoWidth off keeps the on-screen column widths in the sheet. WYSIWYG
                // export with text mode writes cells as display text rather than raw values.
                this.gridView_shop.OptionsPrint.AutoWidth = false;
                XlsxExportOptionsEx xlsx_export_opt_report = new XlsxExportOptionsEx();
                xlsx_export_opt_report.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                xlsx_export_opt_report.TextExportMode = TextExportMode.Text;
                this.gridView_shop.ExportToXlsx(target_file_name, xlsx_export_opt_report);
                // Process.Start opens the saved file with whatever application the system
                // associates with .xlsx.
                System.Diagnostics.Process.Start(target_file_name);
                break;
              case GRID_VIEW_TYPE.DETAIL:
                this.gridView_detail.OptionsPrint.AutoWidth = false;
                XlsxExportOptionsEx xlsx_export_opt_detail = new XlsxExportOptionsEx();
                xlsx_export_opt_detail.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                xlsx_export_opt_detail.TextExportMode = TextExportMode.Text;
                this.gridView_detail.ExportToXlsx(target_file_name, xlsx_export_opt_detail);
                System.Diagnostics.Process.Start(target_file_name);
                break;
            }
          }
          catch (Exception ex)
          {
            // Any exception from exporting or opening the file is shown in an error box, and the
            // method ends.
            KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
    }

    private void ctr_btn_close_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #endregion

    /// <summary>
    /// gridView_detail -> CustomColumnDisplayText
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridView_detail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      // Sets the displayed text of detail cells from their raw DataTable values. An exception is
      // written to the log and leaves that cell's default text. The early return fires only when
      // no row is focused and the sender's runtime type is not exactly GridView.
      if (0 > this.gridView_detail.FocusedRowHandle && sender.GetType() != typeof(GridView)) return;

      try
      {
        switch (e.Column.FieldName)
        {
          // Phone-number fields are reformatted by KnUtil.formatTelNumber from their string form.
          case "caller_id":
          case "arv_person_tel_num":
          case "driver_contact_num":
          case "driver_device_num":
            if (e.Value != null)
            {
              e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
            }
            break;
          // Money fields are parsed to Int32 and then formatted by KnUtil.formatMoney.
          // shop_cost_fast_amount is not listed here because gridView_CustomDrawCell paints it
          // with its own formatting.
          case "shop_cost":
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
              // A value whose text is shorter than 8 characters, such as an empty one, shows "-".
              // Any other value is cast to DateTime and shown as hour and minute only, for example
              // 14:05.
              DateTime date_value = (e.Value == null || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value);
              e.DisplayText = DateTime.MinValue == date_value ? "-" : date_value.ToString("HH:mm");
            }
            break;
          case "shop_request_time":
            if (e.Value != null)
            {
              // A request time of 0 shows the immediate label. Any other number is shown as is, so
              // 30 shows "30".
              e.DisplayText = (KnUtil.parseInt32(e.Value.ToString()) == 0 ? "즉시" : e.Value.ToString());
            }
            break;
          case "shop_cost_pay_type_cd":
            if (e.Value != null)
            {
              Int32 cv = KnUtil.parseInt32(e.Value.ToString());
              // The pay-type code is parsed and mapped to its text by ObjOrder.getShopCostPayType.
              e.DisplayText = ObjOrder.getShopCostPayType(cv);
            }
            break;
          case "customer_pay_type_cd":
            if (e.Value != null)
            {
              Int32 cv = KnUtil.parseInt32(e.Value.ToString());
              // The same code is passed as both the original and the shown value. When the cell is
              // painted, gridView_CustomDrawCell sets the text again using the row's separate
              // original_customer_pay_type_cd.
              e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(cv, cv);
            }
            break;
        }
      }
      catch (Exception ex)
      {
        KnLog.writeLog(ex.Message);
      }
    }

    /// <summary>
    /// gridView_CustomDrawCell
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      // Paints detail-grid cells. Every cell of the selected or focused row gets an outline, and
      // for some fields the text is rewritten or an icon and text are drawn by hand. In the
      // hand-drawn cases e.Handled is set so the grid skips its own painting. Exceptions are
      // written to the log.
      if (0 > this.gridView_detail.FocusedRowHandle && sender.GetType() != typeof(GridView)) return;

      try
      {
        if (gridView_detail.IsRowSelected(e.RowHandle) == true || gridView_detail.FocusedRowHandle == e.RowHandle)
        {
          Rectangle rect = e.Bounds;
          // Each line runs from 3 pixels left of the cell to 1 pixel past its right edge. The
          // pieces from neighbouring cells overlap into one continuous line across the row, one
          // pixel above the top and one along the bottom edge.
          rect.X -= 3;// 셀 바운더리를 나가는 오프셋 정하기
          rect.Width += 4;
          if (null == m_focus_pen)
          {
            m_focus_pen = new Pen(Brushes.DimGray, 1);
          }
          e.Graphics.DrawLine(m_focus_pen, new Point(rect.X, rect.Y - 1), new Point(rect.X + rect.Width, rect.Y - 1));
          e.Graphics.DrawLine(m_focus_pen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
        }
        // Forces black text in every cell, drawn over the row background set by
        // gridView_detail_RowStyle.
        e.Appearance.ForeColor = Color.Black;

        switch (e.Column.FieldName)
        {
          case "order_biz_date":
            {
              if (e.CellValue != null)
              {
                // The date is stored as an integer YYYYMMDD. Division by 10000 gives the year, the
                // middle two digits give the month, and % 100 gives the day. Parts are not
                // zero-padded, so a month of 03 is shown as 3.
                Int32 d_date = KnUtil.parseInt32(e.CellValue.ToString());
                Int32 d_year = d_date / 10000;
                Int32 d_month = (d_date % 10000) / 100;
                Int32 d_day = d_date % 100;
                e.DisplayText = String.Format("{0}-{1}-{2}", d_year, d_month, d_day);
              }
            }
            break;
          case "display_index":
            // Numbers count down from the top. With 10 data rows, handle 0 shows 10 and handle 9
            // shows 1; the shop grid numbers its rows the other way.
            e.DisplayText = (gridView_detail.DataRowCount - e.RowHandle).ToString();
            break;
          case "order_type_cd":
            {
              // Draws the type icon, if ObjOrder has one, 2 pixels in from the left and vertically
              // centred: a 16-pixel icon in a 20-pixel cell sits 2 pixels down. The text follows
              // after a gap. icon_width starts at 4, so text begins 20 pixels in with a 16-pixel
              // icon, or 4 pixels in with no icon.
              Int32 type_cd = KnUtil.parseInt32(e.CellValue.ToString());
              String order_type_string = ObjOrder.getOrderTypeString(type_cd);
              Bitmap order_type_image = ObjOrder.getOrderTypeImage(type_cd);

              int icon_width = 4;
              if (null != order_type_image)
              {
                icon_width += order_type_image.Width;
                Point point = new Point();
                point.X = e.Bounds.Location.X + 2;
                point.Y = e.Bounds.Location.Y + (e.Bounds.Height - order_type_image.Height) / 2;
                e.Graphics.DrawImage(order_type_image, point.X, point.Y, order_type_image.Width, order_type_image.Height);
              }
              Rectangle bounds = new Rectangle(e.Bounds.X + icon_width, e.Bounds.Y, e.Bounds.Width - icon_width, e.Bounds.Height);
              e.Appearance.DrawString(e.Cache, order_type_string, bounds);

              e.Handled = true;
            }
            break;
          case "order_flag":
            {
              // Uses the same icon-and-text layout as order_type_cd, with the order flag's text
              // and image from ObjOrder.
              Int32 order_flag = KnUtil.parseInt32(e.CellValue.ToString());
              String order_flag_string = ObjOrder.getOrderFlagString(order_flag);
              Bitmap order_flag_image = ObjOrder.getOrderFlagImage(order_flag);

              int icon_width = 4;
              if (null != order_flag_image)
              {
                icon_width += order_flag_image.Width;
                Point point = new Point();
                point.X = e.Bounds.Location.X + 2;
                point.Y = e.Bounds.Location.Y + (e.Bounds.Height - order_flag_image.Height) / 2;
                e.Graphics.DrawImage(order_flag_image, point.X, point.Y, order_flag_image.Width, order_flag_image.Height);
              }
              Rectangle bounds = new Rectangle(e.Bounds.X + icon_width, e.Bounds.Y, e.Bounds.Width - icon_width, e.Bounds.Height);
              e.Appearance.DrawString(e.Cache, order_flag_string, bounds);

              e.Handled = true;
            }
            break;
          case "shop_cost_fast_amount":
            {
              // Only rows whose extra_flag has the EXTRA_FLAG_REQUEST_FAST bit are painted here.
              // For other rows the break leaves the cell to default drawing.
              Int32 extra_flag = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
              if (0 >= ((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_REQUEST_FAST & extra_flag))
              {
                break;
              }
              Int32 order_state = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "state_cd").ToString());
              Int32 cell_amount = KnUtil.parseInt32(e.CellValue.ToString());
              Int32 icon_width = 0;
              Bitmap extra_bitmap = null;
              // The icon choice depends on the row: state_cd 6 with an amount above 0 uses
              // getExtraFlagFastSuccessImage(true), and every other case uses false.
              if (6 == order_state && 0 < cell_amount)
              {
                extra_bitmap = ObjOrder.getExtraFlagFastSuccessImage(true);
              }
              else
              {
                extra_bitmap = ObjOrder.getExtraFlagFastSuccessImage(false);
              }
              if (null != extra_bitmap)
              {
                // Here the gap is the image width plus 2, and the icon sits 1 pixel in. The amount
                // is drawn after it through KnUtil.formatMoney.
                icon_width += (extra_bitmap.Width + 2);
                Point point = new Point();
                point.X = e.Bounds.Location.X + 1;
                point.Y = e.Bounds.Location.Y + (e.Bounds.Height - extra_bitmap.Height) / 2;
                e.Graphics.DrawImage(extra_bitmap, point.X, point.Y, extra_bitmap.Width, extra_bitmap.Height);
              }
              Color cell_color = Color.Black;
              Rectangle bounds = new Rectangle(e.Bounds.X + icon_width, e.Bounds.Y, e.Bounds.Width - icon_width, e.Bounds.Height);
              e.Appearance.ForeColor = cell_color;
              e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(cell_amount), bounds);

              e.Handled = true;
            }
            break;
          case "elapsed_time":
            {
              e.DisplayText = "";
            }
            break;
          case "customer_pay_type_cd":
            // Builds the text from both the row's original_customer_pay_type_cd and its current
            // customer_pay_type_cd.
            if (gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
            {
              Int32 origin_pay_type = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
              Int32 show_pay_type = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
              e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(origin_pay_type, show_pay_type);
            }
            else
            {
              e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
            }
            break;
          case "customer_pay_step":
            {
              // Payment steps are shown only for rows whose customer_pay_type_cd is 1. Steps 2, 1
              // and 0 each get their own label, any other step is blanked, and rows with other pay
              // types show nothing.
              if (gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") == null)
              {
                break;
              }
              Int32 pay_type_cd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
              if (1 == pay_type_cd)
              {
                if (e.CellValue != null)
                {
                  int pay_step = KnUtil.parseInt32(e.CellValue.ToString());
                  if (2 == pay_step)
                  {
                    e.DisplayText = "전체완료";
                  }
                  else if (1 == pay_step)
                  {
                    e.DisplayText = "부분완료";
                  }
                  else if (0 == pay_step)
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
            {
              e.DisplayText = e.CellValue != null ? e.CellValue.ToString() : "";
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
            {
              if (gridView_detail.GetRowCellValue(e.RowHandle, "state_cd") == null)
              {
                break;
              }
              Int32 current_state = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "state_cd").ToString());
              // The state index comes from the field name, so "date_7".Substring(5) is "7". A
              // column whose state is above the row's state_cd shows "-". For example, with
              // state_cd 3, date_4 to date_9 are dashed and date_0 to date_3 keep their text.
              Int32 date_state = KnUtil.parseInt32(e.Column.FieldName.Substring(5));
              if (date_state > current_state)
              {
                e.DisplayText = "-";
              }
            }
            break;
          case "cancel_user_login_id":
          case "cancel_reason":
            // Cancel fields are blanked unless the row's state_cd is 7. When state_cd is null, the
            // text is left as it is.
            if (gridView_detail.GetRowCellValue(e.RowHandle, "state_cd") != null &&
                KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "state_cd").ToString()) != 7)
            {
              e.DisplayText = "";
            }
            break;
          case "state_cd":
            {
              // The value is cast directly to Int32. The cell then gets the same icon-and-text
              // layout as order_type_cd, using ObjOrder's state text and image.
              Int32 state_cd = (Int32)e.CellValue;
              String state_string = ObjOrder.getStateString(state_cd);
              Bitmap state_image = ObjOrder.getStateImage(state_cd);

              int icon_width = 4;
              if (null != state_image)
              {
                icon_width += state_image.Width;
                Point point = new Point();
                point.X = e.Bounds.Location.X + 2;
                point.Y = e.Bounds.Location.Y + (e.Bounds.Height - state_image.Height) / 2;
                e.Graphics.DrawImage(state_image, point.X, point.Y, state_image.Width, state_image.Height);
              }
              Rectangle bounds = new Rectangle(e.Bounds.X + icon_width, e.Bounds.Y, e.Bounds.Width - icon_width, e.Bounds.Height);
              e.Appearance.DrawString(e.Cache, state_string, bounds);

              e.Handled = true;
            }
            break;
        }
      }
      catch (Exception ex)
      {
        KnLog.writeLog(ex.Message);
      }
    }

    /// <summary>
    /// gridView_detail_RowStyle
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridView_detail_RowStyle(object sender, RowStyleEventArgs e)
    {
      // Colours each detail row's background by its state_cd through ObjOrder.getStateColor, and
      // Color.Empty leaves the default background. Rows with no DataRow, such as group rows, and
      // tables without state_cd are left unchanged. An exception is written to the log.
      if (0 > e.RowHandle && sender.GetType() != typeof(GridView)) return;

      DataRow dataRow = gridView_detail.GetDataRow(e.RowHandle);
      if (null != dataRow && dataRow.Table.Columns.Contains("state_cd") == true)
      {
        try
        {

          int order_state = KnUtil.parseInt32(dataRow["state_cd"].ToString());

          Color color = Color.Empty;
          // In obtain-company mode, a row with state_cd 4 whose business date is today takes the
          // colour of state 2 instead of its own. The date used is customer_request_date when
          // nonzero, otherwise order_biz_date. It is compared as a yyyyMMdd integer against the
          // local clock.
          if (AppCore.Instance.getLoginUserObj().isObtainCompanyMode() == true && 4 == order_state)
          {
            Int32 customer_request_date = KnUtil.parseInt32(dataRow["customer_request_date"].ToString());
            Int32 order_biz_date = KnUtil.parseInt32(dataRow["order_biz_date"].ToString());
            Int32 biz_date = (0 == customer_request_date ? order_biz_date : customer_request_date);
            Int32 today = KnUtil.parseInt32(DateTime.Now.ToString("yyyyMMdd"));
            if (biz_date == today)
            {
              color = ObjOrder.getStateColor(2, true);
            }
            else
            {
              color = ObjOrder.getStateColor(order_state, true);
            }
          }
          else
          {
            color = ObjOrder.getStateColor(order_state, true);
          }
          if (color != Color.Empty)
          {
            e.Appearance.BackColor = color;
          }
        }
        catch (Exception ex)
        {
          KnLog.writeLog(ex.Message);
        }
      }
    }

    //---------------------------------------------------------------------------------------------------
    #region [체크 아이템 상태 클릭 이벤트]
    private void ctr_check_state_Click(object sender, EventArgs e)
    {
      // An individual button flips only its own flag.
      if (sender == ctr_check_shop_running)
      {
        m_is_show_shop_state_running = !m_is_show_shop_state_running;
      }
      else if (sender == ctr_check_shop_stop)
      {
        m_is_show_shop_state_stop = !m_is_show_shop_state_stop;
      }
      else if (sender == ctr_check_shop_ready)
      {
        m_is_show_shop_state_ready = !m_is_show_shop_state_ready;
      }
      else if (sender == ctr_check_shop_state_all)
      {
        // The all button sets all three flags to the opposite of the previous all flag. When every
        // state was shown they all turn off; otherwise they all turn on.
        m_is_show_shop_state_running = !m_is_show_shop_state_all;
        m_is_show_shop_state_stop = !m_is_show_shop_state_all;
        m_is_show_shop_state_ready = !m_is_show_shop_state_all;
      }
      // The all flag is recomputed from the three individual flags, so turning on the last hidden
      // state also makes it true.
      m_is_show_shop_state_all = isCheckStateAll();
      // The clicked sender is passed so that setCheckState does not write Checked back to the
      // button that has already toggled itself.
      setCheckState(sender);
    }
    #endregion

    #region [체크 아이템 설정]
    /// <summary>
    /// 체크 아이템 모두가 활성화 되어 있는지 확인
    /// </summary>
    /// <returns></returns>
    private bool isCheckStateAll()
    {
      if (m_is_show_shop_state_running && m_is_show_shop_state_stop && m_is_show_shop_state_ready)
      {
        return true;
      }
      return false;
    }
    private void setCheckState(object sender = null)
    {
      // With a null sender every button's Checked is written; otherwise only the clicked button is
      // skipped. Glyph skinning is set to False while a state is shown and True while it is
      // hidden, so a button's icon look follows its flag.
      if (null == sender || ctr_check_shop_running != sender)
      {
        ctr_check_shop_running.Checked = m_is_show_shop_state_running;
      }
      ctr_check_shop_running.ImageOptions.AllowGlyphSkinning = (
        m_is_show_shop_state_running ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);

      //---------------------------------------------------------------------------------------------------
      if (null == sender || ctr_check_shop_stop != sender)
      {
        ctr_check_shop_stop.Checked = m_is_show_shop_state_stop;
      }
      ctr_check_shop_stop.ImageOptions.AllowGlyphSkinning = (
        m_is_show_shop_state_stop ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);

      //---------------------------------------------------------------------------------------------------
      if (null == sender || ctr_check_shop_ready != sender)
      {
        ctr_check_shop_ready.Checked = m_is_show_shop_state_ready;
      }
      ctr_check_shop_ready.ImageOptions.AllowGlyphSkinning = (
        m_is_show_shop_state_ready ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);

      //---------------------------------------------------------------------------------------------------
      if (null == sender || ctr_check_shop_state_all != sender)
      {
        ctr_check_shop_state_all.Checked = m_is_show_shop_state_all;
      }
      ctr_check_shop_state_all.ImageOptions.AllowGlyphSkinning = (
        m_is_show_shop_state_all ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True);

      //---------------------------------------------------------------------------------------------------
      setFilterState();
    }

    /// <summary>
    /// [자유상태 필터] 필터 이벤트 처리
    /// </summary>
    private void setFilterState()
    {
      // Turns the flags into a filter on gridView_shop's state_cd column. When the all flag is
      // set, the column filter is cleared; otherwise the checked states form an IN list. The
      // method returns early while the column or its filter info does not exist.
      this.Cursor = Cursors.WaitCursor;
      try
      {
        if ((null == gridView_shop || null == gridView_shop.Columns["state_cd"] || null == gridView_shop.Columns["state_cd"].FilterInfo))
        {
          this.Cursor = Cursors.Default;
          return;
        }

        String filter_string = "";
        Boolean is_apply_filter = false;
        if (true == m_is_show_shop_state_all)
        {//-- 전체인 경우 --//
          is_apply_filter = false;
        }
        else
        {
          is_apply_filter = true;
        }

        if (true == is_apply_filter)
        {
          // Each checked state button adds its state to the IN list.
          // If no state is checked, a filter that matches no row is used.
          if (true == m_is_show_shop_state_running)
          {
            if (0 < filter_string.Length) filter_string += ",";
            // The enum values are appended as integers with commas between them. With running and
            // ready checked, the filter reads "[state_cd] in (a,b)", where a and b are the integer
            // values of SHOP_STATE.RUNNING and STATE_TYPE.READY.
            filter_string += (int)ObjShop.SHOP_STATE.RUNNING;
          }
          if (true == m_is_show_shop_state_stop)
          {
            if (0 < filter_string.Length) filter_string += ",";
            filter_string += (int)ObjShop.SHOP_STATE.STOP;
          }
          if (true == m_is_show_shop_state_ready)
          {
            if (0 < filter_string.Length) filter_string += ",";
            filter_string += (int)ObjShop.STATE_TYPE.READY;
          }
          
          gridView_shop.Columns["state_cd"].FilterInfo = new ColumnFilterInfo(0 < filter_string.Length ? "[state_cd] in (" + filter_string + ")" : "1 = 0");
        }
        else
        {
          gridView_shop.Columns["state_cd"].ClearFilter();
        }
        this.Cursor = Cursors.Default;
      }
      catch (Exception ex)
      {
        // Failures are passed to AppCore.detectException, and the wait cursor is reset on this
        // path too.
        AppCore.detectException(ex.Message);
        this.Cursor = Cursors.Default;
      }
    }
    #endregion
    #endregion

    #region [자료 조회]

    /// <summary>
    /// The order matters. setViewFilter clears every column filter of gridView_shop, including the
    /// state_cd filter, so setFilterState must run after it to put the state filter back.
    /// </summary>
    private void ctr_btn_search_Click(object sender, EventArgs e)
    {
      searchViewData();        // 자료 조회하기
      setViewFilter();         // 전체검색어 조건으로 조회 필터 설정
      setFilterState();        // 상태 필터 적용
    }
    /// <summary>
    /// 자료 조회 필터
    /// </summary>
    private void setViewFilter()
    {
      // Dropping all column filters before setting the find filter is why each caller reapplies
      // the state filter afterwards.
      gridView_shop.ClearColumnsFilter();
      { //하단영역 : 전체 검색 문자 필터
        String search_text = ctr_tbx_search_all.Text;
        gridView_shop.ApplyFindFilter(search_text);
      }
    }

    private void searchViewData()
    {
      // Stops with a warning when no company with a positive company_id is selected. The dates are
      // turned into integers by KnUtil.getIntDateYMD.
      Int32 company_id = 0;
      if (null == ctr_cbx_company_select.UCSelectedObject || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
      {
        KnDevexpressFunc.showMessage("소속대리점을 선택 해 주세요.", MessageBoxIcon.Exclamation);
        return;
      }

      company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
      Int32 from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
      Int32 to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

      this.Cursor = Cursors.WaitCursor;
      try
      {
        // The current shop table is emptied before the query. If the query fails, or the
        // connection does not open, the grid stays empty rather than showing the previous results.
        getGridViewDataSource().Clear();
        DataTable dt_receipt = null;
        // The using block disposes the connection before the result is bound.
        // ccp_ShopWorkReport_List4 receives the login key, the company id, 1 or 0 for including
        // sub-companies, and the from and to dates.
        using (Model.ModelDBServer.MyDbConnection db_connection = Model.ModelDBServer.getConnection())
        {
          if (db_connection.openDB() == true)
          {
            db_connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
            db_connection.addParameter("@_company_id", company_id);
            db_connection.addParameter("@_is_include_sub",(check_is_include_sub.Checked ? 1 : 0));
            db_connection.addParameter("@_from_dt", from_dt);
            db_connection.addParameter("@_to_dt", to_dt);
            dt_receipt = db_connection.execDatatableProcedure("ccp_ShopWorkReport_List4");
          }
        }
        // A null result, as when openDB returns false, leaves the cleared table bound.
        if (null != dt_receipt)
        {
          setGridViewDataSource(dt_receipt);
        }
      }
      catch (Exception ex)
      {
        AppCore.detectException(ex.Message);
        this.Cursor = Cursors.Default;
      }
      // The cursor is reset after both the normal path and the catch path.
      this.Cursor = Cursors.Default;
    }
    
    /// <summary>
    /// GridView DataSource 가져오기
    /// </summary>
    public DataTable getGridViewDataSource()
    {
      // Returns the bound table. When nothing is bound yet, it creates an empty table with the
      // ObjShopWorkReport schema and binds it, so callers such as searchViewData can always call
      // Clear on the result.
      System.Data.DataTable dt = (DataTable)gridControl_shop.DataSource;
      if (null == dt)
      {
        dt = new DataTable();
        if (null != dt)
        {
          ObjShopWorkReport.makeTableSchema(ref dt);
          gridControl_shop.DataSource = dt;
        }
      }
      return dt;
    }

    /// <summary>
    /// GridView DataSource 설정하기
    /// </summary>
    /// <param name="_dt"></param>
    public void setGridViewDataSource(DataTable _dt)
    {
      // The ObjShopWorkReport schema is applied to the procedure's table before binding. The first
      // row is then focused when one exists; detail loading follows focus changes through
      // gridView_shop_FocusedRowObjectChanged.
      ObjShopWorkReport.makeTableSchema(ref _dt);
      gridControl_shop.DataSource = _dt;
      if (0 < _dt.Rows.Count)
      {
        gridView_shop.FocusedRowHandle = 0;
      }
    }

    private void gridView_shop_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      // Formats shop-grid text. tel_num goes through formatTelNumber. Count and amount fields show
      // "0" when null or empty, and otherwise show formatMoney of the value cast to int.
      // Exceptions are written to the log.
      if (0 > gridView_shop.FocusedRowHandle && sender.GetType() != typeof(GridView)) return;
      try
      {
        switch (e.Column.FieldName)
        {
          case "tel_num":
            {
              e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
            }
            break;
          case "done_count":
          case "sum_shop_cost":
          case "sum_shop_cost_fast_amount":
          case "sum_shop_cost_tax":
          case "sum_shop_order_fee":
          case "sum_cus_pay_type_0_cnt":
          case "sum_cus_pay_type_0_amt":
          case "sum_cus_pay_type_1_cnt":
          case "sum_cus_pay_type_1_amt":
          case "sum_cus_pay_type_else_cnt":
          case "sum_cus_pay_type_else_amt":
            e.DisplayText = (e.Value == null || 0 == e.Value.ToString().Length) ? "0" : KnUtil.formatMoney((int)e.Value);
            break;
        }
      }
      catch (Exception ex)
      {
        KnLog.writeLog(ex.Message);
      }
    }

    private void gridView_shop_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      // display_index counts up from 1 by row handle in visible order, so handle 0 shows 1.
      // state_cd draws ObjShop's icon and text by hand only when an image exists; otherwise
      // default painting shows the unformatted value.
      if (0 > gridView_shop.FocusedRowHandle && sender.GetType() != typeof(GridView)) return;

      try
      {
        switch (e.Column.FieldName)
        {
          case "display_index":
            e.DisplayText = ((int)e.RowHandle+1).ToString();
            break;

          case "state_cd":
            {
              if (e.CellValue != null)
              {
                int state_cd = (int)e.CellValue;
                String state_string = ObjShop.getStateString(state_cd);
                Bitmap state_image = ObjShop.getStateImage(state_cd);
                if (null != state_image)
                {
                  Point point = new Point();
                  point.X = e.Bounds.Location.X + 2;
                  point.Y = e.Bounds.Location.Y + (e.Bounds.Height - state_image.Height) / 2;
                  e.Graphics.DrawImage(state_image, point.X, point.Y, state_image.Width, state_image.Height);

                  int icon_width = state_image.Width + 4;
                  Rectangle bounds = new Rectangle(e.Bounds.X + icon_width, e.Bounds.Y, e.Bounds.Width - icon_width, e.Bounds.Height);
                  e.Appearance.DrawString(e.Cache, state_string, bounds);

                  e.Handled = true;
                }
              }
            }
            break;
        }
      }
      catch (Exception ex)
      {
        KnLog.writeLog(ex.Message);
      }
    }

    private void gridView_shop_RowClick(object sender, RowClickEventArgs e)
    {
      // A left click outside any column is ignored. A left double-click on a cell focuses that row
      // and opens the shop dialog for its shop_id. A right-click converts the click point to
      // screen coordinates from the form, adds gridControl_shop's Left and Top, and opens
      // popupMenu there.
      if (0 > ((GridView)gridView_shop).FocusedRowHandle && sender.GetType() != typeof(GridView)) return;
      switch (e.Button)
      {
        case MouseButtons.Left:
          GridHitInfo gridHInfo = gridView_shop.CalcHitInfo(e.Location);
          if (null == gridHInfo.Column)
          {
            return;
          }
          else
          {
            if (e.Clicks == 2)
            {
              ((GridView)gridView_shop).FocusedRowHandle = e.RowHandle;
              if (((GridView)gridView_shop).GetDataRow(e.RowHandle)["shop_id"] != null)
              {
                // The shop_id is parsed by KnUtil.parseInt32 and handed to showDlgModifyShopObj,
                // which rejects 0 or less.
                Int32 shop_id = KnUtil.parseInt32(((GridView)gridView_shop).GetDataRow(e.RowHandle)["shop_id"].ToString());
                showDlgModifyShopObj(shop_id);
              }
            }
          }
          break;

        case MouseButtons.Right:
          Point show_position = this.PointToScreen(e.Location);
          show_position.X += gridControl_shop.Left;
          show_position.Y += gridControl_shop.Top;
          popupMenu.ShowPopup(show_position);
          break;
      }
    }

    private void showDlgModifyShopObj(int _shop_id = 0)
    {
      // An id of 0 or less only shows a warning. Any other id opens FormDlgShop modelessly, with
      // the main form and its onChangeShopObject callback.
      if (_shop_id <= 0)
      {
        KnDevexpressFunc.showMessage("선택 된 가맹점이 없습니다.", MessageBoxIcon.Exclamation);
        return;
      }
      FormDialog.FormDlgShop form = new FormDialog.FormDlgShop(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeShopObject, _shop_id);
      form.Show();
    }

    private void loadDetailView()
    {
      // Empties the detail table first. When no row is focused, the focused row is not a data row,
      // or its shop_id is 0, the detail grid stays empty.
      getGridDetailViewDataSource().Clear();

      if (0 > ((GridView)gridView_shop).FocusedRowHandle)
      {
        return;
      }

      // The range is read from the editors at call time, so it follows any date change made since
      // the last search.
      Int32 from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
      Int32 to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

      if (gridView_shop.GetFocusedDataRow() != null)
      {
        ObjShopWorkReport shop_work_report = new ObjShopWorkReport();
        // setObj fills the report object from the focused DataRow; only its shop_id is used here.
        shop_work_report.setObj(((GridView)gridView_shop).GetFocusedDataRow());

        if (0 < shop_work_report.shop_id)
        {
          this.Cursor = Cursors.WaitCursor;
          try
          {
            DataTable dt_receipt = null;
            using (Model.ModelDBServer.MyDbConnection db_connection = Model.ModelDBServer.getConnection())
            {
              if (db_connection.openDB() == true)
              {
                db_connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                db_connection.addParameter("@_shop_id", shop_work_report.shop_id);
                db_connection.addParameter("@_from_dt", from_dt);
                db_connection.addParameter("@_to_dt", to_dt);
                // ccp_ShopWorkReportOrder_List receives the login key, the shop id and the date
                // range. A null result leaves the cleared detail table bound.
                dt_receipt = db_connection.execDatatableProcedure("ccp_ShopWorkReportOrder_List");
              }
            }
            if (null != dt_receipt)
            {
              setGridDetailViewDataSource(dt_receipt);
            }
          }
          catch (Exception ex)
          {
            AppCore.detectException(ex.Message);
            this.Cursor = Cursors.Default;
          }
          this.Cursor = Cursors.Default;
        }
      }
    }
    /// <summary>
    /// GridView DataSource 가져오기
    /// </summary>
    public DataTable getGridDetailViewDataSource()
    {
      // Same lazy pattern as getGridViewDataSource, but with the ObjOrder schema, so
      // loadDetailView can always call Clear.
      System.Data.DataTable dt = (DataTable)gridControl_detail.DataSource;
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

    /// <summary>
    /// GridView DataSource 설정하기
    /// </summary>
    /// <param name="_dt"></param>
    public void setGridDetailViewDataSource(DataTable _dt)
    {
      // After binding, every business-date group is expanded, so the orders show without opening
      // each group.
      ObjOrder.makeTableSchema(ref _dt);
      gridControl_detail.DataSource = _dt;
      this.gridView_detail.ExpandAllGroups();
    }
    #endregion

    private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter refilters the loaded rows without querying again. setFilterState runs second because
      // setViewFilter clears the state filter.
      if (Keys.Return == e.KeyCode)
      {
        setViewFilter();
        setFilterState();
      }
    }

    private void gridView_shop_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
    {
      // Each change of the focused shop row reloads that shop's orders from the database through
      // loadDetailView.
      loadDetailView();
    }

    private void gridView_detail_RowClick(object sender, RowClickEventArgs e)
    {
      // A left double-click on a cell selects and focuses the row, which also moves the outline
      // drawn in gridView_CustomDrawCell. It then opens the order dialog for the row's order_id,
      // parsed as Int64.
      if (0 > ((GridView)gridView_detail).FocusedRowHandle && sender.GetType() != typeof(GridView)) return;

      if (e.Button == MouseButtons.Left)
      {
        GridHitInfo gridHInfo = gridView_detail.CalcHitInfo(e.Location);
        if (null == gridHInfo.Column)
        {
          return;
        }
        else
        {
          if (e.Clicks == 2)
          {
            ((GridView)gridView_detail).SelectRow(e.RowHandle);
            ((GridView)gridView_detail).FocusedRowHandle = e.RowHandle;
            if (((GridView)gridView_detail).GetDataRow(e.RowHandle)["order_id"] != null)
            {
              Int64 orderId = KnUtil.parseInt64(((GridView)gridView_detail).GetDataRow(e.RowHandle)["order_id"].ToString());
              ShowDlgModifyObj(orderId);
            }
          }
        }
      }
    }
    private void ShowDlgModifyObj(Int64 orderId = 0)
    {
      // An id of 0 or less only shows an information message. Any other id opens the main form's
      // order dialog with an edit caption.
      if (orderId <= 0)
      {
        KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Asterisk);
        return;
      }

      AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", orderId);
    }

    #region [디자이너 코드]

    protected override void Dispose(bool disposing)
    {
      // Disposes the designer components held in components, then lets the base class dispose the
      // form.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a top filter panel and a split container, with the shop grid on the left (splitter
    /// at 820 pixels) and the detail grid on the right. It wires the grid handlers and the shared
    /// Click handler of the state buttons. The Checked = true it sets on those buttons is
    /// overwritten by initMenuPanel.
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
      this.panel_top = new DevExpress.XtraEditors.PanelControl();
      this.ctr_cbx_company_select = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
      this.ctr_check_shop_ready = new DevExpress.XtraEditors.CheckButton();
      this.ctr_check_shop_running = new DevExpress.XtraEditors.CheckButton();
      this.check_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
      this.ctr_check_shop_state_all = new DevExpress.XtraEditors.CheckButton();
      this.ctr_check_shop_stop = new DevExpress.XtraEditors.CheckButton();
      this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
      this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
      this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
      this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
      this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
      this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
      this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
      this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
      this.gridControl_shop = new DevExpress.XtraGrid.GridControl();
      this.gridView_shop = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridControl_detail = new DevExpress.XtraGrid.GridControl();
      this.gridView_detail = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
      this.panel_top.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
      this.splitContainerControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_shop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_shop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_detail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_detail)).BeginInit();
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
      this.barDockControlTop.Size = new System.Drawing.Size(1084, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
      this.barDockControlBottom.Manager = this.barManager;
      this.barDockControlBottom.Size = new System.Drawing.Size(1084, 0);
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
      this.barDockControlRight.Location = new System.Drawing.Point(1084, 0);
      this.barDockControlRight.Manager = this.barManager;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
      // 
      // panel_top
      // 
      this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panel_top.Controls.Add(this.ctr_cbx_company_select);
      this.panel_top.Controls.Add(this.ctr_check_shop_ready);
      this.panel_top.Controls.Add(this.ctr_check_shop_running);
      this.panel_top.Controls.Add(this.check_is_include_sub);
      this.panel_top.Controls.Add(this.ctr_check_shop_state_all);
      this.panel_top.Controls.Add(this.ctr_check_shop_stop);
      this.panel_top.Controls.Add(this.ctr_label_sel_company);
      this.panel_top.Controls.Add(this.ctr_dte_to);
      this.panel_top.Controls.Add(this.ctr_dte_from);
      this.panel_top.Controls.Add(this.labelControl2);
      this.panel_top.Controls.Add(this.labelControl3);
      this.panel_top.Controls.Add(this.ctr_tbx_search_all);
      this.panel_top.Controls.Add(this.ctr_label_search_text);
      this.panel_top.Controls.Add(this.ctr_btn_search);
      this.panel_top.Controls.Add(this.ctr_btn_close);
      this.panel_top.Controls.Add(this.ctr_btn_export_excel);
      this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel_top.Location = new System.Drawing.Point(0, 0);
      this.panel_top.Name = "panel_top";
      this.panel_top.Size = new System.Drawing.Size(1084, 54);
      this.panel_top.TabIndex = 18;
      // 
      // ctr_cbx_company_select
      // 
      this.ctr_cbx_company_select.Location = new System.Drawing.Point(249, 7);
      this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
      this.ctr_cbx_company_select.Size = new System.Drawing.Size(130, 20);
      this.ctr_cbx_company_select.TabIndex = 65;
      this.ctr_cbx_company_select.UC_DataSouce = null;
      this.ctr_cbx_company_select.UC_EmptyString = null;
      this.ctr_cbx_company_select.UC_ReadOnly = false;
      this.ctr_cbx_company_select.UCEmptySelectAble = false;
      this.ctr_cbx_company_select.UCMultiSelectAble = false;
      this.ctr_cbx_company_select.UCOnlyParentAble = false;
      this.ctr_cbx_company_select.UCSelectedObject = null;
      // 
      // ctr_check_shop_ready
      // 
      this.ctr_check_shop_ready.AllowFocus = false;
      this.ctr_check_shop_ready.Checked = true;
      this.ctr_check_shop_ready.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_check_shop_ready.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_ready_16x16;
      this.ctr_check_shop_ready.Location = new System.Drawing.Point(448, 7);
      this.ctr_check_shop_ready.Name = "ctr_check_shop_ready";
      this.ctr_check_shop_ready.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_check_shop_ready.Size = new System.Drawing.Size(66, 21);
      this.ctr_check_shop_ready.TabIndex = 67;
      this.ctr_check_shop_ready.Text = "대기";
      this.ctr_check_shop_ready.Click += new System.EventHandler(this.ctr_check_state_Click);
      // 
      // ctr_check_shop_running
      // 
      this.ctr_check_shop_running.AllowFocus = false;
      this.ctr_check_shop_running.Checked = true;
      this.ctr_check_shop_running.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_check_shop_running.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_running_16x16;
      this.ctr_check_shop_running.Location = new System.Drawing.Point(382, 7);
      this.ctr_check_shop_running.Name = "ctr_check_shop_running";
      this.ctr_check_shop_running.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_check_shop_running.Size = new System.Drawing.Size(66, 21);
      this.ctr_check_shop_running.TabIndex = 69;
      this.ctr_check_shop_running.Text = "운영";
      this.ctr_check_shop_running.Click += new System.EventHandler(this.ctr_check_state_Click);
      // 
      // check_is_include_sub
      // 
      this.check_is_include_sub.Location = new System.Drawing.Point(248, 30);
      this.check_is_include_sub.MenuManager = this.barManager;
      this.check_is_include_sub.Name = "check_is_include_sub";
      this.check_is_include_sub.Properties.Caption = "하위 대리점 포함";
      this.check_is_include_sub.Size = new System.Drawing.Size(134, 19);
      this.check_is_include_sub.TabIndex = 71;
      // 
      // ctr_check_shop_state_all
      // 
      this.ctr_check_shop_state_all.AllowFocus = false;
      this.ctr_check_shop_state_all.Checked = true;
      this.ctr_check_shop_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_check_shop_state_all.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
      this.ctr_check_shop_state_all.Location = new System.Drawing.Point(448, 28);
      this.ctr_check_shop_state_all.Name = "ctr_check_shop_state_all";
      this.ctr_check_shop_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_check_shop_state_all.Size = new System.Drawing.Size(66, 21);
      this.ctr_check_shop_state_all.TabIndex = 70;
      this.ctr_check_shop_state_all.Text = "전체";
      this.ctr_check_shop_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);
      // 
      // ctr_check_shop_stop
      // 
      this.ctr_check_shop_stop.AllowFocus = false;
      this.ctr_check_shop_stop.Checked = true;
      this.ctr_check_shop_stop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_check_shop_stop.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_stop_16x16;
      this.ctr_check_shop_stop.Location = new System.Drawing.Point(382, 28);
      this.ctr_check_shop_stop.Name = "ctr_check_shop_stop";
      this.ctr_check_shop_stop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_check_shop_stop.Size = new System.Drawing.Size(66, 21);
      this.ctr_check_shop_stop.TabIndex = 68;
      this.ctr_check_shop_stop.Text = "정지";
      this.ctr_check_shop_stop.Click += new System.EventHandler(this.ctr_check_state_Click);
      // 
      // ctr_label_sel_company
      // 
      this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.ctr_label_sel_company.Location = new System.Drawing.Point(175, 7);
      this.ctr_label_sel_company.Name = "ctr_label_sel_company";
      this.ctr_label_sel_company.Size = new System.Drawing.Size(68, 20);
      this.ctr_label_sel_company.TabIndex = 66;
      this.ctr_label_sel_company.Text = "대리점선택";
      // 
      // ctr_dte_to
      // 
      this.ctr_dte_to.EditValue = null;
      this.ctr_dte_to.Location = new System.Drawing.Point(67, 29);
      this.ctr_dte_to.Name = "ctr_dte_to";
      this.ctr_dte_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_dte_to.Properties.AutoHeight = false;
      this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ctr_dte_to.Size = new System.Drawing.Size(100, 20);
      this.ctr_dte_to.TabIndex = 63;
      // 
      // ctr_dte_from
      // 
      this.ctr_dte_from.EditValue = null;
      this.ctr_dte_from.Location = new System.Drawing.Point(67, 7);
      this.ctr_dte_from.Name = "ctr_dte_from";
      this.ctr_dte_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.ctr_dte_from.Properties.AutoHeight = false;
      this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ctr_dte_from.Size = new System.Drawing.Size(100, 20);
      this.ctr_dte_from.TabIndex = 64;
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Options.UseTextOptions = true;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl2.Location = new System.Drawing.Point(6, 28);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(58, 20);
      this.labelControl2.TabIndex = 61;
      this.labelControl2.Text = "~";
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Options.UseTextOptions = true;
      this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl3.Location = new System.Drawing.Point(6, 7);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(58, 20);
      this.labelControl3.TabIndex = 62;
      this.labelControl3.Text = "조회기간";
      // 
      // ctr_tbx_search_all
      // 
      this.ctr_tbx_search_all.Location = new System.Drawing.Point(623, 28);
      this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
      this.ctr_tbx_search_all.Properties.AutoHeight = false;
      this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
      this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
      this.ctr_tbx_search_all.Size = new System.Drawing.Size(130, 20);
      this.ctr_tbx_search_all.TabIndex = 58;
      this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
      // 
      // ctr_label_search_text
      // 
      this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.ctr_label_search_text.Location = new System.Drawing.Point(625, 8);
      this.ctr_label_search_text.Name = "ctr_label_search_text";
      this.ctr_label_search_text.Size = new System.Drawing.Size(128, 20);
      this.ctr_label_search_text.TabIndex = 60;
      this.ctr_label_search_text.Text = "전체내용에서 검색";
      // 
      // ctr_btn_search
      // 
      this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
      this.ctr_btn_search.Location = new System.Drawing.Point(517, 8);
      this.ctr_btn_search.Name = "ctr_btn_search";
      this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
      this.ctr_btn_search.TabIndex = 59;
      this.ctr_btn_search.Text = "조회하기";
      this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
      // 
      // ctr_btn_close
      // 
      this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
      this.ctr_btn_close.Location = new System.Drawing.Point(976, 7);
      this.ctr_btn_close.Name = "ctr_btn_close";
      this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
      this.ctr_btn_close.TabIndex = 41;
      this.ctr_btn_close.Text = "창 닫기";
      this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
      // 
      // ctr_btn_export_excel
      // 
      this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ctr_btn_export_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
      this.ctr_btn_export_excel.Location = new System.Drawing.Point(870, 7);
      this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
      this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
      this.ctr_btn_export_excel.TabIndex = 40;
      this.ctr_btn_export_excel.Text = "엑셀저장";
      this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
      // 
      // splitContainerControl
      // 
      this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl.Location = new System.Drawing.Point(0, 54);
      this.splitContainerControl.Name = "splitContainerControl";
      this.splitContainerControl.Panel1.Controls.Add(this.gridControl_shop);
      this.splitContainerControl.Panel1.Text = "Panel1";
      this.splitContainerControl.Panel2.Controls.Add(this.gridControl_detail);
      this.splitContainerControl.Panel2.Text = "Panel2";
      this.splitContainerControl.Size = new System.Drawing.Size(1084, 407);
      this.splitContainerControl.SplitterPosition = 820;
      this.splitContainerControl.TabIndex = 24;
      this.splitContainerControl.Text = "splitContainerControl1";
      // 
      // gridControl_shop
      // 
      this.gridControl_shop.Dock = System.Windows.Forms.DockStyle.Fill;
      gridLevelNode1.RelationName = "Level1";
      this.gridControl_shop.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      this.gridControl_shop.Location = new System.Drawing.Point(0, 0);
      this.gridControl_shop.MainView = this.gridView_shop;
      this.gridControl_shop.Name = "gridControl_shop";
      this.gridControl_shop.Size = new System.Drawing.Size(820, 407);
      this.gridControl_shop.TabIndex = 2;
      this.gridControl_shop.TabStop = false;
      this.gridControl_shop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_shop});
      // 
      // gridView_shop
      // 
      this.gridView_shop.GridControl = this.gridControl_shop;
      this.gridView_shop.Name = "gridView_shop";
      this.gridView_shop.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_shop_RowClick);
      this.gridView_shop.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_shop_CustomDrawCell);
      this.gridView_shop.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_shop_FocusedRowObjectChanged);
      this.gridView_shop.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_shop_CustomColumnDisplayText);
      // 
      // gridControl_detail
      // 
      this.gridControl_detail.Dock = System.Windows.Forms.DockStyle.Fill;
      gridLevelNode2.RelationName = "Level1";
      this.gridControl_detail.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
      this.gridControl_detail.Location = new System.Drawing.Point(0, 0);
      this.gridControl_detail.MainView = this.gridView_detail;
      this.gridControl_detail.Name = "gridControl_detail";
      this.gridControl_detail.Size = new System.Drawing.Size(259, 407);
      this.gridControl_detail.TabIndex = 3;
      this.gridControl_detail.TabStop = false;
      this.gridControl_detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_detail});
      // 
      // gridView_detail
      // 
      this.gridView_detail.GridControl = this.gridControl_detail;
      this.gridView_detail.Name = "gridView_detail";
      this.gridView_detail.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_detail_RowClick);
      this.gridView_detail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
      this.gridView_detail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_detail_RowStyle);
      this.gridView_detail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_detail_CustomColumnDisplayText);
      // 
      // FormViewShopWorkReportList
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(1084, 461);
      this.Controls.Add(this.splitContainerControl);
      this.Controls.Add(this.panel_top);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "FormViewShopWorkReportList";
      this.Text = "가맹점 업무통계";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
      this.Controls.SetChildIndex(this.barDockControlTop, 0);
      this.Controls.SetChildIndex(this.barDockControlBottom, 0);
      this.Controls.SetChildIndex(this.barDockControlRight, 0);
      this.Controls.SetChildIndex(this.barDockControlLeft, 0);
      this.Controls.SetChildIndex(this.panel_top, 0);
      this.Controls.SetChildIndex(this.splitContainerControl, 0);
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
      this.panel_top.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
      this.splitContainerControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_shop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_shop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_detail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView_detail)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
