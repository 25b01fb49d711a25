/*
 * Saves a quick-delivery order and runs the shop, one-click location and shop-customer lookups
 * that fill it in, as one part of the partial class FormSubOrderQuick. orderSave checks the user's
 * authority and the shop, sets state_cd, and then calls isVailDataToSave. For the quick order
 * types, that method runs calculateShopOrderDeliveryCostCheck, which recomputes the delivery cost
 * from the database and stops the save if the cost has changed. The order is then stored through
 * saveToDB, and the method steps through a multi-order batch. The search methods load candidates
 * into popup forms and pass the chosen DataRow, by direct call or popup callback, to
 * setOrderShopObject, setOneclickLocateSelected or setOrderShopCustomerObject, which update the
 * shared m_obj_order, m_obj_shop and m_obj_company, refresh controls and recompute costs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AppMain = TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;
using static TelsaVan.CompanyUserPc.Object.ObjOrder;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderQuick : FormSubOrderBase
    {
        /// <summary>
        /// Decides whether the save may go on with the current delivery cost: true lets orderSave
        /// continue, false stops it. The database is only asked when no earlier rule returns true,
        /// and a changed cost always ends in false, even after the user agrees, so the order is
        /// saved only on a later attempt that shows the new figures.
        /// </summary>
        private bool calculateShopOrderDeliveryCostCheck()
        {
            // Orders that already exist keep their stored cost and are not re-priced here.
            if (0 < m_obj_order.order_id)
            {
                return true;
            }

            int dialog_shop_cost = 0;
            // A stored cost above zero that differs from what the shop-cost box now shows is taken
            // as a manual entry, and recalculation is skipped; a stored cost of 0 never triggers
            // this rule.
            dialog_shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            if (0 < m_obj_order.shop_cost && m_obj_order.shop_cost != dialog_shop_cost)
            {
                return true;
            }
            // beforeShopCost is compared with the order's cost; any difference lets the save go on
            // without asking the database.
            if (beforeShopCost != m_obj_order.shop_cost)
            {
                return true;
            }

            //요금 체크.
            int shop_id = m_obj_shop.shop_id;
            int customer_cost = m_obj_order.customer_cost;
            double dpt_crypt_x = m_obj_order.dpt_locate_crypt_x;
            double dpt_crypt_y = m_obj_order.dpt_locate_crypt_y;
            double arv_crypt_x = m_obj_order.arv_locate_crypt_x;
            double arv_crypt_y = m_obj_order.arv_locate_crypt_y;
            int arv_lv0 = m_obj_order.arv_locate_level_0_code;
            int arv_lv1 = m_obj_order.arv_locate_level_1_code;
            int arv_lv2 = m_obj_order.arv_locate_level_2_code;
            int arv_lv3 = m_obj_order.arv_locate_level_3_code;
            string arv_locate_name = m_obj_order.arv_locate_name;
            string arv_locate_address = m_obj_order.arv_locate_address;
            string arv_locate_alternative_address = m_obj_order.arv_locate_alternative_address;
            string arv_locate_memo = m_obj_order.arv_locate_memo;
            int locate_distance = m_obj_order.locate_distance;
            int calculate_info_flag = 0;
            // Only bit 1 of the order's existing flag is carried over. For example, an order flag
            // of 5 becomes 1, or 65537 if the alcohol box below is checked.
            if (0 < (m_obj_order.calculate_info_flag & 1))
            {
                calculate_info_flag |= 1;
            }

            if (ChkAlcoholDelivery.Checked)
            {
                calculate_info_flag |= 65536;
            }

            // With no arrival coordinate there is nothing to price, so the current cost is
            // accepted; isVailDataToSave has already asked the user about this case when the cost
            // is 0.
            if (0.0 == arv_crypt_x || 0.0 == arv_crypt_y)
            {
                return true;
            }

            // When the lookup returns false, the code falls through to return true and the save
            // goes on with the current cost.
            if (m_obj_shop_order_delivery_cost.loadDeliveryCostFromDB(shop_id, customer_cost, dpt_crypt_x, dpt_crypt_y,
                                                                            arv_crypt_x, arv_crypt_y,
                                                                            arv_lv0, arv_lv1, arv_lv2, arv_lv3,
                                                                            arv_locate_name, arv_locate_address, arv_locate_alternative_address, arv_locate_memo,
                                                                            locate_distance, calculate_info_flag))
            {


                // 요금 변경 여부 체크.
                if (m_obj_order.shop_cost != m_obj_shop_order_delivery_cost.delivery_cost)
                {
                    // Both No and Cancel abort; only Yes reaches the copy of the new cost figures
                    // into the order.
                    DialogResult dr = KnDevexpressFunc.showMessage("배달요금이 변경 되었습니다." + "\n" +
                                                                   "그래도 진행 하시겠습니까?",
                                                                   "배달요금 확인",
                                                                   MessageBoxButtons.YesNoCancel,
                                                                   MessageBoxIcon.Question);
                    if (DialogResult.No == dr)
                    {
                        return false;
                    }
                    else if (DialogResult.Cancel == dr)
                    {
                        return false;
                    }

                    // For example, a stored cost of 3,000 against a database cost of 3,500 makes
                    // shop_cost 3,500 here; with unchanged inputs, the next save attempt finds the
                    // two equal and passes.
                    m_obj_order.shop_cost = m_obj_shop_order_delivery_cost.delivery_cost;

                    m_obj_order.shop_cost_tax_amount = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;

                    m_obj_order.locate_ratio_distance = m_obj_shop_order_delivery_cost.delivery_ratio_distance;

                    m_obj_order.shop_cost_in_additional_amount = m_obj_shop_order_delivery_cost.in_additional_cost_amount;
                    m_obj_order.shop_cost_in_additional_memo = m_obj_shop_order_delivery_cost.in_additional_cost_memo;
                    m_obj_order.shop_cost_company_support_amount_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_company_support_amount;
                    m_obj_order.shop_order_fee_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_shop_order_fee;
                    m_obj_order.shop_order_fee = m_obj_shop_order_delivery_cost.shop_order_fee;
                    if (0 < m_obj_order.order_id)
                    {
                        if (m_obj_order.shop_cost_company_take_amount != m_obj_shop_order_delivery_cost.shop_cost_company_take_amount)
                        {
                            m_obj_shop_order_delivery_cost.calculate_info_flag |= 4;
                        }
                    }
                    // The calculation flags returned by the database replace the order's flags, so
                    // the bits built above are not kept unless the database returns them.
                    m_obj_order.calculate_info_flag = m_obj_shop_order_delivery_cost.calculate_info_flag;

                    // The cost controls are refreshed before the message so the user sees the new
                    // amounts before saving again.
                    setDlgControlDataDeliveryCost();
                    setDlgControlDataShopCostInfo();

                    KnDevexpressFunc.showMessage("변경된 배달 요금을 확인 하시고 다시 접수 등록 해주세요.",
                                                 "배달요금 확인",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Information);
                    // Returning false stops orderSave after the order has been updated in memory;
                    // the user must press save again.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Prices the order by the chosen one-click location's name instead of by coordinates, and
        /// copies the result into the order and the cost controls.
        /// </summary>
        private void CalculateOneclickLocateOrderDeliveryCost()
        {
            // With no one-click location, or one with an empty name, there is nothing to price and
            // the current costs stay as they are.
            if (null == m_obj_oneclick_locate)
            {
                return;
            }

            if (string.IsNullOrEmpty(m_obj_oneclick_locate.locate_name))
            {
                return;
            }

            int shop_id = m_obj_shop.shop_id;
            int customer_cost = m_obj_order.customer_cost;

            string arv_locate_name = m_obj_oneclick_locate.locate_name;
            // Unlike calculateShopOrderDeliveryCostCheck, no bit from the order's existing flag is
            // carried over; only the alcohol bit 65536 may be set.
            int calculate_info_flag = 0;
            if (ChkAlcoholDelivery.Checked)
            {
                calculate_info_flag |= 65536;
            }

            // On a false result nothing is copied and the order keeps its previous costs.
            if (m_obj_shop_order_delivery_cost.LoadOneclickLocateOrderDeliveryCostFromDB(shop_id, customer_cost, arv_locate_name, calculate_info_flag))
            {
                m_obj_order.shop_cost = m_obj_shop_order_delivery_cost.delivery_cost;

                m_obj_order.shop_cost_tax_amount = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;

                m_obj_order.shop_cost_in_additional_amount = m_obj_shop_order_delivery_cost.in_additional_cost_amount;
                m_obj_order.shop_cost_in_additional_memo = m_obj_shop_order_delivery_cost.in_additional_cost_memo;
                m_obj_order.shop_cost_company_support_amount_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_company_support_amount;
                m_obj_order.shop_order_fee_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_shop_order_fee;
                m_obj_order.shop_order_fee = m_obj_shop_order_delivery_cost.shop_order_fee;
                // locate_ratio_distance is not updated on this path.
                m_obj_order.calculate_info_flag = m_obj_shop_order_delivery_cost.calculate_info_flag;

                setDlgControlDataDeliveryCost();
                setDlgControlDataShopCostInfo();

            }

            return;
        }

        /// <summary>
        /// Validation step before saving. QUICK, QUICK_DIRECT and QUICK_USED orders run the
        /// coordinate prompt and the cost check; any other order type returns true at once.
        /// </summary>
        private bool isVailDataToSave(STATE_TYPE _state, ORDER_TYPE _order_type)
        {
            DialogResult dr;

            switch (_order_type)
            {
                case ORDER_TYPE.QUICK:
                    {
                        // The confirmation is asked only when an arrival coordinate is 0 and the
                        // cost is also 0; with a cost already set, a missing coordinate passes
                        // without asking.
                        if ((0.0 == m_obj_order.arv_locate_crypt_x) || (0.0 == m_obj_order.arv_locate_crypt_y))
                        {
                            if (0 == m_obj_order.shop_cost)
                            {
                                dr = KnDevexpressFunc.showMessage("도착지 좌표가 없습니다.\n그래도 진행 하시겠습니까?",
                                                                  "도착지 좌표 확인",
                                                                  MessageBoxButtons.YesNo,
                                                                  MessageBoxIcon.Question);
                                if (DialogResult.No == dr)
                                {
                                    return false;
                                }
                            }
                        }

                        // The result of the cost check decides the save, including its false
                        // return after the user accepts a changed cost.
                        return calculateShopOrderDeliveryCostCheck();
                    }
                // QUICK_DIRECT and QUICK_USED follow the same steps as QUICK.
                case ORDER_TYPE.QUICK_DIRECT:
                case ORDER_TYPE.QUICK_USED:
                    {
                        if ((0.0 == m_obj_order.arv_locate_crypt_x) || (0.0 == m_obj_order.arv_locate_crypt_y))
                        {
                            if (0 == m_obj_order.shop_cost)
                            {
                                dr = KnDevexpressFunc.showMessage("도착지 좌표가 없습니다.\n그래도 진행 하시겠습니까?",
                                                                  "도착지 좌표 확인",
                                                                  MessageBoxButtons.YesNo,
                                                                  MessageBoxIcon.Question);
                                if (DialogResult.No == dr)
                                {
                                    return false;
                                }
                            }
                        }


                        return calculateShopOrderDeliveryCostCheck();
                    }
            }

            return true;
        }

        /// <summary>
        /// Saves the order in the given state, one order at a time, within a batch of
        /// m_order_total_count orders. Each return before saveToDB leaves the order unsaved, with a
        /// message or without one.
        /// </summary>
        private void orderSave(ObjOrder.STATE_TYPE _state)
        {
            // Existing orders need edit authority and new orders need add authority; without it
            // the method returns silently.
            if (0 < m_obj_order.order_id)
            {
                if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    return;
                }
            }

            if (0 == m_obj_order.order_id)
            {
                if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
                {
                    return;
                }
            }

            // Hyphens are stripped so the caller ID is passed to the shop dialog as digits only.
            string dialog_caller_id = ctr_tbx_caller_id.Text.Replace("-", "");

            using (KnFormWaitCursors wait_cursors = new KnFormWaitCursors(this))
            {
                // With no shop on the order, the user may register one. Every branch then returns,
                // so even a successful registration needs a new save after the user checks the
                // updated shop and cost.
                if (0 >= m_obj_order.shop_id)
                {
                    DialogResult dr = KnDevexpressFunc.showMessage("신규 가맹점 입니다." + "\n" + "가맹점 등록 후, 작업을 이어서 진행 하시겠습니까?",
                                                                    "신규가맹점 등록필요",
                                                                    MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Question);
                    if (DialogResult.Yes == dr)
                    {
                        // onChangeShopObject is passed as the dialog's callback.
                        FormDlgShopQuick dlg = new FormDlgShopQuick(AppMain.AppCore.Instance.Mainform, onChangeShopObject, dialog_caller_id);

                        if (DialogResult.OK != dlg.ShowDialog())
                        {
                            KnDevexpressFunc.showMessage("신규 가맹점이 등록 되지 않아 작업을 취소합니다.",
                                                            "등록 취소",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Information);
                            return;
                        }

                        KnDevexpressFunc.showMessage("가맹점 정보 및 배달요금 등 정보를 확인 하시고 다시 등록 해 주세요!",
                                                        "정보 변경",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                    }

                    return;
                }
            }

            using (KnFormWaitCursors wait_cursors = new KnFormWaitCursors(this))
            {
                // Runs before the state is chosen and before validation, inside the second
                // wait-cursor block.
                setDlgObjectData();

                // For a new order, a requested ORDER_STATE_2 becomes state code 1 when
                // ctr_chk_state_1 is checked; any other request is stored as its own numeric
                // value.
                if (0 == m_obj_order.order_id)
                {
                    if (STATE_TYPE.ORDER_STATE_2 == _state)
                    {
                        if (ctr_chk_state_1.Checked)
                        {
                            m_obj_order.state_cd = 1;
                        }
                        else
                        {
                            m_obj_order.state_cd = (int)_state;
                        }
                    }
                    else
                    {
                        m_obj_order.state_cd = (int)_state;
                    }
                }
                else if (STATE_TYPE.ORDER_STATE_2 == _state)
                {
                    switch (m_obj_order.state_cd)
                    {
                        case 0:
                        case 2:
                            {
                                if (ctr_chk_state_1.Checked)
                                {
                                    m_obj_order.state_cd = 1;
                                }
                                break;
                            }
                        case 1:
                            {
                                if (!ctr_chk_state_1.Checked)
                                {
                                    m_obj_order.state_cd = 2;
                                }
                                break;
                            }
                    }
                }

                // Validation runs after state_cd is set, so a rejected save leaves the newly
                // chosen state_cd on m_obj_order.
                if (false == isVailDataToSave(_state, (ORDER_TYPE)m_obj_order.order_type_cd))
                {
                    return;
                }

                // Checks m_obj_shop, not the order's shop_id tested earlier.
                if (0 == m_obj_shop.shop_id)
                {
                    KnDevexpressFunc.showMessage("가맹점 정보가 유효 하지 않습니다. 가맹점 등록 후, 접수 하십시오",
                                                 MessageBoxIcon.Information);
                    return;
                }

                int remain_multi_order_count = 0;
                long new_order_id = 0;
                // Passes the position in the batch and its size to the save. A positive
                // ResultValue is the new order's ID; zero or below is a failure, reported with the
                // server message when it has one.
                ObjProcedureResult result = m_obj_order.saveToDB(m_order_count_idx, m_order_total_count);
                if (0 < result.ResultValue)
                {
                    new_order_id = result.ResultValue;

                    // The ID of the order saved at index 1 is kept in m_order_bind_order_id.
                    if (1 == m_order_count_idx)
                    {
                        m_order_bind_order_id = new_order_id;
                    }
                }
                else
                {
                    if (0 < result.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage("콜 저장 중 알수 없는 에러가 발생 하였습니다.",
                                                     MessageBoxIcon.Information);
                        return;
                    }
                }

                // Batch example with 3 orders and an index starting at 1: the first save leaves 2,
                // sets the count combo to 2 and moves the index to 2. The second leaves 1, and the
                // third leaves 0 and sends the ORDER_SAVE callback.
                remain_multi_order_count = m_order_total_count - m_order_count_idx;
                if (0 < remain_multi_order_count)
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_count, remain_multi_order_count.ToString(), true);
                }

                ++m_order_count_idx;

                // Only the last order of a batch notifies the parent, carrying the new ID.
                if (0 >= remain_multi_order_count)
                {
                    sendCallback(SUB_FORM_CALLBACK_TYPE.ORDER_SAVE,
                                 Model.ModelWebGeoAPI.WorkType.Default,
                                 new_order_id);
                }
            }
        }

        /// <summary>
        /// Checks the search key against its type's rules, then runs the popup search with
        /// _always_show_dlg set to true, so even a single match is shown for the user to pick.
        /// Unknown types return false.
        /// </summary>
        private bool searchShop(SHOP_SEARCH_TYPE _search_type, int _company_id, string _search_key, bool _hide_message_window = false)
        {
            switch (_search_type)
            {
                case SHOP_SEARCH_TYPE.TEL_NO:
                {
                    // The digits-only message is shown even when _hide_message_window is true;
                    // only the length messages honour that flag.
                    if (false == KnUtil.isDigit(_search_key))
                    {
                        KnDevexpressFunc.showMessage("전화번호는 숫자만 입력 해 주십시오", MessageBoxIcon.Information);
                        return false;
                    }

                    // Phone searches need at least 4 characters, while name and code searches need
                    // 2.
                    if (4 > _search_key.Length)
                    {
                        if (false == _hide_message_window)
                        {
                            KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Information);
                        }
                        return false;
                    }

                    return searchShop((int)_search_type, _company_id, _search_key, true);
                }
                case SHOP_SEARCH_TYPE.NAME:
                {
                    if (2 > _search_key.Length)
                    {
                        if (false == _hide_message_window)
                        {
                            KnDevexpressFunc.showMessage("검색 시 2자 이상의 이름을 입력 해 주십시오", MessageBoxIcon.Information);
                        }
                        return false;
                    }

                    return searchShop((int)_search_type, _company_id, _search_key, true);
                }
                case SHOP_SEARCH_TYPE.CODE:
                {
                    if (2 > _search_key.Length)
                    {
                        if (false == _hide_message_window)
                        {
                            KnDevexpressFunc.showMessage("검색 시 2자 이상의 코드를 입력 해 주십시오", MessageBoxIcon.Information);
                        }
                        return false;
                    }

                    return searchShop((int)_search_type, _company_id, _search_key, true);
                }
            }

            return false;
        }

        /// <summary>
        /// Loads matching shops into a selection popup. A key that is null or shorter than 2
        /// characters, or a search with no rows, clears the order's shop and returns false. A null
        /// table returns false but leaves the shop as it is.
        /// </summary>
        private bool searchShop(int _search_type, int _company_id, string _search_key, bool _always_show_dlg = false)
        {
            if (null == _search_key || 2 > _search_key.Length)
            {
                setOrderShopObject(null);
                return false;
            }

            // A shop picked in the popup comes back through onPopupCallbackShopSelected.
            FormPopupShopSelect form_popup = new FormPopupShopSelect(this, onPopupCallbackShopSelected, true, false);
            if (null != form_popup)
            {
                form_popup.loadObjList(_company_id, _search_type, _search_key, 1);

                DataTable dt = form_popup.getLoadDataTable();
                if (null != dt && null != dt.Rows)
                {


                // Lines up the popup's right edge with the caller-ID box. For example, a box at
                // screen X 500 with width 200 and a popup width of 600 gives X = 500 - (600 - 200)
                // = 100.
                Point p = PointToScreen(ctr_tbx_caller_id.Location);
                
                // 메인창의 너비 - 폼너비  
                p.X = p.X - (form_popup.Width - ctr_tbx_caller_id.Width);
                // If aligning would push the popup off the left of the screen, it is placed 100
                // pixels right of and below the parent's location instead.
                if (p.X < 0)
                {
                    p.X = Parent.Location.X + 100;
                    p.Y = Parent.Location.Y + 100;
                }

                form_popup.Location = p;

                    // With several matches the user chooses in the modal popup; true is returned
                    // once it closes, whether or not a row was picked.
                    if (1 < dt.Rows.Count)
                    {
                        form_popup.ShowDialog();
                    }
                    else if (1 == dt.Rows.Count)
                    {
                        // A single match is applied directly unless _always_show_dlg asks for the
                        // popup; the enum overload always asks for it.
                        if (_always_show_dlg)
                        {
                            form_popup.ShowDialog();
                        }
                        else
                        {
                            setOrderShopObject(dt.Rows[0]);
                        }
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
        /// A null argument casts to a null DataRow and clears the shop; any other type throws
        /// InvalidCastException.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            DataRow row = (DataRow)_obj;
            setOrderShopObject(row);
        }

        /// <summary>
        /// Makes the given shop row the order's shop, or clears it when null. Then refreshes the
        /// location and shop controls, recomputes the delivery cost, tells the parent about the
        /// change and recentres the map.
        /// </summary>
        private void setOrderShopObject(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                m_obj_shop.setObj(_sel_row);

                // The company is reloaded from the shop's company_id, so choosing a shop can
                // change the order's company.
                m_obj_company.loadFromDB(m_obj_shop.company_id);
                setDlgControlOrderCompanyData();

                m_obj_order.company_id = m_obj_company.company_id;

                // The caller ID is replaced with the shop's phone number only when the order
                // already had a shop. The test runs before shop_id is overwritten below, so a
                // first pick keeps the typed caller ID.
                if (0 != m_obj_order.shop_id)
                {
                    m_obj_order.caller_id = m_obj_shop.tel_num;
                }

                m_obj_order.shop_id = m_obj_shop.shop_id;
                m_obj_order.shop_name = m_obj_shop.shop_name;

                // Both the request and the departure location come from the shop's location.
                m_obj_order.req_locate_name = m_obj_shop.locate_name;
                m_obj_order.req_locate_address = m_obj_shop.locate_address;
                m_obj_order.req_locate_alternative_address = m_obj_shop.locate_alternative_address;
                m_obj_order.req_locate_crypt_x = m_obj_shop.locate_crypt_x;
                m_obj_order.req_locate_crypt_y = m_obj_shop.locate_crypt_y;

                m_obj_order.dpt_locate_name = m_obj_shop.locate_name;
                m_obj_order.dpt_locate_address = m_obj_shop.locate_address;
                m_obj_order.dpt_locate_alternative_address = m_obj_shop.locate_alternative_address;
                m_obj_order.dpt_locate_memo = m_obj_shop.locate_memo;
                m_obj_order.dpt_locate_crypt_x = m_obj_shop.locate_crypt_x;
                m_obj_order.dpt_locate_crypt_y = m_obj_shop.locate_crypt_y;

                ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(m_obj_shop.tel_num);
            }
            else
            {
                // Clearing falls back to the logged-in user's company.
                m_obj_company.initObj();
                m_obj_company.loadFromDB(AppMain.AppCore.Instance.getLoginUserCompanyID());
                setDlgControlOrderCompanyData();


                m_obj_shop.initObj();

                m_obj_order.shop_id = 0;
                m_obj_order.shop_name = "";

                m_obj_order.req_locate_name = "";
                m_obj_order.req_locate_address = "";
                m_obj_order.req_locate_alternative_address = "";
                m_obj_order.req_locate_crypt_x = 0.0;
                m_obj_order.req_locate_crypt_y = 0.0;

                // dpt_locate_memo is not cleared in this branch.
                m_obj_order.dpt_locate_name = "";
                m_obj_order.dpt_locate_address = "";
                m_obj_order.dpt_locate_alternative_address = "";
                m_obj_order.dpt_locate_crypt_x = 0.0;
                m_obj_order.dpt_locate_crypt_y = 0.0;
            }

            setDlgControlDataOrderReqLocate();
            setDlgControlDataOrderDptLocate();
            setDlgControlDataShop();

            // The cost is recomputed after both branches, because the departure point and the shop
            // have changed.
            calculateOrderDeliveryCost();

            // The parent gets the shop's ID and coordinates as the new map search base.
            MAP_SEARCH_BASE_CHANGE map_search_param = new MAP_SEARCH_BASE_CHANGE(m_obj_shop.shop_id, m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y);
            sendCallback(SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE, Model.ModelWebGeoAPI.WorkType.Default, map_search_param);

            if (null != m_obj_order)
            {
                // The map moves only when both departure coordinates are nonzero.
                if (0.0 != m_obj_order.dpt_locate_crypt_x && 0.0 != m_obj_order.dpt_locate_crypt_y)
                    moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.DPT, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
            }
        }

        /// <summary>
        /// Receives the row chosen in the one-click location popup; null clears the selection.
        /// </summary>
        private void onPopupCallbackOneclickLocateSelected(object _obj)
        {
            DataRow row = (DataRow)_obj;
            setOneclickLocateSelected(row);
        }

        /// <summary>
        /// Puts a one-click location on the order's arrival side. Only the name and memo are taken;
        /// the address and coordinates are set to empty and 0, so the cost comes from the
        /// name-based pricing called at the end.
        /// </summary>
        private void setOneclickLocateSelected(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                m_obj_oneclick_locate.setObj(_sel_row);

                m_obj_order.arv_locate_name = m_obj_oneclick_locate.locate_name;
                m_obj_order.arv_locate_address = "";
                m_obj_order.arv_locate_alternative_address = "";
                m_obj_order.arv_locate_memo = m_obj_oneclick_locate.memo;
                m_obj_order.arv_locate_crypt_x = 0.0;
                m_obj_order.arv_locate_crypt_y = 0.0;

                if (0.0 != m_obj_order.arv_locate_crypt_x && 0.0 != m_obj_order.arv_locate_crypt_y)
                {
                    ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                }
            }
            else
            {
                // Clearing leaves an empty locate_name, so the pricing call at the end returns
                // without changing the costs.
                m_obj_oneclick_locate.initObj();

                m_obj_order.arv_locate_name = "";
                m_obj_order.arv_locate_address = "";
                m_obj_order.arv_locate_alternative_address = "";
                m_obj_order.arv_locate_memo = "";
                m_obj_order.arv_locate_crypt_x = 0.0;
                m_obj_order.arv_locate_crypt_y = 0.0;
            }

            // The arrival text boxes are filled from the order in both branches.
            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;

            CalculateOneclickLocateOrderDeliveryCost();
        }

        /// <summary>
        /// Searches the shop by the caller-ID digits. Any false result, including a key rejected as
        /// too short or not numeric, leads to the offer to register a new shop.
        /// </summary>
        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            string dialog_caller_id = ctr_tbx_caller_id.Text.Replace("-", "");

            using (KnFormWaitCursors wait_cursors = new KnFormWaitCursors(this))
            {
                if (searchShop(SHOP_SEARCH_TYPE.TEL_NO, AppMain.AppCore.Instance.getLoginUserCompanyID(), dialog_caller_id))
                {
                    // On success, focus moves to the departure person's phone box.
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
                else
                {
                    DialogResult dr = KnDevexpressFunc.showMessage("신규 가맹점 입니다." + "\n" + "가맹점 등록 후, 작업을 이어서 진행 하시겠습니까?",
                                                                    "신규가맹점 등록필요",
                                                                    MessageBoxButtons.YesNo,
                                                                    MessageBoxIcon.Question);
                    if (DialogResult.Yes == dr)
                    {
                        // Unlike orderSave, the dialog's result is not checked here.
                        FormDlgShopQuick dlg = new FormDlgShopQuick(AppMain.AppCore.Instance.Mainform, onChangeShopObject, dialog_caller_id);
                        dlg.ShowDialog();
                    }
                }
            }
        }

        private void ctr_btn_shop_name_search_Click(object sender, EventArgs e)
        {
            // Name and code searches trim the key, and a failed search does not offer to register
            // a new shop.
            string dialog_shop_name = ctr_tbx_shop_name.Text.Trim();

            using (KnFormWaitCursors wait_cursors = new KnFormWaitCursors(this))
            {
                if (searchShop(SHOP_SEARCH_TYPE.NAME, AppMain.AppCore.Instance.getLoginUserCompanyID(), dialog_shop_name))
                {
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
            }
        }

        private void ctr_btn_shop_num_search_Click(object sender, EventArgs e)
        {
            string dialog_order_num = ctr_tbx_shop_num.Text.Trim();

            using (KnFormWaitCursors wait_cursors = new KnFormWaitCursors(this))
            {
                if (searchShop(SHOP_SEARCH_TYPE.CODE, AppMain.AppCore.Instance.getLoginUserCompanyID(), dialog_order_num))
                {
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
            }
        }

        private void ctr_tbx_shop_order_fee_Enter(object sender, EventArgs e)
        {
            ctr_tbx_shop_cost.SelectAll();
        }

        /// <summary>
        /// Enter in a location name box presses the matching address-search button, and the next
        /// two handlers follow the same pattern.
        /// </summary>
        private void ctr_tbx_req_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnReqAddressSearch.PerformClick();
            }
        }

        private void ctr_tbx_dpt_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnDptAddressSearch.PerformClick();
            }
        }
        private void ctr_tbx_arv_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArvAddressSearch.PerformClick();
            }
        }

        /// <summary>
        /// Uses the order's company and the current shop to list one-click locations.
        /// </summary>
        private void ctr_btn_onclick_locate_search_Click(object sender, EventArgs e)
        {
            int company_id = m_obj_order.company_id;
            int shop_id = m_obj_shop.shop_id;

            searchOneclickLocate(company_id, shop_id);
        }

        /// <summary>
        /// Opens the one-click location popup at the arrival name box whenever a table loads,
        /// whatever its row count, and returns true. A row picked there comes back through
        /// onPopupCallbackOneclickLocateSelected.
        /// </summary>
        private bool searchOneclickLocate(int _company_id, int _shop_id, bool _always_show_dlg = true)
        {
            FormPopupOneclickLocateSelect form_popup = new FormPopupOneclickLocateSelect(this, onPopupCallbackOneclickLocateSelected);
            if (null != form_popup)
            {
                form_popup.loadObjList(_company_id, _shop_id);

                DataTable dt = form_popup.getLoadDataTable();
                if (null != dt && null != dt.Rows)
                {

                    Point p = PointToScreen(ctr_tbx_arv_locate_name.Location);
                    form_popup.Location = p;

                    form_popup.ShowDialog();
                }
            }

            return true;
        }

        /// <summary>
        /// On company change, a new order takes the company's basic driver fee, while existing
        /// orders keep theirs. In both cases the parent gets the company's coordinates as the new
        /// map base.
        /// </summary>
        private void ctr_cbx_company_EventHandlerValueChanged(object sender, object args)
        {
            if (0 == m_obj_order.order_id)
            {
                m_obj_order.driver_order_fee = m_obj_company.basic_driver_order_fee;
                ctr_tbx_driver_order_fee.EditValue = m_obj_order.driver_order_fee.ToString();
            }

            MAP_SEARCH_BASE_CHANGE map_search_param = new MAP_SEARCH_BASE_CHANGE(m_obj_company.company_id, m_obj_company.locate_crypt_x, m_obj_company.locate_crypt_y);
            sendCallback(SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE, Model.ModelWebGeoAPI.WorkType.Default, map_search_param);
        }

        /// <summary>
        /// Copies a hand-edited shop cost into the order when the user leaves the box, and sets its
        /// tax. With VAT management the tax is 10% truncated, so 3,355 gives 335.5 and then 335;
        /// otherwise the tax is 0.
        /// </summary>
        private void ctr_tbx_shop_cost_Leave(object sender, EventArgs e)
        {
            int dialog_shop_cost = 0;

            dialog_shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            if (m_obj_order.shop_cost != dialog_shop_cost)
            {
                if (isUseShopCostTaxVatManagement())
                {
                    m_obj_order.shop_cost_tax_amount = (int)(dialog_shop_cost * 1.0 * 0.1);
                }
                else
                {
                    m_obj_order.shop_cost_tax_amount = 0;
                }
                m_obj_order.shop_cost = dialog_shop_cost;
                setDlgControlDataDeliveryCost();
            }
        }

        /// <summary>
        /// An existing order uses its stored tax flag. A new order needs the bit 1048576 set in
        /// both the company's and the shop's config flags; one of them alone gives false.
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
                if (0 < (m_obj_company.company_config_flag & 1048576) &&
                    0 < (m_obj_shop.shop_config_flag & 1048576))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Enter in the arrival phone box runs the customer search.
        /// </summary>
        private void ctr_tbx_arv_person_tel_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ctr_btn_arv_person_tel_num_search.PerformClick();
            }
        }

        private void ctr_btn_arv_person_tel_num_search_Click(object sender, EventArgs e)
        {
            // Searches customers of the order's shop by the arrival phone digits; on success,
            // focus moves to the customer cost box.
            string dialog_arv_person_tel_num = ctr_tbx_arv_person_tel_num.Text.Replace("-", "");

            using (KnFormWaitCursors wait_cursors = new KnFormWaitCursors(this))
            {
                if (searchShopCustomer(m_obj_order.company_id, m_obj_order.shop_id, dialog_arv_person_tel_num))
                {
                    ctr_tbx_customer_cost.Focus();
                }
            }
        }

        /// <summary>
        /// Loads the shop's customers that match the phone number into a popup, with the same row
        /// rules as the shop search. It needs a shop ID above 0 and a number of at least 4
        /// characters; unlike the shop phone search, it does not check for digits only.
        /// </summary>
        private bool searchShopCustomer(int _company_id, int _shop_id, string _tel_num, bool _always_show_dlg = false)
        {
            if (0 >= _shop_id)
            {
                KnDevexpressFunc.showMessage("검색 될 가맹점 고객의 소속 가맹점이 선택 되지 않았습니다.",
                                             MessageBoxIcon.Warning);
                return false;
            }

            if (null == _tel_num || 4 > _tel_num.Length)
            {
                KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오",
                                             MessageBoxIcon.Warning);
                return false;
            }

            FormPopupShopCustomerSelect form_popup = new FormPopupShopCustomerSelect(this, onPopupCallbackShopCustomerSelected, false);
            if (null != form_popup)
            {
                // The third argument, 0, is passed as it stands.
                form_popup.loadObjList(_company_id, _shop_id, 0, _tel_num);

                DataTable dt = form_popup.getLoadDataTable();
                if (null != dt && null != dt.Rows)
                {

                    Point p = PointToScreen(labelControl20.Location);
                    form_popup.Location = p;

                    // Several matches open the popup, and a single match is applied directly
                    // unless _always_show_dlg is true. No match clears the customer through
                    // setOrderShopCustomerObject(null).
                    if (1 < dt.Rows.Count)
                    {
                        form_popup.ShowDialog();
                    }
                    else if (1 == dt.Rows.Count)
                    {
                        if (_always_show_dlg)
                        {
                            form_popup.ShowDialog();
                        }
                        else
                        {
                            setOrderShopCustomerObject(dt.Rows[0]);
                        }
                    }
                    else
                    {
                        setOrderShopCustomerObject(null);
                        return false;
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A customer picked in the popup comes back here; a null argument casts to null and is
        /// passed on as it is.
        /// </summary>
        private void onPopupCallbackShopCustomerSelected(object _obj)
        {
            DataRow row = (DataRow)_obj;
            setOrderShopCustomerObject(row);
        }
    }
}
