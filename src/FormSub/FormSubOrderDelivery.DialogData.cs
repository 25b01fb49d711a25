/*
 * Moves data between a delivery order dialog and the order, shop and company objects it edits.
 * setDlgControlData fills the controls from m_obj_order, m_obj_shop and m_obj_company in a fixed
 * sequence and finishes with setDlgControlAuthority, which decides what may be edited;
 * setDlgObjectData works the other way and writes control values back into m_obj_order. Map search
 * results come in through setControlAddressData, which stores coordinates, recomputes the route or
 * straight-line distance and then recalculates the delivery cost. A positive order_id marks an
 * existing order throughout, and zero or less a new one, which changes defaults, read-only states
 * and button labels.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        /// <summary>
        /// Fills every control from the current objects, then applies permissions last so that they
        /// can override the Enabled and ReadOnly states the fill steps set. The company step runs
        /// first because, for a new order, it copies the company's basic order time into
        /// m_obj_order before setDlgControlDataOrder selects that value again. For a saved order,
        /// the distance and memo labels written by setDlgControlDataShopCostInfo are overwritten
        /// here, so the memo shows the stored shop_cost_memo instead of the calculated cost
        /// message.
        /// </summary>
        public override void setDlgControlData()
        {
            setDlgControlOrderCompanyData();
            setDlgControlDataOrder();
            setDlgControlDataShop();
            setDlgControlDataDeliveryCost();
            setDlgControlDataShopCostInfo();
            setDlgControlDataDriverOrderFee();

            if (0 < m_obj_order.order_id)
            {
                // The picture button works only for an order that the order manager currently
                // holds; any other saved order, and every new one, gets a disabled button.
                if (AppCore.Instance.getManagerOrder().containsKey(m_obj_order.order_id))
                {
                    btnPicture.Enabled = true;
                }
                else
                {
                    btnPicture.Enabled = false;
                }

                
                // The route flag decides the wording. With it, locate_distance is the route length
                // in metres, so 1500 shows as "1.50 Km". Without it, both the straight-line
                // distance and locate_ratio_distance are shown, joined by an arrow.
                if (0 < (m_obj_order.locate_info_flag & ObjOrder.LOCATE_INFO_FLAG.IS_ROUTE_DISTANCE_USE))
                {
                    ctr_lbl_shop_cost_distance.Text = string.Format("배달거리: {0:0.00} Km",
                        m_obj_order.locate_distance / 1000.0d);
                }
                else
                {
                    ctr_lbl_shop_cost_distance.Text = string.Format("직선거리: {0:0.00} Km → {1:0.00} Km",
                        m_obj_order.locate_distance / 1000.0d, m_obj_order.locate_ratio_distance / 1000.0d);
                }

                ctr_lbl_shop_cost_memo.Text = m_obj_order.shop_cost_memo;
            }
            else
            {
                btnPicture.Enabled = false;
            }
        
            setDlgControlAuthority();
        }

        /// <summary>
        /// Selects the order's company in the combo and syncs the fast-delivery checkbox with the
        /// company's settings.
        /// </summary>
        private void setDlgControlOrderCompanyData()
        {
            ctr_cbx_company.UCSelectedObject = m_obj_company;

            // A new order starts with the company's basic order time as its requested time; a
            // saved order keeps its own value.
            if (0 >= m_obj_order.order_id)
            {
                m_obj_order.shop_request_time = m_obj_company.basic_order_time;
                ctr_cbx_shop_request_time.ComboBoxSetSelectByKey(m_obj_order.shop_request_time, true);
            }

            // With no company (id zero or less) the fast-delivery checkbox is left in whatever
            // state it already had.
            if (0 < m_obj_company.company_id)
            {
                if (m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_FAST_DELIVERY))
                {
                    ctr_check_order_extra_flag_fast_delivery.Enabled = true;
                }
                else
                {
                    // When the company does not offer fast delivery, the box is disabled and
                    // cleared and both fast labels are blanked; setDlgControlDataDeliveryCost
                    // applies the same rule to the order data.
                    ctr_check_order_extra_flag_fast_delivery.Enabled = false;
                    ctr_check_order_extra_flag_fast_delivery.Checked = false;

                    ctr_lbl_shop_cost_fast_amount.Text = "";
                    ctr_lbl_shop_cost_fast_time.Text = "";
                }
            }
        }
        /// <summary>
        /// Returns 0 when nothing is selected in the company combo, so callers can treat zero as
        /// "no company".
        /// </summary>
        public int getSelectedCompanyID()
        {
            if (null == ctr_cbx_company.UCSelectedObject)
            {
                return 0;
            }

            return ctr_cbx_company.UCSelectedObject.company_id;
        }

        /// <summary>
        /// Copies the order's caller, address, payment, cost, flag, reservation and memo fields
        /// into the controls.
        /// </summary>
        private void setDlgControlDataOrder()
        {
            ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(m_obj_order.caller_id);

            // The planned pickup and done times are shown only when the order carries them; an
            // empty string hides both the caption and the value label.
            if ("" == m_obj_order.pickup_plan_datetime)
            {
                lbl_pickup_plan_datetime.Visible = false;
                ctr_lbl_pickup_plan_datetime.Visible = false;
            }
            else
            {
                lbl_pickup_plan_datetime.Visible = true;
                ctr_lbl_pickup_plan_datetime.Visible = true;
                ctr_lbl_pickup_plan_datetime.Text = m_obj_order.pickup_plan_datetime;
            }

            if ("" == m_obj_order.done_plan_datetime)
            {
                lbl_done_plan_datetime.Visible = false;
                ctr_lbl_done_plan_datetime.Visible = false;
            }
            else
            {
                lbl_done_plan_datetime.Visible = true;
                ctr_lbl_done_plan_datetime.Visible = true;
                ctr_lbl_done_plan_datetime.Text = m_obj_order.done_plan_datetime;
            }

            ctr_tbx_extern_data_string.Text = m_obj_order.extern_data_string;
            ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
            ctr_tbx_dpt_locate_name.Text = m_obj_order.dpt_locate_name;
            ctr_tbx_dpt_locate_memo.Text = m_obj_order.dpt_locate_memo;
            // The map button's glyph skinning is switched on only when both coordinates are
            // non-zero, since zero on either axis is treated as "no position" here and in
            // moveMapPos.
            if (0.0d != m_obj_order.dpt_locate_crypt_x && 0.0d != m_obj_order.dpt_locate_crypt_y)
            {
                ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }
            ctr_tbx_dpt_person_tel_num.Text = m_obj_order.dpt_person_tel_num;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;
            if (0.0d != m_obj_order.arv_locate_crypt_x && 0.0d != m_obj_order.arv_locate_crypt_y)
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }
            ctr_tbx_arv_person_tel_num.Text = m_obj_order.arv_person_tel_num;

            ctr_cbx_customer_pay_type.ComboBoxSetSelectByKey(m_obj_order.customer_pay_type_cd, true);
            ctr_tbx_customer_cost.EditValue = m_obj_order.customer_cost.ToString();

            // The support-amount checkbox is checked only for a positive amount; on save,
            // setDlgObjectData_Delivery writes 0 when the box is clear.
            ctr_chk_shop_cost_company_support_amount.Checked = (0 < m_obj_order.shop_cost_company_support_amount) ? true : false;
            ctr_tbx_shop_cost_company_support_amount.EditValue = m_obj_order.shop_cost_company_support_amount.ToString();

            ctr_chk_driver_order_flag_is_calculate_info_flag.Checked = m_obj_order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_COMPANY_SUPPORT_AMOUNT_FIXED);

            ctr_cbx_shop_request_time.ComboBoxSetSelectByKey(m_obj_order.shop_request_time, true);
            ChkAlcoholDelivery.Checked = m_obj_order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN);
            // An order with an external code that already needs a completion sign keeps that
            // requirement: the checkbox is locked while checked. Orders without an external code,
            // or with the box clear, stay editable.
            if (m_obj_order.extern_code.Length>0 && ChkAlcoholDelivery.Checked)
            {
                ChkAlcoholDelivery.Enabled = false;
            }
            else
            {
                ChkAlcoholDelivery.Enabled = true;
            }

            // Sets up the state-1 reservation time. DateTime.MinValue in date_1 means "no time
            // set", and setDlgObjectData_Delivery writes MinValue back whenever the checkbox is
            // clear, so that meaning holds in both directions.
            if (0L < m_obj_order.order_id)
            {
                // A reserved order is checked only if it has a real time; without one the pickers
                // show the current time as a starting point.
                if (ObjOrder.ORDER_STATE_TYPE.RESERVED== m_obj_order.state_cd)
                {
                    ctr_chk_state_1.Checked = (DateTime.MinValue == m_obj_order.date_1) ? false : true;
                    ctr_dte_time_state_1.Time = (DateTime.MinValue== m_obj_order.date_1)? DateTime.Now: m_obj_order.date_1;
                    ctr_dte_date_state_1.DateTime = (DateTime.MinValue== m_obj_order.date_1) ? DateTime.Now : m_obj_order.date_1;
                    ctr_chk_state_1.Enabled = true;

                }
                else if (ObjOrder.ORDER_STATE_TYPE.BEFORE_ACCEPT == m_obj_order.state_cd ||
                    2 == m_obj_order.state_cd)
                {
                    ctr_chk_state_1.Checked = false;
                    ctr_dte_time_state_1.Time = m_obj_order.date_1;
                    ctr_dte_date_state_1.DateTime = m_obj_order.date_1;
                    ctr_chk_state_1.Enabled = true;
                }
                else
                {
                    ctr_chk_state_1.Checked = false;
                    ctr_dte_time_state_1.Time = m_obj_order.date_1;
                    ctr_dte_date_state_1.DateTime = m_obj_order.date_1;
                    ctr_chk_state_1.Enabled = false;
                }
            }
            else
            {
                // A new order starts with no reservation and the pickers set to MinValue.
                ctr_chk_state_1.Checked = false;
                ctr_dte_time_state_1.Time = DateTime.MinValue;
                ctr_dte_date_state_1.DateTime = DateTime.MinValue;
                ctr_chk_state_1.Enabled = true;
            }

            ctr_tbx_shop_request_memo.Text = m_obj_order.shop_request_memo;
            ctr_tbx_order_memo.Text = m_obj_order.memo;
            // The order count combo reflects m_order_total_count, which setDlgObjectData_Delivery
            // may later replace with the combo's value.
            ctr_cbx_order_count.ComboBoxSetSelectByKey(m_order_total_count, true);
        }
        /// <summary>
        /// Shows the shop's name, number, cash balance and memo. A shop with a positive shop_id is
        /// labelled registered, and any other shop is labelled new.
        /// </summary>
        private void setDlgControlDataShop()
        {
            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_num.Text = m_obj_shop.shop_num;
            if (0 < m_obj_shop.shop_id)
            {
                ctr_tbx_shop_reg_state.Text = "등록";
            }
            else
            {
                ctr_tbx_shop_reg_state.Text = "신규";
            }
            ctr_tbx_shop_order_info.Text = " 가맹점 적립금: " + KnUtil.formatMoney(m_obj_shop.shop_cash_amount);
            ctr_tbx_shop_memo.Text = m_obj_shop.memo;
        }

        /// <summary>
        /// Builds the distance label by the same rule as setDlgControlData and shows the message
        /// from the computed delivery cost as the memo.
        /// </summary>
        private void setDlgControlDataShopCostInfo()
        {
            if (0 < (m_obj_order.locate_info_flag & ObjOrder.LOCATE_INFO_FLAG.IS_ROUTE_DISTANCE_USE))
            {
                ctr_lbl_shop_cost_distance.Text = string.Format("배달거리: {0:0.00} Km",
                    m_obj_order.locate_distance / 1000.0d);
            }
            else
            {
                ctr_lbl_shop_cost_distance.Text = string.Format("직선거리: {0:0.00} Km → {1:0.00} Km",
                    m_obj_order.locate_distance / 1000.0d, m_obj_order.locate_ratio_distance / 1000.0d);
            }
            ctr_lbl_shop_cost_memo.Text = m_obj_shop_order_delivery_cost.cost_info_message;
        }

        /// <summary>
        /// Shows the shop cost, the tax amount and the fast-delivery state, blanking any amount
        /// that is zero or less.
        /// </summary>
        private void setDlgControlDataDeliveryCost()
        {
            ctr_tbx_shop_cost.EditValue = m_obj_order.shop_cost.ToString();

            ctr_lbl_shop_cost_tax_amount.Text = (0 < m_obj_order.shop_cost_tax_amount) ? m_obj_order.shop_cost_tax_amount.ToString() : "";

            // Matches setDlgControlOrderCompanyData: a company without fast delivery keeps the box
            // unchecked and the labels blank.
            bool l_fast_delivery_blocked = (0 < m_obj_company.company_id) &&
                !m_obj_company.getShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_FAST_DELIVERY);

            ctr_check_order_extra_flag_fast_delivery.Checked = !l_fast_delivery_blocked && m_obj_order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FAST_DELIVERY);
            // An already clear box raises no CheckedChanged, so the flag loaded from the order is
            // cleared here the way unchecking it would.
            if (l_fast_delivery_blocked)
            {
                ChangeShopFastAmount();
            }

            // Time and amount are shown only for a company allowed to use fast delivery and only
            // when they are positive; otherwise the labels are blank.
            ctr_lbl_shop_cost_fast_time.Text = (!l_fast_delivery_blocked && 0 < m_obj_order.shop_cost_fast_time) ? m_obj_order.shop_cost_fast_time.ToString() : "";
            ctr_lbl_shop_cost_fast_amount.Text = (!l_fast_delivery_blocked && 0 < m_obj_order.shop_cost_fast_amount) ? KnUtil.formatMoney(m_obj_order.shop_cost_fast_amount) : "";
        }

        /// <summary>
        /// Fee type code 1 means the driver fee is fixed; setDlgObjectData_Delivery writes 1 or 0
        /// back from the same checkbox.
        /// </summary>
        private void setDlgControlDataDriverOrderFee()
        {
            ctr_tbx_driver_order_fee.EditValue = m_obj_order.driver_order_fee.ToString();
            ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Checked = (1 == m_obj_order.driver_order_fee_type_cd) ? true : false;
        }

        /// <summary>
        /// Sets the title, read-only states and button availability from whether the order is saved
        /// and from the logged-in user's rights.
        /// </summary>
        private void setDlgControlAuthority()
        {
            if (0L < m_obj_order.order_id)
            {
                // A saved order keeps its shop and caller identity: the search buttons are off and
                // the shop, caller and count fields are read-only, and the main button becomes a
                // save.
                this.Text = "주문내용 수정";

                ctr_btn_shop_name_search.Enabled = false;
                ctr_btn_shop_tel_search.Enabled = false;
                ctr_btn_shop_num_search.Enabled = false;
                ctr_tbx_shop_name.ReadOnly = true;
                ctr_tbx_caller_id.ReadOnly = true;
                ctr_tbx_shop_num.ReadOnly = true;
                ctr_cbx_order_count.ReadOnly = true;
                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.save_16x16;
                ctr_btn_add_state_2.Text = "수정 저장(&K)";

                ctr_btn_add_dup.Enabled = true;
                ctr_btn_add_state_0.Enabled = false;
                ctr_btn_add_state_9.Enabled = false;
                ctr_btn_add_state_2.Enabled = true;
                ctr_btn_order_log.Enabled = true;

                // Ownership is checked in three tries that stop at the first success: the order's
                // company is a child of the user's company, then the user holds the order's shop,
                // then the shared company allows state changes. Only the first try controls the
                // support-amount inputs.
                var l_owner_company = m_obj_company.isChildCompany(AppCore.Instance.getLoginUserCompanyID());
                if (false == l_owner_company)
                {
                    l_owner_company = AppCore.Instance.isObtainShop(m_obj_order.shop_id);

                    ctr_chk_shop_cost_company_support_amount.Enabled = false;
                    ctr_tbx_shop_cost_company_support_amount.ReadOnly = true;
                    ctr_chk_driver_order_flag_is_calculate_info_flag.Enabled = false;
                }
                else
                {
                    ctr_chk_shop_cost_company_support_amount.Enabled = true;
                    ctr_tbx_shop_cost_company_support_amount.ReadOnly = false;
                    ctr_chk_driver_order_flag_is_calculate_info_flag.Enabled = true;
                }

                if (false == l_owner_company)
                {
                    l_owner_company = AppCore.Instance.isShareCompanyStateChangePossible(m_obj_order.company_id);
                }

                // If no try succeeds or the user lacks edit authority, all save and duplicate
                // buttons are disabled, even though they were enabled just above.
                if (false == l_owner_company ||
                    false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    ctr_btn_add_dup.Enabled = false;
                    ctr_btn_add_state_9.Enabled = false;
                    ctr_btn_add_state_0.Enabled = false;
                    ctr_btn_add_state_2.Enabled = false;
                }

                // For a done order the company is loaded from the database by the order's
                // company_id, and saving is blocked unless that company allows cost edits on done
                // orders. This runs last, so it can only disable the button further.
                if (m_obj_order.state_cd == ObjOrder.ORDER_STATE_TYPE.DONE)
                {
                    var l_company = new ObjCompany();
                    l_company.loadFromDB(m_obj_order.company_id);

                    if (!l_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.DONE_ORDER_COST_EDIT))
                    {
                        ctr_btn_add_state_2.Enabled = false;
                    }
                }
            }
            else
            {
                this.Text = "신규주문 등록";

                ctr_btn_shop_name_search.Enabled = true;
                ctr_btn_shop_tel_search.Enabled = true;
                ctr_btn_shop_num_search.Enabled = true;
                ctr_tbx_caller_id.ReadOnly = false;
                ctr_tbx_shop_num.ReadOnly = false;
                ctr_btn_shop_tel_search.Enabled = true;
                ctr_tbx_shop_name.ReadOnly = false;
                ctr_cbx_order_count.ReadOnly = false;
                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.play_16x16;
                ctr_btn_add_state_2.Text = "접수 등록(&K)";

                ctr_btn_add_dup.Enabled = false;
                ctr_btn_add_state_0.Enabled = true;
                ctr_btn_add_state_2.Enabled = true;
                ctr_btn_add_state_9.Enabled = true;
                ctr_btn_order_log.Enabled = false;

                // Without add authority, a new order cannot be submitted through any of the three
                // add buttons.
                if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
                {
                    ctr_btn_add_state_9.Enabled = false;
                    ctr_btn_add_state_0.Enabled = false;
                    ctr_btn_add_state_2.Enabled = false;
                }

                ctr_chk_shop_cost_company_support_amount.Enabled = true;
                ctr_tbx_shop_cost_company_support_amount.ReadOnly = false;
                ctr_chk_driver_order_flag_is_calculate_info_flag.Enabled = true;
            }
        }
        /// <summary>
        /// Reinitialises the dialog's objects, then refills the controls; the order matters because
        /// setDlgControlData reads those objects.
        /// </summary>
        public override void resetDlgData()
        {
            initDlgObjectData();
            setDlgControlData();
        }

        /// <summary>
        /// Writes the dialog back into m_obj_order before it is saved. The caller id loses its
        /// spaces and dashes, so "12-34 56" becomes "123456".
        /// </summary>
        private void setDlgObjectData()
        {
            m_obj_order.caller_id = ctr_tbx_caller_id.Text.Trim().Replace("-", "").Replace(" ", "");

            m_obj_order.order_type_cd = (int)ObjOrder.ORDER_TYPE.DELIVERY;
            setDlgObjectData_Delivery(ref m_obj_order);

            m_obj_order.memo = ctr_tbx_order_memo.Text;
        }

        /// <summary>
        /// Copies control values into the given order. The address text boxes are not read here;
        /// setControlAddressData writes addresses and coordinates into m_obj_order directly. Phone
        /// numbers lose their dashes and most text fields are trimmed.
        /// </summary>
        private void setDlgObjectData_Delivery(ref ObjOrder _des_order)
        {
            _des_order.company_id = m_obj_company.company_id;
            _des_order.company_name = m_obj_company.company_name;
            _des_order.dpt_locate_name = ctr_tbx_dpt_locate_name.Text.Trim();
            _des_order.dpt_locate_memo = ctr_tbx_dpt_locate_memo.Text.Trim();
            _des_order.dpt_person_tel_num = ctr_tbx_dpt_person_tel_num.Text.Trim().Replace("-", "");
            _des_order.arv_locate_name = ctr_tbx_arv_locate_name.Text.Trim();
            _des_order.arv_locate_memo = ctr_tbx_arv_locate_memo.Text.Trim();
            _des_order.arv_person_tel_num = ctr_tbx_arv_person_tel_num.Text.Trim().Replace("-", "");

            _des_order.shop_id = m_obj_shop.shop_id;
            _des_order.shop_name = m_obj_shop.shop_name;

            _des_order.customer_pay_type_cd = KnUtil.parseInt32(ctr_cbx_customer_pay_type.ComboBoxGetSelectedItemKey());
            _des_order.customer_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_customer_cost.EditValue.ToString());
            _des_order.shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());


            // The tax amount is read back from its label, which setDlgControlDataDeliveryCost
            // leaves blank when the amount is zero or less.
            _des_order.shop_cost_tax_amount = KnUtil.formatInt32FromMoneyFormat(ctr_lbl_shop_cost_tax_amount.Text.ToString());

            _des_order.shop_cost_company_support_amount = (ctr_chk_shop_cost_company_support_amount.Checked) ? KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_company_support_amount.EditValue.ToString()) : 0;
            _des_order.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_COMPANY_SUPPORT_AMOUNT_FIXED, ctr_chk_driver_order_flag_is_calculate_info_flag.Checked);
            _des_order.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN, ChkAlcoholDelivery.Checked);

            _des_order.driver_order_fee = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_order_fee.EditValue.ToString());
            _des_order.driver_order_fee_type_cd = (ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Checked) ? 1 : 0;


            _des_order.shop_request_time = KnUtil.parseInt32(ctr_cbx_shop_request_time.ComboBoxGetSelectedItemKey());


            // The reservation time joins the date picker's day with the time picker's hour, minute
            // and second; a time of 14:05:30.750 becomes 14:05:30 on the chosen day, and
            // milliseconds are dropped. A clear checkbox stores MinValue.
            DateTime l_order_state_time_1 = DateTime.MinValue;
            if (ctr_chk_state_1.Checked)
            {
                System.DateTime _date = ctr_dte_date_state_1.DateTime.Date;
                System.DateTime _time = ctr_dte_time_state_1.Time;
                l_order_state_time_1 = new System.DateTime(_date.Year, _date.Month, _date.Day, _time.Hour, _time.Minute, _time.Second);
            }
            _des_order.date_1 = l_order_state_time_1;


            _des_order.shop_request_memo = ctr_tbx_shop_request_memo.Text;

            _des_order.bind_order_id = m_order_bind_order_id;

            _des_order.memo = ctr_tbx_order_memo.Text.Trim();

            _des_order.shop_cost_memo = ctr_lbl_shop_cost_memo.Text.Trim();

            // A count other than 1 is kept as it is; only a count of 1 is replaced by the combo's
            // selection. So 3 stays 3, while 1 becomes 5 if the combo shows 5.
            m_order_total_count = (1 != m_order_total_count) ? m_order_total_count : KnUtil.parseInt32(ctr_cbx_order_count.ComboBoxGetSelectedItemKey());
        }


        /// <summary>
        /// Forwards a map search to the parent through sendCallback, carrying the position type,
        /// work type and search text in a MAP_SEARCH payload.
        /// </summary>
        private void searchMap(FormDlgMapSearch.RESULT_POS_TYPE _pos_type,
            ModelWebGeoAPI.WorkType _workType, string _search_text)
        {
            sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, _workType,
                new MAP_SEARCH(_pos_type, _workType, _search_text));
        }

        /// <summary>
        /// Asks the parent to centre the map on a point, but only when both coordinates are
        /// non-zero; otherwise it shows a warning message and sends nothing.
        /// </summary>
        private void moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, double _x, double _y)
        {
            if (0.0d != _x && 0.0d != _y)
            {
                sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, ModelWebGeoAPI.WorkType.Default,
                    new MAP_POS(_pos_type, ModelWebGeoAPI.WorkType.Default, _x, _y));
            }
            else
            {
                KnDevexpressFunc.showMessage("좌표 정보가 없습니다.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stores a map search result as the departure or arrival point and updates its text boxes
        /// and map button. Then it recomputes the distance and cost. A REQ result changes no fields
        /// but still triggers the recalculation.
        /// </summary>
        public override void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _type, ObjWebGeoMapSearchResult _data)
        {
            switch (_type)
            {
                case FormDlgMapSearch.RESULT_POS_TYPE.DPT:
                    // An empty result name falls back to the text the user searched with.
                    m_obj_order.dpt_locate_name = (_data.name != string.Empty) ? _data.name : _data.searchText;
                    m_obj_order.dpt_locate_address = _data.address;
                    m_obj_order.dpt_locate_alternative_address = _data.roadAddress;
                    m_obj_order.dpt_locate_crypt_x = _data.x;
                    m_obj_order.dpt_locate_crypt_y = _data.y;
                    ctr_tbx_dpt_locate_name.Text = m_obj_order.dpt_locate_name;
                    ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
                    if (0.0d != m_obj_order.dpt_locate_crypt_x && 0.0d != m_obj_order.dpt_locate_crypt_y)
                    {
                        ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                    }

                    break;

                case FormDlgMapSearch.RESULT_POS_TYPE.ARV:
                    m_obj_order.arv_locate_name = (_data.name != string.Empty) ? _data.name : _data.searchText;
                    m_obj_order.arv_locate_address = _data.address;
                    m_obj_order.arv_locate_alternative_address = _data.roadAddress;
                    m_obj_order.arv_locate_crypt_x = _data.x;
                    m_obj_order.arv_locate_crypt_y = _data.y;
                    ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
                    ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;

                    if (0.0d != m_obj_order.arv_locate_crypt_x && 0.0d != m_obj_order.arv_locate_crypt_y)
                    {
                        ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                    }

                    break;

                case FormDlgMapSearch.RESULT_POS_TYPE.REQ:
                    break;
            }

            // The distance is reset first, so if either point lacks an x coordinate it stays 0 and
            // the route flag keeps its previous value.
            m_obj_order.locate_distance = 0;
            if (0.0d != m_obj_order.dpt_locate_crypt_x && 0.0d != m_obj_order.arv_locate_crypt_x)
            {
                // A company that uses route distance asks the map API for a driving route. Only a
                // non-null, successful result sets the distance and the route flag.
                if (m_obj_company.isUseDeliveryCostRouteDistance())
                {
                    var l_workType = 8;

                    var l_route_result = ModelWebMapAPI.Instance.searchMapDirectionRoute(l_workType,
                        m_obj_company.company_id, m_obj_shop.shop_id,
                        m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y,
                        m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y, 1);
                    if (null != l_route_result && l_route_result.is_success)
                    {
                        m_obj_order.locate_distance = l_route_result.distance;
                        m_obj_order.locate_info_flag = m_obj_order.locate_info_flag | ObjOrder.LOCATE_INFO_FLAG.IS_ROUTE_DISTANCE_USE;
                    }
                }

                // If no route distance was obtained, the straight-line distance between the two
                // points is used, with y passed before x, truncated to an int, and the route flag
                // is cleared so the labels show the straight-line wording.
                if (0 == m_obj_order.locate_distance)
                {
                    m_obj_order.locate_distance = (int)KnUtil.getDistanceBetweenPoints(
                        m_obj_order.dpt_locate_crypt_y, m_obj_order.dpt_locate_crypt_x,
                        m_obj_order.arv_locate_crypt_y, m_obj_order.arv_locate_crypt_x);
                    m_obj_order.locate_info_flag = m_obj_order.locate_info_flag & (~ObjOrder.LOCATE_INFO_FLAG.IS_ROUTE_DISTANCE_USE);
                }
            }

            // The shop cost calculation is called directly here, without going through
            // CalculateOrderDeliveryCost.
            CalculateShopOrderDeliveryCost();
        }

        /// <summary>
        /// Chooses the cost calculation: a non-zero delivery cost on m_obj_oneclick_locate selects
        /// the one-click location calculation, called with false, and otherwise the shop-based
        /// calculation runs.
        /// </summary>
        private void CalculateOrderDeliveryCost()
        {
            if (m_obj_oneclick_locate.delivery_cost != 0)
            {
                CalculateOneclickLocateOrderDeliveryCost(false);
            }
            else
            {
                CalculateShopOrderDeliveryCost();
            }
        }
    }
}
