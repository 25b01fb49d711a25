namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubCompanyDeliverySetupShopOrderRequestTime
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.check_use_all_shop = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.check_min_90 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_85 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_70 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_55 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_40 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_80 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_65 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_50 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_35 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_25 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_20 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_75 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_60 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_45 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_30 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_10 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_15 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_5 = new DevExpress.XtraEditors.CheckEdit();
            this.check_min_0 = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_load_default_company_setup = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.check_except_request_time_delay = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_all_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_90.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_70.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_55.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_80.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_65.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_75.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_except_request_time_delay.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.check_except_request_time_delay);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.check_use_all_shop);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.check_min_90);
            this.groupControl1.Controls.Add(this.check_min_85);
            this.groupControl1.Controls.Add(this.check_min_70);
            this.groupControl1.Controls.Add(this.check_min_55);
            this.groupControl1.Controls.Add(this.check_min_40);
            this.groupControl1.Controls.Add(this.check_min_80);
            this.groupControl1.Controls.Add(this.check_min_65);
            this.groupControl1.Controls.Add(this.check_min_50);
            this.groupControl1.Controls.Add(this.check_min_35);
            this.groupControl1.Controls.Add(this.check_min_25);
            this.groupControl1.Controls.Add(this.check_min_20);
            this.groupControl1.Controls.Add(this.check_min_75);
            this.groupControl1.Controls.Add(this.check_min_60);
            this.groupControl1.Controls.Add(this.check_min_45);
            this.groupControl1.Controls.Add(this.check_min_30);
            this.groupControl1.Controls.Add(this.check_min_10);
            this.groupControl1.Controls.Add(this.check_min_15);
            this.groupControl1.Controls.Add(this.check_min_5);
            this.groupControl1.Controls.Add(this.check_min_0);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(4, 48);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(773, 592);
            this.groupControl1.TabIndex = 26;
            this.groupControl1.Text = "가맹점 배달요청 가능 시간 선택";
            // 
            // check_use_all_shop
            // 
            this.check_use_all_shop.Location = new System.Drawing.Point(42, 349);
            this.check_use_all_shop.Name = "check_use_all_shop";
            this.check_use_all_shop.Properties.AutoHeight = false;
            this.check_use_all_shop.Properties.Caption = "대리점의 설정값을 모든 가맹점에 적용하기 ( 체크시 각 가맹점의 설정값은 무시 됩니다. )";
            this.check_use_all_shop.Size = new System.Drawing.Size(602, 20);
            this.check_use_all_shop.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(18, 327);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(737, 61);
            this.label1.TabIndex = 34;
            // 
            // check_min_90
            // 
            this.check_min_90.Location = new System.Drawing.Point(185, 219);
            this.check_min_90.Name = "check_min_90";
            this.check_min_90.Properties.AutoHeight = false;
            this.check_min_90.Properties.Caption = "90분 후 요청";
            this.check_min_90.Size = new System.Drawing.Size(120, 20);
            this.check_min_90.TabIndex = 18;
            // 
            // check_min_85
            // 
            this.check_min_85.Location = new System.Drawing.Point(42, 219);
            this.check_min_85.Name = "check_min_85";
            this.check_min_85.Properties.AutoHeight = false;
            this.check_min_85.Properties.Caption = "85분 후 요청";
            this.check_min_85.Size = new System.Drawing.Size(120, 20);
            this.check_min_85.TabIndex = 17;
            // 
            // check_min_70
            // 
            this.check_min_70.Location = new System.Drawing.Point(185, 188);
            this.check_min_70.Name = "check_min_70";
            this.check_min_70.Properties.AutoHeight = false;
            this.check_min_70.Properties.Caption = "70분 후 요청";
            this.check_min_70.Size = new System.Drawing.Size(120, 20);
            this.check_min_70.TabIndex = 14;
            // 
            // check_min_55
            // 
            this.check_min_55.Location = new System.Drawing.Point(332, 158);
            this.check_min_55.Name = "check_min_55";
            this.check_min_55.Properties.AutoHeight = false;
            this.check_min_55.Properties.Caption = "55분 후 요청";
            this.check_min_55.Size = new System.Drawing.Size(120, 20);
            this.check_min_55.TabIndex = 11;
            // 
            // check_min_40
            // 
            this.check_min_40.Location = new System.Drawing.Point(481, 127);
            this.check_min_40.Name = "check_min_40";
            this.check_min_40.Properties.AutoHeight = false;
            this.check_min_40.Properties.Caption = "40분 후 요청";
            this.check_min_40.Size = new System.Drawing.Size(120, 20);
            this.check_min_40.TabIndex = 8;
            // 
            // check_min_80
            // 
            this.check_min_80.Location = new System.Drawing.Point(481, 188);
            this.check_min_80.Name = "check_min_80";
            this.check_min_80.Properties.AutoHeight = false;
            this.check_min_80.Properties.Caption = "80분 후 요청";
            this.check_min_80.Size = new System.Drawing.Size(120, 20);
            this.check_min_80.TabIndex = 16;
            // 
            // check_min_65
            // 
            this.check_min_65.Location = new System.Drawing.Point(42, 188);
            this.check_min_65.Name = "check_min_65";
            this.check_min_65.Properties.AutoHeight = false;
            this.check_min_65.Properties.Caption = "65분 후 요청";
            this.check_min_65.Size = new System.Drawing.Size(120, 20);
            this.check_min_65.TabIndex = 13;
            // 
            // check_min_50
            // 
            this.check_min_50.Location = new System.Drawing.Point(185, 158);
            this.check_min_50.Name = "check_min_50";
            this.check_min_50.Properties.AutoHeight = false;
            this.check_min_50.Properties.Caption = "50분 후 요청";
            this.check_min_50.Size = new System.Drawing.Size(120, 20);
            this.check_min_50.TabIndex = 10;
            // 
            // check_min_35
            // 
            this.check_min_35.Location = new System.Drawing.Point(332, 127);
            this.check_min_35.Name = "check_min_35";
            this.check_min_35.Properties.AutoHeight = false;
            this.check_min_35.Properties.Caption = "35분 후 요청";
            this.check_min_35.Size = new System.Drawing.Size(120, 20);
            this.check_min_35.TabIndex = 7;
            // 
            // check_min_25
            // 
            this.check_min_25.Location = new System.Drawing.Point(42, 127);
            this.check_min_25.Name = "check_min_25";
            this.check_min_25.Properties.AutoHeight = false;
            this.check_min_25.Properties.Caption = "25분 후 요청";
            this.check_min_25.Size = new System.Drawing.Size(120, 20);
            this.check_min_25.TabIndex = 5;
            // 
            // check_min_20
            // 
            this.check_min_20.Location = new System.Drawing.Point(481, 96);
            this.check_min_20.Name = "check_min_20";
            this.check_min_20.Properties.AutoHeight = false;
            this.check_min_20.Properties.Caption = "20분 후 요청";
            this.check_min_20.Size = new System.Drawing.Size(120, 20);
            this.check_min_20.TabIndex = 4;
            // 
            // check_min_75
            // 
            this.check_min_75.Location = new System.Drawing.Point(332, 188);
            this.check_min_75.Name = "check_min_75";
            this.check_min_75.Properties.AutoHeight = false;
            this.check_min_75.Properties.Caption = "75분 후 요청";
            this.check_min_75.Size = new System.Drawing.Size(120, 20);
            this.check_min_75.TabIndex = 15;
            // 
            // check_min_60
            // 
            this.check_min_60.Location = new System.Drawing.Point(481, 158);
            this.check_min_60.Name = "check_min_60";
            this.check_min_60.Properties.AutoHeight = false;
            this.check_min_60.Properties.Caption = "60분 후 요청";
            this.check_min_60.Size = new System.Drawing.Size(120, 20);
            this.check_min_60.TabIndex = 12;
            // 
            // check_min_45
            // 
            this.check_min_45.Location = new System.Drawing.Point(42, 158);
            this.check_min_45.Name = "check_min_45";
            this.check_min_45.Properties.AutoHeight = false;
            this.check_min_45.Properties.Caption = "45분 후 요청";
            this.check_min_45.Size = new System.Drawing.Size(120, 20);
            this.check_min_45.TabIndex = 9;
            // 
            // check_min_30
            // 
            this.check_min_30.Location = new System.Drawing.Point(185, 127);
            this.check_min_30.Name = "check_min_30";
            this.check_min_30.Properties.AutoHeight = false;
            this.check_min_30.Properties.Caption = "30분 후 요청";
            this.check_min_30.Size = new System.Drawing.Size(120, 20);
            this.check_min_30.TabIndex = 6;
            // 
            // check_min_10
            // 
            this.check_min_10.Location = new System.Drawing.Point(185, 96);
            this.check_min_10.Name = "check_min_10";
            this.check_min_10.Properties.AutoHeight = false;
            this.check_min_10.Properties.Caption = "10분 후 요청";
            this.check_min_10.Size = new System.Drawing.Size(120, 20);
            this.check_min_10.TabIndex = 2;
            // 
            // check_min_15
            // 
            this.check_min_15.Location = new System.Drawing.Point(332, 96);
            this.check_min_15.Name = "check_min_15";
            this.check_min_15.Properties.AutoHeight = false;
            this.check_min_15.Properties.Caption = "15분 후 요청";
            this.check_min_15.Size = new System.Drawing.Size(120, 20);
            this.check_min_15.TabIndex = 3;
            // 
            // check_min_5
            // 
            this.check_min_5.Location = new System.Drawing.Point(42, 96);
            this.check_min_5.Name = "check_min_5";
            this.check_min_5.Properties.AutoHeight = false;
            this.check_min_5.Properties.Caption = "5분 후 요청";
            this.check_min_5.Size = new System.Drawing.Size(120, 20);
            this.check_min_5.TabIndex = 1;
            // 
            // check_min_0
            // 
            this.check_min_0.Location = new System.Drawing.Point(42, 65);
            this.check_min_0.Name = "check_min_0";
            this.check_min_0.Properties.AutoHeight = false;
            this.check_min_0.Properties.Caption = "즉시배달 요청";
            this.check_min_0.Size = new System.Drawing.Size(120, 20);
            this.check_min_0.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(18, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(737, 225);
            this.label2.TabIndex = 35;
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
            this.ctr_btn_save.TabIndex = 27;
            this.ctr_btn_save.Text = "변경한 설정값 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_load_default_company_setup
            // 
            this.ctr_btn_load_default_company_setup.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.loadfrom_16x16;
            this.ctr_btn_load_default_company_setup.Location = new System.Drawing.Point(183, 4);
            this.ctr_btn_load_default_company_setup.Name = "ctr_btn_load_default_company_setup";
            this.ctr_btn_load_default_company_setup.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_load_default_company_setup.TabIndex = 28;
            this.ctr_btn_load_default_company_setup.Text = "기본 설정값 불러오기";
            this.ctr_btn_load_default_company_setup.Click += new System.EventHandler(this.ctr_btn_load_default_company_setup_Click);
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(4, 4);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_copy_from_other.TabIndex = 29;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // check_except_request_time_delay
            // 
            this.check_except_request_time_delay.Location = new System.Drawing.Point(42, 290);
            this.check_except_request_time_delay.Name = "check_except_request_time_delay";
            this.check_except_request_time_delay.Properties.AutoHeight = false;
            this.check_except_request_time_delay.Properties.Caption = "[ 오더처리상황 ]의 추가/지연 적용 안받음";
            this.check_except_request_time_delay.Size = new System.Drawing.Size(602, 20);
            this.check_except_request_time_delay.TabIndex = 36;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(18, 267);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(737, 61);
            this.label3.TabIndex = 37;
            // 
            // FormSubCompanyDeliverySetupShopOrderRequestTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 645);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_load_default_company_setup);
            this.Controls.Add(this.ctr_btn_copy_from_other);
            this.Controls.Add(this.groupControl1);
            this.Name = "FormSubCompanyDeliverySetupShopOrderRequestTime";
            this.Text = "FormSubCompanyDeliverySetupShopRequestTime";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_use_all_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_90.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_70.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_80.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_65.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_75.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_min_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_except_request_time_delay.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit check_min_90;
        private DevExpress.XtraEditors.CheckEdit check_min_85;
        private DevExpress.XtraEditors.CheckEdit check_min_70;
        private DevExpress.XtraEditors.CheckEdit check_min_55;
        private DevExpress.XtraEditors.CheckEdit check_min_40;
        private DevExpress.XtraEditors.CheckEdit check_min_80;
        private DevExpress.XtraEditors.CheckEdit check_min_65;
        private DevExpress.XtraEditors.CheckEdit check_min_50;
        private DevExpress.XtraEditors.CheckEdit check_min_35;
        private DevExpress.XtraEditors.CheckEdit check_min_25;
        private DevExpress.XtraEditors.CheckEdit check_min_20;
        private DevExpress.XtraEditors.CheckEdit check_min_75;
        private DevExpress.XtraEditors.CheckEdit check_min_60;
        private DevExpress.XtraEditors.CheckEdit check_min_45;
        private DevExpress.XtraEditors.CheckEdit check_min_30;
        private DevExpress.XtraEditors.CheckEdit check_min_10;
        private DevExpress.XtraEditors.CheckEdit check_min_15;
        private DevExpress.XtraEditors.CheckEdit check_min_5;
        private DevExpress.XtraEditors.CheckEdit check_min_0;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_default_company_setup;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.CheckEdit check_use_all_shop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit check_except_request_time_delay;
        private System.Windows.Forms.Label label3;
    }
}
