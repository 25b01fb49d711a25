/*
 * Holds the state, control fields and constructor of a dialog that lists drivers, shops and orders
 * next to a web map. The constructor builds the controls, makes the dialog a resizable window
 * centred on the parent form, then attaches to the shared order manager's Notify event. The
 * selected driver, shop and order, the order dictionaries and the map dictionaries are shared by
 * all partial parts of the class. Three separate lock objects guard map drawing, the driver list
 * and the shop list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// FormDlgDriverControl2 : 배차 기사 목록, 가맹점 목록 및 지도
    /// FormDlgDriverControl2.Members.cs : 멤버, 컨트롤 선언, 생성자 (FormDlgDriverControl3 와 같은 구성)
    /// </summary>
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        #region 멤버 변수

        /// <summary>
        /// 현재 처리 모드 / 처리 틱
        /// </summary>
        private PROC_STEP _procMode;
        /// <summary>
        /// Tick counter kept beside _procMode and changed only together with it.
        /// </summary>
        private int _procTick;

        /// <summary>
        /// 로그인 사용자 회사 / 선택 회사 정보
        /// </summary>
        private int _loginUserCompanyId;
        /// <summary>
        /// Starts as an empty ObjCompany rather than null, so code that reads it before any company
        /// is chosen gets a default object, not a null reference.
        /// </summary>
        private ObjCompany _objSelectedCompany = new ObjCompany();

        /// <summary>
        /// 기사 주문 관련
        /// </summary>
        private readonly MgrOrder _mgrOrder;

        /// <summary>
        /// 선택 기사 / 선택 가맹점 / 선택 주문
        /// </summary>
        private ObjDriverControlDriver _selectDriver;
        private ObjDriverControlShop _selectShop;
        /// <summary>
        /// Default 0 until an order is selected.
        /// </summary>
        private long _selOrderId;

        /// <summary>
        /// 주문 목록을 선택 기사 기준으로 보여줄지 여부
        /// </summary>
        private bool _orderListByDriver;

        /// <summary>
        /// 사용자가 선택한 주문 정보 ORDER_NUM
        /// </summary>
        private readonly Dictionary<Int64, object> _dicUserSelectedOrders = new Dictionary<long, object>();

        /// <summary>
        /// 셀 선택표시 팬
        /// </summary>
        private Pen _focusPen;

        /// <summary>
        /// 선택 라이더 주문 / 가맹점 주문 정보 목록, 가맹점 주문에서 읽을 상태 (상태 코드 순서)
        /// </summary>
        private Dictionary<long, ObjOrder> _dicSelectDriverOrder = new Dictionary<long, ObjOrder>();
        /// <summary>
        /// Both order dictionaries start empty, not null, so they can be read before the first
        /// load.
        /// </summary>
        private Dictionary<long, ObjOrder> _dicShopOrder = new Dictionary<long, ObjOrder>();
        /// <summary>
        /// Sized to ORDER_STATUS.Max so each status value cast to int indexes its own flag: a
        /// status of value 2 uses index 2. Valid indexes run from 0 to Max - 1, so Max itself would
        /// be out of range.
        /// </summary>
        private bool[] _shopOrderStateCdArray = new bool[(int)ObjOrder.ORDER_STATUS.Max];

        /// <summary>
        /// 웹 지도 제어 / 라이더 목록 / 가맹점 목록 잠금
        /// </summary>
        private readonly object _lockMapDraw = new object();
        /// <summary>
        /// Each list has its own lock object, so code holding one of these locks does not block
        /// code that needs another.
        /// </summary>
        private readonly object _lockDriverList = new object();
        private readonly object _lockShopList = new object();

        /// <summary>
        /// 웹지도 라이더, 가맹점, 라이더 주문 경로 표시 목록
        /// </summary>
        private readonly Dictionary<int, ObjDriverControlDriver> _webDicDrivers = new Dictionary<int, ObjDriverControlDriver>();
        /// <summary>
        /// The readonly fields cannot be reassigned after construction, so a reset has to clear
        /// these same dictionary instances. Drivers and shops use int keys, and the two order line
        /// maps use long keys.
        /// </summary>
        private readonly Dictionary<int, ObjDriverControlShop> _webDicShops = new Dictionary<int, ObjDriverControlShop>();
        private readonly Dictionary<long, ObjDriverControlArvLocate> _webDicDriverOrderLine = new Dictionary<long, ObjDriverControlArvLocate>();
        private readonly Dictionary<long, ObjDriverControlArvLocate> _webDicOrderLine = new Dictionary<long, ObjDriverControlArvLocate>();
        #endregion

        #region 컨트롤 (InitializeComponent 는 FormDlgDriverControl2.Layout.cs)

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl GcOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView GvOrder;
        private System.Windows.Forms.Label LbStatusOrderTotal;
        private System.Windows.Forms.Timer TimerWatchDog;
        private System.Windows.Forms.Label LbStatusOrderState0;
        private System.Windows.Forms.Label LbStatusOrderState2;
        private System.Windows.Forms.Label LbStatusOrderState4;
        private System.Windows.Forms.Label LbStatusOrderState5;
        private System.Windows.Forms.Label LbStatusOrderState6;
        private System.Windows.Forms.Label LbStatusOrderState7;
        private DevExpress.XtraGrid.GridControl GcDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView GvDriver;
        private System.Windows.Forms.WebBrowser WebMap;
        private DevExpress.XtraGrid.GridControl GcShop;
        private DevExpress.XtraGrid.Views.Grid.GridView GvShop;
        private DevExpress.XtraEditors.CheckEdit ChkDriverIsLogin;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowDriverName;
        private DevExpress.XtraEditors.CheckEdit ChkListShopIsLogin;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowShopName;
        private System.Windows.Forms.Label LbCompanyName;
        private System.Windows.Forms.TextBox TbxListDriverSearchText;
        private System.Windows.Forms.TextBox TbxListShopSearchText;
        private System.Windows.Forms.Label LbPassSec;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowShopOrderState2;
        private System.Windows.Forms.Label LbSelDriverInfo;
        private System.Windows.Forms.Label LbSelShopInfo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton BtnListShopSearch;
        private DevExpress.XtraEditors.SimpleButton BtnListDriverSearch;
        private DevExpress.XtraEditors.SimpleButton BtnSelDriverReset;
        private DevExpress.XtraEditors.SimpleButton BtnSelShopReset;
        private DevExpress.XtraEditors.SimpleButton BtnSelectCompany;
        private DevExpress.XtraEditors.CheckEdit ChkMapMoveToSelOrderArv;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowShopOrderState4_5;
        private DevExpress.XtraEditors.CheckEdit ChkMapShowShopOrder2All;
        private DevExpress.XtraEditors.SimpleButton BtnSendDriverMessage;
        private DevExpress.XtraEditors.SimpleButton BtnSendShopMessage;
        private System.Windows.Forms.Label LbMessage;
        private DevExpress.XtraEditors.CheckEdit ChkUseDriverOneclickBaecha;
        private System.Windows.Forms.Label LbUseDriverOneclickBaecha;
        private DevExpress.XtraEditors.CheckEdit ChkCallListDriverOrderWithState6;
        private DevExpress.XtraEditors.CheckEdit ChkWithShareCompanyDriver;
        private DevExpress.XtraEditors.CheckEdit ChkWithShareCompanyShop;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.PanelControl panelLeftTop;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.PanelControl panelRightTop;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.CheckEdit ChkBaechaStandby;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        #endregion

        #region 생성자

        /// <summary>
        /// parent is used twice: for the base form data and for centring the dialog.
        /// </summary>
        public FormDlgDriverControl2(Form parent)
        {
            // Must run first, because every step below reads controls created here.
            InitializeComponent();
            // The box and border settings below come after this call, so they are the values in
            // force when the constructor returns.
            setBaseFormData(parent, null, DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(parent, this);

            // Turns on the control box, the minimize and maximize buttons and a sizable border, so
            // the dialog acts as a normal resizable window.
            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
            FormBorderStyle = FormBorderStyle.Sizable;

            // Read once here and cached, so a later change of the login company is not picked up
            // by this dialog.
            _loginUserCompanyId = AppCore.Instance.getLoginUserCompanyID();
            // Pen wraps a GDI resource and implements IDisposable, so this instance has to be
            // disposed when the dialog is done.
            _focusPen = new Pen(Brushes.DimGray, 1);

            // 주문 처리 매니져 참조 및 이벤트 연결
            _mgrOrder = AppCore.Instance.getManagerOrder();
            // Adding the handler puts this form in the manager's Notify invocation list. It stays
            // attached until removed with -=, and while attached the manager keeps this form
            // reachable.
            _mgrOrder.Notify += OnNotifyHandlerOrderLoading;

            // Called after _mgrOrder and the login company id are set, so both are ready if the
            // call uses them.
            SetDlgControlDriverOneclickBaecha(true);

            // Runs last, once InitializeComponent has created popupMenu and barManager.
            InitPopupMenu();
        }
        #endregion

        /// <summary>
        /// Map requests that take no parameter (show / hide names).
        /// </summary>
        private void DrawMapRequest(MapRequestName mapRequestName)
        {
            // Forwards false as the second argument, so DrawMapRequest(name) behaves exactly like
            // DrawMapRequest(name, false).
            DrawMapRequest(mapRequestName, false);
        }
    }
}
