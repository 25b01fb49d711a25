namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormDriverSubTabLinkNote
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
            this.TbxPartnerDriverCode = new DevExpress.XtraEditors.TextEdit();
            this.GcLinkNote = new DevExpress.XtraGrid.GridControl();
            this.GvLinkNote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TbxMemo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CbLinkNoteType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TbxPartnerDriverCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcLinkNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvLinkNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbLinkNoteType.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbxPartnerDriverCode
            // 
            this.TbxPartnerDriverCode.Location = new System.Drawing.Point(150, 47);
            this.TbxPartnerDriverCode.Name = "TbxPartnerDriverCode";
            this.TbxPartnerDriverCode.Properties.AutoHeight = false;
            this.TbxPartnerDriverCode.Size = new System.Drawing.Size(174, 20);
            this.TbxPartnerDriverCode.TabIndex = 9;
            // 
            // GcLinkNote
            // 
            this.GcLinkNote.Location = new System.Drawing.Point(12, 94);
            this.GcLinkNote.MainView = this.GvLinkNote;
            this.GcLinkNote.Name = "GcExternalPartner";
            this.GcLinkNote.Size = new System.Drawing.Size(875, 442);
            this.GcLinkNote.TabIndex = 46;
            this.GcLinkNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvLinkNote});
            // 
            // GvLinkNote
            // 
            this.GvLinkNote.GridControl = this.GcLinkNote;
            this.GvLinkNote.Name = "GvExternalPartner";
            this.GvLinkNote.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.GvLinkNote_FocusedRowObjectChanged);
            // 
            // TbxMemo
            // 
            this.TbxMemo.Location = new System.Drawing.Point(437, 47);
            this.TbxMemo.Name = "TbxMemo";
            this.TbxMemo.Properties.AutoHeight = false;
            this.TbxMemo.Size = new System.Drawing.Size(217, 20);
            this.TbxMemo.TabIndex = 48;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(6, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(138, 20);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "협력사 라이더 아이디";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(6, 21);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 20);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "협력사 구분";
            // 
            // CbLinkNoteType
            // 
            this.CbLinkNoteType.Location = new System.Drawing.Point(113, 21);
            this.CbLinkNoteType.Name = "CbExternalPartnerType";
            this.CbLinkNoteType.Properties.AutoHeight = false;
            this.CbLinkNoteType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbLinkNoteType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbLinkNoteType.Size = new System.Drawing.Size(142, 20);
            this.CbLinkNoteType.TabIndex = 50;
            // 
            // BtnSave
            // 
            this.BtnSave.AllowFocus = false;
            this.BtnSave.Location = new System.Drawing.Point(660, 47);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(60, 20);
            this.BtnSave.TabIndex = 51;
            this.BtnSave.Text = "저장";
            this.BtnSave.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.AllowFocus = false;
            this.BtnDelete.Location = new System.Drawing.Point(726, 47);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(60, 20);
            this.BtnDelete.TabIndex = 53;
            this.BtnDelete.Text = "삭제";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.BtnDelete);
            this.groupBox1.Controls.Add(this.TbxPartnerDriverCode);
            this.groupBox1.Controls.Add(this.BtnSave);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.CbLinkNoteType);
            this.groupBox1.Controls.Add(this.TbxMemo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(875, 76);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "링크노트 정보";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(330, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 20);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "메모";
            // 
            // FormDriverSubTabLinkNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 548);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GcLinkNote);
            this.Name = "FormDriverSubTabExternalPartner";
            this.Text = "FormDriverSubTabExternalPartner";
            ((System.ComponentModel.ISupportInitialize)(this.TbxPartnerDriverCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcLinkNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvLinkNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbLinkNoteType.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit TbxPartnerDriverCode;
        private DevExpress.XtraGrid.GridControl GcLinkNote;
        private DevExpress.XtraGrid.Views.Grid.GridView GvLinkNote;
        private DevExpress.XtraEditors.TextEdit TbxMemo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit CbLinkNoteType;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnDelete;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
