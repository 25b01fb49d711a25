/*
 * A map search dialog: a WebBrowser shows a web map page, a text box with address or keyword mode
 * sends queries to the geo API, and the results fill a grid bound to a DataTable. Moving the focus
 * to a grid row recentres the map through the page's setCenter script. Double-clicking or pressing
 * Enter on a row passes a result object built from that row, together with the current result
 * type, to posSelectCallback. The company and shop setters keep a base point that is sent with
 * each search and is used to sort results by distance. A user close hides the form so the same
 * instance can be shown again, and any other close reason resets the view.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Web.Security;
using System.Windows.Forms;
using Newtonsoft.Json;
using Callalio.PcLibrary;
using System.Web;
using DevExpress.XtraGrid.Views.Grid;
using System.Management;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    // javascript인식을 위해서 추가
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgMapSearch : FormDlgBase
    {
        #region Declarations
        /// <summary>
        ///  맵  검색  팝업
        /// </summary>
        double m_map_y;
        /// <summary>
        /// Last map centre. getMapUrl sends m_map_y as the lat parameter and m_map_x as lng.
        /// getMapY and getMapX overwrite them with the page's values, and setMapCenter updates them
        /// even when the page has not loaded yet.
        /// </summary>
        double m_map_x;
        int m_map_lev;
        /// <summary>
        /// Both ids start at 0. The setters compare against them, so calling a setter again with
        /// the same id does nothing at all, even if the coordinates differ.
        /// </summary>
        int m_company_id;
        int m_shop_id;
        /// <summary>
        /// Base point for searches and distance sorting. If either coordinate is 0, the map is not
        /// recentred on it and results keep the API's order.
        /// </summary>
        double m_base_x;
        double m_base_y;
        /// <summary>
        /// Result type passed to the callback when a row is chosen by double-click or Enter.
        /// setResultTypeChange also uses it to pick the window title.
        /// </summary>
        RESULT_POS_TYPE m_result_pos_type = RESULT_POS_TYPE.ADDRESS;
        /// <summary>
        /// Public so the owner can swap it after construction. While it is null, choosing a row
        /// does nothing.
        /// </summary>
        public PosSelectCallback posSelectCallback;
        public delegate void PosSelectCallback(RESULT_POS_TYPE _pos_type, object _obj);
        public enum RESULT_POS_TYPE
        {
            ADDRESS,
            DPT,
            ARV,
            REQ
        }
        #endregion
        #region 생성자
        /// <summary>
        /// InitializeComponent must run first because every later step touches designer controls.
        /// Manual start position leaves placement to the caller. Hiding the search bar hides only
        /// the text box, not the two radio buttons.
        /// </summary>
        public FormDlgMapSearch(Form _owner, bool _show_search_bar, PosSelectCallback _my_callback, FormDlgMapSearch.RESULT_POS_TYPE _result_pos)
        {
            InitializeComponent();

            setBaseFormData(_owner, null, FormDlgBase.DLG_TYPE.MAP_SEARCH);
            ctr_tbx_search.Visible = _show_search_bar;
            posSelectCallback = _my_callback;
            ControlBox = true;
            this.StartPosition = FormStartPosition.Manual;
            setResultTypeChange(_result_pos);
            {
                initView();
            }
        }
        /// <summary>
        /// 출발지부터 다이렉트 한 경우 의뢰지 없이 바로 출발지 처리가 될 수 있어서 현장 주소 가져옴
        /// </summary>
        public void setCompany(int _company_id, double _x, double _y)
        {
            // The check skips repeated calls for the same company, so the grid is not cleared
            // needlessly.
            if (this.m_company_id != _company_id)
            {
                this.m_company_id = _company_id;

                // The company's coordinates become the base only when no shop is set or no base
                // exists yet. Example: after setShop(5, 127.1, 37.4), calling setCompany(2, 126.9,
                // 37.6) keeps the base at (127.1, 37.4).
                if (this.m_shop_id == 0 || (this.m_base_x == 0d && this.m_base_y == 0d))
                {
                    this.m_base_x = _x;
                    this.m_base_y = _y;
                }

                // Old results were searched around the previous base, so they are dropped.
                getGridViewDataSource().Clear();

                // The script is only callable once the page has a document and a body. Before that
                // the base is just stored.
                if (null != web_map.Document && this.m_base_x != 0d && this.m_base_y != 0d)
                {
                    if (null != web_map.Document.Body)
                    {
                        web_map.Document.InvokeScript("setCenter", new object[] { this.m_base_x, this.m_base_y });
                    }
                }
            }
        }
        public void setShop(int _shop_id, double _x, double _y)
        {
            // A positive shop id replaces the base. Passing 0 keeps whatever base was there, so it
            // does not fall back to the company's point.
            if (this.m_shop_id != _shop_id)
            {
                this.m_shop_id = _shop_id;
                if (_shop_id > 0)
                {
                    this.m_base_x = _x;
                    this.m_base_y = _y;
                }

                getGridViewDataSource().Clear();

                if (null != web_map.Document && this.m_base_x != 0d && this.m_base_y != 0d)
                {
                    if (null != web_map.Document.Body)
                    {
                        web_map.Document.InvokeScript("setCenter", new object[] { this.m_base_x, this.m_base_y });
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Resets the view: a fixed default centre with level 5, a freshly loaded page, address
        /// mode and a rebuilt column set. Both the constructor and a non-user close call it.
        /// </summary>
        public void initView()
        {
            m_map_y = 37.5670280456543;
            m_map_x = 126.97808074951172;
            m_map_lev = 5;
            web_map.Url = new System.Uri(this.getMapUrl());
            web_map.AllowWebBrowserDrop = false;
            web_map.IsWebBrowserContextMenuEnabled = false;
            web_map.WebBrowserShortcutsEnabled = false;
            // Makes the form's public methods reachable from page script. WebBrowser requires the
            // class to be ComVisible for this, which is why that attribute is on the class.
            web_map.ObjectForScripting = this;
            this.ctr_tbx_search.Text = "";

            rbAddressSearch.Checked = true;

            DevExpress.XtraGrid.Views.Grid.GridView _gv = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            // Unbinding the grid makes getGridViewDataSource build a new table on its next call.
            this.gridControl.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(_gv, this.Font);
            _gv.OptionsView.RowAutoHeight = true;
            if (_gv != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(_gv);
                KnDevexpressFunc.gridviewColumnAdd(_gv, "구분", "source_type", 60, true, DevExpress.Utils.HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "주소", "total_address", 400);
                KnDevexpressFunc.gridviewColumnAdd(_gv, "명칭", "name", 200);
                KnDevexpressFunc.gridviewColumnAdd(_gv, "X", "x", 50, false);
                KnDevexpressFunc.gridviewColumnAdd(_gv, "Y", "y", 50, false);
            }
        }
        /// <summary>
        /// Example result: "&lt;base&gt;?lat=37.5…&amp;lng=126.9…&amp;lev=5&amp;rnd=&lt;ticks&gt;".
        /// The tick count makes each URL differ, so the browser loads the page again instead of
        /// reusing a cached one.
        /// </summary>
        string getMapUrl()
        {
            string url = string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&rnd={7}",
                AppCore.Instance.getWebMapUrl(),
                "lat",
                m_map_y,
                "lng",
                m_map_x,
                "lev",
                m_map_lev,
                DateTime.Now.Ticks.ToString());
            return url;
        }
        /// <summary>
        /// A user close is cancelled and the form hidden, so the instance and its loaded map are
        /// kept for the next show. If the handle is not created yet, the close goes ahead.
        /// </summary>
        private void FormDlgOrderMap_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CloseReason.UserClosing == e.CloseReason)
            {
                try
                {
                    if (this.IsHandleCreated)
                    {
                        e.Cancel = true;
                        this.Hide();
                    }
                }
                catch (Exception ex)
                {
                    KnLog.writeLog((ex.Message == null || ex.Message.Length == 0) ? "FormDlgOrderMap_FormClosing - error" : ex.Message);
                }
            }
            else
            {
                // Any other close reason, such as the owner or the application closing, resets the
                // view instead.
                initView();
            }
        }

        private void FormDlgOrderMap_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The mode comes from the radio buttons and falls back to Address when neither is checked.
        /// Enter searches, Escape clears the text, and Up or Down moves focus into the grid so the
        /// results can be walked with the keyboard.
        /// </summary>
        private void ctr_tbx_search_KeyDown(object sender, KeyEventArgs e)
        {
            ModelWebGeoAPI.WorkType _action = ModelWebGeoAPI.WorkType.Address;
            if (rbAddressSearch.Checked)
            {
                _action = ModelWebGeoAPI.WorkType.Address;
            }
            else if (rbKeywordSearch.Checked)
            {
                _action = ModelWebGeoAPI.WorkType.Keyword;
            }

            switch (e.KeyCode)
            {
                case Keys.Enter:
                    searchMap(_action);
                    break;
                case Keys.Escape:
                    this.ctr_tbx_search.Text = "";
                    break;
                case Keys.Down:
                case Keys.Up:
                    gridControl.Select();
                    break;
            }
        }
        /// <summary>
        /// Only an exactly empty string is rejected, so text made of spaces still goes to the API.
        /// The wait cursor stays until the list and map have been updated.
        /// </summary>
        void searchMap(ModelWebGeoAPI.WorkType _workType)
        {
            string search_text = this.ctr_tbx_search.Text;
            if (search_text == "")
            {
                KnDevexpressFunc.showMessage("검색하실 주소 또는 명칭을 입력 하세요!", MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            ModelWebGeoAPI.WorkType real_worktype = ModelWebGeoAPI.WorkType.Address;

            // Explicit Address or Keyword also checks the matching radio button so the UI shows
            // the mode used. Default takes the mode from the radio buttons. Any other value checks
            // Address and searches as Address.
            switch (_workType)
            {
                case ModelWebGeoAPI.WorkType.Address:
                    rbAddressSearch.Checked = true;
                    real_worktype = ModelWebGeoAPI.WorkType.Address;
                    break;
                case ModelWebGeoAPI.WorkType.Keyword:
                    rbKeywordSearch.Checked = true;
                    real_worktype = ModelWebGeoAPI.WorkType.Keyword;
                    break;
                case ModelWebGeoAPI.WorkType.Default:
                    {
                        if (rbAddressSearch.Checked)
                        {
                            real_worktype = ModelWebGeoAPI.WorkType.Address;
                        }
                        else if (rbKeywordSearch.Checked)
                        {
                            real_worktype = ModelWebGeoAPI.WorkType.Keyword;
                        }
                        else
                        {
                            real_worktype = ModelWebGeoAPI.WorkType.Address;
                        }
                    }
                    break;
                default:
                    rbAddressSearch.Checked = true;
                    break;
            }
            // Sends the shop, the base point and the company along with the text, so results can
            // depend on the current base.
            List<ObjWebGeoMapSearchResult> _result_list = ModelWebGeoAPI.Instance.SearchMapLocatePos(
                search_text,
                "",
                real_worktype,
                this.m_shop_id,
                m_base_x,
                m_base_y,
                0,
                "WGS84",
                "WGS84",
                true,
                this.m_company_id);

            // setListViewData sorts this same list in place before filling the table.
            setListViewData(_result_list);
            if (_result_list.Count > 0)
            {
                // Because of that sort, the first item is the one nearest the base when a base is
                // set. Otherwise it is the API's first result.
                var top_one = _result_list[0];
                this.setMapCenter(top_one.x, top_one.y);
                this.Focus();
                gridView.Focus();
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// 외부 에서 호출 할 경우
        /// </summary>
        public void searchMap(string _search_text, ModelWebGeoAPI.WorkType _workType)
        {
            // Fills the box and radio buttons, then delegates. Example: Default checks Address
            // here, so the inner switch's Default branch then resolves to Address.
            this.ctr_tbx_search.Text = _search_text;

            switch (_workType)
            {
                case ModelWebGeoAPI.WorkType.Address:
                    rbAddressSearch.Checked = true;
                    break;
                case ModelWebGeoAPI.WorkType.Keyword:
                    rbKeywordSearch.Checked = true;
                    break;
                default:
                    rbAddressSearch.Checked = true;
                    break;
            }

            searchMap(_workType);
        }

        /// <summary>
        /// Builds the table the first time it is needed, using the result type's schema, and binds
        /// it to the grid. Every column is made writable and nullable so rows can be filled from
        /// any result.
        /// </summary>
        public System.Data.DataTable getGridViewDataSource()
        {
            System.Data.DataTable _dataTable = (DataTable)gridControl.DataSource;
            if (_dataTable == null)
            {
                _dataTable = new DataTable();
                if (_dataTable != null)
                {
                    ObjWebGeoMapSearchResult.makeTableSchema(ref _dataTable);
                    this.gridControl.DataSource = _dataTable;
                    foreach (DataColumn _c in _dataTable.Columns)
                    {
                        _c.ReadOnly = false;
                        _c.AllowDBNull = true;
                    }
                }
            }
            return _dataTable;
        }
        /// <summary>
        /// Reuses the bound table: its rows are cleared and refilled, not replaced.
        /// </summary>
        void setListViewData(List<ObjWebGeoMapSearchResult> _data_list)
        {
            DataTable _dt = getGridViewDataSource();
            _dt.Clear();

            // Entries with coordinates come first, ordered by distance to the base, and entries
            // with a null value or a zero coordinate go last. Example: with distances A=2 and B=1
            // and C at (0,0), the order becomes B, A, C.
            if(m_base_x != 0d && m_base_y != 0d)
                _data_list.Sort((_a, _b) =>
                {
                    if (_a != null && _a.x != 0d && _a.y != 0d)
                    {
                        if (_b != null && _b.x != 0d && _b.y != 0d)
                        {
                            if (KnUtil.getDistanceBetweenPointsSimple(m_base_y, m_base_x, _a.y, _a.x) > KnUtil.getDistanceBetweenPointsSimple(m_base_y, m_base_x, _b.y, _b.x))
                                return 1;
                            else if (KnUtil.getDistanceBetweenPointsSimple(m_base_y, m_base_x, _a.y, _a.x) < KnUtil.getDistanceBetweenPointsSimple(m_base_y, m_base_x, _b.y, _b.x))
                                return -1;
                            else
                                return 0;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        return (_b != null && _b.x != 0d && _b.y != 0d) ? 1 : 0;
                    }
                });

            if (_data_list != null)
            {
                foreach (var _obj in _data_list)
                {
                    DataRow _dr = _dt.NewRow();
                    ObjWebGeoMapSearchResult.setTableData(ref _dr, _obj);
                    _dt.Rows.Add(_dr);
                }
            }
            // Redraws the rows and fits the column widths to the new content.
            gridView.RefreshData();
            gridView.BestFitColumns(true);
        }

        /// <summary>
        /// The editor button does the same as pressing Enter.
        /// </summary>
        private void ctr_tbx_search_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ModelWebGeoAPI.WorkType _action = ModelWebGeoAPI.WorkType.Address;
            if (rbAddressSearch.Checked)
            {
                _action = ModelWebGeoAPI.WorkType.Address;
            }
            else if (rbKeywordSearch.Checked)
            {
                _action = ModelWebGeoAPI.WorkType.Keyword;
            }

            searchMap(_action);
        }
        /// <summary>
        /// A negative handle means there is no data row to use. Exceptions are ignored so a row
        /// that cannot be read does not break navigation.
        /// </summary>
        void setFocusedRowChange()
        {
            if (gridView.FocusedRowHandle < 0)
                return;

            try
            {
                DataRow _dr = gridView.GetFocusedDataRow();
                if (_dr != null)
                {
                    ObjWebGeoMapSearchResult _focusRow = new ObjWebGeoMapSearchResult();
                    // The row is turned back into a result object to get its x and y.
                    _focusRow.setObj(_dr);
                    {
                        setMapCenter(_focusRow.x, _focusRow.y);
                    }
                }
            }
            catch(Exception)
            {

            }
        }
        /// <summary>
        /// 외부에 호출 할 필요가 있음
        /// </summary>
        public void setMapCenter(double _x, double _y, bool _clear = false, string _address = "")
        {
            // With _clear, the address goes into the box and the grid is unbound, so the next
            // search starts with a new table.
            if (_clear)
            {
                this.ctr_tbx_search.Text = _address;
                this.gridControl.DataSource = null;
                gridView.RefreshData();
            }
            this.m_map_y = _y;
            this.m_map_x = _x;
            // Without a loaded page the centre is only stored. web_map_DocumentCompleted applies
            // it once the page has loaded.
            if (null != web_map.Document)
            {
                if (null != web_map.Document.Body)
                {
                    web_map.Document.InvokeScript("setCenter", new object[] { _x, _y });
                }
            }
        }

        /// <summary>
        /// Returns the raw text of the page's level element, or "" when that element is missing. A
        /// failed parse sets m_map_lev to 0, because TryParse writes 0 on failure.
        /// </summary>
        public string getMapLevel()
        {
            string level = "";
            if (null != web_map.Document)
            {
                if (null != web_map.Document.GetElementById("level"))
                {
                    level = web_map.Document.GetElementById("level").InnerText;
                    int.TryParse(level, out m_map_lev);
                }
            }
            return level;
        }

        /// <summary>
        /// Reads the page's lat element. A non-numeric text leaves m_map_y at 0 because of
        /// TryParse.
        /// </summary>
        public double getMapY()
        {
            
            if (null != web_map.Document.GetElementById("lat"))
            {
                double.TryParse(web_map.Document.GetElementById("lat").InnerText, out m_map_y);
            }

            return m_map_y;
        }

        /// <summary>
        /// Same as getMapY, for the lng element and m_map_x.
        /// </summary>
        public double getMapX()
        {
            if (null != web_map.Document.GetElementById("lng"))
            {
                double.TryParse(web_map.Document.GetElementById("lng").InnerText, out m_map_x);
            }

            return m_map_x;
        }

        /// <summary>
        /// These handlers pass a fixed type, ignoring m_result_pos_type.
        /// </summary>
        private void ctr_btn_dpt_Click(object sender, EventArgs e)
        {
            setOrderAddress(RESULT_POS_TYPE.DPT);
        }

        private void ctr_btn_arv_Click(object sender, EventArgs e)
        {
            setOrderAddress(RESULT_POS_TYPE.ARV);
        }

        private void ctr_btn_req_Click(object sender, EventArgs e)
        {
            setOrderAddress(RESULT_POS_TYPE.REQ);
        }
        /// <summary>
        /// Without a callback this returns silently. Without a focused row it shows an error
        /// message instead.
        /// </summary>
        void setOrderAddress(RESULT_POS_TYPE _type)
        {
            if (posSelectCallback == null)
                return;
            var _dr = gridView.GetFocusedDataRow();
            if (_dr == null)
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }
            ObjWebGeoMapSearchResult _result = new ObjWebGeoMapSearchResult();
            _result.setObj(_dr);

            if (posSelectCallback != null)
            {
                posSelectCallback(_type, _result);
            }
        }

        /// <summary>
        /// Only a left double-click selects the row. A single click only moves the focus, which
        /// already recentres the map through FocusedRowObjectChanged.
        /// </summary>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            MouseButtons _row_mouseButton = e.Button;

            if (_row_mouseButton != MouseButtons.Left)
            {
                return;
            }

            if (e.Clicks == 1)
            {

            }
            else if (e.Clicks == 2)
            {
                this.setOrderAddress(m_result_pos_type);
            }
        }
        /// <summary>
        /// Looks up places at the given point by coordinate. As a public method of the scripting
        /// object, page script can call it. The results are still sorted by the stored base, not by
        /// this point, so the top row and the centre follow the base order.
        /// </summary>
        public void onCallbackWebRightClick(double _x, double _y)
        {
            List<ObjWebGeoMapSearchResult> _result_list = ModelWebGeoAPI.Instance.SearchMapLocatePos(
                "",
                "",
                ModelWebGeoAPI.WorkType.Coord,
                this.m_shop_id,
                _x,
                _y,
                0,
                "WGS84",
                "WGS84",
                false,
                this.m_company_id);
            setListViewData(_result_list);
            if (_result_list.Count > 0)
            {
                var top_one = _result_list[0];
                this.setMapCenter(top_one.x, top_one.y);
                this.Focus();
                gridView.Focus();
            }
        }

        private void FormDlgOrderMap_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void web_map_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the type used for Enter and double-click, and the matching window title. For a
        /// value outside the four cases, the title is left unchanged.
        /// </summary>
        public void setResultTypeChange(RESULT_POS_TYPE _result_pos)
        {
            m_result_pos_type = _result_pos;

            switch (m_result_pos_type)
            {
                case RESULT_POS_TYPE.ADDRESS:
                    this.Text = "주소지 검색 - 지도";
                    break;
                case RESULT_POS_TYPE.DPT:
                    this.Text = "출발지 검색 - 지도";
                    break;
                case RESULT_POS_TYPE.ARV:
                    this.Text = "도착지 검색 - 지도";
                    break;
                case RESULT_POS_TYPE.REQ:
                    this.Text = "의뢰지 검색 - 지도";
                    break;
            }
        }

        /// <summary>
        /// Applies the stored centre again after each load, because the URL only carried the values
        /// it was built with. It is skipped when either coordinate is 0.
        /// </summary>
        private void web_map_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if(m_map_x != 0d && m_map_y != 0d)
                web_map.Document.InvokeScript("setCenter", new object[] { m_map_x, m_map_y });
        }

        /// <summary>
        /// Only the source_type column is relabelled. A null value shows "-", the four known tags
        /// get Korean labels, and any other tag keeps its default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "source_type")
                {
                    if (e.Value == null)
                        e.DisplayText = "-";
                    else
                    {
                        switch (e.Value.ToString())
                        {
                            case "DB":
                                e.DisplayText = "등록";
                                break;
                            case "Kakao":
                                e.DisplayText = "카카오";
                                break;
                            case "Google":
                                e.DisplayText = "구글";
                                break;
                            case "Naver":
                                e.DisplayText = "네이버";
                                break;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Enter on a row selects it with the current result type, like a double-click.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                setOrderAddress(m_result_pos_type);
            }
        }

        /// <summary>
        /// Every focus change, whether by mouse, keyboard or after a search, recentres the map on
        /// that row.
        /// </summary>
        private void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            setFocusedRowChange();
        }

        // 그리드 데이터 주소 값 하나로 합친 내용  한쪽에 치우친 부분이 보기 불편함
        private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // total_address is shown with the read-only memo editor. Together with RowAutoHeight
            // from initView, this lets a row grow taller to fit its address.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "total_address")
                {
                    e.RepositoryItem = repositoryItemAddressEdit;
                    repositoryItemAddressEdit.ReadOnly = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
