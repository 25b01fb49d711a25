/*
 * Shows a modal picker that loads driver rows from the stored procedure ccp_Driver_SelectList2
 * into a DevExpress grid and hands the chosen rows back as ObjDriver objects. The company and the
 * constructor flags decide what the database returns. The search-type combo and the two search
 * boxes only filter the rows already in the grid, through setViewFilter, without querying again.
 * Changing the company through the search button, the Delete button or setFilterInfo goes through
 * SelectCompany, which reloads from the database. The select button, Enter in the grid, or a
 * double-click in single-select mode fills m_selected_driver_list and closes with DialogResult.OK;
 * cancel clears the list and closes with DialogResult.Cancel.
 */
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Device.Location;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    public partial class FormPopupDriverSelect : FormPopupBase
    {
        /// <summary>
        /// Returns the form's own list rather than a copy. Only setSelectedData fills it, and it is
        /// empty after cancel.
        /// </summary>
        public List<Object.ObjDriver> SelectedDriverList { get { return m_selected_driver_list; } }
        /// <summary>
        /// Yields the first entry in GetSelectedRows order, or null when nothing was chosen. In
        /// multi-select mode the other entries are only reachable through SelectedDriverList.
        /// </summary>
        public Object.ObjDriver SelectedDriver {
            get {
                if (null != m_selected_driver_list && 0 < m_selected_driver_list.Count)
                {
                    return m_selected_driver_list[0];
                }
                else
                {
                    return null;
                }
            }
        }

        private Object.ObjCompany m_obj_selected_company = new Object.ObjCompany();
        private List<Object.ObjDriver> m_selected_driver_list = new List<Object.ObjDriver>();
        /// <summary>
        /// These fields copy the constructor arguments and are sent to the procedure on every load,
        /// the booleans as 1 or 0.
        /// </summary>
        private Object.ObjDriver.STATE_TYPE m_state_type = Object.ObjDriver.STATE_TYPE.RUNNING;
        private bool m_is_work_only = false;
        private bool m_is_include_sub = false;
        private bool m_is_include_share_company_driver = false;
        private bool m_is_always_show_login_company = true;
        private bool m_is_multi_select = false;

        /// <summary>
        /// Appends a title suffix for each enabled include flag. Without sub-companies, the Delete
        /// button on the company box is hidden, so a chosen company cannot be cleared from the box.
        /// For example, with default arguments the title gets only the login-company suffix and the
        /// Delete button is hidden.
        /// </summary>
        public FormPopupDriverSelect(Form _owner, int _company_id, Object.ObjDriver.STATE_TYPE _state_type = Object.ObjDriver.STATE_TYPE.RUNNING, bool _is_work_only = false, bool _is_include_sub = false, bool _is_include_share_company_driver = false, bool _always_show_login_company = true, bool _is_multi_select = false)
        {
            InitializeComponent();
            setBaseFormData(_owner);


            m_state_type = _state_type;
            m_is_work_only = _is_work_only;
            m_is_include_sub = _is_include_sub;
            m_is_include_share_company_driver = _is_include_share_company_driver;
            m_is_always_show_login_company = _always_show_login_company;
            m_is_multi_select = _is_multi_select;

            if (m_is_include_sub)
            {
                this.Text += " (하위대리점 포함)";
            }
            else
            {
                ctr_tbx_target_company_select.Properties.NullValuePrompt = "";
                foreach (DevExpress.XtraEditors.Controls.EditorButton b in ctr_tbx_target_company_select.Properties.Buttons)
                {
                    if (DevExpress.XtraEditors.Controls.ButtonPredefines.Delete == b.Kind)
                    {
                        b.Visible = false;
                    }
                }
            }

            if (m_is_include_share_company_driver)
            {
                this.Text += " (공유대리점 소속 포함)";
            }

            if (m_is_always_show_login_company)
            {
                this.Text += " (로그인대리점 소속 포함)";
            }

            // A positive id locks the company box. SelectCompany runs loadObjList right away,
            // before initView and initMenuPanel have run, so this first query filters against an
            // empty search-type combo. The Load event queries again afterwards.
            if (0 < _company_id)
            {
                SelectCompany(_company_id);
                ctr_tbx_target_company_select.Enabled = false;
            }


            initLocalVariable();
            initView();
            initMenuPanel();
        }

        /// <summary>
        /// The numeric search type is matched as a string key, so 2 becomes "2" and selects the
        /// contact-number search. SelectCompany comes last because it reloads the rows and
        /// reapplies the filter with the texts just set; passing 0 or less clears the company.
        /// </summary>
        public void setFilterInfo(int _search_type, string _search_text, string _search_text_all, int _company_id)
        {
            ctr_cbx_search_type.ComboBoxSetSelectByKey(_search_type.ToString(), true);
            ctr_tbx_search_text.Text = _search_text;
            ctr_tbx_search_all.Text = _search_text_all;

            SelectCompany(_company_id);
        }

        /// <summary>
        /// Runs the query after the constructor has filled the combo and columns, so this load's
        /// filter sees a real search type.
        /// </summary>
        private void FormPopupDriverSelect_Load(object sender, EventArgs e)
        {
            this.loadObjList();
        }

        public void initLocalVariable()
        {

        }

        public void initToolbarControl()
        {

        }

        /// <summary>
        /// These keys must stay in step with the switch in setViewFilter, which maps them to field
        /// names.
        /// </summary>
        public void initMenuPanel()
        {
            ctr_cbx_search_type.ComboBoxAddItem("0", "라이더명");
            ctr_cbx_search_type.ComboBoxAddItem("1", "라이더사번");
            ctr_cbx_search_type.ComboBoxAddItem("2", "휴대폰번호");
            //////////////
            ctr_cbx_search_type.ComboBoxSetSelectByKey("0", true);
        }

        public void initView()
        {
            GridView view = (GridView)gridControl.MainView;
            view.gridviewSetCommonStyle(this.Font);
            view.OptionsView.ColumnAutoWidth = true;

            // In checkbox multi-select mode, a double-click no longer selects a row; see
            // gridView_RowClick.
            if (m_is_multi_select)
            {
                view.OptionsSelection.MultiSelect = true;
                view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                view.OptionsSelection.UseIndicatorForSelection = true;
            }

            if (null != view)
            {
                view.gridviewColumnClearAll();

                view.gridviewColumnClearAll();
                view.gridviewColumnAdd("라이더 닉네임", "driver_name", 170);
                view.gridviewColumnAdd("라이더사번", "driver_num", 100);
                view.gridviewColumnAdd("연락처", "driver_contact_num", 120);
                view.gridviewColumnAdd("소속대리점", "company_name", 200);
                view.gridviewColumnAdd("근무상태", "state_cd", 80);
                view.gridviewColumnAdd("대리점ID", "company_id", 1, false, HorzAlignment.Default);


                view.ClearSorting();
            }
        }

        /// <summary>
        /// Creates an empty table with the ObjDriver schema and binds it when the grid has no data
        /// source yet. Its columns are made writable and nullable, so loadObjList can always call
        /// Clear on the result.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable table = (DataTable)gridControl.DataSource;
            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    Object.ObjDriver.makeTableSchema(ref table);
                    gridControl.DataSource = table;
                    foreach (DataColumn c in table.Columns)
                    {
                        c.ReadOnly = false;
                        c.AllowDBNull = true;
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// The procedure result is passed to makeTableSchema by reference, and whatever table that
        /// leaves in _dt is bound, with every column made writable and nullable.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            Object.ObjDriver.makeTableSchema(ref _dt);
            gridControl.DataSource = _dt;
            foreach (DataColumn c in _dt.Columns)
            {
                c.ReadOnly = false;
                c.AllowDBNull = true;
            }
        }

        public void loadObjList()
        {
            // Clears the current rows first. If the connection fails to open or the procedure
            // returns null, the grid stays empty instead of keeping the previous company's rows.
            getGridViewDataSource().Clear();
            using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());

                    conn.addParameter("@_company_id", m_obj_selected_company.company_id);
                    // The state is sent as the string form of the enum's integer value, not as its
                    // name.
                    conn.addParameter("@_state_cd", ((int)m_state_type).ToString());
                    conn.addParameter("@_is_work_only", (m_is_work_only ? 1 : 0));
                    conn.addParameter("@_is_include_sub", (m_is_include_sub ? 1 : 0));
                    conn.addParameter("@_is_include_share_company_driver", (m_is_include_share_company_driver ? 1 : 0));
                    conn.addParameter("@_is_always_show_login_company", (m_is_always_show_login_company ? 1 : 0));

                    DataTable dt = conn.execDatatableProcedure("ccp_Driver_SelectList2");

                    if (null != dt)
                    {
                        this.setGridViewDataSource(dt);
                    }
                }
            }
            // Filters are reapplied after every load because a new data source has just been
            // bound.
            this.setViewFilter();
            gridView.MoveFirst();

            this.Focus();
            gridView.Focus();
        }

        /// <summary>
        /// Builds a LIKE column filter on the field picked by the combo, with quotes doubled. For
        /// example, key "1" with the text O'Neil gives [driver_num] LIKE '%O''Neil%'. An empty
        /// search text, or a key outside 0 to 2 that leaves fieldName empty, skips the column
        /// filter because of the check below. The all-text box is applied separately as the grid's
        /// find filter.
        /// </summary>
        private void setViewFilter()
        {
            gridView.ClearColumnsFilter();

            string key = ctr_cbx_search_type.ComboBoxGetSelectedItemKey();
            string search_text = ctr_tbx_search_text.Text;
            string fieldName = "";
            switch (key)
            {
                case "0":
                    fieldName = "driver_name";
                    break;

                case "1":
                    fieldName = "driver_num";
                    break;

                case "2":
                    fieldName = "driver_contact_num";
                    break;
            }
            if (null != gridView.Columns[fieldName] && "" != search_text)
            {
                string filter_text = string.Format("[{0}] LIKE '%{1}%'", fieldName, search_text.Replace("'", "''"));
                gridView.Columns[fieldName].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[fieldName].FilterInfo = new ColumnFilterInfo(filter_text);
            }

            /// 대리점명은 별도로 텍스트 필터
            string search_text_all = ctr_tbx_search_all.Text;
            gridView.ApplyFindFilter(search_text_all);

            gridView.Focus();
        }

        public DataTable getLoadDataTable()
        {
            return getGridViewDataSource();
        }

        /// <summary>
        /// Rebuilds the list from every selected row, whether one row or many checked rows. With no
        /// selection, it shows a warning and the form stays open with the list empty.
        /// </summary>
        void setSelectedData()
        {
            m_selected_driver_list.Clear();
            if (0 < gridView.SelectedRowsCount)
            {
                foreach (int _selection_inx in gridView.GetSelectedRows())
                {

                    DataRow r = gridView.GetDataRow(_selection_inx);
                    Object.ObjDriver o = new Object.ObjDriver();
                    o.setObj(r);
                    m_selected_driver_list.Add(o);
                }
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("선택하신 라이더가 없습니다.", "라이더선택", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            setSelectedData();
        }

        /// <summary>
        /// Clearing the list makes SelectedDriver return null for a caller that ignores
        /// DialogResult.
        /// </summary>
        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            m_selected_driver_list.Clear();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
        }


        /// <summary>
        /// Negative row handles are not data rows, so they are skipped before GetDataRow is used.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                case "display_index":
                    // Row numbers start at one: handle 0 is drawn as 1.
                    e.DisplayText = (e.RowHandle + 1).ToString();
                    break;

                case "driver_contact_num":
                    {
                        string val = gridView.GetDataRow(e.RowHandle)["driver_contact_num"].ToString();
                        e.DisplayText = val.formatTelNumber();
                    }
                    break;

                case "state_cd":
                    {
                        // The cell value is cast straight to int. The icon is drawn 2 px in from
                        // the left and centred vertically, and the text is shifted by 4 px plus
                        // the icon width. For example, a 16 px icon in a 20 px tall cell is drawn
                        // 2 px down, and the text starts 20 px in. Handled stops the grid from
                        // drawing the raw value over it.
                        int state_cd = (int)e.CellValue;
                        string state_string = Object.ObjDriver.getStateString(state_cd);
                        Bitmap state_img = Object.ObjDriver.getStateImage(state_cd);
                        int image_margin = 4;
                        if (null != state_img)
                        {
                            image_margin += state_img.Width;
                            Point img_point = new Point();
                            img_point.X = e.Bounds.Location.X + 2;
                            img_point.Y = e.Bounds.Location.Y + ((e.Bounds.Height - state_img.Height) / 2);
                            e.Graphics.DrawImage(state_img, img_point.X, img_point.Y, state_img.Width, state_img.Height);
                        }

                        Rectangle r = new Rectangle(e.Bounds.X + image_margin, e.Bounds.Y, e.Bounds.Width - image_margin, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, state_string, r);
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a left double-click selects, and only in single-select mode; in multi-select mode
        /// clicks toggle the checkboxes instead.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            MouseButtons b = e.Button;
            if (MouseButtons.Left != b)
            {
                return;
            }

            if (2 == e.Clicks && !m_is_multi_select)
            {
                setSelectedData();
            }
        }

        /// <summary>
        /// Enter goes through the select button, so it behaves exactly like clicking it, including
        /// the warning when nothing is selected.
        /// </summary>
        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                ctr_btn_select.PerformClick();
            }
        }
        /// <summary>
        /// Enter or Tab only refilters the loaded rows; no database query is made.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.setViewFilter();
            }
        }
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.setViewFilter();
            }
        }
        /// <summary>
        /// Search opens the company picker. Delete, which is only visible when sub-companies are
        /// included, clears the company and reloads.
        /// </summary>
        private void ctr_tbx_target_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search:
                    {
                        searchCompany();
                    }
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        this.SelectCompany(0);
                    }
                    break;
            }
        }

        private void ctr_tbx_search_text_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search:
                    {
                        this.setViewFilter();
                    }
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        ctr_tbx_search_text.Text = "";
                        this.setViewFilter();
                    }
                    break;
            }
        }
        /// <summary>
        /// The Delete button empties the find-filter text and reapplies both filters.
        /// </summary>
        private void ctr_tbx_search_all_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search:
                    {
                        this.setViewFilter();
                    }
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        ctr_tbx_search_all.Text = "";
                        this.setViewFilter();
                    }
                    break;
            }
        }

        /// <summary>
        /// The trimmed box text is passed as the picker's initial filter, and the picker opens at
        /// the box's screen position. Only an OK result with a positive company id changes the
        /// company; otherwise the current company and rows stay.
        /// </summary>
        void searchCompany()
        {
            string find_str = "";
            find_str = ctr_tbx_target_company_select.Text.Trim();

            FormPopupCompanySelect f = new FormPopupCompanySelect(this, -1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            Point mp = this.PointToScreen(ctr_tbx_target_company_select.Location);
            f.Location = mp;
            f.setFilterInfo(find_str);
            if (DialogResult.OK == f.ShowDialog() && null != f.SelectedCompany && 0 < f.SelectedCompany.company_id)
            {
                SelectCompany(f.SelectedCompany.company_id);
            }
        }

        /// <summary>
        /// An id of 0 or less clears the company and the box text; a positive id loads the company
        /// from the database and shows its name. Either way the list is reloaded.
        /// </summary>
        void SelectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_target_company_select.Text = "";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_target_company_select.Text = m_obj_selected_company.company_name;
            }
            this.loadObjList();
        }

        /// <summary>
        /// Enter or Tab in the company box opens the picker instead of moving focus.
        /// </summary>
        private void ctr_tbx_target_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }
    }
}
