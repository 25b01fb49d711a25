/*
 * Shows a popup that applies order settings in bulk to every rider of the company passed in. Each
 * checkbox enables its spin editor, and both editors start disabled in the designer. On save, the
 * user confirms first. Unchecked settings are sent as -1 and the timeout option as a bit flag, all
 * through one company call. On success the form closes with OK; on failure it stays open and shows
 * the returned message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    public partial class FormPopupDriverOrderSetup : XtraForm
    {
        /// <summary>
        /// Must be non-null before saving, because the confirmation text and the save call both
        /// dereference it; both buttons clear it before closing.
        /// </summary>
        ObjCompany m_obj_company = null;

        public FormPopupDriverOrderSetup(Form _parent, ObjCompany _obj_company = null)
        {
            InitializeComponent();
            this.m_obj_company = _obj_company;
        }

        private void ctr_btn_driver_order_setup_save_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("변경시 [ {0} ] 대리점에 소속된 라이더들에게 일괄 적용 됩니다. 진행 하시겠습니까?", m_obj_company.company_name), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            };

            // -1 is sent for a setting whose checkbox is unchecked or whose editor holds null;
            // otherwise the spin value (0 to 300 per designer) is sent.
            int order_max_running_count = -1;
            int order_obtain_delay_sec = -1;
            int driver_status_option = 0;

            if (ctr_check_order_max_running_count.Checked)
            {
                order_max_running_count = (this.ctr_tbx_order_max_running_count.EditValue != null ? KnUtil.parseInt32(this.ctr_tbx_order_max_running_count.EditValue.ToString()) : -1);
            }

            if (ctr_check_order_obtain_delay_sec.Checked)
            {
                order_obtain_delay_sec = (this.ctr_tbx_order_obtain_delay_sec.EditValue != null ? KnUtil.parseInt32(this.ctr_tbx_order_obtain_delay_sec.EditValue.ToString()) : -1);
            }

            if (ChkBaechaTimeOut.Checked)
            {
                // Sets bit 9, giving 512; when the box is unchecked the option stays 0.
                driver_status_option = (ChkBaechaTimeOut.Checked == true ? 1 << 9 : 0);
            }


            ObjProcedureResult obj_result = m_obj_company.saveDriverOrderSetup(order_max_running_count, order_obtain_delay_sec, driver_status_option);

            // A positive result code counts as success; zero or a negative code falls to the error
            // branch and the dialog stays open for another try.
            if (0 < obj_result.ResultCode)
            { 
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_obj_company = null;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // An empty server message falls back to a generic failure text.
                if (string.Empty != obj_result.ResultMessage)
                {
                    KnDevexpressFunc.showMessage(obj_result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            m_obj_company = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Keeps each editor usable only while its checkbox is ticked, so the save handler reads
        /// only values the user enabled.
        /// </summary>
        private void ctr_check_order_max_running_count_CheckedChanged(object sender, EventArgs e)
        {
            ctr_tbx_order_max_running_count.Enabled = ctr_check_order_max_running_count.Checked;
        }

        private void ctr_check_order_obtain_delay_sec_CheckedChanged(object sender, EventArgs e)
        {
            ctr_tbx_order_obtain_delay_sec.Enabled = ctr_check_order_obtain_delay_sec.Checked;
        }
    }
}
