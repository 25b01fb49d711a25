/*
 * Shows one company's shop management groups in a one-column grid and returns the chosen row.
 * loadObjList runs ccp_ShopManagementGroup_List with the login key and company id. It copies each
 * result row into the grid's schema table, keeping only the columns that table defines. The table
 * is built once and refilled on each load. Choosing a row by button, Enter or double-click stores
 * it, passes it to the callback if one was given and closes with OK.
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

namespace TelsaVan.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 가맹점 관리그룹 선택 : the shop management groups of a company; the chosen row (group_id) is read from m_selected_row.
    /// </summary>
    public partial class FormPopupShopManagementGroupSelect : FormPopupBase
    {
        public delegate void MyCallbackFunc(object _obj);
        /// <summary>
        /// Optional; when it is null the choice is only available through m_selected_row.
        /// </summary>
        private MyCallbackFunc m_my_callback;

        /// <summary>
        /// The chosen row, null until one is chosen (the caller reads it after OK).
        /// </summary>
        public DataRow m_selected_row;

        private FormPopupShopManagementGroupSelect()
            : base()
        {
            InitializeComponent();
        }

        public FormPopupShopManagementGroupSelect(Form _owner, MyCallbackFunc _callback = null)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_owner);

            m_my_callback = _callback;

            // Runs after InitializeComponent because it replaces the designer's columns on the
            // grid view.
            initView();
        }

        public void initView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            gv.OptionsView.ColumnAutoWidth = true;

            KnDevexpressFunc.gridviewColumnClearAll(gv);
            // Only the name is shown; the other schema columns still stay in the row that is
            // handed back.
            KnDevexpressFunc.gridviewColumnAdd(gv, "그룹명", "group_name", 200, true, HorzAlignment.Default);
        }

        public DataTable getGridViewDataSource()
        {
            // Null on the first call, before anything is bound; later calls return the same bound
            // table.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjShopManagementGroup.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        public DataTable getLoadDataTable()
        {
            return getGridViewDataSource();
        }

        /// <summary>
        /// The groups of _company_id (ccp_ShopManagementGroup_List).
        /// </summary>
        public void loadObjList(int _company_id)
        {
            DataTable dest = getGridViewDataSource();
            // Cleared before connecting, so a failed open or a null result leaves an empty grid
            // instead of the previous company's groups.
            dest.Clear();

            // The using block disposes the connection even if the procedure throws.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                // When the open fails, the grid stays empty and no message is shown.
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", _company_id);

                    DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_List");
                    if (null != dt)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            DataRow des = dest.NewRow();
                            foreach (DataColumn col in dt.Columns)
                            {
                                // Columns are matched by name: if the result has group_id,
                                // group_name and x, x is dropped, and schema columns absent from
                                // the result keep their defaults.
                                if (dest.Columns.Contains(col.ColumnName))
                                    des[col.ColumnName] = row[col];
                            }
                            dest.Rows.Add(des);
                        }
                    }
                }
            }

            // Focuses the first row, so Enter or select works right after a load.
            gridView.MoveFirst();
        }

        private void setSelectedData()
        {
            // Null when no row is focused; OK is still returned, so callers must check for null.
            m_selected_row = gridView.GetFocusedDataRow();
            if (null != m_selected_row && null != m_my_callback)
            {
                m_my_callback(m_selected_row);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            setSelectedData();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a header or the empty area below the rows picks nothing.
            if (0 <= gridView.FocusedRowHandle && gridView.CalcHitInfo(gridControl.PointToClient(Control.MousePosition)).InRow)
                setSelectedData();
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid selects the focused row, the same as the select button.
            if (Keys.Return == e.KeyCode)
                setSelectedData();
        }
    }
}
