/*
 * Handles the order list's state-changing commands and its right-click menu. Each change command
 * follows the same sequence: the logged-in user must hold the state-change or the edit authority,
 * the focused grid row is read into an ObjOrder, and isMyChangeStateOrder must accept it. The
 * command then either toggles an extra flag and saves it through SaveExtraFlagToDB, or calls the
 * ccp_Order_StateChange3 procedure. A successful save is reported to onObjChange with the order
 * id. Before the popup menu opens, setPopupMenuItemVisible rebuilds link visibility and captions
 * from the focused row, so the menu depends on the order's company type, its driver's company
 * chain and its current state. The remaining handlers toggle filters, the company panel and the
 * redraw pause, and open the new-order dialog.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraEditors;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// Flips the package-ready extra flag of the focused order and saves it. The new value is
        /// the negation of the flag in the grid row as read here, e.g. false in the row becomes
        /// true in the database, and true becomes false.
        /// </summary>
        private void changeOrderPackeageReady()
        {
            // Either of the two authorities is enough; only a user lacking both is stopped.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Exclamation);
                return;
            }

            // Both a focused row and a non-null order_id cell are required, so an empty grid or a
            // row without an order_id stops here.
            if (gridView.GetFocusedRow() == null || gridView.GetFocusedRowCellValue("order_id") == null)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            ObjOrder order = new ObjOrder();
            // setObj reports whether the row could be loaded into the order; a false result ends
            // the command before anything is saved.
            if (!order.setObj(gridView.GetFocusedDataRow()))
            {
                KnDevexpressFunc.showMessage("잘못 된 주문입니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Exclamation);
                return;
            }

            //소속사 및 공유 설정 시 상태 변경 가능한지 여부
            if (!this.isMyChangeStateOrder(order))
            {
                KnDevexpressFunc.showMessage("상태변경 할 수 없는 콜 입니다. 공유콜이면 공유설정을 확인 해 주십시오.", MessageBoxIcon.Exclamation);
                return;
            }

            // The flag is read and written on the same in-memory order, so the saved value is
            // always the opposite of what the row showed.
            order.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY, !order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY));

            // Result code 1 counts as success in the checks below; any other code is treated as
            // failure.
            ObjProcedureResult res = order.SaveExtraFlagToDB();

            if (res.ResultCode == 1)
            {
                // Only a successful save is reported to onObjChange, with the order id.
                onObjChange(order.order_id);
            }

            if (res.ResultCode != 1)
            {
                // A failure with an empty message stays silent. Inside this branch the code is
                // never 1, so the icon below resolves to Error.
                if (res.ResultMessage.Length> 0)
                {
                    MessageBoxIcon icon = (1 == res.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error;
                    KnDevexpressFunc.showMessage(res.ResultMessage, icon);
                }
            }
        }

        /// <summary>
        /// Same sequence as changeOrderPackeageReady, but toggles the dispatch-standby flag. This
        /// method does not check the order's state itself.
        /// </summary>
        private void changeOrderStandby()
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Exclamation);
                return;
            }

            if (gridView.GetFocusedRow() == null || gridView.GetFocusedRowCellValue("order_id") == null)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            ObjOrder order = new ObjOrder();
            if (!order.setObj(gridView.GetFocusedDataRow()))
            {
                KnDevexpressFunc.showMessage("잘못 된 주문입니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Exclamation);
                return;
            }

            //소속사 및 공유 설정 시 배차보류 변경 가능한지 여부
            if (!this.isMyChangeStateOrder(order))
            {
                KnDevexpressFunc.showMessage("상태변경 할 수 없는 콜 입니다. 공유콜이면 공유설정을 확인 해 주십시오.", MessageBoxIcon.Exclamation);
                return;
            }

            // Flag value is inverted from the row's current value, then saved as one step below.
            order.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY, !order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY));

            ObjProcedureResult res = order.SaveExtraFlagToDB();

            if (res.ResultCode == 1)
            {
                onObjChange(order.order_id);
            }

            if (res.ResultCode != 1)
            {
                // A failure with no message gives the user no feedback; a non-empty one is shown
                // with the Error icon, since the code here is never 1.
                if (res.ResultMessage.Length > 0)
                {
                    MessageBoxIcon icon = (1 == res.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error;
                    KnDevexpressFunc.showMessage(res.ResultMessage, icon);
                }
            }
        }

        /// <summary>
        /// Moves the focused order to _new_state_cd through the ccp_Order_StateChange3 procedure.
        /// The extra parameters carry state-specific data: a reservation time as HHMM for state 1,
        /// a driver id for states 3 and 4, and a cancel type and reason for state 7. Callers may
        /// pre-fill them, but only the driver id is kept when non-zero; the time and cancel dialogs
        /// overwrite what was passed. Every cancelled dialog or rejected check returns before the
        /// procedure runs.
        /// </summary>
        private void changeOrderState(int _new_state_cd, int _extra_data_int = 0, string _extra_data_var = "")
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) && !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Exclamation);
                return;
            }

            if (gridView.GetFocusedRow() == null || gridView.GetFocusedRowCellValue("order_id") == null)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            ObjOrder order = new ObjOrder();
            if (!order.setObj(gridView.GetFocusedDataRow()))
            {
                KnDevexpressFunc.showMessage("잘못 된 주문입니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Exclamation);
                return;
            }

            // The id, old state and company are copied out before any dialog runs; the old state
            // sent as @_req_old_state_cd is the row's value at this moment.
            long order_id = order.order_id;
            int state_cd = order.state_cd;
            int company_id = order.company_id;

            //소속사 및 공유 설정 시 상태 변경 가능한지 여부
            if (!this.isMyChangeStateOrder(order))
            {
                KnDevexpressFunc.showMessage("상태변경 할 수 없는 콜 입니다. 공유콜이면 공유설정을 확인 해 주십시오.", MessageBoxIcon.Exclamation);
                return;
            }

            ObjOrder.STATE_TYPE order_state = (ObjOrder.STATE_TYPE)state_cd;
            // Orders already in state 6, 7 or 8 need an extra Yes before any change, and No ends
            // the command. A target of 6 or 8 asks once more below, so such a move shows two
            // confirmations.
            if (order_state == ObjOrder.STATE_TYPE.ORDER_STATE_6 || order_state == ObjOrder.STATE_TYPE.ORDER_STATE_7 || order_state == ObjOrder.STATE_TYPE.ORDER_STATE_8)
            {
                string Title = "상태변경";
                string Message = string.Format("이미 [{0}] 처리 된 콜 입니다.\n선택하신 주문을 [{1}] 상태로 변경 하시겠습니까?",
                                 ObjOrder.getStateString(state_cd),
                                 ObjOrder.getStateString(_new_state_cd));

                if (DialogResult.Yes != KnDevexpressFunc.showMessage(Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }



            ObjOrder.STATE_TYPE new_order_state = (ObjOrder.STATE_TYPE)_new_state_cd;

            // Targets without a case, such as 0 or 5, skip every dialog and go straight to the
            // procedure with the extra data as passed.
            switch (new_order_state)
            {
                #region 예약
                // Reservation is only allowed from states 0, 1 or 2, so an order already reserved
                // can also be re-timed. Any other current state shows an error and stops.
                case ObjOrder.STATE_TYPE.ORDER_STATE_1: //예약
                    //예약 처리 시 상태 확인
                    if (order_state == ObjOrder.STATE_TYPE.ORDER_STATE_0 || order_state == ObjOrder.STATE_TYPE.ORDER_STATE_2 || order_state == ObjOrder.STATE_TYPE.ORDER_STATE_1)
                    {
                        //현재 콜의 예약시간 표시
                        FormPopupOrderStateChange_1 of_1 = new FormPopupOrderStateChange_1(KnUtil.parseDateTime(gridView.GetFocusedRowCellValue("date_1").ToString()));
                        // The time dialog opens at the mouse pointer and is preset from the row's
                        // date_1 value.
                        of_1.StartPosition = FormStartPosition.Manual;
                        of_1.Location = Control.MousePosition;
                        if (DialogResult.OK == of_1.ShowDialog())
                        {
                            // The chosen time is packed as hour times 100 plus minute, e.g. 14:35
                            // gives 1435 and 09:05 gives 905; the date part is not sent.
                            _extra_data_int = (of_1.STATE_1_TIME.Hour * 100) + of_1.STATE_1_TIME.Minute;
                        }
                        else
                        {
                            // Closing the time dialog without OK cancels the whole change.
                            return;
                        }
                    }
                    else
                    {
                        string Title = "상태변경";
                        KnDevexpressFunc.showMessage(string.Format("선택 한 콜은 예약 상태로 변경 또는 예약 시간 변경을 하실 수 없습니다.\n※ 보류,예약,접수 상태의 콜만 예약 상태로 변경 및 예약 시간을 설정 하실 수 있습니다!"), Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
                #endregion
                #region 접수
                // Moving to state 2 needs no extra data.
                case ObjOrder.STATE_TYPE.ORDER_STATE_2: //접수

                    break;
                #endregion
                #region 배정 , 배차
                // States 3 and 4 need a driver id in _extra_data_int. The button handlers pass 0,
                // so the driver picker opens for them; a caller that already supplies a non-zero
                // id skips it.
                case ObjOrder.STATE_TYPE.ORDER_STATE_3:
                case ObjOrder.STATE_TYPE.ORDER_STATE_4:
                    //기사 선택
                    if (_extra_data_int == 0)
                    {
                        bool is_driver_operating_access = false;
                        // The picker receives the order's company_id, the RUNNING driver state and
                        // whether the company has WORKOUT_DRIVER_OPERATING_BLOCK set.
                        if (AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK))
                        {
                            is_driver_operating_access = true;
                        }

                        FormPopupDriverSelect dlg = new FormPopupDriverSelect(this, company_id, ObjDriver.STATE_TYPE.RUNNING, is_driver_operating_access);
                        if (dlg != null)
                        {
                            dlg.StartPosition = FormStartPosition.CenterScreen;
                            if (DialogResult.OK == dlg.ShowDialog())
                            {
                                // Cancel, no selected driver, or a driver id of zero or less all
                                // end the command without calling the procedure.
                                if (dlg.SelectedDriver != null)
                                {
                                    if (dlg.SelectedDriver.driver_id > 0)
                                    {
                                        _extra_data_int = dlg.SelectedDriver.driver_id;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }

                    }

                    break;
                #endregion
                #region 배차보류 , 완료
                // Moving to 6 or 8 asks for one Yes/No confirmation naming the target state.
                case ObjOrder.STATE_TYPE.ORDER_STATE_6:
                case ObjOrder.STATE_TYPE.ORDER_STATE_8: //완료
                    string Title_6 = "상태변경";
                    string Message_6 = string.Format("선택하신 주문을 [{0}] 상태로 변경 하시겠습니까?",
                                     ObjOrder.getStateString(_new_state_cd));

                    if (DialogResult.Yes != KnDevexpressFunc.showMessage(Message_6, Title_6, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return;
                    }
                    break;
                #endregion
                #region 사고
                // State 7 needs a cancel reason: its type code goes into _extra_data_int and its
                // text into _extra_data_var, replacing anything the caller passed.
                case ObjOrder.STATE_TYPE.ORDER_STATE_7:
                    FormPopupOrderCancelReasonSelect form = new FormPopupOrderCancelReasonSelect();
                    if (DialogResult.OK == form.ShowDialog())
                    {
                        _extra_data_int = form.m_selected_order_cancel_reason.cancel_type_code;
                        _extra_data_var = form.m_selected_order_cancel_reason.cancel_reason;
                    }
                    else
                    {
                        return;
                    }
                    break;
                #endregion
                #region 낙찰
                // State 9 sends the extra data unchanged, with no dialog.
                case ObjOrder.STATE_TYPE.ORDER_STATE_9: //낙찰
                    

                    break;
                    #endregion
            }
            // tempResult is replaced only by setResult; if the procedure never runs it keeps these
            // initial values.
            ObjProcedureResult tempResult = new ObjProcedureResult(0, 0, "");
            try
            {
                using (MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When the connection cannot be opened the method returns with no message to
                    // the user.
                    if (conn.openDB() == false)
                    {
                        return;
                    }

                    // All six parameters are sent on every call, with the defaults when the target
                    // state needed no extra data.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_order_id", order_id);
                    conn.addParameter("@_req_old_state_cd", state_cd);
                    conn.addParameter("@_req_new_state_cd", _new_state_cd);
                    conn.addParameter("@_extra_data_int", _extra_data_int);
                    conn.addParameter("@_extra_data_var", _extra_data_var);

                    DataTable dt = conn.execDatatableProcedure("ccp_Order_StateChange3");
                    tempResult.setResult(dt);
                }
            }
            catch (Exception Ex)
            {
                // Exceptions are passed to AppCore.detectException by message only and are not
                // rethrown, so the message and refresh steps below still run.
                AppCore.detectException(Ex.Message);
            }
            if (tempResult.ResultCode == 1)
            {
                onObjChange(order_id);
            }

            // The procedure's message, if any, is shown whether it succeeded or not, as
            // Information for code 1 and Error otherwise.
            if (tempResult.ResultMessage.Length > 0)
            {
                KnDevexpressFunc.showMessage(tempResult.ResultMessage, (1 == tempResult.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The callback object must be a DataRow, or the cast throws InvalidCastException; a null
        /// object does nothing.
        /// </summary>
        private void onPopupCallbackDriverSelected(object _obj)
        {
            if (_obj != null)
            {
                ObjDriver driver = new ObjDriver();
                driver.setObj((DataRow)_obj);

                int order_id_temp = 0;
                int driver_id = driver.driver_id;
            }
        }

        /// <summary>
        /// Each state button passes only its fixed state code, leaving the extra data at its
        /// defaults so the dialogs in changeOrderState gather what is needed.
        /// </summary>
        private void bar_ctr_btn_state_0_Click(object sender, EventArgs e)
        {
            changeOrderState(0);
        }

        private void bar_ctr_btn_state_2_Click(object sender, EventArgs e)
        {
            changeOrderState(2);
        }

        /// <summary>
        /// Passing 0 as driver id makes changeOrderState open the driver picker.
        /// </summary>
        private void bar_ctr_btn_state_3_Click(object sender, EventArgs e)
        {
            changeOrderState(3);
        }

        private void bar_ctr_btn_state_4_Click(object sender, EventArgs e)
        {
            changeOrderState(4);
        }

        private void bar_ctr_btn_state_6_Click(object sender, EventArgs e)
        {
            changeOrderState(6);
        }

        /// <summary>
        /// State 7 opens the cancel-reason dialog inside changeOrderState.
        /// </summary>
        private void bar_ctr_btn_state_7_Click(object sender, EventArgs e)
        {
            changeOrderState(7);
        }

        /// <summary>
        /// State 9 goes straight to the procedure after the common checks.
        /// </summary>
        private void bar_ctr_btn_state_9_Click(object sender, EventArgs e)
        {
            changeOrderState(9);
        }

        /// <summary>
        /// Space in the grid toggles the main window's redraw pause; other keys are ignored here.
        /// </summary>
        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Space == e.KeyCode)
            {
                if (MdiParent != null)
                {
                    // The exact-type check means a parent of a type derived from FormMain does not
                    // react.
                    if (MdiParent.GetType() == typeof(FormMain))
                    {
                        FormMain main_form = (FormMain)MdiParent;
                        if (main_form != null)
                        {
                            main_form.toggleRedrawStopFlag();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every company selection change runs a fresh search.
        /// </summary>
        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
            searchViewData();
        }

        /// <summary>
        /// Rebuilding the menu just before it opens makes it match the focused row at that moment.
        /// </summary>
        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            setPopupMenuItemVisible();
        }

        /// <summary>
        /// Sets each popup link's visibility and caption from the focused order. The company type
        /// chooses which links are shown and how the state-2 and package-ready captions read, and
        /// links about the driver are tied to whether the login company is in the driver's company
        /// chain. The standby link is then handled separately from the order's state and standby
        /// flag.
        /// </summary>
        private void setPopupMenuItemVisible()
        {
            try
            {
                ObjOrder order = null;
                DataRow row_focused = gridView.GetFocusedDataRow();
                // No focused row, or an order_id of zero or less, leaves every link as it was
                // after the previous popup.
                if (row_focused != null)
                {
                    order = new ObjOrder();
                    order.setObj(row_focused);
                    if (order.order_id > 0)
                    {
                        // A company type outside JASA, BEACH and TASA changes no link in this
                        // switch, though the standby link below is still updated.
                        ObjOrder.ORDER_COMPNAY_TYPE order_company_type = (ObjOrder.ORDER_COMPNAY_TYPE)order.order_company_type;
                        switch (order_company_type)
                        {
                            // JASA orders make every link visible, then only rewrite the captions
                            // of the state-2 and package-ready links.
                            case ObjOrder.ORDER_COMPNAY_TYPE.JASA:
                                foreach (BarItemLink link in popupMenu.ItemLinks)
                                {
                                    link.Visible = true;
                                    switch(link.Item.Name)
                                    {
                                        case "popup_btn_state_2": //배차대기 , 배차확정     (주문 배차취소)
                                            link.Caption = ObjOrder.getStateString(2) + " 상태로 변경";
                                            break;
                                        case "popup_btn_packeage_ready": //발송준비완료해제, 발송준비완료설정
                                            // The package-ready caption offers to set the flag
                                            // when it is clear and to cancel it when it is set.
                                            if (!order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY))
                                            {
                                                link.Caption = ObjOrder.getOrderExtraFlagString(1) + " 상태로 변경";
                                            }
                                            else
                                            {
                                                link.Caption = ObjOrder.getOrderExtraFlagString(1) + " 취소 상태로 변경";
                                            }
                                            break;
                                    }
                                }
                                break;
                            // BEACH orders start with all links visible like JASA, then hide
                            // company_info and hide driver_info and driver_run unless the login
                            // company is in the driver's chain.
                            case ObjOrder.ORDER_COMPNAY_TYPE.BEACH:
                                foreach (BarItemLink link in popupMenu.ItemLinks)
                                {
                                    link.Visible = true;
                                    switch (link.Item.Name)
                                    {
                                        case "popup_btn_state_2":
                                            link.Caption = ObjOrder.getStateString(2) + " 상태로 변경";
                                            break;
                                        case "popup_btn_packeage_ready": //발송준비완료해제, 발송준비완료설정
                                            if (!order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY))
                                            {
                                                link.Caption = ObjOrder.getOrderExtraFlagString(1) +" 상태로 변경";
                                            }
                                            else
                                            {
                                                link.Caption = ObjOrder.getOrderExtraFlagString(1) + " 취소 상태로 변경";
                                            }
                                            break;
                                        case "driver_info": //배차정보수정
                                        case "driver_run": //배차기사 상차
                                            // The login company matches if it equals any of the
                                            // four level ids, the parent id or the driver's own
                                            // company id; e.g. a login company equal only to
                                            // driver_company_parent_id still sees both links.
                                            if ((AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_1_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_2_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_3_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_4_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_parent_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_id))
                                            {
                                                link.Visible = true;
                                            }
                                            else
                                            {
                                                link.Visible = false;
                                            }
                                            break;
                                        case "company_info":
                                            link.Visible = false;
                                            break;
                                    }
                                }
                                break;
                            // TASA orders do not reset visibility first, so links not named in
                            // this switch keep the visibility they had after the previous popup.
                            case ObjOrder.ORDER_COMPNAY_TYPE.TASA:
                                foreach (BarItemLink link in popupMenu.ItemLinks)
                                {
                                    switch (link.Item.Name)
                                    {
                                        // These state, company and shop links are always hidden
                                        // for TASA orders.
                                        case "popup_btn_state_0":
                                        case "popup_btn_state_1":
                                        case "popup_btn_state_3":
                                        case "popup_btn_state_4":
                                        case "popup_btn_state_5":
                                        case "popup_btn_state_6":
                                        case "popup_btn_state_7":
                                        case "popup_btn_state_8":
                                        case "popup_btn_state_9":
                                        case "company_info": //업체정보
                                        case "driver_shop_deny": //배차취소
                                        case "shop_info": //가맹점 정보
                                        case "shop_message_send": //가맹점 문자발송
                                        case "shop_message_recv": //가맹점 문자
                                            link.Visible = false;
                                            break;
                                        case "popup_btn_state_2": //배차대기 , 배차확정     (주문 배차취소)
                                            link.Caption = ObjOrder.getStateString(2) + " 상태로 변경 (배차 취소)";
                                            // For TASA the state-2 link is captioned as a dispatch
                                            // cancel and is visible only to a company in the
                                            // driver's chain.
                                            if ((AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_1_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_2_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_3_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_4_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_parent_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_id))
                                            {
                                                link.Visible = true;
                                            }
                                            else
                                            {
                                                link.Visible = false;
                                            }
                                            break;
                                        case "popup_btn_packeage_ready": //발송준비완료해제, 발송준비완료설정
                                            // Package-ready is offered only when
                                            // isShareCompanyStateChangePossible allows it for the
                                            // order's owning company.
                                            if (AppCore.Instance.isShareCompanyStateChangePossible(order.company_id))
                                            {
                                                link.Visible = true;
                                                if (!order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY))
                                                {
                                                    link.Caption = ObjOrder.getOrderExtraFlagString(1) + " 상태로 변경";
                                                }
                                                else
                                                {
                                                    link.Caption = ObjOrder.getOrderExtraFlagString(1) + " 취소 상태로 변경";
                                                }
                                            }
                                            else
                                            {
                                                link.Visible = false;
                                            }
                                            break;
                                        case "driver_info":
                                        case "driver_run":
                                            if ((AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_1_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_2_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_3_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_level_4_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_parent_id)
                                                || (AppCore.Instance.getLoginUserCompanyID() == order.driver_company_id))
                                            {
                                                link.Visible = true;
                                            }
                                            else
                                            {
                                                link.Visible = false;
                                            }
                                            break;
                                    }
                                }


                                break;
                        }

                        //배차보류
                        if (order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY) == false && (order.state_cd == 0 || order.state_cd == 2))
                        {
                            // For state 0 or 2 with the standby flag clear, the standby link
                            // offers to set it; the next branch offers to cancel it when set, and
                            // any other state hides it.
                            foreach (BarItemLink link in popupMenu.ItemLinks)
                            {
                                if (link.Item.Name == "popup_btn_baecha_standby")
                                {
                                    link.Visible = true;
                                    link.Caption = ObjOrder.getOrderExtraFlagString((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY) + " 상태로 변경";
                                }
                            }
                        }
                        else if (order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY) && (order.state_cd == 0 || order.state_cd == 2))
                        {
                            foreach (BarItemLink link in popupMenu.ItemLinks)
                            {
                                if (link.Item.Name == "popup_btn_baecha_standby")
                                {
                                    link.Visible = true;
                                    link.Caption = ObjOrder.getOrderExtraFlagString((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY) + " 취소 상태로 변경";
                                }
                            }
                        }
                        else
                        {
                            foreach (BarItemLink link in popupMenu.ItemLinks)
                            {
                                if (link.Item.Name == "popup_btn_baecha_standby")
                                {
                                    link.Visible = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions propagate unchanged to the caller.
                throw;
            }
            
        }

        /// <summary>
        /// Both order-type checks share ctr_check_order_type_Click, which receives the original
        /// sender and arguments.
        /// </summary>
        private void ctr_check_order_type_10_Click(object sender, EventArgs e)
        {
            ctr_check_order_type_Click(sender, e);
        }

        private void ctr_check_order_type_11_Click(object sender, EventArgs e)
        {
            ctr_check_order_type_Click(sender, e);
        }

        /// <summary>
        /// Both flag checks share ctr_check_order_flag_Click in the same way.
        /// </summary>
        private void ctr_check_order_flag_normal_Click(object sender, EventArgs e)
        {
            ctr_check_order_flag_Click(sender, e);
        }

        private void ctr_check_order_flag_link_Click(object sender, EventArgs e)
        {
            ctr_check_order_flag_Click(sender, e);
        }

        /// <summary>
        /// Collapses or expands the company panel and swaps the button icon to match the new state.
        /// </summary>
        private void btr_btn_select_company_wnd_Click(object sender, EventArgs e)
        {
            if (splitContainerControl.IsPanelCollapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.Panel1.Show();
                btr_btn_select_company_wnd.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.doubleprev_16x161;
            }
            else
            {
                splitContainerControl.Collapsed = true;
                splitContainerControl.Panel1.Hide();
                btr_btn_select_company_wnd.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.doublenext_16x161;
            }
        }
        private void onCallbackOrderSubFormCompanySelectedChange(object _obj)
        {
            // Only raises the filter flag; nothing is re-filtered in this handler.
            m_flag_need_company_select_filter = true;
        }

        private void ctr_btn_order_add_Click(object sender, EventArgs e)
        {
            // Without ORDER_OBJ_ADD the click does nothing and shows no message.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                AppCore.Instance.Mainform.showDlgOrder();
            }
        }

        private void chkBaechaStandby_Click(object sender, EventArgs e)
        {
            // The field is flipped before setFilterState so the filter is rebuilt from the new
            // value.
            m_is_show_order_baecha_standby = !m_is_show_order_baecha_standby;
            setFilterState();
        }

        /// <summary>
        /// Disposes the designer components container before the base form cleans up; when
        /// disposing is false only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
