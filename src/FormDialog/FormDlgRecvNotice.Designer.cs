namespace TelsaVan.CompanyUserPc.FormDialog {
    partial class FormDlgRecvNotice {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ctr_chk_show_begin_datetime = new DevExpress.XtraEditors.CheckButton();
            this.ctr_chk_show_end_datetime = new DevExpress.XtraEditors.CheckButton();
            this.ctr_cbx_reg_company = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_dte_show_begin_datetime = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_dte_show_end_datetime = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_tbx_notice_body = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_notice_head = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_reg_user = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_target_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_dte_reg_datetime = new DevExpress.XtraEditors.TimeEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_show_begin_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_show_end_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_body.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_target_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_reg_datetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_chk_show_begin_datetime
            // 
            this.ctr_chk_show_begin_datetime.AllowFocus = false;
            this.ctr_chk_show_begin_datetime.Enabled = false;
            this.ctr_chk_show_begin_datetime.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.ctr_chk_show_begin_datetime.Location = new System.Drawing.Point(12, 60);
            this.ctr_chk_show_begin_datetime.Name = "ctr_chk_show_begin_datetime";
            this.ctr_chk_show_begin_datetime.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chk_show_begin_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_chk_show_begin_datetime.TabIndex = 1;
            this.ctr_chk_show_begin_datetime.Text = "공지시작";
            // 
            // ctr_chk_show_end_datetime
            // 
            this.ctr_chk_show_end_datetime.AllowFocus = false;
            this.ctr_chk_show_end_datetime.Enabled = false;
            this.ctr_chk_show_end_datetime.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.ctr_chk_show_end_datetime.Location = new System.Drawing.Point(270, 59);
            this.ctr_chk_show_end_datetime.Name = "ctr_chk_show_end_datetime";
            this.ctr_chk_show_end_datetime.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chk_show_end_datetime.Size = new System.Drawing.Size(100, 20);
            this.ctr_chk_show_end_datetime.TabIndex = 3;
            this.ctr_chk_show_end_datetime.Text = "공지만료";
            // 
            // ctr_cbx_reg_company
            // 
            this.ctr_cbx_reg_company.Location = new System.Drawing.Point(372, 11);
            this.ctr_cbx_reg_company.Name = "ctr_cbx_reg_company";
            this.ctr_cbx_reg_company.Size = new System.Drawing.Size(150, 20);
            this.ctr_cbx_reg_company.TabIndex = 40;
            this.ctr_cbx_reg_company.UC_DataSouce = null;
            this.ctr_cbx_reg_company.UC_EmptyString = null;
            this.ctr_cbx_reg_company.UC_ReadOnly = true;
            this.ctr_cbx_reg_company.UCEmptySelectAble = false;
            this.ctr_cbx_reg_company.UCMultiSelectAble = false;
            this.ctr_cbx_reg_company.UCOnlyParentAble = false;
            this.ctr_cbx_reg_company.UCSelectedObject = null;
            // 
            // ctr_dte_show_begin_datetime
            // 
            this.ctr_dte_show_begin_datetime.EditValue = null;
            this.ctr_dte_show_begin_datetime.Enabled = false;
            this.ctr_dte_show_begin_datetime.Location = new System.Drawing.Point(114, 60);
            this.ctr_dte_show_begin_datetime.Name = "ctr_dte_show_begin_datetime";
            this.ctr_dte_show_begin_datetime.Properties.AutoHeight = false;
            this.ctr_dte_show_begin_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_show_begin_datetime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_begin_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_begin_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_show_begin_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_begin_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_show_begin_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_begin_datetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_show_begin_datetime.Properties.ReadOnly = true;
            this.ctr_dte_show_begin_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_show_begin_datetime.Size = new System.Drawing.Size(150, 20);
            this.ctr_dte_show_begin_datetime.TabIndex = 2;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(362, 387);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 12;
            this.ctr_btn_close.Text = "확인 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_dte_show_end_datetime
            // 
            this.ctr_dte_show_end_datetime.EditValue = null;
            this.ctr_dte_show_end_datetime.Enabled = false;
            this.ctr_dte_show_end_datetime.Location = new System.Drawing.Point(372, 59);
            this.ctr_dte_show_end_datetime.Name = "ctr_dte_show_end_datetime";
            this.ctr_dte_show_end_datetime.Properties.AutoHeight = false;
            this.ctr_dte_show_end_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_show_end_datetime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_end_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_end_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_show_end_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_end_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_show_end_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_end_datetime.Properties.ReadOnly = true;
            this.ctr_dte_show_end_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_show_end_datetime.Size = new System.Drawing.Size(150, 20);
            this.ctr_dte_show_end_datetime.TabIndex = 4;
            // 
            // ctr_tbx_notice_body
            // 
            this.ctr_tbx_notice_body.Location = new System.Drawing.Point(114, 108);
            this.ctr_tbx_notice_body.Name = "ctr_tbx_notice_body";
            this.ctr_tbx_notice_body.Properties.ReadOnly = true;
            this.ctr_tbx_notice_body.Size = new System.Drawing.Size(408, 270);
            this.ctr_tbx_notice_body.TabIndex = 9;
            // 
            // ctr_tbx_notice_head
            // 
            this.ctr_tbx_notice_head.Location = new System.Drawing.Point(114, 86);
            this.ctr_tbx_notice_head.Name = "ctr_tbx_notice_head";
            this.ctr_tbx_notice_head.Properties.AutoHeight = false;
            this.ctr_tbx_notice_head.Properties.ReadOnly = true;
            this.ctr_tbx_notice_head.Size = new System.Drawing.Size(408, 20);
            this.ctr_tbx_notice_head.TabIndex = 8;
            // 
            // ctr_tbx_reg_user
            // 
            this.ctr_tbx_reg_user.Location = new System.Drawing.Point(114, 34);
            this.ctr_tbx_reg_user.Name = "ctr_tbx_reg_user";
            this.ctr_tbx_reg_user.Properties.AutoHeight = false;
            this.ctr_tbx_reg_user.Properties.ReadOnly = true;
            this.ctr_tbx_reg_user.Size = new System.Drawing.Size(150, 20);
            this.ctr_tbx_reg_user.TabIndex = 30;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(270, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "작성일시";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(12, 108);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 270);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "공지내용";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(12, 86);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "제목";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(270, 11);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "작성대리점";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "작성자";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl46.Location = new System.Drawing.Point(12, 12);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(100, 20);
            this.labelControl46.TabIndex = 28;
            this.labelControl46.Text = "구분";
            // 
            // ctr_cbx_target_type_cd
            // 
            this.ctr_cbx_target_type_cd.Location = new System.Drawing.Point(114, 12);
            this.ctr_cbx_target_type_cd.Name = "ctr_cbx_target_type_cd";
            this.ctr_cbx_target_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_target_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_target_type_cd.Properties.ReadOnly = true;
            this.ctr_cbx_target_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_target_type_cd.Size = new System.Drawing.Size(150, 20);
            this.ctr_cbx_target_type_cd.TabIndex = 0;
            // 
            // ctr_dte_reg_datetime
            // 
            this.ctr_dte_reg_datetime.EditValue = null;
            this.ctr_dte_reg_datetime.Location = new System.Drawing.Point(372, 33);
            this.ctr_dte_reg_datetime.Name = "ctr_dte_reg_datetime";
            this.ctr_dte_reg_datetime.Properties.AutoHeight = false;
            this.ctr_dte_reg_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_reg_datetime.Properties.DisplayFormat.FormatString = "t";
            this.ctr_dte_reg_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_reg_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_reg_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_reg_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_reg_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_reg_datetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_reg_datetime.Properties.ReadOnly = true;
            this.ctr_dte_reg_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_reg_datetime.Size = new System.Drawing.Size(150, 20);
            this.ctr_dte_reg_datetime.TabIndex = 31;
            // 
            // FormDlgRecvNotice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(534, 441);
            this.Controls.Add(this.ctr_chk_show_begin_datetime);
            this.Controls.Add(this.ctr_chk_show_end_datetime);
            this.Controls.Add(this.ctr_cbx_reg_company);
            this.Controls.Add(this.ctr_dte_show_begin_datetime);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_dte_show_end_datetime);
            this.Controls.Add(this.ctr_tbx_notice_body);
            this.Controls.Add(this.ctr_tbx_notice_head);
            this.Controls.Add(this.ctr_tbx_reg_user);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.ctr_cbx_target_type_cd);
            this.Controls.Add(this.ctr_dte_reg_datetime);
            this.Name = "FormDlgRecvNotice";
            this.Text = "공지사항";
            this.Load += new System.EventHandler(this.FormDlgNotice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_show_begin_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_show_end_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_body.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_target_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_reg_datetime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_target_type_cd;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_user;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_show_begin_datetime;
        private DevExpress.XtraEditors.CheckButton ctr_chk_show_begin_datetime;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_show_end_datetime;
        private DevExpress.XtraEditors.CheckButton ctr_chk_show_end_datetime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_notice_head;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_notice_body;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private UserControl.UCGridComboCompany ctr_cbx_reg_company;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_reg_datetime;
    }
}
