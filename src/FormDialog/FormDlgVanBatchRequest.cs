/*
 * Lets the login user pick one VAN company and any number of shops, then files one card-use
 * request for each checked shop. The VAN combo is filled from the database when the dialog opens.
 * The shop grid stays empty until the search button loads it, and its check-box column gives the
 * rows that the save button walks. For each checked row, the shop is reloaded by id, turned into a
 * request by makeRequest and saved on its own, so one failure does not stop the rest. The counts
 * of successes and failures are shown at the end.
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
    /// 신용카드결제 신규승인서비스 일괄 신청 : files a card-use (VAN) request with the chosen VAN
    /// company for every checked shop of the login company (sub agencies included), each one a
    /// request as FormDlgShopVanRequest files it for one shop.
    /// </summary>
    public partial class FormDlgVanBatchRequest : FormDlgBase
    {
        public FormDlgVanBatchRequest(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.SHOP_VAN_REQUEST, true);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // The combo is filled here, but the grid is only styled: it gets rows only from the
            // search button.
            initDlgControl();
            initView();
        }

        private void initDlgControl()
        {
            ObjShopPaymentVanCompanyList list = new ObjShopPaymentVanCompanyList();
            list.loadListFromDB();
            // Each VAN company becomes a combo item keyed by its id as text, with its name as
            // caption; ctr_btn_save_Click parses that key back to an int.
            foreach (ObjShopPaymentVanCompany van in list.getDictionary().Values)
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_van_company, van.m_van_company_id.ToString(), van.m_van_company_name);
            }
            // The first company is preselected when any exist, so save can run without touching
            // the combo; with an empty list the selection is left unset.
            if (0 < ctr_cbx_van_company.Properties.Items.Count)
                ctr_cbx_van_company.SelectedIndex = 0;
        }

        private void initView()
        {
            GridView gv = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, Font);
            gv.OptionsView.ColumnAutoWidth = true;
            // Check-box row selection is what makes gridView.GetSelectedRows in ctr_btn_save_Click
            // return the checked rows.
            gv.OptionsSelection.MultiSelect = true;
            gv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gv.OptionsSelection.CheckBoxSelectorColumnWidth = 30;

            // Columns are cleared so only the five below show, whatever the bound table holds;
            // shop_id is not shown but must stay in the table because save reads it.
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "소속", "company_name", 120, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점명", "shop_name", 160, true, HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gv, "가맹점코드", "shop_num", 90, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "사업자번호", "biz_num", 110, true, HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gv, "전화번호", "tel_num", 110, true, HorzAlignment.Default);
        }

        /// <summary>
        /// The running shops of the login company and its sub agencies (ccp_Shop_Search2, by name
        /// with an empty key).
        /// </summary>
        private void loadShopList()
        {
            // The table gets the ObjShop schema first, so the grid still gets its columns, bound
            // empty, when the connection cannot be opened or the procedure returns null.
            DataTable dest = new DataTable();
            ObjShop.makeTableSchema(ref dest);

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                    conn.addParameter("@_search_type", 1);
                    conn.addParameter("@_search_key", "");
                    conn.addParameter("@_state_cd", 1);
                    conn.addParameter("@_is_include_sub", 1);

                    DataTable dt = conn.execDatatableProcedure("ccp_Shop_Search2");
                    if (null != dt)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            DataRow des = dest.NewRow();
                            // Columns are copied by name, and only those the schema knows; extra
                            // result columns are dropped and absent ones keep the new row's
                            // defaults.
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
            // A new table replaces the data source on every search rather than being refilled.
            gridControl.DataSource = dest;
        }

        /// <summary>
        /// A new card-use request for one shop, filled from the shop's own business details.
        /// </summary>
        public static ObjShopPaymentVanRequest makeRequest(ObjShop _shop, int _van_company_id, int _reg_company_id)
        {
            // Every field is copied from the given shop, so it must already hold its stored
            // record, as ctr_btn_save_Click ensures by loading it; the shop's locate_address goes
            // into address.
            ObjShopPaymentVanRequest req = new ObjShopPaymentVanRequest();
            req.initObj();
            req.req_id = 0;
            req.req_van_company_id = _van_company_id;
            req.shop_id = _shop.shop_id;
            req.shop_name = _shop.shop_name;
            req.biz_num = _shop.biz_num;
            req.biz_name = _shop.biz_name;
            req.biz_ceo_name = _shop.biz_ceo_name;
            req.biz_type = _shop.biz_type;
            req.biz_condition = _shop.biz_condition;
            req.address = _shop.locate_address;
            req.tel_num = _shop.tel_num;
            req.mobile_num = _shop.mobile_num;
            req.email = _shop.email;
            req.reg_company_id = _reg_company_id;
            // The registering user is always the login user, while the registering company comes
            // from the caller.
            req.reg_company_user_id = AppCore.Instance.getLoginUserObj().m_company_user_id;
            req.reg_memo = "신규승인서비스 일괄 신청";
            return req;
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            using (new KnFormWaitCursors(this))
            {
                loadShopList();
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // The combo key is parsed back to the VAN company id; 0 or below stops before any shop
            // is looked at.
            int van_company_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_van_company));
            if (0 >= van_company_id)
            {
                KnDevexpressFunc.showMessage("VAN사를 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            // Handles of the checked rows; an empty array stops here, so nothing is saved.
            int[] rows = gridView.GetSelectedRows();
            if (null == rows || 0 == rows.Length)
            {
                KnDevexpressFunc.showMessage("신청 할 가맹점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            // Nothing is saved unless the user answers Yes; the count in the question is the
            // number of checked rows, e.g. 3 checked rows give 3.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("선택한 가맹점 {0}곳을 신청 하시겠습니까?", rows.Length), "일괄 신청", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            int success = 0, fail = 0;
            using (new KnFormWaitCursors(this))
            {
                foreach (int rowHandle in rows)
                {
                    // Each shop is reread by id rather than built from the grid row, so the
                    // request carries the shop's stored details; an id of 0 or less or a failed
                    // load counts as a failure and the loop moves on.
                    int shop_id = KnUtil.getDataRowInt32(gridView.GetDataRow(rowHandle), "shop_id");
                    ObjShop shop = new ObjShop();
                    if (0 >= shop_id || false == shop.loadFromDB(shop_id))
                    {
                        fail++;
                        continue;
                    }

                    // Each request is saved alone and a ResultCode above 0 counts as success; e.g.
                    // 5 checked shops with one failed load and one save returning 0 end as 3
                    // success, 2 fail.
                    ObjProcedureResult result = makeRequest(shop, van_company_id, AppCore.Instance.getLoginUserCompanyID()).saveToDB();
                    if (0 < result.ResultCode) success++; else fail++;
                }
            }

            // The summary switches to a warning icon whenever at least one shop failed.
            KnDevexpressFunc.showMessage(string.Format("신청 하였습니다.\n성공 : {0} 건\n실패 : {1} 건", success, fail), "일괄 신청", MessageBoxButtons.OK, (0 == fail) ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
