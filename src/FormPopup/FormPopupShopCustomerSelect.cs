/*
 * Shows one shop's customers in a grid, filtered by phone digits or by name, and hands the focused
 * row back to the caller. The public constructor stores the owner, callback and multi-select flag,
 * then builds the four grid columns. loadObjList then fills the grid from the
 * ccp_ShopCustomer_List procedure into one DataTable that is created on first access and cleared
 * on each load. The select button, the Enter key and a double-click on a row all go through
 * setSelectedData, which stores the row, runs the callback and closes with OK.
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
    /// 가맹점 고객 선택 : the customers of one shop whose phone number (or name) holds the search
    /// key. The chosen row (DataRow) goes to the caller's callback.
    /// </summary>
    public partial class FormPopupShopCustomerSelect : FormPopupBase
    {
        /// <summary>
        /// The callback receives the chosen DataRow boxed as object.
        /// </summary>
        public delegate void MyCallbackFunc(object _obj);
        private MyCallbackFunc m_my_callback;

        private bool m_is_multi_select;
        /// <summary>
        /// Can still be null after the popup closes with OK: setSelectedData closes with OK even
        /// when no row is focused, and then the callback is skipped.
        /// </summary>
        public DataRow m_selected_row;

        /// <summary>
        /// loadObjList search types: 0 phone number (digits only), anything else the customer name.
        /// </summary>
        public const int SEARCH_TYPE_TEL_NUM = 0;

        /// <summary>
        /// Runs only InitializeComponent, so the popup has no owner, no callback and no grid
        /// columns.
        /// </summary>
        private FormPopupShopCustomerSelect()
            : base()
        {
            InitializeComponent();
        }

        public FormPopupShopCustomerSelect(Form _owner, MyCallbackFunc _callback = null, bool _is_multi = false)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_owner);

            m_my_callback = _callback;
            m_is_multi_select = _is_multi;

            initView();
        }

        public void initView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            gv.OptionsView.ColumnAutoWidth = true;
            // This flag only enables multi-selection in the grid; setSelectedData still reads just
            // the focused row.
            gv.OptionsSelection.MultiSelect = m_is_multi_select;

            // Clearing first means a second initView call rebuilds the four columns instead of
            // adding duplicates.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "전화번호", "tel_num", 110, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "고객명", "customer_name", 90, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "주소", "locate_address", 200, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상세주소", "locate_memo", 140, true, HorzAlignment.Default);
        }

        /// <summary>
        /// Never null: an empty table with the customer schema is bound on first use.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                // The schema decides which procedure columns loadObjList keeps, because rows are
                // copied only into column names that this table already has.
                ObjShopCustomer.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        public DataTable getLoadDataTable()
        {
            return getGridViewDataSource();
        }

        /// <summary>
        /// Loads the shop's customers (ccp_ShopCustomer_List) and keeps those matching the key:
        /// for the phone search the key's digits must appear in the customer's number, e.g. "5678"
        /// finds 010-1234-5678. An empty key keeps every customer.
        /// </summary>
        public void loadObjList(int _company_id, int _shop_id, int _search_type, string _search_key)
        {
            DataTable dest = getGridViewDataSource();
            // Clear removes old rows but keeps the columns, so each load replaces the previous
            // result; if the connection does not open, the grid stays empty.
            dest.Clear();

            string key = (_search_key ?? "").Trim();
            if (SEARCH_TYPE_TEL_NUM == _search_type)
                key = KnUtil.parseNormalString(key);

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_shop_id", _shop_id);

                    DataTable dt = conn.execDatatableProcedure("ccp_ShopCustomer_List");
                    if (null != dt)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            string value = (SEARCH_TYPE_TEL_NUM == _search_type)
                                ? KnUtil.parseNormalString(KnUtil.getDataRowString(row, "tel_num"))
                                : KnUtil.getDataRowString(row, "customer_name");
                            // An empty key skips the filter. Otherwise the match is an ordinal,
                            // case-insensitive substring test, so the name key "kim" matches
                            // "Kim". The phone key and each row's number are reduced the same way,
                            // so dashes on either side do not matter.
                            if (0 < key.Length && value.IndexOf(key, StringComparison.OrdinalIgnoreCase) < 0)
                                continue;

                            DataRow des = dest.NewRow();
                            // Only columns present in both tables are copied: extra procedure
                            // columns are dropped, and schema columns the procedure lacks stay
                            // DBNull.
                            foreach (DataColumn col in dt.Columns)
                            {
                                if (dest.Columns.Contains(col.ColumnName))
                                    des[col.ColumnName] = row[col];
                            }
                            dest.Rows.Add(des);
                        }
                    }
                }
            }

            // Focusing the first row lets Enter or the select button pick it at once.
            gridView.MoveFirst();
        }

        private void setSelectedData()
        {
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
