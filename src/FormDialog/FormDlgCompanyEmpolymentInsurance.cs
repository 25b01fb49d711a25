/*
 * A DevExpress dialog that shows and edits one company's employment-insurance record: two
 * registration codes, a platform use start and end date, and a refund bank account. On Load, the
 * logged-in company's level decides whether the form is editable. If the company id is positive
 * and loadFromDB succeeds, setDialogData copies the record into the controls. Save runs the
 * reverse path: setDlgObjectData copies the controls into the same object, then saveToDB is
 * called. Dates travel as "yyyyMMdd" strings, converted to DateTime on load and back to text on
 * save.
 */
namespace TelsaVan.CompanyUserPc.FormDialog
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Lanlabex.Utility;
    using TelsaVan.CompanyUserPc.AppMain;
    using TelsaVan.CompanyUserPc.Object;
    using TelsaVan.CompanyUserPc.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormDlgCompanyEmpolymentInsurance : FormDlgBase
    {
        /// <summary>
        /// Company id given by the caller. It gates loading (only values above zero are loaded) and
        /// is stamped onto the record before every save, whatever loadFromDB put there.
        /// </summary>
        private int company_id;
        private IContainer components;
        private SimpleButton ctr_btn_close;
        private SimpleButton ctr_btn_save;
        private DateEdit ctr_date_company_platform_use_end_date;
        private DateEdit ctr_date_company_platform_use_start_date;
        private LabelControl labelControl1;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextEdit ctr_tbx_account_bank_name;
        private TextEdit ctr_tbx_account_num;
        private TextEdit ctr_tbx_account_person_name;
        private TextEdit ctr_tbx_company_registration_code;
        private TextEdit ctr_tbx_platform_registration_code;
        /// <summary>
        /// The single record instance is filled by loadFromDB and then overwritten by
        /// setDlgObjectData on each save. A failed save leaves the user's edits in both the object
        /// and the controls, so the user can retry.
        /// </summary>
        private ObjCompanyDriverEmploymentInsuranceInfo m_obj_company_driver_employment_insurance_info = new ObjCompanyDriverEmploymentInsuranceInfo();

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before the base setup and
        /// centering. Loading waits for the Load event, which fires after company_id is assigned
        /// here.
        /// </summary>
        public FormDlgCompanyEmpolymentInsurance(Form _parent, int _company_id)
        {
            this.InitializeComponent();
            this.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.COMPANY_EMPOLYMENT_INSURANCE, false);
            this.company_id = _company_id;
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// A positive ResultCode counts as success: the dialog closes with DialogResult.OK. A zero
        /// or negative code keeps the dialog open and shows the returned ResultMessage, or a fixed
        /// failure text when that message is empty.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            this.setDlgObjectData();
            ObjProcedureResult result = this.m_obj_company_driver_employment_insurance_info.saveToDB();
            if (0 < result.ResultCode)
            {
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else if (string.Empty != result.ResultMessage)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The Delete button added in InitializeComponent clears the date to null. setDlgObjectData
        /// then saves an empty string for it.
        /// </summary>
        private void ctr_date_company_platform_use_end_date_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.ctr_date_company_platform_use_end_date.EditValue = null;
            }
        }

        /// <summary>
        /// This handler does the same as the end-date handler: Delete clears the editor, which
        /// makes the start date save as an empty string.
        /// </summary>
        private void ctr_date_company_platform_use_start_date_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.ctr_date_company_platform_use_start_date.EditValue = null;
            }
        }

        /// <summary>
        /// A company_level_cd above 1 gives a read-only view with the save button hidden and
        /// disabled; for example, level 2 is read-only. Level 1 or below is editable. Both branches
        /// set every flag explicitly, so no state is inherited from the designer defaults.
        /// </summary>
        private void FormDlgCompanyEmpolymentInsurance_Load(object sender, EventArgs e)
        {
            if (1 < AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                this.ctr_btn_save.Enabled = false;
                this.ctr_btn_save.Visible = false;
                this.ctr_tbx_platform_registration_code.ReadOnly = true;
                this.ctr_tbx_company_registration_code.ReadOnly = true;
                this.ctr_date_company_platform_use_start_date.ReadOnly = true;
                this.ctr_date_company_platform_use_end_date.ReadOnly = true;
                this.ctr_tbx_account_bank_name.ReadOnly = true;
                this.ctr_tbx_account_num.ReadOnly = true;
                this.ctr_tbx_account_person_name.ReadOnly = true;
            }
            else
            {
                this.ctr_btn_save.Enabled = true;
                this.ctr_btn_save.Visible = true;
                this.ctr_tbx_platform_registration_code.ReadOnly = false;
                this.ctr_tbx_company_registration_code.ReadOnly = false;
                this.ctr_date_company_platform_use_start_date.ReadOnly = false;
                this.ctr_date_company_platform_use_end_date.ReadOnly = false;
                this.ctr_tbx_account_bank_name.ReadOnly = false;
                this.ctr_tbx_account_num.ReadOnly = false;
                this.ctr_tbx_account_person_name.ReadOnly = false;
            }
            // The && short-circuits, so loadFromDB is never called for an id of zero or below. If
            // loading fails, the controls keep their empty designer values.
            if ((0 < this.company_id) && this.m_obj_company_driver_employment_insurance_info.loadFromDB(this.company_id))
            {
                this.setDialogData();
            }
        }

        /// <summary>
        /// Designer layout. Each date editor gets a Combo button and a Delete button, both routed
        /// to its ButtonClick handler. The account number mask \d{0,20} accepts only zero to twenty
        /// digits. The Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_save = new SimpleButton();
            this.ctr_btn_close = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.ctr_tbx_platform_registration_code = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.ctr_tbx_company_registration_code = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.ctr_date_company_platform_use_start_date = new DateEdit();
            this.labelControl4 = new LabelControl();
            this.ctr_date_company_platform_use_end_date = new DateEdit();
            this.ctr_tbx_account_person_name = new TextEdit();
            this.ctr_tbx_account_num = new TextEdit();
            this.ctr_tbx_account_bank_name = new TextEdit();
            this.labelControl19 = new LabelControl();
            this.labelControl18 = new LabelControl();
            this.labelControl17 = new LabelControl();
            ((ISupportInitialize)this.ctr_tbx_platform_registration_code.Properties).BeginInit();
            ((ISupportInitialize)this.ctr_tbx_company_registration_code.Properties).BeginInit();
            ((ISupportInitialize)this.ctr_date_company_platform_use_start_date.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.ctr_date_company_platform_use_start_date.Properties).BeginInit();
            ((ISupportInitialize)this.ctr_date_company_platform_use_end_date.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.ctr_date_company_platform_use_end_date.Properties).BeginInit();
            ((ISupportInitialize)this.ctr_tbx_account_person_name.Properties).BeginInit();
            ((ISupportInitialize)this.ctr_tbx_account_num.Properties).BeginInit();
            ((ISupportInitialize)this.ctr_tbx_account_bank_name.Properties).BeginInit();
            base.SuspendLayout();
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ctr_btn_save.ImageOptions.Image = Resources.save_16x16;
            this.ctr_btn_save.Location = new Point(0x13, 0xc5);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new Size(120, 0x2a);
            this.ctr_btn_save.TabIndex = 8;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new EventHandler(this.ctr_btn_save_Click);
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ctr_btn_close.ImageOptions.Image = Resources.close_16x16;
            this.ctr_btn_close.Location = new Point(0x91, 0xc5);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new Size(120, 0x2a);
            this.ctr_btn_close.TabIndex = 9;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new EventHandler(this.ctr_btn_close_Click);
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = BorderStyles.Simple;
            this.labelControl1.Location = new Point(9, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(100, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "플랫폼 등록번호";
            this.ctr_tbx_platform_registration_code.Location = new Point(0x73, 13);
            this.ctr_tbx_platform_registration_code.Name = "ctr_tbx_platform_registration_code";
            this.ctr_tbx_platform_registration_code.Properties.NullValuePrompt = "본사 등록번호 없음";
            this.ctr_tbx_platform_registration_code.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_platform_registration_code.Size = new Size(150, 20);
            this.ctr_tbx_platform_registration_code.TabIndex = 1;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = BorderStyles.Simple;
            this.labelControl2.Location = new Point(9, 0x24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(100, 20);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "이용 개시번호";
            this.ctr_tbx_company_registration_code.Location = new Point(0x73, 0x24);
            this.ctr_tbx_company_registration_code.Name = "ctr_tbx_company_registration_code";
            this.ctr_tbx_company_registration_code.Size = new Size(150, 20);
            this.ctr_tbx_company_registration_code.TabIndex = 2;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = BorderStyles.Simple;
            this.labelControl3.Location = new Point(9, 0x3b);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(100, 20);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "이용 개시일";
            this.ctr_date_company_platform_use_start_date.EditValue = null;
            this.ctr_date_company_platform_use_start_date.Location = new Point(0x73, 0x3b);
            this.ctr_date_company_platform_use_start_date.Name = "ctr_date_company_platform_use_start_date";
            this.ctr_date_company_platform_use_start_date.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
            this.ctr_date_company_platform_use_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ctr_date_company_platform_use_start_date.Size = new Size(150, 20);
            this.ctr_date_company_platform_use_start_date.TabIndex = 3;
            this.ctr_date_company_platform_use_start_date.ButtonClick += new ButtonPressedEventHandler(this.ctr_date_company_platform_use_start_date_ButtonClick);
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = BorderStyles.Simple;
            this.labelControl4.Location = new Point(9, 0x52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(100, 20);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "이용 종료일";
            this.ctr_date_company_platform_use_end_date.EditValue = null;
            this.ctr_date_company_platform_use_end_date.Location = new Point(0x73, 0x52);
            this.ctr_date_company_platform_use_end_date.Name = "ctr_date_company_platform_use_end_date";
            this.ctr_date_company_platform_use_end_date.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
            this.ctr_date_company_platform_use_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ctr_date_company_platform_use_end_date.Size = new Size(150, 20);
            this.ctr_date_company_platform_use_end_date.TabIndex = 4;
            this.ctr_date_company_platform_use_end_date.ButtonClick += new ButtonPressedEventHandler(this.ctr_date_company_platform_use_end_date_ButtonClick);
            this.ctr_tbx_account_person_name.Location = new Point(0x73, 0x97);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new Size(150, 20);
            this.ctr_tbx_account_person_name.TabIndex = 7;
            this.ctr_tbx_account_num.Location = new Point(0x73, 0x80);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Properties.Mask.EditMask = @"\d{0,20}";
            this.ctr_tbx_account_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_account_num.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_account_num.Size = new Size(150, 20);
            this.ctr_tbx_account_num.TabIndex = 6;
            this.ctr_tbx_account_bank_name.Location = new Point(0x73, 0x69);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_bank_name.Size = new Size(150, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 5;
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = BorderStyles.Simple;
            this.labelControl19.Location = new Point(9, 0x97);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(100, 20);
            this.labelControl19.TabIndex = 0x48;
            this.labelControl19.Text = "예금주명";
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = BorderStyles.Simple;
            this.labelControl18.Location = new Point(9, 0x80);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(100, 20);
            this.labelControl18.TabIndex = 0x49;
            this.labelControl18.Text = "환불 계좌번호";
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = BorderStyles.Simple;
            this.labelControl17.Location = new Point(9, 0x69);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(100, 20);
            this.labelControl17.TabIndex = 0x47;
            this.labelControl17.Text = "환불 은행명";
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x115, 0xfb);
            base.Controls.Add(this.ctr_tbx_account_person_name);
            base.Controls.Add(this.ctr_tbx_account_num);
            base.Controls.Add(this.ctr_tbx_account_bank_name);
            base.Controls.Add(this.labelControl19);
            base.Controls.Add(this.labelControl18);
            base.Controls.Add(this.labelControl17);
            base.Controls.Add(this.ctr_date_company_platform_use_end_date);
            base.Controls.Add(this.ctr_date_company_platform_use_start_date);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.ctr_tbx_company_registration_code);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.ctr_tbx_platform_registration_code);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.ctr_btn_save);
            base.Controls.Add(this.ctr_btn_close);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "FormDlgCompanyEmpolymentInsurance";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "대리점 고용보험 정보관리";
            base.TopMost = true;
            base.Load += new EventHandler(this.FormDlgCompanyEmpolymentInsurance_Load);
            ((ISupportInitialize)this.ctr_tbx_platform_registration_code.Properties).EndInit();
            ((ISupportInitialize)this.ctr_tbx_company_registration_code.Properties).EndInit();
            ((ISupportInitialize)this.ctr_date_company_platform_use_start_date.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.ctr_date_company_platform_use_start_date.Properties).EndInit();
            ((ISupportInitialize)this.ctr_date_company_platform_use_end_date.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.ctr_date_company_platform_use_end_date.Properties).EndInit();
            ((ISupportInitialize)this.ctr_tbx_account_person_name.Properties).EndInit();
            ((ISupportInitialize)this.ctr_tbx_account_num.Properties).EndInit();
            ((ISupportInitialize)this.ctr_tbx_account_bank_name.Properties).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// This is the standard form disposal: it releases the components container when present,
        /// then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The record is copied into the controls only when its own company_id is positive. Each
        /// date string goes through a length check and an int parse, and either failure leaves the
        /// editor empty.
        /// </summary>
        private void setDialogData()
        {
            if (0 < this.m_obj_company_driver_employment_insurance_info.company_id)
            {
                this.ctr_tbx_platform_registration_code.EditValue = this.m_obj_company_driver_employment_insurance_info.platform_registration_code;
                this.ctr_tbx_company_registration_code.EditValue = this.m_obj_company_driver_employment_insurance_info.company_registration_code;
                // Strings shorter than 8 characters cannot hold the yyyyMMdd form, so the start
                // date is treated as absent.
                if (8 > this.m_obj_company_driver_employment_insurance_info.company_platform_use_start_date.Length)
                {
                    this.ctr_date_company_platform_use_start_date.EditValue = null;
                }
                else
                {
                    int num2;
                    if (int.TryParse(this.m_obj_company_driver_employment_insurance_info.company_platform_use_start_date, out num2))
                    {
                        // For an 8-digit value yyyyMMdd, dividing by 10000 keeps the year digits.
                        // Taking modulo 10000 and then dividing by 100 gives the month. Modulo 100
                        // gives the day.
                        this.ctr_date_company_platform_use_start_date.DateTime = new DateTime(num2 / 0x2710, (num2 % 0x2710) / 100, num2 % 100);
                    }
                    else
                    {
                        this.ctr_date_company_platform_use_start_date.EditValue = null;
                    }
                }
                // The end date follows the same rule as the start date: under 8 characters means
                // no date.
                if (8 > this.m_obj_company_driver_employment_insurance_info.company_platform_use_end_date.Length)
                {
                    this.ctr_date_company_platform_use_end_date.EditValue = null;
                }
                else
                {
                    int num3;
                    if (int.TryParse(this.m_obj_company_driver_employment_insurance_info.company_platform_use_end_date, out num3))
                    {
                        // The end date uses the same split: year from /10000, month from
                        // (%10000)/100, day from %100.
                        this.ctr_date_company_platform_use_end_date.DateTime = new DateTime(num3 / 0x2710, (num3 % 0x2710) / 100, num3 % 100);
                    }
                    else
                    {
                        this.ctr_date_company_platform_use_end_date.EditValue = null;
                    }
                }
                // Account fields are assigned as they are stored, with no conversion.
                this.ctr_tbx_account_bank_name.EditValue = this.m_obj_company_driver_employment_insurance_info.account_bank_name;
                this.ctr_tbx_account_num.EditValue = this.m_obj_company_driver_employment_insurance_info.account_num;
                this.ctr_tbx_account_person_name.EditValue = this.m_obj_company_driver_employment_insurance_info.account_person_name;
            }
        }

        /// <summary>
        /// This is the inverse of setDialogData. Text boxes are read through Text. A date editor
        /// that is null or holds DateTime.MinValue becomes an empty string; any other date is
        /// formatted yyyyMMdd, which setDialogData can parse back.
        /// </summary>
        private void setDlgObjectData()
        {
            // The dialog's own id always wins, so a save targets the company this dialog was
            // opened for.
            this.m_obj_company_driver_employment_insurance_info.company_id = this.company_id;
            this.m_obj_company_driver_employment_insurance_info.platform_registration_code = this.ctr_tbx_platform_registration_code.Text;
            this.m_obj_company_driver_employment_insurance_info.company_registration_code = this.ctr_tbx_company_registration_code.Text;
            if ((this.ctr_date_company_platform_use_start_date.EditValue == null) || (DateTime.MinValue == this.ctr_date_company_platform_use_start_date.DateTime))
            {
                this.m_obj_company_driver_employment_insurance_info.company_platform_use_start_date = "";
            }
            else
            {
                this.m_obj_company_driver_employment_insurance_info.company_platform_use_start_date = this.ctr_date_company_platform_use_start_date.DateTime.ToString("yyyyMMdd");
            }
            if ((this.ctr_date_company_platform_use_end_date.EditValue == null) || (DateTime.MinValue == this.ctr_date_company_platform_use_end_date.DateTime))
            {
                this.m_obj_company_driver_employment_insurance_info.company_platform_use_end_date = "";
            }
            else
            {
                this.m_obj_company_driver_employment_insurance_info.company_platform_use_end_date = this.ctr_date_company_platform_use_end_date.DateTime.ToString("yyyyMMdd");
            }
            this.m_obj_company_driver_employment_insurance_info.account_bank_name = this.ctr_tbx_account_bank_name.Text;
            // With UseMaskAsDisplayFormat set, Text reflects the digits-only mask on this box.
            this.m_obj_company_driver_employment_insurance_info.account_num = this.ctr_tbx_account_num.Text;
            this.m_obj_company_driver_employment_insurance_info.account_person_name = this.ctr_tbx_account_person_name.Text;
        }
    }
}
