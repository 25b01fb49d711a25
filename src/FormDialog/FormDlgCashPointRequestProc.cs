/*
 * Shows one cash point request, loaded by id, and lets the user move it to a new state. The
 * constructor loads the request and fills the read-only fields. The send, hold and cancel buttons
 * all call setProcState, which runs checks, asks for confirmation, saves the change, shows the
 * result, then reloads the request and refills the form. The reload keeps the displayed state and
 * the enabled buttons in step with what was stored.
 */
using System;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 적립금 지급요청 처리 : shows one cash point request and sets its state to 전송 (paid), 보류
    /// or 취소 with a memo (ObjCashPointRequest.setProcState, ccp_CashPointRequest_SetProcState).
    /// </summary>
    public partial class FormDlgCashPointRequestProc : FormDlgBase
    {
        /// <summary>
        /// The one request this dialog works on; it is refilled in place by loadFromDB, and
        /// setDlgControlData reads only from it.
        /// </summary>
        private ObjCashPointRequest m_obj_request = new ObjCashPointRequest();

        public FormDlgCashPointRequestProc(Form _parent, long _req_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.CASH_POINT_LIST, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // This must run before setDlgControlData, which reads every field from m_obj_request;
            // a req_id that stays at zero or below leaves all three action buttons disabled.
            m_obj_request.loadFromDB(_req_id);
            setDlgControlData();
        }

        private void setDlgControlData()
        {
            ctr_tbx_req_id.EditValue = m_obj_request.req_id.ToString();
            ctr_tbx_reg_company_name.EditValue = m_obj_request.reg_company_name;
            // Puts the user type text, a space and the user name into one box.
            ctr_tbx_reg_user_name.EditValue = ObjCashPointRequest.getRegUserTypeString(m_obj_request.reg_user_type) + " " + m_obj_request.reg_user_name;
            ctr_tbx_reg_datetime.EditValue = KnUtil.formatDateTimeYMDHMS(m_obj_request.reg_datetime);
            ctr_tbx_account_bank_name.EditValue = m_obj_request.account_bank_name;
            ctr_tbx_account_num.EditValue = m_obj_request.account_num;
            ctr_tbx_account_person_name.EditValue = m_obj_request.account_person_name;
            ctr_tbx_req_cash_point_amount.EditValue = KnUtil.formatMoney(m_obj_request.req_cash_poinit_amount);
            ctr_tbx_reg_memo.EditValue = m_obj_request.reg_memo;
            ctr_tbx_proc_state.EditValue = ObjCashPointRequest.getStateString(m_obj_request.proc_state);
            ctr_tbx_proc_memo.EditValue = m_obj_request.proc_memo;

            // Only a request still waiting (요청 / 보류) can be processed.
            bool can_proc = 0 < m_obj_request.req_id &&
                            ((int)ObjCashPointRequest.PROC_STATE.REQUEST == m_obj_request.proc_state ||
                             (int)ObjCashPointRequest.PROC_STATE.HOLD == m_obj_request.proc_state);
            // The three buttons share one flag, so a request in any state other than REQUEST or
            // HOLD can be viewed but not changed again.
            ctr_btn_send.Enabled = can_proc;
            ctr_btn_hold.Enabled = can_proc;
            ctr_btn_cancel.Enabled = can_proc;
        }

        private void setProcState(ObjCashPointRequest.PROC_STATE _new_state)
        {
            // Before the money is sent, the request's account holder is checked with the
            // bank-account-name service; when it does not confirm the holder, its message is
            // shown and nothing is sent.
            string checked_name, checked_message;
            if (ObjCashPointRequest.PROC_STATE.SEND == _new_state &&
                false == ObjCashPointRequest.checkBankAccountName(m_obj_request.req_system_type_cd, m_obj_request.account_person_name, m_obj_request.account_bank_name, m_obj_request.account_num, out checked_name, out checked_message))
            {
                KnDevexpressFunc.showMessage(checked_message, MessageBoxIcon.Warning);
                return;
            }

            // The question comes after the bank check, so a failed check never reaches it;
            // answering anything but Yes returns with nothing saved.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(string.Format("지급요청을 [{0}] 상태로 변경 하시겠습니까?", ObjCashPointRequest.getStateString((int)_new_state)), "지급요청 처리", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            ObjProcedureResult result;
            // Only the save call runs under the wait cursor, so the result message appears after
            // the cursor is restored.
            using (new KnFormWaitCursors(this))
            {
                // The memo is read from the box at click time, so the user's edits are saved with
                // the new state, along with the logged-in company id and user id.
                result = m_obj_request.setProcState((int)_new_state, AppCore.Instance.getLoginUserCompanyID(), AppCore.Instance.getLoginUserObj().m_company_user_id, ctr_tbx_proc_memo.Text);
            }

            // A non-empty server message always wins; otherwise ResultCode 1 shows the success
            // text and any other code shows the failure text. The icon depends only on the code.
            KnDevexpressFunc.showMessage(0 < result.ResultMessage.Length ? result.ResultMessage : (1 == result.ResultCode ? "처리 하였습니다." : "처리를 실패 하였습니다."), 1 == result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);

            // This reload runs after success and failure alike, e.g. after HOLD the buttons stay
            // enabled, and after SEND they turn off.
            m_obj_request.loadFromDB(m_obj_request.req_id);
            setDlgControlData();
        }

        private void ctr_btn_send_Click(object sender, EventArgs e)
        {
            setProcState(ObjCashPointRequest.PROC_STATE.SEND);
        }

        private void ctr_btn_hold_Click(object sender, EventArgs e)
        {
            setProcState(ObjCashPointRequest.PROC_STATE.HOLD);
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            setProcState(ObjCashPointRequest.PROC_STATE.CANCEL);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
