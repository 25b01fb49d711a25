/*
 * Lists the driver–shop dispatch-restriction records for one agency, or for all agencies, and lets
 * the user delete selected records. Choosing an agency through selectCompany stores it in
 * m_obj_selected_company and calls searchViewData, which runs the list procedure and binds the
 * result to the grid. setFilter then narrows the bound rows in memory without querying again.
 * Deleting runs one procedure call per checked row and then reloads the list through
 * searchViewData.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.FormPopup;
using DevExpress.XtraEditors.Controls;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverShopDeny : FormDlgBase
    {
        /// <summary>
        /// data_object
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        public FormDlgDriverShopDeny(Form _parent)
        {
            InitializeComponent();
            // Registers this form with the base dialog class under the DRIVER_SHOP_DENY type,
            // using the given parent.
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_SHOP_DENY, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
            FormBorderStyle = FormBorderStyle.Sizable;
            // initMenuPanel calls selectCompany, which already runs a search, before initView has
            // set up the grid columns.
            initMenuPanel();
            initView();
        }

        #region ----- Base Memthod -----
        public void initMenuPanel()
        {
            // Starts with the logged-in user's agency. An id of zero or less goes down the "all
            // agencies" path of selectCompany.
            selectCompany(AppCore.Instance.getLoginUserCompanyID());

            // The keys "0" to "4" added here must match the cases in setFilter, which maps each
            // key to a grid field name.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "가맹점명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "가맹점 전화번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "라이더명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "라이더사번");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "4", "라이더 연락처");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);
        }
        public void initView()
        {
            // Turns on checkbox row selection, which is what gridView.SelectedRowsCount and
            // GetSelectedRows read in the delete handler.
            GridView grid_view = (GridView)gridControl.MainView;
            gridControl.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(grid_view, Font);
            grid_view.OptionsSelection.MultiSelect = true;
            grid_view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            grid_view.OptionsSelection.UseIndicatorForSelection = true;
            if (null != grid_view)
            {
                KnDevexpressFunc.gridviewColumnClearAll(grid_view);
                // Each column's field name must match a column in the schema set by
                // ObjShopDenyDriver.makeTableSchema, and setFilter and the display-text handler
                // refer to some of these names.
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "라이더 소속대리점", "driver_company_name", 130, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "라이더 닉네임", "driver_name", 110, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "라이더번호", "driver_num", 100, true, HorzAlignment.Center, true, false);                
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "라이더 연락처", "driver_contact_num", 100, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "가맹점 소속대리점", "shop_company_name", 130, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "가맹점명", "shop_name", 120, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "가맹점 전화번호", "shop_tel_num", 100, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "메모", "deny_memo", 200, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "등록자명", "reg_person_name", 120, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "등록일시", "reg_datetime", 160, true, HorzAlignment.Center, true, false);
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool bHandled = true;
            // The base class gets the key first. F5 and F12 are handled only if it declines, and
            // any other key returns false so normal processing goes on.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5:
                        searchViewData();
                    break;
                    case Keys.F12:
                        Close();
                    break;
                    default:
                        bHandled = false;
                    break;
                }
            }
            return bHandled;
        }

        private void selectCompany(int _company_id)
        {
            // Zero or a negative id clears the stored agency and the text box, so the editor shows
            // its empty-value prompt. The search then runs with whatever company_id initObj leaves
            // behind.
            if(0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                searchViewData();
                return;
            }

            // Loads the agency from the database so that its name can be shown in the box and its
            // company_id sent to the list procedure.
            m_obj_selected_company.loadFromDB(_company_id);
            ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            searchViewData();
        }

        #region ----- Grid Method ------
        private void searchViewData()
        {
            Cursor = Cursors.WaitCursor;
            DataTable data_result = null;
            try
            {
                // Clears rows from the bound table, first creating and binding an empty schema
                // table if none is bound yet. If the query fails, the grid is therefore left empty
                // rather than showing the old rows.
                getGridViewDataSource().Clear();
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_selected_company.company_id);
                        // Passes -1 for both state codes to the list procedure.
                        conn.addParameter("@_shop_state_cd", -1);
                        conn.addParameter("@_driver_state_cd", -1);
                        data_result = conn.execDatatableProcedure("ccp_Driver_Shop_Deny_List");
                    }
                }
                // If the connection could not be opened, data_result stays null and the cleared
                // table stays bound.
                if(null != data_result)
                {
                    setGridViewDataSource(data_result);
                }

            }
            catch (Exception ex)
            {
                // Errors are reported through AppCore. Execution then goes on so that the filter
                // is applied and the cursor is reset.
                AppCore.detectException(ex.Message, false, false);
                Cursor = Cursors.Default;
            }
            // Runs after every search, successful or not, so the current search type and text are
            // applied again to the new rows.
            setFilter();
            Cursor = Cursors.Default;
        }
        public DataTable getGridViewDataSource()
        {
            // Used before the first search, when DataSource is still null. In that case it builds
            // and binds an empty table that already has the full schema.
            DataTable result_dt = (DataTable)gridControl.DataSource;
            if (null == result_dt)
            {
                result_dt = new DataTable();
                if (null != result_dt)
                {
                    ObjShopDenyDriver.makeTableSchema(ref result_dt);
                    gridControl.DataSource = result_dt;
                    foreach (DataColumn col in result_dt.Columns)
                    {
                        // Makes columns writable and nullable so that later rows or edits are not
                        // rejected by constraints the schema may set.
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            return result_dt;
        }
        public void setGridViewDataSource(DataTable _dt)
        {
            // The procedure result is passed by ref so that makeTableSchema can adjust the table's
            // columns before it is bound.
            ObjShopDenyDriver.makeTableSchema(ref _dt);
            gridControl.DataSource = _dt;
            foreach (DataColumn col in _dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }
        #endregion
        #endregion 
        #region ----- Control Event -----
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only filters the rows already loaded. A new database query needs F5 or the
            // search button.
            if (e.KeyCode == Keys.Return)
            {
                setFilter();
            }
        }
        private void setFilter()
        {
            GridView grid_view = gridView;
            // Existing column filters are cleared first, so an empty search text shows all loaded
            // rows again.
            grid_view.ClearColumnsFilter();
            string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;
            string filter_field_str = "";
            switch(search_type)
                {
                    case "0":
                        filter_field_str = "shop_name";
                        break;
                    case "1":
                        filter_field_str = "shop_tel_num";
                        break;
                    case "2":
                        filter_field_str = "driver_name";
                        break;
                    case "3":
                        filter_field_str = "driver_num";
                        break;
                    case "4":
                        filter_field_str = "driver_contact_num";
                        break;
                }
            // When the key matches no case, filter_field_str stays empty and no column is found,
            // so no filter is set.
            if (null != grid_view.Columns[filter_field_str])
            {
                if ("" != search_text)
                {
                    // Single quotes are doubled so the text stays inside the LIKE literal. For
                    // example, O'Neil becomes [shop_name] LIKE '%O''Neil%'.
                    string filter_str = string.Format("[{0}] LIKE '%{1}%'", filter_field_str, search_text.Replace("'", "''"));
                    // Matching uses the displayed text, so phone numbers are matched in the form
                    // produced by KnUtil.formatTelNumber in the display-text handler.
                    grid_view.Columns[filter_field_str].FilterMode = ColumnFilterMode.DisplayText;
                    grid_view.Columns[filter_field_str].FilterInfo = new ColumnFilterInfo(filter_str);
                }
            }
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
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
                        // The clear button resets to all agencies through the id-zero path and
                        // searches again.
                        selectCompany(0);
                    }
                    break;
                default:
                    break;
            }
        }

        private void searchCompany()
        {
            string filter_company_name = "";
            // Whatever is typed in the box, trimmed, is passed to the popup as its starting
            // filter.
            filter_company_name = ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect myForm = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            // Converts the box's location into screen coordinates so that the popup opens over the
            // agency box.
            var screenLocation = this.PointToScreen(ctr_tbx_company_select.Location);
            myForm.Location = screenLocation;
            myForm.setFilterInfo(filter_company_name);
            if (DialogResult.OK == myForm.ShowDialog())
            {
                // Only a selection with a positive company id changes the agency. Cancelling, or
                // returning no company, leaves the current selection and grid unchanged.
                if(myForm.SelectedCompany != null && 0 < myForm.SelectedCompany.company_id)
                {
                    selectCompany(myForm.SelectedCompany.company_id);
                }
            }           
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab as well as Enter opens the picker.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode )
            {
                searchCompany();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Skips formatting when no row has focus and the sender is not a GridView.
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "reg_datetime":
                        if (null == e.Value) { e.DisplayText = "-"; break; }
                        // A value whose text is shorter than 8 characters counts as no date.
                        // DBNull, for example, gives "" (length 0) and shows "-". Any other value
                        // is cast to DateTime, and a failed cast is ignored by the catch below,
                        // leaving the default text.
                        DateTime bind_datetime = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                        e.DisplayText = (bind_datetime == DateTime.MinValue) ? "-" : bind_datetime.ToString("yyyy-MM-dd HH:mm");
                        break;
                    case "driver_contact_num":
                        e.DisplayText = (null == e.Value) ? "-" : KnUtil.formatTelNumber(e.Value.ToString());
                        break;
                    case "shop_tel_num":
                        e.DisplayText = (null == e.Value) ? "-" : KnUtil.formatTelNumber(e.Value.ToString());
                        break;
                    
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion 

        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            // Does nothing unless at least one row is checked. The count shown in the confirmation
            // message is taken from the same property.
            if (0 < gridView.SelectedRowsCount)
            {
                string msg = string.Format("{0}명의 선택 라이더를 배차제한 라이더에서 삭제 하시 겠습니까?", gridView.SelectedRowsCount);
                if (DialogResult.Yes != KnDevexpressFunc.showMessage(msg, "배차제한 라이더삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                foreach (int row in gridView.GetSelectedRows())
                {
                    DataRow data_row = gridView.GetDataRow(row);
                    if (null != data_row)
                    {
                        var item = new ObjShopDenyDriver();
                        item.setObj(data_row);
                        // Rows whose deny_driver_id is not positive are skipped.
                        if (0 < item.deny_driver_id)
                        {
                            // Opens a separate connection for each row. Each delete call is made
                            // on its own, so rows processed before a failure stay deleted.
                            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                            {
                                if (conn.openDB())
                                {
                                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                    conn.addParameter("@_shop_id", item.shop_id);
                                    conn.addParameter("@_driver_id", item.deny_driver_id);
                                    conn.execNoneProcedure("ccp_ShopDenyDriver_Delete");
                                }
                            }
                        }
                    }
                }
                Cursor = Cursors.Default;
                // Reloads from the database so that the grid reflects the deletions and the
                // current filter is applied again.
                searchViewData();
            }
        }
    }
}
