namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgProgramSetup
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_grid_reset = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cpColorBaechaStandby = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_order_state_reset = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_color_state_9 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_8 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_7 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_6 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_5 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_4 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_3 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_2 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.ctr_color_state_0 = new DevExpress.XtraEditors.ColorPickEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_spin_font_size = new DevExpress.XtraEditors.SpinEdit();
            this.ctr_spin_row_height = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_grid_height = new DevExpress.XtraEditors.LabelControl();
            this.ctr_skin_select = new DevExpress.XtraEditors.PopupGalleryEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_message_sound = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_state_notify_sound = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_notice_sound = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_change_sound = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_state_change_sound = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_state_3_sound = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_chk_message_sound = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_state_notify_sound = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_notice_sound = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_order_change_sound = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_state_change_sound = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_state_3_sound = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_auto_map = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_cbx_map_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_order_dlg_tab_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_program_reset = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpColorBaechaStandby.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_spin_font_size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_spin_row_height.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_skin_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_message_sound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_state_notify_sound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_notice_sound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_order_change_sound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_state_change_sound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_state_3_sound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_auto_map.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_map_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_dlg_tab_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.ctr_btn_grid_reset);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.ctr_spin_font_size);
            this.groupControl1.Controls.Add(this.ctr_spin_row_height);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.ctr_label_grid_height);
            this.groupControl1.Location = new System.Drawing.Point(12, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(273, 417);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl24
            // 
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl24.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl24.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl24.Location = new System.Drawing.Point(5, 3);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(186, 20);
            this.labelControl24.TabIndex = 46;
            this.labelControl24.Text = "     화면 설정";
            // 
            // ctr_btn_grid_reset
            // 
            this.ctr_btn_grid_reset.AllowFocus = false;
            this.ctr_btn_grid_reset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.reset_16x16;
            this.ctr_btn_grid_reset.Location = new System.Drawing.Point(5, 72);
            this.ctr_btn_grid_reset.Name = "ctr_btn_grid_reset";
            this.ctr_btn_grid_reset.Size = new System.Drawing.Size(258, 22);
            this.ctr_btn_grid_reset.TabIndex = 3;
            this.ctr_btn_grid_reset.Text = "그리드 설정 초기화";
            this.ctr_btn_grid_reset.Click += new System.EventHandler(this.ctr_btn_grid_reset_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cpColorBaechaStandby);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.labelControl23);
            this.groupControl2.Controls.Add(this.ctr_btn_order_state_reset);
            this.groupControl2.Controls.Add(this.ctr_color_state_9);
            this.groupControl2.Controls.Add(this.ctr_color_state_8);
            this.groupControl2.Controls.Add(this.ctr_color_state_7);
            this.groupControl2.Controls.Add(this.ctr_color_state_6);
            this.groupControl2.Controls.Add(this.ctr_color_state_5);
            this.groupControl2.Controls.Add(this.ctr_color_state_4);
            this.groupControl2.Controls.Add(this.ctr_color_state_3);
            this.groupControl2.Controls.Add(this.ctr_color_state_2);
            this.groupControl2.Controls.Add(this.ctr_color_state_1);
            this.groupControl2.Controls.Add(this.ctr_color_state_0);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Location = new System.Drawing.Point(5, 101);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(263, 312);
            this.groupControl2.TabIndex = 4;
            // 
            // cpColorBaechaStandby
            // 
            this.cpColorBaechaStandby.EditValue = System.Drawing.Color.Empty;
            this.cpColorBaechaStandby.Location = new System.Drawing.Point(98, 95);
            this.cpColorBaechaStandby.Name = "cpColorBaechaStandby";
            this.cpColorBaechaStandby.Properties.AutoHeight = false;
            this.cpColorBaechaStandby.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpColorBaechaStandby.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpColorBaechaStandby.Size = new System.Drawing.Size(160, 20);
            this.cpColorBaechaStandby.TabIndex = 48;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl25.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.call_riderstop_16x16;
            this.labelControl25.Location = new System.Drawing.Point(8, 95);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl25.Size = new System.Drawing.Size(84, 20);
            this.labelControl25.TabIndex = 47;
            this.labelControl25.Text = "배차대기";
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl23.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl23.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl23.Location = new System.Drawing.Point(5, 3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(186, 20);
            this.labelControl23.TabIndex = 46;
            this.labelControl23.Text = "     콜 상태별 색상 설정";
            // 
            // ctr_btn_order_state_reset
            // 
            this.ctr_btn_order_state_reset.AllowFocus = false;
            this.ctr_btn_order_state_reset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.reset_16x16;
            this.ctr_btn_order_state_reset.Location = new System.Drawing.Point(98, 275);
            this.ctr_btn_order_state_reset.Name = "ctr_btn_order_state_reset";
            this.ctr_btn_order_state_reset.Size = new System.Drawing.Size(160, 32);
            this.ctr_btn_order_state_reset.TabIndex = 10;
            this.ctr_btn_order_state_reset.Text = "색상 초기화";
            this.ctr_btn_order_state_reset.Click += new System.EventHandler(this.ctr_btn_order_state_reset_Click);
            // 
            // ctr_color_state_9
            // 
            this.ctr_color_state_9.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_9.Location = new System.Drawing.Point(98, 249);
            this.ctr_color_state_9.Name = "ctr_color_state_9";
            this.ctr_color_state_9.Properties.AutoHeight = false;
            this.ctr_color_state_9.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_9.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_9.TabIndex = 9;
            // 
            // ctr_color_state_8
            // 
            this.ctr_color_state_8.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_8.Location = new System.Drawing.Point(98, 227);
            this.ctr_color_state_8.Name = "ctr_color_state_8";
            this.ctr_color_state_8.Properties.AutoHeight = false;
            this.ctr_color_state_8.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_8.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_8.TabIndex = 8;
            // 
            // ctr_color_state_7
            // 
            this.ctr_color_state_7.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_7.Location = new System.Drawing.Point(98, 205);
            this.ctr_color_state_7.Name = "ctr_color_state_7";
            this.ctr_color_state_7.Properties.AutoHeight = false;
            this.ctr_color_state_7.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_7.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_7.TabIndex = 7;
            // 
            // ctr_color_state_6
            // 
            this.ctr_color_state_6.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_6.Location = new System.Drawing.Point(98, 183);
            this.ctr_color_state_6.Name = "ctr_color_state_6";
            this.ctr_color_state_6.Properties.AutoHeight = false;
            this.ctr_color_state_6.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_6.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_6.TabIndex = 6;
            // 
            // ctr_color_state_5
            // 
            this.ctr_color_state_5.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_5.Location = new System.Drawing.Point(98, 161);
            this.ctr_color_state_5.Name = "ctr_color_state_5";
            this.ctr_color_state_5.Properties.AutoHeight = false;
            this.ctr_color_state_5.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_5.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_5.TabIndex = 5;
            // 
            // ctr_color_state_4
            // 
            this.ctr_color_state_4.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_4.Location = new System.Drawing.Point(98, 139);
            this.ctr_color_state_4.Name = "ctr_color_state_4";
            this.ctr_color_state_4.Properties.AutoHeight = false;
            this.ctr_color_state_4.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_4.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_4.TabIndex = 4;
            // 
            // ctr_color_state_3
            // 
            this.ctr_color_state_3.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_3.Location = new System.Drawing.Point(98, 117);
            this.ctr_color_state_3.Name = "ctr_color_state_3";
            this.ctr_color_state_3.Properties.AutoHeight = false;
            this.ctr_color_state_3.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_3.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_3.TabIndex = 3;
            // 
            // ctr_color_state_2
            // 
            this.ctr_color_state_2.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_2.Location = new System.Drawing.Point(98, 73);
            this.ctr_color_state_2.Name = "ctr_color_state_2";
            this.ctr_color_state_2.Properties.AutoHeight = false;
            this.ctr_color_state_2.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_2.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_2.TabIndex = 2;
            // 
            // ctr_color_state_1
            // 
            this.ctr_color_state_1.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_1.Location = new System.Drawing.Point(98, 51);
            this.ctr_color_state_1.Name = "ctr_color_state_1";
            this.ctr_color_state_1.Properties.AutoHeight = false;
            this.ctr_color_state_1.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_1.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_1.TabIndex = 1;
            // 
            // ctr_color_state_0
            // 
            this.ctr_color_state_0.EditValue = System.Drawing.Color.Empty;
            this.ctr_color_state_0.Location = new System.Drawing.Point(98, 29);
            this.ctr_color_state_0.Name = "ctr_color_state_0";
            this.ctr_color_state_0.Properties.AutoHeight = false;
            this.ctr_color_state_0.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ctr_color_state_0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_color_state_0.Size = new System.Drawing.Size(160, 20);
            this.ctr_color_state_0.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_9;
            this.labelControl10.Location = new System.Drawing.Point(8, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl10.Size = new System.Drawing.Size(84, 20);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "문의";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_8;
            this.labelControl9.Location = new System.Drawing.Point(8, 227);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl9.Size = new System.Drawing.Size(84, 20);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "사고";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_7;
            this.labelControl8.Location = new System.Drawing.Point(8, 205);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl8.Size = new System.Drawing.Size(84, 20);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "취소";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_6;
            this.labelControl7.Location = new System.Drawing.Point(8, 183);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl7.Size = new System.Drawing.Size(84, 20);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "완료";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_5;
            this.labelControl6.Location = new System.Drawing.Point(8, 161);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl6.Size = new System.Drawing.Size(84, 20);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "픽업";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_4;
            this.labelControl5.Location = new System.Drawing.Point(8, 139);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl5.Size = new System.Drawing.Size(84, 20);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "배차";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_3;
            this.labelControl4.Location = new System.Drawing.Point(8, 117);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl4.Size = new System.Drawing.Size(84, 20);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "요청";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_2;
            this.labelControl3.Location = new System.Drawing.Point(8, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl3.Size = new System.Drawing.Size(84, 20);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "접수";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_1;
            this.labelControl2.Location = new System.Drawing.Point(8, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl2.Size = new System.Drawing.Size(84, 20);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "예약";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_0;
            this.labelControl1.Location = new System.Drawing.Point(8, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            this.labelControl1.Size = new System.Drawing.Size(84, 20);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "보류";
            // 
            // ctr_spin_font_size
            // 
            this.ctr_spin_font_size.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.ctr_spin_font_size.Location = new System.Drawing.Point(203, 50);
            this.ctr_spin_font_size.Name = "ctr_spin_font_size";
            this.ctr_spin_font_size.Properties.AutoHeight = false;
            this.ctr_spin_font_size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_spin_font_size.Properties.IsFloatValue = false;
            this.ctr_spin_font_size.Properties.Mask.EditMask = "N00";
            this.ctr_spin_font_size.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.ctr_spin_font_size.Properties.MinValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.ctr_spin_font_size.Size = new System.Drawing.Size(60, 20);
            this.ctr_spin_font_size.TabIndex = 2;
            // 
            // ctr_spin_row_height
            // 
            this.ctr_spin_row_height.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ctr_spin_row_height.Location = new System.Drawing.Point(203, 28);
            this.ctr_spin_row_height.Name = "ctr_spin_row_height";
            this.ctr_spin_row_height.Properties.AutoHeight = false;
            this.ctr_spin_row_height.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_spin_row_height.Properties.IsFloatValue = false;
            this.ctr_spin_row_height.Properties.Mask.EditMask = "N00";
            this.ctr_spin_row_height.Properties.MaxValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.ctr_spin_row_height.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.ctr_spin_row_height.Size = new System.Drawing.Size(60, 20);
            this.ctr_spin_row_height.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(5, 50);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(191, 20);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "그리드 글자 크기";
            // 
            // ctr_label_grid_height
            // 
            this.ctr_label_grid_height.Appearance.Options.UseTextOptions = true;
            this.ctr_label_grid_height.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_grid_height.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_grid_height.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_grid_height.Location = new System.Drawing.Point(5, 28);
            this.ctr_label_grid_height.Name = "ctr_label_grid_height";
            this.ctr_label_grid_height.Size = new System.Drawing.Size(191, 20);
            this.ctr_label_grid_height.TabIndex = 2;
            this.ctr_label_grid_height.Text = "그리드 행 높이";
            // 
            // ctr_skin_select
            // 
            this.ctr_skin_select.EditValue = "";
            this.ctr_skin_select.Location = new System.Drawing.Point(5, 29);
            this.ctr_skin_select.Name = "ctr_skin_select";
            this.ctr_skin_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_skin_select.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_skin_select.Size = new System.Drawing.Size(465, 20);
            this.ctr_skin_select.TabIndex = 0;
            this.ctr_skin_select.EditValueChanged += new System.EventHandler(this.ctr_skin_select_EditValueChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.ctr_btn_message_sound);
            this.groupControl3.Controls.Add(this.ctr_btn_state_notify_sound);
            this.groupControl3.Controls.Add(this.ctr_btn_notice_sound);
            this.groupControl3.Controls.Add(this.ctr_btn_order_change_sound);
            this.groupControl3.Controls.Add(this.ctr_btn_state_change_sound);
            this.groupControl3.Controls.Add(this.ctr_btn_state_3_sound);
            this.groupControl3.Controls.Add(this.ctr_chk_message_sound);
            this.groupControl3.Controls.Add(this.ctr_chk_state_notify_sound);
            this.groupControl3.Controls.Add(this.ctr_chk_notice_sound);
            this.groupControl3.Controls.Add(this.ctr_chk_order_change_sound);
            this.groupControl3.Controls.Add(this.ctr_chk_state_change_sound);
            this.groupControl3.Controls.Add(this.ctr_chk_state_3_sound);
            this.groupControl3.Location = new System.Drawing.Point(291, 95);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(196, 183);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "소리 설정";
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl20.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl20.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl20.Location = new System.Drawing.Point(5, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(186, 20);
            this.labelControl20.TabIndex = 43;
            this.labelControl20.Text = "     소리설정";
            // 
            // ctr_btn_message_sound
            // 
            this.ctr_btn_message_sound.AllowFocus = false;
            this.ctr_btn_message_sound.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.play_16x16;
            this.ctr_btn_message_sound.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ctr_btn_message_sound.Location = new System.Drawing.Point(151, 134);
            this.ctr_btn_message_sound.Name = "ctr_btn_message_sound";
            this.ctr_btn_message_sound.Size = new System.Drawing.Size(40, 20);
            this.ctr_btn_message_sound.TabIndex = 9;
            this.ctr_btn_message_sound.Click += new System.EventHandler(this.ctr_btn_message_sound_Click);
            // 
            // ctr_btn_state_notify_sound
            // 
            this.ctr_btn_state_notify_sound.AllowFocus = false;
            this.ctr_btn_state_notify_sound.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.play_16x16;
            this.ctr_btn_state_notify_sound.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ctr_btn_state_notify_sound.Location = new System.Drawing.Point(151, 112);
            this.ctr_btn_state_notify_sound.Name = "ctr_btn_state_notify_sound";
            this.ctr_btn_state_notify_sound.Size = new System.Drawing.Size(40, 20);
            this.ctr_btn_state_notify_sound.TabIndex = 9;
            this.ctr_btn_state_notify_sound.Click += new System.EventHandler(this.ctr_btn_state_notify_sound_Click);
            // 
            // ctr_btn_notice_sound
            // 
            this.ctr_btn_notice_sound.AllowFocus = false;
            this.ctr_btn_notice_sound.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.play_16x16;
            this.ctr_btn_notice_sound.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ctr_btn_notice_sound.Location = new System.Drawing.Point(151, 91);
            this.ctr_btn_notice_sound.Name = "ctr_btn_notice_sound";
            this.ctr_btn_notice_sound.Size = new System.Drawing.Size(40, 20);
            this.ctr_btn_notice_sound.TabIndex = 7;
            this.ctr_btn_notice_sound.Click += new System.EventHandler(this.ctr_btn_notice_sound_Click);
            // 
            // ctr_btn_order_change_sound
            // 
            this.ctr_btn_order_change_sound.AllowFocus = false;
            this.ctr_btn_order_change_sound.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.play_16x16;
            this.ctr_btn_order_change_sound.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ctr_btn_order_change_sound.Location = new System.Drawing.Point(151, 70);
            this.ctr_btn_order_change_sound.Name = "ctr_btn_order_change_sound";
            this.ctr_btn_order_change_sound.Size = new System.Drawing.Size(40, 20);
            this.ctr_btn_order_change_sound.TabIndex = 5;
            this.ctr_btn_order_change_sound.Click += new System.EventHandler(this.ctr_btn_order_change_sound_Click);
            // 
            // ctr_btn_state_change_sound
            // 
            this.ctr_btn_state_change_sound.AllowFocus = false;
            this.ctr_btn_state_change_sound.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.play_16x16;
            this.ctr_btn_state_change_sound.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ctr_btn_state_change_sound.Location = new System.Drawing.Point(151, 49);
            this.ctr_btn_state_change_sound.Name = "ctr_btn_state_change_sound";
            this.ctr_btn_state_change_sound.Size = new System.Drawing.Size(40, 20);
            this.ctr_btn_state_change_sound.TabIndex = 3;
            this.ctr_btn_state_change_sound.Click += new System.EventHandler(this.ctr_btn_state_change_sound_Click);
            // 
            // ctr_btn_state_3_sound
            // 
            this.ctr_btn_state_3_sound.AllowFocus = false;
            this.ctr_btn_state_3_sound.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.play_16x16;
            this.ctr_btn_state_3_sound.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ctr_btn_state_3_sound.Location = new System.Drawing.Point(151, 28);
            this.ctr_btn_state_3_sound.Name = "ctr_btn_state_3_sound";
            this.ctr_btn_state_3_sound.Size = new System.Drawing.Size(40, 20);
            this.ctr_btn_state_3_sound.TabIndex = 1;
            this.ctr_btn_state_3_sound.Click += new System.EventHandler(this.ctr_btn_state_3_sound_Click);
            // 
            // ctr_chk_message_sound
            // 
            this.ctr_chk_message_sound.Location = new System.Drawing.Point(11, 134);
            this.ctr_chk_message_sound.Name = "ctr_chk_message_sound";
            this.ctr_chk_message_sound.Properties.AutoHeight = false;
            this.ctr_chk_message_sound.Properties.Caption = "메세지수신음 사용";
            this.ctr_chk_message_sound.Size = new System.Drawing.Size(135, 20);
            this.ctr_chk_message_sound.TabIndex = 8;
            // 
            // ctr_chk_state_notify_sound
            // 
            this.ctr_chk_state_notify_sound.Location = new System.Drawing.Point(11, 112);
            this.ctr_chk_state_notify_sound.Name = "ctr_chk_state_notify_sound";
            this.ctr_chk_state_notify_sound.Properties.AutoHeight = false;
            this.ctr_chk_state_notify_sound.Properties.Caption = "상태안내음 사용";
            this.ctr_chk_state_notify_sound.Size = new System.Drawing.Size(135, 20);
            this.ctr_chk_state_notify_sound.TabIndex = 8;
            // 
            // ctr_chk_notice_sound
            // 
            this.ctr_chk_notice_sound.Location = new System.Drawing.Point(11, 91);
            this.ctr_chk_notice_sound.Name = "ctr_chk_notice_sound";
            this.ctr_chk_notice_sound.Properties.AutoHeight = false;
            this.ctr_chk_notice_sound.Properties.Caption = "공지사항음 사용";
            this.ctr_chk_notice_sound.Size = new System.Drawing.Size(135, 20);
            this.ctr_chk_notice_sound.TabIndex = 6;
            // 
            // ctr_chk_order_change_sound
            // 
            this.ctr_chk_order_change_sound.Location = new System.Drawing.Point(11, 70);
            this.ctr_chk_order_change_sound.Name = "ctr_chk_order_change_sound";
            this.ctr_chk_order_change_sound.Properties.AutoHeight = false;
            this.ctr_chk_order_change_sound.Properties.Caption = "내용변경음 사용";
            this.ctr_chk_order_change_sound.Size = new System.Drawing.Size(135, 20);
            this.ctr_chk_order_change_sound.TabIndex = 4;
            // 
            // ctr_chk_state_change_sound
            // 
            this.ctr_chk_state_change_sound.Location = new System.Drawing.Point(11, 49);
            this.ctr_chk_state_change_sound.Name = "ctr_chk_state_change_sound";
            this.ctr_chk_state_change_sound.Properties.AutoHeight = false;
            this.ctr_chk_state_change_sound.Properties.Caption = "상태변경음 사용";
            this.ctr_chk_state_change_sound.Size = new System.Drawing.Size(135, 20);
            this.ctr_chk_state_change_sound.TabIndex = 2;
            // 
            // ctr_chk_state_3_sound
            // 
            this.ctr_chk_state_3_sound.Location = new System.Drawing.Point(11, 28);
            this.ctr_chk_state_3_sound.Name = "ctr_chk_state_3_sound";
            this.ctr_chk_state_3_sound.Properties.AutoHeight = false;
            this.ctr_chk_state_3_sound.Properties.Caption = "배차진행음 사용";
            this.ctr_chk_state_3_sound.Size = new System.Drawing.Size(135, 20);
            this.ctr_chk_state_3_sound.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl21);
            this.groupControl4.Controls.Add(this.labelControl19);
            this.groupControl4.Controls.Add(this.ctr_chk_auto_map);
            this.groupControl4.Controls.Add(this.ctr_cbx_map_type);
            this.groupControl4.Controls.Add(this.ctr_cbx_order_dlg_tab_type);
            this.groupControl4.Controls.Add(this.labelControl18);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.labelControl12);
            this.groupControl4.Location = new System.Drawing.Point(291, 284);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(196, 123);
            this.groupControl4.TabIndex = 2;
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl21.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl21.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl21.Location = new System.Drawing.Point(5, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(186, 20);
            this.labelControl21.TabIndex = 44;
            this.labelControl21.Text = "     접수설정";
            // 
            // labelControl19
            // 
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(11, 95);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(180, 20);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Text = "※ 지도 변경 후, 재시작!";
            // 
            // ctr_chk_auto_map
            // 
            this.ctr_chk_auto_map.Location = new System.Drawing.Point(94, 51);
            this.ctr_chk_auto_map.Name = "ctr_chk_auto_map";
            this.ctr_chk_auto_map.Properties.AutoHeight = false;
            this.ctr_chk_auto_map.Properties.Caption = "자동 활성화";
            this.ctr_chk_auto_map.Size = new System.Drawing.Size(97, 20);
            this.ctr_chk_auto_map.TabIndex = 1;
            // 
            // ctr_cbx_map_type
            // 
            this.ctr_cbx_map_type.Location = new System.Drawing.Point(94, 72);
            this.ctr_cbx_map_type.Name = "ctr_cbx_map_type";
            this.ctr_cbx_map_type.Properties.AutoHeight = false;
            this.ctr_cbx_map_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_map_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_map_type.Size = new System.Drawing.Size(97, 20);
            this.ctr_cbx_map_type.TabIndex = 0;
            // 
            // ctr_cbx_order_dlg_tab_type
            // 
            this.ctr_cbx_order_dlg_tab_type.Location = new System.Drawing.Point(94, 28);
            this.ctr_cbx_order_dlg_tab_type.Name = "ctr_cbx_order_dlg_tab_type";
            this.ctr_cbx_order_dlg_tab_type.Properties.AutoHeight = false;
            this.ctr_cbx_order_dlg_tab_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_dlg_tab_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_order_dlg_tab_type.Size = new System.Drawing.Size(97, 20);
            this.ctr_cbx_order_dlg_tab_type.TabIndex = 0;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(11, 72);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(81, 20);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "지도 선택";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(11, 50);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(81, 20);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "지도 화면";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(11, 28);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(81, 20);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "접수 기본";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl22);
            this.groupControl5.Controls.Add(this.comboBoxEdit3);
            this.groupControl5.Controls.Add(this.labelControl14);
            this.groupControl5.Controls.Add(this.comboBoxEdit2);
            this.groupControl5.Controls.Add(this.labelControl13);
            this.groupControl5.Controls.Add(this.comboBoxEdit1);
            this.groupControl5.Controls.Add(this.labelControl11);
            this.groupControl5.Location = new System.Drawing.Point(291, 410);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.ShowCaption = false;
            this.groupControl5.Size = new System.Drawing.Size(196, 102);
            this.groupControl5.TabIndex = 3;
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl22.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl22.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl22.Location = new System.Drawing.Point(5, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(186, 20);
            this.labelControl22.TabIndex = 45;
            this.labelControl22.Text = "     접수설정";
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.Location = new System.Drawing.Point(94, 73);
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.AutoHeight = false;
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit3.Size = new System.Drawing.Size(97, 20);
            this.comboBoxEdit3.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(11, 72);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(81, 20);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "통신 속도";
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new System.Drawing.Point(94, 51);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.AutoHeight = false;
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(97, 20);
            this.comboBoxEdit2.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(11, 50);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(81, 20);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "연결 포트";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(94, 29);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AutoHeight = false;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(97, 20);
            this.comboBoxEdit1.TabIndex = 0;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(11, 28);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(81, 20);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "프린터 종류";
            // 
            // ctr_btn_program_reset
            // 
            this.ctr_btn_program_reset.AllowFocus = false;
            this.ctr_btn_program_reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_program_reset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.reset_16x16;
            this.ctr_btn_program_reset.Location = new System.Drawing.Point(12, 524);
            this.ctr_btn_program_reset.Name = "ctr_btn_program_reset";
            this.ctr_btn_program_reset.Size = new System.Drawing.Size(160, 41);
            this.ctr_btn_program_reset.TabIndex = 4;
            this.ctr_btn_program_reset.Text = "개인설정 초기화";
            this.ctr_btn_program_reset.Click += new System.EventHandler(this.ctr_btn_program_reset_Click);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(221, 523);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_save.TabIndex = 5;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(357, 523);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_close.TabIndex = 6;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl101);
            this.groupControl6.Controls.Add(this.labelControl17);
            this.groupControl6.Controls.Add(this.ctr_skin_select);
            this.groupControl6.Location = new System.Drawing.Point(12, 14);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.ShowCaption = false;
            this.groupControl6.Size = new System.Drawing.Size(475, 75);
            this.groupControl6.TabIndex = 7;
            // 
            // labelControl101
            // 
            this.labelControl101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl101.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl101.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl101.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl101.Location = new System.Drawing.Point(5, 3);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(439, 20);
            this.labelControl101.TabIndex = 42;
            this.labelControl101.Text = "     시스템 테마";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(5, 52);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(439, 20);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "※ 시스템 테마 변경 시, 프로그램 재시작 필수!";
            // 
            // FormDlgProgramSetup
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(499, 574);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.ctr_btn_program_reset);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgProgramSetup";
            this.Text = "프로그램 설정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDlgProgramSetup_FormClosed);
            this.Load += new System.EventHandler(this.FormDlgProgramSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cpColorBaechaStandby.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_color_state_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_spin_font_size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_spin_row_height.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_skin_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_message_sound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_state_notify_sound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_notice_sound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_order_change_sound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_state_change_sound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_state_3_sound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_auto_map.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_map_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_dlg_tab_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SpinEdit ctr_spin_row_height;
        private DevExpress.XtraEditors.LabelControl ctr_label_grid_height;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_0;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_9;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_8;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_7;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_6;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_5;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_4;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_3;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_2;
        private DevExpress.XtraEditors.ColorPickEdit ctr_color_state_1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_state_reset;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_grid_reset;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_state_notify_sound;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_notice_sound;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_change_sound;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_state_3_sound;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_state_notify_sound;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_notice_sound;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_order_change_sound;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_state_change_sound;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_state_3_sound;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_dlg_tab_type;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_program_reset;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_auto_map;
        private DevExpress.XtraEditors.SpinEdit ctr_spin_font_size;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PopupGalleryEdit ctr_skin_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_state_change_sound;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_message_sound;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_message_sound;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_map_type;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.ColorPickEdit cpColorBaechaStandby;
        private DevExpress.XtraEditors.LabelControl labelControl25;
    }
}
