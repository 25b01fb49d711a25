/*
 * Binds a delivery-route order dialog to its order, shop and company objects. It fills controls
 * from those objects, reads controls back into the order, searches for shops, prices the route and
 * saves. Choosing a shop, through searchShop or the popup callback, ends in setOrderShopObject.
 * That method rewrites the shop, company and departure fields, marks the route as needing
 * confirmation and notifies the owner through sendCallback. Saving checks authority and route
 * confirmation, copies the controls into m_obj_order, validates, writes the order and then its
 * route list, and reports the new id through sendCallback.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// delivery_route 주문 DLG
    /// </summary>
    public partial class FormSubOrderRouteDelivery : FormSubOrderBase
    {
        /// <summary>
        /// Bit mask tested against both the company and the shop config flags in
        /// isUseShopCostTaxVatManagement. A new order splits off VAT only when both flags carry
        /// this bit.
        /// </summary>
        private const int SHOP_COST_TAX_VAT_SPLIT_FLAG = 0x100000;

        /// <summary>
        /// Shows the current shop in the shop controls. A shop_id above zero is labelled as
        /// registered; zero or below is labelled as new. The info box shows the shop's cash balance
        /// through KnUtil.formatMoney.
        /// </summary>
        private void setDlgControlDataShop()
        {
            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_num.Text = m_obj_shop.shop_num;
            if (0 < m_obj_shop.shop_id)
                ctr_tbx_shop_reg_state.Text = "등록";
            else
                ctr_tbx_shop_reg_state.Text = "신규";

            ctr_tbx_shop_order_info.Text = " 가맹점 적립금: " + KnUtil.formatMoney(m_obj_shop.shop_cash_amount);
            ctr_tbx_shop_memo.Text = m_obj_shop.memo;
        }
        /// <summary>
        /// Shows the explanation text that the last cost lookup produced. It is refreshed after a
        /// successful calculateShopOrderDeliveryCost.
        /// </summary>
        private void setDlgControlDataShopCostInfo()
        {
            ctr_lbl_shop_cost_memo.Text = m_obj_shop_order_delivery_cost.cost_info_message;
        }
        /// <summary>
        /// Writes the order's shop cost and tax into the cost controls. The tax label is left empty
        /// when the tax is zero or below, so it shows only when VAT applies.
        /// </summary>
        private void setDlgControlDataDeliveryCost()
        {
            ctr_tbx_shop_cost.EditValue = m_obj_order.shop_cost.ToString();
            ctr_lbl_shop_cost_tax_amount.Text = 0 < m_obj_order.shop_cost_tax_amount ? m_obj_order.shop_cost_tax_amount.ToString() : "";
        }
        /// <summary>
        /// Shows the order's driver fee in its editor. ctr_cbx_company_EventHandlerValueChanged
        /// sets the same editor directly for new orders.
        /// </summary>
        private void setDlgControlDataDriverOrderFee()
        {
            ctr_tbx_driver_order_fee.EditValue = m_obj_order.driver_order_fee.ToString();
        }

        /// <summary>
        /// Sets the title, the read-only states and the state buttons for edit mode (order_id above
        /// zero) or new-order mode. Permissions can then switch the state buttons off again.
        /// </summary>
        private void setDlgControlAuthority()
        {
            if (0 < m_obj_order.order_id)
            {
                // In edit mode the caller id and shop name are locked, so the shop cannot be
                // swapped on an existing order. Only the save button (state 2) stays on.
                this.Text = "주문내용 수정";
                ctr_tbx_caller_id.ReadOnly = true;
                ctr_btn_shop_tel_search.Enabled = false;
                ctr_tbx_shop_name.ReadOnly = true;
                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.save_32x32;
                ctr_btn_add_state_2.Text = "수정 저장(&K)";
                ctr_btn_add_state_0.Enabled = false;
                ctr_btn_add_state_9.Enabled = false;
                ctr_btn_add_state_2.Enabled = true;
                ctr_btn_order_log.Enabled = true;

                // Editing is allowed when m_obj_company.isChildCompany accepts the login user's
                // company id. Failing that, it is allowed when AppCore.isObtainShop accepts the
                // order's shop.
                bool is_can_edit = m_obj_company.isChildCompany(AppCore.Instance.getLoginUserCompanyID());
                if (!is_can_edit)
                    is_can_edit = AppCore.Instance.isObtainShop(m_obj_order.shop_id);

                // Without either permission, or without the ORDER_OBJ_EDIT authority, all three
                // state buttons are disabled. This also turns off button 2, which was just
                // enabled.
                if (!is_can_edit || !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    ctr_btn_add_state_9.Enabled = false;
                    ctr_btn_add_state_0.Enabled = false;
                    ctr_btn_add_state_2.Enabled = false;
                }
            }
            else
            {
                // New-order mode reopens the caller id and shop search and enables all three state
                // buttons. The order log button stays off.
                this.Text = "신규주문 등록";
                ctr_tbx_caller_id.ReadOnly = false;
                ctr_btn_shop_tel_search.Enabled = true;
                ctr_tbx_shop_name.ReadOnly = false;
                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.play_32x32;
                ctr_btn_add_state_2.Text = "접수 등록(&K)";
                ctr_btn_add_state_0.Enabled = true;
                ctr_btn_add_state_2.Enabled = true;
                ctr_btn_add_state_9.Enabled = true;
                ctr_btn_order_log.Enabled = false;

                // A user without ORDER_OBJ_ADD can fill in the form but can press none of the
                // state buttons.
                if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
                {
                    ctr_btn_add_state_9.Enabled = false;
                    ctr_btn_add_state_0.Enabled = false;
                    ctr_btn_add_state_2.Enabled = false;
                }


            }
        }

        /// <summary>
        /// Resets the objects first and then redraws the controls from them. Reversing the order
        /// would display stale object values.
        /// </summary>
        public override void resetDlgData()
        {
            initDlgObjectData();
            setDlgControlData();
        }
        /// <summary>
        /// Copies the form into m_obj_order just before saving. For example, a caller id typed as
        /// "02-123 4567" is stored as "021234567". The order type is always forced to
        /// DELIVERY_ROUTE here.
        /// </summary>
        private void setDlgObjectData()
        {
            m_obj_order.caller_id = ctr_tbx_caller_id.Text.Trim().Replace("-", "").Replace(" ", "");
            m_obj_order.order_type_cd = (int)ObjOrder.ORDER_TYPE.DELIVERY_ROUTE;
            setDlgObjectData_Delivery(ref m_obj_order);
            m_obj_order.memo = ctr_tbx_order_memo.Text;
        }
        /// <summary>
        /// Fills the passed order from the company, the shop and the controls. Because the
        /// parameter is passed by ref, the caller's variable receives the changes.
        /// </summary>
        private void setDlgObjectData_Delivery(ref ObjOrder _des_order)
        {
            _des_order.company_id = m_obj_company.company_id;
            _des_order.company_name = m_obj_company.company_name;

            _des_order.dpt_locate_name = ctr_tbx_dpt_locate_name.Text.Trim();
            _des_order.dpt_locate_memo = ctr_tbx_dpt_locate_memo.Text.Trim();
            // Phone numbers lose dashes only, while the caller id in setDlgObjectData also loses
            // spaces.
            _des_order.dpt_person_tel_num = ctr_tbx_dpt_person_tel_num.Text.Trim().Replace("-", "");
            _des_order.arv_locate_name = ctr_tbx_arv_locate_name.Text.Trim();
            _des_order.arv_locate_memo = ctr_tbx_arv_locate_memo.Text.Trim();
            _des_order.arv_person_tel_num = ctr_tbx_arv_person_tel_num.Text.Trim().Replace("-", "");

            _des_order.shop_id = m_obj_shop.shop_id;
            _des_order.shop_name = m_obj_shop.shop_name;
            _des_order.customer_pay_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_customer_pay_type));
            // Money editors are parsed through KnUtil.formatInt32FromMoneyFormat so that formatted
            // text such as thousands separators becomes an int.
            _des_order.customer_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_customer_cost.EditValue.ToString());

            _des_order.shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            // The tax is read back from the label that setDlgControlDataDeliveryCost or the shop
            // cost Leave handler filled. That label is empty whenever the tax was zero.
            _des_order.shop_cost_tax_amount = KnUtil.formatInt32FromMoneyFormat(ctr_lbl_shop_cost_tax_amount.Text.ToString());

            // The company support amount counts only while its checkbox is ticked. Otherwise zero
            // is stored, whatever the editor holds.
            _des_order.shop_cost_company_support_amount = (ctr_chk_shop_cost_company_support_amount.Checked) ?
                KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost_company_support_amount.EditValue.ToString()) : 0;

            _des_order.driver_order_fee =  KnUtil.formatInt32FromMoneyFormat(ctr_tbx_driver_order_fee.EditValue.ToString());

            _des_order.shop_request_memo = ctr_tbx_shop_request_memo.Text;
            _des_order.memo = ctr_tbx_order_memo.Text.Trim();
            _des_order.shop_cost_memo = ctr_lbl_shop_cost_memo.Text.Trim();
        }
        /// <summary>
        /// Map searches are not done here. The request is handed to the owning form through
        /// sendCallback as a MAP_SEARCH payload.
        /// </summary>
        private void searchMap(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ModelWebGeoAPI.WorkType _workType, string _search_text)
        {
            sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, _workType, new MAP_SEARCH(_pos_type, _workType, _search_text));
        }
        /// <summary>
        /// Moves the owner's map only when both coordinates are non-zero. A zero in either
        /// coordinate counts as no position and shows a warning instead.
        /// </summary>
        private void moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, double _x, double _y)
        {
            if (0 != _x && 0 != _y)
            {
                sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, ModelWebGeoAPI.WorkType.Default, new MAP_POS(_pos_type, ModelWebGeoAPI.WorkType.Default, _x, _y));
            }
            else
            {
                KnDevexpressFunc.showMessage("좌표 정보가 없습니다.", MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Applies a map search result to the departure or arrival fields of the order and the
        /// form. Any other result type is ignored.
        /// </summary>
        public override void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _type, ObjWebGeoMapSearchResult _data)
        {
            switch (_type)
            {
                case FormDlgMapSearch.RESULT_POS_TYPE.DPT:
                    m_obj_order.dpt_locate_name = _data.searchText;
                    // The main address is the lot address plus the place name. For example,
                    // address "A" and name "B" give "A B". The alternative address joins the road
                    // address with the name in the same way.
                    m_obj_order.dpt_locate_address = _data.address + " " + _data.name;
                    m_obj_order.dpt_locate_alternative_address = _data.roadAddress + " " + _data.name;
                    m_obj_order.dpt_locate_crypt_x = _data.x;
                    m_obj_order.dpt_locate_crypt_y = _data.y;

                    ctr_tbx_dpt_locate_name.Text = m_obj_order.dpt_locate_name;
                    ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;

                    // The map button is skinned only when both coordinates are non-zero. This is
                    // the same test moveMapPos uses before moving the map.
                    if (0 != m_obj_order.dpt_locate_crypt_x && 0 != m_obj_order.dpt_locate_crypt_y)
                        ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                    else
                        ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;

                    break;

                case FormDlgMapSearch.RESULT_POS_TYPE.ARV:
                    m_obj_order.arv_locate_name = _data.searchText;
                    m_obj_order.arv_locate_address = _data.address + " " + _data.name;
                    m_obj_order.arv_locate_alternative_address = _data.roadAddress + " " + _data.name;
                    m_obj_order.arv_locate_crypt_x = _data.x;
                    m_obj_order.arv_locate_crypt_y = _data.y;

                    ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
                    ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;

                    if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
                        ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                    else
                        ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                    break;
            }
        }

        /// <summary>
        /// Single entry point for route pricing. It currently prices by shop only.
        /// </summary>
        private void calculateOrderDeliveryCost()
        {
            calculateShopOrderDeliveryCost();
        }
        /// <summary>
        /// Prices the route from the order's route count and distance, using delivery type 0 and
        /// the current shop. With a route count of zero, or when the lookup fails, the order keeps
        /// its previous costs and the controls are left untouched.
        /// </summary>
        private void calculateShopOrderDeliveryCost()
        {
            int _shop_id = m_obj_shop.shop_id;
            int _delivery_type_cd = 0;
            int _route_count = m_obj_order.locate_route_count;
            int _route_distance = m_obj_order.locate_distance;
            if (0 == _route_count || 0 == _route_count)
                return ;

            // On success, every cost field of the lookup object is copied into the order. The cost
            // controls and the memo label are then refreshed, so the form and m_obj_order stay in
            // step.
            if (m_obj_shop_order_delivery_cost.loadDeliveryRouteCostFromDB(_shop_id, _delivery_type_cd, _route_count, _route_distance))
            {
                m_obj_order.shop_cost = m_obj_shop_order_delivery_cost.delivery_cost;
                m_obj_order.shop_cost_tax_amount = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;
                m_obj_order.locate_ratio_distance = m_obj_shop_order_delivery_cost.delivery_ratio_distance;

                m_obj_order.shop_cost_in_additional_amount = m_obj_shop_order_delivery_cost.in_additional_cost_amount;
                m_obj_order.shop_cost_in_additional_memo = m_obj_shop_order_delivery_cost.in_additional_cost_memo;
                m_obj_order.shop_cost_company_support_amount_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_company_support_amount;
                m_obj_order.shop_order_fee_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_shop_order_fee;

                m_obj_order.shop_order_fee = m_obj_shop_order_delivery_cost.shop_order_fee;

                m_obj_order.calculate_info_flag = m_obj_shop_order_delivery_cost.calculate_info_flag;

                setDlgControlDataDeliveryCost();
                setDlgControlDataShopCostInfo();
            }
        }

        /// <summary>
        /// Route-type orders pass only when the route has been confirmed and holds at least one
        /// destination. Other types always pass.
        /// </summary>
        private bool isVailDataToSave(ObjOrder.STATE_TYPE _state, ObjOrder.ORDER_TYPE _order_type)
        {
            switch (_order_type)
            {
                case ObjOrder.ORDER_TYPE.DELIVERY_ROUTE:
                // The value one above DELIVERY_ROUTE goes through the same route checks.
                case ObjOrder.ORDER_TYPE.DELIVERY_ROUTE + 1:
                    if (m_obj_order_location_route.IS_NEED_CONFIRM)
                    {
                        KnDevexpressFunc.showMessage("먼저 도착지 확정을 눌러서 배달요금을 확인 해 주십시오.", "도착지 확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    else
                    {
                        // Even a confirmed route is rejected when its list is empty, so at least
                        // one arrival must exist before saving.
                        if (0 == m_obj_order_location_route.getList().Count)
                        {
                            KnDevexpressFunc.showMessage("연계콜은 최소 하나의 도착지를 추가 후 도착지 확정을 해야 합니다.", "도착지 확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    break;
                case ObjOrder.ORDER_TYPE.QUICK:
                    break;
            }
            return true;
        }
        /// <summary>
        /// Saves the order in stages. The authority and route checks run before any control is
        /// read. The form is then copied into the order, validated, written, and the owner is
        /// notified with the resulting id.
        /// </summary>
        private void orderSave(ObjOrder.STATE_TYPE _state)
        {
            // Permission failures return silently. Editing needs ORDER_OBJ_EDIT and creating needs
            // ORDER_OBJ_ADD.
            if (0 < m_obj_order.order_id && !AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                return;
            }
            if (0 == m_obj_order.order_id && !AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                return;
            }
            // Any shop change or unconfirmed route edit blocks saving here, so a cost computed for
            // an old departure point cannot be stored.
            if (m_obj_order_location_route.IS_NEED_CONFIRM)
            {
                KnDevexpressFunc.showMessage("먼저 도착지 확정을 눌러 배달요금을 확인 해 주십시오.", MessageBoxIcon.Asterisk);
                return;
            }

            using (new KnFormWaitCursors(this))
            {
                // The controls must be copied in before validation and the shop check, since both
                // read m_obj_order.
                setDlgObjectData();

                if (!isVailDataToSave(_state, (ObjOrder.ORDER_TYPE)m_obj_order.order_type_cd))
                    return;
                // A shop id of zero means setOrderShopObject cleared the shop or none was found.
                // Orders without a registered shop are refused.
                if (0 == m_obj_shop.shop_id)
                {
                    KnDevexpressFunc.showMessage("가맹점 정보가 유효 하지 않습니다. 가맹점 등록 후, 접수 하십시오", MessageBoxIcon.Asterisk);
                    return ;
                }
                long new_id = 0;

                ObjProcedureResult _res_out;
                // setDlgObjectData has just set the type to DELIVERY_ROUTE, so the route branch is
                // the one taken here.
                switch ((ObjOrder.ORDER_TYPE)m_obj_order.order_type_cd)
                {
                    case ObjOrder.ORDER_TYPE.DELIVERY_ROUTE:
                    case ObjOrder.ORDER_TYPE.DELIVERY_ROUTE + 1:
                        _res_out = m_obj_order.saveToDB(0, 0);
                        // A positive ResultValue is taken as the order id. The route list is
                        // written under that id only when it has changed, so an unchanged route is
                        // not rewritten.
                        if (0 < _res_out.ResultValue)
                        {
                            new_id = _res_out.ResultValue;
                            if (m_obj_order_location_route.IS_CHANGE)
                            {
                                m_obj_order_location_route.saveOrderLocationRouteListToDB(new_id);
                            }
                        }
                        else
                        {
                            // Shows the procedure's own message when it sent one, and a generic
                            // error message otherwise.
                            if (0 < _res_out.ResultMessage.Length)
                                KnDevexpressFunc.showMessage(_res_out.ResultMessage, MessageBoxIcon.Asterisk);
                            else
                                KnDevexpressFunc.showMessage("콜 저장 중 알수 없는 에러가 발생 하였습니다.", MessageBoxIcon.Asterisk);
                            return;
                        }
                        break;
                    case ObjOrder.ORDER_TYPE.QUICK:
                        break;
                }

                // The owner receives the id even when it stayed zero, as in the QUICK branch.
                sendCallback(SUB_FORM_CALLBACK_TYPE.ORDER_SAVE, ModelWebGeoAPI.WorkType.Default, new_id);
            }
        }
        /// <summary>
        /// Checks the key according to the search type and then runs the popup search. Phone keys
        /// must be all digits and at least 4 long; names and codes need at least 2 characters.
        /// Setting _hide_message_window suppresses only the length messages. An unknown type
        /// returns false.
        /// </summary>
        private bool searchShop(SHOP_SEARCH_TYPE _search_type, int _company_id, string _search_key, bool _hide_message_window = false)
        {
            switch (_search_type)
            {
                case SHOP_SEARCH_TYPE.TEL_NO:
                    if (KnUtil.isDigit(_search_key))
                    {
                        if (4 > _search_key.Length)
                        {
                            if (!_hide_message_window)
                                KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Asterisk);
                            return false;
                        }

                        // Passing true as _always_show_dlg means a search started here shows the
                        // popup even for a single match.
                        return searchShop((int)_search_type, _company_id, _search_key, true);
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage("전화번호는 숫자만 입력 해 주십시오", MessageBoxIcon.Asterisk);
                        return false;
                    }

                case SHOP_SEARCH_TYPE.NAME:
                    if (2 > _search_key.Length)
                    {
                        if (!_hide_message_window)
                            KnDevexpressFunc.showMessage("검색 시 2자 이상의 이름을 입력 해 주십시오", MessageBoxIcon.Asterisk);
                        return false;
                    }

                    return searchShop((int)_search_type, _company_id, _search_key, true);

                case SHOP_SEARCH_TYPE.CODE:
                    if (2 > _search_key.Length)
                    {
                        if (!_hide_message_window)
                            KnDevexpressFunc.showMessage("검색 시 2자 이상의 코드를 입력 해 주십시오", MessageBoxIcon.Asterisk);
                        return false;
                    }

                    return searchShop((int)_search_type, _company_id, _search_key, true);
            }
            return false;
        }
        /// <summary>
        /// Loads matching shops into a FormPopupShopSelect and decides whether the user must pick
        /// one. It returns true whenever at least one row was found, whether or not a row is then
        /// chosen in the dialog.
        /// </summary>
        private bool searchShop(int _search_type, int _company_id, string _search_key, bool _always_show_dlg = false)
        {
            // A null key or one shorter than 2 clears the current shop, resetting the departure
            // point and the company.
            if (null == _search_key || 2 > _search_key.Length)
            {
                setOrderShopObject(null);
                return false;
            }

            FormPopupShopSelect frm = new FormPopupShopSelect(this, onPopupCallbackShopSelected, true, false);
            if (null != frm)
            {
                // The last argument, -1, is passed through unchanged to the popup's list load.
                frm.loadObjList(_company_id, _search_type, _search_key, -1);
                DataTable dt = frm.getLoadDataTable();
                if (null != dt && null != dt.Rows)
                {
                    System.Drawing.Point p = PointToScreen(ctr_tbx_caller_id.Location);
                    // Aligns the popup's right edge with the caller id box's right edge. For
                    // example, a box at screen X 100 with width 200 and a popup 500 wide gives X =
                    // 100 - 300 = -200, so the popup ends at 300.
                    p.X -= frm.Width - this.ctr_tbx_caller_id.Width;
                    frm.Location = p;

                    // With several matches the user picks one, and the selection comes back
                    // through onPopupCallbackShopSelected. With one match the row is applied
                    // directly unless the dialog is forced. With none the shop is cleared.
                    if (1 < dt.Rows.Count)
                    {
                        frm.ShowDialog();
                    }
                    else if (1 == dt.Rows.Count)
                    {
                        if (_always_show_dlg)
                            frm.ShowDialog();
                        else
                            setOrderShopObject(dt.Rows[0]);
                    }
                    else
                    {
                        setOrderShopObject(null);
                        return false;
                    }
                    
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Popup callback; the popup is expected to pass the chosen DataRow.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            setOrderShopObject((DataRow)_obj);
        }
        /// <summary>
        /// Makes the given row the order's shop, or clears the shop when the row is null. Either
        /// way it then refreshes the departure and shop controls, marks the route unconfirmed and
        /// tells the owner about the new map base.
        /// </summary>
        private void setOrderShopObject(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                m_obj_shop.setObj(_sel_row);
                // The company is reloaded from the shop's own company_id, so choosing a shop can
                // switch the company shown in the form.
                m_obj_company.loadFromDB(m_obj_shop.company_id);
                setDlgControlOrderCompanyData();

                m_obj_order.company_id = m_obj_company.company_id;
                // This test reads shop_id before the next line overwrites it. The caller id in the
                // order is replaced only when the order already had a shop.
                if (0 != m_obj_order.shop_id)
                    m_obj_order.caller_id = m_obj_shop.tel_num;
                m_obj_order.shop_id = m_obj_shop.shop_id;
                m_obj_order.shop_name = m_obj_shop.shop_name;

                // The departure point is taken from the shop's location, replacing any departure
                // chosen through the map.
                m_obj_order.dpt_locate_address = m_obj_shop.locate_address;
                m_obj_order.dpt_locate_alternative_address = m_obj_shop.locate_alternative_address;
                m_obj_order.dpt_locate_crypt_x = m_obj_shop.locate_crypt_x;
                m_obj_order.dpt_locate_crypt_y = m_obj_shop.locate_crypt_y;

                if (0 != m_obj_order.dpt_locate_crypt_x && 0 != m_obj_order.dpt_locate_crypt_y)
                    ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                else
                    ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;

                ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(m_obj_shop.tel_num);
            }
            else
            {
                // Clearing falls back to the login user's company and wipes the shop and every
                // departure field of the order.
                m_obj_company.initObj();
                m_obj_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
                setDlgControlOrderCompanyData();
                m_obj_shop.initObj();

                m_obj_order.shop_id = 0;
                m_obj_order.shop_name = "";
                m_obj_order.dpt_locate_address = "";
                m_obj_order.dpt_locate_alternative_address = "";
                m_obj_order.dpt_locate_crypt_x = 0;
                m_obj_order.dpt_locate_crypt_y = 0;
            }

            // These lines run in both branches. After a clear they show whatever m_obj_shop holds
            // following initObj.
            ctr_tbx_dpt_locate_name.Text = m_obj_shop.locate_name;
            ctr_tbx_dpt_locate_address.Text = m_obj_shop.locate_address;
            ctr_tbx_dpt_locate_memo.Text = m_obj_shop.locate_memo;

            setDlgControlDataShop();
           
            // A new departure point invalidates the priced route, so orderSave refuses until the
            // route is confirmed again.
            m_obj_order_location_route.setRouteNeedConfirm(true);

            MAP_SEARCH_BASE_CHANGE _map_base_chg = new MAP_SEARCH_BASE_CHANGE(m_obj_shop.shop_id, m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y);
            sendCallback(SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE, ModelWebGeoAPI.WorkType.Default, _map_base_chg);
        }
        /// <summary>
        /// Searches shops by the caller id with dashes removed. On success the cursor moves to the
        /// departure person phone.
        /// </summary>
        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            string key = ctr_tbx_caller_id.Text.Replace("-", "");
            using (new KnFormWaitCursors(this))
            {
                if (searchShop(SHOP_SEARCH_TYPE.TEL_NO, AppMain.AppCore.Instance.getLoginUserCompanyID(), key))
                {
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
            }
        }
        /// <summary>
        /// Searches shops by the trimmed name, with the length rules of searchShop.
        /// </summary>
        private void ctr_btn_shop_name_search_Click(object sender, EventArgs e)
        {
            string key = ctr_tbx_shop_name.Text.Trim();
            using (new KnFormWaitCursors(this))
            {
                if (searchShop(SHOP_SEARCH_TYPE.NAME, AppMain.AppCore.Instance.getLoginUserCompanyID(), key))
                {
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
            }
        }
        /// <summary>
        /// Searches shops by the trimmed shop code, which needs at least 2 characters.
        /// </summary>
        private void ctr_btn_shop_num_search_Click(object sender, EventArgs e)
        {
            string key = ctr_tbx_shop_num.Text.Trim();
            using (new KnFormWaitCursors(this))
            {
                if (searchShop(SHOP_SEARCH_TYPE.CODE, AppMain.AppCore.Instance.getLoginUserCompanyID(), key))
                {
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
            }
        }
        /// <summary>
        /// Selects the whole shop cost text on entry, so typing replaces the value.
        /// </summary>
        private void ctr_tbx_shop_order_fee_Enter(object sender, EventArgs e)
        {
            ctr_tbx_shop_cost.SelectAll();
        }
        /// <summary>
        /// Enter in the departure name box runs the departure address search button.
        /// </summary>
        private void ctr_tbx_dpt_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnDptAddressSearch.PerformClick();
            }
        }

        /// <summary>
        /// Enter in the arrival name box runs the arrival address search button.
        /// </summary>
        private void ctr_tbx_arv_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArvAddressSearch.PerformClick();
            }
        }
        /// <summary>
        /// On a company change, only new orders take the company's basic driver fee, so an existing
        /// order keeps its stored fee. The owner is always told the new company id and position.
        /// </summary>
        private void ctr_cbx_company_EventHandlerValueChanged(object sender, object args)
        {
            if (0 == m_obj_order.order_id)
            {
                m_obj_order.driver_order_fee = m_obj_company.basic_driver_order_fee;
                ctr_tbx_driver_order_fee.EditValue = m_obj_order.driver_order_fee.ToString();
            }

            MAP_SEARCH_BASE_CHANGE _map_base_chg = new MAP_SEARCH_BASE_CHANGE(m_obj_company.company_id, m_obj_company.locate_crypt_x, m_obj_company.locate_crypt_y);
            sendCallback(SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE, ModelWebGeoAPI.WorkType.Default, _map_base_chg);
        }

        /// <summary>
        /// When leaving the shop cost editor, the tax is recomputed only if the value differs from
        /// the order's. With VAT on, 15000 gives a tax of 1500 and 15005 gives (int)1500.5, which
        /// is 1500.
        /// </summary>
        private void ctr_tbx_shop_cost_Leave(object sender, EventArgs e)
        {
            int shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            if (m_obj_order.shop_cost != shop_cost)
            {
                if (isUseShopCostTaxVatManagement())
                    m_obj_order.shop_cost_tax_amount = (int)(1.0 * shop_cost * 0.1);
                else
                    m_obj_order.shop_cost_tax_amount = 0;

                m_obj_order.shop_cost = shop_cost;
                setDlgControlDataDeliveryCost();
            }            
        }
        /// <summary>
        /// An existing order uses its own stored tax management flag. A new order needs the
        /// SHOP_COST_TAX_VAT_SPLIT_FLAG bit in both the company and the shop config flags.
        /// </summary>
        private bool isUseShopCostTaxVatManagement()
        {
            if (0 < m_obj_order.order_id)
            {   // 원주문
                if(0 < m_obj_order.shop_cost_tax_management_flag)
                    return true;
            }
            else
            {   // 신규 주문
                if (0 < (m_obj_company.company_config_flag & SHOP_COST_TAX_VAT_SPLIT_FLAG)
                    && 0 < (m_obj_shop.shop_config_flag & SHOP_COST_TAX_VAT_SPLIT_FLAG))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Return in the arrival phone box runs the arrival customer search.
        /// </summary>
        private void ctr_tbx_arv_person_tel_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ctr_btn_arv_person_tel_num_search.PerformClick();
            }
        }

        /// <summary>
        /// Searches customers by the arrival phone with dashes removed, within the order's current
        /// company and shop. On success the cursor moves to the customer cost.
        /// </summary>
        private void ctr_btn_arv_person_tel_num_search_Click(object sender, EventArgs e)
        {
            var key = ctr_tbx_arv_person_tel_num.Text.Replace("-", "");
            using (new KnFormWaitCursors(this))
            {
                if (searchShopCustomer(m_obj_order.company_id, m_obj_order.shop_id, 0, key, true))
                {
                    ctr_tbx_customer_cost.Focus();
                }
            }
        }
    }
}
