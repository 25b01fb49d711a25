/*
 * Lets the user move balance between a chosen base agency and a target rider. A charge sends a
 * positive amount and a deduction sends it negated, both through one stored procedure together
 * with an optional verification number. The constructor loads the login user's company as both the
 * base agency and the rider's agency, plus the rider passed in. The selection popups replace those
 * objects, and setCompanyInfoToControl or setDriverInfoToControl redraws each change; both of
 * those end by calling setControlAuthorityCashWithdrawAuthority, which enables or disables the
 * verification group. A save reloads balances, clears the inputs and locks the save button until
 * the timer's next tick.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverCharge : FormDlgBase
    {
        private const int m_deposit_type_cd = 31;
        /// <summary>
        /// Cooldown in minutes for the verification-number button: a new request is refused while
        /// fewer than this many minutes have passed since m_dt_last_authority_num_send.
        /// </summary>
        private const int m_check_req_authoriry_min_val = 2; // 분 체크 요구 전달시 발송 최소 갯수 체크 하여 부하 경감 목표

        /// <summary>
        /// Agency that gives the balance on a charge and receives it on a deduction; a company_id
        /// of 0 or less means none is selected, and the save refuses to run.
        /// </summary>
        private ObjCompany m_obj_base_company = new ObjCompany();
        /// <summary>
        /// Agency used only to narrow the rider search popup and to fill the rider-agency box; it
        /// takes no part in the save itself.
        /// </summary>
        private ObjCompany m_obj_driver_company = new ObjCompany();
        /// <summary>
        /// Target rider; a driver_id of 0 or less counts as no rider everywhere in this form.
        /// </summary>
        private ObjDriver m_obj_driver = new ObjDriver();
        /// <summary>
        /// Time of the last successful verification request. Starting at DateTime.MinValue makes
        /// the elapsed time huge, so the first request is never blocked by the cooldown.
        /// </summary>
        private DateTime m_dt_last_authority_num_send = DateTime.MinValue;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_parent">부모폼</param>
        /// <param name="_obj_key">라이더ID</param>
        public FormDlgDriverCharge(Form _parent, int _obj_key = 0)
        {
            // InitializeComponent must run before setBaseFormData and the centering call, which
            // work on the controls it creates.
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_CHARGE);
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);

            // Both agency objects start as the login user's company, so a user who never opens a
            // popup charges within their own agency.
            m_obj_base_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
            m_obj_driver_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
            // The rider id defaults to 0; the display code treats any non-positive driver_id as no
            // rider selected.
            m_obj_driver.loadFromDB(_obj_key);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closing with Cancel reports nothing to the caller; charges already saved through
            // this dialog stay saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormDlgDriverRecharge_Load(object sender, EventArgs e)
        {
            // The items must exist before the redraw calls below, because
            // setControlAuthorityCashWithdrawAuthority reads the selected key: "0" charges, "1"
            // deducts.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "적립금충전");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "적립금차감");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0");

            // The name radio is set before setDriverInfoToControl so the select box shows the
            // rider's name rather than the number.
            ctr_radio_driver_name.Checked = true;
            ctr_check_running_driver_only.Checked = true;
            ctr_check_running_base_company_only.Checked = true;
            setCompanyInfoToControl();
            setDriverInfoToControl();

            // For logins whose company level code is above 3, the base agency cannot be changed:
            // the checkbox and the plus button are hidden and the box is made read-only. The
            // agency therefore stays fixed at the login company loaded in the constructor.
            if( 3 < AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ctr_check_running_base_company_only.ReadOnly = true;
                ctr_check_running_base_company_only.Visible = false;
                foreach (DevExpress.XtraEditors.Controls.EditorButton _button in ctr_tbx_base_company_select.Properties.Buttons)
                {
                    _button.Visible = false;
                }
                ctr_tbx_base_company_select.Properties.ReadOnly = true;
            }
        }

        private void setCompanyInfoToControl()
        {
            // 대리점
            if (0 < m_obj_base_company.company_id)
            {
                // 기본정보
                ctr_tbx_base_company_select.EditValue = m_obj_base_company.company_name;
                // 부모 대리점 이름 표시
                ObjCompany _obj_parent_company = new ObjCompany();
                // The parent is loaded fresh on every redraw, so the parent name follows any
                // change of base agency.
                _obj_parent_company.loadFromDB(m_obj_base_company.company_parent_id);
                ctr_tbx_parent_base_company_name.EditValue = _obj_parent_company.company_name;
                ctr_tbx_base_company_state.EditValue = ObjCompany.getStateString(m_obj_base_company.state_cd);
                ctr_tbx_base_company_num.EditValue = m_obj_base_company.company_num;
                ctr_tbx_base_company_name.EditValue = m_obj_base_company.company_name;
                ctr_tbx_base_company_tel_num.EditValue = Lanlabex.Utility.KnUtil.formatTelNumber(m_obj_base_company.tel_num);
                // The n0 mask displays this with digit grouping and no decimals.
                ctr_tbx_base_company_cash_amount.EditValue = m_obj_base_company.company_cash_amount;
            }
            else
            {
                // With no agency selected, every base-agency box is blanked so no values from an
                // earlier agency remain on screen.
                ctr_tbx_base_company_select.EditValue = "";
                ctr_tbx_parent_base_company_name.EditValue = "";
                ctr_tbx_base_company_state.EditValue = "";
                ctr_tbx_base_company_num.EditValue = "";
                ctr_tbx_base_company_name.EditValue = "";
                ctr_tbx_base_company_tel_num.EditValue = "";
                ctr_tbx_base_company_cash_amount.EditValue = "";
            }

            // 라이더 소속
            if (0 < m_obj_driver_company.company_id)
            {
                ctr_tbx_driver_company_select.EditValue = m_obj_driver_company.company_name;
            }
            else
            {
                ctr_tbx_driver_company_select.EditValue = "";
            }

            // 인증번호 보내고 버튼 활성화 관련
            setControlAuthorityCashWithdrawAuthority();
        }

        /// <summary>
        /// Redraws the rider boxes from m_obj_driver. The select box shows the name or the number
        /// depending on the checked radio, matching the field searchDriver will search.
        /// </summary>
        private void setDriverInfoToControl()
        {
            if (0 < m_obj_driver.driver_id)
            {
                if (ctr_radio_driver_name.Checked)
                {
                    ctr_tbx_driver_select.EditValue = m_obj_driver.driver_name;
                }
                else
                {
                    ctr_tbx_driver_select.EditValue = m_obj_driver.driver_num;
                }

                ctr_tbx_driver_company_name.EditValue = m_obj_driver.company_name;
                ctr_tbx_driver_state.EditValue = ObjDriver.getStateString(m_obj_driver.state_cd);
                ctr_tbx_driver_num.EditValue = m_obj_driver.driver_num;
                ctr_tbx_driver_name.EditValue = m_obj_driver.driver_name;
                ctr_tbx_driver_contact_num.EditValue = Lanlabex.Utility.KnUtil.formatTelNumber(m_obj_driver.driver_contact_num);
                ctr_tbx_driver_cash_amount.EditValue = m_obj_driver.driver_cash_amount;
            }
            else
            {
                // All rider boxes are cleared when no rider is loaded, so no earlier rider's
                // details stay visible.
                ctr_tbx_driver_select.EditValue = "";
                ctr_tbx_driver_company_name.EditValue = "";
                ctr_tbx_driver_state.EditValue = "";
                ctr_tbx_driver_num.EditValue = "";
                ctr_tbx_driver_name.EditValue = "";
                ctr_tbx_driver_contact_num.EditValue = "";
                ctr_tbx_driver_cash_amount.EditValue = "";
            }

            // 인증번호 보내고 버튼 활성화 관련
            setControlAuthorityCashWithdrawAuthority();
        }
        /// <summary>
        /// Opens the agency picker for the base agency (is_base true) or for the rider's agency. It
        /// seeds the picker's filter with the box text and places it at that box's screen point; on
        /// OK only the matching object is reloaded, then redrawn.
        /// </summary>
        private void searchCompany(bool is_base = false)
        {
            string _search_key = "";
            // Default position only; both branches below overwrite it.
            Point _point = PointToScreen(Location);
            // -1 shows agencies of every state and 1 restricts to running ones. Both branches and
            // the check below read the base-agency checkbox, so that one checkbox governs both
            // pickers.
            int _show_state_cd = -1;
            if (is_base)
            {
                _search_key = ctr_tbx_base_company_select.Text.Trim();
                if (ctr_check_running_base_company_only.Checked)
                {
                    _show_state_cd = 1;
                }
                _point = PointToScreen(ctr_tbx_base_company_select.Location);
            }
            else
            {
                _search_key = ctr_tbx_driver_company_select.Text.Trim();
                if (ctr_check_running_base_company_only.Checked)
                {
                    _show_state_cd = 1;
                }
                _point = PointToScreen(ctr_tbx_driver_company_select.Location);
            }
            if (ctr_check_running_base_company_only.Checked)
            {
                _show_state_cd = 1;
            }
            FormPopupCompanySelect _dlg = new FormPopupCompanySelect(this, _show_state_cd, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            _dlg.StartPosition = FormStartPosition.Manual;
            _dlg.Location = _point;
            _dlg.setFilterInfo(_search_key);
            // Cancel leaves both agency objects and the display unchanged.
            if (DialogResult.OK == _dlg.ShowDialog())
            {
                // 대리점 변수 바인딩
                if (is_base)
                {
                    m_obj_base_company.loadFromDB(_dlg.SelectedCompany.company_id);
                }
                else
                {
                    m_obj_driver_company.loadFromDB(_dlg.SelectedCompany.company_id);
                }
                // 컨트롤 재 표기
                setCompanyInfoToControl();
            }
        }

        private void searchDriver()
        {
            // 0 searches by rider name and 1 by rider number, mirroring the radio pair.
            int _search_field = 0;
            if(ctr_radio_driver_name.Checked)
            {
                _search_field = 0;
            }
            else
            {
                _search_field = 1;
            }

            string _search_key = "";
            _search_key = ctr_tbx_driver_select.Text.Trim();
            ObjDriver.STATE_TYPE _search_state = ObjDriver.STATE_TYPE.All;
            if (ctr_check_running_driver_only.Checked)
            {
                _search_state = ObjDriver.STATE_TYPE.RUNNING;
            }

            // The popup is scoped to the rider-agency id, so choosing the rider agency first
            // narrows which riders can be picked.
            FormPopupDriverSelect _dlg = new FormPopupDriverSelect(this, m_obj_driver_company.company_id, _search_state, false, false, false, false, false);
            // 위치 재조정
            Point _point = PointToScreen(ctr_tbx_driver_select.Location);
            _dlg.StartPosition = FormStartPosition.Manual;
            _dlg.Location = _point;

            _dlg.setFilterInfo(_search_field, _search_key, "", m_obj_driver_company.company_id);
            if (DialogResult.OK == _dlg.ShowDialog())
            {
                // A selection with a null driver or a non-positive id is ignored, and the current
                // rider is kept.
                if (null != _dlg.SelectedDriver && 0 < _dlg.SelectedDriver.driver_id)
                {
                    // 라이더 변수 바인딩
                    m_obj_driver.loadFromDB(_dlg.SelectedDriver.driver_id);
                    // 컨트롤 재 표기
                    setDriverInfoToControl();
                }
            }
        }

        private void ctr_tbx_driver_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the box runs the same search as the plus button.
            if (Keys.Return == e.KeyCode)
            {
                searchDriver();
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // 충전입금
            chargeDriverCashToDB();
        }

        private void chargeDriverCashToDB()
        {
            // 결과 변수 초기화
            ObjProcedureResult _rslt = new ObjProcedureResult(0, 0, "");

            try
            {
                // Combo key "0" parses to 0, which is a charge; any other value is treated as a
                // deduction below.
                int _type = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
                int _cash = Lanlabex.Utility.KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
                // Zero or negative input is rejected first, with a message worded for the chosen
                // type. The user types only a positive amount; the sign is applied by the code.
                if (0 >= _cash)
                {
                    if (0 == _type)
                    {
                        Lanlabex.Utility.KnDevexpressFunc.showMessage("충전 금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Warning);
                    }
                    else
                    {
                        Lanlabex.Utility.KnDevexpressFunc.showMessage("차감 금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", MessageBoxIcon.Warning);
                    }

                    return;
                }

                // 입금구분이 [1: 적립금차감]을 선택한 경우 마이너스 처리 한다
                if (0 != _type)
                {
                    // Example: 15000 entered with type 1 is sent as -15000, moving balance from
                    // the rider back to the base agency as the on-screen note describes.
                    _cash *= -1;
                }

                string _memo = ctr_tbx_memo.Text;
                string _str_input_num = ctr_tbx_req_authority_number.Text.Trim();

                // After the amount check come the base agency, the rider and the agency-mismatch
                // checks, in that order. Each early return skips the DB call and also the reload,
                // clearing and lockout at the end.
                if (0 >= m_obj_base_company.company_id)
                {
                    Lanlabex.Utility.KnDevexpressFunc.showMessage("기준 대리점을 선택 해 주세요!", MessageBoxIcon.Warning);
                    return;
                }


                if (0 >= m_obj_driver.driver_id)
                {
                    Lanlabex.Utility.KnDevexpressFunc.showMessage("라이더를 선택 해 주세요!", MessageBoxIcon.Warning);
                    return;
                }

                // A rider from a different agency than the base agency is allowed only after the
                // user answers Yes.
                if (m_obj_base_company.company_id != m_obj_driver.company_id)
                {
                    if (DialogResult.No == Lanlabex.Utility.KnDevexpressFunc.showMessage("기준 대리점과 대상 라이더의 소속대리점이 다릅니다.\n충전/차감 진행 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return;
                    }
                }


                // This sets the last send time four minutes back. Because 4 exceeds the 2-minute
                // cooldown, a new verification number can be requested right after this save.
                m_dt_last_authority_num_send = DateTime.Now.AddMinutes(-4);


                // If openDB fails or an SqlException is caught, _rslt keeps code 0 and an empty
                // message, so the message box after this block shows with the error icon.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_base_company_id", m_obj_base_company.company_id);
                        conn.addParameter("@_driver_id", m_obj_driver.driver_id);
                        conn.addParameter("@_deposit_type_cd", m_deposit_type_cd);
                        conn.addParameter("@_deposit_amount", _cash);
                        conn.addParameter("@_memo", _memo);
                        // The login key fills both the login and the requester-key parameters. The
                        // verification number is sent as whatever the box holds, even when the
                        // verification group is disabled.
                        conn.addParameter("@_req_authority_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_authority_num", _str_input_num);

                        DataTable _dt = conn.execDatatableProcedure("ccp_DriverCashPoint_Charge4");
                        // The returned table sets the result code and message; a positive code
                        // counts as success for the icon below.
                        _rslt.setResult(_dt);
                    }
                }
            }
            catch (SqlException ex)
            {
                AppCore.detectException(ex.Message);
            }

            Lanlabex.Utility.KnDevexpressFunc.showMessage(_rslt.ResultMessage, (0 < _rslt.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));

            // 변경된 값 다시 조회
            m_obj_base_company.loadFromDB(m_obj_base_company.company_id);
            // Both parties are reloaded whether the save succeeded or failed, so the read-only
            // balance boxes show what the DB now holds.
            m_obj_driver.loadFromDB(m_obj_driver.driver_id);
            setCompanyInfoToControl();
            setDriverInfoToControl();

            // 입력정보 초기화
            ctr_tbx_deposit_amount.EditValue = 0;
            ctr_tbx_memo.EditValue = "";

            // 버튼 비활성
            Cursor = Cursors.WaitCursor;
            // The save button is disabled and the timer started; its 1000 ms tick re-enables the
            // button, the lockout that the note beside the button announces.
            ctr_btn_save.Enabled = false;
            timer_enable_save.Enabled = true;

            // Clearing the box keeps the next save from reusing this verification number.
            ctr_tbx_req_authority_number.Text = "";
        }

        private void timer_enable_save_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes each save's lockout last exactly one tick.
            timer_enable_save.Enabled = false;
            Cursor = Cursors.Default;
            ctr_btn_save.Enabled = true;
        }

        private void ctr_tbx_driver_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the plus button starts a search.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                searchDriver();
            }
        }

        private void ctr_tbx_base_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                searchCompany(true);
            }
        }

        private void ctr_tbx_base_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany(true);
            }
        }

        private void ctr_tbx_driver_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // Called with no argument, is_base is false, so this picks the rider's agency.
                searchCompany();
            }
        }

        private void ctr_tbx_driver_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void ctr_cbx_deposit_amount_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between charge and deduct changes which party must be verified, so the
            // group's state and button text are recomputed.
            setControlAuthorityCashWithdrawAuthority();
        }


        /// <summary>
        /// Picks the party to verify from the combo: the base agency for a charge, the rider for a
        /// deduction. The verification group is enabled only when that party is selected and at
        /// least one of its six config flags (own, parent, levels 1 to 4) has the bit 8388608 set.
        /// Otherwise the group is disabled, and the send button and number box inside it go with
        /// it.
        /// </summary>
        private void setControlAuthorityCashWithdrawAuthority()
        {
            int _selected_deposit_type = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
            if (0 == _selected_deposit_type)
            {
                ctr_btn_req_authority_num_send.Text = "[ 기준대리점 ] 인증번호 요청 전송";
                if (0 < m_obj_base_company.company_id &&
                    (0 < (m_obj_base_company.my_level_1_company_config_flag & 8388608) ||
                    0 < (m_obj_base_company.my_level_2_company_config_flag & 8388608) ||
                    0 < (m_obj_base_company.my_level_3_company_config_flag & 8388608) ||
                    0 < (m_obj_base_company.my_level_4_company_config_flag & 8388608) ||
                    0 < (m_obj_base_company.my_parent_company_config_flag & 8388608) ||
                    0 < (m_obj_base_company.my_company_config_flag & 8388608)))
                {
                    ctr_rgc_sms_authority.Enabled = true;
                }
                else
                {
                    ctr_rgc_sms_authority.Enabled = false;
                }
            }
            else
            {
                ctr_btn_req_authority_num_send.Text = "[ 대상라이더 ] 인증번호 요청 전송";
                if (0 < m_obj_driver.driver_id &&
                    (0 < (m_obj_driver.my_level_1_company_config_flag & 8388608) ||
                    0 < (m_obj_driver.my_level_2_company_config_flag & 8388608) ||
                    0 < (m_obj_driver.my_level_3_company_config_flag & 8388608) ||
                    0 < (m_obj_driver.my_level_4_company_config_flag & 8388608) ||
                    0 < (m_obj_driver.my_parent_company_config_flag & 8388608) ||
                    0 < (m_obj_driver.my_company_config_flag & 8388608)))
                {
                    ctr_rgc_sms_authority.Enabled = true;
                }
                else
                {
                    ctr_rgc_sms_authority.Enabled = false;
                }
            }
        }

        private void ctr_btn_req_authority_num_send_Click(object sender, EventArgs e)
        {
            // Example: a successful send 90 seconds ago gives 1.5 minutes, which is below 2, so
            // the request is refused.
            if (m_check_req_authoriry_min_val > (DateTime.Now - m_dt_last_authority_num_send).TotalMinutes)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }

            // The target follows the same rule as the group's enabling: combo key 0 targets the
            // base agency, and any other key targets the rider.
            ObjTcmAuthNumTarget.TARGET_TYPE _target_type = ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY;
            int _target_id = 0;

            int _selected_deposit_type = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
            if (0 == _selected_deposit_type)
            {
                _target_type = ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY;
                _target_id = m_obj_base_company.company_id;
            }
            else
            {
                _target_type = ObjTcmAuthNumTarget.TARGET_TYPE.DRIVER;
                _target_id = m_obj_driver.driver_id;
            }

            // A non-positive id means nothing is selected, so no request is made.
            if (0 < _target_id)
            {
                ObjProcedureResult _result = ObjTcmAuthNumTarget.requestToDB(_target_type, _target_id, "driverCharge");
                if (null != _result)
                {
                    // Any non-empty server message is shown, whether the request succeeded or not.
                    if (0 < _result.ResultMessage.Length)
                    {
                        Lanlabex.Utility.KnDevexpressFunc.showMessage(_result.ResultMessage);
                    }

                    // Only a result code of exactly 1 starts the cooldown. Other codes leave the
                    // last send time unchanged, so the user may retry at once.
                    if (1 == _result.ResultCode)
                    {
                        m_dt_last_authority_num_send = DateTime.Now;
                    }
                }
                else
                {
                    // A null result shows a retry message and does not start the cooldown.
                    Lanlabex.Utility.KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
                }
            }
            else
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("인증요청 할 대상이 없습니다. 다시 선택 후 시도 해 주십시오.");
                return;
            }
        }
    }
}
