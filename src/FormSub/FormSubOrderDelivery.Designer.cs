namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubOrderDelivery
    {
        private void InitializeComponent()
        {
            this.ctr_cbx_company = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_tbx_caller_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_add_state_2 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_state_0 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_state_9 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_order_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_order_fee = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_cost_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_customer_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_customer_pay_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_order_count = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_shop_request_time = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_shop_request_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_time_state_1 = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_tbx_dpt_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_dpt_map = new DevExpress.XtraEditors.SimpleButton();
            this.btnDptAddressSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_dpt_address_change = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_dpt_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_dpt_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_arv_person_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_arv_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_arv_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_arv_address_change = new DevExpress.XtraEditors.SimpleButton();
            this.btnArvAddressSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_arv_map = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_arv_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_shop_tel_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_order_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_shop_reg_state = new DevExpress.XtraEditors.LabelControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_dpt_person_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_shop_cost_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_onclick_locate_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_lbl_shop_cost_tax_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_arv_person_tel_num_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_shop_num_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_shop_name_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_chk_shop_cost_company_support_amount = new System.Windows.Forms.CheckBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_cost_distance = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_state_1 = new System.Windows.Forms.CheckBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed = new System.Windows.Forms.CheckBox();
            this.ctr_btn_add_dup = new DevExpress.XtraEditors.SimpleButton();
            this.label_fast_delivery = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_order_extra_flag_fast_delivery = new System.Windows.Forms.CheckBox();
            this.label_fast_delivery_min = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_cost_fast_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_cost_fast_time = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_order_log = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_date_state_1 = new DevExpress.XtraEditors.DateEdit();
            this.ctr_chk_driver_order_flag_is_calculate_info_flag = new System.Windows.Forms.CheckBox();
            this.btnPicture = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnDptKeywordSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnArvKeywordSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_pickup_plan_datetime = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_pickup_plan_datetime = new DevExpress.XtraEditors.LabelControl();
            this.lbl_done_plan_datetime = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_done_plan_datetime = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_extern_data_string = new DevExpress.XtraEditors.TextEdit();
            this.ChkAlcoholDelivery = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_caller_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_request_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_request_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_time_state_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_person_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_person_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_date_state_1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_date_state_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_extern_data_string.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_cbx_company
            // 
            this.ctr_cbx_company.Appearance.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_cbx_company.Appearance.Options.UseFont = true;
            this.ctr_cbx_company.Location = new System.Drawing.Point(77, 3);
            this.ctr_cbx_company.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctr_cbx_company.Name = "ctr_cbx_company";
            this.ctr_cbx_company.Size = new System.Drawing.Size(281, 32);
            this.ctr_cbx_company.TabIndex = 0;
            this.ctr_cbx_company.UCEmptySelectAble = false;
            this.ctr_cbx_company.UC_DataSouce = null;
            this.ctr_cbx_company.UC_EmptyString = null;
            this.ctr_cbx_company.UC_ReadOnly = true;
            this.ctr_cbx_company.UCMultiSelectAble = false;
            this.ctr_cbx_company.UCOnlyParentAble = false;
            this.ctr_cbx_company.UCSelectedObject = null;
            this.ctr_cbx_company.EventHandlerValueChanged += new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany.ValueChangedEventHandler(this.ctr_cbx_company_EventHandlerValueChanged);
            // 
            // ctr_tbx_caller_id
            // 
            this.ctr_tbx_caller_id.Location = new System.Drawing.Point(77, 60);
            this.ctr_tbx_caller_id.Name = "ctr_tbx_caller_id";
            this.ctr_tbx_caller_id.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_caller_id.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_caller_id.Properties.AutoHeight = false;
            this.ctr_tbx_caller_id.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_caller_id.Properties.NullText = "전화번호";
            this.ctr_tbx_caller_id.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_caller_id.TabIndex = 0;
            this.ctr_tbx_caller_id.Enter += new System.EventHandler(this.ctr_tbx_caller_id_Enter);
            this.ctr_tbx_caller_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_caller_id_KeyDown);
            this.ctr_tbx_caller_id.Leave += new System.EventHandler(this.ctr_tbx_caller_id_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 32);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "접수대리점";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(3, 38);
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 64);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "접수가맹점";
            // 
            // ctr_btn_add_state_2
            // 
            this.ctr_btn_add_state_2.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_2;
            this.ctr_btn_add_state_2.Location = new System.Drawing.Point(364, 438);
            this.ctr_btn_add_state_2.Name = "ctr_btn_add_state_2";
            this.ctr_btn_add_state_2.Size = new System.Drawing.Size(131, 80);
            this.ctr_btn_add_state_2.TabIndex = 32;
            this.ctr_btn_add_state_2.Text = "접수등록";
            this.ctr_btn_add_state_2.Click += new System.EventHandler(this.ctr_btn_add_state_2_Click);
            // 
            // ctr_btn_add_state_0
            // 
            this.ctr_btn_add_state_0.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_0;
            this.ctr_btn_add_state_0.Location = new System.Drawing.Point(647, 438);
            this.ctr_btn_add_state_0.Name = "ctr_btn_add_state_0";
            this.ctr_btn_add_state_0.Size = new System.Drawing.Size(72, 46);
            this.ctr_btn_add_state_0.TabIndex = 31;
            this.ctr_btn_add_state_0.Text = "보류\r\n등록";
            this.ctr_btn_add_state_0.Click += new System.EventHandler(this.ctr_btn_add_state_0_Click);
            // 
            // ctr_btn_add_state_9
            // 
            this.ctr_btn_add_state_9.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_9;
            this.ctr_btn_add_state_9.Location = new System.Drawing.Point(573, 438);
            this.ctr_btn_add_state_9.Name = "ctr_btn_add_state_9";
            this.ctr_btn_add_state_9.Size = new System.Drawing.Size(72, 46);
            this.ctr_btn_add_state_9.TabIndex = 30;
            this.ctr_btn_add_state_9.Text = "문의\r\n등록";
            this.ctr_btn_add_state_9.Click += new System.EventHandler(this.ctr_btn_add_state_9_Click);
            // 
            // ctr_tbx_order_memo
            // 
            this.ctr_tbx_order_memo.Location = new System.Drawing.Point(438, 370);
            this.ctr_tbx_order_memo.Name = "ctr_tbx_order_memo";
            this.ctr_tbx_order_memo.Size = new System.Drawing.Size(281, 63);
            this.ctr_tbx_order_memo.TabIndex = 29;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(364, 370);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 63);
            this.labelControl9.TabIndex = 58;
            this.labelControl9.Text = "접수메모";
            // 
            // ctr_tbx_driver_order_fee
            // 
            this.ctr_tbx_driver_order_fee.EditValue = "500";
            this.ctr_tbx_driver_order_fee.Location = new System.Drawing.Point(604, 253);
            this.ctr_tbx_driver_order_fee.Name = "ctr_tbx_driver_order_fee";
            this.ctr_tbx_driver_order_fee.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ctr_tbx_driver_order_fee.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_driver_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee.Size = new System.Drawing.Size(115, 20);
            this.ctr_tbx_driver_order_fee.TabIndex = 23;
            // 
            // ctr_tbx_shop_cost_company_support_amount
            // 
            this.ctr_tbx_shop_cost_company_support_amount.EditValue = "";
            this.ctr_tbx_shop_cost_company_support_amount.Location = new System.Drawing.Point(627, 211);
            this.ctr_tbx_shop_cost_company_support_amount.Name = "ctr_tbx_shop_cost_company_support_amount";
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_cost_company_support_amount.Size = new System.Drawing.Size(92, 20);
            this.ctr_tbx_shop_cost_company_support_amount.TabIndex = 22;
            // 
            // ctr_tbx_shop_cost
            // 
            this.ctr_tbx_shop_cost.EditValue = "3000";
            this.ctr_tbx_shop_cost.Location = new System.Drawing.Point(438, 211);
            this.ctr_tbx_shop_cost.Name = "ctr_tbx_shop_cost";
            this.ctr_tbx_shop_cost.Properties.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.ctr_tbx_shop_cost.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_tbx_shop_cost.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_shop_cost.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_shop_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_shop_cost.TabIndex = 21;
            this.ctr_tbx_shop_cost.Enter += new System.EventHandler(this.ctr_tbx_shop_order_fee_Enter);
            this.ctr_tbx_shop_cost.Leave += new System.EventHandler(this.ctr_tbx_shop_cost_Leave);
            // 
            // ctr_tbx_customer_cost
            // 
            this.ctr_tbx_customer_cost.EditValue = "";
            this.ctr_tbx_customer_cost.Location = new System.Drawing.Point(438, 189);
            this.ctr_tbx_customer_cost.Name = "ctr_tbx_customer_cost";
            this.ctr_tbx_customer_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_customer_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_customer_cost.Properties.AutoHeight = false;
            this.ctr_tbx_customer_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_customer_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_customer_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_customer_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_customer_cost.TabIndex = 19;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(530, 189);
            this.labelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(73, 20);
            this.labelControl21.TabIndex = 51;
            this.labelControl21.Text = "결제방법";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl25.Appearance.Options.UseBackColor = true;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.Location = new System.Drawing.Point(530, 253);
            this.labelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(73, 41);
            this.labelControl25.TabIndex = 54;
            this.labelControl25.Text = "라이더\r\n콜수수료";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Appearance.Options.UseBackColor = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl23.Location = new System.Drawing.Point(364, 211);
            this.labelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(73, 20);
            this.labelControl23.TabIndex = 53;
            this.labelControl23.Text = "배달요금";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Appearance.Options.UseBackColor = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(364, 189);
            this.labelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(73, 20);
            this.labelControl20.TabIndex = 52;
            this.labelControl20.Text = "결제금액";
            // 
            // ctr_cbx_customer_pay_type
            // 
            this.ctr_cbx_customer_pay_type.Location = new System.Drawing.Point(604, 189);
            this.ctr_cbx_customer_pay_type.Name = "ctr_cbx_customer_pay_type";
            this.ctr_cbx_customer_pay_type.Properties.AutoHeight = false;
            this.ctr_cbx_customer_pay_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_customer_pay_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_customer_pay_type.Size = new System.Drawing.Size(115, 20);
            this.ctr_cbx_customer_pay_type.TabIndex = 20;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl32.Appearance.Options.UseBackColor = true;
            this.labelControl32.Appearance.Options.UseForeColor = true;
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl32.Location = new System.Drawing.Point(364, 253);
            this.labelControl32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(73, 20);
            this.labelControl32.TabIndex = 56;
            this.labelControl32.Text = "픽업시간";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl28.Appearance.Options.UseBackColor = true;
            this.labelControl28.Appearance.Options.UseForeColor = true;
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(364, 297);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(129, 20);
            this.labelControl28.TabIndex = 57;
            this.labelControl28.Text = "묶음콜(2콜이상)";
            // 
            // ctr_cbx_order_count
            // 
            this.ctr_cbx_order_count.EditValue = "";
            this.ctr_cbx_order_count.Location = new System.Drawing.Point(494, 297);
            this.ctr_cbx_order_count.Name = "ctr_cbx_order_count";
            this.ctr_cbx_order_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_order_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_cbx_order_count.Properties.AutoHeight = false;
            this.ctr_cbx_order_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_count.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_count.Size = new System.Drawing.Size(225, 20);
            this.ctr_cbx_order_count.TabIndex = 26;
            // 
            // ctr_cbx_shop_request_time
            // 
            this.ctr_cbx_shop_request_time.Location = new System.Drawing.Point(438, 253);
            this.ctr_cbx_shop_request_time.Name = "ctr_cbx_shop_request_time";
            this.ctr_cbx_shop_request_time.Properties.AutoHeight = false;
            this.ctr_cbx_shop_request_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_request_time.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_request_time.Size = new System.Drawing.Size(90, 20);
            this.ctr_cbx_shop_request_time.TabIndex = 25;
            // 
            // ctr_tbx_shop_request_memo
            // 
            this.ctr_tbx_shop_request_memo.Location = new System.Drawing.Point(438, 119);
            this.ctr_tbx_shop_request_memo.Name = "ctr_tbx_shop_request_memo";
            this.ctr_tbx_shop_request_memo.Size = new System.Drawing.Size(281, 68);
            this.ctr_tbx_shop_request_memo.TabIndex = 24;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl33.Appearance.Options.UseBackColor = true;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(364, 119);
            this.labelControl33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(73, 68);
            this.labelControl33.TabIndex = 55;
            this.labelControl33.Text = "요청사항\r\n(배송메모)";
            // 
            // ctr_dte_time_state_1
            // 
            this.ctr_dte_time_state_1.EditValue = null;
            this.ctr_dte_time_state_1.Location = new System.Drawing.Point(584, 344);
            this.ctr_dte_time_state_1.Name = "ctr_dte_time_state_1";
            this.ctr_dte_time_state_1.Properties.AutoHeight = false;
            this.ctr_dte_time_state_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_time_state_1.Properties.DisplayFormat.FormatString = "t";
            this.ctr_dte_time_state_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_time_state_1.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_time_state_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_time_state_1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_time_state_1.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_time_state_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_time_state_1.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_time_state_1.Properties.UseReadOnlyAppearance = false;
            this.ctr_dte_time_state_1.Size = new System.Drawing.Size(60, 20);
            this.ctr_dte_time_state_1.TabIndex = 27;
            this.ctr_dte_time_state_1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ctr_dte_state_1_CustomDisplayText);
            // 
            // ctr_tbx_dpt_locate_name
            // 
            this.ctr_tbx_dpt_locate_name.Location = new System.Drawing.Point(77, 103);
            this.ctr_tbx_dpt_locate_name.Name = "ctr_tbx_dpt_locate_name";
            this.ctr_tbx_dpt_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_dpt_locate_name.Size = new System.Drawing.Size(199, 22);
            this.ctr_tbx_dpt_locate_name.TabIndex = 6;
            this.ctr_tbx_dpt_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_dpt_locate_name_KeyDown);
            // 
            // ctr_btn_dpt_map
            // 
            this.ctr_btn_dpt_map.AllowFocus = false;
            this.ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_dpt_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_dpt_map.Location = new System.Drawing.Point(277, 174);
            this.ctr_btn_dpt_map.Name = "ctr_btn_dpt_map";
            this.ctr_btn_dpt_map.Size = new System.Drawing.Size(81, 22);
            this.ctr_btn_dpt_map.TabIndex = 8;
            this.ctr_btn_dpt_map.Text = "지도위치";
            this.ctr_btn_dpt_map.Click += new System.EventHandler(this.ctr_btn_dpt_map_Click);
            // 
            // btnDptAddressSearch
            // 
            this.btnDptAddressSearch.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDptAddressSearch.Appearance.Options.UseFont = true;
            this.btnDptAddressSearch.Location = new System.Drawing.Point(277, 103);
            this.btnDptAddressSearch.Name = "btnDptAddressSearch";
            this.btnDptAddressSearch.Size = new System.Drawing.Size(81, 22);
            this.btnDptAddressSearch.TabIndex = 7;
            this.btnDptAddressSearch.Text = "주소 검색";
            this.btnDptAddressSearch.Click += new System.EventHandler(this.btnDptAddressSearch_Click);
            // 
            // ctr_btn_dpt_address_change
            // 
            this.ctr_btn_dpt_address_change.AllowFocus = false;
            this.ctr_btn_dpt_address_change.Location = new System.Drawing.Point(277, 152);
            this.ctr_btn_dpt_address_change.Name = "ctr_btn_dpt_address_change";
            this.ctr_btn_dpt_address_change.Size = new System.Drawing.Size(81, 22);
            this.ctr_btn_dpt_address_change.TabIndex = 9;
            this.ctr_btn_dpt_address_change.Text = "신구 변환";
            this.ctr_btn_dpt_address_change.Click += new System.EventHandler(this.ctr_btn_dpt_address_change_Click);
            // 
            // ctr_tbx_dpt_locate_memo
            // 
            this.ctr_tbx_dpt_locate_memo.Location = new System.Drawing.Point(77, 198);
            this.ctr_tbx_dpt_locate_memo.Name = "ctr_tbx_dpt_locate_memo";
            this.ctr_tbx_dpt_locate_memo.Size = new System.Drawing.Size(281, 46);
            this.ctr_tbx_dpt_locate_memo.TabIndex = 10;
            // 
            // ctr_tbx_dpt_locate_address
            // 
            this.ctr_tbx_dpt_locate_address.Location = new System.Drawing.Point(77, 127);
            this.ctr_tbx_dpt_locate_address.Name = "ctr_tbx_dpt_locate_address";
            this.ctr_tbx_dpt_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_dpt_locate_address.Size = new System.Drawing.Size(199, 70);
            this.ctr_tbx_dpt_locate_address.TabIndex = 42;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(3, 198);
            this.labelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 46);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "출발상세";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(3, 103);
            this.labelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 94);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "출발위치";
            // 
            // ctr_tbx_arv_person_tel_num
            // 
            this.ctr_tbx_arv_person_tel_num.Location = new System.Drawing.Point(77, 409);
            this.ctr_tbx_arv_person_tel_num.Name = "ctr_tbx_arv_person_tel_num";
            this.ctr_tbx_arv_person_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_arv_person_tel_num.Size = new System.Drawing.Size(211, 24);
            this.ctr_tbx_arv_person_tel_num.TabIndex = 17;
            this.ctr_tbx_arv_person_tel_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_arv_person_tel_num_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(3, 274);
            this.labelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(73, 91);
            this.labelControl14.TabIndex = 46;
            this.labelControl14.Text = "도착위치";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(3, 366);
            this.labelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(73, 41);
            this.labelControl13.TabIndex = 48;
            this.labelControl13.Text = "도착상세";
            // 
            // ctr_tbx_arv_locate_address
            // 
            this.ctr_tbx_arv_locate_address.EditValue = "";
            this.ctr_tbx_arv_locate_address.Location = new System.Drawing.Point(77, 295);
            this.ctr_tbx_arv_locate_address.Name = "ctr_tbx_arv_locate_address";
            this.ctr_tbx_arv_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_arv_locate_address.Size = new System.Drawing.Size(199, 70);
            this.ctr_tbx_arv_locate_address.TabIndex = 47;
            // 
            // ctr_tbx_arv_locate_memo
            // 
            this.ctr_tbx_arv_locate_memo.Location = new System.Drawing.Point(77, 366);
            this.ctr_tbx_arv_locate_memo.Name = "ctr_tbx_arv_locate_memo";
            this.ctr_tbx_arv_locate_memo.Size = new System.Drawing.Size(281, 41);
            this.ctr_tbx_arv_locate_memo.TabIndex = 16;
            // 
            // ctr_btn_arv_address_change
            // 
            this.ctr_btn_arv_address_change.AllowFocus = false;
            this.ctr_btn_arv_address_change.Location = new System.Drawing.Point(277, 320);
            this.ctr_btn_arv_address_change.Name = "ctr_btn_arv_address_change";
            this.ctr_btn_arv_address_change.Size = new System.Drawing.Size(81, 22);
            this.ctr_btn_arv_address_change.TabIndex = 15;
            this.ctr_btn_arv_address_change.Text = "신구 변환";
            this.ctr_btn_arv_address_change.Click += new System.EventHandler(this.ctr_btn_arv_address_change_Click);
            // 
            // btnArvAddressSearch
            // 
            this.btnArvAddressSearch.Location = new System.Drawing.Point(277, 274);
            this.btnArvAddressSearch.Name = "btnArvAddressSearch";
            this.btnArvAddressSearch.Size = new System.Drawing.Size(81, 22);
            this.btnArvAddressSearch.TabIndex = 13;
            this.btnArvAddressSearch.Text = "주소 검색";
            this.btnArvAddressSearch.Click += new System.EventHandler(this.btnArvAddressSearch_Click);
            // 
            // ctr_btn_arv_map
            // 
            this.ctr_btn_arv_map.AllowFocus = false;
            this.ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_arv_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_arv_map.Location = new System.Drawing.Point(277, 343);
            this.ctr_btn_arv_map.Name = "ctr_btn_arv_map";
            this.ctr_btn_arv_map.Size = new System.Drawing.Size(81, 22);
            this.ctr_btn_arv_map.TabIndex = 14;
            this.ctr_btn_arv_map.Text = "지도위치";
            this.ctr_btn_arv_map.Click += new System.EventHandler(this.ctr_btn_arv_map_Click);
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl68.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl68.Appearance.Options.UseBackColor = true;
            this.labelControl68.Appearance.Options.UseForeColor = true;
            this.labelControl68.Appearance.Options.UseTextOptions = true;
            this.labelControl68.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl68.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl68.Location = new System.Drawing.Point(3, 409);
            this.labelControl68.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(73, 24);
            this.labelControl68.TabIndex = 49;
            this.labelControl68.Text = "고객전화";
            // 
            // ctr_tbx_arv_locate_name
            // 
            this.ctr_tbx_arv_locate_name.Location = new System.Drawing.Point(77, 274);
            this.ctr_tbx_arv_locate_name.Name = "ctr_tbx_arv_locate_name";
            this.ctr_tbx_arv_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_arv_locate_name.Size = new System.Drawing.Size(130, 20);
            this.ctr_tbx_arv_locate_name.TabIndex = 12;
            this.ctr_tbx_arv_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_arv_locate_name_KeyDown);
            // 
            // ctr_btn_shop_tel_search
            // 
            this.ctr_btn_shop_tel_search.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_shop_tel_search.Appearance.Options.UseFont = true;
            this.ctr_btn_shop_tel_search.Location = new System.Drawing.Point(277, 60);
            this.ctr_btn_shop_tel_search.Name = "ctr_btn_shop_tel_search";
            this.ctr_btn_shop_tel_search.Size = new System.Drawing.Size(81, 20);
            this.ctr_btn_shop_tel_search.TabIndex = 1;
            this.ctr_btn_shop_tel_search.Text = "전화 검색";
            this.ctr_btn_shop_tel_search.Click += new System.EventHandler(this.ctr_btn_shop_search_Click);
            // 
            // ctr_tbx_shop_order_info
            // 
            this.ctr_tbx_shop_order_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_order_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_tbx_shop_order_info.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_tbx_shop_order_info.Location = new System.Drawing.Point(364, 51);
            this.ctr_tbx_shop_order_info.Name = "ctr_tbx_shop_order_info";
            this.ctr_tbx_shop_order_info.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_tbx_shop_order_info.Size = new System.Drawing.Size(261, 20);
            this.ctr_tbx_shop_order_info.TabIndex = 39;
            // 
            // ctr_tbx_shop_memo
            // 
            this.ctr_tbx_shop_memo.Location = new System.Drawing.Point(364, 73);
            this.ctr_tbx_shop_memo.Name = "ctr_tbx_shop_memo";
            this.ctr_tbx_shop_memo.Properties.ReadOnly = true;
            this.ctr_tbx_shop_memo.Size = new System.Drawing.Size(355, 42);
            this.ctr_tbx_shop_memo.TabIndex = 40;
            // 
            // ctr_tbx_shop_reg_state
            // 
            this.ctr_tbx_shop_reg_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_reg_state.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_shop_reg_state.Location = new System.Drawing.Point(627, 51);
            this.ctr_tbx_shop_reg_state.Name = "ctr_tbx_shop_reg_state";
            this.ctr_tbx_shop_reg_state.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_tbx_shop_reg_state.Size = new System.Drawing.Size(92, 20);
            this.ctr_tbx_shop_reg_state.TabIndex = 59;
            this.ctr_tbx_shop_reg_state.Text = "신규";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl65.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl65.Appearance.Options.UseBackColor = true;
            this.labelControl65.Appearance.Options.UseForeColor = true;
            this.labelControl65.Appearance.Options.UseTextOptions = true;
            this.labelControl65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl65.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl65.Location = new System.Drawing.Point(3, 246);
            this.labelControl65.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(73, 24);
            this.labelControl65.TabIndex = 44;
            this.labelControl65.Text = "출발전화";
            // 
            // ctr_tbx_dpt_person_tel_num
            // 
            this.ctr_tbx_dpt_person_tel_num.Location = new System.Drawing.Point(77, 246);
            this.ctr_tbx_dpt_person_tel_num.Name = "ctr_tbx_dpt_person_tel_num";
            this.ctr_tbx_dpt_person_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_dpt_person_tel_num.Size = new System.Drawing.Size(281, 24);
            this.ctr_tbx_dpt_person_tel_num.TabIndex = 11;
            // 
            // ctr_lbl_shop_cost_memo
            // 
            this.ctr_lbl_shop_cost_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_cost_memo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_shop_cost_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_lbl_shop_cost_memo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_lbl_shop_cost_memo.Location = new System.Drawing.Point(8, 476);
            this.ctr_lbl_shop_cost_memo.Name = "ctr_lbl_shop_cost_memo";
            this.ctr_lbl_shop_cost_memo.Padding = new System.Windows.Forms.Padding(2);
            this.ctr_lbl_shop_cost_memo.Size = new System.Drawing.Size(345, 29);
            this.ctr_lbl_shop_cost_memo.TabIndex = 63;
            // 
            // ctr_btn_onclick_locate_search
            // 
            this.ctr_btn_onclick_locate_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.handtool_16x16;
            this.ctr_btn_onclick_locate_search.Location = new System.Drawing.Point(208, 274);
            this.ctr_btn_onclick_locate_search.Name = "ctr_btn_onclick_locate_search";
            this.ctr_btn_onclick_locate_search.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_onclick_locate_search.TabIndex = 64;
            this.ctr_btn_onclick_locate_search.Text = "원클릭";
            this.ctr_btn_onclick_locate_search.Click += new System.EventHandler(this.ctr_btn_onclick_locate_search_Click);
            // 
            // ctr_lbl_shop_cost_tax_amount
            // 
            this.ctr_lbl_shop_cost_tax_amount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_shop_cost_tax_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_tax_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_cost_tax_amount.Location = new System.Drawing.Point(438, 232);
            this.ctr_lbl_shop_cost_tax_amount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_lbl_shop_cost_tax_amount.Name = "ctr_lbl_shop_cost_tax_amount";
            this.ctr_lbl_shop_cost_tax_amount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_shop_cost_tax_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_shop_cost_tax_amount.TabIndex = 67;
            this.ctr_lbl_shop_cost_tax_amount.Text = "300";
            // 
            // ctr_btn_arv_person_tel_num_search
            // 
            this.ctr_btn_arv_person_tel_num_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_arv_person_tel_num_search.Location = new System.Drawing.Point(290, 409);
            this.ctr_btn_arv_person_tel_num_search.Name = "ctr_btn_arv_person_tel_num_search";
            this.ctr_btn_arv_person_tel_num_search.Size = new System.Drawing.Size(68, 24);
            this.ctr_btn_arv_person_tel_num_search.TabIndex = 18;
            this.ctr_btn_arv_person_tel_num_search.Text = "검색";
            this.ctr_btn_arv_person_tel_num_search.Click += new System.EventHandler(this.ctr_btn_arv_person_tel_num_search_Click);
            // 
            // ctr_tbx_shop_num
            // 
            this.ctr_tbx_shop_num.Location = new System.Drawing.Point(77, 82);
            this.ctr_tbx_shop_num.Name = "ctr_tbx_shop_num";
            this.ctr_tbx_shop_num.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_shop_num.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_shop_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_num.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_shop_num.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_shop_num.TabIndex = 4;
            this.ctr_tbx_shop_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_num_KeyDown);
            // 
            // ctr_btn_shop_num_search
            // 
            this.ctr_btn_shop_num_search.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_shop_num_search.Appearance.Options.UseFont = true;
            this.ctr_btn_shop_num_search.Location = new System.Drawing.Point(277, 82);
            this.ctr_btn_shop_num_search.Name = "ctr_btn_shop_num_search";
            this.ctr_btn_shop_num_search.Size = new System.Drawing.Size(81, 20);
            this.ctr_btn_shop_num_search.TabIndex = 5;
            this.ctr_btn_shop_num_search.Text = "코드 검색";
            this.ctr_btn_shop_num_search.Click += new System.EventHandler(this.ctr_btn_shop_num_search_Click);
            // 
            // ctr_btn_shop_name_search
            // 
            this.ctr_btn_shop_name_search.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_shop_name_search.Appearance.Options.UseFont = true;
            this.ctr_btn_shop_name_search.Location = new System.Drawing.Point(277, 38);
            this.ctr_btn_shop_name_search.Name = "ctr_btn_shop_name_search";
            this.ctr_btn_shop_name_search.Size = new System.Drawing.Size(81, 20);
            this.ctr_btn_shop_name_search.TabIndex = 3;
            this.ctr_btn_shop_name_search.Text = "상호 검색";
            this.ctr_btn_shop_name_search.Click += new System.EventHandler(this.ctr_btn_shop_name_search_Click);
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(77, 38);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_shop_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_shop_name.TabIndex = 2;
            this.ctr_tbx_shop_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_name_KeyDown);
            // 
            // ctr_chk_shop_cost_company_support_amount
            // 
            this.ctr_chk_shop_cost_company_support_amount.AutoSize = true;
            this.ctr_chk_shop_cost_company_support_amount.Location = new System.Drawing.Point(609, 215);
            this.ctr_chk_shop_cost_company_support_amount.Name = "ctr_chk_shop_cost_company_support_amount";
            this.ctr_chk_shop_cost_company_support_amount.Size = new System.Drawing.Size(15, 14);
            this.ctr_chk_shop_cost_company_support_amount.TabIndex = 68;
            this.ctr_chk_shop_cost_company_support_amount.UseVisualStyleBackColor = true;
            this.ctr_chk_shop_cost_company_support_amount.CheckedChanged += new System.EventHandler(this.ctr_chk_shop_cost_company_support_amount_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(530, 211);
            this.labelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 41);
            this.labelControl7.TabIndex = 69;
            this.labelControl7.Text = "요금지원";
            // 
            // ctr_lbl_shop_cost_distance
            // 
            this.ctr_lbl_shop_cost_distance.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_distance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_cost_distance.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_shop_cost_distance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_distance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_lbl_shop_cost_distance.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_lbl_shop_cost_distance.Location = new System.Drawing.Point(8, 454);
            this.ctr_lbl_shop_cost_distance.Name = "ctr_lbl_shop_cost_distance";
            this.ctr_lbl_shop_cost_distance.Padding = new System.Windows.Forms.Padding(2);
            this.ctr_lbl_shop_cost_distance.Size = new System.Drawing.Size(345, 16);
            this.ctr_lbl_shop_cost_distance.TabIndex = 75;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl10.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl10.Location = new System.Drawing.Point(3, 438);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl10.Size = new System.Drawing.Size(355, 80);
            this.labelControl10.TabIndex = 76;
            // 
            // ctr_chk_state_1
            // 
            this.ctr_chk_state_1.AutoSize = true;
            this.ctr_chk_state_1.Location = new System.Drawing.Point(441, 345);
            this.ctr_chk_state_1.Name = "ctr_chk_state_1";
            this.ctr_chk_state_1.Size = new System.Drawing.Size(52, 17);
            this.ctr_chk_state_1.TabIndex = 77;
            this.ctr_chk_state_1.Text = "사용";
            this.ctr_chk_state_1.UseVisualStyleBackColor = true;
            this.ctr_chk_state_1.CheckedChanged += new System.EventHandler(this.ctr_chk_state_1_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(364, 343);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 20);
            this.labelControl3.TabIndex = 78;
            this.labelControl3.Text = "접수예약";
            // 
            // ctr_chk_driver_order_flag_is_driver_order_fee_fixed
            // 
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.AutoSize = true;
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Location = new System.Drawing.Point(609, 276);
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Name = "ctr_chk_driver_order_flag_is_driver_order_fee_fixed";
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Size = new System.Drawing.Size(95, 17);
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.TabIndex = 79;
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Text = "수수료 고정";
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.UseVisualStyleBackColor = true;
            // 
            // ctr_btn_add_dup
            // 
            this.ctr_btn_add_dup.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.notice_add_16x16;
            this.ctr_btn_add_dup.Location = new System.Drawing.Point(499, 438);
            this.ctr_btn_add_dup.Name = "ctr_btn_add_dup";
            this.ctr_btn_add_dup.Size = new System.Drawing.Size(72, 46);
            this.ctr_btn_add_dup.TabIndex = 80;
            this.ctr_btn_add_dup.Text = "오더\r\n복사";
            this.ctr_btn_add_dup.Click += new System.EventHandler(this.ctr_btn_add_dup_Click);
            // 
            // label_fast_delivery
            // 
            this.label_fast_delivery.Appearance.Options.UseTextOptions = true;
            this.label_fast_delivery.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_fast_delivery.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_fast_delivery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.label_fast_delivery.Location = new System.Drawing.Point(364, 321);
            this.label_fast_delivery.Name = "label_fast_delivery";
            this.label_fast_delivery.Size = new System.Drawing.Size(73, 20);
            this.label_fast_delivery.TabIndex = 78;
            this.label_fast_delivery.Text = "긴급배송";
            // 
            // ctr_check_order_extra_flag_fast_delivery
            // 
            this.ctr_check_order_extra_flag_fast_delivery.AutoSize = true;
            this.ctr_check_order_extra_flag_fast_delivery.Location = new System.Drawing.Point(442, 324);
            this.ctr_check_order_extra_flag_fast_delivery.Name = "ctr_check_order_extra_flag_fast_delivery";
            this.ctr_check_order_extra_flag_fast_delivery.Size = new System.Drawing.Size(15, 14);
            this.ctr_check_order_extra_flag_fast_delivery.TabIndex = 77;
            this.ctr_check_order_extra_flag_fast_delivery.UseVisualStyleBackColor = true;
            this.ctr_check_order_extra_flag_fast_delivery.CheckedChanged += new System.EventHandler(this.ctr_check_order_extra_flag_fast_delivery_CheckedChanged);
            // 
            // label_fast_delivery_min
            // 
            this.label_fast_delivery_min.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label_fast_delivery_min.Appearance.Options.UseForeColor = true;
            this.label_fast_delivery_min.Appearance.Options.UseTextOptions = true;
            this.label_fast_delivery_min.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_fast_delivery_min.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_fast_delivery_min.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.label_fast_delivery_min.Location = new System.Drawing.Point(494, 321);
            this.label_fast_delivery_min.Name = "label_fast_delivery_min";
            this.label_fast_delivery_min.Size = new System.Drawing.Size(18, 20);
            this.label_fast_delivery_min.TabIndex = 78;
            this.label_fast_delivery_min.Text = "분";
            // 
            // ctr_lbl_shop_cost_fast_amount
            // 
            this.ctr_lbl_shop_cost_fast_amount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_lbl_shop_cost_fast_amount.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_lbl_shop_cost_fast_amount.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_shop_cost_fast_amount.Appearance.Options.UseForeColor = true;
            this.ctr_lbl_shop_cost_fast_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_fast_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_shop_cost_fast_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_fast_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_cost_fast_amount.Location = new System.Drawing.Point(518, 321);
            this.ctr_lbl_shop_cost_fast_amount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_lbl_shop_cost_fast_amount.Name = "ctr_lbl_shop_cost_fast_amount";
            this.ctr_lbl_shop_cost_fast_amount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_shop_cost_fast_amount.Size = new System.Drawing.Size(53, 20);
            this.ctr_lbl_shop_cost_fast_amount.TabIndex = 67;
            // 
            // ctr_lbl_shop_cost_fast_time
            // 
            this.ctr_lbl_shop_cost_fast_time.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_lbl_shop_cost_fast_time.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_lbl_shop_cost_fast_time.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_shop_cost_fast_time.Appearance.Options.UseForeColor = true;
            this.ctr_lbl_shop_cost_fast_time.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_fast_time.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_shop_cost_fast_time.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_fast_time.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_cost_fast_time.Location = new System.Drawing.Point(459, 321);
            this.ctr_lbl_shop_cost_fast_time.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_lbl_shop_cost_fast_time.Name = "ctr_lbl_shop_cost_fast_time";
            this.ctr_lbl_shop_cost_fast_time.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_shop_cost_fast_time.Size = new System.Drawing.Size(35, 20);
            this.ctr_lbl_shop_cost_fast_time.TabIndex = 81;
            // 
            // ctr_btn_order_log
            // 
            this.ctr_btn_order_log.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_flag_0;
            this.ctr_btn_order_log.Location = new System.Drawing.Point(497, 488);
            this.ctr_btn_order_log.Name = "ctr_btn_order_log";
            this.ctr_btn_order_log.Size = new System.Drawing.Size(220, 30);
            this.ctr_btn_order_log.TabIndex = 82;
            this.ctr_btn_order_log.Text = "오더 처리내역";
            this.ctr_btn_order_log.Click += new System.EventHandler(this.ctr_btn_order_log_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(364, 232);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 20);
            this.labelControl4.TabIndex = 83;
            this.labelControl4.Text = "부가세";
            // 
            // ctr_dte_date_state_1
            // 
            this.ctr_dte_date_state_1.EditValue = null;
            this.ctr_dte_date_state_1.Location = new System.Drawing.Point(491, 344);
            this.ctr_dte_date_state_1.Name = "ctr_dte_date_state_1";
            this.ctr_dte_date_state_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_date_state_1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_date_state_1.Size = new System.Drawing.Size(90, 20);
            this.ctr_dte_date_state_1.TabIndex = 98;
            this.ctr_dte_date_state_1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ctr_dte_date_state_1_CustomDisplayText);
            // 
            // ctr_chk_driver_order_flag_is_calculate_info_flag
            // 
            this.ctr_chk_driver_order_flag_is_calculate_info_flag.AutoSize = true;
            this.ctr_chk_driver_order_flag_is_calculate_info_flag.Location = new System.Drawing.Point(609, 234);
            this.ctr_chk_driver_order_flag_is_calculate_info_flag.Name = "ctr_chk_driver_order_flag_is_calculate_info_flag";
            this.ctr_chk_driver_order_flag_is_calculate_info_flag.Size = new System.Drawing.Size(108, 17);
            this.ctr_chk_driver_order_flag_is_calculate_info_flag.TabIndex = 99;
            this.ctr_chk_driver_order_flag_is_calculate_info_flag.Text = "요금지원 고정";
            this.ctr_chk_driver_order_flag_is_calculate_info_flag.UseVisualStyleBackColor = true;
            // 
            // btnPicture
            // 
            this.btnPicture.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPicture.Appearance.Options.UseFont = true;
            this.btnPicture.Location = new System.Drawing.Point(649, 344);
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.Size = new System.Drawing.Size(70, 20);
            this.btnPicture.TabIndex = 100;
            this.btnPicture.Text = "사진 확인";
            this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(364, 27);
            this.labelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(73, 20);
            this.labelControl11.TabIndex = 102;
            this.labelControl11.Text = "채널번호";
            // 
            // btnDptKeywordSearch
            // 
            this.btnDptKeywordSearch.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDptKeywordSearch.Appearance.Options.UseFont = true;
            this.btnDptKeywordSearch.Location = new System.Drawing.Point(277, 127);
            this.btnDptKeywordSearch.Name = "btnDptKeywordSearch";
            this.btnDptKeywordSearch.Size = new System.Drawing.Size(81, 22);
            this.btnDptKeywordSearch.TabIndex = 103;
            this.btnDptKeywordSearch.Text = "건물 검색";
            this.btnDptKeywordSearch.Click += new System.EventHandler(this.btnDptKeywordSearch_Click);
            // 
            // btnArvKeywordSearch
            // 
            this.btnArvKeywordSearch.Location = new System.Drawing.Point(277, 297);
            this.btnArvKeywordSearch.Name = "btnArvKeywordSearch";
            this.btnArvKeywordSearch.Size = new System.Drawing.Size(81, 22);
            this.btnArvKeywordSearch.TabIndex = 104;
            this.btnArvKeywordSearch.Text = "건물 검색";
            this.btnArvKeywordSearch.Click += new System.EventHandler(this.btnArvKeywordSearch_Click);
            // 
            // lbl_pickup_plan_datetime
            // 
            this.lbl_pickup_plan_datetime.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.lbl_pickup_plan_datetime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_pickup_plan_datetime.Appearance.Options.UseBackColor = true;
            this.lbl_pickup_plan_datetime.Appearance.Options.UseForeColor = true;
            this.lbl_pickup_plan_datetime.Appearance.Options.UseTextOptions = true;
            this.lbl_pickup_plan_datetime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_pickup_plan_datetime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_pickup_plan_datetime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_pickup_plan_datetime.Location = new System.Drawing.Point(364, 3);
            this.lbl_pickup_plan_datetime.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_pickup_plan_datetime.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_pickup_plan_datetime.Name = "lbl_pickup_plan_datetime";
            this.lbl_pickup_plan_datetime.Size = new System.Drawing.Size(73, 20);
            this.lbl_pickup_plan_datetime.TabIndex = 105;
            this.lbl_pickup_plan_datetime.Text = "픽업 예정";
            // 
            // ctr_lbl_pickup_plan_datetime
            // 
            this.ctr_lbl_pickup_plan_datetime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_pickup_plan_datetime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_lbl_pickup_plan_datetime.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_lbl_pickup_plan_datetime.Location = new System.Drawing.Point(438, 3);
            this.ctr_lbl_pickup_plan_datetime.Name = "ctr_lbl_pickup_plan_datetime";
            this.ctr_lbl_pickup_plan_datetime.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_pickup_plan_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_lbl_pickup_plan_datetime.TabIndex = 106;
            // 
            // lbl_done_plan_datetime
            // 
            this.lbl_done_plan_datetime.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.lbl_done_plan_datetime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_done_plan_datetime.Appearance.Options.UseBackColor = true;
            this.lbl_done_plan_datetime.Appearance.Options.UseForeColor = true;
            this.lbl_done_plan_datetime.Appearance.Options.UseTextOptions = true;
            this.lbl_done_plan_datetime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_done_plan_datetime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_done_plan_datetime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_done_plan_datetime.Location = new System.Drawing.Point(544, 3);
            this.lbl_done_plan_datetime.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_done_plan_datetime.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_done_plan_datetime.Name = "lbl_done_plan_datetime";
            this.lbl_done_plan_datetime.Size = new System.Drawing.Size(73, 20);
            this.lbl_done_plan_datetime.TabIndex = 107;
            this.lbl_done_plan_datetime.Text = "고객 안내";
            // 
            // ctr_lbl_done_plan_datetime
            // 
            this.ctr_lbl_done_plan_datetime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_done_plan_datetime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_lbl_done_plan_datetime.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_lbl_done_plan_datetime.Location = new System.Drawing.Point(618, 3);
            this.ctr_lbl_done_plan_datetime.Name = "ctr_lbl_done_plan_datetime";
            this.ctr_lbl_done_plan_datetime.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_done_plan_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_lbl_done_plan_datetime.TabIndex = 108;
            // 
            // ctr_tbx_extern_data_string
            // 
            this.ctr_tbx_extern_data_string.Location = new System.Drawing.Point(438, 27);
            this.ctr_tbx_extern_data_string.Name = "ctr_tbx_extern_data_string";
            this.ctr_tbx_extern_data_string.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.25F);
            this.ctr_tbx_extern_data_string.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_extern_data_string.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_tbx_extern_data_string.Properties.ReadOnly = true;
            this.ctr_tbx_extern_data_string.Size = new System.Drawing.Size(281, 20);
            this.ctr_tbx_extern_data_string.TabIndex = 109;
            // 
            // ChkAlcoholDelivery
            // 
            this.ChkAlcoholDelivery.AutoSize = true;
            this.ChkAlcoholDelivery.Location = new System.Drawing.Point(584, 323);
            this.ChkAlcoholDelivery.Name = "ChkAlcoholDelivery";
            this.ChkAlcoholDelivery.Size = new System.Drawing.Size(78, 17);
            this.ChkAlcoholDelivery.TabIndex = 110;
            this.ChkAlcoholDelivery.Text = "주류배송";
            this.ChkAlcoholDelivery.UseVisualStyleBackColor = true;
            this.ChkAlcoholDelivery.CheckedChanged += new System.EventHandler(this.ChkAlcoholDelivery_CheckedChanged);
            // 
            // FormSubOrderDelivery
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(723, 530);
            this.Controls.Add(this.ChkAlcoholDelivery);
            this.Controls.Add(this.ctr_tbx_extern_data_string);
            this.Controls.Add(this.ctr_lbl_done_plan_datetime);
            this.Controls.Add(this.lbl_done_plan_datetime);
            this.Controls.Add(this.ctr_lbl_pickup_plan_datetime);
            this.Controls.Add(this.lbl_pickup_plan_datetime);
            this.Controls.Add(this.btnArvKeywordSearch);
            this.Controls.Add(this.btnDptKeywordSearch);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.btnPicture);
            this.Controls.Add(this.ctr_dte_date_state_1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_btn_order_log);
            this.Controls.Add(this.ctr_lbl_shop_cost_fast_time);
            this.Controls.Add(this.ctr_btn_add_dup);
            this.Controls.Add(this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed);
            this.Controls.Add(this.label_fast_delivery_min);
            this.Controls.Add(this.label_fast_delivery);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_dte_time_state_1);
            this.Controls.Add(this.ctr_check_order_extra_flag_fast_delivery);
            this.Controls.Add(this.ctr_chk_state_1);
            this.Controls.Add(this.ctr_lbl_shop_cost_memo);
            this.Controls.Add(this.ctr_lbl_shop_cost_distance);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ctr_chk_shop_cost_company_support_amount);
            this.Controls.Add(this.ctr_btn_arv_person_tel_num_search);
            this.Controls.Add(this.ctr_lbl_shop_cost_fast_amount);
            this.Controls.Add(this.ctr_lbl_shop_cost_tax_amount);
            this.Controls.Add(this.ctr_btn_onclick_locate_search);
            this.Controls.Add(this.ctr_tbx_shop_reg_state);
            this.Controls.Add(this.ctr_tbx_shop_memo);
            this.Controls.Add(this.ctr_tbx_shop_order_info);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.ctr_btn_shop_num_search);
            this.Controls.Add(this.ctr_btn_shop_name_search);
            this.Controls.Add(this.ctr_btn_shop_tel_search);
            this.Controls.Add(this.ctr_tbx_driver_order_fee);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.ctr_tbx_arv_person_tel_num);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.ctr_cbx_order_count);
            this.Controls.Add(this.ctr_tbx_dpt_person_tel_num);
            this.Controls.Add(this.ctr_cbx_shop_request_time);
            this.Controls.Add(this.ctr_tbx_shop_cost_company_support_amount);
            this.Controls.Add(this.ctr_tbx_shop_request_memo);
            this.Controls.Add(this.ctr_tbx_arv_locate_name);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.ctr_tbx_shop_cost);
            this.Controls.Add(this.ctr_btn_add_state_2);
            this.Controls.Add(this.ctr_tbx_customer_cost);
            this.Controls.Add(this.labelControl68);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl65);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.ctr_btn_arv_map);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.ctr_btn_add_state_0);
            this.Controls.Add(this.ctr_cbx_customer_pay_type);
            this.Controls.Add(this.btnArvAddressSearch);
            this.Controls.Add(this.ctr_btn_add_state_9);
            this.Controls.Add(this.ctr_btn_arv_address_change);
            this.Controls.Add(this.ctr_tbx_arv_locate_memo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_arv_locate_address);
            this.Controls.Add(this.ctr_tbx_dpt_locate_name);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.ctr_tbx_order_memo);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.ctr_btn_dpt_map);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.btnDptAddressSearch);
            this.Controls.Add(this.ctr_cbx_company);
            this.Controls.Add(this.ctr_btn_dpt_address_change);
            this.Controls.Add(this.ctr_tbx_dpt_locate_memo);
            this.Controls.Add(this.ctr_tbx_shop_num);
            this.Controls.Add(this.ctr_tbx_caller_id);
            this.Controls.Add(this.ctr_tbx_dpt_locate_address);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.ctr_chk_driver_order_flag_is_calculate_info_flag);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSubOrderDelivery";
            this.Text = "신규주문 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSubOrderDelivery_FormClosing);
            this.Load += new System.EventHandler(this.FormSubOrderDelivery_Load);
            this.VisibleChanged += new System.EventHandler(this.FormSubOrderDelivery_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_caller_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_request_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_request_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_time_state_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_person_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_person_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_date_state_1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_date_state_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_extern_data_string.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
