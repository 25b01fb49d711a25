namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyShopOrderSetup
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
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lable1 = new DevExpress.XtraEditors.LabelControl();
            this.GcAdditionalSetting = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TbxAdditionalCompanySupportAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ChkAdditionalCostByWeather = new DevExpress.XtraEditors.CheckEdit();
            this.CbxAdditionalCostMeasure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxAdditionalCostMemo = new DevExpress.XtraEditors.TextEdit();
            this.TbxAdditionalCost = new DevExpress.XtraEditors.TextEdit();
            this.ChkAdditionalCostByExtra = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ChkAdditionalCostByTime = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAdditionalCostByDay = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAdditionalCost = new DevExpress.XtraEditors.CheckEdit();
            this.TbxCompanyOrShopSelect = new DevExpress.XtraEditors.ButtonEdit();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.LbSelectTypeTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ChkIsIncludeSub = new DevExpress.XtraEditors.CheckEdit();
            this.GcEachOrderSetup = new DevExpress.XtraEditors.GroupControl();
            this.ChkIsGroupCostSetupClear = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsShopCostSetupClear = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GcAdditionalSetting)).BeginInit();
            this.GcAdditionalSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCompanySupportAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByWeather.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxAdditionalCostMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCostMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByExtra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanyOrShopSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcEachOrderSetup)).BeginInit();
            this.GcEachOrderSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsGroupCostSetupClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsShopCostSetupClear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.BtnClose.Location = new System.Drawing.Point(215, 421);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(192, 42);
            this.BtnClose.TabIndex = 2;
            this.BtnClose.Text = "취소";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // lable1
            // 
            this.lable1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lable1.Location = new System.Drawing.Point(24, 141);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(101, 20);
            this.lable1.TabIndex = 4;
            this.lable1.Text = "◇ 추가할증 금액";
            // 
            // GcAdditionalSetting
            // 
            this.GcAdditionalSetting.Controls.Add(this.labelControl6);
            this.GcAdditionalSetting.Controls.Add(this.TbxAdditionalCompanySupportAmount);
            this.GcAdditionalSetting.Controls.Add(this.labelControl5);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCostByWeather);
            this.GcAdditionalSetting.Controls.Add(this.CbxAdditionalCostMeasure);
            this.GcAdditionalSetting.Controls.Add(this.TbxAdditionalCostMemo);
            this.GcAdditionalSetting.Controls.Add(this.TbxAdditionalCost);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCostByExtra);
            this.GcAdditionalSetting.Controls.Add(this.labelControl2);
            this.GcAdditionalSetting.Controls.Add(this.labelControl1);
            this.GcAdditionalSetting.Controls.Add(this.lable1);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCostByTime);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCostByDay);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCost);
            this.GcAdditionalSetting.Location = new System.Drawing.Point(12, 45);
            this.GcAdditionalSetting.Name = "GcAdditionalSetting";
            this.GcAdditionalSetting.Size = new System.Drawing.Size(395, 214);
            this.GcAdditionalSetting.TabIndex = 25;
            this.GcAdditionalSetting.Text = "할증 설정";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(219, 185);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(158, 20);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "원  ※ 0 입력 시 사용안함";
            // 
            // TbxAdditionalCompanySupportAmount
            // 
            this.TbxAdditionalCompanySupportAmount.Location = new System.Drawing.Point(157, 185);
            this.TbxAdditionalCompanySupportAmount.Name = "TbxAdditionalCompanySupportAmount";
            this.TbxAdditionalCompanySupportAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxAdditionalCompanySupportAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxAdditionalCompanySupportAmount.Properties.AutoHeight = false;
            this.TbxAdditionalCompanySupportAmount.Size = new System.Drawing.Size(59, 20);
            this.TbxAdditionalCompanySupportAmount.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(24, 185);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(127, 20);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "◇ 추가할증 지원금액";
            // 
            // ChkAdditionalCostByWeather
            // 
            this.ChkAdditionalCostByWeather.Location = new System.Drawing.Point(10, 95);
            this.ChkAdditionalCostByWeather.Name = "ChkAdditionalCostByWeather";
            this.ChkAdditionalCostByWeather.Properties.AutoHeight = false;
            this.ChkAdditionalCostByWeather.Properties.Caption = "날씨할증 적용";
            this.ChkAdditionalCostByWeather.Size = new System.Drawing.Size(132, 20);
            this.ChkAdditionalCostByWeather.TabIndex = 8;
            // 
            // CbxAdditionalCostMeasure
            // 
            this.CbxAdditionalCostMeasure.Location = new System.Drawing.Point(187, 141);
            this.CbxAdditionalCostMeasure.Name = "CbxAdditionalCostMeasure";
            this.CbxAdditionalCostMeasure.Properties.AutoHeight = false;
            this.CbxAdditionalCostMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxAdditionalCostMeasure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbxAdditionalCostMeasure.Size = new System.Drawing.Size(48, 20);
            this.CbxAdditionalCostMeasure.TabIndex = 2;
            // 
            // TbxAdditionalCostMemo
            // 
            this.TbxAdditionalCostMemo.Location = new System.Drawing.Point(127, 163);
            this.TbxAdditionalCostMemo.Name = "TbxAdditionalCostMemo";
            this.TbxAdditionalCostMemo.Properties.AutoHeight = false;
            this.TbxAdditionalCostMemo.Size = new System.Drawing.Size(256, 20);
            this.TbxAdditionalCostMemo.TabIndex = 3;
            // 
            // TbxAdditionalCost
            // 
            this.TbxAdditionalCost.Location = new System.Drawing.Point(127, 141);
            this.TbxAdditionalCost.Name = "TbxAdditionalCost";
            this.TbxAdditionalCost.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxAdditionalCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxAdditionalCost.Properties.AutoHeight = false;
            this.TbxAdditionalCost.Size = new System.Drawing.Size(59, 20);
            this.TbxAdditionalCost.TabIndex = 1;
            // 
            // ChkAdditionalCostByExtra
            // 
            this.ChkAdditionalCostByExtra.Location = new System.Drawing.Point(10, 118);
            this.ChkAdditionalCostByExtra.Name = "ChkAdditionalCostByExtra";
            this.ChkAdditionalCostByExtra.Properties.AutoHeight = false;
            this.ChkAdditionalCostByExtra.Properties.Caption = "별도의 추가할증 적용 ( 전체가맹점 )";
            this.ChkAdditionalCostByExtra.Size = new System.Drawing.Size(345, 20);
            this.ChkAdditionalCostByExtra.TabIndex = 7;
            this.ChkAdditionalCostByExtra.CheckedChanged += new System.EventHandler(this.ChkAdditionalCostByExtra_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(241, 140);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(136, 20);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "※ 0 입력 시 사용안함";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(24, 163);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "◇ 추가할증 사유";
            // 
            // ChkAdditionalCostByTime
            // 
            this.ChkAdditionalCostByTime.Location = new System.Drawing.Point(10, 73);
            this.ChkAdditionalCostByTime.Name = "ChkAdditionalCostByTime";
            this.ChkAdditionalCostByTime.Properties.AutoHeight = false;
            this.ChkAdditionalCostByTime.Properties.Caption = "시간할증 적용";
            this.ChkAdditionalCostByTime.Size = new System.Drawing.Size(132, 20);
            this.ChkAdditionalCostByTime.TabIndex = 5;
            // 
            // ChkAdditionalCostByDay
            // 
            this.ChkAdditionalCostByDay.Location = new System.Drawing.Point(10, 51);
            this.ChkAdditionalCostByDay.Name = "ChkAdditionalCostByDay";
            this.ChkAdditionalCostByDay.Properties.AutoHeight = false;
            this.ChkAdditionalCostByDay.Properties.Caption = "요일할증 적용";
            this.ChkAdditionalCostByDay.Size = new System.Drawing.Size(132, 20);
            this.ChkAdditionalCostByDay.TabIndex = 4;
            // 
            // ChkAdditionalCost
            // 
            this.ChkAdditionalCost.Location = new System.Drawing.Point(10, 28);
            this.ChkAdditionalCost.Name = "ChkAdditionalCost";
            this.ChkAdditionalCost.Properties.AutoHeight = false;
            this.ChkAdditionalCost.Properties.Caption = "요금제 등에 설정한 할증금액 적용";
            this.ChkAdditionalCost.Size = new System.Drawing.Size(360, 20);
            this.ChkAdditionalCost.TabIndex = 0;
            // 
            // TbxCompanyOrShopSelect
            // 
            this.TbxCompanyOrShopSelect.Location = new System.Drawing.Point(157, 13);
            this.TbxCompanyOrShopSelect.Name = "TbxCompanyOrShopSelect";
            this.TbxCompanyOrShopSelect.Properties.AutoHeight = false;
            this.TbxCompanyOrShopSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TbxCompanyOrShopSelect.Properties.NullValuePrompt = "전체 소속 대리점";
            this.TbxCompanyOrShopSelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxCompanyOrShopSelect.Size = new System.Drawing.Size(250, 26);
            this.TbxCompanyOrShopSelect.TabIndex = 59;
            this.TbxCompanyOrShopSelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TbxCompanySelect_ButtonClick);
            this.TbxCompanyOrShopSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxCompanySelect_KeyDown);
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSave.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.BtnSave.Location = new System.Drawing.Point(12, 421);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(192, 42);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.Text = "저장";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // LbSelectTypeTitle
            // 
            this.LbSelectTypeTitle.Appearance.Options.UseTextOptions = true;
            this.LbSelectTypeTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbSelectTypeTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSelectTypeTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LbSelectTypeTitle.Location = new System.Drawing.Point(12, 13);
            this.LbSelectTypeTitle.Name = "LbSelectTypeTitle";
            this.LbSelectTypeTitle.Size = new System.Drawing.Size(139, 26);
            this.LbSelectTypeTitle.TabIndex = 111;
            this.LbSelectTypeTitle.Text = "대상(설정) 대리점";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(29, 265);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(371, 20);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "※ 배달가능동, 배달요청시간, 각종 배달요금, 할증금액 설정은";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(45, 284);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(325, 20);
            this.labelControl4.TabIndex = 112;
            this.labelControl4.Text = "[ 운영설정 ] 메뉴를 이용 해 주십시오.";
            // 
            // ChkIsIncludeSub
            // 
            this.ChkIsIncludeSub.Location = new System.Drawing.Point(12, 310);
            this.ChkIsIncludeSub.Name = "ChkIsIncludeSub";
            this.ChkIsIncludeSub.Properties.AutoHeight = false;
            this.ChkIsIncludeSub.Properties.Caption = "할증설정 대상(설정)대리점 하위 전체 적용 하기";
            this.ChkIsIncludeSub.Size = new System.Drawing.Size(395, 20);
            this.ChkIsIncludeSub.TabIndex = 113;
            // 
            // GcEachOrderSetup
            // 
            this.GcEachOrderSetup.Controls.Add(this.ChkIsGroupCostSetupClear);
            this.GcEachOrderSetup.Controls.Add(this.ChkIsShopCostSetupClear);
            this.GcEachOrderSetup.Location = new System.Drawing.Point(12, 336);
            this.GcEachOrderSetup.Name = "GcEachOrderSetup";
            this.GcEachOrderSetup.Size = new System.Drawing.Size(395, 71);
            this.GcEachOrderSetup.TabIndex = 26;
            this.GcEachOrderSetup.Text = "개별 할증 설정";
            // 
            // ChkIsGroupCostSetupClear
            // 
            this.ChkIsGroupCostSetupClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkIsGroupCostSetupClear.Location = new System.Drawing.Point(10, 47);
            this.ChkIsGroupCostSetupClear.Name = "ChkIsGroupCostSetupClear";
            this.ChkIsGroupCostSetupClear.Properties.AutoHeight = false;
            this.ChkIsGroupCostSetupClear.Properties.Caption = "소속 그룹별 할증 전체 해지";
            this.ChkIsGroupCostSetupClear.Size = new System.Drawing.Size(380, 20);
            this.ChkIsGroupCostSetupClear.TabIndex = 115;
            // 
            // ChkIsShopCostSetupClear
            // 
            this.ChkIsShopCostSetupClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkIsShopCostSetupClear.Location = new System.Drawing.Point(10, 26);
            this.ChkIsShopCostSetupClear.Name = "ChkIsShopCostSetupClear";
            this.ChkIsShopCostSetupClear.Properties.AutoHeight = false;
            this.ChkIsShopCostSetupClear.Properties.Caption = "소속 가맹점 개별 할증 전체 해지";
            this.ChkIsShopCostSetupClear.Size = new System.Drawing.Size(380, 20);
            this.ChkIsShopCostSetupClear.TabIndex = 114;
            // 
            // FormDlgCompanyShopOrderSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(419, 475);
            this.Controls.Add(this.GcEachOrderSetup);
            this.Controls.Add(this.ChkIsIncludeSub);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TbxCompanyOrShopSelect);
            this.Controls.Add(this.LbSelectTypeTitle);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.GcAdditionalSetting);
            this.Name = "FormDlgCompanyShopOrderSetup";
            this.Text = "할증설정";
            this.Load += new System.EventHandler(this.FormDlgCompanyShopOrderSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GcAdditionalSetting)).EndInit();
            this.GcAdditionalSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCompanySupportAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByWeather.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxAdditionalCostMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCostMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByExtra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanyOrShopSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcEachOrderSetup)).EndInit();
            this.GcEachOrderSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsGroupCostSetupClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsShopCostSetupClear.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.LabelControl lable1;
        private DevExpress.XtraEditors.GroupControl GcAdditionalSetting;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCostByTime;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCostByDay;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCost;
        private DevExpress.XtraEditors.TextEdit TbxAdditionalCost;
        private DevExpress.XtraEditors.ComboBoxEdit CbxAdditionalCostMeasure;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TbxAdditionalCostMemo;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.LabelControl LbSelectTypeTitle;
        private DevExpress.XtraEditors.ButtonEdit TbxCompanyOrShopSelect;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCostByExtra;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCostByWeather;
        private DevExpress.XtraEditors.CheckEdit ChkIsIncludeSub;
        private DevExpress.XtraEditors.GroupControl GcEachOrderSetup;
        private DevExpress.XtraEditors.CheckEdit ChkIsShopCostSetupClear;
        private DevExpress.XtraEditors.CheckEdit ChkIsGroupCostSetupClear;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TbxAdditionalCompanySupportAmount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
