namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyBrandCharge
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_deposit_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_deposit_amount_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.timer_enable_save = new System.Windows.Forms.Timer(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_base_company_brand_point = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_parent_base_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_base_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_base_company_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_base_company_state = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_base_company_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_running_company_only = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_brand_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_parent_base_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_company_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(437, 284);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(124, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.ctr_tbx_deposit_amount);
            this.groupControl2.Controls.Add(this.ctr_tbx_memo);
            this.groupControl2.Controls.Add(this.ctr_cbx_deposit_amount_type);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Location = new System.Drawing.Point(289, 62);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(272, 170);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "충전/차감 금액";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl2.Location = new System.Drawing.Point(6, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(258, 20);
            this.labelControl2.TabIndex = 105;
            this.labelControl2.Text = "     충전/차감 금액";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(5, 56);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(263, 30);
            this.labelControl12.TabIndex = 103;
            this.labelControl12.Text = "※ [충전] 본사 적립금 증가\r\n※ [차감] 본사 적립금 삭제";
            // 
            // ctr_tbx_deposit_amount
            // 
            this.ctr_tbx_deposit_amount.Location = new System.Drawing.Point(102, 92);
            this.ctr_tbx_deposit_amount.Name = "ctr_tbx_deposit_amount";
            this.ctr_tbx_deposit_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_deposit_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_deposit_amount.Properties.AutoHeight = false;
            this.ctr_tbx_deposit_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_deposit_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_deposit_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_deposit_amount.Properties.NullText = "0";
            this.ctr_tbx_deposit_amount.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_deposit_amount.TabIndex = 1;
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(102, 118);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_memo.TabIndex = 2;
            // 
            // ctr_cbx_deposit_amount_type
            // 
            this.ctr_cbx_deposit_amount_type.Location = new System.Drawing.Point(102, 34);
            this.ctr_cbx_deposit_amount_type.Name = "ctr_cbx_deposit_amount_type";
            this.ctr_cbx_deposit_amount_type.Properties.AutoHeight = false;
            this.ctr_cbx_deposit_amount_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deposit_amount_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deposit_amount_type.Size = new System.Drawing.Size(166, 20);
            this.ctr_cbx_deposit_amount_type.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(5, 118);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(95, 20);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "메모";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(5, 92);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(95, 20);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "입금액";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(5, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(95, 20);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "충전구분";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(291, 284);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(140, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "충전/차감";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // timer_enable_save
            // 
            this.timer_enable_save.Interval = 1000;
            this.timer_enable_save.Tick += new System.EventHandler(this.timer_enable_save_Tick);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(8, 236);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(553, 42);
            this.labelControl8.TabIndex = 103;
            this.labelControl8.Text = "※ 오동작을 막기 위해 [충전/차감] 버튼 사용 후, 잠시 비활성화 됩니다.";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl101);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_brand_point);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.ctr_tbx_parent_base_company_name);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_name);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_num);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_state);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_tel_num);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Location = new System.Drawing.Point(8, 62);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(272, 170);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "브랜드 정보";
            // 
            // labelControl101
            // 
            this.labelControl101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl101.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl101.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl101.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl101.Location = new System.Drawing.Point(6, 6);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(258, 20);
            this.labelControl101.TabIndex = 43;
            this.labelControl101.Text = "     브랜드 정보";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(5, 56);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(95, 20);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "운영상태";
            // 
            // ctr_tbx_base_company_brand_point
            // 
            this.ctr_tbx_base_company_brand_point.Location = new System.Drawing.Point(102, 144);
            this.ctr_tbx_base_company_brand_point.Name = "ctr_tbx_base_company_brand_point";
            this.ctr_tbx_base_company_brand_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_base_company_brand_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_base_company_brand_point.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_brand_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_base_company_brand_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_base_company_brand_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_base_company_brand_point.Properties.NullText = "0";
            this.ctr_tbx_base_company_brand_point.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_brand_point.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_base_company_brand_point.TabIndex = 5;
            this.ctr_tbx_base_company_brand_point.TabStop = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(5, 34);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(95, 20);
            this.labelControl16.TabIndex = 28;
            this.labelControl16.Text = "소속대리점";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(5, 144);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(95, 20);
            this.labelControl17.TabIndex = 28;
            this.labelControl17.Text = "현재잔액";
            // 
            // ctr_tbx_parent_base_company_name
            // 
            this.ctr_tbx_parent_base_company_name.Location = new System.Drawing.Point(102, 34);
            this.ctr_tbx_parent_base_company_name.Name = "ctr_tbx_parent_base_company_name";
            this.ctr_tbx_parent_base_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_parent_base_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_parent_base_company_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_parent_base_company_name.TabIndex = 0;
            this.ctr_tbx_parent_base_company_name.TabStop = false;
            // 
            // ctr_tbx_base_company_name
            // 
            this.ctr_tbx_base_company_name.Location = new System.Drawing.Point(102, 100);
            this.ctr_tbx_base_company_name.Name = "ctr_tbx_base_company_name";
            this.ctr_tbx_base_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_base_company_name.TabIndex = 3;
            this.ctr_tbx_base_company_name.TabStop = false;
            // 
            // ctr_tbx_base_company_num
            // 
            this.ctr_tbx_base_company_num.Location = new System.Drawing.Point(102, 78);
            this.ctr_tbx_base_company_num.Name = "ctr_tbx_base_company_num";
            this.ctr_tbx_base_company_num.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_num.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_num.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_base_company_num.TabIndex = 2;
            this.ctr_tbx_base_company_num.TabStop = false;
            // 
            // ctr_tbx_base_company_state
            // 
            this.ctr_tbx_base_company_state.Location = new System.Drawing.Point(102, 56);
            this.ctr_tbx_base_company_state.Name = "ctr_tbx_base_company_state";
            this.ctr_tbx_base_company_state.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_state.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_state.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_base_company_state.TabIndex = 1;
            this.ctr_tbx_base_company_state.TabStop = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(5, 78);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(95, 20);
            this.labelControl18.TabIndex = 28;
            this.labelControl18.Text = "대리점번호";
            // 
            // ctr_tbx_base_company_tel_num
            // 
            this.ctr_tbx_base_company_tel_num.Location = new System.Drawing.Point(102, 122);
            this.ctr_tbx_base_company_tel_num.Name = "ctr_tbx_base_company_tel_num";
            this.ctr_tbx_base_company_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_tel_num.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_tel_num.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_base_company_tel_num.TabIndex = 4;
            this.ctr_tbx_base_company_tel_num.TabStop = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(5, 100);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(95, 20);
            this.labelControl19.TabIndex = 28;
            this.labelControl19.Text = "브랜드명";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(5, 122);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(95, 20);
            this.labelControl20.TabIndex = 28;
            this.labelControl20.Text = "전화번호";
            // 
            // ctr_check_running_company_only
            // 
            this.ctr_check_running_company_only.EditValue = true;
            this.ctr_check_running_company_only.Location = new System.Drawing.Point(110, 12);
            this.ctr_check_running_company_only.Name = "ctr_check_running_company_only";
            this.ctr_check_running_company_only.Properties.AutoHeight = false;
            this.ctr_check_running_company_only.Properties.Caption = "운영중 브랜드만 보기";
            this.ctr_check_running_company_only.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_running_company_only.TabIndex = 104;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(8, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 42);
            this.labelControl5.TabIndex = 106;
            this.labelControl5.Text = "대상 브랜드";
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(110, 34);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(170, 20);
            this.ctr_tbx_company_select.TabIndex = 105;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // FormDlgCompanyBrandCharge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(569, 333);
            this.Controls.Add(this.ctr_check_running_company_only);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgCompanyBrandCharge";
            this.Text = "브랜드 포인트 충전/차감";
            this.Load += new System.EventHandler(this.FormDlgCompanyCashMove_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_brand_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_parent_base_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_company_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deposit_amount_type;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_deposit_amount;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private System.Windows.Forms.Timer timer_enable_save;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_brand_point;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_parent_base_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_state;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit ctr_check_running_company_only;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl101;
    }
}
