namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupOrderCost : FormSubCompanyDeliverySetupBase
    {
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_load_default_company_setup = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_additional_cost_by_goods_price_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_additional_cost_by_goods_price_begin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_additional_cost_by_goods_price_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_edit_cost_by_customer_cost = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_cost_by_customer_cost = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_del_cost_by_customer_cost = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDeliveryCostByCustomerCost = new DevExpress.XtraGrid.GridControl();
            this.gridViewDeliveryCostByCustomerCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlAdditionalCost = new DevExpress.XtraEditors.GroupControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_additional_cost_by_time_additional_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_weather_additional_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_day_additional_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_weather_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_weather_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_edit_additional_cost_by_time = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_additional_cost_by_time = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_del_additional_cost_by_time = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAdditionalCostByTime = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdditionalCostByTime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_tuesday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_monday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_wednesday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tuesday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_thursday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_monday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_wednesday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_friday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_thursday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_friday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_sunday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_saturday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_sunday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_saturday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_additional_cost_by_time_req_time_to_m = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_additional_cost_by_time_req_time_to_h = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_additional_cost_by_time_req_time_from_m = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_additional_cost_by_time_req_time_from_h = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_additional_cost_by_time_time_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.xtraScrollableControlMain = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_chk_this_shop_except_additional_extra_cost = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_this_shop_except_additional_cost = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_selected_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chx_use_company_cost_setup = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_selected_des_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlSetup = new DevExpress.XtraEditors.GroupControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_distance_rate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxAdditionalCostByAlcohol = new DevExpress.XtraEditors.TextEdit();
            this.ctr_radio_delivery_cost_type_1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_radio_delivery_cost_type_0 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlUseCostBySection = new DevExpress.XtraEditors.GroupControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_delivery_additional_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlCostByDistance = new DevExpress.XtraGrid.GridControl();
            this.gridViewCostByDistance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_delivery_unit_distance_add_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_delivery_unit_distance_term = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_edit_cost_by_distance = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_arv_locate_name_find_by_name = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_arv_locate_name_find_by_dong = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_arv_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_del_cost_by_distance = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_cost_by_distance = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_delivery_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_distance_to = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_distance_from = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlUseCostByDistance = new DevExpress.XtraEditors.GroupControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_section_cost_additional_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_section_cost_distance_over_unit = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_section_cost_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_section_cost_distance_over_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_section_cost_basic_distance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_section_cost_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_section_cost_maximum_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_section_cost_minimum_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_section_cost_basic_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_goods_price_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_goods_price_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_additional_cost_by_goods_price_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDeliveryCostByCustomerCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryCostByCustomerCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAdditionalCost)).BeginInit();
            this.groupControlAdditionalCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_additional_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_weather_additional_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_day_additional_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_weather_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_weather_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionalCostByTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdditionalCostByTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_tuesday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_monday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_wednesday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tuesday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_thursday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_wednesday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_friday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_thursday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_friday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_sunday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_saturday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_sunday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_saturday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_req_time_to_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_req_time_to_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_req_time_from_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_req_time_from_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_time_additional_cost.Properties)).BeginInit();
            this.xtraScrollableControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_this_shop_except_additional_extra_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_this_shop_except_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_selected_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chx_use_company_cost_setup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_selected_des_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSetup)).BeginInit();
            this.groupControlSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_distance_rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCostByAlcohol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_delivery_cost_type_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_delivery_cost_type_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUseCostBySection)).BeginInit();
            this.groupControlUseCostBySection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_additional_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCostByDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCostByDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_unit_distance_add_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_unit_distance_term.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_distance_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_distance_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUseCostByDistance)).BeginInit();
            this.groupControlUseCostByDistance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_additional_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_distance_over_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_section_cost_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_distance_over_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_basic_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_maximum_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_minimum_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_basic_cost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ctr_btn_save);
            this.panelControl2.Controls.Add(this.ctr_btn_load_default_company_setup);
            this.panelControl2.Controls.Add(this.ctr_btn_copy_from_other);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(779, 36);
            this.panelControl2.TabIndex = 5;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.ctr_btn_save.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ctr_btn_save.Appearance.Options.UseBackColor = true;
            this.ctr_btn_save.Appearance.Options.UseForeColor = true;
            this.ctr_btn_save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(362, 4);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_save.TabIndex = 8;
            this.ctr_btn_save.Text = "변경한 설정값 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_load_default_company_setup
            // 
            this.ctr_btn_load_default_company_setup.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.loadfrom_16x16;
            this.ctr_btn_load_default_company_setup.Location = new System.Drawing.Point(183, 4);
            this.ctr_btn_load_default_company_setup.Name = "ctr_btn_load_default_company_setup";
            this.ctr_btn_load_default_company_setup.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_load_default_company_setup.TabIndex = 8;
            this.ctr_btn_load_default_company_setup.Text = "기본 설정값 불러오기";
            this.ctr_btn_load_default_company_setup.Click += new System.EventHandler(this.ctr_btn_load_default_company_setup_Click);
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(4, 4);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_copy_from_other.TabIndex = 8;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.Location = new System.Drawing.Point(398, 302);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(247, 20);
            this.labelControl46.TabIndex = 24;
            this.labelControl46.Text = "배달요금에 추가 (설정 시 항상 적용)";
            // 
            // ctr_tbx_additional_cost_by_goods_price_amount
            // 
            this.ctr_tbx_additional_cost_by_goods_price_amount.Location = new System.Drawing.Point(260, 302);
            this.ctr_tbx_additional_cost_by_goods_price_amount.Name = "ctr_tbx_additional_cost_by_goods_price_amount";
            this.ctr_tbx_additional_cost_by_goods_price_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_additional_cost_by_goods_price_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_additional_cost_by_goods_price_amount.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_goods_price_amount.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_additional_cost_by_goods_price_amount.TabIndex = 19;
            // 
            // ctr_tbx_additional_cost_by_goods_price_begin
            // 
            this.ctr_tbx_additional_cost_by_goods_price_begin.Location = new System.Drawing.Point(113, 302);
            this.ctr_tbx_additional_cost_by_goods_price_begin.Name = "ctr_tbx_additional_cost_by_goods_price_begin";
            this.ctr_tbx_additional_cost_by_goods_price_begin.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_additional_cost_by_goods_price_begin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_additional_cost_by_goods_price_begin.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_goods_price_begin.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_additional_cost_by_goods_price_begin.TabIndex = 23;
            // 
            // labelControl45
            // 
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.Location = new System.Drawing.Point(192, 302);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(73, 20);
            this.labelControl45.TabIndex = 22;
            this.labelControl45.Text = "원 이상 시";
            // 
            // ctr_cbx_additional_cost_by_goods_price_measure
            // 
            this.ctr_cbx_additional_cost_by_goods_price_measure.Location = new System.Drawing.Point(336, 302);
            this.ctr_cbx_additional_cost_by_goods_price_measure.Name = "ctr_cbx_additional_cost_by_goods_price_measure";
            this.ctr_cbx_additional_cost_by_goods_price_measure.Properties.AutoHeight = false;
            this.ctr_cbx_additional_cost_by_goods_price_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_additional_cost_by_goods_price_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_additional_cost_by_goods_price_measure.Size = new System.Drawing.Size(56, 20);
            this.ctr_cbx_additional_cost_by_goods_price_measure.TabIndex = 21;
            // 
            // ctr_btn_edit_cost_by_customer_cost
            // 
            this.ctr_btn_edit_cost_by_customer_cost.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_edit_cost_by_customer_cost.Location = new System.Drawing.Point(17, 385);
            this.ctr_btn_edit_cost_by_customer_cost.Name = "ctr_btn_edit_cost_by_customer_cost";
            this.ctr_btn_edit_cost_by_customer_cost.Size = new System.Drawing.Size(109, 25);
            this.ctr_btn_edit_cost_by_customer_cost.TabIndex = 36;
            this.ctr_btn_edit_cost_by_customer_cost.Text = "내용수정";
            this.ctr_btn_edit_cost_by_customer_cost.Click += new System.EventHandler(this.ctr_btn_edit_cost_by_customer_cost_Click);
            // 
            // ctr_btn_add_cost_by_customer_cost
            // 
            this.ctr_btn_add_cost_by_customer_cost.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_add_cost_by_customer_cost.Location = new System.Drawing.Point(17, 354);
            this.ctr_btn_add_cost_by_customer_cost.Name = "ctr_btn_add_cost_by_customer_cost";
            this.ctr_btn_add_cost_by_customer_cost.Size = new System.Drawing.Size(109, 25);
            this.ctr_btn_add_cost_by_customer_cost.TabIndex = 5;
            this.ctr_btn_add_cost_by_customer_cost.Text = ">> 추가";
            this.ctr_btn_add_cost_by_customer_cost.Click += new System.EventHandler(this.ctr_btn_add_cost_by_customer_cost_Click);
            // 
            // ctr_btn_del_cost_by_customer_cost
            // 
            this.ctr_btn_del_cost_by_customer_cost.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_del_cost_by_customer_cost.Location = new System.Drawing.Point(17, 416);
            this.ctr_btn_del_cost_by_customer_cost.Name = "ctr_btn_del_cost_by_customer_cost";
            this.ctr_btn_del_cost_by_customer_cost.Size = new System.Drawing.Size(109, 25);
            this.ctr_btn_del_cost_by_customer_cost.TabIndex = 6;
            this.ctr_btn_del_cost_by_customer_cost.Text = "삭제<X";
            this.ctr_btn_del_cost_by_customer_cost.Click += new System.EventHandler(this.ctr_btn_del_cost_by_customer_cost_Click);
            // 
            // gridControlDeliveryCostByCustomerCost
            // 
            this.gridControlDeliveryCostByCustomerCost.Location = new System.Drawing.Point(132, 354);
            this.gridControlDeliveryCostByCustomerCost.MainView = this.gridViewDeliveryCostByCustomerCost;
            this.gridControlDeliveryCostByCustomerCost.Name = "gridControlDeliveryCostByCustomerCost";
            this.gridControlDeliveryCostByCustomerCost.Size = new System.Drawing.Size(628, 87);
            this.gridControlDeliveryCostByCustomerCost.TabIndex = 22;
            this.gridControlDeliveryCostByCustomerCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeliveryCostByCustomerCost,
            this.gridView4});
            // 
            // gridViewDeliveryCostByCustomerCost
            // 
            this.gridViewDeliveryCostByCustomerCost.GridControl = this.gridControlDeliveryCostByCustomerCost;
            this.gridViewDeliveryCostByCustomerCost.Name = "gridViewDeliveryCostByCustomerCost";
            this.gridViewDeliveryCostByCustomerCost.OptionsView.ShowGroupPanel = false;
            this.gridViewDeliveryCostByCustomerCost.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewDeliveryCostByCustomerCost_RowClick);
            this.gridViewDeliveryCostByCustomerCost.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewDeliveryCostByCustomerCost_CustomColumnDisplayText);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControlDeliveryCostByCustomerCost;
            this.gridView4.Name = "gridView4";
            // 
            // groupControlAdditionalCost
            // 
            this.groupControlAdditionalCost.Controls.Add(this.labelControl56);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl57);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl60);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_time_additional_company_support_amount);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl61);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl58);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_weather_additional_company_support_amount);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl59);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl54);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_day_additional_company_support_amount);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl55);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl25);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_btn_edit_cost_by_customer_cost);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_btn_del_cost_by_customer_cost);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl46);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_btn_add_cost_by_customer_cost);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_weather_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_goods_price_amount);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_additional_cost_by_goods_price_measure);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl42);
            this.groupControlAdditionalCost.Controls.Add(this.gridControlDeliveryCostByCustomerCost);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_goods_price_begin);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_weather_additional_cost);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl45);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl52);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl43);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_btn_edit_additional_cost_by_time);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_btn_add_additional_cost_by_time);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_btn_del_additional_cost_by_time);
            this.groupControlAdditionalCost.Controls.Add(this.gridControlAdditionalCostByTime);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl11);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_tuesday_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_monday_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_wednesday_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl50);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl49);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl48);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_tuesday_additional_cost);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_thursday_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_monday_additional_cost);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl47);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_wednesday_additional_cost);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_friday_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_thursday_additional_cost);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl41);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_friday_additional_cost);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_sunday_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_saturday_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl22);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_sunday_additional_cost);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl21);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_saturday_additional_cost);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl23);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl6);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_time_req_time_to_m);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_time_req_time_to_h);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_time_req_time_from_m);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl3);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_time_req_time_from_h);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl4);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl27);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl30);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl26);
            this.groupControlAdditionalCost.Controls.Add(this.labelControl39);
            this.groupControlAdditionalCost.Controls.Add(this.ctr_tbx_additional_cost_by_time_time_additional_cost);
            this.groupControlAdditionalCost.Location = new System.Drawing.Point(3, 492);
            this.groupControlAdditionalCost.Name = "groupControlAdditionalCost";
            this.groupControlAdditionalCost.Size = new System.Drawing.Size(771, 456);
            this.groupControlAdditionalCost.TabIndex = 19;
            this.groupControlAdditionalCost.Text = "◈ 상황별 할증 설정 ( ※ [ 접수 ] ▶ [ 할증설정 ] 의 할증란에 각각 체크 하셔야 적용 됩니다 )";
            // 
            // labelControl56
            // 
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.Location = new System.Drawing.Point(291, 327);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(20, 20);
            this.labelControl56.TabIndex = 61;
            this.labelControl56.Text = "원";
            // 
            // ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount
            // 
            this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Location = new System.Drawing.Point(214, 328);
            this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Name = "ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount";
            this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.TabIndex = 60;
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Options.UseTextOptions = true;
            this.labelControl57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl57.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl57.Location = new System.Drawing.Point(113, 328);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(100, 20);
            this.labelControl57.TabIndex = 59;
            this.labelControl57.Text = "대리점 지원금";
            // 
            // labelControl60
            // 
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.Location = new System.Drawing.Point(658, 132);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(20, 20);
            this.labelControl60.TabIndex = 58;
            this.labelControl60.Text = "원";
            // 
            // ctr_tbx_additional_cost_by_time_additional_company_support_amount
            // 
            this.ctr_tbx_additional_cost_by_time_additional_company_support_amount.Location = new System.Drawing.Point(581, 133);
            this.ctr_tbx_additional_cost_by_time_additional_company_support_amount.Name = "ctr_tbx_additional_cost_by_time_additional_company_support_amount";
            this.ctr_tbx_additional_cost_by_time_additional_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_time_additional_company_support_amount.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_additional_cost_by_time_additional_company_support_amount.TabIndex = 57;
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Options.UseTextOptions = true;
            this.labelControl61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl61.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl61.Location = new System.Drawing.Point(480, 133);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(100, 20);
            this.labelControl61.TabIndex = 56;
            this.labelControl61.Text = "대리점 지원금";
            // 
            // labelControl58
            // 
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.Location = new System.Drawing.Point(388, 275);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(20, 20);
            this.labelControl58.TabIndex = 55;
            this.labelControl58.Text = "원";
            // 
            // ctr_tbx_weather_additional_company_support_amount
            // 
            this.ctr_tbx_weather_additional_company_support_amount.Location = new System.Drawing.Point(311, 276);
            this.ctr_tbx_weather_additional_company_support_amount.Name = "ctr_tbx_weather_additional_company_support_amount";
            this.ctr_tbx_weather_additional_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_weather_additional_company_support_amount.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_weather_additional_company_support_amount.TabIndex = 54;
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Options.UseTextOptions = true;
            this.labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl59.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl59.Location = new System.Drawing.Point(210, 276);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(100, 20);
            this.labelControl59.TabIndex = 53;
            this.labelControl59.Text = "대리점 지원금";
            // 
            // labelControl54
            // 
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.Location = new System.Drawing.Point(265, 82);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(20, 20);
            this.labelControl54.TabIndex = 49;
            this.labelControl54.Text = "원";
            // 
            // ctr_tbx_day_additional_company_support_amount
            // 
            this.ctr_tbx_day_additional_company_support_amount.Location = new System.Drawing.Point(188, 83);
            this.ctr_tbx_day_additional_company_support_amount.Name = "ctr_tbx_day_additional_company_support_amount";
            this.ctr_tbx_day_additional_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_day_additional_company_support_amount.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_day_additional_company_support_amount.TabIndex = 48;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(87, 83);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(100, 20);
            this.labelControl55.TabIndex = 47;
            this.labelControl55.Text = "대리점 지원금";
            // 
            // labelControl25
            // 
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(87, 155);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(379, 22);
            this.labelControl25.TabIndex = 39;
            this.labelControl25.Text = "※ 24H 형식으로 입력 해 주십시오. 예) 오후 9시 경우 21 입력";
            // 
            // ctr_cbx_weather_additional_cost_measure
            // 
            this.ctr_cbx_weather_additional_cost_measure.Location = new System.Drawing.Point(153, 276);
            this.ctr_cbx_weather_additional_cost_measure.Name = "ctr_cbx_weather_additional_cost_measure";
            this.ctr_cbx_weather_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_weather_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_weather_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_weather_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_weather_additional_cost_measure.TabIndex = 46;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelControl42.Appearance.Options.UseForeColor = true;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.Location = new System.Drawing.Point(401, 276);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(360, 20);
            this.labelControl42.TabIndex = 45;
            this.labelControl42.Text = "--------------------------------------------------------------------------------------------------";
            // 
            // ctr_tbx_weather_additional_cost
            // 
            this.ctr_tbx_weather_additional_cost.Location = new System.Drawing.Point(87, 276);
            this.ctr_tbx_weather_additional_cost.Name = "ctr_tbx_weather_additional_cost";
            this.ctr_tbx_weather_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_weather_additional_cost.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_weather_additional_cost.TabIndex = 42;
            // 
            // labelControl52
            // 
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.Location = new System.Drawing.Point(8, 302);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(104, 20);
            this.labelControl52.TabIndex = 44;
            this.labelControl52.Text = "4. 음식값 할증 :";
            // 
            // labelControl43
            // 
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.Location = new System.Drawing.Point(8, 276);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(104, 20);
            this.labelControl43.TabIndex = 44;
            this.labelControl43.Text = "3. 날씨할증 :";
            // 
            // ctr_btn_edit_additional_cost_by_time
            // 
            this.ctr_btn_edit_additional_cost_by_time.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_edit_additional_cost_by_time.Location = new System.Drawing.Point(17, 214);
            this.ctr_btn_edit_additional_cost_by_time.Name = "ctr_btn_edit_additional_cost_by_time";
            this.ctr_btn_edit_additional_cost_by_time.Size = new System.Drawing.Size(109, 25);
            this.ctr_btn_edit_additional_cost_by_time.TabIndex = 36;
            this.ctr_btn_edit_additional_cost_by_time.Text = "내용수정";
            this.ctr_btn_edit_additional_cost_by_time.Click += new System.EventHandler(this.ctr_btn_edit_additional_cost_by_time_Click);
            // 
            // ctr_btn_add_additional_cost_by_time
            // 
            this.ctr_btn_add_additional_cost_by_time.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_add_additional_cost_by_time.Location = new System.Drawing.Point(17, 183);
            this.ctr_btn_add_additional_cost_by_time.Name = "ctr_btn_add_additional_cost_by_time";
            this.ctr_btn_add_additional_cost_by_time.Size = new System.Drawing.Size(109, 25);
            this.ctr_btn_add_additional_cost_by_time.TabIndex = 5;
            this.ctr_btn_add_additional_cost_by_time.Text = ">> 추가";
            this.ctr_btn_add_additional_cost_by_time.Click += new System.EventHandler(this.ctr_btn_add_additional_cost_by_time_Click);
            // 
            // ctr_btn_del_additional_cost_by_time
            // 
            this.ctr_btn_del_additional_cost_by_time.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_del_additional_cost_by_time.Location = new System.Drawing.Point(17, 245);
            this.ctr_btn_del_additional_cost_by_time.Name = "ctr_btn_del_additional_cost_by_time";
            this.ctr_btn_del_additional_cost_by_time.Size = new System.Drawing.Size(109, 25);
            this.ctr_btn_del_additional_cost_by_time.TabIndex = 6;
            this.ctr_btn_del_additional_cost_by_time.Text = "삭제<X";
            this.ctr_btn_del_additional_cost_by_time.Click += new System.EventHandler(this.ctr_btn_del_additional_cost_by_time_Click);
            // 
            // gridControlAdditionalCostByTime
            // 
            this.gridControlAdditionalCostByTime.Location = new System.Drawing.Point(132, 183);
            this.gridControlAdditionalCostByTime.MainView = this.gridViewAdditionalCostByTime;
            this.gridControlAdditionalCostByTime.Name = "gridControlAdditionalCostByTime";
            this.gridControlAdditionalCostByTime.Size = new System.Drawing.Size(628, 87);
            this.gridControlAdditionalCostByTime.TabIndex = 22;
            this.gridControlAdditionalCostByTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdditionalCostByTime,
            this.gridView2});
            // 
            // gridViewAdditionalCostByTime
            // 
            this.gridViewAdditionalCostByTime.GridControl = this.gridControlAdditionalCostByTime;
            this.gridViewAdditionalCostByTime.Name = "gridViewAdditionalCostByTime";
            this.gridViewAdditionalCostByTime.OptionsView.ShowGroupPanel = false;
            this.gridViewAdditionalCostByTime.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewAdditionalCostByTime_RowClick);
            this.gridViewAdditionalCostByTime.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewAdditionalCostByTime_CustomDrawCell);
            this.gridViewAdditionalCostByTime.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewAdditionalCostByTime_CustomColumnSort);
            this.gridViewAdditionalCostByTime.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewAdditionalCostByTime_CustomColumnDisplayText);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlAdditionalCostByTime;
            this.gridView2.Name = "gridView2";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(171, 111);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(590, 20);
            this.labelControl11.TabIndex = 41;
            this.labelControl11.Text = "--------------------------------------------------------------------------------------------------";
            // 
            // ctr_cbx_tuesday_additional_cost_measure
            // 
            this.ctr_cbx_tuesday_additional_cost_measure.Location = new System.Drawing.Point(312, 34);
            this.ctr_cbx_tuesday_additional_cost_measure.Name = "ctr_cbx_tuesday_additional_cost_measure";
            this.ctr_cbx_tuesday_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_tuesday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_tuesday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_tuesday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_tuesday_additional_cost_measure.TabIndex = 21;
            // 
            // ctr_cbx_monday_additional_cost_measure
            // 
            this.ctr_cbx_monday_additional_cost_measure.Location = new System.Drawing.Point(171, 34);
            this.ctr_cbx_monday_additional_cost_measure.Name = "ctr_cbx_monday_additional_cost_measure";
            this.ctr_cbx_monday_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_monday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_monday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_monday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_monday_additional_cost_measure.TabIndex = 21;
            // 
            // ctr_cbx_wednesday_additional_cost_measure
            // 
            this.ctr_cbx_wednesday_additional_cost_measure.Location = new System.Drawing.Point(453, 34);
            this.ctr_cbx_wednesday_additional_cost_measure.Name = "ctr_cbx_wednesday_additional_cost_measure";
            this.ctr_cbx_wednesday_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_wednesday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_wednesday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_wednesday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_wednesday_additional_cost_measure.TabIndex = 21;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl50.Location = new System.Drawing.Point(228, 34);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(30, 20);
            this.labelControl50.TabIndex = 20;
            this.labelControl50.Text = "화";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Options.UseTextOptions = true;
            this.labelControl49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl49.Location = new System.Drawing.Point(87, 34);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(30, 20);
            this.labelControl49.TabIndex = 20;
            this.labelControl49.Text = "월";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl48.Location = new System.Drawing.Point(369, 34);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(30, 20);
            this.labelControl48.TabIndex = 20;
            this.labelControl48.Text = "수";
            // 
            // ctr_tbx_tuesday_additional_cost
            // 
            this.ctr_tbx_tuesday_additional_cost.Location = new System.Drawing.Point(260, 34);
            this.ctr_tbx_tuesday_additional_cost.Name = "ctr_tbx_tuesday_additional_cost";
            this.ctr_tbx_tuesday_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_tuesday_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_tuesday_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_tuesday_additional_cost.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_tuesday_additional_cost.TabIndex = 19;
            // 
            // ctr_cbx_thursday_additional_cost_measure
            // 
            this.ctr_cbx_thursday_additional_cost_measure.Location = new System.Drawing.Point(594, 34);
            this.ctr_cbx_thursday_additional_cost_measure.Name = "ctr_cbx_thursday_additional_cost_measure";
            this.ctr_cbx_thursday_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_thursday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_thursday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_thursday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_thursday_additional_cost_measure.TabIndex = 21;
            // 
            // ctr_tbx_monday_additional_cost
            // 
            this.ctr_tbx_monday_additional_cost.Location = new System.Drawing.Point(119, 34);
            this.ctr_tbx_monday_additional_cost.Name = "ctr_tbx_monday_additional_cost";
            this.ctr_tbx_monday_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_monday_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_monday_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_monday_additional_cost.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_monday_additional_cost.TabIndex = 19;
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl47.Location = new System.Drawing.Point(510, 34);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(30, 20);
            this.labelControl47.TabIndex = 20;
            this.labelControl47.Text = "목";
            // 
            // ctr_tbx_wednesday_additional_cost
            // 
            this.ctr_tbx_wednesday_additional_cost.Location = new System.Drawing.Point(401, 34);
            this.ctr_tbx_wednesday_additional_cost.Name = "ctr_tbx_wednesday_additional_cost";
            this.ctr_tbx_wednesday_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_wednesday_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_wednesday_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_wednesday_additional_cost.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_wednesday_additional_cost.TabIndex = 19;
            // 
            // ctr_cbx_friday_additional_cost_measure
            // 
            this.ctr_cbx_friday_additional_cost_measure.Location = new System.Drawing.Point(171, 57);
            this.ctr_cbx_friday_additional_cost_measure.Name = "ctr_cbx_friday_additional_cost_measure";
            this.ctr_cbx_friday_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_friday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_friday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_friday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_friday_additional_cost_measure.TabIndex = 21;
            // 
            // ctr_tbx_thursday_additional_cost
            // 
            this.ctr_tbx_thursday_additional_cost.Location = new System.Drawing.Point(542, 34);
            this.ctr_tbx_thursday_additional_cost.Name = "ctr_tbx_thursday_additional_cost";
            this.ctr_tbx_thursday_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_thursday_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_thursday_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_thursday_additional_cost.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_thursday_additional_cost.TabIndex = 19;
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(87, 57);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(30, 20);
            this.labelControl41.TabIndex = 20;
            this.labelControl41.Text = "금";
            // 
            // ctr_tbx_friday_additional_cost
            // 
            this.ctr_tbx_friday_additional_cost.Location = new System.Drawing.Point(119, 57);
            this.ctr_tbx_friday_additional_cost.Name = "ctr_tbx_friday_additional_cost";
            this.ctr_tbx_friday_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_friday_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_friday_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_friday_additional_cost.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_friday_additional_cost.TabIndex = 19;
            // 
            // ctr_cbx_sunday_additional_cost_measure
            // 
            this.ctr_cbx_sunday_additional_cost_measure.Location = new System.Drawing.Point(453, 57);
            this.ctr_cbx_sunday_additional_cost_measure.Name = "ctr_cbx_sunday_additional_cost_measure";
            this.ctr_cbx_sunday_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_sunday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_sunday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_sunday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_sunday_additional_cost_measure.TabIndex = 18;
            // 
            // ctr_cbx_saturday_additional_cost_measure
            // 
            this.ctr_cbx_saturday_additional_cost_measure.Location = new System.Drawing.Point(312, 57);
            this.ctr_cbx_saturday_additional_cost_measure.Name = "ctr_cbx_saturday_additional_cost_measure";
            this.ctr_cbx_saturday_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_saturday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_saturday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_saturday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_saturday_additional_cost_measure.TabIndex = 18;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(369, 57);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(30, 20);
            this.labelControl22.TabIndex = 13;
            this.labelControl22.Text = "일";
            // 
            // ctr_tbx_sunday_additional_cost
            // 
            this.ctr_tbx_sunday_additional_cost.Location = new System.Drawing.Point(401, 57);
            this.ctr_tbx_sunday_additional_cost.Name = "ctr_tbx_sunday_additional_cost";
            this.ctr_tbx_sunday_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_sunday_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_sunday_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_sunday_additional_cost.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_sunday_additional_cost.TabIndex = 1;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(228, 57);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(30, 20);
            this.labelControl21.TabIndex = 13;
            this.labelControl21.Text = "토";
            // 
            // ctr_tbx_saturday_additional_cost
            // 
            this.ctr_tbx_saturday_additional_cost.Location = new System.Drawing.Point(260, 57);
            this.ctr_tbx_saturday_additional_cost.Name = "ctr_tbx_saturday_additional_cost";
            this.ctr_tbx_saturday_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_saturday_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_saturday_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_saturday_additional_cost.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_saturday_additional_cost.TabIndex = 0;
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(8, 34);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(104, 20);
            this.labelControl23.TabIndex = 38;
            this.labelControl23.Text = "1. 요일할증 :";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(169, 20);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "2. 시간할증 ( 이상 ~ 이하 )";
            // 
            // ctr_tbx_additional_cost_by_time_req_time_to_m
            // 
            this.ctr_tbx_additional_cost_by_time_req_time_to_m.EditValue = "00";
            this.ctr_tbx_additional_cost_by_time_req_time_to_m.Location = new System.Drawing.Point(220, 133);
            this.ctr_tbx_additional_cost_by_time_req_time_to_m.Name = "ctr_tbx_additional_cost_by_time_req_time_to_m";
            this.ctr_tbx_additional_cost_by_time_req_time_to_m.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_time_req_time_to_m.Size = new System.Drawing.Size(25, 20);
            this.ctr_tbx_additional_cost_by_time_req_time_to_m.TabIndex = 34;
            // 
            // ctr_tbx_additional_cost_by_time_req_time_to_h
            // 
            this.ctr_tbx_additional_cost_by_time_req_time_to_h.EditValue = "00";
            this.ctr_tbx_additional_cost_by_time_req_time_to_h.Location = new System.Drawing.Point(180, 133);
            this.ctr_tbx_additional_cost_by_time_req_time_to_h.Name = "ctr_tbx_additional_cost_by_time_req_time_to_h";
            this.ctr_tbx_additional_cost_by_time_req_time_to_h.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_time_req_time_to_h.Size = new System.Drawing.Size(25, 20);
            this.ctr_tbx_additional_cost_by_time_req_time_to_h.TabIndex = 2;
            // 
            // ctr_tbx_additional_cost_by_time_req_time_from_m
            // 
            this.ctr_tbx_additional_cost_by_time_req_time_from_m.EditValue = "00";
            this.ctr_tbx_additional_cost_by_time_req_time_from_m.Location = new System.Drawing.Point(127, 133);
            this.ctr_tbx_additional_cost_by_time_req_time_from_m.Name = "ctr_tbx_additional_cost_by_time_req_time_from_m";
            this.ctr_tbx_additional_cost_by_time_req_time_from_m.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_time_req_time_from_m.Size = new System.Drawing.Size(25, 20);
            this.ctr_tbx_additional_cost_by_time_req_time_from_m.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(206, 133);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 20);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "시";
            // 
            // ctr_tbx_additional_cost_by_time_req_time_from_h
            // 
            this.ctr_tbx_additional_cost_by_time_req_time_from_h.EditValue = "00";
            this.ctr_tbx_additional_cost_by_time_req_time_from_h.Location = new System.Drawing.Point(87, 133);
            this.ctr_tbx_additional_cost_by_time_req_time_from_h.Name = "ctr_tbx_additional_cost_by_time_req_time_from_h";
            this.ctr_tbx_additional_cost_by_time_req_time_from_h.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_time_req_time_from_h.Size = new System.Drawing.Size(25, 20);
            this.ctr_tbx_additional_cost_by_time_req_time_from_h.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(113, 133);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(15, 20);
            this.labelControl4.TabIndex = 32;
            this.labelControl4.Text = "시";
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(247, 133);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(21, 20);
            this.labelControl27.TabIndex = 3;
            this.labelControl27.Text = "분";
            // 
            // labelControl30
            // 
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.Location = new System.Drawing.Point(154, 133);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(35, 20);
            this.labelControl30.TabIndex = 31;
            this.labelControl30.Text = "분~";
            // 
            // ctr_cbx_additional_cost_by_time_time_additional_cost_measure
            // 
            this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Location = new System.Drawing.Point(410, 133);
            this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Name = "ctr_cbx_additional_cost_by_time_time_additional_cost_measure";
            this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Size = new System.Drawing.Size(56, 20);
            this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.TabIndex = 18;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(17, 133);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(68, 20);
            this.labelControl26.TabIndex = 13;
            this.labelControl26.Text = "시간";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl39.Location = new System.Drawing.Point(274, 133);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(68, 20);
            this.labelControl39.TabIndex = 13;
            this.labelControl39.Text = "할증금액";
            // 
            // ctr_tbx_additional_cost_by_time_time_additional_cost
            // 
            this.ctr_tbx_additional_cost_by_time_time_additional_cost.Location = new System.Drawing.Point(344, 133);
            this.ctr_tbx_additional_cost_by_time_time_additional_cost.Name = "ctr_tbx_additional_cost_by_time_time_additional_cost";
            this.ctr_tbx_additional_cost_by_time_time_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost_by_time_time_additional_cost.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_additional_cost_by_time_time_additional_cost.TabIndex = 4;
            // 
            // xtraScrollableControlMain
            // 
            this.xtraScrollableControlMain.Controls.Add(this.groupControlAdditionalCost);
            this.xtraScrollableControlMain.Controls.Add(this.groupControl1);
            this.xtraScrollableControlMain.Controls.Add(this.groupControlSetup);
            this.xtraScrollableControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControlMain.Location = new System.Drawing.Point(0, 36);
            this.xtraScrollableControlMain.Name = "xtraScrollableControlMain";
            this.xtraScrollableControlMain.Size = new System.Drawing.Size(779, 814);
            this.xtraScrollableControlMain.TabIndex = 20;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ctr_chk_this_shop_except_additional_extra_cost);
            this.groupControl1.Controls.Add(this.ctr_chk_this_shop_except_additional_cost);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.ctr_tbx_selected_company_name);
            this.groupControl1.Controls.Add(this.labelControl40);
            this.groupControl1.Controls.Add(this.ctr_chx_use_company_cost_setup);
            this.groupControl1.Controls.Add(this.ctr_tbx_selected_des_name);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Location = new System.Drawing.Point(4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(771, 97);
            this.groupControl1.TabIndex = 16;
            // 
            // ctr_chk_this_shop_except_additional_extra_cost
            // 
            this.ctr_chk_this_shop_except_additional_extra_cost.Location = new System.Drawing.Point(81, 76);
            this.ctr_chk_this_shop_except_additional_extra_cost.Name = "ctr_chk_this_shop_except_additional_extra_cost";
            this.ctr_chk_this_shop_except_additional_extra_cost.Properties.AutoHeight = false;
            this.ctr_chk_this_shop_except_additional_extra_cost.Properties.Caption = "별도의 추가할증 적용 제외";
            this.ctr_chk_this_shop_except_additional_extra_cost.Size = new System.Drawing.Size(176, 20);
            this.ctr_chk_this_shop_except_additional_extra_cost.TabIndex = 18;
            // 
            // ctr_chk_this_shop_except_additional_cost
            // 
            this.ctr_chk_this_shop_except_additional_cost.Location = new System.Drawing.Point(81, 57);
            this.ctr_chk_this_shop_except_additional_cost.Name = "ctr_chk_this_shop_except_additional_cost";
            this.ctr_chk_this_shop_except_additional_cost.Properties.AutoHeight = false;
            this.ctr_chk_this_shop_except_additional_cost.Properties.Caption = "설정된 모든 [ 상황별( 요일 / 시간 / 날씨 ) 할증 ] 적용 제외";
            this.ctr_chk_this_shop_except_additional_cost.Size = new System.Drawing.Size(675, 20);
            this.ctr_chk_this_shop_except_additional_cost.TabIndex = 17;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(363, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 22);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "설정대상";
            // 
            // ctr_tbx_selected_company_name
            // 
            this.ctr_tbx_selected_company_name.Location = new System.Drawing.Point(81, 11);
            this.ctr_tbx_selected_company_name.Name = "ctr_tbx_selected_company_name";
            this.ctr_tbx_selected_company_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_selected_company_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_selected_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_selected_company_name.Size = new System.Drawing.Size(257, 22);
            this.ctr_tbx_selected_company_name.TabIndex = 0;
            // 
            // labelControl40
            // 
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.Location = new System.Drawing.Point(344, 11);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(20, 20);
            this.labelControl40.TabIndex = 16;
            this.labelControl40.Text = ">>";
            // 
            // ctr_chx_use_company_cost_setup
            // 
            this.ctr_chx_use_company_cost_setup.Location = new System.Drawing.Point(81, 38);
            this.ctr_chx_use_company_cost_setup.Name = "ctr_chx_use_company_cost_setup";
            this.ctr_chx_use_company_cost_setup.Properties.AutoHeight = false;
            this.ctr_chx_use_company_cost_setup.Properties.Caption = "대리점 기본값 적용 - 가맹점별 배달요금 설정 하시려면 [ 대리점 기본 값 적용 ] 체크박스를 해제하세요. ";
            this.ctr_chx_use_company_cost_setup.Size = new System.Drawing.Size(675, 20);
            this.ctr_chx_use_company_cost_setup.TabIndex = 0;
            this.ctr_chx_use_company_cost_setup.CheckedChanged += new System.EventHandler(this.ctr_chx_use_company_cost_setup_CheckedChanged);
            // 
            // ctr_tbx_selected_des_name
            // 
            this.ctr_tbx_selected_des_name.Location = new System.Drawing.Point(433, 11);
            this.ctr_tbx_selected_des_name.Name = "ctr_tbx_selected_des_name";
            this.ctr_tbx_selected_des_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_selected_des_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_selected_des_name.Properties.AutoHeight = false;
            this.ctr_tbx_selected_des_name.Size = new System.Drawing.Size(325, 22);
            this.ctr_tbx_selected_des_name.TabIndex = 1;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(11, 11);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(68, 22);
            this.labelControl34.TabIndex = 13;
            this.labelControl34.Text = "대리점명";
            // 
            // groupControlSetup
            // 
            this.groupControlSetup.Controls.Add(this.labelControl62);
            this.groupControlSetup.Controls.Add(this.ctr_cbx_distance_rate);
            this.groupControlSetup.Controls.Add(this.TbxAdditionalCostByAlcohol);
            this.groupControlSetup.Controls.Add(this.ctr_radio_delivery_cost_type_1);
            this.groupControlSetup.Controls.Add(this.labelControl63);
            this.groupControlSetup.Controls.Add(this.ctr_radio_delivery_cost_type_0);
            this.groupControlSetup.Controls.Add(this.labelControl10);
            this.groupControlSetup.Controls.Add(this.groupControlUseCostBySection);
            this.groupControlSetup.Controls.Add(this.labelControl9);
            this.groupControlSetup.Controls.Add(this.groupControlUseCostByDistance);
            this.groupControlSetup.Location = new System.Drawing.Point(4, 106);
            this.groupControlSetup.Name = "groupControlSetup";
            this.groupControlSetup.Size = new System.Drawing.Size(770, 380);
            this.groupControlSetup.TabIndex = 17;
            this.groupControlSetup.Text = "◈  배달요금 설정 ( ※ 요금제에 설정된 할증은 [ 접수 ] ▶ [ 할증설정 ] [ 요금제 할증 사용 ] 체크 시 적용 됩니다  )";
            // 
            // labelControl62
            // 
            this.labelControl62.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl62.Location = new System.Drawing.Point(201, 55);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(20, 20);
            this.labelControl62.TabIndex = 29;
            this.labelControl62.Text = "원";
            // 
            // ctr_cbx_distance_rate
            // 
            this.ctr_cbx_distance_rate.Location = new System.Drawing.Point(124, 30);
            this.ctr_cbx_distance_rate.Name = "ctr_cbx_distance_rate";
            this.ctr_cbx_distance_rate.Properties.AutoHeight = false;
            this.ctr_cbx_distance_rate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_distance_rate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_distance_rate.Size = new System.Drawing.Size(75, 20);
            this.ctr_cbx_distance_rate.TabIndex = 0;
            // 
            // TbxAdditionalCostByAlcohol
            // 
            this.TbxAdditionalCostByAlcohol.Location = new System.Drawing.Point(124, 56);
            this.TbxAdditionalCostByAlcohol.Name = "TbxAdditionalCostByAlcohol";
            this.TbxAdditionalCostByAlcohol.Properties.AutoHeight = false;
            this.TbxAdditionalCostByAlcohol.Size = new System.Drawing.Size(75, 20);
            this.TbxAdditionalCostByAlcohol.TabIndex = 28;
            // 
            // ctr_radio_delivery_cost_type_1
            // 
            this.ctr_radio_delivery_cost_type_1.Location = new System.Drawing.Point(21, 183);
            this.ctr_radio_delivery_cost_type_1.Name = "ctr_radio_delivery_cost_type_1";
            this.ctr_radio_delivery_cost_type_1.Properties.AutoHeight = false;
            this.ctr_radio_delivery_cost_type_1.Properties.Caption = "구간요금제 사용 ( 이상 ~ 이하 )";
            this.ctr_radio_delivery_cost_type_1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_delivery_cost_type_1.Properties.RadioGroupIndex = 0;
            this.ctr_radio_delivery_cost_type_1.Size = new System.Drawing.Size(224, 18);
            this.ctr_radio_delivery_cost_type_1.TabIndex = 2;
            this.ctr_radio_delivery_cost_type_1.TabStop = false;
            this.ctr_radio_delivery_cost_type_1.CheckedChanged += new System.EventHandler(this.ctr_radio_delivery_cost_type_1_CheckedChanged);
            // 
            // labelControl63
            // 
            this.labelControl63.Appearance.Options.UseTextOptions = true;
            this.labelControl63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl63.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl63.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl63.Location = new System.Drawing.Point(6, 56);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(116, 20);
            this.labelControl63.TabIndex = 27;
            this.labelControl63.Text = "주류 추가요금";
            // 
            // ctr_radio_delivery_cost_type_0
            // 
            this.ctr_radio_delivery_cost_type_0.Location = new System.Drawing.Point(18, 79);
            this.ctr_radio_delivery_cost_type_0.Name = "ctr_radio_delivery_cost_type_0";
            this.ctr_radio_delivery_cost_type_0.Properties.AutoHeight = false;
            this.ctr_radio_delivery_cost_type_0.Properties.Caption = "거리요금제 사용 ( 이상 ~ 이하 )";
            this.ctr_radio_delivery_cost_type_0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_delivery_cost_type_0.Properties.RadioGroupIndex = 0;
            this.ctr_radio_delivery_cost_type_0.Size = new System.Drawing.Size(224, 18);
            this.ctr_radio_delivery_cost_type_0.TabIndex = 1;
            this.ctr_radio_delivery_cost_type_0.TabStop = false;
            this.ctr_radio_delivery_cost_type_0.CheckedChanged += new System.EventHandler(this.ctr_radio_delivery_cost_type_0_CheckedChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(206, 31);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(462, 18);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "※ 직선거리에 따른 거리배율 ( 1.2 선택시 10km -> 12km 로 계산됨 )";
            // 
            // groupControlUseCostBySection
            // 
            this.groupControlUseCostBySection.Controls.Add(this.labelControl53);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_tbx_delivery_additional_company_support_amount);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl51);
            this.groupControlUseCostBySection.Controls.Add(this.gridControlCostByDistance);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl32);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_tbx_delivery_unit_distance_add_cost);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl2);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_tbx_delivery_unit_distance_term);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl1);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_btn_edit_cost_by_distance);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_btn_arv_locate_name_find_by_name);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_btn_arv_locate_name_find_by_dong);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_tbx_arv_locate_name);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_btn_del_cost_by_distance);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_btn_add_cost_by_distance);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_tbx_delivery_additional_cost);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_tbx_delivery_cost);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_tbx_delivery_distance_to);
            this.groupControlUseCostBySection.Controls.Add(this.ctr_tbx_delivery_distance_from);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl38);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl24);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl36);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl35);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl33);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl37);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl29);
            this.groupControlUseCostBySection.Controls.Add(this.labelControl31);
            this.groupControlUseCostBySection.Location = new System.Drawing.Point(6, 190);
            this.groupControlUseCostBySection.Name = "groupControlUseCostBySection";
            this.groupControlUseCostBySection.ShowCaption = false;
            this.groupControlUseCostBySection.Size = new System.Drawing.Size(756, 184);
            this.groupControlUseCostBySection.TabIndex = 17;
            this.groupControlUseCostBySection.Text = "구간요금제 사용";
            // 
            // labelControl53
            // 
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.Location = new System.Drawing.Point(184, 158);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(20, 20);
            this.labelControl53.TabIndex = 26;
            this.labelControl53.Text = "원";
            // 
            // ctr_tbx_delivery_additional_company_support_amount
            // 
            this.ctr_tbx_delivery_additional_company_support_amount.Location = new System.Drawing.Point(107, 159);
            this.ctr_tbx_delivery_additional_company_support_amount.Name = "ctr_tbx_delivery_additional_company_support_amount";
            this.ctr_tbx_delivery_additional_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_additional_company_support_amount.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_delivery_additional_company_support_amount.TabIndex = 25;
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(6, 159);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(100, 20);
            this.labelControl51.TabIndex = 24;
            this.labelControl51.Text = "대리점 지원금";
            // 
            // gridControlCostByDistance
            // 
            this.gridControlCostByDistance.Location = new System.Drawing.Point(245, 42);
            this.gridControlCostByDistance.MainView = this.gridViewCostByDistance;
            this.gridControlCostByDistance.Name = "gridControlCostByDistance";
            this.gridControlCostByDistance.Size = new System.Drawing.Size(508, 115);
            this.gridControlCostByDistance.TabIndex = 21;
            this.gridControlCostByDistance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCostByDistance,
            this.gridView1});
            // 
            // gridViewCostByDistance
            // 
            this.gridViewCostByDistance.GridControl = this.gridControlCostByDistance;
            this.gridViewCostByDistance.Name = "gridViewCostByDistance";
            this.gridViewCostByDistance.OptionsView.ShowGroupPanel = false;
            this.gridViewCostByDistance.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCostByDistance_RowClick);
            this.gridViewCostByDistance.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCostByDistance_CustomDrawCell);
            this.gridViewCostByDistance.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewCostByDistance_CustomColumnSort);
            this.gridViewCostByDistance.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewCostByDistance_CustomColumnDisplayText);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlCostByDistance;
            this.gridView1.Name = "gridView1";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl32.Location = new System.Drawing.Point(6, 89);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(68, 43);
            this.labelControl32.TabIndex = 23;
            this.labelControl32.Text = "증가요금";
            // 
            // ctr_tbx_delivery_unit_distance_add_cost
            // 
            this.ctr_tbx_delivery_unit_distance_add_cost.Location = new System.Drawing.Point(76, 112);
            this.ctr_tbx_delivery_unit_distance_add_cost.Name = "ctr_tbx_delivery_unit_distance_add_cost";
            this.ctr_tbx_delivery_unit_distance_add_cost.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_unit_distance_add_cost.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_delivery_unit_distance_add_cost.TabIndex = 16;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(143, 112);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 20);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "원 씩 추가";
            // 
            // ctr_tbx_delivery_unit_distance_term
            // 
            this.ctr_tbx_delivery_unit_distance_term.Location = new System.Drawing.Point(76, 89);
            this.ctr_tbx_delivery_unit_distance_term.Name = "ctr_tbx_delivery_unit_distance_term";
            this.ctr_tbx_delivery_unit_distance_term.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_unit_distance_term.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_delivery_unit_distance_term.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(143, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(103, 20);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "미터 추가 마다";
            // 
            // ctr_btn_edit_cost_by_distance
            // 
            this.ctr_btn_edit_cost_by_distance.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_edit_cost_by_distance.Location = new System.Drawing.Point(496, 14);
            this.ctr_btn_edit_cost_by_distance.Name = "ctr_btn_edit_cost_by_distance";
            this.ctr_btn_edit_cost_by_distance.Size = new System.Drawing.Size(127, 24);
            this.ctr_btn_edit_cost_by_distance.TabIndex = 22;
            this.ctr_btn_edit_cost_by_distance.Text = "선택항목 수정";
            this.ctr_btn_edit_cost_by_distance.Click += new System.EventHandler(this.ctr_btn_edit_cost_by_distance_Click);
            // 
            // ctr_btn_arv_locate_name_find_by_name
            // 
            this.ctr_btn_arv_locate_name_find_by_name.Location = new System.Drawing.Point(267, 14);
            this.ctr_btn_arv_locate_name_find_by_name.Name = "ctr_btn_arv_locate_name_find_by_name";
            this.ctr_btn_arv_locate_name_find_by_name.Size = new System.Drawing.Size(64, 24);
            this.ctr_btn_arv_locate_name_find_by_name.TabIndex = 2;
            this.ctr_btn_arv_locate_name_find_by_name.Text = "지명검색";
            this.ctr_btn_arv_locate_name_find_by_name.Click += new System.EventHandler(this.ctr_btn_arv_locate_name_find_by_name_Click);
            // 
            // ctr_btn_arv_locate_name_find_by_dong
            // 
            this.ctr_btn_arv_locate_name_find_by_dong.Location = new System.Drawing.Point(201, 14);
            this.ctr_btn_arv_locate_name_find_by_dong.Name = "ctr_btn_arv_locate_name_find_by_dong";
            this.ctr_btn_arv_locate_name_find_by_dong.Size = new System.Drawing.Size(64, 24);
            this.ctr_btn_arv_locate_name_find_by_dong.TabIndex = 1;
            this.ctr_btn_arv_locate_name_find_by_dong.Text = "동검색";
            this.ctr_btn_arv_locate_name_find_by_dong.Click += new System.EventHandler(this.ctr_btn_arv_locate_name_find_by_dong_Click);
            // 
            // ctr_tbx_arv_locate_name
            // 
            this.ctr_tbx_arv_locate_name.Location = new System.Drawing.Point(76, 18);
            this.ctr_tbx_arv_locate_name.Name = "ctr_tbx_arv_locate_name";
            this.ctr_tbx_arv_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_arv_locate_name.Size = new System.Drawing.Size(123, 20);
            this.ctr_tbx_arv_locate_name.TabIndex = 0;
            this.ctr_tbx_arv_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_arv_locate_name_KeyDown);
            // 
            // ctr_btn_del_cost_by_distance
            // 
            this.ctr_btn_del_cost_by_distance.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_del_cost_by_distance.Location = new System.Drawing.Point(626, 14);
            this.ctr_btn_del_cost_by_distance.Name = "ctr_btn_del_cost_by_distance";
            this.ctr_btn_del_cost_by_distance.Size = new System.Drawing.Size(127, 24);
            this.ctr_btn_del_cost_by_distance.TabIndex = 12;
            this.ctr_btn_del_cost_by_distance.Text = "X 항목삭제";
            this.ctr_btn_del_cost_by_distance.Click += new System.EventHandler(this.ctr_btn_del_cost_by_distance_Click);
            // 
            // ctr_btn_add_cost_by_distance
            // 
            this.ctr_btn_add_cost_by_distance.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_add_cost_by_distance.Location = new System.Drawing.Point(366, 14);
            this.ctr_btn_add_cost_by_distance.Name = "ctr_btn_add_cost_by_distance";
            this.ctr_btn_add_cost_by_distance.Size = new System.Drawing.Size(127, 24);
            this.ctr_btn_add_cost_by_distance.TabIndex = 11;
            this.ctr_btn_add_cost_by_distance.Text = "입력내용 추가";
            this.ctr_btn_add_cost_by_distance.Click += new System.EventHandler(this.ctr_btn_add_cost_by_distance_Click);
            // 
            // ctr_tbx_delivery_additional_cost
            // 
            this.ctr_tbx_delivery_additional_cost.Location = new System.Drawing.Point(76, 135);
            this.ctr_tbx_delivery_additional_cost.Name = "ctr_tbx_delivery_additional_cost";
            this.ctr_tbx_delivery_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_additional_cost.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_delivery_additional_cost.TabIndex = 10;
            // 
            // ctr_tbx_delivery_cost
            // 
            this.ctr_tbx_delivery_cost.Location = new System.Drawing.Point(76, 66);
            this.ctr_tbx_delivery_cost.Name = "ctr_tbx_delivery_cost";
            this.ctr_tbx_delivery_cost.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_cost.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_delivery_cost.TabIndex = 9;
            // 
            // ctr_tbx_delivery_distance_to
            // 
            this.ctr_tbx_delivery_distance_to.Location = new System.Drawing.Point(159, 41);
            this.ctr_tbx_delivery_distance_to.Name = "ctr_tbx_delivery_distance_to";
            this.ctr_tbx_delivery_distance_to.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_distance_to.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_delivery_distance_to.TabIndex = 8;
            // 
            // ctr_tbx_delivery_distance_from
            // 
            this.ctr_tbx_delivery_distance_from.Location = new System.Drawing.Point(76, 41);
            this.ctr_tbx_delivery_distance_from.Name = "ctr_tbx_delivery_distance_from";
            this.ctr_tbx_delivery_distance_from.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_distance_from.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_delivery_distance_from.TabIndex = 7;
            // 
            // labelControl38
            // 
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.Location = new System.Drawing.Point(143, 135);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(20, 20);
            this.labelControl38.TabIndex = 15;
            this.labelControl38.Text = "원";
            // 
            // labelControl24
            // 
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(62, 114);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(20, 20);
            this.labelControl24.TabIndex = 15;
            this.labelControl24.Text = "원";
            // 
            // labelControl36
            // 
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.Location = new System.Drawing.Point(226, 41);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(25, 20);
            this.labelControl36.TabIndex = 15;
            this.labelControl36.Text = "m";
            // 
            // labelControl35
            // 
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.Location = new System.Drawing.Point(145, 42);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(20, 20);
            this.labelControl35.TabIndex = 15;
            this.labelControl35.Text = "~";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(6, 41);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(68, 21);
            this.labelControl33.TabIndex = 13;
            this.labelControl33.Text = "적용구간";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl37.Location = new System.Drawing.Point(6, 135);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(68, 20);
            this.labelControl37.TabIndex = 13;
            this.labelControl37.Text = "할증요금";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(6, 66);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(68, 20);
            this.labelControl29.TabIndex = 13;
            this.labelControl29.Text = "시작요금";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl31.Location = new System.Drawing.Point(6, 17);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(68, 20);
            this.labelControl31.TabIndex = 13;
            this.labelControl31.Text = "도착지명";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(6, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(116, 20);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "거리계산 배율";
            // 
            // groupControlUseCostByDistance
            // 
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl44);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_tbx_section_cost_additional_company_support_amount);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl28);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_tbx_section_cost_distance_over_unit);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_cbx_section_cost_additional_cost_measure);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_tbx_section_cost_distance_over_cost);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl15);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_tbx_section_cost_basic_distance);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl14);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_tbx_section_cost_additional_cost);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_tbx_section_cost_maximum_cost);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_tbx_section_cost_minimum_cost);
            this.groupControlUseCostByDistance.Controls.Add(this.ctr_tbx_section_cost_basic_cost);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl13);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl20);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl18);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl8);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl16);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl12);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl19);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl17);
            this.groupControlUseCostByDistance.Controls.Add(this.labelControl7);
            this.groupControlUseCostByDistance.Location = new System.Drawing.Point(6, 87);
            this.groupControlUseCostByDistance.Name = "groupControlUseCostByDistance";
            this.groupControlUseCostByDistance.ShowCaption = false;
            this.groupControlUseCostByDistance.Size = new System.Drawing.Size(756, 87);
            this.groupControlUseCostByDistance.TabIndex = 17;
            this.groupControlUseCostByDistance.Text = "구간요금제 사용";
            // 
            // labelControl44
            // 
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Location = new System.Drawing.Point(184, 62);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(20, 20);
            this.labelControl44.TabIndex = 18;
            this.labelControl44.Text = "원";
            // 
            // ctr_tbx_section_cost_additional_company_support_amount
            // 
            this.ctr_tbx_section_cost_additional_company_support_amount.Location = new System.Drawing.Point(107, 62);
            this.ctr_tbx_section_cost_additional_company_support_amount.Name = "ctr_tbx_section_cost_additional_company_support_amount";
            this.ctr_tbx_section_cost_additional_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_section_cost_additional_company_support_amount.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_section_cost_additional_company_support_amount.TabIndex = 17;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(6, 62);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(100, 20);
            this.labelControl28.TabIndex = 16;
            this.labelControl28.Text = "대리점 지원금";
            // 
            // ctr_tbx_section_cost_distance_over_unit
            // 
            this.ctr_tbx_section_cost_distance_over_unit.Location = new System.Drawing.Point(249, 40);
            this.ctr_tbx_section_cost_distance_over_unit.Name = "ctr_tbx_section_cost_distance_over_unit";
            this.ctr_tbx_section_cost_distance_over_unit.Properties.AutoHeight = false;
            this.ctr_tbx_section_cost_distance_over_unit.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_section_cost_distance_over_unit.TabIndex = 6;
            // 
            // ctr_cbx_section_cost_additional_cost_measure
            // 
            this.ctr_cbx_section_cost_additional_cost_measure.Location = new System.Drawing.Point(675, 16);
            this.ctr_cbx_section_cost_additional_cost_measure.Name = "ctr_cbx_section_cost_additional_cost_measure";
            this.ctr_cbx_section_cost_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_section_cost_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_section_cost_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_section_cost_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            this.ctr_cbx_section_cost_additional_cost_measure.TabIndex = 4;
            // 
            // ctr_tbx_section_cost_distance_over_cost
            // 
            this.ctr_tbx_section_cost_distance_over_cost.Location = new System.Drawing.Point(424, 40);
            this.ctr_tbx_section_cost_distance_over_cost.Name = "ctr_tbx_section_cost_distance_over_cost";
            this.ctr_tbx_section_cost_distance_over_cost.Properties.AutoHeight = false;
            this.ctr_tbx_section_cost_distance_over_cost.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_section_cost_distance_over_cost.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(501, 40);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(80, 20);
            this.labelControl15.TabIndex = 15;
            this.labelControl15.Text = "원 씩 추가";
            // 
            // ctr_tbx_section_cost_basic_distance
            // 
            this.ctr_tbx_section_cost_basic_distance.Location = new System.Drawing.Point(76, 40);
            this.ctr_tbx_section_cost_basic_distance.Name = "ctr_tbx_section_cost_basic_distance";
            this.ctr_tbx_section_cost_basic_distance.Properties.AutoHeight = false;
            this.ctr_tbx_section_cost_basic_distance.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_section_cost_basic_distance.TabIndex = 5;
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(327, 40);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(103, 20);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "미터 추가 마다";
            // 
            // ctr_tbx_section_cost_additional_cost
            // 
            this.ctr_tbx_section_cost_additional_cost.Location = new System.Drawing.Point(598, 16);
            this.ctr_tbx_section_cost_additional_cost.Name = "ctr_tbx_section_cost_additional_cost";
            this.ctr_tbx_section_cost_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_section_cost_additional_cost.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_section_cost_additional_cost.TabIndex = 3;
            // 
            // ctr_tbx_section_cost_maximum_cost
            // 
            this.ctr_tbx_section_cost_maximum_cost.Location = new System.Drawing.Point(424, 16);
            this.ctr_tbx_section_cost_maximum_cost.Name = "ctr_tbx_section_cost_maximum_cost";
            this.ctr_tbx_section_cost_maximum_cost.Properties.AutoHeight = false;
            this.ctr_tbx_section_cost_maximum_cost.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_section_cost_maximum_cost.TabIndex = 2;
            // 
            // ctr_tbx_section_cost_minimum_cost
            // 
            this.ctr_tbx_section_cost_minimum_cost.Location = new System.Drawing.Point(249, 16);
            this.ctr_tbx_section_cost_minimum_cost.Name = "ctr_tbx_section_cost_minimum_cost";
            this.ctr_tbx_section_cost_minimum_cost.Properties.AutoHeight = false;
            this.ctr_tbx_section_cost_minimum_cost.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_section_cost_minimum_cost.TabIndex = 1;
            // 
            // ctr_tbx_section_cost_basic_cost
            // 
            this.ctr_tbx_section_cost_basic_cost.Location = new System.Drawing.Point(76, 16);
            this.ctr_tbx_section_cost_basic_cost.Name = "ctr_tbx_section_cost_basic_cost";
            this.ctr_tbx_section_cost_basic_cost.Properties.AutoHeight = false;
            this.ctr_tbx_section_cost_basic_cost.Size = new System.Drawing.Size(75, 20);
            this.ctr_tbx_section_cost_basic_cost.TabIndex = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(153, 40);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(98, 20);
            this.labelControl13.TabIndex = 15;
            this.labelControl13.Text = "미터(m) 부터 ~";
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(501, 16);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(20, 20);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "원";
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(327, 16);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(20, 20);
            this.labelControl18.TabIndex = 15;
            this.labelControl18.Text = "원";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(153, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 20);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "원";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(528, 16);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(68, 20);
            this.labelControl16.TabIndex = 13;
            this.labelControl16.Text = "할증요금";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(6, 40);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(68, 20);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "거리설정";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(354, 16);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(68, 20);
            this.labelControl19.TabIndex = 13;
            this.labelControl19.Text = "최대요금";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(179, 16);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(68, 20);
            this.labelControl17.TabIndex = 13;
            this.labelControl17.Text = "최소요금";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(6, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(68, 20);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "기본요금";
            // 
            // FormSubCompanyDeliverySetupOrderCost
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(779, 850);
            this.Controls.Add(this.xtraScrollableControlMain);
            this.Controls.Add(this.panelControl2);
            this.Name = "FormSubCompanyDeliverySetupOrderCost";
            this.Text = "FormSubCompanyDeliverySetupOrderCost";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_goods_price_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_goods_price_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_additional_cost_by_goods_price_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDeliveryCostByCustomerCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryCostByCustomerCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAdditionalCost)).EndInit();
            this.groupControlAdditionalCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_additional_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_weather_additional_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_day_additional_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_weather_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_weather_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAdditionalCostByTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdditionalCostByTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_tuesday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_monday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_wednesday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tuesday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_thursday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_monday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_wednesday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_friday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_thursday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_friday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_sunday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_saturday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_sunday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_saturday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_req_time_to_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_req_time_to_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_req_time_from_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_req_time_from_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost_by_time_time_additional_cost.Properties)).EndInit();
            this.xtraScrollableControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_this_shop_except_additional_extra_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_this_shop_except_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_selected_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chx_use_company_cost_setup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_selected_des_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSetup)).EndInit();
            this.groupControlSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_distance_rate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCostByAlcohol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_delivery_cost_type_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_delivery_cost_type_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUseCostBySection)).EndInit();
            this.groupControlUseCostBySection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_additional_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCostByDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCostByDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_unit_distance_add_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_unit_distance_term.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_distance_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_distance_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUseCostByDistance)).EndInit();
            this.groupControlUseCostByDistance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_additional_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_distance_over_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_section_cost_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_distance_over_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_basic_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_maximum_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_minimum_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_section_cost_basic_cost.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
