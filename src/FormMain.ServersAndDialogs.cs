/*
 * Manages the main window's background server connections and its pop-up dialogs. The start
 * methods for the telephone, sync and real-time servers each call their matching stop method
 * first, so a restart drops the old instance and its Notify handler before a new one is created.
 * startRealServer also starts the polling timer. Order entry dialogs come from a reusable pool in
 * m_list_dlg_order, while other entity dialogs are created fresh, and most creation paths check
 * the logged-in user's authority first. Calls that may arrive from other threads marshal onto the
 * UI thread with Invoke before touching controls, and the remaining handlers route alert clicks,
 * sounds and driver-location streaming.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;
using DevExpress.XtraBars.Docking;
using Newtonsoft.Json;
using static Lanlabex.Utility.KnDevexpressFunc;
using System.Media;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clamps the interval so that zero or negative values become 1 ms, then enables and starts
        /// the watchdog timer; unlike the real-server timer, it is not stopped first.
        /// </summary>
        private void startWatchDogTimer(int _interval)
        {
            _interval = (1 > _interval) ? 1 : _interval;

            timer_watch_dog.Enabled = true;
            timer_watch_dog.Interval = _interval;
            timer_watch_dog.Start();
        }

        /// <summary>
        /// Restarts the real-server timer with the new interval. A running timer is stopped first,
        /// and intervals below 1 are raised to 1, so startRealServerTimer(0) runs at 1 ms.
        /// </summary>
        private void startRealServerTimer(int _interval)
        {
            if (null != timer_real_server && timer_real_server.Enabled)
            {
                stopRealServerTimer();
            }

            _interval = (1 > _interval) ? 1 : _interval;
            timer_real_server.Enabled = true;
            timer_real_server.Interval = _interval;
            timer_real_server.Start();
        }

        /// <summary>
        /// Returns false without connecting when the telephone option is off or when the IP, port
        /// or login ID is empty or zero. In that case the option flag is also reset to 0, so the
        /// feature stays off until the configuration is set again. The Notify handler is attached
        /// before start() so that notifications raised once the server runs reach
        /// onNotifyKeyphoneServer.
        /// </summary>
        private Boolean startTelServer()
        {
            // Tearing down any previous instance first keeps a single telephone connection and a
            // single Notify subscription, even when this method is called repeatedly.
            stopTelServer();

            if (0 == m_tel_server_conf.m_tel_server_is_use
                || 0 == m_tel_server_conf.m_tel_server_ip.Length 
                || 0 == m_tel_server_conf.m_tel_server_port 
                || 0 == m_tel_server_conf.m_tel_server_login_id.Length)
            {
                // Error 발생시 그냥 옵션 강제 후퇴
                m_tel_server_conf.m_tel_server_is_use = 0;
                return false;
            }

            String server_ip = m_tel_server_conf.m_tel_server_ip;
            int server_port = m_tel_server_conf.m_tel_server_port;
            String login_id = m_tel_server_conf.m_tel_server_login_id;

            m_tel_server = new ModelTelServer(server_ip, server_port, login_id);
            if (null == m_tel_server)
            {
                KnDevexpressFunc.detectError("ModelTelServer 클래스 생성에 실패 하였습니다.", true);
                return false;
            }

            m_tel_server.Notify += onNotifyKeyphoneServer;
            m_tel_server.start();

            return true;
        }

        /// <summary>
        /// Unlike the other two servers, the sync server's address is not validated here; it is
        /// always recreated from the IP and port that AppCore reports.
        /// </summary>
        private Boolean startSyncServer()
        {
            stopSyncServer();

            m_sync_server = new ModelSyncServer(AppCore.Instance.getSyncServerIP(), AppCore.Instance.getSyncServerPort());
            if (null == m_sync_server)
            {
                KnDevexpressFunc.detectError("ModelSyncServer 클래스 생성에 실패 하였습니다.", true);
                return false;
            }

            m_sync_server.Notify += onNotifySyncServer;
            m_sync_server.start();

            return true;
        }

        private Boolean startRealServer()
        {
            stopRealServer();

            if (7 > AppCore.Instance.getRealServerIP().Length || 0 == AppCore.Instance.getRealServerPort())
            {
                return false;
            }

            m_real_server = new ModelRealServer(AppCore.Instance.getRealServerIP(), AppCore.Instance.getRealServerPort());
            if (null == m_real_server)
            {
                KnDevexpressFunc.detectError("ModelRealServer 클래스 생성에 실패 하였습니다.", true);
                return false;
            }
            m_real_server.Notify += onNotifyRealServer;
            m_real_server.start();

            // The real-server timer is started only after the connection object exists and has
            // been started, using TIMER_TICK_INTERVAL.
            this.startRealServerTimer(TIMER_TICK_INTERVAL);
            return true;
        }

        /// <summary>
        /// The order manager is fetched from AppCore only the first time. stopOrderManagerPumping
        /// keeps the reference, so a later start resumes the same manager.
        /// </summary>
        private void startOrderManagerPumping()
        {
            if (null == m_mgr_order)
            {
                m_mgr_order = AppCore.Instance.getManagerOrder();
            }
            m_mgr_order.start();
        }

        private void stopWatchDogTimer()
        {
            timer_watch_dog.Stop();
            timer_watch_dog.Enabled = false;
        }

        private void stopRealServerTimer()
        {
            timer_real_server.Stop();
            timer_real_server.Enabled = false;
        }

        /// <summary>
        /// Each stop method does nothing when its field is null. Otherwise it stops the server,
        /// detaches the handler and clears the field, which is what lets the start methods call
        /// them unconditionally.
        /// </summary>
        private void stopTelServer()
        {
            if (null != m_tel_server)
            {
                m_tel_server.stop();
                m_tel_server.Notify -= onNotifyKeyphoneServer;
                m_tel_server = null;
            }
        }

        private void stopSyncServer()
        {
            if (null != m_sync_server)
            {
                m_sync_server.stop();
                m_sync_server.Notify -= onNotifySyncServer;
                m_sync_server = null;
            }
        }

        private void stopRealServer()
        {
            if (null != m_real_server)
            {
                m_real_server.stop();
                m_real_server.Notify -= onNotifyRealServer;
                m_real_server = null;
            }
        }

        /// <summary>
        /// Only stops the manager; m_mgr_order is kept so that startOrderManagerPumping can restart
        /// the same object.
        /// </summary>
        private void stopOrderManagerPumping()
        {
            if (null != m_mgr_order)
            {
                m_mgr_order.stop();
            }
        }

        /// <summary>
        /// A key of zero or less means a new order, which needs ORDER_OBJ_ADD; a positive key opens
        /// an existing order with no authority check. When the pool has no hidden form and is
        /// already full, a warning is shown instead of a dialog.
        /// </summary>
        public void showDlgOrder(String _title = "", Int64 _obj_key = 0)
        {
            if (0 >= _obj_key && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                return;
            }
            FormDlgOrder form_ = getOrderForm();
            if (null != form_)
            {
                form_.setDlgBasicData(_title, _obj_key);
                form_.Show(this);
            }
            else
            {
                KnDevexpressFunc.showMessage("너무 많은 접수창이 열려 있습니다. 닫은 후 다시 열어 주십시오.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This overload hands company, caller line and CID data to the pooled dialog and always
        /// requires ORDER_OBJ_ADD, whatever values are passed.
        /// </summary>
        public void showDlgOrder(String _title, Int32 _company_id, String _caller_line, String _cid)
        {
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                return;
            }
            FormDlgOrder form_ = getOrderForm();
            if (null != form_)
            {
                form_.setDlgBasicData(_title, _company_id, _caller_line, _cid);
                form_.Show(this);
            }
            else
            {
                KnDevexpressFunc.showMessage("너무 많은 접수창이 열려 있습니다. 닫은 후 다시 열어 주십시오.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Creates one more pooled order dialog, positions it and keeps it hidden in
        /// m_list_dlg_order. Windows step 30 px left per index from a point 100 px in from the
        /// primary screen's right edge, and step down MAX_ORDER_ADD_WND_COUNT pixels per index from
        /// y = 100. For example, on a 1920 px wide screen with a dialog width of 600 and index 1, x
        /// = 1920 - 600 - 100 - 30 = 1190.
        /// </summary>
        private FormDlgOrder prepareOrderFormAdd(int _index)
        {
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;

            FormDlgOrder form_ = new FormDlgOrder(this, onCallbackOrder);
            if (null != form_)
            {
                int x = screenWidth - form_.getDlgWidth(true) - 100 - (_index * 30);
                int y = 100 + (_index * MAX_ORDER_ADD_WND_COUNT);

                form_.StartPosition = FormStartPosition.Manual;
                form_.Location = new Point(x, y);
                // Hiding keeps the form out of sight until getOrderForm hands it out; a form that
                // is not visible is exactly what the pool treats as free.
                form_.Hide();
                m_list_dlg_order.Add(form_);
            }
            return form_;
        }

        /// <summary>
        /// Reuses the first dialog in the pool that is not Visible. A new one is created only when
        /// all existing dialogs are showing, and Count + 1 is passed so the first window gets index
        /// 1. Once the pool holds MAX_ORDER_ADD_WND_COUNT forms and all are visible, null is
        /// returned.
        /// </summary>
        private FormDlgOrder getOrderForm()
        {
            // 사용 가능한 놈 부터 확인
            foreach (FormDlgOrder form in m_list_dlg_order)
            {
                if (false == form.Visible)
                {
                    return form;
                }
            }

            // 가능하면 하나 더 생성
            if (m_list_dlg_order.Count < MAX_ORDER_ADD_WND_COUNT)
            {
                return prepareOrderFormAdd(m_list_dlg_order.Count + 1);
            }

            return null;
        }

        /// <summary>
        /// After a dialog saves (ADD_FINISH or CHANGE_OBJ), _data carries the order id. The order
        /// is reloaded from the database, and the fresh object is pushed to the order manager and
        /// to every today-list view. Nothing is propagated when the id is 0 or less or when
        /// m_list_order_today is null; in that null case the manager is not told either.
        /// </summary>
        private void onCallbackOrder(FormDlgOrder.DLG_ORDER_CALLBACK_TYPE _type, Int64 _data, object _obj)
        {
            if (FormDlgOrder.DLG_ORDER_CALLBACK_TYPE.ADD_FINISH == _type || FormDlgOrder.DLG_ORDER_CALLBACK_TYPE.CHANGE_OBJ == _type)
            {
                if (null != m_list_order_today)
                {
                    Int64 order_id = _data;
                    if (0 < order_id)
                    {
                        ObjOrder order_obj = new ObjOrder();
                        if (null != order_obj)
                        {
                            order_obj.loadFromDB(order_id);

                            // Manager Order 에도 전파
                            if (null != m_mgr_order)
                            {
                                m_mgr_order.onChangeObj(order_obj);
                            }

                            // 본인 열린 숫자 만큼 전파해 준다.
                            foreach (FormViewOrderTodayList form in m_list_order_today)
                            {
                                // Hide 된 놈도 할것을 명령
                                form.onCallbackOrderAdd(FormDlgBase.DLG_TYPE.ORDER_ADD, order_obj);
                            }
                        }
                    }
                }
            }
            else
            {
                // Every callback type other than a save (ADD_FINISH, CHANGE_OBJ) is treated as a
                // request to open a previous customer order whose key is in _data.
                showDlgOrder("고객 이전주문", _data);
            }
        }

        /// <summary>
        /// Like the other entity dialogs below, a key of 0 or less means creating a new record and
        /// requires the matching add authority, while a positive key opens the record without a
        /// check. Each call builds a new dialog rather than reusing one, and the onChange callback
        /// passed in lets the dialog report changes back to this form.
        /// </summary>
        public void showDlgDriver(Int32 _obj_key = 0)
        {
            if (0 >= _obj_key && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
            {
                return;
            }
            FormDlgDriver dlg_ = new FormDlgDriver(this, onChangeDriverObject, _obj_key);
            dlg_.Show();
        }

        public void showDlgCompanyUser(Int32 _obj_key)
        {
            if (0 >= _obj_key && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD))
            {
                return;
            }
            FormDlgCompanyUser dlg_ = new FormDlgCompanyUser(this, onChangeCompanyUserObject, _obj_key);
            dlg_.Show();
        }

        public void showDlgShop(Int32 _obj_key)
        {
            if (0 >= _obj_key && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD))
            {
                return;
            }
            FormDlgShop dlg_ = new FormDlgShop(this, onChangeShopObject, _obj_key);
            dlg_.Show();
        }

        public void showDlgShopCustomer(Int32 _obj_key)
        {
            if (0 >= _obj_key && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_ADD))
            {
                return;
            }
            FormDlgShopCustomer dlg_ = new FormDlgShopCustomer(this, onChangeShopCustomerObject, _obj_key);
            dlg_.Show();
        }

        public void showDlgCompany(Int32 _obj_key)
        {
            if (0 >= _obj_key && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                return;
            }
            FormDlgCompany dlg_ = new FormDlgCompany(this, onChangeCompanyObject, _obj_key);
            dlg_.Show();
        }

        /// <summary>
        /// For a new notice, the user needs at least one of the company, shop or driver notice-add
        /// authorities. _target_type is handed to the dialog without being checked against which of
        /// those the user holds.
        /// </summary>
        public void showDlgNotice(Int32 _obj_key, ObjNoticeBoard.TARGET_TYPE _target_type)
        {
            if (0 >= _obj_key)
            {
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD)
                 && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD) 
                 && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD))
                {
                    return;
                }
            }
            FormDlgNotice dlg_ = new FormDlgNotice(this, onChangeNoticeObject, _obj_key, _target_type);
            dlg_.Show();
        }

        /// <summary>
        /// Callers may be on any thread, so the removal is marshalled onto the UI thread with the
        /// blocking Invoke and m_list_order_today is only changed there. Invoke throws when the
        /// form's handle does not exist yet, so in that case the request is dropped and the view
        /// stays in the list.
        /// </summary>
        public void closeOrderTodayListForm(FormViewOrderTodayList _form)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }

            this.Invoke(new MethodInvoker(delegate ()
            {
                removeOrderTodayListForm(_form);
            }));
        }

        private void removeOrderTodayListForm(FormViewOrderTodayList _form)
        {
            m_list_order_today.Remove(_form);
        }

        /// <summary>
        /// Entry point for status-bar counts from other threads. It clears m_is_use_cash_amount on
        /// the caller's object before marshalling, so when updates arrive this way the cash caption
        /// in setControlMainWndOrderCount is never written.
        /// </summary>
        public void updateControlMainWndOrderCount(ObjMainWndOrderReport _count)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            _count.m_is_use_cash_amount = false;        // 여기서는 필요 없게 처리

            this.Invoke(new MethodInvoker(delegate ()
            {
                setControlMainWndOrderCount(_count);
            }));
        }

        /// <summary>
        /// Writes the total and the per-state counts for states 0 to 9 into the status bar,
        /// labelling each state with ObjOrder.getStateString. The #,##0 format adds thousands
        /// separators, so 12345 shows as 12,345. Users without ORDER_OBJ_LIST see no change, and
        /// the cash caption is written only when the report asks for it and the user holds
        /// COMPANY_CASH_TONGJANG.
        /// </summary>
        private void setControlMainWndOrderCount(ObjMainWndOrderReport _count)
        {
            if (null == _count)
            {
                return;
            }

            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
            {
                return;
            }

            status_order_total.Caption              = String.Format("전체:{0:#,##0}", _count.m_order_total_count);
            status_order_state_0.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(0), _count.getOrderCount(0));
            status_order_state_1.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(1), _count.getOrderCount(1));
            status_order_state_2.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(2), _count.getOrderCount(2));
            status_order_state_3.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(3), _count.getOrderCount(3));
            status_order_state_4.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(4), _count.getOrderCount(4));
            status_order_state_5.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(5), _count.getOrderCount(5));
            status_order_state_6.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(6), _count.getOrderCount(6));
            status_order_state_7.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(7), _count.getOrderCount(7));
            status_order_state_8.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(8), _count.getOrderCount(8));
            status_order_state_9.Caption            = String.Format("{0}:{1:#,##0}", ObjOrder.getStateString(9), _count.getOrderCount(9));

            if (true == _count.m_is_use_cash_amount && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
            {
                status_login_company_cash_amount.Caption = String.Format("적립금:{0:#,##0}원", _count.getCompanyCashAmount());
            }
        }

        /// <summary>
        /// Checks authority, the window handle and that the dock panel exists before anything else.
        /// When called off the UI thread, it re-enters itself through Invoke, so the same checks
        /// run again on the UI thread before showFormView opens the fee list.
        /// </summary>
        public void showOrderFeeList()
        {
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_FEE_LIST))
            {
                return;
            }

            if (false == this.IsHandleCreated)
            {
                return;
            }

            if (null == m_dockpanel_order_fee_list)
            {
                return;
            }

            if (true == m_dockpanel_order_fee_list.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    showOrderFeeList();
                }));
                return;
            }
            showFormView(FormViewBase.VIEW_TYPE.VIEW_ORDER_FEE_LIST, false);
        }

        /// <summary>
        /// Handles a click on a desktop alert whose Tag holds the clicked item. The type test uses
        /// exact GetType equality, so only ObjTalkMessage and ObjNoticeBoard instances themselves
        /// are recognised; any other tag falls through and just closes the alert. A talk message
        /// opens a driver or shop dialog chosen by its direction. A company notice plays the notify
        /// sound and opens a modal viewer, and the alert is closed only after that viewer is
        /// dismissed.
        /// </summary>
        private void alertControl_AlertClick(System.Object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
            if (null != e.Info.Tag)
            {
                try
                {
                    ObjTalkMessage talk_obj = null;
                    ObjNoticeBoard notice_obj = null;
                    if (typeof(ObjTalkMessage) == e.Info.Tag.GetType())
                    {
                        talk_obj = (ObjTalkMessage)e.Info.Tag;
                        // An item with an nid of 0 or less returns here, before the alert form is
                        // closed at the end of the method.
                        if (0 >= talk_obj.nid)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (typeof(ObjNoticeBoard) == e.Info.Tag.GetType())
                        {
                            notice_obj = (ObjNoticeBoard)e.Info.Tag;
                            if (0 >= notice_obj.nid)
                            {
                                return;
                            }
                        }
                    }

                    // Talk Message
                    if (null != talk_obj)
                    {
                        switch (talk_obj.getMessageDirection())
                        {
                            case ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY:
                                FormDlgTalkMessageFromDriver form_dlgdr = new FormDlgTalkMessageFromDriver(this, talk_obj);
                                form_dlgdr.Show();
                                break;

                            case ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                                FormDlgTalkMessageFromShop form_dlgshop = new FormDlgTalkMessageFromShop(this, talk_obj);
                                form_dlgshop.Show();
                                break;
                        }
                    }

                    if (null != notice_obj)
                    {
                        switch ((ObjNoticeBoard.TARGET_TYPE)notice_obj.target_type_cd)
                        {
                            case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                                playSound(PLAY_SOUND_TYPE.NOTIFY);
                                FormDlgRecvNotice form_dlg_notice = new FormDlgRecvNotice(this, notice_obj, ObjNoticeBoard.TARGET_TYPE.COMPANY);
                                form_dlg_notice.ShowDialog();
                                break;

                            // Shop and driver notices open nothing here; only the alert is closed.
                            case ObjNoticeBoard.TARGET_TYPE.SHOP:
                                break;

                            case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            // close alert
            e.AlertForm.Close();
        }

        /// <summary>
        /// Just before it appears, every alert is widened to 400 pixels and announced with the
        /// MESSAGE_RECV sound, subject to that sound's setting.
        /// </summary>
        private void alertControl_BeforeFormShow(System.Object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            e.AlertForm.Width = 400;
            playSound(PLAY_SOUND_TYPE.MESSAGE_RECV);
        }

        /// <summary>
        /// Entry point for other threads: it marshals onto the UI thread with Invoke and plays the
        /// sound there, or plays it directly when already on the UI thread.
        /// </summary>
        public void callback_playSound(PLAY_SOUND_TYPE _type, object _param = null)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    playSound(_type, _param);
                }));
                return;
            }
            playSound(_type, _param);
        }

        /// <summary>
        /// Each sound type plays only if its own m_is_use_* flag is set. A new SoundPlayer is
        /// created for each call, and Play returns immediately while the sound plays
        /// asynchronously.
        /// </summary>
        private void playSound(PLAY_SOUND_TYPE _type, object _param = null)
        {
            switch (_type)
            {
                case PLAY_SOUND_TYPE.ORDER_RUN:                         // 오더 배차
                    if (m_is_use_state_3_sound)
                    {
                        SoundPlayer Sound = new SoundPlayer(Resources.order_run);
                        Sound.Play();
                    }
                    break;

                case PLAY_SOUND_TYPE.ORDER_STATE_CHANGE:                // 오더변경
                    if (m_is_use_state_change_sound)
                    {
                        SoundPlayer Sound = new SoundPlayer(Resources.state_change);
                        Sound.Play();
                    }
                    break;

                case PLAY_SOUND_TYPE.ORDER_INFO_CHANGE:                 // 오더정보
                    if (m_is_use_order_change_sound)
                    {
                        SoundPlayer Sound = new SoundPlayer(Resources.info_chage);
                        Sound.Play();
                    }
                    break;

                case PLAY_SOUND_TYPE.NOTIFY:                            // 쪽지
                    if (m_is_use_notice_sound)
                    {
                        SoundPlayer Sound = new SoundPlayer(Resources.notify);
                        Sound.Play();
                    }
                    break;

                case PLAY_SOUND_TYPE.STATE_NOTIFY:                      // 상태별
                    // STATE_NOTIFY needs _param to be a boxed ObjOrder.STATE_TYPE, and a null
                    // _param is ignored. Only states 2, 4, 6 and 7 have a sound; any other state
                    // leaves Stream null and nothing is played.
                    if (m_is_use_state_notify_sound && null != _param)
                    {
                        ObjOrder.STATE_TYPE state = (ObjOrder.STATE_TYPE)_param;
                        SoundPlayer Sound = new SoundPlayer();
                        
                        switch(state)
                        {
                            case ObjOrder.STATE_TYPE.ORDER_STATE_2:
                                Sound.Stream = Resources.state_2;
                                break;

                            case ObjOrder.STATE_TYPE.ORDER_STATE_4:
                                Sound.Stream = Resources.state_4;
                                break;

                            case ObjOrder.STATE_TYPE.ORDER_STATE_6:
                                Sound.Stream = Resources.state_6;
                                break;

                            case ObjOrder.STATE_TYPE.ORDER_STATE_7:
                                Sound.Stream = Resources.state_7;
                                break;
                        }
                        if (null != Sound.Stream && 0 < Sound.Stream.Length)
                        {
                            Sound.Play();
                        }
                    }
                    break;

                case PLAY_SOUND_TYPE.MESSAGE_RECV:                      // 메세지
                    if (m_is_use_message_sound)
                    {
                        SoundPlayer Sound = new SoundPlayer(Resources.windows_notify_messaging);
                        Sound.Play();
                    }
                     break;
            }
        }

        /// <summary>
        /// Reacts to the settings dialog. The string form of _obj must parse as an integer, so it
        /// is expected as the numeric value of a FormDlgEnv setting type; Int32.Parse throws on any
        /// other text. A sound change calls LoadSoundUsing and a color change calls
        /// setControlStyleBySkin, while other dialog types and values are ignored.
        /// </summary>
        public void onCallbackFormDlg(FormDlgBase.DLG_TYPE _type, object _obj)
        {
            if (_type == FormDlgBase.DLG_TYPE.PROGRAM_SETUP)
            {
                if (null != _obj)
                {
                    switch (Int32.Parse(_obj.ToString()))
                    {
                        case (int)FormDlgEnv.FORM_DLG_ENV_TYPE.WINDOW_SETTING_SOUND:            
                            LoadSoundUsing();
                            break;

                        case (int)FormDlgEnv.FORM_DLG_ENV_TYPE.WINDOW_SETTING_COLOR:            
                            setControlStyleBySkin();
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Starts driver-location streaming from the real server, or schedules its end. Showing
        /// sends the begin request only when the server is running and streaming is not already on,
        /// calling loadDriverLocateFromDB first, and it cancels any pending end timer. Hiding does
        /// not stop at once: if a FormDlgDriverControl or FormDlgDriverControl3 window is still
        /// open it does nothing. Otherwise it arms timer_locate_end for 600000 ms (ten minutes),
        /// after which the tick sends the end request.
        /// </summary>
        public void sendRealServerIsRecvDriverLocate(bool _is_show)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    sendRealServerIsRecvDriverLocate(_is_show);
                }));
                return;
            }

            if (_is_show)
            {
                if (null != m_real_server && true == m_real_server.isRunning() && false == AppCore.Instance.getIsRecvDriverLocate())
                {
                    AppCore.Instance.getManagerDriverLocate().loadDriverLocateFromDB();
                    m_real_server.sendDriverLocateBegin();
                }
                // The flag is set whether or not the begin request was actually sent.
                AppCore.Instance.setIsRecvDriverLocate(_is_show);
                timer_locate_end.Stop();
                timer_locate_end.Enabled = false;
            }
            else
            {
                // Any exception while inspecting an open form is swallowed, so one form cannot
                // stop the scan.
                foreach (Form openForm in Application.OpenForms)
                {
                    try
                    {
                        var type = openForm.GetType();
                        if (type.Namespace == "TelsaVan.CompanyUserPc.FormDialog")
                        {
                            if (type == typeof(FormDlgDriverControl))
                            {
                                return;
                            }

                            if (type == typeof(FormDlgDriverControl3))
                            {
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (null != timer_locate_end)
                {
                    timer_locate_end.Stop();
                    timer_locate_end.Enabled = false;
                    // Stopping and re-arming resets the countdown, so each hide request restarts
                    // the full ten minutes.
                    timer_locate_end.Interval = 600000;
                    timer_locate_end.Enabled = true;
                    timer_locate_end.Start();
                }
            }
        }

        /// <summary>
        /// Acts once per arming: it clears the receive flag, tells a running real server to end the
        /// location stream, and stops the timer so it does not fire again until
        /// sendRealServerIsRecvDriverLocate re-arms it.
        /// </summary>
        private void timer_locate_end_Tick(object sender, EventArgs e)
        {
            AppCore.Instance.setIsRecvDriverLocate(false);
            if (null != m_real_server && true == m_real_server.isRunning())
            {
                m_real_server.sendDriverLocateEnd();
            }

            timer_locate_end.Stop();
            timer_locate_end.Enabled = false;
        }

        /// <summary>
        /// Runs only for level 0 or level 1 companies. It reads the current brand point and the
        /// alert threshold through the ccp_CompanyUser_BrandPointGet procedure using the login key.
        /// It warns when the threshold is non-zero and the point is at or below it: a point of 500
        /// with a threshold of 1000 shows the warning, while a threshold of 0 never does. If the
        /// connection does not open, no row comes back, or an exception is reported, both values
        /// stay 0 and no warning appears.
        /// </summary>
        private void CheckBrandPoint()
        {
            if (!AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() && !AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {
                return;
            }

            int current_point = 0;
            int brand_point_alert = 0;
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_BrandPointGet");
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            current_point = KnUtil.getDataRowInt32(dt.Rows[0], "company_brand_point");
                            brand_point_alert = KnUtil.getDataRowInt32(dt.Rows[0], "brand_point_check_alert");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }



            if (0 != brand_point_alert && current_point <= brand_point_alert)
            {
                KnDevexpressFunc.showMessage("브랜드 포인트가 부족합니다. 브랜드 포인트 충전 후 사용바랍니다.", MessageBoxIcon.Warning);
                return;
            }
        }

        private void bar_rootmenu_order_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void bar_rootmenu_driver_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void bar_rootmenu_shop_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void bar_rootmenu_company_user_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void bar_rootmenu_company_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the home view only for users holding HOME_PAGE; for other users the click has no
        /// effect.
        /// </summary>
        private void bar_submenu_program_home_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
            {
                showFormView(FormViewBase.VIEW_TYPE.HOME, false);
            }
        }
    }
}
