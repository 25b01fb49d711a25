/*
 * Shows a rider's data change log in a grid. The constructor defines four columns, then runs the
 * list procedure with the login key and the driver id. Each result row is copied into a table
 * built from ObjLogDriverDataUpdateHistory's schema, and that table is bound to the grid. The
 * refresh button runs the same load again and replaces the grid's data source.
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

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// 라이더 정보 창의 [변경이력] 탭 : who changed what in the rider's data, newest first
    /// (ccp_LogDriverDataUpdateHistory_List, rows of ObjLogDriverDataUpdateHistory).
    /// </summary>
    public partial class FormDriverSubTabDriverHistory : FormDlgSubBase
    {
        private readonly int _driverId;

        public FormDriverSubTabDriverHistory(int driverId)
        {
            InitializeComponent();

            _driverId = driverId;

            // Columns are defined before any data is bound; each one binds by field name, so these
            // names must match the schema made in LoadHistoryList.
            InitView();
            LoadHistoryList();
        }

        private void InitView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            gv.OptionsView.ColumnAutoWidth = false;

            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "변경일시", "reg_datetime", 130, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "변경자", "reg_person_name", 100, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "항목", "log_head", 180, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "내용", "log_body", 460, true, HorzAlignment.Default);
        }

        private void LoadHistoryList()
        {
            DataTable dest = new DataTable();
            ObjLogDriverDataUpdateHistory.makeTableSchema(ref dest);

            // A driver id of 0 or less skips the query. The empty table, with its schema, is still
            // bound, so the grid shows no rows rather than the previous ones.
            if (0 < _driverId)
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_driver_id", _driverId);

                        DataTable dt = conn.execDatatableProcedure("ccp_LogDriverDataUpdateHistory_List");
                        if (null != dt)
                        {
                            // Each row is read into ObjLogDriverDataUpdateHistory and written
                            // back, so the grid table carries only the columns that schema
                            // defines, whatever else the procedure returns.
                            foreach (DataRow row in dt.Rows)
                            {
                                ObjLogDriverDataUpdateHistory obj = new ObjLogDriverDataUpdateHistory();
                                obj.setObj(row);
                                DataRow des = dest.NewRow();
                                ObjLogDriverDataUpdateHistory.setTableData(ref des, obj);
                                dest.Rows.Add(des);
                            }
                        }
                    }
                }
            }

            // Sorting the default view puts the newest change first without reordering the rows
            // themselves.
            dest.DefaultView.Sort = "reg_datetime DESC";
            gridControl.DataSource = dest;
        }

        private void ctr_btn_refresh_Click(object sender, EventArgs e)
        {
            LoadHistoryList();
        }
    }
}
