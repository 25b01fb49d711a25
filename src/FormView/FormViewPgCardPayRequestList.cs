/*
 * Lists the logged-in company's card payment requests and their results within a chosen date
 * range. The constructor builds a thirteen-column grid and sets default dates; data arrives only
 * when the search button calls loadViewData. That method empties the table bound to the grid, runs
 * a stored procedure with the login key, company id and the two dates, and copies each result row
 * into the table. getGridViewDataSource creates, schemas and binds that table the first time it is
 * called, so every search refills one shared table instead of replacing the grid's source.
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
    /// 설명 : PG 카드결제 요청내역 화면. 로그인 대리점의 카드결제 요청과 결과를 기간별로 보여준다.
    /// </summary>
    public partial class FormViewPgCardPayRequestList : FormViewBase
    {
        public FormViewPgCardPayRequestList()
        {
            // Runs before initView, which needs the date editors and grid to exist already.
            InitializeComponent();

            this.setBaseFormData(null, VIEW_TYPE.PG_CARD_PAY_REQUEST_LIST);

            initView();
        }

        #region 초기화
        private void initView()
        {
            // Both ends start at midnight dates, so the default covers today and the seven days
            // before it.
            ctr_dte_from.DateTime = DateTime.Today.AddDays(-7);
            ctr_dte_to.DateTime = DateTime.Today;
            GridView gv = this.gridControl.MainView as GridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            // Auto width is off, so the widths below add up to 1480 pixels; that is wider than the
            // 1084-pixel client area, so the grid scrolls sideways instead of squeezing columns.
            gv.OptionsView.ColumnAutoWidth = false;

            // Captions are shown to the user, and the field names must match the table's column
            // names for cells to fill.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "요청일시", "reg_datetime", 130, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "대리점", "company_name", 140, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "구분", "req_type_name", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "금액", "req_card_amt", 90, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "카드번호", "req_card_no", 140, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "매입사", "res_acquirer_nm", 90, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "결과", "res_cd_name", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "결과메시지", "res_msg", 200, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "승인번호", "res_cno", 110, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "승인일시", "res_datetime", 130, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "취소", "is_cancel_type_name", 70, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "취소일시", "cancel_datetime", 130, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "요청자", "reg_user_name", 90, true, HorzAlignment.Default, true, false);
        }
        #endregion

        #region 데이터 조회

        /// <summary>
        /// Never null: an empty table with the list's columns is bound on first use.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            // Null only before the first call; after that the grid's source is the table created
            // here.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                // The table starts with the columns from the request data schema, so the grid
                // binds before any query has run.
                ObjPgCardPayRequestData.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        /// <summary>
        /// ccp_PgCardPayRequest_List for the login company and the chosen dates.
        /// </summary>
        private void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dest = getGridViewDataSource();
                // The old rows are removed even if the query below fails, so stale results never
                // stay on screen. The columns are kept.
                dest.Clear();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // A connection that fails to open leaves the just-cleared grid empty with no
                    // prompt.
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        conn.addParameter("@_from_date", KnUtil.formatDateTimeYMD(ctr_dte_from.DateTime, false));
                        conn.addParameter("@_to_date", KnUtil.formatDateTimeYMD(ctr_dte_to.DateTime, false));

                        DataTable dt = conn.execDatatableProcedure("ccp_PgCardPayRequest_List");
                        if (null != dt)
                        {
                            foreach (DataColumn col in dt.Columns)
                            {
                                // Adds only columns the schema lacks, using the procedure's own
                                // type for each one.
                                if (!dest.Columns.Contains(col.ColumnName))
                                    dest.Columns.Add(col.ColumnName, col.DataType);
                            }
                            foreach (DataRow row in dt.Rows)
                            {
                                DataRow des = dest.NewRow();
                                // Each value is matched by column name. If a value cannot convert
                                // to a schema column's type, an exception is thrown, and the rows
                                // copied before it remain in the grid.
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
                // Any failure in opening, querying or copying ends here, and the cursor reset
                // below still runs.
                AppCore.detectException(ex.Message, false, false);
            }
            this.Cursor = Cursors.Default;
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // The grid stays empty until the user clicks search.
            loadViewData();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
