namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgOrder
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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order = new System.Windows.Forms.RadioButton();
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order = new System.Windows.Forms.RadioButton();
            this.ctr_btn_map = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order = new System.Windows.Forms.RadioButton();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 20);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "신규 콜";
            // 
            // ctr_rdb_order_dlg_tab_type_delivery_normal_order
            // 
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.AutoSize = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Location = new System.Drawing.Point(90, 5);
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Name = "ctr_rdb_order_dlg_tab_type_delivery_normal_order";
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Size = new System.Drawing.Size(161, 24);
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.TabIndex = 14;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.TabStop = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Text = "음식배달 주문";
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.UseVisualStyleBackColor = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Click += new System.EventHandler(this.ctr_rdb_order_dlg_tab_type_delivery_normal_order_Click);
            // 
            // ctr_rdb_order_dlg_tab_type_delivery_route_order
            // 
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.AutoSize = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.Location = new System.Drawing.Point(345, 5);
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.Name = "ctr_rdb_order_dlg_tab_type_delivery_route_order";
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.Size = new System.Drawing.Size(193, 24);
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.TabIndex = 15;
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.TabStop = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.Text = "연계(경유)콜 접수";
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.UseVisualStyleBackColor = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.Visible = false;
            this.ctr_rdb_order_dlg_tab_type_delivery_route_order.Click += new System.EventHandler(this.ctr_rdb_order_dlg_tab_type_delivery_route_order_Click);
            // 
            // ctr_btn_map
            // 
            this.ctr_btn_map.AllowFocus = false;
            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.defaultmap_16x16;
            this.ctr_btn_map.Location = new System.Drawing.Point(582, 3);
            this.ctr_btn_map.Name = "ctr_btn_map";
            this.ctr_btn_map.Size = new System.Drawing.Size(137, 20);
            this.ctr_btn_map.TabIndex = 17;
            this.ctr_btn_map.Text = "지도창 보기";
            this.ctr_btn_map.Click += new System.EventHandler(this.ctr_btn_map_Click_1);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.ctr_rdb_order_dlg_tab_type_delivery_quick_order);
            this.panelTop.Controls.Add(this.ctr_btn_map);
            this.panelTop.Controls.Add(this.labelControl3);
            this.panelTop.Controls.Add(this.ctr_rdb_order_dlg_tab_type_delivery_normal_order);
            this.panelTop.Controls.Add(this.ctr_rdb_order_dlg_tab_type_delivery_route_order);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(723, 23);
            this.panelTop.TabIndex = 14;
            // 
            // ctr_rdb_order_dlg_tab_type_delivery_quick_order
            // 
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.AutoSize = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.Location = new System.Drawing.Point(208, 5);
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.Name = "ctr_rdb_order_dlg_tab_type_delivery_quick_order";
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.Size = new System.Drawing.Size(173, 24);
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.TabIndex = 18;
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.TabStop = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.Text = "퀵(심부름) 주문";
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.UseVisualStyleBackColor = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_quick_order.Click += new System.EventHandler(this.ctr_rdb_order_dlg_tab_type_delivery_quick_order_Click);
            // 
            // panelMiddle
            // 
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 23);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(723, 623);
            this.panelMiddle.TabIndex = 15;
            // 
            // FormDlgOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(723, 646);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDlgOrder";
            this.Text = "신규 콜 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOrder_FormClosing);
            this.Load += new System.EventHandler(this.FormDlgOrder_Load);
            this.VisibleChanged += new System.EventHandler(this.FormDlgOrder_VisibleChanged);
            this.Move += new System.EventHandler(this.FormDlgOrder_Move);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.RadioButton ctr_rdb_order_dlg_tab_type_delivery_normal_order;
        private System.Windows.Forms.RadioButton ctr_rdb_order_dlg_tab_type_delivery_route_order;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_map;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelMiddle;
        private System.Windows.Forms.RadioButton ctr_rdb_order_dlg_tab_type_delivery_quick_order;
    }
}
