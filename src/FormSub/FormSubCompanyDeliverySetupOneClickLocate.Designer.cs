namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubCompanyDeliverySetupOneClickLocate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_load_default_company_setup = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_row_down = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_row_up = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_ars_number = new DevExpress.XtraEditors.TextEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_btn_oneclick_additional_cost_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_oneclick_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_oneclick_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_delivery_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_edit = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ars_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_oneclick_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_oneclick_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.ctr_btn_save);
            this.panelControl4.Controls.Add(this.ctr_btn_load_default_company_setup);
            this.panelControl4.Controls.Add(this.ctr_btn_copy_from_other);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(781, 36);
            this.panelControl4.TabIndex = 5;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.ctr_btn_save.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ctr_btn_save.Appearance.Options.UseBackColor = true;
            this.ctr_btn_save.Appearance.Options.UseForeColor = true;
            this.ctr_btn_save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(362, 4);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_save.TabIndex = 11;
            this.ctr_btn_save.Text = "변경한 설정값 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_load_default_company_setup
            // 
            this.ctr_btn_load_default_company_setup.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.loadfrom_16x16;
            this.ctr_btn_load_default_company_setup.Location = new System.Drawing.Point(183, 4);
            this.ctr_btn_load_default_company_setup.Name = "ctr_btn_load_default_company_setup";
            this.ctr_btn_load_default_company_setup.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_load_default_company_setup.TabIndex = 8;
            this.ctr_btn_load_default_company_setup.Text = "기본 설정값 불러오기";
            this.ctr_btn_load_default_company_setup.Click += new System.EventHandler(this.ctr_btn_load_default_company_setup_Click);
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(4, 4);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_copy_from_other.TabIndex = 8;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(190, 36);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(591, 609);
            this.gridControl.TabIndex = 10;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.ctr_btn_row_down);
            this.panelControl9.Controls.Add(this.ctr_btn_row_up);
            this.panelControl9.Controls.Add(this.ctr_tbx_ars_number);
            this.panelControl9.Controls.Add(this.groupControl7);
            this.panelControl9.Controls.Add(this.ctr_tbx_memo);
            this.panelControl9.Controls.Add(this.ctr_tbx_delivery_cost);
            this.panelControl9.Controls.Add(this.ctr_tbx_locate_name);
            this.panelControl9.Controls.Add(this.labelControl45);
            this.panelControl9.Controls.Add(this.labelControl46);
            this.panelControl9.Controls.Add(this.labelControl47);
            this.panelControl9.Controls.Add(this.labelControl48);
            this.panelControl9.Controls.Add(this.ctr_btn_del);
            this.panelControl9.Controls.Add(this.ctr_btn_edit);
            this.panelControl9.Controls.Add(this.ctr_btn_add);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl9.Location = new System.Drawing.Point(0, 36);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(190, 609);
            this.panelControl9.TabIndex = 9;
            // 
            // ctr_btn_row_down
            // 
            this.ctr_btn_row_down.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.movedown_16x16;
            this.ctr_btn_row_down.Location = new System.Drawing.Point(96, 230);
            this.ctr_btn_row_down.Name = "ctr_btn_row_down";
            this.ctr_btn_row_down.Size = new System.Drawing.Size(89, 28);
            this.ctr_btn_row_down.TabIndex = 32;
            this.ctr_btn_row_down.Text = "아래로";
            this.ctr_btn_row_down.Visible = false;
            // 
            // ctr_btn_row_up
            // 
            this.ctr_btn_row_up.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.moveup_16x16;
            this.ctr_btn_row_up.Location = new System.Drawing.Point(4, 230);
            this.ctr_btn_row_up.Name = "ctr_btn_row_up";
            this.ctr_btn_row_up.Size = new System.Drawing.Size(89, 28);
            this.ctr_btn_row_up.TabIndex = 31;
            this.ctr_btn_row_up.Text = "위로";
            this.ctr_btn_row_up.Visible = false;
            // 
            // ctr_tbx_ars_number
            // 
            this.ctr_tbx_ars_number.Location = new System.Drawing.Point(75, 117);
            this.ctr_tbx_ars_number.Name = "ctr_tbx_ars_number";
            this.ctr_tbx_ars_number.Properties.AutoHeight = false;
            this.ctr_tbx_ars_number.Size = new System.Drawing.Size(110, 20);
            this.ctr_tbx_ars_number.TabIndex = 30;
            // 
            // groupControl7
            // 
            this.groupControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl7.Controls.Add(this.ctr_btn_oneclick_additional_cost_save);
            this.groupControl7.Controls.Add(this.ctr_cbx_oneclick_additional_cost_measure);
            this.groupControl7.Controls.Add(this.labelControl53);
            this.groupControl7.Controls.Add(this.labelControl54);
            this.groupControl7.Controls.Add(this.ctr_tbx_oneclick_additional_cost);
            this.groupControl7.Location = new System.Drawing.Point(5, 478);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(180, 126);
            this.groupControl7.TabIndex = 29;
            this.groupControl7.Text = "※ 전체지역 할증요금";
            // 
            // ctr_btn_oneclick_additional_cost_save
            // 
            this.ctr_btn_oneclick_additional_cost_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_oneclick_additional_cost_save.Location = new System.Drawing.Point(5, 93);
            this.ctr_btn_oneclick_additional_cost_save.Name = "ctr_btn_oneclick_additional_cost_save";
            this.ctr_btn_oneclick_additional_cost_save.Size = new System.Drawing.Size(170, 28);
            this.ctr_btn_oneclick_additional_cost_save.TabIndex = 31;
            this.ctr_btn_oneclick_additional_cost_save.Text = "원클릭지역 할증저장";
            this.ctr_btn_oneclick_additional_cost_save.Click += new System.EventHandler(this.ctr_btn_additional_setup_save_Click);
            // 
            // ctr_cbx_oneclick_additional_cost_measure
            // 
            this.ctr_cbx_oneclick_additional_cost_measure.Location = new System.Drawing.Point(135, 69);
            this.ctr_cbx_oneclick_additional_cost_measure.Name = "ctr_cbx_oneclick_additional_cost_measure";
            this.ctr_cbx_oneclick_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_oneclick_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_oneclick_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_oneclick_additional_cost_measure.Size = new System.Drawing.Size(40, 20);
            this.ctr_cbx_oneclick_additional_cost_measure.TabIndex = 30;
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.Location = new System.Drawing.Point(5, 21);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(170, 45);
            this.labelControl53.TabIndex = 14;
            this.labelControl53.Text = "할증 적용 시, 등록 된\r\n전체지역에 대해서\r\n요금이 추가 됩니다.";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(5, 69);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(68, 20);
            this.labelControl54.TabIndex = 25;
            this.labelControl54.Text = "할증요금";
            // 
            // ctr_tbx_oneclick_additional_cost
            // 
            this.ctr_tbx_oneclick_additional_cost.Location = new System.Drawing.Point(75, 69);
            this.ctr_tbx_oneclick_additional_cost.Name = "ctr_tbx_oneclick_additional_cost";
            this.ctr_tbx_oneclick_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_oneclick_additional_cost.Size = new System.Drawing.Size(58, 20);
            this.ctr_tbx_oneclick_additional_cost.TabIndex = 26;
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(75, 51);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(110, 64);
            this.ctr_tbx_memo.TabIndex = 28;
            // 
            // ctr_tbx_delivery_cost
            // 
            this.ctr_tbx_delivery_cost.Location = new System.Drawing.Point(75, 29);
            this.ctr_tbx_delivery_cost.Name = "ctr_tbx_delivery_cost";
            this.ctr_tbx_delivery_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_delivery_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_delivery_cost.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_cost.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_delivery_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_delivery_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_delivery_cost.Size = new System.Drawing.Size(110, 20);
            this.ctr_tbx_delivery_cost.TabIndex = 26;
            // 
            // ctr_tbx_locate_name
            // 
            this.ctr_tbx_locate_name.Location = new System.Drawing.Point(75, 7);
            this.ctr_tbx_locate_name.Name = "ctr_tbx_locate_name";
            this.ctr_tbx_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_locate_name.Size = new System.Drawing.Size(110, 20);
            this.ctr_tbx_locate_name.TabIndex = 26;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Options.UseTextOptions = true;
            this.labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl45.Location = new System.Drawing.Point(5, 51);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(68, 64);
            this.labelControl45.TabIndex = 25;
            this.labelControl45.Text = "메모";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl46.Location = new System.Drawing.Point(5, 29);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(68, 20);
            this.labelControl46.TabIndex = 25;
            this.labelControl46.Text = "기본요금";
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl47.Location = new System.Drawing.Point(5, 117);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(68, 20);
            this.labelControl47.TabIndex = 25;
            this.labelControl47.Text = "ARS 번호";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl48.Location = new System.Drawing.Point(5, 7);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(68, 20);
            this.labelControl48.TabIndex = 25;
            this.labelControl48.Text = "지역명";
            // 
            // ctr_btn_del
            // 
            this.ctr_btn_del.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_del.Location = new System.Drawing.Point(5, 200);
            this.ctr_btn_del.Name = "ctr_btn_del";
            this.ctr_btn_del.Size = new System.Drawing.Size(180, 28);
            this.ctr_btn_del.TabIndex = 21;
            this.ctr_btn_del.Text = "항목 삭제";
            this.ctr_btn_del.Click += new System.EventHandler(this.ctr_btn_del_Click);
            // 
            // ctr_btn_edit
            // 
            this.ctr_btn_edit.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_edit.Location = new System.Drawing.Point(5, 170);
            this.ctr_btn_edit.Name = "ctr_btn_edit";
            this.ctr_btn_edit.Size = new System.Drawing.Size(180, 28);
            this.ctr_btn_edit.TabIndex = 23;
            this.ctr_btn_edit.Text = "항목 수정";
            this.ctr_btn_edit.Click += new System.EventHandler(this.ctr_btn_edit_Click);
            // 
            // ctr_btn_add
            // 
            this.ctr_btn_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_add.Location = new System.Drawing.Point(5, 140);
            this.ctr_btn_add.Name = "ctr_btn_add";
            this.ctr_btn_add.Size = new System.Drawing.Size(180, 28);
            this.ctr_btn_add.TabIndex = 23;
            this.ctr_btn_add.Text = "항목 입력";
            this.ctr_btn_add.Click += new System.EventHandler(this.ctr_btn_add_Click);
            // 
            // FormSubCompanyDeliverySetupOneClickLocate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 645);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl9);
            this.Controls.Add(this.panelControl4);
            this.Name = "FormSubCompanyDeliverySetupOneClickLocate";
            this.Text = "FormSubCompanyDeliverySetupOneClick";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ars_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_oneclick_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_oneclick_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_default_company_setup;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_oneclick_additional_cost_save;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_oneclick_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_oneclick_additional_cost;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_name;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_del;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_ars_number;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_row_down;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_row_up;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit;
    }
}
