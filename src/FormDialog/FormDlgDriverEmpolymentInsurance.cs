/*
 * Shows and edits one rider's employment and accident insurance details. The constructor fills the
 * two combo boxes, loads the stored record for the rider id and copies it into the editors, and
 * hides saving for higher-level companies. On save, the editors are copied back into the same
 * shared object, which writes itself to the database. Dates move between the object's text fields
 * and the date editors through setDateText and getDateText.
 */
using System;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 라이더 고용/산재보험 정보 : the employment and accident insurance details of one rider
    /// (ObjDriverEmploymentInsuranceInfo, ccp_Driver_EmploymentInsuranceInfo_ObjLoad / _ObjSave);
    /// the rider counterpart of FormDlgCompanyEmpolymentInsurance.
    /// </summary>
    public partial class FormDlgDriverEmpolymentInsurance : FormDlgBase
    {
        /// <summary>
        /// Rider whose record is loaded and saved; it is copied into the object before every save.
        /// </summary>
        private int driver_id;
        /// <summary>
        /// Shared record: the constructor fills it from the database, and the save click overwrites
        /// its fields from the editors.
        /// </summary>
        private ObjDriverEmploymentInsuranceInfo m_obj_driver_employment_insurance_info = new ObjDriverEmploymentInsuranceInfo();

        public FormDlgDriverEmpolymentInsurance(Form _parent, int _driver_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.COMPANY_EMPOLYMENT_INSURANCE, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            driver_id = _driver_id;

            // The combo items must exist before setDialogData selects them by key.
            initDlgControl();

            // Data is loaded only for a positive rider id and only if the load succeeds;
            // otherwise the editors keep their defaults.
            if (0 < driver_id && m_obj_driver_employment_insurance_info.loadFromDB(driver_id))
            {
                setDialogData();
            }
            // The rider id is set even when nothing was loaded, so a first save still targets this
            // rider.
            m_obj_driver_employment_insurance_info.driver_id = driver_id;

            // Only level-0/1 accounts change these details, as for the company dialog.
            if (1 < AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ctr_btn_save.Enabled = false;
                ctr_btn_save.Visible = false;
            }
        }

        private void initDlgControl()
        {
            // Item keys are the text form of the numeric codes. For example, choosing the "9" item
            // saves code 9, and a stored 9 selects it again through ToString.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "0", "일반노무제공자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "1", "단기노무제공자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_employment_insurance_type_cd, "9", "적용제외");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_employment_insurance_type_cd, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "0", "일반노무");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "1", "단기노무");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_accident_insurance_type_cd, "9", "적용제외");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_accident_insurance_type_cd, "0", true);
        }

        /// <summary>
        /// Dates are kept as yyyy-MM-dd text; an empty text leaves the date empty.
        /// </summary>
        private static void setDateText(DevExpress.XtraEditors.DateEdit _date, string _text)
        {
            // Null text is parsed as empty, and the year check below decides whether a date is
            // shown.
            DateTime value = KnUtil.parseDateTime(_text ?? "");
            // Besides empty text, any text whose parsed year is before 2000 also clears the editor
            // instead of showing that date.
            if (string.IsNullOrEmpty(_text) || 2000 > value.Year)
                _date.EditValue = null;
            else
                _date.DateTime = value;
        }

        private static string getDateText(DevExpress.XtraEditors.DateEdit _date)
        {
            // A cleared editor saves as an empty string, which setDateText again reads as no date.
            return (null == _date.EditValue) ? "" : KnUtil.formatDateTimeYMD(_date.DateTime, false);
        }

        private void setDialogData()
        {
            ObjDriverEmploymentInsuranceInfo obj = m_obj_driver_employment_insurance_info;
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_employment_insurance_type_cd, obj.employment_insurance_type_cd.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_accident_insurance_type_cd, obj.accident_insurance_type_cd.ToString(), true);
            ctr_tbx_occupational_code.Text = obj.occupational_code;
            ctr_tbx_nationality_code.Text = obj.nationality_code;
            ctr_tbx_residence_status_code.Text = obj.residence_status_code;
            setDateText(ctr_date_insurance_gain_date, obj.insurance_gain_date);
            setDateText(ctr_date_insurance_lose_date, obj.insurance_lose_date);
            ctr_tbx_account_bank_name.Text = obj.account_bank_name;
            ctr_tbx_account_num.Text = obj.account_num;
            ctr_tbx_account_person_name.Text = obj.account_person_name;
            ctr_tbx_memo.Text = obj.memo;
        }

        private void setDlgObjectData()
        {
            ObjDriverEmploymentInsuranceInfo obj = m_obj_driver_employment_insurance_info;
            obj.driver_id = driver_id;
            // The selected key text is parsed back to the integer code, for example "1" becomes 1.
            obj.employment_insurance_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_employment_insurance_type_cd));
            obj.accident_insurance_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_accident_insurance_type_cd));
            obj.occupational_code = ctr_tbx_occupational_code.Text.Trim();
            obj.nationality_code = ctr_tbx_nationality_code.Text.Trim();
            obj.residence_status_code = ctr_tbx_residence_status_code.Text.Trim();
            obj.insurance_gain_date = getDateText(ctr_date_insurance_gain_date);
            obj.insurance_lose_date = getDateText(ctr_date_insurance_lose_date);
            obj.account_bank_name = ctr_tbx_account_bank_name.Text.Trim();
            obj.account_num = ctr_tbx_account_num.Text.Trim();
            obj.account_person_name = ctr_tbx_account_person_name.Text.Trim();
            // The memo is kept as typed, while the single-line fields above are trimmed.
            obj.memo = ctr_tbx_memo.Text;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDlgObjectData();
            ObjProcedureResult result = m_obj_driver_employment_insurance_info.saveToDB();
            // Only a positive result code counts as success, so zero or a negative code keeps the
            // dialog open.
            if (0 < result.ResultCode)
            {
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting OK before closing tells the caller that the record changed.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Shows the server's message when it has one, otherwise a generic failure text.
                KnDevexpressFunc.showMessage(string.Empty != result.ResultMessage ? result.ResultMessage : "저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closes without setting OK, so the caller does not see a save.
            Close();
        }
    }
}
