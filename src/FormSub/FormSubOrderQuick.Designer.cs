namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubOrderQuick
    {

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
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
            this.ctr_tbx_shop_reg_state = new DevExpress.XtraEditors.LabelControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_dpt_person_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_shop_cost_memo = new DevExpress.XtraEditors.LabelControl();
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
            this.ctr_tbx_req_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_req_map = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_req_address_change = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_req_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_order_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_req_to_dpt = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_req_to_arv = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_dpt_swap_arv = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_arv_swap_dpt = new DevExpress.XtraEditors.SimpleButton();
            this.btnReqAddressSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_req_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_add_dup = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_order_log = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_date_state_1 = new DevExpress.XtraEditors.DateEdit();
            this.btnReqKeywordSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnDptKeywordSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnArvKeywordSearch = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_person_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_date_state_1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_date_state_1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_cbx_company
            // 
            this.ctr_cbx_company.Appearance.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_cbx_company.Appearance.Options.UseFont = true;
            this.ctr_cbx_company.Location = new System.Drawing.Point(77, 3);
            this.ctr_cbx_company.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctr_cbx_company.Name = "ctr_cbx_company";
            this.ctr_cbx_company.Size = new System.Drawing.Size(642, 32);
            this.ctr_cbx_company.TabIndex = 0;
            this.ctr_cbx_company.UC_DataSouce = null;
            this.ctr_cbx_company.UC_EmptyString = null;
            this.ctr_cbx_company.UC_ReadOnly = true;
            this.ctr_cbx_company.UCEmptySelectAble = false;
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
            this.labelControl1.Text = "대리점";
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
            this.labelControl2.Text = "의뢰가맹점";
            // 
            // ctr_btn_add_state_2
            // 
            this.ctr_btn_add_state_2.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_2;
            this.ctr_btn_add_state_2.Location = new System.Drawing.Point(364, 491);
            this.ctr_btn_add_state_2.Name = "ctr_btn_add_state_2";
            this.ctr_btn_add_state_2.Size = new System.Drawing.Size(131, 118);
            this.ctr_btn_add_state_2.TabIndex = 32;
            this.ctr_btn_add_state_2.Text = "접수 등록";
            this.ctr_btn_add_state_2.Click += new System.EventHandler(this.ctr_btn_add_state_2_Click);
            // 
            // ctr_btn_add_state_0
            // 
            this.ctr_btn_add_state_0.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_0;
            this.ctr_btn_add_state_0.Location = new System.Drawing.Point(647, 491);
            this.ctr_btn_add_state_0.Name = "ctr_btn_add_state_0";
            this.ctr_btn_add_state_0.Size = new System.Drawing.Size(72, 58);
            this.ctr_btn_add_state_0.TabIndex = 31;
            this.ctr_btn_add_state_0.Text = "보류\r\n등록";
            this.ctr_btn_add_state_0.Click += new System.EventHandler(this.ctr_btn_add_state_0_Click);
            // 
            // ctr_btn_add_state_9
            // 
            this.ctr_btn_add_state_9.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_9;
            this.ctr_btn_add_state_9.Location = new System.Drawing.Point(573, 491);
            this.ctr_btn_add_state_9.Name = "ctr_btn_add_state_9";
            this.ctr_btn_add_state_9.Size = new System.Drawing.Size(72, 58);
            this.ctr_btn_add_state_9.TabIndex = 30;
            this.ctr_btn_add_state_9.Text = "문의\r\n등록";
            this.ctr_btn_add_state_9.Click += new System.EventHandler(this.ctr_btn_add_state_9_Click);
            // 
            // ctr_tbx_order_memo
            // 
            this.ctr_tbx_order_memo.Location = new System.Drawing.Point(438, 289);
            this.ctr_tbx_order_memo.Name = "ctr_tbx_order_memo";
            this.ctr_tbx_order_memo.Size = new System.Drawing.Size(281, 149);
            this.ctr_tbx_order_memo.TabIndex = 29;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(364, 290);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 148);
            this.labelControl9.TabIndex = 58;
            this.labelControl9.Text = "접수메모";
            // 
            // ctr_tbx_driver_order_fee
            // 
            this.ctr_tbx_driver_order_fee.EditValue = "500";
            this.ctr_tbx_driver_order_fee.Location = new System.Drawing.Point(604, 242);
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
            this.ctr_tbx_shop_cost_company_support_amount.Location = new System.Drawing.Point(627, 219);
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
            this.ctr_tbx_shop_cost.Location = new System.Drawing.Point(438, 219);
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
            this.ctr_tbx_customer_cost.Location = new System.Drawing.Point(438, 196);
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
            this.labelControl21.Location = new System.Drawing.Point(530, 196);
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
            this.labelControl25.Location = new System.Drawing.Point(530, 242);
            this.labelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(73, 43);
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
            this.labelControl23.Location = new System.Drawing.Point(364, 219);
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
            this.labelControl20.Location = new System.Drawing.Point(364, 196);
            this.labelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(73, 20);
            this.labelControl20.TabIndex = 52;
            this.labelControl20.Text = "결제금액";
            // 
            // ctr_cbx_customer_pay_type
            // 
            this.ctr_cbx_customer_pay_type.Location = new System.Drawing.Point(604, 196);
            this.ctr_cbx_customer_pay_type.Name = "ctr_cbx_customer_pay_type";
            this.ctr_cbx_customer_pay_type.Properties.AutoHeight = false;
            this.ctr_cbx_customer_pay_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_customer_pay_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.labelControl32.Location = new System.Drawing.Point(364, 265);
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
            this.labelControl28.Location = new System.Drawing.Point(363, 443);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(129, 20);
            this.labelControl28.TabIndex = 57;
            this.labelControl28.Text = "묶음콜(2콜이상)";
            // 
            // ctr_cbx_order_count
            // 
            this.ctr_cbx_order_count.EditValue = "";
            this.ctr_cbx_order_count.Location = new System.Drawing.Point(493, 443);
            this.ctr_cbx_order_count.Name = "ctr_cbx_order_count";
            this.ctr_cbx_order_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_order_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_cbx_order_count.Properties.AutoHeight = false;
            this.ctr_cbx_order_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_count.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_order_count.Size = new System.Drawing.Size(77, 20);
            this.ctr_cbx_order_count.TabIndex = 26;
            // 
            // ctr_cbx_shop_request_time
            // 
            this.ctr_cbx_shop_request_time.Location = new System.Drawing.Point(438, 265);
            this.ctr_cbx_shop_request_time.Name = "ctr_cbx_shop_request_time";
            this.ctr_cbx_shop_request_time.Properties.AutoHeight = false;
            this.ctr_cbx_shop_request_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_request_time.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_request_time.Size = new System.Drawing.Size(90, 20);
            this.ctr_cbx_shop_request_time.TabIndex = 25;
            // 
            // ctr_tbx_shop_request_memo
            // 
            this.ctr_tbx_shop_request_memo.Location = new System.Drawing.Point(438, 105);
            this.ctr_tbx_shop_request_memo.Name = "ctr_tbx_shop_request_memo";
            this.ctr_tbx_shop_request_memo.Size = new System.Drawing.Size(281, 88);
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
            this.labelControl33.Location = new System.Drawing.Point(364, 105);
            this.labelControl33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(73, 89);
            this.labelControl33.TabIndex = 55;
            this.labelControl33.Text = "요청사항\r\n(배송메모)";
            // 
            // ctr_dte_time_state_1
            // 
            this.ctr_dte_time_state_1.EditValue = null;
            this.ctr_dte_time_state_1.Location = new System.Drawing.Point(627, 467);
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
            this.ctr_dte_time_state_1.Size = new System.Drawing.Size(92, 20);
            this.ctr_dte_time_state_1.TabIndex = 27;
            this.ctr_dte_time_state_1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ctr_dte_state_1_CustomDisplayText);
            // 
            // ctr_tbx_dpt_locate_name
            // 
            this.ctr_tbx_dpt_locate_name.Location = new System.Drawing.Point(77, 243);
            this.ctr_tbx_dpt_locate_name.Name = "ctr_tbx_dpt_locate_name";
            this.ctr_tbx_dpt_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_dpt_locate_name.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_dpt_locate_name.TabIndex = 6;
            this.ctr_tbx_dpt_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_dpt_locate_name_KeyDown);
            // 
            // ctr_btn_dpt_map
            // 
            this.ctr_btn_dpt_map.AllowFocus = false;
            this.ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_dpt_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_dpt_map.Location = new System.Drawing.Point(77, 307);
            this.ctr_btn_dpt_map.Name = "ctr_btn_dpt_map";
            this.ctr_btn_dpt_map.Size = new System.Drawing.Size(86, 22);
            this.ctr_btn_dpt_map.TabIndex = 8;
            this.ctr_btn_dpt_map.Text = "지도위치";
            this.ctr_btn_dpt_map.Click += new System.EventHandler(this.ctr_btn_dpt_map_Click);
            // 
            // btnDptAddressSearch
            // 
            this.btnDptAddressSearch.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDptAddressSearch.Appearance.Options.UseFont = true;
            this.btnDptAddressSearch.Location = new System.Drawing.Point(277, 243);
            this.btnDptAddressSearch.Name = "btnDptAddressSearch";
            this.btnDptAddressSearch.Size = new System.Drawing.Size(81, 20);
            this.btnDptAddressSearch.TabIndex = 7;
            this.btnDptAddressSearch.Text = "주소 검색";
            this.btnDptAddressSearch.Click += new System.EventHandler(this.btnDptAddressSearch_Click);
            // 
            // ctr_btn_dpt_address_change
            // 
            this.ctr_btn_dpt_address_change.AllowFocus = false;
            this.ctr_btn_dpt_address_change.Location = new System.Drawing.Point(277, 285);
            this.ctr_btn_dpt_address_change.Name = "ctr_btn_dpt_address_change";
            this.ctr_btn_dpt_address_change.Size = new System.Drawing.Size(81, 22);
            this.ctr_btn_dpt_address_change.TabIndex = 9;
            this.ctr_btn_dpt_address_change.Text = "↔ 신-구변환";
            this.ctr_btn_dpt_address_change.Click += new System.EventHandler(this.ctr_btn_dpt_address_change_Click);
            // 
            // ctr_tbx_dpt_locate_memo
            // 
            this.ctr_tbx_dpt_locate_memo.Location = new System.Drawing.Point(77, 331);
            this.ctr_tbx_dpt_locate_memo.Name = "ctr_tbx_dpt_locate_memo";
            this.ctr_tbx_dpt_locate_memo.Size = new System.Drawing.Size(281, 41);
            this.ctr_tbx_dpt_locate_memo.TabIndex = 10;
            // 
            // ctr_tbx_dpt_locate_address
            // 
            this.ctr_tbx_dpt_locate_address.Location = new System.Drawing.Point(77, 264);
            this.ctr_tbx_dpt_locate_address.Name = "ctr_tbx_dpt_locate_address";
            this.ctr_tbx_dpt_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_dpt_locate_address.Size = new System.Drawing.Size(199, 41);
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
            this.labelControl6.Location = new System.Drawing.Point(3, 331);
            this.labelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 41);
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
            this.labelControl5.Location = new System.Drawing.Point(3, 243);
            this.labelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 86);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "출발위치";
            // 
            // ctr_tbx_arv_person_tel_num
            // 
            this.ctr_tbx_arv_person_tel_num.Location = new System.Drawing.Point(77, 531);
            this.ctr_tbx_arv_person_tel_num.Name = "ctr_tbx_arv_person_tel_num";
            this.ctr_tbx_arv_person_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_arv_person_tel_num.Size = new System.Drawing.Size(211, 20);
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
            this.labelControl14.Location = new System.Drawing.Point(3, 400);
            this.labelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(73, 86);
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
            this.labelControl13.Location = new System.Drawing.Point(3, 488);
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
            this.ctr_tbx_arv_locate_address.Location = new System.Drawing.Point(77, 421);
            this.ctr_tbx_arv_locate_address.Name = "ctr_tbx_arv_locate_address";
            this.ctr_tbx_arv_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_arv_locate_address.Size = new System.Drawing.Size(199, 41);
            this.ctr_tbx_arv_locate_address.TabIndex = 47;
            // 
            // ctr_tbx_arv_locate_memo
            // 
            this.ctr_tbx_arv_locate_memo.Location = new System.Drawing.Point(77, 488);
            this.ctr_tbx_arv_locate_memo.Name = "ctr_tbx_arv_locate_memo";
            this.ctr_tbx_arv_locate_memo.Size = new System.Drawing.Size(281, 41);
            this.ctr_tbx_arv_locate_memo.TabIndex = 16;
            // 
            // ctr_btn_arv_address_change
            // 
            this.ctr_btn_arv_address_change.AllowFocus = false;
            this.ctr_btn_arv_address_change.Location = new System.Drawing.Point(277, 443);
            this.ctr_btn_arv_address_change.Name = "ctr_btn_arv_address_change";
            this.ctr_btn_arv_address_change.Size = new System.Drawing.Size(81, 22);
            this.ctr_btn_arv_address_change.TabIndex = 15;
            this.ctr_btn_arv_address_change.Text = "↔ 신-구변환";
            this.ctr_btn_arv_address_change.Click += new System.EventHandler(this.ctr_btn_arv_address_change_Click);
            // 
            // btnArvAddressSearch
            // 
            this.btnArvAddressSearch.Location = new System.Drawing.Point(277, 400);
            this.btnArvAddressSearch.Name = "btnArvAddressSearch";
            this.btnArvAddressSearch.Size = new System.Drawing.Size(81, 20);
            this.btnArvAddressSearch.TabIndex = 13;
            this.btnArvAddressSearch.Text = "주소 검색";
            this.btnArvAddressSearch.Click += new System.EventHandler(this.btnArvAddressSearch_Click);
            // 
            // ctr_btn_arv_map
            // 
            this.ctr_btn_arv_map.AllowFocus = false;
            this.ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_arv_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_arv_map.Location = new System.Drawing.Point(77, 464);
            this.ctr_btn_arv_map.Name = "ctr_btn_arv_map";
            this.ctr_btn_arv_map.Size = new System.Drawing.Size(86, 22);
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
            this.labelControl68.Location = new System.Drawing.Point(3, 531);
            this.labelControl68.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(73, 20);
            this.labelControl68.TabIndex = 49;
            this.labelControl68.Text = "고객전화";
            // 
            // ctr_tbx_arv_locate_name
            // 
            this.ctr_tbx_arv_locate_name.Location = new System.Drawing.Point(77, 400);
            this.ctr_tbx_arv_locate_name.Name = "ctr_tbx_arv_locate_name";
            this.ctr_tbx_arv_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_arv_locate_name.Size = new System.Drawing.Size(199, 20);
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
            this.ctr_btn_shop_tel_search.Text = "전화검색";
            this.ctr_btn_shop_tel_search.Click += new System.EventHandler(this.ctr_btn_shop_search_Click);
            // 
            // ctr_tbx_shop_reg_state
            // 
            this.ctr_tbx_shop_reg_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_reg_state.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_shop_reg_state.Location = new System.Drawing.Point(638, 39);
            this.ctr_tbx_shop_reg_state.Name = "ctr_tbx_shop_reg_state";
            this.ctr_tbx_shop_reg_state.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_tbx_shop_reg_state.Size = new System.Drawing.Size(81, 20);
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
            this.labelControl65.Location = new System.Drawing.Point(3, 374);
            this.labelControl65.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(73, 20);
            this.labelControl65.TabIndex = 44;
            this.labelControl65.Text = "출발전화";
            // 
            // ctr_tbx_dpt_person_tel_num
            // 
            this.ctr_tbx_dpt_person_tel_num.Location = new System.Drawing.Point(77, 374);
            this.ctr_tbx_dpt_person_tel_num.Name = "ctr_tbx_dpt_person_tel_num";
            this.ctr_tbx_dpt_person_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_dpt_person_tel_num.Size = new System.Drawing.Size(281, 20);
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
            this.ctr_lbl_shop_cost_memo.Location = new System.Drawing.Point(8, 576);
            this.ctr_lbl_shop_cost_memo.Name = "ctr_lbl_shop_cost_memo";
            this.ctr_lbl_shop_cost_memo.Padding = new System.Windows.Forms.Padding(2);
            this.ctr_lbl_shop_cost_memo.Size = new System.Drawing.Size(345, 29);
            this.ctr_lbl_shop_cost_memo.TabIndex = 63;
            // 
            // ctr_lbl_shop_cost_tax_amount
            // 
            this.ctr_lbl_shop_cost_tax_amount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_shop_cost_tax_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_tax_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_cost_tax_amount.Location = new System.Drawing.Point(438, 242);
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
            this.ctr_btn_arv_person_tel_num_search.Location = new System.Drawing.Point(290, 531);
            this.ctr_btn_arv_person_tel_num_search.Name = "ctr_btn_arv_person_tel_num_search";
            this.ctr_btn_arv_person_tel_num_search.Size = new System.Drawing.Size(68, 20);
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
            this.ctr_btn_shop_num_search.Text = "코드검색";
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
            this.ctr_btn_shop_name_search.Text = "상호검색";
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
            this.ctr_chk_shop_cost_company_support_amount.Location = new System.Drawing.Point(609, 223);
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
            this.labelControl7.Location = new System.Drawing.Point(530, 219);
            this.labelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 20);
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
            this.ctr_lbl_shop_cost_distance.Location = new System.Drawing.Point(6, 560);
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
            this.labelControl10.Location = new System.Drawing.Point(3, 555);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl10.Size = new System.Drawing.Size(355, 54);
            this.labelControl10.TabIndex = 76;
            // 
            // ctr_chk_state_1
            // 
            this.ctr_chk_state_1.AutoSize = true;
            this.ctr_chk_state_1.Location = new System.Drawing.Point(442, 469);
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
            this.labelControl3.Location = new System.Drawing.Point(363, 466);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 20);
            this.labelControl3.TabIndex = 78;
            this.labelControl3.Text = "접수예약";
            // 
            // ctr_chk_driver_order_flag_is_driver_order_fee_fixed
            // 
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.AutoSize = true;
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Location = new System.Drawing.Point(609, 265);
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Name = "ctr_chk_driver_order_flag_is_driver_order_fee_fixed";
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Size = new System.Drawing.Size(95, 17);
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.TabIndex = 79;
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Text = "수수료 고정";
            this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed.UseVisualStyleBackColor = true;
            // 
            // ctr_tbx_req_locate_name
            // 
            this.ctr_tbx_req_locate_name.Location = new System.Drawing.Point(77, 105);
            this.ctr_tbx_req_locate_name.Name = "ctr_tbx_req_locate_name";
            this.ctr_tbx_req_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_req_locate_name.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_req_locate_name.TabIndex = 80;
            this.ctr_tbx_req_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_req_locate_name_KeyDown);
            // 
            // ctr_btn_req_map
            // 
            this.ctr_btn_req_map.AllowFocus = false;
            this.ctr_btn_req_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_req_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_req_map.Location = new System.Drawing.Point(77, 174);
            this.ctr_btn_req_map.Name = "ctr_btn_req_map";
            this.ctr_btn_req_map.Size = new System.Drawing.Size(90, 22);
            this.ctr_btn_req_map.TabIndex = 81;
            this.ctr_btn_req_map.Text = "지도위치";
            this.ctr_btn_req_map.Click += new System.EventHandler(this.ctr_btn_req_map_Click);
            // 
            // ctr_btn_req_address_change
            // 
            this.ctr_btn_req_address_change.AllowFocus = false;
            this.ctr_btn_req_address_change.Location = new System.Drawing.Point(277, 151);
            this.ctr_btn_req_address_change.Name = "ctr_btn_req_address_change";
            this.ctr_btn_req_address_change.Size = new System.Drawing.Size(81, 22);
            this.ctr_btn_req_address_change.TabIndex = 82;
            this.ctr_btn_req_address_change.Text = "↔ 신-구변환";
            this.ctr_btn_req_address_change.Click += new System.EventHandler(this.ctr_btn_req_address_change_Click);
            // 
            // ctr_tbx_req_locate_address
            // 
            this.ctr_tbx_req_locate_address.Location = new System.Drawing.Point(77, 127);
            this.ctr_tbx_req_locate_address.Name = "ctr_tbx_req_locate_address";
            this.ctr_tbx_req_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_req_locate_address.Size = new System.Drawing.Size(199, 46);
            this.ctr_tbx_req_locate_address.TabIndex = 84;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(3, 105);
            this.labelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(73, 91);
            this.labelControl8.TabIndex = 83;
            this.labelControl8.Text = "의뢰위치";
            // 
            // ctr_tbx_shop_order_info
            // 
            this.ctr_tbx_shop_order_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_order_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_tbx_shop_order_info.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_tbx_shop_order_info.Location = new System.Drawing.Point(364, 38);
            this.ctr_tbx_shop_order_info.Name = "ctr_tbx_shop_order_info";
            this.ctr_tbx_shop_order_info.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_tbx_shop_order_info.Size = new System.Drawing.Size(271, 21);
            this.ctr_tbx_shop_order_info.TabIndex = 85;
            // 
            // ctr_btn_req_to_dpt
            // 
            this.ctr_btn_req_to_dpt.AllowFocus = false;
            this.ctr_btn_req_to_dpt.Location = new System.Drawing.Point(169, 174);
            this.ctr_btn_req_to_dpt.Name = "ctr_btn_req_to_dpt";
            this.ctr_btn_req_to_dpt.Size = new System.Drawing.Size(94, 22);
            this.ctr_btn_req_to_dpt.TabIndex = 86;
            this.ctr_btn_req_to_dpt.Text = "↔ 출발지로";
            this.ctr_btn_req_to_dpt.Click += new System.EventHandler(this.ctr_btn_req_to_dpt_Click);
            // 
            // ctr_btn_req_to_arv
            // 
            this.ctr_btn_req_to_arv.AllowFocus = false;
            this.ctr_btn_req_to_arv.Location = new System.Drawing.Point(265, 174);
            this.ctr_btn_req_to_arv.Name = "ctr_btn_req_to_arv";
            this.ctr_btn_req_to_arv.Size = new System.Drawing.Size(93, 22);
            this.ctr_btn_req_to_arv.TabIndex = 87;
            this.ctr_btn_req_to_arv.Text = "↔ 도착지로";
            this.ctr_btn_req_to_arv.Click += new System.EventHandler(this.ctr_btn_req_to_arv_Click);
            // 
            // ctr_btn_dpt_swap_arv
            // 
            this.ctr_btn_dpt_swap_arv.AllowFocus = false;
            this.ctr_btn_dpt_swap_arv.Location = new System.Drawing.Point(165, 307);
            this.ctr_btn_dpt_swap_arv.Name = "ctr_btn_dpt_swap_arv";
            this.ctr_btn_dpt_swap_arv.Size = new System.Drawing.Size(193, 22);
            this.ctr_btn_dpt_swap_arv.TabIndex = 88;
            this.ctr_btn_dpt_swap_arv.Text = "↔ 출발지-도착지 변경";
            this.ctr_btn_dpt_swap_arv.Click += new System.EventHandler(this.ctr_btn_dpt_swap_arv_Click);
            // 
            // ctr_btn_arv_swap_dpt
            // 
            this.ctr_btn_arv_swap_dpt.AllowFocus = false;
            this.ctr_btn_arv_swap_dpt.Location = new System.Drawing.Point(165, 464);
            this.ctr_btn_arv_swap_dpt.Name = "ctr_btn_arv_swap_dpt";
            this.ctr_btn_arv_swap_dpt.Size = new System.Drawing.Size(193, 22);
            this.ctr_btn_arv_swap_dpt.TabIndex = 89;
            this.ctr_btn_arv_swap_dpt.Text = "↔ 출발지-도착지 변경";
            this.ctr_btn_arv_swap_dpt.Click += new System.EventHandler(this.ctr_btn_arv_swap_dpt_Click);
            // 
            // btnReqAddressSearch
            // 
            this.btnReqAddressSearch.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReqAddressSearch.Appearance.Options.UseFont = true;
            this.btnReqAddressSearch.Location = new System.Drawing.Point(277, 105);
            this.btnReqAddressSearch.Name = "btnReqAddressSearch";
            this.btnReqAddressSearch.Size = new System.Drawing.Size(81, 22);
            this.btnReqAddressSearch.TabIndex = 90;
            this.btnReqAddressSearch.Text = "주소 검색";
            this.btnReqAddressSearch.Click += new System.EventHandler(this.btnReqAddressSearch_Click);
            // 
            // ctr_tbx_req_locate_memo
            // 
            this.ctr_tbx_req_locate_memo.Location = new System.Drawing.Point(77, 198);
            this.ctr_tbx_req_locate_memo.Name = "ctr_tbx_req_locate_memo";
            this.ctr_tbx_req_locate_memo.Size = new System.Drawing.Size(281, 41);
            this.ctr_tbx_req_locate_memo.TabIndex = 91;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(3, 198);
            this.labelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(73, 41);
            this.labelControl11.TabIndex = 92;
            this.labelControl11.Text = "의뢰상세";
            // 
            // ctr_btn_add_dup
            // 
            this.ctr_btn_add_dup.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.notice_add_16x16;
            this.ctr_btn_add_dup.Location = new System.Drawing.Point(499, 491);
            this.ctr_btn_add_dup.Name = "ctr_btn_add_dup";
            this.ctr_btn_add_dup.Size = new System.Drawing.Size(72, 58);
            this.ctr_btn_add_dup.TabIndex = 93;
            this.ctr_btn_add_dup.Text = "오더\r\n복사";
            this.ctr_btn_add_dup.Click += new System.EventHandler(this.ctr_btn_add_dup_Click);
            // 
            // ctr_tbx_shop_memo
            // 
            this.ctr_tbx_shop_memo.Location = new System.Drawing.Point(364, 60);
            this.ctr_tbx_shop_memo.Name = "ctr_tbx_shop_memo";
            this.ctr_tbx_shop_memo.Properties.ReadOnly = true;
            this.ctr_tbx_shop_memo.Size = new System.Drawing.Size(355, 42);
            this.ctr_tbx_shop_memo.TabIndex = 94;
            // 
            // ctr_btn_order_log
            // 
            this.ctr_btn_order_log.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_flag_0;
            this.ctr_btn_order_log.Location = new System.Drawing.Point(499, 552);
            this.ctr_btn_order_log.Name = "ctr_btn_order_log";
            this.ctr_btn_order_log.Size = new System.Drawing.Size(220, 57);
            this.ctr_btn_order_log.TabIndex = 95;
            this.ctr_btn_order_log.Text = "오더 처리내역";
            this.ctr_btn_order_log.Click += new System.EventHandler(this.ctr_btn_order_log_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(364, 242);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 20);
            this.labelControl4.TabIndex = 96;
            this.labelControl4.Text = "부가세";
            // 
            // ctr_dte_date_state_1
            // 
            this.ctr_dte_date_state_1.EditValue = null;
            this.ctr_dte_date_state_1.Location = new System.Drawing.Point(493, 467);
            this.ctr_dte_date_state_1.Name = "ctr_dte_date_state_1";
            this.ctr_dte_date_state_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_date_state_1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_date_state_1.Size = new System.Drawing.Size(131, 20);
            this.ctr_dte_date_state_1.TabIndex = 97;
            this.ctr_dte_date_state_1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ctr_dte_date_state_1_CustomDisplayText);
            // 
            // btnReqKeywordSearch
            // 
            this.btnReqKeywordSearch.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReqKeywordSearch.Appearance.Options.UseFont = true;
            this.btnReqKeywordSearch.Location = new System.Drawing.Point(277, 128);
            this.btnReqKeywordSearch.Name = "btnReqKeywordSearch";
            this.btnReqKeywordSearch.Size = new System.Drawing.Size(81, 22);
            this.btnReqKeywordSearch.TabIndex = 98;
            this.btnReqKeywordSearch.Text = "건물 검색";
            this.btnReqKeywordSearch.Click += new System.EventHandler(this.btnReqKeywordSearch_Click);
            // 
            // btnDptKeywordSearch
            // 
            this.btnDptKeywordSearch.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDptKeywordSearch.Appearance.Options.UseFont = true;
            this.btnDptKeywordSearch.Location = new System.Drawing.Point(277, 264);
            this.btnDptKeywordSearch.Name = "btnDptKeywordSearch";
            this.btnDptKeywordSearch.Size = new System.Drawing.Size(81, 20);
            this.btnDptKeywordSearch.TabIndex = 99;
            this.btnDptKeywordSearch.Text = "건물 검색";
            this.btnDptKeywordSearch.Click += new System.EventHandler(this.btnDptKeywordSearch_Click);
            // 
            // btnArvKeywordSearch
            // 
            this.btnArvKeywordSearch.Location = new System.Drawing.Point(277, 422);
            this.btnArvKeywordSearch.Name = "btnArvKeywordSearch";
            this.btnArvKeywordSearch.Size = new System.Drawing.Size(81, 20);
            this.btnArvKeywordSearch.TabIndex = 100;
            this.btnArvKeywordSearch.Text = "건물 검색";
            this.btnArvKeywordSearch.Click += new System.EventHandler(this.btnArvKeywordSearch_Click);
            // 
            // ChkAlcoholDelivery
            // 
            this.ChkAlcoholDelivery.AutoSize = true;
            this.ChkAlcoholDelivery.Location = new System.Drawing.Point(576, 445);
            this.ChkAlcoholDelivery.Name = "ChkAlcoholDelivery";
            this.ChkAlcoholDelivery.Size = new System.Drawing.Size(78, 17);
            this.ChkAlcoholDelivery.TabIndex = 111;
            this.ChkAlcoholDelivery.Text = "주류배송";
            this.ChkAlcoholDelivery.UseVisualStyleBackColor = true;
            this.ChkAlcoholDelivery.CheckedChanged += new System.EventHandler(this.ChkAlcoholDelivery_CheckedChanged);
            // 
            // FormSubOrderQuick
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(723, 612);
            this.Controls.Add(this.ChkAlcoholDelivery);
            this.Controls.Add(this.btnArvKeywordSearch);
            this.Controls.Add(this.btnDptKeywordSearch);
            this.Controls.Add(this.btnReqKeywordSearch);
            this.Controls.Add(this.ctr_dte_date_state_1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_btn_order_log);
            this.Controls.Add(this.ctr_tbx_shop_memo);
            this.Controls.Add(this.ctr_btn_add_dup);
            this.Controls.Add(this.ctr_btn_add_state_0);
            this.Controls.Add(this.ctr_btn_add_state_9);
            this.Controls.Add(this.ctr_btn_add_state_2);
            this.Controls.Add(this.ctr_tbx_req_locate_memo);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.btnReqAddressSearch);
            this.Controls.Add(this.ctr_btn_arv_swap_dpt);
            this.Controls.Add(this.ctr_btn_dpt_swap_arv);
            this.Controls.Add(this.ctr_btn_req_to_arv);
            this.Controls.Add(this.ctr_btn_req_to_dpt);
            this.Controls.Add(this.ctr_tbx_shop_order_info);
            this.Controls.Add(this.ctr_tbx_req_locate_name);
            this.Controls.Add(this.ctr_btn_req_map);
            this.Controls.Add(this.ctr_btn_req_address_change);
            this.Controls.Add(this.ctr_tbx_req_locate_address);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_chk_driver_order_flag_is_driver_order_fee_fixed);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_dte_time_state_1);
            this.Controls.Add(this.ctr_chk_state_1);
            this.Controls.Add(this.ctr_lbl_shop_cost_memo);
            this.Controls.Add(this.ctr_lbl_shop_cost_distance);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ctr_chk_shop_cost_company_support_amount);
            this.Controls.Add(this.ctr_btn_arv_person_tel_num_search);
            this.Controls.Add(this.ctr_lbl_shop_cost_tax_amount);
            this.Controls.Add(this.ctr_tbx_shop_reg_state);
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
            this.Controls.Add(this.ctr_tbx_customer_cost);
            this.Controls.Add(this.labelControl68);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl65);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.ctr_btn_arv_map);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.ctr_cbx_customer_pay_type);
            this.Controls.Add(this.btnArvAddressSearch);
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
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSubOrderQuick";
            this.Text = "신규주문 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSubOrderQuick_FormClosing);
            this.Load += new System.EventHandler(this.FormSubOrderQuick_Load);
            this.VisibleChanged += new System.EventHandler(this.FormSubOrderQuick_VisibleChanged);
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
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_person_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_date_state_1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_date_state_1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
