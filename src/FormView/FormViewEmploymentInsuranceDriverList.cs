/*
 * Lists employment insurance riders for a date range; the form only reads and offers no edit or
 * delete. The constructor sets default dates and nine grid columns, and 조회 runs loadViewData.
 * loadViewData sends the session login key, company id and both dates to a stored procedure and
 * copies the rows into the single table bound to the grid. That table is bound with no columns, so
 * its schema comes entirely from the first result.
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
    /// 설명 : 고용보험 라이더 목록 화면. 기간 안에 고용보험을 취득/상실한 라이더를 보여준다 (FormViewEmploymentInsuranceCompanyList 의 라이더판).
    /// </summary>
    public partial class FormViewEmploymentInsuranceDriverList : FormViewBase
    {
        public FormViewEmploymentInsuranceDriverList()
        {
            // Runs before initView, which needs the grid and the DateEdits that this call creates.
            InitializeComponent();

            this.setBaseFormData(null, VIEW_TYPE.EMPLOYMENT_INSURANCE_DRIVER_LIST);

            initView();
        }

        #region 초기화
        private void initView()
        {
            // The default range is from seven days before today through today.
            ctr_dte_from.DateTime = DateTime.Today.AddDays(-7);
            ctr_dte_to.DateTime = DateTime.Today;
            GridView gv = this.gridControl.MainView as GridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = false;

            // Each column binds by field name, so a name the procedure doesn't return stays blank,
            // and before the first search the grid shows headers only.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "대리점", "company_name", 140, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "라이더", "driver_name", 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "라이더번호", "driver_num", 90, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "전화번호", "driver_contact_num", 110, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "입사일", "join_datetime", 100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "퇴사일", "out_datetime", 100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "보험 취득일", "employment_insurance_begin_date", 100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "보험 상실일", "employment_insurance_end_date", 100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상태", "state_cd", 60, true, HorzAlignment.Center, true, false);
        }
        #endregion

        #region 데이터 조회

        /// <summary>
        /// Never null: an empty table with the list's columns is bound on first use.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                // Bound with no columns: loadViewData adds them from the first result, and Clear
                // on later loads keeps them.
                dt = new DataTable();
                
                gridControl.DataSource = dt;
            }
            return dt;
        }

        /// <summary>
        /// ccp_EmploymentInsurance_Driver_List for the login company and the chosen dates.
        /// </summary>
        private void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dest = getGridViewDataSource();
                // Removes old rows only; columns added by earlier searches remain.
                dest.Clear();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If openDB returns false, nothing is queried and the grid stays empty with no
                    // message.
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        conn.addParameter("@_from_date", KnUtil.formatDateTimeYMD(ctr_dte_from.DateTime, false));
                        conn.addParameter("@_to_date", KnUtil.formatDateTimeYMD(ctr_dte_to.DateTime, false));

                        DataTable dt = conn.execDatatableProcedure("ccp_EmploymentInsurance_Driver_List");
                        if (null != dt)
                        {
                            foreach (DataColumn col in dt.Columns)
                            {
                                // Only names not yet present are added, typed from the result, so
                                // the first result sets the schema and later searches reuse it.
                                if (!dest.Columns.Contains(col.ColumnName))
                                    dest.Columns.Add(col.ColumnName, col.DataType);
                            }
                            foreach (DataRow row in dt.Rows)
                            {
                                DataRow des = dest.NewRow();
                                // Values move by column name; one that can't convert to the type
                                // set by an earlier result throws into the catch.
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
                // Swallowed after reporting, so the default cursor is restored below even on
                // failure.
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
        #endregion
    }
}
