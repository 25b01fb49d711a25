namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyStandardText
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ctr_rdo_standard_type_shop = new System.Windows.Forms.RadioButton();
            this.ctr_rdo_standard_type_customer = new System.Windows.Forms.RadioButton();
            this.ctr_rdo_standard_type_common = new System.Windows.Forms.RadioButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_standard_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_edit = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_down = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_up = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_load_another = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_standard_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.ctr_tbx_standard_text);
            this.panelControl1.Controls.Add(this.ctr_btn_del);
            this.panelControl1.Controls.Add(this.ctr_btn_edit);
            this.panelControl1.Controls.Add(this.ctr_btn_down);
            this.panelControl1.Controls.Add(this.ctr_btn_up);
            this.panelControl1.Controls.Add(this.ctr_btn_add);
            this.panelControl1.Controls.Add(this.ctr_btn_load_another);
            this.panelControl1.Controls.Add(this.ctr_tbx_company_select);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(384, 164);
            this.panelControl1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ctr_rdo_standard_type_shop);
            this.panel1.Controls.Add(this.ctr_rdo_standard_type_customer);
            this.panel1.Controls.Add(this.ctr_rdo_standard_type_common);
            this.panel1.Location = new System.Drawing.Point(107, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 23);
            this.panel1.TabIndex = 19;
            // 
            // ctr_rdo_standard_type_shop
            // 
            this.ctr_rdo_standard_type_shop.AutoSize = true;
            this.ctr_rdo_standard_type_shop.Location = new System.Drawing.Point(187, 3);
            this.ctr_rdo_standard_type_shop.Name = "ctr_rdo_standard_type_shop";
            this.ctr_rdo_standard_type_shop.Size = new System.Drawing.Size(64, 17);
            this.ctr_rdo_standard_type_shop.TabIndex = 21;
            this.ctr_rdo_standard_type_shop.Text = "가맹점";
            this.ctr_rdo_standard_type_shop.UseVisualStyleBackColor = true;
            this.ctr_rdo_standard_type_shop.CheckedChanged += new System.EventHandler(this.ctr_rdo_standard_type_CheckedChanged);
            // 
            // ctr_rdo_standard_type_customer
            // 
            this.ctr_rdo_standard_type_customer.AutoSize = true;
            this.ctr_rdo_standard_type_customer.Location = new System.Drawing.Point(107, 3);
            this.ctr_rdo_standard_type_customer.Name = "ctr_rdo_standard_type_customer";
            this.ctr_rdo_standard_type_customer.Size = new System.Drawing.Size(51, 17);
            this.ctr_rdo_standard_type_customer.TabIndex = 20;
            this.ctr_rdo_standard_type_customer.Text = "고객";
            this.ctr_rdo_standard_type_customer.UseVisualStyleBackColor = true;
            this.ctr_rdo_standard_type_customer.CheckedChanged += new System.EventHandler(this.ctr_rdo_standard_type_CheckedChanged);
            // 
            // ctr_rdo_standard_type_common
            // 
            this.ctr_rdo_standard_type_common.AutoSize = true;
            this.ctr_rdo_standard_type_common.Checked = true;
            this.ctr_rdo_standard_type_common.Location = new System.Drawing.Point(22, 3);
            this.ctr_rdo_standard_type_common.Name = "ctr_rdo_standard_type_common";
            this.ctr_rdo_standard_type_common.Size = new System.Drawing.Size(51, 17);
            this.ctr_rdo_standard_type_common.TabIndex = 19;
            this.ctr_rdo_standard_type_common.TabStop = true;
            this.ctr_rdo_standard_type_common.Text = "공통";
            this.ctr_rdo_standard_type_common.UseVisualStyleBackColor = true;
            this.ctr_rdo_standard_type_common.CheckedChanged += new System.EventHandler(this.ctr_rdo_standard_type_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 135);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 22);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "구분";
            // 
            // ctr_tbx_standard_text
            // 
            this.ctr_tbx_standard_text.Location = new System.Drawing.Point(107, 55);
            this.ctr_tbx_standard_text.Name = "ctr_tbx_standard_text";
            this.ctr_tbx_standard_text.Size = new System.Drawing.Size(272, 20);
            this.ctr_tbx_standard_text.TabIndex = 13;
            // 
            // ctr_btn_del
            // 
            this.ctr_btn_del.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_del.Location = new System.Drawing.Point(289, 77);
            this.ctr_btn_del.Name = "ctr_btn_del";
            this.ctr_btn_del.Size = new System.Drawing.Size(90, 26);
            this.ctr_btn_del.TabIndex = 12;
            this.ctr_btn_del.Text = "삭제";
            this.ctr_btn_del.Click += new System.EventHandler(this.ctr_btn_del_Click);
            // 
            // ctr_btn_edit
            // 
            this.ctr_btn_edit.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_edit.Location = new System.Drawing.Point(198, 77);
            this.ctr_btn_edit.Name = "ctr_btn_edit";
            this.ctr_btn_edit.Size = new System.Drawing.Size(90, 26);
            this.ctr_btn_edit.TabIndex = 12;
            this.ctr_btn_edit.Text = "수정";
            this.ctr_btn_edit.Click += new System.EventHandler(this.ctr_btn_edit_Click);
            // 
            // ctr_btn_down
            // 
            this.ctr_btn_down.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.movedown_16x16;
            this.ctr_btn_down.Location = new System.Drawing.Point(244, 105);
            this.ctr_btn_down.Name = "ctr_btn_down";
            this.ctr_btn_down.Size = new System.Drawing.Size(135, 26);
            this.ctr_btn_down.TabIndex = 12;
            this.ctr_btn_down.Text = "순서 아래로";
            this.ctr_btn_down.Click += new System.EventHandler(this.ctr_btn_down_Click);
            // 
            // ctr_btn_up
            // 
            this.ctr_btn_up.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.moveup_16x16;
            this.ctr_btn_up.Location = new System.Drawing.Point(107, 105);
            this.ctr_btn_up.Name = "ctr_btn_up";
            this.ctr_btn_up.Size = new System.Drawing.Size(135, 26);
            this.ctr_btn_up.TabIndex = 12;
            this.ctr_btn_up.Text = "순서 위로";
            this.ctr_btn_up.Click += new System.EventHandler(this.ctr_btn_up_Click);
            // 
            // ctr_btn_add
            // 
            this.ctr_btn_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_add.Location = new System.Drawing.Point(107, 77);
            this.ctr_btn_add.Name = "ctr_btn_add";
            this.ctr_btn_add.Size = new System.Drawing.Size(90, 26);
            this.ctr_btn_add.TabIndex = 12;
            this.ctr_btn_add.Text = "입력추가";
            this.ctr_btn_add.Click += new System.EventHandler(this.ctr_btn_add_Click);
            // 
            // ctr_btn_load_another
            // 
            this.ctr_btn_load_another.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.refresh_16x16;
            this.ctr_btn_load_another.Location = new System.Drawing.Point(107, 28);
            this.ctr_btn_load_another.Name = "ctr_btn_load_another";
            this.ctr_btn_load_another.Size = new System.Drawing.Size(272, 23);
            this.ctr_btn_load_another.TabIndex = 12;
            this.ctr_btn_load_another.Text = "상용구 불러오기 (타 대리점)";
            this.ctr_btn_load_another.Click += new System.EventHandler(this.ctr_btn_load_another_Click);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(107, 5);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(272, 20);
            this.ctr_tbx_company_select.TabIndex = 10;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 76);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "상용문구";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(5, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 46);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "설정대리점";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ctr_btn_save);
            this.panelControl2.Controls.Add(this.ctr_btn_close);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 500);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(384, 53);
            this.panelControl2.TabIndex = 1;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(5, 6);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(185, 42);
            this.ctr_btn_save.TabIndex = 2;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(194, 6);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(185, 42);
            this.ctr_btn_close.TabIndex = 3;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 164);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(384, 336);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // FormDlgCompanyStandardText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 553);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormDlgCompanyStandardText";
            this.Text = "라이더 상용구 설정";
            this.Load += new System.EventHandler(this.FormDlgCompanyStandardText_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_standard_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_another;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_standard_text;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_del;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_down;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_up;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton ctr_rdo_standard_type_shop;
        private System.Windows.Forms.RadioButton ctr_rdo_standard_type_customer;
        private System.Windows.Forms.RadioButton ctr_rdo_standard_type_common;
    }
}
