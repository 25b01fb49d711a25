namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgLocateUserPointAdd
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
            this.ctr_cbx_locate_lev2_alternative = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_level_0_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_level_1_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_level_2_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_address = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_alternative_address = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev2_alternative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_cbx_locate_lev2_alternative
            // 
            this.ctr_cbx_locate_lev2_alternative.Location = new System.Drawing.Point(86, 80);
            this.ctr_cbx_locate_lev2_alternative.Name = "ctr_cbx_locate_lev2_alternative";
            this.ctr_cbx_locate_lev2_alternative.Properties.AutoHeight = false;
            this.ctr_cbx_locate_lev2_alternative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_locate_lev2_alternative.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_locate_lev2_alternative.Size = new System.Drawing.Size(162, 20);
            this.ctr_cbx_locate_lev2_alternative.TabIndex = 1;
            // 
            // ctr_tbx_locate_name
            // 
            this.ctr_tbx_locate_name.Location = new System.Drawing.Point(86, 102);
            this.ctr_tbx_locate_name.Name = "ctr_tbx_locate_name";
            this.ctr_tbx_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_locate_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_locate_name.TabIndex = 0;
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl44.Location = new System.Drawing.Point(12, 151);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(73, 20);
            this.labelControl44.TabIndex = 28;
            this.labelControl44.Text = "도로명";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(12, 128);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(73, 20);
            this.labelControl43.TabIndex = 29;
            this.labelControl43.Text = "주소";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(12, 80);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(73, 20);
            this.labelControl42.TabIndex = 30;
            this.labelControl42.Text = "행정동";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(12, 102);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(73, 20);
            this.labelControl41.TabIndex = 31;
            this.labelControl41.Text = "등록지명";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 188);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(219, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "추가하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_close.Appearance.Options.UseFont = true;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(243, 188);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(219, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(12, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 20);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "시/도";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 20);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "구/시";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(12, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 20);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "동/면";
            // 
            // ctr_tbx_locate_level_0_name
            // 
            this.ctr_tbx_locate_level_0_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_locate_level_0_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_locate_level_0_name.Location = new System.Drawing.Point(86, 8);
            this.ctr_tbx_locate_level_0_name.Name = "ctr_tbx_locate_level_0_name";
            this.ctr_tbx_locate_level_0_name.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ctr_tbx_locate_level_0_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_locate_level_0_name.TabIndex = 37;
            // 
            // ctr_tbx_locate_level_1_name
            // 
            this.ctr_tbx_locate_level_1_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_locate_level_1_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_locate_level_1_name.Location = new System.Drawing.Point(86, 31);
            this.ctr_tbx_locate_level_1_name.Name = "ctr_tbx_locate_level_1_name";
            this.ctr_tbx_locate_level_1_name.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ctr_tbx_locate_level_1_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_locate_level_1_name.TabIndex = 38;
            // 
            // ctr_tbx_locate_level_2_name
            // 
            this.ctr_tbx_locate_level_2_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_locate_level_2_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_locate_level_2_name.Location = new System.Drawing.Point(86, 54);
            this.ctr_tbx_locate_level_2_name.Name = "ctr_tbx_locate_level_2_name";
            this.ctr_tbx_locate_level_2_name.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ctr_tbx_locate_level_2_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_locate_level_2_name.TabIndex = 39;
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_locate_address.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(86, 128);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(376, 20);
            this.ctr_tbx_locate_address.TabIndex = 40;
            // 
            // ctr_tbx_locate_alternative_address
            // 
            this.ctr_tbx_locate_alternative_address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_locate_alternative_address.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_locate_alternative_address.Location = new System.Drawing.Point(86, 151);
            this.ctr_tbx_locate_alternative_address.Name = "ctr_tbx_locate_alternative_address";
            this.ctr_tbx_locate_alternative_address.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ctr_tbx_locate_alternative_address.Size = new System.Drawing.Size(376, 20);
            this.ctr_tbx_locate_alternative_address.TabIndex = 41;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(254, 80);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(205, 20);
            this.labelControl9.TabIndex = 42;
            this.labelControl9.Text = "※행정동 매칭 시 사용 됩니다";
            // 
            // FormDlgLocateUserPointAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(473, 240);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_tbx_locate_alternative_address);
            this.Controls.Add(this.ctr_tbx_locate_address);
            this.Controls.Add(this.ctr_tbx_locate_level_2_name);
            this.Controls.Add(this.ctr_tbx_locate_level_1_name);
            this.Controls.Add(this.ctr_tbx_locate_level_0_name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_cbx_locate_lev2_alternative);
            this.Controls.Add(this.ctr_tbx_locate_name);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.labelControl41);
            this.Name = "FormDlgLocateUserPointAdd";
            this.Text = "등록지명";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev2_alternative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_locate_lev2_alternative;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_name;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_locate_level_0_name;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_locate_level_1_name;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_locate_level_2_name;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_locate_address;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_locate_alternative_address;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
