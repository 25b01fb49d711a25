namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyCashLoanCharge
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
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_sub_cash_point_total_remain_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_base_company_cash_point_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_running_company_only = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_base_company_cash_loan_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_parent_base_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_base_company_state = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_base_company_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_lbl_loan_possible_amount_info = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_sub_cash_point_total_remain_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_cash_point_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_company_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_cash_loan_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_parent_base_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(334, 469);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(124, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl2.Location = new System.Drawing.Point(7, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(258, 20);
            this.labelControl2.TabIndex = 105;
            this.labelControl2.Text = "     대여/반납 금액";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(8, 54);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(418, 30);
            this.labelControl12.TabIndex = 103;
            this.labelControl12.Text = "※ [대여] 대상 대리점적립금 증가 후 대여적립금 마이너스 처리\r\n※ [반납] 대상 대리점적립금 차감 후 대여적립금 플러스 처리";
            // 
            // ctr_tbx_deposit_amount
            // 
            this.ctr_tbx_deposit_amount.Location = new System.Drawing.Point(154, 90);
            this.ctr_tbx_deposit_amount.Name = "ctr_tbx_deposit_amount";
            this.ctr_tbx_deposit_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_deposit_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_deposit_amount.Properties.AutoHeight = false;
            this.ctr_tbx_deposit_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_deposit_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_deposit_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_deposit_amount.Properties.NullText = "0";
            this.ctr_tbx_deposit_amount.Size = new System.Drawing.Size(130, 20);
            this.ctr_tbx_deposit_amount.TabIndex = 1;
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(154, 114);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(293, 20);
            this.ctr_tbx_memo.TabIndex = 2;
            // 
            // ctr_cbx_deposit_amount_type
            // 
            this.ctr_cbx_deposit_amount_type.Location = new System.Drawing.Point(154, 31);
            this.ctr_cbx_deposit_amount_type.Name = "ctr_cbx_deposit_amount_type";
            this.ctr_cbx_deposit_amount_type.Properties.AutoHeight = false;
            this.ctr_cbx_deposit_amount_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deposit_amount_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deposit_amount_type.Size = new System.Drawing.Size(130, 20);
            this.ctr_cbx_deposit_amount_type.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(8, 114);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(141, 20);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "메모";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(8, 90);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(141, 20);
            this.labelControl10.TabIndex = 28;
            this.labelControl10.Text = "입금액";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(8, 31);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(141, 20);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "작업구분";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(188, 469);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(140, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "대여/반납";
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
            this.labelControl8.Location = new System.Drawing.Point(11, 420);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(421, 42);
            this.labelControl8.TabIndex = 103;
            this.labelControl8.Text = "※ 오동작을 막기 위해 [대여/반납] 버튼 사용 후, 잠시 비활성화 됩니다.";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.ctr_tbx_sub_cash_point_total_remain_amount);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_cash_point_amount);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.ctr_check_running_company_only);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_cash_loan_amount);
            this.groupControl3.Controls.Add(this.labelControl101);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.ctr_tbx_company_select);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.ctr_tbx_parent_base_company_name);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_state);
            this.groupControl3.Controls.Add(this.ctr_tbx_base_company_tel_num);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Location = new System.Drawing.Point(6, 6);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(452, 267);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "브랜드 정보";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(290, 211);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(154, 30);
            this.labelControl6.TabIndex = 113;
            this.labelControl6.Text = "( 대리점,라이더,가맹점 )";
            this.labelControl6.Visible = false;
            // 
            // ctr_tbx_sub_cash_point_total_remain_amount
            // 
            this.ctr_tbx_sub_cash_point_total_remain_amount.Location = new System.Drawing.Point(154, 215);
            this.ctr_tbx_sub_cash_point_total_remain_amount.Name = "ctr_tbx_sub_cash_point_total_remain_amount";
            this.ctr_tbx_sub_cash_point_total_remain_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_sub_cash_point_total_remain_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_sub_cash_point_total_remain_amount.Properties.AutoHeight = false;
            this.ctr_tbx_sub_cash_point_total_remain_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_sub_cash_point_total_remain_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_sub_cash_point_total_remain_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_sub_cash_point_total_remain_amount.Properties.NullText = "0";
            this.ctr_tbx_sub_cash_point_total_remain_amount.Properties.ReadOnly = true;
            this.ctr_tbx_sub_cash_point_total_remain_amount.Size = new System.Drawing.Size(130, 20);
            this.ctr_tbx_sub_cash_point_total_remain_amount.TabIndex = 110;
            this.ctr_tbx_sub_cash_point_total_remain_amount.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(8, 215);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(141, 20);
            this.labelControl4.TabIndex = 111;
            this.labelControl4.Text = "소속 전체적립금";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl3.Location = new System.Drawing.Point(8, 163);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(258, 20);
            this.labelControl3.TabIndex = 109;
            this.labelControl3.Text = "     적립금 정보";
            // 
            // ctr_tbx_base_company_cash_point_amount
            // 
            this.ctr_tbx_base_company_cash_point_amount.Location = new System.Drawing.Point(154, 189);
            this.ctr_tbx_base_company_cash_point_amount.Name = "ctr_tbx_base_company_cash_point_amount";
            this.ctr_tbx_base_company_cash_point_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_base_company_cash_point_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_base_company_cash_point_amount.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_cash_point_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_base_company_cash_point_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_base_company_cash_point_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_base_company_cash_point_amount.Properties.NullText = "0";
            this.ctr_tbx_base_company_cash_point_amount.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_cash_point_amount.Size = new System.Drawing.Size(130, 20);
            this.ctr_tbx_base_company_cash_point_amount.TabIndex = 107;
            this.ctr_tbx_base_company_cash_point_amount.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(8, 189);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 20);
            this.labelControl1.TabIndex = 108;
            this.labelControl1.Text = "대상대리점 적립금잔고";
            // 
            // ctr_check_running_company_only
            // 
            this.ctr_check_running_company_only.EditValue = true;
            this.ctr_check_running_company_only.Location = new System.Drawing.Point(154, 31);
            this.ctr_check_running_company_only.Name = "ctr_check_running_company_only";
            this.ctr_check_running_company_only.Properties.AutoHeight = false;
            this.ctr_check_running_company_only.Properties.Caption = "운영중 대리점만 보기";
            this.ctr_check_running_company_only.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_running_company_only.TabIndex = 104;
            // 
            // ctr_tbx_base_company_cash_loan_amount
            // 
            this.ctr_tbx_base_company_cash_loan_amount.Location = new System.Drawing.Point(154, 240);
            this.ctr_tbx_base_company_cash_loan_amount.Name = "ctr_tbx_base_company_cash_loan_amount";
            this.ctr_tbx_base_company_cash_loan_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_base_company_cash_loan_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_base_company_cash_loan_amount.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_cash_loan_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_base_company_cash_loan_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_base_company_cash_loan_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_base_company_cash_loan_amount.Properties.NullText = "0";
            this.ctr_tbx_base_company_cash_loan_amount.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_cash_loan_amount.Size = new System.Drawing.Size(130, 20);
            this.ctr_tbx_base_company_cash_loan_amount.TabIndex = 5;
            this.ctr_tbx_base_company_cash_loan_amount.TabStop = false;
            // 
            // labelControl101
            // 
            this.labelControl101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl101.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl101.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl101.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl101.Location = new System.Drawing.Point(6, 5);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(258, 20);
            this.labelControl101.TabIndex = 43;
            this.labelControl101.Text = "     선택대리점 정보";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(7, 239);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(141, 20);
            this.labelControl17.TabIndex = 28;
            this.labelControl17.Text = "대여적립금 잔고";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(7, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(141, 41);
            this.labelControl5.TabIndex = 106;
            this.labelControl5.Text = "대상대리점";
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(155, 53);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(291, 20);
            this.ctr_tbx_company_select.TabIndex = 105;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(7, 102);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(141, 20);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "운영상태";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(7, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(141, 20);
            this.labelControl16.TabIndex = 28;
            this.labelControl16.Text = "소속대리점";
            // 
            // ctr_tbx_parent_base_company_name
            // 
            this.ctr_tbx_parent_base_company_name.Location = new System.Drawing.Point(154, 78);
            this.ctr_tbx_parent_base_company_name.Name = "ctr_tbx_parent_base_company_name";
            this.ctr_tbx_parent_base_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_parent_base_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_parent_base_company_name.Size = new System.Drawing.Size(291, 20);
            this.ctr_tbx_parent_base_company_name.TabIndex = 0;
            this.ctr_tbx_parent_base_company_name.TabStop = false;
            // 
            // ctr_tbx_base_company_state
            // 
            this.ctr_tbx_base_company_state.Location = new System.Drawing.Point(154, 102);
            this.ctr_tbx_base_company_state.Name = "ctr_tbx_base_company_state";
            this.ctr_tbx_base_company_state.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_state.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_state.Size = new System.Drawing.Size(291, 20);
            this.ctr_tbx_base_company_state.TabIndex = 1;
            this.ctr_tbx_base_company_state.TabStop = false;
            // 
            // ctr_tbx_base_company_tel_num
            // 
            this.ctr_tbx_base_company_tel_num.Location = new System.Drawing.Point(154, 127);
            this.ctr_tbx_base_company_tel_num.Name = "ctr_tbx_base_company_tel_num";
            this.ctr_tbx_base_company_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_base_company_tel_num.Properties.ReadOnly = true;
            this.ctr_tbx_base_company_tel_num.Size = new System.Drawing.Size(291, 20);
            this.ctr_tbx_base_company_tel_num.TabIndex = 4;
            this.ctr_tbx_base_company_tel_num.TabStop = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(7, 127);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(141, 20);
            this.labelControl20.TabIndex = 28;
            this.labelControl20.Text = "전화번호";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ctr_tbx_memo);
            this.groupControl1.Controls.Add(this.ctr_lbl_loan_possible_amount_info);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.ctr_tbx_deposit_amount);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.ctr_cbx_deposit_amount_type);
            this.groupControl1.Location = new System.Drawing.Point(6, 272);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(452, 143);
            this.groupControl1.TabIndex = 107;
            this.groupControl1.Text = "충전/차감 금액";
            // 
            // ctr_lbl_loan_possible_amount_info
            // 
            this.ctr_lbl_loan_possible_amount_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_loan_possible_amount_info.Location = new System.Drawing.Point(290, 85);
            this.ctr_lbl_loan_possible_amount_info.Name = "ctr_lbl_loan_possible_amount_info";
            this.ctr_lbl_loan_possible_amount_info.Size = new System.Drawing.Size(154, 30);
            this.ctr_lbl_loan_possible_amount_info.TabIndex = 112;
            this.ctr_lbl_loan_possible_amount_info.Text = "( 최대 10,000 가능 )";
            // 
            // FormDlgCompanyCashLoanCharge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(465, 518);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgCompanyCashLoanCharge";
            this.Text = "적립금대여 대여/반납";
            this.Load += new System.EventHandler(this.FormDlgCompanyCashMove_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deposit_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deposit_amount_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_sub_cash_point_total_remain_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_cash_point_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_company_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_cash_loan_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_parent_base_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_base_company_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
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
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_cash_loan_amount;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_parent_base_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_state;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit ctr_check_running_company_only;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_base_company_cash_point_amount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_sub_cash_point_total_remain_amount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_loan_possible_amount_info;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
