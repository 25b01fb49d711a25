using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgOperationExtraCostAdd
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblTitleOrderId;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblOrderNum;
        private DevExpress.XtraEditors.TextEdit txtShopCost;
        private DevExpress.XtraEditors.LabelControl lblTitleExtraType;
        private DevExpress.XtraEditors.ComboBoxEdit cbExtraType;
        private DevExpress.XtraEditors.LabelControl lblTitleExtraCost;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblTitleMemo;
        private System.Windows.Forms.Button btnSend;
        private DevExpress.XtraEditors.LabelControl lblTitleOverloadingCount;
        private NumericUpDown nudOverloadingCount;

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
            this.lblTitleOrderId = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.lblOrderNum = new DevExpress.XtraEditors.LabelControl();
            this.txtShopCost = new DevExpress.XtraEditors.TextEdit();
            this.lblTitleExtraType = new DevExpress.XtraEditors.LabelControl();
            this.cbExtraType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTitleExtraCost = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSend = new System.Windows.Forms.Button();
            this.lblTitleOverloadingCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleMemo = new DevExpress.XtraEditors.LabelControl();
            this.nudOverloadingCount = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbExtraType.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverloadingCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitleOrderId
            // 
            this.lblTitleOrderId.Appearance.Options.UseTextOptions = true;
            this.lblTitleOrderId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleOrderId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitleOrderId.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleOrderId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleOrderId.Location = new System.Drawing.Point(3, 3);
            this.lblTitleOrderId.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblTitleOrderId.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTitleOrderId.Name = "lblTitleOrderId";
            this.lblTitleOrderId.Size = new System.Drawing.Size(125, 24);
            this.lblTitleOrderId.TabIndex = 114;
            this.lblTitleOrderId.Text = "대상 Order ID";
            // 
            // txtMemo
            // 
            this.txtMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMemo.Location = new System.Drawing.Point(134, 93);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.MaxLength = 50;
            this.txtMemo.Size = new System.Drawing.Size(192, 84);
            this.txtMemo.TabIndex = 122;
            // 
            // lblOrderNum
            // 
            this.lblOrderNum.Appearance.Options.UseTextOptions = true;
            this.lblOrderNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOrderNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOrderNum.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblOrderNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrderNum.Location = new System.Drawing.Point(134, 3);
            this.lblOrderNum.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblOrderNum.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblOrderNum.Name = "lblOrderNum";
            this.lblOrderNum.Size = new System.Drawing.Size(192, 24);
            this.lblOrderNum.TabIndex = 118;
            this.lblOrderNum.Text = "-";
            // 
            // txtShopCost
            // 
            this.txtShopCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShopCost.Location = new System.Drawing.Point(134, 63);
            this.txtShopCost.Name = "txtShopCost";
            this.txtShopCost.Properties.Appearance.Options.UseTextOptions = true;
            this.txtShopCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtShopCost.Properties.AutoHeight = false;
            this.txtShopCost.Properties.Mask.EditMask = "###,###,###";
            this.txtShopCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtShopCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtShopCost.Size = new System.Drawing.Size(192, 24);
            this.txtShopCost.TabIndex = 120;
            // 
            // lblTitleExtraType
            // 
            this.lblTitleExtraType.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblTitleExtraType.Appearance.Options.UseBackColor = true;
            this.lblTitleExtraType.Appearance.Options.UseTextOptions = true;
            this.lblTitleExtraType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleExtraType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitleExtraType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleExtraType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleExtraType.Location = new System.Drawing.Point(3, 33);
            this.lblTitleExtraType.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblTitleExtraType.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTitleExtraType.Name = "lblTitleExtraType";
            this.lblTitleExtraType.Size = new System.Drawing.Size(125, 24);
            this.lblTitleExtraType.TabIndex = 115;
            this.lblTitleExtraType.Text = "할증 타입";
            // 
            // cbExtraType
            // 
            this.cbExtraType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbExtraType.Location = new System.Drawing.Point(134, 33);
            this.cbExtraType.Name = "cbExtraType";
            this.cbExtraType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbExtraType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbExtraType.Size = new System.Drawing.Size(192, 20);
            this.cbExtraType.TabIndex = 119;
            this.cbExtraType.SelectedIndexChanged += new System.EventHandler(this.cbExtraType_SelectedIndexChanged);
            // 
            // lblTitleExtraCost
            // 
            this.lblTitleExtraCost.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblTitleExtraCost.Appearance.Options.UseBackColor = true;
            this.lblTitleExtraCost.Appearance.Options.UseTextOptions = true;
            this.lblTitleExtraCost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleExtraCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleExtraCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleExtraCost.Location = new System.Drawing.Point(3, 63);
            this.lblTitleExtraCost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblTitleExtraCost.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTitleExtraCost.Name = "lblTitleExtraCost";
            this.lblTitleExtraCost.Size = new System.Drawing.Size(125, 24);
            this.lblTitleExtraCost.TabIndex = 116;
            this.lblTitleExtraCost.Text = "할증 금액";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.btnSend, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleOverloadingCount, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleOrderId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMemo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOrderNum, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleMemo, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtShopCost, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleExtraType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbExtraType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleExtraCost, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudOverloadingCount, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(329, 269);
            this.tableLayoutPanel1.TabIndex = 123;
            // 
            // btnSend
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnSend, 2);
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSend.Location = new System.Drawing.Point(60, 216);
            this.btnSend.Margin = new System.Windows.Forms.Padding(60, 6, 60, 6);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(209, 47);
            this.btnSend.TabIndex = 126;
            this.btnSend.Text = "할증 추가";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblTitleOverloadingCount
            // 
            this.lblTitleOverloadingCount.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblTitleOverloadingCount.Appearance.Options.UseBackColor = true;
            this.lblTitleOverloadingCount.Appearance.Options.UseTextOptions = true;
            this.lblTitleOverloadingCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleOverloadingCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleOverloadingCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleOverloadingCount.Location = new System.Drawing.Point(3, 183);
            this.lblTitleOverloadingCount.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblTitleOverloadingCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTitleOverloadingCount.Name = "lblTitleOverloadingCount";
            this.lblTitleOverloadingCount.Size = new System.Drawing.Size(125, 24);
            this.lblTitleOverloadingCount.TabIndex = 125;
            this.lblTitleOverloadingCount.Text = "과적 횟수";
            // 
            // lblTitleMemo
            // 
            this.lblTitleMemo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblTitleMemo.Appearance.Options.UseBackColor = true;
            this.lblTitleMemo.Appearance.Options.UseTextOptions = true;
            this.lblTitleMemo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleMemo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitleMemo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleMemo.Location = new System.Drawing.Point(3, 93);
            this.lblTitleMemo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lblTitleMemo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTitleMemo.Name = "lblTitleMemo";
            this.lblTitleMemo.Size = new System.Drawing.Size(125, 84);
            this.lblTitleMemo.TabIndex = 117;
            this.lblTitleMemo.Text = "사유(50자이내)\r\n* 접수메모 입력";
            // 
            // nudOverloadingCount
            // 
            this.nudOverloadingCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudOverloadingCount.Location = new System.Drawing.Point(134, 183);
            this.nudOverloadingCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOverloadingCount.Name = "nudOverloadingCount";
            this.nudOverloadingCount.Size = new System.Drawing.Size(192, 22);
            this.nudOverloadingCount.TabIndex = 127;
            this.nudOverloadingCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudOverloadingCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FormDlgOperationExtraCostAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 269);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormDlgOperationExtraCostAdd";
            this.Text = "운영할증 추가";
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbExtraType.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverloadingCount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
