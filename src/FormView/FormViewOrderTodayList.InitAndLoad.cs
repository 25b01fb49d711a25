/*
 * Builds and fills the grid of today's orders for this form. initViewOrder defines the columns,
 * footer sums, saved layout and sort and filter modes. initPopupMenu builds the right-click menu
 * from the login user's authorities and company settings. loadReportControlData copies the order
 * manager's list into a DataTable and merges it into the grid on the UI thread. While the manager
 * is still on its first load, it instead clears the grid and subscribes
 * onNotifyHandlerOrderLoading, which shows progress, does the same copy and merge when loading
 * finishes, and then unsubscribes.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using System;
using System.Collections;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
	public partial class FormViewOrderTodayList : FormViewBase
	{
		/// <summary>
		/// Rebuilds the grid from scratch: first common styling and selection/focus options, then
		/// the columns, summaries, stored layout, sort modes and filter resets, in that order.
		/// </summary>
		public void initViewOrder()
		{
			// The shared style is applied before the explicit option settings below, so those
			// settings override whatever it sets.
			KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
			((ColumnViewOptionsSelection)gridView.OptionsSelection).MultiSelect = false;
			gridView.OptionsView.ShowIndicator = false;
			gridView.OptionsSelection.EnableAppearanceHideSelection = true;
			gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
			gridView.OptionsNavigation.AutoMoveRowFocus = false;
			gridView.OptionsView.EnableAppearanceOddRow = false;
			gridView.OptionsNavigation.AutoFocusNewRow = false;
			gridView.OptionsNavigation.AutoMoveRowFocus = false;
			gridView.FocusRectStyle = DrawFocusRectStyle.None;
			// The indicator is turned off above and on again here; this later value stands, so the
			// grid shows a 55-pixel indicator column.
			gridView.OptionsView.ShowIndicator = true;
			gridView.IndicatorWidth = 55;
			if (gridView != null)
			{
				// Existing columns are removed first so a repeated call does not stack duplicates;
				// columns are then added in display order, each bound to the field name given as
				// the third argument.
				KnDevexpressFunc.gridviewColumnClearAll(gridView);
				// Like order_flag further down, this column has an empty caption and a width of
				// 23, giving a narrow unlabeled column.
				KnDevexpressFunc.gridviewColumnAdd(gridView, "", "order_type_cd", 23, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "오더번호", "order_num", 80, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "주문채널번호", "extern_data_string", 130, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 90, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "배차대기상태", "baecha_standby", 0, false, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "경과", "elapsed_time", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점ID", "company_id", 100, false, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "구분", "order_company_type", 24, false, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "접수대리점", "company_name", 120, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "caller_id", 120, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점", "shop_name", 100, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "요청", "shop_request_time", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지명", "dpt_locate_name", 80, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지주소", "dpt_locate_address", 200, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지명", "arv_locate_name", 80, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 지번주소", "arv_locate_address", 200, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 도로명주소", "arv_locate_alternative_address", 200, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지상세", "arv_locate_memo", 200, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "요청사항", "shop_request_memo", 200, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "관리메모", "memo", 200, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "업무일자", "order_biz_date", 0, false, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 전화", "arv_person_tel_num", 100, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "", "order_flag", 23, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자명", "reg_user_login_id", 100, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 닉네임", "driver_name", 100, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더전화", "driver_contact_num", 100, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "단말기번호", "driver_device_num", 100, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 80, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "부가세", "shop_cost_tax_amount", 80, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "요금지불", "shop_cost_pay_type_cd", 80, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "요금지원", "shop_cost_company_support_amount", 80, true, HorzAlignment.Far, true, false);
				// The fast-delivery cost column exists only when bit 32 of the level-1 company's
				// extend flag is set or the login company is level 0. For example, a flag of 33
				// gives 33 & 32 = 32 > 0, so the column is added. A flag of 1 gives 0, so it is
				// skipped unless the company is level 0.
				if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
				{
					KnDevexpressFunc.gridviewColumnAdd(gridView, "긴급배송", "shop_cost_fast_amount", 80, true, HorzAlignment.Far, true, false);
				}
				KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료", "driver_order_fee", 80, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "상품금액", "customer_cost", 80, true, HorzAlignment.Far, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "현금수금", "driver_order_flag_cash_order_recv_driver_cash", 90, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "결제방법", "customer_pay_type_cd", 80, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "결제결과", "customer_pay_step", 80, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "승인번호", "customer_pay_step_memo", 200, true, HorzAlignment.Near, true, false);
				// date_0 through date_9 take their captions from ObjOrder.getStateString for state
				// indexes 0 to 9, the same indexes the state-change menu items use.
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(0), "date_0", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(1), "date_1", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(2), "date_2", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(3), "date_3", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(4), "date_4", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(5), "date_5", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(6), "date_6", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(7), "date_7", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(8), "date_8", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(9), "date_9", 50, true, HorzAlignment.Center, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "취소자명", "cancel_user_login_id", 100, true, HorzAlignment.Near, true, false);
				KnDevexpressFunc.gridviewColumnAdd(gridView, "취소사유", "cancel_reason", 200, true, HorzAlignment.Near, true, false);
				// Money columns get footer sums with a thousands separator, so a total of 1234567
				// shows as "1,234,567".
				gridView.OptionsView.ShowFooter = true;
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", SummaryItemType.Sum, "{0:#,##0}");
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_company_support_amount", SummaryItemType.Sum, "{0:#,##0}");
				// This uses the same condition as the column above, so a sum is only registered
				// for shop_cost_fast_amount when that column was actually added.
				if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
				{
					KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost_fast_amount", SummaryItemType.Sum, "{0:#,##0}");
				}
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", SummaryItemType.Sum, "{0:#,##0}");
				KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "customer_cost", SummaryItemType.Sum, "{0:#,##0}");
				// The code-built layout is saved as the default file before the user's file is
				// restored. In the other order, the default file would hold the user's layout
				// instead. With login id "user01", form Name "F" and view Name "G", the files are
				// "F_G.xml" and "user01_F_G.xml".
				string layout_filename4 = Name + "_" + gridView.Name + ".xml";
				KnDevexpressFunc.gridviewLayoutSaveToXml(gridView, layout_filename4);
				string user_layout_filename = AppCore.Instance.getLoginUserObj().m_login_id + "_" + Name + "_" + gridView.Name + ".xml";
				KnDevexpressFunc.gridviewLayoutRestoreFromXml(gridView, user_layout_filename);
				// Sorting is cleared after the user layout is restored, so any sort stored in that
				// layout is dropped, and the list starts sorted by order_num descending.
				gridView.ClearSorting();
				// Each column is looked up by field name and checked for null before its sort
				// settings are changed.
				if (gridView.Columns["order_num"] != null)
				{
					// Custom sort mode has DevExpress ask a CustomColumnSort handler for the order
					// instead of comparing raw cell values.
					gridView.Columns["order_num"].SortMode = ColumnSortMode.Custom;
					gridView.Columns["order_num"].SortOrder = ColumnSortOrder.Descending;
				}
				if (gridView.Columns["driver_order_flag_cash_order_recv_driver_cash"] != null)
				{
					// The cash-collection column sorts by the text shown in the cell rather than
					// by its underlying value.
					gridView.Columns["driver_order_flag_cash_order_recv_driver_cash"].SortMode = ColumnSortMode.DisplayText;
				}
				if (gridView.Columns["elapsed_time"] != null)
				{
					// Elapsed time also sorts through the custom sort handler, but it has no
					// initial sort direction.
					gridView.Columns["elapsed_time"].SortMode = ColumnSortMode.Custom;
				}
				// Every column filters on display text, so filter values match what the user sees
				// in the cell rather than the stored value.
				foreach (GridColumn item in gridView.Columns)
				{
					item.FilterMode = ColumnFilterMode.DisplayText;
				}
				// All filter selections are reset after the columns are rebuilt, so earlier filter
				// choices do not carry over to the new column set.
				clearFilterState();
				clearFilterType();
				clearFilterFlag();
				clearFilterControl();
			}
		}

		/// <summary>
		/// Builds the context menu from scratch each call. Items are included only when the login
		/// user or company passes the check in front of them, so different users can see different
		/// menus.
		/// </summary>
		private void initPopupMenu()
		{
			try
			{
				ArrayList popupmenu_items = new ArrayList();
				popupmenu_items.Clear();
				// State-change items appear if the user has either the state-change or the edit
				// authority. They are ordered states 0–2, then the extra-flag-1 item and the
				// dispatch-standby item, then states 3–9.
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) || AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(0) + " 상태로 변경", "popup_btn_state_0", ObjOrder.getStateImage(0), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(1) + " 상태로 변경", "popup_btn_state_1", ObjOrder.getStateImage(1), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(2) + " 상태로 변경", "popup_btn_state_2", ObjOrder.getStateImage(2), popupMenu_ItemClick, false));
					// Each item has its own name string while sharing popupMenu_ItemClick as the
					// click handler, so the name is what tells the items apart.
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getOrderExtraFlagString(1) + " 상태로 변경", "popup_btn_packeage_ready", ObjOrder.getExtraFlagImage(1, 0), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getOrderExtraFlagString((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY) + " 상태로 변경", "popup_btn_baecha_standby", ObjOrder.getExtraFlagImage((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY, 0), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(3) + " 상태로 변경", "popup_btn_state_3", ObjOrder.getStateImage(3), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(4) + " 상태로 변경", "popup_btn_state_4", ObjOrder.getStateImage(4), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(5) + " 상태로 변경", "popup_btn_state_5", ObjOrder.getStateImage(5), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(6) + " 상태로 변경", "popup_btn_state_6", ObjOrder.getStateImage(6), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(7) + " 상태로 변경", "popup_btn_state_7", ObjOrder.getStateImage(7), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(8) + " 상태로 변경", "popup_btn_state_8", ObjOrder.getStateImage(8), popupMenu_ItemClick, false));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(9) + " 상태로 변경", "popup_btn_state_9", ObjOrder.getStateImage(9), popupMenu_ItemClick, false));
				}
				// Extra-cost items are shown to companies at level 0 or 1, or at a deeper level
				// when IS_SUB_ORDER_EDIT is set. For example, a level-2 company without that flag
				// does not get them.
				if (1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd || AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_SUB_ORDER_EDIT))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("운영할증 추가", "operation_extra_cost_add", Resources.add_16x16, popupMenu_ItemClick, true));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("운영할증 연결", "operation_extra_cost_link", Resources.hyperlink_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("처리내역 보기", "order_log", Resources.order_past_list_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("대리점정보 보기", "company_info", Resources.company_list_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("라이더정보 보기", "driver_info", Resources.driver_list_16x16, popupMenu_ItemClick, true));
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("라이더진행 보기", "driver_run", Resources.driver_run_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("배차제한 라이더등록", "driver_shop_deny", Resources.driver_shop_deny_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("라이더메세지 발송", "driver_message_send", Resources.talk_message_to_driver_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("라이더메세지 수신내역", "driver_message_recv", Resources.talk_message_from_driver_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("가맹점정보 보기", "shop_info", Resources.shop_list_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 발송", "shop_message_send", Resources.talk_message_to_shop_16x16, popupMenu_ItemClick, true));
				}
				if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
				{
					popupmenu_items.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 수신내역", "shop_message_recv", Resources.talk_message_from_shop_16x16, popupMenu_ItemClick, true));
				}
				// The collected items are applied to popupMenu in one call at the end. An
				// exception before this line leaves the menu as it was.
				KnDevexpressFunc.setPopupmenuItems(popupMenu, popupmenu_items);
			}
			catch (Exception)
			{
				// Rethrows with the original stack trace, so failures reach the caller unchanged.
				throw;
			}
		}

		/// <summary>
		/// Fills the grid from the order manager's in-memory list. If the manager is still on its
		/// first load, it defers the fill to the notification handler instead.
		/// </summary>
		private void loadReportControlData()
		{
			MgrOrder mgr_order = AppCore.Instance.getManagerOrder();
			// Without a manager, it returns before touching the cursor or the loading panel.
			if (mgr_order == null)
			{
				return;
			}
			base.Cursor = Cursors.WaitCursor;
			// The loading panel stays up across the first-load path until the finish notification
			// triggers the merge.
			showPanelControl_load("당일 오더내역 조회 중 잠시만 기다려주세요.", "데이터 확인중...");
			try
			{
				// During the first load, the grid is emptied and the handler subscribed. The early
				// return skips the copy, and the handler performs it later.
				if (mgr_order.isWaitFirstLoad())
				{
					getGridViewDataSource().Clear();
					mgr_order.Notify += onNotifyHandlerOrderLoading;
					return;
				}
				base.Cursor = Cursors.WaitCursor;
				// The copy completes synchronously before the merge, and Invoke runs the merge on
				// the UI thread and waits for it to finish.
				DataTable result_dt = copyOrderListFromOrderManager();
				Invoke(new MethodInvoker(delegate
				{
					setLoadDataTableMerge(result_dt);
				}));
			}
			catch (Exception e)
			{
				// On failure, the error is reported and the panel and cursor are reset here, since
				// no merge will run to finish the load.
				AppCore.detectException(e.Message, false, false);
				hidePanelControl_load();
				base.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Handles order-manager notifications during the first load. Invoke is used because grid
		/// and panel updates must happen on the UI thread.
		/// </summary>
		private void onNotifyHandlerOrderLoading(MgrOrder.NOTIFY_WHAT _what, object _obj)
		{
			MgrOrder mgr_order = AppCore.Instance.getManagerOrder();
			// Invoke needs a created window handle, so notifications that arrive before the handle
			// exists, or when there is no manager, are ignored.
			if (mgr_order == null || !base.IsHandleCreated)
			{
				return;
			}
			switch (_what)
			{
			case MgrOrder.NOTIFY_WHAT.FIRST_LOAD_CHANGE:
			{
				// Progress counts are read before marshalling and captured by the delegate, so the
				// message shows the values as of this notification.
				int _read_count = AppCore.Instance.getManagerOrder().getWaitFirstLoadReadCount();
				int _total_count = AppCore.Instance.getManagerOrder().getWaitFirstLoadTotalCount();
				Invoke(new MethodInvoker(delegate
				{
					setLoadDataTableMessage(_read_count, _total_count);
				}));
				break;
			}
			case MgrOrder.NOTIFY_WHAT.FIRST_LOAD_FINISH:
			{
				// Unsubscribes first so later notifications no longer reach this form. The list is
				// then copied once and shown with the final counts before the merge.
				mgr_order.Notify -= onNotifyHandlerOrderLoading;
				DataTable result_dt = copyOrderListFromOrderManager();
				Invoke(new MethodInvoker(delegate
				{
					int read_count = AppCore.Instance.getManagerOrder().getWaitFirstLoadReadCount();
					int total_count = AppCore.Instance.getManagerOrder().getWaitFirstLoadTotalCount();
					setLoadDataTableMessage(read_count, total_count);
					setLoadDataTableMerge(result_dt);
				}));
				break;
			}
			}
		}

		/// <summary>
		/// Runs copyOrderListToDataTable on a task but blocks on Wait, so the caller gets the
		/// filled table only after the copy ends. An exception inside the task comes out of Wait
		/// wrapped in an AggregateException.
		/// </summary>
		private DataTable copyOrderListFromOrderManager()
		{
			DataTable result_dt = new DataTable();
			Task task = new Task(delegate
			{
				// result_dt is passed by ref, so the table returned is whatever reference the
				// manager leaves in it, which may not be the one created above.
				AppCore.Instance.getManagerOrder().copyOrderListToDataTable(ref result_dt, true);
			});
			task.Start();
			task.Wait();
			return result_dt;
		}
	}
}
