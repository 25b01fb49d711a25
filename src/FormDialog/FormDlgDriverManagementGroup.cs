/*
 * Lets the user pick a company, list its driver management groups in a grid, add, rename and
 * delete groups, and assign one group to many drivers at once. Picking a company goes through
 * selectCompany, which fills m_obj_selected_company and then calls searchData to run the list
 * procedure and rebind the grid. Focusing a row copies its group name into the name box, and the
 * insert and update handlers read that box. Each save or delete is followed by searchData so the
 * grid shows the stored state. The batch path takes drivers from a popup, splits their ids into
 * chunks of 100 and makes one procedure call per chunk, stopping at the first failed chunk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverManagementGroup : FormDlgBase
    {
        /// <summary>
        /// Holds the selected company for the dialog's lifetime. It is changed in place by
        /// selectCompany and never reassigned here, and a company_id of zero or less is read
        /// everywhere as "no company selected".
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// InitializeComponent must run before anything else because every later step uses the
        /// controls. The login user's company is selected, and its groups loaded, before initView
        /// defines the grid columns.
        /// </summary>
        public FormDlgDriverManagementGroup(Form _parent) : base()
        {
            InitializeComponent();

            this.ControlBox = true;

            setBaseFormData(_parent, null, DLG_TYPE.SHOP_GROUP_SETUP);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            this.selectCompany(AppCore.Instance.getLoginUserCompanyID());

            this.initView();
        }

        /// <summary>
        /// Clears the columns before adding them, so calling this again does not duplicate group_id
        /// and group_name.
        /// </summary>
        public void initView()
        {
            if(this.gridView != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
                KnDevexpressFunc.gridviewColumnClearAll(this.gridView);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "그룹ID"      , "group_id"   , 10 , false, DevExpress.Utils.HorzAlignment.Default   , true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "그룹명"      , "group_name" , 280);                                           
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Returns the table already bound to the grid. On first use it creates an empty table,
        /// applies the group schema and binds it, so callers such as searchData can call Clear on
        /// the result without checking for null.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjDriverManagementGroup.makeTableSchema(ref dt);
                    this.gridControl.DataSource = dt;

                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Applies the group schema to a table that came from the database and binds it. The
        /// columns are then made writable and nullable so edits in the grid are not rejected by
        /// constraints loaded with the data.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjDriverManagementGroup.makeTableSchema(ref _dt);
            this.gridControl.DataSource = _dt;

            foreach (DataColumn col in _dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }

        private void searchData()
        {
            // Without a company there is nothing to query, so the grid is left unchanged.
            if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
            {
                return;
            }

            Int32 nCompanyId = m_obj_selected_company.company_id;

            // Existing rows are cleared before the query, so a failed connection or a null result
            // leaves an empty grid rather than rows from another company.
            this.getGridViewDataSource().Clear();
            DataTable dt = null;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key" , AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", nCompanyId);

                    dt = conn.execDatatableProcedure("ccp_DriverManagementGroup_List");
                    if (dt != null)
                    {
                        this.setGridViewDataSource(dt);
                    }
                }
            }
        }

        /// <summary>
        /// A negative FocusedRowHandle means no data row is focused, for example when the grid is
        /// empty. In that case the name box keeps its current text.
        /// </summary>
        private void setFocusedRowChange()
        {
            if (0 > this.gridView.FocusedRowHandle)
            {
                return;
            }

            if (this.gridView.GetFocusedRowCellValue("group_name") != null)
            {
                this.ctr_tbx_group_name.EditValue = this.gridView.GetFocusedRowCellValue("group_name").ToString();
            }
        }

        /// <summary>
        /// Only company_id and the typed name are set. group_id is left at its default, which is
        /// the one difference from the update handler's save.
        /// </summary>
        private void ctr_btn_insert_Click(object sender, EventArgs e)
        {
            if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
            {
                KnDevexpressFunc.showMessage("소속대리점이 선택 되지 않았습니다.!");
                return;
            }
            
            ObjDriverManagementGroup objGroup = new ObjDriverManagementGroup
            {
                company_id = m_obj_selected_company.company_id,
                group_name = this.ctr_tbx_group_name.Text
            };

            objGroup.saveToDB();
            this.searchData();
        }

        /// <summary>
        /// Both checks must pass. The group id comes from the focused row, while the new name comes
        /// from the name box, which setFocusedRowChange filled when the row was focused.
        /// </summary>
        private void ctr_btn_update_Click(object sender, EventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 대상 그룹이 선택 되지 않았습니다.!");
                return;
            }

            if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
            {
                KnDevexpressFunc.showMessage("소속대리점이 선택 되지 않았습니다.!");
                return;
            }

            if (this.gridView.GetFocusedRowCellValue("group_id") != null)
            {
                ObjDriverManagementGroup objGroup = new ObjDriverManagementGroup
                {
                    company_id = m_obj_selected_company.company_id,
                    group_id = KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("group_id").ToString()),
                    group_name = this.ctr_tbx_group_name.Text
                };

                objGroup.saveToDB();
                this.searchData();
            }
        }

        /// <summary>
        /// Only group_id is given to deleteToDB. Unlike insert and update, no company check is
        /// made.
        /// </summary>
        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 대상 그룹이 선택 되지 않았습니다.!");
                return;
            }

            if (this.gridView.GetFocusedRowCellValue("group_id") != null)
            {
                ObjDriverManagementGroup objGroup = new ObjDriverManagementGroup
                {
                    group_id = KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("group_id").ToString())
                };

                objGroup.deleteToDB();
                this.searchData();
            }
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Search opens the company popup. Delete clears the selection by passing 0, which
            // selectCompany treats as "none".
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Search:
                    this.searchCompany();
                    break;

                case ButtonPredefines.Delete:
                    this.selectCompany(0);
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Tab runs the same search as the button, using the typed text as the
            // filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }

        private void searchCompany()
        {
            String strCompanyName = "";
            strCompanyName = this.ctr_tbx_company_select.Text.Trim();

            // The popup opens at the editor's screen position. The editor sits directly on the
            // form, so converting its Location through the form gives that position.
            FormPopupCompanySelect dlgCompany = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            Point pt = this.PointToScreen(this.ctr_tbx_company_select.Location);
            dlgCompany.Location = pt;

            dlgCompany.setFilterInfo(strCompanyName);
            if (DialogResult.OK == dlgCompany.ShowDialog())
            {
                // Only an OK result with a positive company id changes the selection. Cancelling
                // keeps the current company.
                if (null != dlgCompany.SelectedCompany && 0 < dlgCompany.SelectedCompany.company_id)
                {
                    this.selectCompany(dlgCompany.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// An id of 0 or less resets the company object and clears the editor text. Any other id
        /// loads the company from the database. Both paths end by reloading the group list.
        /// </summary>
        private void selectCompany(Int32 _company_id)
        {
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                this.ctr_tbx_company_select.Text = "";
            }
            else
            {
                this.m_obj_selected_company.loadFromDB(_company_id);
                this.ctr_tbx_company_select.Text = this.m_obj_selected_company.company_name;
            }

            this.searchData();
        }

        private void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            this.setFocusedRowChange();
        }

        /// <summary>
        /// A focused group row is required because the batch save reads group_id from it. The popup
        /// lists only RUNNING drivers of the selected company.
        /// </summary>
        private void ctr_btn_batch_Click(object sender, EventArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0)
            {
                KnDevexpressFunc.showMessage("선택된 그룹이 없습니다.");
                return;
            }

            FormPopupDriverSelect dlgCompany = new FormPopupDriverSelect(this, this.m_obj_selected_company.company_id, ObjDriver.STATE_TYPE.RUNNING, false, false, false, false, true);
            if (dlgCompany != null)
            {
                dlgCompany.Location = this.PointToScreen(gridControl.Location);

                if (DialogResult.OK == dlgCompany.ShowDialog())
                {
                    this.saveDriverManagementGroupBatch(dlgCompany.SelectedDriverList);
                }
            }
        }

        /// <summary>
        /// Assigns the focused group to the given drivers, 100 ids per procedure call, after a
        /// Yes/No confirmation. An empty or null list does nothing. A failed chunk stops the loop,
        /// and chunks already sent stay saved.
        /// </summary>
        private void saveDriverManagementGroupBatch(List<ObjDriver> drivers)
        {
            if (drivers != null && 0 < drivers.Count)
            {
                String ask_msg = String.Format("[{0}] 그룹을 {1}명의 라이더에 일괄적으로 설정하시겠습니까?", this.ctr_tbx_group_name.Text, drivers.Count);
                if (DialogResult.Yes == KnDevexpressFunc.showMessage(ask_msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // The finally block restores the cursor on every exit, including the early
                    // returns inside the loop.
                    this.Cursor = Cursors.WaitCursor;

                    try
                    {
                        List<int> all_driver_ids = drivers.Select((d) => d.driver_id).ToList();
                        long group_id = KnUtil.getDataRowInt64(gridView.GetFocusedDataRow(), "group_id");
                        int chunk_size = 100;

                        // Each id is keyed by its position divided by 100. For 250 drivers,
                        // positions 0–99 get key 0, 100–199 get key 1 and 200–249 get key 2,
                        // giving chunks of 100, 100 and 50.
                        List<List<int>> row_indices = all_driver_ids
                            .Select((id, idx) => new { id, idx })
                            .GroupBy((x) => x.idx / chunk_size)
                            .Select((g) => g.Select((x) => x.id).ToList())
                            .ToList();


                        foreach (var driver_ids in row_indices)
                        {
                            ObjProcedureResult objRet = new ObjProcedureResult();
                            // Each chunk opens and disposes its own connection.
                            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                            {
                                if (conn.openDB())
                                {
                                    conn.addParameter("@_login_key" , AppCore.Instance.getLoginUserLoginKey());
                                    conn.addParameter("@_driver_ids", this.formatDriverIds(driver_ids));
                                    conn.addParameter("@_group_id"  , group_id);

                                    DataTable dt = conn.execDatatableProcedure("ccp_DriverManagemntGroup_Batch_ObjSave");
                                    // setResult returning false means the procedure's result table
                                    // could not be read as a result. Otherwise ResultCode 1 is
                                    // success and any other code stops the batch with the server's
                                    // message or a default one.
                                    if (false == objRet.setResult(dt))
                                    {
                                        KnDevexpressFunc.showMessage("작업 도중 오류가 발생하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        conn.getLastError();
                                        return;
                                    }
                                    else
                                    {
                                        if (1 != objRet.ResultCode)
                                        {
                                            KnDevexpressFunc.showMessage((String.IsNullOrEmpty(objRet.ResultMessage) ? "저장에 실패했습니다." : objRet.ResultMessage) + " \n\n일부 작업에 실패하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                    }
                                }
                            }

                        }


                        KnDevexpressFunc.showMessage("그룹 일괄 설정이 완료되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        // Any exception ends the batch at the failing chunk, and only its message
                        // is passed on.
                        AppCore.detectException(ex.Message);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Joins ids with commas, for example [3, 7, 9] gives "3,7,9". A single id gets a trailing
        /// comma, so [42] gives "42,".
        /// </summary>
        private String formatDriverIds(List<int> _driver_list)
        {
            if (1 == _driver_list.Count)
            {
                return (_driver_list[0].ToString() + ",");
            }

            return String.Join(",", _driver_list);
        }
    }
}
