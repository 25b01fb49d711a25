/*
 * Fills every control of the company dialog from the loaded company object and its two virtual
 * account objects, one section method per tab area, called in a fixed sequence by
 * setDlgControlData. The base section picks the parent company, copies plain fields, and loads the
 * cash deduct group dictionaries before deciding which groups the combo offers and whether it can
 * be edited. The two virtual account sections derive button states from the text they just wrote,
 * so each text box must be set before its buttons are evaluated. The login company held by AppCore
 * decides editability of the deduct group and access to brand point accounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using Lanlabex.Utility;

/*
 * APP에서 사용하는 모듈.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// [D/B관리] - [회사관리] 에서 회사정보 추가/정정/삭제 를 하는 Popup
    /// </summary>
    public partial class FormDlgCompany : TelsaVan.CompanyUserPc.FormDialog.FormDlgBase
    {
        /// <summary>
        /// 공통 컨트롤 데이터를 설정한다.
        /// </summary>
        private void setDlgControlData()
        {
            // The base section runs first; it also loads the deduct group dictionaries that its
            // own combo filling relies on.
            this.setDlgControlData_Base();
            // The general and brand point virtual accounts are shown from separate objects, either
            // of which may be null, so each section checks its own object.
            this.setDlgControlData_VAccountInfo();
            this.setDlgControlData_BrandPointVAccountInfo();
            this.setDlgControlData_Cost_Fee();
            this.setDlgControlData_Company_Option();
            this.setDlgControlData_Driver_Option();
            // 이벤트 배너 설정.
            this.setDlgControlData_EventBoard();
        }

        /// <summary>
        /// 공통 컨트롤 데이터를 설정한다.
        /// </summary>
        private void setDlgControlData_Base()
        {
            // A positive parent id means the company already has a parent; zero or a negative
            // value falls through to the login company, so a company without a parent defaults to
            // being shown under the logged-in company.
            if (0 < m_obj_company.company_parent_id)
            {
                this.selectParentCompany(m_obj_company.company_parent_id);
            }
            else
            {
                this.selectParentCompany(AppCore.Instance.getLoginUserCompanyID());
            }

            // Numeric codes are turned into strings because the combo items are keyed by text; a
            // level code of 2 selects the item keyed "2".
            ctr_cbx_company_level_cd.ComboBoxSetSelectByKey(m_obj_company.company_level_cd.ToString(), true);
            ctr_cbx_state_cd.ComboBoxSetSelectByKey(m_obj_company.state_cd.ToString(), true);

            ctr_tbx_company_name.EditValue = m_obj_company.company_name;
            ctr_tbx_company_num.EditValue = m_obj_company.company_num;
            ctr_tbx_company_tel_num.EditValue = m_obj_company.tel_num;
            ctr_tbx_company_fax_num.EditValue = m_obj_company.fax_num;
            ctr_tbx_company_homepage.EditValue = m_obj_company.homepage;

            ctr_tbx_locate_address.EditValue = m_obj_company.locate_address;
            ctr_tbx_locate_alternative_address.EditValue = m_obj_company.locate_alternative_address;

            // Both coordinates must be nonzero for the map button glyph to be skinned; a company
            // with only one coordinate set counts as having no stored location.
            if (0 != m_obj_company.locate_crypt_x && 0 != m_obj_company.locate_crypt_y)
            {
                ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }

            ctr_tbx_locate_memo.EditValue = m_obj_company.locate_memo;
            ctr_tbx_zip_code.EditValue = m_obj_company.zip_code;

            ctr_tbx_keyphone_recv_line_num.EditValue = m_obj_company.keyphone_recv_line_num;

            ctr_tbx_manager_name.EditValue = m_obj_company.manager_name;
            ctr_tbx_manager_contact_num.EditValue = m_obj_company.manager_contact_num;
            ctr_tbx_manager_email.EditValue = m_obj_company.manager_email;

            ctr_tbx_account_bank_name.EditValue = m_obj_company.account_bank_name;
            ctr_tbx_account_num.EditValue = m_obj_company.account_num;
            ctr_tbx_account_person_name.EditValue = m_obj_company.account_person_name;
            ctr_tbx_company_withdraw_min_remain.EditValue = m_obj_company.company_withdraw_min_remain;
            // Checkbox states come from getCompanyConfigFlag, one enum member per checkbox, rather
            // than from separate boolean fields.
            ctr_check_company_config_flag_account_withdraw.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ACCOUNT_WITHDRAW);

            ctr_tbx_biz_name.EditValue = m_obj_company.biz_name;

            ctr_tbx_biz_num.EditValue = m_obj_company.biz_num;
            ctr_tbx_biz_type.EditValue = m_obj_company.biz_type;
            ctr_tbx_biz_condition.EditValue = m_obj_company.biz_condition;

            ctr_tbx_biz_ceo_name.EditValue = m_obj_company.biz_ceo_name;
            ctr_cbx_biz_ceo_gender_type.ComboBoxSetSelectByKey(m_obj_company.biz_ceo_gender_type.ToString(), true);
            ctr_tbx_biz_ceo_birthdate.EditValue = m_obj_company.biz_ceo_birthdate;
            ctr_tbx_biz_email.EditValue = m_obj_company.biz_email;
            ctr_tbx_biz_ceo_social_num.EditValue = m_obj_company.biz_ceo_social_num;

            ctr_tbx_corp_registration_num.EditValue = m_obj_company.corp_registration_num;

            ctr_check_company_config_flag_use_vaccount_none_fee_option.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_VACCOUNT_NONE_FEE_OPTION);

            ctr_tbx_memo.Text = m_obj_company.memo;
            // DateTime.MinValue marks an unset registration time and shows an empty box; otherwise
            // only the date part is shown, without the time.
            ctr_tbx_reg_datetime.Text = DateTime.MinValue == m_obj_company.reg_datetime ? "" : m_obj_company.reg_datetime.ToString("yyyy-MM-dd");

            // An unset deletion time clears the date editor with null instead of displaying the
            // minimum date value.
            if (DateTime.MinValue == m_obj_company.del_datetime)
            {
                ctr_dte_del_datetime.EditValue = null;
            }
            else
            {
                ctr_dte_del_datetime.EditValue = m_obj_company.del_datetime;
            }
            
            // 계약고객은 수정불가처리.
            if ( m_obj_company.company_id == AppCore.Instance.getLoginUserCompanyID() )
            {
                // The deduct group cannot be changed when the dialog shows the login user's own
                // company.
                ctr_cbx_cash_deduct_group.ReadOnly = true;
            }
            else
            {
                ctr_cbx_cash_deduct_group.ReadOnly = false;
            }

            // 수익정산그룹 로딩.
            loadCashDeductGroup();

            // Items are cleared after loading so that repeated calls refill the combo instead of
            // appending the same groups again.
            ctr_cbx_cash_deduct_group.Properties.Items.Clear();

            // If the company's current group is among the groups the login company may assign,
            // only those are offered. Otherwise every group is listed read-only, so the current
            // group still has an item to select and display.
            if ( m_dic_able_deduct_group.ContainsKey(m_obj_company.company_cash_deduct_group_id) == true )
            {
                // 수수료그룹 에디트박스 수정가능처리.
                ctr_cbx_cash_deduct_group.ReadOnly = m_obj_company.company_id == AppCore.Instance.getLoginUserCompanyID();

                for (int i = 0; i < m_dic_able_deduct_group.Count; i++)
                {
                    // Each entry becomes an item keyed by the group id as text with the dictionary
                    // value as its caption, added in dictionary enumeration order.
                    ctr_cbx_cash_deduct_group.ComboBoxAddItem(m_dic_able_deduct_group.ToArray()[i].Key.ToString(), m_dic_able_deduct_group.ToArray()[i].Value);
                }
            }
            else
            {
                // 수수료그룹 에디트박스 수정불가처리.
                ctr_cbx_cash_deduct_group.ReadOnly = true;

                // 전체 그룹 에디트박스에 넣어줌.
                for (int i = 0; i < m_dic_total_deduct_group.Count; i++)
                {
                    // In this branch the combo is read-only, so the full list only lets the
                    // existing group id resolve to a visible entry.
                    ctr_cbx_cash_deduct_group.ComboBoxAddItem(m_dic_total_deduct_group.ToArray()[i].Key.ToString(), m_dic_total_deduct_group.ToArray()[i].Value);
                }
            }

            // 선택하기.
            ctr_cbx_cash_deduct_group.ComboBoxSetSelectByKey(m_obj_company.company_cash_deduct_group_id.ToString(), true);
        }

        /// <summary>
        /// VAccount 정보를 표시합니다.
        /// </summary>
        private void setDlgControlData_VAccountInfo()
        {
            // An account is shown only when the object exists and has a positive assigned user id;
            // the text reads as the account number followed by the bank name in parentheses.
            if ( null != m_obj_vaccount && 0 < m_obj_vaccount.assign_user_id )
            {
                ctr_tbx_vitual_account_num.EditValue = m_obj_vaccount.vaccount_num + " (" + m_obj_vaccount.vaccount_bank_name + " )";
            }
            else
            {
                ctr_tbx_vitual_account_num.EditValue = "";
            }

            // Button states follow the displayed text, not the object: an empty box allows
            // assigning only, a filled box allows deleting only, so the two buttons are never
            // enabled together.
            if ( "" != ctr_tbx_vitual_account_num.EditValue.ToString() )
            {
                ctr_btn_virtual_account_assign.Enabled = false;
                ctr_btn_virtual_account_delete.Enabled = true;
            }
            else
            {
                ctr_btn_virtual_account_assign.Enabled = true;
                ctr_btn_virtual_account_delete.Enabled = false;
            }
        }

        /// <summary>
        /// 브랜드포인트 충전머니 VAccount 정보를 표시합니다.
        /// </summary>
        private void setDlgControlData_BrandPointVAccountInfo()
        {
            // Same display rule as the general virtual account, applied to the brand point charge
            // account object.
            if (null != m_obj_brand_point_vaccount && 0 < m_obj_brand_point_vaccount.assign_user_id)
            {
                ctr_tbx_brand_point_vitual_account_num.EditValue = m_obj_brand_point_vaccount.vaccount_num + " (" + m_obj_brand_point_vaccount.vaccount_bank_name + " )";
            }
            else
            {
                ctr_tbx_brand_point_vitual_account_num.EditValue = "";
            }

            // Only a login company at level 0 or level 1 gets working brand point buttons; for any
            // other level both stay disabled whatever the account state.
            if ( AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() || AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() )
            {
                // The text box was set just above, so an assigned account disables assigning and
                // enables deleting.
                if ("" != ctr_tbx_brand_point_vitual_account_num.EditValue.ToString())
                {
                    ctr_btn_brand_point_virtual_account_assign.Enabled = false;
                    ctr_btn_brand_point_virtual_account_delete.Enabled = true;
                }
                else
                {
                    ctr_btn_brand_point_virtual_account_assign.Enabled = true;
                    ctr_btn_brand_point_virtual_account_delete.Enabled = false;
                }
            }
            else
            {
                // 계약고객이나 1차 가맹사에서만 가상계좌 발급처리가 가능합니다.
                ctr_btn_brand_point_virtual_account_assign.Enabled = false;
                ctr_btn_brand_point_virtual_account_delete.Enabled = false;
            }
        }

        /// <summary>
        /// 다이얼로그에 수수료 정보값을 설정한다.
        /// </summary>
        private void setDlgControlData_Cost_Fee()
        {
            // 기본
            ctr_tbx_basic_order_cost.EditValue = m_obj_company.basic_order_cost;
            // This flag decides, as its checkbox, whether the basic cost is set for orders without
            // coordinates; it is read through getCompanyConfigFlag like the other config flags.
            ctr_check_company_config_flag_none_xy_set_basic_cost.Checked = m_obj_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.NONE_XY_SET_BASIC_COST);
            // Any positive calculation type code checks the box; zero or a negative code leaves it
            // unchecked.
            ctr_check_shop_order_cost_calculate_type_cd.Checked = 0 < m_obj_company.shop_order_cost_calculate_type_cd ? true : false;
            ctr_tbx_basic_order_additional_cost.EditValue = m_obj_company.basic_order_additional_cost;
            ctr_tbx_basic_order_support_cost.EditValue = m_obj_company.basic_order_support_cost;
            ctr_tbx_basic_driver_order_fee.EditValue = m_obj_company.basic_driver_order_fee;
            ctr_tbx_basic_shop_order_fee.EditValue = m_obj_company.basic_shop_order_fee;
            // The shop fee measure combo is keyed by the measure code as text, like the other
            // measure combos below.
            ctr_cbx_basic_shop_order_fee_measure.ComboBoxSetSelectByKey(m_obj_company.basic_shop_order_fee_measure.ToString(), true);

            // 인센티브 절감비용
            ctr_tbx_bind_order_discount_cost.EditValue = m_obj_company.bind_order_discount_cost;
            // The all-shop option for the discount cost comes from the bind order flags, a
            // separate flag set from the company config flags.
            ctr_check_bind_order_flag_discount_cost_set_all_shop.Checked = m_obj_company.getBindOrderFlag(ObjCompany.BIND_ORDER_FLAG.DISCOUNT_COST_SET_ALL_SHOP);

            // 동선운전기사 추가비용
            ctr_tbx_route_order_additional_cost.EditValue = m_obj_company.route_order_additional_cost;
            // This checkbox is always checked here, regardless of any value stored on the company.
            ctr_check_route_order_flag_additional_cost_set_all_shop.Checked = true;


            // 하위가맹사 과금설정
            ctr_tbx_shop_monthly_fee_to_level_1.EditValue = m_obj_company.shop_monthly_fee_to_level_1;
            // Levels 1 to 4 each have a monthly fee value in a text box and a matching measure
            // combo set a few lines below, so level n's amount and unit stay paired by suffix.
            ctr_tbx_shop_monthly_fee_to_level_2.EditValue = m_obj_company.shop_monthly_fee_to_level_2;
            ctr_tbx_shop_monthly_fee_to_level_3.EditValue = m_obj_company.shop_monthly_fee_to_level_3;
            ctr_tbx_shop_monthly_fee_to_level_4.EditValue = m_obj_company.shop_monthly_fee_to_level_4;
            // Each measure combo selects by its stored code converted to text; a code with no
            // matching item leaves that combo's choice to ComboBoxSetSelectByKey.
            ctr_cbx_shop_monthly_fee_to_level_1_measure.ComboBoxSetSelectByKey(m_obj_company.shop_monthly_fee_to_level_1_measure.ToString(), true);
            ctr_cbx_shop_monthly_fee_to_level_2_measure.ComboBoxSetSelectByKey(m_obj_company.shop_monthly_fee_to_level_2_measure.ToString(), true);
            ctr_cbx_shop_monthly_fee_to_level_3_measure.ComboBoxSetSelectByKey(m_obj_company.shop_monthly_fee_to_level_3_measure.ToString(), true);
            ctr_cbx_shop_monthly_fee_to_level_4_measure.ComboBoxSetSelectByKey(m_obj_company.shop_monthly_fee_to_level_4_measure.ToString(), true);

            // Daily fees follow the same four-level pattern of amount boxes first, then their
            // measure combos.
            ctr_tbx_shop_daily_fee_to_level_1.EditValue = m_obj_company.shop_daily_fee_to_level_1;
            ctr_tbx_shop_daily_fee_to_level_2.EditValue = m_obj_company.shop_daily_fee_to_level_2;
            ctr_tbx_shop_daily_fee_to_level_3.EditValue = m_obj_company.shop_daily_fee_to_level_3;
            ctr_tbx_shop_daily_fee_to_level_4.EditValue = m_obj_company.shop_daily_fee_to_level_4;
            ctr_cbx_shop_daily_fee_to_level_1_measure.ComboBoxSetSelectByKey(m_obj_company.shop_daily_fee_to_level_1_measure.ToString(), true);
            ctr_cbx_shop_daily_fee_to_level_2_measure.ComboBoxSetSelectByKey(m_obj_company.shop_daily_fee_to_level_2_measure.ToString(), true);
            ctr_cbx_shop_daily_fee_to_level_3_measure.ComboBoxSetSelectByKey(m_obj_company.shop_daily_fee_to_level_3_measure.ToString(), true);
            ctr_cbx_shop_daily_fee_to_level_4_measure.ComboBoxSetSelectByKey(m_obj_company.shop_daily_fee_to_level_4_measure.ToString(), true);
            
            // Per-order shop fees use the same four-level layout as the monthly and daily fees.
            ctr_tbx_shop_order_fee_to_level_1.EditValue = m_obj_company.shop_order_fee_to_level_1;
            ctr_tbx_shop_order_fee_to_level_2.EditValue = m_obj_company.shop_order_fee_to_level_2;
            ctr_tbx_shop_order_fee_to_level_3.EditValue = m_obj_company.shop_order_fee_to_level_3;
            ctr_tbx_shop_order_fee_to_level_4.EditValue = m_obj_company.shop_order_fee_to_level_4;
            ctr_cbx_shop_order_fee_to_level_1_measure.ComboBoxSetSelectByKey(m_obj_company.shop_order_fee_to_level_1_measure.ToString(), true);
            ctr_cbx_shop_order_fee_to_level_2_measure.ComboBoxSetSelectByKey(m_obj_company.shop_order_fee_to_level_2_measure.ToString(), true);
            ctr_cbx_shop_order_fee_to_level_3_measure.ComboBoxSetSelectByKey(m_obj_company.shop_order_fee_to_level_3_measure.ToString(), true);
            ctr_cbx_shop_order_fee_to_level_4_measure.ComboBoxSetSelectByKey(m_obj_company.shop_order_fee_to_level_4_measure.ToString(), true);


            // Per-order driver fees complete the four fee groups, again with amounts first and
            // measures after.
            ctr_tbx_driver_order_fee_to_level_1.EditValue = m_obj_company.driver_order_fee_to_level_1;
            ctr_tbx_driver_order_fee_to_level_2.EditValue = m_obj_company.driver_order_fee_to_level_2;
            ctr_tbx_driver_order_fee_to_level_3.EditValue = m_obj_company.driver_order_fee_to_level_3;
            ctr_tbx_driver_order_fee_to_level_4.EditValue = m_obj_company.driver_order_fee_to_level_4;
            ctr_cbx_driver_order_fee_to_level_1_measure.ComboBoxSetSelectByKey(m_obj_company.driver_order_fee_to_level_1_measure.ToString(), true);
            ctr_cbx_driver_order_fee_to_level_2_measure.ComboBoxSetSelectByKey(m_obj_company.driver_order_fee_to_level_2_measure.ToString(), true);
            ctr_cbx_driver_order_fee_to_level_3_measure.ComboBoxSetSelectByKey(m_obj_company.driver_order_fee_to_level_3_measure.ToString(), true);
            ctr_cbx_driver_order_fee_to_level_4_measure.ComboBoxSetSelectByKey(m_obj_company.driver_order_fee_to_level_4_measure.ToString(), true);
            
            // This checkbox comes from the parent fee config flags, a third flag set separate from
            // the config and bind order flags.
            ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Checked = m_obj_company.getCompanyParentFeeConfigFlag(ObjCompany.COMPANY_PARENT_FEE_CONFIG_FLAG.ORDER_FEE_NOT_DEDUCT_WHEN_BENIFIT_ZERO);

            // 가맹비 스텝퍼.
            ctr_tbx_prog_fee_to_parent.EditValue = m_obj_company.prog_fee_to_parent;
        }
    }
}
