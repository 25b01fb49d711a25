/*
 * Manages the user location points of one selected company through a resizable dialog with a
 * points grid on the left, an embedded web map on the right, and a map search result grid under
 * the map. The points come from the stored procedure ccp_LocateUserPoint_List and are narrowed by
 * two region combos and a find text. The map is a WebBrowser page: C# calls the page's script
 * functions setCenter, setCircle and setLocateCircle through InvokeScript, and the page calls the
 * public methods onCallbackWebRightClick and onCallbackWebMarkerClick, because the form is
 * ComVisible and set as ObjectForScripting. m_obj_selected_locate is the shared working point; a
 * grid row, a map search result or a map right click fills it, read-only boxes show it, and the
 * insert and update buttons use it. Both buttons open FormDlgLocateUserPointAdd and merge the
 * saved record back through onChangeObj. A company must be selected first, because search, insert
 * and the bulk actions each refuse a company_id of 0 or less.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.FormPopup;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgLocateUserPointManagement : FormDlgBase
    {
        private const int ZIndex = 1000;

        /// <summary>
        /// The working point shown in the address and coordinate boxes and used by insert and
        /// update. selected_location, setMapFocusedRowChange and onCallbackWebRightClick overwrite
        /// it, and searchViewData and setViewFilter reset it with initObj. ctr_btn_insert_Click
        /// reads a locate_crypt_x of 0 as "no point picked".
        /// </summary>
        private ObjLocateUserPoint m_obj_selected_locate = new ObjLocateUserPoint();
        /// <summary>
        /// The company whose points are listed. selectCompany fills it. A company_id of 0 or less
        /// means none is selected, and searchViewData, insert, load, delete-all and copy then stop
        /// with a warning.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Last known map center and zoom level. getMapUrl sends y as lat and x as lng.
        /// setMapCenter stores new values even before the page has loaded, so a later getMapUrl
        /// picks them up.
        /// </summary>
        private double m_map_y;
        private double m_map_x;
        private int m_map_lev;


        /// <summary>
        /// The order matters. InitializeComponent creates the controls. initMenuPanel fills the
        /// region combo and popup menus before intiView loads the map and defines the grid columns.
        /// selectCompany runs last because it searches, and setViewFilter in that search looks up
        /// grid columns by field name, so the columns must already exist.
        /// </summary>
        public FormDlgLocateUserPointManagement(Form _parent)
        {
            InitializeComponent();
            
            setBaseFormData(_parent, null, DLG_TYPE.POSITION_MANAGEMENT, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);

            this.ControlBox = true;
            this.MinimizeBox = true;
            this.MaximizeBox = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;

            // Keeps a delegate to gridViewSelecteLocate so that onCallbackWebMarkerClick can pass
            // a marker click to the form's thread through Control.Invoke.
            m_gridViewSelecteLocate = gridViewSelecteLocate;

            initMenuPanel();
            intiView();


            // Opens on the login user's company. If that id is 0 or less, selectCompany clears the
            // company, and the search it runs leaves the grid empty and shows the selection
            // warning.
            selectCompany(AppCore.Instance.getLoginUserCompanyID());
        }

        /// <summary>
        /// Builds the map page address from the base URL plus lat, lng and lev query values. With
        /// intiView's defaults this gives lat set to m_map_y, lng set to m_map_x, lev=5. The rnd
        /// value is the current tick count, so each URL is distinct and a cached copy of the page
        /// is not reused.
        /// </summary>
        private string getMapUrl()
        {
            return string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&rnd={7}", AppCore.Instance.getWebMapLocationUrl(), "lat", m_map_y,"lng",m_map_x,"lev",m_map_lev,DateTime.Now.Ticks.ToString());
        }

        /// <summary>
        /// Fills the top-level region combo with one item per entry from the locate manager. The
        /// item key is locate_code as text, which setViewFilter later parses back to an int. The
        /// second-level combo stays read-only until ctr_cbx_locate_lev_0_SelectedIndexChanged
        /// enables it for a chosen first level.
        /// </summary>
        public void initMenuPanel()
        {
            foreach (var locate in AppCore.Instance.getManagerLocate().getLocateLev0())
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_locate_lev_0, locate.Value.locate_code.ToString(),locate.Value.locate_name);
            }
            ctr_cbx_locate_lev_1.ReadOnly = true;

            try
            {
                // One list serves both menus and is cleared before each fill. Each item name has
                // the form popup_button_N, where N is the radius value, and must match the switch
                // cases in popupmenu_circle_ItemClick and popupmenu_locate_ItemClick; renaming one
                // side leaves that choice doing nothing.
                var arr_popupmenu = new System.Collections.ArrayList();
                arr_popupmenu.Clear();
                // Only the first item of each menu starts checked; it maps to radius 0 in the
                // click handlers.
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 표시 안함", "popup_button_0", true, popupmenu_circle_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 300m 표시", "popup_button_300", false, popupmenu_circle_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 500m 표시", "popup_button_500", false, popupmenu_circle_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 700m 표시", "popup_button_700", false, popupmenu_circle_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 1,000m 표시", "popup_button_1000", false, popupmenu_circle_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 1,500m 표시", "popup_button_1500", false, popupmenu_circle_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 2,000m 표시", "popup_button_2000", false, popupmenu_circle_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 3,000m 표시", "popup_button_3000", false, popupmenu_circle_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("동심원 4,000m 표시", "popup_button_4000", false, popupmenu_circle_ItemClick));
                KnDevexpressFunc.setPopupmenuItems(popupmenu_circle, arr_popupmenu);
                
                arr_popupmenu.Clear();
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 표시 안함", "popup_button_0", true, popupmenu_locate_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 300m 표시", "popup_button_300", false, popupmenu_locate_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 500m 표시", "popup_button_500", false, popupmenu_locate_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 700m 표시", "popup_button_700", false, popupmenu_locate_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 1,000m 표시", "popup_button_1000", false, popupmenu_locate_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 1,500m 표시", "popup_button_1500", false, popupmenu_locate_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 2,000m 표시", "popup_button_2000", false, popupmenu_locate_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 3,000m 표시", "popup_button_3000", false, popupmenu_locate_ItemClick));
                arr_popupmenu.Add(KnDevexpressFunc.createPopupmenuCheck("거점 4,000m 표시", "popup_button_4000", false, popupmenu_locate_ItemClick));
                KnDevexpressFunc.setPopupmenuItems(popupmenu_locate, arr_popupmenu);
            }
            catch (System.Exception)
            {
                throw;
            }

        }


        /// <summary>
        /// Sets the starting map view, points the browser at the map page, turns off browser drop,
        /// context menu and shortcuts, and sets the form as the object the page's script can call.
        /// It then defines the columns of both grids.
        /// </summary>
        private void intiView()
        {
            // Default center as latitude (y) and longitude (x), with zoom level 5. These values
            // only shape the first URL; later centering goes through setMapCenter.
            m_map_y = 37.5670280456543;
            m_map_x = 126.97808074951172;
            m_map_lev = 5;

            // Navigation is asynchronous. Until the page has loaded, web_map.Document can be null
            // or the browser busy, which is why every InvokeScript call in this class checks
            // Document first.
            web_map.Url = new Uri(getMapUrl());

            // 팝업 안나오게 설정
            web_map.AllowWebBrowserDrop = false;
            web_map.IsWebBrowserContextMenuEnabled = false;
            web_map.WebBrowserShortcutsEnabled = false;

            // c#과 html의 javascript와 통신 하려면 필요합니다.
            web_map.ObjectForScripting = (object)this;


            // Row multi-select lets ctr_btn_delete_locate_select_point_Click delete several points
            // through GetSelectedRows. The "display_index" column has no data of its own;
            // gridView_CustomDrawCell writes its text. The ID, level code and X/Y columns are
            // defined alongside the name columns because the update, delete and filter code reads
            // them by field name; setViewFilter in particular indexes Columns by the two level
            // code fields.
            if (null != gridView)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
                gridView.OptionsView.ColumnAutoWidth = true;
                gridView.OptionsSelection.MultiSelect = true;
                gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 40, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "ID", ObjLocateUserPoint.COL.LOCATE_USER_POINT_ID, 1, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "시도", ObjLocateUserPoint.COL.LOCATE_LEVEL_0_CODE, 40, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "구군", ObjLocateUserPoint.COL.LOCATE_LEVEL_1_CODE, 60, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "동읍", ObjLocateUserPoint.COL.LOCATE_LEVEL_2_CODE, 60, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "시도", ObjLocateUserPoint.COL.LOCATE_LEVEL_0_NAME, 40, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "구시", ObjLocateUserPoint.COL.LOCATE_LEVEL_1_NAME, 60, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "동면", ObjLocateUserPoint.COL.LOCATE_LEVEL_2_NAME, 60, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "행정", ObjLocateUserPoint.COL.LOCATE_LEVEL_2_ALTERNATIVE_NAME, 60, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "명칭", ObjLocateUserPoint.COL.LOCATE_NAME, 220, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "X", ObjLocateUserPoint.COL.LOCATE_CRYPT_X, 50, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "Y", ObjLocateUserPoint.COL.LOCATE_CRYPT_Y, 50, false, HorzAlignment.Default, true, false);

                
            }

            // Columns of the map search grid. These field names bind to the table that
            // getGridViewMapDataSource builds, and setMapFocusedRowChange reads the focused row
            // back through ObjWebGeoMapSearchResult.setObj. gridView_map_CustomColumnDisplayText
            // turns the raw source_type values into labels.
            if (null != gridView_map)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView_map, this.Font);

                KnDevexpressFunc.gridviewColumnClearAll(gridView_map);
                KnDevexpressFunc.gridviewColumnAdd(gridView_map, "구분", "source_type", 60, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_map, "지번 주소", "address", 200, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_map, "도로명 주소", "road_address", 200, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_map, "명칭", "name", 200, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_map, "X", "x", 50, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_map, "Y", "y", 50, false, HorzAlignment.Default, true, false);
            }
        }


        /// <summary>
        /// Makes the circle menu behave like a radio group: it unchecks every check item, checks
        /// the clicked one, then sends that item's radius to the map. For example,
        /// "popup_button_700" calls web_map_DrawCircle(700). A name that matches no case still
        /// changes the check marks but draws nothing.
        /// </summary>
        private void popupmenu_circle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (DevExpress.XtraBars.BarItemLink link in popupmenu_circle.ItemLinks)
            {
                if (link.Item.GetType() == typeof(DevExpress.XtraBars.BarCheckItem))
                {
                    ((DevExpress.XtraBars.BarCheckItem)link.Item).Checked = false;

                }
            }
            ((DevExpress.XtraBars.BarCheckItem)e.Item).Checked = true;

            switch (e.Item.Name)
            {
                case "popup_button_0": web_map_DrawCircle(0); break;
                case "popup_button_300": web_map_DrawCircle(300); break;
                case "popup_button_500": web_map_DrawCircle(500); break;
                case "popup_button_700": web_map_DrawCircle(700); break;
                case "popup_button_1000": web_map_DrawCircle(1000); break;
                case "popup_button_1500": web_map_DrawCircle(1500); break;
                case "popup_button_2000": web_map_DrawCircle(2000); break;
                case "popup_button_3000": web_map_DrawCircle(3000); break;
                case "popup_button_4000": web_map_DrawCircle(4000); break;
            }
        }
        /// <summary>
        /// Works the same way as the circle menu but for the point radius menu, which goes through
        /// web_map_DrawLocateCircle and the page's setLocateCircle function.
        /// </summary>
        private void popupmenu_locate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (DevExpress.XtraBars.BarItemLink link in popupmenu_locate.ItemLinks)
            {
                if (link.Item.GetType() == typeof(DevExpress.XtraBars.BarCheckItem))
                {
                    ((DevExpress.XtraBars.BarCheckItem)link.Item).Checked = false;

                }
            }
            ((DevExpress.XtraBars.BarCheckItem)e.Item).Checked = true;

            switch (e.Item.Name)
            {
                case "popup_button_0": web_map_DrawLocateCircle(0); break;
                case "popup_button_300": web_map_DrawLocateCircle(300); break;
                case "popup_button_500": web_map_DrawLocateCircle(500); break;
                case "popup_button_700": web_map_DrawLocateCircle(700); break;
                case "popup_button_1000": web_map_DrawLocateCircle(1000); break;
                case "popup_button_1500": web_map_DrawLocateCircle(1500); break;
                case "popup_button_2000": web_map_DrawLocateCircle(2000); break;
                case "popup_button_3000": web_map_DrawLocateCircle(3000); break;
                case "popup_button_4000": web_map_DrawLocateCircle(4000); break;
            }
        }

        /// <summary>
        /// Ends the dialog with Cancel. F12 in ProcessCmdKey closes the form without setting
        /// DialogResult.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Rebuilds the second-level list for the chosen first level. If the parsed key is greater
        /// than 0, the second-level combo becomes editable and gets that level's entries. If not,
        /// for example after the Delete button clears the value, the combo is emptied and locked.
        /// Either way the grid filter is recomputed, so a stale second-level code never stays in
        /// effect after the first level changes.
        /// </summary>
        private void ctr_cbx_locate_lev_0_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i_sel_lev_0 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev_0));

            ctr_cbx_locate_lev_1.Properties.Items.Clear();
            ctr_cbx_locate_lev_1.EditValue = null;
            if (0 < i_sel_lev_0)
            {
                ctr_cbx_locate_lev_1.ReadOnly = false;
                foreach (var locate in AppCore.Instance.getManagerLocate().getLocateLev1(i_sel_lev_0))
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_locate_lev_1, locate.Value.locate_code.ToString(), locate.Value.locate_name);
                }
            }
            else
            {
                ctr_cbx_locate_lev_1.ReadOnly = true;
                ctr_cbx_locate_lev_1.EditValue = null;
            }

            setViewFilter();
        }
        /// <summary>
        /// Recomputes the grid filter with the new second-level code.
        /// </summary>
        private void ctr_cbx_locate_lev_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            setViewFilter();
        }

        /// <summary>
        /// The find text applies only when Enter is pressed; typing alone does not change the
        /// filter.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Reloads the selected company's points from the database. F5 does the same through
        /// ProcessCmdKey.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// The base class gets the key first. Only keys it leaves unhandled reach the F5 reload and
        /// the F12 close. Returning true marks the key as used so it goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5:       // 핫키로 강제 조회
                        searchViewData();
                        return true;
         
                    case Keys.F12:      // F12로 강제 종료
                        this.Close();
                        return true;
                    default:
                        break;
                }
                return false;
            }

            return true;
        }
        /// <summary>
        /// Reloads the points grid for the selected company. The current table is emptied and the
        /// working point cleared first, so a refused or failed search leaves an empty grid and
        /// empty boxes rather than the previous company's data.
        /// </summary>
        private void searchViewData()
        {
            getGridViewDataSource().Clear();

            m_obj_selected_locate.initObj();
            setControlPointData();

            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }


            // The map is recentered on the company only when both coordinates are nonzero and the
            // page is loaded and idle. A company with 0 on either axis counts as having no
            // position, and the map stays where it is.
            if ( (0 != m_obj_selected_company.locate_crypt_x && 0 != m_obj_selected_company.locate_crypt_y) == true
                && true == (null != web_map.Document && !web_map.IsBusy))
            {
                web_map.Document.InvokeScript("setCenter", new object[] { m_obj_selected_company.locate_crypt_x, m_obj_selected_company.locate_crypt_y });
            }

            this.Cursor = Cursors.WaitCursor;

            // The connection is disposed by the using block. If openDB fails, dt stays null and
            // the emptied table remains bound. An exception is reported through
            // AppCore.detectException and the cursor is reset in both paths.
            try
            {
                DataTable dt = null;


                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_selected_company.company_id);
                        // Runs the list procedure with the login key and company id. The result
                        // table replaces the grid's data source through setGridViewDataSource.
                        dt = conn.execDatatableProcedure("ccp_LocateUserPoint_List");
                    }
                }

                if (null != dt)
                {
                    setGridViewDataSource(dt);
                }

            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;

            // Reapplies the region combos and find text to the fresh rows and, when any row
            // remains, shows the focused row's point.
            setViewFilter();

        }

        #region gridView 핸들링 함수

        /// <summary>
        /// Returns the table bound to the points grid. If nothing is bound, it creates an empty
        /// table with the point schema, binds it, and makes every column writable and nullable.
        /// Callers such as searchViewData and onChangeObj can therefore always work on a table,
        /// even after setMapCenter unbinds the grid.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable _dt = (DataTable)this.gridControl.DataSource;
            if (null == _dt)
            {
                _dt = new DataTable();
                if (null != _dt)
                {
                    ObjLocateUserPoint.makeTableSchema(ref _dt);
                    this.gridControl.DataSource = _dt;

                    foreach (DataColumn col in _dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            return _dt;
        }
        /// <summary>
        /// Passes the procedure's table through ObjLocateUserPoint.makeTableSchema, binds it, and
        /// makes every column writable and nullable. onChangeObj depends on this when it rewrites
        /// existing rows or inserts rows with only some fields set.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjLocateUserPoint.makeTableSchema(ref _dt);
            this.gridControl.DataSource = _dt;

            foreach (DataColumn col in _dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }

        /// <summary>
        /// Rebuilds all grid filters from scratch. It clears the working point and every column
        /// filter, adds an equality filter for each region combo whose key parses above 0, then
        /// applies the find text. For example, a first-level key of 11 adds "[&lt;level 0 code
        /// field&gt;] = 11". Leaving a combo empty simply adds no filter for that level.
        /// </summary>
        private void setViewFilter()
        {
            m_obj_selected_locate.initObj();

            gridView.ClearColumnsFilter();

            int i_sel_lev_0 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev_0));
            if (0 < i_sel_lev_0)
            {
                string s_filter = string.Format("[{0}] = {1}", ObjLocateUserPoint.COL.LOCATE_LEVEL_0_CODE, i_sel_lev_0);

                gridView.Columns[ObjLocateUserPoint.COL.LOCATE_LEVEL_0_CODE].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                gridView.Columns[ObjLocateUserPoint.COL.LOCATE_LEVEL_0_CODE].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(s_filter);
            }
            int i_sel_lev_1 = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_locate_lev_1));
            if (0 < i_sel_lev_1)
            {
                string s_filter = string.Format("[{0}] = {1}", ObjLocateUserPoint.COL.LOCATE_LEVEL_1_CODE, i_sel_lev_1);

                gridView.Columns[ObjLocateUserPoint.COL.LOCATE_LEVEL_1_CODE].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                gridView.Columns[ObjLocateUserPoint.COL.LOCATE_LEVEL_1_CODE].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(s_filter);
            }

            string s_filter_all = ctr_tbx_search_all.Text;
            
            // The find filter matches the text across the grid's columns; an empty box removes it.
            gridView.ApplyFindFilter(s_filter_all);
            // Only runs when filtering left at least one row. The focused row's point then becomes
            // the working point and the map recenters on it.
            if (0 < gridView.RowCount)
            {

                selected_location();
            }

        }

        #endregion


        /// <summary>
        /// Only the Delete button clears the first-level value. The combo's drop-down button keeps
        /// its default behavior.
        /// </summary>
        private void ctr_cbx_locate_lev_0_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ctr_cbx_locate_lev_0.EditValue = null;
            }
        }

        /// <summary>
        /// Only the Delete button clears the second-level value. The combo's drop-down button keeps
        /// its default behavior.
        /// </summary>
        private void ctr_cbx_locate_lev_1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ctr_cbx_locate_lev_1.EditValue = null;
            }
        }

        #region 지도 관련 공개 함수
        /// <summary>
        /// Map search by address; Enter in the search box also starts this kind of search.
        /// </summary>
        private void btnMapAddressSearch_Click(object sender, EventArgs e)
        {
            searchMap(ModelWebGeoAPI.WorkType.Address);
        }
        /// <summary>
        /// Map search by keyword (building or place name) instead of address.
        /// </summary>
        private void btnMapKeywordSearch_Click(object sender, EventArgs e)
        {
            searchMap(ModelWebGeoAPI.WorkType.Keyword);
        }

        /// <summary>
        /// Searches the map service for the text in the search box. The selected company's
        /// coordinates go in as the reference position, or 0 when no company object exists. Results
        /// replace the rows of the map grid, and the map centers on the first result. Focus then
        /// moves to the map grid, so moving through its rows feeds setMapFocusedRowChange and
        /// updates the working point.
        /// </summary>
        private void searchMap(ModelWebGeoAPI.WorkType _workType)
        {

            string s_msg = ctr_tbx_search.Text;
            // An empty search box stops here with a warning, before the wait cursor is set.
            if ("" == s_msg)
            {
                KnDevexpressFunc.showMessage("검색하실 주소 또는 명칭을 입력 하세요!", MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            double pos_x = null != m_obj_selected_company ? m_obj_selected_company.locate_crypt_x : 0;
            double pos_y = null != m_obj_selected_company ? m_obj_selected_company.locate_crypt_y : 0;

            List<ObjWebGeoMapSearchResult> _result = ModelWebGeoAPI.Instance.SearchMapLocatePos(s_msg, "", _workType, 0, pos_x, pos_y, 0, "WGS84", "WGS84", true, m_obj_selected_company.company_id);

            setListViewMapData(_result);

            // With no results, the map grid ends up empty and the map keeps its current center.
            if (0 < _result.Count)
            {
                ObjWebGeoMapSearchResult result = _result[0];

                setMapCenter(result.x, result.y);


                this.Focus();
                this.gridView_map.Focus();
            }

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Replaces, rather than adds to, the map grid's rows. The table is cleared first, and each
        /// result is copied into a new row through ObjWebGeoMapSearchResult.setTableData. A null
        /// list leaves the table empty.
        /// </summary>
        private void setListViewMapData(List<ObjWebGeoMapSearchResult> _data_list)
        {
            DataTable dataTable = getGridViewMapDataSource();
            dataTable.Clear();
            if (null != _data_list)
            {
                foreach (ObjWebGeoMapSearchResult obj_map_point in _data_list)
                {
                    DataRow row = dataTable.NewRow();
                    ObjWebGeoMapSearchResult.setTableData(ref row, obj_map_point);
                    dataTable.Rows.Add(row);
                }
            }

            gridView.RefreshData();
        }

        /// <summary>
        /// Returns the map grid's table, creating and binding an empty one with the search result
        /// schema on first use.
        /// </summary>
        public DataTable getGridViewMapDataSource()
        {
            DataTable dt = (DataTable)this.gridControl_map.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjWebGeoMapSearchResult.makeTableSchema(ref dt);
                    this.gridControl_map.DataSource = dt;
                }
            }
            return dt;
        }

        /// <summary>
        /// Moves the map to the given position. Arguments go to the page's setCenter as (x, y),
        /// with x as longitude. The coordinates are stored even when the page is not ready, so they
        /// still shape the next map URL. With _clear set, the search box takes _address and the
        /// points grid is unbound; getGridViewDataSource later rebuilds an empty table.
        /// </summary>
        public void setMapCenter(Double _x, Double _y, bool _clear = false, string _address = "")
        {

            if (_clear)
            {
                ctr_tbx_search.Text = _address; 
                gridControl.DataSource = null;
                gridView.RefreshData();
            }


            m_map_y = _y;
            m_map_x = _x;

            if ((null != web_map.Document && null != web_map.Document.Body))
            {
                web_map.Document.InvokeScript("setCenter", new object[] { _x, _y });
            }
        }

        /// <summary>
        /// Refreshes m_map_x from the page's "lng" element when that element exists, and otherwise
        /// returns the stored value. double.TryParse writes straight into the field, so text that
        /// does not parse sets it to 0.
        /// </summary>
        public double getMapX()
        {
            if ((null != web_map.Document.GetElementById("lng")))
            {
                double.TryParse(web_map.Document.GetElementById("lng").InnerText, out m_map_x);
            }
            return m_map_x;
        }
        /// <summary>
        /// Refreshes m_map_y from the page's "lat" element in the same way as getMapX. Unparsable
        /// text sets the field to 0.
        /// </summary>
        public double getMapY()
        {
            if ((null != web_map.Document.GetElementById("lat")))
            {
                double.TryParse(web_map.Document.GetElementById("lat").InnerText, out m_map_y);
            }

            return m_map_y;
        }

        #endregion

        /// <summary>
        /// Enter in the map search box runs an address search; a keyword search needs its own
        /// button.
        /// </summary>
        private void ctr_tbx_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchMap(ModelWebGeoAPI.WorkType.Address);

            }
        }

        /// <summary>
        /// Opens the edit dialog for the focused grid row. The dialog needs a focused row that has
        /// a point ID, and only parsed IDs above 0 proceed.
        /// </summary>
        private void ctr_btn_update_Click(object sender, EventArgs e)
        {
            if (null == gridView.GetFocusedRow() || null == gridView.GetFocusedRowCellValue(ObjLocateUserPoint.COL.LOCATE_USER_POINT_ID))
            {
                KnDevexpressFunc.showMessage("수정 할 대상 위치를 왼쪽에서 선택 하세요!");
                return;
            }

            Int64 i_locate_id = KnUtil.parseInt64(gridView.GetFocusedRowCellValue(ObjLocateUserPoint.COL.LOCATE_USER_POINT_ID).ToString());

            if(0 < i_locate_id)
            {
                ObjLocateUserPoint obj_user_point = new ObjLocateUserPoint();
                if(null != obj_user_point)
                {
                    obj_user_point.setObj(gridView.GetFocusedDataRow());
                    // Selecting a row copies that row into the working point, so the coordinates
                    // match and the row is edited as it stands. They differ only after a later map
                    // right click or search result focus. In that case the row is rebuilt as a
                    // moved point: the original ID, company and name stay, initObj resets the
                    // other fields, and the new coordinates and both addresses come from the
                    // working point. For example, a row at x 127.0 and y 37.5 edited after a right
                    // click at 127.1 and 37.6 opens with 127.1 and 37.6 and the clicked addresses.
                    if (0 != m_obj_selected_locate.locate_crypt_x
                        && 0 != m_obj_selected_locate.locate_crypt_y)
                    {
                        if (obj_user_point.locate_crypt_x != m_obj_selected_locate.locate_crypt_x
                            || obj_user_point.locate_crypt_y != m_obj_selected_locate.locate_crypt_y)
                        {
                            Int64 _i_locate_user_point_id_orig = obj_user_point.locate_user_point_id;

                            Int32 _i_company_id_orig = obj_user_point.company_id;

                            string _s_locate_name_orig = obj_user_point.locate_name;

                            //원지점 정보 복사
                            obj_user_point.initObj();
                            obj_user_point.locate_user_point_id = _i_locate_user_point_id_orig;
                            obj_user_point.company_id = _i_company_id_orig;
                            obj_user_point.locate_name = _s_locate_name_orig;

                            //지도클릭 정보 복사
                            obj_user_point.locate_crypt_x = m_obj_selected_locate.locate_crypt_x;
                            obj_user_point.locate_crypt_y = m_obj_selected_locate.locate_crypt_y;
                            obj_user_point.locate_address = m_obj_selected_locate.locate_address;
                            obj_user_point.locate_alternative_address = m_obj_selected_locate.locate_alternative_address;
                        }
                    }
                 
                    // On OK, the record is reloaded by the ID the add dialog reports and merged
                    // into the grid by onChangeObj, so the grid shows what the database stored.
                    FormDlgLocateUserPointAdd frmDlg = new FormDlgLocateUserPointAdd(obj_user_point);
                    if (null != frmDlg && DialogResult.OK == frmDlg.ShowDialog())
                    {

                        Int64 i_new_point_id = frmDlg.m_obj_locate_user_point.locate_user_point_id;
                        if (0 < i_new_point_id && obj_user_point.loadFromDB(i_new_point_id))
                        {
                            onChangeObj(obj_user_point);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers the working point as a new point for the selected company. Only locate_crypt_x
        /// is checked: 0 means nothing has been picked from the grid, the map search results or a
        /// map right click.
        /// </summary>
        private void ctr_btn_insert_Click(object sender, EventArgs e)
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            if (0 == m_obj_selected_locate.locate_crypt_x)
            {
                KnDevexpressFunc.showMessage("추가할 위치를 먼저 선택 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            ObjLocateUserPoint obj_user_point = new ObjLocateUserPoint();
            if (null != obj_user_point)
            {
                // Copies the working point, then sets ID 0 and the selected company before opening
                // the dialog. If the working point came from an existing grid row, the new record
                // starts as a copy of that row's data.
                obj_user_point.setObj(m_obj_selected_locate);
                obj_user_point.locate_user_point_id = 0;
                obj_user_point.company_id = m_obj_selected_company.company_id;
                FormDlgLocateUserPointAdd frmDlg = new FormDlgLocateUserPointAdd(obj_user_point);
                if (null != frmDlg && DialogResult.OK == frmDlg.ShowDialog())
                {

                    Int64 i_new_point_id = frmDlg.m_obj_locate_user_point.locate_user_point_id;       // 등록 완료 번호
                    // A new ID is not yet in the grid table, so onChangeObj inserts the reloaded
                    // record as the first row.
                    if (0 < i_new_point_id && obj_user_point.loadFromDB(i_new_point_id))
                    {
                        onChangeObj(obj_user_point);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the working point in the read-only boxes. A coordinate of 0 appears as an empty
        /// box instead of "0", which matches the "nothing picked" meaning used by insert.
        /// </summary>
        private void setControlPointData()
        {
            if (null != m_obj_selected_locate)
            {
                ctr_tbx_locate_address.Text = m_obj_selected_locate.locate_address;
                ctr_tbx_locate_alternative_address.Text = m_obj_selected_locate.locate_alternative_address;
                ctr_tbx_locate_crypt_x.Text = 0 != m_obj_selected_locate.locate_crypt_x ? m_obj_selected_locate.locate_crypt_x.ToString() : "";
                ctr_tbx_locate_crypt_y.Text = 0 != m_obj_selected_locate.locate_crypt_y ? m_obj_selected_locate.locate_crypt_y.ToString() : "";
            }
        }

        /// <summary>
        /// Makes the focused map search result the working point. A negative row handle means there
        /// is no data row to read, so nothing happens. The point's name comes from the trimmed
        /// search text, its address from the result's address, its alternative address from the
        /// result's roadAddress, and its coordinates from x and y. The map is centered on it first.
        /// Exceptions from this work are caught and ignored.
        /// </summary>
        private void setMapFocusedRowChange()
        {
            if (0 > gridView_map.FocusedRowHandle)
            {
                return;
            }

            try
            {
                DataRow dataRow = gridView_map.GetFocusedDataRow();
                if (dataRow != null)
                {

                    ObjWebGeoMapSearchResult _mp = new ObjWebGeoMapSearchResult();
                    _mp.setObj(dataRow);

                    setMapCenter(_mp.x, _mp.y);

                    m_obj_selected_locate.initObj();
                    m_obj_selected_locate.locate_name = ctr_tbx_search.Text.Trim();
                    m_obj_selected_locate.locate_address = _mp.address;
                    m_obj_selected_locate.locate_alternative_address = _mp.roadAddress;
                    m_obj_selected_locate.locate_crypt_x = _mp.x;
                    m_obj_selected_locate.locate_crypt_y = _mp.y;


                    setControlPointData();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks the page to draw the circle with the given radius, but only when the page is loaded
        /// and idle. Otherwise the menu's check mark changes and no circle is drawn. The first menu
        /// item sends 0.
        /// </summary>
        private void web_map_DrawCircle(int _radius)
        {
            if (null != web_map.Document && !web_map.IsBusy)
            {
                web_map.Document.InvokeScript("setCircle", new object[] { _radius });
            }
        }
        /// <summary>
        /// Calls the page's setLocateCircle with the radius chosen in the point radius menu, with
        /// the same load and idle check as web_map_DrawCircle.
        /// </summary>
        private void web_map_DrawLocateCircle(int _radius)
        {
            if (null != web_map.Document && !web_map.IsBusy)
            {
                web_map.Document.InvokeScript("setLocateCircle", new object[] { _radius });
            }
        }

        /// <summary>
        /// InitializeComponent subscribes this handler, so removing the method also means removing
        /// that subscription.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// Called by the map page's script through ObjectForScripting, which is why it is public.
        /// It makes the right-clicked spot the working point, with an empty name, the page's two
        /// addresses and the clicked coordinates. Insert can then register it, and update moves the
        /// focused row to it.
        /// </summary>
        public void onCallbackWebRightClick(string _address, string _road_address, double _x, double _y)
        {
            m_obj_selected_locate.initObj();
            m_obj_selected_locate.locate_name = "";
            m_obj_selected_locate.locate_address = _address;
            m_obj_selected_locate.locate_alternative_address = _road_address;
            m_obj_selected_locate.locate_crypt_x = _x;
            m_obj_selected_locate.locate_crypt_y = _y;

            setControlPointData();
        }

        /// <summary>
        /// Signature used to pass a marker's point ID to gridViewSelecteLocate through
        /// Control.Invoke.
        /// </summary>
        public delegate void delegate_gridViewSelecteLocate(int _locate_id);

        public delegate_gridViewSelecteLocate m_gridViewSelecteLocate;

        /// <summary>
        /// Highlights the grid row whose point ID matches a clicked map marker. Every row handle
        /// from 0 to RowCount - 1 is checked. A match is focused and selected, every other row with
        /// an ID is unselected, and rows whose ID cell is null stay as they are. When several rows
        /// match, the last one keeps the focus. The focus change reaches selected_location through
        /// gridView_FocusedRowObjectChanged.
        /// </summary>
        public void gridViewSelecteLocate(int _locate_id)
        {
            for (int k = 0; k < gridView.RowCount; k++)
            {
                var _locateId = gridView.GetRowCellValue(k, ObjLocateUserPoint.COL.LOCATE_USER_POINT_ID);
                if (null != _locateId)
                {
                    if (_locate_id == KnUtil.parseInt64(_locateId.ToString()))
                    {
                        gridView.FocusedRowHandle = k;
                        gridView.SelectRow(k);
                    }
                    else
                    {
                        gridView.UnselectRow(k);
                    }
                }
            }
        }

        /// <summary>
        /// Called by the map page when a marker is clicked. Invoke runs the stored delegate
        /// synchronously on the form's thread; with no delegate set, the click is ignored.
        /// </summary>
        public void onCallbackWebMarkerClick(int _locate_id)
        {
            if (null != m_gridViewSelecteLocate)
            {
                Invoke(m_gridViewSelecteLocate, new object[] { _locate_id });
            }
        }

        /// <summary>
        /// Fills the row number column with the row handle plus one, so numbering follows the
        /// current sort and filter. For example, handle 0 shows "1" and handle 4 shows "5". Other
        /// columns draw normally, and errors are only written to KnLog.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }
            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;
                    default:
                        {

                        }
                        break;
                }
            }
            catch (Exception err)
            {
                KnLog.writeLog(err.Message);
            }
        }

        /// <summary>
        /// A single left click on a cell focuses that row and shows its point. The explicit
        /// selected_location call also covers clicking the row that is already focused, where focus
        /// does not change and FocusedRowObjectChanged would not fire. Clicks where the hit test
        /// finds no column, and double clicks, do nothing.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {

            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            MouseButtons btns = e.Button;
            if (btns == MouseButtons.Left)
            {
                GridHitInfo info = gridView.CalcHitInfo(e.Location);

                if (null == info.Column)
                {
                    return;
                }

                if (1 == e.Clicks)   // 싱글 클릭 시
                {
                    gridView.FocusedRowHandle = e.RowHandle;

                    selected_location();

                    return;
                }
                else if (2 == e.Clicks)     // 더블 클릭 시
                {

                    return;
                }
            }
        }

        /// <summary>
        /// Deletes the focused point straight away, with no confirmation. The procedure's message
        /// is always shown, and a result code above 0 counts as success and reloads the grid from
        /// the database.
        /// </summary>
        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            if (null == gridView.GetFocusedRow() || null == gridView.GetFocusedRowCellValue(ObjLocateUserPoint.COL.LOCATE_USER_POINT_ID))
            {
                KnDevexpressFunc.showMessage("삭제 할 대상 위치를 왼쪽에서 선택 하세요!");
                return;
            }

            ObjLocateUserPoint obj_locate_user_point = new ObjLocateUserPoint();
            obj_locate_user_point.setObj(gridView.GetFocusedDataRow());

            ObjProcedureResult proc_result = obj_locate_user_point.deleteToDB();

            KnDevexpressFunc.showMessage(proc_result.ResultMessage);

            if (0 < proc_result.ResultCode)
            {
                searchViewData();
            }
        }

        /// <summary>
        /// Copies the focused grid row into the working point, shows it in the boxes and centers
        /// the map on its coordinates. A negative focused handle means there is no data row, so
        /// nothing changes.
        /// </summary>
        private void selected_location()
        {
            if (0 > gridView.FocusedRowHandle)
            {
                return;
            }

            ObjLocateUserPoint obj_user_point = new ObjLocateUserPoint();
            obj_user_point.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));

            m_obj_selected_locate.setObj(obj_user_point);

            setControlPointData();
            setMapCenter(obj_user_point.locate_crypt_x, obj_user_point.locate_crypt_y);
        }

        /// <summary>
        /// The ellipsis button opens the company search popup. The delete button clears the
        /// company, which empties the grid through selectCompany(0) and the selection warning.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    {
                        searchCompany();
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        selectCompany(0);
                    }
                    break;
            }
        }

        /// <summary>
        /// Enter or Tab in the company box opens the search popup with the typed text as its
        /// filter.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        // 대리점 검색
        private void searchCompany()
        {
            // The trimmed box text becomes the popup's filter. Only OK with a company id above 0
            // switches companies; cancel keeps the current one.
            string _s_filter = "";

            _s_filter = ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect fpdlg = new FormPopupCompanySelect(this, -1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            // The box's Location is relative to panel_top, which is docked at the client origin,
            // so converting it with the form's PointToScreen opens the popup over the box.
            Point pt = PointToScreen(ctr_tbx_company_select.Location);
            fpdlg.Location = pt;

            fpdlg.setFilterInfo(_s_filter);
            if (DialogResult.OK == fpdlg.ShowDialog())
            {
                if (null != fpdlg.SelectedCompany && 0 < fpdlg.SelectedCompany.company_id)
                {
                    selectCompany(fpdlg.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// An id of 0 or less clears the company and the box text. Any other id loads that company
        /// and shows its name. Both paths reload the grid, so the list always follows the current
        /// company.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }
            searchViewData();
        }

        /// <summary>
        /// Turns the map grid's raw source type into a label. A null value shows "-", the four
        /// known codes get fixed labels, and any other value shows unchanged. Rows without a list
        /// source index are skipped.
        /// </summary>
        private void gridView_map_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }
            try
            {
                switch (e.Column.FieldName)
                {
                    case "source_type":
                        if (null == e.Value)
                        {
                            e.DisplayText = "-";
                        }
                        else
                        {
                            switch (e.Value.ToString())
                            {
                                case "DB": e.DisplayText = "등록"; break;
                                case "Kakao": e.DisplayText = "카카오"; break;
                                case "Google": e.DisplayText = "구글"; break;
                                case "Naver": e.DisplayText = "네이버"; break;
                            }
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                KnLog.writeLog(err.Message);
            }
        }

        /// <summary>
        /// Runs loadLocateUserBasePoint, which asks for confirmation itself.
        /// </summary>
        private void ctr_btn_load_locate_base_point_Click(object sender, EventArgs e)
        {
            loadLocateUserBasePoint();
        }

        /// <summary>
        /// Runs deleteAllLocateUserBasePoint, which asks for confirmation itself.
        /// </summary>
        private void ctr_btn_delete_locate_all_point_Click(object sender, EventArgs e)
        {
            deleteAllLocateUserBasePoint();
        }

        /// <summary>
        /// Deletes every selected row without confirmation, counting each result code above 0 as a
        /// success. All rows are read by handle before any reload, so the handles stay valid
        /// through the loop. The grid reloads only when at least one delete succeeded. The final
        /// message reports both counts; for example, 3 selected with 2 successes reports 3 and 2.
        /// </summary>
        private void ctr_btn_delete_locate_select_point_Click(object sender, EventArgs e)
        {
            // A focused row with an ID is required even though the loop works on the selection,
            // which is checked next.
            if (null == gridView.GetFocusedRow() || null == gridView.GetFocusedRowCellValue(ObjLocateUserPoint.COL.LOCATE_USER_POINT_ID))
            {
                KnDevexpressFunc.showMessage("삭제 할 대상 위치를 왼쪽에서 선택 하세요!");
                return;
            }

            int[] selectedRows = gridView.GetSelectedRows();

            if (0 >= selectedRows.Count())
            {
                KnDevexpressFunc.showMessage("삭제 할 대상 위치를 왼쪽에서 선택 하세요!");
                return;
            }

            int i_del_cnt = 0;

            foreach (int selectedRow in selectedRows)
            {
                ObjLocateUserPoint obj_locate_user_point = new ObjLocateUserPoint();
                obj_locate_user_point.setObj(gridView.GetDataRow(selectedRow));

                ObjProcedureResult proc_result = obj_locate_user_point.deleteToDB();
                if(0 < proc_result.ResultCode)
                {
                    i_del_cnt++;
                }

            }

            if(0 < i_del_cnt)
            {
                searchViewData();
            }

            KnDevexpressFunc.showMessage(string.Format("선택 하신 {0}건 중, {1}건의 위치를 삭제 하였습니다.",selectedRows.Count(), i_del_cnt));

        }

        /// <summary>
        /// Deletes all registered points of the selected company through
        /// ccp_LocateUserPoint_DeleteAllBasePoint after a Yes/No question. The result starts as
        /// code 0 with an empty message, so a failed open or an exception leaves nothing to show
        /// here.
        /// </summary>
        private void deleteAllLocateUserBasePoint()
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            if (DialogResult.Yes != KnDevexpressFunc.showMessage("대상 대리점의 등록지점을 모두 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0, "");

            try
            {

                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_selected_company.company_id);
                        DataTable dt = conn.execDatatableProcedure("ccp_LocateUserPoint_DeleteAllBasePoint");
                        proc_result.setResult(dt);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }


            // Only result code 1 counts as success here and triggers a reload. The message, when
            // present, uses the information icon for 1 and the error icon for any other code.
            if (1 == proc_result.ResultCode)
            {
                searchViewData();
            }


            if (0 < proc_result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(proc_result.ResultMessage, (1 == proc_result.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Fills the selected company's registered points from its base location through
        /// ccp_LocateUserPoint_SetBasePoint after a Yes/No question. It follows the same result
        /// handling as deleteAllLocateUserBasePoint: reload on code 1, and show the message with an
        /// icon chosen by that code.
        /// </summary>
        private void loadLocateUserBasePoint()
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            if (DialogResult.Yes != KnDevexpressFunc.showMessage("등록지점에 기본위치를 불러와서 저장 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0, "");

            try
            {

                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_selected_company.company_id);
                        DataTable dt = conn.execDatatableProcedure("ccp_LocateUserPoint_SetBasePoint");
                        proc_result.setResult(dt);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }


            if (1 == proc_result.ResultCode)
            {
                searchViewData();
            }


            if (0 < proc_result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(proc_result.ResultMessage, (1 == proc_result.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Merges a saved point into the grid's table. DataTable.Select finds rows by ID with an
        /// expression such as "&lt;id field&gt; = 42". With no match, a new row is filled and
        /// inserted at position 0 of the table. With a match, the first matching row is overwritten
        /// in place. RefreshDataSource then redraws the grid.
        /// </summary>
        public void onChangeObj(ObjLocateUserPoint _obj)       // FormDlgLocateUserPointAdd
        {
            try
            {
                DataTable dt = getGridViewDataSource();

                if (null != dt)
                {
                    DataRow[] r = dt.Select(ObjLocateUserPoint.COL.LOCATE_USER_POINT_ID + " = " + _obj.locate_user_point_id.ToString());
                    if (null == r || 0 == r.Length)
                    {
                        r = new DataRow[1];
                        if (null != r)
                        {
                            r[0] = dt.NewRow();
                        }

                        if (null != r[0])
                        {
                            ObjLocateUserPoint.setTableData(ref r[0], _obj);
                            dt.Rows.InsertAt(r[0], 0);
                        }
                    }
                    else
                    {
                        if (null != r[0])
                        {
                            ObjLocateUserPoint.setTableData(ref r[0], _obj);
                        }
                    }

                    gridControl.RefreshDataSource();
                }

            }catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }

        }

        /// <summary>
        /// Copies the selected company's points to a company chosen in a popup. The wait cursor is
        /// set first and reset on every return path. The copy needs a selected company, a Yes
        /// answer and a popup result with a company id above 0.
        /// </summary>
        private void ctr_btn_copy_locate_select_point_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("위치관리 대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return;
            }

            if (DialogResult.Yes != KnDevexpressFunc.showMessage("대리점을 선택하여 해당 대리점을 포함한 하위 대리점 전체에 동일 한 사용자위치를 등록 하시겠습니까?", "위치관리 하위대리점 일괄적용", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                this.Cursor = Cursors.Default;
                return;
            }


            FormPopupCompanySelect fpdlg = new FormPopupCompanySelect(this, -1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            fpdlg.Location = ctr_btn_copy_locate_select_point.Location;

            if (DialogResult.OK == fpdlg.ShowDialog() && null != fpdlg.SelectedCompany && 0 < fpdlg.SelectedCompany.company_id)
            {
                copy_locate_company_sub_all(m_obj_selected_company.company_id, fpdlg.SelectedCompany.company_id);
            }


            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Both company ids must be above 0. The procedure gets the login key plus the source and
        /// target ids and returns a result table. Unlike the load and delete-all actions, any
        /// nonzero result code gets the information icon; for example, code 2 shows as information.
        /// The points grid is not reloaded here.
        /// </summary>
        private void copy_locate_company_sub_all(int _src_company_id, int _des_company_id)
        {
            if (0 >= _src_company_id)
            {
                KnDevexpressFunc.showMessage("위치관리 정보를 불러올 대리점을 찾을 수 없습니다.", MessageBoxIcon.Error);
                return;
            }
            if (0 >= _des_company_id)
            {
                KnDevexpressFunc.showMessage("위치관리 정보를 일괄 적용할 대상 대리점을 찾을 수 없습니다.", MessageBoxIcon.Error);
                return;
            }

            ObjProcedureResult proc_result = new ObjProcedureResult(0, 0, "");

            using (var conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_src_company_id", _src_company_id);
                    conn.addParameter("@_des_company_id", _des_company_id);

                    DataTable dt = conn.execDatatableProcedure("ccp_LocateUserPoint_ObjCopyToSubCompany");
                    proc_result.setResult(dt);
                }
            }

            if ("" != proc_result.ResultMessage)
            {
                KnDevexpressFunc.showMessage(proc_result.ResultMessage, (0 != proc_result.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Each focus change in the map result grid, including keyboard moves after searchMap
        /// focuses it, makes that result the working point.
        /// </summary>
        private void gridView_map_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            setMapFocusedRowChange();
        }

        /// <summary>
        /// Runs for every focus change in the points grid, whether from keyboard moves, filtering
        /// or gridViewSelecteLocate, so the boxes and map follow the focused row.
        /// </summary>
        private void gridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            selected_location();
        }
    }

}
