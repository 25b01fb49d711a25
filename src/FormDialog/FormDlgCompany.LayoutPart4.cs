namespace TelsaVan.CompanyUserPc.FormDialog {
    partial class FormDlgCompany {
        #region Component Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponentPart4() {
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_daily_fee_to_level_3_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_daily_fee_to_level_2_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_daily_fee_to_level_1_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_monthly_fee_to_level_4_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_monthly_fee_to_level_3_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_monthly_fee_to_level_2_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_monthly_fee_to_level_1_measure);
            this.groupControl4.Controls.Add(this.ctr_lbl_parent_fee_level_4_title);
            this.groupControl4.Controls.Add(this.ctr_tbx_driver_order_fee_to_level_4);
            this.groupControl4.Controls.Add(this.ctr_tbx_driver_order_fee_to_level_3);
            this.groupControl4.Controls.Add(this.ctr_tbx_driver_order_fee_to_level_2);
            this.groupControl4.Controls.Add(this.ctr_tbx_driver_order_fee_to_level_1);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_order_fee_to_level_4);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_order_fee_to_level_3);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_order_fee_to_level_2);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_order_fee_to_level_1);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_daily_fee_to_level_4);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_daily_fee_to_level_3);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_daily_fee_to_level_2);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_daily_fee_to_level_1);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_monthly_fee_to_level_4);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_monthly_fee_to_level_3);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_monthly_fee_to_level_2);
            this.groupControl4.Controls.Add(this.ctr_tbx_shop_monthly_fee_to_level_1);
            this.groupControl4.Controls.Add(this.ctr_lbl_parent_fee_level_3_title);
            this.groupControl4.Controls.Add(this.ctr_lbl_parent_fee_level_2_title);
            this.groupControl4.Controls.Add(this.ctr_lbl_parent_fee_level_1_title);
            this.groupControl4.Controls.Add(this.labelControl43);
            this.groupControl4.Controls.Add(this.labelControl42);
            this.groupControl4.Controls.Add(this.labelControl41);
            this.groupControl4.Controls.Add(this.labelControl39);
            this.groupControl4.Controls.Add(this.labelControl36);
            this.groupControl4.Location = new System.Drawing.Point(3, 177);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(871, 174);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "상위대리점 입금정산 ( 마일리지 사용시 적용 안됨 )";

            // 
            // labelControl99
            // 
            this.labelControl99.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl99.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl99.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl99.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl99.Location = new System.Drawing.Point(5, 5);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(671, 20);
            this.labelControl99.TabIndex = 39;
            this.labelControl99.Text = "     상위대리점 입금정산 ( 마일리지 사용시 적용 안됨 )";
            // 
            // labelControl63
            // 
            this.labelControl63.Appearance.Options.UseTextOptions = true;
            this.labelControl63.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl63.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl63.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl63.Location = new System.Drawing.Point(13, 143);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(155, 20);
            this.labelControl63.TabIndex = 33;
            this.labelControl63.Text = "차감 옵션";
            // 
            // ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero
            // 
            this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Location = new System.Drawing.Point(179, 146);
            this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Name = "ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero";
            this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Properties.AutoHeight = false;
            this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Properties.Caption = "콜수수료 정산 시 수익 없는경우 상위입금 정산안함";
            this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Size = new System.Drawing.Size(390, 20);
            this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.TabIndex = 32;
            this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.TabStop = false;

            // 
            // ctr_cbx_driver_order_fee_to_level_4_measure
            // 
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Location = new System.Drawing.Point(610, 120);
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Name = "ctr_cbx_driver_order_fee_to_level_4_measure";
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_driver_order_fee_to_level_4_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_driver_order_fee_to_level_4_measure.TabIndex = 31;
            this.ctr_cbx_driver_order_fee_to_level_4_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_driver_order_fee_to_level_4_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_driver_order_fee_to_level_3_measure
            // 
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Location = new System.Drawing.Point(491, 121);
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Name = "ctr_cbx_driver_order_fee_to_level_3_measure";
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_driver_order_fee_to_level_3_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_driver_order_fee_to_level_3_measure.TabIndex = 29;
            this.ctr_cbx_driver_order_fee_to_level_3_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_driver_order_fee_to_level_3_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_driver_order_fee_to_level_2_measure
            // 
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Location = new System.Drawing.Point(372, 120);
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Name = "ctr_cbx_driver_order_fee_to_level_2_measure";
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_driver_order_fee_to_level_2_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_driver_order_fee_to_level_2_measure.TabIndex = 27;
            this.ctr_cbx_driver_order_fee_to_level_2_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_driver_order_fee_to_level_2_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_driver_order_fee_to_level_1_measure
            // 
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Location = new System.Drawing.Point(252, 120);
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Name = "ctr_cbx_driver_order_fee_to_level_1_measure";
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Properties.AutoHeight = false;
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_driver_order_fee_to_level_1_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_driver_order_fee_to_level_1_measure.TabIndex = 25;
            this.ctr_cbx_driver_order_fee_to_level_1_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_driver_order_fee_to_level_1_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_order_fee_to_level_4_measure
            // 
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Location = new System.Drawing.Point(610, 98);
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Name = "ctr_cbx_shop_order_fee_to_level_4_measure";
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_order_fee_to_level_4_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_order_fee_to_level_4_measure.TabIndex = 23;
            this.ctr_cbx_shop_order_fee_to_level_4_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_order_fee_to_level_4_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_order_fee_to_level_3_measure
            // 
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Location = new System.Drawing.Point(491, 99);
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Name = "ctr_cbx_shop_order_fee_to_level_3_measure";
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_order_fee_to_level_3_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_order_fee_to_level_3_measure.TabIndex = 21;
            this.ctr_cbx_shop_order_fee_to_level_3_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_order_fee_to_level_3_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_order_fee_to_level_2_measure
            // 
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Location = new System.Drawing.Point(372, 98);
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Name = "ctr_cbx_shop_order_fee_to_level_2_measure";
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_order_fee_to_level_2_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_order_fee_to_level_2_measure.TabIndex = 19;
            this.ctr_cbx_shop_order_fee_to_level_2_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_order_fee_to_level_2_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_order_fee_to_level_1_measure
            // 
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Location = new System.Drawing.Point(252, 98);
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Name = "ctr_cbx_shop_order_fee_to_level_1_measure";
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_order_fee_to_level_1_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_order_fee_to_level_1_measure.TabIndex = 17;
            this.ctr_cbx_shop_order_fee_to_level_1_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_order_fee_to_level_1_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_daily_fee_to_level_4_measure
            // 
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Location = new System.Drawing.Point(610, 76);
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Name = "ctr_cbx_shop_daily_fee_to_level_4_measure";
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.TabIndex = 15;
            this.ctr_cbx_shop_daily_fee_to_level_4_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_daily_fee_to_level_4_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_daily_fee_to_level_3_measure
            // 
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Location = new System.Drawing.Point(491, 77);
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Name = "ctr_cbx_shop_daily_fee_to_level_3_measure";
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.TabIndex = 13;
            this.ctr_cbx_shop_daily_fee_to_level_3_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_daily_fee_to_level_3_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_daily_fee_to_level_2_measure
            // 
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Location = new System.Drawing.Point(372, 76);
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Name = "ctr_cbx_shop_daily_fee_to_level_2_measure";
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.TabIndex = 11;
            this.ctr_cbx_shop_daily_fee_to_level_2_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_daily_fee_to_level_2_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_daily_fee_to_level_1_measure
            // 
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Location = new System.Drawing.Point(252, 76);
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Name = "ctr_cbx_shop_daily_fee_to_level_1_measure";
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.TabIndex = 9;
            this.ctr_cbx_shop_daily_fee_to_level_1_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_daily_fee_to_level_1_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_monthly_fee_to_level_4_measure
            // 
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Location = new System.Drawing.Point(610, 54);
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Name = "ctr_cbx_shop_monthly_fee_to_level_4_measure";
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.TabIndex = 7;
            this.ctr_cbx_shop_monthly_fee_to_level_4_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_monthly_fee_to_level_4_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_monthly_fee_to_level_3_measure
            // 
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Location = new System.Drawing.Point(491, 55);
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Name = "ctr_cbx_shop_monthly_fee_to_level_3_measure";
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.TabIndex = 5;
            this.ctr_cbx_shop_monthly_fee_to_level_3_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_monthly_fee_to_level_3_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_monthly_fee_to_level_2_measure
            // 
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Location = new System.Drawing.Point(372, 54);
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Name = "ctr_cbx_shop_monthly_fee_to_level_2_measure";
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.TabIndex = 3;
            this.ctr_cbx_shop_monthly_fee_to_level_2_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_monthly_fee_to_level_2_measure_SelectedIndexChanged);
            // 
            // ctr_cbx_shop_monthly_fee_to_level_1_measure
            // 
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Location = new System.Drawing.Point(252, 54);
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Name = "ctr_cbx_shop_monthly_fee_to_level_1_measure";
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.AutoHeight = false;
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.Size = new System.Drawing.Size(50, 20);
            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.TabIndex = 1;

            this.ctr_cbx_shop_monthly_fee_to_level_1_measure.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_shop_monthly_fee_to_level_1_measure_SelectedIndexChanged);
            // 
            // ctr_lbl_parent_fee_level_4_title
            // 
            this.ctr_lbl_parent_fee_level_4_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_parent_fee_level_4_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_parent_fee_level_4_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_parent_fee_level_4_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_parent_fee_level_4_title.Location = new System.Drawing.Point(545, 32);
            this.ctr_lbl_parent_fee_level_4_title.Name = "ctr_lbl_parent_fee_level_4_title";
            this.ctr_lbl_parent_fee_level_4_title.Size = new System.Drawing.Size(115, 20);
            this.ctr_lbl_parent_fee_level_4_title.TabIndex = 29;
            this.ctr_lbl_parent_fee_level_4_title.Text = "지사";
            // 
            // ctr_tbx_driver_order_fee_to_level_4
            // 
            this.ctr_tbx_driver_order_fee_to_level_4.EditValue = "";
            this.ctr_tbx_driver_order_fee_to_level_4.Location = new System.Drawing.Point(545, 120);
            this.ctr_tbx_driver_order_fee_to_level_4.Name = "ctr_tbx_driver_order_fee_to_level_4";
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_to_level_4.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_driver_order_fee_to_level_4.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_driver_order_fee_to_level_4.TabIndex = 30;

            // 
            // ctr_tbx_driver_order_fee_to_level_3
            // 
            this.ctr_tbx_driver_order_fee_to_level_3.EditValue = "";
            this.ctr_tbx_driver_order_fee_to_level_3.Location = new System.Drawing.Point(426, 121);
            this.ctr_tbx_driver_order_fee_to_level_3.Name = "ctr_tbx_driver_order_fee_to_level_3";
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_to_level_3.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_driver_order_fee_to_level_3.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_driver_order_fee_to_level_3.TabIndex = 28;

            // 
            // ctr_tbx_driver_order_fee_to_level_2
            // 
            this.ctr_tbx_driver_order_fee_to_level_2.EditValue = "";
            this.ctr_tbx_driver_order_fee_to_level_2.Location = new System.Drawing.Point(307, 120);
            this.ctr_tbx_driver_order_fee_to_level_2.Name = "ctr_tbx_driver_order_fee_to_level_2";
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_to_level_2.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_driver_order_fee_to_level_2.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_driver_order_fee_to_level_2.TabIndex = 26;

            // 
            // ctr_tbx_driver_order_fee_to_level_1
            // 
            this.ctr_tbx_driver_order_fee_to_level_1.EditValue = "";
            this.ctr_tbx_driver_order_fee_to_level_1.Location = new System.Drawing.Point(173, 120);
            this.ctr_tbx_driver_order_fee_to_level_1.Name = "ctr_tbx_driver_order_fee_to_level_1";
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_to_level_1.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_driver_order_fee_to_level_1.Size = new System.Drawing.Size(78, 20);
            this.ctr_tbx_driver_order_fee_to_level_1.TabIndex = 24;

            // 
            // ctr_tbx_shop_order_fee_to_level_4
            // 
            this.ctr_tbx_shop_order_fee_to_level_4.EditValue = "";
            this.ctr_tbx_shop_order_fee_to_level_4.Location = new System.Drawing.Point(545, 98);
            this.ctr_tbx_shop_order_fee_to_level_4.Name = "ctr_tbx_shop_order_fee_to_level_4";
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_order_fee_to_level_4.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_order_fee_to_level_4.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_order_fee_to_level_4.TabIndex = 22;

            // 
            // ctr_tbx_shop_order_fee_to_level_3
            // 
            this.ctr_tbx_shop_order_fee_to_level_3.EditValue = "";
            this.ctr_tbx_shop_order_fee_to_level_3.Location = new System.Drawing.Point(426, 99);
            this.ctr_tbx_shop_order_fee_to_level_3.Name = "ctr_tbx_shop_order_fee_to_level_3";
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_order_fee_to_level_3.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_order_fee_to_level_3.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_order_fee_to_level_3.TabIndex = 20;

            // 
            // ctr_tbx_shop_order_fee_to_level_2
            // 
            this.ctr_tbx_shop_order_fee_to_level_2.EditValue = "";
            this.ctr_tbx_shop_order_fee_to_level_2.Location = new System.Drawing.Point(307, 98);
            this.ctr_tbx_shop_order_fee_to_level_2.Name = "ctr_tbx_shop_order_fee_to_level_2";
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_order_fee_to_level_2.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_order_fee_to_level_2.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_order_fee_to_level_2.TabIndex = 18;

            // 
            // ctr_tbx_shop_order_fee_to_level_1
            // 
            this.ctr_tbx_shop_order_fee_to_level_1.EditValue = "";
            this.ctr_tbx_shop_order_fee_to_level_1.Location = new System.Drawing.Point(173, 98);
            this.ctr_tbx_shop_order_fee_to_level_1.Name = "ctr_tbx_shop_order_fee_to_level_1";
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_order_fee_to_level_1.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_order_fee_to_level_1.Size = new System.Drawing.Size(78, 20);
            this.ctr_tbx_shop_order_fee_to_level_1.TabIndex = 16;
            // 
            // ctr_tbx_shop_daily_fee_to_level_4
            // 
            this.ctr_tbx_shop_daily_fee_to_level_4.EditValue = "";
            this.ctr_tbx_shop_daily_fee_to_level_4.Location = new System.Drawing.Point(545, 76);
            this.ctr_tbx_shop_daily_fee_to_level_4.Name = "ctr_tbx_shop_daily_fee_to_level_4";
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.AutoHeight = false;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_daily_fee_to_level_4.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_daily_fee_to_level_4.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_daily_fee_to_level_4.TabIndex = 14;
            // 
            // ctr_tbx_shop_daily_fee_to_level_3
            // 
            this.ctr_tbx_shop_daily_fee_to_level_3.EditValue = "";
            this.ctr_tbx_shop_daily_fee_to_level_3.Location = new System.Drawing.Point(426, 77);
            this.ctr_tbx_shop_daily_fee_to_level_3.Name = "ctr_tbx_shop_daily_fee_to_level_3";
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.AutoHeight = false;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_daily_fee_to_level_3.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_daily_fee_to_level_3.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_daily_fee_to_level_3.TabIndex = 12;
            // 
            // ctr_tbx_shop_daily_fee_to_level_2
            // 
            this.ctr_tbx_shop_daily_fee_to_level_2.EditValue = "";
            this.ctr_tbx_shop_daily_fee_to_level_2.Location = new System.Drawing.Point(307, 76);
            this.ctr_tbx_shop_daily_fee_to_level_2.Name = "ctr_tbx_shop_daily_fee_to_level_2";
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.AutoHeight = false;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_daily_fee_to_level_2.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_daily_fee_to_level_2.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_daily_fee_to_level_2.TabIndex = 10;
            // 
            // ctr_tbx_shop_daily_fee_to_level_1
            // 
            this.ctr_tbx_shop_daily_fee_to_level_1.EditValue = "";
            this.ctr_tbx_shop_daily_fee_to_level_1.Location = new System.Drawing.Point(173, 76);
            this.ctr_tbx_shop_daily_fee_to_level_1.Name = "ctr_tbx_shop_daily_fee_to_level_1";
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.AutoHeight = false;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_daily_fee_to_level_1.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_daily_fee_to_level_1.Size = new System.Drawing.Size(78, 20);
            this.ctr_tbx_shop_daily_fee_to_level_1.TabIndex = 8;
            // 
            // ctr_tbx_shop_monthly_fee_to_level_4
            // 
            this.ctr_tbx_shop_monthly_fee_to_level_4.EditValue = "";
            this.ctr_tbx_shop_monthly_fee_to_level_4.Location = new System.Drawing.Point(545, 54);
            this.ctr_tbx_shop_monthly_fee_to_level_4.Name = "ctr_tbx_shop_monthly_fee_to_level_4";
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.AutoHeight = false;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_monthly_fee_to_level_4.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_monthly_fee_to_level_4.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_monthly_fee_to_level_4.TabIndex = 6;
            // 
            // ctr_tbx_shop_monthly_fee_to_level_3
            // 
            this.ctr_tbx_shop_monthly_fee_to_level_3.EditValue = "";
            this.ctr_tbx_shop_monthly_fee_to_level_3.Location = new System.Drawing.Point(426, 55);
            this.ctr_tbx_shop_monthly_fee_to_level_3.Name = "ctr_tbx_shop_monthly_fee_to_level_3";
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.AutoHeight = false;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_monthly_fee_to_level_3.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_monthly_fee_to_level_3.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_monthly_fee_to_level_3.TabIndex = 4;
            // 
            // ctr_tbx_shop_monthly_fee_to_level_2
            // 
            this.ctr_tbx_shop_monthly_fee_to_level_2.EditValue = "";
            this.ctr_tbx_shop_monthly_fee_to_level_2.Location = new System.Drawing.Point(307, 54);
            this.ctr_tbx_shop_monthly_fee_to_level_2.Name = "ctr_tbx_shop_monthly_fee_to_level_2";
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.AutoHeight = false;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_monthly_fee_to_level_2.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_monthly_fee_to_level_2.Size = new System.Drawing.Size(64, 20);
            this.ctr_tbx_shop_monthly_fee_to_level_2.TabIndex = 2;
            // 
            // ctr_tbx_shop_monthly_fee_to_level_1
            // 
            this.ctr_tbx_shop_monthly_fee_to_level_1.EditValue = "";
            this.ctr_tbx_shop_monthly_fee_to_level_1.Location = new System.Drawing.Point(173, 54);
            this.ctr_tbx_shop_monthly_fee_to_level_1.Name = "ctr_tbx_shop_monthly_fee_to_level_1";
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.AutoHeight = false;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_monthly_fee_to_level_1.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_shop_monthly_fee_to_level_1.Size = new System.Drawing.Size(78, 20);
            this.ctr_tbx_shop_monthly_fee_to_level_1.TabIndex = 0;

            // 
            // ctr_lbl_parent_fee_level_3_title
            // 
            this.ctr_lbl_parent_fee_level_3_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_parent_fee_level_3_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_parent_fee_level_3_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_parent_fee_level_3_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_parent_fee_level_3_title.Location = new System.Drawing.Point(426, 32);
            this.ctr_lbl_parent_fee_level_3_title.Name = "ctr_lbl_parent_fee_level_3_title";
            this.ctr_lbl_parent_fee_level_3_title.Size = new System.Drawing.Size(115, 20);
            this.ctr_lbl_parent_fee_level_3_title.TabIndex = 29;
            this.ctr_lbl_parent_fee_level_3_title.Text = "센터";
            // 
            // ctr_lbl_parent_fee_level_2_title
            // 
            this.ctr_lbl_parent_fee_level_2_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_parent_fee_level_2_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_parent_fee_level_2_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_parent_fee_level_2_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_parent_fee_level_2_title.Location = new System.Drawing.Point(307, 32);
            this.ctr_lbl_parent_fee_level_2_title.Name = "ctr_lbl_parent_fee_level_2_title";
            this.ctr_lbl_parent_fee_level_2_title.Size = new System.Drawing.Size(115, 20);
            this.ctr_lbl_parent_fee_level_2_title.TabIndex = 29;
            this.ctr_lbl_parent_fee_level_2_title.Text = "본부";
            // 
            // ctr_lbl_parent_fee_level_1_title
            // 
            this.ctr_lbl_parent_fee_level_1_title.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_parent_fee_level_1_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_parent_fee_level_1_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_parent_fee_level_1_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_parent_fee_level_1_title.Location = new System.Drawing.Point(173, 32);
            this.ctr_lbl_parent_fee_level_1_title.Name = "ctr_lbl_parent_fee_level_1_title";
            this.ctr_lbl_parent_fee_level_1_title.Size = new System.Drawing.Size(130, 20);
            this.ctr_lbl_parent_fee_level_1_title.TabIndex = 29;
            this.ctr_lbl_parent_fee_level_1_title.Text = "본사";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(13, 120);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(155, 20);
            this.labelControl43.TabIndex = 29;
            this.labelControl43.Text = "라이더 콜수수료";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(13, 98);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(155, 20);
            this.labelControl42.TabIndex = 29;
            this.labelControl42.Text = "가맹점 콜수수료";
        }
        #endregion
    }
}
