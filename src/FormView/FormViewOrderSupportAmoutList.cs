/*
 * Lists the logged-in company's orders that carry a company support amount within a chosen date
 * range. The constructor sets up the grid and the default dates, but nothing is fetched until the
 * search button calls loadViewData. loadViewData clears the bound table, calls the stored
 * procedure with the login key, company id and both dates, and copies the returned rows into that
 * table. getGridViewDataSource creates and binds the table on first use, so the grid and
 * loadViewData always work on the same instance.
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
    /// 설명 : 주문 지원금 내역 화면. 기간 안의 주문 중 대리점 지원금이 붙은 주문을 보여준다.
    /// </summary>
    public partial class FormViewOrderSupportAmoutList : FormViewBase
    {
        public FormViewOrderSupportAmoutList()
        {
            // Must come first: initView reads and writes the date editors and grid that the
            // designer code creates.
            InitializeComponent();

            this.setBaseFormData(null, VIEW_TYPE.ORDER_SUPPORT_AMOUNT_LIST);

            initView();
        }

        #region 초기화
        private void initView()
        {
            // The default range is the last week including today, so Today minus 7 through Today
            // spans eight calendar days.
            ctr_dte_from.DateTime = DateTime.Today.AddDays(-7);
            ctr_dte_to.DateTime = DateTime.Today;
            GridView gv = this.gridControl.MainView as GridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            // With auto width off, each column keeps the width given below; the eight widths add
            // up to 940 pixels.
            gv.OptionsView.ColumnAutoWidth = false;

            // Columns are rebuilt from scratch and bind by field name, so each second argument
            // must match a column name in the bound table.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "주문번호", "order_num", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "접수일시", "date_2", 130, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "대리점", "company_name", 130, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점", "shop_name", 130, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "도착지", "arv_locate_address", 220, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "요금", "shop_cost", 80, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "지원금", "shop_cost_company_support_amount", 80, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gv, "라이더", "driver_name", 90, true, HorzAlignment.Default, true, false);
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
                dt = new DataTable();
                ObjOrder.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        /// <summary>
        /// ccp_OrderSupportAmount_List for the login company and the chosen dates.
        /// </summary>
        private void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dest = getGridViewDataSource();
                // Only rows are cleared, not columns, and they are cleared before the query, so a
                // failed connection or query leaves an empty grid rather than the previous
                // results.
                dest.Clear();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, the grid simply stays empty; no message is
                    // raised here.
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        conn.addParameter("@_from_date", KnUtil.formatDateTimeYMD(ctr_dte_from.DateTime, false));
                        conn.addParameter("@_to_date", KnUtil.formatDateTimeYMD(ctr_dte_to.DateTime, false));

                        DataTable dt = conn.execDatatableProcedure("ccp_OrderSupportAmount_List");
                        if (null != dt)
                        {
                            foreach (DataColumn col in dt.Columns)
                            {
                                // Columns returned by the procedure but missing from the schema
                                // are added with the procedure's type, so the table can gain
                                // columns across searches but never loses any.
                                if (!dest.Columns.Contains(col.ColumnName))
                                    dest.Columns.Add(col.ColumnName, col.DataType);
                            }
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
                // The error is passed to the app's handler; because it is caught here, the cursor
                // is still reset below.
                AppCore.detectException(ex.Message, false, false);
            }
            this.Cursor = Cursors.Default;
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // This is the only path that loads data.
            loadViewData();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
