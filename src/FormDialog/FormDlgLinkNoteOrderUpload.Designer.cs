namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgLinkNoteOrderUpload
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.BtnExcelSelect = new DevExpress.XtraEditors.SimpleButton();
            this.GcExcelList = new DevExpress.XtraGrid.GridControl();
            this.GvExcelList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GcOrderList = new DevExpress.XtraGrid.GridControl();
            this.GvOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnOrderSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOrderCancel = new DevExpress.XtraEditors.SimpleButton();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.PnProgress = new DevExpress.XtraEditors.PanelControl();
            this.LbProgressMemo = new DevExpress.XtraEditors.LabelControl();
            this.base_ctr_label_load_title = new DevExpress.XtraEditors.LabelControl();
            this.progress_load_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TbxCompanySelect = new DevExpress.XtraEditors.ButtonEdit();
            this.LbFailCount = new DevExpress.XtraEditors.LabelControl();
            this.LbSuccessCount = new DevExpress.XtraEditors.LabelControl();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.LbSearchType = new DevExpress.XtraEditors.LabelControl();
            this.CbPartnerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.GcBaeminList = new DevExpress.XtraGrid.GridControl();
            this.GvBaeminList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GcCoupangList = new DevExpress.XtraGrid.GridControl();
            this.GvCoupangList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnUploadDataExcelDownload = new DevExpress.XtraEditors.SimpleButton();
            this.BtnExcelFormDownload = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GcExcelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvExcelList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnProgress)).BeginInit();
            this.PnProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPartnerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcBaeminList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvBaeminList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcCoupangList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvCoupangList)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnExcelSelect
            // 
            this.BtnExcelSelect.AllowFocus = false;
            this.BtnExcelSelect.Location = new System.Drawing.Point(246, 41);
            this.BtnExcelSelect.Name = "BtnExcelSelect";
            this.BtnExcelSelect.Size = new System.Drawing.Size(94, 20);
            this.BtnExcelSelect.TabIndex = 5;
            this.BtnExcelSelect.Text = "엑셀 선택";
            this.BtnExcelSelect.Click += new System.EventHandler(this.BtnExcelSelect_Click);
            // 
            // GcExcelList
            // 
            gridLevelNode1.RelationName = "Level1";
            this.GcExcelList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GcExcelList.Location = new System.Drawing.Point(12, 67);
            this.GcExcelList.MainView = this.GvExcelList;
            this.GcExcelList.Name = "GcExcelList";
            this.GcExcelList.Size = new System.Drawing.Size(328, 628);
            this.GcExcelList.TabIndex = 16;
            this.GcExcelList.TabStop = false;
            this.GcExcelList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvExcelList});
            // 
            // GvExcelList
            // 
            this.GvExcelList.GridControl = this.GcExcelList;
            this.GvExcelList.Name = "GvExcelList";
            // 
            // GcOrderList
            // 
            gridLevelNode2.RelationName = "Level1";
            this.GcOrderList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GcOrderList.Location = new System.Drawing.Point(346, 353);
            this.GcOrderList.MainView = this.GvOrderList;
            this.GcOrderList.Name = "GcOrderList";
            this.GcOrderList.Size = new System.Drawing.Size(1084, 342);
            this.GcOrderList.TabIndex = 17;
            this.GcOrderList.TabStop = false;
            this.GcOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvOrderList});
            // 
            // GvOrderList
            // 
            this.GvOrderList.GridControl = this.GcOrderList;
            this.GvOrderList.Name = "GvOrderList";
            this.GvOrderList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvOrderList_CustomColumnDisplayText);
            // 
            // BtnOrderSave
            // 
            this.BtnOrderSave.AllowFocus = false;
            this.BtnOrderSave.Location = new System.Drawing.Point(1239, 701);
            this.BtnOrderSave.Name = "BtnOrderSave";
            this.BtnOrderSave.Size = new System.Drawing.Size(88, 49);
            this.BtnOrderSave.TabIndex = 18;
            this.BtnOrderSave.Text = "등록";
            this.BtnOrderSave.Click += new System.EventHandler(this.BtnOrderSave_Click);
            // 
            // BtnOrderCancel
            // 
            this.BtnOrderCancel.AllowFocus = false;
            this.BtnOrderCancel.Location = new System.Drawing.Point(1333, 701);
            this.BtnOrderCancel.Name = "BtnOrderCancel";
            this.BtnOrderCancel.Size = new System.Drawing.Size(97, 49);
            this.BtnOrderCancel.TabIndex = 19;
            this.BtnOrderCancel.Text = "등록 중지";
            this.BtnOrderCancel.Click += new System.EventHandler(this.BtnOrderCancel_Click);
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.FileName = "openFileDialog1";
            // 
            // PnProgress
            // 
            this.PnProgress.Controls.Add(this.LbProgressMemo);
            this.PnProgress.Controls.Add(this.base_ctr_label_load_title);
            this.PnProgress.Controls.Add(this.progress_load_panel);
            this.PnProgress.Location = new System.Drawing.Point(501, 305);
            this.PnProgress.Name = "PnProgress";
            this.PnProgress.Size = new System.Drawing.Size(440, 153);
            this.PnProgress.TabIndex = 296;
            this.PnProgress.Visible = false;
            // 
            // LbProgressMemo
            // 
            this.LbProgressMemo.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbProgressMemo.Appearance.Options.UseFont = true;
            this.LbProgressMemo.Appearance.Options.UseTextOptions = true;
            this.LbProgressMemo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbProgressMemo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbProgressMemo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LbProgressMemo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbProgressMemo.Location = new System.Drawing.Point(5, 100);
            this.LbProgressMemo.Name = "LbProgressMemo";
            this.LbProgressMemo.Size = new System.Drawing.Size(430, 43);
            this.LbProgressMemo.TabIndex = 5;
            this.LbProgressMemo.Text = "0   /   0";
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
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 20);
            this.labelControl2.TabIndex = 298;
            this.labelControl2.Text = "기준 대리점";
            // 
            // TbxCompanySelect
            // 
            this.TbxCompanySelect.Location = new System.Drawing.Point(138, 12);
            this.TbxCompanySelect.Name = "TbxCompanySelect";
            this.TbxCompanySelect.Properties.AutoHeight = false;
            this.TbxCompanySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TbxCompanySelect.Properties.NullValuePrompt = "선택 없음";
            this.TbxCompanySelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxCompanySelect.Size = new System.Drawing.Size(202, 20);
            this.TbxCompanySelect.TabIndex = 297;
            this.TbxCompanySelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TbxCompanySelect_ButtonClick);
            this.TbxCompanySelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxCompanySelect_KeyDown);
            // 
            // LbFailCount
            // 
            this.LbFailCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LbFailCount.Appearance.Options.UseBackColor = true;
            this.LbFailCount.Appearance.Options.UseTextOptions = true;
            this.LbFailCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LbFailCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbFailCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbFailCount.Location = new System.Drawing.Point(1114, 726);
            this.LbFailCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LbFailCount.Name = "LbFailCount";
            this.LbFailCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.LbFailCount.Size = new System.Drawing.Size(119, 20);
            this.LbFailCount.TabIndex = 300;
            this.LbFailCount.Text = "실패 : ";
            // 
            // LbSuccessCount
            // 
            this.LbSuccessCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LbSuccessCount.Appearance.Options.UseBackColor = true;
            this.LbSuccessCount.Appearance.Options.UseTextOptions = true;
            this.LbSuccessCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LbSuccessCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSuccessCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LbSuccessCount.Location = new System.Drawing.Point(1114, 706);
            this.LbSuccessCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LbSuccessCount.Name = "LbSuccessCount";
            this.LbSuccessCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.LbSuccessCount.Size = new System.Drawing.Size(119, 20);
            this.LbSuccessCount.TabIndex = 299;
            this.LbSuccessCount.Text = "성공 : ";
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "xlsx";
            // 
            // LbSearchType
            // 
            this.LbSearchType.Appearance.Options.UseTextOptions = true;
            this.LbSearchType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbSearchType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSearchType.Location = new System.Drawing.Point(52, 41);
            this.LbSearchType.Name = "LbSearchType";
            this.LbSearchType.Size = new System.Drawing.Size(80, 20);
            this.LbSearchType.TabIndex = 301;
            this.LbSearchType.Text = "협력사 구분";
            // 
            // CbPartnerType
            // 
            this.CbPartnerType.Location = new System.Drawing.Point(138, 41);
            this.CbPartnerType.Name = "CbPartnerType";
            this.CbPartnerType.Properties.AutoHeight = false;
            this.CbPartnerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbPartnerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbPartnerType.Size = new System.Drawing.Size(102, 20);
            this.CbPartnerType.TabIndex = 302;
            this.CbPartnerType.SelectedIndexChanged += new System.EventHandler(this.CbPartnerType_SelectedIndexChanged);
            // 
            // GcBaeminList
            // 
            gridLevelNode3.RelationName = "Level1";
            this.GcBaeminList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.GcBaeminList.Location = new System.Drawing.Point(346, 67);
            this.GcBaeminList.MainView = this.GvBaeminList;
            this.GcBaeminList.Name = "GcBaeminList";
            this.GcBaeminList.Size = new System.Drawing.Size(1084, 280);
            this.GcBaeminList.TabIndex = 304;
            this.GcBaeminList.TabStop = false;
            this.GcBaeminList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvBaeminList});
            // 
            // GvBaeminList
            // 
            this.GvBaeminList.GridControl = this.GcBaeminList;
            this.GvBaeminList.Name = "GvBaeminList";
            this.GvBaeminList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvBaeminList_CustomColumnDisplayText);
            // 
            // GcCoupangList
            // 
            gridLevelNode4.RelationName = "Level1";
            this.GcCoupangList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.GcCoupangList.Location = new System.Drawing.Point(346, 67);
            this.GcCoupangList.MainView = this.GvCoupangList;
            this.GcCoupangList.Name = "GcCoupangList";
            this.GcCoupangList.Size = new System.Drawing.Size(1084, 280);
            this.GcCoupangList.TabIndex = 305;
            this.GcCoupangList.TabStop = false;
            this.GcCoupangList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvCoupangList});
            // 
            // GvCoupangList
            // 
            this.GvCoupangList.GridControl = this.GcCoupangList;
            this.GvCoupangList.Name = "GvCoupangList";
            this.GvCoupangList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvCoupangList_CustomColumnDisplayText);
            // 
            // BtnUploadDataExcelDownload
            // 
            this.BtnUploadDataExcelDownload.AllowFocus = false;
            this.BtnUploadDataExcelDownload.Location = new System.Drawing.Point(346, 701);
            this.BtnUploadDataExcelDownload.Name = "BtnUploadDataExcelDownload";
            this.BtnUploadDataExcelDownload.Size = new System.Drawing.Size(88, 49);
            this.BtnUploadDataExcelDownload.TabIndex = 306;
            this.BtnUploadDataExcelDownload.Text = "등록 결과\r\n다운로드";
            this.BtnUploadDataExcelDownload.Click += new System.EventHandler(this.BtnUploadDataExcelDownload_Click);
            // 
            // BtnExcelFormDownload
            // 
            this.BtnExcelFormDownload.AllowFocus = false;
            this.BtnExcelFormDownload.Location = new System.Drawing.Point(346, 12);
            this.BtnExcelFormDownload.Name = "BtnExcelFormDownload";
            this.BtnExcelFormDownload.Size = new System.Drawing.Size(88, 49);
            this.BtnExcelFormDownload.TabIndex = 307;
            this.BtnExcelFormDownload.Text = "엑셀 양식\r\n다운로드";
            this.BtnExcelFormDownload.Click += new System.EventHandler(this.BtnExcelFormDownload_Click);
            // 
            // FormDlgLinkNoteOrderUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1442, 762);
            this.Controls.Add(this.BtnExcelFormDownload);
            this.Controls.Add(this.BtnUploadDataExcelDownload);
            this.Controls.Add(this.PnProgress);
            this.Controls.Add(this.GcBaeminList);
            this.Controls.Add(this.LbSearchType);
            this.Controls.Add(this.CbPartnerType);
            this.Controls.Add(this.LbFailCount);
            this.Controls.Add(this.LbSuccessCount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TbxCompanySelect);
            this.Controls.Add(this.BtnOrderCancel);
            this.Controls.Add(this.BtnOrderSave);
            this.Controls.Add(this.GcOrderList);
            this.Controls.Add(this.GcExcelList);
            this.Controls.Add(this.BtnExcelSelect);
            this.Controls.Add(this.GcCoupangList);
            this.Name = "FormDlgLinkNoteOrderUpload";
            this.Text = "링크노트 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgLinkNoteOrderUpload_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.GcExcelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvExcelList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnProgress)).EndInit();
            this.PnProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPartnerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcBaeminList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvBaeminList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcCoupangList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvCoupangList)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton BtnExcelSelect;
        private DevExpress.XtraGrid.GridControl GcExcelList;
        private DevExpress.XtraGrid.Views.Grid.GridView GvExcelList;
        private DevExpress.XtraGrid.GridControl GcOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView GvOrderList;
        private DevExpress.XtraEditors.SimpleButton BtnOrderSave;
        private DevExpress.XtraEditors.SimpleButton BtnOrderCancel;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private DevExpress.XtraEditors.PanelControl PnProgress;
        private DevExpress.XtraEditors.LabelControl LbProgressMemo;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_title;
        private DevExpress.XtraWaitForm.ProgressPanel progress_load_panel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit TbxCompanySelect;
        private DevExpress.XtraEditors.LabelControl LbFailCount;
        private DevExpress.XtraEditors.LabelControl LbSuccessCount;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private DevExpress.XtraEditors.LabelControl LbSearchType;
        private DevExpress.XtraEditors.ComboBoxEdit CbPartnerType;
        private DevExpress.XtraGrid.GridControl GcBaeminList;
        private DevExpress.XtraGrid.Views.Grid.GridView GvBaeminList;
        private DevExpress.XtraGrid.GridControl GcCoupangList;
        private DevExpress.XtraGrid.Views.Grid.GridView GvCoupangList;
        private DevExpress.XtraEditors.SimpleButton BtnUploadDataExcelDownload;
        private DevExpress.XtraEditors.SimpleButton BtnExcelFormDownload;
    }
}
