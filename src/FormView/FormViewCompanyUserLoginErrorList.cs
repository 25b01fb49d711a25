/*
 * Shows failed login records for a date range in a grid and deletes the one the user picks. The
 * constructor only builds the controls, default dates and columns, so the grid stays empty until
 * 조회 calls loadViewData. loadViewData sends the session login key, company id and both dates to a
 * stored procedure. It then copies the rows into the single table bound to the grid, which
 * getGridViewDataSource creates on first use. Delete hands the focused row to
 * ObjCompanyUserLoginError and reloads only when the server answers code 1.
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

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// 설명 : 로그인 오류 내역 화면. 기간 안의 로그인 실패 기록을 보여주고, 고른 기록을 지운다.
    /// </summary>
    public partial class FormViewCompanyUserLoginErrorList : FormViewBase
    {
        public FormViewCompanyUserLoginErrorList()
        {
            // Must come first: initView uses gridControl and both DateEdits, which are null until
            // InitializeComponent creates them.
            InitializeComponent();

            this.setBaseFormData(null, VIEW_TYPE.COMPANY_USER_LOGIN_ERROR_LIST);

            initView();
        }

        #region 초기화
        private void initView()
        {
            // The default range runs from seven days before today through today, both at midnight
            // because DateTime.Today has no time part.
            ctr_dte_from.DateTime = DateTime.Today.AddDays(-7);
            ctr_dte_to.DateTime = DateTime.Today;
            GridView gv = this.gridControl.MainView as GridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = false;

            // Columns are rebuilt from scratch, and each binds by field name; a field the bound
            // table lacks shows blank cells.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "일시", "reg_datetime", 160, true, HorzAlignment.Center, true, false);
            gv.Columns["reg_datetime"].DisplayFormat.FormatType = FormatType.DateTime;
            gv.Columns["reg_datetime"].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            KnDevexpressFunc.gridviewColumnAdd(gv, "로그인아이디", "login_id", 110, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "프로그램", "app_name", 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "버전", "app_version", 70, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "컴퓨터명", "device_name", 130, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "장치ID", "device_unique_id", 160, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "접속IP", "client_ip", 110, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "오류내용", "login_result_fail_message", 260, true, HorzAlignment.Default, true, false);
        }
        #endregion

        #region 데이터 조회

        /// <summary>
        /// Never null: an empty table with the list's columns is bound on first use.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            // Null only before the first call; afterwards the same bound table is returned, so
            // every load fills the table the grid already shows.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjCompanyUserLoginError.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        /// <summary>
        /// ccp_CompanyUser_LoginFailLog_List for the login company and the chosen dates.
        /// </summary>
        private void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dest = getGridViewDataSource();
                // Clear drops rows but keeps columns, so each search replaces the last result
                // without rebuilding the schema.
                dest.Clear();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        conn.addParameter("@_from_date", KnUtil.formatDateTimeYMD(ctr_dte_from.DateTime, false));
                        conn.addParameter("@_to_date", KnUtil.formatDateTimeYMD(ctr_dte_to.DateTime, false));

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_LoginFailLog_List");
                        if (null != dt)
                        {
                            // Result columns the bound table lacks are added with the result's
                            // data type, and the Contains check keeps repeated searches from
                            // adding one twice.
                            foreach (DataColumn col in dt.Columns)
                            {
                                if (!dest.Columns.Contains(col.ColumnName))
                                    dest.Columns.Add(col.ColumnName, col.DataType);
                            }
                            // Values are copied by column name, not position, so the result's
                            // column order need not match; a value that can't convert to an
                            // existing column's type throws and lands in the catch.
                            foreach (DataRow row in dt.Rows)
                            {
                                DataRow des = dest.NewRow();
                                foreach (DataColumn col in dt.Columns)
                                    des[col.ColumnName] = row[col];
                                dest.Rows.Add(des);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed, so the cursor reset below still runs, and the
                // grid keeps any rows copied before the failure.
                AppCore.detectException(ex.Message, false, false);
            }
            this.Cursor = Cursors.Default;
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            loadViewData();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 선택한 로그인 오류 기록 삭제 (ccp_CompanyUser_LoginFailLog_Delete), then reload.
        /// </summary>
        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            // Null when no row is focused, such as on an empty grid, which stops the delete before
            // any prompt.
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row)
            {
                KnDevexpressFunc.showMessage("삭제 할 항목을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택한 로그인 오류 기록을 삭제 하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            ObjCompanyUserLoginError obj = new ObjCompanyUserLoginError();
            obj.setObj(row);
            ObjProcedureResult result = obj.deleteError();
            // Code 1 reloads from the server so the deleted record disappears; any other code
            // shows the message only when it is non-empty and leaves the grid unchanged.
            if (1 == result.ResultCode)
            {
                loadViewData();
            }
            else if (0 < result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
