namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDeliveryCostByAreaAdd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CbxDeliveryCostApplyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxDeliveryAdditionalCost = new DevExpress.XtraEditors.TextEdit();
            this.TbxDeliveryCost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_arv_area_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_lbl_dlg_info = new DevExpress.XtraEditors.LabelControl();
            this.TbxCompanySupportAddAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CbxShopOrderFeeMeasure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxShopOrderFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CbxShopOrderAddFeeMeasure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxShopOrderAddFee = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_company_support_amount_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_order_fee = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_order_add_fee = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TbxShopCostCompanyTakeAmount = new DevExpress.XtraEditors.TextEdit();
            this.lbShopCostCompanyTakeAmount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeliveryCostApplyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeliveryAdditionalCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeliveryCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_area_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySupportAddAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxShopOrderFeeMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxShopOrderFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxShopOrderAddFeeMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxShopOrderAddFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxShopCostCompanyTakeAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CbxDeliveryCostApplyType
            // 
            this.CbxDeliveryCostApplyType.Location = new System.Drawing.Point(82, 34);
            this.CbxDeliveryCostApplyType.Name = "ctr_cbx_delivery_cost_apply_type";
            this.CbxDeliveryCostApplyType.Properties.AutoHeight = false;
            this.CbxDeliveryCostApplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDeliveryCostApplyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxDeliveryCostApplyType.Size = new System.Drawing.Size(174, 20);
            this.CbxDeliveryCostApplyType.TabIndex = 1;
            // 
            // TbxDeliveryAdditionalCost
            // 
            this.TbxDeliveryAdditionalCost.Location = new System.Drawing.Point(82, 78);
            this.TbxDeliveryAdditionalCost.Name = "ctr_tbx_delivery_additional_cost";
            this.TbxDeliveryAdditionalCost.Properties.AutoHeight = false;
            this.TbxDeliveryAdditionalCost.Size = new System.Drawing.Size(174, 20);
            this.TbxDeliveryAdditionalCost.TabIndex = 3;
            // 
            // TbxDeliveryCost
            // 
            this.TbxDeliveryCost.Location = new System.Drawing.Point(82, 56);
            this.TbxDeliveryCost.Name = "ctr_tbx_delivery_cost";
            this.TbxDeliveryCost.Properties.AutoHeight = false;
            this.TbxDeliveryCost.Size = new System.Drawing.Size(174, 20);
            this.TbxDeliveryCost.TabIndex = 2;
            // 
            // ctr_tbx_arv_area_name
            // 
            this.ctr_tbx_arv_area_name.Location = new System.Drawing.Point(82, 12);
            this.ctr_tbx_arv_area_name.Name = "ctr_tbx_arv_area_name";
            this.ctr_tbx_arv_area_name.Properties.AutoHeight = false;
            this.ctr_tbx_arv_area_name.Size = new System.Drawing.Size(174, 20);
            this.ctr_tbx_arv_area_name.TabIndex = 0;
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl44.Location = new System.Drawing.Point(12, 78);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(68, 20);
            this.labelControl44.TabIndex = 28;
            this.labelControl44.Text = "할증요금";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(12, 56);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(68, 20);
            this.labelControl43.TabIndex = 29;
            this.labelControl43.Text = "요금";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(12, 34);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(68, 20);
            this.labelControl42.TabIndex = 30;
            this.labelControl42.Text = "요금타입";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(12, 12);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(68, 20);
            this.labelControl41.TabIndex = 31;
            this.labelControl41.Text = "구역명";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 226);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(129, 42);
            this.ctr_btn_save.TabIndex = 9;
            this.ctr_btn_save.Text = "추가하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_close.Appearance.Options.UseFont = true;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(147, 226);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(129, 42);
            this.ctr_btn_close.TabIndex = 10;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // ctr_lbl_dlg_info
            // 
            this.ctr_lbl_dlg_info.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_dlg_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_dlg_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_dlg_info.Location = new System.Drawing.Point(12, 104);
            this.ctr_lbl_dlg_info.Name = "ctr_lbl_dlg_info";
            this.ctr_lbl_dlg_info.Size = new System.Drawing.Size(244, 20);
            this.ctr_lbl_dlg_info.TabIndex = 52;
            this.ctr_lbl_dlg_info.Text = "※ 복수 선택 시 구역명 변경 불가";
            // 
            // TbxCompanySupportAddAmount
            // 
            this.TbxCompanySupportAddAmount.Location = new System.Drawing.Point(143, 130);
            this.TbxCompanySupportAddAmount.Name = "ctr_tbx_company_support_add_amount";
            this.TbxCompanySupportAddAmount.Properties.AutoHeight = false;
            this.TbxCompanySupportAddAmount.Size = new System.Drawing.Size(113, 20);
            this.TbxCompanySupportAddAmount.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(12, 130);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(125, 20);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "대리점 추가지원금";
            // 
            // CbxShopOrderFeeMeasure
            // 
            this.CbxShopOrderFeeMeasure.Location = new System.Drawing.Point(217, 152);
            this.CbxShopOrderFeeMeasure.Name = "ctr_cbx_shop_order_fee_measure";
            this.CbxShopOrderFeeMeasure.Properties.AutoHeight = false;
            this.CbxShopOrderFeeMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxShopOrderFeeMeasure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxShopOrderFeeMeasure.Size = new System.Drawing.Size(39, 20);
            this.CbxShopOrderFeeMeasure.TabIndex = 6;
            // 
            // TbxShopOrderFee
            // 
            this.TbxShopOrderFee.Location = new System.Drawing.Point(143, 152);
            this.TbxShopOrderFee.Name = "ctr_tbx_shop_order_fee";
            this.TbxShopOrderFee.Properties.AutoHeight = false;
            this.TbxShopOrderFee.Size = new System.Drawing.Size(72, 20);
            this.TbxShopOrderFee.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 152);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(125, 20);
            this.labelControl2.TabIndex = 57;
            this.labelControl2.Text = "가맹점 고정수수료";
            // 
            // CbxShopOrderAddFeeMeasure
            // 
            this.CbxShopOrderAddFeeMeasure.Location = new System.Drawing.Point(217, 174);
            this.CbxShopOrderAddFeeMeasure.Name = "ctr_cbx_shop_order_add_fee_measure";
            this.CbxShopOrderAddFeeMeasure.Properties.AutoHeight = false;
            this.CbxShopOrderAddFeeMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxShopOrderAddFeeMeasure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxShopOrderAddFeeMeasure.Size = new System.Drawing.Size(39, 20);
            this.CbxShopOrderAddFeeMeasure.TabIndex = 8;
            // 
            // TbxShopOrderAddFee
            // 
            this.TbxShopOrderAddFee.Location = new System.Drawing.Point(143, 174);
            this.TbxShopOrderAddFee.Name = "ctr_tbx_shop_order_add_fee";
            this.TbxShopOrderAddFee.Properties.AutoHeight = false;
            this.TbxShopOrderAddFee.Size = new System.Drawing.Size(72, 20);
            this.TbxShopOrderAddFee.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(12, 174);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(125, 20);
            this.labelControl3.TabIndex = 60;
            this.labelControl3.Text = "가맹점 추가수수료";
            // 
            // ctr_lbl_company_support_amount_info
            // 
            this.ctr_lbl_company_support_amount_info.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company_support_amount_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_company_support_amount_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company_support_amount_info.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.questionmark_16x16;
            this.ctr_lbl_company_support_amount_info.Location = new System.Drawing.Point(257, 132);
            this.ctr_lbl_company_support_amount_info.Name = "ctr_lbl_company_support_amount_info";
            this.ctr_lbl_company_support_amount_info.Size = new System.Drawing.Size(19, 16);
            this.ctr_lbl_company_support_amount_info.TabIndex = 62;
            this.ctr_lbl_company_support_amount_info.ToolTip = "※ 대리점 추가지원금은 가맹점 -> 그룹 -> 대리점 순으로 추가 되며\r\n진행 방향으로 배달요금이 셋팅 되면 증감을 멈춤";
            // 
            // ctr_lbl_shop_order_fee
            // 
            this.ctr_lbl_shop_order_fee.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_order_fee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_order_fee.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_order_fee.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.questionmark_16x16;
            this.ctr_lbl_shop_order_fee.Location = new System.Drawing.Point(257, 154);
            this.ctr_lbl_shop_order_fee.Name = "ctr_lbl_shop_order_fee";
            this.ctr_lbl_shop_order_fee.Size = new System.Drawing.Size(19, 16);
            this.ctr_lbl_shop_order_fee.TabIndex = 63;
            this.ctr_lbl_shop_order_fee.ToolTip = "※ 고정수수료는 가맹점 -> 그룹 -> 대리점 순으로 셋팅 되며\r\n큰 금액 우선 셋팅 하는데 배달요금이 셋팅 되면 찾은 금액 중 가장 큰 금액으로 셋팅 됨";
            // 
            // ctr_lbl_shop_order_add_fee
            // 
            this.ctr_lbl_shop_order_add_fee.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_order_add_fee.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_order_add_fee.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_order_add_fee.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.questionmark_16x16;
            this.ctr_lbl_shop_order_add_fee.Location = new System.Drawing.Point(257, 176);
            this.ctr_lbl_shop_order_add_fee.Name = "ctr_lbl_shop_order_add_fee";
            this.ctr_lbl_shop_order_add_fee.Size = new System.Drawing.Size(19, 16);
            this.ctr_lbl_shop_order_add_fee.TabIndex = 64;
            this.ctr_lbl_shop_order_add_fee.ToolTip = "※ 가맹점 추가수수료는 가맹점 -> 그룹 -> 대리점 순으로 추가 되며\r\n진행 방향으로 배달요금이 셋팅 되면 증감을 멈춤";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(12, 200);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(125, 20);
            this.labelControl4.TabIndex = 65;
            this.labelControl4.Text = "배달요금 조정 금액";
            // 
            // TbxShopCostCompanyTakeAmount
            // 
            this.TbxShopCostCompanyTakeAmount.Location = new System.Drawing.Point(143, 200);
            this.TbxShopCostCompanyTakeAmount.Name = "tbxShopCostCompanyTakeAmount";
            this.TbxShopCostCompanyTakeAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxShopCostCompanyTakeAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxShopCostCompanyTakeAmount.Properties.AutoHeight = false;
            this.TbxShopCostCompanyTakeAmount.Properties.Mask.EditMask = "n0";
            this.TbxShopCostCompanyTakeAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TbxShopCostCompanyTakeAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TbxShopCostCompanyTakeAmount.Properties.NullText = "0";
            this.TbxShopCostCompanyTakeAmount.Size = new System.Drawing.Size(113, 20);
            this.TbxShopCostCompanyTakeAmount.TabIndex = 102;
            // 
            // lbShopCostCompanyTakeAmount
            // 
            this.lbShopCostCompanyTakeAmount.Appearance.Options.UseTextOptions = true;
            this.lbShopCostCompanyTakeAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbShopCostCompanyTakeAmount.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.questionmark_16x16;
            this.lbShopCostCompanyTakeAmount.Location = new System.Drawing.Point(258, 202);
            this.lbShopCostCompanyTakeAmount.Name = "lbShopCostCompanyTakeAmount";
            this.lbShopCostCompanyTakeAmount.Size = new System.Drawing.Size(16, 16);
            this.lbShopCostCompanyTakeAmount.TabIndex = 103;
            this.lbShopCostCompanyTakeAmount.ToolTip = "가맹점 콜 등록 설정보다 우선 적용";
            // 
            // FormDlgDeliveryCostByAreaAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(288, 279);
            this.Controls.Add(this.lbShopCostCompanyTakeAmount);
            this.Controls.Add(this.TbxShopCostCompanyTakeAmount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_lbl_shop_order_add_fee);
            this.Controls.Add(this.ctr_lbl_shop_order_fee);
            this.Controls.Add(this.ctr_lbl_company_support_amount_info);
            this.Controls.Add(this.CbxShopOrderAddFeeMeasure);
            this.Controls.Add(this.TbxShopOrderAddFee);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CbxShopOrderFeeMeasure);
            this.Controls.Add(this.TbxShopOrderFee);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TbxCompanySupportAddAmount);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_lbl_dlg_info);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.CbxDeliveryCostApplyType);
            this.Controls.Add(this.TbxDeliveryAdditionalCost);
            this.Controls.Add(this.TbxDeliveryCost);
            this.Controls.Add(this.ctr_tbx_arv_area_name);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.labelControl41);
            this.Name = "FormDlgDeliveryCostByAreaAdd";
            this.Text = "구역요금";
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeliveryCostApplyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeliveryAdditionalCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeliveryCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_area_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySupportAddAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxShopOrderFeeMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxShopOrderFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxShopOrderAddFeeMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxShopOrderAddFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxShopCostCompanyTakeAmount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit CbxDeliveryCostApplyType;
        private DevExpress.XtraEditors.TextEdit TbxDeliveryAdditionalCost;
        private DevExpress.XtraEditors.TextEdit TbxDeliveryCost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_area_name;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_dlg_info;
        private DevExpress.XtraEditors.TextEdit TbxCompanySupportAddAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit CbxShopOrderFeeMeasure;
        private DevExpress.XtraEditors.TextEdit TbxShopOrderFee;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit CbxShopOrderAddFeeMeasure;
        private DevExpress.XtraEditors.TextEdit TbxShopOrderAddFee;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_support_amount_info;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_order_fee;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_order_add_fee;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TbxShopCostCompanyTakeAmount;
        private DevExpress.XtraEditors.LabelControl lbShopCostCompanyTakeAmount;
    }
}
