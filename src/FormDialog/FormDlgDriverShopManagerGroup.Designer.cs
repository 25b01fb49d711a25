namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverShopManagerGroup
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
            this.GcManager = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DteWorkTimeEnd = new DevExpress.XtraEditors.TimeEdit();
            this.DteWorkTimeStart = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.TbxManagerName = new DevExpress.XtraEditors.TextEdit();
            this.GridControlManager = new DevExpress.XtraGrid.GridControl();
            this.GridViewManager = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnManagerDelete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnManagerUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.BtnManagerInsert = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TbxManagerTelNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TbxShopSelect = new DevExpress.XtraEditors.ButtonEdit();
            this.TbxCompanySelect = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GcManager)).BeginInit();
            this.GcManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DteWorkTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteWorkTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxManagerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxManagerTelNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxShopSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySelect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GcManager
            // 
            this.GcManager.Controls.Add(this.labelControl1);
            this.GcManager.Controls.Add(this.DteWorkTimeEnd);
            this.GcManager.Controls.Add(this.DteWorkTimeStart);
            this.GcManager.Controls.Add(this.labelControl58);
            this.GcManager.Controls.Add(this.TbxManagerName);
            this.GcManager.Controls.Add(this.GridControlManager);
            this.GcManager.Controls.Add(this.BtnManagerDelete);
            this.GcManager.Controls.Add(this.BtnManagerUpdate);
            this.GcManager.Controls.Add(this.BtnManagerInsert);
            this.GcManager.Controls.Add(this.labelControl5);
            this.GcManager.Controls.Add(this.labelControl2);
            this.GcManager.Controls.Add(this.TbxManagerTelNum);
            this.GcManager.Location = new System.Drawing.Point(8, 61);
            this.GcManager.Name = "GcManager";
            this.GcManager.Size = new System.Drawing.Size(493, 480);
            this.GcManager.TabIndex = 24;
            this.GcManager.Text = "선택 그룹 내용 설정";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(209, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 20);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "업무마감";
            // 
            // DteWorkTimeEnd
            // 
            this.DteWorkTimeEnd.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.DteWorkTimeEnd.Location = new System.Drawing.Point(307, 70);
            this.DteWorkTimeEnd.Name = "DteWorkTimeEnd";
            this.DteWorkTimeEnd.Properties.AutoHeight = false;
            this.DteWorkTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.DteWorkTimeEnd.Properties.Mask.EditMask = "HH:mm";
            this.DteWorkTimeEnd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DteWorkTimeEnd.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.DteWorkTimeEnd.Size = new System.Drawing.Size(100, 20);
            this.DteWorkTimeEnd.TabIndex = 34;
            // 
            // DteWorkTimeStart
            // 
            this.DteWorkTimeStart.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.DteWorkTimeStart.Location = new System.Drawing.Point(103, 70);
            this.DteWorkTimeStart.Name = "DteWorkTimeStart";
            this.DteWorkTimeStart.Properties.AutoHeight = false;
            this.DteWorkTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.DteWorkTimeStart.Properties.Mask.EditMask = "HH:mm";
            this.DteWorkTimeStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DteWorkTimeStart.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.DteWorkTimeStart.Size = new System.Drawing.Size(100, 20);
            this.DteWorkTimeStart.TabIndex = 35;
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl58.Location = new System.Drawing.Point(5, 70);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(92, 20);
            this.labelControl58.TabIndex = 33;
            this.labelControl58.Text = "업무시작";
            // 
            // TbxManagerName
            // 
            this.TbxManagerName.Location = new System.Drawing.Point(103, 26);
            this.TbxManagerName.Name = "TbxManagerName";
            this.TbxManagerName.Properties.AutoHeight = false;
            this.TbxManagerName.Size = new System.Drawing.Size(304, 20);
            this.TbxManagerName.TabIndex = 7;
            // 
            // GridControlManager
            // 
            this.GridControlManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GridControlManager.Location = new System.Drawing.Point(5, 128);
            this.GridControlManager.MainView = this.GridViewManager;
            this.GridControlManager.Name = "GridControlManager";
            this.GridControlManager.Size = new System.Drawing.Size(482, 347);
            this.GridControlManager.TabIndex = 13;
            this.GridControlManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewManager});
            // 
            // GridViewManager
            // 
            this.GridViewManager.GridControl = this.GridControlManager;
            this.GridViewManager.Name = "GridViewManager";
            this.GridViewManager.OptionsView.ShowGroupPanel = false;
            this.GridViewManager.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GridViewManager_RowClick);
            this.GridViewManager.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewManager_CustomDrawCell);
            this.GridViewManager.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.GridViewManager_FocusedRowObjectChanged);
            this.GridViewManager.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridViewManager_CustomColumnDisplayText);
            // 
            // BtnManagerDelete
            // 
            this.BtnManagerDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.BtnManagerDelete.Location = new System.Drawing.Point(285, 95);
            this.BtnManagerDelete.Name = "BtnManagerDelete";
            this.BtnManagerDelete.Size = new System.Drawing.Size(123, 25);
            this.BtnManagerDelete.TabIndex = 11;
            this.BtnManagerDelete.Text = "선택항목 삭제";
            this.BtnManagerDelete.Click += new System.EventHandler(this.BtnManagerDelete_Click);
            // 
            // BtnManagerUpdate
            // 
            this.BtnManagerUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.BtnManagerUpdate.Location = new System.Drawing.Point(134, 95);
            this.BtnManagerUpdate.Name = "BtnManagerUpdate";
            this.BtnManagerUpdate.Size = new System.Drawing.Size(123, 25);
            this.BtnManagerUpdate.TabIndex = 10;
            this.BtnManagerUpdate.Text = "선택항목 수정";
            this.BtnManagerUpdate.Click += new System.EventHandler(this.BtnManagerUpdate_Click);
            // 
            // BtnManagerInsert
            // 
            this.BtnManagerInsert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.BtnManagerInsert.Location = new System.Drawing.Point(5, 95);
            this.BtnManagerInsert.Name = "BtnManagerInsert";
            this.BtnManagerInsert.Size = new System.Drawing.Size(123, 25);
            this.BtnManagerInsert.TabIndex = 9;
            this.BtnManagerInsert.Text = "입력내용 추가";
            this.BtnManagerInsert.Click += new System.EventHandler(this.BtnManagerInsert_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(5, 47);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 20);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "연락처";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 20);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "관리자명";
            // 
            // TbxManagerTelNum
            // 
            this.TbxManagerTelNum.Location = new System.Drawing.Point(103, 48);
            this.TbxManagerTelNum.Name = "TbxManagerTelNum";
            this.TbxManagerTelNum.Properties.AutoHeight = false;
            this.TbxManagerTelNum.Size = new System.Drawing.Size(304, 20);
            this.TbxManagerTelNum.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(8, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(97, 20);
            this.labelControl3.TabIndex = 65;
            this.labelControl3.Text = "가맹점 선택";
            // 
            // TbxShopSelect
            // 
            this.TbxShopSelect.Location = new System.Drawing.Point(111, 33);
            this.TbxShopSelect.Name = "TbxShopSelect";
            this.TbxShopSelect.Properties.AutoHeight = false;
            this.TbxShopSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TbxShopSelect.Properties.NullValuePrompt = "선택 없음";
            this.TbxShopSelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxShopSelect.Size = new System.Drawing.Size(390, 20);
            this.TbxShopSelect.TabIndex = 6;
            this.TbxShopSelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TbxShopSelect_ButtonClick);
            this.TbxShopSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxCompanySelect_KeyDown);
            // 
            // TbxCompanySelect
            // 
            this.TbxCompanySelect.Location = new System.Drawing.Point(111, 7);
            this.TbxCompanySelect.Name = "TbxCompanySelect";
            this.TbxCompanySelect.Properties.AutoHeight = false;
            this.TbxCompanySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TbxCompanySelect.Properties.NullValuePrompt = "선택 없음";
            this.TbxCompanySelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxCompanySelect.Size = new System.Drawing.Size(390, 20);
            this.TbxCompanySelect.TabIndex = 68;
            this.TbxCompanySelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TbxCompanySelect_ButtonClick);
            this.TbxCompanySelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxCompanySelect_KeyDown_1);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(8, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(97, 20);
            this.labelControl4.TabIndex = 67;
            this.labelControl4.Text = "대리점 선택";
            // 
            // FormDlgDriverShopManagerGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(510, 553);
            this.Controls.Add(this.TbxCompanySelect);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TbxShopSelect);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.GcManager);
            this.Name = "FormDlgDriverShopManagerGroup";
            this.Text = "가맹점 관리자 연락처";
            ((System.ComponentModel.ISupportInitialize)(this.GcManager)).EndInit();
            this.GcManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DteWorkTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteWorkTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxManagerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxManagerTelNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxShopSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySelect.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl GcManager;
        private DevExpress.XtraEditors.SimpleButton BtnManagerDelete;
        private DevExpress.XtraEditors.SimpleButton BtnManagerUpdate;
        private DevExpress.XtraEditors.SimpleButton BtnManagerInsert;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TbxManagerTelNum;
        private DevExpress.XtraGrid.GridControl GridControlManager;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewManager;
        private DevExpress.XtraEditors.TextEdit TbxManagerName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit DteWorkTimeEnd;
        private DevExpress.XtraEditors.TimeEdit DteWorkTimeStart;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit TbxShopSelect;
        private DevExpress.XtraEditors.ButtonEdit TbxCompanySelect;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
