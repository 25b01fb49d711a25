/*
 * Runs the main form's periodic work and hands server packets to the open views. The first
 * watchdog tick loads basic data, starts the sync, real and tel servers, and opens the first view.
 * Each later tick keeps those links alive or reconnects them, drains the queued sync-server
 * events, restarts the order pump, shows one pending system message and refreshes the status bar
 * report. A second timer does the same keep-alive and draining for the real server. Drained
 * packets go through the parsing methods to the order manager and to list views found among the
 * MDI children by view type. Open views can also be saved per login and reopened later.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Protocol;

namespace TelsaVan.CompanyUserPc;

public partial class FormMain : XtraForm
{
    public void remoteHelp()
    {
        // A null or empty URL shows an error box instead of launching anything.
        var url = AppCore.Instance.getRemoteHelperUrl();

        if (url != null && url != "")
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception _e)
            {
                // The failure is reported without a box and then rethrown, so the caller still
                // sees the exception.
                KnDevexpressFunc.detectException(_e.Message, false, false);
                throw;
            }
        }
        else
        {
            KnDevexpressFunc.detectError("원격지원 주소를 찾지 못하였습니다.", true, false);
        }
    }

    private void programOpenViewSave()
    {
        if (KnDevexpressFunc.showMessage("현재 열려진 창들을 저장 하시겠습니까?\n저장 된 창은 이후 로그인시 자동 생성 됩니다.\n\n※ 탭뷰에 열린 창들만 적용", "열린 창 저장", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            // Only the names of views the user confirmed to save are collected; answering No
            // leaves the stored value unchanged.
            var arr_view_name_list = new System.Collections.Generic.List<string>();

            // Every MDI child is cast to FormViewBase here, so the loop relies on each child
            // deriving from it.
            foreach (FormViewBase _frm in MdiChildren)
            {
                if (_frm != null)
                {
                    var str_view_name = _frm.getViewType().ToString();
                    arr_view_name_list.Add(str_view_name);
                }
            }

            // These two views are not MDI children, so they are added only while they are visible
            // (a settings save disposes them, and a disposed form still reports Visible).
            if (m_form_cid_list != null && !m_form_cid_list.IsDisposed && m_form_cid_list.Visible)
            {
                var str_view_name = m_form_cid_list.getViewType().ToString();
                arr_view_name_list.Add(str_view_name);
            }

            if (m_form_order_fee_list != null && !m_form_order_fee_list.IsDisposed && m_form_order_fee_list.Visible)
            {
                var str_view_name = m_form_order_fee_list.getViewType().ToString();
                arr_view_name_list.Add(str_view_name);
            }

            var model = new ModelDevice();
            if (model != null)
            {
                var str_view_names = "";

                // Each name gets a trailing separator, so two views give "DRIVER_LIST|SHOP_LIST|".
                // An empty list stores an empty string, which reopens nothing on the next load.
                foreach (var str_view_name in arr_view_name_list) str_view_names += str_view_name + "|";

                // The value is stored under the current user's login id, so each login keeps its
                // own set of views.
                model.writeConfigString("OPEN_VIEWS", AppCore.Instance.getLoginUserObj().m_login_id, "VIEW_NAMES", str_view_names);
            }
        }
    }

    /// <summary>
    /// Reopens the views saved by programOpenViewSave for this login and returns how many it
    /// opened, which is 0 when nothing was stored.
    /// </summary>
    private int programOpenViewLoad()
    {
        var ret_cnt = 0;

        var model = new ModelDevice();
        if (model != null)
        {
            var str_view_names = model.readConfigString("OPEN_VIEWS", AppCore.Instance.getLoginUserObj().m_login_id, "VIEW_NAMES", "");
            // Splitting "DRIVER_LIST|SHOP_LIST|" gives three entries, and the last one is empty
            // because of the trailing separator.
            var arr_view_names = str_view_names.Split('|');
            foreach (var str_view_name in arr_view_names)
            {
                // Skips that trailing empty entry, and any empty entry left by the default "".
                if ("" == str_view_name)
                    continue;
                // Enum.Parse throws on a name that is not a VIEW_TYPE member, and nothing here
                // catches it, so the exception reaches the caller.
                var view_type = (FormViewBase.VIEW_TYPE) Enum.Parse(typeof(FormViewBase.VIEW_TYPE), str_view_name);

                showFormView(view_type, false);
                ret_cnt++;
            }
        }

        return ret_cnt;
    }

    public void toggleRedrawStopFlag()
    {
        status_check_redraw_stop.Checked = !status_check_redraw_stop.Checked;
    }

    /// <summary>
    /// The default mode marks the very first tick. That tick runs the startup steps once and then
    /// switches to the running mode that every later tick requires.
    /// </summary>
    private void timer_watch_dog_Tick(object sender, EventArgs e)
    {
        if (default(FORM_MODE) == m_curr_mode)
        {
            // The mode is moved off its default before loading, so a tick arriving during the load
            // does not start the initialisation a second time.
            m_curr_mode = FORM_MODE.MODE_INIT;
            loadBasicData();

            m_curr_mode = FORM_MODE.MODE_RUNNING;
            loadFirstView();
            loadNoticeBoardPopup();

            // msg loop speed
            stopWatchDogTimer();
            // Restarting with TIMER_TICK_INTERVAL sets the pace of every later tick, and every
            // countdown below is measured in these ticks.
            startWatchDogTimer(TIMER_TICK_INTERVAL);
            return;
        }

        if (FORM_MODE.MODE_RUNNING != m_curr_mode) return;

        if (m_sync_server != null && m_sync_server.isRunning()) {
            // The post-decrement compares the old value first. After a reset to TIMER_TICK_ALIVE =
            // N, the ticks see N, N-1, …, 0, so an alive packet goes out every N+1 ticks.
            if (0 >= m_tick_sync_server_alive--) {
                m_sync_server.sendAlive();
                m_tick_sync_server_alive = TIMER_TICK_ALIVE;
            }
            status_sync_server.Caption = "통신:연결";
            // A live connection clears both failure counters, so only consecutive disconnected
            // ticks lead towards the forced exit.
            m_sync_server_disconnect_count = 0;
            m_sync_server_alram_disconnect_count = 0;
        }
        else {
            status_sync_server.Caption = "통신:끊김";
            if(null == m_sync_server || false == m_sync_server.isRunning()) {
                m_sync_server_disconnect_count++;
                // connect retry
                if (30 < m_sync_server_disconnect_count) {
                    m_sync_server_disconnect_count = 0;
                    m_sync_server_alram_disconnect_count++;
                    if (4 <= m_sync_server_alram_disconnect_count) {
                        	
                        stopWatchDogTimer();
                        stopSyncServer();
                        stopTelServer();

                        KnDevexpressFunc.detectError("동기화 서버에 연결을 할 수 없습니다.\n네트워크를 확인 후 다시 실행해 주세요.", true);
                        m_curr_mode = FORM_MODE.MODE_EXIT;
                        AppCore.Instance.setAppMode(AppCore.APP_MODE.MODE_EXIT);
                        AppCore.Instance.exitApp();
                        // Environment.Exit ends the process here, so the restart lines below run
                        // only on rounds one to three.
                        Environment.Exit(0);
                    }
                    stopSyncServer();
                    startSyncServer();
                }
            }
        }

        // telephone server 
        if (1 == m_tel_server_conf.m_tel_server_is_use) {
            if (m_tel_server != null && m_tel_server.isRunning()) {
                if (0 >= m_tick_tel_server_alive--) {
                    m_tel_server.sendAlive();
                    m_tick_tel_server_alive = TIMER_TICK_ALIVE;
                }
                m_tel_server_disconnect_count = 0;
                m_tel_server_alram_disconnect_count = 0;
            }
            else if (null == m_tel_server || false == m_tel_server.isRunning()) {
                m_tel_server_disconnect_count++;
                // connect retry
                if (30 < m_tel_server_disconnect_count) {
                    m_tel_server_disconnect_count = 0;
                    m_tel_server_alram_disconnect_count++;
                    // After four failed rounds the tel server is switched off in its configuration
                    // rather than ending the app. Later ticks then skip this block, and that last
                    // round makes no restart.
                    if (4 <= m_tel_server_alram_disconnect_count) {
                        KnDevexpressFunc.detectError("키폰 서버에 연결을 할 수 없습니다.\n확인 해 주세요.", true, false);
                        m_tel_server_conf.m_tel_server_is_use = 0;
                    }
                    else {
                        stopTelServer();
                        startTelServer();
                    }
                }
            }
        }

        // The flag is set for the whole drain. A lock is re-entrant on the same thread, so without
        // the flag a tick nested inside a handler's modal box would re-enter the drain.
        if (!m_is_wait_parsing_event) procPacketEvent();
        // A SHUTDOWN in the drain above stops the order pump and ends the mode: the pump is not
        // restarted, or its foreground thread would keep the process alive.
        if (FORM_MODE.MODE_RUNNING != m_curr_mode) return;

        // The order manager's pump is restarted on any running tick where it is found stopped.
        if (null != m_mgr_order) {
            if (m_mgr_order.isRunning() == false)
                startOrderManagerPumping();
        }

        // Notice Message From Client
        if (!m_is_wait_parsing_system_message) procSystemMessage();


        // Main Window Report Update
        if (0 >= m_tick_main_winodw_report--) {
            // Because of the post-decrement, a reset to 30 makes the block run again 31 ticks
            // later. loadMainWndOrderReport can set the counter to 0 to force a retry on the next
            // tick.
            m_tick_main_winodw_report = 30;  // 30s
            if( AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST) == true ) {                
                // The order count report is loaded only while no today-order list view is open.
                // The company cash is refreshed on every pass of this block.
                if (0 >= m_list_order_today.Count) loadMainWndOrderReport();                
                loadMainWndCompanyCash();
            }
        }
    }

    private void timer_real_server_Tick(object sender, EventArgs e)
    {
        // Does nothing before startup completes or after exit, because the real server is only
        // started during the first watchdog tick.
        if (FORM_MODE.MODE_RUNNING != m_curr_mode) return;

        if (null != m_real_server && m_real_server.isRunning()) {
            if(0>=m_tick_real_server_alive--) {
                m_real_server.sendAlive();
                m_tick_real_server_alive = TIMER_TICK_ALIVE;
            }
            // Keeping the reconnect countdown at 0 while connected makes the first disconnected
            // tick reconnect at once. After that, attempts are spaced TIMER_TICK_ALIVE + 1 ticks
            // apart.
            m_tick_real_server_reconnect = 0;
        }
        else {
            if (0 >= m_tick_real_server_reconnect--) {
                stopRealServer();
                startRealServer();
                m_tick_real_server_reconnect = TIMER_TICK_ALIVE;
            }
        }
        // Uses its own flag and lock, so draining real-server events does not wait on the
        // sync-server drain.
        if (!m_is_wait_parsing_real_server_event) procPacketRealServerEvent();
    }

    /// <summary>
    /// Reads the company's cash balance for the current login key through a stored procedure. Any
    /// exception is reported without a box, and the amount stays 0.
    /// </summary>
    private void loadMainWndCompanyCash()
    {
        long l_cash_amount = 0;
        try {
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                if (conn.openDB() == true) {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    System.Data.DataTable dt = conn.execDatatableProcedure("ccp_OrderTodayCompanyCash");
                    if (dt != null && 0 < dt.Rows.Count) {
                        // Only the first row's company_cash_amount column is used. An empty result
                        // leaves the amount at 0.
                        l_cash_amount = KnUtil.getDataRowInt64(dt.Rows[0], "company_cash_amount");
                    }
                }
            }
        }
        catch (Exception _e) {
            AppCore.detectException(_e.Message, false);
        }
        // Without this authority the caption is never changed. With it, a failed query still shows
        // 0, and 1234567 is shown as "적립금:1,234,567원".
        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG) == true) {
            status_login_company_cash_amount.Caption = string.Format("적립금:{0:#,##0}원", l_cash_amount);
        }
    }

    /// <summary>
    /// Runs once on the first watchdog tick and shows a wait cursor while the order form is
    /// prepared and the three servers start.
    /// </summary>
    private void loadBasicData()
    {
        this.Cursor = Cursors.WaitCursor;

        prepareOrderFormAdd(0);

        startSyncServer();
        startRealServer();
        startTelServer();

        this.Cursor = Cursors.Default;
    }

    private void loadMainWndInfo()
    {
        m_main_window_info.initObj();
        // The controls are updated only when the database load succeeds. Otherwise the object
        // keeps the values set by initObj.
        if (true == m_main_window_info.loadFromDB()) {
            setControlMainWndInfo(m_main_window_info);
        }
    }

    private void loadMainWndOrderReport()
    {
        // Each call rebuilds the report from zero and then fills it from the order manager's
        // per-state counts.
        if (null != m_main_window_order_report) {
            m_main_window_order_report.initObj();
            MgrOrder mgr = AppCore.Instance.getManagerOrder();
            // The counts are read only after the order manager has finished its first load. Until
            // then the report keeps the zeroed values from initObj, and is taken again next tick.
            if (null != mgr && false == mgr.isWaitFirstLoad()) {
                int ttl_count = 0;
                // Sums one count per index up to MAX_ORDER_ADD_WND_COUNT. Counts 3, 0 and 2 give a
                // total of 5, and m_state_count must hold at least that many entries.
                for (int i = 0; i < MAX_ORDER_ADD_WND_COUNT; i++) {
                    int cnt = mgr.getOrderCount(i);
                    m_main_window_order_report.m_state_count[i] = cnt;
                    ttl_count += cnt;
                }
                m_main_window_order_report.m_order_total_count = ttl_count;
            }
            else {
                m_tick_main_winodw_report = 0;
            }
            // The controls are updated even while the manager is still loading, so the status bar
            // shows zeros until the retry succeeds.
            setControlMainWndOrderCount(m_main_window_order_report);
        }
    }

    private void setControlMainWndInfo(ObjMainWindowInfo _info)
    {
    }

    /// <summary>
    /// Handles every queued sync-server event in one pass under m_lock_event. The same m_read_event
    /// object is reused as the target of each pop.
    /// </summary>
    private void procPacketEvent()
    {
        this.m_is_wait_parsing_event = true;
        lock (this.m_lock_event) {
            while (m_pool_event.pop(ref m_read_event)) {
                parsingPacketEvent(m_read_event);
            }
        }
        this.m_is_wait_parsing_event = false;
    }

    /// <summary>
    /// Same drain pattern as procPacketEvent, but it uses the real-server queue, lock and flag.
    /// </summary>
    private void procPacketRealServerEvent()
    {
        this.m_is_wait_parsing_real_server_event = true;
        lock (this.m_lock_real_server_event) {
            while (m_pool_real_server_event.pop(ref m_read_real_server_event)) {
                parsingPacketRealServerEvent(m_read_real_server_event);
            }
        }
        this.m_is_wait_parsing_real_server_event = false;
    }

    /// <summary>
    /// Takes at most one system message per tick, so a backlog is shown one popup per tick.
    /// </summary>
    private void procSystemMessage()
    {
        this.m_is_wait_parsing_system_message = true;
        lock (this.m_lock_system_message) {
            // The reused object is reset before the pop, so a stale message cannot pass the nid
            // check if the pop leaves it untouched.
            this.m_read_system_message.initObj();
            if (m_pool_system_message.pop(ref m_read_system_message)) {
                // A message is shown only if it has a positive nid, is flagged for this kind of
                // client, and belongs to the user's company. It must also target this user or be
                // sent to all users with target id 0.
                if (null != m_read_system_message && 0 < m_read_system_message.nid) {
                    if (m_read_system_message.getMessagTypeFlag(ObjSystemMessageToClient.MESSAGE_TYPE_CD_FLAG.COMPANY_USER_PC)) {
                        if(AppCore.Instance.getLoginUserCompanyID() == m_read_system_message.company_id) {
                            if (AppCore.Instance.getLoginUserObj().m_company_user_id == m_read_system_message.target_id || 0 == m_read_system_message.target_id) {
                                if (m_read_system_message.getOptionFlag(ObjSystemMessageToClient.OPTION_FLAG.DUPACCESS)) {
                                    // Duplicate-access notices are shown only when their
                                    // message_head differs from this session's login unique key.
                                    if (AppCore.Instance.getLoginUserObj().m_login_unique_key != m_read_system_message.message_head) {
                                        m_popup_system_message = new FormPopupSystemMessage(this);
                                        m_popup_system_message.setMessage(m_read_system_message);
                                        // ShowDialog blocks this tick until the popup closes. The
                                        // flag set above stops a nested tick from popping the next
                                        // message.
                                        m_popup_system_message.ShowDialog();
                                    }
                                }
                                else {
                                    m_popup_system_message = new FormPopupSystemMessage(this);
                                    m_popup_system_message.setMessage(m_read_system_message);
                                    m_popup_system_message.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
        }
        this.m_is_wait_parsing_system_message = false;
    }

    /// <summary>
    /// Each case casts the packet to the type matching its message id. A null payload is skipped,
    /// and a payload of another type makes the cast throw.
    /// </summary>
    private void parsingPacketRealServerEvent(ObjPacketEvent _event)
    {
        var _cmd = _event.cmd;
        switch (_cmd) {
            // Every location in the list is passed to the driver-locate manager one at a time.
            case ProtocolRealServerCompanyUser.MSGID.REAL_DRIVER_LOCATE_TO_CLIENT:    // begin 기사전체위치
                {
                    ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_TO_CLIENT packet = (ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_TO_CLIENT)_event.obj;
                    if (null != packet) {
                        foreach (ProtocolRealServerBase.DRIVER_LOCATE locate in packet.driver_locate_list) {
                            AppCore.Instance.getManagerDriverLocate().recvDriverLocate(locate);
                        }
                    }
                }
                break;
            case ProtocolRealServerCompanyUser.MSGID.REAL_DRIVER_LOCATE_TO_CLIENT_SIMPLE:    //begin 기사전체위치 simple
                {
                    var packet = (ProtocolRealServerCompanyUser.PK_DRIVER_LOCATE_TO_CLIENT_SIMPLE)_event.obj;
                    if (null != packet) {
                        foreach (ProtocolRealServerBase.DRIVER_LOCATE_SIMPLE locate in packet.driver_locate_list) {
                            AppCore.Instance.getManagerDriverLocate().recvDriverLocate(locate);
                        }
                    }
                }
                break;
            case ProtocolRealServerCompanyUser.MSGID.REAL_LOGIN_RESULT_TO_CLIENT:   // login result
                {
                    // server에게 실시간 기사 위치 요청
                    var packet = (ProtocolRealServerCompanyUser.PK_LOGIN_RESULT_TO_CLIENT)_event.obj;
                    if (null != packet) {
                        // Any result other than 1 stops the real server. The real-server timer
                        // then retries the connection on its reconnect countdown.
                        if (1 != packet.result_value) {
                            stopRealServer();
                        }
                        else {
                            if (AppCore.Instance.getIsRecvDriverLocate()) {
                                // The database snapshot is loaded before the live stream is
                                // requested. The request is sent only if the connection is still
                                // running.
                                AppCore.Instance.getManagerDriverLocate().loadDriverLocateFromDB();

                                if (m_real_server != null && m_real_server.isRunning()) {
                                    m_real_server.sendDriverLocateBegin();
                                }
                            }
                        }
                    }
                }
                break;
            default: break;
        }
    }

    /// <summary>
    /// Unlike the job-log and order handlers below, the login and shutdown cases have no try/catch
    /// here.
    /// </summary>
    private void parsingPacketEvent(ObjPacketEvent _event)
    {
        var _cmd = _event.cmd;

        switch (_cmd) {
            case ProtocolCompanyUserPc.MSGID.JOBLOG_TO_COMPANY:         // 서버로부터 받은 jog_log
                {
                    var packet = (ProtocolCompanyUserPc.PK_JOBLOG)_event.obj;
                    if (null != packet) {
                        parsingJobLog(packet);
                    }
                }
                break;
            case ProtocolCompanyUserPc.MSGID.ORDER_ADD_TO_CLIENT:         // 왼쪽 팝업창 배차예약요청에 추가 : 외부예약이 많을시 과부하 우려
                {
                    var packet = (ProtocolCompanyUserPc.PK_ORDER_ADD)_event.obj;
                    if (null != packet) {
                        parsingOrderAdd(packet);
                    }
                }
                break;
            case ProtocolCompanyUserPc.MSGID.ORDER_STATE_CHANGE_TO_CLIENT:   // 배차오더 상태 변경
                {
                    var packet = (ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE)_event.obj;
                    if (null != packet) {
                        parsingOrderStateChange(packet);
                    }
                }
                break;
            case ProtocolCompanyUserPc.MSGID.LOGIN_TO_CLIENT:
                {
                    // Login Success Check
                    var packet = (ProtocolCompanyUserPc.PK_LOGIN_RES)_event.obj;
                    if (null != packet) {
                        // On a failed login, the timers and servers are stopped before the
                        // blocking message box, so no further ticks or packets are handled while
                        // it is open. Closing the box ends the process.
                        if (1 != packet.m_result_value) {   // error
                            // stop watch_dog
                            stopRealServerTimer();
                            stopWatchDogTimer();
                            stopSyncServer();
                            stopTelServer();

                            KnDevexpressFunc.showMessage(packet.m_msg_body, packet.m_msg_head, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            m_curr_mode = FORM_MODE.MODE_EXIT;
                            AppCore.Instance.setAppMode(AppCore.APP_MODE.MODE_EXIT);
                            AppCore.Instance.exitApp();
                            Environment.Exit(0);
                        }
                        else {  // success
                            // Login After OK
                            if (null != m_mgr_order) m_mgr_order.loadOrderList(AppCore.Instance.getLoginUserCompanyID());
                            foreach (FormViewOrderTodayList form in m_list_order_today) {
                                form.reloadAllData();
                            }
                        }
                    }
                }
                break;
            case ProtocolCompanyUserPc.MSGID.SHUTDOWN:
                {
                    ProtocolCompanyUserPc.PK_SHUTDOWN packet = (ProtocolCompanyUserPc.PK_SHUTDOWN)_event.obj;
                    if (null != packet) {
                        // stop watch_dog
                        stopRealServerTimer();
                        stopRealServer();
                        stopWatchDogTimer();
                        stopSyncServer();
                        stopTelServer();
                        stopOrderManagerPumping();

                        KnDevexpressFunc.showMessage(packet.m_msg_body, packet.m_msg_head, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        m_curr_mode = FORM_MODE.MODE_EXIT;
                        AppCore.Instance.setAppMode(AppCore.APP_MODE.MODE_EXIT);
                        AppCore.Instance.exitApp();
                        Environment.Exit(0);
                    }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Any exception from a handler, including an empty data array, is reported without a box and
    /// not rethrown, so the drain loop moves on to the next event.
    /// </summary>
    private void parsingJobLog(ProtocolCompanyUserPc.PK_JOBLOG _packet)
    {
        try {
            var _type = (ObjJobLog.TYPE)_packet.job_type;
            switch (_type) {

                case ObjJobLog.TYPE.ORDER_EDIT_LOCK: {
                        long _object_id = _packet.data_key;
                        // The lock state is taken from the first data byte, and the handler is
                        // called only for a positive object id.
                        int _edit_lock = _packet.data[0];

                        if (0 < _object_id) {
                            onRecvOrderEditLock(_object_id, _edit_lock);
                        }
                    }
                    break;
                // CHANGE_OBJECT 만들어진 기사/매장/업체 데이터를 화면상의 리스트에 반영
                case ObjJobLog.TYPE.OBJECT_CHANGE: {
                        long _object_id = _packet.data_key;
                        if (0 < _object_id) {
                            // The object type is read from the first data byte only after the id
                            // has been checked to be positive.
                            int _object_type = _packet.data[0];
                            onRecvChangeObject(_object_id, _object_type);
                        }
                    }
                    break;
                // BOARD
                case ObjJobLog.TYPE.BOARD_NOTICE_INSERT:
                // Insert and update both go to the same notice handler with the data key.
                case ObjJobLog.TYPE.BOARD_NOTICE_UPDATE: {
                        var _object_id = _packet.data_key;
                        onRecvNoticeMessage(_object_id);
                    }
                    break;
                case ObjJobLog.TYPE.SEND_MSG_DRIVER_TO_COMPANY: {
                        var _object_id = _packet.data_key;
                        onRecvDriverMessage(_object_id);
                    }
                    break;
                case ObjJobLog.TYPE.SEND_MSG_SHOP_TO_COMPANY: {
                        var _object_id = _packet.data_key;
                        onRecvShopMessage(_object_id);
                    }
                    break;
                case ObjJobLog.TYPE.SYSTEM_MSG_TO_CLIENT: {
                        var _object_id = _packet.data_key;
                        onRecvSystemMessage(_object_id);
                    }
                    break;

                case ObjJobLog.TYPE.ORDER_INSERT:
                case ObjJobLog.TYPE.ORDER_UPDATE:
                    break;

                default:
                    break;
            }
        }
        catch (Exception _e) {
            KnDevexpressFunc.detectException(_e.Message, false);
        }
    }

    /// <summary>
    /// Builds a new order object from the packet and gives it to the order manager before each
    /// today-order list view.
    /// </summary>
    private void parsingOrderAdd(ProtocolCompanyUserPc.PK_ORDER_ADD _packet)
    {
        try {
            ObjOrder obj = new ObjOrder();
            if (null != obj) {
                _packet.fillObjOrder(ref obj);
                if (null != m_mgr_order) {
                    m_mgr_order.onChangeObj(obj);
                }
                foreach (FormViewOrderTodayList form in m_list_order_today) {
                    form.onRecvPacketOrderAdd(obj);
                }
            }
        }
        catch (Exception _e) {
            KnDevexpressFunc.detectException(_e.Message, false);
        }
    }

    /// <summary>
    /// The state change goes to the order manager before the views, the same order used for added
    /// orders.
    /// </summary>
    private void parsingOrderStateChange(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
    {
        try {
            if (null != _packet) {
                if (null != m_mgr_order) {
                    m_mgr_order.onRecvPacketOrderStateChange(_packet);
                }
                foreach (FormViewOrderTodayList form in m_list_order_today) {
                    form.onRecvPacketOrderStateChange(_packet);
                }
            }
        }
        catch (Exception _e) {
            KnDevexpressFunc.detectException(_e.Message, false);
        }
    }

    /// <summary>
    /// Reloads one order from the database and spreads it to the manager and the today-order views.
    /// Users without the order list authority are ignored, and nothing changes if the load fails.
    /// </summary>
    public void onRecvOrderChange(long _order_id)
    {
        if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST)) return;

        if (null != m_list_order_today) {
            ObjOrder obj = new ObjOrder();
            if (null != obj) {
                obj.initObj();
                if (obj.loadFromDB(_order_id)) {
                    if (null != m_mgr_order) {
                        m_mgr_order.onChangeObj(obj);
                    }
                    foreach (FormViewOrderTodayList form in m_list_order_today) {
                        form.onChangeObj(obj);
                    }
                }
            }
        }
    }

    public void onRecvOrderEditLock(long _order_id, int _edit_lock)
    {
        if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST)) return;
    }

    /// <summary>
    /// Every DRIVER_LIST view with a created handle is cast to FormViewDriverList and told about
    /// the change. The sibling methods below do the same for their own view types.
    /// </summary>
    public void onChangeDriverObject(int _object_id)
    {
        if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST) && 0 >= _object_id) return;

        ArrayList form_list = getFormViewFromType(FormViewBase.VIEW_TYPE.DRIVER_LIST);
        if (null != form_list && 0 < form_list.Count) {
            foreach (FormViewDriverList form in form_list) {
                form.onChangeObj(_object_id);
            }
        }
    }

    public void onChangeShopObject(int _object_id)
    {
        if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST) && 0 >= _object_id) return;

        ArrayList form_list = getFormViewFromType(FormViewBase.VIEW_TYPE.SHOP_LIST);
        if (null != form_list && 0 < form_list.Count) {
            foreach (FormViewShopList form in form_list) {
                form.onChangeObj(_object_id);
            }
        }
    }

    public void onChangeCompanyObject(int _object_id)
    {
        if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST) && 0 >= _object_id) return;

        ArrayList form_list = getFormViewFromType(FormViewBase.VIEW_TYPE.COMPANY_LIST);
        if (null != form_list && 0 < form_list.Count) {
            foreach (FormViewCompanyList form in form_list) {
                form.onChangeObj(_object_id);
            }
        }
    }

    public void onChangeShopCustomerObject(int _object_id)
    {
        if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_LIST) && 0 >= _object_id) return;

        ArrayList form_list = getFormViewFromType(FormViewBase.VIEW_TYPE.SHOP_CUSTOMER_LIST);
        if (null != form_list && 0 < form_list.Count) {
            foreach (FormViewShopCustomerList form in form_list) {
                form.onChangeObj(_object_id, false);
            }
        }
    }

    public void onChangeCompanyUserObject(int _object_id)
    {
        if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST) && 0 >= _object_id) return;

        ArrayList form_list = getFormViewFromType(FormViewBase.VIEW_TYPE.COMPANY_USER_LIST);
        if (null != form_list && 0 < form_list.Count) {
            foreach (FormViewCompanyUserList form in form_list) {
                form.onChangeObj(_object_id);
            }
        }
    }

    /// <summary>
    /// A non-positive id is ignored. Each target type checks its own authority before its notice
    /// views are collected.
    /// </summary>
    public void onChangeNoticeObject(long _object_id, ObjNoticeBoard.TARGET_TYPE _type)
    {
        if (0 >= _object_id) return;

        ArrayList form_list = null;

        switch (_type) {
            case ObjNoticeBoard.TARGET_TYPE.COMPANY:
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST)) return;

                form_list = getFormViewFromType(FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST);
                break;
            case ObjNoticeBoard.TARGET_TYPE.SHOP:
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST)) return;

                form_list = getFormViewFromType(FormViewBase.VIEW_TYPE.NOTICE_SHOP_LIST);
                break;
            case ObjNoticeBoard.TARGET_TYPE.DRIVER:
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_LIST)) return;

                form_list = getFormViewFromType(FormViewBase.VIEW_TYPE.NOTICE_DRIVER_LIST);
                break;
            // An unknown target type leaves the list null, so no view is notified.
            default:
                break;
        }

        if (null != form_list && 0 < form_list.Count) {
            foreach (FormViewNoticeBoard form in form_list) {
                form.onChangeObj(_object_id);
            }
        }
    }

    // FormViewBase.MdiChildren 에서 발췌 하여 리턴 ArrayList
    public ArrayList getFormViewFromType(FormViewBase.VIEW_TYPE _view_type, bool _is_only_visible = false)
    {
        // Always returns a list, which is empty when nothing matches, so callers only need the
        // Count check.
        ArrayList ret = new ArrayList();
        foreach (System.Windows.Forms.Form _form in MdiChildren) {
            FormViewBase _form_view = null;
            // The cast relies on every MDI child being a FormViewBase.
            _form_view = (FormViewBase)_form;
            if (null != _form_view && _form_view.IsHandleCreated) { // .Handle <--- Handle을 생성하는 순간에 호출 하면 차단 됨 : IsHandleCreated (X-O)
                if (_form_view.FORM_VIEW_TYPE == _view_type) {
                    // With the default false every matching view is returned. With true only
                    // visible ones are returned.
                    if (_is_only_visible == false || _form_view.Visible == _is_only_visible) {
                        ret.Add(_form_view);
                    }
                }
            }
        }

        return ret;
    }
}
