/*
 * Lists orders that came in from SPC, with their processing results, for a chosen date range. The
 * range defaults to the last seven days. The search button calls loadViewData, which runs the
 * ccp_ExternSpcOrder_List procedure for the logged-in company and copies its rows into the one
 * table bound to the grid. That table is created on first use and kept, so columns the procedure
 * adds later are appended to it and kept across searches.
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
    /// 설명 : SPC 연동주문 내역 화면. 외부(SPC)에서 들어온 주문과 처리 결과를 기간별로 보여준다.
    /// </summary>
    public partial class FormViewOrderSPCExternList : FormViewBase
    {
        public FormViewOrderSPCExternList()
        {
            InitializeComponent();

            this.setBaseFormData(null, VIEW_TYPE.ORDER_SPC_EXTERN_LIST);

            initView();
        }

        #region 초기화
        private void initView()
        {
            // Both dates default to midnight, giving a window from seven days ago up to today.
            ctr_dte_from.DateTime = DateTime.Today.AddDays(-7);
            ctr_dte_to.DateTime = DateTime.Today;
            GridView gv = this.gridControl.MainView as GridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            // Auto width is off, so the fixed widths below hold and a wide table scrolls sideways
            // instead of squeezing its columns.
            gv.OptionsView.ColumnAutoWidth = false;

            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "접수일시", "reg_datetime", 130, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "SPC 호출번호", "spc_call_num", 110, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상태", "state_cd", 60, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "대리점", "company_name", 120, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점", "shop_name", 120, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점코드", "shop_code", 90, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점전화", "shop_tel_num", 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "고객전화", "customer_tel_num", 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "도착지", "arv_locate_address", 220, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "금액", "customer_cost", 80, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "라이더", "driver_name", 90, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "완료일시", "done_datetime", 130, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "결과", "ret_msg", 200, true, HorzAlignment.Default, true, false);
        }
        #endregion

        #region 데이터 조회

        /// <summary>
        /// Never null: an empty table with the list's columns is bound on first use.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            // Unlike the past-order list, this table is not locked: it is only used from the
            // search button on the UI thread.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjExternSpcOrder.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        /// <summary>
        /// ccp_ExternSpcOrder_List for the login company and the chosen dates.
        /// </summary>
        private void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dest = getGridViewDataSource();
                // Clear removes the rows but keeps the columns, including any added by earlier
                // results.
                dest.Clear();

                // The using block releases the connection even when a step throws. If the open
                // fails, the grid just stays empty.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        conn.addParameter("@_from_date", KnUtil.formatDateTimeYMD(ctr_dte_from.DateTime, false));
                        conn.addParameter("@_to_date", KnUtil.formatDateTimeYMD(ctr_dte_to.DateTime, false));

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternSpcOrder_List");
                        if (null != dt)
                        {
                            foreach (DataColumn col in dt.Columns)
                            {
                                // Result columns with no match in the bound table are added with
                                // their own type, so no value from the procedure is dropped.
                                if (!dest.Columns.Contains(col.ColumnName))
                                    dest.Columns.Add(col.ColumnName, col.DataType);
                            }
                            foreach (DataRow row in dt.Rows)
                            {
                                DataRow des = dest.NewRow();
                                // Values are copied by column name, so the result's column order
                                // does not have to match the grid's.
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
                // Rows copied before the failure stay in the grid.
                AppCore.detectException(ex.Message, false, false);
            }
            // This follows the catch, so the wait cursor is reset on both paths.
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
