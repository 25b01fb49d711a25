namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverExcelUpload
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
            this.btnDriverSave = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lblValidationCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveStop = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.base_ctr_label_load_memo = new DevExpress.XtraEditors.LabelControl();
            this.base_ctr_label_load_title = new DevExpress.XtraEditors.LabelControl();
            this.progress_load_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblFailCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSuccessCount = new DevExpress.XtraEditors.LabelControl();
            this.btnFailListExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.chkDriverAssignRequestAble = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrderArvLocateMemoVisible = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsPossibleRunB2BOrder = new DevExpress.XtraEditors.CheckEdit();
            this.chkLocateAreaSetup = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced = new DevExpress.XtraEditors.CheckEdit();
            this.chkDriverConfigFlagOrderCopy = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_order_search = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_tax_withholding_all_shop = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_order_copy = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_forced_order_assign_block = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_driver_control = new DevExpress.XtraEditors.CheckEdit();
            this.btnExportExcelForm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverAssignRequestAble.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderArvLocateMemoVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPossibleRunB2BOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocateAreaSetup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverConfigFlagOrderCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_order_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_order_copy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_forced_order_assign_block.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_driver_control.Properties)).BeginInit();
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
            this.btnExcelImport.Click += new System.EventHandler(this.btnExcelImport_Click);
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
            // btnDriverSave
            // 
            this.btnDriverSave.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDriverSave.Appearance.Options.UseBackColor = true;
            this.btnDriverSave.Appearance.Options.UseFont = true;
            this.btnDriverSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnDriverSave.Location = new System.Drawing.Point(1443, 719);
            this.btnDriverSave.Name = "btnDriverSave";
            this.btnDriverSave.Size = new System.Drawing.Size(89, 40);
            this.btnDriverSave.TabIndex = 254;
            this.btnDriverSave.Text = "등록";
            this.btnDriverSave.Click += new System.EventHandler(this.btnDriverSave_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            // 
            // lblValidationCount
            // 
            this.lblValidationCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidationCount.Appearance.Options.UseBackColor = true;
            this.lblValidationCount.Appearance.Options.UseTextOptions = true;
            this.lblValidationCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblValidationCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblValidationCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblValidationCount.Location = new System.Drawing.Point(12, 61);
            this.lblValidationCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblValidationCount.Name = "lblValidationCount";
            this.lblValidationCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblValidationCount.Size = new System.Drawing.Size(434, 20);
            this.lblValidationCount.TabIndex = 262;
            this.lblValidationCount.Text = "유효성 체크 표시";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(24, 85);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1200, 628);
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
            this.btnSaveStop.Text = "등록 중지";
            this.btnSaveStop.Click += new System.EventHandler(this.btnSaveStop_Click);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.base_ctr_label_load_memo);
            this.panelControl.Controls.Add(this.base_ctr_label_load_title);
            this.panelControl.Controls.Add(this.progress_load_panel);
            this.panelControl.Location = new System.Drawing.Point(412, 325);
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
            this.base_ctr_label_load_memo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.base_ctr_label_load_title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(107, 38);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(189, 20);
            this.ctr_tbx_company_select.TabIndex = 266;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(12, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(89, 20);
            this.labelControl3.TabIndex = 268;
            this.labelControl3.Text = "소속 대리점";
            // 
            // lblFailCount
            // 
            this.lblFailCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFailCount.Appearance.Options.UseBackColor = true;
            this.lblFailCount.Appearance.Options.UseTextOptions = true;
            this.lblFailCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFailCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFailCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblFailCount.Location = new System.Drawing.Point(1526, 58);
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
            this.lblSuccessCount.Location = new System.Drawing.Point(1526, 38);
            this.lblSuccessCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSuccessCount.Name = "lblSuccessCount";
            this.lblSuccessCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblSuccessCount.Size = new System.Drawing.Size(116, 20);
            this.lblSuccessCount.TabIndex = 271;
            this.lblSuccessCount.Text = "성공 : ";
            // 
            // btnFailListExportExcel
            // 
            this.btnFailListExportExcel.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFailListExportExcel.Appearance.Options.UseBackColor = true;
            this.btnFailListExportExcel.Appearance.Options.UseFont = true;
            this.btnFailListExportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnFailListExportExcel.Location = new System.Drawing.Point(1307, 719);
            this.btnFailListExportExcel.Name = "btnFailListExportExcel";
            this.btnFailListExportExcel.Size = new System.Drawing.Size(130, 40);
            this.btnFailListExportExcel.TabIndex = 273;
            this.btnFailListExportExcel.Text = "결과 리스트 출력";
            this.btnFailListExportExcel.Click += new System.EventHandler(this.btnFailListExportExcel_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl6);
            this.groupControl1.Location = new System.Drawing.Point(1230, 85);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(412, 628);
            this.groupControl1.TabIndex = 277;
            this.groupControl1.Text = "업무 설정";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.chkDriverAssignRequestAble);
            this.groupControl6.Controls.Add(this.chkOrderArvLocateMemoVisible);
            this.groupControl6.Controls.Add(this.chkIsPossibleRunB2BOrder);
            this.groupControl6.Controls.Add(this.chkLocateAreaSetup);
            this.groupControl6.Controls.Add(this.ctr_check_driver_config_flag_company_chat_userlist_show_forced);
            this.groupControl6.Controls.Add(this.chkDriverConfigFlagOrderCopy);
            this.groupControl6.Controls.Add(this.ctr_check_driver_config_flag_order_search);
            this.groupControl6.Controls.Add(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop);
            this.groupControl6.Controls.Add(this.ctr_check_driver_config_flag_tax_withholding_all_shop);
            this.groupControl6.Controls.Add(this.ctr_check_driver_config_flag_order_copy);
            this.groupControl6.Controls.Add(this.ctr_check_driver_config_flag_forced_order_assign_block);
            this.groupControl6.Controls.Add(this.ctr_check_driver_config_flag_driver_control);
            this.groupControl6.Location = new System.Drawing.Point(5, 22);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.ShowCaption = false;
            this.groupControl6.Size = new System.Drawing.Size(402, 601);
            this.groupControl6.TabIndex = 41;
            // 
            // chkDriverAssignRequestAble
            // 
            this.chkDriverAssignRequestAble.Location = new System.Drawing.Point(11, 312);
            this.chkDriverAssignRequestAble.Name = "chkDriverAssignRequestAble";
            this.chkDriverAssignRequestAble.Properties.AutoHeight = false;
            this.chkDriverAssignRequestAble.Properties.Caption = "가배차 사용";
            this.chkDriverAssignRequestAble.Size = new System.Drawing.Size(220, 21);
            this.chkDriverAssignRequestAble.TabIndex = 133;
            // 
            // chkOrderArvLocateMemoVisible
            // 
            this.chkOrderArvLocateMemoVisible.Location = new System.Drawing.Point(11, 285);
            this.chkOrderArvLocateMemoVisible.Name = "chkOrderArvLocateMemoVisible";
            this.chkOrderArvLocateMemoVisible.Properties.AutoHeight = false;
            this.chkOrderArvLocateMemoVisible.Properties.Caption = "상세 주소 항상 표시";
            this.chkOrderArvLocateMemoVisible.Size = new System.Drawing.Size(220, 21);
            this.chkOrderArvLocateMemoVisible.TabIndex = 132;
            // 
            // chkIsPossibleRunB2BOrder
            // 
            this.chkIsPossibleRunB2BOrder.Location = new System.Drawing.Point(11, 258);
            this.chkIsPossibleRunB2BOrder.Name = "chkIsPossibleRunB2BOrder";
            this.chkIsPossibleRunB2BOrder.Properties.AutoHeight = false;
            this.chkIsPossibleRunB2BOrder.Properties.Caption = "B2B 콜 수행가능";
            this.chkIsPossibleRunB2BOrder.Size = new System.Drawing.Size(220, 21);
            this.chkIsPossibleRunB2BOrder.TabIndex = 131;
            // 
            // chkLocateAreaSetup
            // 
            this.chkLocateAreaSetup.Location = new System.Drawing.Point(11, 231);
            this.chkLocateAreaSetup.Name = "chkLocateAreaSetup";
            this.chkLocateAreaSetup.Properties.AutoHeight = false;
            this.chkLocateAreaSetup.Properties.Caption = "배달 권역 설정 가능";
            this.chkLocateAreaSetup.Size = new System.Drawing.Size(220, 21);
            this.chkLocateAreaSetup.TabIndex = 130;
            // 
            // ctr_check_driver_config_flag_company_chat_userlist_show_forced
            // 
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Location = new System.Drawing.Point(11, 171);
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Name = "ctr_check_driver_config_flag_company_chat_userlist_show_forced";
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.Caption = "대리점채팅(사톡) 접속자 목록 보기 (대리점설정 보다 우선적용)";
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Size = new System.Drawing.Size(391, 26);
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.TabIndex = 126;
            // 
            // chkDriverConfigFlagOrderCopy
            // 
            this.chkDriverConfigFlagOrderCopy.Location = new System.Drawing.Point(11, 203);
            this.chkDriverConfigFlagOrderCopy.Name = "chkDriverConfigFlagOrderCopy";
            this.chkDriverConfigFlagOrderCopy.Properties.AutoHeight = false;
            this.chkDriverConfigFlagOrderCopy.Properties.Caption = "배차 타임아웃 복구 시 페널티 적용";
            this.chkDriverConfigFlagOrderCopy.Size = new System.Drawing.Size(220, 22);
            this.chkDriverConfigFlagOrderCopy.TabIndex = 129;
            // 
            // ctr_check_driver_config_flag_order_search
            // 
            this.ctr_check_driver_config_flag_order_search.Location = new System.Drawing.Point(11, 67);
            this.ctr_check_driver_config_flag_order_search.Name = "ctr_check_driver_config_flag_order_search";
            this.ctr_check_driver_config_flag_order_search.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_order_search.Properties.Caption = "오더 검색";
            this.ctr_check_driver_config_flag_order_search.Size = new System.Drawing.Size(144, 20);
            this.ctr_check_driver_config_flag_order_search.TabIndex = 128;
            // 
            // ctr_check_driver_config_flag_tax_withholding_only_tax_shop
            // 
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Location = new System.Drawing.Point(11, 145);
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Name = "ctr_check_driver_config_flag_tax_withholding_only_tax_shop";
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties.Caption = "부가세 가맹점콜만 원천세 차감";
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Size = new System.Drawing.Size(216, 20);
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.TabIndex = 127;
            // 
            // ctr_check_driver_config_flag_tax_withholding_all_shop
            // 
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Location = new System.Drawing.Point(11, 119);
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Name = "ctr_check_driver_config_flag_tax_withholding_all_shop";
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties.Caption = "모든 가맹점콜 수행 시 원천세 차감";
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Size = new System.Drawing.Size(229, 20);
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.TabIndex = 125;
            // 
            // ctr_check_driver_config_flag_order_copy
            // 
            this.ctr_check_driver_config_flag_order_copy.Location = new System.Drawing.Point(11, 15);
            this.ctr_check_driver_config_flag_order_copy.Name = "ctr_check_driver_config_flag_order_copy";
            this.ctr_check_driver_config_flag_order_copy.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_order_copy.Properties.Caption = "콜 복사";
            this.ctr_check_driver_config_flag_order_copy.Size = new System.Drawing.Size(133, 20);
            this.ctr_check_driver_config_flag_order_copy.TabIndex = 122;
            // 
            // ctr_check_driver_config_flag_forced_order_assign_block
            // 
            this.ctr_check_driver_config_flag_forced_order_assign_block.Location = new System.Drawing.Point(11, 93);
            this.ctr_check_driver_config_flag_forced_order_assign_block.Name = "ctr_check_driver_config_flag_forced_order_assign_block";
            this.ctr_check_driver_config_flag_forced_order_assign_block.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_forced_order_assign_block.Properties.Caption = "개별배차 중 배차금지";
            this.ctr_check_driver_config_flag_forced_order_assign_block.Size = new System.Drawing.Size(144, 20);
            this.ctr_check_driver_config_flag_forced_order_assign_block.TabIndex = 124;
            // 
            // ctr_check_driver_config_flag_driver_control
            // 
            this.ctr_check_driver_config_flag_driver_control.Location = new System.Drawing.Point(11, 41);
            this.ctr_check_driver_config_flag_driver_control.Name = "ctr_check_driver_config_flag_driver_control";
            this.ctr_check_driver_config_flag_driver_control.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_driver_control.Properties.Caption = "라이더 관제기능 사용";
            this.ctr_check_driver_config_flag_driver_control.Size = new System.Drawing.Size(144, 20);
            this.ctr_check_driver_config_flag_driver_control.TabIndex = 123;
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
            this.btnExportExcelForm.TabIndex = 282;
            this.btnExportExcelForm.Text = "엑셀 양식 다운로드";
            this.btnExportExcelForm.Click += new System.EventHandler(this.btnExportExcelForm_Click);
            // 
            // FormDlgDriverExcelUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1654, 771);
            this.Controls.Add(this.btnExportExcelForm);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnFailListExportExcel);
            this.Controls.Add(this.lblFailCount);
            this.Controls.Add(this.lblSuccessCount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.btnSaveStop);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.lblValidationCount);
            this.Controls.Add(this.btnDriverSave);
            this.Controls.Add(this.lblExcelPath);
            this.Controls.Add(this.btnExcelImport);
            this.Name = "FormDlgDriverExcelUpload";
            this.Text = "기사 일괄 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOrderExcelUpload_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverAssignRequestAble.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderArvLocateMemoVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPossibleRunB2BOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocateAreaSetup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverConfigFlagOrderCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_order_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_order_copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_forced_order_assign_block.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_driver_control.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnExcelImport;
        private DevExpress.XtraEditors.LabelControl lblExcelPath;
        private DevExpress.XtraEditors.SimpleButton btnDriverSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.LabelControl lblValidationCount;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btnSaveStop;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_memo;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_title;
        private DevExpress.XtraWaitForm.ProgressPanel progress_load_panel;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblFailCount;
        private DevExpress.XtraEditors.LabelControl lblSuccessCount;
        private DevExpress.XtraEditors.SimpleButton btnFailListExportExcel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.CheckEdit chkDriverAssignRequestAble;
        private DevExpress.XtraEditors.CheckEdit chkOrderArvLocateMemoVisible;
        private DevExpress.XtraEditors.CheckEdit chkIsPossibleRunB2BOrder;
        private DevExpress.XtraEditors.CheckEdit chkLocateAreaSetup;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_company_chat_userlist_show_forced;
        private DevExpress.XtraEditors.CheckEdit chkDriverConfigFlagOrderCopy;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_order_search;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_tax_withholding_only_tax_shop;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_tax_withholding_all_shop;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_order_copy;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_forced_order_assign_block;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_driver_control;
        private DevExpress.XtraEditors.SimpleButton btnExportExcelForm;
    }
}
