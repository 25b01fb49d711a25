/*
 * Shows the logged-in company's delivery fees by distance band as a read-only grid. The
 * constructor defines the grid columns and then loads the rows, and the refresh button reloads
 * them. Each load reads the company's fee list, turns each band's metre range into a km label and
 * binds a fresh sorted DataTable. The grid only reads this table, so nothing carries over between
 * loads.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// 설명 : 요금표 화면 (메인창 오른쪽 도킹 패널). 로그인 대리점의 거리별 배달요금 설정을 보여준다.
    /// </summary>
    public partial class FormViewOrderFeeList : FormViewBase
    {
        public FormViewOrderFeeList()
        {
            InitializeComponent();

            this.setBaseFormData(null, VIEW_TYPE.VIEW_ORDER_FEE_LIST);

            // Columns are defined before the first table is bound, so the grid shows only these
            // three columns and the sort column stays hidden.
            initView();
            loadViewData();
        }

        #region (private) 초기화
        private void initView()
        {
            GridView gv = this.gridControl.MainView as GridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);

            gv.OptionsView.ColumnAutoWidth = true;
            gv.OptionsSelection.EnableAppearanceFocusedCell = false;

            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "거리", "distance_text", 90, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "요금", "delivery_cost", 70, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "할증", "delivery_additional_cost", 60, true, HorzAlignment.Far);

            // Each format is applied only when the column exists, e.g. 12500 is shown as "12,500".
            if (null != gv.Columns["delivery_cost"])
            {
                gv.Columns["delivery_cost"].DisplayFormat.FormatType = FormatType.Numeric;
                gv.Columns["delivery_cost"].DisplayFormat.FormatString = "#,##0";
            }
            if (null != gv.Columns["delivery_additional_cost"])
            {
                gv.Columns["delivery_additional_cost"].DisplayFormat.FormatType = FormatType.Numeric;
                gv.Columns["delivery_additional_cost"].DisplayFormat.FormatString = "#,##0";
            }
        }
        #endregion

        #region 데이터 조회

        /// <summary>
        /// Distances are stored in metres; the table shows them in km, e.g. 0 ~ 1.5km.
        /// </summary>
        public static string getDistanceText(int _distance_from, int _distance_to)
        {
            // Dividing by 1000.0 keeps the fraction, and "0.#" drops a trailing zero, e.g. 1500
            // and 3000 give "1.5 ~ 3km". The decimal separator follows the current culture.
            return string.Format("{0:0.#} ~ {1:0.#}km", _distance_from / 1000.0, _distance_to / 1000.0);
        }

        private void loadViewData()
        {
            // A new table is built on every load, so a refresh replaces the old rows rather than
            // adding to them.
            DataTable dt = new DataTable();
            dt.Columns.Add("distance_text", typeof(string));
            // Kept only as the sort key: the grid has no column for it.
            dt.Columns.Add("delivery_distance_from", typeof(int));
            dt.Columns.Add("delivery_cost", typeof(int));
            dt.Columns.Add("delivery_additional_cost", typeof(int));

            try
            {
                ObjDeliveryCostByDistanceList list = new ObjDeliveryCostByDistanceList();
                list.LoadCompanyDeliveryCostByDistanceListFromDb(AppCore.Instance.getLoginUserCompanyID());

                foreach (ObjDeliveryCostByDistance obj in list.GetList())
                {
                    dt.Rows.Add(getDistanceText(obj.delivery_distance_from, obj.delivery_distance_to), obj.delivery_distance_from, obj.delivery_cost, obj.delivery_additional_cost);
                }
            }
            catch (Exception ex)
            {
                // Any rows added before the failure stay in the table, and it is still bound
                // below.
                AppCore.detectException(ex.Message, false, false);
            }

            // The grid binds through the table's DefaultView, so bands are listed by their
            // starting distance whatever order the list returned them in.
            dt.DefaultView.Sort = "delivery_distance_from ASC";
            gridControl.DataSource = dt;
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            loadViewData();
        }
        #endregion
    }
}
