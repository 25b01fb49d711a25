namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgShopExcelCharge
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.btnExcelImport = new DevExpress.XtraEditors.SimpleButton();
            this.lblExcelPath = new DevExpress.XtraEditors.LabelControl();
            this.btnChargeSave = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveStop = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.base_ctr_label_load_memo = new DevExpress.XtraEditors.LabelControl();
            this.base_ctr_label_load_title = new DevExpress.XtraEditors.LabelControl();
            this.progress_load_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.CtrTbxCompanySelect = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFailCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSuccessCount = new DevExpress.XtraEditors.LabelControl();
            this.btnResultListExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CtrTbxBaseCompanySelect = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportExcelForm = new DevExpress.XtraEditors.SimpleButton();
            this.CtrBtnReqAuthorityNumSend = new DevExpress.XtraEditors.SimpleButton();
            this.CtrTbxReqAuthorityNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblReqAuthorityNumber = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.CtrTbxBaseCompanyCashAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.CtrTbxParentBaseCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.CtrTbxBaseCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.CtrTbxBaseCompanyNum = new DevExpress.XtraEditors.TextEdit();
            this.CtrTbxBaseCompanyState = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.CtrTbxBaseCompanyTelNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lblValidationCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoText2 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoText1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxCompanySelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanySelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxReqAuthorityNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyCashAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxParentBaseCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyTelNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExcelImport
            // 
            this.btnExcelImport.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelImport.Appearance.Options.UseFont = true;
            this.btnExcelImport.Location = new System.Drawing.Point(12, 12);
            this.btnExcelImport.Name = "btnExcelImport";
            this.btnExcelImport.Size = new System.Drawing.Size(89, 20);
            this.btnExcelImport.TabIndex = 4;
            this.btnExcelImport.Text = "엑셀 선택";
            this.btnExcelImport.Click += new System.EventHandler(this.BtnExcelImport_Click);
            // 
            // lblExcelPath
            // 
            this.lblExcelPath.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblExcelPath.Appearance.Options.UseBackColor = true;
            this.lblExcelPath.Appearance.Options.UseTextOptions = true;
            this.lblExcelPath.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblExcelPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExcelPath.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblExcelPath.Location = new System.Drawing.Point(107, 12);
            this.lblExcelPath.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblExcelPath.Name = "lblExcelPath";
            this.lblExcelPath.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblExcelPath.Size = new System.Drawing.Size(1535, 20);
            this.lblExcelPath.TabIndex = 68;
            // 
            // btnChargeSave
            // 
            this.btnChargeSave.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnChargeSave.Appearance.Options.UseBackColor = true;
            this.btnChargeSave.Appearance.Options.UseFont = true;
            this.btnChargeSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnChargeSave.Location = new System.Drawing.Point(1443, 719);
            this.btnChargeSave.Name = "btnChargeSave";
            this.btnChargeSave.Size = new System.Drawing.Size(89, 40);
            this.btnChargeSave.TabIndex = 254;
            this.btnChargeSave.Text = "송금";
            this.btnChargeSave.Click += new System.EventHandler(this.BtnChargeSave_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(24, 165);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1600, 548);
            this.gridControl.TabIndex = 263;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // btnSaveStop
            // 
            this.btnSaveStop.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveStop.Appearance.Options.UseBackColor = true;
            this.btnSaveStop.Appearance.Options.UseFont = true;
            this.btnSaveStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSaveStop.Enabled = false;
            this.btnSaveStop.Location = new System.Drawing.Point(1553, 719);
            this.btnSaveStop.Name = "btnSaveStop";
            this.btnSaveStop.Size = new System.Drawing.Size(89, 40);
            this.btnSaveStop.TabIndex = 264;
            this.btnSaveStop.Text = "송금 중지";
            this.btnSaveStop.Click += new System.EventHandler(this.BtnSaveStop_Click);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.base_ctr_label_load_memo);
            this.panelControl.Controls.Add(this.base_ctr_label_load_title);
            this.panelControl.Controls.Add(this.progress_load_panel);
            this.panelControl.Location = new System.Drawing.Point(595, 358);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(440, 153);
            this.panelControl.TabIndex = 265;
            this.panelControl.Visible = false;
            // 
            // base_ctr_label_load_memo
            // 
            this.base_ctr_label_load_memo.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.base_ctr_label_load_memo.Appearance.Options.UseFont = true;
            this.base_ctr_label_load_memo.Appearance.Options.UseTextOptions = true;
            this.base_ctr_label_load_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.base_ctr_label_load_memo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.base_ctr_label_load_memo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.base_ctr_label_load_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.base_ctr_label_load_memo.Location = new System.Drawing.Point(5, 100);
            this.base_ctr_label_load_memo.Name = "base_ctr_label_load_memo";
            this.base_ctr_label_load_memo.Size = new System.Drawing.Size(430, 43);
            this.base_ctr_label_load_memo.TabIndex = 5;
            this.base_ctr_label_load_memo.Text = "0   /   0";
            // 
            // base_ctr_label_load_title
            // 
            this.base_ctr_label_load_title.Appearance.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.base_ctr_label_load_title.Appearance.Options.UseFont = true;
            this.base_ctr_label_load_title.Appearance.Options.UseTextOptions = true;
            this.base_ctr_label_load_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.base_ctr_label_load_title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.base_ctr_label_load_title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.base_ctr_label_load_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.base_ctr_label_load_title.Location = new System.Drawing.Point(5, 16);
            this.base_ctr_label_load_title.Name = "base_ctr_label_load_title";
            this.base_ctr_label_load_title.Size = new System.Drawing.Size(430, 43);
            this.base_ctr_label_load_title.TabIndex = 4;
            this.base_ctr_label_load_title.Text = "데이터 저장 중 입니다...";
            // 
            // progress_load_panel
            // 
            this.progress_load_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progress_load_panel.Appearance.Options.UseBackColor = true;
            this.progress_load_panel.BarAnimationElementThickness = 2;
            this.progress_load_panel.ImageHorzOffset = 20;
            this.progress_load_panel.Location = new System.Drawing.Point(5, 64);
            this.progress_load_panel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progress_load_panel.Name = "progress_load_panel";
            this.progress_load_panel.ShowCaption = false;
            this.progress_load_panel.ShowDescription = false;
            this.progress_load_panel.ShowToolTips = false;
            this.progress_load_panel.Size = new System.Drawing.Size(430, 31);
            this.progress_load_panel.TabIndex = 3;
            this.progress_load_panel.Text = "progressPanel1";
            this.progress_load_panel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Bar;
            // 
            // CtrTbxCompanySelect
            // 
            this.CtrTbxCompanySelect.Location = new System.Drawing.Point(636, 39);
            this.CtrTbxCompanySelect.Name = "CtrTbxCompanySelect";
            this.CtrTbxCompanySelect.Properties.AutoHeight = false;
            this.CtrTbxCompanySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.CtrTbxCompanySelect.Properties.NullValuePrompt = "선택 없음";
            this.CtrTbxCompanySelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrTbxCompanySelect.Size = new System.Drawing.Size(189, 20);
            this.CtrTbxCompanySelect.TabIndex = 266;
            this.CtrTbxCompanySelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrTbxCompanySelect_ButtonClick);
            this.CtrTbxCompanySelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrTbxCompanySelect_KeyDown);
            // 
            // lblFailCount
            // 
            this.lblFailCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFailCount.Appearance.Options.UseBackColor = true;
            this.lblFailCount.Appearance.Options.UseTextOptions = true;
            this.lblFailCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFailCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFailCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblFailCount.Location = new System.Drawing.Point(1526, 116);
            this.lblFailCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblFailCount.Name = "lblFailCount";
            this.lblFailCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblFailCount.Size = new System.Drawing.Size(116, 20);
            this.lblFailCount.TabIndex = 272;
            this.lblFailCount.Text = "실패 : ";
            // 
            // lblSuccessCount
            // 
            this.lblSuccessCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSuccessCount.Appearance.Options.UseBackColor = true;
            this.lblSuccessCount.Appearance.Options.UseTextOptions = true;
            this.lblSuccessCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSuccessCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSuccessCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSuccessCount.Location = new System.Drawing.Point(1526, 96);
            this.lblSuccessCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSuccessCount.Name = "lblSuccessCount";
            this.lblSuccessCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblSuccessCount.Size = new System.Drawing.Size(116, 20);
            this.lblSuccessCount.TabIndex = 271;
            this.lblSuccessCount.Text = "성공 : ";
            // 
            // btnResultListExportExcel
            // 
            this.btnResultListExportExcel.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResultListExportExcel.Appearance.Options.UseBackColor = true;
            this.btnResultListExportExcel.Appearance.Options.UseFont = true;
            this.btnResultListExportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnResultListExportExcel.Location = new System.Drawing.Point(1307, 719);
            this.btnResultListExportExcel.Name = "btnResultListExportExcel";
            this.btnResultListExportExcel.Size = new System.Drawing.Size(130, 40);
            this.btnResultListExportExcel.TabIndex = 273;
            this.btnResultListExportExcel.Text = "결과 리스트 출력";
            this.btnResultListExportExcel.Click += new System.EventHandler(this.BtnResultListExportExcel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(463, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(167, 20);
            this.labelControl1.TabIndex = 279;
            this.labelControl1.Text = "소속 대리점(하위 포함)";
            // 
            // CtrTbxBaseCompanySelect
            // 
            this.CtrTbxBaseCompanySelect.Location = new System.Drawing.Point(138, 39);
            this.CtrTbxBaseCompanySelect.Name = "CtrTbxBaseCompanySelect";
            this.CtrTbxBaseCompanySelect.Properties.AutoHeight = false;
            this.CtrTbxBaseCompanySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.CtrTbxBaseCompanySelect.Properties.NullValuePrompt = "선택 없음";
            this.CtrTbxBaseCompanySelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrTbxBaseCompanySelect.Size = new System.Drawing.Size(189, 20);
            this.CtrTbxBaseCompanySelect.TabIndex = 278;
            this.CtrTbxBaseCompanySelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrTbxBaseCompanySelect_ButtonClick);
            this.CtrTbxBaseCompanySelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrTbxBaseCompanySelect_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 20);
            this.labelControl2.TabIndex = 280;
            this.labelControl2.Text = "기준 대리점";
            // 
            // btnExportExcelForm
            // 
            this.btnExportExcelForm.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExportExcelForm.Appearance.Options.UseBackColor = true;
            this.btnExportExcelForm.Appearance.Options.UseFont = true;
            this.btnExportExcelForm.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExportExcelForm.Location = new System.Drawing.Point(24, 719);
            this.btnExportExcelForm.Name = "btnExportExcelForm";
            this.btnExportExcelForm.Size = new System.Drawing.Size(130, 40);
            this.btnExportExcelForm.TabIndex = 281;
            this.btnExportExcelForm.Text = "엑셀 양식 다운로드";
            this.btnExportExcelForm.Click += new System.EventHandler(this.BtnExportExcelForm_Click);
            // 
            // CtrBtnReqAuthorityNumSend
            // 
            this.CtrBtnReqAuthorityNumSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrBtnReqAuthorityNumSend.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.message_send_16x16;
            this.CtrBtnReqAuthorityNumSend.Location = new System.Drawing.Point(1399, 37);
            this.CtrBtnReqAuthorityNumSend.Name = "CtrBtnReqAuthorityNumSend";
            this.CtrBtnReqAuthorityNumSend.Size = new System.Drawing.Size(245, 22);
            this.CtrBtnReqAuthorityNumSend.TabIndex = 284;
            this.CtrBtnReqAuthorityNumSend.Text = "[ 기준 대리점 ] 인증번호 요청 전송";
            this.CtrBtnReqAuthorityNumSend.Click += new System.EventHandler(this.CtrBtnReqAuthorityNumSend_Click);
            // 
            // CtrTbxReqAuthorityNumber
            // 
            this.CtrTbxReqAuthorityNumber.Location = new System.Drawing.Point(1227, 38);
            this.CtrTbxReqAuthorityNumber.Name = "CtrTbxReqAuthorityNumber";
            this.CtrTbxReqAuthorityNumber.Properties.AutoHeight = false;
            this.CtrTbxReqAuthorityNumber.Size = new System.Drawing.Size(166, 20);
            this.CtrTbxReqAuthorityNumber.TabIndex = 282;
            // 
            // lblReqAuthorityNumber
            // 
            this.lblReqAuthorityNumber.Appearance.Options.UseTextOptions = true;
            this.lblReqAuthorityNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblReqAuthorityNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReqAuthorityNumber.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblReqAuthorityNumber.Location = new System.Drawing.Point(1130, 38);
            this.lblReqAuthorityNumber.Name = "lblReqAuthorityNumber";
            this.lblReqAuthorityNumber.Size = new System.Drawing.Size(95, 20);
            this.lblReqAuthorityNumber.TabIndex = 283;
            this.lblReqAuthorityNumber.Text = "인증번호";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.CtrTbxBaseCompanyCashAmount);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.CtrTbxParentBaseCompanyName);
            this.groupControl3.Controls.Add(this.CtrTbxBaseCompanyName);
            this.groupControl3.Controls.Add(this.CtrTbxBaseCompanyNum);
            this.groupControl3.Controls.Add(this.CtrTbxBaseCompanyState);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.CtrTbxBaseCompanyTelNum);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Location = new System.Drawing.Point(12, 65);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(813, 81);
            this.groupControl3.TabIndex = 289;
            this.groupControl3.Text = "기준 대리점 정보";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(274, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(95, 20);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "운영상태";
            // 
            // CtrTbxBaseCompanyCashAmount
            // 
            this.CtrTbxBaseCompanyCashAmount.Location = new System.Drawing.Point(640, 52);
            this.CtrTbxBaseCompanyCashAmount.Name = "CtrTbxBaseCompanyCashAmount";
            this.CtrTbxBaseCompanyCashAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.CtrTbxBaseCompanyCashAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CtrTbxBaseCompanyCashAmount.Properties.AutoHeight = false;
            this.CtrTbxBaseCompanyCashAmount.Properties.Mask.EditMask = "n0";
            this.CtrTbxBaseCompanyCashAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CtrTbxBaseCompanyCashAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CtrTbxBaseCompanyCashAmount.Properties.NullText = "0";
            this.CtrTbxBaseCompanyCashAmount.Properties.ReadOnly = true;
            this.CtrTbxBaseCompanyCashAmount.Size = new System.Drawing.Size(166, 20);
            this.CtrTbxBaseCompanyCashAmount.TabIndex = 5;
            this.CtrTbxBaseCompanyCashAmount.TabStop = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(5, 29);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(95, 20);
            this.labelControl16.TabIndex = 28;
            this.labelControl16.Text = "소속대리점";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(543, 52);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(95, 20);
            this.labelControl17.TabIndex = 28;
            this.labelControl17.Text = "현재잔액";
            // 
            // CtrTbxParentBaseCompanyName
            // 
            this.CtrTbxParentBaseCompanyName.Location = new System.Drawing.Point(102, 29);
            this.CtrTbxParentBaseCompanyName.Name = "CtrTbxParentBaseCompanyName";
            this.CtrTbxParentBaseCompanyName.Properties.AutoHeight = false;
            this.CtrTbxParentBaseCompanyName.Properties.ReadOnly = true;
            this.CtrTbxParentBaseCompanyName.Size = new System.Drawing.Size(166, 20);
            this.CtrTbxParentBaseCompanyName.TabIndex = 0;
            this.CtrTbxParentBaseCompanyName.TabStop = false;
            // 
            // CtrTbxBaseCompanyName
            // 
            this.CtrTbxBaseCompanyName.Location = new System.Drawing.Point(102, 54);
            this.CtrTbxBaseCompanyName.Name = "CtrTbxBaseCompanyName";
            this.CtrTbxBaseCompanyName.Properties.AutoHeight = false;
            this.CtrTbxBaseCompanyName.Properties.ReadOnly = true;
            this.CtrTbxBaseCompanyName.Size = new System.Drawing.Size(166, 20);
            this.CtrTbxBaseCompanyName.TabIndex = 3;
            this.CtrTbxBaseCompanyName.TabStop = false;
            // 
            // CtrTbxBaseCompanyNum
            // 
            this.CtrTbxBaseCompanyNum.Location = new System.Drawing.Point(640, 28);
            this.CtrTbxBaseCompanyNum.Name = "CtrTbxBaseCompanyNum";
            this.CtrTbxBaseCompanyNum.Properties.AutoHeight = false;
            this.CtrTbxBaseCompanyNum.Properties.ReadOnly = true;
            this.CtrTbxBaseCompanyNum.Size = new System.Drawing.Size(166, 20);
            this.CtrTbxBaseCompanyNum.TabIndex = 2;
            this.CtrTbxBaseCompanyNum.TabStop = false;
            // 
            // CtrTbxBaseCompanyState
            // 
            this.CtrTbxBaseCompanyState.Location = new System.Drawing.Point(371, 29);
            this.CtrTbxBaseCompanyState.Name = "CtrTbxBaseCompanyState";
            this.CtrTbxBaseCompanyState.Properties.AutoHeight = false;
            this.CtrTbxBaseCompanyState.Properties.ReadOnly = true;
            this.CtrTbxBaseCompanyState.Size = new System.Drawing.Size(166, 20);
            this.CtrTbxBaseCompanyState.TabIndex = 1;
            this.CtrTbxBaseCompanyState.TabStop = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(543, 28);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(95, 20);
            this.labelControl18.TabIndex = 28;
            this.labelControl18.Text = "대리점번호";
            // 
            // CtrTbxBaseCompanyTelNum
            // 
            this.CtrTbxBaseCompanyTelNum.Location = new System.Drawing.Point(371, 53);
            this.CtrTbxBaseCompanyTelNum.Name = "CtrTbxBaseCompanyTelNum";
            this.CtrTbxBaseCompanyTelNum.Properties.AutoHeight = false;
            this.CtrTbxBaseCompanyTelNum.Properties.ReadOnly = true;
            this.CtrTbxBaseCompanyTelNum.Size = new System.Drawing.Size(166, 20);
            this.CtrTbxBaseCompanyTelNum.TabIndex = 4;
            this.CtrTbxBaseCompanyTelNum.TabStop = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(5, 54);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(95, 20);
            this.labelControl19.TabIndex = 28;
            this.labelControl19.Text = "대리점명";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(274, 53);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(95, 20);
            this.labelControl20.TabIndex = 28;
            this.labelControl20.Text = "전화번호";
            // 
            // lblValidationCount
            // 
            this.lblValidationCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidationCount.Appearance.Options.UseBackColor = true;
            this.lblValidationCount.Appearance.Options.UseTextOptions = true;
            this.lblValidationCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblValidationCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblValidationCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblValidationCount.Location = new System.Drawing.Point(1483, 139);
            this.lblValidationCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblValidationCount.Name = "lblValidationCount";
            this.lblValidationCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblValidationCount.Size = new System.Drawing.Size(162, 20);
            this.lblValidationCount.TabIndex = 290;
            this.lblValidationCount.Text = "미입력 항목 :";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(378, 39);
            this.labelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControl3.Size = new System.Drawing.Size(83, 20);
            this.labelControl3.TabIndex = 291;
            this.labelControl3.Text = "검색할 대상 :";
            // 
            // lblInfoText2
            // 
            this.lblInfoText2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoText2.Appearance.Options.UseBackColor = true;
            this.lblInfoText2.Appearance.Options.UseTextOptions = true;
            this.lblInfoText2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblInfoText2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfoText2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblInfoText2.Location = new System.Drawing.Point(1146, 80);
            this.lblInfoText2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblInfoText2.Name = "lblInfoText2";
            this.lblInfoText2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblInfoText2.Size = new System.Drawing.Size(350, 26);
            this.lblInfoText2.TabIndex = 294;
            this.lblInfoText2.Text = "해당 경우 가맹점 적립금 차감은 실패 처리됩니다.";
            // 
            // lblInfoText1
            // 
            this.lblInfoText1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoText1.Appearance.Options.UseBackColor = true;
            this.lblInfoText1.Appearance.Options.UseTextOptions = true;
            this.lblInfoText1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblInfoText1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfoText1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblInfoText1.Location = new System.Drawing.Point(1130, 60);
            this.lblInfoText1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblInfoText1.Name = "lblInfoText1";
            this.lblInfoText1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblInfoText1.Size = new System.Drawing.Size(403, 26);
            this.lblInfoText1.TabIndex = 293;
            this.lblInfoText1.Text = "※ 인증번호가 필요한 경우 기준 대리점 인증번호를 받습니다.";
            // 
            // FormDlgShopExcelCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1654, 771);
            this.Controls.Add(this.lblInfoText2);
            this.Controls.Add(this.lblInfoText1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblValidationCount);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.CtrBtnReqAuthorityNumSend);
            this.Controls.Add(this.CtrTbxReqAuthorityNumber);
            this.Controls.Add(this.lblReqAuthorityNumber);
            this.Controls.Add(this.btnExportExcelForm);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CtrTbxBaseCompanySelect);
            this.Controls.Add(this.btnResultListExportExcel);
            this.Controls.Add(this.lblFailCount);
            this.Controls.Add(this.lblSuccessCount);
            this.Controls.Add(this.CtrTbxCompanySelect);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.btnSaveStop);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.btnChargeSave);
            this.Controls.Add(this.lblExcelPath);
            this.Controls.Add(this.btnExcelImport);
            this.Name = "FormDlgShopExcelCharge";
            this.Text = "대리점↔가맹점 적립금 일괄 송금";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOrderExcelUpload_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxCompanySelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanySelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxReqAuthorityNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyCashAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxParentBaseCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanyTelNum.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton btnExcelImport;
        private DevExpress.XtraEditors.LabelControl lblExcelPath;
        private DevExpress.XtraEditors.SimpleButton btnChargeSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btnSaveStop;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_memo;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_title;
        private DevExpress.XtraWaitForm.ProgressPanel progress_load_panel;
        private DevExpress.XtraEditors.ButtonEdit CtrTbxCompanySelect;
        private DevExpress.XtraEditors.LabelControl lblFailCount;
        private DevExpress.XtraEditors.LabelControl lblSuccessCount;
        private DevExpress.XtraEditors.SimpleButton btnResultListExportExcel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit CtrTbxBaseCompanySelect;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExportExcelForm;
        private DevExpress.XtraEditors.SimpleButton CtrBtnReqAuthorityNumSend;
        private DevExpress.XtraEditors.TextEdit CtrTbxReqAuthorityNumber;
        private DevExpress.XtraEditors.LabelControl lblReqAuthorityNumber;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit CtrTbxBaseCompanyCashAmount;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit CtrTbxParentBaseCompanyName;
        private DevExpress.XtraEditors.TextEdit CtrTbxBaseCompanyName;
        private DevExpress.XtraEditors.TextEdit CtrTbxBaseCompanyNum;
        private DevExpress.XtraEditors.TextEdit CtrTbxBaseCompanyState;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit CtrTbxBaseCompanyTelNum;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl lblValidationCount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblInfoText2;
        private DevExpress.XtraEditors.LabelControl lblInfoText1;
    }
}
