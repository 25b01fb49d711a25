/*
 * Collects a phone number from the user and reports the outcome through DialogResult. OK is set
 * only after the number passes a length check; the close button sets Cancel. Pressing Enter in the
 * text box clicks the call button, so both paths run the same check. The constructor passes the
 * owner to the base setup, builds the controls, then centers the dialog on the main form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public class FormDlgMakeCall : FormDlgBase
    {
        Form m_main;

        private IContainer components;
        private SimpleButton ctr_btn_save;
        private SimpleButton ctr_btn_close;
        private TextEdit ctr_tbx_call_num;
        private LabelControl ctr_label_call_num;

        public FormDlgMakeCall(Form _owner = null, Form _main = null)
        {
            setBaseFormData(_owner, null, DLG_TYPE.TYPE_NORMAL, false);

            InitializeComponent();

            m_main = _main;

            // 부모 폼 중앙에 배치. 
            KnUtil.setDlgLocationParentCenter(_main, this);
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Trims the ends and removes hyphens before counting, so "02-123-4567" counts 9
            // characters and passes, while "123-45" counts 5 and shows the warning.
            if (ctr_tbx_call_num.Text.Trim().Replace("-", "").Length < 7)
            {
                KnDevexpressFunc.showMessage("올바른 전화번호를 입력해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ctr_tbx_call_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Reuses the button's Click handler, so Enter gets the same validation and
                // DialogResult handling.
                ctr_btn_save.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ctr_tbx_call_num = new TextEdit();
            ctr_label_call_num = new LabelControl();
            ctr_btn_save = new SimpleButton();
            ctr_btn_close = new SimpleButton();
            ((ISupportInitialize)ctr_tbx_call_num.Properties).BeginInit();
            SuspendLayout();

            ctr_tbx_call_num.Location = new Point(118, 12);
            ctr_tbx_call_num.Name = "ctr_tbx_call_num";
            ctr_tbx_call_num.Properties.Appearance.Font = new Font("굴림체", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ctr_tbx_call_num.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_call_num.Properties.AutoHeight = false;
            ctr_tbx_call_num.Size = new Size(220, 20);
            ctr_tbx_call_num.TabIndex = 0;
            ctr_tbx_call_num.KeyDown += new KeyEventHandler(ctr_tbx_call_num_KeyDown);

            ctr_label_call_num.Appearance.Font = new Font("굴림체", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ctr_label_call_num.Appearance.Options.UseFont = true;
            ctr_label_call_num.Appearance.Options.UseTextOptions = true;
            ctr_label_call_num.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            ctr_label_call_num.AutoSizeMode = LabelAutoSizeMode.None;
            ctr_label_call_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_label_call_num.Location = new Point(12, 12);
            ctr_label_call_num.Name = "ctr_label_call_num";
            ctr_label_call_num.Size = new Size(100, 20);
            ctr_label_call_num.TabIndex = 8;
            ctr_label_call_num.Text = "대상 번호";

            ctr_btn_save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ctr_btn_save.Appearance.Font = new Font("굴림체", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ctr_btn_save.Appearance.Options.UseFont = true;
            ctr_btn_save.ImageOptions.Image = Properties.Resources.dafualtfax_16x16;
            ctr_btn_save.Location = new Point(12, 56);
            ctr_btn_save.Name = "ctr_btn_save";
            ctr_btn_save.Size = new Size(160, 42);
            ctr_btn_save.TabIndex = 1;
            ctr_btn_save.Text = "전화걸기";
            ctr_btn_save.Click += new EventHandler(ctr_btn_save_Click);

            ctr_btn_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ctr_btn_close.Appearance.Font = new Font("굴림체", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ctr_btn_close.Appearance.Options.UseFont = true;
            ctr_btn_close.ImageOptions.Image = Properties.Resources.close_16x16;
            ctr_btn_close.Location = new Point(178, 56);
            ctr_btn_close.Name = "ctr_btn_close";
            ctr_btn_close.Size = new Size(160, 42);
            ctr_btn_close.TabIndex = 2;
            ctr_btn_close.Text = "취소닫기";
            ctr_btn_close.Click += new EventHandler(ctr_btn_close_Click);

            Appearance.Options.UseFont = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(350, 110);
            Controls.Add(ctr_btn_save);
            Controls.Add(ctr_btn_close);
            Controls.Add(ctr_tbx_call_num);
            Controls.Add(ctr_label_call_num);
            Font = new Font("굴림체", 9F);
            Name = "FormDlgMakeCall";
            Text = "전화걸기";
            ((ISupportInitialize)ctr_tbx_call_num.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
