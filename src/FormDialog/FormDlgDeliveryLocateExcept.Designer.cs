namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDeliveryLocateExcept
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_enable_except = new DevExpress.XtraEditors.SimpleButton();
            this.btn_disable_except = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlEnable = new DevExpress.XtraGrid.GridControl();
            this.gridViewEnable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDisable = new DevExpress.XtraGrid.GridControl();
            this.gridViewDisable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.deliveryLocateExceptMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryLocateExceptMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.task_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(368, 517);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(177, 42);
            this.ctr_btn_save.TabIndex = 6;
            this.ctr_btn_save.Text = "적용하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(551, 517);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(167, 42);
            this.ctr_btn_close.TabIndex = 7;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(12, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(142, 27);
            this.labelControl9.TabIndex = 113;
            this.labelControl9.Text = "설정(대상) 대리점";
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(156, 13);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_company_select.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(562, 27);
            this.ctr_tbx_company_select.TabIndex = 0;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(12, 138);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(350, 27);
            this.labelControl1.TabIndex = 113;
            this.labelControl1.Text = "배달 가능 동";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(368, 138);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(350, 27);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "배달 불가능 동";
            // 
            // btn_enable_except
            // 
            this.btn_enable_except.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.doublenext_16x162;
            this.btn_enable_except.Location = new System.Drawing.Point(12, 465);
            this.btn_enable_except.Name = "btn_enable_except";
            this.btn_enable_except.Size = new System.Drawing.Size(350, 46);
            this.btn_enable_except.TabIndex = 3;
            this.btn_enable_except.Text = "선택 동 불가능 설정";
            this.btn_enable_except.Click += new System.EventHandler(this.btn_enable_except_Click);
            // 
            // btn_disable_except
            // 
            this.btn_disable_except.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.doubleprev_16x162;
            this.btn_disable_except.Location = new System.Drawing.Point(368, 465);
            this.btn_disable_except.Name = "btn_disable_except";
            this.btn_disable_except.Size = new System.Drawing.Size(350, 46);
            this.btn_disable_except.TabIndex = 5;
            this.btn_disable_except.Text = "선택 통 불가능 해제";
            this.btn_disable_except.Click += new System.EventHandler(this.btn_disable_except_Click);
            // 
            // gridControlEnable
            // 
            this.gridControlEnable.Location = new System.Drawing.Point(12, 167);
            this.gridControlEnable.MainView = this.gridViewEnable;
            this.gridControlEnable.Name = "gridControlEnable";
            this.gridControlEnable.Size = new System.Drawing.Size(350, 292);
            this.gridControlEnable.TabIndex = 2;
            this.gridControlEnable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEnable});
            // 
            // gridViewEnable
            // 
            this.gridViewEnable.GridControl = this.gridControlEnable;
            this.gridViewEnable.Name = "gridViewEnable";
            // 
            // gridControlDisable
            // 
            this.gridControlDisable.Location = new System.Drawing.Point(368, 167);
            this.gridControlDisable.MainView = this.gridViewDisable;
            this.gridControlDisable.Name = "gridControlDisable";
            this.gridControlDisable.Size = new System.Drawing.Size(350, 292);
            this.gridControlDisable.TabIndex = 4;
            this.gridControlDisable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDisable});
            // 
            // gridViewDisable
            // 
            this.gridViewDisable.GridControl = this.gridControlDisable;
            this.gridViewDisable.Name = "gridViewDisable";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(12, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(142, 86);
            this.labelControl3.TabIndex = 113;
            this.labelControl3.Text = "배달 불가능동\r\n안내사항";
            // 
            // deliveryLocateExceptMemoEdit
            // 
            this.deliveryLocateExceptMemoEdit.Location = new System.Drawing.Point(157, 46);
            this.deliveryLocateExceptMemoEdit.Name = "deliveryLocateExceptMemoEdit";
            this.deliveryLocateExceptMemoEdit.Size = new System.Drawing.Size(561, 86);
            this.deliveryLocateExceptMemoEdit.TabIndex = 1;
            // 
            // FormDlgDeliveryLocateExcept
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(730, 571);
            this.Controls.Add(this.deliveryLocateExceptMemoEdit);
            this.Controls.Add(this.gridControlDisable);
            this.Controls.Add(this.gridControlEnable);
            this.Controls.Add(this.btn_disable_except);
            this.Controls.Add(this.btn_enable_except);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgDeliveryLocateExcept";
            this.Text = "배달 불가능동 설정 (※ 본 설정은 가맹점 배달 접수 시에만 적용 됩니다.)";
            this.Load += new System.EventHandler(this.FormDlgDeliveryLocateExcept_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryLocateExceptMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_enable_except;
        private DevExpress.XtraEditors.SimpleButton btn_disable_except;
        private DevExpress.XtraGrid.GridControl gridControlEnable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEnable;
        private DevExpress.XtraGrid.GridControl gridControlDisable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDisable;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit deliveryLocateExceptMemoEdit;
    }
}
