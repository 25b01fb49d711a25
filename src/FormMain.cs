/*
 * Main window of the company-user client: the constructor builds the window title, loads the
 * phone-server settings and reads the per-user sound switches. The Load event applies skin and
 * authority, takes the order manager from AppCore and starts the watchdog timer. Ribbon page
 * changes go through authority checks to mainViewChange, which brings an open view of that type to
 * the front or opens a new one. Closing asks the user to confirm unless the app is still in login
 * or no mode. On exit it sets AppCore to MODE_EXIT and then stops the timers, the three server
 * models and order pumping, in that fixed order.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;

using System.Drawing;

using System.Threading;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Current form mode; FormMain_Load sets it back to MODE_NONE before the watchdog timer is
        /// started.
        /// </summary>
        private FORM_MODE m_curr_mode = FORM_MODE.MODE_NONE;
        /// <summary>
        /// Public constant (10), so other classes can read it through the type without holding a
        /// FormMain instance.
        /// </summary>
        public const int MAX_ORDER_ADD_WND_COUNT = 10;

        /// <summary>
        /// Interval value 2000; if read as milliseconds for the timers, that is one tick every two
        /// seconds. The TIMER_TICK_* values below are tick counts, not milliseconds: were
        /// TIMER_TICK_ALIVE counted against this interval, 15 ticks would be 15 × 2000 = 30000.
        /// </summary>
        private const int TIMER_TICK_INTERVAL = 2000;
        private const int TIMER_TICK_RUNNING = 2;
        private const int TIMER_TICK_ALIVE = 15;
        private const int TIMER_TICK_MAIN_WND_INFO = 150;
        private const int TIMER_TICK_MAIN_WND_REPORT = 30;
        private const int TIMER_TICK_JOB_RECONNECT = 30;
        /// <summary>
        /// Upper count of 4 for the job alarm, kept next to the per-server alarm disconnect
        /// counters declared below.
        /// </summary>
        private const int MAX_JOB_ALRAM_CNT = 4;
        /// <summary>
        /// Sync and phone server alive countdowns start at TIMER_TICK_ALIVE (15), so their first
        /// alive check waits a full period instead of firing at once.
        /// </summary>
        private int m_tick_sync_server_alive = TIMER_TICK_ALIVE;
        private int m_tick_main_winodw_report = 0;
        private int m_tick_tel_server_alive = TIMER_TICK_ALIVE;
        /// <summary>
        /// The real-server countdowns start from the literals 30 and 5, not from the TIMER_TICK_*
        /// constants, so changing those constants does not change these starting values.
        /// </summary>
        private int m_tick_real_server_alive = 30;
        private int m_tick_real_server_reconnect = 5;



         /// <summary>
         /// Server models stay null until they are started; releaseForm calls stopSyncServer,
         /// stopRealServer and stopTelServer during exit.
         /// </summary>
         private ModelSyncServer m_sync_server = null;
        /// <summary>
        /// Two counters per server: one for disconnects and a separate one for alarm disconnects,
        /// both starting at zero for the sync server here and the phone server below.
        /// </summary>
        private int m_sync_server_disconnect_count = 0;
        private int m_sync_server_alram_disconnect_count = 0;
        private ModelRealServer m_real_server = null;
        private ModelTelServer m_tel_server = null;
        private int m_tel_server_disconnect_count = 0;
        private int m_tel_server_alram_disconnect_count = 0;

        /// <summary>
        /// Pooled queue of packet events built with a size argument of 500, guarded by
        /// m_lock_event; m_read_event is one preallocated event object kept with the queue, not a
        /// new allocation per read.
        /// </summary>
        private KnPooledQueue<ObjPacketEvent> m_pool_event = new KnPooledQueue<ObjPacketEvent>(500);
        private object m_lock_event = new object();
        private ObjPacketEvent m_read_event = new ObjPacketEvent();

        /// <summary>
        /// Flag that goes with the packet event queue; it starts false, meaning no parse is
        /// pending.
        /// </summary>
        private bool m_is_wait_parsing_event = false;

        /// <summary>
        /// The real server gets its own queue, lock, read object and flag, so its events never
        /// contend on m_lock_event with the other packet queue.
        /// </summary>
        private KnPooledQueue<ObjPacketEvent> m_pool_real_server_event = new KnPooledQueue<ObjPacketEvent>(500);
        private object m_lock_real_server_event = new object();
        private ObjPacketEvent m_read_real_server_event = new ObjPacketEvent();

        private bool m_is_wait_parsing_real_server_event = false;

        /// <summary>
        /// System messages sent to this client use a smaller pooled queue (size argument 100) with
        /// their own lock and reusable read object.
        /// </summary>
        private KnPooledQueue<ObjSystemMessageToClient> m_pool_system_message = new KnPooledQueue<ObjSystemMessageToClient>(100);
        private object m_lock_system_message = new object();
        private ObjSystemMessageToClient m_read_system_message = new ObjSystemMessageToClient();

        private bool m_is_wait_parsing_system_message = false;

        /// <summary>
        /// Null until FormMain_Load fetches it from AppCore; any code that runs before Load sees
        /// null here.
        /// </summary>
        private MgrOrder m_mgr_order = null;
        /// <summary>
        /// Docked panel and the view it hosts for the CID list; the order fee list below uses the
        /// same panel-plus-view pairing.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel m_dockpanel_cid_list;
        private FormViewCIDList m_form_cid_list;

        private DevExpress.XtraBars.Docking.DockPanel m_dockpanel_order_fee_list;
        private FormViewOrderFeeList m_form_order_fee_list;
        /// <summary>
        /// Open today-order list views and order dialogs; both lists start empty and are created
        /// once with the form.
        /// </summary>
        private List<FormViewOrderTodayList> m_list_order_today = new List<FormViewOrderTodayList>();
        private List<FormDlgOrder> m_list_dlg_order = new List<FormDlgOrder>();

        private FormPopupSystemMessage m_popup_system_message;

        /// <summary>
        /// Main window info and order report objects are allocated with the form, so they are never
        /// null while it exists.
        /// </summary>
        private ObjMainWindowInfo m_main_window_info = new ObjMainWindowInfo();
        private ObjMainWndOrderReport m_main_window_order_report = new ObjMainWndOrderReport();

        /// <summary>
        /// One slot per driver control window type, each null until that window is created.
        /// </summary>
        private FormDlgDriverControl m_form_dlg_driver_control_pos_1 = null;
        private FormDlgDriverControl2 m_form_dlg_driver_control_pos_2 = null;
        private FormDlgDriverControl3 m_form_dlg_driver_control_pos_3 = null;

        /// <summary>
        /// Returns the form's own list object, not a copy, so callers that add or remove entries
        /// change the list FormMain holds.
        /// </summary>
        public List<FormViewOrderTodayList> LIST_ORDER_TODAY
        {
            get { return m_list_order_today; }
        }

        /// <summary>
        /// Phone server settings are read from the local config file in the constructor and again
        /// each time telserverSetup is confirmed with OK.
        /// </summary>
        private ObjTelServerSetup m_tel_server_conf = new ObjTelServerSetup();
        private ObjProgramSetup m_program_conf = new ObjProgramSetup();


        /// <summary>
        /// Sound switches all start false and are set only by LoadSoundUsing from the logged-in
        /// user's stored settings.
        /// </summary>
        private bool m_is_use_state_3_sound = false;
        private bool m_is_use_state_change_sound = false;
        private bool m_is_use_order_change_sound = false;
        private bool m_is_use_notice_sound = false;
        private bool m_is_use_state_notify_sound = false;
        private bool m_is_use_message_sound = false;
        #region 초기화
     
        /// <summary>
        /// The steps run in order: designer controls first, then icon, loading form, registration
        /// with AppCore, title, phone-server settings, control setup and sound settings, and
        /// finally centering.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            //윈도우 상단 타이틀 영역에 프로그램 아이콘 표시
            this.ShowIcon = true;
            // 윈도우 상단바 좌측 프로그램 아이콘 설정.
            this.Icon = ObjAppBrandInfo.getAppBrandIcon();

            // The loading form is shown before the form registers itself with AppCore and before
            // the slower setup steps below run.
            showLoadingForm();

            AppCore.Instance.setMainForm(this);      

            // This reads the login user object several times and assumes AppCore already holds a
            // logged-in user when the main form is built.
            String s_app_title = AppCore.Instance.getLoginUserObj().m_app_title;

            string T_env_name = "";
            // Only outside PRODUCTION is the environment enum name plus one space put before the
            // title, giving "{env} {title} ( {version} ) [ {company}: {login id} ]"; in PRODUCTION
            // the prefix is empty.
            if (AppCore.Instance.getHostEnviroment() != AppDefine.HOST_ENVIRONMENT.PRODUCTION)
            {
                T_env_name = AppCore.Instance.getHostEnviroment().ToString() + " ";
            }

            this.Text = string.Format("{0}{1} ( {2} ) [ {3}: {4} ]", T_env_name, s_app_title, TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getAppVersionString(), AppCore.Instance.getLoginUserObj().m_company_name, AppCore.Instance.getLoginUserObj().m_login_id);


            // The phone-server config is loaded before initControl, so the control setup can see
            // the stored settings.
            m_tel_server_conf.loadFromLocalConfigFile();

            initControl();
            LoadSoundUsing();
            // Passing null as the parent places this form using the helper's no-parent case.
            KnUtil.setDlgLocationParentCenter(null, this);


        }

        /// <summary>
        /// Each switch is read as an int from section PROGRAM_SETUP under the login id, with
        /// default 0. Zero maps to false and any other value to true, so a stored 2 or -1 also
        /// turns the sound on, and a missing key leaves it off.
        /// </summary>
        private void LoadSoundUsing()
        {
            ModelDevice m_model_driver = new ModelDevice();
            if (m_model_driver != null)
            {
                m_is_use_state_3_sound               = m_model_driver.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_3_sound", 0) == 0 ? false : true;
                m_is_use_state_change_sound          = m_model_driver.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_change_sound", 0) == 0 ? false : true;
                m_is_use_order_change_sound          = m_model_driver.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "order_change_sound", 0) == 0 ? false : true;
                m_is_use_notice_sound                = m_model_driver.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "notice_sound", 0) == 0 ? false : true;
                m_is_use_state_notify_sound            = m_model_driver.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "state_notify_sound", 0) == 0 ? false : true;
                m_is_use_message_sound               = m_model_driver.readConfigInt("PROGRAM_SETUP", AppCore.Instance.getLoginUserObj().m_login_id, "message_sound", 0) == 0 ? false : true;
            }
        }



        /// <summary>
        /// Skin and authority are applied before the watchdog starts. The order manager is fetched
        /// here and not in the constructor, so it is set once the window is loading. The watchdog
        /// is started with argument 0, and the brand point check runs last.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            setControlStyleBySkin();
            initControlAuthority();

            m_mgr_order = AppCore.Instance.getManagerOrder();

            m_curr_mode = FORM_MODE.MODE_NONE;
            startWatchDogTimer(0);

            CheckBrandPoint();
        }

        /// <summary>
        /// isExit is called before the close reason is checked, so its prompt can show for any
        /// close reason. Only a user-initiated close can be cancelled by a "No"; for other reasons
        /// the answer is ignored and the form is released.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool is_exit = isExit();
            if ((CloseReason.UserClosing == e.CloseReason) && !is_exit)
            {
                e.Cancel = true;
            }
            else
            {
                // Every close that goes ahead runs releaseForm, so the timers and server
                // connections are stopped before the window goes away.
                releaseForm();
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Public so other code can ask the same question. In MODE_LOGIN or MODE_NONE it returns
        /// true with no prompt. Otherwise it shows a Yes/No confirmation, where only Yes returns
        /// true and No or closing the box returns false.
        /// </summary>
        public bool isExit()
        {
            AppCore.APP_MODE m = AppCore.Instance.getCurrentAppMode();

            if (AppCore.APP_MODE.MODE_LOGIN == m || AppCore.APP_MODE.MODE_NONE == m)
            {
                return true;
            }

            if (DialogResult.Yes != KnDevexpressFunc.showMessage("프로그램을 종료 하시겠습니까?","프로그램 종료",MessageBoxButtons.YesNo,MessageBoxIcon.Question))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// The app mode is set to MODE_EXIT before any stop call, so code that reads AppCore's mode
        /// during teardown sees exit. Then the real-server and watchdog timers stop, then the sync,
        /// real and phone server models, and order pumping is stopped last.
        /// </summary>
        private void releaseForm()
        {
            AppCore.Instance.setAppMode(AppCore.APP_MODE.MODE_EXIT);

            stopRealServerTimer();
            stopWatchDogTimer();
            stopSyncServer();
            stopRealServer();
            stopTelServer();
            stopOrderManagerPumping();
        }
        #endregion

        #region 펑션
        /// <summary>
        /// Each ribbon page needs both its tab authority and its list authority. If either is
        /// missing, nothing changes and the current view stays.
        /// </summary>
        private void menu_SelectedButtonChanged(RIBBON_PAGE_INDEX _sel_index)
        {
            switch (_sel_index)
            {                
                case RIBBON_PAGE_INDEX.ORDER:
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_TAB) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                        {
                            mainViewChange(FormViewBase.VIEW_TYPE.ORDER_TODAY_LIST);
                        }
                    }
                    break;

                case RIBBON_PAGE_INDEX.DRIVER:
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_TAB) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                        {
                            mainViewChange(FormViewBase.VIEW_TYPE.DRIVER_LIST);
                        }
                    }
                    break;

                case RIBBON_PAGE_INDEX.SHOP:
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_TAB) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                        {
                            mainViewChange(FormViewBase.VIEW_TYPE.SHOP_LIST);
                        }
                    }
                    break;

                case RIBBON_PAGE_INDEX.COMPANY_USER:
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_TAB) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST))
                        {
                            mainViewChange(FormViewBase.VIEW_TYPE.COMPANY_USER_LIST);
                        }
                    }
                    break;
                case RIBBON_PAGE_INDEX.COMPANY:
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAB) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                        {
                            mainViewChange(FormViewBase.VIEW_TYPE.COMPANY_LIST);
                        }
                    }
                    break;

                // Notice lists are tried in the order company, shop, driver, and the first one the
                // user may see wins. For example, a user with NOTICE_TAB plus shop and driver list
                // rights gets the shop notice list.
                case RIBBON_PAGE_INDEX.NOTICE:
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_TAB) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST))
                        {
                            mainViewChange(FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST);
                        }
                        else if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_TAB) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST))
                        {
                            mainViewChange(FormViewBase.VIEW_TYPE.NOTICE_SHOP_LIST);
                        }
                        else if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_TAB) && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_LIST))
                        {
                            mainViewChange(FormViewBase.VIEW_TYPE.NOTICE_DRIVER_LIST);
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// Scans the MDI children in order. Children that are not FormViewBase give null from the
        /// as cast and are skipped. The first view of the requested type is selected, focused and
        /// returned, so no duplicate opens. Only when none matches is a new view opened through
        /// showFormView with false.
        /// </summary>
        private void mainViewChange(FormViewBase.VIEW_TYPE _view_type)
        {
            FormViewBase form = null;
            foreach (Form t_form in this.MdiChildren)
            {
                form = t_form as FormViewBase;
                if (null != form && form.FORM_VIEW_TYPE == _view_type)
                {
                    form.Select();
                    form.Focus();
                    return;
                }
            }
            showFormView(_view_type, false);

        }
        #endregion

        /// <summary>
        /// Home needs only the HOME_PAGE authority, unlike the ribbon pages, which need two checks.
        /// </summary>
        private void btn_program_home_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_PAGE))
            {
                showFormView(FormViewBase.VIEW_TYPE.HOME, false);
            }
        }

        private void btn_password_change_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            passwordChange();
        }

        /// <summary>
        /// Public entry point that the menu button also uses; the dialog is modal with this form as
        /// its argument, and its result is not read.
        /// </summary>
        public void passwordChange()
        {
            FormDlgChangePassword form = new FormDlgChangePassword(this);
            form.ShowDialog();
        }

        private void btn_telserver_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            telserverSetup();
        }

        /// <summary>
        /// Only an OK result reloads the phone server config and restarts the phone server
        /// connection. Cancel leaves both the stored settings and the running connection as they
        /// were. The wait cursor covers the reload and restart.
        /// </summary>
        public void telserverSetup()
        {
            FormDlgTelServerSetup form = new FormDlgTelServerSetup(this);
            if (DialogResult.OK == form.ShowDialog())
            {
                this.Cursor = Cursors.WaitCursor;
                m_tel_server_conf.loadFromLocalConfigFile();
                startTelServer();
                this.Cursor = Cursors.Default;
            }
        }

        #region Setting Form Component
        /// <summary>
        /// Designer-managed component container and controls; initControl, the skin and authority
        /// setup work on these fields after InitializeComponent creates them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Three System.Windows.Forms timers; their Tick events run on the UI thread, so tick
        /// handlers can touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_watch_dog;
        private System.Windows.Forms.Timer timer_real_server;
        private System.Windows.Forms.Timer timer_locate_end;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarSubItem bar_rootmenu_program;
        private DevExpress.XtraBars.BarSubItem bar_rootmenu_order;
        private DevExpress.XtraBars.Bar barMainStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar barMainMenuTop;
        private DevExpress.XtraBars.BarSubItem bar_rootmenu_driver;
        private DevExpress.XtraBars.BarSubItem bar_rootmenu_shop;
        private DevExpress.XtraBars.BarSubItem bar_rootmenu_company_user;
        private DevExpress.XtraBars.BarSubItem bar_rootmenu_company;
        private DevExpress.XtraBars.BarSubItem bar_rootmenu_notice;
        private DevExpress.XtraBars.BarSubItem bar_rootmenu_manage;
        private DevExpress.XtraBars.BarStaticItem status_sync_server;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem status_login_company;
        private DevExpress.XtraBars.BarStaticItem status_login_company_cash_amount;
        private DevExpress.XtraBars.BarStaticItem status_login_user;

        /// <summary>
        /// Status bar check item next to the order counters, kept with the order total and
        /// per-state status labels.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem status_check_redraw_stop;
        private DevExpress.XtraBars.BarStaticItem status_order_total;
        /// <summary>
        /// Ten status labels, one for each order state 0 through 9, beside status_order_total.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem status_order_state_0;
        private DevExpress.XtraBars.BarStaticItem status_order_state_1;
        private DevExpress.XtraBars.BarStaticItem status_order_state_2;
        private DevExpress.XtraBars.BarStaticItem status_order_state_3;
        private DevExpress.XtraBars.BarStaticItem status_order_state_4;
        private DevExpress.XtraBars.BarStaticItem status_order_state_5;
        private DevExpress.XtraBars.BarStaticItem status_order_state_6;
        private DevExpress.XtraBars.BarStaticItem status_order_state_7;
        private DevExpress.XtraBars.BarStaticItem status_order_state_8;
        private DevExpress.XtraBars.BarStaticItem status_order_state_9;
        private System.Windows.Forms.Panel panelMainTop;
        /// <summary>
        /// Status bar button placed with the other status items at the bottom of the window.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem status_button_close_all_tab;

        private DevExpress.XtraEditors.SimpleButton btn_notify_shop;
        private DevExpress.XtraEditors.SimpleButton btn_message_shop;
        private DevExpress.XtraEditors.SimpleButton btn_company_shop_call_setup;
        private DevExpress.XtraEditors.SimpleButton btn_message_driver;
        private DevExpress.XtraEditors.SimpleButton btn_driver_control_pos_2;
        private DevExpress.XtraEditors.SimpleButton btn_call_state;
        private DevExpress.XtraEditors.SimpleButton btn_driver_control_pos_1;
        private DevExpress.XtraEditors.MemoEdit tbx_notice_shop;
        /// <summary>
        /// Program menu items: home, password change, setup, remote connect, window save and exit;
        /// the home and password handlers are in this class.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_program_home;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_program_change_pwd;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_program_setup;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_program_remote_connect;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_program_save_windows;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_program_exit;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_order_today_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_order_past_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_driver_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_shop_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_company_user_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_company_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_vitual_account_manage;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_shop_card_pg_charge_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_open_api_manage;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_company_user_authority_level_setup;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_brand_point_charge;
        /// <summary>
        /// Ribbon buttons for the order, driver, shop, company, user and notice pages, which the
        /// authority setup enables or hides per user.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem btn_order_add;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_add;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_work_report_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_shop_deny_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_group_setup;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_order_fee_group;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_deduct_group;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_cash_deduct_private_setting;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_cash_charge;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_cash_move;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_cash_point_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_cash_point_report;


        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_add;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_work_report_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_cash_charge;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_cash_move;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_cash_point_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_van_request;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_group_setup;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_delivery_position_management;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_delivery_combination_setup;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_order_registration_setup;
        private DevExpress.XtraBars.BarLargeButtonItem btnShopManagerGroup;

        private DevExpress.XtraBars.BarLargeButtonItem btn_company_add;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_work_report_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_cash_charge_company_level_1;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_cash_move;

        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_excel_charge;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_excel_charge;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_excel_cash_move;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_brand_point_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_cash_point_report;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_cash_point_request;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_cash_point_request_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_tax_report_shop;

        private DevExpress.XtraBars.BarLargeButtonItem btn_company_delivery_position_management;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_delivery_combination_setup;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_share_setup;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_deduct_group;

        private DevExpress.XtraBars.BarSubItem btn_tax_report_company;

        private DevExpress.XtraBars.BarLargeButtonItem btn_company_cash_deduct_private_setting;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_user_add;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_user_authority_setup;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_user_pc_certify;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_user_login_error_list;

        private DevExpress.XtraBars.BarLargeButtonItem btn_notice_add;
        private DevExpress.XtraBars.BarLargeButtonItem btn_notice_company;
        private DevExpress.XtraBars.BarLargeButtonItem btn_notice_driver;
        private DevExpress.XtraBars.BarLargeButtonItem btn_notice_shop;

        private DevExpress.XtraBars.BarLargeButtonItem btn_company_cash_point_list;

        private DevExpress.XtraBars.BarLargeButtonItem btn_tax_report_driver;
        private DevExpress.XtraBars.BarLargeButtonItem btn_daily_driver_employment_insurance;
        private DevExpress.XtraBars.BarLargeButtonItem btn_monthly_driver_employment_insurance;
        private DevExpress.XtraBars.BarLargeButtonItem btn_daily_driver_accident_insurance;
        private DevExpress.XtraBars.BarLargeButtonItem btn_monthly_driver_accident_insurance;

        private DevExpress.XtraBars.BarLargeButtonItem btn_employment_insurance_driver_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_employment_insurance_company_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_company_vitual_account_deposit_list;


        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_share_brand_company_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_company_cash_loan_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_bohum_deduct_list;

        private DevExpress.XtraEditors.SimpleButton btn_delivery_locate_except;
        private DevExpress.XtraBars.BarLargeButtonItem btn_monthly_summary_driver_employment_insurance;
        private DevExpress.XtraEditors.SimpleButton btn_driver_control_pos_3;
        private DevExpress.XtraBars.BarLargeButtonItem btn_monthly_summary_driver_accident_insurance;
        private DevExpress.XtraBars.BarLargeButtonItem btnOrderExcelUpload;
        private DevExpress.XtraBars.BarLargeButtonItem btnVanBatchRegist;
        private DevExpress.XtraBars.BarLargeButtonItem btnDriverDenyShop;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_excel_upload_level_0;

        /// <summary>
        /// Seven button-edit repository items created by the designer for bar editors.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_excel_upload_level_0;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_company_manager_group;
        private DevExpress.XtraBars.BarLargeButtonItem btn_driver_shop_manager_group;
        private DevExpress.XtraEditors.SimpleButton btn_shop_management_group;
        private DevExpress.XtraBars.BarLargeButtonItem btn_van_excel_request;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_order_support_amout_list;
        private DevExpress.XtraBars.BarLargeButtonItem BtnPartnerOrderList;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_order_spc_extern_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_order_fee_list;
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_order_cid_list;
        private DevExpress.XtraBars.BarLargeButtonItem btn_shop_customer_list;
        /// <summary>
        /// Menu item for the phone server setup; its handler opens the dialog through
        /// telserverSetup.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem bar_submenu_program_telserver_setup;
        
        #endregion
    }
}
