namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgExternApiBydBetweenSetup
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_mapping_cancel_req = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_shop_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_mapping_reg_req = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_store_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_mapping = new DevExpress.XtraGrid.GridControl();
            this.gridView_mapping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_store_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_mapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_mapping)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(7, 210);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(737, 120);
            this.gridControl.TabIndex = 34;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // ctr_btn_mapping_cancel_req
            // 
            this.ctr_btn_mapping_cancel_req.AllowFocus = false;
            this.ctr_btn_mapping_cancel_req.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_del_16x16;
            this.ctr_btn_mapping_cancel_req.Location = new System.Drawing.Point(634, 351);
            this.ctr_btn_mapping_cancel_req.Name = "ctr_btn_mapping_cancel_req";
            this.ctr_btn_mapping_cancel_req.Size = new System.Drawing.Size(110, 24);
            this.ctr_btn_mapping_cancel_req.TabIndex = 37;
            this.ctr_btn_mapping_cancel_req.TabStop = false;
            this.ctr_btn_mapping_cancel_req.Text = "해지요청";
            this.ctr_btn_mapping_cancel_req.Click += new System.EventHandler(this.ctr_btn_mapping_cancel_req_Click);
            // 
            // ctr_btn_shop_search
            // 
            this.ctr_btn_shop_search.AllowFocus = false;
            this.ctr_btn_shop_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_search.Location = new System.Drawing.Point(634, 70);
            this.ctr_btn_shop_search.Name = "ctr_btn_shop_search";
            this.ctr_btn_shop_search.Size = new System.Drawing.Size(110, 86);
            this.ctr_btn_shop_search.TabIndex = 35;
            this.ctr_btn_shop_search.TabStop = false;
            this.ctr_btn_shop_search.Text = "매장검색";
            this.ctr_btn_shop_search.Click += new System.EventHandler(this.ctr_btn_shop_search_Click);
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Options.UseTextOptions = true;
            this.labelControl56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl56.Location = new System.Drawing.Point(284, 92);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(100, 20);
            this.labelControl56.TabIndex = 43;
            this.labelControl56.Text = "사업자번호";
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(387, 70);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(244, 20);
            this.ctr_tbx_shop_name.TabIndex = 45;
            this.ctr_tbx_shop_name.TabStop = false;
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl58.Location = new System.Drawing.Point(7, 175);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(273, 32);
            this.labelControl58.TabIndex = 41;
            this.labelControl58.Text = "☞ 2단계 - 비욘드 배달대행 등록";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl53.Location = new System.Drawing.Point(7, 69);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(273, 87);
            this.labelControl53.TabIndex = 40;
            this.labelControl53.Text = "☞ 1단계 - 비욘드 등록매장 확인\r\n\r\n[ 등록매장명 ] 은 사업자로번호 검색 시\r\n결과에 없을 때 사용";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(284, 70);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(100, 20);
            this.labelControl55.TabIndex = 39;
            this.labelControl55.Text = "매장명";
            // 
            // ctr_tbx_shop_biz_num
            // 
            this.ctr_tbx_shop_biz_num.Location = new System.Drawing.Point(387, 92);
            this.ctr_tbx_shop_biz_num.Name = "ctr_tbx_shop_biz_num";
            this.ctr_tbx_shop_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_biz_num.Properties.ReadOnly = true;
            this.ctr_tbx_shop_biz_num.Size = new System.Drawing.Size(244, 20);
            this.ctr_tbx_shop_biz_num.TabIndex = 47;
            this.ctr_tbx_shop_biz_num.TabStop = false;
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(284, 181);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(348, 20);
            this.labelControl22.TabIndex = 126;
            this.labelControl22.Text = "아래 목록에서 선택 후 등록요청 을 눌러 주세요 >> ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(7, 351);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(273, 24);
            this.labelControl1.TabIndex = 127;
            this.labelControl1.Text = "☞ 3단계 - 비욘드 배달대행 관리";
            // 
            // ctr_btn_mapping_reg_req
            // 
            this.ctr_btn_mapping_reg_req.AllowFocus = false;
            this.ctr_btn_mapping_reg_req.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_change_16x16;
            this.ctr_btn_mapping_reg_req.Location = new System.Drawing.Point(634, 175);
            this.ctr_btn_mapping_reg_req.Name = "ctr_btn_mapping_reg_req";
            this.ctr_btn_mapping_reg_req.Size = new System.Drawing.Size(110, 32);
            this.ctr_btn_mapping_reg_req.TabIndex = 128;
            this.ctr_btn_mapping_reg_req.TabStop = false;
            this.ctr_btn_mapping_reg_req.Text = "등록요청";
            this.ctr_btn_mapping_reg_req.Click += new System.EventHandler(this.ctr_btn_mapping_reg_req_Click);
            // 
            // ctr_tbx_shop_tel_num
            // 
            this.ctr_tbx_shop_tel_num.Location = new System.Drawing.Point(387, 114);
            this.ctr_tbx_shop_tel_num.Name = "ctr_tbx_shop_tel_num";
            this.ctr_tbx_shop_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_tel_num.Properties.ReadOnly = true;
            this.ctr_tbx_shop_tel_num.Size = new System.Drawing.Size(244, 20);
            this.ctr_tbx_shop_tel_num.TabIndex = 48;
            this.ctr_tbx_shop_tel_num.TabStop = false;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(284, 114);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(100, 20);
            this.labelControl54.TabIndex = 42;
            this.labelControl54.Text = "전화번호";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(7, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(737, 20);
            this.labelControl2.TabIndex = 129;
            this.labelControl2.Text = "※ 비욘드 주문연동은 아래의 1, 2 단계를 진행 하시면 매장에서 사용하실 수 있습니다.";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(15, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(723, 20);
            this.labelControl3.TabIndex = 130;
            this.labelControl3.Text = "  비욘드 연동요청 시 요청 하시는 업체명은 [ 예시업체 ] 입니다.";
            // 
            // ctr_tbx_shop_store_name
            // 
            this.ctr_tbx_shop_store_name.Location = new System.Drawing.Point(387, 136);
            this.ctr_tbx_shop_store_name.Name = "ctr_tbx_shop_store_name";
            this.ctr_tbx_shop_store_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_store_name.Size = new System.Drawing.Size(244, 20);
            this.ctr_tbx_shop_store_name.TabIndex = 136;
            this.ctr_tbx_shop_store_name.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(284, 136);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 135;
            this.labelControl5.Text = "등록매장명";
            // 
            // gridControl_mapping
            // 
            this.gridControl_mapping.Location = new System.Drawing.Point(7, 381);
            this.gridControl_mapping.MainView = this.gridView_mapping;
            this.gridControl_mapping.Name = "gridControl_mapping";
            this.gridControl_mapping.Size = new System.Drawing.Size(737, 120);
            this.gridControl_mapping.TabIndex = 34;
            this.gridControl_mapping.TabStop = false;
            this.gridControl_mapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_mapping});
            // 
            // gridView_mapping
            // 
            this.gridView_mapping.GridControl = this.gridControl_mapping;
            this.gridView_mapping.Name = "gridView_mapping";
            this.gridView_mapping.OptionsView.ShowGroupPanel = false;
            this.gridView_mapping.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_mapping_CustomColumnDisplayText);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(286, 353);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(342, 20);
            this.labelControl4.TabIndex = 126;
            this.labelControl4.Text = "아래 목록에서 선택 후 해지요청 을 눌러 주세요 >> ";
            // 
            // FormDlgExternApiBydBetweenSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 509);
            this.Controls.Add(this.ctr_tbx_shop_store_name);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_btn_mapping_reg_req);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.gridControl_mapping);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_btn_mapping_cancel_req);
            this.Controls.Add(this.ctr_btn_shop_search);
            this.Controls.Add(this.labelControl56);
            this.Controls.Add(this.labelControl54);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.labelControl58);
            this.Controls.Add(this.labelControl53);
            this.Controls.Add(this.labelControl55);
            this.Controls.Add(this.ctr_tbx_shop_biz_num);
            this.Controls.Add(this.ctr_tbx_shop_tel_num);
            this.Name = "FormDlgExternApiBydBetweenSetup";
            this.Text = "비욘드 설정";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_store_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_mapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_mapping)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_mapping_cancel_req;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_search;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_biz_num;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_mapping_reg_req;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_store_name;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl gridControl_mapping;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_mapping;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
