namespace TelsaVan.CompanyUserPc.FormDialog
{
	partial class FormDlgShopManagerGroup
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
			this.ctlManager = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.dteWorkTimeEnd = new DevExpress.XtraEditors.TimeEdit();
			this.dteWorkTimeStart = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
			this.tbxManagerName = new DevExpress.XtraEditors.TextEdit();
			this.gridControlManager = new DevExpress.XtraGrid.GridControl();
			this.gridViewManager = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnManagerDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnManagerUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.btnManagerInsert = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.tbxManagerTelNum = new DevExpress.XtraEditors.TextEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.tbxSearchText = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.tbxCompanySelect = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.btnGroupDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnGroupUpdate = new DevExpress.XtraEditors.SimpleButton();
			this.btnGroupInsert = new DevExpress.XtraEditors.SimpleButton();
			this.tbxGroupName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.gridControlManagerGroup = new DevExpress.XtraGrid.GridControl();
			this.gridViewManagerGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.ctlManager)).BeginInit();
			this.ctlManager.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteWorkTimeEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteWorkTimeStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxManagerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxManagerTelNum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxSearchText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompanySelect.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGroupName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlManagerGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewManagerGroup)).BeginInit();
			this.SuspendLayout();
			// 
			// ctlManager
			// 
			this.ctlManager.Controls.Add(this.labelControl1);
			this.ctlManager.Controls.Add(this.dteWorkTimeEnd);
			this.ctlManager.Controls.Add(this.dteWorkTimeStart);
			this.ctlManager.Controls.Add(this.labelControl58);
			this.ctlManager.Controls.Add(this.tbxManagerName);
			this.ctlManager.Controls.Add(this.gridControlManager);
			this.ctlManager.Controls.Add(this.btnManagerDelete);
			this.ctlManager.Controls.Add(this.btnManagerUpdate);
			this.ctlManager.Controls.Add(this.btnManagerInsert);
			this.ctlManager.Controls.Add(this.labelControl5);
			this.ctlManager.Controls.Add(this.labelControl2);
			this.ctlManager.Controls.Add(this.tbxManagerTelNum);
			this.ctlManager.Location = new System.Drawing.Point(340, 6);
			this.ctlManager.Name = "ctlManager";
			this.ctlManager.Size = new System.Drawing.Size(384, 478);
			this.ctlManager.TabIndex = 24;
			this.ctlManager.Text = "선택 그룹 내용 설정";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl1.Location = new System.Drawing.Point(195, 69);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(78, 20);
			this.labelControl1.TabIndex = 36;
			this.labelControl1.Text = "업무마감";
			// 
			// dteWorkTimeEnd
			// 
			this.dteWorkTimeEnd.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
			this.dteWorkTimeEnd.Location = new System.Drawing.Point(279, 70);
			this.dteWorkTimeEnd.Name = "dteWorkTimeEnd";
			this.dteWorkTimeEnd.Properties.AutoHeight = false;
			this.dteWorkTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.dteWorkTimeEnd.Properties.Mask.EditMask = "HH:mm";
			this.dteWorkTimeEnd.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteWorkTimeEnd.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
			this.dteWorkTimeEnd.Size = new System.Drawing.Size(100, 20);
			this.dteWorkTimeEnd.TabIndex = 34;
			// 
			// dteWorkTimeStart
			// 
			this.dteWorkTimeStart.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
			this.dteWorkTimeStart.Location = new System.Drawing.Point(85, 70);
			this.dteWorkTimeStart.Name = "dteWorkTimeStart";
			this.dteWorkTimeStart.Properties.AutoHeight = false;
			this.dteWorkTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.dteWorkTimeStart.Properties.Mask.EditMask = "HH:mm";
			this.dteWorkTimeStart.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteWorkTimeStart.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
			this.dteWorkTimeStart.Size = new System.Drawing.Size(100, 20);
			this.dteWorkTimeStart.TabIndex = 35;
			// 
			// labelControl58
			// 
			this.labelControl58.Appearance.Options.UseTextOptions = true;
			this.labelControl58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl58.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl58.Location = new System.Drawing.Point(5, 70);
			this.labelControl58.Name = "labelControl58";
			this.labelControl58.Size = new System.Drawing.Size(78, 20);
			this.labelControl58.TabIndex = 33;
			this.labelControl58.Text = "업무시작";
			// 
			// tbxManagerName
			// 
			this.tbxManagerName.Location = new System.Drawing.Point(85, 25);
			this.tbxManagerName.Name = "tbxManagerName";
			this.tbxManagerName.Properties.AutoHeight = false;
			this.tbxManagerName.Size = new System.Drawing.Size(294, 20);
			this.tbxManagerName.TabIndex = 7;
			// 
			// gridControlManager
			// 
			this.gridControlManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.gridControlManager.Location = new System.Drawing.Point(5, 128);
			this.gridControlManager.MainView = this.gridViewManager;
			this.gridControlManager.Name = "gridControlManager";
			this.gridControlManager.Size = new System.Drawing.Size(374, 345);
			this.gridControlManager.TabIndex = 13;
			this.gridControlManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewManager});
			// 
			// gridViewManager
			// 
			this.gridViewManager.GridControl = this.gridControlManager;
			this.gridViewManager.Name = "gridViewManager";
			this.gridViewManager.OptionsView.ShowGroupPanel = false;
			this.gridViewManager.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewManager_RowClick);
			this.gridViewManager.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewManager_CustomDrawCell);
			this.gridViewManager.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewManager_FocusedRowObjectChanged);
			this.gridViewManager.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewManager_CustomColumnDisplayText);
			// 
			// btnManagerDelete
			// 
			this.btnManagerDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
			this.btnManagerDelete.Location = new System.Drawing.Point(256, 98);
			this.btnManagerDelete.Name = "btnManagerDelete";
			this.btnManagerDelete.Size = new System.Drawing.Size(123, 25);
			this.btnManagerDelete.TabIndex = 11;
			this.btnManagerDelete.Text = "선택항목 삭제";
			this.btnManagerDelete.Click += new System.EventHandler(this.btnManagerDelete_Click);
			// 
			// btnManagerUpdate
			// 
			this.btnManagerUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
			this.btnManagerUpdate.Location = new System.Drawing.Point(131, 98);
			this.btnManagerUpdate.Name = "btnManagerUpdate";
			this.btnManagerUpdate.Size = new System.Drawing.Size(123, 25);
			this.btnManagerUpdate.TabIndex = 10;
			this.btnManagerUpdate.Text = "선택항목 수정";
			this.btnManagerUpdate.Click += new System.EventHandler(this.btnManagerUpdate_Click);
			// 
			// btnManagerInsert
			// 
			this.btnManagerInsert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
			this.btnManagerInsert.Location = new System.Drawing.Point(5, 98);
			this.btnManagerInsert.Name = "btnManagerInsert";
			this.btnManagerInsert.Size = new System.Drawing.Size(123, 25);
			this.btnManagerInsert.TabIndex = 9;
			this.btnManagerInsert.Text = "입력내용 추가";
			this.btnManagerInsert.Click += new System.EventHandler(this.btnManagerInsert_Click);
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl5.Location = new System.Drawing.Point(5, 47);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(78, 20);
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
			this.labelControl2.Size = new System.Drawing.Size(78, 20);
			this.labelControl2.TabIndex = 11;
			this.labelControl2.Text = "관리자명";
			// 
			// tbxManagerTelNum
			// 
			this.tbxManagerTelNum.Location = new System.Drawing.Point(85, 47);
			this.tbxManagerTelNum.Name = "tbxManagerTelNum";
			this.tbxManagerTelNum.Properties.AutoHeight = false;
			this.tbxManagerTelNum.Size = new System.Drawing.Size(294, 20);
			this.tbxManagerTelNum.TabIndex = 8;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.btnSearch);
			this.groupControl1.Controls.Add(this.tbxSearchText);
			this.groupControl1.Controls.Add(this.labelControl9);
			this.groupControl1.Controls.Add(this.tbxCompanySelect);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.btnGroupDelete);
			this.groupControl1.Controls.Add(this.btnGroupUpdate);
			this.groupControl1.Controls.Add(this.btnGroupInsert);
			this.groupControl1.Controls.Add(this.tbxGroupName);
			this.groupControl1.Controls.Add(this.labelControl34);
			this.groupControl1.Controls.Add(this.gridControlManagerGroup);
			this.groupControl1.Location = new System.Drawing.Point(4, 6);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(332, 478);
			this.groupControl1.TabIndex = 27;
			this.groupControl1.Text = "가맹점 관리자 그룹 설정";
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
			this.btnSearch.Location = new System.Drawing.Point(260, 70);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(66, 22);
			this.btnSearch.TabIndex = 6;
			this.btnSearch.Text = "검색";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// tbxSearchText
			// 
			this.tbxSearchText.Location = new System.Drawing.Point(79, 70);
			this.tbxSearchText.Name = "tbxSearchText";
			this.tbxSearchText.Properties.AutoHeight = false;
			this.tbxSearchText.Size = new System.Drawing.Size(179, 20);
			this.tbxSearchText.TabIndex = 5;
			this.tbxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxSearchText_KeyDown);
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Options.UseTextOptions = true;
			this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl9.Location = new System.Drawing.Point(5, 70);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(72, 20);
			this.labelControl9.TabIndex = 68;
			this.labelControl9.Text = "내용검색";
			// 
			// tbxCompanySelect
			// 
			this.tbxCompanySelect.Location = new System.Drawing.Point(79, 24);
			this.tbxCompanySelect.Name = "tbxCompanySelect";
			this.tbxCompanySelect.Properties.AutoHeight = false;
			this.tbxCompanySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.tbxCompanySelect.Properties.NullValuePrompt = "선택 없음";
			this.tbxCompanySelect.Properties.NullValuePromptShowForEmptyValue = true;
			this.tbxCompanySelect.Size = new System.Drawing.Size(248, 20);
			this.tbxCompanySelect.TabIndex = 0;
			this.tbxCompanySelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tbxCompanySelect_ButtonClick);
			this.tbxCompanySelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxCompanySelect_KeyDown);
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Options.UseTextOptions = true;
			this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl8.Location = new System.Drawing.Point(5, 24);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(72, 20);
			this.labelControl8.TabIndex = 12;
			this.labelControl8.Text = "대리점선택";
			// 
			// btnGroupDelete
			// 
			this.btnGroupDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
			this.btnGroupDelete.Location = new System.Drawing.Point(222, 98);
			this.btnGroupDelete.Name = "btnGroupDelete";
			this.btnGroupDelete.Size = new System.Drawing.Size(105, 24);
			this.btnGroupDelete.TabIndex = 4;
			this.btnGroupDelete.Text = "그룹 삭제";
			this.btnGroupDelete.Click += new System.EventHandler(this.btnGroupDelete_Click);
			// 
			// btnGroupUpdate
			// 
			this.btnGroupUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
			this.btnGroupUpdate.Location = new System.Drawing.Point(114, 98);
			this.btnGroupUpdate.Name = "btnGroupUpdate";
			this.btnGroupUpdate.Size = new System.Drawing.Size(106, 24);
			this.btnGroupUpdate.TabIndex = 3;
			this.btnGroupUpdate.Text = "그룹 수정";
			this.btnGroupUpdate.Click += new System.EventHandler(this.btnGroupUpdate_Click);
			// 
			// btnGroupInsert
			// 
			this.btnGroupInsert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
			this.btnGroupInsert.Location = new System.Drawing.Point(5, 98);
			this.btnGroupInsert.Name = "btnGroupInsert";
			this.btnGroupInsert.Size = new System.Drawing.Size(106, 24);
			this.btnGroupInsert.TabIndex = 2;
			this.btnGroupInsert.Text = "그룹 추가";
			this.btnGroupInsert.Click += new System.EventHandler(this.btnGroupInsert_Click);
			// 
			// tbxGroupName
			// 
			this.tbxGroupName.Location = new System.Drawing.Point(78, 48);
			this.tbxGroupName.Name = "tbxGroupName";
			this.tbxGroupName.Properties.AutoHeight = false;
			this.tbxGroupName.Size = new System.Drawing.Size(248, 20);
			this.tbxGroupName.TabIndex = 1;
			// 
			// labelControl34
			// 
			this.labelControl34.Appearance.Options.UseTextOptions = true;
			this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl34.Location = new System.Drawing.Point(5, 47);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(72, 20);
			this.labelControl34.TabIndex = 11;
			this.labelControl34.Text = "그룹명";
			// 
			// gridControlManagerGroup
			// 
			this.gridControlManagerGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.gridControlManagerGroup.Location = new System.Drawing.Point(5, 129);
			this.gridControlManagerGroup.MainView = this.gridViewManagerGroup;
			this.gridControlManagerGroup.Name = "gridControlManagerGroup";
			this.gridControlManagerGroup.Size = new System.Drawing.Size(322, 344);
			this.gridControlManagerGroup.TabIndex = 12;
			this.gridControlManagerGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewManagerGroup});
			// 
			// gridViewManagerGroup
			// 
			this.gridViewManagerGroup.GridControl = this.gridControlManagerGroup;
			this.gridViewManagerGroup.Name = "gridViewManagerGroup";
			this.gridViewManagerGroup.OptionsView.ShowGroupPanel = false;
			this.gridViewManagerGroup.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewManagerGroup_RowClick);
			this.gridViewManagerGroup.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewManagerGroup_CustomDrawCell);
			this.gridViewManagerGroup.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewManagerGroup_FocusedRowObjectChanged);
			// 
			// FormDlgShopManagerGroup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(728, 491);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.ctlManager);
			this.Name = "FormDlgShopManagerGroup";
			this.Text = "가맹점 관리자 그룹";
			this.Load += new System.EventHandler(this.FormDlgShopManagerGroup_Load);
			((System.ComponentModel.ISupportInitialize)(this.ctlManager)).EndInit();
			this.ctlManager.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dteWorkTimeEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteWorkTimeStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxManagerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxManagerTelNum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbxSearchText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxCompanySelect.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxGroupName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlManagerGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewManagerGroup)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.GroupControl ctlManager;
		private DevExpress.XtraEditors.SimpleButton btnManagerDelete;
		private DevExpress.XtraEditors.SimpleButton btnManagerUpdate;
		private DevExpress.XtraEditors.SimpleButton btnManagerInsert;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit tbxManagerTelNum;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton btnGroupDelete;
		private DevExpress.XtraEditors.SimpleButton btnGroupUpdate;
		private DevExpress.XtraEditors.SimpleButton btnGroupInsert;
		private DevExpress.XtraEditors.TextEdit tbxGroupName;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraGrid.GridControl gridControlManagerGroup;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewManagerGroup;
		private DevExpress.XtraGrid.GridControl gridControlManager;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewManager;
		private DevExpress.XtraEditors.ButtonEdit tbxCompanySelect;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraEditors.TextEdit tbxSearchText;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit tbxManagerName;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TimeEdit dteWorkTimeEnd;
		private DevExpress.XtraEditors.TimeEdit dteWorkTimeStart;
		private DevExpress.XtraEditors.LabelControl labelControl58;
	}
}
