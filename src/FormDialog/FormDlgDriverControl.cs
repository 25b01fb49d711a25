/*
 * Runs a rider-monitoring dialog that lists drivers in a DevExpress grid, shows the focused
 * driver's orders, and mirrors drivers and order routes on a web map hosted in a WebBrowser.
 * SearchViewData fills the grid's DataTable. Every row add or change there raises
 * FormDlgDriverControl_RowChanged, which decides whether to add, update or clear that driver's map
 * marker, and every map call goes through DrawMapRequest to script functions on the page. A
 * one-second timer recomputes driver states from the order manager every eighth tick without
 * reloading from the database. Real-time position pushes arrive through RecvDriverLocateData and
 * are moved onto the UI thread first. The three _web dictionaries record what has already been
 * sent to the map, so only differences are drawn; they must be cleared together with the map, as
 * ClearViewTableDriver does, or later adds are treated as updates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using TelsaVan.CompanyUserPc.Protocol;
using static Lanlabex.Utility.KnDevexpressFunc;
using static TelsaVan.CompanyUserPc.Object.ObjCompany;

namespace TelsaVan.CompanyUserPc.FormDialog {
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgDriverControl : FormDlgBase {
        /// <summary>
        /// Lets OnCallbackWebDriverMarkerClick re-invoke itself on the UI thread when the page's
        /// script calls it from another thread.
        /// </summary>
        public delegate void delegate_GvDriverSelectDriver(int driverId);
        /// <summary>
        /// Lets ReloadViewData re-invoke itself on the UI thread with the countdown value it was
        /// given.
        /// </summary>
        public delegate void delegate_reload_gridView( int sec );
        /// <summary>
        /// The company scope for the driver list. A company_id of 0 or less means no scope, and
        /// then SearchViewData loads no drivers at all, so the grid stays empty until a company is
        /// picked.
        /// </summary>
        private readonly ObjCompany _selectedCompany = new ObjCompany();
        /// <summary>
        /// The driver shown in the detail panel. An m_driver_id above 0 marks a selection, which
        /// SearchViewData looks up again after each reload so the focus follows the same driver.
        /// </summary>
        private ObjDriverControlInfo _selectDriver = new ObjDriverControlInfo();
        /// <summary>
        /// Number of one-second ticks in the refresh countdown. Worked through TimerRefresh_Tick,
        /// the counter runs 1, 2, …, 7 (refresh), then 0, so a refresh happens every eighth tick
        /// and the label counts 6 down to 0, then shows 7.
        /// </summary>
        private const int _REFRESH_TIMER = 7;
        /// <summary>
        /// Countdown position, 0 to _REFRESH_TIMER. SearchViewData and SelectCompany reset it to 0
        /// so a manual search restarts the countdown.
        /// </summary>
        private int _timerCheckCount;
        /// <summary>
        /// Driver markers already sent to the map, keyed by driver_id, holding the row values last
        /// drawn. They are compared with new rows so that UpdateDriver is only sent when position,
        /// running count, login or visibility changed.
        /// </summary>
        private readonly Dictionary<int, ObjDriverControl> _webDicDrivers = new Dictionary<int, ObjDriverControl>();
        /// <summary>
        /// Orders whose shop-to-destination line is on the map, keyed by order_id.
        /// SetDriverOrderLine removes any entry whose order is no longer in the order grid.
        /// </summary>
        private readonly Dictionary<long, ObjOrder> _webDicOrderLines = new Dictionary<long, ObjOrder>();
        /// <summary>
        /// Orders whose driver-to-departure line is drawn on the map, which happens only while an
        /// order is in state 4. This dictionary is tracked separately so the line can be cleared
        /// when the order moves to another state.
        /// </summary>
        private readonly Dictionary<long, ObjOrder> _webDicDriverOrderLines = new Dictionary<long, ObjOrder>();
        /// <summary>
        /// Keys are the Name values of the run, wait and done buttons, filled in InitView.
        /// ChkState_Click toggles the values and derives ChkDriverAll from whether they all agree.
        /// </summary>
        private Dictionary<string, bool> _dicDriverStateCd = new Dictionary<string,bool>();     //라이더 주문상태 필터용
        /// <summary>
        /// Set by WebMap_DocumentCompleted. Until then SetDriverLocateData drops incoming position
        /// pushes, because the page's script functions are not yet available.
        /// </summary>
        private bool _isWebLoaded;
        /// <summary>
        /// Order matters here. InitMenuPanel selects a company and runs the first search, which
        /// creates the grid's DataTable. InitView then sets the map URL and the grid columns.
        /// SetFilter runs last, once the columns it filters on exist.
        /// </summary>
        public FormDlgDriverControl(Form parent) {
            InitializeComponent();
            setBaseFormData(parent, null, DLG_TYPE.DRIVER_CONTROL);

            KnUtil.setDlgLocationParentCenter(parent, this);

            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
            FormBorderStyle = FormBorderStyle.Sizable;

            InitMenuPanel();
            InitView();
            InitDriverInfo();
            if (AppCore.Instance.Mainform != null)
            {
                // Asks the main form to start forwarding driver position pushes.
                // FormDlgDriverControl_FormClosed sends false to stop them.
                AppCore.Instance.Mainform.sendRealServerIsRecvDriverLocate(true);
            }
            SetFilter();
        }
        public void InitMenuPanel() {
            SetChangeOneClick();            //원클릭 여부
            // A level-0 company starts with no company scope, so the list is empty until one is
            // chosen. Any other login is scoped to the user's own company.
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()) {
                SelectCompany(0);
            } else {
                SelectCompany(AppCore.Instance.getLoginUserCompanyID());
            }

            // 검색 조건
            ComboBoxAddItem(CbxSearchType, "0", "라이더명");
            // Key "0" filters on driver_name and key "1" on driver_num; SetFilter maps these keys
            // to column names. Key "0" is selected at start.
            ComboBoxAddItem(CbxSearchType, "1", "라이더사번");
            ComboBoxSetSelectByKey(CbxSearchType, "0", true);

            SetFilterState();

            // Users without the one-click dispatch authority cannot toggle the button. The
            // CheckedChanged handler and SetOneClickDriver also check this authority on their own.
            ChkOneclick.Enabled = AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER);
        }
        public void SetChangeOneClick()
        {
            // Without the authority the button keeps its designer state (unchecked), and the
            // shared one-click flag is neither read nor written here.
            if(!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
                return;

            // Copies the one-click flag kept on AppCore, which other forms can read, into this
            // button. Only the text color is set here; the caption and image follow in the
            // CheckedChanged handler whenever this assignment changes the value.
            ChkOneclick.Checked = AppCore.Instance.OneClickDriverUse;
            SetOneclickButtonColor();
        }
        public void InitView() {
            // Latitude comes from the company's y value and longitude from its x value. The same
            // pairing is used for the SetCenter calls.
            double lat = AppCore.Instance.getLoginCompanyObj().locate_crypt_y;
            double lng = AppCore.Instance.getLoginCompanyObj().locate_crypt_x;
            // If either coordinate is zero, a fixed fallback coordinate is used so the page still
            // gets a center point.
            if (0.0 == lat || 0.0 == lng) {
                lat = 37.5670280456543;
                lng = 126.97808074951172;
            }
            int zoomLevel = 5;
            // Builds the page URL with lat, lng, a zoom level of 5 and rnd set to the current tick
            // count. The changing rnd value gives every load a distinct URL, so the page is
            // fetched again rather than served from cache.
            string linkUrl = string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&rnd={7}", AppCore.Instance.GetWebMapDriverControlNewUrl(), "lat", lat, "lng", lng, "lev", zoomLevel, DateTime.Now.Ticks);
            WebMap.Url = new Uri(linkUrl);
            WebMap.AllowWebBrowserDrop = false;
            WebMap.IsWebBrowserContextMenuEnabled = false;
            WebMap.WebBrowserShortcutsEnabled = false;
            // Exposes this form's public methods, such as OnCallbackWebDriverMarkerClick, to the
            // page's script through window.external. This needs the ComVisible attribute on the
            // class.
            WebMap.ObjectForScripting = this;
            ModelDevice setting = new ModelDevice();
            if (setting != null) {
                // Restores the share-rider checkbox saved per login id, where 1 means checked and
                // the default is 0. If this changes the value,
                // ChkWithShareCompanyDriver_CheckedChanged runs and performs a full clear and
                // reload.
                ChkWithShareCompanyDriver.Checked = 1 == setting.readConfigInt("DRIVER_CONTROL", AppCore.Instance.getLoginUserObj().m_login_id, "is_with_share_company_driver", 0);
            }

            // The keys must be the buttons' Name values because ChkState_Click looks them up by
            // sender name. Add throws on a duplicate key, so InitView must run only once per form.
            _dicDriverStateCd.Add(ChkDriverRun.Name, true);
            _dicDriverStateCd.Add(ChkDriverWait.Name, true);
            _dicDriverStateCd.Add(ChkDriverDone.Name, true);

            GridView gv = (GridView)GcDriver.MainView;
            // Returns the table that SearchViewData already created during InitMenuPanel, or
            // creates it. That table is also the one that raises RowChanged for map updates.
            GcDriver.DataSource = GetGridViewDataSource();
            gridviewSetCommonStyle(gv, Font);
            gv.OptionsView.ColumnAutoWidth = true;          // view port 가득 채우기
            gv.OptionsView.EnableAppearanceOddRow = false;  // 짝수행 색상
            if (gv != null) {
                // The grid columns are rebuilt with field names matching the DataTable columns.
                // SetFilter, SetFilterState and GvDriver_CustomDrawCell look columns up by these
                // names ("driver_name", "driver_num", "is_login", "running_state") and skip their
                // work when a column is missing.
                gridviewColumnClearAll(gv);
                gridviewColumnAdd(gv, "라이더 닉네임", "driver_name", 128, true, HorzAlignment.Default, true);
                gridviewColumnAdd(gv, "라이더사번", "driver_num", 100, true, HorzAlignment.Default, true);
                gridviewColumnAdd(gv, "자타", "is_other", 45, false, HorzAlignment.Default, true);
                gridviewColumnAdd(gv, "상태", "running_state", 55, true, HorzAlignment.Center, true);
                gridviewColumnAdd(gv, "접속", "is_login", 55, true, HorzAlignment.Center, true);
                gridviewColumnAdd(gv, "진", "running_count", 35, true, HorzAlignment.Far, true);
                gridviewColumnAdd(gv, "완", "done_count", 35, true, HorzAlignment.Far, true);
                gridviewColumnAdd(gv, "강제배차 확인여부", "baecha_check", 0, false, HorzAlignment.Far, true);
            }
        }
        private void InitDriverInfo() {
            gridviewSetCommonStyle(GvOrder, Font);
            GvOrder.OptionsView.ColumnAutoWidth = true;     // view port 가득 채우기
            gridviewColumnClearAll(GvOrder);
            // Order columns bind to ObjOrder schema field names. GvOrder_CustomDrawCell draws the
            // state_cd cell and fills the text of the state_date cell.
            gridviewColumnAdd(GvOrder, "상태", "state_cd", 60, true, HorzAlignment.Center, true);
            gridviewColumnAdd(GvOrder, "출발지명", "dpt_locate_name", 100, true, HorzAlignment.Near, true);
            gridviewColumnAdd(GvOrder, "도착지 주소", "arv_locate_address", 120, true, HorzAlignment.Near, true);
            gridviewColumnAdd(GvOrder, "시간", "state_date", 60, true, HorzAlignment.Center, true);

            // Without message authority the button is hidden. ShowDriverInfo later toggles only
            // Enabled, so a hidden button stays hidden, and BtnMessage_Click checks the authority
            // again.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER)) {
                BtnMessage.Visible = false;
                BtnMessage.Enabled = false;
            }
        }
        private void BtnClose_Click(object sender, EventArgs e) {
            // Sets Cancel as the dialog result before closing; FormClosing and FormClosed still
            // run and save settings and stop pushes.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Shared by the four state buttons and the two login buttons. For ChkDriverAll, the three
        /// state buttons and every dictionary value are set to the opposite of ChkDriverAll.Checked
        /// as read in this handler.
        /// </summary>
        private void ChkState_Click(object sender, EventArgs e) {
            if (ChkDriverAll.Name == ((CheckButton)sender).Name) {
                _dicDriverStateCd = _dicDriverStateCd.ToDictionary(k => k.Key, _ => !ChkDriverAll.Checked);
                ChkDriverRun.Checked = ChkDriverWait.Checked = ChkDriverDone.Checked = !ChkDriverAll.Checked;
            } else {
                // The login and logout buttons are not dictionary keys, so they only re-apply the
                // grid filters.
                if (!_dicDriverStateCd.ContainsKey(((CheckButton)sender).Name)) {
                    SetFilterState();
                    return;
                }
                _dicDriverStateCd[((CheckButton)sender).Name] = !_dicDriverStateCd[((CheckButton)sender).Name];
                // ChkDriverAll is checked when every dictionary value is the same, because GroupBy
                // then gives one group; this is true for all-false as well as all-true. Example:
                // run true, wait false, done true gives two groups, so All is unchecked.
                ChkDriverAll.Checked = 1 == _dicDriverStateCd.GroupBy(g => g.Value).Count() ? true : false;
            }
            SetFilterState();
        }
        private void ChkShop_Click(object sender, EventArgs e) {
            // The shop buttons are hidden in the layout. When All is clicked, both shop buttons
            // become the opposite of its current state, and All is then checked only if both are
            // checked.
            if (sender == ChkShopAll) {
                ChkShopOnline.Checked = !ChkShopAll.Checked;
                ChkShopOffline.Checked = !ChkShopAll.Checked;
            }
            ChkShopAll.Checked = ChkShopOnline.Checked && ChkShopOffline.Checked;
        }
        private void BtnSearch_Click( object sender, EventArgs e ) {
            // Clears the map and the three dictionaries before reloading, so every driver is sent
            // again as AddDriver instead of being compared with stale entries.
            ClearViewTableDriver();
            SearchViewData(true);
        }

        // 테이블 뷰 값 갱신 처리
        private void FormDlgDriverControl_RowChanged( object sender, DataRowChangeEventArgs e ) {
            // Runs for each row added to, or changed in, the grid's DataTable. SearchViewData adds
            // rows with running_state -1 and then assigns the state and counts, so one row usually
            // raises one Add and several Change events. A marker is visible only with non-zero
            // coordinates, a matching login button and a matching state button (or All).
            ObjDriverControl driver = new ObjDriverControl();
            driver.setObj(e.Row);
            // 지도 그리기 조건
            int isVisible = 0;
            switch (e.Action)
            {
                case DataRowAction.Add:
                    // In the Add case an invisible row is simply not drawn. Only the Change case
                    // below clears a marker that was drawn before.
                    if (0.0 != driver.locate_crypt_x && 0.0 != driver.locate_crypt_y) {
                        if ((ChkDriverIsLogin.Checked && 1 == driver.is_login) || (ChkDriverIsLogout.Checked && driver.is_login == 0)) {
                            if ((ChkDriverRun.Checked && driver.running_state == 0) || (ChkDriverWait.Checked && 1 == driver.running_state)
                                || (ChkDriverDone.Checked && 2 == driver.running_state) || ChkDriverAll.Checked) {
                                isVisible = 1;
                            }
                        }
                    }
                    if (0 < isVisible) {
                        // The argument array has one slot per DriverArray member (8). The slot
                        // order is the argument order of the page's driver functions, so
                        // reordering the enum changes what the script receives.
                        object[] ps = new object[Enum.GetValues(typeof(DriverArray)).Length];
                        ps[(int)DriverArray.DriverId] = driver.driver_id;
                        ps[(int)DriverArray.LocateX] = driver.locate_crypt_x;
                        ps[(int)DriverArray.LocateY] = driver.locate_crypt_y;
                        ps[(int)DriverArray.TopCaption] = driver.driver_name;
                        ps[(int)DriverArray.TopCaptionAdd] = driver.running_count;
                        ps[(int)DriverArray.IsLogin] = driver.is_login;
                        ps[(int)DriverArray.IsShowTopCaption] = true;
                        // The state sent to the map is always "standby"; the driver's real state
                        // only decides whether the marker is drawn.
                        ps[(int)DriverArray.DriverState] = "standby";
                        if (_webDicDrivers.ContainsKey(driver.driver_id)) {
                            // 값이 변경되었을 때에만 지도 업데이트
                            if (_webDicDrivers[driver.driver_id].locate_crypt_x != driver.locate_crypt_x || _webDicDrivers[driver.driver_id].locate_crypt_y != driver.locate_crypt_y
                                || _webDicDrivers[driver.driver_id].running_count != driver.running_count || _webDicDrivers[driver.driver_id].is_login != driver.is_login
                                || _webDicDrivers[driver.driver_id].is_visible != isVisible) {
                                driver.is_visible = isVisible;
                                _webDicDrivers[driver.driver_id] = driver;
                                DrawMapRequest(MapRequestName.UpdateDriver, true, ps);
                            }
                        } else {
                            driver.is_visible = isVisible;
                            _webDicDrivers.Add(driver.driver_id, driver);
                            // The first visible event for a driver adds the marker and records the
                            // row, including is_visible = 1, for later comparison.
                            DrawMapRequest(MapRequestName.AddDriver, true, ps);
                        }
                    }
                    break;
                // Same visibility test as for Add. For example, a row added with running_state -1
                // while All is unchecked gets no marker, then gets one here once running_state
                // becomes 0, 1 or 2 and the matching button is checked.
                case DataRowAction.Change:
                    if (0.0 != driver.locate_crypt_x && 0.0 != driver.locate_crypt_y) {
                        if ((ChkDriverIsLogin.Checked && 1 == driver.is_login) || (ChkDriverIsLogout.Checked && driver.is_login == 0)) {
                            if ((ChkDriverRun.Checked && driver.running_state == 0) || (ChkDriverWait.Checked && 1 == driver.running_state)
                                || (ChkDriverDone.Checked && 2 == driver.running_state) || ChkDriverAll.Checked) {
                                isVisible = 1;
                            }
                        }
                    }
                    // 지도에 그리기
                    if (0 < isVisible) {
                        object[] ps = new object[Enum.GetValues(typeof(DriverArray)).Length];
                        ps[(int)DriverArray.DriverId] = driver.driver_id;
                        ps[(int)DriverArray.LocateX] = driver.locate_crypt_x;
                        ps[(int)DriverArray.LocateY] = driver.locate_crypt_y;
                        ps[(int)DriverArray.TopCaption] = driver.driver_name;
                        ps[(int)DriverArray.TopCaptionAdd] = driver.running_count;
                        ps[(int)DriverArray.IsLogin] = driver.is_login;
                        ps[(int)DriverArray.IsShowTopCaption] = true;
                        ps[(int)DriverArray.DriverState] = "standby";
                        if (_webDicDrivers.ContainsKey(driver.driver_id)) {
                            // 값이 변경되었을 때에만 지도 업데이트
                            if (_webDicDrivers[driver.driver_id].locate_crypt_x != driver.locate_crypt_x || _webDicDrivers[driver.driver_id].locate_crypt_y != driver.locate_crypt_y
                                || _webDicDrivers[driver.driver_id].running_count != driver.running_count || _webDicDrivers[driver.driver_id].is_login != driver.is_login
                                || _webDicDrivers[driver.driver_id].is_visible != isVisible) {
                                driver.is_visible = isVisible;
                                _webDicDrivers[driver.driver_id] = driver;
                                DrawMapRequest(MapRequestName.UpdateDriver, true, ps);
                            }
                        } else {
                            driver.is_visible = isVisible;
                            _webDicDrivers.Add(driver.driver_id, driver);
                            DrawMapRequest(MapRequestName.AddDriver, true, ps);
                        }
                    } else if(_webDicDrivers.ContainsKey(driver.driver_id) && 0 < _webDicDrivers[driver.driver_id].is_visible) {
                        // A driver that no longer passes the filters but is still recorded as
                        // drawn is removed from the dictionary and cleared on the map by driver id
                        // alone. If it becomes visible again, it takes the AddDriver path.
                        object[] ps = new object[1];
                        ps[0] = driver.driver_id;
                        _webDicDrivers.Remove(driver.driver_id);
                        DrawMapRequest(MapRequestName.ClearDriver, true, ps);
                    }
                    break;
            }
        }

        private void TbxSearchText_KeyDown(object sender, KeyEventArgs e) {
            // Enter applies the text filter to the rows already loaded; it does not reload data.
            if (Keys.Return == e.KeyCode) {
                SetFilter();
            }
        }
        private void GvDriver_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the grid treats the focused row as selected: it updates the one-click
            // target, the detail panel and the map.
            if (Keys.Return == e.KeyCode) {
                SetFocusedRowDriver();
            }
        }
        private void ChkOneclick_CheckedChanged(object sender, EventArgs e) {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
                return;

            // The caption and image follow the checked state. The shared AppCore flag is written
            // next, before the operating-block check.
            ChkOneclick.ImageOptions.Image = ChkOneclick.Checked ? Resources.apply_16x16 : Resources.deleteblack_16x16;
            ChkOneclick.Text = ChkOneclick.Checked ? "원클릭배차 사용중" : "원클릭배차 미사용";
            AppCore.Instance.OneClickDriverUse = ChkOneclick.Checked;

            // 정산 마이너스 라이더운행중지 옵션적용 중이면
            if (ChkOneclick.Checked && AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK))
            {
                // Reads is_login from the focused row, treating a missing value as 0. With no
                // focused row, the warning below therefore also appears while the block option is
                // on.
                int isLogin = GvDriver.GetFocusedRowCellValue("is_login") == null ? 0 : Lanlabex.Utility.KnUtil.parseInt32(GvDriver.GetFocusedRowCellValue("is_login").ToString());
                // 미 접속 라이더
                if (isLogin == 0) {
                    // Returning here skips the button color and SetOneClickDriver, so the label
                    // and AppCore.OneClickDriverID keep their previous values.
                    KnDevexpressFunc.showMessage("미 접속 라이더는 원클릭 배차 하실 수 없습니다.(옵션적용 중)", MessageBoxIcon.Warning);
                    return;
                }
            }

            // When allowed, updates the text color and then sets the focused driver as the
            // one-click target.
            SetOneclickButtonColor();
            SetOneClickDriver();
        }
        private void GvOrder_CustomDrawCell( object sender, RowCellCustomDrawEventArgs e ) {
            // Negative row handles are not data rows, so they keep default drawing.
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView)) return;
            // custom draw cell
            string field = e.Column.FieldName;
            switch (field) {
                case "state_cd": {
                        // Draws the state image 2px from the left and vertically centered, then
                        // the state text after it. For a 16px image the text starts 4 + 16 = 20px
                        // into the cell; with no image it starts 4px in.
                        int st = (int)e.CellValue;
                        string stText = ObjOrder.getStateString(st);
                        Bitmap img = ObjOrder.getStateImage(st);
                        int imgWidth = 4;
                        if (img != null) {
                            imgWidth += img.Width;
                            Point orders = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2);
                            e.Graphics.DrawImage(img, orders.X, orders.Y, img.Width, img.Height);
                        }
                        Rectangle orderNameBounds = new Rectangle(e.Bounds.X + imgWidth, e.Bounds.Y, e.Bounds.Width - imgWidth, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, stText, orderNameBounds);
                        e.Handled = true;
                        break;
                    }
                case "state_date": {
                        // Shows the time of the order's current state by reading the column
                        // date_{state_cd}, e.g. state 4 reads date_4. A value shorter than 8
                        // characters is treated as no date and shown as "-"; any other value is
                        // shown as HH:mm.
                        int st = (int)GvOrder.GetRowCellValue(e.RowHandle, "state_cd");
                        string stndName = string.Format("date_{0}", st);
                        object val = GvOrder.GetRowCellValue(e.RowHandle, stndName);
                        if (val != null) {
                            DateTime dt = null == val || 8 > val.ToString().Length ? DateTime.MinValue : (DateTime)val;
                            e.DisplayText = DateTime.MinValue == dt ? "-" : dt.ToString("HH:mm");
                        }
                        break;
                    }
            }
        }
        private void BtnMessage_Click(object sender, EventArgs e) {
            // Does nothing when no driver is selected or the user lacks message authority.
            if (0 >= _selectDriver.m_driver_id || !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER)) return;
            // Opens the message window without blocking, owned by this form and bound to the
            // selected driver's id.
            FormDlgTalkMessageToDriver dlg = new FormDlgTalkMessageToDriver(this, _selectDriver.m_driver_id);
            dlg.Show();
        }
        private void FormDlgDriverControl_FormClosing( object sender, FormClosingEventArgs e ) {
            if (GvDriver != null) {
                // The grid layout file name is login id + "_" + form Name + "_" + grid Name +
                // ".xml", so each login keeps its own column layout.
                KnDevexpressFunc.gridviewLayoutSaveToXml(GvDriver, AppCore.Instance.getLoginUserObj().m_login_id + "_" + Name + "_" + GvDriver.Name + ".xml");
            }
            ModelDevice setting = new ModelDevice();
            if (setting != null) {
                int splitPos = splitContainerControl.SplitterPosition;
                // Saves the splitter width, and the share-rider choice per login id as 1 or 0,
                // which InitView reads on the next open.
                setting.writeConfigLong("DRIVER_CONTROL", "LEFT_W", splitPos);
                setting.writeConfigLong("DRIVER_CONTROL", AppCore.Instance.getLoginUserObj().m_login_id, "is_with_share_company_driver", ChkWithShareCompanyDriver.Checked ? 1 : 0);
            }
        }
        private void FormDlgDriverControl_FormClosed( object sender, FormClosedEventArgs e ) {
            // Stops the countdown so no reload runs after close, then stops the main form's
            // position forwarding that the constructor started.
            TimerRefresh.Stop();
            if (AppCore.Instance.Mainform != null) {
                AppCore.Instance.Mainform.sendRealServerIsRecvDriverLocate(false);
            }
        }
        private void ChkWithShareCompanyDriver_CheckedChanged( object sender, EventArgs e ) {
            // Sharing changes which drivers the manager returns, so the map and dictionaries are
            // cleared and reloaded from the database.
            ClearViewTableDriver();
            SearchViewData(true);
        }
        private void WebMap_DocumentCompleted( object sender, WebBrowserDocumentCompletedEventArgs e ) {
            // From here on, position pushes are applied. DrawMapRequest separately checks only
            // that a Document exists.
            _isWebLoaded = true;
        }
        private void LbCompanyName_Click(object sender, EventArgs e) {
            // The company label and the button next to it open the same selection popup.
            CompanySelectPopup();
        }
        private void BtnCompanySelect_Click(object sender, EventArgs e) {
            CompanySelectPopup();
        }
        // Implement Event Handler : GvDriver
        private void GvDriver_RowStyle( object sender, RowStyleEventArgs e ) {
            // Rows whose baecha_check is "on" get a light yellow background, the same color as the
            // one-click button; all other rows become transparent. SearchViewData sets this flag
            // from the forced-dispatch counts.
            if (0 > e.RowHandle && sender.GetType() != typeof(GridView)) return;
            var dr = GvDriver.GetDataRow(e.RowHandle);
            const string COLUMN_NAME = "baecha_check";
            if (dr != null && dr.Table.Columns.Contains(COLUMN_NAME)) {
                try {
                    // Errors while reading the row are logged and the row keeps its default style.
                    if (dr[COLUMN_NAME].ToString() == "on") {
                        e.Appearance.BackColor = Color.FromArgb(0xFF, 0xFF, 0x80);
                    }
                    else {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
                catch (Exception ex) {
                    KnLog.writeLog(ex.Message);
                }
            }
        }
        private void GvDriver_RowClick( object sender, RowClickEventArgs e ) {
            // Only a single left click selects a driver.
            if (0 > GvDriver.FocusedRowHandle && sender.GetType() != typeof(GridView)) return;
            switch (e.Button) {
                case MouseButtons.Left: {
                        if (1 == e.Clicks) {
                            // With one-click on and the operating-block option set, an offline
                            // driver's details are still shown, but a warning is raised and
                            // SetFocusedRowDriver is skipped, so the one-click target is not
                            // changed.
                            if (ChkOneclick.Checked)
                            {
                                if(ChkOneclick.Checked && AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK))
                                { 
                                    var drFocused = GvDriver.GetDataRow(GvDriver.FocusedRowHandle);
                                    if (drFocused != null)
                                    {
                                        ObjDriverControl driver = new ObjDriverControl();
                                        driver.setObj(drFocused);
                                        ShowDriverInfo(driver.driver_id, driver.locate_crypt_x, driver.locate_crypt_y);
                                        if(0 < driver.driver_id)
                                        {
                                            if (driver.is_login == 0)
                                            {
                                                KnDevexpressFunc.showMessage("미 접속 라이더는 원클릭 배차 하실 수 없습니다.(옵션적용 중)", MessageBoxIcon.Warning);
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // No data row under focus: the detail panel is cleared
                                        // before SetFocusedRowDriver runs.
                                        ShowDriverInfo();
                                    }
                                }
                            }
                            // Runs for every single left click that was not stopped above,
                            // including when one-click is off.
                            SetFocusedRowDriver();
                        }
                        break;
                    }
                case MouseButtons.Right: {
                        Point locate = PointToScreen(e.Location);
                        locate.X += GcDriver.Left;
                        locate.Y += GcDriver.Top;

                        break;
                    }
            }
        }

        private void SetOneclickButtonColor() {
            // White text on the yellow button when checked, black when unchecked.
            ChkOneclick.ForeColor = ChkOneclick.Checked ? Color.White : Color.Black;
        }
        
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // The base handler gets the key first; if it consumes the key, the shortcuts below are
            // skipped.
            if (base.ProcessCmdKey(ref msg, keyData)) {
                return true;
            }
            switch (keyData) {
                case Keys.F5: {
                        // F5 reloads from the database without ClearViewTableDriver. Clearing the
                        // table raises no per-row events, so markers stay on the map and the
                        // re-added rows are compared with the dictionary and only changed drivers
                        // are updated. The search button instead clears everything first.
                        SearchViewData(true);
                        return true;
                    }
                case Keys.F12: {
                        // F12 closes the form the same way as the close button, without setting a
                        // dialog result.
                        Close();
                        return true;
                    }
            }
            return false;
        }

        private void SetFilterState() {
            // Shows a wait cursor while filters are rebuilt. Each exit path, including the
            // exception path, resets it to the default.
            Cursor = Cursors.WaitCursor;
            try {
                // Before the columns are created there is nothing to filter, so the method
                // returns.
                if (GvDriver == null
                    || GvDriver.Columns["is_login"] == null
                    || GvDriver.Columns["is_login"].FilterInfo == null) {
                    Cursor = Cursors.Default;
                    return;
                }
                if (ChkDriverIsLogin.Checked && ChkDriverIsLogout.Checked) {
                    // Login filter: both buttons on clears it; one button on keeps only is_login 1
                    // or 0.
                    GvDriver.Columns["is_login"].ClearFilter();
                }
                else if (!ChkDriverIsLogin.Checked && !ChkDriverIsLogout.Checked) {
                    // With neither login button on, the filter is is_login = -1, so no row with a
                    // login value of 0 or 1 remains.
                    GvDriver.Columns["is_login"].FilterInfo = new ColumnFilterInfo("[is_login] = -1");
                }
                else {
                    GvDriver.Columns["is_login"].FilterInfo = ChkDriverIsLogin.Checked ? new ColumnFilterInfo("[is_login] = 1") : new ColumnFilterInfo("[is_login] = 0");
                }
                if (GvDriver.Columns["running_state"] == null
                    || GvDriver.Columns["running_state"].FilterInfo == null) {
                    Cursor = Cursors.Default;
                    return;
                }

                // Builds a comma-separated list of checked states. Example: run and done checked,
                // wait unchecked gives "[running_state] in (0,2)".
                string filterState = "";
                if (!ChkDriverAll.Checked) {
                    if (ChkDriverRun.Checked) {
                        if (filterState.Length > 0) {
                            filterState += ",";
                        }
                        filterState += "0";
                    }

                    if (ChkDriverWait.Checked) {
                        if (filterState.Length > 0) {
                            filterState += ",";
                        }
                        filterState += "1";
                    }

                    if (ChkDriverDone.Checked) {
                        if (filterState.Length > 0) {
                            filterState += ",";
                        }
                        filterState += "2";
                    }
                    GvDriver.Columns["running_state"].FilterInfo = new ColumnFilterInfo("[running_state] in (" + filterState + ")");
                }
                else {
                    // With All checked, the state filter is removed. Rows still at -1 (offline
                    // with no orders) show only in this case.
                    GvDriver.Columns["running_state"].ClearFilter();
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex) {
                // Errors are reported through AppCore and the cursor is reset; filters already set
                // stay as they are.
                AppCore.detectException(ex.Message);
                Cursor = Cursors.Default;
            }
        }
        private void GvDriver_CustomDrawCell( object sender, RowCellCustomDrawEventArgs e ) {
            // Skips non-data rows. Changing e.DisplayText alters only what is painted; the stored
            // cell values stay the same.
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView)) return;
            try {
                // custom draw cell
                string field = e.Column.FieldName;
                switch (field) {
                    case "driver_name":
                        // Prefixes the name with "타)" when the row's is_other value parses to 1.
                        e.DisplayText = string.Format("{0}{1}", (1 == KnUtil.parseInt32(KnUtil.getDataRowString(GvDriver.GetDataRow(e.RowHandle), "is_other")) ? "타)" : ""), e.CellValue.ToString());
                        break;

                    case "running_count":
                    case "done_count":
                        int cnt;
                        // Non-numeric counts show as 0 and are formatted with KnUtil.formatMoney.
                        if (!int.TryParse(e.CellValue.ToString(), out cnt)) cnt = 0;
                        e.DisplayText = KnUtil.formatMoney(cnt);
                        break;

                    case "running_state": {
                            int st = -1;
                            if (!int.TryParse(e.CellValue.ToString(), out st)) st = -1;
                            // State -1 draws an empty cell.
                            if (-1 == st) {
                                e.DisplayText = "";
                                e.Handled = true;
                                break;
                            }
                            // Same layout as the order state cell: image 2px from the left and
                            // vertically centered, text starting after 4px plus the image width.
                            string stateName = ObjDriverControl.getStateString(st);
                            Bitmap img = ObjDriverControl.getStateImage(st);
                            int imgWidth = 4;
                            if (img != null) {
                                imgWidth += img.Width;
                                Point locate = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2);
                                e.Graphics.DrawImage(img, locate.X, locate.Y, img.Width, img.Height);
                            }
                            Rectangle driverNameBounds = new Rectangle(e.Bounds.X + imgWidth, e.Bounds.Y, e.Bounds.Width - imgWidth, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, stateName, driverNameBounds);
                            e.Handled = true;
                            break;
                        }
                    case "is_attendance": {
                            int f = 0;
                            if (!int.TryParse(e.CellValue.ToString(), out f)) f = 0;
                            Bitmap img = null;

                            if (1 == f) {
                                img = Resources.apply_16x16;
                            }
                            else {
                                img = null;
                                e.Handled = true;
                            }
                            if (img != null) {
                                Point locate = new Point(e.Bounds.Location.X + (e.Bounds.Width - img.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2);
                                e.Graphics.DrawImage(img, locate.X, locate.Y, img.Width, img.Height);
                            }
                            e.Handled = true;
                            break;
                        }

                    // Draws the online or offline icon. A logged-in driver can get a tag from
                    // locate_flag: bit 4 gives "(마)", otherwise bit 2 gives "(휴)". For example, a
                    // flag of 6 has both bits and shows "(마)".
                    case "is_login": {
                            string loginLocateFlag = "";

                            int f = 0;
                            if (!int.TryParse(e.CellValue.ToString(), out f)) f = 0;

                            if (f > 0)
                            {
                                int tmpFlag = 0;
                                var tmpDr = GvDriver.GetDataRow(e.RowHandle);
                                if (tmpDr != null)
                                {
                                    tmpFlag = KnUtil.getDataRowInt32(tmpDr, "locate_flag");
                                }

                                // 마 배송 휴 가능
                                // 마 LEFT SHIFT 4 AND 비트연산
                                if (4 == (tmpFlag & 4))
                                {
                                    loginLocateFlag = "(마)";
                                }
                                // 휴 LEFT SHIFT 2 AND 비트연산
                                else if (2 == (tmpFlag & 2))
                                {
                                    loginLocateFlag = "(휴)";
                                }
                            }

                            Bitmap img = null;
                            if (1 == f) {
                                img = Resources.state_online_16x16;
                            }
                            else {
                                img = Resources.state_offline_16x16;
                            }
                            if (img != null) {
                                Point locate = new Point();
                                // With a tag, the icon moves to one third of the free space
                                // instead of the center, leaving room for the tag. The tag text is
                                // drawn 2px right of the icon and 3px lower.
                                if ("" != loginLocateFlag)
                                {
                                    locate.X = e.Bounds.Location.X + (e.Bounds.Width - img.Width) / 3;
                                    locate.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 3;
                                }
                                else
                                {
                                    locate.X = e.Bounds.Location.X + (e.Bounds.Width - img.Width) / 2;
                                    locate.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                                }
                                e.Graphics.DrawImage(img, locate.X, locate.Y, img.Width, img.Height);
                                e.Graphics.DrawString(loginLocateFlag, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new PointF(locate.X + img.Width + 2, locate.Y + 3));
                                e.DisplayText = loginLocateFlag;
                                e.Handled = true;
                            }
                            else
                            {
                                e.DisplayText = loginLocateFlag;
                                e.Handled = true;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex) {
                // A drawing error is logged and that cell falls back to default painting.
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// Clears the detail panel, the three dictionaries and every driver, driver-line and
        /// order-line on the map. Grid rows are not touched; callers follow with
        /// SearchViewData(true).
        /// </summary>
        private void ClearViewTableDriver() {
            ShowDriverInfo();
            _webDicDrivers?.Clear();
            _webDicDriverOrderLines?.Clear();
            _webDicOrderLines?.Clear();
            DrawMapRequest(MapRequestName.ClearDrivers, false);
            DrawMapRequest(MapRequestName.ClearDriverOrderLines, false);
            DrawMapRequest(MapRequestName.ClearOrderLines, false);
        }
        /// <summary>
        /// With isDbLoad true, the table is emptied and refilled from the driver-locate manager.
        /// With false (the timer path), the existing rows are kept and only their states and counts
        /// are recomputed from the order manager. Either way the counts, filters and selected
        /// driver are refreshed.
        /// </summary>
        private void SearchViewData(bool isDbLoad = true) {
            _timerCheckCount = 0;
            // The top visible row is restored after the reload, but only when a driver is
            // selected, so the list does not jump.
            int focusedRowIndex = GvDriver.TopRowIndex;
            DataTable tb = GetGridViewDataSource();
            if (isDbLoad) {
                // Emptying the table raises no RowChanged, so the map keeps its markers and the
                // dictionaries keep their entries.
                tb.Clear();
            }
            DataTable tbPosLoad = null;
            try {
                if (isDbLoad) {
                    List<ProtocolRealServerBase.DRIVER_LOCATE> drivers = null;
                    // Without a company scope nothing is loaded; drivers stays null and the
                    // emptied table is left as is.
                    if (_selectedCompany != null && 0 < _selectedCompany.company_id) {
                        drivers = AppCore.Instance.getManagerDriverLocate().loadDriverLocateList(_selectedCompany.company_id, ChkWithShareCompanyDriver.Checked, false, true);
                    }
                    if (drivers != null) {
                        Cursor = Cursors.WaitCursor;
                        // Suspends grid repainting while rows are added. Each Rows.Add still
                        // raises RowChanged, so markers are drawn during the loop.
                        GvDriver.BeginDataUpdate();
                        try {
                            // The same DataTable object as tb, because GetGridViewDataSource
                            // returns the grid's bound table, so rows added here appear in the
                            // grid.
                            tbPosLoad = GetGridViewDataSource();
                            foreach (var driver in drivers) {
                                var dr = tbPosLoad.NewRow();
                                KnUtil.setDataRowData(dr, "company_id", driver.company_id);
                                KnUtil.setDataRowData(dr, "driver_id", driver.driver_id);
                                KnUtil.setDataRowData(dr, "driver_name", driver.driver_name);
                                KnUtil.setDataRowData(dr, "driver_num", driver.driver_num);
                                KnUtil.setDataRowData(dr, "driver_contact_num", driver.driver_contact_num);
                                KnUtil.setDataRowData(dr, "is_attendance", 0);
                                KnUtil.setDataRowData(dr, "is_login", driver.is_login);
                                // running_state -1 and a running count taken from the locate
                                // record are placeholders. Both are replaced by the order-manager
                                // values in the loop below.
                                KnUtil.setDataRowData(dr, "running_state", -1);
                                KnUtil.setDataRowData(dr, "running_count", driver.baecha_count + driver.pickup_count);
                                KnUtil.setDataRowData(dr, "done_count", driver.done_count);
                                KnUtil.setDataRowData(dr, "locate_crypt_x", driver.locate_x);
                                KnUtil.setDataRowData(dr, "locate_crypt_y", driver.locate_y);
                                KnUtil.setDataRowData(dr, "locate_level_2_name", driver.locate_name);
                                KnUtil.setDataRowData(dr, "locate_flag", driver.locate_flag);
                                tbPosLoad.Rows.Add(dr);
                            }

                        }
                        catch(Exception)
                        {
                            throw;
                        }
                        finally {
                            GvDriver.EndDataUpdate();
                            Cursor = Cursors.Default;
                        }
                    }
                }
                else {
                    tbPosLoad = GetGridViewDataSource();
                }
                if (tbPosLoad != null && tb != null) {
                    // The type array has 10 entries, and only those at index 4 and 5 are true. It
                    // selects which of the driver's orders are copied for the forced-dispatch
                    // check.
                    bool[] orderType = { false, false, false, false, true, true, false, false, false, false };
                    foreach (DataRow dr in tbPosLoad.Rows) {
                        int driverId = KnUtil.getDataRowInt32(dr, "driver_id");
                        Dictionary<long, ObjOrder> currentOrders = new Dictionary<long, ObjOrder>();
                        AppCore.Instance.getManagerOrder().copyDriverOrderListToDictionalry(driverId, ref orderType, ref currentOrders);

                        // 강제배차 체크여부
                        if (currentOrders.Count(c1 => c1.Value.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED)) !=
                            currentOrders.Count(c2 => c2.Value.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED_DRIVER_CONFIRM))) {
                            // "on" when the number of orders flagged as forced differs from the
                            // number flagged as confirmed by the driver. Example: 2 forced and 1
                            // confirmed gives "on", so GvDriver_RowStyle paints the row yellow.
                            dr["baecha_check"] = "on";
                        }
                        else {
                            dr["baecha_check"] = "off";
                        }

                        // Running means orders in states 4 and 5; done means state 6. State rule:
                        // offline with no orders is -1; any running order is 0; no orders is 1;
                        // only done orders is 2. Example: online with 0 running and 3 done gives
                        // 2, and offline with 0 running and 1 done also gives 2.
                        int runCnt = AppCore.Instance.getManagerOrder().getDriverOrderCount(driverId, 4) + AppCore.Instance.getManagerOrder().getDriverOrderCount(driverId, 5);
                        int doneCnt = AppCore.Instance.getManagerOrder().getDriverOrderCount(driverId, 6);
                        int st = 0;
                        if (KnUtil.getDataRowInt32(dr, "is_login") == 0 && runCnt == 0 && doneCnt == 0) {
                            // 미접속 라이더
                            st = -1;
                        }
                        else if (runCnt > 0) {
                            // 진행중인 주문 있음.
                            st = 0;
                        }
                        else if (runCnt == 0 && doneCnt == 0) {
                            // 배송 대기
                            st = 1;
                        }
                        else if (runCnt == 0 && doneCnt > 0) {
                            // 오늘 업무 종료
                            st = 2;
                        }
                        else {
                            // 해당 없음
                            st = -1;
                        }
                        // Each of these three assignments raises RowChanged with Change, so the
                        // marker decision is re-run with the new state and counts.
                        dr["running_state"] = st;
                        dr["running_count"] = runCnt;
                        dr["done_count"] = doneCnt;
                    }
                }
            }
            catch(Exception ex) {
                // A load error is reported through AppCore. The counts, filters and reselection
                // below still run on whatever rows were loaded.
                AppCore.detectException(ex.Message);
                Cursor = Cursors.Default;
            }
            SetCountDriver();
            SetFilter();
            if (_selectDriver != null && 0 < _selectDriver.m_driver_id) {
                // Looks up the selected driver again by id among the filtered rows. The map
                // recenters on it only when auto-tracking is on.
                GridViewSelectDriver(_selectDriver.m_driver_id, ChkAutoDriverPos.Checked);
                GvDriver.TopRowIndex = focusedRowIndex;
            }
            else {
                if (_selectDriver == null) _selectDriver = new ObjDriverControlInfo();
                // With no selection, the selection object is reset so later id checks see 0.
                _selectDriver.initObj();
            }
        }
        public DataTable GetGridViewOrderDataSource() {
            // Creates the order table with the ObjOrder schema the first time and binds it; later
            // calls return the bound table.
            DataTable dt = (DataTable)GcOrder.DataSource;
            if (dt == null) {
                dt = new DataTable();
                // dt 의 Schema 정의
                if (dt != null) {
                    ObjOrder.makeTableSchema(ref dt);
                    GcOrder.DataSource = dt;
                }
            }
            return dt;
        }
        public void SetGridViewOrderDataSource(DataTable dt) {
            // Makes sure the given table has the ObjOrder schema before binding. The previously
            // bound table is replaced.
            ObjOrder.makeTableSchema(ref dt);
            GcOrder.DataSource = dt;
        }
        public DataTable GetGridViewDataSource() {
            DataTable dt = (DataTable)GcDriver.DataSource;
            if (dt == null) {
                dt = new DataTable();
                // dt 의 Schema 정의
                if (dt != null) {
                    // Created once and bound to the grid. Every column is made writable and
                    // nullable so rows can be filled in part; the position push path, for example,
                    // adds rows with only some fields set.
                    ObjDriverControl.makeTableSchema(ref dt);
                    KnUtil.insureTableColumn(ref dt, "baecha_check", typeof(string)); // 기사 리스트는 보여주기 용이고 DB 저장은 할 필요없으니 미리 만들어 놓기
                    GcDriver.DataSource = dt;
                    foreach (DataColumn col in dt.Columns) {
                        col.ReadOnly = false;       // 수정 가능
                        col.AllowDBNull = true;     // NULL 값 허용
                    }
                    // RowChanged is attached only when the table is created, so there is exactly
                    // one map-sync handler for the life of the bound table.
                    if (dt != null)
                        ((DataTable)GcDriver.DataSource).RowChanged += new DataRowChangeEventHandler(FormDlgDriverControl_RowChanged);
                }
            }
            return dt;
        }
        private void SetFilter() {
            // 검색 필터
            GvDriver.ClearColumnsFilter();
            string searchType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxSearchType);
            string searchText = TbxSearchText.Text;
            string columnName = "";
            switch(searchType)
            {
                case "0":
                    columnName = "driver_name";
                    break;
                case "1":
                    columnName = "driver_num";
                    break;
            }
            // An unknown search type leaves columnName empty, so no text filter is set; an empty
            // search text also sets none.
            if (GvDriver.Columns[columnName] != null && "" != searchText) {
                GvDriver.Columns[columnName].FilterMode = ColumnFilterMode.DisplayText;
                // A substring match on the chosen column, with single quotes doubled. For example,
                // the text O'Neil becomes LIKE '%O''Neil%'.
                GvDriver.Columns[columnName].FilterInfo = new ColumnFilterInfo(string.Format("[{0}] LIKE '%{1}%'", columnName, searchText.Replace("'", "''")));
            }

            SetFilterState();
        }
        private void SetCountDriver() {
            DataTable tbPosLoad = GetGridViewDataSource();
            if (tbPosLoad == null) return;
            // Counts cover every row in the table, not just the rows the filters leave visible.
            // Offline is total minus logged-in, so rows with other login values are counted as
            // offline.
            int cntRunning = tbPosLoad.Select("running_state = 0").Count();
            int cntWait = tbPosLoad.Select("running_state = 1").Count();
            int cntExit = tbPosLoad.Select("running_state = 2").Count();
            int cntLogin = tbPosLoad.Select("is_login = 1").Count();
            int cntSum = tbPosLoad.Rows.Count;
            // Formats with thousands separators, e.g. 1234 becomes "1,234명".
            LbRunningCount.Text = string.Format("{0:#,##0}명", cntRunning);
            LbWaitCount.Text = string.Format("{0:#,##0}명", cntWait);
            LbExitCount.Text = string.Format("{0:#,##0}명", cntExit);
            LbIsLoginCount.Text = string.Format("{0:#,##0}명", cntLogin);
            LbIsLogoutCount.Text = string.Format("{0:#,##0}명", cntSum - cntLogin);
            LbTotalCount.Text = string.Format("{0:#,##0}명", cntSum);
        }
        private void ShowDriverInfo(int driverId = 0, double x = 0.0, double y = 0.0, bool isMapMove = true) {
            if (0 < driverId) {
                // When a different driver is selected, the previous driver's order lines and
                // driver lines are cleared from the map and from both dictionaries before the new
                // driver's orders are drawn.
                if (_selectDriver != null && _selectDriver.m_driver_id != driverId) {
                    DrawMapRequest(MapRequestName.ClearDriverOrderLines, false);
                    DrawMapRequest(MapRequestName.ClearOrderLines, false);
                    _webDicDriverOrderLines?.Clear();
                    _webDicOrderLines?.Clear();
                }
                _selectDriver.loadFromDB(driverId);
                BtnMessage.Enabled = true;
            }
            else {
                // Id 0 or less clears the selection; the text boxes below then show the emptied
                // object's values.
                _selectDriver.initObj();
                BtnMessage.Enabled = false;
            }
            TbxDriverInfoCompanyName.Text = _selectDriver.m_company_name;
            TbxDriverInfoDriverName.Text = _selectDriver.m_driver_name;
            TbxDriverInfoDriverNum.Text = _selectDriver.m_driver_num;
            TbxDriverInfoDriverContactNum.Text = KnUtil.formatTelNumber(KnUtil.parseNormalString(_selectDriver.m_driver_contact_num));
            // The count boxes are cleared here; LoadDriverInfoOrderList refills them through
            // SetCountOrder when a driver is given.
            TbxSelectDriverTodayRunningCount.Text = "";
            TbxSelectDriverTodayDoneCount.Text = "";

            // Called even for id 0, where it only empties the order grid.
            LoadDriverInfoOrderList(driverId);

            // The map recenters only when both coordinates are non-zero and the caller allows
            // moving.
            if ((0.0 != x && 0.0 != y) && isMapMove) {
                // 지도 포커스 이동
                SetMapMoveTo(x, y);
            }
        }
        private bool SetMapMoveTo(double x = 0.0, double y = 0.0) {
            // Passes x and y as two script arguments through params; the result is always true.
            DrawMapRequest(MapRequestName.SetCenter, true, x, y);
            return true;
        }
        private void LoadDriverInfoOrderList(int driverId) {
            // 그리드클리어
            GetGridViewOrderDataSource().Clear();

            if (0 >= driverId) return;
            try {     
                DataTable tbOrderList = new DataTable();
                ObjOrder.makeTableSchema(ref tbOrderList);
                bool[] orderType = null;
                // Copies all of the driver's orders the manager holds, passing null as the type
                // array, then sorts them by state ascending and newest order id first through the
                // DefaultView.
                AppCore.Instance.getManagerOrder().copyDriverOrderListToDatatable(driverId, ref orderType, ref tbOrderList);
                if(tbOrderList != null){
                    tbOrderList.DefaultView.Sort = "state_cd asc, order_id desc";
                    SetGridViewOrderDataSource(tbOrderList);
                }
            }
            catch(Exception ex) {
                AppCore.detectException(ex.Message);
                Cursor = Cursors.Default;
            }
            // Counts and map lines are refreshed after the load, including when the load failed
            // and the grid is left empty.
            SetCountOrder();

            // 주문선 그리기
            SetDriverOrderLine();
        }
        private void SetDriverOrderLine() {
            // Lines are drawn for the grid's focused row, which is expected to be the selected
            // driver. Without a focused row, a driver id or the driver's coordinates, nothing on
            // the map changes.
            var drSelected = GvDriver.GetFocusedDataRow();
            ObjDriverControl driver = new ObjDriverControl();
            if (drSelected == null) {
                return;
            }
            driver.setObj(drSelected);
            if (0 >= driver.driver_id || 0.0 == driver.locate_crypt_x || 0.0 == driver.locate_crypt_y) {
                return;
            }

            DataTable tb = GetGridViewOrderDataSource();
            foreach (DataRow dr in tb.Rows) {
                ObjOrder order = new ObjOrder();
                order.setObj(dr);
                // Orders without destination coordinates are skipped, so they add no line and
                // remove none.
                if (0.0 == order.arv_locate_crypt_x || 0.0 == order.arv_locate_crypt_y) continue;

                object[] ps = new object[Enum.GetValues(typeof(OrderLineArray)).Length];
                // The destination caption joins the main and alternative addresses with "|", e.g.
                // "A" and "B" become "A|B"; an empty alternative leaves just "A".
                string arvAddress = order.arv_locate_alternative_address == "" ? order.arv_locate_address : order.arv_locate_address + "|" + order.arv_locate_alternative_address;
                // 오더처리중 : 출발지 점 이동 / 도착지 마커
                if (3 == order.state_cd) {
                    // 오더상태 주문선
                    ps[(int)OrderLineArray.OrderId] = order.order_id;
                    // State 3: a line from the shop (departure) to the destination with the shop
                    // marker shown. No driver line is drawn for this state.
                    ps[(int)OrderLineArray.DptX] = order.dpt_locate_crypt_x;
                    ps[(int)OrderLineArray.DptY] = order.dpt_locate_crypt_y;
                    ps[(int)OrderLineArray.ArvX] = order.arv_locate_crypt_x;
                    ps[(int)OrderLineArray.ArvY] = order.arv_locate_crypt_y;
                    ps[(int)OrderLineArray.StateCd] = order.state_cd;
                    ps[(int)OrderLineArray.ArvMarkerCenterCaption] = ObjOrder.getOrderElapsedTimeValueForShow(order.state_cd, order.shop_request_time, order.date_2, order.date_6, DateTime.Now);
                    ps[(int)OrderLineArray.IsShowArvMarkerTopCaption] = false;
                    ps[(int)OrderLineArray.ArvMarkerTopCaption] = arvAddress;
                    ps[(int)OrderLineArray.ShopVisible] = true;
                    ps[(int)OrderLineArray.ShopId] = order.shop_id;
                    ps[(int)OrderLineArray.DptMarkerTopCaption] = order.shop_name;
                    ps[(int)OrderLineArray.DptMarkerTopCaptionAdd] = "";
                    ps[(int)OrderLineArray.IsShowDptMarkerTopCaption] = false;
                    // The page receives the lowercased enum name, "driver".
                    ps[(int)OrderLineArray.SelectType] = SelectType.Driver.ToString().ToLower();

                    if (!_webDicOrderLines.ContainsKey(order.order_id)) {
                        // 새로드 된 주문이 오더상태에 잡혀있으면 이전부터 진행중이던 기사주문이므로 모두 표시한다.
                        _webDicOrderLines.Add(order.order_id, order);
                        DrawMapRequest(MapRequestName.AddOrderLine, true, ps);
                    }
                    else {
                        // 위치 업데이트
                        _webDicOrderLines[order.order_id] = order;
                        DrawMapRequest(MapRequestName.UpdateOrderLine, true, ps);
                    }
                }
                else if (4 == order.state_cd) {
                    // 픽업중
                    object[] ps2 = new object[Enum.GetValues(typeof(DriverOrderLineArray)).Length];
                    // State 4 draws two lines: one from the driver's current position to the
                    // order's departure point, kept in _webDicDriverOrderLines, and the usual
                    // shop-to-destination line.
                    ps2[(int)DriverOrderLineArray.OrderId] = order.order_id;
                    ps2[(int)DriverOrderLineArray.DriverId] = order.driver_id;
                    ps2[(int)DriverOrderLineArray.DptX] = driver.locate_crypt_x;
                    ps2[(int)DriverOrderLineArray.DptY] = driver.locate_crypt_y;
                    ps2[(int)DriverOrderLineArray.ArvX] = order.dpt_locate_crypt_x;
                    ps2[(int)DriverOrderLineArray.ArvY] = order.dpt_locate_crypt_y;
                    ps2[(int)DriverOrderLineArray.StateCd] = order.state_cd;
                    if (!_webDicDriverOrderLines.ContainsKey(order.order_id)) {
                        _webDicDriverOrderLines.Add(order.order_id, order);
                        DrawMapRequest(MapRequestName.AddDriverOrderLine, true, ps2);
                    }
                    else {
                        _webDicDriverOrderLines[order.order_id] = order;
                        DrawMapRequest(MapRequestName.UpdateDriverOrderLine, true, ps2);
                    }
                    // 오더상태 주문선
                    ps[(int)OrderLineArray.OrderId] = order.order_id;
                    ps[(int)OrderLineArray.DptX] = order.dpt_locate_crypt_x;
                    ps[(int)OrderLineArray.DptY] = order.dpt_locate_crypt_y;
                    ps[(int)OrderLineArray.ArvX] = order.arv_locate_crypt_x;
                    ps[(int)OrderLineArray.ArvY] = order.arv_locate_crypt_y;
                    ps[(int)OrderLineArray.StateCd] = order.state_cd;
                    ps[(int)OrderLineArray.ArvMarkerCenterCaption] = ObjOrder.getOrderElapsedTimeValueForShow(order.state_cd, order.shop_request_time, order.date_2, order.date_6, DateTime.Now);
                    ps[(int)OrderLineArray.IsShowArvMarkerTopCaption] = false;
                    ps[(int)OrderLineArray.ArvMarkerTopCaption] = arvAddress;
                    ps[(int)OrderLineArray.ShopVisible] = true;
                    ps[(int)OrderLineArray.ShopId] = order.shop_id;
                    ps[(int)OrderLineArray.DptMarkerTopCaption] = order.shop_name;
                    ps[(int)OrderLineArray.DptMarkerTopCaptionAdd] = "";
                    ps[(int)OrderLineArray.IsShowDptMarkerTopCaption] = false;
                    ps[(int)OrderLineArray.SelectType] = SelectType.Driver.ToString().ToLower();
                    if (!_webDicOrderLines.ContainsKey(order.order_id)) {
                        // 새로드 된 주문이 오더상태에 잡혀있으면 이전부터 진행중이던 기사주문이므로 모두 표시한다.
                        _webDicOrderLines.Add(order.order_id, order);
                        DrawMapRequest(MapRequestName.AddOrderLine, true, ps);
                    }
                    else {
                        // 위치 업데이트
                        _webDicOrderLines[order.order_id] = order;
                        DrawMapRequest(MapRequestName.UpdateOrderLine, true, ps);
                    }
                }
                else if (5 == order.state_cd) {
                    // 상차중
                    if (_webDicDriverOrderLines.ContainsKey(order.order_id)) {
                        _webDicDriverOrderLines.Remove(order.order_id);
                        // ClearDriverOrderLine takes the order id and the driver id as its two
                        // arguments.
                        DrawMapRequest(MapRequestName.ClearDriverOrderLine, true, order.order_id, order.driver_id);
                    }
                    // 오더상태 주문선
                    ps[(int)OrderLineArray.OrderId] = order.order_id;
                    ps[(int)OrderLineArray.DptX] = driver.locate_crypt_x; //기사 수집 위치
                    ps[(int)OrderLineArray.DptY] = driver.locate_crypt_y; //기사 수집 위치
                    ps[(int)OrderLineArray.ArvX] = order.arv_locate_crypt_x;
                    ps[(int)OrderLineArray.ArvY] = order.arv_locate_crypt_y;
                    ps[(int)OrderLineArray.StateCd] = order.state_cd;
                    ps[(int)OrderLineArray.ArvMarkerCenterCaption] = ObjOrder.getOrderElapsedTimeValueForShow(order.state_cd, order.shop_request_time, order.date_2, order.date_6, DateTime.Now);
                    ps[(int)OrderLineArray.IsShowArvMarkerTopCaption] = false;
                    ps[(int)OrderLineArray.ArvMarkerTopCaption] = arvAddress;
                    ps[(int)OrderLineArray.ShopVisible] = false;
                    ps[(int)OrderLineArray.ShopId] = order.shop_id;
                    ps[(int)OrderLineArray.DptMarkerTopCaption] = order.shop_name;
                    ps[(int)OrderLineArray.DptMarkerTopCaptionAdd] = "";
                    ps[(int)OrderLineArray.IsShowDptMarkerTopCaption] = false;
                    ps[(int)OrderLineArray.SelectType] = SelectType.Driver.ToString().ToLower();
                    if (!_webDicOrderLines.ContainsKey(order.order_id)) {
                        // 새로드 된 주문이 오더상태에 잡혀있으면 이전부터 진행중이던 기사주문이므로 모두 표시한다.
                        _webDicOrderLines.Add(order.order_id, order);
                        DrawMapRequest(MapRequestName.AddOrderLine, true, ps);
                    }
                    else {
                        // 위치 업데이트
                        _webDicOrderLines[order.order_id] = order;
                        DrawMapRequest(MapRequestName.UpdateOrderLine, true, ps);
                    }
                }
                else {
                    // 이외 : 주문선 삭제
                    if (_webDicDriverOrderLines.ContainsKey(order.order_id)) {
                        _webDicDriverOrderLines.Remove(order.order_id);
                        DrawMapRequest(MapRequestName.ClearDriverOrderLine, true, order.order_id, order.driver_id);
                    }
                    if (_webDicOrderLines.ContainsKey(order.order_id)) {
                        _webDicOrderLines.Remove(order.order_id);
                        // ClearOrderLine takes the order id and the shop id as its two arguments.
                        DrawMapRequest(MapRequestName.ClearOrderLine, true, order.order_id, order.shop_id);
                    }
                }
            }

            // Iterates over a copied key list because removing entries while enumerating the
            // dictionary would throw. Lines of orders that left the grid are cleared using the
            // focused driver's id.
            foreach (var key in _webDicDriverOrderLines.Keys.ToList()) {         // 완료건은 이리로 나가게 되어있음
                var drs = tb.Select(string.Format("order_id = {0}", key));
                if (null == drs || 0 == drs.Count()) {
                    _webDicDriverOrderLines.Remove(key);
                    DrawMapRequest(MapRequestName.ClearDriverOrderLine, true, key, driver.driver_id);
                }
            }
            // Same sweep for main lines, clearing each one with the shop id stored in its entry.
            foreach (var item in _webDicOrderLines.ToList()) {
                var drs = tb.Select(string.Format("order_id = {0}", item.Key));
                if (null == drs || 0 == drs.Count()) {
                    _webDicOrderLines.Remove(item.Key);
                    DrawMapRequest(MapRequestName.ClearOrderLine, true, item.Key, item.Value.shop_id);
                }
            }
        }

        private void SetCountOrder() {
            int runCount = 0, doneCount = 0;
            DataTable tb = GetGridViewOrderDataSource();
            if (tb != null) {
                runCount = tb.Select("state_cd in (3,4,5)").Count();    // 3: 오더, 4:픽업, 5:상차
                doneCount = tb.Select("state_cd in (6)").Count();       // 6: 완료
            }
            // Shows the plain counts with thousands separators; with an empty or missing table
            // both show "0".
            TbxSelectDriverTodayRunningCount.Text = string.Format("{0:#,##0}", runCount);
            TbxSelectDriverTodayDoneCount.Text = string.Format("{0:#,##0}", doneCount);
        }

        private void SetOneClickDriver()
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
                return;

            // When one-click is off or no row is focused, only the label is reset;
            // AppCore.OneClickDriverID keeps its last value.
            string driverName = "대상라이더 : 없음";
            if (ChkOneclick.Checked && GvDriver.GetFocusedRowCellValue("driver_id") != null)
            {
                int isLogin = GvDriver.GetFocusedRowCellValue("is_login") == null ? 0 : Lanlabex.Utility.KnUtil.parseInt32(GvDriver.GetFocusedRowCellValue("is_login").ToString());
                // 정산 마이너스 라이더운행중지 옵션적용 중이면
                if (AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK) && isLogin == 0)
                {
                    // With the operating-block option on, an offline driver clears the one-click
                    // target to 0.
                    AppCore.Instance.OneClickDriverID = 0;
                    LbSelectDriver.Text = driverName;
                    return;
                }
                else
                {
                    int driverId = KnUtil.parseInt32(GvDriver.GetFocusedRowCellValue("driver_id").ToString());
                    string driverName2 = KnUtil.parseNormalString(GvDriver.GetFocusedRowCellValue("driver_name").ToString());
                    string driverNum = KnUtil.parseNormalString(GvDriver.GetFocusedRowCellValue("driver_num").ToString());

                    // The label reads "name /  number" (two spaces after the slash), and the
                    // focused driver becomes the one-click target.
                    driverName = $"{driverName2} /  {driverNum}";
                    AppCore.Instance.OneClickDriverID = driverId;
                }
            }    
            LbSelectDriver.Text = driverName;
        }
        private void SelectCompany(int companyId) {
            // Clears the map and dictionaries so the new scope starts with an empty map.
            ClearViewTableDriver();
            if (0 >= companyId) {
                //대리점 조건 삭제
                _selectedCompany.initObj();
                // Removing the scope blanks the label, and the reload then finds no drivers,
                // because SearchViewData needs a positive company id.
                LbCompanyName.Text = "";
                SearchViewData(true);
            }
            else {
                _selectedCompany.loadFromDB(companyId);
                LbCompanyName.Text = _selectedCompany.company_name;
                SearchViewData(true);
            }
            // SearchViewData already reset the counter; it is set to 0 again here.
            _timerCheckCount = 0;
        }
        
        private void TimerRefresh_Tick( object sender, EventArgs e ) {
            // Counts up to _REFRESH_TIMER and then wraps to 0. The value passed on controls both
            // the label and whether a reload happens.
            if (_timerCheckCount < _REFRESH_TIMER) {
                _timerCheckCount++;
            }
            else {
                _timerCheckCount = 0;
            }
            ReloadViewData(_timerCheckCount);
        }
        private void ReloadViewData( int sec ) {
            try {
                // The Forms timer raises Tick on the UI thread, so this branch matters only if the
                // method is called from another thread.
                if (InvokeRequired) {
                    delegate_reload_gridView cb = new delegate_reload_gridView(ReloadViewData);
                    Invoke(cb, new object[] { sec });
                }
                else {
                    // Remaining seconds: a tick value of 3 shows "4초" and a value of 7 shows "0초".
                    LbRefreshTimer.Text = (_REFRESH_TIMER - sec).ToString() + "초";

                    if (sec >= _REFRESH_TIMER) {
                        // The periodic refresh recomputes states from the order manager without a
                        // database load. With auto-tracking on, it then re-selects the focused
                        // driver, which recenters the map.
                        SearchViewData(false);
                        if (ChkAutoDriverPos.Checked) {
                            SetFocusedRowDriver();
                        }
                    }
                }
            }
            catch(Exception) {
            }
        }
        private void SetFocusedRowDriver(bool moveMap = true) {
            // A negative handle means no data row is focused, so the detail panel is cleared.
            if (0 <= GvDriver.FocusedRowHandle) {
                var drSelected = GvDriver.GetDataRow(GvDriver.FocusedRowHandle);
                if (drSelected != null) {
                    ObjDriverControl driver = new ObjDriverControl();
                    driver.setObj(drSelected);
                    if (0 < driver.driver_id) {
                        // The one-click target is set before the details are shown, so it always
                        // matches the newly focused row.
                        SetOneClickDriver();       // 이 시점에 선택된 라이더(원클릭용)
                        ShowDriverInfo(driver.driver_id, driver.locate_crypt_x, driver.locate_crypt_y, moveMap);
                    }
                }
            }
            else {
                ShowDriverInfo();
            }
        }
        private void GridViewSelectDriver( int driverId, bool moveMap = true ) {
            // Scans only the rows the current filters leave visible. A filtered-out driver is not
            // found and the focus does not change.
            for (int i = 0; i < GvDriver.RowCount; i++) {
                var dr = GvDriver.GetDataRow(i);
                if (dr != null) {
                    ObjDriverControl driver = new ObjDriverControl();
                    driver.setObj(dr);
                    if (driverId == driver.driver_id) {
                        GvDriver.FocusedRowHandle = i;
                        SetFocusedRowDriver(moveMap);
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Called by the page's script through ObjectForScripting when a driver marker is clicked.
        /// It moves to the UI thread if needed, then focuses that driver's row. Any exception goes
        /// back to the caller.
        /// </summary>
        public void OnCallbackWebDriverMarkerClick( int driverId ) {
            try {
                if (InvokeRequired) {
                    delegate_GvDriverSelectDriver cb = new delegate_GvDriverSelectDriver(OnCallbackWebDriverMarkerClick);
                    Invoke(cb, new object[] { driverId });
                }
                else {
                    GridViewSelectDriver(driverId);
                }
            }
            catch (Exception) {
                throw;
            }
        }
        /// <summary>
        /// Callable from the page for a clicked order destination marker; it takes no action.
        /// </summary>
        public void OnCallbackWebOrderArvMarkerClick( long orderId ) {  }
        /// <summary>
        /// Entry point for position pushes. Invoke blocks the calling thread until the update has
        /// run on the UI thread.
        /// </summary>
        public void RecvDriverLocateData( int dirverId ) {
            if (InvokeRequired) {
                Invoke(new MethodInvoker( () => { RecvDriverLocateData(dirverId); } ));
                return;
            }
            SetDriverLocateData(dirverId);
        }
        private void SetDriverLocateData( int driverId ) {
            // Pushes are ignored until the page has finished loading, and ignored when the manager
            // has no record for the driver.
            if (!_isWebLoaded) return;
            ProtocolRealServerBase.DRIVER_LOCATE posloc = AppCore.Instance.getManagerDriverLocate().getDriverLocate(driverId);
            if (posloc == null) return;

            DataTable tb = GetGridViewDataSource();
            object[] ps = new object[Enum.GetValues(typeof(DriverArray)).Length];
            var drSel = tb.Select("driver_id = " + driverId);
            // Exactly one matching row is updated in place. Each field write raises RowChanged, so
            // the marker logic runs; then UpdateDriver is sent with the stored running count, and
            // the order lines are redrawn.
            if (drSel != null && 1 == drSel.Length) {
                KnUtil.setDataRowData(drSel[0], "driver_name", posloc.driver_name);
                KnUtil.setDataRowData(drSel[0], "driver_num", posloc.driver_num);
                KnUtil.setDataRowData(drSel[0], "is_login", posloc.is_login);
                KnUtil.setDataRowData(drSel[0], "locate_crypt_x", posloc.locate_x);
                KnUtil.setDataRowData(drSel[0], "locate_crypt_y", posloc.locate_y);
                KnUtil.setDataRowData(drSel[0], "locate_flag", posloc.locate_flag);
                ps[(int)DriverArray.DriverId] = posloc.driver_id;
                ps[(int)DriverArray.LocateX] = posloc.locate_x;
                ps[(int)DriverArray.LocateY] = posloc.locate_y;
                ps[(int)DriverArray.TopCaption] = posloc.driver_name;
                ps[(int)DriverArray.TopCaptionAdd] = KnUtil.getDataRowInt32(drSel[0], "running_count");
                ps[(int)DriverArray.IsLogin] = posloc.is_login;
                ps[(int)DriverArray.IsShowTopCaption] = true;
                ps[(int)DriverArray.DriverState] = "standby";
                DrawMapRequest(MapRequestName.UpdateDriver, true, ps);
                SetDriverOrderLine();
            }
            else{
                bool addedPos = false;
                // No company scope means an unknown driver is never added. Otherwise the driver is
                // added when the scope matches any of its company ids, or when sharing is on and
                // the manager allows this driver's company to be shown.
                if (_selectedCompany == null || 0 >= _selectedCompany.company_id) {
                    addedPos = false;           // 대리점 조건 미적용시 미적용
                }
                else if (_selectedCompany != null &&
                    (_selectedCompany.company_id == posloc.company_level_0_id
                    || _selectedCompany.company_id == posloc.company_level_1_id
                    || _selectedCompany.company_id == posloc.company_level_2_id
                    || _selectedCompany.company_id == posloc.company_level_3_id
                    || _selectedCompany.company_id == posloc.company_level_4_id
                    || _selectedCompany.company_id == posloc.company_parent_id
                    || _selectedCompany.company_id == posloc.company_id)) {
                    addedPos = true;            // 대리점 조건에 맞는 라이더
                }
                else if (ChkWithShareCompanyDriver.Checked
                    && AppCore.Instance.isShareCompanyDriverLocatePossible(posloc.company_id)) {
                    addedPos = true;            // 대상 라이더가 있는 대리점의 공유대리점 선택 체크시
                }
                if (addedPos) {
                    var drNew = tb.NewRow();
                    //update grid driver list
                    KnUtil.setDataRowData(drNew, "driver_id", posloc.driver_id);
                    KnUtil.setDataRowData(drNew, "driver_name", posloc.driver_name);
                    KnUtil.setDataRowData(drNew, "driver_num", posloc.driver_num);
                    KnUtil.setDataRowData(drNew, "is_login", posloc.is_login);
                    KnUtil.setDataRowData(drNew, "locate_crypt_x", posloc.locate_x);
                    KnUtil.setDataRowData(drNew, "locate_crypt_y", posloc.locate_y);
                    KnUtil.setDataRowData(drNew, "locate_flag", posloc.locate_flag);
                    // Adding the row raises RowChanged with Add, which runs the filter test and
                    // may already draw the marker. AddDriver is then sent directly as well.
                    tb.Rows.Add(drNew);

                    ps[(int)DriverArray.DriverId] = posloc.driver_id;
                    ps[(int)DriverArray.LocateX] = posloc.locate_x;
                    ps[(int)DriverArray.LocateY] = posloc.locate_y;
                    ps[(int)DriverArray.TopCaption] = posloc.driver_name;
                    ps[(int)DriverArray.TopCaptionAdd] = KnUtil.getDataRowInt32(drNew, "running_count");
                    ps[(int)DriverArray.IsLogin] = posloc.is_login;
                    ps[(int)DriverArray.IsShowTopCaption] = true;
                    ps[(int)DriverArray.DriverState] = "standby";
                    DrawMapRequest(MapRequestName.AddDriver, true, ps);
                }
            }
            // When the pushed driver is the selected one, its order list and lines are reloaded,
            // and with auto-tracking on the map follows its new position.
            if (_selectDriver != null && 0 < _selectDriver.m_driver_id && driverId == _selectDriver.m_driver_id) {
                LoadDriverInfoOrderList(_selectDriver.m_driver_id);
                if ((0.0 != posloc.locate_x && 0.0 != posloc.locate_y) && ChkAutoDriverPos.Checked) {
                    // 지도 포커스 이동
                    SetMapMoveTo(posloc.locate_x, posloc.locate_y);
                }
            }
        }
        private void CompanySelectPopup() {
            // A wait cursor is held while the popup is shown.
            using (new KnFormWaitCursors(this))
            {
                string filter = "";

                FormPopupCompanySelect f = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
                Point pos = PointToScreen(LbCompanyName.Location);
                f.Location = pos;
                f.setFilterInfo(filter);
                // Only OK with a positive company id changes the scope; cancelling keeps the
                // current company and data.
                if (DialogResult.OK == f.ShowDialog()) {
                    if (f.SelectedCompany != null && 0 < f.SelectedCompany.company_id) {
                        SelectCompany(f.SelectedCompany.company_id);
                    }
                }
            }
        }
        /// <summary>
        /// Slot positions in the argument array sent with AddDriver and UpdateDriver; the member
        /// order is the script's argument order.
        /// </summary>
        private enum DriverArray {
            DriverId,
            LocateX,
            LocateY,
            TopCaption,
            TopCaptionAdd,
            IsLogin,
            IsShowTopCaption,
            DriverState
        }
        /// <summary>
        /// Slot positions for AddDriverOrderLine and UpdateDriverOrderLine, the state-4 line from
        /// the driver to the departure point.
        /// </summary>
        private enum DriverOrderLineArray {
            OrderId,
            DriverId,
            DptX,
            DptY,
            ArvX,
            ArvY,
            StateCd
        }
        /// <summary>
        /// Each member's name, through ToString(), is the script function called on the page, so
        /// renaming a member changes which function runs.
        /// </summary>
        private enum MapRequestName {
            AddDriver
            , AddDriverOrderLine
            , AddOrderLine
            , ClearDrivers
            , ClearDriver
            , ClearDriverOrderLine
            , ClearDriverOrderLines
            , ClearOrderLine
            , ClearOrderLines
            , SetCenter
            , UpdateDriver
            , UpdateDriverOrderLine
            , UpdateOrderLine
        };
        /// <summary>
        /// Slot positions for AddOrderLine and UpdateOrderLine (15 slots); the departure and shop
        /// fields change meaning in state 5, as set in SetDriverOrderLine.
        /// </summary>
        private enum OrderLineArray {
            OrderId,
            DptX,
            DptY,
            ArvX,
            ArvY,
            StateCd,
            ArvMarkerCenterCaption,
            IsShowArvMarkerTopCaption,
            ArvMarkerTopCaption,
            ShopVisible,
            ShopId,
            DptMarkerTopCaption,
            DptMarkerTopCaptionAdd,
            IsShowDptMarkerTopCaption,
            SelectType
        }

        /// <summary>
        /// Only Driver is used here; its lowercased name fills the SelectType slot.
        /// </summary>
        private enum SelectType
        {
            Driver,
            Shop
        }

        private void DrawMapRequest(MapRequestName mapRequestName, bool isParameter, params object[] parameter) {
            // Before the page exists, every map request is dropped silently, so map calls made
            // during construction have no effect.
            if (WebMap == null || null == WebMap.Document) {
                return;
            }
            if (isParameter) {
                // Passing an object[] as the params argument supplies its elements as separate
                // script arguments, so ps becomes 8, 7 or 15 arguments, while (x, y) becomes two.
                WebMap.Document.InvokeScript(mapRequestName.ToString(), parameter);
            }
            else {
                WebMap.Document.InvokeScript(mapRequestName.ToString());
            }
        }
    }
}
