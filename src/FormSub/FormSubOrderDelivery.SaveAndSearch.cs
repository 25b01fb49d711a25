/*
 * Works out the shop's delivery charge for an order, checks and saves the order, and looks up the
 * shop and the one-click delivery location that feed that charge. A shop search opens a popup
 * list, and the picked row reaches setOrderShopObject. That method fills the departure side of
 * m_obj_order, recalculates the cost, notifies the parent and moves the map. A one-click pick
 * fills the arrival side instead and prices the order by location name rather than by coordinates.
 * Each cost lookup lands in m_obj_shop_order_delivery_cost and is copied field by field into
 * m_obj_order before the cost controls are refreshed. Saving copies the controls into the order,
 * settles its state, rechecks the cost (possibly asking the user) and only then writes it. When
 * several copies are saved in turn, the parent hears ORDER_SAVE only after the last one.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.FormSub;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Columns;
using static TelsaVan.CompanyUserPc.Object.ObjOrder;
using DevExpress.XtraVerticalGrid.Events;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.Design;
using DevExpress.Office.Utils;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        #region 배달 대행 데이터 처리
        /// <summary>
        /// Recomputes the shop delivery charge from the shop and from the order's departure and
        /// arrival coordinates, address codes and distance. On a successful lookup it copies the
        /// result into m_obj_order and refreshes the cost controls. Nothing changes when the
        /// arrival has no coordinates or the lookup fails.
        /// </summary>
        private void CalculateShopOrderDeliveryCost()
        {
            int shop_id = m_obj_shop.shop_id;

            int customer_cost;
            // Only plain integer text updates the order. TryParse leaves customer_cost at 0 on
            // failure, so text such as "1,000" sends 0 to the lookup while the order keeps its
            // earlier customer cost.
            if (int.TryParse(ctr_tbx_customer_cost.EditValue.ToString(), out customer_cost))
            {
                m_obj_order.customer_cost = customer_cost;
            }

            double dpt_crypt_x      = m_obj_order.dpt_locate_crypt_x;;
            double dpt_crypt_y      = m_obj_order.dpt_locate_crypt_y;

            double arv_crypt_x      = m_obj_order.arv_locate_crypt_x;
            double arv_crypt_y      = m_obj_order.arv_locate_crypt_y;
            int arv_level_0_code    = m_obj_order.arv_locate_level_0_code;
            int arv_level_1_code    = m_obj_order.arv_locate_level_1_code;
            int arv_level_2_code    = m_obj_order.arv_locate_level_2_code;
            int arv_level_3_code    = m_obj_order.arv_locate_level_3_code;
            string arv_name         = m_obj_order.arv_locate_name;
            string arv_address      = m_obj_order.arv_locate_address;
            string arv_alt_address  = m_obj_order.arv_locate_alternative_address;
            string arv_memo         = m_obj_order.arv_locate_memo;
            int arv_distance        = m_obj_order.locate_distance;
            // The flag sent to the lookup starts empty and inherits only the CALL_LOCATE bit from
            // the order's current flag. Every other old bit is dropped unless the lookup returns
            // it again.
            int calculate_info_flag = 0;

            // 기존 값 셋팅
            if (0 < (m_obj_order.calculate_info_flag & (int)ObjShopOrderDeliveryCost.CALCULATE_INFO_FLAG.CALL_LOCATE))
            {
                calculate_info_flag |= (int)ObjShopOrderDeliveryCost.CALCULATE_INFO_FLAG.CALL_LOCATE;
            }

            // The alcohol delivery checkbox adds FORCE_NOT_INCLUDE_TAX to the flag, asking the
            // lookup to leave tax out of the charge.
            if (ChkAlcoholDelivery.Checked)
            {
                calculate_info_flag |= (int)ObjOneclickLocateOrder.CALCULATE_INFO_FLAG.FORCE_NOT_INCLUDE_TAX;
            }

            // Either arrival coordinate being exactly 0 counts as no arrival location, so the
            // earlier charge stays on the order untouched.
            if (0 == arv_crypt_x || 0 == arv_crypt_y)
            {
                return;
            }

            if (m_obj_shop_order_delivery_cost.loadDeliveryCostFromDB(
                     shop_id,
                     customer_cost,
                     dpt_crypt_x,
                     dpt_crypt_y,
                     arv_crypt_x,
                     arv_crypt_y,
                     arv_level_0_code,
                     arv_level_1_code,
                     arv_level_2_code,
                     arv_level_3_code,
                     arv_name,
                     arv_address,
                     arv_alt_address,
                     arv_memo,
                     arv_distance,
                     calculate_info_flag
                 )
            )
            {
                // Every cost figure, memo and fee on the order is replaced by the lookup result,
                // so the order and the dialog show a single consistent calculation.
                m_obj_order.shop_cost                                   = m_obj_shop_order_delivery_cost.delivery_cost;
                m_obj_order.shop_cost_tax_amount                        = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;
                m_obj_order.locate_ratio_distance                       = m_obj_shop_order_delivery_cost.delivery_ratio_distance;
                m_obj_order.shop_cost_memo                              = m_obj_shop_order_delivery_cost.cost_info_message;
                m_obj_order.shop_cost_in_additional_amount              = m_obj_shop_order_delivery_cost.in_additional_cost_amount;
                m_obj_order.shop_cost_in_additional_memo                = m_obj_shop_order_delivery_cost.in_additional_cost_memo;
                m_obj_order.shop_cost_company_support_amount_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_company_support_amount;
                m_obj_order.shop_order_fee_in_add_amt                   = m_obj_shop_order_delivery_cost.in_additional_shop_order_fee;
                m_obj_order.shop_order_fee                              = m_obj_shop_order_delivery_cost.shop_order_fee;

                // 실착지 배차이고 저장 되어 있는 상태에서 회사 배달비 금액이 달라진 경우...
                if (0 < m_obj_order.order_id && m_obj_order.shop_cost_company_take_amount != m_obj_shop_order_delivery_cost.shop_cost_company_take_amount)
                {
                    // For an already saved order (order_id above 0) whose company take amount
                    // differs from the new one, the bit goes into the cost object's flag. For
                    // example, a saved take of 1000 against a new 1200 sets it. The comparison
                    // must come before the take amount is overwritten, and the bit must be set
                    // before the flag is copied into the order.
                    m_obj_shop_order_delivery_cost.calculate_info_flag |= (int)ObjShopOrderDeliveryCost.CALCULATE_INFO_FLAG.COMPANY_TAKE_CHANGED_ON_CALL_LOCATE;
                }
                m_obj_order.shop_cost_company_take_amount               = m_obj_shop_order_delivery_cost.shop_cost_company_take_amount;
                m_obj_order.calculate_info_flag                         = m_obj_shop_order_delivery_cost.calculate_info_flag;


                // The controls are refreshed only after every field has been copied, and
                // ChangeShopFastAmount is called last on each successful lookup.
                setDlgControlDataDeliveryCost();
                setDlgControlDataShopCostInfo();
                ChangeShopFastAmount();
            }
        }

        /// <summary>
        /// Decides just before saving whether the coordinate-based charge still holds. It returns
        /// false only when the user picks Cancel at the changed-fee prompt; every other path
        /// returns true and lets the save go on. A hand-edited shop cost, or one that already
        /// differs from beforeShopCost, is kept without a new lookup. Otherwise the charge is
        /// recomputed the same way as in CalculateShopOrderDeliveryCost.
        /// </summary>
        private bool calculateShopOrderDeliveryCostCheck()
        {
            // The shop cost box holds money-formatted text, converted to an int for the
            // comparison. If the order already has a positive charge and the box shows a different
            // amount, such as 3000 against 3500, the typed amount is kept and no lookup runs.
            int shop_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_shop_cost.EditValue.ToString());
            if (0 < m_obj_order.shop_cost && m_obj_order.shop_cost != shop_cost)
            {
                return true;
            }

            // A difference from beforeShopCost means the charge has already moved away from that
            // recorded value, so the current one is kept as it is.
            if (beforeShopCost != m_obj_order.shop_cost)
            {
                return true;
            }
            
            int       shop_id       = m_obj_shop.shop_id;
            int       customer_cost = 0;
            if (int.TryParse(ctr_tbx_customer_cost.EditValue.ToString(), out customer_cost))
            {
                m_obj_order.customer_cost = customer_cost;
            }

            double    dpt_crypt_x   = m_obj_order.dpt_locate_crypt_x;;
            double    dpt_crypt_y   = m_obj_order.dpt_locate_crypt_y;                      

            double    arv_crypt_x   = m_obj_order.arv_locate_crypt_x;
            double    arv_crypt_y   = m_obj_order.arv_locate_crypt_y;
            int       arv_level_0_code   = m_obj_order.arv_locate_level_0_code;
            int       arv_level_1_code   = m_obj_order.arv_locate_level_1_code;
            int       arv_level_2_code   = m_obj_order.arv_locate_level_2_code;
            int       arv_level_3_code   = m_obj_order.arv_locate_level_3_code;
            string    arv_name      = m_obj_order.arv_locate_name;
            string    arv_address   = m_obj_order.arv_locate_address;
            string    arv_alt_address  = m_obj_order.arv_locate_alternative_address;
            string    arv_memo      = m_obj_order.arv_locate_memo;
            int       arv_distance  = m_obj_order.locate_distance;

            // Built under the same rule as the flag in CalculateShopOrderDeliveryCost: CALL_LOCATE
            // is carried over, and the alcohol checkbox adds FORCE_NOT_INCLUDE_TAX.
            int new_calculate_info_flag = 0;

            // 기존 값 셋팅
            if (0 < (m_obj_order.calculate_info_flag & (int)ObjShopOrderDeliveryCost.CALCULATE_INFO_FLAG.CALL_LOCATE))
            {
                new_calculate_info_flag |= (int)ObjShopOrderDeliveryCost.CALCULATE_INFO_FLAG.CALL_LOCATE;
            }

            if (ChkAlcoholDelivery.Checked)
            {
                new_calculate_info_flag |= (int)ObjOneclickLocateOrder.CALCULATE_INFO_FLAG.FORCE_NOT_INCLUDE_TAX;
            }

            // Without arrival coordinates no lookup is possible, so the save goes ahead with the
            // existing charge.
            if (0 == arv_crypt_x || 0 == arv_crypt_y)
            {
                return true;
            }
            if (m_obj_shop_order_delivery_cost.loadDeliveryCostFromDB(
                        shop_id,
                        customer_cost,
                        dpt_crypt_x,
                        dpt_crypt_y,
                        arv_crypt_x,
                        arv_crypt_y,
                        arv_level_0_code,
                        arv_level_1_code,
                        arv_level_2_code,
                        arv_level_3_code,
                        arv_name,
                        arv_address,
                        arv_alt_address,
                        arv_memo,
                        arv_distance,
                        new_calculate_info_flag
                    )
                )
            {
                // Only a different delivery cost leads to the prompt. For example, with 3000
                // stored and 3500 recomputed: Yes adopts 3500 and its related fields, No saves
                // with 3000 and nothing copied, and Cancel returns false to stop the save. When
                // the cost is equal, none of the other recomputed fields are copied either.
                if (m_obj_order.shop_cost != m_obj_shop_order_delivery_cost.delivery_cost)
                {
                    DialogResult dr =  KnDevexpressFunc.showMessage("배달요금이 변경 되었습니다.\n그래도 진행 하시겠습니까?", "배달요금 확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (DialogResult.No == dr)
                    {
                        return true;
                    }
                    else if (DialogResult.Cancel == dr)
                    {
                        return false;
                    }

                    m_obj_order.shop_cost          = m_obj_shop_order_delivery_cost.delivery_cost;
                    m_obj_order.shop_cost_tax_amount          = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;
                    m_obj_order.locate_ratio_distance         = m_obj_shop_order_delivery_cost.delivery_ratio_distance;
                    m_obj_order.shop_cost_memo                       = m_obj_shop_order_delivery_cost.cost_info_message;
                    m_obj_order.shop_cost_in_additional_amount       = m_obj_shop_order_delivery_cost.in_additional_cost_amount;
                    m_obj_order.shop_cost_in_additional_memo         = m_obj_shop_order_delivery_cost.in_additional_cost_memo;
                    m_obj_order.shop_cost_company_support_amount_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_company_support_amount;
                    m_obj_order.shop_order_fee_in_add_amt                    = m_obj_shop_order_delivery_cost.in_additional_shop_order_fee;
                    m_obj_order.shop_order_fee                               = m_obj_shop_order_delivery_cost.shop_order_fee;

                    // 실착지 배차이고 저장 되어 있는 상태에서 회사 배달비 금액이 달라진 경우...
                    if (0 < m_obj_order.order_id && m_obj_order.shop_cost_company_take_amount != m_obj_shop_order_delivery_cost.shop_cost_company_take_amount)
                    {
                        // As in CalculateShopOrderDeliveryCost, the bit must be set before the
                        // take amount and the flag are copied into the order.
                        m_obj_shop_order_delivery_cost.calculate_info_flag |= (int)ObjShopOrderDeliveryCost.CALCULATE_INFO_FLAG.COMPANY_TAKE_CHANGED_ON_CALL_LOCATE;
                    }
                    m_obj_order.shop_cost_company_take_amount          = m_obj_shop_order_delivery_cost.shop_cost_company_take_amount;
                    m_obj_order.calculate_info_flag                    = m_obj_shop_order_delivery_cost.calculate_info_flag;

                    setDlgControlDataDeliveryCost();
                    setDlgControlDataShopCostInfo();
                }

                // Reached after a successful lookup when the cost was unchanged or the user chose
                // Yes. Choosing No has already returned.
                ChangeShopFastAmount();
            }

            return true;
        }

        /// <summary>
        /// Prices the order by the selected one-click location's name instead of by coordinates.
        /// Without a selected name it returns at once, unless isCostCheck is set. Unlike the
        /// coordinate path, it copies no ratio distance and no company take amount.
        /// </summary>
        private void CalculateOneclickLocateOrderDeliveryCost(bool isCostCheck = false)
        {
            if ((null == m_obj_oneclick_locate || string.IsNullOrEmpty(m_obj_oneclick_locate.locate_name)) 
                && !isCostCheck)
            {
                return;
            }
            
            int shop_id = m_obj_shop.shop_id;

            int customer_cost;
            if (int.TryParse(ctr_tbx_customer_cost.EditValue.ToString(), out customer_cost))
            {
                m_obj_order.customer_cost = customer_cost;
            }
            
            // The lookup identifies the location only by this name; no coordinates, address codes
            // or distance are sent.
            string loc_name    = m_obj_oneclick_locate.locate_name;

            // Only the alcohol checkbox feeds this flag, and no bit is carried over from the
            // order. After a successful lookup, the order's flag is whatever the lookup returns.
            int calculate_info_flag = 0;
            if (ChkAlcoholDelivery.Checked)
            {
                calculate_info_flag |= (int)ObjOneclickLocateOrder.CALCULATE_INFO_FLAG.FORCE_NOT_INCLUDE_TAX;
            }
            if (m_obj_shop_order_delivery_cost.LoadOneclickLocateOrderDeliveryCostFromDB(
                     shop_id,
                     customer_cost,
                     loc_name,
                     calculate_info_flag)
            )
            {
                m_obj_order.shop_cost                                   = m_obj_shop_order_delivery_cost.delivery_cost;
                m_obj_order.shop_cost_tax_amount                        = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;
                m_obj_order.shop_cost_memo                              = m_obj_shop_order_delivery_cost.cost_info_message;
                m_obj_order.shop_cost_in_additional_amount              = m_obj_shop_order_delivery_cost.in_additional_cost_amount;
                m_obj_order.shop_cost_in_additional_memo                = m_obj_shop_order_delivery_cost.in_additional_cost_memo;
                m_obj_order.shop_cost_company_support_amount_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_company_support_amount;
                m_obj_order.shop_order_fee_in_add_amt                   = m_obj_shop_order_delivery_cost.in_additional_shop_order_fee;
                m_obj_order.shop_order_fee                              = m_obj_shop_order_delivery_cost.shop_order_fee;
                m_obj_order.calculate_info_flag                         = m_obj_shop_order_delivery_cost.calculate_info_flag;

                setDlgControlDataDeliveryCost();
                setDlgControlDataShopCostInfo();
                ChangeShopFastAmount();
            }
        }

        /// <summary>
        /// Pre-save check for orders with a one-click location, and it returns true on every path,
        /// so it never blocks a save. It skips the lookup when no one-click name is set or when
        /// beforeShopCost already differs from the order's cost. Otherwise a successful lookup
        /// overwrites the charge without the confirmation the coordinate path asks for.
        /// </summary>
        private bool CalculateOneclickLocateOrderDeliveryCostCheck()
        {
            if (null == m_obj_oneclick_locate || string.IsNullOrEmpty(m_obj_oneclick_locate.locate_name))
            {
                return true;
            }
            
            if (beforeShopCost != m_obj_order.shop_cost)
            {
                return true;
            }

            int shop_id = m_obj_shop.shop_id;

            int customer_cost;
            if(int.TryParse(ctr_tbx_customer_cost.EditValue.ToString(), out customer_cost))
            {
                m_obj_order.customer_cost = customer_cost;
            }
            string loc_name    = m_obj_oneclick_locate.locate_name;        

            int calculate_info_flag = 0;
            if (ChkAlcoholDelivery.Checked)
            {
                calculate_info_flag |= (int)ObjOneclickLocateOrder.CALCULATE_INFO_FLAG.FORCE_NOT_INCLUDE_TAX;
            }

            if (m_obj_shop_order_delivery_cost.LoadOneclickLocateOrderDeliveryCostFromDB(
                      shop_id,
                      customer_cost,
                      loc_name,
                      calculate_info_flag
                    )
               )
            {
                m_obj_order.shop_cost                                   = m_obj_shop_order_delivery_cost.delivery_cost;
                m_obj_order.shop_cost_tax_amount                        = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;
                m_obj_order.shop_cost_memo                              = m_obj_shop_order_delivery_cost.cost_info_message;
                m_obj_order.shop_cost_in_additional_amount              = m_obj_shop_order_delivery_cost.in_additional_cost_amount;
                m_obj_order.shop_cost_in_additional_memo                = m_obj_shop_order_delivery_cost.in_additional_cost_memo;
                m_obj_order.shop_cost_company_support_amount_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_company_support_amount;
                m_obj_order.shop_order_fee_in_add_amt                   = m_obj_shop_order_delivery_cost.in_additional_shop_order_fee;
                m_obj_order.shop_order_fee                              = m_obj_shop_order_delivery_cost.shop_order_fee;
                m_obj_order.calculate_info_flag                         = m_obj_shop_order_delivery_cost.calculate_info_flag;
                
                setDlgControlDataDeliveryCost();
                setDlgControlDataShopCostInfo();
                ChangeShopFastAmount();
            }

            return true;
        }
        #endregion
        #region 콜접수 공통 처리
        /// <summary>
        /// Runs the pre-save checks for shop, reserved shop and quick orders; any other order type
        /// passes unchecked. Returning false cancels the save in orderSave.
        /// </summary>
        private bool isVailDataToSave(ObjOrder.STATE_TYPE _state, ObjOrder.ORDER_TYPE _order_type)
        {
            switch (_order_type)
            {
                case ObjOrder.ORDER_TYPE.SHOP:
                case ObjOrder.ORDER_TYPE.SHOP_RESERVATION:
                    {
                        // A missing arrival coordinate leads to a prompt only when the shop cost
                        // is 0. No cancels the save, while Yes, or any nonzero cost, goes on to
                        // the cost check.
                        if (0.0 == m_obj_order.arv_locate_crypt_x || 0.0 == m_obj_order.arv_locate_crypt_y)
                        {
                            if (m_obj_order.shop_cost == 0 && DialogResult.No == KnDevexpressFunc.showMessage("도착지 좌표가 없습니다.\n그래도 진행 하시겠습니까?", "도착지 좌표 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                return false;
                            }
                        }

                        // Whether a one-click location name is present decides which cost check
                        // runs: the coordinate one or the name one.
                        if (null == m_obj_oneclick_locate || string.IsNullOrEmpty(m_obj_oneclick_locate.locate_name))
                        {
                            if (!calculateShopOrderDeliveryCostCheck()) return false;
                        }
                        else
                        {
                            if (!CalculateOneclickLocateOrderDeliveryCostCheck()) return false;
                        }
                    }
                    break;
                // Quick orders get exactly the same coordinate prompt and cost checks as shop
                // orders.
                case ObjOrder.ORDER_TYPE.QUICK:
                    {
                        if (0.0 == m_obj_order.arv_locate_crypt_x || 0.0 == m_obj_order.arv_locate_crypt_y)
                        {
                            if (m_obj_order.shop_cost == 0 && DialogResult.No == KnDevexpressFunc.showMessage("도착지 좌표가 없습니다.\n그래도 진행 하시겠습니까?", "도착지 좌표 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                return false;
                            }
                        }
                        
                        if (null == m_obj_oneclick_locate || string.IsNullOrEmpty(m_obj_oneclick_locate.locate_name))
                        {
                            if (!calculateShopOrderDeliveryCostCheck()) return false;
                        }
                        else
                        {
                            if (!CalculateOneclickLocateOrderDeliveryCostCheck()) return false;
                        }
                    }
                    break;
            }

            return true;
        }
        /// <summary>
        /// Saves the dialog's order after the permission, state, validation and shop checks. Every
        /// failure returns without saving, some of them after showing a message. Shop orders can be
        /// saved as several copies in turn, with m_order_count_idx counted against
        /// m_order_total_count.
        /// </summary>
        private void orderSave(ObjOrder.STATE_TYPE _state)
        {
            // Editing an existing order needs ORDER_OBJ_EDIT and creating a new one needs
            // ORDER_OBJ_ADD. Without that authority the method returns silently.
            if (0 < m_obj_order.order_id)
            {
                // 수정
                if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT)) return;
            }

            if (0 == m_obj_order.order_id)
            {
                // 신규
                if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD)) return;
            }

            // The wait cursor covers everything below, including the prompts and the database
            // save, until the using block ends.
            using (new KnFormWaitCursors(this))
            {
                // The controls are copied into m_obj_order first, so the state decision, the
                // validation and the save all use what the dialog currently shows.
                setDlgObjectData();

                if (0 == m_obj_order.order_id)
                {
                    // A new order requested as ORDER_STATE_2 is stored as ORDER_STATE_1 when
                    // ctr_chk_state_1 is ticked. Any other requested state is stored as given.
                    if (ObjOrder.STATE_TYPE.ORDER_STATE_2 == _state)
                    {
                        if (ctr_chk_state_1.Checked)
                        {
                            m_obj_order.state_cd = (int)ObjOrder.STATE_TYPE.ORDER_STATE_1;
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
                else
                {
                    // For an existing order, the requested state acts only as a trigger and is
                    // never stored itself. With ORDER_STATE_2 requested, states 0 and 2 move to
                    // ORDER_STATE_1 when the box is ticked, and state 1 moves back to
                    // ORDER_STATE_2 when it is cleared. Every other combination leaves state_cd as
                    // loaded.
                    if (ObjOrder.STATE_TYPE.ORDER_STATE_2 == _state)
                    {
                        switch ((ObjOrder.STATE_TYPE)m_obj_order.state_cd)
                        {
                            case ObjOrder.STATE_TYPE.ORDER_STATE_0:
                            case ObjOrder.STATE_TYPE.ORDER_STATE_2:
                                {
                                    if (ctr_chk_state_1.Checked)
                                    {
                                        m_obj_order.state_cd = (int)ObjOrder.STATE_TYPE.ORDER_STATE_1;
                                    }
                                }
                                break;
                            case ObjOrder.STATE_TYPE.ORDER_STATE_1:
                                {
                                    if (!ctr_chk_state_1.Checked)
                                    {
                                        m_obj_order.state_cd = (int)ObjOrder.STATE_TYPE.ORDER_STATE_2;
                                    }
                                }
                                break;
                        }
                    }
                }

                // Validation runs after the state is settled and before the shop check. Its cost
                // prompts can therefore appear even when the save is then refused for a missing
                // shop.
                if (!isVailDataToSave(_state, (ObjOrder.ORDER_TYPE)m_obj_order.order_type_cd))
                {
                    return;
                }

                #region 가맹점 및 출발지 확인
                // A shop_id of 0 means no shop is selected, so nothing is saved.
                if (0 == m_obj_shop.shop_id)
                {
                    KnDevexpressFunc.showMessage("가맹점 정보가 유효 하지 않습니다. 가맹점 등록 후, 접수 하십시오", MessageBoxIcon.Asterisk);
                    return;
                }
                #endregion

                // remainder_count stays 0 unless a shop order is saved with copies still left.
                // That 0 is what lets the ORDER_SAVE callback go out below.
                int remainder_count = 0;

                long order_id = 0;

                ObjOrder.ORDER_TYPE order_type = (ObjOrder.ORDER_TYPE)m_obj_order.order_type_cd;
                switch (order_type)
                {
                    case ObjOrder.ORDER_TYPE.SHOP:
                    case ObjOrder.ORDER_TYPE.SHOP_RESERVATION:
                        {
                            #region 오더 저장
                            // saveToDB receives the copy's position and the total count. A
                            // positive ResultValue is the new order id; anything else is a failure
                            // whose message is shown, or a generic one when that message is empty.
                            ObjProcedureResult call_order_save_result = m_obj_order.saveToDB(m_order_count_idx, m_order_total_count);
                            if (0 < call_order_save_result.ResultValue)
                            {
                                order_id = call_order_save_result.ResultValue;
                                // Only the first copy's id is kept in m_order_bind_order_id.
                                if (1 == m_order_count_idx)
                                {
                                    m_order_bind_order_id = order_id;
                                }
                            }
                            else
                            {
                                if (0 < call_order_save_result.ResultMessage.Length)
                                {
                                    KnDevexpressFunc.showMessage(call_order_save_result.ResultMessage, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                    KnDevexpressFunc.showMessage("콜 저장 중 알수 없는 에러가 발생 하였습니다.", MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            #endregion

                            {
                                // For a total of 3: the first save (idx 1) leaves 2, sets the
                                // order count combo to "2", disables the reservation controls and
                                // moves idx to 2. The second save leaves 1, and the third leaves 0
                                // and lets the callback fire with the third order's id.
                                remainder_count = m_order_total_count - m_order_count_idx;
                                if (0 < remainder_count)
                                {
                                    #region  오더 선택 개수 처리
                                    KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_count, remainder_count.ToString(), true);
                                    #endregion
                                    #region 예약콜이 사용 할수 없도록 설정 처리
                                    // While copies remain, the reservation checkbox and its date
                                    // and time pickers are disabled, so the user can no longer
                                    // change the reservation setting for them.
                                    ctr_chk_state_1.Enabled = false;
                                    ctr_dte_date_state_1.Enabled = false;
                                    ctr_dte_time_state_1.Enabled = false;
                                    #endregion
                                }

                                m_order_count_idx++;
                            }
                        }
                        break;
                }


                // The parent is told about the save only after the last copy, with the order id
                // passed as an object.
                if (0 >= remainder_count)
                {
                    sendCallback(SUB_FORM_CALLBACK_TYPE.ORDER_SAVE, ModelWebGeoAPI.WorkType.Default, (object)order_id);
                }
            }
        }
        /// <summary>
        /// 가맹점 검색
        /// </summary>
        /// <returns></returns>
        private bool searchShop(SHOP_SEARCH_TYPE _search_type, int _company_id, string _search_key, bool _hide_message_window = false)
        {
            // Checks the search key by type before the popup search. Phone keys must be all digits
            // and at least 4 long; names and codes need at least 2 characters.
            // _hide_message_window suppresses only the too-short messages, while a non-digit phone
            // key always shows its message and ends in false. A valid key goes to the int overload
            // with _always_show_dlg set, so even a single match opens the popup.
            switch (_search_type)
            {
                case SHOP_SEARCH_TYPE.TEL_NO:
                    {
                        #region 전화번호, 문자열을 숫자형으로 바꾸어 처리 해야 함 - DB 조회 시...접수 테이블에 caller_id를 넣을때..형 변환하면
                        if (KnUtil.isDigit(_search_key))
                        {
                            if (4 > _search_key.Length)
                            {
                                if (!_hide_message_window)
                                {
                                    KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Asterisk);
                                }
                                return false;
                            }

                            return searchShop((int)_search_type, _company_id, _search_key, true);
                        }
                        else
                        {
                            KnDevexpressFunc.showMessage("전화번호는 숫자만 입력 해 주십시오", MessageBoxIcon.Asterisk);
                        }
                        #endregion
                    }
                    break;
                case SHOP_SEARCH_TYPE.NAME:
                    {
                        #region 이름 처리
                        if (2 > _search_key.Length)
                        {
                            if (!_hide_message_window)
                            {
                                KnDevexpressFunc.showMessage("검색 시 2자 이상의 이름을 입력 해 주십시오", MessageBoxIcon.Asterisk);
                            }
                            return false;
                        }

                        return searchShop((int)_search_type, _company_id, _search_key, true);

                        #endregion
                    }
                case SHOP_SEARCH_TYPE.CODE:
                    {
                        #region 가맹점 코드 처리
                        if (2 > _search_key.Length)
                        {
                            if (!_hide_message_window)
                            {
                                KnDevexpressFunc.showMessage("검색 시 2자 이상의 코드를 입력 해 주십시오", MessageBoxIcon.Asterisk);
                            }
                            return false;
                        }

                        return searchShop((int)_search_type, _company_id, _search_key, true);

                        #endregion
                    }
            }

            // Reached for a non-digit phone key and for any search type not handled above.
            return false;
        }

        /// <summary>
        /// 가맹점 검색
        /// </summary>
        /// <returns></returns>
        private bool searchShop(int _search_type, int _company_id, string _search_key, bool _always_show_dlg = false)
        {
            // A null key or one shorter than 2 characters clears the current shop selection and
            // reports failure.
            if (null == _search_key || 2 > _search_key.Length)
            {
                setOrderShopObject(null);
                return false;
            }

            // The popup receives onPopupCallbackShopSelected, through which a row picked in the
            // dialog reaches setOrderShopObject. This method applies a row directly only in the
            // single-match case.
            FormPopupShopSelect frm = new FormPopupShopSelect(this, onPopupCallbackShopSelected, true, false);
            if (null != frm)
            {
                // The popup loads the list itself, and its DataTable is read back here to decide
                // whether the dialog is shown.
                frm.loadObjList(_company_id, _search_type, _search_key, 1);
                DataTable dt = frm.getLoadDataTable();
                if (null != dt && null != dt.Rows)
                {
                    #region Form 위치 설정
                    Point pos = this.PointToScreen(ctr_tbx_caller_id.Location);
                    // Aligns the popup's right edge with the caller id box. For example, a box at
                    // screen X 500 and 200 wide with a 600-wide popup gives X 100. A negative X
                    // falls back to 100 pixels right of and below the parent's location.
                    pos.X -= frm.Width - ctr_tbx_caller_id.Width;
                    if (0 > pos.X)
                    {
                        pos.X = this.Parent.Location.X + 100;
                        pos.Y = this.Parent.Location.Y + 100;
                    }
                    frm.Location = pos;
                    #endregion

                    // More than one match always opens the dialog. Exactly one opens it only when
                    // _always_show_dlg is set, otherwise the row is applied at once. No match
                    // clears the shop and returns false, and true means results were found, not
                    // that the user picked one.
                    if (1 < dt.Rows.Count)
                    {
                        #region 1 이상의 검색 결과인 경우
                        frm.ShowDialog();
                        #endregion
                    }
                    else
                    {
                        if (1 == dt.Rows.Count)
                        {
                            #region 1개의 검색 결과인 경우
                            if (_always_show_dlg)
                            {
                                frm.ShowDialog();
                            }
                            else
                            {
                                setOrderShopObject(dt.Rows[0]);
                            }
                            #endregion
                        }
                        else
                        {
                            setOrderShopObject(null);
                            return false;
                        }
                    }

                    return true;
                }
            }

            return false;
        }
        #endregion
        #region 가맹점 선택 처리
        /// <summary>
        /// The popup's object is cast to DataRow and passed on as the selected shop.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            setOrderShopObject((DataRow)_obj);
        }

        

        /// <summary>
        /// Applies a chosen shop row, or clears the shop when the row is null. It then refreshes
        /// the departure controls, recalculates the cost, tells the parent about the shop change
        /// and recentres the map.
        /// </summary>
        private void setOrderShopObject(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                // The shop's own company is loaded, so the order's company follows the selected
                // shop rather than the logged-in user.
                m_obj_shop.setObj(_sel_row);                
                m_obj_company.loadFromDB(m_obj_shop.company_id);
                setDlgControlOrderCompanyData();
                m_obj_order.company_id      = m_obj_company.company_id;
                // This test reads the shop id the order held before it is reassigned below. The
                // caller id is therefore overwritten with the shop's number only when one shop
                // replaces another, not on the first pick.
                if (0 != m_obj_order.shop_id)
                {
                    m_obj_order.caller_id   = m_obj_shop.tel_num;
                }
                m_obj_order.shop_id         = m_obj_shop.shop_id;
                m_obj_order.shop_name       = m_obj_shop.shop_name;
                m_obj_order.dpt_locate_name = m_obj_shop.locate_name;
                m_obj_order.dpt_locate_address = m_obj_shop.locate_address;
                m_obj_order.dpt_locate_alternative_address = m_obj_shop.locate_alternative_address;
                m_obj_order.dpt_locate_memo = m_obj_shop.locate_memo;
                m_obj_order.dpt_locate_crypt_x = m_obj_shop.locate_crypt_x;
                m_obj_order.dpt_locate_crypt_y = m_obj_shop.locate_crypt_y;

                // The departure map button's glyph is skinned only when both departure coordinates
                // are nonzero.
                if (0 != m_obj_order.dpt_locate_crypt_x && 0 != m_obj_order.dpt_locate_crypt_y)
                {
                    ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                }

                ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(m_obj_shop.tel_num);
            }
            else
            {
                // Clearing falls back to the logged-in user's company and empties the order's shop
                // and departure fields.
                m_obj_company.initObj();
                m_obj_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());
                setDlgControlOrderCompanyData();

                m_obj_shop.initObj();

                m_obj_order.shop_id = 0;
                m_obj_order.shop_name = "";
                m_obj_order.dpt_locate_name = "";
                m_obj_order.dpt_locate_address = "";
                m_obj_order.dpt_locate_alternative_address = "";
                m_obj_order.dpt_locate_crypt_x = 0;
                m_obj_order.dpt_locate_crypt_y = 0;
            }


            // These boxes read from m_obj_shop after either branch, so after a clear they show
            // whatever initObj left in it.
            ctr_tbx_dpt_locate_name.Text = m_obj_shop.locate_name;
            ctr_tbx_dpt_locate_address.Text = m_obj_shop.locate_address;
            ctr_tbx_dpt_locate_memo.Text = m_obj_shop.locate_memo;

            setDlgControlDataShop();

            // The cost is recalculated whether a shop was applied or cleared.
            CalculateOrderDeliveryCost();
            
            // 콜전화번호 검색 후 가맹점 조회 했을때..배차지 기본 설정
            MAP_SEARCH_BASE_CHANGE map_base_change = new MAP_SEARCH_BASE_CHANGE(m_obj_shop.shop_id, m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y);
            // The parent receives the shop id and the shop's coordinates as the new base for map
            // searches.
            sendCallback(SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE, ModelWebGeoAPI.WorkType.Default, map_base_change);

            if (m_obj_order != null)
            {
                // The map moves to the arrival point when it has both coordinates, otherwise to
                // the departure point, and stays put when neither has them.
                if (0.0 != m_obj_order.arv_locate_crypt_x && 0.0 != m_obj_order.arv_locate_crypt_y)
                {
                    moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
                }
                else if (0.0 != m_obj_order.dpt_locate_crypt_x && 0.0 != m_obj_order.dpt_locate_crypt_y)
                {
                    moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
                }
            }
        }
        #endregion
        #region 원클릭 배송지 처리
        private void onPopupCallbackOneclickLocateSelected(object _obj)
        {
            setOneclickLocateSelected((DataRow)_obj);
        }

        /// <summary>
        /// Applies a picked one-click location to the arrival side of the order, or clears it when
        /// the row is null, then reruns the one-click cost calculation.
        /// </summary>
        private void setOneclickLocateSelected(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                m_obj_oneclick_locate.setObj(_sel_row);
                // A one-click location brings only a name and a memo. The arrival address and
                // coordinates are cleared, so the save check takes the name-based cost path.
                m_obj_order.arv_locate_name = m_obj_oneclick_locate.locate_name;
                m_obj_order.arv_locate_address = "";
                m_obj_order.arv_locate_alternative_address = "";
                m_obj_order.arv_locate_memo = m_obj_oneclick_locate.memo;
                m_obj_order.arv_locate_crypt_x = 0;
                m_obj_order.arv_locate_crypt_y = 0;

                if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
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
                m_obj_oneclick_locate.initObj();

                m_obj_order.arv_locate_name                = "";
                m_obj_order.arv_locate_address             = "";
                m_obj_order.arv_locate_alternative_address = "";
                m_obj_order.arv_locate_memo                = "";
                m_obj_order.arv_locate_crypt_x             = 0;
                m_obj_order.arv_locate_crypt_y             = 0;
            }

            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;

            // After a clear the name is empty, so this call returns at once and the earlier charge
            // stays on the order.
            CalculateOneclickLocateOrderDeliveryCost();
        }
        #endregion
        #region 가맹점 조회
        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            // Hyphens are stripped because the phone search accepts digits only; "12-3456" becomes
            // "123456".
            string _search_str  = ctr_tbx_caller_id.Text.Replace("-", "");
            using (new KnFormWaitCursors(this))
            {
                // On a successful search, focus moves to the departure person phone box.
                if (searchShop(SHOP_SEARCH_TYPE.TEL_NO, AppCore.Instance.getLoginUserCompanyID(), _search_str))
                {
                    // 배달 상가명
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
            }
        }

        private void ctr_btn_shop_name_search_Click(object sender, EventArgs e)
        {
            // Name and code keys are trimmed, so surrounding spaces do not count toward the
            // 2-character minimum.
            string _search_str = ctr_tbx_shop_name.Text.Trim();
            using (new KnFormWaitCursors(this))
            {
                if (searchShop(SHOP_SEARCH_TYPE.NAME, AppCore.Instance.getLoginUserCompanyID(), _search_str))
                {
                    // 배달 상가명
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
            }
        }

        private void ctr_btn_shop_num_search_Click(object sender, EventArgs e)
        {
            string _search_str = ctr_tbx_shop_num.Text.Trim();
            using (new KnFormWaitCursors(this))
            {
                if (searchShop(SHOP_SEARCH_TYPE.CODE, AppCore.Instance.getLoginUserCompanyID(), _search_str))
                {
                    // 배달 상가명
                    ctr_tbx_dpt_person_tel_num.Focus();
                }
            }
        }        
        #endregion
        #region 텍스트박스 이벤트 처리
        private void ctr_tbx_shop_order_fee_Enter(object sender, EventArgs e)
        {
            // Select All
            ctr_tbx_shop_cost.SelectAll();
        }
        private void ctr_tbx_dpt_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the departure name box runs the departure address search, as if
            // its button had been clicked.
            if (e.KeyCode == Keys.Return)
            {
                btnDptAddressSearch.PerformClick();
            }
        }
        private void ctr_tbx_arv_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnArvAddressSearch.PerformClick();
            }
        }
        #endregion
        #region 원클릭 배송지 검색
        /// <summary>
        /// 원클릭 배송지 버튼 검색 이벤트
        /// 기존 원클릭 배송지가 원클릭 배송지 리스트로 바뀜
        /// </summary>
        private void ctr_btn_onclick_locate_search_Click(object sender, EventArgs e)
        {
            // The order's company id is the one setOrderShopObject took from the selected shop's
            // company, or the login company after a clear.
            int call_company_id = m_obj_order.company_id;
            int shop_id = m_obj_shop.shop_id;
            searchOneclickLocate(call_company_id, shop_id);
        }
        /// <summary>
        /// 원클릭 배송지 
        /// </summary>
        /// <returns></returns>
        private bool searchOneclickLocate(int _company_id, int _shop_id, bool _always_show_dlg = true)
        {
            // The list is shown whenever the popup loads a table, even an empty one or one with a
            // single row. A pick reaches setOneclickLocateSelected through
            // onPopupCallbackOneclickLocateSelected, and the method returns true in every case.
            FormPopupOneclickLocateSelect frm = new FormPopupOneclickLocateSelect(this, onPopupCallbackOneclickLocateSelected);
            if (null != frm)
            {
                frm.loadObjList(_company_id, _shop_id);
                DataTable dt = frm.getLoadDataTable();
                if (null != dt && null != dt.Rows)
                {
                    #region Form 위치 설정
                    Point pos = this.PointToScreen(ctr_tbx_arv_locate_name.Location);
                    frm.Location = pos;
                    #endregion
                    frm.ShowDialog();
                }
            }

            return true;
        }
        #endregion
    }
}
