/*
 * Copies the option controls of this company dialog into m_obj_company, the company object the
 * partial class works on, so the object holds the edited settings. Nothing is written unless a
 * company has been loaded, meaning company_id is above zero. Clock pickers become HHMM integers.
 * Checkboxes become 1/0 fields or are passed, with an enum value, to the object's flag setter for
 * that group. Numeric editors and combo keys are parsed with KnUtil.parseInt32. Some settings are
 * written just for certain company levels, so for other companies those fields keep whatever the
 * object already held.
 */
using System.Windows.Forms;

using Lanlabex.Utility;



using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog {
    /// <summary>
    /// FormDlgCompany : Dialog Form - 업체 등록
    /// FormDlgCompany.Option.cs : 업체 선택 옵션 설정 정보
    /// </summary>
    public partial class FormDlgCompany : FormDlgBase {
        // 업체선택 설정에서 업체 설정 정보를 object 에 저장
        private void setDlgObjectData_Company_Option() {

            // 업체데이터를 불러온 상태가 아님
            if (0 >= m_obj_company.company_id) return;

            // Times are packed as hour*100+minute, so a picker showing 09:30 stores 930 and 23:05
            // stores 2305; seconds are dropped. The from and to values are stored as given and not
            // compared, so a pair such as 2200 and 600 passes through unchanged.
            m_obj_company.operating_time_f = ctr_dte_operating_time_f.Time.Hour * 100 + ctr_dte_operating_time_f.Time.Minute;
            m_obj_company.operating_time_t = ctr_dte_operating_time_t.Time.Hour * 100 + ctr_dte_operating_time_t.Time.Minute;
            // This switch is kept as a plain int on the object, 1 when checked and 0 otherwise,
            // instead of going through a flag setter.
            m_obj_company.operating_time_is_use = ctr_check_operating_time_is_use.Checked ? 1 : 0;
            // The bank transfer request window uses the same HHMM packing as the operating hours,
            // so 18:00 becomes 1800.
            m_obj_company.banktransfer_req_possible_hour_from = ctr_dte_banktransfer_possible_hour_from.Time.Hour * 100 + ctr_dte_banktransfer_possible_hour_from.Time.Minute;
            m_obj_company.banktransfer_req_possible_hour_to = ctr_dte_banktransfer_possible_hour_to.Time.Hour * 100 + ctr_dte_banktransfer_possible_hour_to.Time.Minute;
            // Each flag setter from here on receives the checkbox's Checked value, so an unchecked
            // box passes false for its flag rather than skipping it. The setter that is called
            // picks the flag group on the object: company, shop, driver app, driver, extend,
            // order, login, tax management or cash loan.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE, ctr_check_company_config_flag_withdraw_able.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_SHOP_CASH_POINT_WITHDRAW, ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.Checked);

            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.AUTO_DEDUCT ,ctr_check_company_config_flag_auto_deduct.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.COMPANY_CHAT_HIDE, ctr_check_company_config_flag_company_chat_hide.Checked);
            // This chat setting goes to the driver app flag group, not to the company group used
            // by the COMPANY_CHAT_HIDE call just above.
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.COMPANY_CHAT_USERLIST_HIDE, ctr_check_driver_app_config_flag_company_chat_userlist_hide.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.DONE_ORDER_COST_EDIT, ctr_check_company_config_flag_done_order_cost_edit.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK, ctr_check_company_config_flag_workout_driver_operating_block.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.QUICK_USE, ctr_check_company_config_flag_quick_use.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER, ctr_check_company_config_flag_using_shop_deny_driver.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE, ctr_check_company_config_flag_using_shop_to_company_message.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER_SHOP_ABLE, ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.NOT_USE_FOOD_READY, ctr_check_shop_config_flag_not_use_food_ready.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.NOT_USE_FOOD_AFTER, ctr_check_shop_config_flag_not_use_food_after.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_FAST_DELIVERY, ctr_check_shop_config_flag_is_use_fast_delivery.Checked);

            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG, chkIsUseShopCashPointEmptyOrderReg.Checked);


            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_NOT_USE_BIND_ORDER, ctr_check_shop_config_flag_not_use_bind_order.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_ORDER_ADD, ctr_check_company_config_flag_sub_company_order_add.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_CHARGE, ctr_check_company_config_flag_sub_company_charge.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_SHOP_SEARCH, ctr_check_company_config_flag_sub_company_shop_search.Checked);
            // The type 1 auto assign flag is written from its checkbox before the two numbers that
            // depend on it are read.
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_ASSIGN_TYPE_1, chkIsUseRiderAutoAssignType1.Checked);
            // Distance and unlock seconds are parsed only while type 1 is checked. When it is
            // unchecked, auto_baech_distance and auto_baech_unlock_sec keep the values the object
            // already had, so turning the option off does not reset them.
            if (chkIsUseRiderAutoAssignType1.Checked) {
                // EditValue is turned into a string and then parsed by KnUtil.parseInt32, the same
                // path used for most numeric editors below.
                m_obj_company.auto_baech_distance = KnUtil.parseInt32(tbxAutoBaechDistance.EditValue.ToString());
                m_obj_company.auto_baech_unlock_sec = KnUtil.parseInt32(tbxAutoBaechUnlockSec.EditValue.ToString());
            }
            // Types 2 and 3, the custom assign block and shared order inclusion are written on
            // every pass, and no numeric parameters are read for them.
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_ASSIGN_TYPE_2, ChkIsUseRiderAutoAssignType2.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_ASSIGN_TYPE_3, ChkIsUseRiderAutoAssignType3.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_CUSTOM_ASSIGN_BLOCK, ChkIsUseRiderAutoCustomAssignBlock.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_INCLUDE_SHARE_ORDER, ChkIsUserRiderAutoIncludeShareOrder.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.DO_NOT_SEND_NEW_ORDER_TO_DRIVER, ctr_check_company_config_flag_do_not_send_new_order_to_driver.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.CHARGE_SHOP_ORDER_CHECK_DRIVER_CASH, ctr_check_company_config_flag_charge_shop_order_check_driver_cash.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_CARD_CUSTOMER_COST_ZERO, ctr_check_company_config_flag_allow_card_customer_cost_zero.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.COMPANY_USER_APP_HIDE_STATE_0_ORDER, ctr_check_company_config_flag_company_user_shop_hide_state_0_order.Checked);
            // This setting belongs to the extend flag group while its neighbours use the company
            // group; each setter takes its own enum type, so a flag moved between groups needs
            // both the enum and the setter changed.
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_USER_ACCOUNT_SECURITY_ENHANCEMENT, ctr_check_company_user_account_security_enhancement.Checked);
            // The driver order origin location has two order config flags, IS_USE here and
            // POSSIBLE_USE further down, each read from its own checkbox.
            m_obj_company.setCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.IS_USE_DRIVER_ORDER_ORIGIN_LOCATION, ctr_check_company_order_config_flag_is_use_driver_order_origin_location.Checked);
            // For combo boxes the selected item's key, not its displayed text, is turned into a
            // string and parsed into the int field.
            m_obj_company.order_list_open_time = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_list_open_time).ToString());
            m_obj_company.basic_order_time = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_basic_order_time).ToString());

            m_obj_company.setLoginOptionFlag(ObjCompany.LOGIN_OPTION_FLAG.PC_CERTIFY, ctr_check_login_config_flag_pc_certify.Checked);
            m_obj_company.setLoginOptionFlag(ObjCompany.LOGIN_OPTION_FLAG.MULTI_LOGIN, ctr_check_login_config_flag_multi_login.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.TAX_DATA_PRINT, ctr_check_company_config_flag_tax_data_print.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_TAX_MANAGEMENT_FOR_SHOP_COST, ctr_check_company_config_flag_tax_agent.Checked);
            // The tax management type code is stored as a combo key, while the withholding deduct
            // option next to it goes through the tax management flag setter.
            m_obj_company.company_tax_management_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_company_tax_management_type_cd).ToString());
            m_obj_company.setCompanyTaxManagementFlag(ObjCompany.COMPANY_TAX_MANAGEMENT_TYPE_FLAG.IS_USE_COMPANY_DRIVER_ORDER_FEE_TAX_WITHHOLING_DEDUCT, ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Checked);
            m_obj_company.setCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.FOODTECH_ORDER_LINK_COST_NOT_CHARGE, ctr_check_company_order_config_flag_foodtech_cost_not_charge.Checked);
            m_obj_company.setCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.TPAY_ORDER_COST_LINK_NOT_CHARGE, ctr_check_company_order_config_flag_tpay_cost_not_charge.Checked);
            m_obj_company.setCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.BEYOND_ORDER_COST_LINK_NOT_CHARGE, ChkCompanyOrderConfigFlagBeyondCostNotCharge.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.LOCK_SHOP_CASH_MOVE, ctr_check_shop_config_flag_lock_cash_move.Checked);
            // Minimum remaining balances and withdraw amount limits are read from the editors'
            // EditValue.
            m_obj_company.company_cash_min_remain = KnUtil.parseInt32(tbxCompanyCashMinRemain.EditValue.ToString());
            m_obj_company.driver_cash_min_remain = KnUtil.parseInt32(tbxDriverCashMinRemain.EditValue.ToString());
            m_obj_company.shop_cash_min_remain = KnUtil.parseInt32(tbxShopCashMinRemain.EditValue.ToString());
            // Move count limits are parsed from the Text property instead of EditValue, unlike the
            // amounts on either side of them.
            m_obj_company.company_cash_move_count_limit = KnUtil.parseInt32(tbxCompanyCashMoveCountLimit.Text);
            m_obj_company.driver_cash_move_count_limit = KnUtil.parseInt32(tbxDriverCashMoveCountLimit.Text);
            m_obj_company.shop_cash_move_count_limit = KnUtil.parseInt32(tbxShopCashMoveCountLimit.Text);
            m_obj_company.company_cash_amount_withdraw_limit = KnUtil.parseInt32(tbxCompanyCashMoveAmountWithdrawLimit.EditValue.ToString());
            m_obj_company.driver_cash_amount_withdraw_limit = KnUtil.parseInt32(tbxDriverCashMoveAmountWithdrawLimit.EditValue.ToString());
            m_obj_company.shop_cash_amount_withdraw_limit = KnUtil.parseInt32(tbxShopCashMoveAmountWithdrawLimit.EditValue.ToString());           
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_NOT_ALLOW_NEW_USER_WITHDRAW_IN_24H, chkIsNotAllowNewUserWithdrawIn24H.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_HIDE_SHOP_CASH_CARD_CHARGE, ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Checked);
            m_obj_company.minus_cash_amount_sum_withdraw_limit = KnUtil.parseInt32(tbxMinusCash.EditValue.ToString());

            m_obj_company.max_shop_cost_limit = KnUtil.parseInt32(TbxMaxShopCostLimit.EditValue.ToString());
            m_obj_company.minimum_reserve_cash = KnUtil.parseInt32(tbxMinimumReserveCash.EditValue.ToString());


            
            // Written only when isLevel_1_Company() is true; for any other company the
            // IS_SHOP_CASH_CARD_CHARGE_CHECK flag keeps its previous value on the object.
            if (m_obj_company.isLevel_1_Company()) {
                m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_SHOP_CASH_CARD_CHARGE_CHECK, chkIsShopCashCardChargeCheck.Checked);
            }

            m_obj_company.setCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.IS_USE_REAL_DISTANCE_DELIVERY_COST, ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Checked);
            // The loan permission has its own cash loan allow flag setter. The possible amount on
            // the next line is stored whether or not this box is checked.
            m_obj_company.setCompanyCashLoanAllowFlag(ObjCompany.COMPANY_CASH_LOAN_ALLOW_FLAG.NORMAL_USE, ctr_check_company_cash_loan_is_allow.Checked);
            // Parsed from Text here, then capped a few lines below, after the tax flags have been
            // written.
            m_obj_company.company_cash_loan_possible_amount = KnUtil.parseInt32(ctr_tbx_company_cash_loan_possible_amount.Text);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.ALL_RIDER_TAX_APPLY, ctr_check_company_config_extend_flag_all_rider_tax_apply.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.VAT_RIDER_TAX_APPLY, ctr_check_company_config_extend_flag_vat_rider_tax_apply.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.TAX_SHOP_CALL_ONLY_TAX_DRIVER_CATCH, ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Checked);

            // Upper cap on the loan possible amount: a typed 80 is stored as 50, while 30 is kept
            // as 30. Values of 50 or less stay as parsed.
            if(50 < m_obj_company.company_cash_loan_possible_amount) {
                m_obj_company.company_cash_loan_possible_amount = 50;
            }
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_LEVEL_2_AS_BRAND, ctr_check_is_use_company_lev_2_as_brand.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.MISU_DELETE_BLOCK, ctr_check_misu_delete_block.Checked);
            // For companies where isLevel_1_Company() is true, this same extend flag is written
            // again in the master block from the brand checkbox. That later write sets the stored
            // value, so moving either call changes which checkbox wins.
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_MOBILE_NAVER_MAP, ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Checked);
            // This is the POSSIBLE_USE counterpart of the IS_USE driver origin flag written
            // earlier, and it is set for every loaded company.
            m_obj_company.setCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.POSSIBLE_USE_DRIVER_ORDER_ORIGIN_LOCATION, ctr_check_company_order_config_flag_possible_use_driver_order_origin_location.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_CASH_RECEIPT, ctr_check_shop_config_extend_flag_is_use_cash_receipt.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_CASH_MISU, ctr_check_company_config_extend_flag_company_cash_misu.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.TAX_COMPANY_LOCK, ctr_check_company_config_extend_flag_company_tax_lock.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.ALL_SHOP_VAT_USE_FORCE, ctr_check_shop_config_flag_shop_vat_use_force.Checked);

            // The extend setting edit, name change and affiliation change flags are written for
            // every loaded company, whatever its level.
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_COMPANY_EXTEND_SETTING_EDIT, chkIsCompanyExtendSettingEdit.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_NAME_CHANGE, chkCompanyNameChangeFlag.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_DRIVER_SHOP_AFFILIATION_CHANGE, chkCompanyDriverShopAffiliationChangeFlag.Checked);
            // 인증 SMS 정보를 본업체 설정으로 넘긴다.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_SMS_AUTHORITY_INFO_CHANGE, ctr_check_company_config_flag_sms_authority_info_change.Checked);
            // The withdraw SMS setting is in the company group, while the login SMS setting on the
            // next line goes to the extend group.
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_SMS_AUTHORITY_CASH_WITHDRAW, ctr_check_company_config_flag_sms_authority_cash_withdraw.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.USE_SMS_AUTHORITY_COMPANY_USER_LOGIN, chkSMSAuthorityCompanyUserLogin.Checked);
            m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_DRIVER_RUN_WITHOUT_CASH, ctr_check_company_config_flag_allow_driver_run_without_cash.Checked);

            // Master company settings are written only when isLevel_1_Company() is true; otherwise
            // every flag in this block keeps the value the object already held.
            if (m_obj_company.isLevel_1_Company()) {
                // 마스터업체
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_TAX_MANAGEMENT_FOR_PROG_FEE, ctr_chk_company_program_fee_use_tax_management.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_SHOP_CARD_SETUP, ctr_check_company_config_flag_using_sub_company_shop_card_setup.Checked);
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_SHOP_CARD_SETUP, ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_DRVSHP_CHANGE_COMPANY, ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_VACCOUNT_NONE_FEE_OPTION, ctr_check_company_config_flag_allow_vaccount_none_fee_option.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.NOT_USE_CASH_MISU_TABLE, ctr_check_company_config_flag_not_use_cash_misu_table.Checked);
                m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DUP_DRIVER_REG_DENY, ctr_check_company_driver_config_flag_dup_driver_reg_deny.Checked);
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_LEVEL_1_IS_REAL_NAME_VERIFICATION_BLOCK, chkCompanyLevel1IsRealNameVerificationBlock.Checked);
                m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_TAX_COMPANY_SELECT, ctr_check_company_config_flag_allow_tax_company_select.Checked);
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_CASH_MOVE_BASE_COMPANY_CHANGE_ABLE, ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.Checked);
                // This IS_USE_FAST_DELIVERY is the extend group flag. It is separate from the shop
                // group flag with the same name, which is written earlier for all companies.
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_FAST_DELIVERY, ctr_check_company_config_extend_flag_is_use_fast_delivery.Checked);
                m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.BRAND_SHOP_CASH_POINT_WITHDRAW_ABLE, ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.Checked);
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_CASH_LOAN, ctr_check_company_config_flag_brand_is_use_company_cash_loan.Checked);
                // This overwrites the value written earlier from the non-brand checkbox, because
                // both calls target the same extend flag.
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_MOBILE_NAVER_MAP, ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.Checked);
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_LEVEL_1_CASH_CHARGE, ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.Checked);
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_BRAND_DRIVER_VACCOUNT_ISSUE, ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.Checked);
                // POSSIBLE_USE route distance is set only for master companies, while the matching
                // IS_USE flag earlier is set for every company.
                m_obj_company.setCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.POSSIBLE_USE_REAL_DISTANCE_DELIVERY_COST, ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Checked);
                // This nested check reads company_level_cd itself, so these two flags need both
                // isLevel_1_Company() to be true and a level code of exactly 1.
                if(1 == m_obj_company.company_level_cd) {
                    m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DRIVER_EMPLOYMENT_INSURANCE_TYPE_CD_CHANGE, ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Checked);
                    m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_SAFETY_AND_HEALTH, ctr_check_company_config_extend_flag_driver_safety_and_helth.Checked);
                }
            }

            // Level code 1 and level code 2 each write their own driver VACCOUNT issue flag,
            // outside the master block. A company with any other level code writes neither flag,
            // and both keep their stored values.
            if(1 == m_obj_company.company_level_cd) {
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE, ctr_check_company_config_extend_flag_disable_company_level_1_driver_vaccount_issue.Checked);
            }
           
            if (2 == m_obj_company.company_level_cd) {
                m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_2_DRIVER_VACCOUNT_ISSUE, ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Checked);
            }
            
            // The admin sub company card setup, sub order edit and shop cash card charge flags
            // apply regardless of level.
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.ADMIN_USING_SUB_COMPANY_SHOP_CARD_SETUP, ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.Checked);
            m_obj_company.setCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_SUB_ORDER_EDIT, chkIsSubOrderEdit.Checked);
            m_obj_company.setShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_SHOP_CASH_CARD_CHARGE_USE, chkIsShopCashCardChargeUse.Checked);
            // is_sub_brand is stored as 1 or 0, and sub_brand_name is copied from the box's Text
            // even when chkIsSubBrand is unchecked.
            m_obj_company.is_sub_brand = chkIsSubBrand.Checked ? 1 : 0;
            m_obj_company.sub_brand_name = tbxSubBrandName.Text;
        }
        
    }
}
