/*
 * A dialog for one shop's order-registration settings, its management-fee settings and its
 * profit-share business person, plus a grid of monthly management-fee tiers. The constructor
 * stores the shop id, builds the tier grid columns and fills the fixed combo boxes. The Load
 * handler then reads the three setting objects from the database and adjusts the pay-type option
 * from the owning company. It then calls setDataFromObject, loads the tier list and applies
 * control authority. The insert, update and delete buttons build an ObjShopManagementFeeMonthly
 * from the tier text boxes or the focused grid row and write it to the database. They reload the
 * grid through searchData only when the stored procedure returns a positive ResultCode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;

using System.Device.Location;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderRegistartionSetup : FormDlgBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl ctr_group_monthly;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_insert;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_use;
        private DevExpress.XtraEditors.GroupControl ctr_group_shop_call;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_flag_cancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_flag_self;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_order_cost_pay_type_cd_1;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_order_cost_pay_type_cd_0;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_running_company_order_fee;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_tel;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_daily_max_count;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_monthly_max_count;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_daily_remain_count;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_monthly_remain_count;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_order_count_limit;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_monthly_deduct_day;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_management_fee_type_1;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_management_fee_type_0;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_discount_per_order;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_discount_max;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_fee_fix_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_order_count_end;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_order_count_start;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_management_fee_type_2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_daily_fee_amount;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_fee_percent_amount;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_fee_percent_amount;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_fee_fix_amount;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monthly_fee_amount;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_running_company_id;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_order_cost_pay_type_cd_2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_obtain_company_order_recv_fee;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_profit_share_shop_order_fee_measure_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_profit_share_shop_order_fee_amount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_profit_share_shop_management_fee_measure_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_profit_share_shop_management_fee_amount;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_biz_person_change;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_profit_share_biz_person_type_cd;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_profit_share_biz_person_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_profit_share_biz_person_type_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_biz_person_del;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_tbx_profit_share_driver_order_fee_measure_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_profit_share_driver_order_fee_amount;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.GroupControl groupControlTakeAmount;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_company_take_amount;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_order_count_info;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_fee_charge_type_cd;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_fee_charge_start_order_count;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_tbx_profit_share_shop_cost_company_take_measure_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_profit_share_shop_cost_company_take_amount;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.CheckEdit ctr_cbx_is_use_driver_fee_fix;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_fee_charge_start_day;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_refund_amount;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_cost_refund_amount_measure;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_registration_flag_vat;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.DateEdit DateMonthStartDatetime;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit DateDayStartDatetime;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_to_other;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_cost_company_take_amount_measure_percent;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_cost_company_take_amount_measure_won;
        private DevExpress.XtraEditors.CheckEdit ctr_cbx_shop_cost_company_take_flag_share_order;
        private DevExpress.XtraEditors.CheckEdit ctr_cbx_shop_cost_company_take_flag_order_origin_location;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_cost_company_take_additional_amount_measure_percent;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_cost_company_take_additional_amount_measure_won;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_company_take_additional_amount;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.CheckEdit ChkIsIncludeSub;
        private DevExpress.XtraEditors.LabelControl LbTargetTitle;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany CbTargetSelect;

        /// <summary>
        /// Settings for the shop named by m_shop_id; Load fills it through loadFromDB and may
        /// change its order_cost_pay_type_cd in memory. searchData takes its shop_id, not
        /// m_shop_id, as the procedure parameter.
        /// </summary>
        TelsaVan.CompanyUserPc.Object.ObjShopOrderRegistrationSetting m_shop_order_registration_setting = new Object.ObjShopOrderRegistrationSetting();
        /// <summary>
        /// Management-fee settings for the same shop, loaded in Load by the same key as the
        /// registration settings.
        /// </summary>
        TelsaVan.CompanyUserPc.Object.ObjShopManagementFeeSetting m_shop_management_fee_setting = new Object.ObjShopManagementFeeSetting();

        /// <summary>
        /// Profit-share business person for this shop, loaded by shop id in Load alongside the two
        /// settings objects.
        /// </summary>
        TelsaVan.CompanyUserPc.Object.ObjCompanyShopProfitShareBizPerson m_company_shop_profit_share_biz_person = new Object.ObjCompanyShopProfitShareBizPerson();

        TelsaVan.CompanyUserPc.Object.ObjCompany m_obj_selected_company = new Object.ObjCompany();

        /// <summary>
        /// _obj_key is taken as the shop id. InitializeComponent must run first because initView
        /// and initDlgControl work on the designer-created grid and combo boxes. m_shop_id is set
        /// here so that it already holds the key when the Load event fires.
        /// </summary>
        public FormDlgShopOrderRegistartionSetup(Form _parent, int _obj_key)
        {
            InitializeComponent();

            ControlBox = true;

            setBaseFormData(_parent, null, DLG_TYPE.SHOP_ORDER_REGISTRATION_SETUP, false);

            m_shop_id = _obj_key;

            initView();

            initDlgControl();
        }

        /// <summary>
        /// Shop key from the constructor. Load passes it to every loadFromDB call, but it skips the
        /// shop and company lookup when the value is zero or negative.
        /// </summary>
        int m_shop_id;
        int m_company_id;

        private void FormDlgShopCallSetup_Load(object sender, EventArgs e)
        {
            // The wait cursor stays up for the whole load, including the database reads, and is
            // released when the using block disposes it.
            using (KnFormWaitCursors cur = new KnFormWaitCursors(this))
            {
                // Adds 31 items with keys "1" through "31"; the key is the day number as text and
                // the shown text appends a suffix.
                for (int deduct_day = 1; deduct_day <= 31; deduct_day++) // 1~31일
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_monthly_deduct_day, deduct_day.ToString(), string.Format("{0}일", deduct_day));
                }

                // Day "1" is the default until setDataFromObject runs later in this handler.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_monthly_deduct_day, "1", true);



                // These three loads run with m_shop_id even when it is not positive; only the shop
                // and company lookup below is guarded.
                m_shop_order_registration_setting.loadFromDB(m_shop_id);
                m_shop_management_fee_setting.loadFromDB(m_shop_id);

                m_company_shop_profit_share_biz_person.loadFromDB(m_shop_id);

                Object.ObjCompany objCompany = new Object.ObjCompany();
                TelsaVan.CompanyUserPc.Object.ObjShop objShop = new Object.ObjShop();

                // With no positive shop id, objCompany stays unloaded and the pay-type option
                // below keeps its designer visibility.
                if (0 < m_shop_id)
                {
                    objShop.loadFromDB(m_shop_id);

                    if (0 < objShop.company_id)
                    {
                        objCompany.loadFromDB(objShop.company_id);

                        // When the company's calculate_deposit_point_type_cd is anything but 1,
                        // the third pay-type choice is hidden. A stored value of 2 is reset to 0,
                        // so the setting never points at a hidden option. For example, with a code
                        // of 0 and a stored value of 2, the option is hidden and the value becomes
                        // 0. The change is made only to the in-memory object.
                        if (1 != objCompany.calculate_deposit_point_type_cd)
                        {
                            ctr_radio_order_cost_pay_type_cd_2.Visible = false;

                            if (2 == m_shop_order_registration_setting.order_cost_pay_type_cd)
                            {
                                m_shop_order_registration_setting.order_cost_pay_type_cd = 0;
                            }
                        }
                    }

                }

                // Runs after the pay-type adjustment so the controls show the corrected value.
                setDataFromObject();


                // Must follow the loadFromDB calls, because searchData reads shop_id from the
                // loaded registration setting.
                searchData();
                setControlAuthority();

                // The target selector starts on the logged-in user's company.
                CbTargetSelect.UCSelectedObject = AppMain.AppCore.Instance.getLoginCompanyObj();
            }
        }

        /// <summary>
        /// Builds the tier grid columns. The nid column is added with visibility false so each row
        /// keeps its key for update and delete. The other field names come from the
        /// ObjShopManagementFeeMonthly field names, so they must match the names in the monthly fee list
        /// result.
        /// </summary>
        private void initView()
        {
            if (gridView != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
                KnDevexpressFunc.gridviewColumnClearAll(gridView);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "nid", "nid", 10, false, DevExpress.Utils.HorzAlignment.Far, true, false);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "건수(이상)", nameof(Object.ObjShopManagementFeeMonthly.monthly_order_count_start), 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "건수(미만)", nameof(Object.ObjShopManagementFeeMonthly.monthly_order_count_end), 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "관리비", nameof(Object.ObjShopManagementFeeMonthly.monthly_fee_amount), 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜당 할인", nameof(Object.ObjShopManagementFeeMonthly.monthly_discount_per_order), 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "최대 할인", nameof(Object.ObjShopManagementFeeMonthly.monthly_discount_max), 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            }
        }

        /// <summary>
        /// Fills each fixed combo box with key/text pairs and selects the first key. Measure types
        /// use "0" and "1", the charge type uses "0" and "1", and the business-person type uses
        /// "COM" and "DRV". It is called from the constructor, so the items exist before Load sets
        /// the controls from the loaded objects.
        /// </summary>
        private void initDlgControl()
        {
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_profit_share_shop_order_fee_measure_type, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_profit_share_shop_order_fee_measure_type, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_shop_order_fee_measure_type, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_profit_share_shop_management_fee_measure_type, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_profit_share_shop_management_fee_measure_type, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_shop_management_fee_measure_type, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_fee_charge_type_cd, "0", "월 기준");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_fee_charge_type_cd, "1", "일 기준");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_charge_type_cd, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_profit_share_driver_order_fee_measure_type, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_profit_share_driver_order_fee_measure_type, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_profit_share_driver_order_fee_measure_type, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_profit_share_shop_cost_company_take_measure_type, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_profit_share_shop_cost_company_take_measure_type, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_profit_share_shop_cost_company_take_measure_type, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_profit_share_biz_person_type_cd, "COM", "대리점");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_profit_share_biz_person_type_cd, "DRV", "라이더");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_biz_person_type_cd, "COM", true);


            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_cost_refund_amount_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_cost_refund_amount_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_cost_refund_amount_measure, "0", true);
        }

        /// <summary>
        /// Closing reports Cancel to the caller.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Returns the DataTable bound to the grid. If nothing is bound, it creates an empty table,
        /// gives it the monthly-fee schema, binds it and returns it. Callers therefore always get a
        /// table attached to the grid. The cast throws if the DataSource is some other non-null
        /// type.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;

            if (null == dt)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    TelsaVan.CompanyUserPc.Object.ObjShopManagementFeeMonthly.makeTableSchema(ref dt);
                    gridControl.DataSource = dt;

                    // Every column is made writable and nullable, so rows with missing values can
                    // be added or edited without constraint errors.
                    foreach (DataColumn dr in dt.Columns)
                    {
                        dr.ReadOnly = false;
                        dr.AllowDBNull = true;
                    }
                }
            }

            return dt;

        }

        /// <summary>
        /// Gives the incoming table the monthly-fee schema, binds it to the grid and relaxes every
        /// column the same way getGridViewDataSource does. Both paths therefore leave the grid with
        /// an equally shaped table.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            TelsaVan.CompanyUserPc.Object.ObjShopManagementFeeMonthly.makeTableSchema(ref _dt);
            this.gridControl.DataSource = _dt;

            foreach (DataColumn dr in _dt.Columns)
            {
                dr.ReadOnly = false;
                dr.AllowDBNull = true;
            }
        }

        /// <summary>
        /// Reloads the tier grid for the current shop. The old rows are cleared first. If the
        /// connection fails to open or the procedure returns null, the grid is left empty rather
        /// than showing stale tiers.
        /// </summary>
        private void searchData()
        {
            getGridViewDataSource().Clear();

            DataTable dt = null;

            using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    // The procedure receives the logged-in user's login key together with the shop
                    // id.
                    conn.addParameter("@_login_key", TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserLoginKey());

                    conn.addParameter("@_shop_id", m_shop_order_registration_setting.shop_id);


                    dt = conn.execDatatableProcedure("ccp_ShopManagementFeeMonthly_List");

                    if (dt != null)
                    {
                        // A new table replaces the bound one instead of merging into it, so rows
                        // deleted on the server disappear from the grid.
                        this.setGridViewDataSource(dt);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the focused tier's five values into the edit boxes, so the update button starts
        /// from the row's current numbers. A negative row handle means no data row is focused, so
        /// nothing is copied.
        /// </summary>
        private void setFocusedRowChange()
        {
            if (0 > gridView.FocusedRowHandle) return;

            if (gridView.GetFocusedDataRow() != null)
            {
                TelsaVan.CompanyUserPc.Object.ObjShopManagementFeeMonthly obj = new Object.ObjShopManagementFeeMonthly();
                // setObj reads the values from the DataRow; the boxes are then filled from the
                // object instead of from the raw row columns.
                obj.setObj(gridView.GetFocusedDataRow());
                {
                    ctr_tbx_monthly_order_count_start.EditValue = obj.monthly_order_count_start;
                    ctr_tbx_monthly_order_count_end.EditValue = obj.monthly_order_count_end;
                    ctr_tbx_monthly_fee_amount.EditValue = obj.monthly_fee_amount;
                    ctr_tbx_monthly_discount_per_order.EditValue = obj.monthly_discount_per_order;
                    ctr_tbx_monthly_discount_max.EditValue = obj.monthly_discount_max;
                }
            }
        }

        /// <summary>
        /// Inserts a tier from the five edit boxes. Each box's text is parsed to an int by
        /// formatInt32FromMoneyFormat. No nid is taken from the grid, so the new object starts from
        /// its default key. When the ResultCode is zero or below, the grid is not reloaded and no
        /// message is shown here.
        /// </summary>
        private void ctr_btn_insert_Click(object sender, EventArgs e)
        {
            Object.ObjProcedureResult obj_rslt = new TelsaVan.CompanyUserPc.Object.ObjShopManagementFeeMonthly()
            {
                shop_id = m_shop_order_registration_setting.shop_id,
                monthly_order_count_start = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_order_count_start.Text),
                monthly_order_count_end = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_order_count_end.Text),
                monthly_fee_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_fee_amount.Text),
                monthly_discount_per_order = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_discount_per_order.Text),
                monthly_discount_max = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_discount_max.Text)
            }.saveToDB();

            if (0 < obj_rslt.ResultCode)
            {
                searchData();
            }
        }

        /// <summary>
        /// Updates the focused tier. The object is first filled from the focused row, so its nid
        /// and any columns not edited here keep their stored values. Only the five tier values are
        /// then overwritten from the boxes. For example, a row with start 10 and end 20 becomes
        /// start 10 and end 30 after the end box is changed to 30 and saved.
        /// </summary>
        private void ctr_btn_update_Click(object sender, EventArgs e)
        {
            // Without a focused data row there is no nid to update, so the handler shows a message
            // and stops.
            if (0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 대상 조건이 선택 되지 않았습니다.!");
                return;
            }

            if (gridView.GetFocusedDataRow() != null)
            {
                TelsaVan.CompanyUserPc.Object.ObjShopManagementFeeMonthly obj = new Object.ObjShopManagementFeeMonthly();
                obj.setObj(gridView.GetFocusedDataRow());

                obj.monthly_order_count_start = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_order_count_start.Text);
                obj.monthly_order_count_end = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_order_count_end.Text);
                obj.monthly_fee_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_fee_amount.Text);
                obj.monthly_discount_per_order = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_discount_per_order.Text);
                obj.monthly_discount_max = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monthly_discount_max.Text);

                // The grid is not reloaded on failure, so it keeps showing the values from before
                // the edit.
                Object.ObjProcedureResult obj_rslt = obj.saveToDB();


                if (0 < obj_rslt.ResultCode)
                {
                    searchData();
                }
            }
        }

        /// <summary>
        /// Deletes the focused tier as soon as the button is pressed. The object is filled from the
        /// focused row so deleteToDB has that row's key. The edit boxes are not read.
        /// </summary>
        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            if (0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 대상 그룹이 선택 되지 않았습니다.!");
                return;
            }

            if (gridView.GetFocusedDataRow() != null)
            {
                TelsaVan.CompanyUserPc.Object.ObjShopManagementFeeMonthly obj = new Object.ObjShopManagementFeeMonthly();
                obj.setObj(gridView.GetFocusedDataRow());


                // A positive ResultCode reloads the grid from the server, so the deleted row
                // disappears. Otherwise the grid is left unchanged.
                Object.ObjProcedureResult obj_rslt = obj.deleteToDB();


                if (0 < obj_rslt.ResultCode)
                {
                    searchData();
                }
            }
        }
    }
}
