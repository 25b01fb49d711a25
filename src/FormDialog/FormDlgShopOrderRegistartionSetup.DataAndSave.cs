/*
 * Moves a shop's order-registration, management-fee and profit-share settings between three
 * in-memory objects and the dialog's controls, and saves them. setDataFromObject copies
 * m_shop_order_registration_setting, m_shop_management_fee_setting and
 * m_company_shop_profit_share_biz_person into the controls and sets the first enabled state.
 * setControlAuthority then decides which optional controls are visible, using the company id that
 * setDataFromObject stored. On save, setDataFromControl writes the control values back into the
 * same three objects, and then each object saves itself. The CheckedChanged handlers enable or
 * disable dependent controls as the user toggles checkboxes and fee-type radios.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderRegistartionSetup : FormDlgBase
    {
        /// <summary>
        /// Reads the three setting objects as they are when it is called and pushes their values
        /// into the controls. It does not load them itself, so they must already hold the shop's
        /// data.
        /// </summary>
        private void setDataFromObject()
        {
            // A shop id of 0 or less means no shop is attached. In that case the shop lookup is
            // skipped and m_company_id keeps whatever value it already had.
            if (0 < m_shop_order_registration_setting.shop_id)
            {
                ObjShop obj = new ObjShop();
                // Loads the shop record for its company id and display fields. The m_company_id
                // set on the next line is the id that setControlAuthority later uses for its
                // company lookup.
                obj.loadFromDB(m_shop_order_registration_setting.shop_id);
                m_company_id = obj.company_id;
                ctr_tbx_shop_name.Text = obj.shop_name;
                ctr_tbx_shop_tel.Text = KnUtil.formatTelNumber(obj.tel_num);
                // The usage counts shown here come from the registration setting, not from the
                // shop record loaded above.
                ctr_lbl_shop_order_count_info.Text = string.Format("※ 당월: {0} 건, 당일: {1} 건 사용중"
                    , KnUtil.formatMoney(m_shop_order_registration_setting.monthly_use_count)
                    , KnUtil.formatMoney(m_shop_order_registration_setting.daily_use_count));
            }
            else
            {
                // Without a shop, the text fields that would show shop data are blanked.
                ctr_lbl_shop_order_count_info.Text = "";
                ctr_tbx_shop_tel.Text = "";
                ctr_lbl_shop_order_count_info.Text = "";
            }

            //배송정보 입력 탭
            //등록 사용 여부 체크
            ctr_check_shop_order_registration_use.Checked = 0 < (m_shop_order_registration_setting.order_registration_use) ? true : false;
            //배송 취소 사용 여부 체크
            ctr_check_shop_order_registration_flag_cancel.Checked = m_shop_order_registration_setting.getOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_CANCEL);
            //자체 배송 버튼 보이기 여부 체크
            ctr_check_shop_order_registration_flag_self.Checked = m_shop_order_registration_setting.getOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.SELF_DELIVERY);
            //vat사용여부
            ctr_check_shop_order_registration_flag_vat.Checked = m_shop_order_registration_setting.getOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.VAT);
            //결재수단 설정
            switch((ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE)m_shop_order_registration_setting.order_cost_pay_type_cd)
            {
                // Maps the stored pay type code to one of three radios. A code outside these three
                // cases checks none of them, so the radios keep whatever state they had before.
                case ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_POINT_PAYMENT:
                    ctr_radio_order_cost_pay_type_cd_0.Checked = true;
                    break;
                case ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_PAYMENT:
                    ctr_radio_order_cost_pay_type_cd_1.Checked = true;
                    break;
                case ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.MILEAGE_POINT_PAYMENT:
                    ctr_radio_order_cost_pay_type_cd_2.Checked = true;
                    break;
            }
            //배송건 획득 대리점 설정
            selectCompany(m_shop_order_registration_setting.obtain_company_id);
            //획득 대리점 수수료
            ctr_tbx_running_company_order_fee.EditValue = m_shop_order_registration_setting.obtain_company_order_fee;
            // Together with the line above, these two fees are read back from the same two
            // controls in setDataFromControl. A control renamed or swapped in one place must
            // change in both.
            ctr_tbx_obtain_company_order_recv_fee.EditValue = m_shop_order_registration_setting.obtain_company_order_recv_fee;

            //배송건 제한 수량 관련
            ctr_check_shop_order_registration_order_count_limit.Checked = m_shop_order_registration_setting.getOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_COUNT_LIMIT);
            // The max counts are shown even when the count-limit flag is off. Only their enabled
            // state depends on the flag, which is set further down.
            ctr_tbx_order_monthly_max_count.EditValue = m_shop_order_registration_setting.order_monthly_max_count;
            ctr_tbx_order_daily_max_count.EditValue = m_shop_order_registration_setting.order_daily_max_count;
            // Remaining equals max minus used. For example, a monthly max of 100 with 30 used
            // shows 70 after the prefix. Usage above the max shows a negative figure.
            ctr_tbx_order_monthly_remain_count.Text = string.Format("잔여: {0}", KnUtil.formatMoney(m_shop_order_registration_setting.order_monthly_max_count - m_shop_order_registration_setting.monthly_use_count));
            ctr_tbx_order_daily_remain_count.Text = string.Format("잔여: {0}", KnUtil.formatMoney(m_shop_order_registration_setting.order_daily_max_count - m_shop_order_registration_setting.daily_use_count));
            //배송건 고정 수수료 설정
            ctr_tbx_order_fee_fix_amount.EditValue = m_shop_order_registration_setting.order_fee_fix_amount;
            //배송건 변동 수수료 설정
            ctr_tbx_order_fee_percent_amount.EditValue = m_shop_order_registration_setting.order_fee_percent_amount;
            //배송건 수수료 차감시점
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_charge_type_cd, m_shop_order_registration_setting.order_fee_charge_type_cd.ToString(), true);
            // The start day is loaded for every charge type, but the branch below enables the
            // field only when the stored charge type code is 0.
            ctr_tbx_order_fee_charge_start_day.EditValue = m_shop_order_registration_setting.order_fee_charge_start_day;
            // This enabled state is decided once, from the stored code, when the data is loaded.
            if (0 == m_shop_order_registration_setting.order_fee_charge_type_cd)
            {
                ctr_tbx_order_fee_charge_start_day.Enabled = true;
            }
            else
            {
                ctr_tbx_order_fee_charge_start_day.Enabled = false;
            }
            //배송건 수수료 차감 시작 건수
            ctr_tbx_order_fee_charge_start_order_count.EditValue = m_shop_order_registration_setting.order_fee_charge_start_order_count;
            //라이더 배송 이행 수수료 사용 여부
            ctr_cbx_is_use_driver_fee_fix.Checked = (1 == m_shop_order_registration_setting.driver_fee_is_use) ? true : false;
            // Calls the checkbox's CheckedChanged handler directly with null arguments, so its
            // effect applies to the loaded value. That handler therefore must not depend on sender
            // or e.
            ctr_cbx_is_use_driver_fee_fix_CheckedChanged(null, null);
            //라이더 배송 이행 수수료 설정
            ctr_tbx_driver_fee_fix_amount.EditValue = m_shop_order_registration_setting.driver_fee_fix_amount;
            // The fix and percent driver fees are both loaded, whatever the driver_fee_is_use
            // value is.
            ctr_tbx_driver_fee_percent_amount.EditValue = m_shop_order_registration_setting.driver_fee_percent_amount;
            //배송건 회사 수납 설정
            ctr_tbx_shop_cost_company_take_amount.EditValue = m_shop_order_registration_setting.shop_cost_company_take_amount;
            // A measure of 0 checks the won radio and a measure of 1 checks the percent radio. Any
            // other stored value sets both to false, and on save that reads back as 1, because
            // only the won radio is tested.
            ctr_radio_shop_cost_company_take_amount_measure_won.Checked = (0 == (m_shop_order_registration_setting.shop_cost_company_take_amount_measure)) ? true : false;
            ctr_radio_shop_cost_company_take_amount_measure_percent.Checked = (1 == (m_shop_order_registration_setting.shop_cost_company_take_amount_measure)) ? true : false;
            ctr_tbx_shop_cost_company_take_additional_amount.EditValue = m_shop_order_registration_setting.shop_cost_company_take_additional_amount;
            // The additional amount follows the same 0/1 rule as the take amount above. It is
            // saved the same way, by testing only the won radio.
            ctr_radio_shop_cost_company_take_additional_amount_measure_won.Checked = (0 == (m_shop_order_registration_setting.shop_cost_company_take_additional_amount_measure)) ? true : false;
            ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Checked = (1 == (m_shop_order_registration_setting.shop_cost_company_take_additional_amount_measure)) ? true : false;
            // These two checkboxes read separate bits of the company-take flag. Whether the
            // origin-location box is visible is decided later, in setControlAuthority.
            ctr_cbx_shop_cost_company_take_flag_order_origin_location.Checked = m_shop_order_registration_setting.getShopCostCompanyTakeFlag(ObjShopOrderRegistrationSetting.SHOP_COST_COMPANY_TAKE_FLAG.ORDER_ORIGIN_LOCATION);
            ctr_cbx_shop_cost_company_take_flag_share_order.Checked = m_shop_order_registration_setting.getShopCostCompanyTakeFlag(ObjShopOrderRegistrationSetting.SHOP_COST_COMPANY_TAKE_FLAG.SHARE_ORDER);

            //배송건 회사 지급 설정
            ctr_tbx_shop_cost_company_support_amount.EditValue = m_shop_order_registration_setting.shop_cost_company_support_amount;
            //등록 사용 여부 체크 비활성화
            ctr_check_shop_order_registration_flag_cancel.Enabled = ctr_check_shop_order_registration_use.Checked;
            // The cancel and self-delivery checkboxes follow the registration-use checkbox, and
            // the four count fields follow the count-limit checkbox. This is the same rule the two
            // CheckedChanged handlers apply, so the first state matches what toggling would
            // produce.
            ctr_check_shop_order_registration_flag_self.Enabled = ctr_check_shop_order_registration_use.Checked;
            ctr_tbx_order_monthly_max_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_daily_max_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_monthly_remain_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_daily_remain_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;

            // Selects the management-fee type radio from the stored code. A code that matches none
            // of the three cases leaves every radio unchanged.
            switch ((ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE)m_shop_management_fee_setting.management_fee_type_cd)
            {
                case ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.NONE:
                    ctr_radio_shop_management_fee_type_0.Checked = true;
                    break;
                case ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.MONTHLY:
                    ctr_radio_shop_management_fee_type_1.Checked = true;
                    {
                        // The radio is checked before the date is assigned. If the radio's
                        // CheckedChanged handler runs, it resets the date to now, so assigning the
                        // stored date afterwards keeps it. DateTime.MinValue is treated as no date
                        // and replaced with the current time.
                        DateMonthStartDatetime.EditValue = (m_shop_management_fee_setting.start_datetime == DateTime.MinValue ? DateTime.Now : m_shop_management_fee_setting.start_datetime);
                    }
                    break;
                case ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.DAILY:
                    ctr_radio_shop_management_fee_type_2.Checked = true;
                    {
                        // Uses the same order and the same MinValue fallback as the monthly case,
                        // but for the daily picker.
                        DateDayStartDatetime.EditValue = (m_shop_management_fee_setting.start_datetime == DateTime.MinValue ? DateTime.Now : m_shop_management_fee_setting.start_datetime);
                    }
                    break;
            }
            // The deduct day and the daily amount are loaded for every fee type. The fee-type
            // radio handlers only change whether these controls are enabled.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_monthly_deduct_day, m_shop_management_fee_setting.monthly_deduct_day.ToString(), true);
            ctr_tbx_daily_fee_amount.EditValue = m_shop_management_fee_setting.daily_fee_amount;

            //배송정보 입력 탭
            ctr_tbx_profit_share_shop_order_fee_amount.Text = m_company_shop_profit_share_biz_person.profit_share_shop_order_fee_amount.ToString();
            // Each profit-share measure type is selected by turning its int value into a string
            // key. setDataFromControl parses the selected key back to an int.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_shop_order_fee_measure_type, m_company_shop_profit_share_biz_person.profit_share_shop_order_fee_measure_type.ToString(), true);
            ctr_tbx_profit_share_shop_management_fee_amount.Text = m_company_shop_profit_share_biz_person.profit_share_shop_management_fee_amount.ToString();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_shop_management_fee_measure_type, m_company_shop_profit_share_biz_person.profit_share_shop_management_fee_measure_type.ToString(), true);
            ctr_tbx_profit_share_driver_order_fee_amount.Text = m_company_shop_profit_share_biz_person.profit_share_driver_order_fee_amount.ToString();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_profit_share_driver_order_fee_measure_type, m_company_shop_profit_share_biz_person.profit_share_driver_order_fee_measure_type.ToString(), true);
            ctr_tbx_profit_share_shop_cost_company_take_amount.Text = m_company_shop_profit_share_biz_person.profit_share_shop_cost_company_take_amount.ToString();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_profit_share_shop_cost_company_take_measure_type, m_company_shop_profit_share_biz_person.profit_share_shop_cost_company_take_measure_type.ToString(), true);
            // Fills the profit-share target combo and labels from the same object, after its
            // amounts and measure types have been shown.
            setDlgControlProfitShareBizPersonInfo(m_company_shop_profit_share_biz_person);

            //배송정보 입력 탭
            ctr_tbx_shop_cost_refund_amount.Text = m_shop_order_registration_setting.shop_cost_refund_amount.ToString();
            // The refund amount and measure round-trip through the text box and combo key in the
            // same way as the profit-share fields.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_cost_refund_amount_measure, m_shop_order_registration_setting.shop_cost_refund_amount_measure.ToString(), true);
        }

        /// <summary>
        /// Selects the combo entry for the target's type code and shows a readable type name and
        /// the target's name in two labels. It only reads from _sel_obj, so any profit-share object
        /// can be passed in.
        /// </summary>
        private void setDlgControlProfitShareBizPersonInfo(ObjCompanyShopProfitShareBizPerson _sel_obj)
        {
            // 수익쉐어처리대상선택폼에 수익쉐어대상 사업자구분코드에 대한 명칭 출력
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_profit_share_biz_person_type_cd, _sel_obj.profit_share_biz_person_type_cd, true);
            // Only "COM" and "DRV" get a type name. Any other code, including an empty one, clears
            // the label.
            switch (_sel_obj.profit_share_biz_person_type_cd)
            {
                case "COM":
                    ctr_lbl_profit_share_biz_person_type_name.Text = "대리점";
                    break;
                case "DRV":
                    ctr_lbl_profit_share_biz_person_type_name.Text = "라이더";
                    break;
                default:
                    ctr_lbl_profit_share_biz_person_type_name.Text = "";
                    break;
            }
            // The name label is set for every type code, even when the type label was cleared
            // above.
            ctr_lbl_profit_share_biz_person_name.Text = _sel_obj.profit_share_biz_person_name;
        }

        /// <summary>
        /// Sets which controls are visible, based on the company's order configuration. It relies
        /// on m_company_id, so it gives the shop's company only after setDataFromObject has found a
        /// shop.
        /// </summary>
        private void setControlAuthority()
        {
            //출발지로 배송요청 등록 선택 보이기 여부
            UpdateTakeAmountControls();

            //권한에 따른 보여질 컨트롤러 설정
            ObjCompany _obj = new ObjCompany();
            // If setDataFromObject found no shop, this lookup uses whatever m_company_id held
            // before.
            _obj.loadFromDB(m_company_id);
            // The origin-location checkbox is shown only if the level-1 config flag has the bit
            // with value 32 set and the company's own origin-location flag is on. For example, a
            // level-1 flag of 40 (32 + 8) passes the first test, while a flag of 8 fails it and
            // hides the checkbox.
            if (0 < (_obj.my_level_1_company_order_config_flag & 32)
                && _obj.getCompanyOrderConfigFlag(ObjCompany.COMPANY_ORDER_CONFIG_FLAG.IS_USE_DRIVER_ORDER_ORIGIN_LOCATION))
            {
                ctr_cbx_shop_cost_company_take_flag_order_origin_location.Visible = true;
            }
            else
            {
                ctr_cbx_shop_cost_company_take_flag_order_origin_location.Visible = false;
            }
            // Runs after the visibility decision, and so does the take-amount update above.
            UpdateTakeAdditionalAmountControls();
        }

        /// <summary>
        /// The reverse of setDataFromObject. It copies every control value into the three setting
        /// objects and does not save anything. ctr_btn_save_Click calls it just before the saves.
        /// </summary>
        private void setDataFromControl()
        {
            // The registration-use checkbox is stored as 1 or 0. The flag bits below are set one
            // at a time, so any other bits in the flag are not touched here.
            m_shop_order_registration_setting.order_registration_use = ctr_check_shop_order_registration_use.Checked ? 1 : 0;
            m_shop_order_registration_setting.setOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_CANCEL
                , ctr_check_shop_order_registration_flag_cancel.Checked);
            m_shop_order_registration_setting.setOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.SELF_DELIVERY
                , ctr_check_shop_order_registration_flag_self.Checked);
            m_shop_order_registration_setting.setOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.VAT
                , ctr_check_shop_order_registration_flag_vat.Checked);

            // Defaults to CASH_POINT_PAYMENT, so if none of the three radios is checked, that type
            // is saved.
            ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE order_cost_pay_type = ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_POINT_PAYMENT;
            if (ctr_radio_order_cost_pay_type_cd_0.Checked)
            {
                order_cost_pay_type = ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_POINT_PAYMENT;
            }
            else if (ctr_radio_order_cost_pay_type_cd_1.Checked)
            {
                order_cost_pay_type = ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.CASH_PAYMENT;
            }
            else if (ctr_radio_order_cost_pay_type_cd_2.Checked)
            {
                order_cost_pay_type = ObjShopOrderRegistrationSetting.ORDER_COST_PAY_TYPE.MILEAGE_POINT_PAYMENT;
            }
            m_shop_order_registration_setting.order_cost_pay_type_cd = (int)order_cost_pay_type;
            // With no company selected, the obtain company id is stored as 0.
            m_shop_order_registration_setting.obtain_company_id = m_obj_selected_company != null ? m_obj_selected_company.company_id : 0;

            //획득대리점 수수료 설정
            m_shop_order_registration_setting.obtain_company_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_running_company_order_fee.EditValue.ToString());
            // Reads EditValue, the same property the fee was loaded into, while most of the fields
            // below are read through Text.
            m_shop_order_registration_setting.obtain_company_order_recv_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_obtain_company_order_recv_fee.EditValue.ToString());

            // The max counts are read even when the limit checkbox is off. Disabled fields still
            // overwrite the stored values with whatever they show.
            m_shop_order_registration_setting.setOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_COUNT_LIMIT, ctr_check_shop_order_registration_order_count_limit.Checked);
            m_shop_order_registration_setting.order_monthly_max_count = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_monthly_max_count.Text);
            m_shop_order_registration_setting.order_daily_max_count = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_daily_max_count.Text);
            m_shop_order_registration_setting.order_fee_fix_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_fee_fix_amount.Text);
            m_shop_order_registration_setting.order_fee_percent_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_fee_percent_amount.Text);

            // The charge type comes from the selected combo key, parsed to an int. It is stored
            // without regard to the start-day field's enabled state.
            m_shop_order_registration_setting.order_fee_charge_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_fee_charge_type_cd));
            m_shop_order_registration_setting.order_fee_charge_start_day = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_fee_charge_start_day.Text);
            m_shop_order_registration_setting.order_fee_charge_start_order_count = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_order_fee_charge_start_order_count.Text);
            //음수값 제한
            if (0 > m_shop_order_registration_setting.order_fee_charge_start_order_count)
            {
                // Only the start order count is clamped. For example, an entry of -5 is stored as
                // 0. The other fields are not clamped here.
                m_shop_order_registration_setting.order_fee_charge_start_order_count = 0;
            }
            // The driver fee amounts are stored whether or not the use checkbox is on.
            m_shop_order_registration_setting.driver_fee_is_use = ctr_cbx_is_use_driver_fee_fix.Checked ? 1 : 0;
            m_shop_order_registration_setting.driver_fee_fix_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_fee_fix_amount.Text);
            m_shop_order_registration_setting.driver_fee_percent_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_fee_percent_amount.Text);

            m_shop_order_registration_setting.shop_cost_company_take_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_company_take_amount.Text);
            // Any state other than a checked won radio is saved as 1 (percent).
            m_shop_order_registration_setting.shop_cost_company_take_amount_measure = ctr_radio_shop_cost_company_take_amount_measure_won.Checked ? 0 : 1;
            m_shop_order_registration_setting.shop_cost_company_take_additional_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_company_take_additional_amount.Text);
            m_shop_order_registration_setting.shop_cost_company_take_additional_amount_measure = ctr_radio_shop_cost_company_take_additional_amount_measure_won.Checked ? 0 : 1;
            // The origin-location bit is written from the checkbox even while the checkbox is
            // hidden. In that case its loaded or default state is saved back.
            m_shop_order_registration_setting.setShopCostCompanyTakeFlag(ObjShopOrderRegistrationSetting.SHOP_COST_COMPANY_TAKE_FLAG.ORDER_ORIGIN_LOCATION, ctr_cbx_shop_cost_company_take_flag_order_origin_location.Checked);

            //배송건 회사 지급 설정
            m_shop_order_registration_setting.setShopCostCompanyTakeFlag(ObjShopOrderRegistrationSetting.SHOP_COST_COMPANY_TAKE_FLAG.SHARE_ORDER, ctr_cbx_shop_cost_company_take_flag_share_order.Checked);
            // The support amount is stored next to the share-order flag above, which is a bit of
            // the company-take flag.
            m_shop_order_registration_setting.shop_cost_company_support_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_company_support_amount.Text);

            if (0 >= m_shop_management_fee_setting.shop_id)
            {
                // A management-fee setting without a shop id takes the registration setting's shop
                // id, so both saves go to the same shop.
                m_shop_management_fee_setting.shop_id = m_shop_order_registration_setting.shop_id;
            }
            // If no fee-type radio is checked, the type code and start date are left as they were.
            // Choosing the free type keeps the old start_datetime.
            if (ctr_radio_shop_management_fee_type_0.Checked)
            {
                //0: 무료
                m_shop_management_fee_setting.management_fee_type_cd = 0;
            }
            else if (ctr_radio_shop_management_fee_type_1.Checked)
            {
                //1: 월정액
                m_shop_management_fee_setting.management_fee_type_cd = 1;
                // The start date comes from the picker that matches the chosen type: the monthly
                // picker here, the daily picker below.
                m_shop_management_fee_setting.start_datetime = DateMonthStartDatetime.DateTime;
            }
            else if (ctr_radio_shop_management_fee_type_2.Checked)
            {
                //2: 일정액
                m_shop_management_fee_setting.management_fee_type_cd = 2;
                m_shop_management_fee_setting.start_datetime = DateDayStartDatetime.DateTime;
            }
            // The deduct day and the daily amount are stored for every fee type, including free.
            m_shop_management_fee_setting.monthly_deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_monthly_deduct_day));
            m_shop_management_fee_setting.daily_fee_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_daily_fee_amount.Text);



            // The profit-share amounts are parsed from text and their measure types from combo
            // keys. This mirrors how setDataFromObject wrote them.
            m_company_shop_profit_share_biz_person.profit_share_shop_order_fee_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_profit_share_shop_order_fee_amount.Text);
            m_company_shop_profit_share_biz_person.profit_share_shop_order_fee_measure_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_profit_share_shop_order_fee_measure_type));
            m_company_shop_profit_share_biz_person.profit_share_shop_management_fee_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_profit_share_shop_management_fee_amount.Text);
            m_company_shop_profit_share_biz_person.profit_share_shop_management_fee_measure_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_profit_share_shop_management_fee_measure_type));
            m_company_shop_profit_share_biz_person.profit_share_driver_order_fee_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_profit_share_driver_order_fee_amount.Text);
            m_company_shop_profit_share_biz_person.profit_share_driver_order_fee_measure_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_tbx_profit_share_driver_order_fee_measure_type));
            m_company_shop_profit_share_biz_person.profit_share_shop_cost_company_take_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_profit_share_shop_cost_company_take_amount.Text);
            m_company_shop_profit_share_biz_person.profit_share_shop_cost_company_take_measure_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_tbx_profit_share_shop_cost_company_take_measure_type));

            m_shop_order_registration_setting.shop_cost_refund_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_refund_amount.Text);
            // The refund measure is saved as the parsed combo key.
            m_shop_order_registration_setting.shop_cost_refund_amount_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_cost_refund_amount_measure));
        }

        /// <summary>
        /// Copies the controls into the objects and saves them in order: registration, then
        /// management fee, then profit share. It then shows at most one message.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Stops before reading any control when no shop is attached. Nothing is saved and no
            // object is changed.
            if (0 >= m_shop_order_registration_setting.shop_id)
            {
                KnDevexpressFunc.showMessage("가맹점 정보를 확인 할 수 없습니다!");
                return;
            }

            // Must run before any saveToDB call, because each save sends the object's current
            // fields.
            setDataFromControl();
            string __error_message = "";

            // The management-fee setting is saved only when the registration save returns a
            // positive ResultCode. If it returns null, neither of the two is reported and the
            // management fee is not saved.
            ObjProcedureResult result = m_shop_order_registration_setting.saveToDB_ShopOrderRegistration();
            if (null != result)
            {
                if(0 < result.ResultCode)
                {
                    // A non-empty message from the management-fee save is recorded, even when that
                    // save succeeded.
                    result = m_shop_management_fee_setting.saveToDB();
                    if(null != result && 0 < result.ResultMessage.Length)
                    {
                        __error_message = result.ResultMessage;
                    }
                }
                else
                {
                    // A non-positive registration code records its message and skips the
                    // management-fee save.
                    __error_message = result.ResultMessage;
                }
            }

            // The profit-share save runs whatever the earlier saves returned. It passes m_shop_id,
            // not the registration setting's shop id.
            result = m_company_shop_profit_share_biz_person.saveToDB(m_shop_id);

            if (null != result)
            {
                // A non-empty message is recorded whether the code shows success or failure. It
                // replaces any earlier message, so only the last non-empty message is shown.
                if (0 < result.ResultCode)
                {
                    if (0 < result.ResultMessage.Length)
                    {
                        __error_message = result.ResultMessage;
                    }
                }
                else
                {
                    if (0 < result.ResultMessage.Length)
                    {
                        __error_message = result.ResultMessage;
                    }
                }
            }

            // Nothing is shown when every save returned null or an empty message. This handler
            // does not close the dialog either way.
            if (0 < __error_message.Length)
            {
                KnDevexpressFunc.showMessage(__error_message);
            }

        }

        /// <summary>
        /// Applies the same enabling rule that setDataFromObject uses at load, so the two dependent
        /// checkboxes follow the registration-use checkbox.
        /// </summary>
        private void ctr_check_shop_order_registration_use_CheckedChanged(object sender, EventArgs e)
        {
            //배송정보등록 사용체크에 따라 배송 취소 사용여부체크와 자체 배송버튼 보이기 여부체크 활성화
            ctr_check_shop_order_registration_flag_cancel.Enabled = ctr_check_shop_order_registration_use.Checked;
            ctr_check_shop_order_registration_flag_self.Enabled = ctr_check_shop_order_registration_use.Checked;
        }

        private void ctr_check_shop_order_registration_order_count_limit_CheckedChanged(object sender, EventArgs e)
        {
            // Turns the max-count and remaining-count fields on or off with the limit checkbox.
            // Their values stay as they are.
            ctr_tbx_order_monthly_max_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_daily_max_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_monthly_remain_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
            ctr_tbx_order_daily_remain_count.Enabled = ctr_check_shop_order_registration_order_count_limit.Checked;
        }


        //기본정보 -> 관리비관련 무료 체크시 충전관련 모든 컨트롤 비활성화
        private void ctr_radio_shop_management_fee_type_0_CheckedChanged(object sender, EventArgs e)
        {
            // The free type disables every monthly and daily control, including the monthly group,
            // its grid and its insert, update and delete buttons. The values in them remain and
            // are still saved.
            DateMonthStartDatetime.Enabled = false;
            ctr_cbx_monthly_deduct_day.Enabled = false;

            ctr_group_monthly.Enabled = false;
            ctr_btn_insert.Enabled = false;
            ctr_btn_update.Enabled = false;
            ctr_btn_delete.Enabled = false;
            gridControl.Enabled = false;

            DateDayStartDatetime.Enabled = false;
            ctr_tbx_daily_fee_amount.Enabled = false;

        }

        //기본정보 -> 관리비관련 월 정액 시 충전관련 월 정액 컨트롤들만 활성화
        private void ctr_radio_shop_management_fee_type_1_CheckedChanged(object sender, EventArgs e)
        {
            DateMonthStartDatetime.Enabled = true;
            // Choosing monthly resets the start date to the current time, so switching types by
            // hand discards a loaded date. It enables the monthly controls and grid and disables
            // the daily ones.
            DateMonthStartDatetime.EditValue = DateTime.Now;
            ctr_cbx_monthly_deduct_day.Enabled = true;

            ctr_group_monthly.Enabled = true;
            ctr_btn_insert.Enabled = true;
            ctr_btn_update.Enabled = true;
            ctr_btn_delete.Enabled = true;
            gridControl.Enabled = true;

            DateDayStartDatetime.Enabled = false;
            ctr_tbx_daily_fee_amount.Enabled = false;
        }
        //기본정보 -> 관리비관련 일정액 시 충전관련 일 정액 컨트롤들만 활성화
        private void ctr_radio_shop_management_fee_type_2_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing daily disables every monthly control, including the grid and its buttons.
            DateMonthStartDatetime.Enabled = false;
            ctr_cbx_monthly_deduct_day.Enabled = false;

            ctr_group_monthly.Enabled = false;
            ctr_btn_insert.Enabled = false;
            ctr_btn_update.Enabled = false;
            ctr_btn_delete.Enabled = false;
            gridControl.Enabled = false;

            DateDayStartDatetime.Enabled = true;
            // Choosing daily resets the daily start date to the current time and enables the daily
            // amount field.
            DateDayStartDatetime.EditValue = DateTime.Now;
            ctr_tbx_daily_fee_amount.Enabled = true;
        }

    }
}
