namespace TelsaVan.CompanyUserPc.FormPopup
{
    partial class FormPopupDeliveryShopOrderRequestTimeAlarm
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_tbx_shop_alarm_message = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_alarm_message = new DevExpress.XtraEditors.LabelControl();
            this.btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_alarm_message.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_tbx_shop_alarm_message
            // 
            this.ctr_tbx_shop_alarm_message.EditValue = "원할 한 업무처리를 위해 배달요청 가능 시간이 변경되었습니다.";
            this.ctr_tbx_shop_alarm_message.Location = new System.Drawing.Point(70, 13);
            this.ctr_tbx_shop_alarm_message.Name = "ctr_tbx_shop_alarm_message";
            this.ctr_tbx_shop_alarm_message.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_tbx_shop_alarm_message.Size = new System.Drawing.Size(446, 40);
            this.ctr_tbx_shop_alarm_message.TabIndex = 31;
            this.ctr_tbx_shop_alarm_message.TabStop = false;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(6, 7);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(55, 52);
            this.labelControl34.TabIndex = 60;
            this.labelControl34.Text = "알림\r\n내용";
            // 
            // ctr_lbl_shop_alarm_message
            // 
            this.ctr_lbl_shop_alarm_message.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_lbl_shop_alarm_message.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_shop_alarm_message.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_alarm_message.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_alarm_message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_alarm_message.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_alarm_message.Location = new System.Drawing.Point(64, 7);
            this.ctr_lbl_shop_alarm_message.Name = "ctr_lbl_shop_alarm_message";
            this.ctr_lbl_shop_alarm_message.Size = new System.Drawing.Size(457, 52);
            this.ctr_lbl_shop_alarm_message.TabIndex = 61;
            // 
            // btn_ok
            // 
            this.btn_ok.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.message_send_16x16;
            this.btn_ok.Location = new System.Drawing.Point(6, 65);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(297, 51);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.TabStop = false;
            this.btn_ok.Text = "저장 후 가맹점에 설정변경 알림내용 전송";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.simpleButton1.Location = new System.Drawing.Point(309, 65);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(212, 51);
            this.simpleButton1.TabIndex = 62;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "저장 후 알림전송 안함";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FormPopupDeliveryShopOrderRequestTimeAlarm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(527, 122);
            this.ControlBox = false;
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.ctr_tbx_shop_alarm_message);
            this.Controls.Add(this.ctr_lbl_shop_alarm_message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopupDeliveryShopOrderRequestTimeAlarm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "설정변경 가맹점알림 전송 선택";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_alarm_message.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_alarm_message;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_alarm_message;
        private DevExpress.XtraEditors.SimpleButton btn_ok;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
