using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json.Linq;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.Ribbon;
using System.Net.Json;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    #region - 대리점 다이얼로그

    //대리점 관리에서 사용하는 대리점 정보 설정 폼
    public partial class FormDlgCompany : FormDlgBase
    {
        #region - 폼 이니셜 라이징
        //폼 초기화 설정
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupcontrol_driver_state_3_reorder_penalty)).BeginInit();
            this.groupcontrol_driver_state_3_reorder_penalty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_penalty_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_penalty_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_penalty_lock_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).BeginInit();
            this.groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_gps_permission_always_able.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_penalty_fix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_o_diff_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_o_max_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_o_min_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_driver_rest_disable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_show_only_all_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_show_only_jasa_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_distance_circle_lock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_urgency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_driver_app_config_flag_hide_driver_order_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_use_only_direct_run.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reset_timer_on_touch_within_limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOrderAlwaysVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOrderShopCostDiscountUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIncludeShareOrderMinusCallPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_call_priority_time_allow_min.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_click_lock_limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_click_count_limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_click_sec_limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_call_priority_time_minute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_reorder_view_fix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_minus_call_priority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_allow_select_order_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_allocation_notify_replay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_distance_sort_able.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_customer_pay_type_edit_block.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_new_order_cost_display.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_dpt_locate_edit_able.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_direct_run_able.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_disable_app_plan_pick_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_allow_app_order_4_send_to_other_driver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_disable_app_send_cash_to_driver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_allow_app_change_withdraw_cash_account.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_forced_order_assign_hide_other.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_allow_driver_order_cancel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_multi_baecha_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_cancel_time_limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_cancel_max_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_allow_driver_done_to_pickup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_send_delay_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_driver_assign_request_able.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_customer_cost_edit_block.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_new_order_random_display.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_allocation_notify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_show_max_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_click_lock_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_listup_delay_sec.Properties)).BeginInit();
            this.ctr_tabpage_level_1_running_flag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_extend_flag_is_use_cash_receipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_disable_company_level_1_driver_vaccount_issue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_order_config_flag_possible_use_driver_order_origin_location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShopCashCardChargeUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShopCashCardChargeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMinimumReserveCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxMaxShopCostLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_misu_delete_block.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_vat_rider_tax_apply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_all_rider_tax_apply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMinusCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCompanyOrderConfigFlagBeyondCostNotCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyCashMoveAmountWithdrawLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyCashMoveCountLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompanyDriverShopAffiliationChangeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotAllowNewUserWithdrawIn24H.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShopCashMoveAmountWithdrawLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDriverCashMoveAmountWithdrawLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCompanyExtendSettingEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_shop_vat_use_force.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_sms_authority_cash_withdraw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_sms_authority_info_change.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSMSAuthorityCompanyUserLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompanyNameChangeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShopCashMoveCountLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDriverCashMoveCountLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShopCashMinRemain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDriverCashMinRemain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyCashMinRemain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_is_use_company_lev_2_as_brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_cash_loan_possible_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_ignore_driver_real_name_check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_company_tax_lock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_company_cash_misu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_allow_driver_run_without_cash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_cash_loan_is_allow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_brand_point_vitual_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_driver_safety_and_helth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_order_config_flag_tpay_cost_not_charge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_order_config_flag_foodtech_cost_not_charge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_lock_cash_move.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Properties)).BeginInit();
            this.ctr_tabpage_event_board.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEventBoard)).BeginInit();
            this.groupControlEventBoard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventBoardURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventBoardTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventBoardInvisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEventBoardVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseEventBoardEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseEventBoardBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEventBoardEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEventBoardEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEventBoardBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEventBoardBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventBoardHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEventBoardWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            this.ctr_tabpage_level_1_brand_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_disable_brand_vaccount_issue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompanyLevel1IsRealNameVerificationBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_brand_is_use_company_cash_loan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_driver_config_flag_dup_driver_reg_deny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_is_use_fast_delivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_allow_tax_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_not_use_cash_misu_table.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_allow_vaccount_none_fee_option.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_flag_using_sub_company_shop_card_setup.Properties)).BeginInit();
            this.ctr_tabpage_extend_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSubBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSubOrderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // xtraTabControl
            //
            this.xtraTabControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.xtraTabControl.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.ctr_tabpage_base;
            this.xtraTabControl.Size = new System.Drawing.Size(883, 663);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctr_tabpage_base,
            this.ctr_tabpage_cost_fee,
            this.ctr_tabpage_company_option,
            this.ctr_tabpage_driver_option,
            this.ctr_tabpage_level_1_running_flag,
            this.ctr_tabpage_event_board,
            this.ctr_tabpage_level_1_brand_option,
            this.ctr_tabpage_extend_option});
            //
            // ctr_tabpage_base
            //
            this.ctr_tabpage_base.Controls.Add(this.ChkIsSubShopStateCd);
            this.ctr_tabpage_base.Controls.Add(this.ChkIsSubDriverStateCd);
            this.ctr_tabpage_base.Controls.Add(this.labelControl70);
            this.ctr_tabpage_base.Controls.Add(this.ctr_dte_del_datetime);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_employment_insurance);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_req_authority_num_send);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_req_authority_number);
            this.ctr_tabpage_base.Controls.Add(this.labelControl61);
            this.ctr_tabpage_base.Controls.Add(this.ctr_lbl_req_authority_num_send);
            this.ctr_tabpage_base.Controls.Add(this.labelControl59);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_withdraw_min_remain);
            this.ctr_tabpage_base.Controls.Add(this.labelControl11);
            this.ctr_tabpage_base.Controls.Add(this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_company_config_flag_use_vaccount_none_fee_option);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_vitual_account_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_cash_deduct_group);
            this.ctr_tabpage_base.Controls.Add(this.labelControl62);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_virtual_account_delete);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_virtual_account_assign);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_biz_ceo_gender_type);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_parent_select);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_ceo_social_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_ceo_birthdate);
            this.ctr_tabpage_base.Controls.Add(this.labelControl82);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl24);
            this.ctr_tabpage_base.Controls.Add(this.labelControl25);
            this.ctr_tabpage_base.Controls.Add(this.labelControl9);
            this.ctr_tabpage_base.Controls.Add(this.labelControl78);
            this.ctr_tabpage_base.Controls.Add(this.labelControl40);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_company_config_flag_account_withdraw);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_map);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_company_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl28);
            this.ctr_tabpage_base.Controls.Add(this.labelControl7);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_memo);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_memo);
            this.ctr_tabpage_base.Controls.Add(this.labelControl80);
            this.ctr_tabpage_base.Controls.Add(this.labelControl27);
            this.ctr_tabpage_base.Controls.Add(this.labelControl35);
            this.ctr_tabpage_base.Controls.Add(this.labelControl34);
            this.ctr_tabpage_base.Controls.Add(this.labelControl26);
            this.ctr_tabpage_base.Controls.Add(this.labelControl4);
            this.ctr_tabpage_base.Controls.Add(this.labelControl5);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_alternative_address);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_address);
            this.ctr_tabpage_base.Controls.Add(this.labelControl1);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_condition);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_type);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_corp_registration_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_person_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_bank_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_zip_code);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_keyphone_recv_line_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_reg_datetime);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_email);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_manager_email);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_manager_contact_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_manager_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl15);
            this.ctr_tabpage_base.Controls.Add(this.labelControl81);
            this.ctr_tabpage_base.Controls.Add(this.labelControl14);
            this.ctr_tabpage_base.Controls.Add(this.labelControl13);
            this.ctr_tabpage_base.Controls.Add(this.labelControl19);
            this.ctr_tabpage_base.Controls.Add(this.labelControl18);
            this.ctr_tabpage_base.Controls.Add(this.labelControl33);
            this.ctr_tabpage_base.Controls.Add(this.labelControl20);
            this.ctr_tabpage_base.Controls.Add(this.labelControl17);
            this.ctr_tabpage_base.Controls.Add(this.labelControl3);
            this.ctr_tabpage_base.Controls.Add(this.labelControl16);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_tel_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl21);
            this.ctr_tabpage_base.Controls.Add(this.labelControl2);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_fax_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_homepage);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_state_cd);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_company_level_cd);
            this.ctr_tabpage_base.Name = "ctr_tabpage_base";
            this.ctr_tabpage_base.Size = new System.Drawing.Size(877, 635);
            this.ctr_tabpage_base.Text = "대리점 정보";
            //
            // ChkIsSubShopStateCd
            //
            this.ChkIsSubShopStateCd.Enabled = false;
            this.ChkIsSubShopStateCd.Location = new System.Drawing.Point(218, 207);
            this.ChkIsSubShopStateCd.Name = "ChkIsSubShopStateCd";
            this.ChkIsSubShopStateCd.Properties.AutoHeight = false;
            this.ChkIsSubShopStateCd.Properties.Caption = "가맹점";
            this.ChkIsSubShopStateCd.Size = new System.Drawing.Size(66, 20);
            this.ChkIsSubShopStateCd.TabIndex = 131;
            this.ChkIsSubShopStateCd.TabStop = false;
            //
            // ChkIsSubDriverStateCd
            //
            this.ChkIsSubDriverStateCd.Enabled = false;
            this.ChkIsSubDriverStateCd.Location = new System.Drawing.Point(142, 207);
            this.ChkIsSubDriverStateCd.Name = "ChkIsSubDriverStateCd";
            this.ChkIsSubDriverStateCd.Properties.AutoHeight = false;
            this.ChkIsSubDriverStateCd.Properties.Caption = "라이더";
            this.ChkIsSubDriverStateCd.Size = new System.Drawing.Size(66, 20);
            this.ChkIsSubDriverStateCd.TabIndex = 130;
            this.ChkIsSubDriverStateCd.TabStop = false;
            //
            // labelControl70
            //
            this.labelControl70.Appearance.Options.UseTextOptions = true;
            this.labelControl70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl70.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl70.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl70.Location = new System.Drawing.Point(8, 206);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(113, 20);
            this.labelControl70.TabIndex = 129;
            this.labelControl70.Text = "운영상태 동기화";
            //
            // ctr_dte_del_datetime
            //
            this.ctr_dte_del_datetime.EditValue = null;
            this.ctr_dte_del_datetime.Location = new System.Drawing.Point(127, 272);
            this.ctr_dte_del_datetime.Name = "ctr_dte_del_datetime";
            this.ctr_dte_del_datetime.Properties.AutoHeight = false;
            this.ctr_dte_del_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_dte_del_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_del_datetime.Size = new System.Drawing.Size(164, 20);
            this.ctr_dte_del_datetime.TabIndex = 128;
            this.ctr_dte_del_datetime.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_dte_del_datetime_ButtonClick);
            //
            // ctr_btn_employment_insurance
            //
            this.ctr_btn_employment_insurance.AllowFocus = false;
            this.ctr_btn_employment_insurance.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.employment_insurance_16x16;
            this.ctr_btn_employment_insurance.Location = new System.Drawing.Point(586, 432);
            this.ctr_btn_employment_insurance.Name = "ctr_btn_employment_insurance";
            this.ctr_btn_employment_insurance.Size = new System.Drawing.Size(283, 42);
            this.ctr_btn_employment_insurance.TabIndex = 0;
            this.ctr_btn_employment_insurance.Text = "고용보험 정보관리";
            this.ctr_btn_employment_insurance.Click += new System.EventHandler(this.ctr_btn_employment_insurance_Click);
            //
            // ctr_btn_req_authority_num_send
            //
            this.ctr_btn_req_authority_num_send.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.message_send_16x16;
            this.ctr_btn_req_authority_num_send.Location = new System.Drawing.Point(587, 323);
            this.ctr_btn_req_authority_num_send.Name = "ctr_btn_req_authority_num_send";
            this.ctr_btn_req_authority_num_send.Size = new System.Drawing.Size(283, 24);
            this.ctr_btn_req_authority_num_send.TabIndex = 111;
            this.ctr_btn_req_authority_num_send.Text = "[ 담당자 ] 인증번호 요청 전송";
            this.ctr_btn_req_authority_num_send.Click += new System.EventHandler(this.ctr_btn_req_authority_num_send_Click);
            //
            // ctr_tbx_req_authority_number
            //
            this.ctr_tbx_req_authority_number.Location = new System.Drawing.Point(706, 300);
            this.ctr_tbx_req_authority_number.Name = "ctr_tbx_req_authority_number";
            this.ctr_tbx_req_authority_number.Properties.AutoHeight = false;
            this.ctr_tbx_req_authority_number.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_req_authority_number.TabIndex = 2;
            //
            // labelControl61
            //
            this.labelControl61.Appearance.Options.UseTextOptions = true;
            this.labelControl61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl61.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl61.Location = new System.Drawing.Point(587, 300);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(113, 20);
            this.labelControl61.TabIndex = 39;
            this.labelControl61.Text = "인증번호";
            //
            // ctr_lbl_req_authority_num_send
            //
            this.ctr_lbl_req_authority_num_send.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_req_authority_num_send.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_req_authority_num_send.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_req_authority_num_send.Location = new System.Drawing.Point(586, 353);
            this.ctr_lbl_req_authority_num_send.Name = "ctr_lbl_req_authority_num_send";
            this.ctr_lbl_req_authority_num_send.Size = new System.Drawing.Size(284, 38);
            this.ctr_lbl_req_authority_num_send.TabIndex = 112;
            this.ctr_lbl_req_authority_num_send.Text = "※ [ 담당자연락처 ]등 주요정보 변경 시 인증번호를 입력 해 주십시오";
            //
            // labelControl59
            //
            this.labelControl59.Appearance.Options.UseTextOptions = true;
            this.labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl59.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl59.Location = new System.Drawing.Point(297, 55);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(113, 114);
            this.labelControl59.TabIndex = 127;
            this.labelControl59.Text = "대리점주소";
            //
            // ctr_tbx_company_withdraw_min_remain
            //
            this.ctr_tbx_company_withdraw_min_remain.Location = new System.Drawing.Point(127, 376);
            this.ctr_tbx_company_withdraw_min_remain.Name = "ctr_tbx_company_withdraw_min_remain";
            this.ctr_tbx_company_withdraw_min_remain.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_company_withdraw_min_remain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_company_withdraw_min_remain.Properties.AutoHeight = false;
            this.ctr_tbx_company_withdraw_min_remain.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_company_withdraw_min_remain.TabIndex = 126;
            //
            // labelControl11
            //
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.Location = new System.Drawing.Point(8, 376);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(113, 20);
            this.labelControl11.TabIndex = 125;
            this.labelControl11.Text = "최소적립금";
            //
            // ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg
            //
            this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Location = new System.Drawing.Point(297, 450);
            this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Name = "ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg";
            this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Size = new System.Drawing.Size(187, 20);
            this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.TabIndex = 124;
            this.ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Text = "( 총판 소속 모두 적용 )";
            //
            // ctr_check_company_config_flag_use_vaccount_none_fee_option
            //
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Location = new System.Drawing.Point(297, 427);
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Name = "ctr_check_company_config_flag_use_vaccount_none_fee_option";
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Properties.Caption = "가상계좌 5만 이상 입금 시 수수료 없음";
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Size = new System.Drawing.Size(262, 20);
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.TabIndex = 123;
            this.ctr_check_company_config_flag_use_vaccount_none_fee_option.TabStop = false;
            //
            // ctr_tbx_vitual_account_num
            //
            this.ctr_tbx_vitual_account_num.Location = new System.Drawing.Point(127, 424);
            this.ctr_tbx_vitual_account_num.Name = "ctr_tbx_vitual_account_num";
            this.ctr_tbx_vitual_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_vitual_account_num.Properties.ReadOnly = true;
            this.ctr_tbx_vitual_account_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_vitual_account_num.TabIndex = 93;
            this.ctr_tbx_vitual_account_num.TabStop = false;
            //
            // ctr_cbx_cash_deduct_group
            //
            this.ctr_cbx_cash_deduct_group.Location = new System.Drawing.Point(127, 398);
            this.ctr_cbx_cash_deduct_group.Name = "ctr_cbx_cash_deduct_group";
            this.ctr_cbx_cash_deduct_group.Properties.AutoHeight = false;
            this.ctr_cbx_cash_deduct_group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_cash_deduct_group.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_cash_deduct_group.Size = new System.Drawing.Size(164, 20);
            this.ctr_cbx_cash_deduct_group.TabIndex = 121;
            //
            // labelControl62
            //
            this.labelControl62.Appearance.Options.UseTextOptions = true;
            this.labelControl62.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl62.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl62.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl62.Location = new System.Drawing.Point(8, 398);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(113, 20);
            this.labelControl62.TabIndex = 120;
            this.labelControl62.Text = "적립금차감그룹";
            //
            // ctr_btn_virtual_account_delete
            //
            this.ctr_btn_virtual_account_delete.AllowFocus = false;
            this.ctr_btn_virtual_account_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_virtual_account_delete.Location = new System.Drawing.Point(212, 450);
            this.ctr_btn_virtual_account_delete.Name = "ctr_btn_virtual_account_delete";
            this.ctr_btn_virtual_account_delete.Size = new System.Drawing.Size(79, 24);
            this.ctr_btn_virtual_account_delete.TabIndex = 119;
            this.ctr_btn_virtual_account_delete.Text = "삭제";
            this.ctr_btn_virtual_account_delete.Click += new System.EventHandler(this.ctr_btn_virtual_account_delete_Click);
            //
            // ctr_btn_virtual_account_assign
            //
            this.ctr_btn_virtual_account_assign.AllowFocus = false;
            this.ctr_btn_virtual_account_assign.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_virtual_account_assign.Location = new System.Drawing.Point(127, 450);
            this.ctr_btn_virtual_account_assign.Name = "ctr_btn_virtual_account_assign";
            this.ctr_btn_virtual_account_assign.Size = new System.Drawing.Size(80, 24);
            this.ctr_btn_virtual_account_assign.TabIndex = 118;
            this.ctr_btn_virtual_account_assign.Text = "발급";
            this.ctr_btn_virtual_account_assign.Click += new System.EventHandler(this.ctr_btn_virtual_account_assign_Click);
            //
            // ctr_cbx_biz_ceo_gender_type
            //
            this.ctr_cbx_biz_ceo_gender_type.Location = new System.Drawing.Point(507, 301);
            this.ctr_cbx_biz_ceo_gender_type.Name = "ctr_cbx_biz_ceo_gender_type";
            this.ctr_cbx_biz_ceo_gender_type.Properties.AutoHeight = false;
            this.ctr_cbx_biz_ceo_gender_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_biz_ceo_gender_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_biz_ceo_gender_type.Size = new System.Drawing.Size(74, 20);
            this.ctr_cbx_biz_ceo_gender_type.TabIndex = 25;
            //
            // ctr_tbx_company_parent_select
            //
            this.ctr_tbx_company_parent_select.Location = new System.Drawing.Point(127, 8);
            this.ctr_tbx_company_parent_select.Name = "ctr_tbx_company_parent_select";
            this.ctr_tbx_company_parent_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_parent_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_parent_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_parent_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_parent_select.Size = new System.Drawing.Size(283, 20);
            this.ctr_tbx_company_parent_select.TabIndex = 59;
            this.ctr_tbx_company_parent_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_parent_select_ButtonClick);
            this.ctr_tbx_company_parent_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_parent_select_KeyDown);
            //
            // ctr_tbx_biz_ceo_social_num
            //
            this.ctr_tbx_biz_ceo_social_num.Location = new System.Drawing.Point(416, 324);
            this.ctr_tbx_biz_ceo_social_num.Name = "ctr_tbx_biz_ceo_social_num";
            this.ctr_tbx_biz_ceo_social_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_social_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_biz_ceo_social_num.TabIndex = 26;
            //
            // ctr_tbx_biz_ceo_birthdate
            //
            this.ctr_tbx_biz_ceo_birthdate.Location = new System.Drawing.Point(416, 350);
            this.ctr_tbx_biz_ceo_birthdate.Name = "ctr_tbx_biz_ceo_birthdate";
            this.ctr_tbx_biz_ceo_birthdate.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_birthdate.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_biz_ceo_birthdate.TabIndex = 26;
            //
            // labelControl82
            //
            this.labelControl82.Appearance.Options.UseTextOptions = true;
            this.labelControl82.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl82.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl82.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl82.Location = new System.Drawing.Point(297, 324);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(113, 20);
            this.labelControl82.TabIndex = 116;
            this.labelControl82.Text = "주민등록번호*";
            //
            // ctr_tbx_biz_ceo_name
            //
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(416, 301);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(85, 20);
            this.ctr_tbx_biz_ceo_name.TabIndex = 24;
            //
            // labelControl24
            //
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl24.Location = new System.Drawing.Point(297, 350);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(113, 20);
            this.labelControl24.TabIndex = 116;
            this.labelControl24.Text = "생년월일*";
            //
            // labelControl25
            //
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl25.Location = new System.Drawing.Point(297, 301);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(113, 20);
            this.labelControl25.TabIndex = 117;
            this.labelControl25.Text = "대표자명*";
            //
            // labelControl9
            //
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(8, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(113, 20);
            this.labelControl9.TabIndex = 109;
            this.labelControl9.Text = "소속대리점*";
            //
            // labelControl78
            //
            this.labelControl78.Appearance.Options.UseTextOptions = true;
            this.labelControl78.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl78.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl78.Location = new System.Drawing.Point(8, 184);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(113, 20);
            this.labelControl78.TabIndex = 108;
            this.labelControl78.Text = "운영상태";
            //
            // labelControl40
            //
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl40.Location = new System.Drawing.Point(8, 29);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(113, 20);
            this.labelControl40.TabIndex = 107;
            this.labelControl40.Text = "구분*";
            //
            // ctr_check_company_config_flag_account_withdraw
            //
            this.ctr_check_company_config_flag_account_withdraw.Location = new System.Drawing.Point(218, 351);
        }
        #endregion
    }

    #endregion
}
