/*
 * Shows the share pairs for the login company in a grid and lets the user add or delete them. The
 * constructor defines the grid columns, then loads the rows. Every load empties and refills the
 * same DataTable that is bound to the grid. Adding and deleting both end with that same reload,
 * and each reloads only when the action succeeds. Rows from the database and the focused grid row
 * both pass through ObjCompanyOrderShareBrandCompany.setObj, so the grid row and the database row
 * use one shape.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 브랜드 콜공유 대리점 목록 : the companies the login brand shares orders with
    /// (ccp_CompanyOrderShareBrandCompanyList_List). 추가 opens FormDlgCompanyOrderShareBrandCompanyAdd,
    /// 삭제 removes the focused pair (ObjCompanyOrderShareBrandCompany.deleteFromDB).
    /// </summary>
    public partial class FormDlgCompanyOrderShareBrandCompanyList : FormDlgBase
    {
        public FormDlgCompanyOrderShareBrandCompanyList(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.COMPANY_SHARE_SETUP, true);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            initView();
            loadViewData();
        }

        private void initView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            gv.OptionsView.ColumnAutoWidth = true;

            KnDevexpressFunc.gridviewColumnClearAll(gv);
            // Each field name here is looked up in the bound DataTable, so it has to match a
            // column filled by ObjCompanyOrderShareBrandCompany.setTableData for the cell to show
            // a value.
            KnDevexpressFunc.gridviewColumnAdd(gv, "본사", "company_level_1_name", 120, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "대리점", "company_name", 140, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "공유 본사", "target_company_level_1_name", 120, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "공유 대리점", "target_company_name", 140, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "등록일시", "reg_datetime", 130, true, HorzAlignment.Center);
        }

        /// <summary>
        /// The table is created and bound only on the first call and reused after that. Later loads
        /// clear its rows but keep its schema and the grid binding.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjCompanyOrderShareBrandCompany.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        /// <summary>
        /// The rows are cleared before the connection is tried. If the database does not open, or
        /// the procedure returns no table, the grid is left empty rather than showing stale rows.
        /// </summary>
        private void loadViewData()
        {
            DataTable dest = getGridViewDataSource();
            dest.Clear();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());

                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyOrderShareBrandCompanyList_List");
                    if (null != dt)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // Each result row is read into the object and then copied into a new
                            // row of the grid's table, which converts the procedure's columns into
                            // the grid's columns.
                            ObjCompanyOrderShareBrandCompany obj = new ObjCompanyOrderShareBrandCompany();
                            obj.setObj(row);
                            DataRow des = dest.NewRow();
                            ObjCompanyOrderShareBrandCompany.setTableData(ref des, obj);
                            dest.Rows.Add(des);
                        }
                    }
                }
            }
        }

        private void ctr_btn_refresh_Click(object sender, EventArgs e)
        {
            loadViewData();
        }

        private void ctr_btn_add_Click(object sender, EventArgs e)
        {
            FormDlgCompanyOrderShareBrandCompanyAdd dlg = new FormDlgCompanyOrderShareBrandCompanyAdd(this);
            // The list is reloaded only when the add dialog returns OK. Cancelling leaves the grid
            // as it was.
            if (DialogResult.OK == dlg.ShowDialog())
            {
                loadViewData();
            }
        }

        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            // The result is null when the grid is empty or no row has focus.
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row)
            {
                KnDevexpressFunc.showMessage("삭제 할 항목을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            ObjCompanyOrderShareBrandCompany obj = new ObjCompanyOrderShareBrandCompany();
            obj.setObj(row);
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("{0} - {1} 콜공유를 삭제 하시겠습니까?", obj.company_name, obj.target_company_name), "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            // Only a positive ResultCode counts as success and triggers a reload. A failure with
            // an empty ResultMessage shows nothing.
            ObjProcedureResult result = obj.deleteFromDB();
            if (0 < result.ResultCode)
            {
                loadViewData();
            }
            else if (0 < result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
