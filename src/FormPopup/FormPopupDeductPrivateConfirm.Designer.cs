namespace TelsaVan.CompanyUserPc.FormPopup
{
    partial class FormPopupDeductPrivateConfirm
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고 그렇지 않으면 false입니다.</param>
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
            this.ctr_lbl_title = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_before = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_before = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_lbl_after = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_after = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_before.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_after.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_title
            // 
            this.ctr_lbl_title.Location = new System.Drawing.Point(12, 12);
            this.ctr_lbl_title.Name = "ctr_lbl_title";
            this.ctr_lbl_title.Size = new System.Drawing.Size(456, 14);
            this.ctr_lbl_title.TabIndex = 0;
            this.ctr_lbl_title.Text = "아래 개별공제 설정을 저장 하시겠습니까?";
            // 
            // ctr_lbl_before
            // 
            this.ctr_lbl_before.Location = new System.Drawing.Point(12, 38);
            this.ctr_lbl_before.Name = "ctr_lbl_before";
            this.ctr_lbl_before.Size = new System.Drawing.Size(220, 14);
            this.ctr_lbl_before.TabIndex = 1;
            this.ctr_lbl_before.Text = "변경 전";
            // 
            // ctr_tbx_before
            // 
            this.ctr_tbx_before.Location = new System.Drawing.Point(12, 58);
            this.ctr_tbx_before.Name = "ctr_tbx_before";
            this.ctr_tbx_before.Properties.ReadOnly = true;
            this.ctr_tbx_before.Size = new System.Drawing.Size(220, 120);
            this.ctr_tbx_before.TabIndex = 2;
            // 
            // ctr_lbl_after
            // 
            this.ctr_lbl_after.Location = new System.Drawing.Point(248, 38);
            this.ctr_lbl_after.Name = "ctr_lbl_after";
            this.ctr_lbl_after.Size = new System.Drawing.Size(220, 14);
            this.ctr_lbl_after.TabIndex = 3;
            this.ctr_lbl_after.Text = "변경 후";
            // 
            // ctr_tbx_after
            // 
            this.ctr_tbx_after.Location = new System.Drawing.Point(248, 58);
            this.ctr_tbx_after.Name = "ctr_tbx_after";
            this.ctr_tbx_after.Properties.ReadOnly = true;
            this.ctr_tbx_after.Size = new System.Drawing.Size(220, 120);
            this.ctr_tbx_after.TabIndex = 4;
            // 
            // ctr_btn_ok
            // 
            this.ctr_btn_ok.Location = new System.Drawing.Point(12, 190);
            this.ctr_btn_ok.Name = "ctr_btn_ok";
            this.ctr_btn_ok.Size = new System.Drawing.Size(220, 36);
            this.ctr_btn_ok.TabIndex = 5;
            this.ctr_btn_ok.Text = "확인";
            this.ctr_btn_ok.Click += new System.EventHandler(this.ctr_btn_ok_Click);
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Location = new System.Drawing.Point(248, 190);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(220, 36);
            this.ctr_btn_cancel.TabIndex = 6;
            this.ctr_btn_cancel.Text = "취소";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // FormPopupDeductPrivateConfirm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 238);
            this.Controls.Add(this.ctr_lbl_title);
            this.Controls.Add(this.ctr_lbl_before);
            this.Controls.Add(this.ctr_tbx_before);
            this.Controls.Add(this.ctr_lbl_after);
            this.Controls.Add(this.ctr_tbx_after);
            this.Controls.Add(this.ctr_btn_ok);
            this.Controls.Add(this.ctr_btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopupDeductPrivateConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "개별공제 설정 확인";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_before.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_after.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_title;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_before;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_before;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_after;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_after;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_ok;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
    }
}
