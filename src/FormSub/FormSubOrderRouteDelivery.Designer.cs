namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderRouteDelivery : TelsaVan.CompanyUserPc.FormSub.FormSubOrderBase
    {
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.ctr_tbx_caller_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_add_state_2 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_state_0 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_state_9 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_order_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_order_fee = new DevExpress.XtraEditors.TextEdit();
            this.ctr_chk_shop_cost_company_support_amount = new DevExpress.XtraEditors.CheckButton();
            this.ctr_tbx_shop_cost_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_customer_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_customer_pay_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_state_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_shop_request_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_state_1 = new DevExpress.XtraEditors.TimeEdit();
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
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_shop_detail = new DevExpress.XtraEditors.SimpleButton();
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_cost_tax_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_arv_person_tel_num_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_shop_name_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_shop_num_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrderLocationRoute = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_order_route_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_route_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_route_confirm = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_route_move_up = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_route_move_down = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_ip_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_state_1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_customer_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_shop_customer_num_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_customer_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_shop_customer_name_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_log = new DevExpress.XtraEditors.SimpleButton();
            this.btnDptKeywordSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnArvKeywordSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_company = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_caller_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_request_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_state_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_person_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_person_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderLocationRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_customer_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_customer_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_cbx_company
            // 
            this.ctr_cbx_company.Appearance.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_cbx_company.Appearance.Options.UseFont = true;
            this.ctr_cbx_company.Location = new System.Drawing.Point(75, 2);
            this.ctr_cbx_company.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctr_cbx_company.Name = "ctr_cbx_company";
            this.ctr_cbx_company.Size = new System.Drawing.Size(281, 32);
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
            this.ctr_tbx_caller_id.Location = new System.Drawing.Point(75, 36);
            this.ctr_tbx_caller_id.Name = "ctr_tbx_caller_id";
            this.ctr_tbx_caller_id.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_caller_id.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_caller_id.Properties.AutoHeight = false;
            this.ctr_tbx_caller_id.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_caller_id.Size = new System.Drawing.Size(212, 20);
            this.ctr_tbx_caller_id.TabIndex = 0;
            this.ctr_tbx_caller_id.Enter += new System.EventHandler(this.ctr_tbx_caller_id_Enter);
            this.ctr_tbx_caller_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_caller_id_KeyDown);
            this.ctr_tbx_caller_id.Leave += new System.EventHandler(this.ctr_tbx_caller_id_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(1, 2);
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 32);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "대리점";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(39, 36);
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 20);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "전화";
            // 
            // ctr_btn_add_state_2
            // 
            this.ctr_btn_add_state_2.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.play_32x32;
            this.ctr_btn_add_state_2.Location = new System.Drawing.Point(569, 526);
            this.ctr_btn_add_state_2.Name = "ctr_btn_add_state_2";
            this.ctr_btn_add_state_2.Size = new System.Drawing.Size(146, 53);
            this.ctr_btn_add_state_2.TabIndex = 40;
            this.ctr_btn_add_state_2.Text = "접수 등록(&K)";
            this.ctr_btn_add_state_2.Click += new System.EventHandler(this.ctr_btn_add_state_2_Click);
            // 
            // ctr_btn_add_state_0
            // 
            this.ctr_btn_add_state_0.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.pause_32x32;
            this.ctr_btn_add_state_0.Location = new System.Drawing.Point(461, 526);
            this.ctr_btn_add_state_0.Name = "ctr_btn_add_state_0";
            this.ctr_btn_add_state_0.Size = new System.Drawing.Size(105, 53);
            this.ctr_btn_add_state_0.TabIndex = 39;
            this.ctr_btn_add_state_0.Text = "대기\r\n접수";
            this.ctr_btn_add_state_0.Click += new System.EventHandler(this.ctr_btn_add_state_0_Click);
            // 
            // ctr_btn_add_state_9
            // 
            this.ctr_btn_add_state_9.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.question_32x32;
            this.ctr_btn_add_state_9.Location = new System.Drawing.Point(360, 526);
            this.ctr_btn_add_state_9.Name = "ctr_btn_add_state_9";
            this.ctr_btn_add_state_9.Size = new System.Drawing.Size(98, 53);
            this.ctr_btn_add_state_9.TabIndex = 38;
            this.ctr_btn_add_state_9.Text = "문의\r\n접수";
            this.ctr_btn_add_state_9.Click += new System.EventHandler(this.ctr_btn_add_state_9_Click);
            // 
            // ctr_tbx_order_memo
            // 
            this.ctr_tbx_order_memo.Location = new System.Drawing.Point(459, 483);
            this.ctr_tbx_order_memo.Name = "ctr_tbx_order_memo";
            this.ctr_tbx_order_memo.Size = new System.Drawing.Size(256, 41);
            this.ctr_tbx_order_memo.TabIndex = 37;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(360, 484);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(98, 40);
            this.labelControl9.TabIndex = 58;
            this.labelControl9.Text = "상담메모";
            // 
            // ctr_tbx_driver_order_fee
            // 
            this.ctr_tbx_driver_order_fee.EditValue = "500";
            this.ctr_tbx_driver_order_fee.Location = new System.Drawing.Point(627, 442);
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
            this.ctr_tbx_driver_order_fee.Size = new System.Drawing.Size(88, 20);
            this.ctr_tbx_driver_order_fee.TabIndex = 34;
            // 
            // ctr_chk_shop_cost_company_support_amount
            // 
            this.ctr_chk_shop_cost_company_support_amount.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.cancel_16x16;
            this.ctr_chk_shop_cost_company_support_amount.Location = new System.Drawing.Point(526, 421);
            this.ctr_chk_shop_cost_company_support_amount.Name = "ctr_chk_shop_cost_company_support_amount";
            this.ctr_chk_shop_cost_company_support_amount.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chk_shop_cost_company_support_amount.Size = new System.Drawing.Size(100, 20);
            this.ctr_chk_shop_cost_company_support_amount.TabIndex = 21;
            this.ctr_chk_shop_cost_company_support_amount.Text = "요금지원";
            this.ctr_chk_shop_cost_company_support_amount.CheckedChanged += new System.EventHandler(this.ctr_chk_shop_cost_company_support_amount_CheckedChanged);
            // 
            // ctr_tbx_shop_cost_company_support_amount
            // 
            this.ctr_tbx_shop_cost_company_support_amount.EditValue = "";
            this.ctr_tbx_shop_cost_company_support_amount.Location = new System.Drawing.Point(627, 421);
            this.ctr_tbx_shop_cost_company_support_amount.Name = "ctr_tbx_shop_cost_company_support_amount";
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_cost_company_support_amount.Size = new System.Drawing.Size(88, 20);
            this.ctr_tbx_shop_cost_company_support_amount.TabIndex = 32;
            // 
            // ctr_tbx_shop_cost
            // 
            this.ctr_tbx_shop_cost.EditValue = "3000";
            this.ctr_tbx_shop_cost.Location = new System.Drawing.Point(434, 421);
            this.ctr_tbx_shop_cost.Name = "ctr_tbx_shop_cost";
            this.ctr_tbx_shop_cost.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.ctr_tbx_shop_cost.TabIndex = 31;
            this.ctr_tbx_shop_cost.Enter += new System.EventHandler(this.ctr_tbx_shop_order_fee_Enter);
            this.ctr_tbx_shop_cost.Leave += new System.EventHandler(this.ctr_tbx_shop_cost_Leave);
            // 
            // ctr_tbx_customer_cost
            // 
            this.ctr_tbx_customer_cost.EditValue = "";
            this.ctr_tbx_customer_cost.Location = new System.Drawing.Point(75, 367);
            this.ctr_tbx_customer_cost.Name = "ctr_tbx_customer_cost";
            this.ctr_tbx_customer_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_customer_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_customer_cost.Properties.AutoHeight = false;
            this.ctr_tbx_customer_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_customer_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_customer_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_customer_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_customer_cost.TabIndex = 12;
            this.ctr_tbx_customer_cost.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(1, 389);
            this.labelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(73, 20);
            this.labelControl21.TabIndex = 51;
            this.labelControl21.Text = "결제방법";
            this.labelControl21.Visible = false;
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
            this.labelControl25.Location = new System.Drawing.Point(526, 442);
            this.labelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(100, 20);
            this.labelControl25.TabIndex = 54;
            this.labelControl25.Text = "콜수수료";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Appearance.Options.UseBackColor = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl23.Location = new System.Drawing.Point(360, 421);
            this.labelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(73, 20);
            this.labelControl23.TabIndex = 53;
            this.labelControl23.Text = "배달요금";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Appearance.Options.UseBackColor = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(1, 367);
            this.labelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(73, 20);
            this.labelControl20.TabIndex = 52;
            this.labelControl20.Text = "상품금액";
            this.labelControl20.Visible = false;
            // 
            // ctr_cbx_customer_pay_type
            // 
            this.ctr_cbx_customer_pay_type.Location = new System.Drawing.Point(75, 390);
            this.ctr_cbx_customer_pay_type.Name = "ctr_cbx_customer_pay_type";
            this.ctr_cbx_customer_pay_type.Properties.AutoHeight = false;
            this.ctr_cbx_customer_pay_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_customer_pay_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_customer_pay_type.Size = new System.Drawing.Size(88, 20);
            this.ctr_cbx_customer_pay_type.TabIndex = 13;
            this.ctr_cbx_customer_pay_type.Visible = false;
            // 
            // ctr_cbx_state_1
            // 
            this.ctr_cbx_state_1.Location = new System.Drawing.Point(620, 463);
            this.ctr_cbx_state_1.Name = "ctr_cbx_state_1";
            this.ctr_cbx_state_1.Properties.AutoHeight = false;
            this.ctr_cbx_state_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_1.Properties.ReadOnly = true;
            this.ctr_cbx_state_1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_state_1.Properties.UseReadOnlyAppearance = false;
            this.ctr_cbx_state_1.Size = new System.Drawing.Size(95, 20);
            this.ctr_cbx_state_1.TabIndex = 36;
            this.ctr_cbx_state_1.Visible = false;
            this.ctr_cbx_state_1.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_state_1_SelectedIndexChanged);
            // 
            // ctr_tbx_shop_request_memo
            // 
            this.ctr_tbx_shop_request_memo.Location = new System.Drawing.Point(434, 375);
            this.ctr_tbx_shop_request_memo.Name = "ctr_tbx_shop_request_memo";
            this.ctr_tbx_shop_request_memo.Size = new System.Drawing.Size(281, 45);
            this.ctr_tbx_shop_request_memo.TabIndex = 30;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl33.Appearance.Options.UseBackColor = true;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(360, 375);
            this.labelControl33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(73, 45);
            this.labelControl33.TabIndex = 55;
            this.labelControl33.Text = "요청사항\r\n(배송메모)";
            // 
            // ctr_dte_state_1
            // 
            this.ctr_dte_state_1.EditValue = null;
            this.ctr_dte_state_1.Location = new System.Drawing.Point(459, 463);
            this.ctr_dte_state_1.Name = "ctr_dte_state_1";
            this.ctr_dte_state_1.Properties.AutoHeight = false;
            this.ctr_dte_state_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_state_1.Properties.DisplayFormat.FormatString = "t";
            this.ctr_dte_state_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_state_1.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_state_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_state_1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_state_1.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_state_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_state_1.Properties.ReadOnly = true;
            this.ctr_dte_state_1.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_state_1.Properties.UseReadOnlyAppearance = false;
            this.ctr_dte_state_1.Size = new System.Drawing.Size(159, 20);
            this.ctr_dte_state_1.TabIndex = 35;
            this.ctr_dte_state_1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ctr_dte_state_1_CustomDisplayText);
            // 
            // ctr_tbx_dpt_locate_name
            // 
            this.ctr_tbx_dpt_locate_name.Location = new System.Drawing.Point(75, 204);
            this.ctr_tbx_dpt_locate_name.Name = "ctr_tbx_dpt_locate_name";
            this.ctr_tbx_dpt_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_dpt_locate_name.Size = new System.Drawing.Size(212, 20);
            this.ctr_tbx_dpt_locate_name.TabIndex = 6;
            this.ctr_tbx_dpt_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_dpt_locate_name_KeyDown);
            // 
            // ctr_btn_dpt_map
            // 
            this.ctr_btn_dpt_map.AllowFocus = false;
            this.ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_dpt_map.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_dpt_map.Location = new System.Drawing.Point(286, 272);
            this.ctr_btn_dpt_map.Name = "ctr_btn_dpt_map";
            this.ctr_btn_dpt_map.Size = new System.Drawing.Size(68, 22);
            this.ctr_btn_dpt_map.TabIndex = 8;
            this.ctr_btn_dpt_map.Text = "좌표";
            this.ctr_btn_dpt_map.Click += new System.EventHandler(this.ctr_btn_dpt_map_Click);
            // 
            // btnDptAddressSearch
            // 
            this.btnDptAddressSearch.Location = new System.Drawing.Point(288, 204);
            this.btnDptAddressSearch.Name = "btnDptAddressSearch";
            this.btnDptAddressSearch.Size = new System.Drawing.Size(68, 20);
            this.btnDptAddressSearch.TabIndex = 7;
            this.btnDptAddressSearch.Text = "주소 검색";
            this.btnDptAddressSearch.Click += new System.EventHandler(this.btnDptAddressSearch_Click);
            // 
            // ctr_btn_dpt_address_change
            // 
            this.ctr_btn_dpt_address_change.AllowFocus = false;
            this.ctr_btn_dpt_address_change.Location = new System.Drawing.Point(286, 247);
            this.ctr_btn_dpt_address_change.Name = "ctr_btn_dpt_address_change";
            this.ctr_btn_dpt_address_change.Size = new System.Drawing.Size(68, 24);
            this.ctr_btn_dpt_address_change.TabIndex = 9;
            this.ctr_btn_dpt_address_change.Text = "신구변환";
            this.ctr_btn_dpt_address_change.Click += new System.EventHandler(this.ctr_btn_dpt_address_change_Click);
            // 
            // ctr_tbx_dpt_locate_memo
            // 
            this.ctr_tbx_dpt_locate_memo.Location = new System.Drawing.Point(75, 296);
            this.ctr_tbx_dpt_locate_memo.Name = "ctr_tbx_dpt_locate_memo";
            this.ctr_tbx_dpt_locate_memo.Size = new System.Drawing.Size(281, 42);
            this.ctr_tbx_dpt_locate_memo.TabIndex = 10;
            // 
            // ctr_tbx_dpt_locate_address
            // 
            this.ctr_tbx_dpt_locate_address.Location = new System.Drawing.Point(75, 226);
            this.ctr_tbx_dpt_locate_address.Name = "ctr_tbx_dpt_locate_address";
            this.ctr_tbx_dpt_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_dpt_locate_address.Size = new System.Drawing.Size(212, 68);
            this.ctr_tbx_dpt_locate_address.TabIndex = 42;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Honeydew;
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(1, 296);
            this.labelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 42);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "출발상세";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Honeydew;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(1, 204);
            this.labelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 90);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "출발지";
            // 
            // ctr_tbx_arv_person_tel_num
            // 
            this.ctr_tbx_arv_person_tel_num.Location = new System.Drawing.Point(482, 2);
            this.ctr_tbx_arv_person_tel_num.Name = "ctr_tbx_arv_person_tel_num";
            this.ctr_tbx_arv_person_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_arv_person_tel_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_arv_person_tel_num.TabIndex = 14;
            this.ctr_tbx_arv_person_tel_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_arv_person_tel_num_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(360, 65);
            this.labelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(73, 83);
            this.labelControl14.TabIndex = 46;
            this.labelControl14.Text = "도착주소";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(360, 332);
            this.labelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(73, 42);
            this.labelControl13.TabIndex = 48;
            this.labelControl13.Text = "도착상세";
            // 
            // ctr_tbx_arv_locate_address
            // 
            this.ctr_tbx_arv_locate_address.Location = new System.Drawing.Point(434, 87);
            this.ctr_tbx_arv_locate_address.Name = "ctr_tbx_arv_locate_address";
            this.ctr_tbx_arv_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_arv_locate_address.Size = new System.Drawing.Size(212, 61);
            this.ctr_tbx_arv_locate_address.TabIndex = 47;
            // 
            // ctr_tbx_arv_locate_memo
            // 
            this.ctr_tbx_arv_locate_memo.Location = new System.Drawing.Point(434, 332);
            this.ctr_tbx_arv_locate_memo.Name = "ctr_tbx_arv_locate_memo";
            this.ctr_tbx_arv_locate_memo.Size = new System.Drawing.Size(281, 42);
            this.ctr_tbx_arv_locate_memo.TabIndex = 29;
            // 
            // ctr_btn_arv_address_change
            // 
            this.ctr_btn_arv_address_change.AllowFocus = false;
            this.ctr_btn_arv_address_change.Location = new System.Drawing.Point(647, 108);
            this.ctr_btn_arv_address_change.Name = "ctr_btn_arv_address_change";
            this.ctr_btn_arv_address_change.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_arv_address_change.TabIndex = 23;
            this.ctr_btn_arv_address_change.Text = "신구변환";
            this.ctr_btn_arv_address_change.Click += new System.EventHandler(this.ctr_btn_arv_address_change_Click);
            // 
            // btnArvAddressSearch
            // 
            this.btnArvAddressSearch.Location = new System.Drawing.Point(647, 65);
            this.btnArvAddressSearch.Name = "btnArvAddressSearch";
            this.btnArvAddressSearch.Size = new System.Drawing.Size(68, 20);
            this.btnArvAddressSearch.TabIndex = 21;
            this.btnArvAddressSearch.Text = "주소 검색";
            this.btnArvAddressSearch.Click += new System.EventHandler(this.btnArvAddressSearch_Click);
            // 
            // ctr_btn_arv_map
            // 
            this.ctr_btn_arv_map.AllowFocus = false;
            this.ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_arv_map.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_arv_map.Location = new System.Drawing.Point(647, 128);
            this.ctr_btn_arv_map.Name = "ctr_btn_arv_map";
            this.ctr_btn_arv_map.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_arv_map.TabIndex = 22;
            this.ctr_btn_arv_map.Text = "좌표";
            this.ctr_btn_arv_map.Click += new System.EventHandler(this.ctr_btn_arv_map_Click);
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.labelControl68.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl68.Appearance.Options.UseBackColor = true;
            this.labelControl68.Appearance.Options.UseForeColor = true;
            this.labelControl68.Appearance.Options.UseTextOptions = true;
            this.labelControl68.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl68.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl68.Location = new System.Drawing.Point(360, 2);
            this.labelControl68.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(121, 20);
            this.labelControl68.TabIndex = 49;
            this.labelControl68.Text = "도착지 고객전화";
            // 
            // ctr_tbx_arv_locate_name
            // 
            this.ctr_tbx_arv_locate_name.Location = new System.Drawing.Point(434, 65);
            this.ctr_tbx_arv_locate_name.Name = "ctr_tbx_arv_locate_name";
            this.ctr_tbx_arv_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_arv_locate_name.Size = new System.Drawing.Size(212, 20);
            this.ctr_tbx_arv_locate_name.TabIndex = 20;
            this.ctr_tbx_arv_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_arv_locate_name_KeyDown);
            // 
            // ctr_btn_shop_tel_search
            // 
            this.ctr_btn_shop_tel_search.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_tel_search.Location = new System.Drawing.Point(288, 36);
            this.ctr_btn_shop_tel_search.Name = "ctr_btn_shop_tel_search";
            this.ctr_btn_shop_tel_search.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_shop_tel_search.TabIndex = 1;
            this.ctr_btn_shop_tel_search.Text = "찾기";
            this.ctr_btn_shop_tel_search.Click += new System.EventHandler(this.ctr_btn_shop_search_Click);
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(75, 60);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_shop_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(212, 20);
            this.ctr_tbx_shop_name.TabIndex = 2;
            this.ctr_tbx_shop_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_name_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(1, 105);
            this.labelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 96);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "가맹점정보";
            // 
            // ctr_btn_shop_detail
            // 
            this.ctr_btn_shop_detail.Location = new System.Drawing.Point(75, 105);
            this.ctr_btn_shop_detail.Name = "ctr_btn_shop_detail";
            this.ctr_btn_shop_detail.Size = new System.Drawing.Size(212, 20);
            this.ctr_btn_shop_detail.TabIndex = 41;
            this.ctr_btn_shop_detail.Text = "가맹점상세";
            // 
            // ctr_tbx_shop_order_info
            // 
            this.ctr_tbx_shop_order_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_order_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_tbx_shop_order_info.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_tbx_shop_order_info.Location = new System.Drawing.Point(75, 127);
            this.ctr_tbx_shop_order_info.Name = "ctr_tbx_shop_order_info";
            this.ctr_tbx_shop_order_info.Size = new System.Drawing.Size(281, 21);
            this.ctr_tbx_shop_order_info.TabIndex = 39;
            // 
            // ctr_tbx_shop_memo
            // 
            this.ctr_tbx_shop_memo.Location = new System.Drawing.Point(75, 150);
            this.ctr_tbx_shop_memo.Name = "ctr_tbx_shop_memo";
            this.ctr_tbx_shop_memo.Properties.ReadOnly = true;
            this.ctr_tbx_shop_memo.Size = new System.Drawing.Size(281, 51);
            this.ctr_tbx_shop_memo.TabIndex = 40;
            // 
            // ctr_tbx_shop_reg_state
            // 
            this.ctr_tbx_shop_reg_state.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_reg_state.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_tbx_shop_reg_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_reg_state.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_shop_reg_state.Location = new System.Drawing.Point(288, 105);
            this.ctr_tbx_shop_reg_state.Name = "ctr_tbx_shop_reg_state";
            this.ctr_tbx_shop_reg_state.Size = new System.Drawing.Size(68, 20);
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
            this.labelControl65.Appearance.BackColor = System.Drawing.Color.Honeydew;
            this.labelControl65.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl65.Appearance.Options.UseBackColor = true;
            this.labelControl65.Appearance.Options.UseForeColor = true;
            this.labelControl65.Appearance.Options.UseTextOptions = true;
            this.labelControl65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl65.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl65.Location = new System.Drawing.Point(1, 339);
            this.labelControl65.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(73, 20);
            this.labelControl65.TabIndex = 44;
            this.labelControl65.Text = "출발전화";
            // 
            // ctr_tbx_dpt_person_tel_num
            // 
            this.ctr_tbx_dpt_person_tel_num.Location = new System.Drawing.Point(75, 339);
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
            this.ctr_lbl_shop_cost_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_lbl_shop_cost_memo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_lbl_shop_cost_memo.Location = new System.Drawing.Point(1, 362);
            this.ctr_lbl_shop_cost_memo.Name = "ctr_lbl_shop_cost_memo";
            this.ctr_lbl_shop_cost_memo.Padding = new System.Windows.Forms.Padding(2);
            this.ctr_lbl_shop_cost_memo.Size = new System.Drawing.Size(355, 53);
            this.ctr_lbl_shop_cost_memo.TabIndex = 63;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(360, 442);
            this.labelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 20);
            this.labelControl4.TabIndex = 66;
            this.labelControl4.Text = "부가세";
            // 
            // ctr_lbl_shop_cost_tax_amount
            // 
            this.ctr_lbl_shop_cost_tax_amount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseForeColor = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_shop_cost_tax_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_tax_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_cost_tax_amount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_lbl_shop_cost_tax_amount.Location = new System.Drawing.Point(434, 442);
            this.ctr_lbl_shop_cost_tax_amount.Name = "ctr_lbl_shop_cost_tax_amount";
            this.ctr_lbl_shop_cost_tax_amount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_shop_cost_tax_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_shop_cost_tax_amount.TabIndex = 33;
            this.ctr_lbl_shop_cost_tax_amount.Text = "300";
            // 
            // ctr_btn_arv_person_tel_num_search
            // 
            this.ctr_btn_arv_person_tel_num_search.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_arv_person_tel_num_search.Location = new System.Drawing.Point(647, 2);
            this.ctr_btn_arv_person_tel_num_search.Name = "ctr_btn_arv_person_tel_num_search";
            this.ctr_btn_arv_person_tel_num_search.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_arv_person_tel_num_search.TabIndex = 15;
            this.ctr_btn_arv_person_tel_num_search.Text = "검색";
            this.ctr_btn_arv_person_tel_num_search.Click += new System.EventHandler(this.ctr_btn_arv_person_tel_num_search_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(39, 60);
            this.labelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 20);
            this.labelControl7.TabIndex = 37;
            this.labelControl7.Text = "이름";
            // 
            // ctr_btn_shop_name_search
            // 
            this.ctr_btn_shop_name_search.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_name_search.Location = new System.Drawing.Point(288, 60);
            this.ctr_btn_shop_name_search.Name = "ctr_btn_shop_name_search";
            this.ctr_btn_shop_name_search.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_shop_name_search.TabIndex = 3;
            this.ctr_btn_shop_name_search.Text = "찾기";
            this.ctr_btn_shop_name_search.Click += new System.EventHandler(this.ctr_btn_shop_name_search_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(39, 83);
            this.labelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(35, 20);
            this.labelControl8.TabIndex = 37;
            this.labelControl8.Text = "코드";
            // 
            // ctr_tbx_shop_num
            // 
            this.ctr_tbx_shop_num.Location = new System.Drawing.Point(75, 83);
            this.ctr_tbx_shop_num.Name = "ctr_tbx_shop_num";
            this.ctr_tbx_shop_num.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_shop_num.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_shop_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_num.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_shop_num.Size = new System.Drawing.Size(212, 20);
            this.ctr_tbx_shop_num.TabIndex = 4;
            this.ctr_tbx_shop_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_num_KeyDown);
            // 
            // ctr_btn_shop_num_search
            // 
            this.ctr_btn_shop_num_search.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_num_search.Location = new System.Drawing.Point(288, 83);
            this.ctr_btn_shop_num_search.Name = "ctr_btn_shop_num_search";
            this.ctr_btn_shop_num_search.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_shop_num_search.TabIndex = 5;
            this.ctr_btn_shop_num_search.Text = "찾기";
            this.ctr_btn_shop_num_search.Click += new System.EventHandler(this.ctr_btn_shop_num_search_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(1, 36);
            this.labelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(37, 67);
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "가\r\n맹\r\n점\r\n검\r\n색";
            // 
            // gridControl
            // 
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl.Location = new System.Drawing.Point(360, 197);
            this.gridControl.MainView = this.gridViewOrderLocationRoute;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(355, 134);
            this.gridControl.TabIndex = 28;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrderLocationRoute});
            // 
            // gridViewOrderLocationRoute
            // 
            this.gridViewOrderLocationRoute.GridControl = this.gridControl;
            this.gridViewOrderLocationRoute.Name = "gridViewOrderLocationRoute";
            this.gridViewOrderLocationRoute.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridViewOrderLocationRoute.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            // 
            // ctr_btn_order_route_add
            // 
            this.ctr_btn_order_route_add.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.add_16x16;
            this.ctr_btn_order_route_add.Location = new System.Drawing.Point(360, 148);
            this.ctr_btn_order_route_add.Name = "ctr_btn_order_route_add";
            this.ctr_btn_order_route_add.Size = new System.Drawing.Size(176, 24);
            this.ctr_btn_order_route_add.TabIndex = 24;
            this.ctr_btn_order_route_add.Text = "입력한 도착지 추가";
            this.ctr_btn_order_route_add.Click += new System.EventHandler(this.ctr_btn_order_route_add_Click);
            // 
            // ctr_btn_order_route_del
            // 
            this.ctr_btn_order_route_del.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.cancel_16x16;
            this.ctr_btn_order_route_del.Location = new System.Drawing.Point(539, 148);
            this.ctr_btn_order_route_del.Name = "ctr_btn_order_route_del";
            this.ctr_btn_order_route_del.Size = new System.Drawing.Size(176, 24);
            this.ctr_btn_order_route_del.TabIndex = 25;
            this.ctr_btn_order_route_del.Text = "선택한 도착지 삭제";
            this.ctr_btn_order_route_del.Click += new System.EventHandler(this.ctr_btn_order_route_del_Click);
            // 
            // ctr_btn_order_route_confirm
            // 
            this.ctr_btn_order_route_confirm.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_order_route_confirm.Location = new System.Drawing.Point(539, 172);
            this.ctr_btn_order_route_confirm.Name = "ctr_btn_order_route_confirm";
            this.ctr_btn_order_route_confirm.Size = new System.Drawing.Size(176, 24);
            this.ctr_btn_order_route_confirm.TabIndex = 27;
            this.ctr_btn_order_route_confirm.Text = "도착지 확정 / 정렬";
            this.ctr_btn_order_route_confirm.Click += new System.EventHandler(this.ctr_btn_order_route_confirm_Click);
            // 
            // ctr_btn_order_route_move_up
            // 
            this.ctr_btn_order_route_move_up.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.moveup_16x16;
            this.ctr_btn_order_route_move_up.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.ctr_btn_order_route_move_up.Location = new System.Drawing.Point(647, 234);
            this.ctr_btn_order_route_move_up.Name = "ctr_btn_order_route_move_up";
            this.ctr_btn_order_route_move_up.Size = new System.Drawing.Size(23, 89);
            this.ctr_btn_order_route_move_up.TabIndex = 72;
            this.ctr_btn_order_route_move_up.Text = "\r\n위\r\n로";
            this.ctr_btn_order_route_move_up.Visible = false;
            this.ctr_btn_order_route_move_up.Click += new System.EventHandler(this.ctr_btn_order_route_move_up_Click);
            // 
            // ctr_btn_order_route_move_down
            // 
            this.ctr_btn_order_route_move_down.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.movedown_16x16;
            this.ctr_btn_order_route_move_down.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.ctr_btn_order_route_move_down.Location = new System.Drawing.Point(678, 234);
            this.ctr_btn_order_route_move_down.Name = "ctr_btn_order_route_move_down";
            this.ctr_btn_order_route_move_down.Size = new System.Drawing.Size(23, 89);
            this.ctr_btn_order_route_move_down.TabIndex = 73;
            this.ctr_btn_order_route_move_down.Text = "아\r\n래\r\n\r\n";
            this.ctr_btn_order_route_move_down.Visible = false;
            this.ctr_btn_order_route_move_down.Click += new System.EventHandler(this.ctr_btn_order_route_move_down_Click);
            // 
            // ctr_label_ip_info
            // 
            this.ctr_label_ip_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_ip_info.Location = new System.Drawing.Point(363, 176);
            this.ctr_label_ip_info.Name = "ctr_label_ip_info";
            this.ctr_label_ip_info.Size = new System.Drawing.Size(173, 20);
            this.ctr_label_ip_info.TabIndex = 26;
            this.ctr_label_ip_info.Text = "※ 요금은 먼 도착지 기준";
            // 
            // ctr_label_state_1
            // 
            this.ctr_label_state_1.Appearance.Options.UseTextOptions = true;
            this.ctr_label_state_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_state_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_state_1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_state_1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctr_label_state_1.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.cancel_16x16;
            this.ctr_label_state_1.Location = new System.Drawing.Point(360, 463);
            this.ctr_label_state_1.Name = "ctr_label_state_1";
            this.ctr_label_state_1.Size = new System.Drawing.Size(98, 20);
            this.ctr_label_state_1.TabIndex = 75;
            this.ctr_label_state_1.Text = "예약";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(360, 23);
            this.labelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(121, 20);
            this.labelControl11.TabIndex = 49;
            this.labelControl11.Text = "도착지 고객코드";
            // 
            // ctr_tbx_shop_customer_num
            // 
            this.ctr_tbx_shop_customer_num.Location = new System.Drawing.Point(482, 23);
            this.ctr_tbx_shop_customer_num.Name = "ctr_tbx_shop_customer_num";
            this.ctr_tbx_shop_customer_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_customer_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_shop_customer_num.TabIndex = 16;
            this.ctr_tbx_shop_customer_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_customer_num_KeyDown);
            // 
            // ctr_btn_shop_customer_num_search
            // 
            this.ctr_btn_shop_customer_num_search.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_customer_num_search.Location = new System.Drawing.Point(647, 23);
            this.ctr_btn_shop_customer_num_search.Name = "ctr_btn_shop_customer_num_search";
            this.ctr_btn_shop_customer_num_search.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_shop_customer_num_search.TabIndex = 17;
            this.ctr_btn_shop_customer_num_search.Text = "검색";
            this.ctr_btn_shop_customer_num_search.Click += new System.EventHandler(this.ctr_btn_shop_customer_num_search_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(360, 44);
            this.labelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(121, 20);
            this.labelControl12.TabIndex = 49;
            this.labelControl12.Text = "도착지 고객명";
            // 
            // ctr_tbx_shop_customer_name
            // 
            this.ctr_tbx_shop_customer_name.Location = new System.Drawing.Point(482, 44);
            this.ctr_tbx_shop_customer_name.Name = "ctr_tbx_shop_customer_name";
            this.ctr_tbx_shop_customer_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_customer_name.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_shop_customer_name.TabIndex = 18;
            this.ctr_tbx_shop_customer_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_customer_name_KeyDown);
            // 
            // ctr_btn_shop_customer_name_search
            // 
            this.ctr_btn_shop_customer_name_search.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_customer_name_search.Location = new System.Drawing.Point(647, 44);
            this.ctr_btn_shop_customer_name_search.Name = "ctr_btn_shop_customer_name_search";
            this.ctr_btn_shop_customer_name_search.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_shop_customer_name_search.TabIndex = 19;
            this.ctr_btn_shop_customer_name_search.Text = "검색";
            this.ctr_btn_shop_customer_name_search.Click += new System.EventHandler(this.ctr_btn_shop_customer_name_search_Click);
            // 
            // ctr_btn_order_log
            // 
            this.ctr_btn_order_log.ImageOptions.Image = TelsaVan.CompanyUserPc.Properties.Resources.order_flag_0;
            this.ctr_btn_order_log.Location = new System.Drawing.Point(136, 526);
            this.ctr_btn_order_log.Name = "ctr_btn_order_log";
            this.ctr_btn_order_log.Size = new System.Drawing.Size(220, 53);
            this.ctr_btn_order_log.TabIndex = 96;
            this.ctr_btn_order_log.Text = "오더 처리내역";
            this.ctr_btn_order_log.Click += new System.EventHandler(this.ctr_btn_order_log_Click);
            // 
            // btnDptKeywordSearch
            // 
            this.btnDptKeywordSearch.Location = new System.Drawing.Point(288, 226);
            this.btnDptKeywordSearch.Name = "btnDptKeywordSearch";
            this.btnDptKeywordSearch.Size = new System.Drawing.Size(68, 20);
            this.btnDptKeywordSearch.TabIndex = 97;
            this.btnDptKeywordSearch.Text = "건물 검색";
            this.btnDptKeywordSearch.Click += new System.EventHandler(this.btnDptKeywordSearch_Click);
            // 
            // btnArvKeywordSearch
            // 
            this.btnArvKeywordSearch.Location = new System.Drawing.Point(647, 86);
            this.btnArvKeywordSearch.Name = "btnArvKeywordSearch";
            this.btnArvKeywordSearch.Size = new System.Drawing.Size(68, 22);
            this.btnArvKeywordSearch.TabIndex = 98;
            this.btnArvKeywordSearch.Text = "건물 검색";
            this.btnArvKeywordSearch.Click += new System.EventHandler(this.btnArvKeywordSearch_Click);
            // 
            // FormSubOrderRouteDelivery
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(716, 580);
            this.Controls.Add(this.btnArvKeywordSearch);
            this.Controls.Add(this.btnDptKeywordSearch);
            this.Controls.Add(this.ctr_btn_order_log);
            this.Controls.Add(this.ctr_label_state_1);
            this.Controls.Add(this.ctr_label_ip_info);
            this.Controls.Add(this.ctr_btn_order_route_move_down);
            this.Controls.Add(this.ctr_btn_order_route_move_up);
            this.Controls.Add(this.ctr_btn_order_route_confirm);
            this.Controls.Add(this.ctr_btn_order_route_del);
            this.Controls.Add(this.ctr_btn_order_route_add);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_btn_shop_customer_name_search);
            this.Controls.Add(this.ctr_btn_shop_customer_num_search);
            this.Controls.Add(this.ctr_btn_arv_person_tel_num_search);
            this.Controls.Add(this.ctr_lbl_shop_cost_tax_amount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_tbx_shop_reg_state);
            this.Controls.Add(this.ctr_tbx_shop_memo);
            this.Controls.Add(this.ctr_tbx_shop_order_info);
            this.Controls.Add(this.ctr_btn_shop_detail);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_btn_shop_num_search);
            this.Controls.Add(this.ctr_btn_shop_name_search);
            this.Controls.Add(this.ctr_btn_shop_tel_search);
            this.Controls.Add(this.ctr_tbx_driver_order_fee);
            this.Controls.Add(this.ctr_tbx_shop_customer_name);
            this.Controls.Add(this.ctr_tbx_shop_customer_num);
            this.Controls.Add(this.ctr_tbx_arv_person_tel_num);
            this.Controls.Add(this.ctr_chk_shop_cost_company_support_amount);
            this.Controls.Add(this.ctr_cbx_state_1);
            this.Controls.Add(this.ctr_tbx_dpt_person_tel_num);
            this.Controls.Add(this.ctr_tbx_shop_cost_company_support_amount);
            this.Controls.Add(this.ctr_tbx_shop_request_memo);
            this.Controls.Add(this.ctr_tbx_arv_locate_name);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.ctr_tbx_shop_cost);
            this.Controls.Add(this.ctr_dte_state_1);
            this.Controls.Add(this.ctr_btn_add_state_2);
            this.Controls.Add(this.ctr_tbx_customer_cost);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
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
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_lbl_shop_cost_memo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSubOrderRouteDelivery";
            this.Text = "신규주문 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSubOrderRouteDelivery_FormClosing);
            this.Load += new System.EventHandler(this.FormSubOrderRouteDelivery_Load);
            this.VisibleChanged += new System.EventHandler(this.FormSubOrderRouteDelivery_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_caller_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_request_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_state_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_person_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_person_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrderLocationRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_customer_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_customer_name.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
