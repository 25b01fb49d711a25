/*
 * Loads the login company's record once when the dialog opens and shows its name, balance and
 * account details. Saving builds a cash point request from the edited fields and checks it against
 * that loaded balance. It then checks the account holder and saves the request with the login key
 * and the typed authority number. The dialog closes with OK only after the save succeeds.
 */
using System;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 적립금 지급 요청 : the login company asks for part of its cash point to be paid to its bank
    /// account (ObjCashPointRequest.saveToDB, ccp_CashPointRequest_ObjSave3). The request then
    /// shows in the 지급요청 list, where it is processed.
    /// </summary>
    public partial class FormDlgCompanyCashPointRequest : FormDlgBase
    {
        /// <summary>
        /// Loaded once in the constructor and never reloaded here, so its company_cash_amount is
        /// both the shown balance and the limit every request is checked against.
        /// </summary>
        private ObjCompany m_obj_company = new ObjCompany();

        public FormDlgCompanyCashPointRequest(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.CASH_POINT_LIST, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // Must come after InitializeComponent, because setDlgControlData writes into the
            // controls it creates.
            m_obj_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
            setDlgControlData();
        }

        private void setDlgControlData()
        {
            ctr_tbx_company_name.EditValue = m_obj_company.company_name;
            ctr_tbx_company_cash_amount.EditValue = KnUtil.formatMoney(m_obj_company.company_cash_amount);
            ctr_tbx_account_bank_name.EditValue = m_obj_company.account_bank_name;
            ctr_tbx_account_num.EditValue = m_obj_company.account_num;
            ctr_tbx_account_person_name.EditValue = m_obj_company.account_person_name;
            // Starts at 0, so saving without typing an amount is refused with the amount message.
            ctr_tbx_req_cash_point_amount.EditValue = 0;
            ctr_tbx_req_authority_number.EditValue = "";
            ctr_tbx_reg_memo.EditValue = "";
        }

        /// <summary>
        /// The message the request is refused with, or "" when it may be sent.
        /// </summary>
        public static string getRequestValidCheckMessage(ObjCashPointRequest _req, int _cash_amount)
        {
            if (string.IsNullOrEmpty(_req.account_bank_name) || string.IsNullOrEmpty(_req.account_num) || string.IsNullOrEmpty(_req.account_person_name))
                return "지급 받을 계좌 정보를 입력 해 주세요.";
            // Checks run in order: account fields, then a positive amount, then the balance. With
            // a balance of 10000, a request of 10000 passes and 10001 is refused.
            if (0 >= _req.req_cash_poinit_amount)
                return "요청 금액을 입력 해 주세요.";
            if (_cash_amount < _req.req_cash_poinit_amount)
                return "요청 금액이 현재 적립금보다 많습니다.";
            return "";
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            ObjCashPointRequest req = new ObjCashPointRequest();
            req.req_id = 0;
            req.account_bank_name = ctr_tbx_account_bank_name.Text.Trim();
            req.account_num = KnUtil.parseNormalString(ctr_tbx_account_num.Text.Trim());
            req.account_person_name = ctr_tbx_account_person_name.Text.Trim();
            // The typed text is parsed with the money-format parser, so an amount typed in the
            // same style as the displayed balance is accepted.
            req.req_cash_poinit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_req_cash_point_amount.Text);
            // Records the balance as loaded when the dialog opened, not a fresh read.
            req.old_cash_poinit_amount = m_obj_company.company_cash_amount;
            req.reg_company_id = m_obj_company.company_id;
            req.reg_user_type = (int)ObjCashPointRequest.REG_USER_TYPE.COMPANY;
            req.reg_user_id = AppCore.Instance.getLoginUserObj().m_company_user_id;
            // Unlike the other text fields, the memo is stored untrimmed.
            req.reg_memo = ctr_tbx_reg_memo.Text;

            string message = getRequestValidCheckMessage(req, m_obj_company.company_cash_amount);
            if (0 < message.Length)
            {
                KnDevexpressFunc.showMessage(message, MessageBoxIcon.Warning);
                return;
            }

            // The account holder is checked with the bank-account-name service first; when it
            // does not confirm the holder, its message is shown and nothing is requested.
            string checked_name, checked_message;
            if (false == ObjCashPointRequest.checkBankAccountName(req.req_system_type_cd, req.account_person_name, req.account_bank_name, req.account_num, out checked_name, out checked_message))
            {
                KnDevexpressFunc.showMessage(checked_message, MessageBoxIcon.Warning);
                return;
            }

            ObjProcedureResult result;
            // The wait cursor covers only the save call; the messages below show with the normal
            // cursor.
            using (new KnFormWaitCursors(this))
            {
                result = req.saveToDB(AppCore.Instance.getLoginUserLoginKey(), ctr_tbx_req_authority_number.Text.Trim());
            }

            // A positive ResultCode means success. Otherwise the dialog stays open so the user can
            // correct the input and retry. In both cases a non-empty server message replaces the
            // default text.
            if (0 < result.ResultCode)
            {
                KnDevexpressFunc.showMessage(0 < result.ResultMessage.Length ? result.ResultMessage : "지급 요청 하였습니다.", MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                KnDevexpressFunc.showMessage(0 < result.ResultMessage.Length ? result.ResultMessage : "지급 요청을 실패 하였습니다.", MessageBoxIcon.Error);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a plain close apart from a successful request.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
