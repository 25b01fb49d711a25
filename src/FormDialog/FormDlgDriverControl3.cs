/*
 * Sets up a dispatch dialog built from a rider grid, an order grid, a third order grid and an
 * embedded browser that shows a web map. The constructor does the base dialog setup, subscribes to
 * the order manager's Notify event, and then configures the views in a fixed order. No order rows
 * are loaded during construction. Data arrives later, when the manager reports POOL_CHANGE: the
 * handler marshals that onto the UI thread and calls SetStateOrderData. The map page gets this
 * form as its scripting object, which the class-level COM visibility allows. The rider-state flag
 * dictionary, keyed by label control names, is shared state filled at start-up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 배차 기사 목록 및 지도 및 배차 접수건 보기
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgDriverControl3 : FormDlgBase
    {
        //#####################################################
        //자료 갱신 주기 
        /// <summary>
        /// 갱신 TICK주기 1초단위 완료 0초단위 들어오는거 탑
        /// </summary>
        private const int REFRESH_TIMER_TICK = 7;

        //#####################################################
        //Member Variable

        /// <summary>
        /// 현재 처리 모드
        /// </summary>
        private PROC_STEP _procMode;
        /// <summary>
        /// 처리 것티
        /// </summary>
        private int _procTick;

        /// <summary>
        /// 선택 회사 정보
        /// </summary>
        private List<ObjCompany> _objSelectedCompanyList = new List<ObjCompany>();

        /// <summary>
        /// 기사 주문 관련
        /// </summary>
        private readonly MgrOrder _mgrOrder;

        /// <summary>
        /// 사용자가 선택한 주문 정보 ORDER_NUM
        /// </summary>
        private readonly Dictionary<Int64, object> _dicUserSelectedOrders = new Dictionary<long, object>();

        /// <summary>
        /// 선택 기사 정보
        /// </summary>
        private ObjDriverControlDriver _selectDriver;

        /// <summary>
        /// 셀 선택표시 팬
        /// </summary>
        private Pen _focusPen;
        //Member Variable
        //#####################################################



        //#####################################################
        //Data

        /// <summary>
        /// 라이더 주문 정보 목록 
        /// </summary>
        private Dictionary<long, ObjOrder> _dicDriverOrder = new Dictionary<long, ObjOrder>();
        /// <summary>
        /// 가맹점 주문 정보 목록 
        /// </summary>
        private Dictionary<long, ObjOrder> _dicShopOrder = new Dictionary<long, ObjOrder>();

        /// <summary>
        /// 웹 지도 제어 잠금
        /// </summary>
        private readonly object _lockMapDraw = new object();
        /// <summary>
        /// 라이더 목록 자료 잠금 
        /// </summary>
        private readonly object _lockDriverList = new object();
        /// <summary>
        /// 가맹점 잠금 
        /// </summary>
        private readonly object _lockShopList = new object();


        /// <summary>
        /// 웹지도 라이더 정보 목록
        /// </summary>
        private readonly Dictionary<int, ObjDriverControlDriver> _webDicDrivers = new Dictionary<int, ObjDriverControlDriver>();

        /// <summary>
        /// 웹 지도 경로표시 라인 목록 
        /// </summary>
        private readonly Dictionary<Int64, ObjDriverControlArvLocate> _webDicOrderLine = new Dictionary<long, ObjDriverControlArvLocate>();

        /// <summary>
        /// 화물 주문 상태 표시 자료 
        /// </summary>
        private bool[] _shopOrderStateCdArray = new bool[10];

        /// <summary>
        /// 현재 라이더 상태 표시 
        /// </summary>
        private Dictionary<string, bool> _dicDriverStateCd = new Dictionary<string, bool>();
        //Data
        //#####################################################


        //#####################################################
        //Controls
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The order grid and its view. InitViewOrder configures GcOrder.MainView and also uses
        /// GvOrder directly for the saved layout, so both must exist before the constructor's Init
        /// calls run.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GcOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView GvOrder;
        private System.Windows.Forms.Label LbOrderStateAllCount;
        private System.Windows.Forms.Timer TmRefresh;
        private System.Windows.Forms.Label LbOrderState0Count;
        private System.Windows.Forms.Label LbOrderState2Count;
        private System.Windows.Forms.Label LbOrderState4Count;
        private System.Windows.Forms.Label LbOrderState5Count;
        private System.Windows.Forms.Label LbOrderState6Count;
        private DevExpress.XtraBars.PopupMenu PmDriver;
        private DevExpress.XtraBars.BarManager BmDockParent;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl PnDriverBottom;
        private DevExpress.XtraEditors.PanelControl PnDriver;
        /// <summary>
        /// Rider grid. InitViewDriver clears its data source and rebuilds its columns every time it
        /// runs.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GcDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView GvDriver;
        private DevExpress.XtraEditors.PanelControl PnLeft;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowDriverName;
        private System.Windows.Forms.TextBox TbxDriverSearchText;
        private DevExpress.XtraEditors.SimpleButton BtnDriverSearch;
        /// <summary>
        /// Browser control that hosts the web map page. InitViewMap sets its URL and exposes this
        /// form to page script.
        /// </summary>
        private System.Windows.Forms.WebBrowser WebMap;
        private DevExpress.XtraEditors.PanelControl PnTop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LbCompanyName;
        private System.Windows.Forms.Label LbRefeshSec;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton BtnSelectCompany;
        private DevExpress.XtraEditors.CheckEdit ChkWithShareCompanyShop;
        private DevExpress.XtraEditors.PanelControl PnCenter;
        private DevExpress.XtraEditors.PanelControl PnOrderTop;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowShopName;
        private DevExpress.XtraEditors.SimpleButton BtntOrderSearch;
        private System.Windows.Forms.TextBox TbxOrderSearchAllText;
        private DevExpress.XtraEditors.SimpleButton BtnOrderBaecha;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Rider-state labels. The Name of the run, standby and rest labels is the key used in
        /// _dicDriverStateCd, so renaming one of these controls changes the key the dictionary is
        /// built with.
        /// </summary>
        private System.Windows.Forms.Label LbDriverRest;
        private System.Windows.Forms.Label LbDriverStandby;
        private System.Windows.Forms.Label LbDriverRun;
        private System.Windows.Forms.Label LbDriverAll;
        private System.Windows.Forms.Label LbDriverRestCount;
        private System.Windows.Forms.Label LbDriverStandbyCount;
        private System.Windows.Forms.Label LbDriverRunCount;
        private System.Windows.Forms.Label LbdriverAllCount;
        private DevExpress.XtraEditors.PanelControl PnDriverOrder;
        private DevExpress.XtraEditors.PanelControl PnMapTop;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowArrivalName;
        private DevExpress.XtraEditors.CheckEdit ChkWithWaitOrder;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.CheckEdit ChkDriverIsLogin;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowOnlyOrderState2;
        private System.Windows.Forms.Label LbSelDriverInfo;
        private DevExpress.XtraEditors.SimpleButton BtnSelDriverReset;
        private DevExpress.XtraEditors.CheckEdit ChkWithShareCompanyDriver;
        private DevExpress.XtraBars.PopupMenu PmDriverOrder;
        private DevExpress.XtraEditors.CheckEdit ChkBaechaStandby;
        private DevExpress.XtraEditors.SimpleButton BtnOrderBaechaStandby;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.SimpleButton BtnOrderBaechaStandbyCancel;
        /// <summary>
        /// Third grid, prepared by InitViewDriverOrder after the rider and order grids are
        /// configured.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GcDriverOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView GvDriverOrder;
        //Controls
        //#####################################################


        //#####################################################
        //Initialize
        public FormDlgDriverControl3(Form parent)
        {
            // Must come first, because every call below reads designer-created controls such as
            // GcDriver, GcOrder, WebMap and the state labels.
            InitializeComponent();
            //외부 설정
            setBaseFormData(parent, null, DLG_TYPE.TYPE_NORMAL, false);

            //폼 크기 조정
            KnUtil.setDlgLocationParentCenter(parent, this);

            // Turns on the close, minimize and maximize buttons. Together with the sizable border
            // set just below, this lets the dialog be resized and maximized.
            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
            //dev7.3부터 사이즈 조정 폼 인식을 위해 꼭 설정해야 사이징 가능
            FormBorderStyle = FormBorderStyle.Sizable;


            //주문 처리 매니져 참조 및 이벤트 연결
            _mgrOrder = AppCore.Instance.getManagerOrder();
            // Subscribed before the views are built. The handler does nothing while the window
            // handle is missing, so a pool change raised during construction is skipped instead of
            // touching grids that are not yet configured.
            _mgrOrder.Notify += OnNotifyHandlerOrderLoading;

            //다이얼로그 설정
            InitViewDialog();

            //지도 표시 초기화
            InitViewMap();

            //라이더 목록 초기화
            InitViewDriver();
            //주문 화물 목록 초기화
            InitViewOrder();
            // Runs after the rider and order grids are configured. The popup menus are initialised
            // after all the grids.
            InitViewDriverOrder();
            //팝업 메뉴 초기화
            InitPopupMenu();
        }

        /// <summary>
        /// Receives every notification from the order manager, possibly on a non-UI thread. Only
        /// POOL_CHANGE is acted on, and it becomes a SetStateOrderData call on the UI thread. _obj
        /// is never read here.
        /// </summary>
        private void OnNotifyHandlerOrderLoading(MgrOrder.NOTIFY_WHAT _what, object _obj)
        {
            // Invoke needs a window handle. Without one the notification is simply dropped, for
            // example before the dialog is first shown.
            if (IsHandleCreated)
            {
                // Invoke runs the delegate on the thread that owns the form and blocks the calling
                // thread until the delegate finishes. The manager's notifying call therefore does
                // not return before the refresh has run.
                Invoke(new MethodInvoker(delegate ()
                {
                    // An exception thrown by the refresh is caught inside the delegate, so it
                    // never travels back through Invoke to the code that raised Notify.
                    try
                    {
                        // Checked again on the UI thread, because the handle can be destroyed
                        // between the outer check and the moment the delegate actually runs.
                        if (IsHandleCreated)
                            if (_what == MgrOrder.NOTIFY_WHAT.POOL_CHANGE)
                            {
                                //조회화면이 현재 화면
                                {
                                    // Refreshes the order display for POOL_CHANGE. Every other
                                    // NOTIFY_WHAT value falls through and is ignored.
                                    SetStateOrderData();
                                }
                            }
                    }
                    catch (Exception)
                    {

                    }
                }));
            }
        }

        //다이얼로그 초기화
        private void InitViewDialog()
        {
            // Holds one flag per rider-state label: run and standby start true, rest starts false.
            // Dictionary.Add throws on a duplicate key, so this method may run only once per form,
            // and the constructor calls it once.
            _dicDriverStateCd.Add(LbDriverRun.Name, true);
            _dicDriverStateCd.Add(LbDriverStandby.Name, true);
            _dicDriverStateCd.Add(LbDriverRest.Name, false);
        }
        //지도표시 초기화
        private void InitViewMap()
        {
            // The map centre comes from the login company's locate_crypt_y and locate_crypt_x. The
            // URL below uses them as lat and lng respectively.
            var locateY = AppCore.Instance.getLoginCompanyObj().locate_crypt_y;
            var locateX = AppCore.Instance.getLoginCompanyObj().locate_crypt_x;


            //좌표가 없으면 (0,0) 서울시청으로 강제 이동 조치
            if (0.0 == locateY || 0.0 == locateX)
            {
                // Fallback centre, used when either coordinate is exactly 0.0. If only one value
                // is zero, both are still replaced, so the page never gets a half-zero point.
                locateY = 37.56702804565430;
                locateX = 126.97808074951172;
            }
            // Initial zoom, passed to the page as the lev parameter.
            var zoomLevel = 5;
            var webMapDriverControlNewUrl = AppCore.Instance.GetWebMapDriverControlNewUrl();
            // The query carries lat, lng, lev and rnd. For example, latitude 37.5 and longitude
            // 127.1 give ?lat=37.5&lng=127.1&lev=5&rnd=<ticks>. Because rnd differs on every open,
            // the browser cannot answer the request from its cache.
            var targetUrl = $"{webMapDriverControlNewUrl}?{"lat"}={locateY}&{"lng"}={locateX}&{"lev"}={zoomLevel}&rnd={DateTime.Now.Ticks}";
            // Assigning Url starts navigation immediately. The page loads asynchronously while the
            // rest of the constructor continues.
            WebMap.Url = new Uri(targetUrl);
            // Drag-and-drop, the browser context menu and browser shortcut keys are all disabled.
            // The user therefore cannot drop a file onto the control or use keys such as refresh
            // to navigate it away from the map page.
            WebMap.AllowWebBrowserDrop = false;
            WebMap.IsWebBrowserContextMenuEnabled = false;
            WebMap.WebBrowserShortcutsEnabled = false;
            // Exposes this form to page script as window.external, which is why the class carries
            // ComVisible(true). Through it the page can call the form's public COM-visible
            // methods.
            WebMap.ObjectForScripting = this;
        }
        //라이더 정보 초기화
        private void InitViewDriver()
        {
            // Works on the grid's MainView cast to GridView. The data source is cleared first, so
            // no rows from an earlier binding remain while the columns are rebuilt.
            GridView gvDriver = (GridView)GcDriver.MainView;
            GcDriver.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gvDriver, Font);

            if (gvDriver != null)
            {
                // Columns stretch to fill the grid width. Even/odd row colouring is off, so every
                // rider row uses the same background.
                gvDriver.OptionsView.ColumnAutoWidth = true;
                gvDriver.OptionsView.EnableAppearanceEvenRow = false;
                gvDriver.OptionsView.EnableAppearanceOddRow = false;

                // Clears all existing columns before adding, so running this again produces the
                // same column set instead of appending duplicates.
                KnDevexpressFunc.gridviewColumnClearAll(gvDriver);

                // Each call adds one column: the view, the Korean header caption, the field name,
                // then the width. The field names, such as driver_name or is_login, must match the
                // members of the rider rows bound later.
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "라이더 닉네임", "driver_name", 115, true, HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "자타", "is_other", 45);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "진", "running_count", 35, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "배차건수", "baecha_count", 0, false, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "픽업건수", "pickup_count", 0, false, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "완", "done_count", 35, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "접속", "is_login", 40, false, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "휴식상태", "locate_flag", 0);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "공유라이더여부", "is_share", 0);
                KnDevexpressFunc.gridviewColumnAdd(gvDriver, "강제배차 확인유무", "baecha_check", 0);


                // Auto-filter on every rider column matches the text shown in the cell, not the
                // raw value. Typing what the user sees therefore finds the row.
                foreach (GridColumn gc in gvDriver.Columns)
                {
                    gc.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                }
            }
        }
        /// <summary>
        /// 화물 주문 목록 초기화
        /// </summary>
        private void InitViewOrder()
        {
            // Order grid setup runs in this order: style, selection and navigation options, then
            // columns, sorting, the saved per-user layout, and finally the filter.
            var gvOrder = (GridView)GcOrder.MainView;
            GcOrder.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gvOrder, Font);
            gvOrder.OptionsView.ShowIndicator = false;
            gvOrder.OptionsView.EnableAppearanceOddRow = false;
            // Selected rows keep their selection look when the grid loses focus. Focus is drawn as
            // a rectangle around the cell rather than by cell colouring, while the focused row is
            // still highlighted.
            gvOrder.OptionsSelection.EnableAppearanceHideSelection = false;
            gvOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvOrder.OptionsSelection.EnableAppearanceFocusedRow = true;
            // Row focus does not move automatically, and a newly added row does not take focus, so
            // incoming data does not shift the row the user is on.
            gvOrder.OptionsNavigation.AutoMoveRowFocus = false;
            gvOrder.OptionsNavigation.AutoFocusNewRow = false;
            gvOrder.OptionsNavigation.AutoMoveRowFocus = false;
            gvOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gvOrder.OptionsSelection.MultiSelect = true;
            //다중선택의 경우 사용자가 체크박스를 클릭 할 수 있도록 하기 위해 체크박스 Show 옵션 필요
            gvOrder.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            // The checkbox selector column is 40 pixels wide. Rows checked there make up the
            // grid's multi-row selection.
            gvOrder.OptionsSelection.CheckBoxSelectorColumnWidth = 40;

            if (gvOrder != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gvOrder);

                // The first column is bound to order_type_cd, with an empty caption and a width of
                // 25 pixels.
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "", "order_type_cd", 25, false, HorzAlignment.Center);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "번호", "order_num", 65, false, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "상태", "state_cd", 60, false, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "배차대기상태", "baecha_standby", 0, false, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "요청", "shop_request_time", 40, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "경과", "elapsed_time", 40, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "대리점ID", "company_id", 90, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "구분", "order_company_type", 24, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "접수대리점", "company_name", 100, false, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "전화", "caller_id", 90, false, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "가맹점ID", "shop_id", 0, false, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "가맹점", "shop_name", 60, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "공유가맹점여부", "is_share", 0);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "출발지명", "dpt_locate_name", 80, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "출발지주소", "dpt_locate_address", 200, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "도착지명", "arv_locate_name", 100, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "도착지주소", "arv_locate_address", 60, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "도착지상세", "arv_locate_memo", 230, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "도착지전화", "arv_person_tel_num", 90, false, HorzAlignment.Near);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "라이더 닉네임", "driver_name", 100, false, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "라이더전화", "driver_contact_num", 100, false, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "단말기번호", "driver_device_num", 100, false, HorzAlignment.Near);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "요금", "shop_cost", 50, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "부가세", "shop_cost_tax_amount", 80, false, HorzAlignment.Far);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "요금지불", "shop_cost_pay_type_cd", 80, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "요금지원", "shop_cost_company_support_amount", 80, false, HorzAlignment.Far);
                // The 긴급배송 column is added only when value 32 is set in
                // my_level_1_company_config_extend_flag or the company is level 0. For example, a
                // flag of 40 (32+8) adds it, while 8 alone does not. Code touching
                // shop_cost_fast_amount must allow for this column being absent.
                if (0L < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32L) ||
                    AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                    KnDevexpressFunc.gridviewColumnAdd(gvOrder, "긴급배송", "shop_cost_fast_amount", 80, true, HorzAlignment.Far);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "콜수수료", "driver_order_fee", 80, true, HorzAlignment.Far);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "거리", "locate_ratio_distance_visible", 40, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "상품금액", "customer_cost", 80, true, HorzAlignment.Far);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "현금수금", "driver_order_flag_cash_order_recv_driver_cash", 80, false, HorzAlignment.Center, true);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "결제", "customer_pay_type_cd", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "결제결과", "customer_pay_step", 80, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "승인번호", "customer_pay_step_memo", 200, false, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "", "order_flag", 23, false, HorzAlignment.Center);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "등록자명", "reg_user_login_id", 100, false, HorzAlignment.Near);

                // Ten timestamp columns, date_0 to date_9, one per state code 0 to 9. Each is
                // captioned with ObjOrder.getStateString for its code, the same 0–9 range as the
                // ten-element _shopOrderStateCdArray.
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(0), "date_0", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(1), "date_1", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(2), "date_2", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(3), "date_3", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(4), "date_4", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(5), "date_5", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(6), "date_6", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(7), "date_7", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(8), "date_8", 50, false, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, ObjOrder.getStateString(9), "date_9", 50, false, HorzAlignment.Center);

                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "취소자명", "cancel_user_login_id", 100, false, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gvOrder, "취소사유", "cancel_reason", 200, false, HorzAlignment.Near);


                //소팅이 풀기 전에 지정되기를 시도하면, 다운값 정렬이 쌓아지는 문제 발생
                //그럼으로 기본적으로 해제 후 풀 수 있도록 고려
                gvOrder.ClearSorting();
                // order_num gets Custom sort mode and a descending default, so larger numbers come
                // first (1005 above 1004). In Custom mode, the grid's CustomColumnSort event
                // supplies the comparison.
                var co = "order_num";
                // Columns[name] returns null when no column has that field, so each sort setting
                // is guarded instead of assumed.
                if (gvOrder.Columns[co] != null)
                {
                    gvOrder.Columns[co].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    gvOrder.Columns[co].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                // The cash-collection column sorts by its displayed text rather than by the
                // underlying value.
                var co2 = "driver_order_flag_cash_order_recv_driver_cash";
                if (gvOrder.Columns[co2] != null)
                {
                    gvOrder.Columns[co2].SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
                }

                // elapsed_time also uses Custom sort mode, but this code gives it no initial sort
                // direction.
                var elapsed = "elapsed_time";
                if (gvOrder.Columns[elapsed] != null)
                {
                    gvOrder.Columns[elapsed].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                }


                //여기서 기본적으로 데이터 불러오면 안됨 
                //이벤트로 데이터가 전달 될 때까지는 아무것도 나오지 않아야함.

                KnDevexpressFunc.gridviewLayoutRestoreFromXml(GvOrder, AppCore.Instance.getLoginUserObj().m_login_id + "_" + Name + "_" +
                                                                       GvOrder.Name + ".xml");


                // Runs after the saved layout is restored from a per-user file named <login
                // id>_<form Name>_<view Name>.xml, for example abc_<form Name>_<view Name>.xml for
                // login abc. Each login therefore keeps its own layout, and the filter is applied
                // on top of whatever that layout restored.
                SetGvOrderFilter();
            }
        }
        //Initialize
        //#####################################################
    }
}
