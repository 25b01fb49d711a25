namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgShopMileageCharge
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_mileage_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_state = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_deposit_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_deposit_amount_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_select = new DevExpress.XtraEditors.TextEdit();
            this.ctr_radio_shop_name = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_shop_tel_num = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_shop_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_running_shop_only = new DevExpress.XtraEditors.CheckEdit();
            this.timer_enable_save = new System.Windows.Forms.Timer(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_mileage_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_only.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(394, 277);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 8;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(12, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 42);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "가맹점 검색";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.ctr_tbx_shop_mileage_amount);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.ctr_tbx_shop_company_name);
            this.groupControl1.Controls.Add(this.ctr_tbx_shop_name);
            this.groupControl1.Controls.Add(this.ctr_tbx_shop_locate_name);
            this.groupControl1.Controls.Add(this.ctr_tbx_shop_state);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.ctr_tbx_shop_tel_num);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(12, 60);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(542, 93);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "대상 가맹점 정보";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(5, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 20);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "운영상태";
            // 
            // ctr_tbx_shop_mileage_amount
            // 
            this.ctr_tbx_shop_mileage_amount.Location = new System.Drawing.Point(371, 68);
            this.ctr_tbx_shop_mileage_amount.Name = "ctr_tbx_shop_mileage_amount";
            this.ctr_tbx_shop_mileage_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_mileage_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_mileage_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_mileage_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_shop_mileage_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_mileage_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_mileage_amount.Properties.NullText = "0";
            this.ctr_tbx_shop_mileage_amount.Properties.ReadOnly = true;
            this.ctr_tbx_shop_mileage_amount.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_shop_mileage_amount.TabIndex = 5;
            this.ctr_tbx_shop_mileage_amount.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 20);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "소속대리점";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(274, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(95, 20);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "현재 마일리지";
            // 
            // ctr_tbx_shop_company_name
            // 
            this.ctr_tbx_shop_company_name.Location = new System.Drawing.Point(102, 24);
            this.ctr_tbx_shop_company_name.Name = "ctr_tbx_shop_company_name";
            this.ctr_tbx_shop_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_company_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_shop_company_name.TabIndex = 0;
            this.ctr_tbx_shop_company_name.TabStop = false;
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(371, 24);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_shop_name.TabIndex = 3;
            this.ctr_tbx_shop_name.TabStop = false;
            // 
            // ctr_tbx_shop_locate_name
            // 
            this.ctr_tbx_shop_locate_name.Location = new System.Drawing.Point(102, 68);
            this.ctr_tbx_shop_locate_name.Name = "ctr_tbx_shop_locate_name";
            this.ctr_tbx_shop_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_locate_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_locate_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_shop_locate_name.TabIndex = 2;
            this.ctr_tbx_shop_locate_name.TabStop = false;
            // 
            // ctr_tbx_shop_state
            // 
            this.ctr_tbx_shop_state.Location = new System.Drawing.Point(102, 46);
            this.ctr_tbx_shop_state.Name = "ctr_tbx_shop_state";
            this.ctr_tbx_shop_state.Properties.AutoHeight = false;
            this.ctr_tbx_shop_state.Properties.ReadOnly = true;
            this.ctr_tbx_shop_state.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_shop_state.TabIndex = 1;
            this.ctr_tbx_shop_state.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(5, 68);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(95, 20);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "출발지명";
            // 
            // ctr_tbx_shop_tel_num
            // 
            this.ctr_tbx_shop_tel_num.Location = new System.Drawing.Point(371, 46);
            this.ctr_tbx_shop_tel_num.Name = "ctr_tbx_shop_tel_num";
            this.ctr_tbx_shop_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_tel_num.Properties.ReadOnly = true;
            this.ctr_tbx_shop_tel_num.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_shop_tel_num.TabIndex = 4;
            this.ctr_tbx_shop_tel_num.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(274, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 20);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "상점명";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(274, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 20);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "전화번호";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.ctr_tbx_deposit_amount);
            this.groupControl2.Controls.Add(this.ctr_tbx_memo);
            this.groupControl2.Controls.Add(this.ctr_cbx_deposit_amount_type);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Location = new System.Drawing.Point(12, 159);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(542, 107);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "충전금액";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(5, 46);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(532, 30);
            this.labelControl12.TabIndex = 105;
            this.labelControl12.Text = "※ [적립금충전] : [대상 가맹점] 마일리지 충전(+)\r\n※ [적립금차감] : [대상 가맹점] 마일리지 차감(-)";
            // 
            // ctr_tbx_deposit_amount
            // 
            this.ctr_tbx_deposit_amount.Location = new System.Drawing.Point(371, 24);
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
            this.ctr_tbx_memo.Location = new System.Drawing.Point(102, 82);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(435, 20);
            this.ctr_tbx_memo.TabIndex = 2;
            // 
            // ctr_cbx_deposit_amount_type
            // 
            this.ctr_cbx_deposit_amount_type.Location = new System.Drawing.Point(102, 24);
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
            this.labelControl9.Location = new System.Drawing.Point(5, 82);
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
            this.labelControl10.Location = new System.Drawing.Point(274, 24);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(95, 20);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "마일리지";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(5, 24);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(95, 20);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "충전구분";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(228, 277);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 7;
            this.ctr_btn_save.Text = "마일리지 충전";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_tbx_shop_select
            // 
            this.ctr_tbx_shop_select.Location = new System.Drawing.Point(114, 34);
            this.ctr_tbx_shop_select.Name = "ctr_tbx_shop_select";
            this.ctr_tbx_shop_select.Properties.AutoHeight = false;
            this.ctr_tbx_shop_select.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_shop_select.TabIndex = 2;
            this.ctr_tbx_shop_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_select_KeyDown);
            // 
            // ctr_radio_shop_name
            // 
            this.ctr_radio_shop_name.Location = new System.Drawing.Point(114, 12);
            this.ctr_radio_shop_name.Name = "ctr_radio_shop_name";
            this.ctr_radio_shop_name.Properties.AutoHeight = false;
            this.ctr_radio_shop_name.Properties.Caption = "가맹점명";
            this.ctr_radio_shop_name.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_name.Properties.RadioGroupIndex = 0;
            this.ctr_radio_shop_name.Size = new System.Drawing.Size(80, 20);
            this.ctr_radio_shop_name.TabIndex = 0;
            this.ctr_radio_shop_name.TabStop = false;
            // 
            // ctr_radio_shop_tel_num
            // 
            this.ctr_radio_shop_tel_num.Location = new System.Drawing.Point(200, 12);
            this.ctr_radio_shop_tel_num.Name = "ctr_radio_shop_tel_num";
            this.ctr_radio_shop_tel_num.Properties.AutoHeight = false;
            this.ctr_radio_shop_tel_num.Properties.Caption = "전화번호";
            this.ctr_radio_shop_tel_num.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_tel_num.Properties.RadioGroupIndex = 0;
            this.ctr_radio_shop_tel_num.Size = new System.Drawing.Size(80, 20);
            this.ctr_radio_shop_tel_num.TabIndex = 1;
            this.ctr_radio_shop_tel_num.TabStop = false;
            // 
            // ctr_btn_shop_search
            // 
            this.ctr_btn_shop_search.AllowFocus = false;
            this.ctr_btn_shop_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_search.Location = new System.Drawing.Point(286, 12);
            this.ctr_btn_shop_search.Name = "ctr_btn_shop_search";
            this.ctr_btn_shop_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_shop_search.TabIndex = 3;
            this.ctr_btn_shop_search.Text = "검색";
            this.ctr_btn_shop_search.Click += new System.EventHandler(this.ctr_btn_shop_search_Click);
            // 
            // ctr_check_running_shop_only
            // 
            this.ctr_check_running_shop_only.Location = new System.Drawing.Point(394, 34);
            this.ctr_check_running_shop_only.Name = "ctr_check_running_shop_only";
            this.ctr_check_running_shop_only.Properties.AutoHeight = false;
            this.ctr_check_running_shop_only.Properties.Caption = "운영중 가맹점만 보기";
            this.ctr_check_running_shop_only.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_running_shop_only.TabIndex = 4;
            // 
            // timer_enable_save
            // 
            this.timer_enable_save.Interval = 1000;
            this.timer_enable_save.Tick += new System.EventHandler(this.timer_enable_save_Tick);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(12, 277);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(210, 42);
            this.labelControl8.TabIndex = 103;
            this.labelControl8.Text = "※ 오동작을 막기 위해\r\n   [마일리지 충전] 버튼 사용\r\n   후, 잠시 비활성화 됩니다.";
            // 
            // FormDlgShopMileageCharge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(566, 331);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_btn_shop_search);
            this.Controls.Add(this.ctr_check_running_shop_only);
            this.Controls.Add(this.ctr_radio_shop_tel_num);
            this.Controls.Add(this.ctr_radio_shop_name);
            this.Controls.Add(this.ctr_tbx_shop_select);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgShopMileageCharge";
            this.Text = "가맹점 마일리지 충전";
            this.Load += new System.EventHandler(this.FormDlgShopMileageCharge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_mileage_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_only.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_tel_num;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deposit_amount_type;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_locate_name;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_state;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_select;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_name;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_tel_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_deposit_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_mileage_amount;
        private DevExpress.XtraEditors.CheckEdit ctr_check_running_shop_only;
        private System.Windows.Forms.Timer timer_enable_save;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
    }
}
