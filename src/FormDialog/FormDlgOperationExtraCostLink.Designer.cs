namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgOperationExtraCostLink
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
            this.cbExtraType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTitleOrderId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSend = new System.Windows.Forms.Button();
            this.dteOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.lblOrderInfo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cbExtraType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cbExtraType
            // 
            this.cbExtraType.Location = new System.Drawing.Point(822, 582);
            this.cbExtraType.Name = "cbExtraType";
            this.cbExtraType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbExtraType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbExtraType.Size = new System.Drawing.Size(133, 20);
            this.cbExtraType.TabIndex = 120;
            // 
            // lblTitleOrderId
            // 
            this.lblTitleOrderId.Appearance.Options.UseTextOptions = true;
            this.lblTitleOrderId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleOrderId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleOrderId.Location = new System.Drawing.Point(723, 579);
            this.lblTitleOrderId.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblTitleOrderId.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTitleOrderId.Name = "lblTitleOrderId";
            this.lblTitleOrderId.Size = new System.Drawing.Size(93, 24);
            this.lblTitleOrderId.TabIndex = 121;
            this.lblTitleOrderId.Text = "선택한 주문을";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(961, 579);
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 24);
            this.labelControl1.TabIndex = 122;
            this.labelControl1.Text = "사유로 설정";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(1151, 568);
            this.btnSend.Margin = new System.Windows.Forms.Padding(60, 6, 60, 6);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(209, 47);
            this.btnSend.TabIndex = 124;
            this.btnSend.Text = "할증 추가";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // dteOrderDate
            // 
            this.dteOrderDate.EditValue = null;
            this.dteOrderDate.Location = new System.Drawing.Point(12, 34);
            this.dteOrderDate.Name = "dteOrderDate";
            this.dteOrderDate.Properties.AutoHeight = false;
            this.dteOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteOrderDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dteOrderDate.Size = new System.Drawing.Size(100, 20);
            this.dteOrderDate.TabIndex = 126;
            // 
            // lblOrderInfo
            // 
            this.lblOrderInfo.Appearance.Options.UseTextOptions = true;
            this.lblOrderInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblOrderInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOrderInfo.Location = new System.Drawing.Point(129, 5);
            this.lblOrderInfo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblOrderInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblOrderInfo.Name = "lblOrderInfo";
            this.lblOrderInfo.Size = new System.Drawing.Size(244, 49);
            this.lblOrderInfo.TabIndex = 127;
            this.lblOrderInfo.Text = "운영할증을 붙일 원본 주문 정보\n주문번호:";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(1228, 12);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(132, 42);
            this.ctr_btn_search.TabIndex = 128;
            this.ctr_btn_search.Text = "과거오더 조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // gridControl
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(12, 60);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1348, 499);
            this.gridControl.TabIndex = 129;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ColumnAutoWidth = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 8);
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 130;
            this.labelControl2.Text = "업무일";
            // 
            // FormDlgOperationExtraCostLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1379, 630);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_btn_search);
            this.Controls.Add(this.lblOrderInfo);
            this.Controls.Add(this.dteOrderDate);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblTitleOrderId);
            this.Controls.Add(this.cbExtraType);
            this.Name = "FormDlgOperationExtraCostLink";
            this.Text = "운영할증 연결";
            ((System.ComponentModel.ISupportInitialize)(this.cbExtraType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ComboBoxEdit cbExtraType;
        private DevExpress.XtraEditors.LabelControl lblTitleOrderId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Button btnSend;
        private DevExpress.XtraEditors.DateEdit dteOrderDate;
        private DevExpress.XtraEditors.LabelControl lblOrderInfo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
