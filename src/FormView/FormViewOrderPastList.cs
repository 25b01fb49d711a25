/*
 * Shows a searchable grid of past orders for a chosen date range and company, filled from a paged
 * web procedure. The constructor runs its setup in a fixed order: base form data, designer
 * controls, the manager and company id from AppCore, then the state flags, the filter panel, the
 * permission-gated popup menu and finally the grid columns. initView saves the freshly built
 * column set as a default layout and then restores the user's own layout, which the closing
 * handler writes back under the same per-user file name. loadReportControlData rejects date spans
 * over a limit set by the user's company level, then clears the grid and starts the query, with
 * rows delivered to a result callback.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Utility;

namespace TelsaVan.CompanyUserPc.FormView
{
	public partial class FormViewOrderPastList : FormViewBase
	{
		#region CLASS MEMBER VARIABLE

		/// <summary>
		/// Both values are cached once in the constructor from AppCore.
		/// </summary>
		private MgrCompany m_mgr_company;
		private int m_login_user_company_id;
		private long m_next_focus_order_id;
		private Pen m_focus_pen;

		private DevExpress.XtraGrid.GridControl gridControl;
		private GridView gridView;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private PanelControl panel_top;
		private TextEdit ctr_tbx_search_all;
		private ComboBoxEdit ctr_cbx_search_type;
		private TextEdit ctr_tbx_search_text;
		private SimpleButton ctr_btn_search;
		private SimpleButton ctr_btn_close;
		private SimpleButton ctr_btn_export_excel;
		private CheckButton ctr_check_state_all;
		private CheckButton ctr_check_state_9;
		private CheckButton ctr_check_state_7;
		private CheckButton ctr_check_state_6;
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private DateEdit ctr_dte_from;
		private DateEdit ctr_dte_to;
		private LabelControl labelControl1;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private CheckButton ctr_check_state_8;
		private CheckButton ctr_check_order_flag_link;
		private CheckButton ctr_check_order_flag_normal;
		private CheckButton ctr_check_order_type_11;
		private CheckButton ctr_check_order_type_10;
		private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
		private LabelControl ctr_label_sel_company;
		private LabelControl ctr_label_state_all;
		private LabelControl ctr_label_state_9;
		private LabelControl ctr_label_state_8;
		private LabelControl ctr_label_state_7;
		private LabelControl ctr_label_state_6;
		private LabelControl labelControl2;
		private ComboBoxEdit ctr_cbx_customer_pay_type;
		private LabelControl labelControl3;

		/// <summary>
		/// Visibility switches for order states, types and flags, all starting true.
		/// </summary>
		private bool m_is_show_order_state_6 = true;
		private bool m_is_show_order_state_7 = true;
		private bool m_is_show_order_state_8 = true;
		private bool m_is_show_order_state_9 = true;
		private bool m_is_show_order_state_all = true;

		private bool m_is_show_order_type_10 = true;
		private bool m_is_show_order_type_11 = true;
		private bool m_is_show_order_type_all = true;

		private bool m_is_show_order_flag_normal = true;
		private bool m_is_show_order_flag_link = true;
		private bool m_is_show_order_flag_all = true;

		private object m_lock_datasource = new object();

		#endregion

		#region CLASS CONSTRCUTOR

		public FormViewOrderPastList()
		{
			// Registers this form's view type with the base class before the designer controls are
			// created.
			setBaseFormData(null, VIEW_TYPE.ORDER_PAST_LIST);
			InitializeComponent();

			m_mgr_company = AppCore.Instance.getManagerCompany();
			m_login_user_company_id = AppCore.Instance.getLoginUserCompanyID();

			// These setup steps fill or configure designer controls, so they run after
			// InitializeComponent; initView comes last and builds the columns, layout and sort.
			initLocalVariable();
			initMenuPanel();
			initPopupMenu();
			initView();

		}//public FormViewOrderPastList()

		private void FormViewOrderList_Shown(object sender, EventArgs e)
		{
	
		}

		private void FormView_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (null != gridView)
			{
				// The layout file is keyed by login id, form name and view name, for example
				// user1_<form>_<view>.xml. initView restores from the same name on the next open,
				// so changing one naming expression without the other would stop saved layouts
				// from loading.
				KnDevexpressFunc.gridviewLayoutSaveToXml(gridView, AppCore.Instance.getLoginUserObj().m_login_id + "_" + this.Name + "_" + gridView.Name + ".xml");
			}
		}
	
        #endregion

		#region CLASS METHOD

		/// <summary>
		/// Resets only the state group to true; the type and flag switches keep their current
		/// values.
		/// </summary>
		public void initLocalVariable()
		{
			m_is_show_order_state_6 = true;
			m_is_show_order_state_7 = true;
			m_is_show_order_state_8 = true;
			m_is_show_order_state_9 = true;
			m_is_show_order_state_all = true;
		}

        public void initMenuPanel()
        {
			// Keys are the stored codes and the second argument is the shown label; key -1 is the
			// all entry (-전체-) and is preselected.
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "-1", "-전체-");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "0", "현금");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "1", "카드");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "2", "선불");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "99", "기타");
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_customer_pay_type, "-1", true);

			// Search field choices keyed 0 to 6 (phone number, receiving agency, shop name, rider
			// name, rider phone, terminal number, registrant); key 0, phone number, is
			// preselected.
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "전화번호");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "접수대리점");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "가맹점명");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "라이더명");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "4", "라이더전화");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "5", "단말기번호");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "6", "등록자");
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

			setCheckState(null);

			// Removing the clear buttons keeps users from blanking either bound with them, since
			// loadReportControlData subtracts the two dates.
			ctr_dte_from.Properties.ShowClear = false;
			ctr_dte_to.Properties.ShowClear = false;

			setComboboxDateSelect("1");

			// Users without the order Excel export authority never see the export button.
			if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT))
			{
				this.ctr_btn_export_excel.Visible = false;
			}

		}
		
		public void initView()
		{
			DevExpress.XtraGrid.Views.Grid.GridView dev_gridview = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
			KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
			// Selected rows use the hide-selection appearance while the grid lacks focus; focused
			// cell and row highlighting, odd-row shading and the focus rectangle are all turned
			// off.
			dev_gridview.OptionsSelection.EnableAppearanceHideSelection = true;
			dev_gridview.OptionsSelection.EnableAppearanceFocusedCell = false;
			dev_gridview.OptionsSelection.EnableAppearanceFocusedRow = false;
			dev_gridview.OptionsView.EnableAppearanceOddRow = false;
			dev_gridview.FocusRectStyle = DrawFocusRectStyle.None;

			gridView.OptionsView.ShowIndicator = true;
			gridView.IndicatorWidth = 55;

			if (null != dev_gridview)
			{
				// Existing columns are cleared first, so the list below defines the whole column
				// set before any saved layout is applied.
				KnDevexpressFunc.gridviewColumnClearAll(dev_gridview);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "업무일", "order_biz_date", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "", "order_type_cd", 23, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "오더번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "주문채널번호", "extern_data_string", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "경과", "elapsed_time", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);

				KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점ID", "company_id", 100, false, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "구분", "order_company_type", 24, false, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "접수대리점", "company_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점전화", "caller_id", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점", "shop_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "요청", "shop_request_time", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);

				KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지명", "dpt_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지주소", "dpt_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지명", "arv_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 지번주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 도로명주소", "arv_locate_alternative_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지상세", "arv_locate_memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "요청사항", "shop_request_memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "관리메모", "memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);

				KnDevexpressFunc.gridviewColumnAdd(gridView, "업무일자", "order_biz_date", 0, false, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 전화", "arv_person_tel_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);

				KnDevexpressFunc.gridviewColumnAdd(gridView, "", "order_flag", 23, true, DevExpress.Utils.HorzAlignment.Center, true, false);

				KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자명", "reg_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);

				KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 닉네임", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더전화", "driver_contact_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "단말기번호", "driver_device_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);

				KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "요금지불", "shop_cost_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);

				// The fast-delivery amount column is added only when bit 32 of
				// my_level_1_company_config_extend_flag is set or the login company is level 0.
				// For example, flag 40 (32+8) gives 40 & 32 = 32 > 0, while flag 8 gives 0. The
				// same test guards the footer sum below, so the column and its sum appear
				// together.
				if (0L < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32L) || true == AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())	// 회사 설정 확장 관련 컬럼
				{
					KnDevexpressFunc.gridviewColumnAdd(gridView, "긴급배송", "shop_cost_fast_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
				}

				KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);

				KnDevexpressFunc.gridviewColumnAdd(gridView, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "현금수금", "driver_order_flag_cash_order_recv_driver_cash", 90, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "결제결과", "customer_pay_step", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "승인번호", "customer_pay_step_memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);

				// One time column per state code 0 through 9, each captioned with that state's
				// name from ObjOrder.getStateString.
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(0), "date_0", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(1), "date_1", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(2), "date_2", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(3), "date_3", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(4), "date_4", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(5), "date_5", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(6), "date_6", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(7), "date_7", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(8), "date_8", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(9), "date_9", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "취소자명", "cancel_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "취소사유", "cancel_reason", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false);

				// Footer sums use the thousands-separated integer format #,##0, so 1234567 shows
				// as 1,234,567.
				gridView.OptionsView.ShowFooter = true;
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_company_support_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

				if (0L < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32L) || true == AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())	// 회사 설정 확장 관련 컬럼
				{
					KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_fast_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
				}

				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "customer_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

				// The column set just built is saved first as a default layout with no login id
				// prefix. The user's own file, written when the form closes, is then restored over
				// it.
				KnDevexpressFunc.gridviewLayoutSaveToXml(this.gridView, this.Name + "_" + gridView.Name + ".xml");
				KnDevexpressFunc.gridviewLayoutRestoreFromXml(gridView, AppCore.Instance.getLoginUserObj().m_login_id + "_" + this.Name + "_" + gridView.Name + ".xml");

				// 오더번호를 내림차순으로 정렬하자.
				dev_gridview.ClearSorting();
				// Custom sort mode hands ordering to the view's custom column sort event instead
				// of plain value comparison; the null check skips this when no order_num column
				// exists.
				if (null != dev_gridview.Columns["order_num"])
				{
					gridView.Columns["order_num"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
					dev_gridview.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
				}

				clearFilterState();
				clearFilterType();
				clearFilterFlag();
				clearFilterControl();
			}
        }

        void initPopupMenu()
        {
            try
            {
                // Items are collected in order and installed in one call at the end, so the menu
                // order follows the checks below.
                ArrayList arr_barbuttonitem = new ArrayList();
                arr_barbuttonitem.Clear();

				// The two extra-cost items need a company level code of 1 or lower, or the
				// sub-order edit extended flag; a level 2 company without the flag gets neither.
				if ((1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
					|| (true == AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_SUB_ORDER_EDIT))
				)
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("운영할증 추가", "operation_extra_cost_add", Properties.Resources.add_16x16, this.popupMenu_ItemClick, true));
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("운영할증 연결", "operation_extra_cost_connection", Properties.Resources.hyperlink_16x16, this.popupMenu_ItemClick, true));
				}

				// Each remaining item appears only when the login user holds the matching
				// authority; every item uses popupMenu_ItemClick as its handler and has its own
				// key string.
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("처리내역 보기", "order_log", Properties.Resources.order_past_list_16x16, this.popupMenu_ItemClick, true));
				}
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("대리점정보 보기", "company_info", Properties.Resources.company_list_16x16, this.popupMenu_ItemClick, true));
				}
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("라이더정보 보기", "driver_info", Properties.Resources.driver_list_16x16, this.popupMenu_ItemClick, true));
				}
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("배차제한 라이더등록", "driver_shop_deny", Properties.Resources.driver_shop_deny_16x16, this.popupMenu_ItemClick, true));
				}
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("라이더메세지 발송", "driver_message_send", Properties.Resources.talk_message_to_driver_16x16, this.popupMenu_ItemClick, true));
				}
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("라이더메세지 수신내역", "driver_message_recv", Properties.Resources.talk_message_from_driver_16x16, this.popupMenu_ItemClick, true));
				}
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("가맹점정보 보기", "shop_info", Properties.Resources.shop_list_16x16, this.popupMenu_ItemClick, true));
				}
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 발송", "shop_message_send", Properties.Resources.talk_message_to_shop_16x16, this.popupMenu_ItemClick, true));
				}
				if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
				{
					arr_barbuttonitem.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 수신내역", "shop_message_recv", Properties.Resources.talk_message_from_shop_16x16, this.popupMenu_ItemClick, true));
				}

				KnDevexpressFunc.setPopupmenuItems(popupMenu, arr_barbuttonitem);
			}
			catch (System.Exception)
			{ 
				throw;
			}
		}

		private void loadReportControlData()
        {
			// When no company is picked, 0 is sent as the selected company id.
			Int32 sel_company_id = (null == ctr_cbx_company_select.UCSelectedObject) ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;

			this.Cursor = Cursors.WaitCursor;
            try
            {
				DateTime dateTime_from = ctr_dte_from.DateTime;
				DateTime dateTime_to = ctr_dte_to.DateTime;

				// Maximum span in days: 7 for level 0 or 1 users, 14 for level 2, 21 for level 3
				// and 31 otherwise; the checks run in that order and the first match wins.
				Int32 limitDay = 31;
				if (	(true == AppCore.Instance.getLoginUserObj().isLev_0_Company())
					||	(true == AppCore.Instance.getLoginUserObj().isLev_1_Company())
					)
				{
					limitDay = 7;
                }
				else if (true == AppCore.Instance.getLoginUserObj().isLev_2_Company())
				{
					limitDay = 14;
				}
				else if (true == AppCore.Instance.getLoginUserObj().isLev_3_Company())
				{
					limitDay = 21;
				}

				// The span is to minus from, including any time of day, and a span equal to the
				// limit is refused. For example, with limit 7, the 1st to the 8th at the same time
				// gives 7.0 and is refused, while the 1st to the 7th gives 6.0 and runs.
				if (limitDay <= (dateTime_to - dateTime_from).TotalDays)
                {
					KnDevexpressFunc.showMessage(string.Format("과거 주문내역은 최대 {0}일 까지 한번에 조회 가능합니다.", limitDay), MessageBoxIcon.Warning);
					return;
				}

				this.Cursor = Cursors.WaitCursor;

				showPanelControl_load("과거 오더내역 조회 중 잠시만 기다려주세요.", "데이터 확인중...");

				try
				{
					// Rows from an earlier search are removed before the new request starts.
					getGridViewDataSource().Clear();

					KnWebRestDbConnectionWithPage webDbConn = new KnWebRestDbConnectionWithPage();
					if (null != webDbConn)
					{
						// The procedure receives the login key, both bounds as year-month-day
						// strings from KnUtil.formatDateTimeYMD, and the selected company id.
						webDbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						webDbConn.addParameter("@_from_ymd", KnUtil.formatDateTimeYMD(dateTime_from, false));
						webDbConn.addParameter("@_to_ymd", KnUtil.formatDateTimeYMD(dateTime_to, false));
						webDbConn.addParameter("@_sel_company_id", sel_company_id);

						// Rows from ccp_Order_List_Past_Page go to loadThreadResult, so this
						// method never sees the result itself.
						webDbConn.execDatatableProcedureWithPage(loadThreadResult, "ccp_Order_List_Past_Page", 5000, false);
					}
				}
				catch (System.Exception exNet)
				{
					// If starting the request fails, the loading panel is hidden and the cursor
					// reset here; on the normal path this method does not hide the panel.
					AppCore.detectException(exNet.Message, false, false);

					hidePanelControl_load();
					this.Cursor = Cursors.Default;
				}
			}
			catch (System.Exception ex)
            {
				// Handles errors raised outside the inner request block; this handler resets the
				// cursor but does not hide the loading panel.
				AppCore.detectException(ex.Message, false, false);
				
				this.Cursor = Cursors.Default;
			}

			// Runs after the request call returns or after either handler finishes, restoring the
			// cursor set at the start.
			this.Cursor = Cursors.Default;
		}

		#endregion
	}
}
