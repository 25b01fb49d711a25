namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverDeductGroupSetup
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
            this.ctr_group_deduct_setting = new DevExpress.XtraEditors.GroupControl();
            this.LbDeductDirection = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_group_setting_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_setting_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_setting_insert = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_end_datetime = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_deduct_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_begin_datetime = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl_deduct_setting = new DevExpress.XtraGrid.GridControl();
            this.gridView_deduct_setting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_date_end = new DevExpress.XtraEditors.DateEdit();
            this.ctr_cbx_target_company_select = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_deduct_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_deduct_day = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_group = new DevExpress.XtraGrid.GridControl();
            this.gridView_group = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_group_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_group_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_group_insert = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_deduct_setting)).BeginInit();
            this.ctr_group_deduct_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_end_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deduct_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_begin_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_deduct_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_deduct_setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_group_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_group_deduct_setting
            // 
            this.ctr_group_deduct_setting.Controls.Add(this.LbDeductDirection);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_btn_group_setting_delete);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_btn_group_setting_update);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_btn_group_setting_insert);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_check_end_datetime);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_tbx_deduct_amount);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_check_begin_datetime);
            this.ctr_group_deduct_setting.Controls.Add(this.gridControl_deduct_setting);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_date_end);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_cbx_target_company_select);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_date_begin);
            this.ctr_group_deduct_setting.Controls.Add(this.labelControl6);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_cbx_deduct_type);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_cbx_deduct_day);
            this.ctr_group_deduct_setting.Controls.Add(this.labelControl3);
            this.ctr_group_deduct_setting.Controls.Add(this.labelControl5);
            this.ctr_group_deduct_setting.Controls.Add(this.labelControl2);
            this.ctr_group_deduct_setting.Controls.Add(this.labelControl4);
            this.ctr_group_deduct_setting.Controls.Add(this.labelControl1);
            this.ctr_group_deduct_setting.Controls.Add(this.ctr_tbx_memo);
            this.ctr_group_deduct_setting.Location = new System.Drawing.Point(340, 44);
            this.ctr_group_deduct_setting.Name = "ctr_group_deduct_setting";
            this.ctr_group_deduct_setting.Size = new System.Drawing.Size(570, 416);
            this.ctr_group_deduct_setting.TabIndex = 24;
            this.ctr_group_deduct_setting.Text = "선택 그룹 내용 설정";
            // 
            // LbDeductDirection
            // 
            this.LbDeductDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbDeductDirection.Location = new System.Drawing.Point(85, 88);
            this.LbDeductDirection.Name = "LbDeductDirection";
            this.LbDeductDirection.Size = new System.Drawing.Size(477, 20);
            this.LbDeductDirection.TabIndex = 111;
            this.LbDeductDirection.Text = "※ 적립 혹은 차감 할 대리점";
            // 
            // ctr_btn_group_setting_delete
            // 
            this.ctr_btn_group_setting_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_group_setting_delete.Location = new System.Drawing.Point(256, 158);
            this.ctr_btn_group_setting_delete.Name = "ctr_btn_group_setting_delete";
            this.ctr_btn_group_setting_delete.Size = new System.Drawing.Size(123, 25);
            this.ctr_btn_group_setting_delete.TabIndex = 13;
            this.ctr_btn_group_setting_delete.Text = "선택항목 삭제";
            this.ctr_btn_group_setting_delete.Click += new System.EventHandler(this.ctr_btn_group_setting_delete_Click);
            // 
            // ctr_btn_group_setting_update
            // 
            this.ctr_btn_group_setting_update.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_group_setting_update.Location = new System.Drawing.Point(131, 158);
            this.ctr_btn_group_setting_update.Name = "ctr_btn_group_setting_update";
            this.ctr_btn_group_setting_update.Size = new System.Drawing.Size(123, 25);
            this.ctr_btn_group_setting_update.TabIndex = 13;
            this.ctr_btn_group_setting_update.Text = "선택항목 수정";
            this.ctr_btn_group_setting_update.Click += new System.EventHandler(this.ctr_btn_group_setting_update_Click);
            // 
            // ctr_btn_group_setting_insert
            // 
            this.ctr_btn_group_setting_insert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_group_setting_insert.Location = new System.Drawing.Point(5, 158);
            this.ctr_btn_group_setting_insert.Name = "ctr_btn_group_setting_insert";
            this.ctr_btn_group_setting_insert.Size = new System.Drawing.Size(123, 25);
            this.ctr_btn_group_setting_insert.TabIndex = 13;
            this.ctr_btn_group_setting_insert.Text = "입력내용 추가";
            this.ctr_btn_group_setting_insert.Click += new System.EventHandler(this.ctr_btn_group_setting_insert_Click);
            // 
            // ctr_check_end_datetime
            // 
            this.ctr_check_end_datetime.Location = new System.Drawing.Point(194, 132);
            this.ctr_check_end_datetime.Name = "ctr_check_end_datetime";
            this.ctr_check_end_datetime.Properties.AutoHeight = false;
            this.ctr_check_end_datetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_end_datetime.Properties.Caption = "종료일";
            this.ctr_check_end_datetime.Size = new System.Drawing.Size(78, 20);
            this.ctr_check_end_datetime.TabIndex = 109;
            this.ctr_check_end_datetime.CheckedChanged += new System.EventHandler(this.ctr_check_end_datetime_CheckedChanged);
            // 
            // ctr_tbx_deduct_amount
            // 
            this.ctr_tbx_deduct_amount.Location = new System.Drawing.Point(157, 46);
            this.ctr_tbx_deduct_amount.Name = "ctr_tbx_deduct_amount";
            this.ctr_tbx_deduct_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_deduct_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_deduct_amount.Properties.AutoHeight = false;
            this.ctr_tbx_deduct_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_deduct_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_deduct_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_deduct_amount.Properties.NullText = "0";
            this.ctr_tbx_deduct_amount.Size = new System.Drawing.Size(222, 20);
            this.ctr_tbx_deduct_amount.TabIndex = 102;
            // 
            // ctr_check_begin_datetime
            // 
            this.ctr_check_begin_datetime.Location = new System.Drawing.Point(5, 132);
            this.ctr_check_begin_datetime.Name = "ctr_check_begin_datetime";
            this.ctr_check_begin_datetime.Properties.AutoHeight = false;
            this.ctr_check_begin_datetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_begin_datetime.Properties.Caption = "시작일";
            this.ctr_check_begin_datetime.Size = new System.Drawing.Size(78, 20);
            this.ctr_check_begin_datetime.TabIndex = 110;
            this.ctr_check_begin_datetime.CheckedChanged += new System.EventHandler(this.ctr_check_begin_datetime_CheckedChanged);
            // 
            // gridControl_deduct_setting
            // 
            this.gridControl_deduct_setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl_deduct_setting.Location = new System.Drawing.Point(5, 189);
            this.gridControl_deduct_setting.MainView = this.gridView_deduct_setting;
            this.gridControl_deduct_setting.Name = "gridControl_deduct_setting";
            this.gridControl_deduct_setting.Size = new System.Drawing.Size(560, 222);
            this.gridControl_deduct_setting.TabIndex = 19;
            this.gridControl_deduct_setting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_deduct_setting});
            // 
            // gridView_deduct_setting
            // 
            this.gridView_deduct_setting.GridControl = this.gridControl_deduct_setting;
            this.gridView_deduct_setting.Name = "gridView_deduct_setting";
            this.gridView_deduct_setting.OptionsView.ShowGroupPanel = false;
            this.gridView_deduct_setting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_deduct_setting_CustomDrawCell);
            this.gridView_deduct_setting.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_deduct_setting_FocusedRowObjectChanged);
            this.gridView_deduct_setting.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_deduct_setting_CustomColumnDisplayText);
            // 
            // ctr_date_end
            // 
            this.ctr_date_end.EditValue = null;
            this.ctr_date_end.Enabled = false;
            this.ctr_date_end.Location = new System.Drawing.Point(274, 132);
            this.ctr_date_end.Name = "ctr_date_end";
            this.ctr_date_end.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_end.Properties.AutoHeight = false;
            this.ctr_date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_end.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_end.Size = new System.Drawing.Size(105, 20);
            this.ctr_date_end.TabIndex = 107;
            // 
            // ctr_cbx_target_company_select
            // 
            this.ctr_cbx_target_company_select.Location = new System.Drawing.Point(85, 68);
            this.ctr_cbx_target_company_select.Name = "ctr_cbx_target_company_select";
            this.ctr_cbx_target_company_select.Size = new System.Drawing.Size(294, 20);
            this.ctr_cbx_target_company_select.TabIndex = 18;
            this.ctr_cbx_target_company_select.UC_DataSouce = null;
            this.ctr_cbx_target_company_select.UC_EmptyString = "선택 없음";
            this.ctr_cbx_target_company_select.UC_ReadOnly = false;
            this.ctr_cbx_target_company_select.UCEmptySelectAble = false;
            this.ctr_cbx_target_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_target_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_target_company_select.UCSelectedObject = null;
            this.ctr_cbx_target_company_select.EventHandlerValueChanged += new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany.ValueChangedEventHandler(this.ctr_cbx_target_company_select_EventHandlerValueChanged);
            // 
            // ctr_date_begin
            // 
            this.ctr_date_begin.EditValue = null;
            this.ctr_date_begin.Enabled = false;
            this.ctr_date_begin.Location = new System.Drawing.Point(85, 132);
            this.ctr_date_begin.Name = "ctr_date_begin";
            this.ctr_date_begin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_begin.Properties.AutoHeight = false;
            this.ctr_date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_begin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_begin.Size = new System.Drawing.Size(105, 20);
            this.ctr_date_begin.TabIndex = 108;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(384, 131);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(180, 20);
            this.labelControl6.TabIndex = 106;
            this.labelControl6.Text = "※ 체크시 설정 가능";
            // 
            // ctr_cbx_deduct_type
            // 
            this.ctr_cbx_deduct_type.Location = new System.Drawing.Point(85, 46);
            this.ctr_cbx_deduct_type.Name = "ctr_cbx_deduct_type";
            this.ctr_cbx_deduct_type.Properties.AutoHeight = false;
            this.ctr_cbx_deduct_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deduct_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deduct_type.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_deduct_type.TabIndex = 17;
            this.ctr_cbx_deduct_type.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_deduct_type_SelectedIndexChanged);
            // 
            // ctr_cbx_deduct_day
            // 
            this.ctr_cbx_deduct_day.Location = new System.Drawing.Point(85, 24);
            this.ctr_cbx_deduct_day.Name = "ctr_cbx_deduct_day";
            this.ctr_cbx_deduct_day.Properties.AutoHeight = false;
            this.ctr_cbx_deduct_day.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deduct_day.Properties.DropDownRows = 15;
            this.ctr_cbx_deduct_day.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deduct_day.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_deduct_day.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(159, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(220, 20);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "※ 31일 지정시, 말일 차감";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(5, 110);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 20);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "메모";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(78, 20);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "대상대리점";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(5, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 20);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "금액";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 20);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "적용일";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(85, 110);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(294, 20);
            this.ctr_tbx_memo.TabIndex = 12;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(750, 6);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 33);
            this.ctr_btn_close.TabIndex = 22;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl_group);
            this.groupControl1.Controls.Add(this.ctr_btn_search);
            this.groupControl1.Controls.Add(this.ctr_tbx_search_text);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.ctr_tbx_company_select);
            this.groupControl1.Controls.Add(this.ctr_tbx_group_name);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.ctr_btn_group_delete);
            this.groupControl1.Controls.Add(this.ctr_btn_group_update);
            this.groupControl1.Controls.Add(this.ctr_btn_group_insert);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Location = new System.Drawing.Point(4, 6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(332, 454);
            this.groupControl1.TabIndex = 27;
            this.groupControl1.Text = "라이더 차감그룹 설정";
            // 
            // gridControl_group
            // 
            this.gridControl_group.Location = new System.Drawing.Point(5, 125);
            this.gridControl_group.MainView = this.gridView_group;
            this.gridControl_group.Name = "gridControl_group";
            this.gridControl_group.Size = new System.Drawing.Size(322, 324);
            this.gridControl_group.TabIndex = 4;
            this.gridControl_group.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_group});
            // 
            // gridView_group
            // 
            this.gridView_group.GridControl = this.gridControl_group;
            this.gridView_group.Name = "gridView_group";
            this.gridView_group.OptionsView.ShowGroupPanel = false;
            this.gridView_group.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_group_CustomDrawCell);
            this.gridView_group.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_group_FocusedRowObjectChanged);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(260, 101);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(66, 22);
            this.ctr_btn_search.TabIndex = 64;
            this.ctr_btn_search.Text = "검색";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(79, 101);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(179, 22);
            this.ctr_tbx_search_text.TabIndex = 64;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(5, 101);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 22);
            this.labelControl9.TabIndex = 65;
            this.labelControl9.Text = "내용검색";
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(79, 24);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(248, 22);
            this.ctr_tbx_company_select.TabIndex = 62;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_tbx_group_name
            // 
            this.ctr_tbx_group_name.Location = new System.Drawing.Point(79, 47);
            this.ctr_tbx_group_name.Name = "ctr_tbx_group_name";
            this.ctr_tbx_group_name.Properties.AutoHeight = false;
            this.ctr_tbx_group_name.Size = new System.Drawing.Size(248, 22);
            this.ctr_tbx_group_name.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(5, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 22);
            this.labelControl8.TabIndex = 63;
            this.labelControl8.Text = "대리점선택";
            // 
            // ctr_btn_group_delete
            // 
            this.ctr_btn_group_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_group_delete.Location = new System.Drawing.Point(222, 72);
            this.ctr_btn_group_delete.Name = "ctr_btn_group_delete";
            this.ctr_btn_group_delete.Size = new System.Drawing.Size(105, 24);
            this.ctr_btn_group_delete.TabIndex = 3;
            this.ctr_btn_group_delete.Text = "그룹 삭제";
            this.ctr_btn_group_delete.Click += new System.EventHandler(this.ctr_btn_group_delete_Click);
            // 
            // ctr_btn_group_update
            // 
            this.ctr_btn_group_update.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_group_update.Location = new System.Drawing.Point(114, 72);
            this.ctr_btn_group_update.Name = "ctr_btn_group_update";
            this.ctr_btn_group_update.Size = new System.Drawing.Size(105, 24);
            this.ctr_btn_group_update.TabIndex = 2;
            this.ctr_btn_group_update.Text = "그룹 수정";
            this.ctr_btn_group_update.Click += new System.EventHandler(this.ctr_btn_group_update_Click);
            // 
            // ctr_btn_group_insert
            // 
            this.ctr_btn_group_insert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_group_insert.Location = new System.Drawing.Point(5, 72);
            this.ctr_btn_group_insert.Name = "ctr_btn_group_insert";
            this.ctr_btn_group_insert.Size = new System.Drawing.Size(106, 24);
            this.ctr_btn_group_insert.TabIndex = 1;
            this.ctr_btn_group_insert.Text = "그룹 추가";
            this.ctr_btn_group_insert.Click += new System.EventHandler(this.ctr_btn_group_insert_Click);
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(5, 47);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(72, 22);
            this.labelControl34.TabIndex = 11;
            this.labelControl34.Text = "그룹명";
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(586, 6);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(160, 33);
            this.ctr_btn_copy_from_other.TabIndex = 63;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // FormDlgDriverDeductGroupSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(914, 463);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_copy_from_other);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctr_group_deduct_setting);
            this.Name = "FormDlgDriverDeductGroupSetup";
            this.Text = "라이더 차감그룹";
            this.Load += new System.EventHandler(this.FormDlgDriverDeductGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_deduct_setting)).EndInit();
            this.ctr_group_deduct_setting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_end_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deduct_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_begin_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_deduct_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_deduct_setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_group_name.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl ctr_group_deduct_setting;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_setting_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_setting_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_setting_insert;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deduct_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deduct_day;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_target_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_group_insert;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_group_name;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraGrid.GridControl gridControl_group;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_group;
        private DevExpress.XtraGrid.GridControl gridControl_deduct_setting;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_deduct_setting;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_deduct_amount;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.CheckEdit ctr_check_end_datetime;
        private DevExpress.XtraEditors.CheckEdit ctr_check_begin_datetime;
        private DevExpress.XtraEditors.DateEdit ctr_date_end;
        private DevExpress.XtraEditors.DateEdit ctr_date_begin;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl LbDeductDirection;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
    }
}
