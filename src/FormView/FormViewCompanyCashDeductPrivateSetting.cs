/*
 * Shows companies in a tree and hosts a sub form in the right panel that is told which company row
 * has focus. The constructor builds the controls, fills the search combo and state toggles,
 * defines the tree columns with company_parent_id as the parent key, and embeds the sub form. The
 * search button runs the ccp_Company_List4 procedure and binds the result, then setViewFilter
 * applies the text filter, setFilterState applies the state toggles, and the tree is expanded. The
 * four state flags are shared by the toggle click handler, setCheckState and setFilterState, and
 * each focus change passes the row's company_id on to the sub form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormSub;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCompanyCashDeductPrivateSetting : FormViewBase
    {
        /// <summary>
        /// Each state flag means rows with that state_cd are shown; setFilterState maps running to
        /// 1, stop to 2 and ready to 0.
        /// </summary>
        bool m_is_show_company_state_stop;
        bool m_is_show_company_state_ready;
        /// <summary>
        /// True only when running, stop and ready are all true; isCheckStateAll recomputes it after
        /// every toggle click.
        /// </summary>
        bool m_is_show_company_state_all;
        /// <summary>
        /// Sub form embedded in panelRight by initSetupView; setFocusedRowChange only talks to it
        /// once its handle exists.
        /// </summary>
        FormSubCompanyCashDeductPrivateSetting m_sub_dlg_setting;
        /// <summary>
        /// Only the running flag starts true, so after initMenuPanel the running toggle is the only
        /// one checked, whatever Checked values the designer set on the buttons.
        /// </summary>
        bool m_is_show_company_state_running = true;

        /// <summary>
        /// InitializeComponent must run before the init methods, because each of them reads or
        /// changes controls it creates; setBaseFormData is called first with this view's type.
        /// </summary>
        public FormViewCompanyCashDeductPrivateSetting() {
            setBaseFormData(null, VIEW_TYPE.VIEW_COMPANY_CASH_DEDUCT_PRIVATE_SETTING);
            InitializeComponent();

            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
            initSetupView();
        }
        #region METHOD_CREATE_FORM_VIEW
        public void initLocalVariable() {
        }

        public void initMenuPanel() {

            // Item keys "0" and "1" are the values setViewFilter switches on, so a new search type
            // needs a new key here and a matching case there.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점명/번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점전화");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // With no sender, setCheckState copies every flag onto its button, so the designer's
            // Checked values are replaced by the field values.
            setCheckState();
            ctr_check_company_running.Checked = m_is_show_company_state_running;
            ctr_check_company_stop.Checked = m_is_show_company_state_stop;
            ctr_check_company_ready.Checked = m_is_show_company_state_ready;
            ctr_check_company_state_all.Checked = m_is_show_company_state_all;
        }

        void initPopupMenu()
        {
        }

        /// <summary>
        /// Reads company_id from the focused node and stops on a missing node, a null value or an
        /// id of zero or less; every case then opens a dialog for that company.
        /// </summary>
        void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (null == treelist_company.FocusedNode) return;
            var obj = treelist_company.FocusedNode.GetValue("company_id");
            if (null == obj) return;
            int company_id = obj.ToString().parseInt32();
            if (0 >= company_id) return;

            var ItemName = e.Item.Name;
            switch (ItemName)
            {
                #region MENU_COMPANY_CASH
                case "company_cash_log":
                    // Cash log dialogs are modeless (Show), so several can stay open beside this
                    // view; the setup dialogs further down use ShowDialog and block until closed.
                    if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                    {
                        var Dlg = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.COMPANY, company_id);
                        Dlg.Show();
                    }
                    break;
                case "company_cash_misu_log":
                    if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                    {
                        // The first TARGET_TYPE argument stays COMPANY in all three misu cases;
                        // only the second one changes (COMPANY, DRIVER, SHOP) together with the
                        // authority that is checked.
                        var Dlg = new FormDlgCashMisuList(this, 
                                                FormDlgCashMisuList.TARGET_TYPE.COMPANY, 
                                                FormDlgCashMisuList.TARGET_TYPE.COMPANY, company_id);
                        Dlg.Show();
                    }
                    break;
                case "driver_cash_misu_log":
                    if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                    {
                        var Dlg = new FormDlgCashMisuList(this,
                                                FormDlgCashMisuList.TARGET_TYPE.COMPANY, 
                                                FormDlgCashMisuList.TARGET_TYPE.DRIVER, company_id);
                        Dlg.Show();
                    }
                    break;
                case "shop_cash_misu_log":
                    if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                    {
                        var Dlg = new FormDlgCashMisuList(this, 
                                                FormDlgCashMisuList.TARGET_TYPE.COMPANY, 
                                                FormDlgCashMisuList.TARGET_TYPE.SHOP, company_id);
                        Dlg.Show();
                    }
                    break;
                case "company_share_setup":
                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP))
                    {
                        var Dlg = new FormDlgCompanyOrderShareSetup(this, company_id);
                        Dlg.ShowDialog();
                    }
                    break;
                case "delivery_combination_setup":
                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP)) 
                    {
                        // This dialog is owned by the main form rather than this view and is told
                        // to select the company through its COMPANY_LIST tab.
                        var dlg = new FormDlgCompanyDeliveryCombinationSetup(AppCore.Instance.Mainform);
                        dlg.setSelectedObject(FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.COMPANY_LIST, company_id);
                        dlg.Show(AppCore.Instance.Mainform);
                    }
                    break;
                case "company_shop_call_setup":
                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
                    {
                        var Dlg = new FormDlgCompanyShopOrderSetup(this, FormDlgCompanyShopOrderSetup.FORM_TYPE.Company, company_id);
                        Dlg.ShowDialog();
                    }
                    break;
                // Unlike the other cases, this one opens its dialog without an authority check.
                case "company_stanard_text":
                    {
                        var dlg = new FormDlgCompanyStandardText(this, company_id);
                        dlg.ShowDialog();
                    }
                    break;
                    #endregion
            }
        }

        public void initView() {
            // treelistColumnClearAll runs before the columns are added, so calling initView again
            // rebuilds the column set instead of adding duplicates.
            KnDevexpressFunc.treelistSetCommonStyle(treelist_company, this.Font, false);
            // NOTE:그리드 헤더 컬럼 정보 설정
            treelist_company.treelistColumnClearAll();

            // NOTE:그리드 row별 줄무늬
            treelist_company.OptionsView.EnableAppearanceOddRow = true;

            // NOTE:그리드 헤더 컬럼 정보 설정
            treelist_company.treelistColumnAdd("상위대리점ID", "company_parent_id", 200, true, HorzAlignment.Near, true, false);
            treelist_company.treelistColumnAdd("대리점ID", "company_id", 200, true, HorzAlignment.Near, true, false);
            treelist_company.treelistColumnAdd("구분", "company_level_cd", 160, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("대리점명", "company_name", 200, true, HorzAlignment.Near, true, false);
            treelist_company.treelistColumnAdd("대리점번호", "company_num", 80, true, HorzAlignment.Center, true, false);
            treelist_company.treelistColumnAdd("운영상태", "state_cd", 80, true, HorzAlignment.Center, true, false);
            treelist_company.treelistColumnAdd("전화번호", "tel_num", 100, true, HorzAlignment.Near, true, false);
            treelist_company.treelistColumnAdd("지역", "locate_level_0_name", 60, true, HorzAlignment.Center, true, false);
            treelist_company.treelistColumnAdd("대표자명", "company_ceo_name", 100, true, HorzAlignment.Near, true, false);
            treelist_company.treelistColumnAdd("대리점 적립금", "company_cash_amount", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("라이더 적립금", "driver_cash_amount", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("가맹점 적립금", "shop_cash_amount", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("적립금 합계", "cash_sum_amount", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("대리점 미수", "company_misu_amount", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("라이더 미수", "driver_misu_amount", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("가맹점 미수", "shop_misu_amount", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("미수 합계", "misu_sum_amount", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("기본요금", "basic_order_cost", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("기본할증", "basic_order_additinal_cost", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("요금지원", "basic_order_support_cost", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("가맹점수수료", "basic_shop_order_fee", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("라이더수수료", "basic_driver_order_fee", 100, true, HorzAlignment.Far, true, false);
            treelist_company.treelistColumnAdd("메모", "memo", 200, true, HorzAlignment.Near, true, false);

            // These two lines turn the flat table into a tree: each row is placed under the row
            // whose company_id equals its company_parent_id.
            treelist_company.ParentFieldName = "company_parent_id";
            treelist_company.KeyFieldName = "company_id";

            // treelist Summary Footer 설정
            treelist_company.OptionsView.ShowSummaryFooter = true;
            // Footer sums use the "#,##0" format, so a total of 1234567 is shown as 1,234,567.
            treelist_company.treelistFooterColumnAdd("company_cash_amount", DevExpress.XtraTreeList.SummaryItemType.Sum,"{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("driver_cash_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("shop_cash_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("cash_sum_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("company_misu_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("driver_misu_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("shop_misu_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("misu_sum_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("days_done_count", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            treelist_company.treelistFooterColumnAdd("monthly_done_count", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
        }

        #endregion

        #region INIT_PRIVATE_PRICE_SETTING
        /// <summary>
        /// Creates the sub form only when there is none or its handle has not been created;
        /// TopLevel false and no border let a Form sit inside panelRight as a child control, and
        /// Dock Fill sizes it to the panel.
        /// </summary>
        void initSetupView()
        {
            if(null == m_sub_dlg_setting || !m_sub_dlg_setting.IsHandleCreated)
            {
                m_sub_dlg_setting = new FormSubCompanyCashDeductPrivateSetting();
                if (null != m_sub_dlg_setting)
                {
                    m_sub_dlg_setting.TopLevel = false;
                    m_sub_dlg_setting.FormBorderStyle = FormBorderStyle.None;
                    m_sub_dlg_setting.Dock = DockStyle.Fill;
                    m_sub_dlg_setting.Show();
                }
                // The sub form is shown before it is added to panelRight, and setFocusedRowChange
                // checks IsHandleCreated before it forwards a company to it.
                panelRight.Controls.Add(m_sub_dlg_setting);
            }
        }

        #endregion

        #region FORM_CMN_EVENT
        void FormView_FormClosing(object sender, FormClosingEventArgs e) {
        }
        #endregion

        #region CB_V_MENU_PANEL
        private void ctr_btn_close_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// On Return this reapplies the filters to the rows already loaded; it does not query the
        /// database again.
        /// </summary>
        void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.Return == e.KeyCode) setViewFilter();
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.Return == e.KeyCode) setViewFilter();
        }

        /// <summary>
        /// Unlike pressing Return, the search button reloads all rows from the database and then
        /// reapplies the filters.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e) {
            searchViewData();
        }
        #endregion

        #region CREATE_DATA_SOURCE_GRID
        /// <summary>
        /// Returns the table bound to the tree and, when none is bound yet, creates an empty one
        /// with the ObjCompany schema and binds it, so callers get a table even before the first
        /// search.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            var dt = treelist_company.DataSource as DataTable;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt )
                {
                    ObjCompany.makeTableSchema(ref dt);
                    treelist_company.DataSource = dt;
                }
            }
            return dt;
        }
        /// <summary>
        /// Clears the bound rows, calls the stored procedure with the login key, a company state of
        /// -1, date type 0 and empty begin and end dates, and binds the returned table.
        /// </summary>
        void searchViewData()
        {
            int date_type = 0;
            string begin_date = "";
            string end_date = "";

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Clearing the rows first means the tree stays empty when the connection fails to
                // open or the call throws.
                getGridViewDataSource().Clear();

                DataTable dt = null;
                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_state", -1);
                        conn.addParameter("@_date_type", date_type);
                        conn.addParameter("@_begin_date", begin_date);
                        conn.addParameter("@_end_date", end_date);

                        dt = conn.execDatatableProcedure("ccp_Company_List4");
                    }
                }
                if (null != dt)
                {
                    // setGridViewDataSource binds the returned table in place of the one cleared
                    // above.
                    setGridViewDataSource(dt);
                }
            }
            catch (Exception e)
            {
                // Failures are passed to detectException with false and the cursor is reset;
                // execution then continues to setViewFilter below.
                AppCore.detectException(e.Message, false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;

            // Runs after both success and failure, so the text and state filters are always
            // applied to whatever rows are now bound.
            setViewFilter();
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // The schema is applied to the returned table first, so the cash_sum_amount column can
            // be written in the loop below.
            ObjCompany.makeTableSchema(ref _dt);
            if (null != _dt)
            {
                foreach (DataRow dr in _dt.Rows)
                {
                    // Computed on the client for each row: company 1000 + driver 2000 + shop 500
                    // stores 3500 in cash_sum_amount.
                    dr.setDataRowData("cash_sum_amount", dr.getDataRowInt32("company_cash_amount") + dr.getDataRowInt32("driver_cash_amount") + dr.getDataRowInt32("shop_cash_amount"));
                }
            }
            treelist_company.DataSource = _dt;
        }

        /// <summary>
        /// Builds a filter string from the combo key and search text, applies it to the whole tree,
        /// then reapplies the state filter and expands every node.
        /// </summary>
        void setViewFilter()
        {
            string s_combotype = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string s_val1 = ctr_tbx_search_text.Text;
            // Doubling single quotes keeps the text inside the quoted LIKE literal: O'Neil becomes
            // O''Neil.
            string s_filter_val = (null == s_val1) ? "" : s_val1.Replace("'", "''");

            // ClearColumnsFilter also drops the state_cd column filter, which is why
            // setFilterState runs again below.
            treelist_company.ClearColumnsFilter();

            string s_str = "";
            switch (s_combotype)
            {
                case "0": s_str = "company_name LIKE '%" + s_filter_val + "%' OR company_num LIKE '%" + s_filter_val + "%'"; break;
                // The phone search matches tel_num against the text after parseNormalString,
                // whereas the name search uses the text as typed.
                case "1": s_str = "tel_num LIKE '%" + s_filter_val.parseNormalString() + "%'"; break;
            }

            // An empty search box clears the text filter, so only the state filter remains.
            if ("" != s_val1) treelist_company.ActiveFilterString = s_str;
            else treelist_company.ActiveFilterString = "";

            setFilterState();

            treelist_company.ExpandAll();
        }

        /// <summary>
        /// Toggles the flag for the clicked button; the all button sets the three state flags to
        /// the opposite of the current all flag, so clicking it with all on turns every state off,
        /// and with all off turns every state on.
        /// </summary>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            if (sender == ctr_check_company_running) m_is_show_company_state_running = !m_is_show_company_state_running;
            else if (sender == ctr_check_company_stop) m_is_show_company_state_stop = !m_is_show_company_state_stop;
            else if (sender == ctr_check_company_ready) m_is_show_company_state_ready = !m_is_show_company_state_ready;
            else if (sender == ctr_check_company_state_all)
            {
                m_is_show_company_state_running = !m_is_show_company_state_all;
                m_is_show_company_state_stop = !m_is_show_company_state_all;
                m_is_show_company_state_ready = !m_is_show_company_state_all;
            }

            // Recomputing all here keeps it in step with single toggles: checking stop and ready
            // while running is on makes all true.
            m_is_show_company_state_all = isCheckStateAll();
            // The sender is passed so setCheckState skips setting Checked on the button that was
            // just clicked, keeping the state its own click gave it.
            setCheckState(sender);
        }

        bool isCheckStateAll()
        {
            if (m_is_show_company_state_running && m_is_show_company_state_stop && m_is_show_company_state_ready) return true;
            return false;
        }

        /// <summary>
        /// Copies each flag onto its button, except on the clicking sender, and turns glyph
        /// skinning on for unchecked buttons so their icons are drawn differently; it ends by
        /// applying the state filter.
        /// </summary>
        void setCheckState(object sender = null)
        {
            if (null == sender) ctr_check_company_running.Checked = m_is_show_company_state_running;
            else if (ctr_check_company_running != sender) ctr_check_company_running.Checked = m_is_show_company_state_running;
            ctr_check_company_running.ImageOptions.AllowGlyphSkinning = (m_is_show_company_state_running) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;


            if (null == sender) ctr_check_company_stop.Checked = m_is_show_company_state_stop;
            else if (ctr_check_company_stop != sender) ctr_check_company_stop.Checked = m_is_show_company_state_stop;
            ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = (m_is_show_company_state_stop) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;


            if (null == sender) ctr_check_company_ready.Checked = m_is_show_company_state_ready;
            else if (ctr_check_company_ready != sender) ctr_check_company_ready.Checked = m_is_show_company_state_ready;
            ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = (m_is_show_company_state_ready) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;


            if (null == sender) ctr_check_company_state_all.Checked = m_is_show_company_state_all;
            else if (ctr_check_company_state_all != sender) ctr_check_company_state_all.Checked = m_is_show_company_state_all;
            ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = (m_is_show_company_state_all) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            setFilterState();
        }

        /// <summary>
        /// Replaces the displayed text of phone, money and date columns; rows with no node or a
        /// negative node id keep their default text.
        /// </summary>
        void treelist_company_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (null == e.Node || e.Node.Id < 0) return;
            if (sender.GetType() != typeof(TreeList)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    #region COLUMN_PHONE_FAX_MANAGER
                    case "tel_num":
                    case "fax_num":
                    case "manager_contact_num":
                        e.DisplayText = e.Value.ToString().formatTelNumber();
                        break;
                    #endregion
                    #region COLUMN_PRICE
                    case "company_cash_amount":
                    case "driver_cash_amount":
                    case "shop_cash_amount":

                    case "cash_sum_amount":

                    case "company_misu_amount":
                    case "driver_misu_amount":
                    case "shop_misu_amount":

                    case "misu_sum_amount":


                    case "basic_order_cost":
                    case "basic_order_additinal_cost":
                    case "basic_order_support_cost":
                    case "basic_shop_order_fee":
                    case "basic_driver_order_fee":
                    case "sms_count":
                    case "sms_cash_amount":
                        // A null money value shows "0"; other values are parsed as Int32 before
                        // formatMoney formats them.
                        if (null == e.Value)
                        {
                            e.DisplayText = "0";
                            break;
                        }
                        e.DisplayText = e.Value.ToString().parseInt32().formatMoney();
                        break;
                    #endregion
                    #region COLUMN_DATETIME
                    case "reg_datetime":
                    case "del_datetime":
                        if (null == e.Value) e.DisplayText = "-";
                        else
                        {
                            // Values whose text is shorter than 8 characters show "-"; longer ones
                            // are cast to DateTime and shown as yyyy-MM-dd HH:mm.
                            DateTime dt = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = (DateTime.MinValue == dt) ? "-" : dt.ToString("yyyy-MM-dd HH:mm");
                        }
                        break;
                        #endregion
                }
            }
            catch (Exception ex)
            {
                // Formatting errors are only written to the log, so the cell keeps whatever
                // DisplayText it had.
                KnLog.writeLog(ex.Message);
            }

        }

        /// <summary>
        /// Draws the level and state columns as an icon plus text, and company_accept_able as a
        /// centered icon; setting Handled stops the default cell drawing.
        /// </summary>
        void treelist_company_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (null == e.Node || e.Node.Id < 0) return;
            if (sender.GetType() != typeof(TreeList)) return;

            try
            {
                string s_style = e.Column.FieldName.ToString();
                switch (s_style)
                {
                    #region COLUMN_OBJ_COLOR_IMAGE
                    case "company_level_cd":
                        {
                            if (null == e.CellValue) break;
                            int id = e.CellValue.ToString().parseInt32();
                            string s = ObjCompany.getCompanyLevelString(id);
                            Bitmap bitmap = ObjCompany.getCompanyLevelImage(id);
                            // Text starts 4 pixels in when no icon exists; with a 16 pixel icon it
                            // starts at X+20 and its width shrinks by 24, the icon being drawn 2
                            // pixels in and centered vertically.
                            int ix = 4;
                            if (null != bitmap)
                            {
                                ix += bitmap.Width;
                                var pos_img = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - bitmap.Height) / 2);
                                e.Graphics.DrawImage(bitmap, pos_img.X, pos_img.Y, bitmap.Width, bitmap.Height);         
                            }
                            Rectangle rect = new Rectangle(e.Bounds.X + ix, e.Bounds.Y, e.Bounds.Width - ix - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, s, rect);
                            e.Handled = true;
                        }
                        break;

                    case "state_cd":
                        // A null state value is left to the default drawing, since Handled is
                        // never set on this path.
                        if (null == e.CellValue) break;
                        {
                            int cd = e.CellValue.ToString().parseInt32();
                            string s = ObjCompany.getStateString(cd);
                            Bitmap bitmap = ObjCompany.getStateImage(cd);
                            int ix = 4;
                            if (null != bitmap)
                            {
                                ix += bitmap.Width;
                                var pos_img = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - bitmap.Height) / 2);
                                e.Graphics.DrawImage(bitmap, pos_img.X, pos_img.Y, bitmap.Width, bitmap.Height);
                            }
                            Rectangle rect = new Rectangle(e.Bounds.X + ix, e.Bounds.Y, e.Bounds.Width - ix - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, s, rect);
                            e.Handled = true;
                        }
                        break;
                        #endregion
                        #region COLUMN_BOOLEAN_UPLOAD_INFO
                    case "company_accept_able":
                        {
                            Bitmap bitmap = null;

                            DataTable dt = getGridViewDataSource();
                            if (null != dt)
                            {
                                int flag = 0;
                                // The node Id is used as a row index into the bound table, so this
                                // relies on node ids following the table's row order; an index out
                                // of range throws and is caught below.
                                if (null != dt.Rows[e.Node.Id]) flag = dt.Rows[e.Node.Id].getDataRowInt32("company_config_flag");
                                // Bit 512 of company_config_flag picks the apply icon when set and
                                // the delete icon when clear.
                                if (0 < (flag & 512)) bitmap = Resources.apply_16x16;
                                else bitmap = Resources.deleteblack_16x16;
                            }
                            if (null != bitmap)
                            {
                                Point pos_img = new Point(e.Bounds.Location.X + (e.Bounds.Width - bitmap.Width) / 2,
                                                            e.Bounds.Location.Y + (e.Bounds.Height - bitmap.Height) / 2);
                                e.Graphics.DrawImage(bitmap, pos_img.X, pos_img.Y, bitmap.Width, bitmap.Height);
                                e.Handled = true;
                            }
                        }
                        break;
                        #endregion
                }

            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion

        #region EVENT_TREELIST_CMN
        /// <summary>
        /// Only a left-button double click acts; it reads company_id from the clicked node and
        /// opens the company dialog for it.
        /// </summary>
        void treelist_company_RowClick(object sender, RowClickEventArgs e)
        {
            if (null == treelist_company.FocusedNode) return;
            if (treelist_company.FocusedNode.Id < 0 && sender.GetType() != typeof(TreeList)) return;

            var button = e.Button;
            if (button != MouseButtons.Left) return;
                
            if (2 == e.Clicks)
            {
                int company_id = 0;
                var company_id_val = e.Node.GetValue("company_id");
                if (null != company_id_val) company_id = company_id_val.ToString().parseInt32();
                showDlgModifyObj(company_id);
            }
        }

        /// <summary>
        /// An id of zero or less, including a node with no company_id, shows a message instead of
        /// opening the dialog.
        /// </summary>
        void showDlgModifyObj(int _company_id = 0)
        {
            if (0 >= _company_id)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            // The dialog is modeless and owned by the main form, which receives the main form's
            // onChangeCompanyObject as its callback.
            var dlg = new FormDlgCompany(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeCompanyObject, _company_id);
            dlg.Show();
        }

        /// <summary>
        /// Runs after GetActiveObjectInfo, whose tooltip object is the node Id as a string; that Id
        /// is parsed back here and used to look up the row for the title.
        /// </summary>
        void toolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            if (e.SelectedControl != treelist_company) return;

            if (null != e.SelectedObject)
            {
                var company_id = e.SelectedObject.ToString().parseInt32();
                if (0 <= company_id)
                {
                    var dr = treelist_company.GetDataRow(company_id);
                    if (null != dr)
                    {
                        var obj_company = new ObjCompany();
                        obj_company.setObj(dr);
                        if (0 < obj_company.company_id)
                        {
                            var s_item_name = obj_company.company_name;
                            var s_item_data_info = $"라이더수:?\n가맹점수:?\n금일콜수:?\n전일대비:?\n월평균대비:?";

                            e.Title = obj_company.company_name;
                            e.ToolTip = s_item_data_info;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Offers a tooltip only when the mouse is over a node in the company_name column; the node
        /// Id string becomes the tooltip object so BeforeShow can find the row again.
        /// </summary>
        void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != treelist_company) return;

            ToolTipControlInfo info = null;
            TreeListHitInfo hitInfo = treelist_company.CalcHitInfo(e.ControlMousePosition);

            if (null != hitInfo.Node && null != hitInfo.Column && hitInfo.Column.FieldName == "company_name")
            {
                var dr = treelist_company.GetDataRow(hitInfo.Node.Id);
                if (null != dr)
                {
                    var obj_company = new ObjCompany();
                    obj_company.setObj(dr);
                    if (0 < obj_company.company_id)
                    {
                        string name = hitInfo.Node.Id.ToString();
                        var s_item_name = obj_company.company_name;
                        var s_item_data_info = $"라이더수:?\n가맹점수:?\n금일콜수:?\n전일대비:?\n월평균대비:?";
                        info = new ToolTipControlInfo(name, s_item_data_info, s_item_name);
                    }
                }
            }
            // Leaving e.Info unset everywhere else means no tooltip appears for other columns or
            // empty space.
            if (null != info) e.Info = info;
        }

        /// <summary>
        /// Turns the four state flags into a state_cd filter and then runs the node operation over
        /// every node; it does nothing when the table has no rows or the state_cd column or its
        /// filter info is missing.
        /// </summary>
        void setFilterState()
        {
            var dt = getGridViewDataSource();
            if (null == dt) return;
            if (0 >= dt.Rows.Count) return;

            try
            {
                if (null == treelist_company || null == treelist_company.Columns["state_cd"] || null == treelist_company.Columns["state_cd"].FilterInfo) return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                string s = "";
                bool b_filter = false;
                // When all is true, the column filter is cleared and the code list stays empty.
                if (m_is_show_company_state_all) b_filter = false;
                else b_filter = true;

                if (true == b_filter)
                {
                    if (m_is_show_company_state_running)
                    {
                        if (0 < s.Length) s += ",";
                        // Codes follow button order, running 1, stop 2, ready 0, so running plus
                        // ready gives "[state_cd] in (1,0)".
                        s += "1";
                    }
                    if (m_is_show_company_state_stop)
                    {
                        if (0 < s.Length) s += ",";
                        s += "2";
                    }
                    if (m_is_show_company_state_ready)
                    {
                        if (0 < s.Length) s += ",";
                        s += "0";
                    }
                    treelist_company.Columns["state_cd"].FilterInfo = new TreeListColumnFilterInfo("[state_cd] in (" + s + ")");
                }
                else
                {
                    treelist_company.ClearColumnFilter(treelist_company.Columns["state_cd"]);
                }

                // Show all the nodes
                var op = new TreeListShowChildNodesOperationCompanyState();
                // The same code list, empty when all is true, is handed to the operation that
                // NodesIterator.DoOperation then runs on every node in the tree.
                op.setFilterStateString("state_cd", s);
                treelist_company.NodesIterator.DoOperation(op);

                this.Cursor = Cursors.Default;
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Needs either the state change or the edit authority; the message shown is informational
        /// only, with an OK button, so the state change goes ahead after it is closed.
        /// </summary>
        private void button_company_ready_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE) &&
               false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT)) return;

            if (null == treelist_company.FocusedNode) return;
            var company_id_val = treelist_company.FocusedNode.GetValue("company_id");
            if (null != company_id_val)
            {
                // The value is cast straight to int, so this expects the company_id column to hold
                // Int32 values.
                int company_id = (int)company_id_val;
                string s_name = "";
                if (null != treelist_company.FocusedNode.GetValue("company_name")) s_name = treelist_company.FocusedNode.GetValue("company_name").ToString();
                // The message says only the selected company is set to the ready state and its
                // subordinate companies keep their state.
                KnDevexpressFunc.showMessage($"선택하신 [{s_name}] 대리점을 대기상태로 설정 합니다\n\n하위 모든 대리점들의 상태는 변경 되지 않습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (0 < company_id)
                {
                    var company = new ObjCompany();
                    company.company_id = company_id;
                    // The grid is reloaded only when setCompanyState returns true, so a failed
                    // change leaves the shown rows as they were.
                    if (true == company.setCompanyState(ObjCompany.STATE_TYPE.READY))
                    {
                        searchViewData();
                    }
                }
                else KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region CHANGE_OBJ
        /// <summary>
        /// Reloads one company from the database and writes it into the bound table, updating its
        /// row or inserting a new one at the top, then reapplies the filters.
        /// </summary>
        public void onChangeObj(int _obj_id)
        {
            var obj = new ObjCompany();
            obj.loadFromDB(_obj_id);
            // Only a negative company_id stops here; an id of 0 goes on to the row lookup.
            if (0 > obj.company_id) return;

            DataRow[] drs = null;
            try
            {
                DataTable dt = getGridViewDataSource();
                if (null != dt)
                {
                    // Only the first row with a matching company_id is updated; other matches are
                    // left unchanged.
                    drs = dt.Select("company_id = " + obj.company_id);
                    if (null == drs || 0 == drs.Length)
                    {
                        drs = new DataRow[1];
                        if (null != drs) drs[0] = dt.NewRow();
                        if (null != drs[0])
                        {
                            ObjCompany.setTableData(ref drs[0], obj);
                            // A new row goes in at index 0, and its place in the tree still comes
                            // from company_parent_id.
                            dt.Rows.InsertAt(drs[0], 0);
                        }
                    }
                    else
                    {
                        if (null != drs[0]) ObjCompany.setTableData(ref drs[0], obj);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }
            // Runs even after an error, so the text and state filters cover the changed row too.
            setViewFilter();
        }
        #endregion

        private void treelist_company_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        private void treelist_company_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            setFocusedRowChange();
        }

        /// <summary>
        /// Sends the focused row's company_id to the sub form, clearing its data first so nothing
        /// from the previous company remains; ids of zero or less, or a sub form without a handle,
        /// are ignored.
        /// </summary>
        void setFocusedRowChange()
        {
            var dr = treelist_company.GetFocusedDataRow();
            if (null != dr)
            {
                int company_id = dr.getDataRowInt32("company_id");

                if (0 < company_id)
                {
                    if (null != m_sub_dlg_setting)
                    {
                        if (m_sub_dlg_setting.IsHandleCreated)
                        {
                            m_sub_dlg_setting.ClearFormData();
                            m_sub_dlg_setting.SelectCompany(company_id);
                        }
                    }
                }
            }
        }
    }
}
