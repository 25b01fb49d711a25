/*
 * Handles the company dialog's virtual account buttons, its option checkboxes, the fee-unit combo
 * boxes and a batch copy of driver settings to other companies. Assigning and deleting a virtual
 * account go through shared helpers that call an ObjVAccountRequest, then reload the matching
 * account object from the database and refresh its display. Checkbox handlers enable, show or
 * clear the controls that depend on them, and each fee combo switches the input mask of its paired
 * text box. The batch save copies the dialog values into m_obj_company once, then sends them to a
 * stored procedure in chunks of 100 company ids and stops at the first chunk that fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;


using DevExpress.XtraGrid.Views.Grid;
using System.Data;

using DevExpress.XtraGrid.Columns;
using System.Runtime.Remoting.Messaging;
using System.Security.AccessControl;
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;

using System.Linq;
using static TelsaVan.CompanyUserPc.Object.ObjVAccount;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Requests a new virtual account of the given type for the current company, shows the
        /// outcome, and on success reloads and redisplays that account and disables its assign
        /// button. Only a CASH_POINT request whose agency code is one of the four listed cases asks
        /// the user for a bank first. For BRAND_POINT, or for any other agency code, the bank code
        /// and name are sent as empty strings.
        /// </summary>
        private void virtual_account_assign(ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            // The agency code comes from the company record, and the same value is sent with the
            // request below.
            int bank_agency_cd = m_obj_company.vaccount_agency_cd;
            string selected_bank_code = "";
            string selected_bank_name = "";
            if (_vaccount_type_cd == ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT)
            {
                switch (bank_agency_cd)
                {
                    case 25: // 기업은행                
                    case 141: // 국민은행                
                    case 181: // 신한은행                
                    case 606: // 국민은행(법인통합)                
                        // The popup lets the user choose the target bank for this agency.
                        // Cancelling it ends the method and sends no request.
                        FormPopupVaccountBankSelect _popup = new FormPopupVaccountBankSelect(this, bank_agency_cd);
                        if (DialogResult.OK == _popup.ShowDialog(this))
                        {
                            selected_bank_code = _popup.m_sel_bank_code;
                            selected_bank_name = _popup.m_sel_bank_name;
                            // Null or shorter than 3 characters counts as no bank chosen. For
                            // example, "" or "12" shows the warning and returns, while "123" goes
                            // on to the request.
                            if ( selected_bank_code == null || 3 > selected_bank_code.Length)
                            {
                                KnDevexpressFunc.showMessage("가상계좌를 발급하실 대상 은행을 선택 해 주십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                        break;
                }
            }
            // Stays 0 or becomes 1, because at most one request is made. The check below uses it
            // to decide whether the account is reloaded.
            int success_cnt = 0;
            string err_msg = "";
            // The wait cursor lasts only for the server request. Messages are shown after it is
            // disposed.
            using (KnFormWaitCursors _knfc = new KnFormWaitCursors(this))
            {

                ObjVAccountRequest _reqobj = new ObjVAccountRequest();
                if (_reqobj != null)
                {
                    int level_0_id = m_obj_company.company_level_0_id;
                    int level_1_id = m_obj_company.company_level_1_id;
                    // The account is always assigned at company level, to this company's id and
                    // name.
                    int assign_user_level = (int)ObjVAccount.ASSIGN_USER_TYPE.COMPANY; // 1 : 대리점 발급
                    int assign_user_id = m_obj_company.company_id;       //대리점 id
                    string assign_user_name = m_obj_company.company_name;       //대리점 name
                    // The display name depends only on the type, so any type other than CASH_POINT
                    // gets the brand point name.
                    string vaccount_name = _vaccount_type_cd == ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT ? "대리점 가상계좌" : "브랜드포인트 가상계좌";
                    string admin_name = AppCore.Instance.getLoginUserObj().m_company_user_name;
                    // On failure the request object's last error message is kept and shown after
                    // the wait cursor ends.
                    if (_reqobj.requestVAccountAssign(level_0_id, level_1_id, bank_agency_cd, selected_bank_code, selected_bank_name, assign_user_level, assign_user_id, assign_user_name, vaccount_name, admin_name, _vaccount_type_cd))
                    {
                        success_cnt++;
                    }
                    else
                    {
                        err_msg = _reqobj.getLastErrorMessage();
                    }
                }
            }// _knfc

            if (0 < success_cnt)
            {
                // Each type has its own account object, display method and assign button.
                // Reloading here keeps the shown number in step with the server before the button
                // is locked.
                if (_vaccount_type_cd == ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT)
                {
                    KnDevexpressFunc.showMessage("가상계좌를 부여 하였습니다. 계좌가 안보이시는 경우 창을 닫고 다시 열어 주십시오.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_obj_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id, _vaccount_type_cd);
                    setDlgControlData_VAccountInfo();
                    ctr_btn_virtual_account_assign.Enabled = false;
                }
                else if (_vaccount_type_cd == ObjVAccount.VACCOUNT_TYPE_CD.BRAND_POINT)
                {
                    KnDevexpressFunc.showMessage("브랜드 포인트 가상계좌를 부여 하였습니다. 계좌가 안보이시는 경우 창을 닫고 다시 열어 주십시오.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    m_obj_brand_point_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id, _vaccount_type_cd);
                    setDlgControlData_BrandPointVAccountInfo();
                    ctr_btn_brand_point_virtual_account_assign.Enabled = false;
                }
            }
            // An error message is shown only when the request failed with a non-empty message.
            if (err_msg != null && 0 < err_msg.Length)
            {
                KnDevexpressFunc.showMessage(err_msg, "실패", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Does nothing unless the company has been saved (non-zero id) and the logged-in company
        /// is level 0. Users who are not level 0 get no message.
        /// </summary>
        private void ctr_btn_brand_point_virtual_account_assign_Click(object sender, EventArgs e)
        {
            if (m_obj_company.company_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                virtual_account_assign(ObjVAccount.VACCOUNT_TYPE_CD.BRAND_POINT);
            }
        }
        /// <summary>
        /// Asks the server to reset the company's virtual account of the given type. On success it
        /// reloads that account object and refreshes its display. Unlike assign, every message here
        /// is shown while the wait cursor is still active.
        /// </summary>
        private void virtual_account_delete(ObjVAccount.VACCOUNT_TYPE_CD _vaccount_type_cd)
        {
            string err_msg = "";
            using (KnFormWaitCursors _knfc = new KnFormWaitCursors(this))
            {
                int success_cnt = 0;

                ObjVAccountRequest _reqobj = new ObjVAccountRequest();
                if (_reqobj != null)
                {
                    string admin_name = AppCore.Instance.getLoginUserObj().m_company_user_name;
                    // CASH_POINT and BRAND_POINT use different account objects but follow the same
                    // steps. Any other type skips the request and shows a fixed message.
                    switch (_vaccount_type_cd)
                    {
                        case ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT:
                            // A missing object or an empty account number ends this case with no
                            // request and no message.
                            if (null == m_obj_vaccount || 0 >= m_obj_vaccount.vaccount_num.Length)
                            {
                                break;
                            }
                            if (_reqobj.requestVAccountReset(m_obj_vaccount, admin_name, _vaccount_type_cd))
                            {
                                success_cnt++;
                            }
                            else
                            {
                                err_msg = _reqobj.getLastErrorMessage();
                            }
                            break;

                        case ObjVAccount.VACCOUNT_TYPE_CD.BRAND_POINT:
                            if (null == m_obj_brand_point_vaccount || 0 >= m_obj_brand_point_vaccount.vaccount_num.Length)
                            {
                                break;
                            }
                            if (_reqobj.requestVAccountReset(m_obj_brand_point_vaccount, admin_name, _vaccount_type_cd))
                            {
                                success_cnt++;
                            }
                            else
                            {
                                err_msg = _reqobj.getLastErrorMessage();
                            }
                            break;
                        default:
                            err_msg = "할당된 가상계좌가 없습니다. 확인 해 주십시오.";
                            break;
                    }
                }

                // The account is reloaded from the database only after a successful reset, so the
                // dialog shows the state after the reset.
                if (0 < success_cnt)
                {
                    if (_vaccount_type_cd == ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT)
                    {
                        m_obj_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id, _vaccount_type_cd);
                        setDlgControlData_VAccountInfo();
                    }
                    else if (_vaccount_type_cd == ObjVAccount.VACCOUNT_TYPE_CD.BRAND_POINT)
                    {
                        m_obj_brand_point_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id, _vaccount_type_cd);
                        setDlgControlData_BrandPointVAccountInfo();
                    }
                }
                if (err_msg != null && 0 < err_msg.Length)
                {
                    KnDevexpressFunc.showMessage(err_msg, "실패", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }// using _knfc
        }
        /// <summary>
        /// Besides needing a saved company and a level 0 login, this needs a brand point account
        /// with a non-zero assign_user_id. Otherwise the user gets a notice.
        /// </summary>
        private void ctr_btn_brand_point_virtual_account_delete_Click(object sender, EventArgs e)
        {
            if (m_obj_company.company_id == 0)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (m_obj_brand_point_vaccount.assign_user_id == 0)
            {
                KnDevexpressFunc.showMessage("해제 할 가상계좌가 없습니다. 확인 해 주십시오.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                virtual_account_delete(ObjVAccount.VACCOUNT_TYPE_CD.BRAND_POINT);
            }
        }

        /// <summary>
        /// Checking the first option disables the all-orders checkbox but leaves its Checked value
        /// as it was.
        /// </summary>
        private void ctr_check_driver_app_config_flag_show_only_jasa_order_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_driver_app_config_flag_show_only_jasa_order.Checked)
            {
                ctr_check_driver_app_config_flag_show_only_all_order.Enabled = false;
            }
            else
            {
                ctr_check_driver_app_config_flag_show_only_all_order.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecking the withdraw option clears the shop cash point withdraw option before
        /// disabling it, so a disabled box cannot stay checked.
        /// </summary>
        private void ctr_check_company_config_flag_withdraw_able_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_company_config_flag_withdraw_able.Checked)
            {
                ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.Enabled = true;
            }
            else
            {
                ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.Checked = false;
                ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.Enabled = false;
            }
        }

        /// <summary>
        /// The penalty point box and the two penalty option checkboxes are usable only while the
        /// state 4 penalty is turned on. Their values are kept when they are disabled.
        /// </summary>
        private void ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Checked)
            {
                this.ctr_tbx_driver_reorder_state_4_penalty_point.Enabled = true;
                this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Enabled = true;
                this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Enabled = true;
            }
            else
            {
                this.ctr_tbx_driver_reorder_state_4_penalty_point.Enabled = false;
                this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Enabled = false;
                this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Enabled = false;
            }
        }

        /// <summary>
        /// Driver order cancel enables the state 4 reorder penalty group and the cancel count and
        /// time limit boxes. Turning it off disables them but keeps their values.
        /// </summary>
        private void ctr_check_driver_config_flag_allow_driver_order_cancel_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_driver_config_flag_allow_driver_order_cancel.Checked)
            {
                groupcontrol_driver_state_4_reorder_penalty.Enabled = true;
                ctr_tbx_driver_order_cancel_max_count.Enabled = true;
                ctr_tbx_driver_order_cancel_time_limit.Enabled = true;
            }
            else
            {
                groupcontrol_driver_state_4_reorder_penalty.Enabled = false;
                ctr_tbx_driver_order_cancel_max_count.Enabled = false;
                ctr_tbx_driver_order_cancel_time_limit.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the text box mask from the unit chosen in the combo. Any other value, including an
        /// empty selection, leaves the current mask as it is.
        /// </summary>
        private void comboBoxRegEx(DevExpress.XtraEditors.ComboBoxEdit _comboBox, DevExpress.XtraEditors.TextEdit _textBox)
        {
            if ("원" == KnUtil.parseNormalString(KnDevexpressFunc.ComboBoxGetSelectedItemValue(_comboBox)))
            {
                // Allows 1 to 999 through the first pattern, or exactly 1000. For example "0",
                // "05" and "1001" are rejected and "1000" is accepted.
                _textBox.Properties.Mask.EditMask = "[1-9][0-9]{0,2}|1000"; // 1 ~ 1000 까지만 가능 
            }
            else if ("%" == KnUtil.parseNormalString(KnDevexpressFunc.ComboBoxGetSelectedItemValue(_comboBox)))
            {

                // Allows 1 to 99 through the first pattern, or exactly 100. For example "0" and
                // "101" are rejected.
                _textBox.Properties.Mask.EditMask = "[1-9][0-9]{0,1}|100";   // 1 ~ 100 까지만 가능 
            }
        }

        /// <summary>
        /// Each of the sixteen handlers below links one fee unit combo (shop monthly, daily or
        /// order fee, or driver order fee, at levels 1 to 4) to its own amount box.
        /// </summary>
        private void ctr_cbx_shop_monthly_fee_to_level_1_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_monthly_fee_to_level_1_measure, ctr_tbx_shop_monthly_fee_to_level_1);
        }

        private void ctr_cbx_shop_daily_fee_to_level_1_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_daily_fee_to_level_1_measure, ctr_tbx_shop_daily_fee_to_level_1);
        }

        private void ctr_cbx_shop_order_fee_to_level_1_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_order_fee_to_level_1_measure, ctr_tbx_shop_order_fee_to_level_1);
        }

        private void ctr_cbx_driver_order_fee_to_level_1_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_driver_order_fee_to_level_1_measure, ctr_tbx_driver_order_fee_to_level_1);
        }

        private void ctr_cbx_shop_monthly_fee_to_level_2_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_monthly_fee_to_level_2_measure, ctr_tbx_shop_monthly_fee_to_level_2);
        }

        private void ctr_cbx_shop_daily_fee_to_level_2_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_daily_fee_to_level_2_measure, ctr_tbx_shop_daily_fee_to_level_2);
        }

        private void ctr_cbx_shop_order_fee_to_level_2_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_order_fee_to_level_2_measure, ctr_tbx_shop_order_fee_to_level_2);
        }

        private void ctr_cbx_driver_order_fee_to_level_2_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_driver_order_fee_to_level_2_measure, ctr_tbx_driver_order_fee_to_level_2);
        }

        private void ctr_cbx_shop_monthly_fee_to_level_3_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_monthly_fee_to_level_3_measure, ctr_tbx_shop_monthly_fee_to_level_3);
        }

        private void ctr_cbx_shop_daily_fee_to_level_3_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_daily_fee_to_level_3_measure, ctr_tbx_shop_daily_fee_to_level_3);
        }

        private void ctr_cbx_shop_order_fee_to_level_3_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_order_fee_to_level_3_measure, ctr_tbx_shop_order_fee_to_level_3);
        }

        private void ctr_cbx_driver_order_fee_to_level_3_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_driver_order_fee_to_level_3_measure, ctr_tbx_driver_order_fee_to_level_3);
        }

        private void ctr_cbx_shop_monthly_fee_to_level_4_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_monthly_fee_to_level_4_measure, ctr_tbx_shop_monthly_fee_to_level_4);
        }

        private void ctr_cbx_shop_daily_fee_to_level_4_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_daily_fee_to_level_4_measure, ctr_tbx_shop_daily_fee_to_level_4);
        }

        private void ctr_cbx_shop_order_fee_to_level_4_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_shop_order_fee_to_level_4_measure, ctr_tbx_shop_order_fee_to_level_4);
        }

        private void ctr_cbx_driver_order_fee_to_level_4_measure_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxRegEx(ctr_cbx_driver_order_fee_to_level_4_measure, ctr_tbx_driver_order_fee_to_level_4);
        }

        private void chkIsUseRiderAutoAssignType1_CheckedChanged(object sender, EventArgs e)    //자동배차 기능 설정 관련
        {
            // The distance and unlock-second boxes and the four sub-options of auto assign can be
            // used only while auto assign type 1 is checked. Their states are kept when they are
            // disabled.
            if(chkIsUseRiderAutoAssignType1.Checked == true)
            {
                this.tbxAutoBaechDistance.Enabled = true;
                this.tbxAutoBaechUnlockSec.Enabled = true;

                this.ChkIsUseRiderAutoAssignType2.Enabled = true;
                this.ChkIsUseRiderAutoAssignType3.Enabled = true;
                this.ChkIsUseRiderAutoCustomAssignBlock.Enabled = true;
                this.ChkIsUserRiderAutoIncludeShareOrder.Enabled = true;
            }
            else
            {
                this.tbxAutoBaechDistance.Enabled = false;
                this.tbxAutoBaechUnlockSec.Enabled = false;

                this.ChkIsUseRiderAutoAssignType2.Enabled = false;
                this.ChkIsUseRiderAutoAssignType3.Enabled = false;
                this.ChkIsUseRiderAutoCustomAssignBlock.Enabled = false;
                this.ChkIsUserRiderAutoIncludeShareOrder.Enabled = false;
            }
        }

        private void chkIsUseRiderAutoAssignType2_CheckedChanged(object sender, EventArgs e)     //자동배차 기능 설정 관련, 고객별 라이더 차단 2개 중 하나만 선택 가능
        {
            // Types 2 and 3 exclude each other. Clearing type 3 fires its own handler, but that
            // handler acts only when the box is checked, so the two handlers never call each other
            // in a loop.
            if (this.ChkIsUseRiderAutoAssignType2.Checked == true)
            {
                this.ChkIsUseRiderAutoAssignType3.Checked = false;
            }
        }

        private void chkIsUseRiderAutoAssignType3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkIsUseRiderAutoAssignType3.Checked == true)       //자동배차 기능 설정 관련, 고객별 라이더 차단 2개 중 하나만 선택 가능
            {
                this.ChkIsUseRiderAutoAssignType2.Checked = false;
            }
        }

        private void chkIsUseEventBeginDate_CheckedChanged(object sender, EventArgs e)
        {
            // The handler name says EventBeginDate, but it reads and sets the event board begin
            // controls.
            dteEventBoardBegin.Enabled = chkIsUseEventBoardBeginDate.Checked;
        }

        private void chkIsUseEventEndDate_CheckedChanged(object sender, EventArgs e)
        {
            dteEventBoardEnd.Enabled = chkIsUseEventBoardEndDate.Checked;
        }

        private void chkIsShopCashCardChargeCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the use option also clears it, so a hidden box never stays checked.
            if(chkIsShopCashCardChargeCheck.Checked == true)
            {
                chkIsShopCashCardChargeUse.Visible = true;
            }
            else
            {
                chkIsShopCashCardChargeUse.Visible = false;
                chkIsShopCashCardChargeUse.Checked = false;
            }
        }

        private void chkIsSubBrand_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the sub brand option hides the name field and empties it, so no name is
            // kept once the option is off.
            if(chkIsSubBrand.Checked == true)
            {
                lbSubBrandName.Visible = true;
                tbxSubBrandName.Visible = true;
            }
            else
            {
                lbSubBrandName.Visible = false;
                tbxSubBrandName.Visible = false;
                tbxSubBrandName.Text = "";
            }
        }

        /// <summary>
        /// Asks the user to confirm first, then opens a company picker near the button and passes
        /// the chosen companies to saveDriverSetupBatch.
        /// </summary>
        private void ctr_btn_driver_setup_batch_Click(object sender, EventArgs e) {
            string strMsg = "현재 화면에 설정된 값이 일괄 적용됩니다. \n일괄 설정 하시겠습니까?";

            if (DialogResult.Yes != KnDevexpressFunc.showMessage(strMsg, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                return;
            }
            FormPopupCompanySelect _popup = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, true, true);
            // The control's Location is relative to its parent, and PointToScreen turns it into
            // screen coordinates so the popup opens near the button.
            _popup.Location = PointToScreen(ctr_btn_driver_setup_batch.Location);
            if (DialogResult.OK == _popup.ShowDialog()) {
                saveDriverSetupBatch(_popup.multiSelectedCompany);
            }
        }

        /// <summary>
        /// Applies this dialog's driver settings to every selected company. A null or empty list
        /// returns before the wait cursor is set.
        /// </summary>
        private void saveDriverSetupBatch(List<ObjCompany> companys) {
            if (companys == null || 0 >= companys.Count) {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try {
                // Ids are sent in groups of at most chunk_size. For example, 250 ids give
                // index/100 keys 0, 1 and 2, so the groups hold 100, 100 and 50 ids.
                var ids = companys.Select(c => c.company_id).ToList();

                int chunk_size = 100;

                // LINQ 방식
                var result = ids.Select((id, idx) => new { id, idx })
                                 .GroupBy(x => x.idx / chunk_size)
                                 .Select(g => g.Select(x => x.id).ToList())
                                 .ToList();

                // Runs once before any chunk is sent, so every chunk sends the same m_obj_company
                // values.
                setDlgObjectData_Driver_Option();

                // Each chunk gets its own connection and procedure call. A failed chunk stops the
                // loop with return, and this code does not undo chunks that were already sent.
                foreach (var company_ids in result) {
                    ObjProcedureResult _ret = new ObjProcedureResult(0, 0, "");
                    using (ModelDBServer.MyDbConnection dbobj = ModelDBServer.getConnection()) {
                        // If openDB returns false, this chunk sends nothing and the loop goes on
                        // to the next one.
                        if (dbobj.openDB()) {
                            dbobj.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            // The ids are passed as a single comma-joined string built by
                            // formatCompanyIds.
                            dbobj.addParameter("@_company_ids", formatCompanyIds(company_ids));
                            dbobj.addParameter("@_driver_reorder_penalty_count", m_obj_company.driver_reorder_penalty_count);
                            dbobj.addParameter("@_driver_reorder_penalty_lock_sec", m_obj_company.driver_reorder_penalty_lock_sec);
                            dbobj.addParameter("@_driver_reorder_penalty_point", m_obj_company.driver_reorder_penalty_point);
                            dbobj.addParameter("@_driver_reorder_state_4_penalty_count", m_obj_company.driver_reorder_state_4_penalty_count);
                            dbobj.addParameter("@_driver_reorder_state_4_penalty_lock_sec", m_obj_company.driver_reorder_state_4_penalty_lock_sec);
                            dbobj.addParameter("@_driver_reorder_state_4_penalty_point", m_obj_company.driver_reorder_state_4_penalty_point);
                            dbobj.addParameter("@_driver_config_flag", m_obj_company.driver_config_flag);
                            dbobj.addParameter("@_driver_app_config_flag", m_obj_company.driver_app_config_flag);
                            dbobj.addParameter("@_driver_order_listup_delay_sec", m_obj_company.driver_order_listup_delay_sec);
                            dbobj.addParameter("@_driver_order_click_sec_limit", m_obj_company.driver_order_click_sec_limit);
                            dbobj.addParameter("@_driver_order_click_count_limit", m_obj_company.driver_order_click_count_limit);
                            dbobj.addParameter("@_driver_order_click_lock_limit", m_obj_company.driver_order_click_lock_limit);
                            dbobj.addParameter("@_driver_order_click_lock_sec", m_obj_company.driver_order_click_lock_sec);
                            dbobj.addParameter("@_driver_order_show_max_count", m_obj_company.driver_order_show_max_count);
                            dbobj.addParameter("@_driver_multi_baecha_count", m_obj_company.driver_multi_baecha_count);
                            dbobj.addParameter("@_driver_order_send_delay_sec", m_obj_company.driver_order_send_delay_sec);
                            dbobj.addParameter("@_driver_order_cancel_max_count", m_obj_company.driver_order_cancel_max_count);
                            dbobj.addParameter("@_driver_order_cancel_time_limit", m_obj_company.driver_order_cancel_time_limit);
                            dbobj.addParameter("@_o_min_distance", m_obj_company.o_min_distance);
                            dbobj.addParameter("@_o_max_distance", m_obj_company.o_max_distance);
                            dbobj.addParameter("@_o_diff_distance", m_obj_company.o_diff_distance);
                            dbobj.addParameter("@_driver_call_priority_time_minute", m_obj_company.driver_call_priority_time_minute);
                            dbobj.addParameter("@_driver_call_priority_time_allow_min", m_obj_company.driver_call_priority_time_allow_min);
                            DataTable _dt = dbobj.execDatatableProcedure("ccp_CompanyDriverSetup_Batch_ObjSave");
                            // setResult returning false means the procedure's table could not be
                            // read as a result. The method stops after the message, and finally
                            // still restores the cursor.
                            if (!_ret.setResult(_dt)) {
                                KnDevexpressFunc.showMessage("작업 도중 오류가 발생하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                string last_error_str = dbobj.getLastError();
                                return;
                            }
                            // Result code 1 means success. Any other code shows the server's
                            // message, or a default text when that message is null or empty, and
                            // stops the batch.
                            if (1 != _ret.ResultCode) {
                                string txt = string.IsNullOrEmpty(_ret.ResultMessage) ? "저장에 실패했습니다." : _ret.ResultMessage;
                                KnDevexpressFunc.showMessage(txt + " \n\n일부 작업에 실패하여 작업이 중단되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                }
                // Reached only after the loop ends without an early return.
                KnDevexpressFunc.showMessage("라이더 설정이 일괄적으로 적용되었습니다. \n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception ex) {
                // Any exception is handed to AppCore.detectException with only its message, and no
                // success message is shown.
                AppCore.detectException(ex.Message, false, false);
            } finally {
                // The finally block restores the cursor on every early return and on every
                // exception.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Joins the ids with commas, and a single id gets a trailing comma. For example [7] gives
        /// "7," and [7, 9] gives "7,9". An empty list falls through to string.Join and gives "".
        /// </summary>
        private string formatCompanyIds(List<int> _company_list) {
            return _company_list.Count == 1
                ? _company_list[0] + ","
                : string.Join(",", _company_list);
        }
        private void ctr_check_company_config_flag_sms_authority_info_change_CheckedChanged(object sender, EventArgs e) {
            // The SMS authority controls are updated only when the matching m_was_ flag is set.
            // Otherwise the checkbox change has no further effect.
            if (m_was_sms_authority_info_change_used) {
                SetSMSControlAuthority();
            }
        }

        private void ctr_check_company_config_flag_sms_authority_cash_withdraw_CheckedChanged(object sender, EventArgs e) {
            if (m_was_sms_authority_cash_withdraw_used) {
                SetSMSControlAuthority();
            }
        }
        #region DevExpress Forms
        /// <summary>
        /// Disposes the form's components container, if present, during explicit disposal, and then
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);

        }
        #endregion
    }
}
