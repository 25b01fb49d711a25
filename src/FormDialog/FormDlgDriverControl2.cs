/*
 * Drives a periodically refreshed view of orders, drivers and shops for one selected company, with
 * a map. On load it restores saved settings, starts a one-second watchdog timer and asks the main
 * form to start receiving driver locations. On closing it saves the settings. Each timer tick
 * advances a small state machine: INIT waits for the order manager's first load and settles the
 * company, IDLE counts down, and LOAD_DATA_AND_DRAW reloads the lists and redraws the map under a
 * lock before returning to IDLE. A popup menu, built from the logged-in user's authorities, sends
 * clicks on the focused order row to state changes or to detail and message dialogs.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Lanlabex.Utility;
using Microsoft.CSharp;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        /// <summary>
        /// Builds the order popup menu from a fresh list on each call. The item names set here are
        /// the exact strings PmOrder_ItemClick switches on, so renaming an item means renaming its
        /// case as well. Each group of items is added only when the logged-in user holds the
        /// authority checked just before it. The catch block rethrows with `throw;`, which keeps
        /// the original stack trace, so errors reach the caller as if there were no try block.
        /// </summary>
        private void InitPopupMenu()
        {
            try
            {
                ArrayList menus = new ArrayList();

                menus.Clear();

                // Holding either the state-change authority or the edit authority unlocks all of
                // the state-change buttons at once.
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) ||
                    AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(0) + " 상태로 변경", "popup_btn_state_0", ObjOrder.getStateImage(0), PmOrder_ItemClick, false));
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(1) + " 상태로 변경", "popup_btn_state_1", ObjOrder.getStateImage(1), PmOrder_ItemClick, false));
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(2) + " 상태로 변경", "popup_btn_state_2", ObjOrder.getStateImage(2), PmOrder_ItemClick, false));
                    // The baecha standby entry sits between states 2 and 3 in the menu. Its click
                    // goes to ChangeOrderStandby rather than ChangeOrderState.
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getOrderExtraFlagString((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY) + " 상태로 변경", "popup_btn_baecha_standby", ObjOrder.getExtraFlagImage((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY, 0), PmOrder_ItemClick, false));
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(3) + " 상태로 변경", "popup_btn_state_3", ObjOrder.getStateImage(3), PmOrder_ItemClick, false));
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(4) + " 상태로 변경", "popup_btn_state_4", ObjOrder.getStateImage(4), PmOrder_ItemClick, false));

                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(5) + " 상태로 변경", "popup_btn_state_5", ObjOrder.getStateImage(5), PmOrder_ItemClick, false));
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(6) + " 상태로 변경", "popup_btn_state_6", ObjOrder.getStateImage(6), PmOrder_ItemClick, false));

                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(7) + " 상태로 변경", "popup_btn_state_7", ObjOrder.getStateImage(7), PmOrder_ItemClick, false));
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(8) + " 상태로 변경", "popup_btn_state_8", ObjOrder.getStateImage(8), PmOrder_ItemClick, false));
                    menus.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(9) + " 상태로 변경", "popup_btn_state_9", ObjOrder.getStateImage(9), PmOrder_ItemClick, false));
                }
                // The entries below each have their own authority check, so a user can get any
                // subset of them.
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                {
                    menus.Add(KnDevexpressFunc.createPopupmenuButton("처리내역 보기", "order_log", Properties.Resources.order_past_list_16x16, PmOrder_ItemClick, true));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                {
                    menus.Add(KnDevexpressFunc.createPopupmenuButton("라이더메세지 발송", "driver_message_send", Properties.Resources.talk_message_to_driver_16x16, PmOrder_ItemClick, true));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
                {
                    menus.Add(KnDevexpressFunc.createPopupmenuButton("라이더메세지 수신내역", "driver_message_recv", Properties.Resources.talk_message_from_driver_16x16, PmOrder_ItemClick, true));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                {
                    menus.Add(KnDevexpressFunc.createPopupmenuButton("가맹점정보 보기", "shop_info", Properties.Resources.shop_list_16x16, PmOrder_ItemClick, true));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                {
                    menus.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 발송", "shop_message_send", Properties.Resources.talk_message_to_shop_16x16, PmOrder_ItemClick, true));
                }
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                {
                    menus.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 수신내역", "shop_message_recv", Properties.Resources.talk_message_from_shop_16x16, PmOrder_ItemClick, true));
                }

                // The list passed here is empty if the user holds none of the authorities checked
                // above.
                KnDevexpressFunc.setPopupmenuItems(popupMenu, menus);
            }
            catch (Exception)
            {
                throw;
            }
        }


        private void FormDlgDriverControl2_Load(object sender, EventArgs e)
        {
            // Settings are restored before the timer starts, so the first tick runs with whatever
            // LoadConfigFromDevice restored.
            LoadConfigFromDevice();

            // Each tick is one second. The IDLE countdown shown in LbPassSec counts in these
            // ticks.
            TimerWatchDog.Interval = 1000;
            TimerWatchDog.Tick += TimerWatchdog_Tick;
            TimerWatchDog.Start();
            // The null-conditional call skips the request when Mainform is null.
            AppCore.Instance.Mainform?.sendRealServerIsRecvDriverLocate(true);
        }

        private void FormDlgDriverControl2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Counterpart of the LoadConfigFromDevice call made in the Load handler.
            SaveConfigToDevice();
        }

        #region 인터벌 감시 타이머
        /// <summary>
        /// Runs once per second. _procTick is incremented after the switch on every tick, whatever
        /// the mode. For example, if _procTick is 0 on the first IDLE tick, the label shows 7, 6,
        /// 5, 4, 3, 2, 1 over seven ticks. On the seventh tick _procTick is 6, so the mode changes,
        /// and the next tick does the reload.
        /// </summary>
        private void TimerWatchdog_Tick(object sender, EventArgs e)
        {
            switch (_procMode)
            {
                case PROC_STEP.INIT:
                    LbMessage.Text = "";
                    LbPassSec.Text = "로딩중...";
                    // While the first load is still pending, INIT does nothing else and the
                    // loading text stays on screen. Each tick checks again.
                    if (false == _mgrOrder.isWaitFirstLoad())
                    {
                        // Invoke needs a window handle. This check skips the count update, rather
                        // than letting Invoke throw, when no handle exists yet.
                        if (IsHandleCreated)
                        {
                            Invoke(new MethodInvoker(() =>
                            {
                                UpdateMainWndOrderCount();
                            }));
                        }

                        // Runs when no company is chosen yet, meaning null or id 0. A level-0
                        // company user is prompted through the label to pick one. Any other user
                        // is bound to their own company id.
                        if (_objSelectedCompany == null || _objSelectedCompany.company_id == 0)
                        {
                            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                            {
                                LbCompanyName.Text = " -- 대리점 선택 -- ";
                            }
                            else
                            {
                                SelectCompany(AppCore.Instance.getLoginUserCompanyID());
                            }
                        }

                        // The change to IDLE happens only after the first load has finished, so
                        // the countdown never starts before data is available.
                        ChangeProcMode(PROC_STEP.IDLE);
                    }
                    break;

                case PROC_STEP.IDLE:
                    // Example: with _procTick at 2 the label reads 5.
                    LbPassSec.Text = (7 - _procTick).ToString();
                    if (6 <= _procTick)
                    {
                        ChangeProcMode(PROC_STEP.LOAD_DATA_AND_DRAW);
                    }
                    break;

                case PROC_STEP.LOAD_DATA_AND_DRAW:
                    {
                        LbPassSec.Text = "0";
                        // Setting FINISH_WAIT before the work means any tick that runs while the
                        // load is still in progress falls into the empty FINISH_WAIT case. That
                        // tick does nothing instead of starting a second load.
                        ChangeProcMode(PROC_STEP.FINISH_WAIT);

                        // The list load and the map draw run together while holding _lockMapDraw.
                        // SetDriverOrderCount runs after the lock is released.
                        lock (_lockMapDraw)
                        {
                            LoadListData();
                            DisplayMapView();
                        }
                        SetDriverOrderCount();

                        // Returning to IDLE restarts the countdown. If LoadListData or
                        // DisplayMapView throws, this line is never reached. The mode then stays
                        // FINISH_WAIT, and later ticks do nothing.
                        ChangeProcMode(PROC_STEP.IDLE);
                    }
                    break;

                case PROC_STEP.FINISH_WAIT:
                    break;
            }

            // This also counts the ticks spent in INIT and FINISH_WAIT.
            _procTick++;
        }
        #endregion


        #region "PM 주문정보"
        /// <summary>
        /// Handles every popup entry built in InitPopupMenu, matched by item name. A negative
        /// FocusedRowHandle means no data row is focused, and the click is ignored.
        /// </summary>
        private void PmOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (0 <= GvOrder.FocusedRowHandle)
            {
                switch (e.Item.Name)
                {
                    #region state
                    case "popup_btn_state_0":
                        ChangeOrderState(0);
                        break;
                    case "popup_btn_state_1":
                        ChangeOrderState(1);
                        break;
                    case "popup_btn_state_2":
                        ChangeOrderState(2);
                        break;
                    // Standby is an extra flag rather than a numbered state, so it has its own
                    // method.
                    case "popup_btn_baecha_standby":
                        ChangeOrderStandby();
                        break;
                    case "popup_btn_state_3":
                        ChangeOrderState(3);
                        break;
                    case "popup_btn_state_4":
                        ChangeOrderState(4);
                        break;
                    case "popup_btn_state_5":
                        ChangeOrderState(5);
                        break;
                    case "popup_btn_state_6":
                        ChangeOrderState(6);
                        break;
                    case "popup_btn_state_7":
                        ChangeOrderState(7);
                        break;
                    case "popup_btn_state_8":
                        ChangeOrderState(8);
                        break;
                    case "popup_btn_state_9":
                        ChangeOrderState(9);
                        break;
                    #endregion
                    #region log
                    case "order_log":
                        {
                            // The authority is checked again at click time, even though the item
                            // exists only if the authority was held when the menu was built.
                            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                            {
                                long order_id = 0;
                                // A null cell does nothing and shows no message. A value that
                                // parses to 0 or less, for example "0", shows the warning instead.
                                if (null != GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "order_id"))
                                {
                                    order_id = KnUtil.parseInt64(GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "order_id").ToString());

                                    if (0 < order_id)
                                    {
                                        // The log dialog is modeless and centred on the main form,
                                        // so several can be open at once.
                                        var dlg = new FormDlgOrderLog(AppCore.Instance.Mainform, order_id, null);
                                        KnUtil.setDlgLocationParentCenter(AppCore.Instance.Mainform, dlg);
                                        dlg.Show();
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }
                        break;
                    #endregion
                    #region driver
                    case "driver_info":
                        {
                            // The driver id is checked before the authority. A user without
                            // DRIVER_OBJ_LIST who clicks on a row with a valid driver gets neither
                            // a dialog nor a message.
                            if (null != GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "driver_id"))
                            {
                                int driver_id = 0;
                                driver_id = KnUtil.parseInt32(GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "driver_id").ToString());

                                if (0 < driver_id)
                                {
                                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                                    {
                                        var dlg = new FormDlgDriver(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeDriverObject, driver_id);
                                        dlg.Show();
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("라이더 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;
                    case "driver_run":
                        {
                            if (null != GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "driver_id"))
                            {
                                int driver_id = 0;
                                driver_id = KnUtil.parseInt32(GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "driver_id").ToString());

                                // Same order of checks as driver_info: a non-positive id gives a
                                // warning, and a missing authority does nothing.
                                if (0 < driver_id)
                                {
                                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                                    {
                                        var dlg = new FormDlgDriverRun(AppCore.Instance.Mainform, driver_id);
                                        dlg.Show();
                                    }
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("라이더 정보가 없습니다.", MessageBoxIcon.Warning);
                                }
                            }
                        }
                        break;
                    // The message cases below take this form as the dialog owner, while the info
                    // dialogs take Mainform.
                    case "driver_message_send":
                        {
                            if (null != GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "driver_id"))
                            {
                                int driver_id = 0;
                                driver_id = KnUtil.parseInt32(GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "driver_id").ToString());

                                // Unlike the info cases, a non-positive driver id here is ignored
                                // without a warning.
                                if (0 < driver_id)
                                {
                                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                                    {
                                        var dlg = new FormDlgTalkMessageToDriver(this, driver_id);
                                        dlg.Show();
                                    }
                                }
                            }
                        }
                        break;
                    case "driver_message_recv":
                        {
                            if (null != GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "driver_id"))
                            {
                                int driver_id = 0;
                                driver_id = KnUtil.parseInt32(GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "driver_id").ToString());

                                if (0 < driver_id)
                                {
                                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
                                    {
                                        var dlg = new FormDlgTalkMessageFromDriver(this, driver_id);
                                        dlg.Show();
                                    }
                                }
                            }
                        }
                        break;
                    #endregion
                    #region shop
                    case "shop_info":
                        {
                            // Here the authority is checked before the id, the reverse of the
                            // driver cases. Without SHOP_OBJ_LIST, nothing happens even for a row
                            // with no shop.
                            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                            {
                                if (null != GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "shop_id"))
                                {
                                    int shop_id = 0;
                                    shop_id = KnUtil.parseInt32(GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "shop_id").ToString());

                                    if (0 < shop_id)
                                    {
                                        var dlg = new FormDlgShop(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeShopObject, shop_id);
                                        dlg.Show();
                                    }
                                    else
                                    {
                                        KnDevexpressFunc.showMessage("가맹점 정보가 없습니다.", MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }
                        break;
                    case "shop_message_send":
                        {
                            if (null != GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "shop_id"))
                            {
                                int shop_id = 0;
                                shop_id = KnUtil.parseInt32(GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "shop_id").ToString());

                                // A non-positive shop id is ignored without a warning, as in the
                                // driver message cases.
                                if (0 < shop_id)
                                {
                                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                                    {
                                        var dlg = new FormDlgTalkMessageToShop(this, shop_id);
                                        dlg.Show();
                                    }
                                }
                            }
                        }
                        break;
                    case "shop_message_recv":
                        {
                            if (null != GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "shop_id"))
                            {
                                int shop_id = 0;
                                shop_id = KnUtil.parseInt32(GvOrder.GetRowCellValue(GvOrder.FocusedRowHandle, "shop_id").ToString());

                                if (0 < shop_id)
                                {
                                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                                    {
                                        var dlg = new FormDlgTalkMessageFromShop(this, shop_id);
                                        dlg.Show();
                                    }
                                }
                            }
                        }
                        break;
                        #endregion
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens the company picker at the company label's position and waits for it to close
        /// modally.
        /// </summary>
        private void BtnSelectCompany_Click(object sender, EventArgs e)
        {
            using (KnFormWaitCursors CURSORS = new KnFormWaitCursors(this))
            {
                string filterText = "";

                FormPopupCompanySelect popupFormCompanySelect = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
                var pos = PointToScreen(LbCompanyName.Location);
                popupFormCompanySelect.Location = pos;
                popupFormCompanySelect.setFilterInfo(filterText);

                // The selection changes only on an OK result with a non-null company whose id is
                // positive. Cancel, or a company with id 0, leaves the current company as it was.
                if (DialogResult.OK == popupFormCompanySelect.ShowDialog() && popupFormCompanySelect.SelectedCompany != null && 0 < popupFormCompanySelect.SelectedCompany.company_id)
                {
                    SelectCompany(popupFormCompanySelect.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// A change here clears the map's drivers, reloads the driver list and redraws them, in
        /// that order. Clearing first means the markers drawn afterwards come only from the new
        /// list. The shop checkbox, by contrast, only refilters its grid.
        /// </summary>
        private void ChkListDriverIsLogin_CheckedChanged(object sender, EventArgs e)
        {
            ClearMapDriverList();
            LoadDriverList();
            DrawMapDriverList();
        }

        /// <summary>
        /// The name toggle is passed to the map as a request rather than redrawn here.
        /// </summary>
        private void ChkMapShowDriverName_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkMapShowDriverName.Checked)
            {
                DrawMapRequest(MapRequestName.ShowDriverName);
            }
            else
            {
                DrawMapRequest(MapRequestName.HideDriverName);
            }
        }

        private void TbxListDriverSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Tab both apply the filter. Any other key only edits the search text.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                SetGvDriverFilter();
            }
        }

        private void BtnListDriverSearch_Click(object sender, EventArgs e)
        {
            SetGvDriverFilter();
        }

        /// <summary>
        /// Only the shop grid filter is reapplied; the map is not reloaded.
        /// </summary>
        private void ChkListShopIsLogin_CheckedChanged(object sender, EventArgs e)
        {
            SetGvShopFilter();
        }

        private void ChkMapShowShopName_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkMapShowShopName.Checked)
            {
                DrawMapRequest(MapRequestName.ShowShopName);
            }
            else
            {
                DrawMapRequest(MapRequestName.HideShopName);
            }
        }

        private void TbxListShopSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                SetGvShopFilter();
            }
        }

        private void BtnListShopSearch_Click(object sender, EventArgs e)
        {
            SetGvShopFilter();
        }

        /// <summary>
        /// Reuses the button handler with null sender and null arguments, which it never reads.
        /// </summary>
        private void LbCompanyName_Click(object sender, EventArgs e)
        {
            BtnSelectCompany_Click(null, null);
        }
    }
}
