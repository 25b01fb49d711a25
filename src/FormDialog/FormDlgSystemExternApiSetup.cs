/*
 * Lists the login company's external API entries in a grid and opens the add/edit dialog for them.
 * The constructor sets up the grid columns and then loads the rows. Every later load clears and
 * refills the same DataTable bound to the grid, so the binding is made only once. The add button
 * passes an empty key to FormDlgSystemExternApiAdd, while the edit button and a double click pass
 * the focused row's api_auth_key. The list is reloaded only when that dialog returns OK.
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

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 외부 API 연동 설정 : the external API systems (auth keys) of the login company. 추가 and 수정
    /// open FormDlgSystemExternApiAdd; the list is reloaded after a save there.
    /// </summary>
    public partial class FormDlgSystemExternApiSetup : FormDlgBase
    {
        public FormDlgSystemExternApiSetup(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, true);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            initView();
            loadViewData();
        }

        private void initView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            // With auto width off, the fixed widths given below are kept and the grid scrolls
            // horizontally when they exceed the view.
            gv.OptionsView.ColumnAutoWidth = false;

            // The field names given here must match the columns made by
            // ObjSystemExternApi.makeTableSchema for the cells to show data.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "인증키", "api_auth_key", 220, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "연동명", "api_name", 140, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "연락처", "api_contact_num", 110, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "공개", "api_is_open", 50, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "매핑수", "api_mapping_count", 60, true, HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gv, "메모", "api_memo", 180, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "등록자", "reg_person_name", 90, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "등록일시", "reg_datetime", 130, true, HorzAlignment.Center);
        }

        private DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            // The table is created and bound on the first call only; later calls return the same
            // bound instance.
            if (null == dt)
            {
                dt = new DataTable();
                ObjSystemExternApi.makeTableSchema(ref dt);
                gridControl.DataSource = dt;
            }
            return dt;
        }

        /// <summary>
        /// ccp_ExternApiSetup_List : the API systems of the login company.
        /// </summary>
        private void loadViewData()
        {
            DataTable dest = getGridViewDataSource();
            // Rows are cleared before the connection is opened, so a failed open or a null result
            // leaves the grid empty rather than showing stale rows.
            dest.Clear();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());

                    DataTable dt = conn.execDatatableProcedure("ccp_ExternApiSetup_List");
                    if (null != dt)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            DataRow des = dest.NewRow();
                            foreach (DataColumn col in dt.Columns)
                            {
                                // Only columns present in both tables are copied. Extra procedure
                                // columns are dropped, and schema columns the procedure lacks keep
                                // their default values.
                                if (dest.Columns.Contains(col.ColumnName))
                                    des[col.ColumnName] = row[col];
                            }
                            dest.Rows.Add(des);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An empty key adds a new API system; otherwise the focused one is edited.
        /// </summary>
        private void showApiDialog(string _api_auth_key)
        {
            FormDlgSystemExternApiAdd dlg = new FormDlgSystemExternApiAdd(this, _api_auth_key);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                // Reloading after OK picks up the added or changed entry; a cancelled dialog
                // leaves the list as it was.
                loadViewData();
            }
        }

        private string getFocusedAuthKey()
        {
            DataRow row = gridView.GetFocusedDataRow();
            // No focused row gives an empty key, which the callers treat as no selection.
            return (null == row) ? "" : KnUtil.getDataRowString(row, "api_auth_key");
        }

        private void ctr_btn_refresh_Click(object sender, EventArgs e)
        {
            loadViewData();
        }

        private void ctr_btn_add_Click(object sender, EventArgs e)
        {
            showApiDialog("");
        }

        private void ctr_btn_edit_Click(object sender, EventArgs e)
        {
            string key = getFocusedAuthKey();
            // This guard keeps the edit button from passing an empty key, which showApiDialog
            // would treat as adding a new entry.
            if (0 == key.Length)
            {
                KnDevexpressFunc.showMessage("수정 할 항목을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            showApiDialog(key);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            string key = getFocusedAuthKey();
            // A double click with no focused row does nothing and shows no warning.
            if (0 < key.Length)
                showApiDialog(key);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
