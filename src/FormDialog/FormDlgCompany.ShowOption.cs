/*
 * Copies the option settings of the loaded company object m_obj_company into the dialog's option
 * controls. Nothing is written back to the object. The single instance method returns at once
 * unless a company with a positive company_id has been loaded into m_obj_company, so that load
 * must happen first. It turns stored HHMM integers into editor times through getHHMMTime and maps
 * each bit-flag getter onto one check box. Numeric limits go into editors and combo boxes are
 * selected by key. Some controls are set only for certain company levels; the others keep whatever
 * state they already had.
 */
using System;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog {
    /// <summary>
    /// FormDlgCompany : Dialog Form - 업체 등록
    /// FormDlgCompany.ShowOption.cs : 업체 선택 옵션 설정 정보를 컨트롤에 표시 (FormDlgCompany.Option.cs 의 반대 방향)
    /// </summary>
    public partial class FormDlgCompany : FormDlgBase {
        // object 의 업체 설정 정보를 업체선택 설정 컨트롤에 표시
        private void setDlgControlData_Company_Option() {
            // 업체데이터를 불러온 상태가 아님
            if (0 >= m_obj_company.company_id) return;
            // Both ends of the operating window go through getHHMMTime, so an out-of-range stored
            // value shows as a clamped time rather than throwing. For example, 2475 shows as
            // 23:59.
            ctr_dte_operating_time_f.Time = getHHMMTime(m_obj_company.operating_time_f);
            ctr_dte_operating_time_t.Time = getHHMMTime(m_obj_company.operating_time_t);
            // Only the exact value 1 checks the box. Any other stored value, such as 0, 2 or a
            // negative number, leaves it unchecked.
            ctr_check_operating_time_is_use.Checked = 1 == m_obj_company.operating_time_is_use;
            // The bank transfer request window uses the same HHMM conversion and clamping as the
            // operating time above.
            ctr_dte_banktransfer_possible_hour_from.Time = getHHMMTime(m_obj_company.banktransfer_req_possible_hour_from);
            ctr_dte_banktransfer_possible_hour_to.Time = getHHMMTime(m_obj_company.banktransfer_req_possible_hour_to);
            // Each check box from here on mirrors one bit read through a getter on the company
            // object. The flags come from several separate sets: company, shop, driver app,
            // company order, extended company, login option, driver, tax management and cash loan.
            // The flag name passed and the getter used together decide which bit a box shows. A
            // change to one side of a pair should be matched in the code that reads the controls
            // back.
            ctr_check_company_config_flag_withdraw_able.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE);
            ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_SHOP_CASH_POINT_WITHDRAW);
            ctr_check_company_config_flag_auto_deduct.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.AUTO_DEDUCT);
            ctr_check_company_config_flag_company_chat_hide.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.COMPANY_CHAT_HIDE);
            ctr_check_driver_app_config_flag_company_chat_userlist_hide.Checked = m_obj_company.getDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.COMPANY_CHAT_USERLIST_HIDE);
            ctr_check_company_config_flag_done_order_cost_edit.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.DONE_ORDER_COST_EDIT);
            ctr_check_company_config_flag_workout_driver_operating_block.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK);
            ctr_check_company_config_flag_quick_use.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.QUICK_USE);
            ctr_check_company_config_flag_using_shop_deny_driver.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER);
            ctr_check_company_config_flag_using_shop_to_company_message.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE);
            ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_DENY_DRIVER_SHOP_ABLE);
            ctr_check_shop_config_flag_not_use_food_ready.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.NOT_USE_FOOD_READY);
            ctr_check_shop_config_flag_not_use_food_after.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.NOT_USE_FOOD_AFTER);
            // This box reads IS_USE_FAST_DELIVERY from the shop flag set. The box filled inside
            // the level 1 block below reads a flag of the same name from the extended company set,
            // so the two boxes can differ.
            ctr_check_shop_config_flag_is_use_fast_delivery.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_FAST_DELIVERY);
            chkIsUseShopCashPointEmptyOrderReg.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG);
            ctr_check_shop_config_flag_not_use_bind_order.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_NOT_USE_BIND_ORDER);
            ctr_check_company_config_flag_sub_company_order_add.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_ORDER_ADD);
            ctr_check_company_config_flag_sub_company_charge.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_CHARGE);
            ctr_check_company_config_flag_sub_company_shop_search.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_SHOP_SEARCH);
            chkIsUseRiderAutoAssignType1.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_ASSIGN_TYPE_1);
            // The auto-assign distance and unlock seconds are given to the editors as raw values
            // through EditValue, not as formatted text.
            tbxAutoBaechDistance.EditValue = m_obj_company.auto_baech_distance;
            tbxAutoBaechUnlockSec.EditValue = m_obj_company.auto_baech_unlock_sec;
            ChkIsUseRiderAutoAssignType2.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_ASSIGN_TYPE_2);
            ChkIsUseRiderAutoAssignType3.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_ASSIGN_TYPE_3);
            ChkIsUseRiderAutoCustomAssignBlock.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_CUSTOM_ASSIGN_BLOCK);
            ChkIsUserRiderAutoIncludeShareOrder.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_RIDER_AUTO_INCLUDE_SHARE_ORDER);
            ctr_check_company_config_flag_do_not_send_new_order_to_driver.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.DO_NOT_SEND_NEW_ORDER_TO_DRIVER);
            ctr_check_company_config_flag_charge_shop_order_check_driver_cash.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.CHARGE_SHOP_ORDER_CHECK_DRIVER_CASH);
            ctr_check_company_config_flag_allow_card_customer_cost_zero.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_CARD_CUSTOMER_COST_ZERO);
            ctr_check_company_config_flag_company_user_shop_hide_state_0_order.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.COMPANY_USER_APP_HIDE_STATE_0_ORDER);
            ctr_check_company_user_account_security_enhancement.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_USER_ACCOUNT_SECURITY_ENHANCEMENT);
            ctr_check_company_order_config_flag_is_use_driver_order_origin_location.Checked = m_obj_company.getCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.IS_USE_DRIVER_ORDER_ORIGIN_LOCATION);
            // The combo box is selected by the integer value's string form, so the item keys must
            // match that string exactly (for example "30" for 30). The third argument is passed as
            // true for all three combo boxes in this method.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_list_open_time, m_obj_company.order_list_open_time.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_basic_order_time, m_obj_company.basic_order_time.ToString(), true);
            // The login options come from their own flag set, read through getLoginOptionFlag
            // rather than the company flag getter.
            ctr_check_login_config_flag_pc_certify.Checked = m_obj_company.getLoginOptionFlag(ObjCompany.LOGIN_OPTION_FLAG.PC_CERTIFY);
            ctr_check_login_config_flag_multi_login.Checked = m_obj_company.getLoginOptionFlag(ObjCompany.LOGIN_OPTION_FLAG.MULTI_LOGIN);
            ctr_check_company_config_flag_tax_data_print.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.TAX_DATA_PRINT);
            ctr_check_company_config_flag_tax_agent.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_TAX_MANAGEMENT_FOR_SHOP_COST);
            // The tax management type code is matched to a combo item by its string form, in the
            // same way as the order time combos above.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_tax_management_type_cd, m_obj_company.company_tax_management_type_cd.ToString(), true);
            // This box reads the tax management flag set rather than the company flag set, so it
            // follows a separate group of bits.
            ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Checked = m_obj_company.getCompanyTaxManagementFlag(ObjCompany.COMPANY_TAX_MANAGEMENT_TYPE_FLAG.IS_USE_COMPANY_DRIVER_ORDER_FEE_TAX_WITHHOLING_DEDUCT);
            ctr_check_company_order_config_flag_foodtech_cost_not_charge.Checked = m_obj_company.getCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.FOODTECH_ORDER_LINK_COST_NOT_CHARGE);
            ctr_check_company_order_config_flag_tpay_cost_not_charge.Checked = m_obj_company.getCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.TPAY_ORDER_COST_LINK_NOT_CHARGE);
            ChkCompanyOrderConfigFlagBeyondCostNotCharge.Checked = m_obj_company.getCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.BEYOND_ORDER_COST_LINK_NOT_CHARGE);
            ctr_check_shop_config_flag_lock_cash_move.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.LOCK_SHOP_CASH_MOVE);
            // The minimum remaining balances for company, driver and shop go into editors as raw
            // values. The count limits below are shown as text instead.
            tbxCompanyCashMinRemain.EditValue = m_obj_company.company_cash_min_remain;
            tbxDriverCashMinRemain.EditValue = m_obj_company.driver_cash_min_remain;
            tbxShopCashMinRemain.EditValue = m_obj_company.shop_cash_min_remain;
            // The move count limits are converted with ToString and written to Text. A stored 0
            // therefore shows as the text "0", not as an empty field.
            tbxCompanyCashMoveCountLimit.Text = m_obj_company.company_cash_move_count_limit.ToString();
            tbxDriverCashMoveCountLimit.Text = m_obj_company.driver_cash_move_count_limit.ToString();
            tbxShopCashMoveCountLimit.Text = m_obj_company.shop_cash_move_count_limit.ToString();
            // The withdrawal amount limits for the three account kinds go into the editors as raw
            // values, like the minimum balances above.
            tbxCompanyCashMoveAmountWithdrawLimit.EditValue = m_obj_company.company_cash_amount_withdraw_limit;
            tbxDriverCashMoveAmountWithdrawLimit.EditValue = m_obj_company.driver_cash_amount_withdraw_limit;
            tbxShopCashMoveAmountWithdrawLimit.EditValue = m_obj_company.shop_cash_amount_withdraw_limit;
            chkIsNotAllowNewUserWithdrawIn24H.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_NOT_ALLOW_NEW_USER_WITHDRAW_IN_24H);
            ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_HIDE_SHOP_CASH_CARD_CHARGE);
            // The minus cash sum limit, maximum shop cost and minimum reserve cash are passed to
            // the editors unchanged.
            tbxMinusCash.EditValue = m_obj_company.minus_cash_amount_sum_withdraw_limit;
            TbxMaxShopCostLimit.EditValue = m_obj_company.max_shop_cost_limit;
            tbxMinimumReserveCash.EditValue = m_obj_company.minimum_reserve_cash;
            // This box is set only when isLevel_1_Company() is true. Otherwise it keeps whatever
            // state it had before this call, which may be left over from an earlier company shown
            // in the same dialog.
            if (m_obj_company.isLevel_1_Company()) {
                chkIsShopCashCardChargeCheck.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_SHOP_CASH_CARD_CHARGE_CHECK);
            }
            // This flag is the in-use switch for real-distance delivery cost. The matching
            // POSSIBLE_USE_REAL_DISTANCE_DELIVERY_COST box is filled only inside the level 1 block
            // below.
            ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Checked = m_obj_company.getCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.IS_USE_REAL_DISTANCE_DELIVERY_COST);
            // The cash loan box reflects only the NORMAL_USE bit of the cash loan allow flag set.
            ctr_check_company_cash_loan_is_allow.Checked = m_obj_company.getCompanyCashLoanAllowFlag(ObjCompany.COMPANY_CASH_LOAN_ALLOW_FLAG.NORMAL_USE);
            // The possible loan amount is written as text through ToString, not through EditValue.
            ctr_tbx_company_cash_loan_possible_amount.Text = m_obj_company.company_cash_loan_possible_amount.ToString();
            ctr_check_company_config_extend_flag_all_rider_tax_apply.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.ALL_RIDER_TAX_APPLY);
            ctr_check_company_config_extend_flag_vat_rider_tax_apply.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.VAT_RIDER_TAX_APPLY);
            ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.TAX_SHOP_CALL_ONLY_TAX_DRIVER_CATCH);
            ctr_check_is_use_company_lev_2_as_brand.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_LEVEL_2_AS_BRAND);
            ctr_check_misu_delete_block.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.MISU_DELETE_BLOCK);
            // This IS_USE_MOBILE_NAVER_MAP bit is shown again by a second box inside the level 1
            // block. Both boxes read the same extended flag.
            ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_MOBILE_NAVER_MAP);
            ctr_check_company_order_config_flag_possible_use_driver_order_origin_location.Checked = m_obj_company.getCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.POSSIBLE_USE_DRIVER_ORDER_ORIGIN_LOCATION);
            // Despite the shop-style control name, this box is filled from the extended company
            // flag set.
            ctr_check_shop_config_extend_flag_is_use_cash_receipt.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_CASH_RECEIPT);
            ctr_check_company_config_extend_flag_company_cash_misu.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_CASH_MISU);
            ctr_check_company_config_extend_flag_company_tax_lock.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.TAX_COMPANY_LOCK);
            ctr_check_shop_config_flag_shop_vat_use_force.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.ALL_SHOP_VAT_USE_FORCE);
            chkIsCompanyExtendSettingEdit.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_COMPANY_EXTEND_SETTING_EDIT);
            chkCompanyNameChangeFlag.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_NAME_CHANGE);
            chkCompanyDriverShopAffiliationChangeFlag.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_DRIVER_SHOP_AFFILIATION_CHANGE);
            // The SMS authority flags for info change and cash withdrawal come from the company
            // flag set, while the login one below comes from the extended set.
            ctr_check_company_config_flag_sms_authority_info_change.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_SMS_AUTHORITY_INFO_CHANGE);
            ctr_check_company_config_flag_sms_authority_cash_withdraw.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_SMS_AUTHORITY_CASH_WITHDRAW);
            chkSMSAuthorityCompanyUserLogin.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.USE_SMS_AUTHORITY_COMPANY_USER_LOGIN);
            ctr_check_company_config_flag_allow_driver_run_without_cash.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_DRIVER_RUN_WITHOUT_CASH);
            // Every control in this block is assigned only when isLevel_1_Company() is true.
            // Otherwise all of them keep their previous state, so an option changed here has no
            // effect for other companies unless it is also set outside the block.
            if (m_obj_company.isLevel_1_Company()) {
                ctr_chk_company_program_fee_use_tax_management.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_TAX_MANAGEMENT_FOR_PROG_FEE);
                ctr_check_company_config_flag_using_sub_company_shop_card_setup.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_SHOP_CARD_SETUP);
                ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_SHOP_CARD_SETUP);
                ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SUB_COMPANY_DRVSHP_CHANGE_COMPANY);
                ctr_check_company_config_flag_allow_vaccount_none_fee_option.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_VACCOUNT_NONE_FEE_OPTION);
                ctr_check_company_config_flag_not_use_cash_misu_table.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.NOT_USE_CASH_MISU_TABLE);
                // This is the only use of the driver config flag set in this method.
                ctr_check_company_driver_config_flag_dup_driver_reg_deny.Checked = m_obj_company.getDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DUP_DRIVER_REG_DENY);
                chkCompanyLevel1IsRealNameVerificationBlock.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_LEVEL_1_IS_REAL_NAME_VERIFICATION_BLOCK);
                ctr_check_company_config_flag_allow_tax_company_select.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ALLOW_TAX_COMPANY_SELECT);
                ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.COMPANY_CASH_MOVE_BASE_COMPANY_CHANGE_ABLE);
                ctr_check_company_config_extend_flag_is_use_fast_delivery.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_FAST_DELIVERY);
                ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.BRAND_SHOP_CASH_POINT_WITHDRAW_ABLE);
                // The control name says brand, but the bit read is IS_USE_COMPANY_CASH_LOAN from
                // the extended company flag set.
                ctr_check_company_config_flag_brand_is_use_company_cash_loan.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_CASH_LOAN);
                ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_MOBILE_NAVER_MAP);
                ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_LEVEL_1_CASH_CHARGE);
                ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_BRAND_DRIVER_VACCOUNT_ISSUE);
                ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Checked = m_obj_company.getCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.POSSIBLE_USE_REAL_DISTANCE_DELIVERY_COST);
                // This inner check needs both isLevel_1_Company() and company_level_cd equal to
                // exactly 1 before these two boxes are filled.
                if(1 == m_obj_company.company_level_cd) {
                    ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DRIVER_EMPLOYMENT_INSURANCE_TYPE_CD_CHANGE);
                    ctr_check_company_config_extend_flag_driver_safety_and_helth.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_SAFETY_AND_HEALTH);
                }
            }
            // Unlike the nested check above, this test does not depend on isLevel_1_Company().
            // Only company_level_cd equal to 1 fills the level 1 virtual account box.
            if(1 == m_obj_company.company_level_cd) {
                ctr_check_company_config_extend_flag_disable_company_level_1_driver_vaccount_issue.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE);
            }
            // The level 2 virtual account box is filled only when company_level_cd is exactly 2.
            // For any other level it keeps its prior state.
            if (2 == m_obj_company.company_level_cd) {
                ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_2_DRIVER_VACCOUNT_ISSUE);
            }
            // From here to the end, every company fills these controls regardless of level.
            ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.ADMIN_USING_SUB_COMPANY_SHOP_CARD_SETUP);
            chkIsSubOrderEdit.Checked = m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_SUB_ORDER_EDIT);
            chkIsShopCashCardChargeUse.Checked = m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_SHOP_CASH_CARD_CHARGE_USE);
            // As with the operating time switch, only the exact value 1 marks the company as a sub
            // brand.
            chkIsSubBrand.Checked = 1 == m_obj_company.is_sub_brand;
            // The sub brand name is assigned to Text as stored, with no trimming or null handling
            // in this method.
            tbxSubBrandName.Text = m_obj_company.sub_brand_name;
        }

        /// <summary>
        /// Times are stored as HHMM integers (930 is 09:30); the editors take the time of day.
        /// </summary>
        private static DateTime getHHMMTime(int _hhmm) {
            // Integer division truncates toward zero, so 930 / 100 gives hour 9. The result is
            // clamped to 0 through 23, so 2475 gives 23 and any negative value gives 0.
            int hour = Math.Max(0, Math.Min(23, _hhmm / 100));
            // The remainder takes the last two digits, so 930 % 100 gives minute 30. The clamp
            // maps 75 to 59. Negative input such as -130 gives a remainder of -30, which the clamp
            // turns into 0.
            int minute = Math.Max(0, Math.Min(59, _hhmm % 100));
            // The date part is today's local date at midnight. Only the hour and minute carry
            // meaning for the time editors. For example, 930 becomes today at 09:30.
            return DateTime.Today.AddHours(hour).AddMinutes(minute);
        }
    }
}
