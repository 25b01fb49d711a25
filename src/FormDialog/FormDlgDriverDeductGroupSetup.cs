/*
 * Maintains deduction groups for one selected company and, for the focused group, its list of
 * deduction or accrual settings. selectCompany loads the company into m_obj_selected_company and
 * calls searchData_group, which runs ccp_DriverDeductGroup_List and binds gridControl_group.
 * Focusing a group row runs setGroupFocusedRowChange, which enables the right-hand panel and loads
 * that group's settings through ccp_DriverDeductGroupSetting_List; focusing a setting row copies
 * its fields into the editors. The insert, update and delete buttons read those editors, save
 * through the model objects, and re-run the matching search only when ResultCode is positive.
 * Columns are built in the constructor, and the combos are filled and the login user's company
 * selected in Load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverDeductGroupSetup : FormDlgBase
    {
        /// <summary>
        /// The company whose groups are listed. It starts as an empty object and selectCompany(0)
        /// resets it with initObj instead of replacing it, so the checkbox handlers can read
        /// company_id without a null check.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        /// <summary>
        /// InitializeComponent has to run before setBaseFormData, the centering call and initView,
        /// because all three use the designer controls. initView only defines columns; rows arrive
        /// once Load selects a company.
        /// </summary>
        public FormDlgDriverDeductGroupSetup(Form _parent)
            : base()
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_DEDUCT_GROUP, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);

            initView();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Each button in this dialog writes to the database at once, so closing with Cancel
            // does not undo any saved group or setting.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Replaces the columns of both grids with fixed sets keyed by field name. The
        /// CustomDrawCell and CustomColumnDisplayText handlers switch on these same field names, so
        /// a renamed field must be renamed in both places.
        /// </summary>
        public void initView()
        {
            if (null != gridView_group)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView_group, this.Font);
                gridView_group.OptionsView.ColumnAutoWidth = true;

                KnDevexpressFunc.gridviewColumnClearAll(gridView_group);
                // The row has no numbering of its own; gridView_group_CustomDrawCell writes the
                // row handle plus one here, so handle 0 shows 1.
                KnDevexpressFunc.gridviewColumnAdd(gridView_group, "순번", "display_index", 40, true, DevExpress.Utils.HorzAlignment.Far, true, false);

                // The id column passes false where the visible columns pass true. The row still
                // carries group_id, which setObj reads when the row is focused or saved.
                KnDevexpressFunc.gridviewColumnAdd(gridView_group, "그룹ID", "group_id", 10, false, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_group, "그룹명", "group_name", 250, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            }

            if (null != gridView_deduct_setting)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView_deduct_setting, this.Font);
                KnDevexpressFunc.gridviewColumnClearAll(gridView_deduct_setting);

                // Unlabeled number column, filled with the row handle plus one in
                // gridView_deduct_setting_CustomDrawCell.
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "", "display_index", 30, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "셋팅ID", "setting_id", 10, false, DevExpress.Utils.HorzAlignment.Default, true, false);
                // deduct_day, deduct_type and deduct_amount hold raw numbers that
                // gridView_deduct_setting_CustomColumnDisplayText turns into text. begin_datetime,
                // end_datetime and target_company_name are rewritten in CustomDrawCell.
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "적용일", "deduct_day", 52, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "시작일", "begin_datetime", 72, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "종료일", "end_datetime", 72, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "타입", "deduct_type", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "금액", "deduct_amount", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "대상대리점", "target_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_deduct_setting, "메모", "memo", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false);

            }
        }

        /// <summary>
        /// Selects the login user's company first, which loads the group grid. The day and type
        /// combos are filled afterwards, so they get their items only after that first load.
        /// </summary>
        private void FormDlgDriverDeductGroup_Load(object sender, EventArgs e)
        {
            selectCompany(AppCore.Instance.getLoginUserCompanyID());

            // The loop runs for i = 0 to 31 inclusive and adds 32 items. Key "0" is labeled every
            // day and keys "1" to "31" are labeled "{n}일". The keys are the strings later parsed
            // into deduct_day; choosing "15일" stores 15.
            for(int i = 0; 31 >= i; i++)
            {
                if (0 == i)
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_day, i.ToString(), "매일");
                }
                else
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_day, i.ToString(), string.Format(@"{0}일", i));
                }
             }

            // The default of key "0" matches the reset in setDeductFocusedRowChange when no
            // setting row is focused.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, "0", true);

            // Keys 0 and 1 are the deduct_type values that CustomColumnDisplayText and
            // SetDirectionDisplay switch on; any other value shows "-" in the grid.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_type, "0", "차감");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deduct_type, "1", "적립");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, "0", true);
        }

        /// <summary>
        /// Reloads the group list. As with every searchData_group call, this also clears the target
        /// company selection and the search text.
        /// </summary>
        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
            searchData_group();
        }


        //차감그룹 리스트--------------------------------------------------------------------------------------------------
        private void searchData_group()
        {
            // The target company and search text belong to the previous list, so they are reset
            // before reloading. The bound table is cleared in place, or an empty one with the
            // group schema is created when nothing is bound yet.
            ctr_cbx_target_company_select.setSelectObject(0);
            ctr_tbx_search_text.Text = "";

            getGridView_group_DataSource().Clear();

            // Without a valid company the grid stays empty and the name box is cleared. This early
            // return also skips setGridViewFilter.
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                ctr_tbx_group_name.Text = "";
                return;
            }
            
            int _company_id = m_obj_selected_company.company_id;

            DataTable resultTable = null;
            // The connection is disposed by the using block. If openDB fails or the procedure
            // returns null, the grid keeps the empty table cleared above and no message is shown.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    // The procedure receives the login key with every call in this form, together
                    // with the company whose groups are wanted.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", _company_id);

                    resultTable = conn.execDatatableProcedure("ccp_DriverDeductGroup_List");

                    if (null != resultTable)
                    {
                        setGridView_group_DataSource(resultTable);
                    }
                }
            }

            // Reapplies the find filter. The search text was cleared at the top of this method, so
            // the filter is empty here.
            setGridViewFilter();
        }

        /// <summary>
        /// Returns the bound table and creates and binds an empty one with the group schema if
        /// nothing is bound yet, so callers can always call Clear. The cast assumes DataSource is a
        /// DataTable or null; any other bound object throws InvalidCastException.
        /// </summary>
        public DataTable getGridView_group_DataSource()
        {
            DataTable output = (DataTable)gridControl_group.DataSource;

            if (null == output)
            {
                output = new DataTable();
                if (null != output)
                {
                    ObjDriverDeductGroup.makeTableSchema(ref output);
                    gridControl_group.DataSource = output;
                }
            }

            return output;
        }

        /// <summary>
        /// Binds the new table in place of the old one, so the table cleared in searchData_group is
        /// dropped rather than refilled.
        /// </summary>
        public void setGridView_group_DataSource(DataTable _dt)
        {
            //DataTable schema를 기준으로 데이터 테이블을 결정 하자. (데이터의 유무는 중요하지 않음)
            ObjDriverDeductGroup.makeTableSchema(ref _dt);

            this.gridControl_group.DataSource = _dt;
        }

        /// <summary>
        /// A negative FocusedRowHandle means no data row is focused, and GetFocusedDataRow can
        /// still be null. Both are checked before the row is read.
        /// </summary>
        private void setGroupFocusedRowChange()
        {
            if (0 <= gridView_group.FocusedRowHandle && null != gridView_group.GetFocusedDataRow())
            {
                ctr_group_deduct_setting.Enabled = true;
                // Only group_name and group_id are used from the focused row read into this
                // object.
                ObjDriverOrderFeeGroup objGroup = new ObjDriverOrderFeeGroup();
                objGroup.setObj(gridView_group.GetFocusedDataRow());

                ctr_tbx_group_name.Text = objGroup.group_name;

                // The name box is filled from the row, so the group update button edits the
                // focused group's name in place.
                searchData_deduct_setting(objGroup.group_id);
            }
            else
            {
                ctr_tbx_group_name.Text = "";

                // Unbinding the settings grid leaves getGridView_deduct_DataSource to create a
                // fresh empty table on the next load.
                ctr_group_deduct_setting.Enabled = false;
                gridControl_deduct_setting.DataSource = null;
            }

            // Runs in both branches, because the direction label includes the group name that has
            // just changed.
            SetDirectionDisplay();
        }

        //차감설정 그룹 리스트--------------------------------------------------------------------------------------------------
        private void searchData_deduct_setting(long _group_id)
        {
            // The guard checks focus in the group grid, not _group_id. A reload after a setting is
            // saved therefore runs only while a group row is focused.
            if (0 > gridView_group.FocusedRowHandle)
            {
                return;
            }

            // Clears the current settings, or creates an empty bound table, before querying, so a
            // failed query leaves the grid empty instead of showing the previous group's rows.
            getGridView_deduct_DataSource().Clear();

            DataTable resultTable = null;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_group_id", _group_id);

                    // On a null result the grid stays cleared, as in searchData_group.
                    resultTable = conn.execDatatableProcedure("ccp_DriverDeductGroupSetting_List");

                    if (null != resultTable)
                    {
                        setGridView_deduct_DataSource(resultTable);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same lazy creation as getGridView_group_DataSource, with the schema from
        /// ObjDriverOrderFeeGroupSetting. The same cast assumption applies.
        /// </summary>
        public DataTable getGridView_deduct_DataSource()
        {
            DataTable output = (DataTable)gridControl_deduct_setting.DataSource;

            if (null == output)
            {
                output = new DataTable();
                if (null != output)
                {
                    ObjDriverOrderFeeGroupSetting.makeTableSchema(ref output);
                    gridControl_deduct_setting.DataSource = output;
                }
            }

            return output;
        }

        /// <summary>
        /// Binds the procedure result after makeTableSchema adjusts it, replacing whatever table
        /// was bound before.
        /// </summary>
        public void setGridView_deduct_DataSource(DataTable _dt)
        {
            //DataTable schema를 기준으로 데이터 테이블을 결정 하자. (데이터의 유무는 중요하지 않음)
            ObjDriverOrderFeeGroupSetting.makeTableSchema(ref _dt);

            this.gridControl_deduct_setting.DataSource = _dt;
        }

        /// <summary>
        /// Requires a selected company and a non-blank trimmed name. Only company_id and group_name
        /// are set on a fresh object before saving. On a non-positive ResultCode the list is not
        /// reloaded, and this method shows no message of its own.
        /// </summary>
        private void ctr_btn_group_insert_Click(object sender, EventArgs e)
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("그룹을 생성 할 대리점을 선택 해 주세요.");
                return;
            }

            if ("" == ctr_tbx_group_name.Text.Trim())
            {
                KnDevexpressFunc.showMessage("생성 할 그룹명을 입력 해 주세요.");
                return;
            }

            int _company_id = m_obj_selected_company.company_id;

            ObjDriverDeductGroup objSave = new ObjDriverDeductGroup();
            objSave.company_id = _company_id;
            objSave.group_name = ctr_tbx_group_name.Text.Trim();

            ObjProcedureResult objListResult = objSave.saveToDB();
            if (0 < objListResult.ResultCode)
            {
                searchData_group();
            }
        }

        /// <summary>
        /// setObj copies the focused row, so the row's group id and other fields are kept and only
        /// the name is replaced by the trimmed text box value.
        /// </summary>
        private void ctr_btn_group_update_Click(object sender, EventArgs e)
        {
            if (0 > gridView_group.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 그룹을 선택 해 주세요.");
                return;
            }

            if ("" == ctr_tbx_group_name.Text.Trim())
            {
                KnDevexpressFunc.showMessage("수정 할 그룹명을 입력 해 주세요.");
                return;
            }

            if (null != gridView_group.GetFocusedDataRow())
            {
                ObjDriverDeductGroup objSave = new ObjDriverDeductGroup();
                objSave.setObj(gridView_group.GetFocusedDataRow());
                objSave.group_name = ctr_tbx_group_name.Text.Trim();

                ObjProcedureResult objListResult = objSave.saveToDB();
                if (0 < objListResult.ResultCode)
                {
                    // Reloading rebinds the grid, which can move focus and re-run
                    // setGroupFocusedRowChange.
                    searchData_group();
                }
            }
        }
        /// <summary>
        /// Deletes the focused group through deleteToDB and reloads the list on a positive
        /// ResultCode. No Yes/No prompt is shown here, unlike the setting delete.
        /// </summary>
        private void ctr_btn_group_delete_Click(object sender, EventArgs e)
        {
            if (0 > gridView_group.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("삭제 할 그룹을 선택 해 주세요.");
                return;
            }

            if (null != gridView_group.GetFocusedDataRow())
            {
                ObjDriverDeductGroup objSave = new ObjDriverDeductGroup();
                objSave.setObj(gridView_group.GetFocusedDataRow());

                ObjProcedureResult objListResult = objSave.deleteToDB();
                if (0 < objListResult.ResultCode)
                {
                    searchData_group();
                }
            }
        }

        /// <summary>
        /// The target group id is read from the focused group row; if no data row is focused, a
        /// warning is shown and nothing is saved.
        /// </summary>
        private void ctr_btn_group_setting_insert_Click(object sender, EventArgs e)
        {
            long _group_id = 0;
            if (0 <= gridView_group.FocusedRowHandle && null != gridView_group.GetFocusedDataRow())
            {
                ObjDriverOrderFeeGroup objGroup = new ObjDriverOrderFeeGroup();
                objGroup.setObj(gridView_group.GetFocusedDataRow());

                _group_id = objGroup.group_id;
            }
            else
            {
                KnDevexpressFunc.showMessage("설정할 대상 그룹을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            
            ObjDriverDeductGroupSetting objSave = new ObjDriverDeductGroupSetting();
            objSave.group_id = _group_id;
            // The combo keys are numeric strings: day "0" to "31" and type "0" or "1". They are
            // parsed into ints, so key "31" stores 31.
            objSave.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_day));
            objSave.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_type));
            objSave.deduct_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deduct_amount.Text);
            // A missing selection becomes 0, and the check below rejects 0 before anything is
            // saved.
            objSave.target_company_id = ctr_cbx_target_company_select.UCSelectedObject != null ? ctr_cbx_target_company_select.UCSelectedObject.company_id : 0;

            if(0 == objSave.target_company_id)
            {
                KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            objSave.memo = ctr_tbx_memo.Text;
            // The checkboxes are stored as 1 or 0. An unchecked date is stored as
            // DateTime.MinValue, which CustomDrawCell shows as "-".
            objSave.is_use_begin_datetime = ctr_check_begin_datetime.Checked ? 1 : 0;
            objSave.is_use_end_datetime = ctr_check_end_datetime.Checked ? 1 : 0;
            objSave.begin_datetime = ctr_check_begin_datetime.Checked ? ctr_date_begin.DateTime : DateTime.MinValue;
            objSave.end_datetime = ctr_check_end_datetime.Checked ? ctr_date_end.DateTime : DateTime.MinValue;

            // The confirmation comes only after every value is gathered and validated, so
            // answering No leaves the editors unchanged.
            if (System.Windows.Forms.DialogResult.Yes != KnDevexpressFunc.showMessage("입력하신 내용을 추가 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ObjProcedureResult objListResult = objSave.saveToDB();
            if (0 < objListResult.ResultCode)
            {
                // Reloads the same group's settings with the id captured at the start.
                searchData_deduct_setting(_group_id);
            }
        }

        /// <summary>
        /// Starts from the focused setting row, so setting_id and group_id come from the row. Every
        /// editor value then overwrites the row's fields, with the same target-company check as
        /// insert.
        /// </summary>
        private void ctr_btn_group_setting_update_Click(object sender, EventArgs e)
        {
            if (0 <= gridView_deduct_setting.FocusedRowHandle && null != gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjDriverDeductGroupSetting objGroup = new ObjDriverDeductGroupSetting();
                objGroup.setObj(gridView_deduct_setting.GetFocusedDataRow());

                objGroup.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_day));
                objGroup.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_type));
                objGroup.deduct_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deduct_amount.Text);
                objGroup.target_company_id = ctr_cbx_target_company_select.UCSelectedObject != null ? ctr_cbx_target_company_select.UCSelectedObject.company_id : 0;

                if (0 == objGroup.target_company_id)
                {
                    KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }

                objGroup.memo = ctr_tbx_memo.Text;
                objGroup.is_use_begin_datetime = ctr_check_begin_datetime.Checked ? 1 : 0;
                objGroup.is_use_end_datetime = ctr_check_end_datetime.Checked ? 1 : 0;
                objGroup.begin_datetime = ctr_check_begin_datetime.Checked ? ctr_date_begin.DateTime : DateTime.MinValue;
                objGroup.end_datetime = ctr_check_end_datetime.Checked ? ctr_date_end.DateTime : DateTime.MinValue;

                if (System.Windows.Forms.DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 수정 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

                ObjProcedureResult objListResult = objGroup.saveToDB();
                if (0 < objListResult.ResultCode)
                {
                    // group_id came from the setting row through setObj, so the reload targets the
                    // group that owns the edited setting.
                    searchData_deduct_setting(objGroup.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Confirms, then deletes the focused setting and reloads its group's settings on a
        /// positive ResultCode.
        /// </summary>
        private void ctr_btn_group_setting_delete_Click(object sender, EventArgs e)
        {
            if (0 <= gridView_deduct_setting.FocusedRowHandle && null != gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjDriverDeductGroupSetting objGroup = new ObjDriverDeductGroupSetting();
                objGroup.setObj(gridView_deduct_setting.GetFocusedDataRow());

                if (System.Windows.Forms.DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

                ObjProcedureResult objListResult = objGroup.deleteToDB();
                if (0 < objListResult.ResultCode)
                {
                    searchData_deduct_setting(objGroup.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Skips negative handles, which are not data rows, and any sender whose exact type is not
        /// GridView. Row handles follow the visible order, so numbering stays 1, 2, 3 after sorting
        /// or filtering.
        /// </summary>
        private void gridView_group_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, so a failing cell does not stop the grid from
                // painting.
                KnLog.writeLog(ex.Message);
            }
        }

        //DEDUCT --------------------------------------------------

        private void gridView_deduct_setting_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;
                    // Keeps the bound company name unless the row's target_company_id is 0, in
                    // which case the no-selection text is shown.
                    case "target_company_name":
                        if (null != gridView_deduct_setting.GetDataRow(e.RowHandle))
                        {
                            ObjDriverDeductGroupSetting objTarget = new ObjDriverDeductGroupSetting();
                            objTarget.setObj(gridView_deduct_setting.GetDataRow(e.RowHandle));

                            if (0 == objTarget.target_company_id)
                            {
                                e.DisplayText = "선택 없음";
                            }
                        }

                        break;
                    // Shows the date as yyyy-MM-dd only when is_use_begin_datetime parses to 1,
                    // the cell is not null and the date is not MinValue. For example, a flag of 0
                    // shows "-" even if a date is stored.
                    case "begin_datetime":
                        {
                            string strDisplay = @"-";
                            object obj = gridView_deduct_setting.GetRowCellValue(e.RowHandle, "is_use_begin_datetime");
                            if (null != obj)
                            {
                                int nIsOk = KnUtil.parseInt32(obj.ToString());
                                if (1 == nIsOk && null != e.CellValue )
                                {
                                    DateTime _dt = (DateTime)e.CellValue;
                                    if (DateTime.MinValue != _dt)
                                    {
                                        strDisplay = _dt.ToString("yyyy-MM-dd");
                                    }
                                }
                            }

                            e.DisplayText = strDisplay;
                        }
                        break;
                    // Same rule as begin_datetime, using is_use_end_datetime.
                    case "end_datetime":
                        {
                            string strDisplay = @"-";
                            object obj = gridView_deduct_setting.GetRowCellValue(e.RowHandle, "is_use_end_datetime");
                            if (null != obj)
                            {
                                int nIsOk = KnUtil.parseInt32(obj.ToString());
                                if (1 == nIsOk && null != e.CellValue)
                                {
                                    DateTime _dt = (DateTime)e.CellValue;
                                    if (DateTime.MinValue != _dt)
                                    {
                                        strDisplay = _dt.ToString("yyyy-MM-dd");
                                    }
                                }
                            }

                            e.DisplayText = strDisplay;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Formats the raw numeric settings columns. Unlike CustomDrawCell, it works from e.Value
        /// alone, so it also applies wherever the grid asks for display text.
        /// </summary>
        private void gridView_deduct_setting_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > gridView_deduct_setting.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    // 0 becomes every day, 31 becomes last day and other numbers become "{n}일", so
                    // 15 shows "15일" and null shows "-". The day combo labels 31 as "31일", while
                    // the grid shows the last-day text.
                    case "deduct_day":
                        if (null != e.Value)
                        {
                            int nDay = KnUtil.parseInt32(e.Value.ToString());
                            if (0 == nDay)
                            {
                                e.DisplayText = "매일";
                            }
                            else if(31 == nDay)
                            {
                                e.DisplayText = "말일";
                            }
                            else
                            {
                                e.DisplayText = string.Format(@"{0}일", nDay);
                            }
                        }
                        else
                        {
                            e.DisplayText = @"-";
                        }
                        break;
                    // Only 0 and 1 have labels; any other number or null shows "-".
                    case "deduct_type":
                        if (null != e.Value)
                        {
                            int nType = KnUtil.parseInt32(e.Value.ToString());
                            if (0 == nType)
                            {
                                e.DisplayText = "차감";
                            }
                            else if (1 == nType)
                            {
                                e.DisplayText = "적립";
                            }
                            else
                            {
                                e.DisplayText = @"-";
                            }
                        }
                        else
                        {
                            e.DisplayText = @"-";
                        }
                        break;
                    // The value is parsed as an int and passed to KnUtil.formatMoney; a null value
                    // shows "0".
                    case "deduct_amount":
                        if (null != e.Value)
                        {
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        else
                        {
                            e.DisplayText = @"0";
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Copies the focused setting into the editors, so the update button can change it in
        /// place.
        /// </summary>
        private void setDeductFocusedRowChange()
        {
            if (0 <= gridView_deduct_setting.FocusedRowHandle && null != gridView_deduct_setting.GetFocusedDataRow())
            {
                ObjDriverDeductGroupSetting objData = new ObjDriverDeductGroupSetting();
                objData.setObj(gridView_deduct_setting.GetFocusedDataRow());

                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, objData.deduct_day.ToString(), true);
                 KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, objData.deduct_type.ToString(), true);
                ctr_tbx_deduct_amount.EditValue = objData.deduct_amount;
                ctr_cbx_target_company_select.setSelectObject(objData.target_company_id);
                ctr_tbx_memo.EditValue = objData.memo;
                // Setting Checked raises the CheckedChanged handlers, which enable the pickers
                // only while a company is selected.
                ctr_check_begin_datetime.Checked = 0 < objData.is_use_begin_datetime ? true : false;
                ctr_check_end_datetime.Checked = 0 < objData.is_use_end_datetime ? true : false;
                // Unused dates fall back to now, so the picker already holds a value when its box
                // is ticked later. The DateEdits also disallow null input.
                ctr_date_begin.DateTime = 0 < objData.is_use_begin_datetime ? objData.begin_datetime : DateTime.Now;
                ctr_date_end.DateTime = 0 < objData.is_use_end_datetime ? objData.end_datetime : DateTime.Now;
            }
            else
            {
                // With no setting focused, every editor returns to the defaults Load chose: every
                // day, type key "0", amount 0, no target and no dates.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_day, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deduct_type, "0", true);
                ctr_tbx_deduct_amount.EditValue = 0;
                ctr_cbx_target_company_select.setSelectObject(0);
                ctr_tbx_memo.EditValue = "";
                ctr_check_begin_datetime.Checked = false;
                ctr_check_end_datetime.Checked = false;
                ctr_date_begin.DateTime = DateTime.Now;
                ctr_date_end.DateTime = DateTime.Now;
            }
        }
        //검색 (대리점 선택)
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Plus opens the company search popup; Delete clears the company through
            // selectCompany(0), which also empties both grids.
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    {
                        searchCompany();
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        selectCompany(0);
                    }
                    break;
                default:
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab opens the popup, with the typed text passed on as the filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void searchCompany()
        {
            string filterText = "";

            filterText = ctr_tbx_company_select.Text.Trim();

            // The popup is placed at the text box's Location converted by the form's
            // PointToScreen.
            FormPopup.FormPopupCompanySelect frm = new FormPopup.FormPopupCompanySelect(this,1, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            frm.Location = this.PointToScreen(ctr_tbx_company_select.Location);
            frm.setFilterInfo(filterText);

            // Only an OK result with a company id above 0 changes the selection. Cancel or an
            // empty pick leaves the current company and grids as they were.
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog() && null != frm.SelectedCompany && 0 < frm.SelectedCompany.company_id)
            {
                selectCompany(frm.SelectedCompany.company_id);
            }
        }

        /// <summary>
        /// A value of 0 or below clears the company, the name box and the settings panel and resets
        /// the date checkboxes. A positive id loads the company and shows "name[num]", for example
        /// "North[12]". Both paths end by reloading the group list.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                ctr_tbx_group_name.Text = "";
                ctr_group_deduct_setting.Enabled = false;
                gridControl_deduct_setting.DataSource = null;

                ctr_check_begin_datetime.Checked = false;
                ctr_check_end_datetime.Checked = false;
                ctr_date_begin.DateTime = DateTime.Now;
                ctr_date_end.DateTime = DateTime.Now;
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);

                ctr_tbx_company_select.Text = m_obj_selected_company.company_name + "[" + m_obj_selected_company.company_num + "]";
            }

            searchData_group();
        }

        private void ctr_check_begin_datetime_CheckedChanged(object sender, EventArgs e)
        {
            // The picker is enabled only while a company is selected and the box is checked.
            // Unchecking it, or having no company, disables it again.
            if (0 < m_obj_selected_company.company_id && ctr_check_begin_datetime.Checked)
            {
                ctr_date_begin.Enabled = true;
            }
            else
            {
                ctr_date_begin.Enabled = false;
            }
        }

        private void ctr_check_end_datetime_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the begin-date rule for the end-date picker.
            if (0 < m_obj_selected_company.company_id && ctr_check_end_datetime.Checked)
            {
                ctr_date_end.Enabled = true;
            }
            else
            {
                ctr_date_end.Enabled = false;
            }
        }

        /// <summary>
        /// Copies another company's group setup into the selected company through
        /// ccp_DriverDeductGroup_CopyOtherCompany. The message warns that the target's existing
        /// groups are deleted, and the copy runs only after Yes.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            if (null == m_obj_selected_company || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            FormPopup.FormPopupCompanySelect frm = new FormPopup.FormPopupCompanySelect(this, 1, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            frm.Location = this.PointToScreen(ctr_btn_copy_from_other.Location);
            
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
            {
                if (null != frm.SelectedCompany && 0 < frm.SelectedCompany.company_id)
                {
                    string strMessage = string.Format(@"[{0}] 대리점의 그룹 설정을 [{1}] 대리점으로 복사 하시겠습니까?"
                                                + "\n※ [{1}] 대리점의 기존 그룹은 삭제 됩니다.", frm.SelectedCompany.company_name, m_obj_selected_company.company_name);

                    if (System.Windows.Forms.DialogResult.Yes == KnDevexpressFunc.showMessage(strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // Created before the try so that the message check below still has an
                        // object when the connection or procedure throws. In that case it keeps
                        // what its constructor set.
                        ObjProcedureResult objListResult = new ObjProcedureResult(0, 0, "");
                        try
                        {
                            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                            {
                                if (conn.openDB())
                                {
                                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                    conn.addParameter("@_from_company_id", frm.SelectedCompany.company_id);
                                    conn.addParameter("@_to_company_id", m_obj_selected_company.company_id);

                                    DataTable resultTable = conn.execDatatableProcedure("ccp_DriverDeductGroup_CopyOtherCompany");

                                    // Any non-empty ResultMessage from the procedure is treated as
                                    // an error and shown below; an empty message shows nothing.
                                    objListResult.setResult(resultTable);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions go to AppCore.detectException instead of propagating out
                            // of the click handler.
                            AppCore.detectException(ex.Message, false, false);
                        }

                        if (0 < objListResult.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage(objListResult.ResultMessage, MessageBoxIcon.Error);
                        }
                    }
                }

                // Runs whenever the popup returned OK, even if the pick was invalid or the copy
                // was declined, so the list is always refreshed.
                searchData_group();
            }
        }


        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            setGridViewFilter();
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                setGridViewFilter();
            }
        }

        /// <summary>
        /// Applies the trimmed search text as the grid's find filter across its columns; empty text
        /// removes the filter. A filter change can move focus and so reload the settings panel.
        /// </summary>
        private void setGridViewFilter()
        {
            string strFind = ctr_tbx_search_text.Text.Trim();
            gridView_group.ApplyFindFilter(strFind);
        }

        private void gridView_group_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Every focus change in the group grid, including one caused by rebinding or
            // filtering, reloads the settings for the new row or disables the panel.
            setGroupFocusedRowChange();
        }

        private void gridView_deduct_setting_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Keeps the editors in step with the focused setting row.
            setDeductFocusedRowChange();
        }

        /// <summary>
        /// Builds the direction label from the group name and the target company. The company text
        /// drops company_num and brackets from company_name, so "North[12]" with num "12" becomes
        /// "North". Type "0" reads group -&gt; company, type "1" reads company -&gt; group, and any
        /// other key shows only the prefix.
        /// </summary>
        private void SetDirectionDisplay()
        {
            string strDisplay = @"※ 적립금 방향 : ";

            string displayCompany = null != ctr_cbx_target_company_select.UCSelectedObject ? ctr_cbx_target_company_select.UCSelectedObject.company_name.Replace(ctr_cbx_target_company_select.UCSelectedObject.company_num, "").Replace("[", "").Replace("]","") : "없음";

            string _deduct_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deduct_type);
            switch(_deduct_type)
            {
                case "0":
                    strDisplay += ctr_tbx_group_name.Text + " -> " + displayCompany;
                    break;
                case "1":
                    strDisplay += displayCompany + " -> " + ctr_tbx_group_name.Text;
                    break;
            }

            LbDeductDirection.Text = strDisplay;
        }

        private void ctr_cbx_deduct_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direction flips between the two type keys, so the label is rebuilt on each
            // change.
            SetDirectionDisplay();
        }

        private void ctr_cbx_target_company_select_EventHandlerValueChanged(object sender, object args)
        {
            // Rebuilds the label whenever the target company changes, including the resets done by
            // searchData_group and setDeductFocusedRowChange.
            SetDirectionDisplay();
        }
    }


}
