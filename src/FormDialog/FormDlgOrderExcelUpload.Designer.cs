namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgOrderExcelUpload
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.btnExcelImport = new DevExpress.XtraEditors.SimpleButton();
            this.lblExcelPath = new DevExpress.XtraEditors.LabelControl();
            this.btnOrderState2Save = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnExcelFormDownload = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btnOrderState0Save = new DevExpress.XtraEditors.SimpleButton();
            this.lblValidationCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveStop = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.base_ctr_label_load_memo = new DevExpress.XtraEditors.LabelControl();
            this.base_ctr_label_load_title = new DevExpress.XtraEditors.LabelControl();
            this.progress_load_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblSuccessCount = new DevExpress.XtraEditors.LabelControl();
            this.lblFailCount = new DevExpress.XtraEditors.LabelControl();
            this.btnFailListExportExcel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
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
            // btnOrderState2Save
            // 
            this.btnOrderState2Save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOrderState2Save.Appearance.Options.UseBackColor = true;
            this.btnOrderState2Save.Appearance.Options.UseFont = true;
            this.btnOrderState2Save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnOrderState2Save.Location = new System.Drawing.Point(1443, 719);
            this.btnOrderState2Save.Name = "btnOrderState2Save";
            this.btnOrderState2Save.Size = new System.Drawing.Size(89, 40);
            this.btnOrderState2Save.TabIndex = 254;
            this.btnOrderState2Save.Text = "접수 등록";
            this.btnOrderState2Save.Click += new System.EventHandler(this.btnOrderState2Save_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // btnExcelFormDownload
            // 
            this.btnExcelFormDownload.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelFormDownload.Appearance.Options.UseFont = true;
            this.btnExcelFormDownload.Location = new System.Drawing.Point(12, 719);
            this.btnExcelFormDownload.Name = "btnExcelFormDownload";
            this.btnExcelFormDownload.Size = new System.Drawing.Size(133, 40);
            this.btnExcelFormDownload.TabIndex = 255;
            this.btnExcelFormDownload.Text = "엑셀 양식 다운로드";
            this.btnExcelFormDownload.Click += new System.EventHandler(this.btnExcelFormDownload_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            // 
            // btnOrderState0Save
            // 
            this.btnOrderState0Save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOrderState0Save.Appearance.Options.UseBackColor = true;
            this.btnOrderState0Save.Appearance.Options.UseFont = true;
            this.btnOrderState0Save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnOrderState0Save.Location = new System.Drawing.Point(1348, 719);
            this.btnOrderState0Save.Name = "btnOrderState0Save";
            this.btnOrderState0Save.Size = new System.Drawing.Size(89, 40);
            this.btnOrderState0Save.TabIndex = 261;
            this.btnOrderState0Save.Text = "보류 등록";
            this.btnOrderState0Save.Click += new System.EventHandler(this.btnOrderState0Save_Click);
            // 
            // lblValidationCount
            // 
            this.lblValidationCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidationCount.Appearance.Options.UseBackColor = true;
            this.lblValidationCount.Appearance.Options.UseTextOptions = true;
            this.lblValidationCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblValidationCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblValidationCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblValidationCount.Location = new System.Drawing.Point(12, 38);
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
            this.gridControl.Location = new System.Drawing.Point(3, 64);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1630, 649);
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
            this.panelControl.Location = new System.Drawing.Point(607, 309);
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
            // lblSuccessCount
            // 
            this.lblSuccessCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSuccessCount.Appearance.Options.UseBackColor = true;
            this.lblSuccessCount.Appearance.Options.UseTextOptions = true;
            this.lblSuccessCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSuccessCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSuccessCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSuccessCount.Location = new System.Drawing.Point(1480, 38);
            this.lblSuccessCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSuccessCount.Name = "lblSuccessCount";
            this.lblSuccessCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblSuccessCount.Size = new System.Drawing.Size(78, 20);
            this.lblSuccessCount.TabIndex = 274;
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
            this.lblFailCount.Location = new System.Drawing.Point(1564, 38);
            this.lblFailCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblFailCount.Name = "lblFailCount";
            this.lblFailCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblFailCount.Size = new System.Drawing.Size(78, 20);
            this.lblFailCount.TabIndex = 275;
            this.lblFailCount.Text = "실패 : ";
            // 
            // btnFailListExportExcel
            // 
            this.btnFailListExportExcel.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFailListExportExcel.Appearance.Options.UseBackColor = true;
            this.btnFailListExportExcel.Appearance.Options.UseFont = true;
            this.btnFailListExportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnFailListExportExcel.Location = new System.Drawing.Point(1212, 719);
            this.btnFailListExportExcel.Name = "btnFailListExportExcel";
            this.btnFailListExportExcel.Size = new System.Drawing.Size(130, 40);
            this.btnFailListExportExcel.TabIndex = 276;
            this.btnFailListExportExcel.Text = "미등록 리스트 출력";
            this.btnFailListExportExcel.Click += new System.EventHandler(this.btnFailListExportExcel_Click);
            // 
            // FormDlgOrderExcelUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1654, 771);
            this.Controls.Add(this.btnFailListExportExcel);
            this.Controls.Add(this.lblFailCount);
            this.Controls.Add(this.lblSuccessCount);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.btnSaveStop);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.lblValidationCount);
            this.Controls.Add(this.btnOrderState0Save);
            this.Controls.Add(this.btnExcelFormDownload);
            this.Controls.Add(this.btnOrderState2Save);
            this.Controls.Add(this.lblExcelPath);
            this.Controls.Add(this.btnExcelImport);
            this.Name = "FormDlgOrderExcelUpload";
            this.Text = "오더 일괄 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOrderExcelUpload_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnExcelImport;
        private DevExpress.XtraEditors.LabelControl lblExcelPath;
        private DevExpress.XtraEditors.SimpleButton btnOrderState2Save;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.SimpleButton btnExcelFormDownload;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.SimpleButton btnOrderState0Save;
        private DevExpress.XtraEditors.LabelControl lblValidationCount;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btnSaveStop;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_memo;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_title;
        private DevExpress.XtraWaitForm.ProgressPanel progress_load_panel;
        private DevExpress.XtraEditors.LabelControl lblSuccessCount;
        private DevExpress.XtraEditors.LabelControl lblFailCount;
        private DevExpress.XtraEditors.SimpleButton btnFailListExportExcel;
    }
}
