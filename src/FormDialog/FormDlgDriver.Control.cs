/*
 * Builds the driver edit dialog's behaviour on top of its controls: it copies every input into the
 * shared driver object, answers the save and close buttons, checks single values for duplicates,
 * issues or resets the driver's cash-point virtual account, and uploads a licence photo. Data
 * moves from the controls into m_obj_driver in setDlgObjectData_Base. The check buttons and the
 * account handlers read m_obj_selected_company for the company id, and m_obj_driver.driver_id for
 * the driver being edited. After a successful account request, m_obj_vaccount is reloaded from the
 * database and shown again through setDlgControlData_VAccountInfo.
 */
using System;
using System.Windows.Forms;
using System.IO;

using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriver : FormDlgBase
    {
        /// <summary>
        /// Overwrites the fields of m_obj_driver with the current state of the controls, section by
        /// section, and checks nothing itself. Text, combo keys, numeric edits, checkboxes and
        /// dates each go through their own conversion before they are assigned.
        /// </summary>
        private void setDlgObjectData_Base()
        {
            // The company id comes from the selected company rather than from a control, so
            // m_obj_selected_company must already be set when this runs.
            m_obj_driver.company_id = m_obj_selected_company.company_id;

            // 기본정보
            m_obj_driver.driver_name = ctr_tbx_driver_name.Text.Trim();
            // Combo boxes give their selected item's key, not its display text, and
            // KnUtil.parseInt32 turns that key into the stored code.
            m_obj_driver.driver_gender_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_gender_type));
            // The social number passes through KnUtil.parseNormalString here, exactly as in
            // ctr_btn_driver_social_num_Click, so the stored value is the same string the
            // duplicate check looked up.
            m_obj_driver.driver_social_num = KnUtil.parseNormalString(ctr_tbx_driver_social_num.Text);
            // The driver number is stored as raw Text, matching ctr_btn_driver_num_Click, which
            // also checks it unnormalized.
            m_obj_driver.driver_num = ctr_tbx_driver_num.Text;
            m_obj_driver.driver_birthdate = ctr_tbx_driver_birthdate.Text;
            // The contact and device numbers (below) are normalized the same way as in their check
            // buttons, so what is saved matches what was checked.
            m_obj_driver.driver_contact_num = KnUtil.parseNormalString(ctr_tbx_driver_contact_num.Text);
            m_obj_driver.driver_name_2 = ctr_tbx_driver_name_2.Text.Trim();
            m_obj_driver.driver_social_num_2 = KnUtil.parseNormalString(ctr_tbx_driver_social_num_2.Text);
            m_obj_driver.driver_device_num = KnUtil.parseNormalString(ctr_tbx_driver_device_num.Text);
            m_obj_driver.memo = ctr_tbx_memo.Text;

            // 운행시간
            m_obj_driver.operating_time_is_use = (ctr_check_operating_time_is_use.Checked) ? 1 : 0;
            // The times are packed as HHMM integers from the hour and minute alone, and the date
            // part of Time is dropped: 9:05 gives 9*100+5 = 905, and 23:30 gives 2330.
            m_obj_driver.operating_time_f = ctr_dte_operating_time_f.Time.Hour * 100 + ctr_dte_operating_time_f.Time.Minute;
            m_obj_driver.operating_time_t = ctr_dte_operating_time_t.Time.Hour * 100 + ctr_dte_operating_time_t.Time.Minute;


            // 계좌정보
            m_obj_driver.account_bank_name = ctr_tbx_account_bank_name.Text;
            m_obj_driver.account_num = ctr_tbx_account_num.Text;
            m_obj_driver.account_person_name = ctr_tbx_account_person_name.Text;
            // Numeric edits are read through EditValue.ToString() and then KnUtil.parseInt32, so
            // the conversion works on the editor's value and not on its displayed text.
            m_obj_driver.driver_withdraw_min_remain = KnUtil.parseInt32(ctr_tbx_driver_withdraw_min_remain.EditValue.ToString());
            m_obj_driver.driver_withdraw_flag = (ctr_check_driver_withdraw_flag.Checked) ? 1 : 0;

            // 면허정보
            m_obj_driver.license_type_cd = KnUtil.parseInt32(ctr_tbx_license_type_cd.Tag.ToString());
            m_obj_driver.license_num = ctr_tbx_license_num.Text;


            // 차량정보
            m_obj_driver.car_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_car_type));
            m_obj_driver.car_num = ctr_tbx_car_num.Text;


            // 장비착용
            m_obj_driver.setEquipmentOptionFlag(ObjDriver.EQUIPMENT_OPTION_FLAG.DRIVER_HAVE_SAFETY_HELMET, ctr_check_equipment_option_flag_driver_have_safety_helmet.Checked);

            // 보험
            m_obj_driver.bohum_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_bohum_type));
            m_obj_driver.bohum_num = ctr_cbx_bohum_num.Text;
            m_obj_driver.bohum_end_datetime = ctr_dte_bohum_end_datetime.DateTime;
            // Insurance auto-lock and the two tax withholding options are stored in the same
            // driver config flag set that is written again further down.
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.BOHUM_END_AUTO_LOCK, ctr_check_driver_config_flag_bohum_end_auto_lock.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP, ctr_check_driver_config_flag_tax_withholding_all_shop.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP, ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Checked);

            // 수주설정
            m_obj_driver.setOrderObtainOrderTypeFlag(ObjDriver.ORDER_OBTAIN_ORDER_TYPE_FLAG.DELIVERY, ctr_check_order_obtain_order_type_flag_delivery.Checked);
            m_obj_driver.setOrderObtainOrderTypeFlag(ObjDriver.ORDER_OBTAIN_ORDER_TYPE_FLAG.QUICK, ctr_check_order_obtain_order_type_flag_quick.Checked);
            m_obj_driver.setOrderObtainOrderTypeFlag(ObjDriver.ORDER_OBTAIN_ORDER_TYPE_FLAG.ERRAND, ctr_check_order_obtain_order_type_flag_errand.Checked);
            m_obj_driver.setOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.MOTORCYCLE, ctr_check_order_obtain_flag_motorcycle.Checked);
            m_obj_driver.setOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.TRUCK, ctr_check_order_obtain_flag_truck.Checked);
            m_obj_driver.setOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.DAMAS, ctr_check_order_obtain_flag_damas.Checked);
            m_obj_driver.setOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.LABO, ctr_check_order_obtain_flag_labo.Checked);
            m_obj_driver.setOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.VAN, ctr_check_order_obtain_flag_van.Checked);

            // 라이더포인트
           m_obj_driver.driver_cash_amount = KnUtil.parseInt32(ctr_tbx_driver_cash_point_amount.EditValue.ToString());

           // 기사정보
           m_obj_driver.state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd));
           m_obj_driver.driver_management_group_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_group));
           m_obj_driver.bohum_state = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_bohum_state));
           
           // The two fee amounts use KnUtil.formatInt32FromMoneyFormat, while the penalty points
           // and counts below use KnUtil.parseInt32.
           m_obj_driver.driver_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_order_fee.EditValue.ToString());
           m_obj_driver.driver_order_fee_add_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_order_fee_add_amount.EditValue.ToString());
           m_obj_driver.driver_reorder_penalty_point = KnUtil.parseInt32(ctr_tbx_driver_reorder_penalty_point.EditValue.ToString());
           m_obj_driver.driver_reorder_state_4_penalty_point = KnUtil.parseInt32(ctr_tbx_driver_reorder_state_4_penalty_point.EditValue.ToString());
           m_obj_driver.order_max_running_count = KnUtil.parseInt32(ctr_tbx_order_max_running_count.EditValue.ToString());

           m_obj_driver.order_obtain_delay_sec = KnUtil.parseInt32(ctr_tbx_order_obtain_delay_sec.EditValue.ToString());


            // This group of driver config flags is written after the insurance and tax flags set
            // earlier, and all of them go through setDriverConfigFlag.
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.ORDER_COPY, ctr_check_driver_config_flag_order_copy.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.DRIVER_CONTROL, ctr_check_driver_config_flag_driver_control.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.FORCED_ORDER_ASSIGN_BLOCK, ctr_check_driver_config_flag_forced_order_assign_block.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.ORDER_SEARCH, ctr_check_driver_config_flag_order_search.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.COMPANY_CHAT_USERLIST_SHOW_FORCED, ctr_check_driver_config_flag_company_chat_userlist_show_forced.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.ORDER_ASSIGN_RESTORE_PENALTY_USE, ChkDriverConfigFlagOrderCopy.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.ORDER_ARV_LOCATE_MEMO_VISIBLE, chkOrderArvLocateMemoVisible.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.USE_DRIVER_ORDER_ASSIGN_REQUEST, chkDriverAssignRequestAble.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.LOCATE_AREA_SETUP, ChkLocateAreaSetup.Checked);
            m_obj_driver.setDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_POSSIBLE_RUN_B2B_ORDER, chkIsPossibleRunB2BOrder.Checked);

            // The order config flag uses a separate setter and flag set from the driver config
            // flags above.
            m_obj_driver.setDriverOrderConfigFlag(ObjDriver.DRIVER_ORDER_CONFIG_FLAG.IS_USE_DRIVER_ORDER_ORIGIN_LOCATION, ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Checked);

            // The fee group id is the selected key of the fee group combo, converted the same way
            // as the other combo codes.
            m_obj_driver.driver_order_fee_group_id = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_fee_group));

            // 날짜 정보
            m_obj_driver.join_datetime = ctr_dte_join_datetime.DateTime;
            m_obj_driver.out_datetime = ctr_dte_out_datetime.DateTime;
            m_obj_driver.work_begin_datetime = ctr_dte_work_begin_datetime.DateTime;

            m_obj_driver.work_end_memo = ctr_tbx_work_end_memo.Text;
            m_obj_driver.extra_memo = tbxExtraMemo.Text;

        }

        private void setDlgObjectData_Complaint()
        {
        }

        private void setDlgObjectData_DriverLog()
        {
        }

        private void setDlgObjectData_SaveLog()
        {
        }

        /// <summary>
        /// The handler only calls objectSave and sets no DialogResult of its own.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            objectSave();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that a caller waiting in ShowDialog gets Cancel
            // back.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// All four duplicate checks follow the same order: a selected company id above 0 is
        /// required, then a usable value, then the ObjDriver lookup. That lookup is passed the
        /// company id, the edited driver's id and the value.
        /// </summary>
        private void ctr_btn_driver_social_num_Click(object sender, EventArgs e)
        {
            string social_num = KnUtil.parseNormalString(ctr_tbx_driver_social_num.Text);
            if (0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            // The empty test runs on the normalized value, so input that parseNormalString reduces
            // to "" is refused before any lookup.
            if ("" == social_num)
            {
                KnDevexpressFunc.showMessage("주민등록 번호를 입력해 주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            // A true result reports the value as usable. A false result shows an error, focuses
            // the text box and selects its contents so the user can type over them at once.
            if (ObjDriver.getSocialNumCheck(m_obj_selected_company.company_id, m_obj_driver.driver_id, social_num))
            {
                KnDevexpressFunc.showMessage("입력하신 주민번호는 사용 가능합니다.", MessageBoxIcon.Asterisk);
            }
            else
            {
                KnDevexpressFunc.showMessage("입력하신 주민번호는 이미 사용 중입니다.", MessageBoxIcon.Error);
                ctr_tbx_driver_social_num.Focus();
                ctr_tbx_driver_social_num.SelectAll();
            }
        }

        private void ctr_btn_driver_num_Click(object sender, EventArgs e)
        {
            // The driver number is not normalized or trimmed, so only a completely empty box is
            // caught by the "" test below.
            string driver_num = ctr_tbx_driver_num.Text;
            if (0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            if ("" == driver_num)
            {
                KnDevexpressFunc.showMessage("라이더사번을 입력해 주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            if (ObjDriver.getDriverNumCheck(m_obj_selected_company.company_id, m_obj_driver.driver_id, driver_num))
            {
                KnDevexpressFunc.showMessage("입력하신 라이더사번은 사용 가능합니다.", MessageBoxIcon.Asterisk);
            }
            else
            {
                KnDevexpressFunc.showMessage("입력하신 라이더사번은 이미 사용 중입니다.", MessageBoxIcon.Error);
                ctr_tbx_driver_num.Focus();
                ctr_tbx_driver_num.SelectAll();
            }
        }

        private void ctr_btn_driver_contact_num_Click(object sender, EventArgs e)
        {
            string driver_contact_num = KnUtil.parseNormalString(ctr_tbx_driver_contact_num.Text);
            if (0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            // The length rule is checked after normalization: a 9-character result is refused with
            // a warning, and a 10-character one goes on to the lookup.
            if (10 > driver_contact_num.Length)
            {
                KnDevexpressFunc.showMessage("올바른 연락처번호를 입력해 주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            if (ObjDriver.getDriverContactNumCheck(m_obj_selected_company.company_id, m_obj_driver.driver_id, driver_contact_num))
            {
                KnDevexpressFunc.showMessage("입력하신 연락처번호는 사용 가능합니다.", MessageBoxIcon.Asterisk);
            }
            else
            {
                KnDevexpressFunc.showMessage("입력하신 연락처번호는 이미 사용 중입니다.", MessageBoxIcon.Error);
                ctr_tbx_driver_contact_num.Focus();
                ctr_tbx_driver_contact_num.SelectAll();
            }
        }

        private void ctr_btn_driver_device_num_Click(object sender, EventArgs e)
        {
            string driver_device_num = KnUtil.parseNormalString(ctr_tbx_driver_device_num.Text);
            if (0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("소속 대리점을 선택 해주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            // The device number uses the same minimum of 10 normalized characters as the contact
            // number.
            if (10 > driver_device_num.Length)
            {
                KnDevexpressFunc.showMessage("올바른 단말기번호를 입력해 주세요!", MessageBoxIcon.Exclamation);
                return;
            }
            if (ObjDriver.getDriverDeviceNumCheck(m_obj_selected_company.company_id, m_obj_driver.driver_id, driver_device_num))
            {
                KnDevexpressFunc.showMessage("입력하신 단말기번호는 사용 가능합니다.", MessageBoxIcon.Asterisk);
            }
            else
            {
                KnDevexpressFunc.showMessage("입력하신 단말기번호는 이미 사용 중입니다.", MessageBoxIcon.Error);
                ctr_tbx_driver_device_num.Focus();
                ctr_tbx_driver_device_num.SelectAll();
            }
        }

        /// <summary>
        /// Issues a cash-point virtual account for a driver who has already been saved, since an id
        /// of 0 stops the handler. A login company at level 2 is blocked by the driver company's
        /// extend flag 1. A level above 2 is blocked by extend flag 1 or extend flag 2. Levels
        /// below 2 skip both checks.
        /// </summary>
        private void ctr_btn_virtual_account_assign_Click(object sender, EventArgs e)
        {
            if (0 == m_obj_driver.driver_id)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (2 == AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ObjCompany _objCompany = new ObjCompany();
                // The driver's company is loaded fresh from the database by
                // m_obj_driver.company_id, so the flags tested are the stored ones, not those of
                // m_obj_selected_company.
                _objCompany.loadFromDB(m_obj_driver.company_id);

                if (_objCompany.getCompanyConfigExtendFlag1(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE))
                {
                    KnDevexpressFunc.showMessage("라이더의 가상계좌를 발급 할 수 없습니다. 본사에 문의 바랍니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (2 < AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ObjCompany _objCompany = new ObjCompany();
                _objCompany.loadFromDB(m_obj_driver.company_id);

                if (_objCompany.getCompanyConfigExtendFlag1(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE))
                {
                    KnDevexpressFunc.showMessage("라이더의 가상계좌를 발급 할 수 없습니다. 본사에 문의 바랍니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (_objCompany.getCompanyConfigExtendFlag2(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_2_DRIVER_VACCOUNT_ISSUE))
                {
                    KnDevexpressFunc.showMessage("라이더의 가상계좌를 발급 할 수 없습니다. 본부(총판)에 문의 바랍니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }


            // For agency codes 25, 141 and 606 a bank must be picked in a popup first. Cancelling
            // the popup, or getting back a null code or one shorter than 3 characters, ends the
            // handler. Any other code sends empty bank code and name.
            int vaccount_agency_cd = m_obj_selected_company.vaccount_agency_cd;
            string bank_cd = "";
            string bank_name = "";

            switch (vaccount_agency_cd)
            {
                case 25:
                case 141:
                case 606:
                    {
                        FormPopup.FormPopupVaccountBankSelect _form = new FormPopup.FormPopupVaccountBankSelect(this, vaccount_agency_cd);
                        if (DialogResult.OK == _form.ShowDialog(this))
                        {
                            bank_cd = _form.m_sel_bank_code;
                            bank_name = _form.m_sel_bank_name;
                            if (null == bank_cd || 3 > bank_cd.Length)
                            {
                                KnDevexpressFunc.showMessage("가상계좌를 발급하실 대상 은행을 선택 해 주십시오.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    break;
            }

            // Only one request is made, so success_count ends at 0 or 1.
            int success_count = 0;
            string lastErrorMessage = "";
            // The using block keeps the wait cursor up only for the request itself, and disposing
            // it ends the wait cursor before any reload or message.
            using (new KnFormWaitCursors(this))
            {
                ObjVAccountRequest _objVAccountRequest = new ObjVAccountRequest();
                if (null != _objVAccountRequest)
                {
                    // The request's level-1 and level-2 ids are filled from the selected company's
                    // level-0 and level-1 ids, and the level-5 id is always 0.
                    int company_level1_id = m_obj_selected_company.company_level_0_id;
                    int company_level2_id = m_obj_selected_company.company_level_1_id;
                    int company_level5_id = 0;
                    int assign_user_id = m_obj_driver.driver_id;
                    string assign_user_name = m_obj_driver.driver_name;
                    string assign_note = "라이더 가상계좌";
                    string approve_user_name = AppCore.Instance.getLoginUserObj().m_company_user_name;

                    // The account is requested as type CASH_POINT for the current driver, with the
                    // logged-in user's name recorded as approver.
                    if (_objVAccountRequest.requestVAccountAssign(company_level1_id, company_level2_id, vaccount_agency_cd, bank_cd, bank_name, company_level5_id, assign_user_id, assign_user_name, assign_note, approve_user_name, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT))
                    {
                        success_count++;
                    }
                    else
                    {
                        lastErrorMessage = _objVAccountRequest.getLastErrorMessage();
                    }
                }
            }
            if (0 < success_count)
            {
                // The reload uses the same level-0 and level-1 ids, the DRIVER assign type and
                // CASH_POINT, so m_obj_vaccount again reflects this driver's account before the
                // controls are refreshed.
                m_obj_vaccount.loadFromDB(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.DRIVER, m_obj_driver.driver_id, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);
                setDlgControlData_VAccountInfo();
                KnDevexpressFunc.showMessage("가상계좌를 부여 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // A failure shows a message only when the request returned non-empty error text, so a
            // failure with an empty message ends silently.
            if (null != lastErrorMessage && 0 < lastErrorMessage.Length)
            {
                KnDevexpressFunc.showMessage(lastErrorMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Resets the driver's cash-point virtual account. It needs a saved driver and a loaded
        /// account whose assign_user_id is not 0, and it applies the same company-level flag gating
        /// as the assign handler, with reset wording.
        /// </summary>
        private void ctr_btn_virtual_account_delete_Click(object sender, EventArgs e)
        {
            if (0 == m_obj_driver.driver_id)
            {
                KnDevexpressFunc.showMessage("먼저 등록 후 이용하실 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (0 == m_obj_vaccount.assign_user_id)
            {
                KnDevexpressFunc.showMessage("해제 할 가상계좌가 없습니다. 확인 해 주십시오.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (2 == AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ObjCompany _objCompany = new ObjCompany();
                _objCompany.loadFromDB(m_obj_driver.company_id);

                if (_objCompany.getCompanyConfigExtendFlag1(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE))
                {
                    KnDevexpressFunc.showMessage("라이더의 가상계좌를 해지 할 수 없습니다. 본사에 문의 바랍니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (2 < AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ObjCompany _objCompany = new ObjCompany();
                _objCompany.loadFromDB(m_obj_driver.company_id);

                if (_objCompany.getCompanyConfigExtendFlag1(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE))
                {
                    KnDevexpressFunc.showMessage("라이더의 가상계좌를 해지 할 수 없습니다. 본사에 문의 바랍니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (_objCompany.getCompanyConfigExtendFlag2(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_2_DRIVER_VACCOUNT_ISSUE))
                {
                    KnDevexpressFunc.showMessage("라이더의 가상계좌를 해지 할 수 없습니다. 본부(총판)에 문의 바랍니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            string lastErrorMessage = "";
            using (new KnFormWaitCursors(this))
            {
                int success_count = 0;
                ObjVAccountRequest _objVAccountRequest = new ObjVAccountRequest();
                if (null != _objVAccountRequest)
                {
                    string approve_user_name = AppCore.Instance.getLoginUserObj().m_company_user_name;
                    // The reset is attempted only when the loaded account has a non-empty account
                    // number. Otherwise a local message takes the place of a server error.
                    if (null != m_obj_vaccount && 0 < m_obj_vaccount.vaccount_num.Length)
                    {
                        if (_objVAccountRequest.requestVAccountReset(m_obj_vaccount, approve_user_name, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT))
                        {
                            success_count++;
                        }
                        else
                        {
                            lastErrorMessage = _objVAccountRequest.getLastErrorMessage();
                        }
                    }
                    else
                    {
                        lastErrorMessage = "할당된 가상계좌가 없습니다. 확인 해 주십시오.";
                    }
                }

                // Unlike assign, the reload and the failure message happen inside the wait-cursor
                // block, and success shows no confirmation; only the refreshed controls show the
                // change.
                if (0 < success_count)
                {
                    m_obj_vaccount.loadFromDB(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.DRIVER, m_obj_driver.driver_id, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);
                    setDlgControlData_VAccountInfo();
                }

                if (null != lastErrorMessage && 0 < lastErrorMessage.Length)
                {
                    KnDevexpressFunc.showMessage(lastErrorMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The photo is loaded only for a saved driver. The authority checks pick ADD for a new
        /// driver and EDIT for an existing one, and any id of 0 or below then returns.
        /// </summary>
        private void ctr_btn_picture_load_Click(object sender, EventArgs e)
        {
            if (0 == m_obj_driver.driver_id && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
            {
                return;
            }
            if (0 < m_obj_driver.driver_id && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT))
            {
                return;
            }
            if (0 >= m_obj_driver.driver_id)
            {
                return;
            }


            // The shared file dialog is set up again on every click, limiting the choice to one
            // .jpg file.
            openFileDialog.Title = "면허증 등록";
            openFileDialog.DefaultExt = "jpg";
            openFileDialog.Filter = "JPEG files (*.jpg)|*.jpg";
            openFileDialog.Multiselect = false;
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                string selectedFilePath = openFileDialog.FileName;
                // An empty path or a file that no longer exists skips both the preview and the
                // upload.
                if ("" != selectedFilePath && File.Exists(selectedFilePath))
                {
                    // The image is shown in zoom mode and originalZoomPercent is called after the
                    // new image is assigned.
                    System.Drawing.Bitmap img1 = new System.Drawing.Bitmap(selectedFilePath);

                    ctr_picture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    ctr_picture.Image = img1;
                    originalZoomPercent();

                    // web 파일로 업로드
                    m_obj_driver_license_picture.company_id = m_obj_driver.company_id;
                    m_obj_driver_license_picture.driver_id = m_obj_driver.driver_id;
                    m_obj_driver_license_picture.file_url = selectedFilePath;

                    string result_str = m_obj_driver_license_picture.saveToWeb();
                    if ("" != result_str)
                    {
                        KnDevexpressFunc.showMessage(result_str, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
