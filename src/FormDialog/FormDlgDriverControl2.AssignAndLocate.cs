/*
 * Keeps the driver-control dialog working: it saves its checkbox options per login user, enables
 * its message and one-click assignment controls by user authority, assigns selected orders to a
 * rider, and keeps driver grid rows and map markers current. Assignment runs from
 * AssignSelectedOrderListToDriver through AssignSelectedOrderToDriver to a stored procedure, then
 * reloads the order and sets _procTick after success. Driver locate updates enter through
 * RecvDriverLocateData, which moves the work to the UI thread before SetDriverLocateData touches
 * the grid data and the map. GvOrder, GvDriver, _objSelectedCompany and _loginUserCompanyId are
 * state these methods share with the rest of the class.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using Lanlabex.Utility;
using System;
using System.Linq;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{

    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        /// <summary>
        /// Writes each option checkbox as 1 or 0 under the "DRIVER_CONTROL_2" section, with the
        /// login id as part of every key. The key strings are the only link to wherever the values
        /// are read back, so renaming one moves the stored value to a new key.
        /// </summary>
        private void SaveConfigToDevice()
        {
            Model.ModelDevice objDevice = new Model.ModelDevice();
            if (null != objDevice)
            {
                // Clears the per-user "DRIVER_CONTROL_DETAIL_" section before the writes below.
                // Those writes go to a different section, so this deletion does not remove them.
                objDevice.deleteSection("DRIVER_CONTROL_DETAIL_" + AppMain.AppCore.Instance.getLoginUserObj().m_login_id);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_with_share_company_driver", ChkWithShareCompanyDriver.Checked ? 1 : 0);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_with_share_company_shop", ChkWithShareCompanyShop.Checked ? 1 : 0);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_driver_name", ChkMapShowDriverName.Checked ? 1 : 0);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_list_driver_order_with_state_6", ChkCallListDriverOrderWithState6.Checked ? 1 : 0);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_shop_name", ChkMapShowShopName.Checked ? 1 : 0);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_shop_order_2_all", ChkMapShowShopOrder2All.Checked ? 1 : 0);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_shop_order_state_2", ChkMapShowShopOrderState2.Checked ? 1 : 0);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_shop_order_state_4_5", ChkMapShowShopOrderState4_5.Checked ? 1 : 0);
                objDevice.writeConfigLong("DRIVER_CONTROL_2", AppMain.AppCore.Instance.getLoginUserObj().m_login_id, "is_map_move_to_sel_order_arv", ChkMapMoveToSelOrderArv.Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// The caller's isEnable takes effect only when the user has the ORDER_MESSAGE_TO_DRIVER
        /// authority. Without it the button is disabled whatever is passed, so calling with true
        /// cannot bypass the check.
        /// </summary>
        private void SetDlgControlSendMessageToDriver(bool isEnable)
        {
            if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
            {
                BtnSendDriverMessage.Enabled = isEnable;
            }
            else
            {
                BtnSendDriverMessage.Enabled = false;
            }
        }
        /// <summary>
        /// Same gate as the driver message button, but keyed on the ORDER_MESSAGE_TO_SHOP
        /// authority.
        /// </summary>
        private void SetDlgControlSendMessageToShop(bool isEnable)
        {
            if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
            {
                BtnSendShopMessage.Enabled = isEnable;
            }
            else
            {
                BtnSendShopMessage.Enabled = false;
            }
        }        
        /// <summary>
        /// Either the state-change or the edit authority is enough here. This matches
        /// AssignSelectedOrderListToDriver, which refuses only when both are missing.
        /// </summary>
        private void SetDlgControlDriverOneclickBaecha(bool isEnable)
        {
            if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) ||
                AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                ChkUseDriverOneclickBaecha.Enabled = isEnable;
                LbUseDriverOneclickBaecha.Enabled = isEnable;
            }
            else
            {
                ChkUseDriverOneclickBaecha.Enabled = false;
                LbUseDriverOneclickBaecha.Enabled = false;
            }
        }
        
        /// <summary>
        /// Picks the hint shown while one-click assignment is on. One text is used when GvOrder
        /// already has selected rows and another when none are selected. Unchecking the box clears
        /// the label.
        /// </summary>
        private void SetDriverOnclickBaecahInfo()
        {
            if (ChkUseDriverOneclickBaecha.Checked)
            {
                if (0 < GvOrder.SelectedRowsCount)
                {
                    LbMessage.Text = "배차대상 라이더 선택";
                }
                else
                {
                    LbMessage.Text = "콜 및 배차대상 라이더 선택";
                }
            }
            else
            {
                LbMessage.Text = "";
            }
        }

        /// <summary>
        /// Runs its checks in order: authority (warning, then stop), a null driver (silent stop),
        /// and a non-positive driver_id (warning). Only after these does it ask for a Yes/No
        /// confirmation. Each selected order is then sent on its own, so one success or failure
        /// message can appear per order.
        /// </summary>
        private void AssignSelectedOrderListToDriver(Object.ObjDriverControlDriver selDriver)
        {
            if (false == AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
                false == AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
                return;
            }

            if (null == selDriver)
            {
                return;
            }
            
            if (0 < selDriver.driver_id)
            {
                DialogResult dlgResult = KnDevexpressFunc.showMessage("선택하신 주문들을 " + selDriver.driver_name + "[" + selDriver.driver_num + "] 에게 배차 하시겠습니까?", "상태변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (System.Windows.Forms.DialogResult.Yes != dlgResult)
                {
                    return;
                }

                // GetSelectedRows returns row handles in GvOrder; each handle is read back through
                // GetRowCellValue.
                int[] selRows = GvOrder.GetSelectedRows();
                foreach (int row in selRows)
                {
                    object obj = GvOrder.GetRowCellValue(row, "order_id");
                    if (null != obj)
                    {
                        // order_id is parsed from its text form; rows whose id does not parse to a
                        // positive value are skipped.
                        Int64 orderId = KnUtil.parseInt64(obj.ToString());
                        if (0 < orderId)
                        {
                            int oldStateCd = KnUtil.parseInt32(GvOrder.GetRowCellValue(row, "state_cd").ToString());
                            // Only orders still in the ORDER_STATE_CD_REQ state are assigned.
                            // Selected orders in any other state are skipped without a message.
                            if (Object.ObjOrder.ORDER_STATE_CD_REQ == oldStateCd)
                            {
                                // Requests the move to ORDER_STATE_CD_RUNNING_BAECHA and passes
                                // the driver id as the procedure's integer extra data.
                                AssignSelectedOrderToDriver(orderId, oldStateCd, Object.ObjOrder.ORDER_STATE_CD_RUNNING_BAECHA, selDriver.driver_id);
                            }                            
                        }
                    }
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택하신 대상 라이더가 없습니다.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Accepts only a move to ORDER_STATE_CD_RUNNING_BAECHA with a positive extraDataInt (the
        /// driver id); any other call returns silently. The stored procedure ccp_Order_StateChange3
        /// receives the login key, the order, the old and new state, and the extra data, and its
        /// result table fills objProcedureResult.
        /// </summary>
        private void AssignSelectedOrderToDriver(Int64 orderId, int oldStateCd, int newStateCd, int extraDataInt, string extraDataVar = "")
        {
            if (Object.ObjOrder.ORDER_STATE_CD_RUNNING_BAECHA != newStateCd)
            {
                return;
            }

            if (0 >= extraDataInt)
            {
                return;
            }
            // Starts as code 0 with an empty message. If the connection does not open or the call
            // throws, these defaults remain, so no refresh happens and no message box is shown.
            Object.ObjProcedureResult objProcedureResult = new Object.ObjProcedureResult(0, 0, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection connMy = Model.ModelDBServer.getConnection())
                {
                    if (connMy.openDB())
                    {
                        connMy.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        connMy.addParameter("@_order_id", orderId);
                        connMy.addParameter("@_req_old_state_cd", oldStateCd);
                        connMy.addParameter("@_req_new_state_cd", newStateCd);
                        connMy.addParameter("@_extra_data_int", extraDataInt);
                        connMy.addParameter("@_extra_data_var", extraDataVar);
                        System.Data.DataTable dt = connMy.execDatatableProcedure("ccp_Order_StateChange3");
                        objProcedureResult.setResult(dt);
                    }
                }
            }
            catch (Exception) { }
            // Code 1 is the only result treated as success. The order is then reloaded from the
            // database and passed to OnChangeObj so the dialog sees its new state.
            if (1 == objProcedureResult.ResultCode)
            {
                Object.ObjOrder objOrder = new Object.ObjOrder();
                if (null != objOrder)
                {
                    objOrder.initObj();
                    if (objOrder.loadFromDB(orderId))
                    {
                        OnChangeObj(objOrder);
                    }
                }
                // _procTick is set to 5 only after a successful change.
                _procTick = 5;
            }
            if (0 < objProcedureResult.ResultMessage.Length)
            {
                // Any non-empty message from the procedure is shown. It gets the Information icon
                // for code 1 and the Error icon for every other code.
                KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, (1 == objProcedureResult.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Returns true when the login user's company appears anywhere in the order's company
        /// chain, driver company chain or obtain company chain. It also returns true when AppCore
        /// reports the shop as obtained or allows a state change for the order's company. For
        /// example, with _loginUserCompanyId 12 and obj.driver_company_parent_id 12, the second
        /// check returns true.
        /// </summary>
        public bool IsMyChangeStateOrder(Object.ObjOrder obj)
        {
            // Without this guard, an unset login company id of 0 would match every order whose
            // level or parent ids are 0.
            if (0 == _loginUserCompanyId)
            {
                return false;
            }

            if (_loginUserCompanyId == obj.company_company_level_0_id ||
                _loginUserCompanyId == obj.company_company_level_1_id ||
                _loginUserCompanyId == obj.company_company_level_2_id ||
                _loginUserCompanyId == obj.company_company_level_3_id ||
                _loginUserCompanyId == obj.company_company_level_4_id ||
                _loginUserCompanyId == obj.company_company_parent_id ||
                _loginUserCompanyId == obj.company_id)
            {
                return true;
            }
            // The driver chain is checked from level 1; unlike the order company chain, it has no
            // level 0 field here.
            if (_loginUserCompanyId == obj.driver_company_level_1_id ||
                _loginUserCompanyId == obj.driver_company_level_2_id ||
                _loginUserCompanyId == obj.driver_company_level_3_id ||
                _loginUserCompanyId == obj.driver_company_level_4_id ||
                _loginUserCompanyId == obj.driver_company_parent_id ||
                _loginUserCompanyId == obj.driver_company_id)
            {
                return true;
            }

            if(_loginUserCompanyId == obj.obtain_company_level_1_id ||
                _loginUserCompanyId == obj.obtain_company_level_2_id ||
                _loginUserCompanyId == obj.obtain_company_level_3_id ||
                _loginUserCompanyId == obj.obtain_company_level_4_id ||
                _loginUserCompanyId == obj.obtain_company_parent_id ||
                _loginUserCompanyId == obj.obtain_company_id)
            {
                return true;
            }


            if (AppMain.AppCore.Instance.isObtainShop(obj.shop_id))
            {
                return true;
            }


            if (AppMain.AppCore.Instance.isShareCompanyStateChangePossible(obj.company_id))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// May be called off the UI thread. Invoke re-enters this same method on the UI thread and
        /// blocks the caller until it returns, so SetDriverLocateData only ever runs on the UI
        /// thread.
        /// </summary>
        public void RecvDriverLocateData(int dirverId)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() =>
                {
                    RecvDriverLocateData(dirverId);
                }));
                return;
            }
            SetDriverLocateData(dirverId);
        }
        /// <summary>
        /// Applies the latest stored location of one driver. An existing grid row is updated, and
        /// its marker is redrawn or removed depending on whether GvDriver currently shows that
        /// driver. For an unknown driver, a row and marker are added only when the driver belongs
        /// to the selected company or to an allowed share company, and the login filter passes.
        /// </summary>
        private void SetDriverLocateData(int driverId)
        {
            Protocol.ProtocolRealServerBase.DRIVER_LOCATE info = AppMain.AppCore.Instance.getManagerDriverLocate().getDriverLocate(driverId);
            if (null == info)
            {
                return;
            }
            
            System.Data.DataTable dtGridViewDriver = GetGridViewDriverDataSource();
            // The filter expression quotes the id; FirstOrDefault yields null when the table has
            // no row for this driver.
            System.Data.DataRow selectRow = dtGridViewDriver.Select(string.Format("driver_id = '{0}'", driverId)).FirstOrDefault();

            if (null != selectRow)
            {
                Lanlabex.Utility.KnUtil.setDataRowData(selectRow, "is_login", info.is_login);
                Lanlabex.Utility.KnUtil.setDataRowData(selectRow, "locate_crypt_x", info.locate_x);
                Lanlabex.Utility.KnUtil.setDataRowData(selectRow, "locate_crypt_y", info.locate_y);
                Lanlabex.Utility.KnUtil.setDataRowData(selectRow, "locate_flag", info.locate_flag);
                bool isFindRows = false;
                // Walks the view's rows rather than the table, so filtering in GvDriver counts. A
                // driver present in the table but filtered out of the view has its marker deleted
                // instead of drawn.
                for (int i = 0; i < GvDriver.RowCount; ++i)
                {
                    var row = GvDriver.GetRow(i) as System.Data.DataRowView;
                    if (Lanlabex.Utility.KnUtil.parseInt32(row["driver_id"].ToString()) == driverId)
                    {
                        isFindRows = true;
                        break;
                    }
                }
                if (isFindRows)
                {
                    DrawMapDriverObject(selectRow);
                }
                else
                {
                    DeleteMapDriverObject(driverId);
                }
            }
            else
            {
                bool canShowMarkOnMap = false;
                // With no selected company, or one whose id is not positive, an unknown driver is
                // never added and its marker is deleted.
                if (null == _objSelectedCompany || 0 >= _objSelectedCompany.company_id)
                {
                    canShowMarkOnMap = false;
                }
                else
                {
                    if (null != _objSelectedCompany && _objSelectedCompany.company_id == info.company_level_0_id ||
                        _objSelectedCompany.company_id == info.company_level_1_id ||
                        _objSelectedCompany.company_id == info.company_level_2_id ||
                        _objSelectedCompany.company_id == info.company_level_3_id ||
                        _objSelectedCompany.company_id == info.company_level_4_id ||
                        _objSelectedCompany.company_id == info.company_parent_id ||
                        _objSelectedCompany.company_id == info.company_id)
                    {
                        // When the login-only filter is checked, the driver must report is_login
                        // 1. For example, is_login 0 leaves canShowMarkOnMap false, so the marker
                        // is removed.
                        if (ChkDriverIsLogin.Checked)
                        {
                            if (1 == info.is_login)
                            {
                                canShowMarkOnMap = true;
                            }
                        }
                        else
                        {
                            canShowMarkOnMap = true;
                        }
                    }
                    else if (ChkWithShareCompanyDriver.Checked && AppMain.AppCore.Instance.isShareCompanyDriverLocatePossible(info.company_id))
                    {
                        if (ChkDriverIsLogin.Checked)
                        {
                            if (1 == info.is_login)
                            {
                                canShowMarkOnMap = true;
                            }
                        }
                        else
                        {
                            canShowMarkOnMap = true;
                        }
                    }
                }
                if (canShowMarkOnMap)
                {
                    System.Data.DataRow newRow = dtGridViewDriver.NewRow();
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "company_id", info.company_id);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "driver_id", info.driver_id);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "driver_name", info.driver_name);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "driver_num", info.driver_num);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "driver_contact_num", info.driver_contact_num);
                    // A row built from a locate message starts with is_attendance 0 and
                    // running_state -1, because the message carries no values for these fields.
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "is_attendance", 0);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "is_login", info.is_login);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "running_state", -1);
                    // running_count combines assigned and picked-up counts; for example,
                    // baecha_count 2 and pickup_count 1 give 3.
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "running_count", info.baecha_count + info.pickup_count);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "done_count", info.done_count);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "locate_crypt_x", info.locate_x);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "locate_crypt_y", info.locate_y);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "locate_level_2_name", info.locate_name);
                    Lanlabex.Utility.KnUtil.setDataRowData(newRow, "locate_flag", info.locate_flag);

                    // The row is added to the grid's table before the marker is drawn from it, so
                    // the grid and the map agree.
                    dtGridViewDriver.Rows.Add(newRow);
                    DrawMapDriverObject(newRow);
                }
                else
                {
                    DeleteMapDriverObject(driverId);
                }
            }
        }

        /// <summary>
        /// Adjusts only the popup item named "popup_btn_baecha_standby", and only for a focused
        /// order with a positive order_id in state 0 or ORDER_STATE_CD_REQ. Such an order without
        /// the standby flag gets a "set" caption, and one with the flag gets a "cancel" caption. In
        /// any other state the item is hidden. With no focused row, or an id that is not positive,
        /// its visibility is left as it was.
        /// </summary>
        private void SetPopupMenuItemVisible()
        {
            try
            {
                Object.ObjOrder order = null;
                System.Data.DataRow focusedRow = GvOrder.GetFocusedDataRow();
                if (null != focusedRow)
                {
                    order = new Object.ObjOrder();
                    order.setObj(focusedRow);
                    
                    if (0 < order.order_id)
                    {
                        if (false == order.getOrderExtraFlag(Object.ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY) &&
                            (0 == order.state_cd ||
                             Object.ObjOrder.ORDER_STATE_CD_REQ == order.state_cd))
                        {
                            foreach (DevExpress.XtraBars.BarItemLink item in popupMenu.ItemLinks)
                            {
                                if ("popup_btn_baecha_standby" == item.Item.Name)
                                {
                                    item.Visible = true;
                                    item.Caption = Object.ObjOrder.getOrderExtraFlagString((Int32)Object.ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY) + " 상태로 변경";
                                }
                            }
                        }
                        else if (order.getOrderExtraFlag(Object.ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY) &&
                            (0 == order.state_cd ||
                             Object.ObjOrder.ORDER_STATE_CD_REQ == order.state_cd))
                        {
                            foreach (DevExpress.XtraBars.BarItemLink item in popupMenu.ItemLinks)
                            {
                                if ("popup_btn_baecha_standby" == item.Item.Name)
                                {
                                    item.Visible = true;
                                    item.Caption = Object.ObjOrder.getOrderExtraFlagString((Int32)Object.ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY) + " 취소 상태로 변경";
                                }
                            }
                        }
                        else
                        {
                            foreach (DevExpress.XtraBars.BarItemLink item in popupMenu.ItemLinks)
                            {
                                if ("popup_btn_baecha_standby" == item.Item.Name)
                                {
                                    item.Visible = false;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception) { throw; }
        }

        /// <summary>
        /// Calls the map page's script function named by the enum member's ToString, so enum names
        /// must match the script function names. Nothing happens while WebMap or its Document is
        /// null. When isParameter is false, the parameter array is ignored.
        /// </summary>
        private void DrawMapRequest(MapRequestName mapRequestName, bool isParameter, params object[] parameter)
        {
            if (null == WebMap || null == WebMap.Document)
            {
                return;
            }
            if (isParameter)
            {
                WebMap.Document.InvokeScript(mapRequestName.ToString(), parameter);
            }
            else
            {
                WebMap.Document.InvokeScript(mapRequestName.ToString());
            }
        }

        /// <summary>
        /// Disposes the container of components when called with disposing true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && null != components)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
