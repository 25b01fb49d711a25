/*
 * Lets a user view and edit one driver's delivery areas, shown both as rows in a DevExpress grid
 * and as polygons in a map page hosted in a WebBrowser control. The form drives the page by
 * invoking named scripts through DrawMapRequest, and the page calls back into this form's public
 * methods because the form is its script object. Areas come in two ways: from a polygon drawn on
 * the map, turned into WKT by GetGeographyText and saved from the popup menu, or from boundary
 * records found through the cascading district combo boxes and saved with BtnAreaBoundarySave.
 * After most saves and deletes, SetDlgControlData rebuilds the grid and redraws the map from the
 * controller's list. Map requests need the page's document to exist, or DrawMapRequest shows an
 * error instead.
 */
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// COM visibility is needed because the form is assigned to WebMap.ObjectForScripting, and the
    /// WebBrowser control accepts only a COM-visible object there; without it the page could not
    /// call OnCallbackWebSelectArea or OnCallbackWebRightButtonClick.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class FormDlgDriverDeliveryLocateArea : FormDlgBase
    {
        /// <summary>
        /// Each member's ToString() is passed to InvokeScript as the name of a script function on
        /// the map page, so renaming a member changes which page function gets called.
        /// </summary>
        private enum MapRequestName
        {
            AddMarker,
            AddPolygon,
            ClearAllObject,
            DeleteDrawingPolygon,
            SetSenter,
            StartAreaSelect,
        }

        /// <summary>
        /// Holds the driver's area list loaded by LoadDriverDeliveryLocateAreaList; the grid
        /// rebuild, the map redraw, saves and deletes all go through this one instance.
        /// </summary>
        private ControllerDeliveryLocateAreaSetup _controllerDeliveryLocateAreaSetup = new ControllerDeliveryLocateAreaSetup();

        /// <summary>
        /// Filled from the database in the constructor; its driver_id keys the area load and its
        /// config flag backs the edit-block checkbox.
        /// </summary>
        private ObjDriver _driver = new ObjDriver();
        /// <summary>
        /// Map centre as longitude (_mapX) and latitude (_mapY), zero until LoadSettingData copies
        /// the company location, so the URL built by InitDlgControl in the constructor carries
        /// lat=0 and lng=0.
        /// </summary>
        private double _mapX = 0;
        private double _mapY = 0;
        /// <summary>
        /// Sent as the lev query parameter of the map URL.
        /// </summary>
        private readonly int _mapLev = 5;    // 축적(1~10)

        /// <summary>
        /// WKT polygon from the last map selection callback, or null when that selection had fewer
        /// than three points; read when the popup's add item is clicked.
        /// </summary>
        private string _selectedAreaPolygonString = null;

        /// <summary>
        /// Boundary areas found by the last district search and waiting for BtnAreaBoundarySave;
        /// cleared by ClearAreaBoundarySearchData and after a boundary save.
        /// </summary>
        private List<ObjDeliveryLocateArea> _objDeliveryLocateAreaList = new List<ObjDeliveryLocateArea>();

        public FormDlgDriverDeliveryLocateArea(Form parent, int driverId)
        {
            // Order matters here: the driver is loaded before LoadSettingData reads its id, name
            // and flag, and InitDlgControl sets the map URL and script object before any draw
            // request is sent.
            InitializeComponent();

            setBaseFormData(parent, null, DLG_TYPE.CASH_POINT_LIST, true);

            KnUtil.setDlgLocationParentCenter(parent, this);

            this._driver.loadFromDB(driverId);

            InitPopupMenu();
            InitDlgControl();

            LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE.DRIVER);
        }

        /// <summary>
        /// Builds the popup with one item whose Name, "popup_btn_area_add", is what
        /// PmMenu_ItemClick matches on, so the two strings must stay equal.
        /// </summary>
        private void InitPopupMenu()
        {
            try
            {
                ArrayList menuList = new ArrayList();
                menuList.Clear();

                menuList.Add(KnDevexpressFunc.createPopupmenuButton(" 선택한 지역 등록", "popup_btn_area_add", ObjOrder.getStateImage(0),
                     new DevExpress.XtraBars.ItemClickEventHandler(this.PmMenu_ItemClick), false));

                KnDevexpressFunc.setPopupmenuItems(PmMenu, menuList);
            }
            catch (Exception)
            {
                throw;
            }

        }

        private void InitDlgControl()
        {
            // Centre and zoom go in as lat, lng and lev query parameters, and rnd is the current
            // tick count so each dialog opens a distinct URL, e.g.
            // base?lat=0&lng=0&lev=5&rnd=<ticks>.
            this.WebMap.Url = new Uri(string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&rnd={7}",
              AppMain.AppCore.Instance.GetWebMapAreaCostNewUrl(), "lat", this._mapY, "lng", this._mapX, "lev", this._mapLev, System.DateTime.Now.Ticks));

            this.WebMap.AllowWebBrowserDrop = false;
            this.WebMap.IsWebBrowserContextMenuEnabled = false;     // 웹 브라우저 컨텍스트 메뉴 표시 여부 지정 (기본적으로 사용 못하도록)
            this.WebMap.WebBrowserShortcutsEnabled = false;         // 웹 브라우저 바로가기 키 사용 여부 지정 (기본적으로 사용 못하도록)
            this.WebMap.ObjectForScripting = this;                  // 이벤트에서 호출될 Method를 가지고 있는 Class의 instance 설정

            // Setting this raises RbLegalDong_CheckedChanged, which fills the level 0 combo box
            // with legal-district names.
            this.RbLegalDong.Checked = true;

            this.InitGridView();
        }

        /// <summary>
        /// Resets the grid to one visible column bound to arv_area_name with multi-select on; rows
        /// arrive later through GetGridViewDataSource, which builds the table schema.
        /// </summary>
        private void InitGridView()
        {
            DevExpress.XtraGrid.GridControl gridControl = this.GcList;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;

            #region Data 초기화 처리
            gridControl.DataSource = null;
            #endregion

            #region 스타일 설정
            // 기본설정
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            // 다중선택 설정
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.ColumnAutoWidth = true;
            #endregion

            #region Column 설정
            if (gridView != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridView);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "지역명", "arv_area_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false);

                gridView.ClearSorting();
                if (gridView.Columns["locate_name"] != null)
                    gridView.Columns["locate_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            #endregion

        }

        /// <summary>
        /// 설정을 새로 불러온다.
        /// </summary>
        public void LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE selSettingType)
        {
            // The controller must be loaded before SetDlgControlData reads its list at the end of
            // this method.
            LoadDriverDeliveryLocateAreaList(); //데이터 불러오기

            this.TbxDriverName.Text = _driver.driver_name;


            // The designer starts this box checked, so assigning the stored flag raises
            // ChkLocateAreaSetupEditBlock_CheckedChanged only when the flag is false, which writes
            // the same value back and saves it.
            this.ChkLocateAreaSetupEditBlock.Checked = this._driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.LOCATE_AREA_SETUP_EDIT_BLOCK);

            // The company location becomes both the map centre and the marker position used by
            // every redraw.
            this._mapY = AppMain.AppCore.Instance.getLoginCompanyObj().locate_crypt_y;
            this._mapX = AppMain.AppCore.Instance.getLoginCompanyObj().locate_crypt_x;

            this.MoveMap(this._mapY, this._mapX);

            SetDlgControlData();
        }

        # region 초기 환경 설정을 위하여 지도에다가 데이터 뿌려주는 함수

        /// <summary>
        /// Full redraw: clear the map, put the company marker back, then rebuild the grid rows and
        /// the area polygons from the controller's current list. Called after load, popup add,
        /// boundary save and delete so grid and map agree with the controller.
        /// </summary>
        private void SetDlgControlData()
        {
            DrawMapRequest(MapRequestName.ClearAllObject, false);   // 초기화

            // Marker arguments go in the order empty label, latitude, longitude.
            DrawMapRequest(MapRequestName.AddMarker, true, new object[3] { "", _mapY, _mapX });            // 마커 그려줌

            ObjDeliveryLocateAreaList objDeliveryLocateAreaList = this._controllerDeliveryLocateAreaSetup.GetObjDeliveryLocateAreaList();
            if (objDeliveryLocateAreaList != null)
            {
                // Clearing the table first lets rows removed from the controller disappear, since
                // AddGridViewDataRow only adds or updates.
                this.GetGridViewDataSource()?.Clear();
                foreach (var item in objDeliveryLocateAreaList.GetList())
                {
                    AddGridViewDataRow(item);
                }
                // 지도 위에 뿌림.
                AddAreaListToMap(objDeliveryLocateAreaList);
            }
        }

        /// <summary>
        /// 그리드뷰 DataSource 생성 및 반환
        /// </summary>
        /// <returns></returns>
        private DataTable GetGridViewDataSource()
        {
            // Creates the table on first use and binds it to the grid, so later calls return that
            // same bound table; the cast assumes DataSource is null or a DataTable.
            DataTable dataSource = (DataTable)this.GcList.DataSource;
            if (dataSource == null)
            {
                dataSource = new DataTable();
                if (dataSource != null)
                {
                    ObjDeliveryLocateArea.MakeTableSchema(ref dataSource);

                    this.GcList.DataSource = dataSource;

                    // 데이터테이블 ReadOnly 풀어주기
                    foreach (DataColumn col in dataSource.Columns)
                    {
                        // Columns are made writable and nullable so SetTableData can write every
                        // column, including ones it leaves empty.
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            return dataSource;
        }

        /// <summary>
        /// 그리드뷰 데이터 추가
        /// </summary>
        /// <param name="addObj"></param>
        private void AddGridViewDataRow(ObjDeliveryLocateArea addObj)
        {
            // Upserts by nid: a row with the same nid is overwritten, otherwise a new row is
            // appended. Example: adding an area with nid 12 twice leaves one row holding the
            // second object's values. The grid is refreshed either way.
            DataTable dataSource = GetGridViewDataSource();
            if (dataSource != null)
            {
                DataRow[] dr = dataSource.Select($"nid={addObj.nid}");
                if (dr == null || dr.Length == 0)
                {
                    DataRow newRow = dataSource.NewRow();
                    if (newRow != null)
                    {
                        ObjDeliveryLocateArea.SetTableData(ref newRow, addObj);
                        dataSource.Rows.Add(newRow);
                    }
                }
                else if (dr[0] != null)
                {
                    // When several rows share the nid, only the first is updated.
                    ObjDeliveryLocateArea.SetTableData(ref dr[0], addObj);
                }
            }
            this.GcList.Refresh();
        }

        /// <summary>
        ///  ObjDeliveryLocateAreaList 리스트의 지역을 지도에 추가
        /// </summary>
        /// <param name="driverDeliveryLocateAreaList"></param>
        private void AddAreaListToMap(ObjDeliveryLocateAreaList driverDeliveryLocateAreaList)
        {
            // Each area is sent as its own polygon request, unlike LoadAreaBoundary, which sends
            // its whole list as one request.
            if (driverDeliveryLocateAreaList == null)
                return;

            foreach (var area in driverDeliveryLocateAreaList.GetList())
            {
                AddAreaObectToMap(new List<ObjDeliveryLocateArea>() { area });
            }
        }

        /// <summary>
        /// ObjDeliveryLocateArea 리스트의 지역들을 하나의 폴리곤으로 지도에 추가
        /// </summary>
        /// <param name="selAreaList"></param>
        private void AddAreaObectToMap(List<ObjDeliveryLocateArea> selAreaList)
        {
            if (selAreaList == null || selAreaList.Count == 0)
                return;

            // Converts each area's stored polygon text to a JSON string and joins them into one
            // JSON array, so several shapes reach the page in a single AddPolygon call; two areas
            // with strings A and B give "[A,B]".
            string[] daumJsonStrings = new string[selAreaList.Count];
            foreach (var area in selAreaList)
            {
                daumJsonStrings[selAreaList.IndexOf(area)] = ObjDeliveryLocateArea.GetDaumJsonStringFromGeographyPolygonString(area.arv_area_polygon_string);
            }

            string daumJsonArray = "[" + string.Join(",", daumJsonStrings) + "]";

            // Arguments are the first area's nid, the JSON array and the first area's name; for
            // boundary search results the nid is 0.
            DrawMapRequest(MapRequestName.AddPolygon, true, new object[3] { selAreaList[0].nid, daumJsonArray, selAreaList[0].arv_area_name });
        }

        #endregion

        /// <summary>
        /// 가입된 라이더 배달 지역 리스트 로딩
        /// </summary>
        private void LoadDriverDeliveryLocateAreaList()
        {
            // Loads for the logged-in company and this driver, so _driver must already be loaded
            // for driver_id to be set.
            _controllerDeliveryLocateAreaSetup.LoadSetup(ControllerDeliverySetupBase.SETTING_TYPE.DRIVER, AppCore.Instance.getLoginUserCompanyID(), _driver.driver_id);
        }

        /// <summary>
        /// 지도를 지정된 위치로 이동.
        /// </summary>
        /// <param name="y"></param>
        /// <param name="x"></param>
        private void MoveMap(double y, double x)
        {
            // A zero coordinate is taken as no location, so the map keeps its initial centre when
            // the company has none.
            if (0 == y || 0 == x)
                return;

            DrawMapRequest(MapRequestName.SetSenter, true, new object[2] { y, x });
        }

        /// <summary>
        /// 지도 상에서 지역 선택 시 콜백되는 이벤트 핸들러 
        /// </summary>
        /// <param name="jsonArray"></param>
        public void OnCallbackWebSelectArea(string jsonArray)
        {
            // Called by the map page through ObjectForScripting, so it must stay public. The
            // page's JSON point array is turned into WKT and kept for the popup menu, and the
            // popup appears only for a polygon of three or more points.
            this._selectedAreaPolygonString = GetGeographyText(jsonArray);

            if (this._selectedAreaPolygonString != null)    // 지역이 올바르게 선택되었을 때,
            {
                Point controlPos = this.PointToScreen(MousePosition);
                controlPos.Y += 25;

                // Control.MousePosition is already in screen coordinates.
                this.PmMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Same handling as OnCallbackWebSelectArea for the page's right-button callback; the
        /// drawing guide shown by BtnAreaAdd_Click tells the user to finish a drawing with a right
        /// click.
        /// </summary>
        public void OnCallbackWebRightButtonClick(string jsonArray)
        {
            this._selectedAreaPolygonString = GetGeographyText(jsonArray);

            if (this._selectedAreaPolygonString != null)    // 지역이 올바르게 선택되었을 때,
            {
                Point controlPos = this.PointToScreen(MousePosition);
                controlPos.Y += 25;

                this.PmMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Builds WKT POLYGON text from a JSON array of lat/lng points, writing each as "lng lat"
        /// and repeating the first point at the end to close the ring. Null, empty or fewer than
        /// three points give null, and malformed JSON makes JArray.Parse throw. Example:
        /// [{lat:1,lng:2},{lat:3,lng:4},{lat:5,lng:6}] becomes POLYGON((2 1, 4 3, 6 5, 2 1)).
        /// </summary>
        private string GetGeographyText(string jsonArray)
        {
            if (jsonArray == null || jsonArray.Length == 0)
                return null;

            JArray a = JArray.Parse(jsonArray);
            if (3 > a.Count)
                return null;

            StringBuilder polygonText = new StringBuilder();

            for (int i = 0; i < a.Count; i++)
            {
                if (0 < i)
                    polygonText.Append(", ");
                // Longitude comes first, the x-then-y order WKT uses.
                polygonText.Append(string.Format("{0} {1}", a[i]["lng"], a[i]["lat"]));
            }
            // Closing point: WKT rings must end where they start.
            polygonText.Append(", ");
            polygonText.Append(string.Format("{0} {1}", a[0]["lng"], a[0]["lat"]));

            return "POLYGON((" + polygonText.ToString() + "))";
        }

        /// <summary>
        /// 메뉴 버튼 클릭처리 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PmMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Wraps the last drawn polygon in a new area, lets the user fill in its details in the
            // add dialog, then saves; a cancelled dialog ends here with nothing saved, and a
            // successful save rebuilds grid and map.
            if (e.Item.Name == "popup_btn_area_add")
            {
                ObjDeliveryLocateAreaList selList = new ObjDeliveryLocateAreaList();
                if (selList != null)
                {
                    ObjDeliveryLocateArea obj = new ObjDeliveryLocateArea();
                    if (obj != null)
                    {
                        obj.InitObj();
                        // Set by the map callback that opened this popup.
                        obj.arv_area_polygon_string = this._selectedAreaPolygonString;

                        selList.AddObj(obj);
                    }

                    if (!this.ShowDlgAreaAdd(selList))
                        return;

                    // SaveData returns an empty string when no save produced a message, so any
                    // text here is shown as an error.
                    string resultMessage = SaveData(selList);
                    if (0 < resultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(resultMessage, MessageBoxIcon.Error);
                    }
                    else
                    {
                        SetDlgControlData();
                    }
                }
            }
        }

        /// <summary>
        /// A left click on a data row (non-negative handle) redraws the map with just the selected
        /// rows' areas; the sender type check limits this to the grid view.
        /// </summary>
        private void GvList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (this.GvList.FocusedRowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ShowSelectedRowsArea();
            }
        }

        /// <summary>
        /// Enter on a data row does the same as a left click.
        /// </summary>
        private void GvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && 0 <= this.GvList.FocusedRowHandle && sender.GetType() == typeof(GridView))
            {
                ShowSelectedRowsArea();
            }
        }

        /// <summary>
        /// Clears the map and restores the company marker, then rebuilds each selected row's area
        /// with SetObj and sends it as its own polygon, so every Shift or Ctrl selected row shows
        /// at once.
        /// </summary>
        private void ShowSelectedRowsArea()
        {
            // 초기화 후 다시 그림
            DrawMapRequest(MapRequestName.ClearAllObject, false);
            DrawMapRequest(MapRequestName.AddMarker, true, new object[3] { "", _mapY, _mapX });

            int[] selectedRows = this.GvList.GetSelectedRows();
            foreach (int selectedRowHandle in selectedRows)
            {
                DataRow dr = this.GvList.GetDataRow(selectedRowHandle);
                if (dr != null)
                {
                    ObjDeliveryLocateArea obj = new ObjDeliveryLocateArea();
                    obj.SetObj(dr);
                    AddAreaObectToMap(new List<ObjDeliveryLocateArea>() { obj });
                }
            }
        }

        /// <summary>
        /// Writes the flag to the driver object and saves it at once, so the setting persists
        /// without a separate save step; this also runs when LoadSettingData changes the box.
        /// </summary>
        private void ChkLocateAreaSetupEditBlock_CheckedChanged(object sender, EventArgs e)
        {
            _driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.LOCATE_AREA_SETUP_EDIT_BLOCK, ChkLocateAreaSetupEditBlock.Checked);
            _driver.saveConfigFlag();
        }

        private void BtnCopyFromOther_Click(object sender, EventArgs e)
        {
            // Pending boundary search results are dropped and their save button disabled before
            // the copy.
            ClearAreaBoundarySearchData();

            ControllerDeliverySetupBase.SETTING_TYPE copyTo = this._controllerDeliveryLocateAreaSetup.GetSettingType();
            ControllerDeliverySetupBase.SETTING_TYPE copyFrom = this._controllerDeliveryLocateAreaSetup.GetSettingType();

            // The wait cursor covers only the company picker, not the copy call.
            this.Cursor = Cursors.WaitCursor;
            int companyId = SelectObject(this.BtnCopyFromOther.Location);
            this.Cursor = Cursors.Default;

            // A company id of 0 means the picker was cancelled or gave no valid company, and
            // nothing is copied.
            if (0 < companyId)
            {
                // The setting type comes from the controller; a null result is reported as a
                // network error, and any other result triggers a full reload before its message is
                // shown.
                ObjProcedureResult result = this._controllerDeliveryLocateAreaSetup.CopySetupFromOther((int)copyFrom, companyId);
                if (result != null)
                {
                    LoadSettingData(copyTo);
                    if (0 < result.ResultMessage.Length)
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Information);
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Redraws every area from the controller's list, replacing the row-filtered view from
        /// ShowSelectedRowsArea; the grid itself is left untouched.
        /// </summary>
        private void BtnShowAll_Click(object sender, EventArgs e)
        {
            using (new KnFormWaitCursors(this))
            {
                ClearAreaBoundarySearchData();

                DrawMapRequest(MapRequestName.ClearAllObject, false);
                DrawMapRequest(MapRequestName.AddMarker, true, new object[3] { "", _mapY, _mapX });
                AddAreaListToMap(this._controllerDeliveryLocateAreaSetup.GetObjDeliveryLocateAreaList());
            }
        }

        /// <summary>
        /// Starts drawing on the page by calling its StartAreaSelect function through InvokeScript
        /// directly rather than through DrawMapRequest. The finished shape comes back through the
        /// page callbacks, and the boundary save button is disabled when drawing starts.
        /// </summary>
        private void BtnAreaAdd_Click(object sender, EventArgs e)
        {
            this.BtnAreaBoundarySave.Enabled = false;
            this.WebMap.Document.InvokeScript(MapRequestName.StartAreaSelect.ToString());

            KnDevexpressFunc.showMessage(
                    "\r\n지역선택 그리기를 시작 합니다. \r\n다음 내용을 참고하여 그리고자 하는 영역에 마우스 왼쪽버튼을 클릭 하세요.\r\n\r\n1) 최대 40각 다각형 그리기를 지원합니다.\r\n\r\n2) 지도 위에서 시작점을 마우스 왼쪽 버튼으로 클릭한 후, 지역을 순차 클릭하여 주십시오.\r\n   두개이상의 면이 겹치는 형태는 지원되지 않습니다.\r\n\r\n3) 그리기 종료시, 마우스 오른쪽 버튼을 클릭하여 주십시오.",
                     MessageBoxIcon.Information);
        }

        /// <summary>
        /// Needs at least one selected row and a Yes answer; the prompt shows the number of
        /// selected rows.
        /// </summary>
        private void BtnAreaDelete_Click(object sender, EventArgs e)
        {
            if (this.GvList.GetSelectedRows().Count() == 0)
                return;

            if (DialogResult.Yes != KnDevexpressFunc.showMessage($"선택된 [{this.GvList.GetSelectedRows().Count()}] 건의 지역을 삭제 하시겠습니까?", "삭제확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            ClearAreaBoundarySearchData();
            DelGridViewDataRow();
        }

        /// <summary>
        /// Each selected row's source_object cell holds the area object, which goes to the
        /// controller's DelObj; the grid and map are then rebuilt from the controller's list
        /// instead of rows being removed here.
        /// </summary>
        private void DelGridViewDataRow()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.GvList;

            if (0 < gridView.GetSelectedRows().Count())
            {
                foreach (int rowhandled in gridView.GetSelectedRows())
                {
                    ObjDeliveryLocateArea obj = (ObjDeliveryLocateArea)gridView.GetRowCellValue(rowhandled, "source_object");
                    if (obj != null) _controllerDeliveryLocateAreaSetup.DelObj(obj);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            SetDlgControlData();
        }

        private void BtnAreaEdit_Click(object sender, EventArgs e)
        {
            ClearAreaBoundarySearchData();
            EditGridViewDataRow();
        }

        /// <summary>
        /// 지역 Edit
        /// </summary>
        private void EditGridViewDataRow()
        {
            // Collects the selected rows' source objects into one list, opens the add dialog on
            // them, and saves them all. On success the grid is not rebuilt: SaveData updates the
            // saved rows in place.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = this.GvList;

            if (0 < gridView.GetSelectedRows().Count())
            {
                ObjDeliveryLocateAreaList selList = new ObjDeliveryLocateAreaList();
                foreach (int rowhandled in gridView.GetSelectedRows())
                {
                    ObjDeliveryLocateArea obj = (ObjDeliveryLocateArea)gridView.GetRowCellValue(rowhandled, "source_object");
                    if (obj != null)
                        selList.AddObj(obj);
                }

                if (!this.ShowDlgAreaAdd(selList))
                    return;

                string resultMessage = SaveData(selList);
                if (0 < resultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(resultMessage, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장 완료", MessageBoxIcon.Information);

                    // Adds the saved areas' polygons to whatever the map already shows; no clear
                    // is sent first.
                    AddAreaListToMap(selList);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }
            this.GcList.Refresh();
        }


        /// <summary>
        /// Returns true only when the list holds at least one area and the user closes the dialog
        /// with OK; the dialog receives the same list the caller then passes to SaveData.
        /// </summary>
        private bool ShowDlgAreaAdd(ObjDeliveryLocateAreaList selList)
        {
            if (selList == null || 0 >= selList.GetList().Count)
                return false;

            FormDlgDeliveryLocateAreaAdd formDeliveryLocateAreaAdd = new FormDlgDeliveryLocateAreaAdd(FormDlgDeliveryLocateAreaAdd.SETTING_TYPE.DRIVER, selList);
            if (DialogResult.OK == formDeliveryLocateAreaAdd.ShowDialog())
                return true;

            return false;
        }

        /// <summary>
        /// Opens the company picker at the given point, converted from this form's client
        /// coordinates to screen coordinates, and returns the chosen company_id, or 0 on cancel, no
        /// selection or a non-positive id.
        /// </summary>
        private int SelectObject(Point ownerControlPos)
        {
            this.Cursor = Cursors.WaitCursor;
            FormPopupCompanySelect form = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            Point pos = this.PointToScreen(ownerControlPos);
            form.Location = pos;
            if (DialogResult.OK == form.ShowDialog() && form.SelectedCompany != null && 0 < form.SelectedCompany.company_id)
                return form.SelectedCompany.company_id;

            return 0;
        }

        /// <summary>
        /// Appends names to the combo box for the given level; it does not clear it first. Callers
        /// clear it through ClearPnTopData. area_type is 0 when legal districts (RbLegalDong) are
        /// selected and 1 otherwise.
        /// </summary>
        private void LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL levelType, int areaParentCd)
        {
            using (var sqlCn = ModelDBServer.getConnection())
            {
                if (sqlCn.openDB())
                {
                    sqlCn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                    sqlCn.addParameter("@_area_level", (int)levelType);
                    sqlCn.addParameter("@_area_type", RbLegalDong.Checked ? 0 : 1);
                    sqlCn.addParameter("@_area_parent_cd", areaParentCd);

                    DataTable dt = sqlCn.execDatatableProcedure("ccp_AreaBoundary_NameList");
                    if (dt != null && 0 < dt.Rows.Count)
                    {
                        // Each row becomes a combo item keyed by area_cd as text and shown by
                        // area_name; the cascade handlers parse that key back as the next level's
                        // parent code. No rows, or a failed open, leave the combo as it was.
                        foreach (DataRow dataRow in dt.Rows)
                        {
                            ObjAreaBoundary obj = new ObjAreaBoundary();
                            obj.SetObj(dataRow);

                            // Levels other than 0 to 3 add nothing.
                            switch (levelType)
                            {
                                case ObjAreaBoundary.AREA_LEVEL.LEVEL_0:
                                    KnDevexpressFunc.ComboBoxAddItem(this.CbAreaBoundaryLevel0, obj.area_cd.ToString(), obj.area_name);
                                    break;
                                case ObjAreaBoundary.AREA_LEVEL.LEVEL_1:
                                    KnDevexpressFunc.ComboBoxAddItem(this.CbAreaBoundaryLevel1, obj.area_cd.ToString(), obj.area_name);
                                    break;
                                case ObjAreaBoundary.AREA_LEVEL.LEVEL_2:
                                    KnDevexpressFunc.ComboBoxAddItem(this.CbAreaBoundaryLevel2, obj.area_cd.ToString(), obj.area_name);
                                    break;
                                case ObjAreaBoundary.AREA_LEVEL.LEVEL_3:
                                    KnDevexpressFunc.ComboBoxAddItem(this.CbAreaBoundaryLevel3, obj.area_cd.ToString(), obj.area_name);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the pending search list with the boundary records for one district code and
        /// draws them as one polygon request. Each record becomes a new area with nid 0 and its
        /// area_cd, ready for BtnAreaBoundarySave. If the open fails or no rows return, the list
        /// stays empty and nothing is drawn.
        /// </summary>
        private void LoadAreaBoundary(ObjAreaBoundary.AREA_LEVEL areaLevel, long areaCd)
        {
            DrawMapRequest(MapRequestName.DeleteDrawingPolygon, true, new object[1] { 0 });

            _objDeliveryLocateAreaList.Clear();
            using (var sqlCn = ModelDBServer.getConnection())
            {
                if (sqlCn.openDB())
                {
                    sqlCn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                    sqlCn.addParameter("@_area_level", (int)areaLevel);
                    sqlCn.addParameter("@_area_type", RbLegalDong.Checked ? 0 : 1);
                    sqlCn.addParameter("@_area_cd", areaCd);

                    DataTable dt = sqlCn.execDatatableProcedure("ccp_AreaBoundary_ObjLoad");
                    if (dt != null && 0 < dt.Rows.Count)
                    {
                        foreach (DataRow dataRow in dt.Rows)
                        {
                            ObjAreaBoundary obj = new ObjAreaBoundary();
                            obj.SetObj(dataRow);

                            ObjDeliveryLocateArea areaObj = new ObjDeliveryLocateArea()
                            {
                                nid = 0L,
                                area_cd = obj.area_cd,
                                arv_area_name = obj.area_name,
                                arv_area_polygon_string = obj.area_polygon_data,
                                arv_area_info_flag = 0,
                            };
                            _objDeliveryLocateAreaList.Add(areaObj);
                        }

                        AddAreaObectToMap(_objDeliveryLocateAreaList);
                    }
                }
            }
        }


        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so switching radio buttons runs
        /// this and RbAdministrative_CheckedChanged, each resetting the cascade and refilling level
        /// 0. A null sender, as ClearPnTopData passes, skips the clearing step.
        /// </summary>
        private void RbLegalDong_CheckedChanged(object sender, EventArgs e)
        {
            if (sender != null) this.ClearPnTopData((Control)sender);

            LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL.LEVEL_0, 0);
        }

        /// <summary>
        /// The legal or administrative choice is read from RbLegalDong.Checked inside the
        /// stored-procedure calls, so this handler only resets the cascade and refills level 0.
        /// </summary>
        private void RbAdministrative_CheckedChanged(object sender, EventArgs e)
        {
            ClearPnTopData((Control)sender);
            LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL.LEVEL_0, 0);
        }
        /// <summary>
        /// Picking a level-0 name clears levels 1 to 3 and fills level 1 with the children of the
        /// chosen code.
        /// </summary>
        private void CbAreaBoundaryLevel0_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearPnTopData(CbAreaBoundaryLevel0);
            LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL.LEVEL_1, KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel0)));
        }

        /// <summary>
        /// Picking a level-1 name clears levels 2 and 3 and fills level 2.
        /// </summary>
        private void CbAreaBoundaryLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearPnTopData(CbAreaBoundaryLevel1);
            LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL.LEVEL_2, KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel1)));
        }

        /// <summary>
        /// Picking a level-2 name clears level 3 and fills it.
        /// </summary>
        private void CbAreaBoundaryLevel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearPnTopData(CbAreaBoundaryLevel2);
            LoadAreaBoundaryNameList(ObjAreaBoundary.AREA_LEVEL.LEVEL_3, KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel2)));
        }

        /// <summary>
        /// Searches the deepest level that has a selection, trying 3, then 2, then 1; a level-0
        /// choice alone shows a warning instead. Example: levels 0 and 1 chosen and 2 and 3 empty,
        /// so level 1's code is loaded.
        /// </summary>
        private void BtnAreaBoundarySearch_Click(object sender, EventArgs e)
        {
            this.BtnAreaBoundarySave.Enabled = true;

            if (CbAreaBoundaryLevel3.SelectedIndex >= 0)
            {
                LoadAreaBoundary(
                    ObjAreaBoundary.AREA_LEVEL.LEVEL_3,
                    KnUtil.parseInt64(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel3)));
            }
            else if (CbAreaBoundaryLevel2.SelectedIndex >= 0)
            {
                LoadAreaBoundary(
                    ObjAreaBoundary.AREA_LEVEL.LEVEL_2,
                    KnUtil.parseInt64(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel2)));
            }
            else if (CbAreaBoundaryLevel1.SelectedIndex >= 0)
            {
                LoadAreaBoundary(
                    ObjAreaBoundary.AREA_LEVEL.LEVEL_1,
                    KnUtil.parseInt64(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbAreaBoundaryLevel1)));
            }
            else
            {
                KnDevexpressFunc.showMessage("시군구부터 조회할 수 있습니다.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears combo levels from 3 upward and stops at the given control: level 2 clears only
        /// level 3, level 1 clears 2 and 3, level 0 clears 1 to 3, and a radio button or null
        /// clears all four. Any other control clears all four, then resets to legal districts and
        /// refills level 0.
        /// </summary>
        private void ClearPnTopData(Control control)
        {
            if (CbAreaBoundaryLevel3.Properties.Items.Count > 0)
            {
                CbAreaBoundaryLevel3.Properties.Items.Clear();
                // The selection is reset after clearing so no stale index points into an empty
                // list.
                CbAreaBoundaryLevel3.SelectedIndex = -1;
            }

            if (control == CbAreaBoundaryLevel2)
                return;

            if (CbAreaBoundaryLevel2.Properties.Items.Count > 0)
            {
                CbAreaBoundaryLevel2.Properties.Items.Clear();
                CbAreaBoundaryLevel2.SelectedIndex = -1;
            }

            if (control == CbAreaBoundaryLevel1)
                return;

            if (CbAreaBoundaryLevel1.Properties.Items.Count > 0)
            {
                CbAreaBoundaryLevel1.Properties.Items.Clear();
                CbAreaBoundaryLevel1.SelectedIndex = -1;
            }

            if (control == CbAreaBoundaryLevel0)
                return;

            if (CbAreaBoundaryLevel0.Properties.Items.Count > 0)
            {
                CbAreaBoundaryLevel0.Properties.Items.Clear();
                CbAreaBoundaryLevel0.SelectedIndex = -1;
            }

            if (control == RbLegalDong || control == RbAdministrative)
                return;

            if (control == null)
                return;

            // The direct call passes a null sender, so RbLegalDong_CheckedChanged refills level 0
            // without calling back into this method.
            RbLegalDong.Checked = true;
            RbLegalDong_CheckedChanged(null, null);
        }

        /// <summary>
        /// Saves each pending search result as its own area. The add dialog is shown once, for the
        /// first area; cancelling it shows a warning and saves nothing. With several areas each
        /// name gets a 1-based suffix, e.g. two records named X save as X(1) and X(2). Only the
        /// last SaveData message is kept for the final report, then the pending list is cleared and
        /// everything redrawn.
        /// </summary>
        private void BtnAreaBoundarySave_Click(object sender, EventArgs e)
        {
            if (_objDeliveryLocateAreaList.Count == 0)
                return;

            bool isDlgAreaAddCall = false;
            string resultMessage = "";

            for (int i = 0; i < _objDeliveryLocateAreaList.Count; i++)
            {
                ObjDeliveryLocateAreaList selList = new ObjDeliveryLocateAreaList();
                selList.AddObj(_objDeliveryLocateAreaList[i]);

                // Once isDlgAreaAddCall is true the short-circuit skips the dialog, so later areas
                // are saved without it.
                if (!isDlgAreaAddCall && !this.ShowDlgAreaAdd(selList))
                {
                    KnDevexpressFunc.showMessage("먼저 추가할 지역을 선택 또는 그려주십시오.", MessageBoxIcon.Warning);
                    return;
                }
                isDlgAreaAddCall = true;

                if (_objDeliveryLocateAreaList.Count > 1)
                    selList.GetList()[0].arv_area_name += string.Format("({0})", (i + 1));

                resultMessage = SaveData(selList);
            }

            _objDeliveryLocateAreaList.Clear();
            this.BtnAreaBoundarySave.Enabled = false;

            if (0 < resultMessage.Length)
            {
                KnDevexpressFunc.showMessage(resultMessage, MessageBoxIcon.Warning);
            }
            else
            {
                KnDevexpressFunc.showMessage("저장 완료", MessageBoxIcon.Information);
            }

            SetDlgControlData();
        }

        /// <summary>
        /// 저장 처리.
        /// </summary>
        private string SaveData(ObjDeliveryLocateAreaList selList)
        {
            string resultMessage = "";
            foreach (ObjDeliveryLocateArea obj in selList.GetList())
            {
                ObjProcedureResult result = this._controllerDeliveryLocateAreaSetup.SaveObj(obj);
                if (result != null)
                {
                    if (1 == result.ResultCode)
                    {
                        this.AddGridViewDataRow(obj);
                    }

                    if (0 < result.ResultMessage.Length)
                        resultMessage = result.ResultMessage;
                }
                else
                {
                    resultMessage = "네트워크 오류로 인해 저장하지 못 했습니다.";
                }
            }

            return resultMessage;
        }

        /// <summary>
        /// Single path for most map scripts: the enum name becomes the page function name, and
        /// parameters are passed only when isParameter is true. With no document loaded it shows an
        /// error and skips the call, and callers carry on as if it had drawn.
        /// </summary>
        private void DrawMapRequest(MapRequestName mapRequestName, bool isParameter, object[] parameter = null)
        {
            if (this.WebMap == null || null == this.WebMap.Document)
            {
                KnDevexpressFunc.showMessage("지도 로딩 실패! 배달가능구역을 설정할 수 있는 상태가 아닙니다.", MessageBoxIcon.Error);
                return;
            }

            if (isParameter)
            {
                this.WebMap.Document.InvokeScript(mapRequestName.ToString(), parameter);
                return;
            }
            this.WebMap.Document.InvokeScript(mapRequestName.ToString());
        }

        /// <summary>
        /// Drops pending search results and disables their save button, so a later boundary save
        /// cannot pick up results from an earlier search.
        /// </summary>
        private void ClearAreaBoundarySearchData()
        {
            _objDeliveryLocateAreaList.Clear();
            this.BtnAreaBoundarySave.Enabled = false;
        }

        /// <summary>
        /// The components container owns barManager and PmMenu, so disposing it releases them
        /// before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// Designer layout: the left panel holds the grid and action buttons, the top strip shows
        /// the driver name, PnTop holds the two radios and four district combos, and the map fills
        /// the rest. The event wiring here connects the handlers above; CbAreaBoundaryLevel3 gets
        /// no SelectedIndexChanged handler, and the map's empty relative Url is replaced in
        /// InitDlgControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ChkLocateAreaSetupEditBlock = new System.Windows.Forms.CheckBox();
            this.WebMap = new System.Windows.Forms.WebBrowser();
            this.GcList = new DevExpress.XtraGrid.GridControl();
            this.GvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnAreaDelete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAreaEdit = new DevExpress.XtraEditors.SimpleButton();
            this.LbDlgInfo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.BtnShowAll = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAreaAdd = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCopyFromOther = new DevExpress.XtraEditors.SimpleButton();
            this.PmMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.TbxDriverName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PnTop = new System.Windows.Forms.Panel();
            this.BtnAreaBoundarySave = new System.Windows.Forms.Button();
            this.CbAreaBoundaryLevel3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbAreaBoundaryLevel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbAreaBoundaryLevel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbAreaBoundaryLevel0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnAreaBoundarySearch = new System.Windows.Forms.Button();
            this.RbLegalDong = new System.Windows.Forms.RadioButton();
            this.RbAdministrative = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PmMenu)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverName.Properties)).BeginInit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel0.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 670);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(809, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 670);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(809, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl1.Location = new System.Drawing.Point(809, 0);
            this.barDockControl1.Manager = this.barManager;
            this.barDockControl1.Size = new System.Drawing.Size(0, 670);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(809, 50);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 620);
            // 
            // ChkLocateAreaSetupEditBlock
            // 
            this.ChkLocateAreaSetupEditBlock.AutoSize = true;
            this.ChkLocateAreaSetupEditBlock.Checked = true;
            this.ChkLocateAreaSetupEditBlock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkLocateAreaSetupEditBlock.Location = new System.Drawing.Point(8, 4);
            this.ChkLocateAreaSetupEditBlock.Name = "ChkLocateAreaSetupEditBlock";
            this.ChkLocateAreaSetupEditBlock.Size = new System.Drawing.Size(134, 17);
            this.ChkLocateAreaSetupEditBlock.TabIndex = 55;
            this.ChkLocateAreaSetupEditBlock.Text = "라이더가 변경불가";
            this.ChkLocateAreaSetupEditBlock.UseVisualStyleBackColor = true;
            this.ChkLocateAreaSetupEditBlock.CheckedChanged += new System.EventHandler(this.ChkLocateAreaSetupEditBlock_CheckedChanged);
            // 
            // WebMap
            // 
            this.WebMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebMap.IsWebBrowserContextMenuEnabled = false;
            this.WebMap.Location = new System.Drawing.Point(267, 124);
            this.WebMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebMap.Name = "WebMap";
            this.WebMap.ScrollBarsEnabled = false;
            this.WebMap.Size = new System.Drawing.Size(542, 546);
            this.WebMap.TabIndex = 27;
            this.WebMap.TabStop = false;
            this.WebMap.Url = new System.Uri("", System.UriKind.Relative);
            this.WebMap.WebBrowserShortcutsEnabled = false;
            // 
            // GcList
            // 
            this.GcList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.GcList.Location = new System.Drawing.Point(4, 124);
            this.GcList.MainView = this.GvList;
            this.GcList.Name = "GcList";
            this.GcList.Size = new System.Drawing.Size(253, 494);
            this.GcList.TabIndex = 24;
            this.GcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvList});
            // 
            // GvList
            // 
            this.GvList.GridControl = this.GcList;
            this.GvList.Name = "GvList";
            this.GvList.OptionsView.ShowGroupPanel = false;
            this.GvList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GvList_RowClick);
            this.GvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GvList_KeyDown);
            // 
            // BtnAreaDelete
            // 
            this.BtnAreaDelete.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.BtnAreaDelete.Location = new System.Drawing.Point(132, 49);
            this.BtnAreaDelete.Name = "BtnAreaDelete";
            this.BtnAreaDelete.Size = new System.Drawing.Size(126, 25);
            this.BtnAreaDelete.TabIndex = 21;
            this.BtnAreaDelete.Text = "선택지역 삭제";
            this.BtnAreaDelete.Click += new System.EventHandler(this.BtnAreaDelete_Click);
            // 
            // BtnAreaEdit
            // 
            this.BtnAreaEdit.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.BtnAreaEdit.Location = new System.Drawing.Point(4, 76);
            this.BtnAreaEdit.Name = "BtnAreaEdit";
            this.BtnAreaEdit.Size = new System.Drawing.Size(126, 25);
            this.BtnAreaEdit.TabIndex = 22;
            this.BtnAreaEdit.Text = "선택지역 수정";
            this.BtnAreaEdit.Click += new System.EventHandler(this.BtnAreaEdit_Click);
            // 
            // LbDlgInfo
            // 
            this.LbDlgInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbDlgInfo.Location = new System.Drawing.Point(4, 104);
            this.LbDlgInfo.Name = "LbDlgInfo";
            this.LbDlgInfo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.LbDlgInfo.Size = new System.Drawing.Size(253, 17);
            this.LbDlgInfo.TabIndex = 53;
            this.LbDlgInfo.Text = "※ 지역 복수 선택은 Shift, Ctrl 사용";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.BtnShowAll);
            this.panelControl8.Controls.Add(this.ChkLocateAreaSetupEditBlock);
            this.panelControl8.Controls.Add(this.GcList);
            this.panelControl8.Controls.Add(this.BtnAreaDelete);
            this.panelControl8.Controls.Add(this.BtnAreaEdit);
            this.panelControl8.Controls.Add(this.BtnAreaAdd);
            this.panelControl8.Controls.Add(this.LbDlgInfo);
            this.panelControl8.Controls.Add(this.BtnCopyFromOther);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(0, 50);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(267, 620);
            this.panelControl8.TabIndex = 26;
            // 
            // BtnShowAll
            // 
            this.BtnShowAll.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnShowAll.Location = new System.Drawing.Point(175, 22);
            this.BtnShowAll.Name = "BtnShowAll";
            this.BtnShowAll.Size = new System.Drawing.Size(83, 25);
            this.BtnShowAll.TabIndex = 56;
            this.BtnShowAll.Text = "전체보기";
            this.BtnShowAll.Click += new System.EventHandler(this.BtnShowAll_Click);
            // 
            // BtnAreaAdd
            // 
            this.BtnAreaAdd.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.BtnAreaAdd.Location = new System.Drawing.Point(4, 49);
            this.BtnAreaAdd.Name = "BtnAreaAdd";
            this.BtnAreaAdd.Size = new System.Drawing.Size(126, 25);
            this.BtnAreaAdd.TabIndex = 23;
            this.BtnAreaAdd.Text = "신규지역 추가";
            this.BtnAreaAdd.Click += new System.EventHandler(this.BtnAreaAdd_Click);
            // 
            // BtnCopyFromOther
            // 
            this.BtnCopyFromOther.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.BtnCopyFromOther.Location = new System.Drawing.Point(4, 22);
            this.BtnCopyFromOther.Name = "BtnCopyFromOther";
            this.BtnCopyFromOther.Size = new System.Drawing.Size(168, 25);
            this.BtnCopyFromOther.TabIndex = 8;
            this.BtnCopyFromOther.Text = "설정값 복사해 오기";
            this.BtnCopyFromOther.Click += new System.EventHandler(this.BtnCopyFromOther_Click);
            // 
            // PmMenu
            // 
            this.PmMenu.Manager = this.barManager;
            this.PmMenu.Name = "PmMenu";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textEdit1);
            this.panel3.Controls.Add(this.TbxDriverName);
            this.panel3.Controls.Add(this.labelControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(809, 50);
            this.panel3.TabIndex = 28;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "라이더명 :";
            this.textEdit1.Location = new System.Drawing.Point(12, 17);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Properties.AutoHeight = false;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit1.Size = new System.Drawing.Size(73, 17);
            this.textEdit1.TabIndex = 25;
            // 
            // TbxDriverName
            // 
            this.TbxDriverName.EditValue = "라이더";
            this.TbxDriverName.Location = new System.Drawing.Point(91, 17);
            this.TbxDriverName.Name = "TbxDriverName";
            this.TbxDriverName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TbxDriverName.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.TbxDriverName.Properties.Appearance.Options.UseBackColor = true;
            this.TbxDriverName.Properties.Appearance.Options.UseForeColor = true;
            this.TbxDriverName.Properties.AutoHeight = false;
            this.TbxDriverName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TbxDriverName.Size = new System.Drawing.Size(706, 17);
            this.TbxDriverName.TabIndex = 24;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(0, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelControl1.Size = new System.Drawing.Size(806, 42);
            this.labelControl1.TabIndex = 22;
            // 
            // PnTop
            // 
            this.PnTop.Controls.Add(this.BtnAreaBoundarySave);
            this.PnTop.Controls.Add(this.CbAreaBoundaryLevel3);
            this.PnTop.Controls.Add(this.CbAreaBoundaryLevel2);
            this.PnTop.Controls.Add(this.CbAreaBoundaryLevel1);
            this.PnTop.Controls.Add(this.CbAreaBoundaryLevel0);
            this.PnTop.Controls.Add(this.BtnAreaBoundarySearch);
            this.PnTop.Controls.Add(this.RbLegalDong);
            this.PnTop.Controls.Add(this.RbAdministrative);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(267, 50);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(542, 74);
            this.PnTop.TabIndex = 33;
            // 
            // BtnAreaBoundarySave
            // 
            this.BtnAreaBoundarySave.Enabled = false;
            this.BtnAreaBoundarySave.Location = new System.Drawing.Point(88, 48);
            this.BtnAreaBoundarySave.Name = "BtnAreaBoundarySave";
            this.BtnAreaBoundarySave.Size = new System.Drawing.Size(75, 23);
            this.BtnAreaBoundarySave.TabIndex = 11;
            this.BtnAreaBoundarySave.Text = "저장";
            this.BtnAreaBoundarySave.UseVisualStyleBackColor = true;
            this.BtnAreaBoundarySave.Click += new System.EventHandler(this.BtnAreaBoundarySave_Click);
            // 
            // CbAreaBoundaryLevel3
            // 
            this.CbAreaBoundaryLevel3.Location = new System.Drawing.Point(325, 22);
            this.CbAreaBoundaryLevel3.MenuManager = this.barManager;
            this.CbAreaBoundaryLevel3.Name = "CbAreaBoundaryLevel3";
            this.CbAreaBoundaryLevel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbAreaBoundaryLevel3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbAreaBoundaryLevel3.Size = new System.Drawing.Size(100, 20);
            this.CbAreaBoundaryLevel3.TabIndex = 10;
            // 
            // CbAreaBoundaryLevel2
            // 
            this.CbAreaBoundaryLevel2.Location = new System.Drawing.Point(219, 22);
            this.CbAreaBoundaryLevel2.MenuManager = this.barManager;
            this.CbAreaBoundaryLevel2.Name = "CbAreaBoundaryLevel2";
            this.CbAreaBoundaryLevel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbAreaBoundaryLevel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbAreaBoundaryLevel2.Size = new System.Drawing.Size(100, 20);
            this.CbAreaBoundaryLevel2.TabIndex = 9;
            this.CbAreaBoundaryLevel2.SelectedIndexChanged += new System.EventHandler(this.CbAreaBoundaryLevel2_SelectedIndexChanged);
            // 
            // CbAreaBoundaryLevel1
            // 
            this.CbAreaBoundaryLevel1.Location = new System.Drawing.Point(113, 22);
            this.CbAreaBoundaryLevel1.MenuManager = this.barManager;
            this.CbAreaBoundaryLevel1.Name = "CbAreaBoundaryLevel1";
            this.CbAreaBoundaryLevel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbAreaBoundaryLevel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbAreaBoundaryLevel1.Size = new System.Drawing.Size(100, 20);
            this.CbAreaBoundaryLevel1.TabIndex = 8;
            this.CbAreaBoundaryLevel1.SelectedIndexChanged += new System.EventHandler(this.CbAreaBoundaryLevel1_SelectedIndexChanged);
            // 
            // CbAreaBoundaryLevel0
            // 
            this.CbAreaBoundaryLevel0.Location = new System.Drawing.Point(7, 22);
            this.CbAreaBoundaryLevel0.MenuManager = this.barManager;
            this.CbAreaBoundaryLevel0.Name = "CbAreaBoundaryLevel0";
            this.CbAreaBoundaryLevel0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbAreaBoundaryLevel0.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbAreaBoundaryLevel0.Size = new System.Drawing.Size(100, 20);
            this.CbAreaBoundaryLevel0.TabIndex = 7;
            this.CbAreaBoundaryLevel0.SelectedIndexChanged += new System.EventHandler(this.CbAreaBoundaryLevel0_SelectedIndexChanged);
            // 
            // BtnAreaBoundarySearch
            // 
            this.BtnAreaBoundarySearch.Location = new System.Drawing.Point(7, 48);
            this.BtnAreaBoundarySearch.Name = "BtnAreaBoundarySearch";
            this.BtnAreaBoundarySearch.Size = new System.Drawing.Size(75, 23);
            this.BtnAreaBoundarySearch.TabIndex = 6;
            this.BtnAreaBoundarySearch.Text = "조회";
            this.BtnAreaBoundarySearch.UseVisualStyleBackColor = true;
            this.BtnAreaBoundarySearch.Click += new System.EventHandler(this.BtnAreaBoundarySearch_Click);
            // 
            // RbLegalDong
            // 
            this.RbLegalDong.AutoSize = true;
            this.RbLegalDong.Location = new System.Drawing.Point(6, 4);
            this.RbLegalDong.Name = "RbLegalDong";
            this.RbLegalDong.Size = new System.Drawing.Size(64, 17);
            this.RbLegalDong.TabIndex = 1;
            this.RbLegalDong.Text = "법정동";
            this.RbLegalDong.UseVisualStyleBackColor = true;
            this.RbLegalDong.CheckedChanged += new System.EventHandler(this.RbLegalDong_CheckedChanged);
            // 
            // RbAdministrative
            // 
            this.RbAdministrative.AutoSize = true;
            this.RbAdministrative.Location = new System.Drawing.Point(76, 4);
            this.RbAdministrative.Name = "RbAdministrative";
            this.RbAdministrative.Size = new System.Drawing.Size(64, 17);
            this.RbAdministrative.TabIndex = 0;
            this.RbAdministrative.Text = "행정동";
            this.RbAdministrative.UseVisualStyleBackColor = true;
            this.RbAdministrative.CheckedChanged += new System.EventHandler(this.RbAdministrative_CheckedChanged);
            // 
            // FormDlgDriverDeliveryLocateArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 670);
            this.Controls.Add(this.WebMap);
            this.Controls.Add(this.PnTop);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormDlgDriverDeliveryLocateArea";
            this.Text = "라이더 배달권역 설정";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PmMenu)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDriverName.Properties)).EndInit();
            this.PnTop.ResumeLayout(false);
            this.PnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel0.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container for designer components that need disposal, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        /// <summary>
        /// Hosts the map page; InitDlgControl sets this form as its script object.
        /// </summary>
        private System.Windows.Forms.WebBrowser WebMap;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.CheckBox ChkLocateAreaSetupEditBlock;
        private DevExpress.XtraGrid.GridControl GcList;
        /// <summary>
        /// Main view of GcList; its source_object cells carry the area objects used by edit and
        /// delete.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GvList;
        private DevExpress.XtraEditors.SimpleButton BtnAreaDelete;
        private DevExpress.XtraEditors.SimpleButton BtnAreaEdit;
        private DevExpress.XtraEditors.SimpleButton BtnAreaAdd;
        private DevExpress.XtraEditors.LabelControl LbDlgInfo;
        private DevExpress.XtraEditors.SimpleButton BtnCopyFromOther;
        /// <summary>
        /// Right-click menu built in InitPopupMenu and shown by the map callbacks.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu PmMenu;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit TbxDriverName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton BtnShowAll;
        private System.Windows.Forms.Panel PnTop;
        /// <summary>
        /// Enabled by a boundary search and disabled by other list actions, so it is live only
        /// while search results are pending.
        /// </summary>
        private System.Windows.Forms.Button BtnAreaBoundarySave;
        private DevExpress.XtraEditors.ComboBoxEdit CbAreaBoundaryLevel3;
        private DevExpress.XtraEditors.ComboBoxEdit CbAreaBoundaryLevel2;
        private DevExpress.XtraEditors.ComboBoxEdit CbAreaBoundaryLevel1;
        private DevExpress.XtraEditors.ComboBoxEdit CbAreaBoundaryLevel0;
        private System.Windows.Forms.Button BtnAreaBoundarySearch;
        private System.Windows.Forms.RadioButton RbLegalDong;
        private System.Windows.Forms.RadioButton RbAdministrative;
    }
}
