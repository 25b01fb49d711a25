namespace TelsaVan.CompanyUserPc.FormPopup
{
    partial class FormPopupOrderStateChange_1
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_time_state_1 = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_time_state_1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "예약시간";
            // 
            // ctr_dte_time_state_1
            // 
            this.ctr_dte_time_state_1.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.ctr_dte_time_state_1.Location = new System.Drawing.Point(80, 14);
            this.ctr_dte_time_state_1.Name = "ctr_dte_time_state_1";
            this.ctr_dte_time_state_1.Properties.DisplayFormat.FormatString = "HH:mm";
            this.ctr_dte_time_state_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_time_state_1.Properties.EditFormat.FormatString = "HH:mm";
            this.ctr_dte_time_state_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_time_state_1.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_time_state_1.Size = new System.Drawing.Size(130, 20);
            this.ctr_dte_time_state_1.TabIndex = 1;
            // 
            // ctr_btn_ok
            // 
            this.ctr_btn_ok.Location = new System.Drawing.Point(12, 50);
            this.ctr_btn_ok.Name = "ctr_btn_ok";
            this.ctr_btn_ok.Size = new System.Drawing.Size(96, 30);
            this.ctr_btn_ok.TabIndex = 2;
            this.ctr_btn_ok.Text = "예약";
            this.ctr_btn_ok.Click += new System.EventHandler(this.ctr_btn_ok_Click);
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Location = new System.Drawing.Point(114, 50);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(96, 30);
            this.ctr_btn_cancel.TabIndex = 3;
            this.ctr_btn_cancel.Text = "취소";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // FormPopupOrderStateChange_1
            // 
            this.AcceptButton = this.ctr_btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.ctr_btn_cancel;
            this.ClientSize = new System.Drawing.Size(222, 92);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_dte_time_state_1);
            this.Controls.Add(this.ctr_btn_ok);
            this.Controls.Add(this.ctr_btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopupOrderStateChange_1";
            this.Text = "예약 시간 설정";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_time_state_1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_time_state_1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_ok;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
    }
}
