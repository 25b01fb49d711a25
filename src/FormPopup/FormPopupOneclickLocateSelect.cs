/*
 * Shows a popup grid of one-click delivery locations (name, cost and memo) for one company and
 * shop and hands the row the user picks to a caller-supplied callback. The constructor only builds
 * the grid columns, so rows appear after a caller runs loadObjList, which runs the search
 * procedure and copies its rows into one DataTable bound to the grid. That table is created lazily
 * by getGridViewDataSource and reused on every later load. Double-clicking a data row or pressing
 * Enter runs setSelectedData, which passes the focused DataRow to the callback and then closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using DevExpress.XtraGrid.Views.Base;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    public partial class FormPopupOneclickLocateSelect : FormPopupBase
    {
        private FormPopupOneclickLocateSelect()
        {
        }

        public delegate void MyCallbackFunc(object _obj);
        /// <summary>
        /// When no callback is given, picking a row just closes the form.
        /// </summary>
        MyCallbackFunc m_my_callback = null;

        public FormPopupOneclickLocateSelect(Form _owner, MyCallbackFunc _callback = null)
        {
            InitializeComponent();
            setBaseFormData(_owner);

            m_my_callback = _callback;

            initLocalVariable();

            initView();
        }

        private void FormPopupLocateSimpleSelect_Load(object sender, EventArgs e)
        {

        }

        //변수 초기화
        public void initLocalVariable()
        {
            // nothing
        }

        //컨트롤 초기화
        public void initToolbarControl()
        {
            // nothing
        }

        //모델 초기화
        public void initView()
        {
            GridView gridview = gridControl.MainView as GridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);
            gridview.OptionsView.ColumnAutoWidth = true;
            {
                if (gridview != null)
                {
                    KnDevexpressFunc.gridviewColumnClearAll(gridview);
                    // These field names must match DataTable column names for their values to
                    // show, and delivery_cost must match the name tested in
                    // gridView_CustomColumnDisplayText.
                    KnDevexpressFunc.gridviewColumnAdd(gridview, "지명", "locate_name", 150, true, HorzAlignment.Near, true);
                    KnDevexpressFunc.gridviewColumnAdd(gridview, "요금", "delivery_cost", 70, true, HorzAlignment.Far, true);
                    KnDevexpressFunc.gridviewColumnAdd(gridview, "메모", "memo", 160, true, HorzAlignment.Center, true);
                    gridview.ClearSorting();
                    if (gridview.Columns["locate_name"] != null)
                    {
                        // Rows start sorted by location name, A to Z, whatever order the procedure
                        // returns them in.
                        gridview.Columns["locate_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }

                }
            }
        }

        //Control에 데이터 바인드 시키기 Clear or Data Setting
        public DataTable getGridViewDataSource()
        {
            // After the first call the grid already holds this table, so every later call returns
            // the same instance and loadObjList clears and refills it instead of binding a new
            // one.
            DataTable data_table = gridControl.DataSource as DataTable;
            if (data_table == null)
            {
                data_table = new DataTable();
                if (data_table != null)
                {
                    Object.ObjOneclickDeliveryLocate.makeTableSchema(ref data_table);
                    gridControl.DataSource = data_table;

                    foreach (DataColumn item in data_table.Columns)
                    {
                        // Making columns writable and nullable lets ImportRow copy server rows
                        // whose fields hold DBNull.
                        item.ReadOnly = false;
                        item.AllowDBNull = true;
                    }
                }
            }
            return data_table;
        }


        //서버에서 해당되는 모델 리스트 가져오기
        public void loadObjList(int _company_id, int _shop_id)
        {
            DataTable data_table = this.getGridViewDataSource();
            // Clearing before the query means that if the connection does not open, the grid ends
            // up empty rather than still showing the previous results.
            data_table.Clear();

            using (Model.ModelDBServer.MyDbConnection dbcon = Model.ModelDBServer.getConnection())
            {
                if (dbcon.openDB() == true)
                {
                    dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    dbcon.addParameter("@_company_id", _company_id);
                    dbcon.addParameter("@_shop_id", _shop_id);
                    DataTable result_datatable = dbcon.execDatatableProcedure("ccp_OneclickDeliveryLocate_Search");

                    foreach (DataRow row in result_datatable.Rows)
                    {
                        // ImportRow copies values by column name, so procedure columns missing
                        // from the grid's schema are dropped.
                        data_table.ImportRow(row);
                    }
                }
            }

            // Focusing the first row lets the user press Enter at once to pick it.
            gridView.MoveFirst();
            this.Focus();
            gridView.Focus();
        }

        public DataTable getLoadDataTable()
        {
            return getGridViewDataSource();
        }

        private void setSelectedData()
        {
            // With no focused row, as with an empty list, the form still closes but the callback
            // is not called.
            DataRow row = gridView.GetFocusedDataRow();
            if (row != null)
            {
                sendCallback(row);
            }
            this.Close();
        }

        private void sendCallback(object _obj)
        {
            if (m_my_callback != null)
            {
                // The callback receives the DataRow typed as object, so the callback has to cast
                // it back.
                m_my_callback(_obj);
            }
        }


        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            int row_handle = e.RowHandle;
        }


        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Negative source indexes are not data rows and get no money formatting.
            if ((e.ListSourceRowIndex < 0) || (sender.GetType() != typeof(GridView))) return;
            GridView this_gridview = (GridView)sender;
            try
            {
                if (e.Column.FieldName == "delivery_cost" && e.Value != null)
                {
                    e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                }
            }
            catch (Exception err)
            {
                // If formatting throws, the error is logged and the cell keeps its default text.
                KnLog.writeLog(err.Message);
            }
        }



        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle) return;
            if (e.Column.FieldName.Equals("display_index"))
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int rowHandle = e.RowHandle;
            }
        }
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking outside a data row, such as on a header or the empty area, picks
            // nothing.
            GridHitInfo hit_info = gridView.CalcHitInfo(gridControl.PointToClient(Control.MousePosition));
            if (!hit_info.InRow || hit_info.RowHandle < 0 || gridView.FocusedRowHandle < 0)
            {
                return;
            }

            setSelectedData();
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the focused row, just as a double-click does.
            if (Keys.Return == e.KeyCode)
            {
                setSelectedData();
            }
        }
    }
}
