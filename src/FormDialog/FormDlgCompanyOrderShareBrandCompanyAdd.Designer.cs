namespace TelsaVan.CompanyUserPc.FormDialog {
    partial class FormDlgCompanyOrderShareBrandCompanyAdd {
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
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_company_target = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_source = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_company_source_level_1_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_target_level_1_name = new DevExpress.XtraEditors.LabelControl();
            this.chkBothAccept = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_target.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_source.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBothAccept.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(191, 148);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(201, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "공유설정 검색목록에 추가";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.doublenext_16x161;
            this.labelControl5.Location = new System.Drawing.Point(302, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 24);
            this.labelControl5.TabIndex = 57;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(412, 148);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(201, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_company_target
            // 
            this.ctr_tbx_company_target.Location = new System.Drawing.Point(337, 37);
            this.ctr_tbx_company_target.Name = "ctr_tbx_company_target";
            this.ctr_tbx_company_target.Properties.AutoHeight = false;
            this.ctr_tbx_company_target.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_company_target.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_target.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_target.Size = new System.Drawing.Size(276, 33);
            this.ctr_tbx_company_target.TabIndex = 0;
            this.ctr_tbx_company_target.TabStop = false;
            this.ctr_tbx_company_target.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_target_ButtonClick);
            this.ctr_tbx_company_target.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_recv_KeyDown);
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl10.Location = new System.Drawing.Point(45, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(255, 18);
            this.labelControl10.TabIndex = 68;
            this.labelControl10.Text = "콜 발주대리점 (콜 등록 가맹점 소속사)";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.Location = new System.Drawing.Point(363, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(280, 18);
            this.labelControl11.TabIndex = 69;
            this.labelControl11.Text = "콜 수주대리점 (콜 수행 라이더 소속사)";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.company_add_16x16;
            this.labelControl14.Location = new System.Drawing.Point(13, 9);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(31, 22);
            this.labelControl14.TabIndex = 86;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.view_save_16x16;
            this.labelControl18.Location = new System.Drawing.Point(331, 9);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(31, 22);
            this.labelControl18.TabIndex = 88;
            // 
            // ctr_tbx_company_source
            // 
            this.ctr_tbx_company_source.Location = new System.Drawing.Point(18, 37);
            this.ctr_tbx_company_source.Name = "ctr_tbx_company_source";
            this.ctr_tbx_company_source.Properties.AutoHeight = false;
            this.ctr_tbx_company_source.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_company_source.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_source.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_source.Size = new System.Drawing.Size(276, 33);
            this.ctr_tbx_company_source.TabIndex = 89;
            this.ctr_tbx_company_source.TabStop = false;
            this.ctr_tbx_company_source.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_source_ButtonClick);
            this.ctr_tbx_company_source.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_source_KeyDown);
            // 
            // ctr_tbx_company_source_level_1_name
            // 
            this.ctr_tbx_company_source_level_1_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_company_source_level_1_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_company_source_level_1_name.Location = new System.Drawing.Point(18, 73);
            this.ctr_tbx_company_source_level_1_name.Name = "ctr_tbx_company_source_level_1_name";
            this.ctr_tbx_company_source_level_1_name.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ctr_tbx_company_source_level_1_name.Size = new System.Drawing.Size(276, 33);
            this.ctr_tbx_company_source_level_1_name.TabIndex = 90;
            this.ctr_tbx_company_source_level_1_name.Text = "본사명";
            // 
            // ctr_tbx_company_target_level_1_name
            // 
            this.ctr_tbx_company_target_level_1_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_company_target_level_1_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_company_target_level_1_name.Location = new System.Drawing.Point(337, 73);
            this.ctr_tbx_company_target_level_1_name.Name = "ctr_tbx_company_target_level_1_name";
            this.ctr_tbx_company_target_level_1_name.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ctr_tbx_company_target_level_1_name.Size = new System.Drawing.Size(276, 33);
            this.ctr_tbx_company_target_level_1_name.TabIndex = 91;
            this.ctr_tbx_company_target_level_1_name.Text = "본사명";
            // 
            // chkBothAccept
            // 
            this.chkBothAccept.Location = new System.Drawing.Point(25, 159);
            this.chkBothAccept.Name = "chkBothAccept";
            this.chkBothAccept.Properties.AutoHeight = false;
            this.chkBothAccept.Properties.Caption = "양방향 수락";
            this.chkBothAccept.Size = new System.Drawing.Size(94, 20);
            this.chkBothAccept.TabIndex = 103;
            // 
            // FormDlgCompanyOrderShareBrandCompanyAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(631, 206);
            this.Controls.Add(this.chkBothAccept);
            this.Controls.Add(this.ctr_tbx_company_target_level_1_name);
            this.Controls.Add(this.ctr_tbx_company_source_level_1_name);
            this.Controls.Add(this.ctr_tbx_company_source);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.ctr_tbx_company_target);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_save);
            this.Name = "FormDlgCompanyOrderShareBrandCompanyAdd";
            this.Text = "오더 공유설정 입력";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_target.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_source.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBothAccept.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_target;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_source;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_company_source_level_1_name;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_company_target_level_1_name;
        private DevExpress.XtraEditors.CheckEdit chkBothAccept;
    }
}
