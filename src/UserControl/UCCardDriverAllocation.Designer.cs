namespace TelsaVan.CompanyUserPc.UserControl
{
partial class UCCardDriverAllocation
{
    /// <summary> 
    /// 필수 디자이너 변수입니다.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// 사용 중인 모든 리소스를 정리합니다.
	/// </summary>
	/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
	protected override void Dispose(bool disposing) {
		if (disposing && (components != null)) {
			components.Dispose ();
		}
		base.Dispose (disposing);
	}

	#region XtraUserControl에서 생성한 코드

	/// <summary> 
	/// 디자이너 지원에 필요한 메서드입니다. 
	/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
	/// </summary>
    private void InitializeComponent()
    {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_select = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_count = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_driver_state = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_driver_contact_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_driver_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_driver_num = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 52);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(370, 148);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            // 
            // panel_top
            // 
            this.panel_top.Appearance.Options.UseBackColor = true;
            this.panel_top.Controls.Add(this.ctr_btn_select);
            this.panel_top.Controls.Add(this.labelControl7);
            this.panel_top.Controls.Add(this.labelControl8);
            this.panel_top.Controls.Add(this.ctr_lbl_count);
            this.panel_top.Controls.Add(this.ctr_lbl_driver_state);
            this.panel_top.Controls.Add(this.ctr_lbl_driver_contact_num);
            this.panel_top.Controls.Add(this.ctr_lbl_driver_name);
            this.panel_top.Controls.Add(this.ctr_lbl_driver_num);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.panel_top.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(370, 52);
            this.panel_top.TabIndex = 2;
            // 
            // ctr_btn_select
            // 
            this.ctr_btn_select.Location = new System.Drawing.Point(315, 6);
            this.ctr_btn_select.Name = "ctr_btn_select";
            this.ctr_btn_select.Size = new System.Drawing.Size(50, 20);
            this.ctr_btn_select.TabIndex = 13;
            this.ctr_btn_select.Text = "선택";
            this.ctr_btn_select.Click += new System.EventHandler(this.ctr_btn_select_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(5, 27);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "휴대폰번호";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(5, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 20);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "라이더명/사번";
            // 
            // ctr_lbl_count
            // 
            this.ctr_lbl_count.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_count.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_count.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_lbl_count.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctr_lbl_count.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_count.Location = new System.Drawing.Point(315, 27);
            this.ctr_lbl_count.Name = "ctr_lbl_count";
            this.ctr_lbl_count.Size = new System.Drawing.Size(50, 20);
            this.ctr_lbl_count.TabIndex = 0;
            this.ctr_lbl_count.Text = "0건";
            // 
            // ctr_lbl_driver_state
            // 
            this.ctr_lbl_driver_state.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver_state.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_driver_state.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_lbl_driver_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctr_lbl_driver_state.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_state.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctr_lbl_driver_state.Location = new System.Drawing.Point(209, 27);
            this.ctr_lbl_driver_state.Name = "ctr_lbl_driver_state";
            this.ctr_lbl_driver_state.Size = new System.Drawing.Size(100, 20);
            this.ctr_lbl_driver_state.TabIndex = 0;
            // 
            // ctr_lbl_driver_contact_num
            // 
            this.ctr_lbl_driver_contact_num.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver_contact_num.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_lbl_driver_contact_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctr_lbl_driver_contact_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_contact_num.Location = new System.Drawing.Point(107, 27);
            this.ctr_lbl_driver_contact_num.Name = "ctr_lbl_driver_contact_num";
            this.ctr_lbl_driver_contact_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_lbl_driver_contact_num.TabIndex = 0;
            // 
            // ctr_lbl_driver_name
            // 
            this.ctr_lbl_driver_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver_name.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_lbl_driver_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctr_lbl_driver_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_name.Location = new System.Drawing.Point(107, 5);
            this.ctr_lbl_driver_name.Name = "ctr_lbl_driver_name";
            this.ctr_lbl_driver_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_lbl_driver_name.TabIndex = 0;
            // 
            // ctr_lbl_driver_num
            // 
            this.ctr_lbl_driver_num.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver_num.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_lbl_driver_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctr_lbl_driver_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_num.Location = new System.Drawing.Point(209, 5);
            this.ctr_lbl_driver_num.Name = "ctr_lbl_driver_num";
            this.ctr_lbl_driver_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_lbl_driver_num.TabIndex = 0;
            // 
            // UCCardDriverAllocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Name = "UCCardDriverAllocation";
            this.Size = new System.Drawing.Size(370, 200);
            this.Load += new System.EventHandler(this.UCCardInGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

    }

	#endregion

    private DevExpress.XtraEditors.PanelControl panel_top;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl ctr_lbl_count;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_state;
    private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_contact_num;
    private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_name;
    private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_num;
    private DevExpress.XtraEditors.SimpleButton ctr_btn_select;
}
}
