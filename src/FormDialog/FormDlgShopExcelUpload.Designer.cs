namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgShopExcelUpload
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.btnExcelImport = new DevExpress.XtraEditors.SimpleButton();
            this.lblExcelPath = new DevExpress.XtraEditors.LabelControl();
            this.btnShopSave = new DevExpress.XtraEditors.SimpleButton();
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
            this.lblSuccessCount = new DevExpress.XtraEditors.LabelControl();
            this.lblFailCount = new DevExpress.XtraEditors.LabelControl();
            this.btnFailListExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_check_order_bind_option_flag = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.ChkIsShopCostMemoHide = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNotUseShopCashPointEmptyOrderReg = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNotUseRiderAutoAssignType1 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_is_b2b_only_shop = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_only_jasa_driver_use = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_shop_config_flag_using_shop_to_company_message = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_customer_app_advertisement = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_withdraw = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_export_excel = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_resend_reject_time = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_order_request_time_add_minute = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_order_request_time_remain_minute = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_check_operating_time_is_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_dte_operating_time_t = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_dte_operating_time_f = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_group_bind_order = new DevExpress.XtraEditors.GroupControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_bind_discount_cost = new DevExpress.XtraEditors.TextEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_check_shop_config_flag_tax_withholding_use = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_shop_config_flag_tax_agent_use = new DevExpress.XtraEditors.CheckEdit();
            this.btnExportExcelForm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_bind_option_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsShopCostMemoHide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseShopCashPointEmptyOrderReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseRiderAutoAssignType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_is_b2b_only_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_only_jasa_driver_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_using_shop_to_company_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_customer_app_advertisement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_withdraw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_export_excel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_resend_reject_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_request_time_add_minute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_request_time_remain_minute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_operating_time_is_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_f.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_bind_order)).BeginInit();
            this.ctr_group_bind_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_bind_discount_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_withholding_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_agent_use.Properties)).BeginInit();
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
            this.lblExcelPath.Location = new System.Drawing.Point(107, 11);
            this.lblExcelPath.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblExcelPath.Name = "lblExcelPath";
            this.lblExcelPath.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblExcelPath.Size = new System.Drawing.Size(1535, 20);
            this.lblExcelPath.TabIndex = 68;
            // 
            // btnShopSave
            // 
            this.btnShopSave.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnShopSave.Appearance.Options.UseBackColor = true;
            this.btnShopSave.Appearance.Options.UseFont = true;
            this.btnShopSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnShopSave.Location = new System.Drawing.Point(1443, 719);
            this.btnShopSave.Name = "btnShopSave";
            this.btnShopSave.Size = new System.Drawing.Size(89, 40);
            this.btnShopSave.TabIndex = 254;
            this.btnShopSave.Text = "등록";
            this.btnShopSave.Click += new System.EventHandler(this.btnShopSave_Click);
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
            this.panelControl.Location = new System.Drawing.Point(407, 308);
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
            this.progress_load_panel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(107, 38);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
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
            this.lblSuccessCount.TabIndex = 269;
            this.lblSuccessCount.Text = "성공 : ";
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
            this.lblFailCount.TabIndex = 270;
            this.lblFailCount.Text = "실패 : ";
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
            this.btnFailListExportExcel.TabIndex = 272;
            this.btnFailListExportExcel.Text = "결과 리스트 출력";
            this.btnFailListExportExcel.Click += new System.EventHandler(this.btnFailListExportExcel_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ctr_check_order_bind_option_flag);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.ctr_group_bind_order);
            this.groupControl1.Controls.Add(this.groupControl6);
            this.groupControl1.Location = new System.Drawing.Point(1232, 85);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(412, 628);
            this.groupControl1.TabIndex = 276;
            this.groupControl1.Text = "운영 설정";
            // 
            // ctr_check_order_bind_option_flag
            // 
            this.ctr_check_order_bind_option_flag.Location = new System.Drawing.Point(10, 151);
            this.ctr_check_order_bind_option_flag.Name = "ctr_check_order_bind_option_flag";
            this.ctr_check_order_bind_option_flag.Properties.AutoHeight = false;
            this.ctr_check_order_bind_option_flag.Properties.Caption = "묶음 콜 할인 사용 (1명의 라이더에게 묶음 배차)";
            this.ctr_check_order_bind_option_flag.Size = new System.Drawing.Size(310, 20);
            this.ctr_check_order_bind_option_flag.TabIndex = 132;
            this.ctr_check_order_bind_option_flag.TabStop = false;
            this.ctr_check_order_bind_option_flag.CheckedChanged += new System.EventHandler(this.ctr_check_order_bind_option_flag_CheckedChanged_1);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.ChkIsShopCostMemoHide);
            this.groupControl3.Controls.Add(this.chkIsNotUseShopCashPointEmptyOrderReg);
            this.groupControl3.Controls.Add(this.chkIsNotUseRiderAutoAssignType1);
            this.groupControl3.Controls.Add(this.ctr_check_shop_config_flag_is_b2b_only_shop);
            this.groupControl3.Controls.Add(this.ctr_check_shop_config_flag_only_jasa_driver_use);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.ctr_check_shop_config_flag_using_shop_to_company_message);
            this.groupControl3.Controls.Add(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company);
            this.groupControl3.Controls.Add(this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash);
            this.groupControl3.Controls.Add(this.ctr_check_shop_config_flag_customer_app_advertisement);
            this.groupControl3.Controls.Add(this.ctr_check_shop_config_flag_withdraw);
            this.groupControl3.Controls.Add(this.ctr_check_shop_config_flag_export_excel);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.ctr_tbx_order_resend_reject_time);
            this.groupControl3.Controls.Add(this.labelControl49);
            this.groupControl3.Controls.Add(this.ctr_tbx_shop_order_request_time_add_minute);
            this.groupControl3.Controls.Add(this.ctr_tbx_shop_order_request_time_remain_minute);
            this.groupControl3.Controls.Add(this.labelControl45);
            this.groupControl3.Location = new System.Drawing.Point(5, 232);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(402, 393);
            this.groupControl3.TabIndex = 131;
            this.groupControl3.Text = "기타 운영설정";
            // 
            // ChkIsShopCostMemoHide
            // 
            this.ChkIsShopCostMemoHide.Location = new System.Drawing.Point(5, 366);
            this.ChkIsShopCostMemoHide.Name = "ChkIsShopCostMemoHide";
            this.ChkIsShopCostMemoHide.Properties.AutoHeight = false;
            this.ChkIsShopCostMemoHide.Properties.Caption = "가맹점 요금제 미표시";
            this.ChkIsShopCostMemoHide.Size = new System.Drawing.Size(181, 20);
            this.ChkIsShopCostMemoHide.TabIndex = 64;
            this.ChkIsShopCostMemoHide.TabStop = false;
            // 
            // chkIsNotUseShopCashPointEmptyOrderReg
            // 
            this.chkIsNotUseShopCashPointEmptyOrderReg.Location = new System.Drawing.Point(5, 340);
            this.chkIsNotUseShopCashPointEmptyOrderReg.Name = "chkIsNotUseShopCashPointEmptyOrderReg";
            this.chkIsNotUseShopCashPointEmptyOrderReg.Properties.AutoHeight = false;
            this.chkIsNotUseShopCashPointEmptyOrderReg.Properties.Caption = "적립금 부족시에 연동 오더 등록 불가(대리점 설정보다 우선적용)";
            this.chkIsNotUseShopCashPointEmptyOrderReg.Size = new System.Drawing.Size(397, 20);
            this.chkIsNotUseShopCashPointEmptyOrderReg.TabIndex = 63;
            this.chkIsNotUseShopCashPointEmptyOrderReg.TabStop = false;
            // 
            // chkIsNotUseRiderAutoAssignType1
            // 
            this.chkIsNotUseRiderAutoAssignType1.Location = new System.Drawing.Point(5, 314);
            this.chkIsNotUseRiderAutoAssignType1.Name = "chkIsNotUseRiderAutoAssignType1";
            this.chkIsNotUseRiderAutoAssignType1.Properties.AutoHeight = false;
            this.chkIsNotUseRiderAutoAssignType1.Properties.Caption = "추천 배차 사용안함";
            this.chkIsNotUseRiderAutoAssignType1.Size = new System.Drawing.Size(140, 20);
            this.chkIsNotUseRiderAutoAssignType1.TabIndex = 62;
            this.chkIsNotUseRiderAutoAssignType1.TabStop = false;
            // 
            // ctr_check_shop_config_flag_is_b2b_only_shop
            // 
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Location = new System.Drawing.Point(5, 288);
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Name = "ctr_check_shop_config_flag_is_b2b_only_shop";
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Properties.Caption = "B2B 콜 전용 가맹점";
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Size = new System.Drawing.Size(140, 20);
            this.ctr_check_shop_config_flag_is_b2b_only_shop.TabIndex = 59;
            this.ctr_check_shop_config_flag_is_b2b_only_shop.TabStop = false;
            // 
            // ctr_check_shop_config_flag_only_jasa_driver_use
            // 
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Location = new System.Drawing.Point(5, 262);
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Name = "ctr_check_shop_config_flag_only_jasa_driver_use";
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Properties.Caption = "소속 라이더만 수행 가능";
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Size = new System.Drawing.Size(164, 20);
            this.ctr_check_shop_config_flag_only_jasa_driver_use.TabIndex = 58;
            this.ctr_check_shop_config_flag_only_jasa_driver_use.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(22, 210);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(185, 20);
            this.labelControl7.TabIndex = 57;
            this.labelControl7.Text = " (라이더적립금▶가맹점적립금)";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(186, 157);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(221, 20);
            this.labelControl5.TabIndex = 56;
            this.labelControl5.Text = "(※먼저 대리점에서 사용 체크 필요)";
            // 
            // ctr_check_shop_config_flag_using_shop_to_company_message
            // 
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Location = new System.Drawing.Point(5, 158);
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Name = "ctr_check_shop_config_flag_using_shop_to_company_message";
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Properties.Caption = "가맹점▶대리점 메세지 사용";
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Size = new System.Drawing.Size(197, 20);
            this.ctr_check_shop_config_flag_using_shop_to_company_message.TabIndex = 55;
            this.ctr_check_shop_config_flag_using_shop_to_company_message.TabStop = false;
            // 
            // ctr_check_shop_config_flag_use_vaccount_fee_from_company
            // 
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Location = new System.Drawing.Point(5, 236);
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Name = "ctr_check_shop_config_flag_use_vaccount_fee_from_company";
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties.Caption = "가상계좌 입금 시 수수료를 소속대리점 적립금에서 차감";
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Size = new System.Drawing.Size(472, 20);
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.TabIndex = 54;
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.TabStop = false;
            // 
            // ctr_check_shop_config_flag_cash_order_recv_dirver_cash
            // 
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Location = new System.Drawing.Point(5, 184);
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Name = "ctr_check_shop_config_flag_cash_order_recv_dirver_cash";
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Properties.Caption = "콜 완료 시, 현금결제 금액 적립금포인트 충전";
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Size = new System.Drawing.Size(472, 20);
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.TabIndex = 53;
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.TabStop = false;
            // 
            // ctr_check_shop_config_flag_customer_app_advertisement
            // 
            this.ctr_check_shop_config_flag_customer_app_advertisement.Location = new System.Drawing.Point(193, 106);
            this.ctr_check_shop_config_flag_customer_app_advertisement.Name = "ctr_check_shop_config_flag_customer_app_advertisement";
            this.ctr_check_shop_config_flag_customer_app_advertisement.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_customer_app_advertisement.Properties.Caption = "고객앱 광고 노출";
            this.ctr_check_shop_config_flag_customer_app_advertisement.Size = new System.Drawing.Size(140, 20);
            this.ctr_check_shop_config_flag_customer_app_advertisement.TabIndex = 52;
            this.ctr_check_shop_config_flag_customer_app_advertisement.TabStop = false;
            // 
            // ctr_check_shop_config_flag_withdraw
            // 
            this.ctr_check_shop_config_flag_withdraw.Location = new System.Drawing.Point(5, 132);
            this.ctr_check_shop_config_flag_withdraw.Name = "ctr_check_shop_config_flag_withdraw";
            this.ctr_check_shop_config_flag_withdraw.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_withdraw.Properties.Caption = "가맹점 출금 사용";
            this.ctr_check_shop_config_flag_withdraw.Size = new System.Drawing.Size(140, 20);
            this.ctr_check_shop_config_flag_withdraw.TabIndex = 51;
            this.ctr_check_shop_config_flag_withdraw.TabStop = false;
            // 
            // ctr_check_shop_config_flag_export_excel
            // 
            this.ctr_check_shop_config_flag_export_excel.Location = new System.Drawing.Point(5, 106);
            this.ctr_check_shop_config_flag_export_excel.Name = "ctr_check_shop_config_flag_export_excel";
            this.ctr_check_shop_config_flag_export_excel.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_export_excel.Properties.Caption = "가맹점 엑셀 출력 사용";
            this.ctr_check_shop_config_flag_export_excel.Size = new System.Drawing.Size(153, 20);
            this.ctr_check_shop_config_flag_export_excel.TabIndex = 50;
            this.ctr_check_shop_config_flag_export_excel.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(5, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(113, 20);
            this.labelControl4.TabIndex = 49;
            this.labelControl4.Text = "※ 0 이면 사용 안함";
            // 
            // ctr_tbx_order_resend_reject_time
            // 
            this.ctr_tbx_order_resend_reject_time.Location = new System.Drawing.Point(138, 80);
            this.ctr_tbx_order_resend_reject_time.Name = "ctr_tbx_order_resend_reject_time";
            this.ctr_tbx_order_resend_reject_time.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_resend_reject_time.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_resend_reject_time.Properties.AutoHeight = false;
            this.ctr_tbx_order_resend_reject_time.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_resend_reject_time.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_resend_reject_time.Size = new System.Drawing.Size(35, 20);
            this.ctr_tbx_order_resend_reject_time.TabIndex = 48;
            // 
            // labelControl49
            // 
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.Location = new System.Drawing.Point(5, 79);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(369, 20);
            this.labelControl49.TabIndex = 47;
            this.labelControl49.Text = "영수증 츨력 연동시에           초 이내에는 추가 연동 제외";
            // 
            // ctr_tbx_shop_order_request_time_add_minute
            // 
            this.ctr_tbx_shop_order_request_time_add_minute.Location = new System.Drawing.Point(276, 30);
            this.ctr_tbx_shop_order_request_time_add_minute.Name = "ctr_tbx_shop_order_request_time_add_minute";
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_order_request_time_add_minute.Size = new System.Drawing.Size(35, 20);
            this.ctr_tbx_shop_order_request_time_add_minute.TabIndex = 45;
            // 
            // ctr_tbx_shop_order_request_time_remain_minute
            // 
            this.ctr_tbx_shop_order_request_time_remain_minute.Location = new System.Drawing.Point(172, 30);
            this.ctr_tbx_shop_order_request_time_remain_minute.Name = "ctr_tbx_shop_order_request_time_remain_minute";
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_order_request_time_remain_minute.Size = new System.Drawing.Size(35, 20);
            this.ctr_tbx_shop_order_request_time_remain_minute.TabIndex = 44;
            // 
            // labelControl45
            // 
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.Location = new System.Drawing.Point(5, 29);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(379, 20);
            this.labelControl45.TabIndex = 46;
            this.labelControl45.Text = "가맹점 픽업 요청 남은 시간           분 이하 시           분 증가";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ctr_check_operating_time_is_use);
            this.groupControl2.Controls.Add(this.ctr_dte_operating_time_t);
            this.groupControl2.Controls.Add(this.ctr_dte_operating_time_f);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Location = new System.Drawing.Point(5, 73);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(402, 75);
            this.groupControl2.TabIndex = 130;
            this.groupControl2.Text = "가맹점 영업시간 설정";
            // 
            // ctr_check_operating_time_is_use
            // 
            this.ctr_check_operating_time_is_use.Location = new System.Drawing.Point(28, 51);
            this.ctr_check_operating_time_is_use.Name = "ctr_check_operating_time_is_use";
            this.ctr_check_operating_time_is_use.Properties.AutoHeight = false;
            this.ctr_check_operating_time_is_use.Properties.Caption = "시간 외 매장콜 접수 불가능";
            this.ctr_check_operating_time_is_use.Size = new System.Drawing.Size(204, 20);
            this.ctr_check_operating_time_is_use.TabIndex = 45;
            this.ctr_check_operating_time_is_use.TabStop = false;
            // 
            // ctr_dte_operating_time_t
            // 
            this.ctr_dte_operating_time_t.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_t.Location = new System.Drawing.Point(295, 26);
            this.ctr_dte_operating_time_t.Name = "ctr_dte_operating_time_t";
            this.ctr_dte_operating_time_t.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_t.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_t.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_t.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_t.Size = new System.Drawing.Size(80, 20);
            this.ctr_dte_operating_time_t.TabIndex = 31;
            // 
            // ctr_dte_operating_time_f
            // 
            this.ctr_dte_operating_time_f.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_f.Location = new System.Drawing.Point(107, 26);
            this.ctr_dte_operating_time_f.Name = "ctr_dte_operating_time_f";
            this.ctr_dte_operating_time_f.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_f.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_f.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_f.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_f.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_f.Size = new System.Drawing.Size(80, 20);
            this.ctr_dte_operating_time_f.TabIndex = 31;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(193, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Text = "마감시간";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 30;
            this.labelControl2.Text = "시작시간";
            // 
            // ctr_group_bind_order
            // 
            this.ctr_group_bind_order.Controls.Add(this.labelControl47);
            this.ctr_group_bind_order.Controls.Add(this.labelControl46);
            this.ctr_group_bind_order.Controls.Add(this.ctr_tbx_order_bind_discount_cost);
            this.ctr_group_bind_order.Enabled = false;
            this.ctr_group_bind_order.Location = new System.Drawing.Point(5, 160);
            this.ctr_group_bind_order.Name = "ctr_group_bind_order";
            this.ctr_group_bind_order.ShowCaption = false;
            this.ctr_group_bind_order.Size = new System.Drawing.Size(402, 66);
            this.ctr_group_bind_order.TabIndex = 133;
            this.ctr_group_bind_order.Text = "묶음 콜 설정";
            // 
            // labelControl47
            // 
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.Location = new System.Drawing.Point(5, 44);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(243, 20);
            this.labelControl47.TabIndex = 33;
            this.labelControl47.Text = "※ 2건 이상 묶음 콜 부터 적용";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl46.Location = new System.Drawing.Point(5, 19);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(100, 20);
            this.labelControl46.TabIndex = 29;
            this.labelControl46.Text = "할인금액";
            // 
            // ctr_tbx_order_bind_discount_cost
            // 
            this.ctr_tbx_order_bind_discount_cost.Location = new System.Drawing.Point(107, 19);
            this.ctr_tbx_order_bind_discount_cost.Name = "ctr_tbx_order_bind_discount_cost";
            this.ctr_tbx_order_bind_discount_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_bind_discount_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_bind_discount_cost.Properties.AutoHeight = false;
            this.ctr_tbx_order_bind_discount_cost.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_bind_discount_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_bind_discount_cost.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_order_bind_discount_cost.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.ctr_check_shop_config_flag_tax_withholding_use);
            this.groupControl6.Controls.Add(this.labelControl6);
            this.groupControl6.Controls.Add(this.ctr_check_shop_config_flag_tax_agent_use);
            this.groupControl6.Location = new System.Drawing.Point(5, 22);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.ShowCaption = false;
            this.groupControl6.Size = new System.Drawing.Size(402, 45);
            this.groupControl6.TabIndex = 41;
            // 
            // ctr_check_shop_config_flag_tax_withholding_use
            // 
            this.ctr_check_shop_config_flag_tax_withholding_use.Location = new System.Drawing.Point(109, 22);
            this.ctr_check_shop_config_flag_tax_withholding_use.Name = "ctr_check_shop_config_flag_tax_withholding_use";
            this.ctr_check_shop_config_flag_tax_withholding_use.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_tax_withholding_use.Properties.Caption = "세무 지출증빙(원천세)";
            this.ctr_check_shop_config_flag_tax_withholding_use.Size = new System.Drawing.Size(160, 20);
            this.ctr_check_shop_config_flag_tax_withholding_use.TabIndex = 129;
            this.ctr_check_shop_config_flag_tax_withholding_use.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(5, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 37);
            this.labelControl6.TabIndex = 128;
            this.labelControl6.Text = "정산옵션\r\n(적립금만적용)";
            // 
            // ctr_check_shop_config_flag_tax_agent_use
            // 
            this.ctr_check_shop_config_flag_tax_agent_use.Location = new System.Drawing.Point(109, 4);
            this.ctr_check_shop_config_flag_tax_agent_use.Name = "ctr_check_shop_config_flag_tax_agent_use";
            this.ctr_check_shop_config_flag_tax_agent_use.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_tax_agent_use.Properties.Caption = "세무대행(부가세) 사용";
            this.ctr_check_shop_config_flag_tax_agent_use.Size = new System.Drawing.Size(150, 20);
            this.ctr_check_shop_config_flag_tax_agent_use.TabIndex = 127;
            this.ctr_check_shop_config_flag_tax_agent_use.TabStop = false;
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
            this.btnExportExcelForm.TabIndex = 283;
            this.btnExportExcelForm.Text = "엑셀 양식 다운로드";
            this.btnExportExcelForm.Click += new System.EventHandler(this.btnExportExcelForm_Click);
            // 
            // FormDlgShopExcelUpload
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
            this.Controls.Add(this.btnShopSave);
            this.Controls.Add(this.lblExcelPath);
            this.Controls.Add(this.btnExcelImport);
            this.Name = "FormDlgShopExcelUpload";
            this.Text = "가맹점 일괄 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOrderExcelUpload_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_bind_option_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsShopCostMemoHide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseShopCashPointEmptyOrderReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseRiderAutoAssignType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_is_b2b_only_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_only_jasa_driver_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_using_shop_to_company_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_customer_app_advertisement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_withdraw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_export_excel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_resend_reject_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_request_time_add_minute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_request_time_remain_minute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_operating_time_is_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_f.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_bind_order)).EndInit();
            this.ctr_group_bind_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_bind_discount_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_withholding_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_agent_use.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnExcelImport;
        private DevExpress.XtraEditors.LabelControl lblExcelPath;
        private DevExpress.XtraEditors.SimpleButton btnShopSave;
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
        private DevExpress.XtraEditors.LabelControl lblSuccessCount;
        private DevExpress.XtraEditors.LabelControl lblFailCount;
        private DevExpress.XtraEditors.SimpleButton btnFailListExportExcel;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit ctr_check_operating_time_is_use;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_operating_time_t;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_operating_time_f;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_tax_withholding_use;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_tax_agent_use;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_resend_reject_time;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_order_request_time_add_minute;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_order_request_time_remain_minute;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_customer_app_advertisement;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_withdraw;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_export_excel;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_using_shop_to_company_message;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_use_vaccount_fee_from_company;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_cash_order_recv_dirver_cash;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_is_b2b_only_shop;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_only_jasa_driver_use;
        private DevExpress.XtraEditors.CheckEdit ChkIsShopCostMemoHide;
        private DevExpress.XtraEditors.CheckEdit chkIsNotUseShopCashPointEmptyOrderReg;
        private DevExpress.XtraEditors.CheckEdit chkIsNotUseRiderAutoAssignType1;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_bind_option_flag;
        private DevExpress.XtraEditors.GroupControl ctr_group_bind_order;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_bind_discount_cost;
        private DevExpress.XtraEditors.SimpleButton btnExportExcelForm;
    }
}
