namespace TelsaVan.CompanyUserPc.FormView
{
	partial class FormViewCompanyUserPcCertifyList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager = new DevExpress.XtraBars.BarManager( this.components );
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.popupMenu = new DevExpress.XtraBars.PopupMenu( this.components );
			this.panel_top = new DevExpress.XtraEditors.PanelControl();
			this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
			this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
			this.ctr_cbx_company_select = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
			this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
			this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
			this.panel_top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager
			// 
			this.barManager.DockControls.Add( this.barDockControlTop );
			this.barManager.DockControls.Add( this.barDockControlBottom );
			this.barManager.DockControls.Add( this.barDockControlLeft );
			this.barManager.DockControls.Add( this.barDockControlRight );
			this.barManager.Form = this;
			this.barManager.MaxItemId = 5;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
			this.barDockControlTop.Manager = this.barManager;
			this.barDockControlTop.Size = new System.Drawing.Size( 944, 0 );
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point( 0, 461 );
			this.barDockControlBottom.Manager = this.barManager;
			this.barDockControlBottom.Size = new System.Drawing.Size( 944, 0 );
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point( 0, 0 );
			this.barDockControlLeft.Manager = this.barManager;
			this.barDockControlLeft.Size = new System.Drawing.Size( 0, 461 );
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point( 944, 0 );
			this.barDockControlRight.Manager = this.barManager;
			this.barDockControlRight.Size = new System.Drawing.Size( 0, 461 );
			// 
			// popupMenu
			// 
			this.popupMenu.Manager = this.barManager;
			this.popupMenu.Name = "popupMenu";
			// 
			// panel_top
			// 
			this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_top.Controls.Add( this.ctr_label_search_text );
			this.panel_top.Controls.Add( this.ctr_label_sel_company );
			this.panel_top.Controls.Add( this.ctr_cbx_company_select );
			this.panel_top.Controls.Add( this.ctr_tbx_search_all );
			this.panel_top.Controls.Add( this.ctr_btn_close );
			this.panel_top.Controls.Add( this.ctr_btn_search );
			this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_top.Location = new System.Drawing.Point( 0, 0 );
			this.panel_top.Name = "panel_top";
			this.panel_top.Size = new System.Drawing.Size( 944, 54 );
			this.panel_top.TabIndex = 13;
			// 
			// ctr_label_search_text
			// 
			this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
			this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_label_search_text.Location = new System.Drawing.Point( 5, 28 );
			this.ctr_label_search_text.Name = "ctr_label_search_text";
			this.ctr_label_search_text.Size = new System.Drawing.Size( 70, 20 );
			this.ctr_label_search_text.TabIndex = 17;
			this.ctr_label_search_text.Text = "내용검색";
			// 
			// ctr_label_sel_company
			// 
			this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
			this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_label_sel_company.Location = new System.Drawing.Point( 5, 7 );
			this.ctr_label_sel_company.Name = "ctr_label_sel_company";
			this.ctr_label_sel_company.Size = new System.Drawing.Size( 70, 20 );
			this.ctr_label_sel_company.TabIndex = 18;
			this.ctr_label_sel_company.Text = "대리점선택";
			// 
			// ctr_cbx_company_select
			// 
			this.ctr_cbx_company_select.Location = new System.Drawing.Point( 81, 7 );
			this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
			this.ctr_cbx_company_select.Size = new System.Drawing.Size( 211, 20 );
			this.ctr_cbx_company_select.TabIndex = 16;
			this.ctr_cbx_company_select.UC_DataSouce = null;
			this.ctr_cbx_company_select.UC_EmptyString = "전체대리점";
			this.ctr_cbx_company_select.UC_ReadOnly = false;
			this.ctr_cbx_company_select.UCEmptySelectAble = true;
			this.ctr_cbx_company_select.UCMultiSelectAble = false;
			this.ctr_cbx_company_select.UCOnlyParentAble = false;
			this.ctr_cbx_company_select.UCSelectedObject = null;
			// 
			// ctr_tbx_search_all
			// 
			this.ctr_tbx_search_all.Location = new System.Drawing.Point( 81, 29 );
			this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
			this.ctr_tbx_search_all.Properties.AutoHeight = false;
			this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
			this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
			this.ctr_tbx_search_all.Size = new System.Drawing.Size( 211, 20 );
			this.ctr_tbx_search_all.TabIndex = 12;
			this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler( this.ctr_tbx_search_all_KeyDown );
			// 
			// ctr_btn_close
			// 
			this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
			this.ctr_btn_close.Location = new System.Drawing.Point( 836, 7 );
			this.ctr_btn_close.Name = "ctr_btn_close";
			this.ctr_btn_close.Size = new System.Drawing.Size( 100, 42 );
			this.ctr_btn_close.TabIndex = 1;
			this.ctr_btn_close.Text = "창 닫기";
			this.ctr_btn_close.Click += new System.EventHandler( this.ctr_btn_close_Click );
			// 
			// ctr_btn_search
			// 
			this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
			this.ctr_btn_search.Location = new System.Drawing.Point( 294, 7 );
			this.ctr_btn_search.Name = "ctr_btn_search";
			this.ctr_btn_search.Size = new System.Drawing.Size( 100, 42 );
			this.ctr_btn_search.TabIndex = 4;
			this.ctr_btn_search.Text = "조회하기";
			this.ctr_btn_search.Click += new System.EventHandler( this.ctr_btn_search_Click );
			// 
			// gridControl
			// 
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Location = new System.Drawing.Point( 0, 54 );
			this.gridControl.MainView = this.gridView;
			this.gridControl.MenuManager = this.barManager;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size( 944, 407 );
			this.gridControl.TabIndex = 18;
			this.gridControl.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView} );
			// 
			// gridView
			// 
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler( this.gridView_RowClick );
			this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler( this.gridView_CustomDrawCell );
			this.gridView.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler( this.gridView_CustomDrawRowFooterCell );
			this.gridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler( this.gridView_CustomDrawFooterCell );
			this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler( this.gridView_RowStyle );
			this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler( this.gridView_CustomColumnDisplayText );
			this.gridView.DoubleClick += new System.EventHandler( this.gridView_DoubleClick );
			// 
			// FormViewCompanyUserPcCertifyList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 944, 461 );
			this.Controls.Add( this.gridControl );
			this.Controls.Add( this.panel_top );
			this.Controls.Add( this.barDockControlLeft );
			this.Controls.Add( this.barDockControlRight );
			this.Controls.Add( this.barDockControlBottom );
			this.Controls.Add( this.barDockControlTop );
			this.Name = "FormViewCompanyUserPcCertifyList";
			this.Text = "PC 접속인증";
			this.Controls.SetChildIndex( this.barDockControlTop, 0 );
			this.Controls.SetChildIndex( this.barDockControlBottom, 0 );
			this.Controls.SetChildIndex( this.barDockControlRight, 0 );
			this.Controls.SetChildIndex( this.barDockControlLeft, 0 );
			this.Controls.SetChildIndex( this.panel_top, 0 );
			this.Controls.SetChildIndex( this.gridControl, 0 );
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
			this.panel_top.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private DevExpress.XtraEditors.PanelControl panel_top;
		private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
		private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
		private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
	}
}
