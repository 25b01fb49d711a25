/*
 * Lets a head-office user charge or deduct the logged-in company's cash balance, gated by an SMS
 * authorization number. The constructor loads the login company into m_obj_company, and Load fills
 * the type combo, shows that company's details and closes the dialog when the user's authority,
 * company level or settings do not allow it. The authorization button requests a number and stamps
 * m_dt_last_authority_num_send to throttle repeats. Save validates the inputs, signs the amount,
 * runs the stored procedure, and on success reloads the balance and locks the save button until
 * the timer ticks.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System.Data.SqlClient;
using System.Data;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyCashCharge : FormDlgBase
    {
        private const int m_deposit_type_cd = 35; // 적립금 충전 시 본사 입출금에는 이유구분이 '적립금 충전' 로 표시
        /// <summary>
        /// Used as minutes, both by the resend throttle and by the reset in chargeCompanyCashToDB,
        /// which moves the last send time back by twice this value.
        /// </summary>
        private const int m_check_req_authoriry_min_val = 2; // 2분 뒤 인증번호 다시 발급 허용, 2분 전 발급 요청은 차단
        private ObjCompany m_obj_company = new ObjCompany();
        /// <summary>
        /// MinValue makes the first request pass the throttle, since the elapsed time from it is
        /// far above two minutes.
        /// </summary>
        private DateTime m_dt_last_authority_num_send = DateTime.MinValue;

        public FormDlgCompanyCashCharge(Form _parent, int _obj_key = 0)
        {
            InitializeComponent();

            base.setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.COMPANY_CASH_CHARGE, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);

            // setCompanyInfoToControl treats a company_id of zero or less as nothing loaded.
            m_obj_company.loadFromDB(AppMain.AppCore.Instance.getLoginUserCompanyID());
        }

        /// <summary>
        /// 버튼 닫기 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormDlgCompanyCashMove_Load(object sender, EventArgs e)
        {
            // Key "0" is charge and "1" is deduct; the save path treats any nonzero key as a
            // deduction.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "충전");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "차감");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0", true);

            setCompanyInfoToControl();
        }

        /// <summary>
        /// 컨트롤에 로그인 본사 업체 정보 표시함
        /// 또한 권한에 따라 다이얼로그가 열리지 않도록 함
        /// </summary>
        private void setCompanyInfoToControl()
        {
            // When no company is loaded, every field is blanked instead, and a save is later
            // refused by the company_id check.
            if (0 < m_obj_company.company_id)
			{
                ObjCompany objParent = new ObjCompany();
                objParent.loadFromDB(m_obj_company.company_parent_id);

                ctr_tbx_parent_base_company_name.EditValue = objParent.company_name;

                ctr_tbx_base_company_state.EditValue = ObjCompany.getStateString(m_obj_company.state_cd);
                ctr_tbx_base_company_num.EditValue = m_obj_company.company_num;
                ctr_tbx_base_company_name.EditValue = m_obj_company.company_name;
                ctr_tbx_base_company_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_company.tel_num);
                ctr_tbx_base_company_cash_amount.EditValue = m_obj_company.company_cash_amount;
            }
            else
            {
                ctr_tbx_parent_base_company_name.EditValue = "";

                ctr_tbx_base_company_state.EditValue = "";
                ctr_tbx_base_company_num.EditValue = "";
                ctr_tbx_base_company_name.EditValue = "";
                ctr_tbx_base_company_tel_num.EditValue = "";
                ctr_tbx_base_company_cash_amount.EditValue = "";
            }

            // 본사 적립금 변경 권한이 없는 경우
            // 혹은 로그인 된 업체가 1단계가 아닌 경우
            // 혹은 1단계 적립금 충전을 사용하지 않는 경우
            // 다이얼로그를 닫음
            if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT)
                || (1 < AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd)
                || (!AppMain.AppCore.Instance.getLoginUserObj().isUsingCompanyLevel1CashpointCharge()))
            {
                // This check reads the login user and login company from AppCore, not
                // m_obj_company, and it runs again after each successful save because the refresh
                // calls this method.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// 버튼 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            chargeCompanyCashToDB();
        }

        /// <summary>
        /// 본사 캐쉬 충전/차감
        /// </summary>
        private void chargeCompanyCashToDB()
        {
            // Starts with code 0, so a failed DB open or a caught SqlException ends in the
            // error-icon message below with no refresh.
            ObjProcedureResult procRes = new ObjProcedureResult(0, 0, "");
            try
            {
                int depositAmountType = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
                int depositAmount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
                string memo = ctr_tbx_memo.Text;
                string req_authority_num = ctr_tbx_req_authority_number.Text.Trim();

                // Each validation return exits the whole method, so the result message and refresh
                // below are skipped.
                if (0 >= req_authority_num.Length)
				{
                    KnDevexpressFunc.showMessage("인증 번호를 입력 해 주세요!", MessageBoxIcon.Warning);
                    return;
				}

                // The mask keeps the entry numeric, so the direction comes only from the combo;
                // zero or a negative entry is rejected here.
                if (0 >= depositAmount)
                {
                    KnDevexpressFunc.showMessage("이동 할 적립금을 바르게 입력 해 주세요!\n" + "적립금은 양수로만 입력 가능합니다.", MessageBoxIcon.Warning);
                    return;
                }

                // Example: type key "1" with 5,000 entered sends -5,000 to the procedure.
                if (0 != depositAmountType)
                {
                    depositAmount = depositAmount * -1;    // 음수
                }

                if (0 >= m_obj_company.company_id)
                {
                    KnDevexpressFunc.showMessage("기준 대리점을 선택 해 주세요!", MessageBoxIcon.Warning);
                    return;
                }

                // Moves the last send time four minutes into the past, so right after a save
                // attempt the throttle no longer blocks a new authorization request.
                m_dt_last_authority_num_send = DateTime.Now.AddMinutes(-1 * (2 * m_check_req_authoriry_min_val));

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_company.company_id);
                        conn.addParameter("@_deposit_type_cd", m_deposit_type_cd);
                        conn.addParameter("@_deposit_amount", depositAmount);
                        conn.addParameter("@_memo", memo);

                        conn.addParameter("@_req_authority_key", AppCore.Instance.getLoginUserLoginKey());     // 인증번호 등록자는 일단 로그인 사용자 Key 라 함
                        conn.addParameter("@_req_authority_num", req_authority_num);

                        // setResult reads the procedure's returned table; a ResultCode above zero
                        // is treated as success below.
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyCashPoint_Charge3");
                        procRes.setResult(dt);
                    }
                }
            }
            catch (SqlException SQLex)
            {
                AppCore.detectException(SQLex.Message);
            }

            // The icon follows ResultCode: information when it is positive, error otherwise.
            KnDevexpressFunc.showMessage(procRes.ResultMessage, (0 < procRes.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);

            if (0 < procRes.ResultCode)
            {
                // Reloads from the DB so the displayed balance reflects the procedure's change.
                m_obj_company.loadFromDB(m_obj_company.company_id);
                setCompanyInfoToControl();

                ctr_tbx_deposit_amount.EditValue = 0;
                ctr_tbx_memo.EditValue = "";
                // Save stays disabled and the cursor stays busy until timer_enable_save ticks
                // after its 1000 ms interval.
                this.Cursor = Cursors.WaitCursor;
                ctr_btn_save.Enabled = false;
                timer_enable_save.Enabled = true;

                // Clearing the number means every further save needs a fresh authorization number.
                ctr_tbx_req_authority_number.Text = "";
            }
        }

        private void timer_enable_save_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes it fire once per successful save.
            timer_enable_save.Enabled = false;
            this.Cursor = Cursors.Default;
            ctr_btn_save.Enabled = true;
        }

        /// <summary>
        /// 인증번호 요청(SMS 발송) 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_req_authority_num_send_Click(object sender, EventArgs e)
        {
            // 최근 인증번호 요청 시간에서 현재 시간을 뺌
            TimeSpan ts = DateTime.Now - m_dt_last_authority_num_send;
            // Example: a number sent at 10:00 and a click at 10:01:30 gives 1.5 minutes, under 2,
            // so the request is blocked.
            if (m_check_req_authoriry_min_val > ts.TotalMinutes)
			{
                // 최근 인증번호 요청 시간에서 현재 시간을 뺀 차이가 2분(m_check_req_authoriry_min_val) 이하인 경우 차단
                KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }

            // 본사 기준 인증번호 (대리점, 지사는 본사에서 인증번호 발송 받음)
            ObjTcmAuthNumTarget.TARGET_TYPE targetType = ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY;   
            int req_company_id = 0;

            // 본사 기준 인증
            req_company_id = m_obj_company.company_id;

            // With no loaded company (id zero or less) no request is made.
            if (0 < req_company_id)
			{
                // A null result means the request could not be completed and is reported as a
                // failure below.
                ObjProcedureResult procRes = ObjTcmAuthNumTarget.requestToDB(targetType, req_company_id, "companyCashCharge");

                if (null != procRes)
                {
                    if (0 < procRes.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(procRes.ResultMessage);
                    }

                    // Only ResultCode 1 starts the throttle window; any other code leaves the last
                    // send time unchanged, so a retry is allowed at once.
                    if (1 == procRes.ResultCode)
                    {
                        m_dt_last_authority_num_send = DateTime.Now;
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
                }
            }
            else
			{
                KnDevexpressFunc.showMessage("인증요청 할 대상이 없습니다. 다시 선택 후 시도 해 주십시오.");
            }
		}
	}
}
