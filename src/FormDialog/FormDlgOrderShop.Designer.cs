namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgOrderShop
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
            this.ctr_tbx_delivery_shop_mileage_point = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_shop_cash_point = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_shop_biz_person_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_shop_biz_person_type = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_shop_cancel_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_shop_done_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_delivery_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_delivery_shop_detail = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delivery_shop_map = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_delivery_shop_point_charge = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delivery_shop_address_change = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_delivery_shop_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_delivery_shop_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_delivery_shop_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_mileage_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_cash_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_biz_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_biz_person_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_cancel_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_done_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_locate_address.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_tbx_delivery_shop_mileage_point
            // 
            this.ctr_tbx_delivery_shop_mileage_point.EditValue = "0";
            this.ctr_tbx_delivery_shop_mileage_point.Location = new System.Drawing.Point(204, 137);
            this.ctr_tbx_delivery_shop_mileage_point.Name = "ctr_tbx_delivery_shop_mileage_point";
            this.ctr_tbx_delivery_shop_mileage_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_delivery_shop_mileage_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_delivery_shop_mileage_point.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_shop_mileage_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_delivery_shop_mileage_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_delivery_shop_mileage_point.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_mileage_point.Size = new System.Drawing.Size(63, 20);
            this.ctr_tbx_delivery_shop_mileage_point.TabIndex = 35;
            // 
            // ctr_tbx_delivery_shop_cash_point
            // 
            this.ctr_tbx_delivery_shop_cash_point.EditValue = "";
            this.ctr_tbx_delivery_shop_cash_point.Location = new System.Drawing.Point(72, 137);
            this.ctr_tbx_delivery_shop_cash_point.Name = "ctr_tbx_delivery_shop_cash_point";
            this.ctr_tbx_delivery_shop_cash_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_delivery_shop_cash_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_delivery_shop_cash_point.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_shop_cash_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_delivery_shop_cash_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_delivery_shop_cash_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_delivery_shop_cash_point.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_cash_point.Size = new System.Drawing.Size(63, 20);
            this.ctr_tbx_delivery_shop_cash_point.TabIndex = 34;
            // 
            // ctr_tbx_delivery_shop_biz_person_name
            // 
            this.ctr_tbx_delivery_shop_biz_person_name.Location = new System.Drawing.Point(138, 158);
            this.ctr_tbx_delivery_shop_biz_person_name.Name = "ctr_tbx_delivery_shop_biz_person_name";
            this.ctr_tbx_delivery_shop_biz_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_shop_biz_person_name.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_biz_person_name.Size = new System.Drawing.Size(394, 20);
            this.ctr_tbx_delivery_shop_biz_person_name.TabIndex = 33;
            // 
            // ctr_tbx_delivery_shop_biz_person_type
            // 
            this.ctr_tbx_delivery_shop_biz_person_type.Location = new System.Drawing.Point(72, 158);
            this.ctr_tbx_delivery_shop_biz_person_type.Name = "ctr_tbx_delivery_shop_biz_person_type";
            this.ctr_tbx_delivery_shop_biz_person_type.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_shop_biz_person_type.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_biz_person_type.Size = new System.Drawing.Size(63, 20);
            this.ctr_tbx_delivery_shop_biz_person_type.TabIndex = 32;
            // 
            // ctr_tbx_delivery_shop_cancel_count
            // 
            this.ctr_tbx_delivery_shop_cancel_count.EditValue = "0";
            this.ctr_tbx_delivery_shop_cancel_count.Location = new System.Drawing.Point(469, 137);
            this.ctr_tbx_delivery_shop_cancel_count.Name = "ctr_tbx_delivery_shop_cancel_count";
            this.ctr_tbx_delivery_shop_cancel_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_delivery_shop_cancel_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_delivery_shop_cancel_count.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_shop_cancel_count.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_delivery_shop_cancel_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_delivery_shop_cancel_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_delivery_shop_cancel_count.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_cancel_count.Size = new System.Drawing.Size(63, 20);
            this.ctr_tbx_delivery_shop_cancel_count.TabIndex = 31;
            // 
            // ctr_tbx_delivery_shop_done_count
            // 
            this.ctr_tbx_delivery_shop_done_count.EditValue = "0";
            this.ctr_tbx_delivery_shop_done_count.Location = new System.Drawing.Point(337, 137);
            this.ctr_tbx_delivery_shop_done_count.Name = "ctr_tbx_delivery_shop_done_count";
            this.ctr_tbx_delivery_shop_done_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_delivery_shop_done_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_delivery_shop_done_count.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_shop_done_count.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_delivery_shop_done_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_delivery_shop_done_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_delivery_shop_done_count.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_done_count.Size = new System.Drawing.Size(63, 20);
            this.ctr_tbx_delivery_shop_done_count.TabIndex = 30;
            // 
            // ctr_tbx_delivery_shop_name
            // 
            this.ctr_tbx_delivery_shop_name.Location = new System.Drawing.Point(72, 2);
            this.ctr_tbx_delivery_shop_name.Name = "ctr_tbx_delivery_shop_name";
            this.ctr_tbx_delivery_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_name.Size = new System.Drawing.Size(341, 20);
            this.ctr_tbx_delivery_shop_name.TabIndex = 29;
            // 
            // ctr_btn_delivery_shop_detail
            // 
            this.ctr_btn_delivery_shop_detail.Location = new System.Drawing.Point(415, 2);
            this.ctr_btn_delivery_shop_detail.Name = "ctr_btn_delivery_shop_detail";
            this.ctr_btn_delivery_shop_detail.Size = new System.Drawing.Size(117, 20);
            this.ctr_btn_delivery_shop_detail.TabIndex = 21;
            this.ctr_btn_delivery_shop_detail.Text = "가맹점 상세(&S)";
            // 
            // ctr_btn_delivery_shop_map
            // 
            this.ctr_btn_delivery_shop_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_delivery_shop_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.geopointmap_16x16;
            this.ctr_btn_delivery_shop_map.Location = new System.Drawing.Point(415, 23);
            this.ctr_btn_delivery_shop_map.Name = "ctr_btn_delivery_shop_map";
            this.ctr_btn_delivery_shop_map.Size = new System.Drawing.Size(117, 37);
            this.ctr_btn_delivery_shop_map.TabIndex = 22;
            this.ctr_btn_delivery_shop_map.Text = "좌표";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(403, 137);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(64, 20);
            this.labelControl10.TabIndex = 27;
            this.labelControl10.Text = "취소";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(138, 137);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(64, 20);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "적립";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(271, 137);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(64, 20);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "완료";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(2, 137);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(68, 20);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "적립금";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new System.Drawing.Point(2, 158);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(68, 20);
            this.labelControl24.TabIndex = 24;
            this.labelControl24.Text = "영업사원";
            // 
            // ctr_btn_delivery_shop_point_charge
            // 
            this.ctr_btn_delivery_shop_point_charge.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.currency_16x16;
            this.ctr_btn_delivery_shop_point_charge.Location = new System.Drawing.Point(415, 99);
            this.ctr_btn_delivery_shop_point_charge.Name = "ctr_btn_delivery_shop_point_charge";
            this.ctr_btn_delivery_shop_point_charge.Size = new System.Drawing.Size(117, 37);
            this.ctr_btn_delivery_shop_point_charge.TabIndex = 23;
            this.ctr_btn_delivery_shop_point_charge.Text = "적립\r\n충전";
            // 
            // ctr_btn_delivery_shop_address_change
            // 
            this.ctr_btn_delivery_shop_address_change.Location = new System.Drawing.Point(415, 61);
            this.ctr_btn_delivery_shop_address_change.Name = "ctr_btn_delivery_shop_address_change";
            this.ctr_btn_delivery_shop_address_change.Size = new System.Drawing.Size(117, 37);
            this.ctr_btn_delivery_shop_address_change.TabIndex = 20;
            this.ctr_btn_delivery_shop_address_change.Text = "신/구\r\n주소변환";
            // 
            // ctr_tbx_delivery_shop_memo
            // 
            this.ctr_tbx_delivery_shop_memo.Location = new System.Drawing.Point(72, 99);
            this.ctr_tbx_delivery_shop_memo.Name = "ctr_tbx_delivery_shop_memo";
            this.ctr_tbx_delivery_shop_memo.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_memo.Size = new System.Drawing.Size(341, 37);
            this.ctr_tbx_delivery_shop_memo.TabIndex = 19;
            // 
            // ctr_tbx_delivery_shop_locate_memo
            // 
            this.ctr_tbx_delivery_shop_locate_memo.Location = new System.Drawing.Point(72, 61);
            this.ctr_tbx_delivery_shop_locate_memo.Name = "ctr_tbx_delivery_shop_locate_memo";
            this.ctr_tbx_delivery_shop_locate_memo.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_locate_memo.Size = new System.Drawing.Size(341, 37);
            this.ctr_tbx_delivery_shop_locate_memo.TabIndex = 18;
            // 
            // ctr_tbx_delivery_shop_locate_address
            // 
            this.ctr_tbx_delivery_shop_locate_address.Location = new System.Drawing.Point(72, 23);
            this.ctr_tbx_delivery_shop_locate_address.Name = "ctr_tbx_delivery_shop_locate_address";
            this.ctr_tbx_delivery_shop_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_delivery_shop_locate_address.Size = new System.Drawing.Size(341, 37);
            this.ctr_tbx_delivery_shop_locate_address.TabIndex = 17;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl27.Location = new System.Drawing.Point(2, 99);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(68, 37);
            this.labelControl27.TabIndex = 13;
            this.labelControl27.Text = "가맹점\r\n메모";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(2, 61);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(68, 37);
            this.labelControl29.TabIndex = 12;
            this.labelControl29.Text = "주소\r\n상세";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl30.Location = new System.Drawing.Point(2, 23);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(68, 37);
            this.labelControl30.TabIndex = 15;
            this.labelControl30.Text = "주소";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl31.Location = new System.Drawing.Point(2, 2);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(68, 20);
            this.labelControl31.TabIndex = 11;
            this.labelControl31.Text = "가맹점명";
            // 
            // FormDlgOrderShop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 180);
            this.Controls.Add(this.ctr_tbx_delivery_shop_mileage_point);
            this.Controls.Add(this.ctr_tbx_delivery_shop_cash_point);
            this.Controls.Add(this.ctr_tbx_delivery_shop_biz_person_name);
            this.Controls.Add(this.ctr_tbx_delivery_shop_biz_person_type);
            this.Controls.Add(this.ctr_tbx_delivery_shop_cancel_count);
            this.Controls.Add(this.ctr_tbx_delivery_shop_done_count);
            this.Controls.Add(this.ctr_tbx_delivery_shop_name);
            this.Controls.Add(this.ctr_btn_delivery_shop_detail);
            this.Controls.Add(this.ctr_btn_delivery_shop_map);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.ctr_btn_delivery_shop_point_charge);
            this.Controls.Add(this.ctr_btn_delivery_shop_address_change);
            this.Controls.Add(this.ctr_tbx_delivery_shop_memo);
            this.Controls.Add(this.ctr_tbx_delivery_shop_locate_memo);
            this.Controls.Add(this.ctr_tbx_delivery_shop_locate_address);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.labelControl31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormDlgOrderShop";
            this.Text = "FormDlgOrderShop";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_mileage_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_cash_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_biz_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_biz_person_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_cancel_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_done_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_shop_locate_address.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_shop_mileage_point;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_shop_cash_point;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_shop_biz_person_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_shop_biz_person_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_shop_cancel_count;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_shop_done_count;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_shop_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delivery_shop_detail;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delivery_shop_map;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delivery_shop_point_charge;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delivery_shop_address_change;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_delivery_shop_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_delivery_shop_locate_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_delivery_shop_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
    }
}
