/*
 * Lets the user edit and save the fast-delivery surcharge table for the company, shop management
 * group or shop picked in the base form, as rows of distance, time and extra amount.
 * LoadSettingData must run first: it records the setting type and owner id that every later save,
 * copy and reload uses, and it fills the grid's DataTable through one of three stored-procedure
 * list calls. The add, edit and delete buttons change only that in-memory table, with (distance,
 * time) as the key that must stay unique. Save deletes the owner's stored rows and inserts each
 * row still in the table. Copy-from-other copies rows on the server and then reloads the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupFastCost : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// Set only by LoadSettingData; it picks which of the three delete, insert, copy and reload
        /// paths the button handlers use, so the handlers rely on LoadSettingData having run.
        /// </summary>
        private ControllerDeliverySetupBase.SETTING_TYPE    m_current_setting_type;
        /// <summary>
        /// Id of the company, group or shop whose rows are shown; save and copy send it as the
        /// target owner and stamp it on each saved row. It stays at 0 until LoadSettingData reaches
        /// its switch.
        /// </summary>
        private int                                         m_owner_id;

        /// <summary>
        /// The callback goes to the base form; controls and grid columns are built here, but no
        /// data is loaded until LoadSettingData is called.
        /// </summary>
        public FormSubCompanyDeliverySetupFastCost(Form _owner = null, FormSubCompanyDeliverySetupBase.SubFormCallbackFunc _callback=null) : base(_callback)
        {
            InitializeComponent();

            // 넘어온 데이터로 Dlg 컨트롤값 초기화
            initDlgControl();
        }

        private void initDlgControl()
        {
            // 그리드뷰 초기화
            initGridViewFastCost();
        }

        /// <summary>
        /// Unbinds the grid, applies the shared style and defines the three bound columns by field
        /// name. The field names must match the DataTable schema from
        /// ObjShopCostByFast.makeTableSchema, or the cells stay empty.
        /// </summary>
        private void initGridViewFastCost()
        {
            GridControl gc = this.gridControlShopCostByFast;
            GridView    gv = (GridView)gc.MainView;

            // Clearing the source here makes getGridViewDataSourceShopCostByFast build a fresh
            // schema-only table the first time it is called.
            gc.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            gv.OptionsView.ColumnAutoWidth = true;

            if (gv != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gv);
                // The last three arguments are the same for all three columns; the cell text
                // itself comes from gridViewShopCostByFast_CustomColumnDisplayText, which appends
                // the units.
                KnDevexpressFunc.gridviewColumnAdd(gv, "배달거리", "shop_cost_fast_distance", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "배달시간", "within_shop_cost_fast_time", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gv, "추가요금", "shop_cost_fast_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);

                // Distance is given ascending sort first and time second, so rows appear ordered
                // by distance and, within one distance, by time, whatever order they were added
                // in.
                gv.ClearSorting();
                if (gv.Columns["shop_cost_fast_distance"] != null)
                {
                    gv.Columns["shop_cost_fast_distance"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
                 
                if (gv.Columns["within_shop_cost_fast_time"] != null)
                {
                    gv.Columns["within_shop_cost_fast_time"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
        }
        
        /// <summary>
        /// Entry point called for the selected setting level. It records the type, clears the three
        /// editors and the grid rows, then loads stored rows for that level's owner.
        /// </summary>
        public override void LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            m_current_setting_type = _sel_setting_type;
            ctr_tbx_shop_cost_fast_distance.Text    = "";
            ctr_tbx_within_shop_cost_fast_time.Text = "";
            ctr_tbx_shop_cost_fast_amount.Text      = "";

            // Uses the getter rather than the DataSource property so an empty schema table exists
            // even before the first load; the grid shows nothing if one of the checks below
            // returns early.
            getGridViewDataSourceShopCostByFast().Clear();

            // All three selections are needed, even for the company level. If any is null the
            // method returns before the switch, and m_owner_id keeps the value it had before.
            ObjCompany sel_company = GetSelectedCompany();
            if (sel_company == null)
            {
                return;
            }
            ObjShopManagementGroup sel_shop_mgt_group = GetSelectedShopGroup();
            if (sel_shop_mgt_group == null)
            {
                return;
            }
            ObjShop sel_shop = GetSelectedShop();
            if (sel_shop == null)
            {
                return;
            }

            // Example: at SHOP level with shop 12 selected, m_owner_id becomes 12 and
            // loadShopCostFastSetup gets (SHOP, company id, 12). Only the COMPANY branch of that
            // method reads the company id.
            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    this.m_owner_id = sel_company.company_id;
                    loadShopCostFastSetup(_sel_setting_type, sel_company.company_id, 0);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    this.m_owner_id = sel_shop_mgt_group.group_id;
                    loadShopCostFastSetup(_sel_setting_type, sel_shop_mgt_group.company_id, sel_shop_mgt_group.group_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    this.m_owner_id = sel_shop.shop_id;
                    loadShopCostFastSetup(_sel_setting_type, sel_company.company_id, sel_shop.shop_id);
                    break;
            }
        }
        
        /// <summary>
        /// Returns the table bound to the grid, and creates and binds an empty one with the row
        /// schema if none is bound. Every add, edit, save and clear path goes through this method,
        /// so they all work on the same table instance.
        /// </summary>
        private DataTable getGridViewDataSourceShopCostByFast()
        {
            GridControl gc = this.gridControlShopCostByFast;

            // The cast assumes the only thing ever bound here is a DataTable, as set by this
            // method and setGridViewDataSource.
            DataTable   db_dt = (DataTable)gc.DataSource;
            if (db_dt == null)
            {
                db_dt = new DataTable();
                if (db_dt != null)
                {
                    ObjShopCostByFast.makeTableSchema(ref db_dt);
                    gc.DataSource = db_dt;
                }
            }

            return db_dt;
        }

        /// <summary>
        /// Routes to the list procedure for the level. The company level uses _company_id and the
        /// other two use _object_id, matching what LoadSettingData passes.
        /// </summary>
        private void loadShopCostFastSetup(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            switch (_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    loadCompanyDeliveryShopCostByFastSetup(_company_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    loadShopManagementGroupDeliveryShopCostByFastSetup(_object_id);
                    break;

                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    loadShopDeliveryShopCostByFastSetup(_object_id);
                    break;
            }
        }

        /// <summary>
        /// Fetches the company's stored rows with the login key and binds them to the grid,
        /// replacing the table that LoadSettingData cleared.
        /// </summary>
        private void loadCompanyDeliveryShopCostByFastSetup(int _company_id)
        {
            DataTable   dt = null;

            try
            {
                using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
                {
                    // If the connection does not open, dt stays null and the grid keeps the empty
                    // table.
                    if (dbc.openDB() == true)
                    {
                        dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbc.addParameter("@_company_id", _company_id);

                        dt = dbc.execDatatableProcedure("ccp_CompanyDeliveryShopCostByFast_List");
                    }
                }

                if (dt != null)
                {
                    setGridViewDataSource(dt);
                }
            }
            catch (System.Exception e)
            {
                // The error is passed to AppCore.detectException and not rethrown, so a failed
                // load leaves an empty grid with no message shown here.
                AppCore.detectException(e.Message);
            }
        }

        private void loadShopManagementGroupDeliveryShopCostByFastSetup(int _group_id)
        {
            DataTable   dt = null;

            try
            {
                using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
                {
                    if (dbc.openDB() == true)
                    {
                        dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbc.addParameter("@_group_id", _group_id);

                        dt = dbc.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostByFast_List");
                    }
                }

                if (dt != null)
                {
                    setGridViewDataSource(dt);
                }
            }
            catch (System.Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        private void loadShopDeliveryShopCostByFastSetup(int _shop_id)
        {
            DataTable   dt = null;

            try
            {
                using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
                {
                    if (dbc.openDB() == true)
                    {
                        dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbc.addParameter("@_shop_id", _shop_id);

                        dt = dbc.execDatatableProcedure("ccp_ShopDeliveryShopCostByFast_List");
                    }
                }

                if (dt != null)
                {
                    setGridViewDataSource(dt);
                }
            }
            catch (System.Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// Applies the row schema to the table the procedure returned, then binds it. From then on
        /// the getter returns this new table, not the one cleared earlier.
        /// </summary>
        private void setGridViewDataSource(DataTable _dt)
        {
            ObjShopCostByFast.makeTableSchema(ref _dt);
            this.gridControlShopCostByFast.DataSource = _dt;
        }


        /// <summary>
        /// First half of the save: removes all fast-cost rows stored for the company in m_owner_id
        /// before the grid rows are inserted again.
        /// </summary>
        private void deleteCompanyDeliveryShopCostByFastSetup()
        {
            try
            {
                ObjProcedureResult  proc_result = new ObjProcedureResult(0, 0, "");

                using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
                {
                    if (dbc.openDB() == true)
                    {
                        dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbc.addParameter("@_company_id", this.m_owner_id);

                        // The procedure's result table is parsed into proc_result, but nothing in
                        // this method reads it afterwards.
                        DataTable proc_dt = dbc.execDatatableProcedure("ccp_CompanyDeliveryShopCostByFast_ObjDelAll");
                        proc_result.setResult(proc_dt);
                    }
                }
            }
            catch (System.Exception e)
            {
                // Errors are logged and swallowed, so ctr_btn_save_Click goes on to insert the
                // rows even if this delete threw.
                AppCore.detectException(e.Message);
            }
        }

        private void deleteShopManagementGroupDeliveryShopCostByFastSetup()
        {
            try
            {
                ObjProcedureResult  proc_result = new ObjProcedureResult(0, 0, "");

                using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
                {
                    if (dbc.openDB() == true)
                    {
                        dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbc.addParameter("@_group_id", this.m_owner_id);

                        DataTable proc_dt = dbc.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostByFast_ObjDelAll");
                        proc_result.setResult(proc_dt);
                    }
                }
            }
            catch (System.Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        private void deleteShopDeliveryShopCostByFastSetup()
        {
            try
            {
                ObjProcedureResult  proc_result = new ObjProcedureResult(0, 0, "");

                using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
                {
                    if (dbc.openDB() == true)
                    {
                        dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbc.addParameter("@_shop_id", this.m_owner_id);

                        DataTable proc_dt = dbc.execDatatableProcedure("ccp_ShopDeliveryShopCostByFast_ObjDelAll");
                        proc_result.setResult(proc_dt);
                    }
                }
            }
            catch (System.Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// Asks the server to copy another company's rows into the current company, then reloads
        /// the grid on success. The copy is written to the database directly, so any unsaved grid
        /// edits are replaced by the reload.
        /// </summary>
        private void copyCompanyDeliveryShopCostByFastSetup(int _src_company)
        {
            // A source id of 0 or less means nothing was chosen; this method shows a warning and
            // does no database work.
            if (_src_company <= 0)
            {
                KnDevexpressFunc.showMessage("불어올 대리점이 선택 되지 않았습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            ObjProcedureResult  proc_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
                {
                    if (dbc.openDB() == true)
                    {
                        dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbc.addParameter("@_src_company_id", _src_company);
                        dbc.addParameter("@_company_id", this.m_owner_id);

                        DataTable proc_dt = dbc.execDatatableProcedure("ccp_CompanyDeliveryShopCostByFast_CopyFromOther");
                        proc_result.setResult(proc_dt);
                    }
                }
            }
            catch (System.Exception)
            {
                // Rethrows to the caller, so the copy-button handler's catch receives the
                // exception instead of this method.
                throw;
            }

            // A positive ResultCode from the procedure counts as success. Zero, the initial value,
            // also covers the case where the connection never opened, and that case takes the
            // failure branch.
            if (0 < proc_result.ResultCode)
            {
                // Reloads from the database so the grid shows the rows the server now holds for
                // this company.
                loadCompanyDeliveryShopCostByFastSetup(this.m_owner_id);
            }
            else
            {
                // 실패
                if (0 < proc_result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("복사 해오기 실패", MessageBoxIcon.Error);
                }                
            }
        }

        /// <summary>
        /// Same flow as the company copy but for groups. There is no try here, so database
        /// exceptions go straight to ctr_btn_copy_from_other_Click.
        /// </summary>
        private void copyShopManagementGroupDeliveryShopCostByFastSetup(int _src_group_id)
        {
            if (_src_group_id <= 0)
            {
                KnDevexpressFunc.showMessage("불러올 가맹점그룹이 선택 되지 않았습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            ObjProcedureResult  proc_result = new ObjProcedureResult(0, 0, "");

            // If openDB fails, proc_result keeps ResultCode 0 and an empty message, so the generic
            // failure message is shown.
            using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
            {
                if (dbc.openDB() == true)
                {
                    dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    dbc.addParameter("@_src_group_id", _src_group_id);
                    dbc.addParameter("@_group_id", this.m_owner_id);

                    DataTable proc_dt = dbc.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostByFast_CopyFromOther");
                    proc_result.setResult(proc_dt);
                }
            }

            if (0 < proc_result.ResultCode)
            {
                loadShopManagementGroupDeliveryShopCostByFastSetup(this.m_owner_id);
            }
            else
            {
                // 실패
                if (0 < proc_result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("복사 해오기 실패", MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shop-level copy. It validates the source id, runs the copy procedure into m_owner_id,
        /// and then either reloads the grid or shows the server's message or the generic one.
        /// </summary>
        private void copyShopDeliveryShopCostByFastSetup(int _src_shop_id)
        {
            if (_src_shop_id <= 0)
            {
                KnDevexpressFunc.showMessage("불러올 가맹점이 선택 되지 않았습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            ObjProcedureResult  proc_result = new ObjProcedureResult(0, 0, "");

            using (ModelDBServer.MyDbConnection dbc = ModelDBServer.getConnection())
            {
                if (dbc.openDB() == true)
                {
                    dbc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    dbc.addParameter("@_src_shop_id", _src_shop_id);
                    dbc.addParameter("@_shop_id", this.m_owner_id);

                    DataTable proc_dt = dbc.execDatatableProcedure("ccp_ShopDeliveryShopCostByFast_CopyFromOther");
                    proc_result.setResult(proc_dt);
                }
            }

            if (0 < proc_result.ResultCode)
            {
                loadShopDeliveryShopCostByFastSetup(this.m_owner_id);
            }
            else
            {
                // 실패
                if (0 < proc_result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("복사 해오기 실패", MessageBoxIcon.Error);
                }
            }
        }
        
        /// <summary>
        /// Saves by replacing everything: the stored rows for the current owner are deleted first,
        /// and then each remaining grid row is inserted one at a time. If an insert throws partway,
        /// rows already inserted stay and the rest are not written.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            using (KnFormWaitCursors ws = new KnFormWaitCursors(this))
            {
                try
                {
                    // 기존에 등록 된거 다 삭제 하고 재등록 전략으로, 로직 간단하게!
                    switch (this.m_current_setting_type)
                    {
                        case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                            deleteCompanyDeliveryShopCostByFastSetup();
                            break;

                        case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                            deleteShopManagementGroupDeliveryShopCostByFastSetup();
                            break;

                        case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                            deleteShopDeliveryShopCostByFastSetup();
                            break;
                    }

                    // Iterates the bound table directly, so grid sorting has no effect on insert
                    // order.
                    foreach (DataRow dr in getGridViewDataSourceShopCostByFast().Rows)
                    {
                        // Rows loaded from the database and then deleted stay in Rows with state
                        // Deleted until changes are accepted, and reading their fields would
                        // throw, so they are skipped. Example: three rows with one deleted gives
                        // two inserts.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        ObjShopCostByFast   obj = new ObjShopCostByFast();
                        obj.setObj(dr);
                        // Overrides whatever owner the row carried, so rows that came from a copy
                        // or a load are saved under the owner now selected.
                        obj.owner_id = this.m_owner_id;

                        switch (this.m_current_setting_type)
                        {
                            case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                                obj.saveToDB_Company();
                                break;

                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                                obj.saveToDB_ShopGroup();
                                break;

                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                                obj.saveToDB_Shop();
                                break;
                        }
                    }

                    // This message follows the loop whenever no exception was thrown. An exception
                    // skips it, and the catch below shows the error instead.
                    KnDevexpressFunc.showMessage("설정하신 내용을 저장 하였습니다.", MessageBoxIcon.Information);
                }
                catch (System.Exception ex)
                {
                    AppCore.detectException(ex.Message);
                    KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Needs a selected company. It lets the user pick a source object of the current level
        /// under that company, then runs the matching copy.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            ObjCompany  sel_company = GetSelectedCompany();
            if (sel_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // The picker is placed using the copy button's location. Any result of 0 or less is
            // treated as no selection, and the handler then does nothing more.
            int seleted_src_object_id = selectObject(sel_company.company_id, m_current_setting_type, this.ctr_btn_copy_from_other.Location);

            this.Cursor = Cursors.Default;

            // The copy methods show their own failure messages, and exceptions from them are
            // swallowed by the empty catch below.
            if (0 < seleted_src_object_id)
            {
                using (KnFormWaitCursors ws = new KnFormWaitCursors(this))
                {
                    try
                    {
                        switch (this.m_current_setting_type)
                        {
                            case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                                copyCompanyDeliveryShopCostByFastSetup(seleted_src_object_id);
                                break;

                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                                copyShopManagementGroupDeliveryShopCostByFastSetup(seleted_src_object_id);
                                break;

                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                                copyShopDeliveryShopCostByFastSetup(seleted_src_object_id);
                                break;
                        }

                        KnDevexpressFunc.showMessage("설정하신 내용을 저장 하였습니다.", MessageBoxIcon.Information);
                    }
                    catch (System.Exception)
                    {                    
                    }
                }
            }
        }

        /// <summary>
        /// Adds unit suffixes to the numeric cells in the display text only; the underlying values
        /// stay integers, which is what RowClick and the duplicate filters use.
        /// </summary>
        private void gridViewShopCostByFast_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // 등록된 항목이 없으면 패스한다
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }

            // summary 는 skip...
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            
            try
            {
                // Each value is parsed with KnUtil.parseInt32 and formatted with
                // KnUtil.formatMoney before its suffix is appended. Any exception is only written
                // to the log, so the cell keeps its default text.
                switch (e.Column.FieldName)
                {
                    case "shop_cost_fast_distance":
                        if (e.Value == null)
                        {
                            break;
                        }

                        e.DisplayText = string.Format("{0}m", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        break;

                    case "within_shop_cost_fast_time":
                        if (e.Value == null)
                        {
                            break;
                        }

                        e.DisplayText = string.Format("{0}분", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        break;

                    case "shop_cost_fast_amount":
                        if (e.Value != null)
                        {
                            e.DisplayText = string.Format("{0}원", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Copies the clicked row's three values into the editors, so edit can change them and add
        /// can reuse them as a base.
        /// </summary>
        private void gridViewShopCostByFast_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // 삭제된 row클릭 또 하는 캐논현상..방지해야한다....
            if (this.gridViewShopCostByFast.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            MouseButtons    mbut = e.Button;

            // Only a left click loads values; right and middle clicks leave the editors unchanged.
            if (mbut != MouseButtons.Left)
            {
                return;
            }

            // Values are read by field name from the focused row, not from e.RowHandle, so this
            // depends on the click having already moved focus to that row.
            int shop_cost_fast_distance         = KnUtil.parseInt32(this.gridViewShopCostByFast.GetRowCellValue(this.gridViewShopCostByFast.FocusedRowHandle, "shop_cost_fast_distance").ToString());
            int within_shop_cost_fast_time      = KnUtil.parseInt32(this.gridViewShopCostByFast.GetRowCellValue(this.gridViewShopCostByFast.FocusedRowHandle, "within_shop_cost_fast_time").ToString());
            int shop_cost_fast_amount           = KnUtil.parseInt32(this.gridViewShopCostByFast.GetRowCellValue(this.gridViewShopCostByFast.FocusedRowHandle, "shop_cost_fast_amount").ToString());
                                  
            // Writes plain integers without the display suffixes, so the add and edit buttons can
            // parse the text straight back.
            this.ctr_tbx_shop_cost_fast_distance.Text    = shop_cost_fast_distance.ToString();
            this.ctr_tbx_within_shop_cost_fast_time.Text = within_shop_cost_fast_time.ToString();
            this.ctr_tbx_shop_cost_fast_amount.Text      = shop_cost_fast_amount.ToString();
        }

        /// <summary>
        /// Adds the editor values as a new in-memory row; nothing reaches the database until save.
        /// </summary>
        private void ctr_btn_add_cost_Click(object sender, EventArgs e)
        {
            ObjShopCostByFast   obj = new ObjShopCostByFast();

            obj.shop_cost_fast_distance     = KnUtil.parseInt32(this.ctr_tbx_shop_cost_fast_distance.Text);
            obj.within_shop_cost_fast_time  = KnUtil.parseInt32(this.ctr_tbx_within_shop_cost_fast_time.Text);
            obj.shop_cost_fast_amount       = KnUtil.parseInt32(this.ctr_tbx_shop_cost_fast_amount.Text);

            DataTable dt = getGridViewDataSourceShopCostByFast();
            // Distance and time together form the key, and the amount is not part of it. Example:
            // with (1000, 30) present, adding (1000, 30, 500) is refused and (1000, 40, 500) is
            // added. Select skips rows marked Deleted, so a deleted pair can be added again.
            DataRow[] duple_data = dt.Select(string.Format("shop_cost_fast_distance = {0} and within_shop_cost_fast_time = {1}", obj.shop_cost_fast_distance, obj.within_shop_cost_fast_time));

            // 중복된게 없으면 추가
            if (duple_data == null || duple_data.Length <= 0)
            {
                // setTableData fills the new row from obj, and the row is added to the bound
                // table, so the grid shows it at once in its sorted place.
                DataRow dr = dt.NewRow();
                ObjShopCostByFast.setTableData(ref dr, obj);
                dt.Rows.Add(dr);
            }
            else
            {
                KnDevexpressFunc.showMessage("동일한 설정이 이미 존재 합니다.");
            }
        }

        /// <summary>
        /// Overwrites the focused row with the editor values, after checking that the new
        /// (distance, time) key does not belong to another row.
        /// </summary>
        private void ctr_btn_edit_cost_Click(object sender, EventArgs e)
        {
            ObjShopCostByFast   obj = new ObjShopCostByFast();

            obj.shop_cost_fast_distance     = KnUtil.parseInt32(this.ctr_tbx_shop_cost_fast_distance.Text);
            obj.within_shop_cost_fast_time  = KnUtil.parseInt32(this.ctr_tbx_within_shop_cost_fast_time.Text);
            obj.shop_cost_fast_amount       = KnUtil.parseInt32(this.ctr_tbx_shop_cost_fast_amount.Text);

            // 중복체크한다
            DataRow[] duple_data = getGridViewDataSourceShopCostByFast().Select(string.Format("shop_cost_fast_distance = {0} and within_shop_cost_fast_time = {1}", obj.shop_cost_fast_distance, obj.within_shop_cost_fast_time));
            // A single match that is the focused row itself is allowed, so changing only the
            // amount works. Example: focus (1000, 30) and enter (1000, 30, 700) to update it;
            // enter (500, 20) when that pair sits on another row and the edit is refused.
            if (duple_data != null && duple_data.Length > 0 && !(duple_data.Length == 1 && duple_data[0] == this.gridViewShopCostByFast.GetFocusedDataRow()))
            {
                KnDevexpressFunc.showMessage("동일한 설정이 이미 존재 합니다.");
                return;
            }

            if (this.gridViewShopCostByFast != null)
            {
                // With no focused data row nothing is changed, even though the duplicate check has
                // already passed.
                DataRow sel_dr = this.gridViewShopCostByFast.GetFocusedDataRow();
                if (sel_dr != null)
                {
                    ObjShopCostByFast.setTableData(ref sel_dr, obj);
                }
            }
        }

        /// <summary>
        /// Deletes the focused row from the in-memory table only; the database changes when save
        /// rewrites the owner's rows.
        /// </summary>
        private void ctr_btn_del_cost_Click(object sender, EventArgs e)
        {
            if (this.gridViewShopCostByFast != null)
            {
                DataRow sel_dr = this.gridViewShopCostByFast.GetFocusedDataRow();
                if (sel_dr != null)
                {
                    // DataRow.Delete removes a row added since loading straight away, but a loaded
                    // row only gets state Deleted, which is why the save loop checks RowState.
                    sel_dr.Delete();
                }
            }
        }
    }
}
