/*
 * Shows today's orders in a DevExpress grid, with a company selector tree docked in the left panel
 * of a splitter. A one-second watchdog timer does the work: the constructor and reloadAllData only
 * raise flags. Each tick then starts the first load, applies queued change events, merges rows
 * queued in m_list_adding_data, and redraws the grid when something changed. The event list and
 * the added-row list are locked while the tick drains them. On close, the grid layout and splitter
 * position are saved and the form asks the main form to drop it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.LookAndFeel;

using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormSub;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Protocol;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        //-------------------------------------------------------------------------------
        // Member : 기본작동 변수
        //-------------------------------------------------------------------------------
        private Pen m_focus_pen = new Pen(Color.Red, 2f);
        /// <summary>
        /// Company ID of the logged-in user, read once in the constructor.
        /// </summary>
        private int m_login_user_company_id;
        /// <summary>
        /// Set to request a full list load, which the next timer tick starts; set by the
        /// constructor and by reloadAllData.
        /// </summary>
        private bool m_flag_need_first_list_load = false;
        /// <summary>
        /// True from the moment a tick starts a load; while it is set, reloadAllData ignores
        /// requests and the tick skips event, row and redraw processing.
        /// </summary>
        private bool m_flag_need_first_list_load_wait = false;
        /// <summary>
        /// Raised after queued rows are merged; the same tick then redraws the grid and clears it.
        /// </summary>
        private bool m_flag_need_redraw_list = false;
        /// <summary>
        /// While true, every tick reapplies the company selector filter; the tick itself never
        /// clears it.
        /// </summary>
        private bool m_flag_need_company_select_filter = false;
        /// <summary>
        /// Backing field for REDRAW_STOP; while true, the tick leaves queued rows in
        /// m_list_adding_data instead of merging them.
        /// </summary>
        private bool m_redraw_stop;

        // 이벤트 갱신 상태 처리 변수
        private object m_lock_datasource = new object();
        /// <summary>
        /// Queue of received change events, locked on the list itself and emptied after each tick
        /// applies it.
        /// </summary>
        private List<CHANGE_EVENT> m_list_recv_event = new List<CHANGE_EVENT>();
        /// <summary>
        /// Rows waiting to be merged into the grid; guarded by m_lock_list_adding_data while the
        /// tick consumes them.
        /// </summary>
        private List<DataRow> m_list_adding_data = new List<DataRow>();
        private object m_lock_list_adding_data = new object();

        // 배차대기표시 플래그
        private bool m_is_show_order_baecha_standby;

        // 현재 포커스 된 오더 ID
        private long m_focus_order_id = 0;

        // 리스트 갱신 정보
        const int REDRAW_GRID_TIMER_SEC = 30;
        /// <summary>
        /// Starts at construction time; paired with REDRAW_GRID_TIMER_SEC (30 seconds).
        /// </summary>
        private DateTime m_redraw_grid_check_time = DateTime.Now;

        // 선택사업소 목록 <CompanyID>
        private FormSubCompanySelectorTreeView m_company_selector;

        // 메인폼 콜백
        private mainWndOrderCountCallback m_callback_update_main_wnd_order_count;
        /// <summary>
        /// Sound playback callback supplied by the main form through the constructor.
        /// </summary>
        private mainWndSoundPlayCallback m_callbback_sound_play;

        /// <summary>
        /// Lets the owner pause merging of queued rows; event processing and pending redraws still
        /// run.
        /// </summary>
        public bool REDRAW_STOP
        {
            get { return m_redraw_stop; }
            set { m_redraw_stop = value; }
        }

        //-------------------------------------------------------------------------------
        // Member : 필터
        //-------------------------------------------------------------------------------
        private StringBuilder m_sb_company_filter = new StringBuilder();
        /// <summary>
        /// Visibility filters: one flag per order state 0 to 8, two order types and two order
        /// flags, and an "all" flag for each group, all shown by default.
        /// </summary>
        private bool m_is_show_order_state_0 = true;
        private bool m_is_show_order_state_1 = true;
        private bool m_is_show_order_state_2 = true;
        private bool m_is_show_order_state_3 = true;
        private bool m_is_show_order_state_4 = true;
        private bool m_is_show_order_state_5 = true;
        private bool m_is_show_order_state_6 = true;
        private bool m_is_show_order_state_7 = true;
        private bool m_is_show_order_state_8 = true;
        private bool m_is_show_order_state_all = true;
        private bool m_is_show_order_type_10 = true;
        private bool m_is_show_order_type_11 = true;
        private bool m_is_show_order_type_all = true;
        private bool m_is_show_order_flag_normal = true;
        private bool m_is_show_order_flag_link = true;
        private bool m_is_show_order_flag_all = true;

        //-------------------------------------------------------------------------------
        // Member : 컨트롤
        //-------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_all;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_7;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_6;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_5;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_4;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_2;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_0;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_1;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_3;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Windows.Forms.Timer timer_watch_dog;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.CheckButton ctr_check_state_8;
        private DevExpress.XtraEditors.CheckButton ctr_check_order_type_all;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.CheckButton ctr_check_order_flag_all;
        private DevExpress.XtraEditors.LabelControl ctr_label_oneclick;
        private System.Windows.Forms.CheckBox ctr_check_order_flag_link;
        private System.Windows.Forms.CheckBox ctr_check_order_flag_normal;
        private System.Windows.Forms.CheckBox ctr_check_order_type_11;
        private System.Windows.Forms.CheckBox ctr_check_order_type_10;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_customer_pay_type;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.SimpleButton btr_btn_select_company_wnd;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_add;
        private System.Windows.Forms.CheckBox chkBaechaStandby;

        #region [ 생성자 ]
        
        /// <summary>
        /// Flags and controls are set up here, but the first list load waits for the first timer
        /// tick.
        /// </summary>
        public FormViewOrderTodayList(mainWndOrderCountCallback _callback, mainWndSoundPlayCallback _sound_callback)
        {
            // Registers the form with the base class as the today-order-list view before the
            // designer controls are built.
            setBaseFormData(null, VIEW_TYPE.ORDER_TODAY_LIST);
            // Double buffering reduces flicker during the frequent grid redraws.
            DoubleBuffered = true;
            InitializeComponent();

            // Cached here so later code does not query AppCore for the company again.
            m_login_user_company_id = TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserCompanyID();
            m_callback_update_main_wnd_order_count = _callback;
            m_callbback_sound_play = _sound_callback;

            // Sets up filters, menu panel, popup menu and view in that order; initView builds the
            // grid, so it comes last.
            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();

            // first loading
            this.m_flag_need_first_list_load = true;
            // Clearing the wait flag lets the first tick see the load request and start it.
            this.m_flag_need_first_list_load_wait = false;

            // Base Timer
            this.timer_watch_dog.Interval = 1000;
            // The tick runs every 1000 ms on the UI thread and handles all loading, event merging
            // and redrawing.
            this.timer_watch_dog.Tick += new EventHandler(timerWatchdog_Tick);
            this.timer_watch_dog.Start();
        }

        #endregion

        #region [ 데이터 수신 이벤트 처리 ]

        //-------------------------------------------------------------------------------
        // Module : 주요 로직 함수
        //-------------------------------------------------------------------------------
        public void reloadAllData()
        {
            // A reload requested during a load in progress is dropped, not queued, so loads never
            // overlap.
            if (!this.m_flag_need_first_list_load_wait)
            {
                m_flag_need_first_list_load = true;
            }
        }

        /// <summary>
        /// Order per tick: start a pending load, reapply the company filter, then, only when no
        /// load is waiting, apply events, merge queued rows and redraw.
        /// </summary>
        private void timerWatchdog_Tick(object sender, EventArgs e)
        {
            if (m_flag_need_first_list_load)
            {
                // The request flag is cleared before the load starts, so a later reloadAllData
                // call is rejected by the wait flag until the load finishes.
                m_flag_need_first_list_load = false;
                m_flag_need_first_list_load_wait = true;

                this.loadReportControlData();
            }

            if (m_flag_need_company_select_filter)
            {
                 // Runs on every tick while the flag stays raised.
                 setFilterControlCompanySelector();
            }

            // During a load, events and rows stay queued and are applied on a later tick.
            if (!m_flag_need_first_list_load_wait)
            {
                //-------------------------
                // 수신 데이터 변경 처리
                //-------------------------
                lock (m_list_recv_event)
                {
                    // An empty queue skips the foreach and the Clear.
                    if (0 < m_list_recv_event.Count)
                    {
                        foreach (var data in m_list_recv_event)
                        {
                            // Only order objects and state-change packets are applied; events of
                            // any other kind are discarded by the Clear below.
                            switch (data.what)
                            {
                                case EVENT_WHAT.RECV_ORDER_OBJECT:
                                    {
                                        this.changeObjData((ObjOrder)data.obj);
                                    }
                                    break;
                                case EVENT_WHAT.RECV_ORDER_STATE_CHANGE_PACKET:
                                    {
                                        this.changeObjState((ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE)data.obj);
                                    }
                                    break;
                            }
                        }

                        // The whole batch is cleared in one step inside the lock, so no event is
                        // applied twice.
                        m_list_recv_event.Clear();
                    }
                }

                //-------------------------
                // 주문 최초 로딩 변경 처리
                //-------------------------
                if (!m_redraw_stop)
                {
                    // With m_redraw_stop set, rows stay queued until it is cleared.
                    if (0 < m_list_adding_data.Count())
                    {
                        // The wait cursor shows during the merge and is reset after it.
                        this.Cursor = Cursors.WaitCursor;
                        DataTable data_table = this.getGridViewDataSource();
                        // With no grid data source, the queued rows are kept for a later tick, but
                        // a redraw is still flagged.
                        if (data_table != null)
                        {
                            lock (m_lock_list_adding_data)
                            {
                                foreach (var data in m_list_adding_data)
                                {
                                    // Each queued row is wrapped in an ObjOrder so its extra flags
                                    // can be read and it can go through the same changeObjData
                                    // path as received events.
                                    ObjOrder obj_order = new ObjOrder();
                                    obj_order.setObj(data);                                    

                                    // Writes 1 to the row's baecha_standby column when
                                    // EXTRA_INFO_FLAG_FOOD_AFTER_BAECHA is set, otherwise 0.
                                    KnUtil.setDataRowData(data, "baecha_standby", obj_order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FOOD_AFTER_BAECHA) ? 1 : 0);

                                    // 프로토콜로 데이터를 연결시킨다.
                                    changeObjData(obj_order);
                                }

                                // Cleared inside the lock after the loop, so rows added during the
                                // merge wait for the lock and are not lost.
                                m_list_adding_data.Clear();
                            }
                        }
                        this.Cursor = Cursors.Default;
                        // Triggers the redraw in this same tick.
                        m_flag_need_redraw_list = true;
                    }
                }

                //-------------------------
                // 화면 갱신
                //-------------------------
                if (m_flag_need_redraw_list)
                {
                    // Every change applied this tick is shown in one redraw.
                    this.redrawReportControlData();
                    m_flag_need_redraw_list = false;
                }
            }
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void FormViewOrderList_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler.
        /// </summary>
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Saves user-specific view settings, then unregisters the form from the main form.
        /// </summary>
        private void FormViewOrderTodayList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.gridView != null)
            {
                // The layout file is named per user and grid, e.g. login "kim" on form "F" with
                // grid "gridView" gives "kim_F_gridView.xml".
                KnDevexpressFunc.gridviewLayoutSaveToXml(gridView, AppCore.Instance.getLoginUserObj().m_login_id + "_" + this.Name + "_" + this.gridView.Name + ".xml");
            }

            if (this.splitContainerControl != null)
            {

                // The splitter position goes in the RUNNING_ENVIROMENT section under
                // OrderListSplitPos.
                ModelDevice config = new ModelDevice();
                if (config != null)
                    {
                        int cur_split_pos = splitContainerControl.SplitterPosition;
                        // Raised to at least 1 because initView restores only positive values; a
                        // collapsed splitter at 0 would otherwise not be restored.
                        if (0 >= cur_split_pos)
                        {
                            cur_split_pos = 1;
                        }
                        config.writeConfigLong("RUNNING_ENVIROMENT", "OrderListSplitPos", cur_split_pos);
                    }
                }

            // 메인폼 관리 폼에서 리스트를 삭제한다.
            if (AppCore.IS_CREATE && null != AppCore.Instance.Mainform)
            {
                // Removes this form from the main form's list of open order list forms.
                AppCore.Instance.Mainform.closeOrderTodayListForm(this);
            }
        }

        #endregion

        #region [ 메뉴 초기화 처리 ]

        //-------------------------------------------------------------------------------
        // Module : 초기 설정
        //-------------------------------------------------------------------------------
        public void initLocalVariable()
        {
            // 상태값
            this.m_is_show_order_state_0 = true;
            // Resets only the order-state filters to shown; the order type and order flag filters
            // keep their values.
            this.m_is_show_order_state_1 = true;
            this.m_is_show_order_state_2 = true;
            this.m_is_show_order_state_3 = true;
            this.m_is_show_order_state_4 = true;
            this.m_is_show_order_state_5 = true;
            this.m_is_show_order_state_6 = true;
            this.m_is_show_order_state_7 = true;
            this.m_is_show_order_state_8 = true;
            this.m_is_show_order_state_all = true;
        }

        //-------------------------------------------------------------------------------
        // Module : 초기 설정
        //-------------------------------------------------------------------------------
        public void setOneClickChange(bool _is_use)
        {
            // 원터치 사용여부
            ctr_label_oneclick.Visible = _is_use;
        }

        /// <summary>
        /// Fills the pay-type and search-type combos, applies check states and hides controls the
        /// user may not use.
        /// </summary>
        public void initMenuPanel()
        {
            // The one-click label follows the application-wide setting.
            this.setOneClickChange(AppCore.Instance.OneClickDriverUse);

            // 결제타입
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type, "-1", "-전체-");
            // Pay-type keys are 0, 1, 2 and 99, with -1 meaning all; -1 is selected by default.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type, "0", "현금");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type, "1", "카드");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type, "2", "선불");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type, "99", "기타");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_customer_pay_type, "-1", true);

            // 검색 조건
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "0", "전화번호");
            // Search-type keys 0 to 6 select the search field; key 0 is selected by default.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "1", "접수대리점");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "2", "가맹점명");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "3", "라이더명");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "4", "라이더전화");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "5", "단말기번호");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "6", "등록자");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_search_type, "0", true);

            // Called with null to set the initial state of the filter check controls.
            setCheckState(null);

            // 주문 추가버튼
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                // Users without ORDER_OBJ_ADD authority do not see the add-order button.
                ctr_btn_order_add.Visible = false;
            }
        }

        //-------------------------------------------------------------------------------
        // Module : 초기 설정
        //-------------------------------------------------------------------------------
        public void initBarButton(SimpleButton _button, int _state, bool _enable)
        {
            // Default look-and-feel is switched off so the flat style and custom colors below take
            // effect.
            _button.LookAndFeel.UseDefaultLookAndFeel = false;
            _button.LookAndFeel.Style = LookAndFeelStyle.Flat;
            _button.Appearance.Options.UseBackColor = true;
            _button.Appearance.Options.UseForeColor = true;
            // The enabled background uses the color of the given order state, so each button shows
            // its state's color.
            _button.Appearance.BackColor = ObjOrder.getStateColor(_state, true);
            _button.Appearance.ForeColor = Color.Black;
            _button.AppearanceDisabled.Options.UseBackColor = true;
            _button.AppearanceDisabled.Options.UseForeColor = true;
            // Disabled buttons get a transparent background and gray text, so their state color is
            // hidden.
            _button.AppearanceDisabled.BackColor = Color.Transparent;
            _button.AppearanceDisabled.ForeColor = Color.Gray;
            _button.Enabled = _enable;
        }

        //-------------------------------------------------------------------------------
        // Module : 초기 설정
        //-------------------------------------------------------------------------------
        public void initView()
        {
            // Builds the company selector panel only when the splitter exists; the order grid is
            // set up in either case.
            if (splitContainerControl != null)
            {
                // Collapsing targets Panel1, the company selector side.
                splitContainerControl.CollapsePanel = SplitCollapsePanel.Panel1;

                // Selection changes in the tree are reported through
                // onCallbackOrderSubFormCompanySelectedChange.
                m_company_selector = new FormSubCompanySelectorTreeView(new FormSubCompanySelectorTreeView.SubFormCallbackFunc(onCallbackOrderSubFormCompanySelectedChange));
                if (m_company_selector != null)
                {
                    // A Form can be placed inside another control only when it is not top-level;
                    // without a border and with fill docking it fills Panel1.
                    m_company_selector.TopLevel = false;
                    m_company_selector.FormBorderStyle = FormBorderStyle.None;
                    m_company_selector.Dock = DockStyle.Fill;
                    m_company_selector.Show();
                }
                // Panel1 is emptied first so the selector is its only child.
                splitContainerControl.Panel1.Controls.Clear();
                splitContainerControl.Panel1.Controls.Add(m_company_selector);

                // 사이즈 위치 복구
                ModelDevice config = new ModelDevice();
                if (config != null)
                {
                    // Reads the position saved on close; 0 is the default when none is stored.
                    int cur_split_pos = config.readConfigInt("RUNNING_ENVIROMENT", "OrderListSplitPos", 0);
                    if (0 < cur_split_pos)
                    {
                        // Only a positive stored value replaces the designer's splitter position.
                        splitContainerControl.SplitterPosition = cur_split_pos;
                    }
                }
            }

            // Sets up the order grid view after the selector panel.
            initViewOrder();
        }

        #endregion

    }
}
