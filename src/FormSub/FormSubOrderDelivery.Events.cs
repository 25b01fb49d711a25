/*
 * Event handlers of the delivery-order sub-form that copy control edits into the shared order
 * object m_obj_order and keep the related values and map in step. Company, shop cost,
 * fast-delivery and alcohol changes write into m_obj_order and then trigger a cost recalculation
 * or a sendCallback to the parent form. A recipient search runs from the phone box through
 * searchShopCustomer, which either shows a selection popup or applies a single match directly;
 * both paths end in setOrderShopCustomerObject, which fills the recipient fields, recalculates
 * cost and moves the map. The order-log window is sized and placed under the parent using parent
 * geometry cached by setSizeParentDlgForm and onMoveParentDlgForm. Many branches treat an order_id
 * of 0 as a new order and a positive one as a saved order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        /// <summary>
        /// Only a new order (order_id 0) has its driver fee reset to the company's basic fee, so a
        /// saved order keeps its stored fee. The map recentre on the company location happens in
        /// both cases.
        /// </summary>
        private void ctr_cbx_company_EventHandlerValueChanged(object sender, object args)
        {
            if ((m_obj_order.order_id) == 0)
            {
                m_obj_order.driver_order_fee = m_obj_company.basic_driver_order_fee;
                ctr_tbx_driver_order_fee.EditValue = m_obj_order.driver_order_fee.ToString();
            }

            //해당 업체의 위치를 지도에 이동 해 준다.
            MAP_SEARCH_BASE_CHANGE map_search_base_change = new MAP_SEARCH_BASE_CHANGE(m_obj_company.company_id, m_obj_company.locate_crypt_x, m_obj_company.locate_crypt_y);
            sendCallback(SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE, ModelWebGeoAPI.WorkType.Default, map_search_base_change);
        }

        private void ctr_tbx_shop_cost_Leave(object sender, EventArgs e)
        {
            // The box holds money-formatted text, so it is parsed back to an int. The work below
            // runs only when the value really changed, so leaving the box without editing does not
            // recalculate.
            int n_shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            if ((m_obj_order.shop_cost) != n_shop_cost)
            {
                if (isUseShopCostTaxVatManagement())
                {
                    // This is 10 percent, truncated by the int cast. For example, 15,005 gives
                    // 1,500.5, which becomes 1,500.
                    m_obj_order.shop_cost_tax_amount = (int)(1.0d * n_shop_cost * 0.1d);
                }
                else
                {
                    m_obj_order.shop_cost_tax_amount = 0;
                }
                // The tax amount and shop_cost are both set before the redisplay, so
                // setDlgControlDataDeliveryCost sees a matching pair.
                m_obj_order.shop_cost = n_shop_cost;
                setDlgControlDataDeliveryCost();
            }
        }

        /// <summary>
        /// A saved order uses the flag stored on the order itself. Any other order_id (zero or
        /// below) needs the same bit set in both the company and the shop config flags.
        /// </summary>
        private bool isUseShopCostTaxVatManagement()
        {
            if (0 < m_obj_order.order_id)
            {
                if (0 < m_obj_order.shop_cost_tax_management_flag)
                {
                    return true;
                }
            }
            else
            {
                if (0 < (m_obj_company.company_config_flag & 1048576)
                   && 0 < (m_obj_shop.shop_config_flag & 1048576))
                {
                    return true;
                }
            }

            return false;
        }

        private void ctr_tbx_arv_person_tel_num_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter reuses the search button's click handler, so both paths share one
            // code path.
            if (e.KeyCode == Keys.Return)
            {
                ctr_btn_arv_person_tel_num_search.PerformClick();
            }
        }

        private void ctr_btn_arv_person_tel_num_search_Click(object sender, EventArgs e)
        {
            // Dashes are stripped first, so "12-3456" becomes "123456". The 4-character minimum in
            // searchShopCustomer therefore counts only what remains.
            string tel_num = ctr_tbx_arv_person_tel_num.Text.Replace("-", "");
            // The wait cursor lasts until the using block ends, which covers any popup shown
            // during the search.
            using (new KnFormWaitCursors(this))
            {
                if (searchShopCustomer(m_obj_order.company_id, m_obj_order.shop_id, tel_num) == true)
                {
                    // Focus moves on to the cost box only when searchShopCustomer returns true.
                    ctr_tbx_customer_cost.Focus();
                }
            }
        }

        /// <summary>
        /// It returns false after a validation warning, when no customer matches, or when the popup
        /// yields no table. It returns true when one match was applied or a popup was shown.
        /// _always_show_dlg forces the popup even for a single match; the caller here passes only
        /// the default.
        /// </summary>
        private bool searchShopCustomer(int _company_id, int _shop_id, string _tel_num, bool _always_show_dlg = false)
        {
            if (_shop_id <= 0)
            {
                KnDevexpressFunc.showMessage("검색 될 가맹점 고객의 소속 가맹점이 선택 되지 않았습니다.", MessageBoxIcon.Warning);
                return false;
            }
            if (_tel_num == null || _tel_num.Length < 4)
            {
                KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Warning);
                return false;
            }

            // The popup loads its own rows, and a row the user picks comes back through
            // onPopupCallbackShopCustomerSelected.
            FormPopupShopCustomerSelect frm_popup_select = new FormPopupShopCustomerSelect(this, onPopupCallbackShopCustomerSelected, false);
            if (frm_popup_select != null)
            {
                frm_popup_select.loadObjList(_company_id, _shop_id, 0, _tel_num);
                DataTable dt = frm_popup_select.getLoadDataTable();
                if ((dt != null) && (dt.Rows != null))
                {
                    // The popup is placed at labelControl20's position converted to screen
                    // coordinates.
                    Point p = PointToScreen(labelControl20.Location);
                    frm_popup_select.Location = p;

                    // With several matches the user chooses in a modal dialog. The method still
                    // returns true even if the dialog closes without a pick.
                    if (1 < dt.Rows.Count)
                    {
                        frm_popup_select.ShowDialog();
                    }
                    else if (1 == dt.Rows.Count)
                    {
                        if (_always_show_dlg == true)
                        {
                            frm_popup_select.ShowDialog();
                        }
                        else
                        {
                            setOrderShopCustomerObject(dt.Rows[0]);
                        }
                    }
                    else
                    {
                        // With no match, passing null clears the recipient fields to an empty
                        // customer's defaults before false is returned.
                        setOrderShopCustomerObject(null);
                        return false;
                    }

                    return true;
                }
            }

            return false;
        }

        private void onPopupCallbackShopCustomerSelected(object _obj)
        {
            setOrderShopCustomerObject((DataRow)_obj);
        }

        private void setOrderShopCustomerObject(DataRow _sel_row)
        {
            // A fresh object is filled only when a row exists. Otherwise its defaults overwrite
            // every recipient field, so a failed search wipes the previous recipient.
            ObjShopCustomer obj = new ObjShopCustomer();
            if (_sel_row != null)
            {
                obj.setObj(_sel_row);
            }

            // 받는고객
            m_obj_order.arv_person_tel_num = obj.tel_num;
            m_obj_order.arv_locate_name = obj.locate_name;
            m_obj_order.arv_locate_address = obj.locate_address;
            m_obj_order.arv_locate_alternative_address = obj.locate_alternative_address;
            m_obj_order.arv_locate_memo = obj.locate_memo;
            m_obj_order.arv_locate_crypt_x = obj.locate_crypt_x;
            m_obj_order.arv_locate_crypt_y = obj.locate_crypt_y;

            // The map button's glyph skinning is on only when both coordinates are nonzero.
            if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }

            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;
            // The control shows the number formatted, while m_obj_order keeps the value as it came
            // from the customer record.
            ctr_tbx_arv_person_tel_num.Text = KnUtil.formatTelNumber(m_obj_order.arv_person_tel_num);

            // 금액 계산
            CalculateOrderDeliveryCost();

            // The map target falls back in this order: coordinates, then an address search, then a
            // keyword search on the place name. If none of these is present, the map returns to
            // the departure coordinates.
            if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
            {
                MAP_POS map_pos = new MAP_POS(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebGeoAPI.WorkType.Coord, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
                sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, ModelWebGeoAPI.WorkType.Coord, map_pos);
            }
            else if (null != m_obj_order.arv_locate_address && "" != m_obj_order.arv_locate_address)
            {
                MAP_SEARCH map_search = new MAP_SEARCH(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebGeoAPI.WorkType.Address, m_obj_order.arv_locate_address);
                sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, ModelWebGeoAPI.WorkType.Address, map_search);
            }
            else if (null != m_obj_order.arv_locate_name && "" != m_obj_order.arv_locate_name)
            {
                MAP_SEARCH map_search = new MAP_SEARCH(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebGeoAPI.WorkType.Keyword, m_obj_order.arv_locate_name);
                sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, ModelWebGeoAPI.WorkType.Keyword, map_search);
            }
            else
            {
                MAP_POS map_pos = new MAP_POS(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebGeoAPI.WorkType.Default, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
                sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, ModelWebGeoAPI.WorkType.Address, map_pos);
            }
        }

        private void ctr_chk_state_1_CheckedChanged(object sender, EventArgs e)
        {
            // A saved order with a recorded date_1 shows that time, while any other order starts
            // at now. Unchecking stores DateTime.MinValue, which
            // ctr_dte_date_state_1_CustomDisplayText shows as blank.
            if (ctr_chk_state_1.Checked == true)
            {
                ctr_dte_time_state_1.Enabled = true;
                ctr_dte_date_state_1.Enabled = true;
                if ((m_obj_order.order_id) > 0 && (m_obj_order.date_1) != (DateTime.MinValue))
                {
                    ctr_dte_time_state_1.Time = m_obj_order.date_1;
                    ctr_dte_date_state_1.DateTime = m_obj_order.date_1;
                }
                else
                {
                    ctr_dte_time_state_1.Time = DateTime.Now;
                    ctr_dte_date_state_1.DateTime = DateTime.Now;
                }
            }
            else
            {
                ctr_dte_time_state_1.Enabled = false;
                ctr_dte_date_state_1.Enabled = false;
                ctr_dte_time_state_1.Time = DateTime.MinValue;
                ctr_dte_date_state_1.DateTime = DateTime.MinValue;
            }
        }

        private void ctr_btn_add_dup_Click(object sender, EventArgs e)
        {
            if (KnDevexpressFunc.showMessage("선택하신 콜을 복사하여 신규로 등록 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            long order_id = 0;
            // The copy is made by the database from the current order id and business date.
            // ResultValue carries the new order id.
            ObjProcedureResult objProcedureResult = ObjOrder.saveNewDupplicatedOrderToDB(m_obj_order.order_id, m_obj_order.order_biz_date);
            if (objProcedureResult != null)
            {
                order_id = objProcedureResult.ResultValue;
                // Any message from the procedure is shown even when the copy succeeded.
                if (objProcedureResult.ResultMessage.Length > 0)
                {
                    KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage);
                }

                // The parent is notified only for a positive new id, so a zero id ends with just
                // the message.
                if (order_id > 0)
                {
                    sendCallback(SUB_FORM_CALLBACK_TYPE.ORDER_SAVE, ModelWebGeoAPI.WorkType.Default, order_id);
                }
            }
            else
            {
                // A null result means the request itself failed, so only the generic retry message
                // is shown.
                KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
            }
        }

        private void ctr_check_order_extra_flag_fast_delivery_CheckedChanged(object sender, EventArgs e)
        {
            ChangeShopFastAmount();
        }

        private void ChangeShopFastAmount()
        {
            // Each failed precondition shows a warning, unchecks the box and returns early, which
            // skips the order updates at the end of this method.
            if (ctr_check_order_extra_flag_fast_delivery.Checked)
            {
                if (m_obj_shop == null || m_obj_shop.shop_id <= 0)
                {
                    KnDevexpressFunc.showMessage("가맹점이 선택 되지 않았습니다.");
                    ctr_check_order_extra_flag_fast_delivery.Checked = false;
                    return;
                }

                if (m_obj_order.arv_locate_crypt_x == 0.0 || m_obj_order.arv_locate_crypt_y == 0.0)
                {
                    KnDevexpressFunc.showMessage("도착지 정보가 없습니다.(좌표 없음)");
                    ctr_check_order_extra_flag_fast_delivery.Checked = false;
                    return;
                }

                int n_delivery_ratio_distance = 0;
                // A saved order uses its stored distance. A new order takes the distance from the
                // computed delivery cost object, which must already exist.
                if (m_obj_order.order_id > 0)
                {
                    n_delivery_ratio_distance = m_obj_order.locate_ratio_distance;
                }
                else
                {
                    if (m_obj_shop_order_delivery_cost == null)
                    {
                        KnDevexpressFunc.showMessage("배달요금 정보를 찾을 수 없습니다. [긴급배송]을 사용 하시기 위해서는 올바른 배송 정보를 넣어 주세요!");
                        ctr_check_order_extra_flag_fast_delivery.Checked = false;
                        return;
                    }
                    n_delivery_ratio_distance = m_obj_shop_order_delivery_cost.delivery_ratio_distance;
                }

                // A distance of zero means no route was computed, so fast delivery is refused.
                if (n_delivery_ratio_distance == 0)
                {
                    KnDevexpressFunc.showMessage("배달거리가 산출 되지 못했습니다. 출도착지 정보를 다시 확인 해 주세요.");
                    ctr_check_order_extra_flag_fast_delivery.Checked = false;
                    return;
                }

                // On a failed lookup there is no return. The box is unchecked and the cost object
                // reset, so the writes below store the flag as off and the reset values.
                if (m_obj_shop_order_fast_delivery_cost.loadShopOrderFastDeliveryCostFromDB(m_obj_shop.shop_id, n_delivery_ratio_distance) == false)
                {
                    KnDevexpressFunc.showMessage(m_obj_shop_order_fast_delivery_cost.shop_cost_fast_message);
                    ctr_check_order_extra_flag_fast_delivery.Checked = false;
                    m_obj_shop_order_fast_delivery_cost.initObj();
                }
            }
            else
            {
                m_obj_shop_order_fast_delivery_cost.initObj();
            }

            // The flag follows the checkbox's final state, and the three fast-delivery fields are
            // copied from the cost object.
            m_obj_order.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FAST_DELIVERY, ctr_check_order_extra_flag_fast_delivery.Checked);
            m_obj_order.shop_cost_fast_time = m_obj_shop_order_fast_delivery_cost.shop_cost_fast_time;
            m_obj_order.shop_cost_fast_amount = m_obj_shop_order_fast_delivery_cost.shop_cost_fast_amount;
            m_obj_order.shop_cost_fast_flag = m_obj_shop_order_fast_delivery_cost.shop_cost_fast_flag;

            // A zero time or amount leaves the labels blank rather than showing 0.
            ctr_lbl_shop_cost_fast_time.Text = m_obj_shop_order_fast_delivery_cost.shop_cost_fast_time > 0 ? m_obj_shop_order_fast_delivery_cost.shop_cost_fast_time.ToString() : "";
            ctr_lbl_shop_cost_fast_amount.Text = m_obj_shop_order_fast_delivery_cost.shop_cost_fast_amount > 0 ? KnUtil.formatMoney(m_obj_shop_order_fast_delivery_cost.shop_cost_fast_amount) : "";
        }

        private void ctr_btn_order_log_Click(object sender, EventArgs e)
        {
            // The log exists only for saved orders, so the button does nothing for a new order.
            if (0 < m_obj_order.order_id)
            {
                // The window is created again when none exists or its handle is not created yet.
                // Otherwise it is kept and only its data is refreshed.
                if ((m_form_dlg_order_log == null) || (m_form_dlg_order_log.IsHandleCreated == false))
                {
                    m_form_dlg_order_log = new FormDlgOrderLog(this, m_obj_order.order_id, m_obj_order);
                    m_form_dlg_order_log.StartPosition = FormStartPosition.Manual;
                    m_form_dlg_order_log.Height = 200;
                }
                else
                {
                    m_form_dlg_order_log.setDlgBasicData(m_obj_order.order_id);
                }

                // The width is reapplied on every click, so it follows the latest cached parent
                // size.
                setSubFormSize();
                // The button toggles the window, and its position is set just before it is shown.
                if (m_form_dlg_order_log.Visible == true)
                {
                    m_form_dlg_order_log.Hide();
                }
                else
                {
                    setSubFormLocation();
                    m_form_dlg_order_log.Show();
                }
            }
        }

        /// <summary>
        /// This caches the parent geometry, including the extension size used for the log window's
        /// width.
        /// </summary>
        public override void setSizeParentDlgForm(int _parent_pos_x, int _parent_pos_y, int _parent_w, int _parent_h, int _parent_extend_child_wnd_w, int _parent_extend_child_wnd_h)
        {
            m_parent_pos_x = _parent_pos_x;
            m_parent_pos_y = _parent_pos_y;
            m_parent_w = _parent_w;
            m_parent_h = _parent_h;
            m_parent_extend_child_wnd_w = _parent_extend_child_wnd_w;
            m_parent_extend_child_wnd_h = _parent_extend_child_wnd_h;
            setSubFormSize();
        }

        /// <summary>
        /// A move updates only the position and the parent size values used for placement. The
        /// extension sizes and the window width are left alone.
        /// </summary>
        public override void onMoveParentDlgForm(int _parent_pos_x, int _parent_pos_y, int _parent_w, int _parent_h)
        {
            m_parent_pos_x = _parent_pos_x;
            m_parent_pos_y = _parent_pos_y;
            m_parent_w = _parent_w;
            m_parent_h = _parent_h;
            setSubFormLocation();
        }

        private void setSubFormSize()
        {
            // The width spans the parent plus its extension. For example, 800 plus 300 gives
            // 1,100.
            if (m_form_dlg_order_log != null) m_form_dlg_order_log.Width = (m_parent_w + m_parent_extend_child_wnd_w);
        }

        private void setSubFormLocation()
        {
            if (m_form_dlg_order_log != null)
            {
                int n_pos_x = m_parent_pos_x;
                // The window sits one pixel below the parent's bottom edge. A parent at y 100 with
                // height 600 places it at y 701.
                int n_pos_y = (m_parent_pos_y + m_parent_h + 1);
                m_form_dlg_order_log.Location = new Point(n_pos_x, n_pos_y);
            }
        }

        /// <summary>
        /// Hiding the parent also hides the order-log window, but only if it exists, has a handle
        /// and is visible.
        /// </summary>
        public override void onHideParentDlgForm()
        {
            hideExpendWindow();
        }

        private void hideExpendWindow()
        {
            if ((m_form_dlg_order_log != null) && (m_form_dlg_order_log.IsHandleCreated == true))
            {
                if (m_form_dlg_order_log.Visible == true)
                {
                    m_form_dlg_order_log.Hide();
                }
            }
        }

        private void ctr_dte_date_state_1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A MinValue date, the cleared state set when ctr_chk_state_1 is unchecked, is shown
            // as empty text instead of the minimum date.
            if (ctr_dte_date_state_1.DateTime == System.DateTime.MinValue)
            {
                e.DisplayText = "";
            }
        }
        private void btnPicture_Click(object sender, EventArgs e)
        {
            // The picture dialog is modeless and owned by this form, so it stays open while the
            // order is edited.
            Form frm = new FormDlgPicture(m_obj_order.order_id, m_obj_order.order_num);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show(this);
        }
        private void ChkAlcoholDelivery_CheckedChanged(object sender, EventArgs e)
        {
            // An order with a nonempty extern_code has the box locked on any change. An attempt to
            // uncheck it is reverted, and the return skips the recalculation for that attempt.
            if (m_obj_order.extern_code.Length > 0)
            {
                ChkAlcoholDelivery.Enabled = false;
                if (ChkAlcoholDelivery.Checked == false)
                {
                    ChkAlcoholDelivery.Checked = true;
                    return;
                }
            }

            // The delivery cost is recalculated whenever the alcohol flag is kept.
            CalculateOrderDeliveryCost();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, then base cleanup runs
            // in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
