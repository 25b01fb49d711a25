/*
 * Lists the places from the locate manager's area tree whose names contain a search key, and hands
 * the chosen row back to the caller. loadObjList walks the four-level tree depth first and keeps
 * the current branch in a four-slot path array. For each node it calls addIfMatch, which turns a
 * matching node into a result row whose address joins the names from the top level down to that
 * node. The grid's table is built once and then cleared and refilled on each load. Choosing a row
 * by button, Enter or double-click stores it, calls the callback if one was given and closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 지명 선택 : the places (시/도 > 시/군/구 > 동 > 리) of the loaded area list whose name holds
    /// the search key. The chosen row (ObjLocateSearchResult columns) goes to the callback.
    /// </summary>
    public partial class FormPopupLocateSearchSelect : FormPopupBase
    {
        public delegate void MyCallbackFunc(object _obj);
        /// <summary>
        /// May be null, in which case the caller can only read the choice from m_selected_row.
        /// </summary>
        private MyCallbackFunc m_my_callback;

        /// <summary>
        /// Null until a selection is made, and still null if the dialog closed with OK while no row
        /// was focused.
        /// </summary>
        public DataRow m_selected_row;

        private FormPopupLocateSearchSelect()
            : base()
        {
            InitializeComponent();
        }

        public FormPopupLocateSearchSelect(Form _owner, MyCallbackFunc _callback = null)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_owner);

            m_my_callback = _callback;

            // Runs after InitializeComponent because it reshapes the grid view that the designer
            // created.
            initView();
        }

        public void initView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            gv.OptionsView.ColumnAutoWidth = true;

            // Clearing first makes these two columns the only visible ones, whatever the schema
            // table holds.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "지명", "locate_name", 120, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "주소", "locate_address", 300, true, HorzAlignment.Default);
        }

        public DataTable getGridViewDataSource()
        {
            // The cast gives null on the first call, before anything is bound; later calls return
            // the same bound table, so loads refill it instead of rebinding.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjLocateSearchResult.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        public DataTable getLoadDataTable()
        {
            return getGridViewDataSource();
        }

        /// <summary>
        /// _search_level 0 looks for the key in the names of every level below 시/도 (1 to 3);
        /// another level looks only at that level (2 : 동). The area list comes from the login
        /// data (AppCore's locate manager); the company and shop take no part in it.
        /// </summary>
        public void loadObjList(int _company_id, int _shop_id, int _search_level, string _search_key)
        {
            DataTable dt = getGridViewDataSource();
            // The table is cleared before the manager check, so a missing manager leaves an empty
            // grid rather than the previous results.
            dt.Clear();

            // A null key becomes empty, and an empty key matches every name at the levels being
            // searched.
            string key = (_search_key ?? "").Trim();
            MgrLocate mgr = AppCore.Instance.getManagerLocate();
            if (null == mgr)
                return;

            // Slot i holds the current node at level i; addIfMatch reads only slots 0 to its
            // level, so deeper slots are never read.
            ObjLocate[] path = new ObjLocate[4];
            foreach (ObjLocate lev0 in mgr.getLocateLev0().Values)
            {
                path[0] = lev0;
                foreach (ObjLocate lev1 in mgr.getLocateLev1(lev0.locate_code).Values)
                {
                    path[1] = lev1;
                    // Level 0 nodes are never passed to addIfMatch, so results start at level 1
                    // even when _search_level is 0.
                    addIfMatch(dt, path, 1, _search_level, key);
                    foreach (ObjLocate lev2 in mgr.getLocateLev2(lev1.locate_code).Values)
                    {
                        path[2] = lev2;
                        addIfMatch(dt, path, 2, _search_level, key);
                        foreach (ObjLocate lev3 in mgr.getLocateLev3(lev2.locate_code).Values)
                        {
                            path[3] = lev3;
                            addIfMatch(dt, path, 3, _search_level, key);
                        }
                        path[3] = null;
                    }
                    path[2] = null;
                }
                path[1] = null;
            }

            // Focuses the first row, so Enter or the select button right after a load picks it.
            gridView.MoveFirst();
        }

        private static void addIfMatch(DataTable _dt, ObjLocate[] _path, int _level, int _search_level, string _key)
        {
            // With _search_level 0 every level passes this check; with _search_level 2 only level
            // 2 nodes pass and level 1 and 3 nodes are skipped.
            if (0 != _search_level && _level != _search_level)
                return;

            string name = _path[_level].locate_name ?? "";
            // This is a case-insensitive ordinal substring test, so key "ab" matches "xAby" but
            // not "a b".
            if (0 < _key.Length && name.IndexOf(_key, StringComparison.OrdinalIgnoreCase) < 0)
                return;

            ObjLocateSearchResult obj = new ObjLocateSearchResult();
            obj.initObj();
            List<string> names = new List<string>();
            // For path A, B, C tested at level 2, names becomes A, B, C, the address is "A B C"
            // and each level's code and name are set.
            for (int i = 0; i <= _level; i++)
            {
                if (null == _path[i])
                    continue;
                names.Add(_path[i].locate_name);
                switch (i)
                {
                    case 0: obj.m_lev0_locate_code = _path[i].locate_code; obj.m_lev0_locate_name = _path[i].locate_name; break;
                    case 1: obj.m_lev1_locate_code = _path[i].locate_code; obj.m_lev1_locate_name = _path[i].locate_name; break;
                    case 2: obj.m_lev2_locate_code = _path[i].locate_code; obj.m_lev2_locate_name = _path[i].locate_name; break;
                    case 3: obj.m_lev3_locate_code = _path[i].locate_code; obj.m_lev3_locate_name = _path[i].locate_name; break;
                }
            }
            obj.m_locate_name = name;
            obj.m_locate_address = string.Join(" ", names);

            DataRow row = _dt.NewRow();
            ObjLocateSearchResult.setTableData(ref row, obj);
            _dt.Rows.Add(row);
        }

        /// <summary>
        /// GetFocusedDataRow gives null on an empty grid; the dialog still closes with OK, so
        /// callers must check m_selected_row.
        /// </summary>
        private void setSelectedData()
        {
            m_selected_row = gridView.GetFocusedDataRow();
            if (null != m_selected_row && null != m_my_callback)
            {
                m_my_callback(m_selected_row);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            setSelectedData();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            // m_selected_row and the callback are left untouched on cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a header or the empty area below the rows picks nothing.
            if (0 <= gridView.FocusedRowHandle && gridView.CalcHitInfo(gridControl.PointToClient(Control.MousePosition)).InRow)
                setSelectedData();
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
                setSelectedData();
        }
    }
}
