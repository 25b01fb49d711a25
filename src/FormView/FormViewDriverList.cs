/*
 * Shows the drivers of the logged-in company user in a grid, lets the user filter them, export
 * them to Excel and open per-driver dialogs. The constructor fills the search combos, builds a
 * right-click menu from the user's authorities and defines the grid columns. The grid starts
 * empty. searchViewData clears the table, calls the ccp_Driver_List procedure with the login key,
 * company, state and sub-company flag, and binds the result through setGridViewDataSource. It then
 * reapplies setViewFilter, so the typed search text survives every reload. Dialogs report saved
 * drivers back through onChangeDriverObject and onChangeObj, which reload that one driver and
 * update or insert its row in place. Cell text, icons and the Excel cells are derived at display
 * or export time and never written back to the table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Lanlabex.Utility;
using DevExpress.XtraPrinting;
using Callalio.PcLibrary;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormDialog;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewDriverList : FormViewBase
    {
        /// <summary>
        /// The order matters: InitializeComponent must create the controls before initMenuPanel
        /// fills them and before initPopupMenu fills popupMenu. No query runs here. A Form is not
        /// Visible during construction, so if setting the company selection raises its
        /// value-changed event, ctr_cbx_company_select_ValueChanged skips the search.
        /// </summary>
        public FormViewDriverList()
		{
			setBaseFormData(null,VIEW_TYPE.DRIVER_LIST);
			InitializeComponent() ;
			initLocalVariable() ;
			initMenuPanel() ;
			initPopupMenu() ;
			initView();
		}

		public void initLocalVariable()
		{
		}

		#region MENU PANEL

		/**
		 * @brief 
		 * @return void
		 * @details 메뉴 패널 초기화
		 */
		public void initMenuPanel()
		{
			// The company picker starts on the login user's own company. searchViewData later
			// reads this selection as @_company_id.
			this.ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

			// These keys "0" to "3" are the exact strings that setViewFilter switches on to pick
			// the filtered column. Adding a search type needs a matching case there.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type,"0", "라이더명");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type,"1", "라이더사번");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type,"2", "휴대폰번호");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type,"3", "단말기번호");
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_search_type,"0", true);

			// Each state enum value is added with its numeric value as the key string and its text
			// from getStateString. The selected key is later parsed into @_state_cd.
			Array arTmp = Enum.GetValues(typeof(ObjDriver.STATE_TYPE));
			foreach(int iTmp in arTmp)
			{
			    KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_state,""+iTmp, ObjDriver.getStateString(iTmp));
			}
			// The state whose numeric key is "1" is preselected, so the first search is limited to
			// that state until the user changes it.
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_driver_state,"1", true);

			// Hiding the button is not the only check: ctr_btn_driver_add_Click and showDlgDriver
			// test DRIVER_OBJ_ADD again.
			if(!AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
			{
				this.ctr_btn_driver_add.Visible = false;
			}

			// Hiding the button does not block the F11 shortcut, so ExportToExcel repeats this
			// authority check itself.
			if(!AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
			{
				this.ctr_btn_export_excel.Visible = false;
			}
		}
		#endregion

		/// <summary>
		/// 팝업 메뉴 초기화. 컨텍스트메뉴로서 오른쪽 클릭시 사용.
		/// </summary>
		private void initPopupMenu()
		{
			try
			{

				// The second argument of each button is the tag that popupMenu_ItemClick matches
				// against e.Item.Name. A new item needs a matching case there, or a click on it
				// does nothing.
				ArrayList arr = new ArrayList();
				arr.Clear();
				arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더상세" ,"driver_info", Properties.Resources.driver_list_16x16, popupMenu_ItemClick, false));
				
				arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더 배달권역 설정" ,"driver_delivery_locate_area", Properties.Resources.driver_list_16x16, popupMenu_ItemClick, false));

				// These checks only decide which items exist. Most cases in popupMenu_ItemClick
				// test the same authority again before opening a dialog.
				if(AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
				{
					arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더 적립금 변동내역" ,"driver_cash_tongjang", Properties.Resources.driver_cash_list_16x16, popupMenu_ItemClick, false));
					arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더 적립금 미수내역" ,"driver_cash_misu_log", Properties.Resources.deletedatasource_16x16, popupMenu_ItemClick, false));
					arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더 적립금 미수완료내역" ,"driver_cash_misu_deduct_log", Properties.Resources.deletedatasource_16x16, popupMenu_ItemClick, false));
				}

				if(AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_LOG_LIST) )
						arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더 진행", "driver_run", Properties.Resources.driver_run_16x16, popupMenu_ItemClick, true));

				if(AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST) )
						arr.Add(KnDevexpressFunc.createPopupmenuButton("배차제한 일괄등록", "driver_shop_deny", Properties.Resources.driver_run_16x16, popupMenu_ItemClick, true));

				if(AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER) )
						arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더메세지 발송", "driver_message_send", Properties.Resources.talk_message_to_driver_16x16, popupMenu_ItemClick, true));

				if(AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER) )
						arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더 메세지 수신내역", "driver_message_recv", Properties.Resources.talk_message_from_driver_16x16, popupMenu_ItemClick, true));

				// The penalty log item is added for every user, with no authority check here or in
				// its click case.
				arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더 패널티 내역" ,"driver_penalty_log", Properties.Resources.driver_list_16x16, popupMenu_ItemClick, true));

				// Force-closing a driver's app needs both the edit and the order-driver-control
				// authority.
				if(AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT) &&
					AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL))
				{
					arr.Add(KnDevexpressFunc.createPopupmenuButton("라이더 강제종료" ,"driver_shutdown", Properties.Resources.deleteblack_16x16, popupMenu_ItemClick, true));
				}

				KnDevexpressFunc.setPopupmenuItems(this.popupMenu, arr);
			}
			catch (Exception)
			{
				throw;
			}
		}
		
		#region POPUPMENU ITEM CLICK
        /// <summary>
        /// 팝업 메뉴 클릭시 이벤트처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void popupMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

			// Negative handles, as when no data row is focused, skip the whole dispatch. The menu
			// can open on an empty grid and then do nothing.
			if (this.gridView.FocusedRowHandle >= 0)
			{

				// A missing driver_id leaves the id at 0. Most cases then do nothing, driver_info
				// shows the "no rider selected" message through showDlgModifyObj, and
				// driver_shutdown returns silently.
				int selected_driver_id = 0;
				if(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle,"driver_id") != null)
				{
					selected_driver_id = KnUtil.parseInt32( this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle,"driver_id").ToString());
				}

				string strItemTag = e.Item.Name;

				switch (strItemTag)
				{

                    case "driver_shutdown":
					    this.shutdownDriverApp(selected_driver_id);
                        break;

                    case "driver_info":
                        this.showDlgModifyObj(selected_driver_id);
                        break;
					
					case "driver_delivery_locate_area":
						if(0 < selected_driver_id) 
						{
                              // Each driver dialog here is opened modeless with Show, with this
                              // form as owner, so several can be open at once while the list stays
                              // usable.
                              FormDlgDriverDeliveryLocateArea formTongjang = new FormDlgDriverDeliveryLocateArea(this ,selected_driver_id);
							  formTongjang.Show();
							
						}
						break;

					case "driver_cash_tongjang":
						// The authority is rechecked at click time, so a menu built under one
						// login cannot open the dialog without DRIVER_CASH_TONGJANG.
						if(0 < selected_driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) ) 
						{
							FormDlgCashPointList formTongjang = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.DRIVER , selected_driver_id);
							formTongjang.Show();
						}
						break;
						
					case "driver_cash_misu_log":
						if(0 < selected_driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) ) 
						{
							FormDlgCashMisuList formCashMisu = new FormDlgCashMisuList(this, FormDlgCashMisuList.TARGET_TYPE.DRIVER ,FormDlgCashMisuList.TARGET_TYPE.DRIVER , selected_driver_id);
							formCashMisu.Show();
						}
						break;
					case "driver_cash_misu_deduct_log":
						if(0 < selected_driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) ) 
						{
							FormDlgCashMisuDepositList form = new FormDlgCashMisuDepositList(this, FormDlgCashMisuDepositList.TARGET_TYPE.DRIVER, selected_driver_id  );
							form.Show();
						}
						break;

					case "driver_run":
						if(0 < selected_driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_LOG_LIST) ) 
						{
							FormDlgDriverRun run = new FormDlgDriverRun(this);
							run.SelectDriver( selected_driver_id );
							run.Show();
						}
						break;
					
					case "driver_shop_deny":
						if(0 < selected_driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST) ) 
						{
							// Unlike the other cases, the shop-deny dialog gets a whole ObjDriver
							// filled from the focused DataRow rather than just the id, so it sees
							// the values currently in the grid.
							ObjDriver objTmp = new ObjDriver();
							DataRow row = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
							objTmp.setObj(row);
							FormDlgShopDriverDeny form = new FormDlgShopDriverDeny(this, objTmp);
							form.Show();
						}
						break;
						
					case "driver_message_send":
						if(0 < selected_driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER)) 
						{
							FormDlgTalkMessageToDriver form = new FormDlgTalkMessageToDriver(this, selected_driver_id );
							form.Show();
						}
						break;

					case "driver_message_recv":
						if(0 < selected_driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER)) 
						{
							FormDlgTalkMessageFromDriver form = new FormDlgTalkMessageFromDriver(this, selected_driver_id );
							form.Show();
						}
						break;

					case "driver_penalty_log":
						if(0 < selected_driver_id) 
						{
							FormDlgDriverPenalty form = new FormDlgDriverPenalty(this, selected_driver_id );
							form.Show();
						}
						break;
				}
			}
		}
		#endregion

		#region GRIDVIEW
		public void initView()
		{

			// Runs once from the constructor. It only sets look, columns and footers, and binds no
			// data; the table comes from getGridViewDataSource or setGridViewDataSource.
			GridView view = this.gridView;
			KnDevexpressFunc.gridviewSetCommonStyle(view, this.Font);//폰트 일반적인 지정
			view.OptionsView.ShowIndicator = false;//로우헤더 가장 왼쪽 셀렉션 Indicator
			view.OptionsSelection.MultiSelect = true;//멀티셀렉트 가능
			view.OptionsView.EnableAppearanceOddRow = true;//어피어런스의 OddRow 색상을 적용시키기위해 지정

			// Existing columns are cleared first, so calling this again does not duplicate them.
			// Each field name must match a column of the table from ccp_Driver_List or
			// makeTableSchema, or the column stays blank.
			KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
			// The columns marked FixedStyle.Left stay pinned while the rest scroll horizontally,
			// so the identifying fields stay in view.
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center, true).Fixed = FixedStyle.Left; 
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "소속본사", "company_name_lv1", 170, true, DevExpress.Utils.HorzAlignment.Near, true).Fixed = FixedStyle.Left;
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "소속대리점", "company_name", 170, true, DevExpress.Utils.HorzAlignment.Default, true).Fixed = FixedStyle.Left;
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "관리그룹", "management_group_name", 70, true, DevExpress.Utils.HorzAlignment.Default, true).Fixed = FixedStyle.Left;
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "상태", "state_cd", 85, true, DevExpress.Utils.HorzAlignment.Center, true).Fixed = FixedStyle.Left;
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "라이더 닉네임", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true).Fixed = FixedStyle.Left;
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "라이더 사번", "driver_num", 80, true, DevExpress.Utils.HorzAlignment.Default, true).Fixed = FixedStyle.Left;
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "휴대폰번호", "driver_contact_num", 100, true, DevExpress.Utils.HorzAlignment.Center, true).Fixed = FixedStyle.Left;
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "단말기번호", "driver_device_num", 100, true, DevExpress.Utils.HorzAlignment.Center, true).Fixed = FixedStyle.Left;
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "라이더적립금", "driver_cash_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true);

			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "잔고", "driver_point_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "최소적립금", "driver_withdraw_min_remain", 90, true, DevExpress.Utils.HorzAlignment.Far, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "접속", "is_login", 40, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜수수료그룹", "driver_order_fee_group_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜수수료", "driver_order_fee", 70, true, DevExpress.Utils.HorzAlignment.Far, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "추가수수료", "driver_order_fee_add_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "적립금차감그룹", "driver_cash_deduct_group_name", 170, true, DevExpress.Utils.HorzAlignment.Default, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "적립금개별차감", "driver_cash_deduct_private_memo", 170, true, DevExpress.Utils.HorzAlignment.Default, true);
			// with_holding_tax is not read from the database. setGridViewDataSource adds it and
			// computes its text from each driver's config flags.
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "원천세 차감", "with_holding_tax", 110, true, DevExpress.Utils.HorzAlignment.Near, true);

			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "관리 메모", "extra_memo", 280, true, DevExpress.Utils.HorzAlignment.Near, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "메모", "memo", 280, true, DevExpress.Utils.HorzAlignment.Near, true);

			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "라이더 관리메모", "driver_social_num", 105, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "라이더 실명", "driver_name_2", 100, true, DevExpress.Utils.HorzAlignment.Default, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "라이더 주민번호", "driver_social_num_2", 105, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "링크노트(B)", "baemin_partner_driver_code", 105, true, DevExpress.Utils.HorzAlignment.Near, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "링크노트(C)", "coupang_partner_driver_code", 105, true, DevExpress.Utils.HorzAlignment.Near, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출금은행", "account_bank_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "계좌번호", "account_num", 120, true, DevExpress.Utils.HorzAlignment.Near, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "예금주", "account_person_name", 90, true, DevExpress.Utils.HorzAlignment.Default, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가상계좌번호", "vaccount_num", 120, true, DevExpress.Utils.HorzAlignment.Near, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "입사일", "join_datetime", 80, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "퇴사일", "out_datetime", 80, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "근무시작일", "work_begin_datetime", 90, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "면허종류", "license_type_cd", 100, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "면허번호", "license_num", 120, true, DevExpress.Utils.HorzAlignment.Near, true);

			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "고용보험 적용형태", "employment_insurance_type_cd", 140, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "산재보험 적용형태", "accident_insurance_type_cd", 140, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "고용/산재보험 취득일", "insurance_gain_date", 120, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "고용/산재보험 상실일", "insurance_lose_date", 120, true, DevExpress.Utils.HorzAlignment.Center, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "고용/산재보험 환불 은행명", "insurance_bank_name", 150, true, DevExpress.Utils.HorzAlignment.Default, true);

			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "고용/산재보험 환불 계좌번호", "insurance_account_num", 170, true, DevExpress.Utils.HorzAlignment.Default, true);
			KnDevexpressFunc.gridviewColumnAdd(this.gridView, "고용/산재보험 환불 예금주명", "insurance_account_person_name", 170, true, DevExpress.Utils.HorzAlignment.Default, true);

			// The footer must be visible for the sum summaries below to show. The "{0:#,##0}"
			// format turns a sum like 1234567 into 1,234,567.
			gridView.OptionsView.ShowFooter = true;
			
			KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_cash_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_point_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_mileage_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

			// Sorting is cleared so a fresh view keeps the row order from the table. display_index
			// numbers rows by position, not by data.
			view.ClearSorting();//모든 정렬 초기화

		}
		#endregion

		private void FormView_FormClosing(object sender, FormClosingEventArgs e)
		{

			GridView view = this.gridView;

		}
		#region FORM KEY EVENT
		/// <summary>
		/// The base class gets the key first. Only keys it leaves unhandled reach the F5 (search),
		/// F11 (export) and F12 (close) shortcuts. These run before the focused control's own key
		/// handling, so they work while a search box has focus.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (!base.ProcessCmdKey(ref msg, keyData))
			{

				switch (keyData)
				{

					case Keys.F5:
						this.searchViewData();
						return true;
					case Keys.F11:
						this.ExportToExcel();
						return true;
					case Keys.F12: //창닫기 : F12
						this.Close();
						return true;

				}

				return false;
			}
			else
			{
				return true;
			}
		}
		#endregion


		/// <summary>
		/// 엑셀저장 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctr_btn_export_excel_Click(object sender, EventArgs e)
		{
			this.ExportToExcel();
		}
		
		#region EXPORT EXCEL
		/// <summary>
		/// Authority is checked again here because F11 reaches this method even when the export
		/// button is hidden.
		/// </summary>
		private void ExportToExcel()
		{

			if(!AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) ) 
			{
				return;
			}

			this.saveFileDialog.Title = "엑셀 저장";
			this.saveFileDialog.DefaultExt = "xlsx";
			this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

			if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
			{

				string fileName = this.saveFileDialog.FileName;
				if (fileName != "" )
				{

					try
					{

						// With AutoWidth off, the export keeps each column's own width instead of
						// squeezing all of them into the page width.
						gridView.OptionsPrint.AutoWidth = false;

						XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
						// state_cd and is_login are rendered only in gridView_CustomDrawCell,
						// which does not run during export. CustomizeCell below therefore rewrites
						// those two data cells, or the sheet would show raw numbers.
						exportOptions.ExportType = DevExpress.Export.ExportType.DataAware;
						exportOptions.TextExportMode = TextExportMode.Text;

						exportOptions.CustomizeCell += new DevExpress.Export.CustomizeCellEventHandler((args) =>
						{

							if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
							{

								string fieldName = args.ColumnFieldName;

								switch (fieldName)
								{
									case "state_cd":
										int state_cd = 0;
										// A value that does not parse as an int is exported as the
										// text for state 0.
										if(!int.TryParse(args.Value.ToString(), out state_cd))
										{
											state_cd = 0;
										}
										string strData = ObjDriver.getStateString(state_cd);
										args.Value = strData;
										args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
										args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
										args.Handled = true;
							
										break;
						
									case "is_login":
										int is_login = 0;
										if(!int.TryParse(args.Value.ToString(), out is_login))
										{
											is_login = 0;
										}
										// Only the value 1 exports as the connected text. Any
										// other value, or one that does not parse, leaves the cell
										// empty.
										if(is_login == 1)
										{
											args.Value = "접속";
										}
										else
										{
											args.Value = "";
										}
										args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
										args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
										args.Handled = true;
										break;
								}
							}
						});
			
						// The file is written with the customized cells and then opened with the
						// program Windows associates with .xlsx. A failure in either step is shown
						// as a save-failed message.
						this.gridControl.ExportToXlsx(fileName, exportOptions);

						System.Diagnostics.Process.Start(fileName);

					}
					catch (Exception ex)
					{

						KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}

		}
		#endregion
		
		/// <summary>
		/// 창닫기 버튼 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		
		/// <summary>
		/// 그리드 컬럼에 표시될 텍스트를 변경하고자하는 경우 사용
		/// 여기서 변경한 텍스트는 표시용만 바뀌고 실제 값(Value)에는 영향이 없음.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>        
		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
				return;

			try
			{
				
				// Only DisplayText changes in this handler, so sorting, filtering and the footer
				// sums still work on the raw values.
				string strField = e.Column.FieldName;
				switch (strField)
				{
					case "license_type_cd":
						if(e.Value == null) break;
						// The value is cast to int directly. A value of any other type throws, the
						// catch logs it, and the cell keeps the grid's default text.
						e.DisplayText = ObjDriver.getLicenseTypeString((int)e.Value);
						break;

					case "driver_cash_amount":
					case "driver_point_amount":			
					case "driver_withdraw_min_remain":			
					case "driver_mileage_amount":						
					  if(e.Value == null) break;
					  // Money fields are parsed to int and formatted with KnUtil.formatMoney. A
					  // null value keeps the default text.
					  e.DisplayText = KnUtil.formatMoney( KnUtil.parseInt32( e.Value.ToString()));
					  break;			

					case "driver_contact_num":						
					case "driver_device_num":						
					  if(e.Value == null) break;
					  // The number is normalized with parseNormalString before formatting, the
					  // same way setViewFilter normalizes search text typed for these two columns.
					  e.DisplayText = KnUtil.formatTelNumber( KnUtil.parseNormalString( e.Value.ToString()));
					  break;
					
					case "driver_social_num":						
					  if(e.Value == null) break;
					  e.DisplayText = KnUtil.formatSocialNum( KnUtil.parseNormalString( e.Value.ToString()));
					  break;
					
					case "join_datetime":
					case "out_datetime":
					case "work_begin_datetime":
					if(e.Value == null) break;
						DateTime dtTmp =  new DateTime();
						// A value that parses and equals DateTime.MinValue shows as blank, and an
						// unparseable value is blank too. Any other date keeps the grid's own
						// text.
						if ( DateTime.TryParse(e.Value.ToString(), out dtTmp) )
						{
							if( DateTime.MinValue == (DateTime)e.Value)
							{
								e.DisplayText = "";
							}
						}
						else
						{
							e.DisplayText = "";
						}
						break;

					case "employment_insurance_type_cd":
					case "accident_insurance_type_cd":
					if(e.Value == null) break;
						// A non-int value counts as 0. Code 1 shows the applicable text, 9 the
						// excluded text, and any other code shows "-".
						int iInsuranceType = (e.Value is int) ? (int)e.Value : 0;
						switch(iInsuranceType)
						{
							case 1:
								e.DisplayText =  "적용대상";
								break;

							
							case 9:
								e.DisplayText =  "적용제외";
								break;

							default:
								e.DisplayText = "-";
								break;
						}
						break;

					case "insurance_gain_date":
					case "insurance_lose_date":
						// "-" is the default. It is kept for null, empty or non-numeric values.
						e.DisplayText = "-";
						if(e.Value != null && string.Empty != e.Value.ToString())
						{
							int i_date = 0;
							if(int.TryParse(e.Value.ToString(), out i_date) )
							{
								// The int is split as yyyymmdd with no zero padding: 12340506
								// gives 1234 from /10000, 5 from (%10000)/100 and 6 from %100,
								// shown as "1234-5-6".
								e.DisplayText =  String.Format("{0}-{1}-{2}", i_date / 10000 ,(i_date % 10000) /100, (i_date % 100));
							}
						}
						break;
				}

			}
			catch (Exception ex)
			{
				Callalio.PcLibrary.KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// 컬럼의 정렬순서를 커스텀하게 수정하고자하는 경우(char)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{

		}

		
		/// <summary>
		/// 그리드 각각의 셀들 그림 그릴때 발생. 각각의 텍스트 배경 등을 일괄 지정할때 사용
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if( this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
				return;

			try
			{
				string strField = e.Column.FieldName;
				switch (strField)
				{
					case "display_index":
						// Rows are numbered in reverse of their current position. With 10 rows,
						// handle 0 shows 10 and handle 9 shows 1, so the numbers follow sorting
						// and filtering, not the data.
						e.DisplayText =  (this.gridView.RowCount - e.RowHandle).ToString();
						break;
					case "state_cd":
						// The state icon is drawn 2 px from the left and centred vertically. The
						// text starts 4 px plus the icon width in, so a 16 px icon puts it at
						// x+20; with no icon it starts at x+4. Handled stops the grid drawing the
						// raw number over it.
						int state_cd = (int)e.CellValue;
						string strData = ObjDriver.getStateString(state_cd);
						Bitmap img = ObjDriver.getStateImage(state_cd);
						int iXStart = 4;

						if (img != null)
						{
							iXStart += img.Width;
							Point pt = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2);
							e.Graphics.DrawImage(img, pt.X, pt.Y, img.Width, img.Height);
						}

						Rectangle rect = new Rectangle(e.Bounds.X + iXStart, e.Bounds.Y, e.Bounds.Width - iXStart, e.Bounds.Height);
						e.Appearance.DrawString(e.Cache, strData, rect);
						e.Handled = true;
						break;
						
					case "is_login":
						Bitmap img2 = null;
						// Only the value 1 draws a centred check icon. Any other value blanks the
						// text, so offline rows show an empty cell instead of the number.
						int is_login = (int)e.CellValue;
						if(is_login == 1)
						{
							img2 = Properties.Resources.apply_16x16;
						}
					
						if (img2 != null)
						{
						    Point pt = new Point((e.Bounds.Location.X)  + (e.Bounds.Width - img2.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - img2.Height) / 2);

							e.Graphics.DrawImage(img2, pt.X, pt.Y, img2.Width, img2.Height);
							e.Handled = true;
						}
						else
						{
							e.DisplayText = "";
						}
						break;
						
					case "driver_config_flag":
						ObjDriver objTmp = new ObjDriver();
						objTmp.driver_config_flag = (int)e.CellValue;
						bool b = objTmp.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.BOHUM_END_AUTO_LOCK);
					
						Bitmap img3 = null;
						if(b)
						{
							img3 = Properties.Resources.apply_16x16;
						}
					
						if (img3 != null)
						{
						    Point pt = new Point((e.Bounds.Location.X)  + (e.Bounds.Width - img3.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - img3.Height) / 2);

							e.Graphics.DrawImage(img3, pt.X, pt.Y, img3.Width, img3.Height);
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
		
		#region GRIDVIEW ROWCLICK EVENT
		/// <summary>
		/// 마우스 클릭, 더블클릭 등 이벤트 처리
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView_RowClick(object sender, RowClickEventArgs e)
		{
			if(this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
				return;

			MouseButtons mb = e.Button;
			
			switch (mb)
			{
			
				//왼쪽버튼 클릭
				case MouseButtons.Left:
					// Clicks outside any column, or on the built-in checkbox selector column, are
					// ignored so multi-select ticking does not also change focus or open a dialog.
					GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);
					if(hitInfo.Column == null ) return;

					if (hitInfo.Column.FieldName == "DX$CheckboxSelectorColumn")
					{
						return;
					}

					// 싱글클릭
					if(1 ==  e.Clicks)
					{
					    this.gridView.FocusedRowHandle = e.RowHandle;
					}
					//더블클릭
					else if(2 == e.Clicks)
					{
						// A double-click opens the edit dialog for that row's driver_id. An id
						// that parses to 0 or less gives the no-selection message from
						// showDlgModifyObj.
						this.gridView.FocusedRowHandle = e.RowHandle;

						if(this.gridView.GetDataRow(e.RowHandle)["driver_id"] == null) return;

						int dataKey = KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["driver_id"].ToString());

						showDlgModifyObj(dataKey);

					}

					break;
				
				//오른쪽버튼 클릭
				case MouseButtons.Right:
				    // e.Location is relative to the grid, so it is converted through the form and
				    // then shifted by the grid's Left and Top offset. This places the menu at the
				    // cursor, given the grid sits directly on the form below the top panel.
				    Point pt = this.PointToScreen(e.Location);
				    pt.X += this.gridControl.Left;
				    pt.Y += this.gridControl.Top;
				    this.popupMenu.ShowPopup(pt);					
					break;

			}
			
		}

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

        }
		#endregion


		#region Search TextBox KeyDown EVENT
		private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
		{

			// Enter only refilters the rows already loaded, with no new database query. F5 or the
			// search button reloads.
			if (Keys.Return == e.KeyCode)
			{
				this.setViewFilter();
			}
		}

		private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
		{

			if (Keys.Return == e.KeyCode)
			{    
				this.setViewFilter();
			}
		}
		#endregion

		#region OBJECT SEARCH

		#region BUSINESS SEARCH OBJECT

		/// <summary>
		/// 조회 버튼 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void ctr_btn_search_Click(object sender, EventArgs e)
		{
			this.searchViewData();
		}

        /// <summary>
		/// 데이터 테이블 가져오기 - 데이터베이스 으로 부터
		/// </summary>
		private void searchViewData()
		{
			// An empty selection or a company id of 0 or less is sent as 0. Otherwise the picked
			// company's id goes to the procedure.
			int iCompanyID = 0;
			if(this.ctr_cbx_company_select.UCSelectedObject == null || 0 >= this.ctr_cbx_company_select.UCSelectedObject.company_id ) //기본값이 아닌경우
			{
				iCompanyID = 0;
			}
			else
			{
				iCompanyID = ctr_cbx_company_select.UCSelectedObject.company_id;
			}
			
			this.Cursor = Cursors.WaitCursor;
		
			int iDriverState = -1;
			// The selected state key is parsed and overwrites the initial -1.
			iDriverState = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_driver_state));
			
			try
			{
				// The current rows are cleared before querying, so a failed or empty query leaves
				// an empty grid instead of stale rows.
				this.getGridViewDataSource().Clear();
				DataTable returnTable = null;

				// The connection is disposed by the using block. If openDB fails, returnTable
				// stays null and the grid is left empty.
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_company_id", iCompanyID);
						conn.addParameter("@_state_cd", iDriverState);
						conn.addParameter("@_is_include_sub", this.check_is_include_sub.Checked ?1:0);
						returnTable = conn.execDatatableProcedure("ccp_Driver_List");
					}
				}
				
				if (null != returnTable)
				{
					this.setGridViewDataSource(returnTable);
				}	

			}
			catch (Exception ex)
			{
				// Errors are reported through AppCore.detectException instead of being thrown, so
				// the cursor reset and the filter below still run.
				AppCore.detectException(ex.Message, false, false);
				this.Cursor = Cursors.Default;
			}
			
			this.Cursor = Cursors.Default;

			// Reapplying the filter after each load keeps the search box contents in effect on the
			// new rows.
			setViewFilter();
		}

 
        #endregion

		
		#region DATAVIEW SOURCE
		private void setViewFilter()
		{
			// Old column filters are cleared first, so only the currently chosen search type
			// filters at a time.
			this.gridView.ClearColumnsFilter();

			// 검색타입 선택
			string t = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_search_type);
			string s = this.ctr_tbx_search_text.Text;
			string col = "";
			switch(t)
			{
				case "0":
					col = "driver_name";
					break;
				case "1":
					col = "driver_num";
					break;
				case "2":
					// Phone and device numbers are normalized before matching, so separators typed
					// by the user are handled the same way as in the display text.
					s = KnUtil.parseNormalString(s);
					col = "driver_contact_num";
					break;
				case "3":
					s = KnUtil.parseNormalString(s);
					col = "driver_device_num";
					break;
			}

			// An unknown key leaves col empty, no column is found, and no column filter is set.
			// Empty search text also sets none.
			if(this.gridView.Columns[col] != null && "" != s)
			{
				// Single quotes are doubled so the text stays inside the literal: type "0" with
				// text a'b gives [driver_name] LIKE '%a''b%'.
				string strExpress = String.Format("[{0}] LIKE '%{1}%'", col, (s ?? "").Replace("'", "''"));
				this.gridView.Columns[col].FilterInfo = new ColumnFilterInfo(strExpress);
			}

			string strSearchAll = this.ctr_tbx_search_all.Text;
			// The all-columns find filter is always applied. Empty text clears any earlier find
			// filter.
			this.gridView.ApplyFindFilter(strSearchAll);

		}
        #endregion

        #region GETTER, SETTER
        /// <summary>
        /// 그리드뷰의 데이터테이블 레퍼런스를 받아온다.
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource()
		{
			// When nothing is bound yet, an empty table with the driver schema is created and
			// bound, so callers always get a table they can Clear or Select on.
			DataTable dataTable = (DataTable)this.gridControl.DataSource;
			if( dataTable == null)
			{
				dataTable = new DataTable();
				
				if (dataTable != null)
				{
					ObjDriver.makeTableSchema(ref dataTable);

					
					this.gridControl.DataSource = dataTable;//그리드에 데이터소스를 추가

					foreach (DataColumn col in dataTable.Columns)
					{
						// Columns are made writable and nullable so onChangeObj can update or add
						// rows that lack some values.
						col.ReadOnly = false;
						col.AllowDBNull = true;
					}
				}
			}

			return dataTable;
		}

		/// <summary>
		/// 그리드뷰에 표시할 데이터 테이블을 지정함
		/// </summary>
		/// <param name="_dt"></param>
		public void setGridViewDataSource(DataTable _dt)
		{
			// The schema pass runs on the server table before binding, so the display and update
			// code can rely on the expected columns being there.
			ObjDriver.makeTableSchema(ref _dt);

			//추가 제시창 - 소득세 공제여부
			Lanlabex.Utility.KnUtil.insureTableColumn(ref _dt ,"with_holding_tax", typeof(string));

			foreach (DataRow row in _dt.Rows)
			{
				ObjDriver objTmp = new ObjDriver();
				objTmp.setObj(row);
				// The ALL_SHOP flag is checked first and wins when both withholding flags are set.
				// ONLY_TAX_SHOP alone gives the tax-shop text, and neither gives "-".
				row["with_holding_tax"] = objTmp.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP) == true ? "모든 가맹점콜" : (objTmp.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP) == true ? "부가세 가맹점콜": "-");
			}


			// Binding the new table replaces the old one. The grid's column definitions from
			// initView stay and map by field name.
			this.gridControl.DataSource = _dt;

			foreach (DataColumn col in _dt.Columns)
			{
				col.ReadOnly = false;
				col.AllowDBNull = true;
			}
		}

		#endregion
		#endregion

        #region DIALOG FORM
		private void showDlgModifyObj(int _driver_id = 0)
		{
			// An id of 0 or less shows a warning and opens no dialog. This covers a missing
			// driver_id from the grid or menu.
			if( _driver_id <= 0 ) 
			{
				KnDevexpressFunc.showMessage("선택 된 라이더가 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}


			// This dialog is owned by the main form and reports saves to the main form's
			// onChangeDriverObject. showDlgDriver uses this form and this form's own callback
			// instead.
			FormDialog.FormDlgDriver form = new FormDialog.FormDlgDriver(AppCore.Instance.Mainform , new FormDialog.FormDlgDriver.OnChangeObjectDelegate(AppCore.Instance.Mainform.onChangeDriverObject) ,  _driver_id);
			form.Show();

		}

        #endregion

		#region CHECK_EVENT
		/// <summary>
		/// companySelect Event
		/// </summary>
		/// <param name="sender">ctr_cbx_company_select</param>
		/// <param name="args"></param>
		private void ctr_cbx_company_select_ValueChanged(object sender, object args)
		{
			// The Visible check stops the company picker's event from querying while the form is
			// still being built.
			if(this.Visible)
			{
				this.searchViewData();
			}
		}
		#endregion
		private void check_is_include_sub_Click(object sender, EventArgs e)
		{

		}

		#region Object Change Event Callback Function
			/// <summary>
			/// Reloads one driver from the database so a saved edit shows without a full search.
			/// The row is updated in place, or added at the top when it is not in the table.
			/// </summary>
			public void onChangeObj(int _obj_id)
			{
				ObjDriver objDriver = new ObjDriver();
				objDriver.loadFromDB(_obj_id);

				// A negative driver_id after loadFromDB is treated as a failed load, and the grid
				// is left unchanged.
				if( objDriver.driver_id < 0 ) //코드 가져오기 실패
				{
					return;
				}

				DataRow[] listRow = null;
				try
				{
					DataTable dt = this.getGridViewDataSource();
					if( dt != null)
					{
						// The filter is built from an int id, so no quoting is needed. Only the
						// first matching row is updated.
						listRow = dt.Select("driver_id = " + objDriver.driver_id.ToString());
						if(listRow == null || listRow.Length == 0)
						{
							listRow = new DataRow[1];
							if(listRow != null)
							{
								listRow[0] =  dt.NewRow();
							}

							if(listRow[0] != null)
							{
								ObjDriver.setTableData(ref listRow[0], objDriver);
								// A driver not yet listed, such as one just created, is inserted
								// at index 0, so it appears first in the table's row order.
								dt.Rows.InsertAt(listRow[0],0);
							}
						}
						else
						{
							if(listRow[0] != null)
							{
								ObjDriver.setTableData(ref listRow[0], objDriver);
							}
						}
					}
				}
				catch (Exception ex)
				{
					AppCore.detectException(ex.Message, false, false);
				}

				// Refreshes the grid even when nothing changed, so custom drawing such as
				// display_index is recomputed.
				this.gridView.RefreshData();

			}
		#endregion

		private void check_is_include_sub_CheckedChanged(object sender, EventArgs e)
		{
			// Changing the sub-company checkbox reloads at once, because @_is_include_sub is sent
			// to the server and not filtered locally.
			this.searchViewData();
		}

		private void gridView_EndSorting(object sender, EventArgs e)
		{
			 // After any sort, focus moves to the first row instead of following the previously
			 // focused row to its new position.
			 this.gridView.MoveFirst();
		}

		private void shutdownDriverApp(int _driver_id)
		{
			if( 0 < _driver_id )
			{
				// Anything other than Yes cancels with no server call.
				if(DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 라이더의 앱을 강제 종료 하시겠습니까?" , MessageBoxButtons.YesNo, MessageBoxIcon.Question) )
				{
					return;
				}
				
				ObjProcedureResult objResult = ObjDriver.shutdownDriverApp(_driver_id);
                
				// A null result is treated as a network failure. Otherwise the server's message is
				// shown only when non-empty: as information when ResultCode is positive, as an
				// error when it is 0 or negative.
				if(null != objResult)
				{
					if(0 < objResult.ResultMessage.Length)
					{
						KnDevexpressFunc.showMessage(objResult.ResultMessage , 0 < objResult.ResultCode ? MessageBoxIcon.Information: MessageBoxIcon.Error );
					}
				}
				else
				{
					KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오"  , MessageBoxIcon.Error );
				}
			}
		}

		private void ctr_btn_driver_add_Click(object sender, EventArgs e)
		{
			 // The add authority is checked here and again in showDlgDriver. Passing 0 opens the
			 // dialog for a new driver.
			 if( AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD) )
			 {
				 this.showDlgDriver(0);
			 }
		}

		/**
         * @brief 라이더 다이얼로그창 show
         * @details
         * @return void
         */
		 public void showDlgDriver(int _obj_key)
		 {
			 // Key 0 or below means a new driver and needs DRIVER_OBJ_ADD. A positive key opens an
			 // existing driver with no check here.
			 if(0 >= _obj_key && !AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD)) 
				 return;

			 // Unlike showDlgModifyObj, this dialog reports back to this form's own
			 // onChangeDriverObject, so a newly saved driver appears at the top of this grid.
			 FormDialog.FormDlgDriver form = new FormDialog.FormDlgDriver(this ,  new FormDialog.FormDlgDriver.OnChangeObjectDelegate(this.onChangeDriverObject) ,_obj_key);
			 form.Show();
		 }

        /**
        * @brief onChangeDriverObject - 변경된 Object 로컬에 반영
        * @details
        * @return void
        */
		public void onChangeDriverObject(int _object_id)
		{

            // Returns only when the user lacks DRIVER_OBJ_LIST and the id is 0 or less. Every
            // other call reloads the driver through onChangeObj.
            if(!AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST) && 0 >= _object_id)
                return;

            this.onChangeObj(_object_id);
		}
    }
}
