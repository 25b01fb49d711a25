/*
 * Lists shops in a DevExpress grid for a chosen company and, optionally, its sub-companies,
 * filters them in memory and opens the related shop dialogs. A search clears the grid's DataTable
 * and asks ccp_Shop_List_Page for rows through KnWebRestDbConnectionWithPage; the rows arrive in
 * chunks through loadThreadResult and are merged into that table. Searches start from the search
 * button, F5, a company change or the sub-company checkbox. Filter buttons and Enter in the search
 * boxes only call setViewFilter, which rebuilds the state filter, a one-column condition filter
 * and the find filter over rows already loaded. The four m_is_show_shop_state_* fields are the
 * filter state that the check buttons toggle and setCheckState mirrors back onto the buttons.
 * State changes, dialog edits and popup actions go through stored procedures or dialogs, and
 * changed shops are then refreshed one row at a time by onChangeObj instead of by a full reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Utility;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewShopList : FormViewBase
    {
        /// <summary>
        /// Filter state for the state_cd column. The three flags select running (code 1), ready
        /// (code 0) and stopped (code 2) shops. m_is_show_shop_state_all is recomputed by
        /// isCheckStateAll after every click and is not set on its own. Because only running starts
        /// true, the first filter shows only state 1 rows.
        /// </summary>
        bool m_is_show_shop_state_running = true;
        bool m_is_show_shop_state_ready = false;
        bool m_is_show_shop_state_stop = false;
        bool m_is_show_shop_state_all	= false;

        /// <summary>
        /// Order matters here. setBaseFormData runs before the designer controls exist, and
        /// InitializeComponent must create the controls before any init method touches them.
        /// initMenuPanel fills the search-type combo and the check buttons before initView builds
        /// the columns. The constructor itself starts no search, so the grid stays empty until one
        /// is triggered.
        /// </summary>
        public FormViewShopList()
        {
            setBaseFormData(null, VIEW_TYPE.SHOP_LIST);

            InitializeComponent();

            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
        }

        #region [변수초기화]
        //변수 초기화
        public void initLocalVariable()
        {
        }
        //메뉴바 셋업
        public void initMenuPanel()
        {
            // Starts the company picker on the login company. If this assignment raises
            // EventHandlerValueChanged, ctr_cbx_company_select_ValueChanged does not search,
            // because the form is not visible yet.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            // Loads the shop group list of the selected company object before any search runs.
            setShopManagementGroup();

            // The keys "0" to "7" are the codes setViewFilter switches on to pick the column to
            // filter. Adding or reordering a search type needs the matching case there.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "가맹점명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "전화번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "휴대폰");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "대표자명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "4", "사업자번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "5", "지번주소");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "6", "도로명주소");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "7", "그룹명");

            // Key "0", the shop name, is the default condition column.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // Called without a sender, so every button's Checked value and glyph skinning are
            // written from the fields.
            setCheckState();

            ctr_check_shop_running.Checked = m_is_show_shop_state_running;
            ctr_check_shop_ready.Checked = m_is_show_shop_state_ready;
            ctr_check_shop_stop.Checked = m_is_show_shop_state_stop;
            ctr_check_shop_state_all.Checked = m_is_show_shop_state_all;

            // 상태 변경
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_STATE_CHANGE) && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT))
            {
                // The state-change drop-down stays visible when the user has either
                // SHOP_OBJ_STATE_CHANGE or SHOP_OBJ_EDIT. This is the same pair that
                // changeShopState checks before doing anything.
                ctr_btn_state_chage.Visible = false;
            }
            // 엑셀 저장
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
            {
                // Hiding the button does not block F11, so ExportToExcel repeats this authority
                // check itself.
                ctr_btn_export_excel.Visible = false;
            }

            // 신규 가맹점 등록
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
            {
                // ctr_btn_shop_add_Click and showDlgShop check SHOP_OBJ_ADD again before opening a
                // new-shop dialog.
                ctr_btn_shop_add.Visible = false;
            }

        }

        /// <summary>
        /// 팝업메뉴
        /// </summary>
        private void initPopupMenu()
        {
            // Each item's name string, the second argument, is the key that popupMenu_ItemClick
            // switches on, so renaming an item also needs the matching case renamed. Items tied to
            // an authority are left out of the menu when the user lacks it, and the handler
            // re-checks most of those authorities.
            try
            {
                System.Collections.ArrayList btn_list = new System.Collections.ArrayList();
                btn_list.Clear();
                // The phone-copy item is added for every user.
                btn_list.Add(KnDevexpressFunc.createPopupmenuButton("전화번호 복사", "shop_tel_num_copy", Properties.Resources.copy_16x16, new ItemClickEventHandler(popupMenu_ItemClick)));

                // All three cash-related items depend on the single authority SHOP_CASH_TONGJANG.
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                {
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("가맹점적립금 변동내역", "shop_cash_log", Properties.Resources.shop_cash_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("가맹점적립금 미수내역", "shop_cash_misu_log", Properties.Resources.deletedatasource_16x16, new ItemClickEventHandler(popupMenu_ItemClick), false));
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("가맹점적립금 미수완료내역", "shop_cash_misu_deduct_log", Properties.Resources.deletedatasource_16x16, new ItemClickEventHandler(popupMenu_ItemClick), false));
                }
                // The card-request item has no authority condition when the menu is built.
                btn_list.Add(KnDevexpressFunc.createPopupmenuButton("카드사용 등록요청", "shop_card_request", Properties.Resources.shop_van_request_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP))
                {
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("배달 운영설정", "delivery_combination_setup", Properties.Resources.delivery_combination_setup_16x16, new ItemClickEventHandler(popupMenu_ItemClick)));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
                {
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("배차제한 라이더등록", "driver_shop_deny", Properties.Resources.driver_shop_deny_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CALL_SETUP))
                {
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("가맹점 콜 등록 설정", "shop_order_registration_setup", Properties.Resources.state_change_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                {
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 발송", "shop_message_send", Properties.Resources.talk_message_to_shop_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                {
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 수신내역", "shop_message_recv", Properties.Resources.talk_message_from_shop_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
                {
                    btn_list.Add(KnDevexpressFunc.createPopupmenuButton("가맹점 할증설정", "shop_call_setup", Properties.Resources.shop_call_16x16, new ItemClickEventHandler(popupMenu_ItemClick)));
                }

                // The list becomes the items of popupMenu, which gridView_RowClick shows on a
                // right click.
                KnDevexpressFunc.setPopupmenuItems(this.popupMenu, btn_list);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Acts only while a row is focused (handle 0 or more) and dispatches on the clicked item's
        /// name. Most cases read shop_id from the focused row and stop on a null value or an id of
        /// 0 or less. They also re-check the authority before opening their dialog.
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                switch (e.Item.Name)
                {
                    case "shop_tel_num_copy": // 가맹점 전화번호 복사
                        {
                            CopyShopListTel();
                        }
                        break;
                    case "shop_order_log": // 배달 주문로그
                        {
                        }
                        break;
                    case "shop_cash_log": // 가맹점 적립금 변동로그
                        {
                            if (null == this.gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id")) break;
                            // KnUtil.parseInt32 turns the cell text into the id, and the check
                            // that follows skips ids of 0 or less.
                            int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                            if (0 >= shop_id) break;
                            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG)) break;
                            // Show opens the dialog modeless, so the list stays usable while it is
                            // open.
                            FormDlgCashPointList dlg = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.SHOP, shop_id);
                            dlg.Show();
                        }
                        break;
                    case "shop_cash_misu_log": // 가맹점 미수내역
                        {
                            if (null == this.gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id")) break;
                            int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                            if (0 >= shop_id) break;
                            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG)) break;
                            FormDlgCashMisuList dlg = new FormDlgCashMisuList(this, FormDlgCashMisuList.TARGET_TYPE.SHOP, FormDlgCashMisuList.TARGET_TYPE.SHOP, shop_id);
                            dlg.Show();
                        }
                        break;
                    case "shop_cash_misu_deduct_log": // 가맹점 미수완료내역
                        {
                            if (null == this.gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id")) break;
                            int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                            if (0 >= shop_id) break;
                            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG)) break;
                            FormDlgCashMisuDepositList dlg = new FormDlgCashMisuDepositList(this, FormDlgCashMisuDepositList.TARGET_TYPE.SHOP, shop_id);
							dlg.Show();
                        }
                        break;
                    case "shop_cash_charge": // 가맹점 적립금 충전요청
                        {
                        }
                        break;
                    case "shop_card_request": // 결제사 카드사용 등록요청
                        {
                            if (null == this.gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id")) break;
                            int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                            FormDlgShopVanRequest dlg = new FormDlgShopVanRequest(this, 0, shop_id);
                            // ShowDialog makes this one modal, so the list waits until the request
                            // dialog closes.
                            dlg.ShowDialog();
                        }
                        break;
                    case "delivery_combination_setup":
                        {
                            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP)) break;
                            if (null == this.gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id")) break;
                            int company_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "company_id").ToString());
                            int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                            // This dialog is owned by the main form rather than by this list.
                            // setSelectedObject opens it on its shop list tab with the focused
                            // row's company and shop.
                            FormDlgCompanyDeliveryCombinationSetup dlg = new FormDlgCompanyDeliveryCombinationSetup(AppCore.Instance.Mainform);
                            dlg.setSelectedObject(FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.SHOP_LIST, company_id, shop_id);
                            dlg.Show(AppCore.Instance.Mainform);
                        }
                        break;
                    case "shop_order_registration_setup":
                        {
                            // The authority and selection checks for this item are in
                            // showDlgShopOrderRegistrationSetup.
                            showDlgShopOrderRegistrationSetup();
                        }
                        break;
                    case "shop_message_send":
                        {
                            if (null == this.gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id")) break;
                            int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                            if (0 >= shop_id) break;
                            // The authority checked here is ORDER_MESSAGE_TO_SHOP, the same one
                            // the menu item was created under.
                            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP)) break;
                            FormDlgTalkMessageToShop dlg = new FormDlgTalkMessageToShop(this, shop_id);
                            dlg.Show();
                        }
                        break;
                    case "shop_message_recv": // 가맹점 메세지 수신
                        {
                            if (null == this.gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id")) break;
                            int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                            if (0 >= shop_id) break;
                            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP)) break;
                            FormDlgTalkMessageFromShop dlg = new FormDlgTalkMessageFromShop(this, shop_id);
                            dlg.Show();
                        }
                        break;
                    case "shop_call_setup":
                        {
                            if (null == this.gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id")) break;
                            int obj_key = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                            // The dialog opens only for a positive id when the user has
                            // COMPANY_SHOP_CALL_SETUP. Otherwise the click does nothing and shows
                            // no message.
                            if (0 < obj_key && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
                            {
                                FormDlgCompanyShopOrderSetup dlg = new FormDlgCompanyShopOrderSetup(this, FormDlgCompanyShopOrderSetup.FORM_TYPE.Shop, obj_key);
                                dlg.ShowDialog();
                            }
                        }
                        break;
                    case "driver_shop_deny":
                        {
                            int company_id = KnUtil.parseInt32(gridView.GetFocusedRowCellValue("company_id").ToString());
                            int shop_id = KnUtil.parseInt32(gridView.GetFocusedRowCellValue("shop_id").ToString());
                            // A shop id of 0 or less shows a warning and leaves the handler before
                            // any picker opens.
                            if (0 >= shop_id)
                            {
                                KnDevexpressFunc.showMessage("배차제한 등록 가맹점 정보가 없습니다.", MessageBoxIcon.Warning);
                                return;
                            }

                            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST)) break;

                            // The driver picker is limited to the focused row's company and to
                            // drivers in the RUNNING state. The remaining boolean arguments are
                            // passed as shown.
                            TelsaVan.CompanyUserPc.FormPopup.FormPopupDriverSelect popup_driver_select = new TelsaVan.CompanyUserPc.FormPopup.FormPopupDriverSelect(this, company_id, ObjDriver.STATE_TYPE.RUNNING, false, false, true, true, true);
                            if (null != popup_driver_select)
                            {
                                popup_driver_select.StartPosition = FormStartPosition.CenterScreen;
                                // Any result other than OK, such as closing the picker, cancels
                                // the whole action before the memo prompt appears.
                                if (DialogResult.OK != popup_driver_select.ShowDialog())
                                {
                                    return;
                                }
                                if (null == popup_driver_select.SelectedDriverList || 0 >= popup_driver_select.SelectedDriverList.Count)
                                {
                                    KnDevexpressFunc.showMessage("배차제한 대상 라이더 정보가 없습니다.", MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            // The memo prompt starts empty and an empty memo is still sent. A null
                            // result from XtraInputBox.Show ends the action before anything is
                            // written.
                            var args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                            args.Caption = "배차제한 메모";
                            args.Prompt = "제한 메모";
                            args.DefaultButtonIndex = 0;
                            var textEdit = new DevExpress.XtraEditors.TextEdit();
                            args.Editor = textEdit;
                            args.DefaultResponse = "";
                            var result = DevExpress.XtraEditors.XtraInputBox.Show(args);
                            if (null == result) break;
                            string memo = result.ToString(); ;

                            // The same result object receives each driver's procedure result in
                            // turn, and its code is checked right after each call.
                            ObjProcedureResult procedure_result = new ObjProcedureResult(); // 결과

                            try
                            {
                                Cursor = Cursors.WaitCursor;

                                // 배차제한 라이더 등록
                                foreach (ObjDriver obj in popup_driver_select.SelectedDriverList)
                                {
                                    // Each selected driver gets its own connection and its own
                                    // ccp_Shop DenyDriver_Add call with the same shop id and memo.
                                    // A driver id of 0 or less is skipped. A failed call shows its
                                    // message, but the loop goes on, so three drivers where only
                                    // the second fails give one error box and two successful
                                    // calls.
                                    int driver_id = obj.driver_id;
                                    if (0 >= driver_id) continue;
                                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                                    {
                                        // If openDB returns false, that driver is skipped without
                                        // a message.
                                        if (conn.openDB())
                                        {
                                            conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                            conn.addParameter("@_shop_id", shop_id);
                                            conn.addParameter("@_driver_id", driver_id);
                                            conn.addParameter("@_memo", memo);
                                            DataTable dt = conn.execDatatableProcedure("ccp_ShopDenyDriver_Add");
                                            procedure_result.setResult(dt);
                                            if (1 != procedure_result.ResultCode)
                                            {
                                                KnDevexpressFunc.showMessage(procedure_result.ResultMessage, MessageBoxIcon.Error);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception ends the loop, so the remaining drivers are not
                                // processed. The cursor is reset and the exception message is
                                // shown.
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
                            }
                            this.Cursor = Cursors.Default;
                        }
                        break;
                }
            }
        }
        #endregion

        #region [그리드뷰]
        //그리드뷰 셋업
        public void initView()
        {
            // Builds the grid's columns in display order. Their field names must match the
            // DataTable schema from ObjShop.makeTableSchema, because other methods look columns up
            // by these names: state_cd for the state filter, the search columns in setViewFilter
            // and the custom-drawn flag columns.
            GridView view = gridView;
            KnDevexpressFunc.gridviewSetCommonStyle(view, Font);

            // Multi-select with header checkboxes lets changeShopState and CopyShopListTel act on
            // several rows through GetSelectedRows.
            view.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            view.OptionsSelection.MultiSelect = true;
            view.OptionsView.ShowIndicator = false;

            KnDevexpressFunc.gridviewColumnClearAll(view);
            // The first eleven columns, up to the balance column, are fixed on the left and stay
            // visible while the rest scroll sideways.
            KnDevexpressFunc.gridviewColumnAdd(view, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "그룹", "group_name", 80, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "소속본사", "company_name_lv1", 90, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "소속대리점", "company_name", 200, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "가맹점명", "shop_name", 200, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "가맹점코드", "shop_num", 100, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            // state_cd holds the numeric code. gridView_CustomDrawCell paints it as an icon plus
            // text, and the Excel export replaces it with that text.
            KnDevexpressFunc.gridviewColumnAdd(view, "상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "전화번호", "tel_num", 100, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "휴대폰", "mobile_num", 100, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "가맹점 적립금", "shop_cash_amount", 80, true, DevExpress.Utils.HorzAlignment.Far).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "잔고", "shop_point_amount", 80, true, DevExpress.Utils.HorzAlignment.Far).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            KnDevexpressFunc.gridviewColumnAdd(view, "시/도", "locate_lev_0_name", 100, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "구/군", "locate_lev_1_name", 100, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "출발지명", "locate_name", 200, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "가맹점 주소", "locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "주소상세", "locate_memo", 200, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "사업자명", "biz_name", 120, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "사업자번호", "biz_num", 120, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "대표자명", "biz_ceo_name", 80, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "성별", "biz_ceo_gender_type", 60, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "생년월일", "biz_ceo_birthdate", 80, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "사업자이메일", "biz_email", 160, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            // is_login and the flag columns below are painted by gridView_CustomDrawCell as a
            // centred icon instead of their values.
            KnDevexpressFunc.gridviewColumnAdd(view, "접속", "is_login", 40, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "전체건", "total_count", 60, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "완료건", "done_count", 60, true, DevExpress.Utils.HorzAlignment.Far).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "취소건", "cancel_count", 60, true, DevExpress.Utils.HorzAlignment.Far).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            // 직계대리점 이하에서만 카드충전 사용가능
            if (1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                KnDevexpressFunc.gridviewColumnAdd(view, "카드충전", "is_card_charge", 70, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            }
            // On screen, these icons come from ObjShop's flag getters. SetFlagValue writes 0 or 1
            // into these columns just before an export.
            KnDevexpressFunc.gridviewColumnAdd(view, "B2B전용", "is_b2b_only", 70, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "부가세", "is_tax_agent", 60, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "원천세", "is_tax_withholding", 60, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "카드", "is_use_van", 60, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "결제사명", "van_company_name", 80, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "결제TID", "van_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "결제인증값", "van_login_pw", 100, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "출금은행", "account_bank_name", 100, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "출금계좌", "account_num", 120, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "예금주", "account_person_name", 60, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "가상계좌번호", "vaccount_num", 120, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "최초이용일시", "first_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "최근이용일시", "last_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
            KnDevexpressFunc.gridviewColumnAdd(view, "메모", "memo", 200, true, DevExpress.Utils.HorzAlignment.Near).Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;

            // The footer shows sums with thousands separators through the format "{0:#,##0}", so
            // 1234567 appears as 1,234,567.
            view.OptionsView.ShowFooter = true;

            KnDevexpressFunc.gridviewViewSummaryAdd(view, "shop_cash_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(view, "shop_point_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(view, "shop_mileage_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(view, "total_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(view, "done_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(view, "cancel_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            view.ClearSorting();
            if (null != view.Columns["company_name_lv1"])
            {
                // Custom sort mode makes the grid raise gridView_CustomColumnSort when this column
                // is compared.
                view.Columns["company_name_lv1"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            }
            // company_name and shop_name sort by the text shown in their cells rather than by the
            // raw value.
            string key_name = "company_name";
            if (null != view.Columns[key_name])
            {
                view.Columns[key_name].SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            }
            key_name = "shop_name";
            if (null != view.Columns[key_name])
            {
                view.Columns[key_name].SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            }
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (null == gridView) return;
        }

        /// <summary>
        /// Keys the base class already handled return true without reaching the switch. Otherwise
        /// F5 reloads, F11 exports and F12 closes. Any other key returns false so normal processing
        /// continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5:
                        searchViewData();
                        return true;
                    case Keys.F11:
                        ExportToExcel();
                        return true;
                    case Keys.F12:
                        Close();
                        return true;
                    default:
                        return false;
                }
            }

            return true;
        }
        #endregion [그리드뷰]

        #region [이벤트 리스너]
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Saves the grid as an .xlsx file chosen in the save dialog, then opens it. SetFlagValue
        /// first fills the flag columns. CustomizeCell then turns data cells of the coded columns
        /// into text, since these columns show icons on screen and a data-aware export writes cell
        /// values instead.
        /// </summary>
        private void ExportToExcel()
        {
            // Repeated here because F11 in ProcessCmdKey reaches this method even when the button
            // is hidden.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT)) return;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string save_path = saveFileDialog.FileName;

                // An empty file name skips the export.
                if (save_path != "")
                {
                    try
                    {
                        SetFlagValue();
                        gridView.OptionsPrint.AutoWidth = false;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // DataAware export writes the values of cells rather than an image of the
                        // grid. That is why the handler below decides the text written for each
                        // coded column.
                        options.ExportType = DevExpress.Export.ExportType.DataAware;
                        options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        options.CustomizeCell += delegate (DevExpress.Export.CustomizeCellEventArgs args)
                        {
                            // Only cells in the data area are rewritten; headers and footers keep
                            // their defaults.
                            if (DevExpress.Export.SheetAreaType.DataArea == args.AreaType)
                            {
                                string key = args.ColumnFieldName;
                                switch (key)
                                {
                                    case "state_cd":
                                        {
                                            int state_cd = 0;
                                            // A value that does not parse as an int counts as 0
                                            // before ObjShop.getStateString turns it into the
                                            // state text.
                                            if (!int.TryParse(args.Value.ToString(), out state_cd))
                                            {
                                                state_cd = 0;
                                            }
                                            string state_text = ObjShop.getStateString(state_cd);
                                            args.Value = state_text;
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_login":
                                        {
                                            // A value of 1 becomes the connected label. Any other
                                            // value, or text that does not parse, becomes an empty
                                            // cell.
                                            int is_value = 0;
                                            if (!int.TryParse(args.Value.ToString(), out is_value))
                                            {
                                                is_value = 0;
                                            }
                                            if (1 == is_value)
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
                                        }
                                        break;
                                    case "is_card_charge":
                                        {
                                            // The flag columns from here on share one rule: 1
                                            // exports as the in-use label and anything else as an
                                            // empty, centred cell. Setting Handled makes the
                                            // exporter keep the replaced value.
                                            int is_value = 0;
                                            if (!int.TryParse(args.Value.ToString(), out is_value))
                                            {
                                                is_value = 0;
                                            }
                                            if (1 == is_value)
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_b2b_only":
                                        {
                                            int is_value = 0;
                                            if (!int.TryParse(args.Value.ToString(), out is_value))
                                            {
                                                is_value = 0;
                                            }
                                            if (1 == is_value)
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_tax_agent":
                                        {
                                            int is_value = 0;
                                            if (!int.TryParse(args.Value.ToString(), out is_value))
                                            {
                                                is_value = 0;
                                            }
                                            if (1 == is_value)
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_tax_withholding":
                                        {
                                            int is_value = 0;
                                            if (!int.TryParse(args.Value.ToString(), out is_value))
                                            {
                                                is_value = 0;
                                            }
                                            if (1 == is_value)
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_use_van":
                                        {
                                            int is_value = 0;
                                            if (!int.TryParse(args.Value.ToString(), out is_value))
                                            {
                                                is_value = 0;
                                            }
                                            if (1 == is_value)
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        };

                        // Exceptions from the export or from opening the file are shown in a
                        // save-failure message.
                        gridControl.ExportToXlsx(save_path, options);
                        // Process.Start on the .xlsx path opens it with whatever program is
                        // associated with that extension.
                        System.Diagnostics.Process.Start(save_path);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Copies four flag bits into the is_b2b_only, is_tax_agent, is_tax_withholding and
        /// is_use_van columns, so the export's CustomizeCell sees 0 or 1 there. It walks view rows
        /// 0 to RowCount - 1, so only rows passing the current filters are updated. Each row handle
        /// is mapped to its DataTable index, because sorting and filtering make the two orders
        /// differ. Both flag columns must hold int values; otherwise the cast throws and
        /// ExportToExcel reports the exception.
        /// </summary>
        private void SetFlagValue()
        {
            // 원본 그리드뷰 데이터 테이블
            System.Data.DataTable dt = getGridViewDataSource();
            // 그리드뷰 항목 개수
            int row_Count = gridView.RowCount;

            for (int k = 0; k < row_Count; k++)
            {
                int source_index = gridView.GetDataSourceRowIndex(k);

                dt.Rows[source_index].BeginEdit();
                // Each test masks one bit and stores 1 when it is set. For example, a
                // shop_config_flag with the 1048576 bit set and the other two bits clear gives
                // is_tax_agent 1, is_b2b_only 0 and is_tax_withholding 0.
                dt.Rows[source_index]["is_b2b_only"] = (0 < ((int)dt.Rows[source_index]["shop_config_flag"] & 268435456)) ? 1 : 0;
                dt.Rows[source_index]["is_tax_agent"] = (0 < ((int)dt.Rows[source_index]["shop_config_flag"] & 1048576)) ? 1 : 0;
                dt.Rows[source_index]["is_tax_withholding"] = (0 < ((int)dt.Rows[source_index]["shop_config_flag"] & 2097152)) ? 1 : 0;
                // is_use_van takes the lowest bit of order_payment_option_flag, so an odd value
                // such as 3 gives 1 and an even value gives 0.
                dt.Rows[source_index]["is_use_van"] = (0 < ((int)dt.Rows[source_index]["order_payment_option_flag"] & 1)) ? 1 : 0;
                dt.Rows[source_index].EndEdit();
            }

            gridControl.DataSource = dt;
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter in either search box filters the rows already loaded and does not query the
        /// server.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setViewFilter();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// The search button reloads from the server, unlike Enter in the search boxes.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// The menu items map to state codes: running is 1, ready is 0 and stop is 2. These are the
        /// same codes the state filter uses.
        /// </summary>
        private void button_shop_running_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeShopState(1);
        }

        private void button_shop_ready_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeShopState(0);
        }

        private void button_shop_stop_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeShopState(2);
        }

        /// <summary>
        /// Sends ccp_Shop_StateChange for each selected row, or for the focused row when nothing is
        /// selected. Each changed shop is then refreshed in place through onChangeObj. A shop
        /// counts as changed only when the procedure returns ResultCode 1. Exceptions go to
        /// AppCore.detectException and leave that shop counted as unchanged.
        /// </summary>
        private void changeShopState(int _state_cd)
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_STATE_CHANGE) && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT)) return;
            // A focused row with a shop_id is needed even when several rows are selected. Without
            // it, nothing is sent.
            if (null == gridView.GetFocusedRow() || null == gridView.GetFocusedRowCellValue("shop_id"))
            {
                KnDevexpressFunc.showMessage("선택 된 가맹점이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            ModelDevice config = new ModelDevice();
            // The warning popup is skipped only when the stored PopupStateChangeMessage value for
            // the Shop key equals today's day of the month. The default is 0, and a day of the
            // month is never 0, so with nothing stored the popup always appears. A stored 7, for
            // example, skips it on the 7th. Anything other than OK in the popup cancels the
            // change.
            if (config.readConfigInt("PopupStateChangeMessage", TelsaVan.CompanyUserPc.FormPopup.FormPopupStateChangeMessage.TargetType.Shop.ToString(), 0) != DateTime.Now.Day)
            {
                string stateChangeMessage = "1. 운영 상태가 아닐 경우 적립금 정책 기능이 모두 정지되어, 적립금 자동 차감 정산이 종료됩니다." +
                    "\n2. 운영 상태를 변경한 시점부터 6개월 이전 미수 내역은 모두 삭제되며, 다시 복구할 수 없습니다.";
                TelsaVan.CompanyUserPc.FormPopup.FormPopupStateChangeMessage formPopupStateChangeMessage
                    = new FormPopup.FormPopupStateChangeMessage(TelsaVan.CompanyUserPc.FormPopup.FormPopupStateChangeMessage.TargetType.Shop, "가맹점 운영상태 설정", stateChangeMessage);
                if (formPopupStateChangeMessage.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // With multi-select on, every selected row is sent in turn, one procedure call per
            // row, each on its own connection.
            if (0 < gridView.GetSelectedRows().Count())
            {
                int[] row_handles = gridView.GetSelectedRows();
                int result_count = 0; 
                List<int> resultList = new List<int>();

                foreach (int row_num in row_handles)
                {
                    int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(row_num, "shop_id").ToString());
                    ObjProcedureResult result_value = new ObjProcedureResult(); // 결과

                    try
                    {
                        using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                        {
                            if (conn.openDB())
                            {
                                conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                conn.addParameter("@_shop_id", shop_id);
                                conn.addParameter("@_state_cd", _state_cd);
                                DataTable dt = conn.execDatatableProcedure("ccp_Shop_StateChange");
                                result_value.setResult(dt);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }

                    // Only ResultCode 1 counts. In this branch, rows that fail are not reported
                    // one by one.
                    if (1 == result_value.ResultCode)
                    {
                        result_count++;
                        resultList.Add(shop_id);
                    }
                }

                // Refreshing after the loop rather than inside it keeps the row handles read above
                // pointing at the same rows. onChangeObj edits the table and calls RefreshData,
                // which can reorder the view.
                foreach (var shopId in resultList)
                {
                    onChangeObj(shopId);
                }

                // When no shop changed, the method ends without any message.
                if (0 < result_count)
                {
                    KnDevexpressFunc.showMessage(string.Format("{0}개의 가맹점 상태를 변경 하였습니다.", result_count), MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                // In the single-row branch, the server's ResultMessage is shown whenever it is not
                // empty. It uses an info icon for code 1 and an error icon otherwise.
                int shop_id = KnUtil.parseInt32(gridView.GetFocusedRowCellValue("shop_id").ToString());
                ObjProcedureResult result_value = new ObjProcedureResult(); // 결과

                try
                {
                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        if (conn.openDB())
                        {
                            conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_shop_id", shop_id);
                            conn.addParameter("@_state_cd", _state_cd);
                            DataTable dt = conn.execDatatableProcedure("ccp_Shop_StateChange");
                            result_value.setResult(dt);
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message, false, false);
                }

                if (1 == result_value.ResultCode)
                {
                    onChangeObj(shop_id);
                }

                int message_length = result_value.ResultMessage.Length;
                if (0 < message_length)
                {
                    KnDevexpressFunc.showMessage(result_value.ResultMessage, (1 == result_value.ResultCode) ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Click handler shared by the four state buttons. A state button flips its own flag. The
        /// all button sets the three flags to the opposite of the current all flag. The all flag is
        /// then recomputed, the buttons are synced and the filter is re-applied. For example,
        /// starting from running only, clicking ready shows running and ready; clicking stop as
        /// well makes all three true, so all becomes true.
        /// </summary>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            if (sender == ctr_check_shop_running)
            {
                m_is_show_shop_state_running = !m_is_show_shop_state_running;
            }
            else if (sender == ctr_check_shop_ready)
            {
                m_is_show_shop_state_ready = !m_is_show_shop_state_ready;
            }
            else if (sender == ctr_check_shop_stop)
            {
                m_is_show_shop_state_stop = !m_is_show_shop_state_stop;
            }
            else if (sender == ctr_check_shop_state_all)
            {
                // Uses the all flag from before this click: false turns all three states on and
                // true turns all three off. isCheckStateAll then sets all to match.
                m_is_show_shop_state_running = !m_is_show_shop_state_all;
                m_is_show_shop_state_ready   = !m_is_show_shop_state_all;
                m_is_show_shop_state_stop    = !m_is_show_shop_state_all;
            }
            // Recomputed on every click, so the all button unchecks as soon as any single state is
            // turned off.
            m_is_show_shop_state_all = isCheckStateAll();

            setCheckState(sender);
            setViewFilter();
        }

        //전체체크가 되어있는지 검토
        private bool isCheckStateAll()
        {
            if (true == m_is_show_shop_state_running && true == m_is_show_shop_state_ready && true == m_is_show_shop_state_stop)
            {
                return true;
            }
            return false;
        }

        //버튼의 체크상태 셋업
        private void setCheckState(object sender = null)
        {
            // The clicked button has already flipped its own Checked value, so it is not written
            // again; the other buttons are set from the fields. Glyph skinning is turned off for
            // buttons whose state is shown and on for the rest.
            if (null == sender || ctr_check_shop_running != sender) { ctr_check_shop_running.Checked = m_is_show_shop_state_running; }
            ctr_check_shop_running.ImageOptions.AllowGlyphSkinning = (m_is_show_shop_state_running) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            if (null == sender || ctr_check_shop_ready != sender) { ctr_check_shop_ready.Checked = m_is_show_shop_state_ready; }
            ctr_check_shop_ready.ImageOptions.AllowGlyphSkinning = (m_is_show_shop_state_ready) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            if (null == sender || ctr_check_shop_stop != sender) { ctr_check_shop_stop.Checked = m_is_show_shop_state_stop; }
            ctr_check_shop_stop.ImageOptions.AllowGlyphSkinning = (m_is_show_shop_state_stop) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            if (null == sender || ctr_check_shop_state_all != sender) { ctr_check_shop_state_all.Checked = m_is_show_shop_state_all; }
            ctr_check_shop_state_all.ImageOptions.AllowGlyphSkinning = (m_is_show_shop_state_all) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
        }
        #endregion [이벤트 리스너]

        #region [그리드뷰 이벤트 리스너]
        /// <summary>
        /// Sets the display text of phone, gender, amount and date columns. Negative list-source
        /// indexes are skipped. Exceptions are logged through KnLog instead of escaping into grid
        /// painting.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > e.ListSourceRowIndex) return;
            if (sender.GetType() != typeof(GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "tel_num":
                    case "mobile_num":
                        {
                            if (null == e.Value)
                            {
                                e.DisplayText = "";
                                break;
                            }

                            // Phone and mobile numbers are shown through KnUtil.formatTelNumber; a
                            // null value shows as empty.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                            break;
                        }
                    case "biz_ceo_gender_type":
                        {
                            if (null == e.Value)
                            {
                                e.DisplayText = "-";
                                break;
                            }

                            // Gender code 0 shows "-", and codes 1 and 2 show their labels. Any
                            // other code keeps the default text.
                            switch (e.Value.ToString())
                            {
                                case "0":
                                    e.DisplayText = "-";
                                    break;
                                case "1":
                                    e.DisplayText = "남성";
                                    break;
                                case "2":
                                    e.DisplayText = "여성";
                                    break;
                            }
                        }
                        break;
                    case "shop_cash_amount":
                    case "shop_point_amount":
                    case "shop_mileage_amount":
                    case "total_count":
                    case "done_count":
                    case "cancel_count":
                        {
                            if (null == e.Value)
                            {
                                e.DisplayText = "0";
                                break;
                            }

                            // Amounts and counts go through parseInt32 and formatMoney, and a null
                            // value shows as 0.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;
                    case "first_datetime":
                    case "last_datetime":
                        {
                            if (null == e.Value)
                            {
                                e.DisplayText = "-";
                                break;
                            }

                            // Values shorter than eight characters become DateTime.MinValue and
                            // show "-", and so do years before 1901, such as 1900. Any other value
                            // must be a DateTime for the cast; otherwise the exception is caught
                            // and logged. Valid values show as yyyy-MM-dd HH:mm.
                            DateTime dt = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            if (DateTime.MinValue == dt || 1901 > dt.Year)
                            {
                                e.DisplayText = "-";
                                break;
                            }

                            e.DisplayText = (DateTime.MinValue == dt) ? "-" : dt.ToString("yyyy-MM-dd HH:mm");
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Paints some columns directly: a descending row number, the state icon with its text, a
        /// map icon before the location name, and centred check icons for the on/off columns. An
        /// ObjShop is built from the row's DataRow for each painted cell so that flag tests go
        /// through ObjShop's getters. When there is no DataRow, obj stays null and no flag icon is
        /// drawn.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if ((gridView.FocusedRowHandle < 0) && sender.GetType() != typeof(GridView)) return;
            try
            {
                ObjShop obj = null;
                if (null != gridView.GetDataRow(e.RowHandle))
                {
                    obj = new ObjShop();
                    obj.setObj(gridView.GetDataRow(e.RowHandle));
                }
                string fieldname = e.Column.FieldName;
                switch (fieldname)
                {
                    case "display_index":
                        // Numbers count down from the top. With 50 rows, handle 0 shows 50 and
                        // handle 49 shows 1.
                        e.DisplayText = "" + (gridView.RowCount - e.RowHandle);
                        break;
                    case "group_name": // 소속 가맹점 그룹명
                        // Shops with a group id of 0 or less show the unassigned label instead of
                        // an empty cell.
                        if (null != obj && 0 >= obj.shop_management_group_id)
                        {
                            e.DisplayText = "- 미지정 -";
                        }
                        break;
                    case "state_cd": // 가맹점 상태 값.
                        {
                            // The cast needs state_cd to hold an int. Otherwise the exception is
                            // caught and logged, and the cell keeps default drawing because
                            // Handled is never set.
                            int state_cd = (int)e.CellValue;
                            string s = ObjShop.getStateString(state_cd);
                            Bitmap btm = ObjShop.getStateImage(state_cd);
                            // The text starts 4 pixels in, plus the icon's width when there is an
                            // icon. A 16-pixel icon, for example, moves the text 20 pixels right.
                            // The icon sits 2 pixels from the left and is centred vertically, so
                            // in a 20-pixel cell it is 2 pixels down.
                            int offset_width = 4;

                            if (null != btm)
                            {
                                offset_width += btm.Width;
                                Point location = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + ((e.Bounds.Height - btm.Height) / 2));
                                e.Graphics.DrawImage(btm, location.X, location.Y, btm.Width, btm.Height);
                            }

                            Rectangle buttonBounds = new Rectangle(e.Bounds.X + offset_width, e.Bounds.Y, e.Bounds.Width - offset_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, s, buttonBounds);
                            e.Handled = true;
                        }
                        break;
                    case "locate_name":
                        {
                            string display_text = e.DisplayText;
                            Bitmap btm = null;
                            int offset_width = 4;

                            // The map icon appears only when both locate_crypt_x and
                            // locate_crypt_y are non-zero.
                            if (null != obj && 0f != obj.locate_crypt_x && 0f != obj.locate_crypt_y)
                            {
                                btm = Properties.Resources.geopointmap_16x16;
                            }
                            if (null != btm)
                            {
                                offset_width += btm.Width;
                                Point location = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + ((e.Bounds.Height - btm.Height) / 2));
                                e.Graphics.DrawImage(btm, location.X, location.Y, btm.Width, btm.Height);
                            }

                            Rectangle buttonBounds = new Rectangle(e.Bounds.X + offset_width, e.Bounds.Y, e.Bounds.Width - offset_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, display_text, buttonBounds);
                            e.Handled = true;
                        }
                        break;
                    case "is_login": // 가맹점 접속 상태
                        {
                            Bitmap btm = null;
                            // In the icon columns, Handled is set only when the icon is drawn.
                            // Otherwise the cleared DisplayText leaves the default painter with an
                            // empty cell. The icon is centred, so a 16-pixel icon in a 40-by-20
                            // cell lands 12 pixels right and 2 pixels down.
                            if (null != obj && 1 == obj.is_login)
                            {
                                btm = Properties.Resources.apply_16x16;
                            }
                            if (null != btm)
                            {
                                Point Location = new Point(e.Bounds.Location.X + ((e.Bounds.Width - btm.Width) / 2), e.Bounds.Location.Y + ((e.Bounds.Height - btm.Height) / 2));
                                e.Graphics.DrawImage(btm, Location.X, Location.Y, btm.Width, btm.Height);
                                e.Handled = true;
                            }
                            e.DisplayText = "";
                        }
                        break;
                    case "is_card_charge":  // 결제(카드)로 적립금 충전 허용 여부
                        {
                            Bitmap btm = null;
                            if (null != obj)
                            {
                                // Reads the row's is_card_charge, which setMergeLoadDataTable
                                // replaced with the isUseCardCharge result when the rows were
                                // loaded.
                                int is_card_charge = obj.is_card_charge;
                                if (1 == is_card_charge)
                                {
                                    btm = Properties.Resources.apply_16x16;
                                }
                            }
                            if (null != btm)
                            {
                                Point Location = new Point(e.Bounds.Location.X + ((e.Bounds.Width - btm.Width) / 2), e.Bounds.Location.Y + ((e.Bounds.Height - btm.Height) / 2));
                                e.Graphics.DrawImage(btm, Location.X, Location.Y, btm.Width, btm.Height);
                                e.Handled = true;
                            }
                            e.DisplayText = "";
                        }
                        break;
                    case "is_b2b_only":  // B2B 서비스 가맹점
                        {
                            Bitmap btm = null;
                            if (null != obj && obj.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_B2B_ONLY_SHOP))
                            {
                                btm = Properties.Resources.apply_16x16;
                            }
                            if (null != btm)
                            {
                                Point Location = new Point(e.Bounds.Location.X + ((e.Bounds.Width - btm.Width) / 2), e.Bounds.Location.Y + ((e.Bounds.Height - btm.Height) / 2));
                                e.Graphics.DrawImage(btm, Location.X, Location.Y, btm.Width, btm.Height);
                                e.Handled = true;
                            }
                            e.DisplayText = "";
                        }
                        break;
                    case "is_tax_agent":  // 부가세 대리신청
                        {
                            Bitmap btm = null;
                            if (null != obj && obj.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_VAT_AGENT))
                            {
                                btm = Properties.Resources.apply_16x16;
                            }
                            if (null != btm)
                            {
                                Point Location = new Point(e.Bounds.Location.X + ((e.Bounds.Width - btm.Width) / 2), e.Bounds.Location.Y + ((e.Bounds.Height - btm.Height) / 2));
                                e.Graphics.DrawImage(btm, Location.X, Location.Y, btm.Width, btm.Height);
                                e.Handled = true;
                            }
                            e.DisplayText = "";
                        }
                        break;
                    case "is_tax_withholding":  // 원천세 신청
                        {
                            Bitmap btm = null;
                            if (null != obj && obj.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE))
                            {
                                btm = Properties.Resources.apply_16x16;
                            }
                            if (null != btm)
                            {
                                Point Location = new Point(e.Bounds.Location.X + ((e.Bounds.Width - btm.Width) / 2), e.Bounds.Location.Y + ((e.Bounds.Height - btm.Height) / 2));
                                e.Graphics.DrawImage(btm, Location.X, Location.Y, btm.Width, btm.Height);
                                e.Handled = true;
                            }
                            e.DisplayText = "";
                        }
                        break;
                    case "is_use_van":
                        {
                            bool is_use_van = false;
                            Bitmap btm = null;
                            if (null != obj)
                            {
                                // Card use comes from ObjShop's test of
                                // ORDER_PAYMENT_OPTION_FLAG.VAN on the row.
                                is_use_van = obj.getOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.VAN);
                            }
                            if (is_use_van)
                            {
                                btm = Properties.Resources.apply_16x16;
                            }
                            if (null != btm)
                            {
                                Point Location = new Point(e.Bounds.Location.X + ((e.Bounds.Width - btm.Width) / 2), e.Bounds.Location.Y + ((e.Bounds.Height - btm.Height) / 2));
                                e.Graphics.DrawImage(btm, Location.X, Location.Y, btm.Width, btm.Height);
                                e.Handled = true;
                            }
                            e.DisplayText = "";
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Left clicks count only when they land on a column cell. A right click opens the shop
        /// popup menu at the click position.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if ((gridView.FocusedRowHandle < 0) && sender.GetType() != typeof(GridView)) return;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        GridHitInfo handleInfo = gridView.CalcHitInfo(e.Location);
                        if (null == handleInfo.Column) break;
                        if (1 == e.Clicks)
                        {
                            // A single left click only moves the focus, which the popup actions
                            // and changeShopState then read.
                            gridView.FocusedRowHandle = e.RowHandle;
                            break;
                        }
                        if (2 == e.Clicks)
                        {
                            gridView.FocusedRowHandle = e.RowHandle;
                            if (gridView.GetDataRow(e.RowHandle)["shop_id"] == null) break;

                            int obj_key = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["shop_id"].ToString());
                            // A double click focuses the row and opens its edit dialog.
                            // showDlgModifyObj refuses ids of 0 or less with a warning.
                            showDlgModifyObj(obj_key);
                            break;
                        }
                        break;
                    }
                case MouseButtons.Right:
                    {
                        Point pos = new Point();
                        // e.Location is relative to the grid while PointToScreen works from the
                        // form's client area, so the grid's Left and Top are added. With the grid
                        // 54 pixels below the top panel, a click at (100, 30) in the grid becomes
                        // client point (100, 84) on screen.
                        pos = PointToScreen(e.Location);
                        pos.X = pos.X + gridControl.Left;
                        pos.Y = pos.Y + gridControl.Top;
                        popupMenu.ShowPopup(pos);
                    }
                    break;
            }
        }

        private void showDlgModifyObj(int _shop_id = 0)
        {
            if (0 >= _shop_id)
            {
                KnDevexpressFunc.showMessage("선택 된 가맹점이 없습니다.", MessageBoxIcon.Warning);
                return;
            }
            // The dialog is owned by the main form and reports changes to the main form's
            // onChangeShopObject. showDlgShop, by contrast, reports back to this list directly.
            FormDlgShop dlg = new FormDlgShop(AppCore.Instance.Mainform, new FormDlgShop.OnChangeObjectDelegate(AppCore.Instance.Mainform.onChangeShopObject), _shop_id);
            dlg.Show();
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) return;
            if (sender.GetType() != typeof(GridView)) return;
        }
        #endregion [그리드뷰 이벤트 리스너]

        #region [가맹점 찾기]
        /// <summary>
        /// Choosing another company first reloads its shop group list, then searches, but only
        /// while the form is visible.
        /// </summary>
        private void ctr_cbx_company_select_ValueChanged(object sender, object args)
        {
            setShopManagementGroup();
            if (Visible)
            {
                searchViewData();
            }
        }
        // 가맹점 그룹 목록
        private void setShopManagementGroup()
        {
            // With no company selected, no group list is loaded.
            if (null != ctr_cbx_company_select.UCSelectedObject)
            {
                ctr_cbx_company_select.UCSelectedObject.loadShopGroupList();
            }
        }
        /// <summary>
        /// 가맹점 목록 로딩
        /// </summary>
        private void searchViewData()
        {
            // Sends the login key, the company id, group -1 and the include-sub flag to
            // ccp_Shop_List_Page. Rows come back through loadThreadResult rather than as a return
            // value. The grid's table is cleared first so rows from an earlier search are not
            // mixed with new ones. setViewFilter runs at the end to apply the current filters.
            int company_id = 0;
            // No selection, or a company id of 0 or less, is sent as company 0.
            if (null == ctr_cbx_company_select.UCSelectedObject || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
            {
                company_id = 0;
            }
            else
            {
                company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            }
            // The group parameter is always -1 in this search.
            int group_id = -1;

            Cursor = Cursors.WaitCursor;
            // The loading panel stays up until setMergeLoadDataTable receives a null chunk, or
            // until an exception here hides it.
            showPanelControl_load("가맹점 목록 조회 중 잠시만 기다려주세요.", "데이터 확인중...");

            try
            {
                // 데이터테이블 생성.
                getGridViewDataSource().Clear();
                DataTable dt = null;

                KnWebRestDbConnectionWithPage kn = new KnWebRestDbConnectionWithPage();
                if (null != kn)
                {
                    kn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    kn.addParameter("@_company_id", company_id);
                    kn.addParameter("@_group_id", group_id);
                    kn.addParameter("@_is_include_sub", check_is_include_sub.Checked ? 1 : 0);

                    // loadThreadResult receives each DataTable chunk together with the total
                    // count. The other arguments are passed as shown.
                    kn.execDatatableProcedureWithPage(new KnWebRestDbConnectionWithPage.loadThreadResult(loadThreadResult), "ccp_Shop_List_Page", 20000, false);
                }

                if (null != dt)
                {
                    setGridViewDataSource(dt);
                }
            }
            catch (Exception ex)
            {
                // On failure, the exception goes to AppCore.detectException and both the loading
                // panel and the cursor are reset.
                AppCore.detectException(ex.Message, false, false);
                hidePanelControl_load();
                Cursor = Cursors.Default;
            }
            Cursor = Cursors.Default;

            setViewFilter();
        }
        /// <summary>
        /// Off the UI thread, the chunk is posted to the UI thread with BeginInvoke and this call
        /// returns at once. Posted chunks are merged on the UI thread in the order they were
        /// posted.
        /// </summary>
        private void loadThreadResult(DataTable _result_dt, int _total_count)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new callbackMergeLoadDataTable(setMergeLoadDataTable), new object[] { _result_dt, _total_count });
                return;
            }
            // On the UI thread, the chunk is merged directly.
            setMergeLoadDataTable(_result_dt, _total_count);
        }
        delegate void callbackMergeLoadDataTable(DataTable _result_dt, int _total_count);
        // 조회된 결과 셋업
        private void setMergeLoadDataTable(DataTable _result_dt, int _total_count)
        {
            // Each chunk gets the ObjShop schema, has its is_card_charge values recomputed and is
            // merged into the grid's table. The progress text is then updated. A null chunk marks
            // the end: nothing is merged, the cursor is reset and the loading panel is hidden.
            DataTable dt = getGridViewDataSource();
            if (null != dt && null != _result_dt)
            {
                ObjShop.makeTableSchema(ref _result_dt);
                foreach (DataRow dr in _result_dt.Rows)
                {
                    // The raw is_card_charge is combined with the shop, company and level-1 config
                    // flags, so the column ends up 1 only where isUseCardCharge allows it.
                    KnUtil.setDataRowData(dr, "is_card_charge", (this.isUseCardCharge(KnUtil.getDataRowInt32(dr, "is_card_charge"), KnUtil.getDataRowInt32(dr, "shop_config_flag"), KnUtil.getDataRowInt32(dr, "company_shop_config_flag"), KnUtil.getDataRowInt32(dr, "my_level_1_shop_config_flag"))) ? 1 : 0);
                }
                // Merge brings the chunk's rows into the table the grid is bound to, so rows
                // appear as chunks arrive.
                dt.Merge(_result_dt);

                // With a known total, the panel shows the loaded and total counts, both formatted
                // by KnUtil.formatMoney. With a total of 0 it shows only the loaded count.
                if (0 < _total_count)
                {
                    showPanelControl_load("가맹점 목록 조회 중 잠시만 기다려주세요.", string.Format("{0} / {1}", KnUtil.formatMoney(dt.Rows.Count), KnUtil.formatMoney(_total_count)));
                }
                else
                {
                    showPanelControl_load("가맹점 목록 조회 중 잠시만 기다려주세요.", string.Format("{0}건 로딩중...", dt.Rows.Count.ToString()));
                }
            }

            if (null == _result_dt)
            {
                Cursor = Cursors.Default;
                hidePanelControl_load();
            }
        }
        // 그리드뷰 데이터 공급
        public DataTable getGridViewDataSource()
        {
            // Returns the table behind the grid and creates an empty one with the ObjShop schema
            // on first use, so callers get a table rather than null. Columns are made writable and
            // nullable because SetFlagValue and onChangeObj write into existing rows after
            // loading.
            DataTable dt = (System.Data.DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjShop.makeTableSchema(ref dt);
                    gridControl.DataSource = dt;

                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }
        // 가맹점 그리드뷰 데이터 셋업
        public void setGridViewDataSource(DataTable _dt)
        {
            // Applies the same schema and the same writable, nullable columns as
            // getGridViewDataSource, so a table set here behaves like one created there.
            ObjShop.makeTableSchema(ref _dt);
            gridControl.DataSource = _dt;
            foreach (DataColumn col in _dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }

        // 상태값 필터
        private void setViewFilterState()
        {
            // Rebuilds the state_cd filter from the flags. When all is true, the column filter is
            // cleared. Otherwise the checked codes are joined in the order running, ready, stop:
            // running and stop give "[state_cd] in (1,2)", and ready alone gives "[state_cd] in
            // (0)". If the view or the column is missing, nothing changes.
            try
            {
                //가맹점 상태 (운영, 가능, 중지)
                if (null == gridView || null == gridView.Columns["state_cd"] || null == gridView.Columns["state_cd"].FilterInfo) return;
                string value = "";

                bool is_state_vew = false;
                if (m_is_show_shop_state_all)
                {
                    is_state_vew = false;
                }
                else
                {
                    is_state_vew = true;
                }

                if (is_state_vew)
                {
                    if (m_is_show_shop_state_running)
                    {
                        if (0 < value.Length) { value += ","; }
                        value += 1.ToString();
                    }

                    if (m_is_show_shop_state_ready)
                    {
                        if (0 < value.Length) { value += ","; }
                        value += 0.ToString();
                    }

                    if (m_is_show_shop_state_stop)
                    {
                        if (0 < value.Length) { value += ","; }
                        value += 2.ToString();
                    }

                    // With none of the three states checked, value stays empty and a filter that
                    // matches no row is used.
                    gridView.Columns["state_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(0 < value.Length ? "[state_cd] in (" + value + ")" : "1 = 0");
                }
                else
                {
                    gridView.Columns["state_cd"].ClearFilter();
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// 가맹점 목록표에서 원하는 속성값으로 필터링하여 검색한다.
        /// </summary>
        private void setViewFilter()
        {
            // All column filters are cleared first, so each call rebuilds the state and condition
            // filters from scratch instead of stacking on earlier ones. ApplyFindFilter at the end
            // replaces the find filter.
            gridView.ClearColumnsFilter();

            //가맹점 상태 (운영, 가능, 중지)
            setViewFilterState();

            //조건검색
            //가맹점명, 전화번호, 휴대폰, 대표자명, 사업자번호, 지번주소, 도로명주소
            string type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;
            string column_key = "";
            // Maps the combo key set in initMenuPanel to a grid column. The phone type also passes
            // the text through KnUtil.parseNormalString. An unknown key leaves the column name
            // empty.
            switch (type)
            {
                case "0":
                    column_key = "shop_name";
                    break;
                case "1":
                    column_key = "tel_num";
                    search_text = KnUtil.parseNormalString(search_text);
                    break;
                case "2":
                    column_key = "mobile_num";
                    break;
                case "3":
                    column_key = "biz_ceo_name";
                    break;
                case "4":
                    column_key = "biz_num";
                    break;
                case "5":
                    column_key = "locate_address";
                    break;
                case "6":
                    column_key = "locate_alternative_address";
                    break;
                case "7":
                    column_key = "group_name";
                    break;
                default:
                    break;
            }
            // The condition filter is added only when the text is not empty and the chosen column
            // exists in the grid. Otherwise only the state and find filters apply.
            if (null != this.gridView.Columns[column_key] && "" != search_text)
            {
                // Single quotes are doubled so the text stays inside the LIKE literal: a'b becomes
                // [shop_name] LIKE '%a''b%', which matches that text anywhere in the value.
                string filter_command = string.Format("[{0}] LIKE '%{1}%'", column_key, search_text.Replace("'", "''"));
                gridView.Columns[column_key].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter_command);
            }

            search_text = ctr_tbx_search_all.Text;

            // The all-columns text goes to the grid's find filter, which searches across the
            // columns.
            gridView.ApplyFindFilter(search_text);
        }

        /// <summary>
        /// 리스트 중 가맹점 전화번호 복사
        /// </summary>
        private void CopyShopListTel()
        {
            //가맹점 행 개수 가져와서 비교
            if (0 >= gridView.RowCount)
                return;

            // Selected rows are copied as raw tel_num values, each followed by CRLF, in the order
            // GetSelectedRows returns them. With no selection, only the focused row's number is
            // copied, without a line break. The stored values are copied, not the formatted
            // display text.
            string copy_text = "";
            var row_handles = gridView.GetSelectedRows();
            if (0 < row_handles.Count())
            {
                //for문 돌면서 전화번호 개행문자와 함께 저장
                for (int row_num = 0; row_num < row_handles.Count(); row_num++)
                {
                    copy_text = copy_text + gridView.GetRowCellValue(row_handles[row_num], "tel_num");
                    copy_text = copy_text + "\r\n";
                }
            }
            else if (null != gridView.GetFocusedRow())
            {
                copy_text = gridView.GetFocusedRowCellValue("tel_num").ToString();
            }

            //(클립보드 복사하기) 생성해 놓은 string 객체 값 clipboard에 저장
            Clipboard.SetText(copy_text);
        }

        #endregion [가맹점 찾기]

        #region [가맹점 데이터 스냅샷 : 데이터 변경 시]
        // 데이터 변경된 경우만 갱신
        private void check_is_include_sub_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reloads one shop from the database and writes it into the grid table without a full
        /// search. The first row with that shop_id is overwritten; if no such row exists, a new row
        /// is inserted at the top. A loaded shop_id below 0 stops before the table is touched.
        /// RefreshData then redraws the grid, and the current filters still apply to the changed
        /// row.
        /// </summary>
        public void onChangeObj(int _obj_id)
        {
            // 변경 된 데이터만 갱신.
            ObjShop shopObj = new ObjShop();
            shopObj.loadFromDB(_obj_id);
            if (0 > shopObj.shop_id) return;

            DataRow[] dr_list = null;
            try
            {
                DataTable dt = getGridViewDataSource();
                if (null != dt)
                {
                    // Select compares shop_id with the numeric id, so only rows of that shop
                    // match.
                    dr_list = dt.Select("shop_id = " + shopObj.shop_id.ToString());
                    if (null == dr_list || 0 == dr_list.Length)
                    {
                        // When no row has that id, a new row is created, filled from the loaded
                        // shop and inserted at index 0, so it shows first.
                        dr_list = new DataRow[1];
                        if (null != dr_list)
                        {
                            dr_list[0] = dt.NewRow();
                        }
                        if (null != dr_list[0])
                        {
                            ObjShop.setTableData(ref dr_list[0], shopObj);
                            dt.Rows.InsertAt(dr_list[0], 0);
                        }
                    }
                    else
                    {
                        if (null != dr_list[0])
                        {
                            // If several rows share the id, only the first one is updated.
                            ObjShop.setTableData(ref dr_list[0], shopObj);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            gridView.RefreshData();
        }
        #endregion

        #region // 하위 가맹점 포함 체크 박스
        /// <summary>
        /// Toggling sub-company inclusion reloads from the server, because the flag is a procedure
        /// parameter rather than a grid filter.
        /// </summary>
        private void check_is_include_sub_CheckedChanged(object sender, EventArgs e)
        {
            searchViewData();
        }
        #endregion [//하위 가맹점 포함 체크 박스]

        public void showDlgShopOrderRegistrationSetup()
        {
            // Needs SHOP_CALL_SETUP and a shop_id on the focused row; without the authority
            // nothing happens. A shop id of 0 or less shows a prompt to select a shop first.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CALL_SETUP) && null != gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id"))
            {
                int shop_id = KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
                if (0 < shop_id)
                {
                    FormDlgShopOrderRegistartionSetup dlg = new FormDlgShopOrderRegistartionSetup(this, shop_id);
                    dlg.ShowDialog();
                }
                else
                {
                    KnDevexpressFunc.showMessage("먼저 가맹점을 목록에서 선택 해 주십시오", MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 정렬 후 첫 행으로 이동
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // MoveFirst focuses the top row after sorting, and the popup actions and
            // changeShopState read that focused row.
            gridView.MoveFirst();
        }

        /// <summary>
        /// 신규가맹점 등록 버튼 클릭
        /// </summary>
        private void ctr_btn_shop_add_Click(object sender, EventArgs e)
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
            {
                return;
            }

            // Key 0 goes through showDlgShop's branch for keys of 0 or less, which is the only
            // branch that requires SHOP_OBJ_ADD.
            showDlgShop(0);
        }

        public void showDlgShop(int _obj_key)
        {
            // Keys above 0 open the dialog without the add authority.
            if (0 >= _obj_key && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
            {
                return;
            }
            // The dialog reports saved shops back to this list through onChangeShopObject.
            FormDlgShop dlg = new FormDlgShop(this, new FormDlgShop.OnChangeObjectDelegate(onChangeShopObject), _obj_key);
            dlg.Show();
        }

        public void onChangeShopObject(int _object_id)
        {
            // Returns early only when the user lacks SHOP_OBJ_LIST and the id is 0 or less. An id
            // of 12, for example, is refreshed even without that authority.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST) && 0 >= _object_id) return;
            onChangeObj(_object_id);
        }

        /// <summary>
        /// Allows card charging only when the raw is_card_charge is 1, the company flag's 16 bit is
        /// clear, and either the level-1 flag's 512 bit is clear or the company's 1024 bit or the
        /// shop's 2048 bit is set. For example, is_card_charge 1 with all flags 0 gives true.
        /// Setting 512 in level1_flag alone gives false, and also adding 2048 to shop_flag gives
        /// true again. Any company_flag with 16 set gives false.
        /// </summary>
        private bool isUseCardCharge(int is_card_charge, int shop_flag, int company_flag, int level1_flag)
        {
            if (1 != is_card_charge)
            {
                return false;
            }

            bool allow_onelevel = 0 < (company_flag & 16);
            bool dict_manage = (0 < (level1_flag & 512));
            bool dict_control = (0 < (company_flag & 1024));
            bool dict_use = (0 < (shop_flag & 2048));
            return !allow_onelevel && (!dict_manage || dict_control || dict_use);
        }

    }
}
