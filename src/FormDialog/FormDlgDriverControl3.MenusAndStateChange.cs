/*
 * Builds the order grid and right-click menus of a driver-control dialog, and carries out the
 * actions behind them: forcing a rider app to shut down, changing an order's state, and loading a
 * shop's orders into a dictionary. InitViewDriverOrder lays out the columns, sorting and saved
 * layout of the order grid, and InitPopupMenu fills PmDriver and PmDriverOrder and wires their
 * items to the two ItemClick handlers. The order menu handler turns each item key into a target
 * state and hands it to ChangeOrderState. ChangeOrderState checks authority and the focused row,
 * collects extra data through popup dialogs, and sends the old state, new state and extra data to
 * a stored procedure. Both handlers read the focused rows of GvDriver and GvDriverOrder, and the
 * shutdown action also reads the _selectDriver field.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Device.Location;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;

#endregion

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl3 : FormDlgBase
    {
        /// <summary>
        /// Rebuilds the order grid from scratch: detaches its data, clears and re-adds every
        /// column, sets default sorting and filter modes, then applies the user's saved layout.
        /// </summary>
        private void InitViewDriverOrder()
        {
            GridView gv = (GridView)GcDriverOrder.MainView;

            // The data source is dropped before the columns are cleared, so the grid is not bound
            // while its columns are rebuilt.
            GcDriverOrder.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            if (gv != null)
            {
                //그리드뷰에 필드 컬럼 생성

                //그리드 초기화
                KnDevexpressFunc.gridviewColumnClearAll(gv);

                //그리드에 컬럼 추가
                KnDevexpressFunc.gridviewColumnAdd(gv, "", "order_type_cd", 25, true, DevExpress.Utils.HorzAlignment.Center, true);		//업무구분
                KnDevexpressFunc.gridviewColumnAdd(gv, "번호", "order_num", 65, true, DevExpress.Utils.HorzAlignment.Center, true);		//번호
                KnDevexpressFunc.gridviewColumnAdd(gv, "상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center, true);		//상태
                KnDevexpressFunc.gridviewColumnAdd(gv, "경과", "elapsed_time", 50, true, DevExpress.Utils.HorzAlignment.Center, true);		//경과
                KnDevexpressFunc.gridviewColumnAdd(gv, "대리점ID", "company_id", 90, false, DevExpress.Utils.HorzAlignment.Center, true);		//대리점ID
                KnDevexpressFunc.gridviewColumnAdd(gv, "구분", "order_company_type", 24, false, DevExpress.Utils.HorzAlignment.Center, true);		//구분(자사,공유)
                KnDevexpressFunc.gridviewColumnAdd(gv, "접수대리점", "company_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true);		//접수대리점
                KnDevexpressFunc.gridviewColumnAdd(gv, "전화", "caller_id", 90, true, DevExpress.Utils.HorzAlignment.Near, true);		//전화
                KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점", "shop_name", 170, true, DevExpress.Utils.HorzAlignment.Near, true);		//가맹점명
                KnDevexpressFunc.gridviewColumnAdd(gv, "요청", "shop_request_time", 50, true, DevExpress.Utils.HorzAlignment.Center, true);		//요청
                KnDevexpressFunc.gridviewColumnAdd(gv, "도착지명", "arv_locate_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true);		//도착지명
                KnDevexpressFunc.gridviewColumnAdd(gv, "도착지주소", "arv_locate_address", 230, true, DevExpress.Utils.HorzAlignment.Near, true);		//도착지주소
                KnDevexpressFunc.gridviewColumnAdd(gv, "도착지상세", "arv_locate_memo", 230, true, DevExpress.Utils.HorzAlignment.Near, true);		//도착지상세
                KnDevexpressFunc.gridviewColumnAdd(gv, "도착지전화", "arv_person_tel_num", 90, true, DevExpress.Utils.HorzAlignment.Near, true);		//도착지전화
                KnDevexpressFunc.gridviewColumnAdd(gv, "라이더 닉네임", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true);		//라이더 닉네임
                KnDevexpressFunc.gridviewColumnAdd(gv, "라이더전화", "driver_contact_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true);		//라이더전화
                KnDevexpressFunc.gridviewColumnAdd(gv, "단말기번호", "driver_device_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true);		//단말기번호
                KnDevexpressFunc.gridviewColumnAdd(gv, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true);		//배달요금
                KnDevexpressFunc.gridviewColumnAdd(gv, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true);		//부가세
                KnDevexpressFunc.gridviewColumnAdd(gv, "요금지불", "shop_cost_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true);		//지불비용구분
                KnDevexpressFunc.gridviewColumnAdd(gv, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true);		//대리점 지원
                // The urgent-delivery column is added only when the bit with value 32 is set in
                // my_level_1_company_config_extend_flag of the login company, or when that company
                // is a level-0 company; for example a flag value of 48 has the bit set (48 & 32 =
                // 32), while 16 does not (16 & 32 = 0).
                if ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & (Int64)32) > (Int64)0 || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    KnDevexpressFunc.gridviewColumnAdd(gv, "긴급배송", "shop_cost_fast_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true);		//긴급배송
                }
                KnDevexpressFunc.gridviewColumnAdd(gv, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far, true);		//라이더 콜수수료
                KnDevexpressFunc.gridviewColumnAdd(gv, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true);		//상품대금
                KnDevexpressFunc.gridviewColumnAdd(gv, "현금수금", "driver_order_flag_cash_order_recv_driver_cash", 80, true, DevExpress.Utils.HorzAlignment.Center, true);		//현금수금
                KnDevexpressFunc.gridviewColumnAdd(gv, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true);		//결제방법
                KnDevexpressFunc.gridviewColumnAdd(gv, "결제결과", "customer_pay_step", 80, true, DevExpress.Utils.HorzAlignment.Center, true);		//결제결과
                KnDevexpressFunc.gridviewColumnAdd(gv, "승인번호", "customer_pay_step_memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true);		//승인번호
                KnDevexpressFunc.gridviewColumnAdd(gv, "출발지명", "dpt_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near, true);		//출발지명
                KnDevexpressFunc.gridviewColumnAdd(gv, "출발지주소", "dpt_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true);		//출발지주소
                KnDevexpressFunc.gridviewColumnAdd(gv, "", "order_flag", 23, true, DevExpress.Utils.HorzAlignment.Center, true);		//주문상태
                KnDevexpressFunc.gridviewColumnAdd(gv, "등록자명", "reg_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near, true);		//등록자명

                // Adds one column per order state, date_0 to date_9, each captioned with that
                // state's name from ObjOrder.getStateString, so the captions follow whatever names
                // that method returns.
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_0), "date_0", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_1), "date_1", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2), "date_2", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_3), "date_3", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_4), "date_4", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_5), "date_5", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_6), "date_6", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_7), "date_7", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_8), "date_8", 50, true, DevExpress.Utils.HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_9), "date_9", 50, true, DevExpress.Utils.HorzAlignment.Center, true);

                KnDevexpressFunc.gridviewColumnAdd(gv, "취소자명", "cancel_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near, true);		//취소자명
                KnDevexpressFunc.gridviewColumnAdd(gv, "취소사유", "cancel_reason", 200, true, DevExpress.Utils.HorzAlignment.Near, true);		//취소사유

                //그리드 기본 정렬순서
                gv.ClearSorting();
                {
                    // Sorting was cleared just above, so order_num descending becomes the only
                    // default sort; Custom mode makes the grid take its comparison from the view's
                    // CustomColumnSort event rather than comparing raw values.
                    string columnName = "order_num";
                    // Each block checks that the column exists first, because a field name missing
                    // from the list above would otherwise cause a null reference here.
                    if (gv.Columns[columnName] != null)
                    {
                        gv.Columns[columnName].SortMode = ColumnSortMode.Custom;
                        gv.Columns[columnName].SortOrder = ColumnSortOrder.Descending;
                    }
                }
                {
                    // The cash-collection column sorts by the text the grid shows, not by the
                    // underlying value.
                    string columnName = "driver_order_flag_cash_order_recv_driver_cash";
                    if (gv.Columns[columnName] != null)
                    {
                        gv.Columns[columnName].SortMode = ColumnSortMode.DisplayText;
                    }
                }
                {
                    // elapsed_time also uses a custom comparison but gets no sort order, so it is
                    // sorted only when the user asks for it.
                    string columnName = "elapsed_time";
                    if (gv.Columns[columnName] != null)
                    {
                        gv.Columns[columnName].SortMode = ColumnSortMode.Custom;
                    }
                }

                //필터 모드를 '표시텍스트'로 처리
                foreach (GridColumn gc in gv.Columns)
                {
                    // Filters on every column match the text shown in the cell rather than the
                    // stored value, so a filter picked from displayed text matches even where the
                    // cell shows formatted text.
                    gc.FilterMode = ColumnFilterMode.DisplayText;
                }
                //레이아웃에서 그리드 셋업
                KnDevexpressFunc.gridviewLayoutRestoreFromXml(GvDriverOrder, AppCore.Instance.getLoginUserObj().m_login_id + "_" + this.Name + "_" + GvDriverOrder.Name + ".xml");
                // These two settings run after the saved layout is restored from the XML file
                // named login id + "_" + form name + "_" + grid name + ".xml", e.g.
                // "user1_FormDlgDriverControl3_GvDriverOrder.xml", so odd/even row colouring stays
                // off whatever the layout file holds.
                gv.OptionsView.EnableAppearanceOddRow = false;
                gv.OptionsView.EnableAppearanceEvenRow = false;
            }
        }

        /// <summary>
        /// Fills the two right-click menus; each menu gets a fresh list of items built with
        /// KnDevexpressFunc.createPopupmenuButton, whose arguments are text, key, icon, click
        /// handler and whether the item starts a group.
        /// </summary>
        private void InitPopupMenu()
        {
            try
            {
                //팝업메뉴추가
                //(텍스트, 키값, 아이콘, 이벤트핸들러, 항목시작여부)
                System.Collections.ArrayList al = new System.Collections.ArrayList();
                al.Clear();
                // The key "driver_shutdown" is the name PmDriver_ItemClick compares against, so
                // the two must be changed together.
                al.Add(KnDevexpressFunc.createPopupmenuButton("라이더 강제 종료", "driver_shutdown", Properties.Resources.deleteblack_16x16, new ItemClickEventHandler(PmDriver_ItemClick), true));
                KnDevexpressFunc.setPopupmenuItems(PmDriver, al);
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                //팝업메뉴추가
                //(텍스트, 키값, 아이콘, 이벤트핸들러, 항목시작여부)
                System.Collections.ArrayList al = new System.Collections.ArrayList();
                al.Clear();
                // State-change items are added only for users with the state-change or the edit
                // authority; otherwise an empty list is passed and the order menu gets no items.
                // ChangeOrderState checks the same two authorities again.
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) || AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    // Ten items, one per state 0 to 9, with keys popup_btn_state_0 to
                    // popup_btn_state_9 that must match the case labels in
                    // PmDriverOrder_ItemClick; none of them starts a group.
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_0) + " 상태로 변경", "popup_btn_state_0", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_0), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_1) + " 상태로 변경", "popup_btn_state_1", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_1), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2) + " 상태로 변경", "popup_btn_state_2", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_2), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_3) + " 상태로 변경", "popup_btn_state_3", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_3), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_4) + " 상태로 변경", "popup_btn_state_4", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_4), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_5) + " 상태로 변경", "popup_btn_state_5", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_5), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_6) + " 상태로 변경", "popup_btn_state_6", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_6), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_7) + " 상태로 변경", "popup_btn_state_7", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_7), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_8) + " 상태로 변경", "popup_btn_state_8", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_8), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                    al.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_9) + " 상태로 변경", "popup_btn_state_9", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_9), new ItemClickEventHandler(PmDriverOrder_ItemClick), false));
                }
                KnDevexpressFunc.setPopupmenuItems(PmDriverOrder, al);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the rider menu; its only item asks the server to shut down the app of the rider
        /// held in _selectDriver after a yes/no confirmation.
        /// </summary>
        private void PmDriver_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A negative row handle means no data row is focused in the rider grid, so nothing is
            // done.
            if (GvDriver.FocusedRowHandle < 0) { return; }
            if (e.Item.Name == "driver_shutdown")
            {
                //강제 종료
                if (_selectDriver == null)
                {
                    KnDevexpressFunc.showMessage("선택된 라이더가 없습니다.", MessageBoxIcon.Warning);
                    return;
                }
                // Any answer other than Yes, including closing the box, cancels the shutdown.
                if (System.Windows.Forms.DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 라이더의 앱을 강제 종료 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                // A null result is treated as a network failure; a non-null result carries a code
                // and a message from the server.
                ObjProcedureResult result = ObjDriver.shutdownDriverApp(_selectDriver.driver_id);
                if (result != null)
                {
                    //응답메시지가 있으면 메시지를 사용자에게 보여준다(성공 / 실패 메시지 오류내용 등)
                    if (0 < result.ResultMessage.Length)
                    {
                        // Here a positive ResultCode counts as success and gets an information
                        // icon, and zero or a negative code gets an error icon; nothing is shown
                        // when the message is empty.
                        KnDevexpressFunc.showMessage(result.ResultMessage, 0 < result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Turns an order-menu item key into a state code and passes only that to ChangeOrderState,
        /// so calls from here always start with extraDataInt 0 and extraDataVar empty.
        /// </summary>
        private void PmDriverOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing when no data row of the order grid is focused (negative handle).
            if (GvDriverOrder.FocusedRowHandle >= 0)
            {
                switch (e.Item.Name)
                {
                    case "popup_btn_state_0":
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_0);
                        break;
                    case "popup_btn_state_1":
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_1);
                        break;
                    case "popup_btn_state_2":
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_2);
                        break;
                    case "popup_btn_state_3":
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_3);
                        break;
                    case "popup_btn_state_4":
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_4);
                        break;
                    case "popup_btn_state_5":
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_5);
                        break;
                    case "popup_btn_state_6":   //완료
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_6);
                        break;
                    // Cancellation is confirmed here before ChangeOrderState, which then also asks
                    // for a cancel reason. A cancel from the menu therefore goes through two
                    // dialogs, or three when the order is already in state 6, 7 or 8.
                    case "popup_btn_state_7":   //취소
                        {
                            string m_Caption = "주문취소";
                            string m_Body = string.Format("선택하신 주문을 취소하시겠습니까?", _selectDriver.driver_name, _selectDriver.driver_num);
                            if (DialogResult.Yes != KnDevexpressFunc.showMessage(m_Body, m_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                // Any answer but Yes leaves the switch without a state change.
                                break;
                            }
                            ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_7);
                        }
                        break;
                    case "popup_btn_state_8":
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_8);
                        break;
                    case "popup_btn_state_9":
                        ChangeOrderState((int)ObjOrder.STATE_TYPE.ORDER_STATE_9);
                        break;
                }
            }
        }

        /// <summary>
        /// Validates and carries out a change of the focused order's state on the server. It
        /// returns false when a check or dialog stops the change, and true once the stored
        /// procedure step is reached, whatever its result. Checks run in order: authority, focused
        /// order row, order object setup, IsMyChangeStateOrder, then a confirmation when the order
        /// is already finished. The target state then decides what fills extraDataInt and
        /// extraDataVar: a reservation time for state 1, a driver id for states 3 and 4, or a
        /// cancel code and reason for state 7.
        /// </summary>
        private bool ChangeOrderState(int newStateCd, int extraDataInt = 0, string extraDataVar = "")
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
                return false;
            }
            // Both the row and its order_id cell must be present; a row whose order_id is null
            // counts as no selection.
            if (GvDriverOrder.GetFocusedRow() == null || GvDriverOrder.GetFocusedRowCellValue("order_id") == null)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Warning);
                return false;
            }
            //정보 셋업
            ObjOrder orderObj = new ObjOrder();
            // orderObj is filled from the focused DataRow; if setObj rejects the row, nothing is
            // sent.
            if (false == orderObj.setObj(GvDriverOrder.GetFocusedDataRow()))
            {
                KnDevexpressFunc.showMessage("잘못 된 주문입니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Warning);
                return false;
            }

            if (!IsMyChangeStateOrder(orderObj))
            {
                KnDevexpressFunc.showMessage("상태변경 할 수 없는 콜 입니다. 공유콜이면 공유설정을 확인 해 주십시오.", MessageBoxIcon.Warning);
                return false;
            }

            // Orders already in state 6, 7 or 8 need an extra yes/no before any new state is
            // applied, even when the target is the same state; other current states pass without
            // this prompt.
            switch ((ObjOrder.STATE_TYPE)orderObj.state_cd)
            {
                case ObjOrder.STATE_TYPE.ORDER_STATE_6: //완료
                case ObjOrder.STATE_TYPE.ORDER_STATE_7: //취소
                case ObjOrder.STATE_TYPE.ORDER_STATE_8:
                    {
                        string m_Caption = "상태변경";
                        string m_Body = string.Format("이미 [{0}] 처리 된 콜 입니다.\n선택하신 주문을 [{1}] 상태로 변경 하시겠습니까?",
                            ObjOrder.getStateString(orderObj.state_cd),
                            ObjOrder.getStateString(newStateCd));
                        if (DialogResult.Yes != KnDevexpressFunc.showMessage(m_Body, m_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            return false;
                        }
                    }
                    break;
            }

            //새로운 변경 보유
            ObjOrder.STATE_TYPE newState = (ObjOrder.STATE_TYPE)newStateCd;
            switch (newState)
            {
                // Moving to state 1 is allowed only from states 0, 1 or 2, and going from 1 to 1
                // lets the reservation time be changed.
                case ObjOrder.STATE_TYPE.ORDER_STATE_1:
                    {
                        switch ((ObjOrder.STATE_TYPE)orderObj.state_cd)
                        {
                            case ObjOrder.STATE_TYPE.ORDER_STATE_0: //콜보류
                            case ObjOrder.STATE_TYPE.ORDER_STATE_1:
                            case ObjOrder.STATE_TYPE.ORDER_STATE_2: //접수
                                {
                                    //예약시간 설정
                                    FormPopupOrderStateChange_1 f = new FormPopupOrderStateChange_1(KnUtil.parseDateTime(GvDriverOrder.GetFocusedRowCellValue("date_1").ToString()))
                                    {
                                        // The dialog opens at the mouse pointer and starts from
                                        // the order's current date_1 cell, parsed by
                                        // KnUtil.parseDateTime.
                                        StartPosition = FormStartPosition.Manual,
                                        Location = MousePosition
                                    };
                                    if (DialogResult.OK != f.ShowDialog())
                                    {
                                        return false;
                                    }
                                    // The chosen time is packed as hour × 100 + minute, e.g. 14:35
                                    // becomes 1435 and 09:05 becomes 905; the date part is not
                                    // sent.
                                    extraDataInt = (f.STATE_1_TIME.Hour * 100) + f.STATE_1_TIME.Minute;
                                }
                                break;
                            // Any other current state is refused with an error message, and the
                            // method returns false without calling the server.
                            default:
                                {
                                    //예약시간은 변경할 수 없도록 보호!!
                                    string m_Caption = "상태변경";
                                    KnDevexpressFunc.showMessage(string.Format("선택 한 콜은 예약 상태로 변경 또는 예약 시간 변경을 하실 수 없습니다." +
                                        "\n" + @"※ 보류,예약,접수 상태의 콜만 예약 상태로 변경 및 예약 시간을 설정 하실 수 있습니다!" + "", new object[] { }), m_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                        }
                    }
                    break;
                case ObjOrder.STATE_TYPE.ORDER_STATE_3:
                case ObjOrder.STATE_TYPE.ORDER_STATE_4:
                    {
                        // A driver is picked only when no driver id was passed in; a caller
                        // passing a non-zero extraDataInt skips the dialog, and that value is sent
                        // as is.
                        if (extraDataInt == 0)
                        {

                            bool isDriverOperatingBlock = false;
                            // The company flag WORKOUT_DRIVER_OPERATING_BLOCK decides the fourth
                            // argument given to the driver picker.
                            if (AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK))
                            {
                                //출근라이더만 배차가능
                                isDriverOperatingBlock = true;
                            }

                            //라이더 선택 후 배차!!!
                            FormPopupDriverSelect f = new FormPopupDriverSelect(this, orderObj.company_id, ObjDriver.STATE_TYPE.RUNNING, isDriverOperatingBlock, false, true, true, false);
                            if (f != null)
                            {
                                f.StartPosition = FormStartPosition.CenterScreen;
                                // Cancelling the picker, or getting back no driver or a driver_id
                                // of 0 or less, aborts the change.
                                if (DialogResult.OK != f.ShowDialog())
                                {
                                    return false;
                                }
                                if (f.SelectedDriver == null || f.SelectedDriver.driver_id <= 0)
                                {
                                    return false;
                                }
                                extraDataInt = f.SelectedDriver.driver_id;
                            }
                        }
                    }
                    break;
                // Moving to state 6 or 8 asks for a yes/no; since this comes after the
                // already-finished prompt, an order already in 6, 7 or 8 moved to 6 or 8 is asked
                // twice.
                case ObjOrder.STATE_TYPE.ORDER_STATE_6: //완료
                case ObjOrder.STATE_TYPE.ORDER_STATE_8:
                    {
                        string m_Caption = "상태변경";
                        string m_Body = string.Format("선택하신 주문을 [{0}] 상태로 변경 하시겠습니까?",
                            ObjOrder.getStateString(newStateCd));
                        if (DialogResult.Yes != KnDevexpressFunc.showMessage(m_Body, m_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            return false;
                        }
                    }
                    break;
                // Cancelling needs a reason picked in FormPopupOrderCancelReasonSelect; its code
                // goes into extraDataInt and its text into extraDataVar.
                case ObjOrder.STATE_TYPE.ORDER_STATE_7:     //취소
                    {
                        FormPopupOrderCancelReasonSelect f = new FormPopupOrderCancelReasonSelect();
                        if (DialogResult.OK != f.ShowDialog())
                        {
                            return false;
                        }

                        extraDataInt = f.m_selected_order_cancel_reason.cancel_type_code;
                        extraDataVar = f.m_selected_order_cancel_reason.cancel_reason;
                    }
                    break;
            }

            // The result object exists before the call, so the checks below still have one when
            // the connection does not open or the call throws; in those cases it keeps the values
            // it was built with.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    // When openDB returns false, no procedure is run and the result stays as
                    // built.
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_order_id", orderObj.order_id);
                        // The state read from the grid row is sent together with the requested
                        // state.
                        Conn.addParameter("@_req_old_state_cd", orderObj.state_cd);
                        Conn.addParameter("@_req_new_state_cd", newStateCd);
                        Conn.addParameter("@_extra_data_int", extraDataInt);
                        Conn.addParameter("@_extra_data_var", extraDataVar);
                        // The table returned by ccp_Order_StateChange3 is passed to setResult, and
                        // ResultCode and ResultMessage are read from the result below.
                        DataTable dt = Conn.execDatatableProcedure("ccp_Order_StateChange3");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to AppCore.detectException by message only and are not
                // rethrown, so the method goes on to the result checks.
                AppCore.detectException(ex.Message);
            }

            // Only a ResultCode of exactly 1 counts as success here, and only then is onObjChange
            // called with the order id.
            if (1 == result.ResultCode)
            {
                onObjChange(orderObj.order_id);
            }

            //응답메시지가 있으면 메시지를 사용자에게 보여준다(성공 / 실패 메시지 오류내용 등)
            if (0 < result.ResultMessage.Length)
            {
                // The server message, when there is one, gets an information icon for code 1 and
                // an error icon otherwise.
                KnDevexpressFunc.showMessage(result.ResultMessage, 1 == result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
            // true is returned after the server step whether or not the change succeeded; false
            // means the user or a check stopped it first.
            return true;
        }

        /// <summary>
        /// Collects the orders of one shop for the given companies into _dicShopOrder, with every
        /// state from 0 to 9 enabled in _shopOrderStateCdArray.
        /// </summary>
        private void LoadShopOrderList(List<int> companyIdList, int shopId)
        {
            // The dictionary is cleared once before the loop, not per company, so entries are not
            // reset between companies.
            _dicShopOrder.Clear();

            //가맹점 주문 조회에 사용할 상태값을 셋업한다.
            _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_0] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_1] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_2] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_3] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_4] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_5] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_6] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_7] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_8] =
                _shopOrderStateCdArray[(int)ObjOrder.STATE_TYPE.ORDER_STATE_9] = true;

            // An empty company list leaves the dictionary empty and makes no calls.
            foreach (int companyId in companyIdList)
            {
                // ChkWithShareCompanyShop.Checked is passed with each call, and the state array
                // and dictionary go by ref, so the manager works on the form's own fields and may
                // replace them.
                AppCore.Instance.getManagerOrder().copyShopOrderListToDictionalry(
                    companyId,
                    ChkWithShareCompanyShop.Checked,
                    shopId,
                    ref _shopOrderStateCdArray,
                    ref _dicShopOrder);
            }
        }
    }
}
