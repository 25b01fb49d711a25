/*
 * Sets up the company dialog. setDialogData either loads an existing company and its related
 * objects (cash-point and brand-point virtual accounts, parent program fees, event board) when
 * m_load_object_key is positive, or initialises empty ones. It then fills the controls through
 * setDlgControlData and hides or gates buttons by user authority. setControlAuthority enables,
 * shows or hides controls using the login company's level, the login user's authorities, and bit
 * flags on m_obj_company and m_obj_company_parent_all_program_fee, so its result depends on those
 * objects already holding the values setDialogData loads. SetSMSControlAuthority, called from
 * setControlAuthority, handles the SMS authority-number controls.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany
    {
        #region -- Method Unit --

        #region -- 콘트롤데이터 생성 --
        /// <summary>
        /// 다이얼로그 권한 통제
        /// </summary>
        private void setControlAuthority()
        {
            //조회액션
            if ((0 < m_load_object_key))
            {
                // Only the edit path (positive m_load_object_key) places the dialog at the mouse
                // position and sets the edit title; the add path keeps the designer defaults.
                KnUtil.setDlgLocationMousePosition(MousePosition, this);

                Text = "대리점정보 수정"; 

                //인트라넷 하부사에서 조회시 상위사를 변경할 수 없다.
                if (AppCore.Instance.getLoginCompanyObj().company_id == m_load_object_key ||
                    AppCore.Instance.getLoginCompanyObj().company_id !=
                    AppCore.Instance.getLoginCompanyObj().company_level_0_id &&
                    AppCore.Instance.getLoginCompanyObj().company_id !=
                    AppCore.Instance.getLoginCompanyObj().company_level_1_id &&
                    AppCore.Instance.getLoginCompanyObj().company_id !=
                    AppCore.Instance.getLoginCompanyObj().company_level_2_id)
                {
                    // && binds tighter than ||, so the picker is locked when the login company is
                    // the one being viewed, or when the login company's id matches none of its own
                    // level 0, 1 or 2 ids. Example: login id 10 with level_0 1, level_1 5, level_2
                    // 10, viewing key 20: the first test fails and 10 != 10 fails the chain, so
                    // the picker stays editable.
                    ctr_tbx_company_parent_select.ReadOnly = true;
                    // Besides making the text part read-only, every button of the editor is
                    // disabled, so neither typing nor the buttons can change the parent company.
                    for (int i = 0; i < ctr_tbx_company_parent_select.Properties.Buttons.Count(); i++)
                    {
                        ctr_tbx_company_parent_select.Properties.Buttons[i].Enabled = false;
                    }
                }

                //자신보다 아래 하위 계정일경우 상태 변경 값 활성화 컨트롤
                if (m_load_object_key != AppCore.Instance.getLoginUserCompanyID() &&
                    AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE))
                {
                    // These checkboxes are only ever enabled here, never disabled. The loaded
                    // company must differ from the login user's company, the user needs
                    // COMPANY_OBJ_STATE_CHANGE, and each box also needs its own driver or shop
                    // state-change authority.
                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_STATE_CHANGE))
                        ChkIsSubDriverStateCd.Enabled = true;
                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_STATE_CHANGE))
                        ChkIsSubShopStateCd.Enabled = true;
                }
            }

            //오브젝트 생성 Hidden Tab 처리             
            else
            {
                //0 일경우 추가창 이므로 탭 필요 없으므로 관련 탭 숨김처리
                ctr_tabpage_cost_fee.PageEnabled = false;
                // In add mode the three option tabs are both disabled and hidden.
                ctr_tabpage_company_option.PageEnabled = false;
                ctr_tabpage_driver_option.PageEnabled = false;

                ctr_tabpage_cost_fee.PageVisible = false;
                ctr_tabpage_company_option.PageVisible = false;
                ctr_tabpage_driver_option.PageVisible = false;

                // The employment insurance button is hidden in add mode only; the edit path leaves
                // its visibility as the designer set it.
                ctr_btn_employment_insurance.Visible = false;
            }

            //로그인 본사 레벨값이 단말에 로하 레벨보다 높으면 수정 불가
            if (m_obj_company.company_level_cd > AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                //상위사에서 프로그램 사용료 차감 항목 수정가능으로 변경
                ctr_tbx_prog_fee_to_parent.ReadOnly = false;
            }
            else //능력치 설정 불가
            {
                //상위사에서 프로그램 사용료 차감 항목 수정 불가능으로변경
                ctr_tbx_prog_fee_to_parent.ReadOnly = true;
            }

            //본사에서 세금처리를 사용하고 있을경우 자동으로 처리하여준다.
            //프로그램 사용료 안내문을 작성하여준다.
            if (m_obj_company_parent_all_program_fee.level_1_is_use_tax_management_to_prog_fee == 1)
            {
                // The notice shown depends only on whether
                // level_1_is_use_tax_management_to_prog_fee equals 1. Any other value, including
                // the one after initObj in add mode, selects the second message. Before this,
                // ctr_tbx_prog_fee_to_parent becomes editable only when the loaded company's
                // level_cd is strictly greater than the login company's: login 1 and loaded 2
                // gives editable, equal levels give read-only.
                ctr_prog_fee_tax_info.Text = " 프로그램 사용료 본사에서 세금처리 사용 중 입니다. 자동으로 발주사에서 \r\n 설정값의 10% 가산되어 차감됩니다. 세금 제외하고 설정 해 주십시오 ";
            }
            else
            {
                ctr_prog_fee_tax_info.Text = " 프로그램 사용료 본사에서 세금처리 사용 안함 상태 입니다. 필요 시 \r\n 사용요금에 세금을 붙여 설정 후 직접 처리 하셔야 합니다. ";
            }

            // && binds tighter than ||, so the last clause needs both bit 128 of the level-2
            // extend flag and the login company being the level-2 company. Because the first
            // clause alone suffices, these controls are read-only only when the login company
            // views itself and none of the level clauses hold.
            if (m_obj_company.company_id != AppCore.Instance.getLoginCompanyObj().company_id
                || m_obj_company.company_level_0_id == AppCore.Instance.getLoginCompanyObj().company_id
                || m_obj_company.company_level_1_id == AppCore.Instance.getLoginCompanyObj().company_id
                || (m_obj_company.my_level_2_company_config_extend_flag & 128L) > 0 && m_obj_company.company_level_2_id == AppCore.Instance.getLoginCompanyObj().company_id
                )
            {
                ctr_check_company_config_flag_withdraw_able.ReadOnly = false;

                ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.ReadOnly = false;

                ctr_check_company_config_flag_account_withdraw.ReadOnly = false;

                // The penalty-fix checkbox is switched through Enabled, unlike the three withdraw
                // checkboxes above, which use ReadOnly.
                ctr_check_driver_config_flag_penalty_fix.Enabled = true;
            }
            else
            {
                ctr_check_company_config_flag_withdraw_able.ReadOnly = true;

                ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.ReadOnly = true;

                ctr_check_company_config_flag_account_withdraw.ReadOnly = true;

                ctr_check_driver_config_flag_penalty_fix.Enabled = false;
            }
            // Visibility comes from bit 64 of the loaded company's level-1 shop flag and is
            // independent of the ReadOnly decision above. The box may be hidden even when it was
            // just made editable.
            if (0 < (64 & m_obj_company.my_level_1_company_shop_config_flag))
            {
                ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.Visible = true;
            }
            else
            {
                ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw.Visible = false;
            }

            // Hidden by default on every call; only the level-2 branch of the switch below can
            // show the option and its message again.
            ctr_check_company_config_flag_use_vaccount_none_fee_option.Visible = false;
            ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Visible = false;

            //1 이하일때 수정 제한 하지 않고 다시 원복. (입금가능시간)
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd <= 1)
            {
                // Login companies at level 1 or lower get the panel re-enabled. For other logins
                // this method leaves the panel's Enabled state unchanged.
                ctr_pnl_banktransfer_possible_hour.Enabled = true;
            }

            // The branch follows the loaded company's level: 0 and 1 share one case, 2 has its
            // own, and every other level falls to default. Each branch sets a different subset of
            // controls, so a control missing from a branch keeps its earlier state.
            switch (m_obj_company.company_level_cd)
            {
                case 0:
                case 1:

                    // Only companies of level 0 or 1 see the tax-management checkbox as editable;
                    // the inherited-tax notice and the all-parents fee button are hidden for them.
                    ctr_chk_company_program_fee_use_tax_management.ReadOnly = false;
                    ctr_chk_company_program_fee_use_tax_management.Visible = true;

                    ctr_prog_fee_tax_info.Visible = false;

                    ctr_btn_show_all_parent_company_prog_fee.Visible = false;

                    // Cash loan settings and the level-2 brand option are disabled for level 0 and
                    // 1 companies. The level-2 branch decides them separately.
                    ctr_check_company_cash_loan_is_allow.Enabled = false;
                    ctr_tbx_company_cash_loan_possible_amount.Enabled = false;
                    ctr_lbl_company_cash_loan_possible_amount_explain.Enabled = false;
                    ctr_check_is_use_company_lev_2_as_brand.Enabled = false;

                    ctr_pnl_banktransfer_possible_hour.Visible = true;
                    ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Visible = false;


                    // The cash card charge check is enabled only in this branch; both other
                    // branches disable it.
                    chkIsShopCashCardChargeCheck.Enabled = true;

                    // Only this branch touches the origin-location option, making it visible. The
                    // other branches leave it as it was.
                    ctr_check_company_order_config_flag_possible_use_driver_order_origin_location.Visible = true;

                    break;

                case 2:
                    ctr_chk_company_program_fee_use_tax_management.ReadOnly = true;
                    ctr_chk_company_program_fee_use_tax_management.Visible = false;

                    ctr_prog_fee_tax_info.Visible = true;
                    ctr_btn_show_all_parent_company_prog_fee.Visible = false;

                    //대행사의 마이너스 배차를 활용하고 있을 경우
                    if (0 < (AppCore.Instance.getLoginUserObj().m_company_lev_1_config_flag & 33554432) &&
                        1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
                    {
                        // Shown only when bit 33554432 of the login user's
                        // m_company_lev_1_config_flag is set and the login company is at level 1
                        // or below; otherwise the hiding done earlier stands.
                        ctr_check_company_config_flag_use_vaccount_none_fee_option.Visible = true;
                        ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Visible = true;
                    }

                    //캐쉬론 본사 또는 대행사만 설정
                    if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() ||
                        0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 64L))
                    {
                        // Cash loan controls open when the login company is level 0, or when bit
                        // 64 of its level-1 extend flag is set; otherwise all three are disabled.
                        ctr_check_company_cash_loan_is_allow.Enabled = true;
                        ctr_tbx_company_cash_loan_possible_amount.Enabled = true;
                        ctr_lbl_company_cash_loan_possible_amount_explain.Enabled = true;
                    }
                    else
                    {
                        ctr_check_company_cash_loan_is_allow.Enabled = false;
                        ctr_tbx_company_cash_loan_possible_amount.Enabled = false;
                        ctr_lbl_company_cash_loan_possible_amount_explain.Enabled = false;
                    }

                    ctr_check_is_use_company_lev_2_as_brand.Enabled = true;

                    ctr_pnl_banktransfer_possible_hour.Visible = true;

                    // The unpaid-delete block is enabled for level-2 companies and disabled in
                    // default; the level 0/1 branch does not set it.
                    ctr_check_misu_delete_block.Enabled = true;

                    if ((AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() ||
                        AppCore.Instance.getLoginCompanyObj().isLevel_1_Company()) &&
                        0 < (m_obj_company.my_level_1_company_config_extend_flag & ObjCompany.MASK_COMPANY_CONFIG_EXTEND_FLAG_1_8388608))
                    {
                        // The map option appears only when the login company is level 0 or 1 and
                        // the loaded company's level-1 extend flag has the
                        // MASK_COMPANY_CONFIG_EXTEND_FLAG_1_8388608 bit. The default branch
                        // repeats the same test.
                        ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Visible = true;
                    }
                    else
                    {
                        ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Visible = false;
                    }

                    chkIsShopCashCardChargeCheck.Enabled = false;

                    // Only this branch shows chkIsSubBrand, and this method never hides it again.
                    chkIsSubBrand.Visible = true;

                    break;

                default:
                    ctr_chk_company_program_fee_use_tax_management.ReadOnly = true;
                    ctr_chk_company_program_fee_use_tax_management.Visible = false;

                    ctr_prog_fee_tax_info.Visible = true;

                    // For companies below level 2, the button listing every parent's program fee
                    // is visible only to login companies of level 0 or 1.
                    if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0 ||
                        AppCore.Instance.getLoginCompanyObj().company_level_cd == 1)
                        ctr_btn_show_all_parent_company_prog_fee.Visible = true;
                    else
                        ctr_btn_show_all_parent_company_prog_fee.Visible = false;

                    ctr_check_company_cash_loan_is_allow.Enabled = false;
                    ctr_tbx_company_cash_loan_possible_amount.Enabled = false;
                    ctr_lbl_company_cash_loan_possible_amount_explain.Enabled = false;

                    ctr_check_misu_delete_block.Enabled = false;

                    if ((AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() ||
                        AppCore.Instance.getLoginCompanyObj().isLevel_1_Company()) &&
                        0 < (m_obj_company.my_level_1_company_config_extend_flag & ObjCompany.MASK_COMPANY_CONFIG_EXTEND_FLAG_1_8388608))
                    {
                        ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Visible = true;
                    }
                    else
                    {
                        ctr_check_company_config_extend_flag_is_use_mobile_naver_map.Visible = false;
                    }

                    chkIsShopCashCardChargeCheck.Enabled = false;
                    break;
            }

            //대행사 (대행사 하는 항목 숨기기)
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd > 1)
            {
                //탁송운임 제외 
                ctr_check_company_order_config_flag_foodtech_cost_not_charge.Visible = false;
                //티페이 수수료 차감하기
                ctr_check_company_order_config_flag_tpay_cost_not_charge.Visible = false;
                //티페이 9,900원 제외하기
                ChkCompanyOrderConfigFlagBeyondCostNotCharge.Visible = false;

                // Logins above level 1 lose these order and shop options. The pages at index 4 and
                // 5 are found by position, so reordering the tab pages changes which pages are
                // hidden.
                ctr_check_shop_config_flag_lock_cash_move.Visible = false;
                ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Visible = false;

                if (xtraTabControl.TabPages.Count > 4)
                {
                    xtraTabControl.TabPages[4].PageVisible = false;
                    xtraTabControl.TabPages[5].PageVisible = false;
                }
            }

            // 정산탁송 제외 허용(본사)
            else
            {
                //탁송운임 제외 
                ctr_check_company_order_config_flag_foodtech_cost_not_charge.Visible = true;
                //티페이 수수료 차감하기
                ctr_check_company_order_config_flag_tpay_cost_not_charge.Visible = true;
                //티페이 9,900원 제외하기
                ChkCompanyOrderConfigFlagBeyondCostNotCharge.Visible = true;

                ctr_check_shop_config_flag_lock_cash_move.Visible = true;
                ctr_check_shop_config_flag_is_hide_shop_cash_card_charge.Visible = true;

                if (xtraTabControl.TabPages.Count > 4)
                {
                    // For logins at level 1 or below, page 4 is always shown, while page 5 appears
                    // only in edit mode.
                    xtraTabControl.TabPages[4].PageVisible = true;

                    if (0 < m_load_object_key)
                    {
                        xtraTabControl.TabPages[5].PageVisible = true;
                    }
                    else
                    {
                        xtraTabControl.TabPages[5].PageVisible = false;
                    }
                }
            }
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0)
            {
                // The extended-option tab is visible only to a level-0 login company.
                ctr_tabpage_extend_option.PageVisible = true;
            }
            else
            {
                ctr_tabpage_extend_option.PageVisible = false;
            }

            //거리정보를 이용한 탁송비 활용시스템의 경우
            if (0 < (m_obj_company.my_level_1_company_order_config_flag & (ObjCompany.MASK_COMPANY_ORDER_CONFIG_FLAG_4)))
                ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Visible = true;
            else
                ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost.Visible = false;


            //세금 값 수정 안되도록 제한 하는 플래그가 적용되어 있는 경우 체크 보이도록 세팅
            if (0 < (m_obj_company.my_level_1_company_config_flag & (ObjCompany.MASK_COMPANY_CONFIG_FLAG_536870912)))
                ctr_check_company_config_extend_flag_company_tax_lock.Visible = true;
            else
                ctr_check_company_config_extend_flag_company_tax_lock.Visible = false;
            //대리점 세팅값 본사 캐쉬지급 허용여부 컨트롤
            if (m_obj_company.isLevel_1_Company())
            {
                // When isLevel_1_Company reports true for the loaded company, the level-1-only
                // settings appear. Page 6 is then shown only if the login company is level 0. Any
                // other loaded company hides them all, including page 6.
                ctr_check_company_config_flag_using_sub_company_shop_card_setup.Visible = true;
                ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Visible = true;
                ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Visible = true;

                ctr_check_company_config_flag_allow_vaccount_none_fee_option.Visible = true;

                ctr_check_company_config_flag_not_use_cash_misu_table.Visible = true;

                ctr_check_company_driver_config_flag_dup_driver_reg_deny.Visible = true;
                chkCompanyLevel1IsRealNameVerificationBlock.Visible = true;

                ctr_check_company_config_flag_allow_tax_company_select.Visible = true;
                ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Visible = true;

                //본사와 대행사만
                if (AppCore.Instance.getLoginCompanyObj().company_level_cd != 0)
                {
                    if (xtraTabControl.TabPages.Count > 6)
                        xtraTabControl.TabPages[6].PageVisible = false;
                }
                else
                {
                    if (xtraTabControl.TabPages.Count > 6)
                        xtraTabControl.TabPages[6].PageVisible = true;
                }
            }
            else
            {
                ctr_check_company_config_flag_using_sub_company_shop_card_setup.Visible = false;
                ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup.Visible = false;
                ctr_check_company_config_flag_using_sub_company_change_drvshp_company.Visible = false;

                ctr_check_company_config_flag_allow_vaccount_none_fee_option.Visible = false;

                ctr_check_company_config_flag_not_use_cash_misu_table.Visible = false;

                ctr_check_company_driver_config_flag_dup_driver_reg_deny.Visible = false;
                chkCompanyLevel1IsRealNameVerificationBlock.Visible = false;

                ctr_check_company_config_flag_allow_tax_company_select.Visible = false;
                ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost.Visible = false;

                if (xtraTabControl.TabPages.Count > 6)
                    xtraTabControl.TabPages[6].PageVisible = false;
            }

            //대행사 일경우
            if (1 == m_obj_company.company_level_cd) 
            {
                // Employment insurance type change and safety-and-health checks are enabled only
                // for a loaded company whose level_cd is exactly 1.
                ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Enabled = true;
                ctr_check_company_config_extend_flag_driver_safety_and_helth.Enabled = true;
            }
            else //대행사가 아닐경우
            {
                ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change.Enabled = false;
                ctr_check_company_config_extend_flag_driver_safety_and_helth.Enabled = false;
            }


            // 상위사에서 차단 플래그가 있다면
            if (0 < (m_obj_company.my_level_1_company_config_extend_flag & (ObjCompany.MASK_COMPANY_CONFIG_EXTEND_FLAG_1_67108864)))
            {
                // If the loaded company's level-1 extend flag has the
                // MASK_COMPANY_CONFIG_EXTEND_FLAG_1_67108864 bit, both virtual-account issue
                // options and their labels are hidden and no enabling below applies.
                ctr_check_company_config_extend_flag_disable_company_level_1_driver_vaccount_issue.Visible = false;
                label_disable_company_level_1_driver_vaccount_issue.Visible = false;

                ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Visible = false;
                label_disable_company_level_2_driver_vaccount_issue.Visible = false;
            }
            // 본인이 대행사 라면
            else
            {
                // 본인 설정 
                if (1 == m_obj_company.company_level_cd)
                {
                    // A level-1 company edits only its own level-1 option; the level-2 pair is
                    // hidden for it.
                    ctr_check_company_config_extend_flag_disable_company_level_1_driver_vaccount_issue.Enabled = true;
                    label_disable_company_level_1_driver_vaccount_issue.Enabled = true;

                    ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Visible = false;
                    label_disable_company_level_2_driver_vaccount_issue.Visible = false;
                }
                else
                {
                    // For levels other than 1 the level-1 option is disabled but stays visible,
                    // and the level-2 pair's visibility is left unchanged.
                    ctr_check_company_config_extend_flag_disable_company_level_1_driver_vaccount_issue.Enabled = false;
                    label_disable_company_level_1_driver_vaccount_issue.Enabled = false;
                }

                // A level-2 company may edit its own option only while getCompanyConfigExtendFlag1
                // reports the level-1 disable setting as off. Example: level 2 with that setting
                // on leaves the pair disabled.
                if (2 == m_obj_company.company_level_cd
                    && !(m_obj_company.getCompanyConfigExtendFlag1(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE)))
                {
                    ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Enabled = true;
                    label_disable_company_level_2_driver_vaccount_issue.Enabled = true;
                }
                else
                {
                    ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue.Enabled = false;
                    label_disable_company_level_2_driver_vaccount_issue.Enabled = false;
                }
            }

            //SMS 권한 컨트롤 설정
            SetSMSControlAuthority();

            //드라이버 앱 종료 버튼 권한 설정
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_EDIT) &&
                    AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL))
            {
                // The driver-app shutdown button needs both DRIVER_OBJ_EDIT and
                // ORDER_DRIVER_CONTROL; missing either hides and disables it.
                ctr_btn_shutdown_sub_driver_app.Enabled = true;
                ctr_btn_shutdown_sub_driver_app.Visible = true;
            }
            else
            {
                ctr_btn_shutdown_sub_driver_app.Enabled = false;
                ctr_btn_shutdown_sub_driver_app.Visible = false;
            }
            if (!AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() && !AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {
                // For login companies below level 1, any of the four extend-flag getters reporting
                // IS_COMPANY_EXTEND_SETTING_EDIT disables the direct children of the three option
                // tabs. Nested controls follow their disabled container, as WinForms does.
                if (m_obj_company.getCompanyConfigExtendFlag2(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_COMPANY_EXTEND_SETTING_EDIT)
                    || m_obj_company.getCompanyConfigExtendFlag3(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_COMPANY_EXTEND_SETTING_EDIT)
                    || m_obj_company.getCompanyConfigExtendFlag4(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_COMPANY_EXTEND_SETTING_EDIT)
                    || m_obj_company.getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.IS_COMPANY_EXTEND_SETTING_EDIT))
                {
                    foreach (Control control in ctr_tabpage_cost_fee.Controls)
                        control.Enabled = false;
                    foreach (Control control in ctr_tabpage_company_option.Controls)
                        control.Enabled = false;
                    foreach (Control control in ctr_tabpage_driver_option.Controls)
                        control.Enabled = false;
                }
            }
            // The mask is cast to int before the AND with the shop flag; the charge-use checkbox
            // appears only when that bit is set on the loaded company's level-1 shop flag.
            if (0 < (m_obj_company.my_level_1_company_shop_config_flag & ((int)ObjCompany.MASK_COMPANY_SHOP_CONFIG_FLAG_512)))
            {
                chkIsShopCashCardChargeUse.Visible = true;
            }
            else
            {
                chkIsShopCashCardChargeUse.Visible = false;
            }


            // The driver origin-location option follows bit MASK_COMPANY_ORDER_CONFIG_FLAG_32 of
            // the loaded company's level-1 order flag.
            if (0 < (m_obj_company.my_level_1_company_order_config_flag & (ObjCompany.MASK_COMPANY_ORDER_CONFIG_FLAG_32)))
                ctr_check_company_order_config_flag_is_use_driver_order_origin_location.Visible = true;
            else
                ctr_check_company_order_config_flag_is_use_driver_order_origin_location.Visible = false;

            if (m_obj_company.company_id == m_obj_company.company_level_4_id)
            {
                // The minimum reserve cash field appears only when the loaded company is its own
                // level-4 company.
                ctr_lbl_minimum_reserve_cash.Visible = true;
                tbxMinimumReserveCash.Visible = true;
            }
            else
            {
                ctr_lbl_minimum_reserve_cash.Visible = false;
                tbxMinimumReserveCash.Visible = false;
            }
        }

        //SMS 변경 컨트롤 통제
        private void SetSMSControlAuthority()
        {
            // The bit is tested in six flag fields: levels 1 to 4, the parent and the company
            // itself. If it is set in any of them, the SMS info-change authority counts as in use.
            // This local value is separate from the m_was_sms_authority_info_change_used field
            // read just below.
            bool was_sms_authority_info_change_used = (0 < (m_obj_company.my_level_1_company_config_flag & (int)ObjCompany.MASK_COMPANY_CONFIG_FLAG_4194304))
                                                       || (0 < (m_obj_company.my_level_2_company_config_flag & (int)ObjCompany.MASK_COMPANY_CONFIG_FLAG_4194304))
                                                       || (0 < (m_obj_company.my_level_3_company_config_flag & (int)ObjCompany.MASK_COMPANY_CONFIG_FLAG_4194304))
                                                       || (0 < (m_obj_company.my_level_4_company_config_flag & (int)ObjCompany.MASK_COMPANY_CONFIG_FLAG_4194304))
                                                       || (0 < (m_obj_company.my_parent_company_config_flag & (int)ObjCompany.MASK_COMPANY_CONFIG_FLAG_4194304))
                                                       || (0 < (m_obj_company.my_company_config_flag & (int)ObjCompany.MASK_COMPANY_CONFIG_FLAG_4194304));

            // A "changed" value is true when the matching m_was_ field is true and its checkbox is
            // now unchecked. Example: the field is true and the user clears the box, so the value
            // becomes true.
            bool was_sms_authority_info_change_changed = m_was_sms_authority_info_change_used
                                                         && !ctr_check_company_config_flag_sms_authority_info_change.Checked;

            bool was_sms_authority_cash_withdraw_changed = m_was_sms_authority_cash_withdraw_used
                                                           && !ctr_check_company_config_flag_sms_authority_cash_withdraw.Checked;

            // The authority-number label, box and send button are enabled only for a stored
            // company (company_id above 0) when any of the three conditions holds. In add mode
            // company_id is not positive, so they stay disabled.
            if (0 < m_obj_company.company_id
                && (was_sms_authority_info_change_used || was_sms_authority_info_change_changed
                    || was_sms_authority_cash_withdraw_changed))
            {
                ctr_lbl_req_authority_num_send.Enabled = true;
                ctr_tbx_req_authority_number.Enabled = true;
                ctr_btn_req_authority_num_send.Enabled = true;
            }
            else
            {
                ctr_lbl_req_authority_num_send.Enabled = false;
                ctr_tbx_req_authority_number.Enabled = false;
                ctr_btn_req_authority_num_send.Enabled = false;
            }
        }
        /// <summary>
        /// 다이얼로그 데이터 받기
        /// </summary>
        public void setDialogData()
        {
            //조회 액션
            if (0 < m_load_object_key)
            {
                // The edit path loads the company first, because the virtual-account loads that
                // follow take its level 0 and level 1 ids and company_id as keys.
                m_obj_company.loadFromDB(m_load_object_key);

                //가상계좌 호출하여주기
                m_obj_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id,
                    ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);

                // The same keys are used with BRAND_POINT instead of CASH_POINT, giving a separate
                // brand-point account object.
                m_obj_brand_point_vaccount.loadFromDB(m_obj_company.company_level_0_id, m_obj_company.company_level_1_id,
                    ObjVAccount.ASSIGN_USER_TYPE.COMPANY, m_obj_company.company_id, ObjVAccount.VACCOUNT_TYPE_CD.BRAND_POINT);

                //상위사업체별 프로그램 사용료
                m_obj_company_parent_all_program_fee.loadFromDB(m_load_object_key);
                // Keeps the state code as loaded, so the dialog retains the value from before any
                // edit.
                m_old_state_cd = m_obj_company.state_cd;

                //사이트별 공지용 게시판 번호 가져오기
                m_obj_event_board.loadFromDB(m_obj_company.company_level_1_id);
            }

            //등록액션
            else
            {
                //기본객체 생성
                m_obj_company.initObj();
                // In add mode every related object is reset through initObj instead of being
                // loaded, so setDlgControlData always reads initialised objects.
                m_obj_vaccount.initObj();
                m_obj_brand_point_vaccount.initObj();
                m_obj_company_parent_all_program_fee.initObj();
                m_obj_event_board.initObj();
            }

            //값을 오브젝트에서 불러와 컨트롤에 각각 넣어줌
            setDlgControlData();

            //사용자 권한 저장,수정 버튼 제어
            if (0 == m_obj_company.company_id &&
                !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                //신규 대리점 등록 버튼 안보이도록 제어
                ctr_btn_save.Visible = false;

                // Adding without COMPANY_OBJ_ADD hides the save and virtual-account buttons. When
                // the user has the authority, they keep their designer visibility.
                ctr_btn_virtual_account_assign.Visible = false;
                ctr_btn_virtual_account_delete.Visible = false;
            }
            else if (0 < m_obj_company.company_id &&
                !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                // An existing company edited without COMPANY_OBJ_EDIT hides the same three
                // buttons.
                ctr_btn_save.Visible = false;

                ctr_btn_virtual_account_assign.Visible = false;
                ctr_btn_virtual_account_delete.Visible = false;
            }

            // 대행사별 최대 차감 금액 컨트롤을 통제합니다.
            if (m_obj_company.company_id == m_obj_company.company_level_2_id)
            {
                // The minus-cash field appears and is enabled only when the loaded company is its
                // own level-2 company and is_use_minus_cash_amount_value equals 1. In the same
                // level-2 case the shop cost limit and its label are always shown.
                if (1 == m_obj_company.is_use_minus_cash_amount_value)
                {
                    ctr_lbl_minus_cash.Visible = true;
                    tbxMinusCash.Visible = true;
                    tbxMinusCash.Enabled = true;
                }
                else
                {
                    ctr_lbl_minus_cash.Visible = false;
                    tbxMinusCash.Visible = false;
                    tbxMinusCash.Enabled = false;
                }
                labelControl142.Visible = true;
                TbxMaxShopCostLimit.Visible = true;
            }
            else
            {
                // Any company that is not its own level-2 company gets the minus-cash and
                // cost-limit controls hidden. Next, the event board group is enabled only for a
                // login company at level 1 or below viewing a company that isLevel_1_Company
                // reports as level 1.
                ctr_lbl_minus_cash.Visible = false;
                tbxMinusCash.Visible = false;
                tbxMinusCash.Enabled = false;
                labelControl142.Visible = false;
                TbxMaxShopCostLimit.Visible = false;
            }

            // 상태변경 처리완료팝업 설정 컨트롤을 통제합니다.
            if (1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd && m_obj_company.isLevel_1_Company())
                groupControlEventBoard.Enabled = true;
            else
                groupControlEventBoard.Enabled = false;
        }
        #endregion -- 콘트롤 데이터 생성 --

        #endregion
    }
}
