namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverCharge
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_enable_save = new System.Windows.Forms.Timer(this.components);
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_running_driver_only = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_driver_num = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_driver_name = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_deposit_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_deposit_amount_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_cash_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_state = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_driver_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_check_running_base_company_only = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_base_company_cash_amount = new DevExpress.XtraEditors.TextEdit();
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
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_base_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_rgc_sms_authority = new DevExpress.XtraEditors.GroupControl();
            this.ctr_btn_req_authority_num_send = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_req_authority_number = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_driver_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_driver_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_base_company_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_parent_base_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_rgc_sms_authority)).BeginInit();
            this.ctr_rgc_sms_authority.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_authority_number.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_enable_save
            // 
            this.timer_enable_save.Interval = 1000;
            this.timer_enable_save.Tick += new System.EventHandler(this.timer_enable_save_Tick);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(12, 462);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(210, 42);
            this.labelControl8.TabIndex = 103;
            this.labelControl8.Text = "※ 오동작을 막기 위해\r\n   [충전 입금] 버튼 사용 후,\r\n   잠시 비활성화 됩니다.";
            // 
            // ctr_check_running_driver_only
            // 
            this.ctr_check_running_driver_only.Location = new System.Drawing.Point(388, 12);
            this.ctr_check_running_driver_only.Name = "ctr_check_running_driver_only";
            this.ctr_check_running_driver_only.Properties.AutoHeight = false;
            this.ctr_check_running_driver_only.Properties.Caption = "근무중 라이더만 보기";
            this.ctr_check_running_driver_only.Size = new System.Drawing.Size(159, 20);
            this.ctr_check_running_driver_only.TabIndex = 3;
            // 
            // ctr_radio_driver_num
            // 
            this.ctr_radio_driver_num.Location = new System.Drawing.Point(467, 34);
            this.ctr_radio_driver_num.Name = "ctr_radio_driver_num";
            this.ctr_radio_driver_num.Properties.AutoHeight = false;
            this.ctr_radio_driver_num.Properties.Caption = "라이더사번";
            this.ctr_radio_driver_num.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_driver_num.Properties.RadioGroupIndex = 0;
            this.ctr_radio_driver_num.Size = new System.Drawing.Size(87, 20);
            this.ctr_radio_driver_num.TabIndex = 5;
            this.ctr_radio_driver_num.TabStop = false;
            // 
            // ctr_radio_driver_name
            // 
            this.ctr_radio_driver_name.Location = new System.Drawing.Point(388, 34);
            this.ctr_radio_driver_name.Name = "ctr_radio_driver_name";
            this.ctr_radio_driver_name.Properties.AutoHeight = false;
            this.ctr_radio_driver_name.Properties.Caption = "라이더명";
            this.ctr_radio_driver_name.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_driver_name.Properties.RadioGroupIndex = 0;
            this.ctr_radio_driver_name.Size = new System.Drawing.Size(80, 20);
            this.ctr_radio_driver_name.TabIndex = 4;
            this.ctr_radio_driver_name.TabStop = false;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(232, 463);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 7;
            this.ctr_btn_save.Text = "충전 입금";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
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
            this.groupControl2.Location = new System.Drawing.Point(12, 248);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(546, 107);
            this.groupControl2.TabIndex = 6;
            this.groupControl2.Text = "충전금액";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(5, 46);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(532, 30);
            this.labelControl12.TabIndex = 103;
            this.labelControl12.Text = "※ [적립금충전] : [기준 대리점] ▶ [대상 라이더] 적립금 이동(+)\r\n※ [적립금차감] : [대상 라이더] ▶ [기준 대리점] 적립금 이동(-)";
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
            this.ctr_tbx_deposit_amount.Size = new System.Drawing.Size(171, 20);
            this.ctr_tbx_deposit_amount.TabIndex = 1;
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(102, 82);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(440, 20);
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
            this.ctr_cbx_deposit_amount_type.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_deposit_amount_type_SelectedIndexChanged);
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
            this.labelControl10.Text = "입금액";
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_cash_amount);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_company_name);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_name);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_num);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_state);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_contact_num);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(286, 82);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(272, 160);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "대상 라이더 정보";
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
            this.labelControl4.Text = "근무상태";
            // 
            // ctr_tbx_driver_cash_amount
            // 
            this.ctr_tbx_driver_cash_amount.Location = new System.Drawing.Point(102, 134);
            this.ctr_tbx_driver_cash_amount.Name = "ctr_tbx_driver_cash_amount";
            this.ctr_tbx_driver_cash_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_cash_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_cash_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_cash_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_cash_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_cash_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_cash_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_driver_cash_amount.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_cash_amount.TabIndex = 5;
            this.ctr_tbx_driver_cash_amount.TabStop = false;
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
            this.labelControl6.Location = new System.Drawing.Point(5, 134);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(95, 20);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "현재잔액";
            // 
            // ctr_tbx_driver_company_name
            // 
            this.ctr_tbx_driver_company_name.Location = new System.Drawing.Point(102, 24);
            this.ctr_tbx_driver_company_name.Name = "ctr_tbx_driver_company_name";
            this.ctr_tbx_driver_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_driver_company_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_company_name.TabIndex = 0;
            this.ctr_tbx_driver_company_name.TabStop = false;
            // 
            // ctr_tbx_driver_name
            // 
            this.ctr_tbx_driver_name.Location = new System.Drawing.Point(102, 90);
            this.ctr_tbx_driver_name.Name = "ctr_tbx_driver_name";
            this.ctr_tbx_driver_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name.Properties.ReadOnly = true;
            this.ctr_tbx_driver_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_name.TabIndex = 3;
            this.ctr_tbx_driver_name.TabStop = false;
            // 
            // ctr_tbx_driver_num
            // 
            this.ctr_tbx_driver_num.Location = new System.Drawing.Point(102, 68);
            this.ctr_tbx_driver_num.Name = "ctr_tbx_driver_num";
            this.ctr_tbx_driver_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_num.Properties.ReadOnly = true;
            this.ctr_tbx_driver_num.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_num.TabIndex = 2;
            this.ctr_tbx_driver_num.TabStop = false;
            // 
            // ctr_tbx_driver_state
            // 
            this.ctr_tbx_driver_state.Location = new System.Drawing.Point(102, 46);
            this.ctr_tbx_driver_state.Name = "ctr_tbx_driver_state";
            this.ctr_tbx_driver_state.Properties.AutoHeight = false;
            this.ctr_tbx_driver_state.Properties.ReadOnly = true;
            this.ctr_tbx_driver_state.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_state.TabIndex = 1;
            this.ctr_tbx_driver_state.TabStop = false;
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
            this.labelControl7.Text = "라이더번호";
            // 
            // ctr_tbx_driver_contact_num
            // 
            this.ctr_tbx_driver_contact_num.Location = new System.Drawing.Point(102, 112);
            this.ctr_tbx_driver_contact_num.Name = "ctr_tbx_driver_contact_num";
            this.ctr_tbx_driver_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_contact_num.Properties.ReadOnly = true;
            this.ctr_tbx_driver_contact_num.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_contact_num.TabIndex = 4;
            this.ctr_tbx_driver_contact_num.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 20);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "라이더 닉네임";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(5, 112);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 20);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "연락처";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(286, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 64);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "대상 라이더";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(398, 463);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 8;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_driver_select
            // 
            this.ctr_tbx_driver_select.Location = new System.Drawing.Point(388, 56);
            this.ctr_tbx_driver_select.Name = "ctr_tbx_driver_select";
            this.ctr_tbx_driver_select.Properties.AutoHeight = false;
            this.ctr_tbx_driver_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_driver_select.Size = new System.Drawing.Size(170, 20);
            this.ctr_tbx_driver_select.TabIndex = 6;
            this.ctr_tbx_driver_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_driver_select_ButtonClick);
            this.ctr_tbx_driver_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_driver_select_KeyDown);
            // 
            // ctr_check_running_base_company_only
            // 
            this.ctr_check_running_base_company_only.Location = new System.Drawing.Point(114, 12);
            this.ctr_check_running_base_company_only.Name = "ctr_check_running_base_company_only";
            this.ctr_check_running_base_company_only.Properties.AutoHeight = false;
            this.ctr_check_running_base_company_only.Properties.Caption = "운영중 대리점만 보기";
            this.ctr_check_running_base_company_only.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_running_base_company_only.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_cash_amount);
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
            this.groupControl3.Location = new System.Drawing.Point(12, 82);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(272, 160);
            this.groupControl3.TabIndex = 106;
            this.groupControl3.Text = "기준 대리점 정보";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(5, 46);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(95, 20);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "운영상태";
            // 
            // ctr_tbx_base_company_cash_amount
            // 
            this.ctr_tbx_base_company_cash_amount.Location = new System.Drawing.Point(102, 134);
            this.ctr_tbx_base_company_cash_amount.Name = "ctr_tbx_base_company_cash_amount";
            this.ctr_tbx_base_company_cash_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_base_company_cash_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_base_company_cash_amount.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_cash_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_base_company_cash_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_base_company_cash_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_base_company_cash_amount.Properties.NullText = "0";
            this.ctr_tbx_base_company_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_cash_amount.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_base_company_cash_amount.TabIndex = 5;
            this.ctr_tbx_base_company_cash_amount.TabStop = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(5, 24);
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
            this.labelControl17.Location = new System.Drawing.Point(5, 134);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(95, 20);
            this.labelControl17.TabIndex = 28;
            this.labelControl17.Text = "현재잔액";
            // 
            // ctr_tbx_parent_base_company_name
            // 
            this.ctr_tbx_parent_base_company_name.Location = new System.Drawing.Point(102, 24);
            this.ctr_tbx_parent_base_company_name.Name = "ctr_tbx_parent_base_company_name";
            this.ctr_tbx_parent_base_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_parent_base_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_parent_base_company_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_parent_base_company_name.TabIndex = 0;
            this.ctr_tbx_parent_base_company_name.TabStop = false;
            // 
            // ctr_tbx_base_company_name
            // 
            this.ctr_tbx_base_company_name.Location = new System.Drawing.Point(102, 90);
            this.ctr_tbx_base_company_name.Name = "ctr_tbx_base_company_name";
            this.ctr_tbx_base_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_base_company_name.TabIndex = 3;
            this.ctr_tbx_base_company_name.TabStop = false;
            // 
            // ctr_tbx_base_company_num
            // 
            this.ctr_tbx_base_company_num.Location = new System.Drawing.Point(102, 68);
            this.ctr_tbx_base_company_num.Name = "ctr_tbx_base_company_num";
            this.ctr_tbx_base_company_num.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_num.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_num.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_base_company_num.TabIndex = 2;
            this.ctr_tbx_base_company_num.TabStop = false;
            // 
            // ctr_tbx_base_company_state
            // 
            this.ctr_tbx_base_company_state.Location = new System.Drawing.Point(102, 46);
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
            this.labelControl18.Location = new System.Drawing.Point(5, 68);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(95, 20);
            this.labelControl18.TabIndex = 28;
            this.labelControl18.Text = "대리점번호";
            // 
            // ctr_tbx_base_company_tel_num
            // 
            this.ctr_tbx_base_company_tel_num.Location = new System.Drawing.Point(102, 112);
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
            this.labelControl19.Location = new System.Drawing.Point(5, 90);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(95, 20);
            this.labelControl19.TabIndex = 28;
            this.labelControl19.Text = "대리점명";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(5, 112);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(95, 20);
            this.labelControl20.TabIndex = 28;
            this.labelControl20.Text = "전화번호";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(12, 12);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 42);
            this.labelControl14.TabIndex = 107;
            this.labelControl14.Text = "기준 대리점";
            // 
            // ctr_tbx_base_company_select
            // 
            this.ctr_tbx_base_company_select.Location = new System.Drawing.Point(114, 34);
            this.ctr_tbx_base_company_select.Name = "ctr_tbx_base_company_select";
            this.ctr_tbx_base_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_base_company_select.Size = new System.Drawing.Size(170, 20);
            this.ctr_tbx_base_company_select.TabIndex = 1;
            this.ctr_tbx_base_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_base_company_select_ButtonClick);
            this.ctr_tbx_base_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_base_company_select_KeyDown);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(12, 56);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 20);
            this.labelControl13.TabIndex = 110;
            this.labelControl13.Text = "라이더 소속";
            // 
            // ctr_tbx_driver_company_select
            // 
            this.ctr_tbx_driver_company_select.Location = new System.Drawing.Point(114, 56);
            this.ctr_tbx_driver_company_select.Name = "ctr_tbx_driver_company_select";
            this.ctr_tbx_driver_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_driver_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_driver_company_select.Size = new System.Drawing.Size(170, 20);
            this.ctr_tbx_driver_company_select.TabIndex = 2;
            this.ctr_tbx_driver_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_driver_company_select_ButtonClick);
            this.ctr_tbx_driver_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_driver_company_select_KeyDown);
            // 
            // ctr_rgc_sms_authority
            // 
            this.ctr_rgc_sms_authority.Controls.Add(this.ctr_btn_req_authority_num_send);
            this.ctr_rgc_sms_authority.Controls.Add(this.ctr_tbx_req_authority_number);
            this.ctr_rgc_sms_authority.Controls.Add(this.labelControl21);
            this.ctr_rgc_sms_authority.Controls.Add(this.labelControl22);
            this.ctr_rgc_sms_authority.Location = new System.Drawing.Point(12, 366);
            this.ctr_rgc_sms_authority.Name = "ctr_rgc_sms_authority";
            this.ctr_rgc_sms_authority.Size = new System.Drawing.Size(546, 82);
            this.ctr_rgc_sms_authority.TabIndex = 111;
            this.ctr_rgc_sms_authority.Text = "작업인증";
            // 
            // ctr_btn_req_authority_num_send
            // 
            this.ctr_btn_req_authority_num_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_req_authority_num_send.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.message_send_16x16;
            this.ctr_btn_req_authority_num_send.Location = new System.Drawing.Point(274, 25);
            this.ctr_btn_req_authority_num_send.Name = "ctr_btn_req_authority_num_send";
            this.ctr_btn_req_authority_num_send.Size = new System.Drawing.Size(267, 26);
            this.ctr_btn_req_authority_num_send.TabIndex = 111;
            this.ctr_btn_req_authority_num_send.Text = "[ 기준대리점 ] 인증번호 요청 전송";
            this.ctr_btn_req_authority_num_send.Click += new System.EventHandler(this.ctr_btn_req_authority_num_send_Click);
            // 
            // ctr_tbx_req_authority_number
            // 
            this.ctr_tbx_req_authority_number.Location = new System.Drawing.Point(102, 27);
            this.ctr_tbx_req_authority_number.Name = "ctr_tbx_req_authority_number";
            this.ctr_tbx_req_authority_number.Properties.AutoHeight = false;
            this.ctr_tbx_req_authority_number.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_req_authority_number.TabIndex = 2;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(5, 27);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(95, 20);
            this.labelControl21.TabIndex = 39;
            this.labelControl21.Text = "인증번호";
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(14, 52);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(461, 24);
            this.labelControl22.TabIndex = 112;
            this.labelControl22.Text = "※ 적립금 차감 대상으로 발송된 인증번호가 필요합니다";
            // 
            // FormDlgDriverCharge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(566, 521);
            this.Controls.Add(this.ctr_rgc_sms_authority);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.ctr_tbx_driver_company_select);
            this.Controls.Add(this.ctr_check_running_base_company_only);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.ctr_tbx_base_company_select);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_check_running_driver_only);
            this.Controls.Add(this.ctr_radio_driver_num);
            this.Controls.Add(this.ctr_radio_driver_name);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_tbx_driver_select);
            this.Name = "FormDlgDriverCharge";
            this.Text = "라이더 충전";
            this.Load += new System.EventHandler(this.FormDlgDriverRecharge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_driver_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_driver_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_base_company_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_parent_base_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_rgc_sms_authority)).EndInit();
            this.ctr_rgc_sms_authority.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_authority_number.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_contact_num;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deposit_amount_type;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_num;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_state;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_driver_name;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_driver_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_deposit_amount;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_cash_amount;
        private DevExpress.XtraEditors.CheckEdit ctr_check_running_driver_only;
        private System.Windows.Forms.Timer timer_enable_save;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_driver_select;
        private DevExpress.XtraEditors.CheckEdit ctr_check_running_base_company_only;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_cash_amount;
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
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_base_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_driver_company_select;
        private DevExpress.XtraEditors.GroupControl ctr_rgc_sms_authority;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_authority_num_send;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_authority_number;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
    }
}
