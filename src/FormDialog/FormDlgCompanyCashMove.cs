/*
 * Moves cash balance between two companies, a base company and a target company, through a stored
 * procedure, after an optional authority-number check. The constructor loads the base company from
 * the login user's company and the target from the key passed in. The Load handler then fills the
 * direction combo and shows both companies through setCompanyInfoToControl. searchCompany replaces
 * either company. chargeCompanyCashToDB validates the input, calls the procedure, reloads both
 * companies and blocks the save button until the timer ticks. The two ObjCompany fields and the
 * last-send time are the state shared by all handlers; the direction combo decides which company's
 * flags and authority number apply.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyCashMove : FormDlgBase
    {

        private const int m_deposit_type_cd = 0x22;

        /// <summary>
        /// Cooldown in minutes between authority-number requests, compared with TotalMinutes since
        /// the last successful request.
        /// </summary>
        private const int m_check_req_authoriry_min_val = 2;

        /// <summary>
        /// Company whose balance is debited when the direction key is 0 and credited when it is 1;
        /// replaced only through searchCompany(is_base: true).
        /// </summary>
        private ObjCompany m_obj_base_company = new ObjCompany();

        /// <summary>
        /// Counterpart of the base company, first loaded from the constructor key and later
        /// replaced through searchCompany().
        /// </summary>
        private ObjCompany m_obj_select_company = new ObjCompany();

        /// <summary>
        /// Starts at MinValue so the first request always clears the 2-minute cooldown; set only by
        /// a result code of 1 or by a save attempt.
        /// </summary>
        private DateTime m_dt_last_authority_num_send = DateTime.MinValue;
        
        public FormDlgCompanyCashMove(Form _parent, int _obj_key = 0) : base()
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, DLG_TYPE.COMPANY_CASH_MOVE, false);
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);

            // Both companies are loaded before Load runs, because setCompanyInfoToControl in the
            // Load handler reads these fields to fill the panels.
            m_obj_base_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
            // setCompanyInfoToControl shows this panel only when the loaded company_id is
            // positive; otherwise the target fields stay empty until a search succeeds.
            m_obj_select_company.loadFromDB(_obj_key);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancel is returned to the caller even after successful moves, since saving never
            // closes the dialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormDlgCompanyCashMove_Load(object sender, EventArgs e)
        {
            // Key "0" means base to target and "1" means target to base; every other method parses
            // this key, and any nonzero value is treated as target to base.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_deposit_amount_type, "0", "대상 대리점으로 이동");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_deposit_amount_type, "1", "기준 대리점으로 이동");

            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deposit_amount_type, "0", true);

            // Both filters start checked, so searches initially pass the OPERATION filter to the
            // company popup.
            this.ctr_check_running_base_company_only.Checked = true;
            this.ctr_check_running_company_only.Checked = true;
            
            // Runs after the combo has a selection, so the authority group at its end is evaluated
            // for direction 0.
            this.setCompanyInfoToControl();

            //--구매대행소지 대리점은 소속 대리점 재설정이 불가하게 처리한다. ( 즉, 자기 대리점만 선택 되도록 )
            if( 1 < AppCore.Instance.getLoginCompanyObj().company_level_cd && 0 == ( AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 2 ) )
            {
               
                // Reached when the login company level is above 1 and bit 2 of its level-1 extend
                // flag is clear: the base company stays locked to the login company, with glyph
                // buttons hidden, the editor read-only and its filter hidden. searchCompany
                // repeats this test so Enter cannot bypass it.
                foreach( object btn in this.ctr_tbx_base_company_select.Properties.Buttons)
                {
                    ( (DevExpress.XtraEditors.Controls.EditorButton)btn ).Visible = false;
                }

                this.ctr_tbx_base_company_select.Properties.ReadOnly = true;

                this.ctr_check_running_base_company_only.ReadOnly = true;
                this.ctr_check_running_base_company_only.Visible = false;

            }
            
        }

        /// <summary>
        /// Fills each panel from its company when company_id is positive, loading the parent
        /// company from the DB to show its name; otherwise clears the panel. It ends by
        /// re-evaluating the authority group, which depends on the freshly loaded flags.
        /// </summary>
        private void setCompanyInfoToControl()
        {
            if (0 < m_obj_base_company.company_id)
            {
                this.ctr_tbx_base_company_select.EditValue = m_obj_base_company.company_name;

                ObjCompany objCompanyParent = new ObjCompany();
                objCompanyParent.loadFromDB(m_obj_base_company.company_parent_id);

                this.ctr_tbx_parent_base_company_name.EditValue = objCompanyParent.company_name;
                this.ctr_tbx_base_company_state.EditValue = ObjCompany.getStateString(m_obj_base_company.state_cd);
                this.ctr_tbx_base_company_num.EditValue = m_obj_base_company.company_num;
                this.ctr_tbx_base_company_name.EditValue = m_obj_base_company.company_name;
                this.ctr_tbx_base_company_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_base_company.tel_num);
                this.ctr_tbx_base_company_cash_amount.EditValue = m_obj_base_company.company_cash_amount;
            }
            else
            {
                this.ctr_tbx_base_company_select.EditValue = "";

                this.ctr_tbx_parent_base_company_name.EditValue = "";
                this.ctr_tbx_base_company_state.EditValue = "";
                this.ctr_tbx_base_company_num.EditValue = "";
                this.ctr_tbx_base_company_name.EditValue = "";
                this.ctr_tbx_base_company_tel_num.EditValue = "";
                this.ctr_tbx_base_company_cash_amount.EditValue = "";
            }

            if (0 < m_obj_select_company.company_id)
            {
                this.ctr_tbx_company_select.EditValue = m_obj_select_company.company_name;

                ObjCompany objCompanyParent = new ObjCompany();
                objCompanyParent.loadFromDB(m_obj_select_company.company_parent_id);

                this.ctr_tbx_parent_company_name.EditValue = objCompanyParent.company_name;
                this.ctr_tbx_company_state.EditValue = ObjCompany.getStateString(m_obj_select_company.state_cd);
                this.ctr_tbx_company_num.EditValue = m_obj_select_company.company_num;
                this.ctr_tbx_company_name.EditValue = m_obj_select_company.company_name;
                this.ctr_tbx_company_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_select_company.tel_num);
                this.ctr_tbx_company_cash_amount.EditValue = m_obj_select_company.company_cash_amount;
            }
            else
            {
                this.ctr_tbx_company_select.EditValue = "";

                this.ctr_tbx_parent_company_name.EditValue = "";
                this.ctr_tbx_company_state.EditValue = "";
                this.ctr_tbx_company_num.EditValue = "";
                this.ctr_tbx_company_name.EditValue = "";
                this.ctr_tbx_company_tel_num.EditValue = "";
                this.ctr_tbx_company_cash_amount.EditValue = "";
            }

            setControlAuthorityCashWithdrawAuthority();
        }

        /// <summary>
        /// is_base picks which editor supplies the search text, which check box sets the filter and
        /// where the popup appears; the chosen company is reloaded by id before the panels refresh.
        /// </summary>
        private void searchCompany(bool is_base = false)
        {
            string searchKeyWord = "";
            Point formPosition = this.PointToScreen(this.Location);

            // Stays -1 when the matching check box is off; the OPERATION value is passed only when
            // it is on.
            int operateFilter = -1;

            if (is_base)
            {
                //--구매대행소지 대리점은 소속 대리점 선택을 막는다.
                if (1 < AppCore.Instance.getLoginCompanyObj().company_level_cd && 0 == (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 2))
                {
                    // Same lock as in the Load handler, so neither the hidden button nor the Enter
                    // key changes the base company.
                    return;
                }

                searchKeyWord = this.ctr_tbx_base_company_select.Text.Trim();

                if (this.ctr_check_running_base_company_only.Checked)
                {
                    operateFilter = (int)ObjCompany.OPERATE_TYPE.OPERATION;
                }

                formPosition = this.PointToScreen(this.ctr_tbx_base_company_select.Location);
            }
            else
            {
                searchKeyWord = this.ctr_tbx_company_select.Text.Trim();

                if (this.ctr_check_running_company_only.Checked)
                {
                    operateFilter = (int)ObjCompany.OPERATE_TYPE.OPERATION;
                }

                formPosition = this.PointToScreen(this.ctr_tbx_company_select.Location);
            }

            FormPopup.FormPopupCompanySelect pop = new FormPopup.FormPopupCompanySelect(this, operateFilter, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            pop.StartPosition = FormStartPosition.Manual;
            pop.Location = formPosition;
            pop.setFilterInfo(searchKeyWord);
            // State changes only on OK with a company whose id is positive; cancelling or an empty
            // choice keeps the current companies and panels.
            if (DialogResult.OK == pop.ShowDialog() && pop.SelectedCompany != null && 0 < pop.SelectedCompany.company_id)
            {
                if (is_base)
                {
                    this.m_obj_base_company.loadFromDB(pop.SelectedCompany.company_id);
                }
                else
                {
                    this.m_obj_select_company.loadFromDB(pop.SelectedCompany.company_id);
                }
                setCompanyInfoToControl();
            }
        }

        /// <summary>
        /// Enter in the target editor runs the same search as its glyph button.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if ( Keys.Return == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            chargeCompanyCashToDB();
        }

        /// <summary>
        /// Steps run in order: read inputs, reject a non-positive amount, apply the direction sign,
        /// require two different selected companies, then call the procedure. For example, a parsed
        /// amount of 10000 with direction key 1 is sent as -10000. Any failed check returns before
        /// the DB call and before the inputs are cleared.
        /// </summary>
        private void chargeCompanyCashToDB()
        {
            // Keeps code 0 and an empty message if the connection does not open or a SqlException
            // is caught, so the final message then uses the Error icon.
            ObjProcedureResult pr = new ObjProcedureResult(0, 0L, "");

            try
            {
                int depositAmountType = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deposit_amount_type));
                int deposit_amount = KnUtil.formatInt32FromMoneyFormat(this.ctr_tbx_deposit_amount.Text);
                                
                string memo = this.ctr_tbx_memo.Text;

                string authorityNumber = this.ctr_tbx_req_authority_number.Text.Trim();

                // Checked before the sign flip, so users always type a positive amount and only
                // the combo decides the direction.
                if (0 >= deposit_amount)
                {
                    KnDevexpressFunc.showMessage("이동 할 적립금을 바르게 입력 해 주세요!\n적립금은 양수로만 입력 가능합니다.", MessageBoxIcon.Exclamation);
                    return;
                }

                if (depositAmountType != 0)
                {
                    deposit_amount = deposit_amount * -1;
                }

                if (0 >= m_obj_base_company.company_id)
                {
                    KnDevexpressFunc.showMessage("기준 대리점을 선택 해 주세요!", MessageBoxIcon.Exclamation);
                    return;
                }

                if (0 >= m_obj_select_company.company_id)
                {
                    KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요!", MessageBoxIcon.Exclamation);
                    return;
                }

                // Rejects a move from a company to itself.
                if (m_obj_base_company.company_id == m_obj_select_company.company_id)
                {
                    KnDevexpressFunc.showMessage("기준 대리점과 대상 대리점이 동일 합니다!", MessageBoxIcon.Exclamation);
                    return;
                }

                // Now minus 4 minutes gives a 4-minute gap, above the 2-minute cooldown, so a new
                // authority number can be requested right after any save attempt that reaches this
                // point, even if the DB call fails.
                m_dt_last_authority_num_send = DateTime.Now.AddMinutes(-4);

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // The login key goes in as both @_login_key and @_req_authority_key; the
                        // trimmed authority number is sent even when empty, for example while the
                        // authority group is disabled.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_base_company_id", m_obj_base_company.company_id);
                        conn.addParameter("@_company_id", m_obj_select_company.company_id);
                        conn.addParameter("@_deposit_type_cd", m_deposit_type_cd);
                        conn.addParameter("@_deposit_amount", deposit_amount);
                        conn.addParameter("@_memo", memo);

                        conn.addParameter("@_req_authority_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_authority_num", authorityNumber);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyCashPoint_Move4");
                        // setResult reads the returned table into ResultCode and ResultMessage
                        // used below.
                        pr.setResult(dt);
                    }
                }
            }
            catch (SqlException sqe)
            {
                // Only SqlException is handled here; it is reported and flow continues to the
                // result message, while other exceptions leave the method.
                AppCore.detectException(sqe.Message, false, false);
            }

            // A positive result code shows the Asterisk icon; zero or negative shows Error.
            KnDevexpressFunc.showMessage(pr.ResultMessage, 0 < pr.ResultCode ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);
            // Both companies are reloaded after every attempt that got past validation, so the
            // shown balances and flags follow the DB.
            this.m_obj_base_company.loadFromDB(this.m_obj_base_company.company_id);
            this.m_obj_select_company.loadFromDB(this.m_obj_select_company.company_id);
            setCompanyInfoToControl();

            this.ctr_tbx_deposit_amount.EditValue = 0;
            this.ctr_tbx_memo.EditValue = "";
            // Save stays disabled with a wait cursor until the first tick of timer_enable_save,
            // whose 1000 ms interval makes this about one second.
            this.Cursor = Cursors.WaitCursor;
            this.ctr_btn_save.Enabled = false;
            this.timer_enable_save.Enabled = true;
            // The authority number is cleared, so each further save needs it typed again.
            this.ctr_tbx_req_authority_number.Text = "";

        }

        /// <summary>
        /// Acts once per save: stopping the timer on its first tick keeps it from firing again
        /// until the next save.
        /// </summary>
        private void timer_enable_save_Tick(object sender, EventArgs e)
        {
            this.timer_enable_save.Enabled = false;
            this.Cursor = Cursors.Default;
            this.ctr_btn_save.Enabled = true;
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Glyph button starts a search; other button kinds are ignored.
            if (e.Button.Kind.Equals(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph))
            {
                searchCompany();
            }
        }

        private void ctr_tbx_base_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind.Equals(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph))
            {
                searchCompany(is_base: true);
            }
        }

        private void ctr_tbx_base_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if ( Keys.Return == e.KeyCode )
            {
                searchCompany(is_base: true);
            }
        }

        /// <summary>
        /// Changing the direction switches which company's flags decide whether the authority group
        /// is enabled.
        /// </summary>
        private void ctr_cbx_deposit_amount_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            setControlAuthorityCashWithdrawAuthority();
        }

        /// <summary>
        /// Direction 0 checks the base company and any other key checks the target. The group is
        /// enabled when bit 8388608 is set in any of the six config flags, levels 1 to 4, parent
        /// and own, and disabled when none has it or no company is selected. The button caption
        /// names the side that receives the number.
        /// </summary>
        private void setControlAuthorityCashWithdrawAuthority()
        {
            //--선택 된 정보로 컨트롤 재설정을 한다.
            int depositAmountType = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deposit_amount_type));

            if (0 == depositAmountType) //--기준=>대상으로 충전
            {
                this.ctr_btn_req_authority_num_send.Text = "[ 기준대리점 ] 인증번호 요청 전송";

                if (0 < m_obj_base_company.company_id)
                {
                    if (0 < ( m_obj_base_company.my_level_1_company_config_flag & 8388608 ) || 
                        0 < ( m_obj_base_company.my_level_2_company_config_flag & 8388608 ) || 
                        0 < ( m_obj_base_company.my_level_3_company_config_flag & 8388608 ) ||
                        0 < (m_obj_base_company.my_level_4_company_config_flag & 8388608 ) ||
                        0 < (m_obj_base_company.my_parent_company_config_flag & 8388608 ) ||
                        0 < (m_obj_base_company.my_company_config_flag & 8388608 ) )
                    {
                        this.ctr_rgc_sms_authority.Enabled = true;
                    }
                    else
                    {
                        this.ctr_rgc_sms_authority.Enabled = false;
                    }
                }
                else
                {
                    this.ctr_rgc_sms_authority.Enabled = false;
                }
            }
            else //--대상 => 기준으로 충전
            {
                this.ctr_btn_req_authority_num_send.Text = "[ 대상대리점 ] 인증번호 요청 전송";
                if (0 < m_obj_select_company.company_id)
                {
                    if (0 < (m_obj_select_company.my_level_1_company_config_flag & 8388608) ||
                        0 < (m_obj_select_company.my_level_2_company_config_flag & 8388608) ||
                        0 < (m_obj_select_company.my_level_3_company_config_flag & 8388608) ||
                        0 < (m_obj_select_company.my_level_4_company_config_flag & 8388608) ||
                        0 < (m_obj_select_company.my_parent_company_config_flag & 8388608) ||
                        0 < (m_obj_select_company.my_company_config_flag & 8388608))
                    {
                        this.ctr_rgc_sms_authority.Enabled = true;
                    }
                    else
                    {
                        this.ctr_rgc_sms_authority.Enabled = false;
                    }
                }
                else
                {
                    this.ctr_rgc_sms_authority.Enabled = false;
                }
            }
        }

        private void ctr_btn_req_authority_num_send_Click(object sender, EventArgs e)
        {
            // With the last success 1.5 minutes ago, 1.5 is below 2 and the request is refused;
            // with MinValue the gap is huge and it passes.
            TimeSpan passTs = DateTime.Now - this.m_dt_last_authority_num_send;
            if( m_check_req_authoriry_min_val > passTs.TotalMinutes )
            {
                KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }

            // Both directions use COMPANY; only the key differs.
            ObjTcmAuthNumTarget.TARGET_TYPE target_type = ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY;
            int target_key = 0;

            int depositAmountType = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deposit_amount_type));

            if (0 == depositAmountType) //--기준=>대상으로 충전, 기준 대리점의 인증번호가 필요하다.
            {
                target_type = ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY;
                target_key = m_obj_base_company.company_id;
            }
            else
            {
                target_type = ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY;
                target_key = m_obj_select_company.company_id;
            }
            
            // A company_id of zero or less means no company is selected, so no request is made.
            if( 0 < target_key )
            {
                ObjProcedureResult pr = ObjTcmAuthNumTarget.requestToDB(target_type, target_key, "companyCashMove");

                if (null != pr)
                {
                    // The server message is shown whenever it is non-empty, whatever the result
                    // code.
                    if (0 < pr.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(pr.ResultMessage);
                    }

                    // Only code 1 starts the cooldown; any other code allows an immediate retry.
                    if (1 == pr.ResultCode)
                    {
                        this.m_dt_last_authority_num_send = DateTime.Now;
                    }
                }
                else
                {
                    // A null result gets a generic failure message and leaves the cooldown
                    // unchanged.
                    KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
                }

            }
            else
            {
                KnDevexpressFunc.showMessage("인증요청 할 대상이 없습니다. 다시 선택 후 시도 해 주십시오.");
                return;
            }

        }




    }
}
