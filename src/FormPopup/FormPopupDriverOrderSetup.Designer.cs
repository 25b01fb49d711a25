namespace TelsaVan.CompanyUserPc.FormPopup
{
    partial class FormPopupDriverOrderSetup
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
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_driver_order_setup_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_order_max_running_count = new DevExpress.XtraEditors.SpinEdit();
            this.ctr_tbx_order_obtain_delay_sec = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_order_max_running_count = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_obtain_delay_sec = new DevExpress.XtraEditors.CheckEdit();
            this.ChkBaechaTimeOut = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_max_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_obtain_delay_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_max_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_delay_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaechaTimeOut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_cancel.Appearance.Options.UseFont = true;
            this.ctr_btn_cancel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(185, 130);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(159, 44);
            this.ctr_btn_cancel.TabIndex = 3;
            this.ctr_btn_cancel.TabStop = false;
            this.ctr_btn_cancel.Text = "취소닫기";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // ctr_btn_driver_order_setup_save
            // 
            this.ctr_btn_driver_order_setup_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_driver_order_setup_save.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_driver_order_setup_save.Appearance.Options.UseFont = true;
            this.ctr_btn_driver_order_setup_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.checkbox_16x16;
            this.ctr_btn_driver_order_setup_save.Location = new System.Drawing.Point(13, 130);
            this.ctr_btn_driver_order_setup_save.Name = "ctr_btn_driver_order_setup_save";
            this.ctr_btn_driver_order_setup_save.Size = new System.Drawing.Size(160, 44);
            this.ctr_btn_driver_order_setup_save.TabIndex = 2;
            this.ctr_btn_driver_order_setup_save.TabStop = false;
            this.ctr_btn_driver_order_setup_save.Text = "저장하기";
            this.ctr_btn_driver_order_setup_save.Click += new System.EventHandler(this.ctr_btn_driver_order_setup_save_Click);
            // 
            // ctr_tbx_order_max_running_count
            // 
            this.ctr_tbx_order_max_running_count.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctr_tbx_order_max_running_count.Enabled = false;
            this.ctr_tbx_order_max_running_count.Location = new System.Drawing.Point(118, 10);
            this.ctr_tbx_order_max_running_count.Name = "ctr_tbx_order_max_running_count";
            this.ctr_tbx_order_max_running_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_max_running_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_order_max_running_count.Properties.IsFloatValue = false;
            this.ctr_tbx_order_max_running_count.Properties.Mask.EditMask = "N00";
            this.ctr_tbx_order_max_running_count.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ctr_tbx_order_max_running_count.Size = new System.Drawing.Size(200, 30);
            this.ctr_tbx_order_max_running_count.TabIndex = 73;
            this.ctr_tbx_order_max_running_count.TabStop = false;
            this.ctr_tbx_order_max_running_count.ToolTip = "0 : 동시진행 무제한";
            // 
            // ctr_tbx_order_obtain_delay_sec
            // 
            this.ctr_tbx_order_obtain_delay_sec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctr_tbx_order_obtain_delay_sec.Enabled = false;
            this.ctr_tbx_order_obtain_delay_sec.Location = new System.Drawing.Point(118, 46);
            this.ctr_tbx_order_obtain_delay_sec.Name = "ctr_tbx_order_obtain_delay_sec";
            this.ctr_tbx_order_obtain_delay_sec.Properties.AutoHeight = false;
            this.ctr_tbx_order_obtain_delay_sec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_order_obtain_delay_sec.Properties.IsFloatValue = false;
            this.ctr_tbx_order_obtain_delay_sec.Properties.Mask.EditMask = "N00";
            this.ctr_tbx_order_obtain_delay_sec.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ctr_tbx_order_obtain_delay_sec.Size = new System.Drawing.Size(200, 31);
            this.ctr_tbx_order_obtain_delay_sec.TabIndex = 74;
            this.ctr_tbx_order_obtain_delay_sec.TabStop = false;
            this.ctr_tbx_order_obtain_delay_sec.ToolTip = "0 : 즉시 최대 300초";
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl46.Location = new System.Drawing.Point(325, 51);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(20, 20);
            this.labelControl46.TabIndex = 71;
            this.labelControl46.Text = "초";
            // 
            // labelControl39
            // 
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl39.Location = new System.Drawing.Point(325, 14);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(20, 20);
            this.labelControl39.TabIndex = 72;
            this.labelControl39.Text = "건";
            // 
            // ctr_check_order_max_running_count
            // 
            this.ctr_check_order_max_running_count.Location = new System.Drawing.Point(13, 9);
            this.ctr_check_order_max_running_count.Name = "ctr_check_order_max_running_count";
            this.ctr_check_order_max_running_count.Properties.AutoHeight = false;
            this.ctr_check_order_max_running_count.Properties.Caption = "동시진행";
            this.ctr_check_order_max_running_count.Size = new System.Drawing.Size(100, 31);
            this.ctr_check_order_max_running_count.TabIndex = 79;
            this.ctr_check_order_max_running_count.TabStop = false;
            this.ctr_check_order_max_running_count.CheckedChanged += new System.EventHandler(this.ctr_check_order_max_running_count_CheckedChanged);
            // 
            // ctr_check_order_obtain_delay_sec
            // 
            this.ctr_check_order_obtain_delay_sec.Location = new System.Drawing.Point(13, 46);
            this.ctr_check_order_obtain_delay_sec.Name = "ctr_check_order_obtain_delay_sec";
            this.ctr_check_order_obtain_delay_sec.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_delay_sec.Properties.Caption = "콜딜레이";
            this.ctr_check_order_obtain_delay_sec.Size = new System.Drawing.Size(100, 31);
            this.ctr_check_order_obtain_delay_sec.TabIndex = 80;
            this.ctr_check_order_obtain_delay_sec.TabStop = false;
            this.ctr_check_order_obtain_delay_sec.CheckedChanged += new System.EventHandler(this.ctr_check_order_obtain_delay_sec_CheckedChanged);
            // 
            // ChkBaechaTimeOut
            // 
            this.ChkBaechaTimeOut.Location = new System.Drawing.Point(13, 84);
            this.ChkBaechaTimeOut.Name = "ChkBaechaTimeOut";
            this.ChkBaechaTimeOut.Properties.AutoHeight = false;
            this.ChkBaechaTimeOut.Properties.Caption = "배차 타임아웃 복구 시 페널티 일괄 적용";
            this.ChkBaechaTimeOut.Size = new System.Drawing.Size(325, 20);
            this.ChkBaechaTimeOut.TabIndex = 83;
            this.ChkBaechaTimeOut.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(15, 108);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(330, 16);
            this.labelControl2.TabIndex = 84;
            this.labelControl2.Text = "※ 해제는 라이더 정보 수정에서 개별적으로 해제해 주십시오.";
            // 
            // FormPopupDriverOrderSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 186);
            this.Controls.Add(this.ChkBaechaTimeOut);
            this.Controls.Add(this.ctr_check_order_obtain_delay_sec);
            this.Controls.Add(this.ctr_check_order_max_running_count);
            this.Controls.Add(this.ctr_tbx_order_max_running_count);
            this.Controls.Add(this.ctr_tbx_order_obtain_delay_sec);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.ctr_btn_cancel);
            this.Controls.Add(this.ctr_btn_driver_order_setup_save);
            this.Controls.Add(this.labelControl2);
            this.Name = "FormPopupDriverOrderSetup";
            this.Text = "라이더 일괄 적용";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_max_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_obtain_delay_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_max_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_delay_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBaechaTimeOut.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_order_setup_save;
        private DevExpress.XtraEditors.SpinEdit ctr_tbx_order_max_running_count;
        private DevExpress.XtraEditors.SpinEdit ctr_tbx_order_obtain_delay_sec;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_max_running_count;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_delay_sec;
        private DevExpress.XtraEditors.CheckEdit ChkBaechaTimeOut;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
