namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCallState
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
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.spinedit_state_2_count = new DevExpress.XtraEditors.SpinEdit();
            this.combo_state_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_call_state_view_manual = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.check_call_state_view_auto = new DevExpress.XtraEditors.CheckEdit();
            this.label_step_0 = new DevExpress.XtraEditors.LabelControl();
            this.spinedit_state_1_count = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.check_call_state_view = new DevExpress.XtraEditors.CheckEdit();
            this.check_call_state_wait_count = new DevExpress.XtraEditors.CheckEdit();
            this.check_call_state_show_min_pickup_time_msg = new DevExpress.XtraEditors.CheckEdit();
            this.check_call_state_running_count = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.group_call_state_view = new DevExpress.XtraEditors.GroupControl();
            this.check_call_state_wait_list_with_share = new DevExpress.XtraEditors.CheckEdit();
            this.check_call_state_wait_list = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.combo_min_pikup_time_value = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_use_min_pikup_time_type_cd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.combo_delay_pikup_time_value = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_use_delay_pikup_time_type_cd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_btn_all_order_state_2_to_0 = new DevExpress.XtraEditors.SimpleButton();
            this.check_use_shop_order_register_type_cd = new DevExpress.XtraEditors.CheckEdit();
            this.check_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinedit_state_2_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_state_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_view_manual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_view_auto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinedit_state_1_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_view.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_wait_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_show_min_pickup_time_msg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_call_state_view)).BeginInit();
            this.group_call_state_view.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_wait_list_with_share.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_wait_list.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_min_pikup_time_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_min_pikup_time_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_delay_pikup_time_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_delay_pikup_time_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_shop_order_register_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(219, 539);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(177, 42);
            this.ctr_btn_save.TabIndex = 3;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(408, 539);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(177, 42);
            this.ctr_btn_close.TabIndex = 4;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // spinedit_state_2_count
            // 
            this.spinedit_state_2_count.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinedit_state_2_count.Location = new System.Drawing.Point(85, 64);
            this.spinedit_state_2_count.Name = "spinedit_state_2_count";
            this.spinedit_state_2_count.Properties.AutoHeight = false;
            this.spinedit_state_2_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinedit_state_2_count.Properties.IsFloatValue = false;
            this.spinedit_state_2_count.Properties.Mask.EditMask = "N00";
            this.spinedit_state_2_count.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinedit_state_2_count.Size = new System.Drawing.Size(71, 20);
            this.spinedit_state_2_count.TabIndex = 2;
            // 
            // combo_state_type_cd
            // 
            this.combo_state_type_cd.Location = new System.Drawing.Point(246, 41);
            this.combo_state_type_cd.Name = "combo_state_type_cd";
            this.combo_state_type_cd.Properties.AutoHeight = false;
            this.combo_state_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_state_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_state_type_cd.Size = new System.Drawing.Size(100, 20);
            this.combo_state_type_cd.TabIndex = 4;
            // 
            // check_call_state_view_manual
            // 
            this.check_call_state_view_manual.Location = new System.Drawing.Point(247, 17);
            this.check_call_state_view_manual.Name = "check_call_state_view_manual";
            this.check_call_state_view_manual.Properties.AutoHeight = false;
            this.check_call_state_view_manual.Properties.Caption = "수동";
            this.check_call_state_view_manual.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.check_call_state_view_manual.Properties.RadioGroupIndex = 0;
            this.check_call_state_view_manual.Size = new System.Drawing.Size(50, 20);
            this.check_call_state_view_manual.TabIndex = 3;
            this.check_call_state_view_manual.TabStop = false;
            this.check_call_state_view_manual.CheckedChanged += new System.EventHandler(this.check_call_state_view_manual_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(20, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "정체";
            // 
            // check_call_state_view_auto
            // 
            this.check_call_state_view_auto.Location = new System.Drawing.Point(20, 17);
            this.check_call_state_view_auto.Name = "check_call_state_view_auto";
            this.check_call_state_view_auto.Properties.AutoHeight = false;
            this.check_call_state_view_auto.Properties.Caption = "자동";
            this.check_call_state_view_auto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.check_call_state_view_auto.Properties.RadioGroupIndex = 0;
            this.check_call_state_view_auto.Size = new System.Drawing.Size(50, 20);
            this.check_call_state_view_auto.TabIndex = 0;
            this.check_call_state_view_auto.TabStop = false;
            this.check_call_state_view_auto.CheckedChanged += new System.EventHandler(this.check_call_state_view_auto_CheckedChanged);
            // 
            // label_step_0
            // 
            this.label_step_0.Appearance.Options.UseTextOptions = true;
            this.label_step_0.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_step_0.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_step_0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.label_step_0.Location = new System.Drawing.Point(20, 41);
            this.label_step_0.Name = "label_step_0";
            this.label_step_0.Size = new System.Drawing.Size(60, 20);
            this.label_step_0.TabIndex = 4;
            this.label_step_0.Text = "지체";
            // 
            // spinedit_state_1_count
            // 
            this.spinedit_state_1_count.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinedit_state_1_count.Location = new System.Drawing.Point(85, 41);
            this.spinedit_state_1_count.Name = "spinedit_state_1_count";
            this.spinedit_state_1_count.Properties.AutoHeight = false;
            this.spinedit_state_1_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinedit_state_1_count.Properties.IsFloatValue = false;
            this.spinedit_state_1_count.Properties.Mask.EditMask = "N00";
            this.spinedit_state_1_count.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinedit_state_1_count.Size = new System.Drawing.Size(71, 20);
            this.spinedit_state_1_count.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(161, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 20);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "건 이상";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(161, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 20);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "건 이상";
            // 
            // check_call_state_view
            // 
            this.check_call_state_view.Location = new System.Drawing.Point(22, 51);
            this.check_call_state_view.Name = "check_call_state_view";
            this.check_call_state_view.Properties.AutoHeight = false;
            this.check_call_state_view.Properties.Caption = "오더 처리 상황 표시 사용 ( 원활, 지체, 정체 3단계 )";
            this.check_call_state_view.Size = new System.Drawing.Size(359, 20);
            this.check_call_state_view.TabIndex = 1;
            this.check_call_state_view.CheckedChanged += new System.EventHandler(this.check_call_state_view_CheckedChanged);
            // 
            // check_call_state_wait_count
            // 
            this.check_call_state_wait_count.Location = new System.Drawing.Point(20, 98);
            this.check_call_state_wait_count.Name = "check_call_state_wait_count";
            this.check_call_state_wait_count.Properties.AutoHeight = false;
            this.check_call_state_wait_count.Properties.Caption = "대기콜수 표시";
            this.check_call_state_wait_count.Size = new System.Drawing.Size(121, 20);
            this.check_call_state_wait_count.TabIndex = 5;
            // 
            // check_call_state_show_min_pickup_time_msg
            // 
            this.check_call_state_show_min_pickup_time_msg.Location = new System.Drawing.Point(389, 140);
            this.check_call_state_show_min_pickup_time_msg.Name = "check_call_state_show_min_pickup_time_msg";
            this.check_call_state_show_min_pickup_time_msg.Properties.AutoHeight = false;
            this.check_call_state_show_min_pickup_time_msg.Properties.Caption = "가맹점공지에서 선택한 픽업 가능 시간 표시";
            this.check_call_state_show_min_pickup_time_msg.Size = new System.Drawing.Size(349, 20);
            this.check_call_state_show_min_pickup_time_msg.TabIndex = 7;
            this.check_call_state_show_min_pickup_time_msg.Visible = false;
            // 
            // check_call_state_running_count
            // 
            this.check_call_state_running_count.Location = new System.Drawing.Point(137, 98);
            this.check_call_state_running_count.Name = "check_call_state_running_count";
            this.check_call_state_running_count.Properties.AutoHeight = false;
            this.check_call_state_running_count.Properties.Caption = "진행콜수 표시";
            this.check_call_state_running_count.Size = new System.Drawing.Size(102, 20);
            this.check_call_state_running_count.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl4.Location = new System.Drawing.Point(22, 221);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(544, 30);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "※ [오더 처리 상황 표시 사용] 체크 시,\r\n    설정에 따라 가맹점 PC프로그램에 [오더 처리상황]이 표시 됩니다. (접수 건수 기준)";
            // 
            // group_call_state_view
            // 
            this.group_call_state_view.Controls.Add(this.check_call_state_wait_list_with_share);
            this.group_call_state_view.Controls.Add(this.check_call_state_wait_list);
            this.group_call_state_view.Controls.Add(this.spinedit_state_2_count);
            this.group_call_state_view.Controls.Add(this.check_call_state_running_count);
            this.group_call_state_view.Controls.Add(this.check_call_state_show_min_pickup_time_msg);
            this.group_call_state_view.Controls.Add(this.combo_state_type_cd);
            this.group_call_state_view.Controls.Add(this.check_call_state_wait_count);
            this.group_call_state_view.Controls.Add(this.check_call_state_view_auto);
            this.group_call_state_view.Controls.Add(this.check_call_state_view_manual);
            this.group_call_state_view.Controls.Add(this.labelControl3);
            this.group_call_state_view.Controls.Add(this.labelControl2);
            this.group_call_state_view.Controls.Add(this.labelControl1);
            this.group_call_state_view.Controls.Add(this.spinedit_state_1_count);
            this.group_call_state_view.Controls.Add(this.label_step_0);
            this.group_call_state_view.Location = new System.Drawing.Point(12, 61);
            this.group_call_state_view.Name = "group_call_state_view";
            this.group_call_state_view.ShowCaption = false;
            this.group_call_state_view.Size = new System.Drawing.Size(573, 154);
            this.group_call_state_view.TabIndex = 12;
            this.group_call_state_view.Text = "groupControl2";
            // 
            // check_call_state_wait_list_with_share
            // 
            this.check_call_state_wait_list_with_share.Location = new System.Drawing.Point(254, 98);
            this.check_call_state_wait_list_with_share.Name = "check_call_state_wait_list_with_share";
            this.check_call_state_wait_list_with_share.Properties.AutoHeight = false;
            this.check_call_state_wait_list_with_share.Properties.Caption = "콜수 표시할때 공유오더 포함";
            this.check_call_state_wait_list_with_share.Size = new System.Drawing.Size(239, 20);
            this.check_call_state_wait_list_with_share.TabIndex = 0;
            // 
            // check_call_state_wait_list
            // 
            this.check_call_state_wait_list.Location = new System.Drawing.Point(20, 124);
            this.check_call_state_wait_list.Name = "check_call_state_wait_list";
            this.check_call_state_wait_list.Properties.AutoHeight = false;
            this.check_call_state_wait_list.Properties.Caption = "대기콜 현황 리스트 보기 가능";
            this.check_call_state_wait_list.Size = new System.Drawing.Size(465, 20);
            this.check_call_state_wait_list.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(236, 59);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(324, 20);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "미만 지연 ( 추가 등 계산된 최종 시간에 적용됨 )";
            // 
            // combo_min_pikup_time_value
            // 
            this.combo_min_pikup_time_value.Location = new System.Drawing.Point(160, 59);
            this.combo_min_pikup_time_value.Name = "combo_min_pikup_time_value";
            this.combo_min_pikup_time_value.Properties.AutoHeight = false;
            this.combo_min_pikup_time_value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_min_pikup_time_value.Properties.DropDownRows = 20;
            this.combo_min_pikup_time_value.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_min_pikup_time_value.Size = new System.Drawing.Size(71, 20);
            this.combo_min_pikup_time_value.TabIndex = 9;
            // 
            // check_use_min_pikup_time_type_cd
            // 
            this.check_use_min_pikup_time_type_cd.Location = new System.Drawing.Point(5, 59);
            this.check_use_min_pikup_time_type_cd.Name = "check_use_min_pikup_time_type_cd";
            this.check_use_min_pikup_time_type_cd.Properties.AutoHeight = false;
            this.check_use_min_pikup_time_type_cd.Properties.Caption = "소속 가맹점 요청시간";
            this.check_use_min_pikup_time_type_cd.Size = new System.Drawing.Size(149, 20);
            this.check_use_min_pikup_time_type_cd.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl5.Location = new System.Drawing.Point(22, 256);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(544, 35);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "※ [대기콜 현황 리스트 기능 사용] 체크 시,\r\n    설정에 따라 가맹점 PC프로그램에 [대기콜 현황 조회]가 가능합니다.";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(12, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(142, 27);
            this.labelControl9.TabIndex = 113;
            this.labelControl9.Text = "설정(대상) 대리점";
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(156, 13);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_company_select.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(429, 27);
            this.ctr_tbx_company_select.TabIndex = 114;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.combo_delay_pikup_time_value);
            this.groupControl1.Controls.Add(this.check_use_delay_pikup_time_type_cd);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.combo_min_pikup_time_value);
            this.groupControl1.Controls.Add(this.check_use_min_pikup_time_type_cd);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Location = new System.Drawing.Point(12, 295);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(573, 111);
            this.groupControl1.TabIndex = 115;
            this.groupControl1.Text = " 가맹점 콜 등록 시간 조정 ( 설정 시 가맹점에 지연시간 노출 됩니다 ) ";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(236, 76);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(324, 20);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "예) 20 미만 지연 설정 시 최소 20분으로 접수 됩니다";
            // 
            // combo_delay_pikup_time_value
            // 
            this.combo_delay_pikup_time_value.Location = new System.Drawing.Point(161, 32);
            this.combo_delay_pikup_time_value.Name = "combo_delay_pikup_time_value";
            this.combo_delay_pikup_time_value.Properties.AutoHeight = false;
            this.combo_delay_pikup_time_value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_delay_pikup_time_value.Properties.DropDownRows = 20;
            this.combo_delay_pikup_time_value.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_delay_pikup_time_value.Size = new System.Drawing.Size(71, 20);
            this.combo_delay_pikup_time_value.TabIndex = 12;
            // 
            // check_use_delay_pikup_time_type_cd
            // 
            this.check_use_delay_pikup_time_type_cd.Location = new System.Drawing.Point(5, 32);
            this.check_use_delay_pikup_time_type_cd.Name = "check_use_delay_pikup_time_type_cd";
            this.check_use_delay_pikup_time_type_cd.Properties.AutoHeight = false;
            this.check_use_delay_pikup_time_type_cd.Properties.Caption = "소속 가맹점 요청시간";
            this.check_use_delay_pikup_time_type_cd.Size = new System.Drawing.Size(157, 20);
            this.check_use_delay_pikup_time_type_cd.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(236, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(337, 20);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "추가 ( 원래 요청시간에 + 되어 요청버튼 노출 됩니다)";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ctr_btn_all_order_state_2_to_0);
            this.groupControl2.Controls.Add(this.check_use_shop_order_register_type_cd);
            this.groupControl2.Location = new System.Drawing.Point(12, 416);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(573, 71);
            this.groupControl2.TabIndex = 116;
            this.groupControl2.Text = " 대리점 운영 설정";
            // 
            // ctr_btn_all_order_state_2_to_0
            // 
            this.ctr_btn_all_order_state_2_to_0.AllowFocus = false;
            this.ctr_btn_all_order_state_2_to_0.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_all_order_state_2_to_0.Location = new System.Drawing.Point(375, 26);
            this.ctr_btn_all_order_state_2_to_0.Name = "ctr_btn_all_order_state_2_to_0";
            this.ctr_btn_all_order_state_2_to_0.Size = new System.Drawing.Size(185, 32);
            this.ctr_btn_all_order_state_2_to_0.TabIndex = 119;
            this.ctr_btn_all_order_state_2_to_0.Text = "접수콜 전체 보류처리";
            this.ctr_btn_all_order_state_2_to_0.Visible = false;
            this.ctr_btn_all_order_state_2_to_0.Click += new System.EventHandler(this.ctr_btn_all_order_state_2_to_0_Click);
            // 
            // check_use_shop_order_register_type_cd
            // 
            this.check_use_shop_order_register_type_cd.Location = new System.Drawing.Point(20, 33);
            this.check_use_shop_order_register_type_cd.Name = "check_use_shop_order_register_type_cd";
            this.check_use_shop_order_register_type_cd.Properties.AutoHeight = false;
            this.check_use_shop_order_register_type_cd.Properties.Caption = "소속 전체 가맹점 콜 등록(접수처리) 금지 ( 영업 종료 )";
            this.check_use_shop_order_register_type_cd.Size = new System.Drawing.Size(358, 20);
            this.check_use_shop_order_register_type_cd.TabIndex = 11;
            // 
            // check_is_include_sub
            // 
            this.check_is_include_sub.Location = new System.Drawing.Point(219, 507);
            this.check_is_include_sub.Name = "check_is_include_sub";
            this.check_is_include_sub.Properties.AutoHeight = false;
            this.check_is_include_sub.Properties.Caption = "처리상황 설정(대상) 대리점 하위 전체 적용 하기";
            this.check_is_include_sub.Size = new System.Drawing.Size(332, 20);
            this.check_is_include_sub.TabIndex = 117;
            // 
            // FormDlgCallState
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(597, 593);
            this.Controls.Add(this.check_is_include_sub);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.check_call_state_view);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.group_call_state_view);
            this.Name = "FormDlgCallState";
            this.Text = "오더 처리상황";
            this.Load += new System.EventHandler(this.FormDlgCallState_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinedit_state_2_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_state_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_view_manual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_view_auto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinedit_state_1_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_view.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_wait_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_show_min_pickup_time_msg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group_call_state_view)).EndInit();
            this.group_call_state_view.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_wait_list_with_share.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_call_state_wait_list.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_min_pikup_time_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_min_pikup_time_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_delay_pikup_time_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_delay_pikup_time_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_use_shop_order_register_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.CheckEdit check_call_state_view_manual;
        private DevExpress.XtraEditors.CheckEdit check_call_state_view_auto;
        private DevExpress.XtraEditors.CheckEdit check_call_state_view;
        private DevExpress.XtraEditors.LabelControl label_step_0;
        private DevExpress.XtraEditors.SpinEdit spinedit_state_1_count;
        private DevExpress.XtraEditors.SpinEdit spinedit_state_2_count;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit combo_state_type_cd;
        private DevExpress.XtraEditors.CheckEdit check_call_state_wait_count;
        private DevExpress.XtraEditors.CheckEdit check_call_state_show_min_pickup_time_msg;
        private DevExpress.XtraEditors.CheckEdit check_call_state_running_count;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl group_call_state_view;
        private DevExpress.XtraEditors.CheckEdit check_call_state_wait_list;
        private DevExpress.XtraEditors.CheckEdit check_call_state_wait_list_with_share;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit combo_min_pikup_time_value;
        private DevExpress.XtraEditors.CheckEdit check_use_min_pikup_time_type_cd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit combo_delay_pikup_time_value;
        private DevExpress.XtraEditors.CheckEdit check_use_delay_pikup_time_type_cd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit check_use_shop_order_register_type_cd;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_all_order_state_2_to_0;
        private DevExpress.XtraEditors.CheckEdit check_is_include_sub;
    }
}
