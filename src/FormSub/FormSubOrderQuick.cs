/*
 * Drives the order entry and edit form for one delivery order. It moves data between the shared
 * order, company, shop and delivery-cost objects and the form's controls. setDlgControlData fills
 * the controls from those objects, then applies the new-or-edit rules and the login user's
 * permissions. setDlgObjectData reads the controls back into the order before it is saved. A map
 * search result arrives through setControlAddressData, which updates one location, recomputes the
 * straight-line distance and asks the shop's fee table for a new cost. The cost result is written
 * back into the order and the cost controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.UserControl;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderQuick : FormSubOrderBase
    {
        // dialog에 data 셋팅.
        public override void setDlgControlData()
        {
            // 회원사 셋팅.
            setDlgControlOrderCompanyData();

            // 주문자 정보.
            setDlgControlDataOrder();

            // 가맹점 정보 설정.
            setDlgControlDataShop();

            // 배달 요금 정보 셋팅.
            setDlgControlDataDeliveryCost();

            // 콜센터 요금 정보 셋팅.         
            setDlgControlDataShopCostInfo();

            // 가맹점 지시 정보.
            setDlgControlDataDriverOrderFee();

            // Saved orders overwrite the distance and memo labels that
            // setDlgControlDataShopCostInfo just filled. The memo then shows the order's stored
            // shop_cost_memo instead of the cost object's current message.
            if ( 0 < m_obj_order.order_id )
            {
                // 계산 관련 정보 셋팅.
                if ( 0 < (m_obj_order.locate_info_flag & 1)
                    )
                {
                    // Bit 1 of locate_info_flag picks a single distance label. The distance is
                    // divided by 1000 for a Km display, so 2500 shows as "2.50 Km".
                    ctr_lbl_shop_cost_distance.Text = string.Format("배달거리: {0:0.00} Km", m_obj_order.locate_distance / 1000.0);
                }
                else
                {
                    // With bit 1 clear, the label shows the straight-line distance and then
                    // locate_ratio_distance. For example, 2000 and 2600 show as "2.00 Km → 2.60
                    // Km".
                    ctr_lbl_shop_cost_distance.Text = string.Format("직선거리: {0:0.00} Km → {1:0.00} Km", m_obj_order.locate_distance / 1000.0,
                        m_obj_order.locate_ratio_distance / 1000.0);
                }

                // The stored memo is what setDlgObjectData_Delivery later reads back into
                // shop_cost_memo, so an unchanged order keeps its memo.
                ctr_lbl_shop_cost_memo.Text = m_obj_order.shop_cost_memo;
            }

            // 회원사별 권한
            setDlgControlAuthority();
        }

        // 회원사 정보를 셋팅한다.
        private void setDlgControlOrderCompanyData()
        {
            // Runs first in setDlgControlData, so the company combo is set before the order and
            // authority steps that read m_obj_company.
            this.ctr_cbx_company.UCSelectedObject = m_obj_company;

            // 신규일때 주문정보에 회원사 설정 정보를 셋팅.
            if ( 0 >= m_obj_order.order_id )
            {
                // New orders only (order_id 0 or less): the company's default request time
                // overwrites the order's value. setDlgControlDataOrder later selects the combo
                // from this same value.
                m_obj_order.shop_request_time = m_obj_company.basic_order_time;
                KnDevexpressFunc.ComboBoxSetSelectByKey( ctr_cbx_shop_request_time, m_obj_order.shop_request_time, true );
            }
        }

        // Dlg에 회원사 ID를 알려준다.
        public int getSelectedCompanyID()
        {
            // 0 stands for "no company selected"; callers get no exception when the combo is
            // empty.
            if ( null == ctr_cbx_company.UCSelectedObject )
            {
                return 0;
            }

            return ctr_cbx_company.UCSelectedObject.company_id;
        }

        // 배달 주문 정보 셋팅.
        private void setDlgControlDataOrder()
        {
            // 고객전화.
            ctr_tbx_caller_id.Text = KnUtil.formatTelNumber( m_obj_order.caller_id );

            // 배달 출발지/도착지 정보 셋팅.
            setDlgControlDataOrderReqLocate();
            // Departure and arrival are filled by separate helpers that also set each map button's
            // look from its coordinates.
            setDlgControlDataOrderDptLocate();
            setDlgControlDataOrderArvLocate();

            // 요금 보정/수납.                     
            KnDevexpressFunc.ComboBoxSetSelectByKey( ctr_cbx_customer_pay_type, m_obj_order.customer_pay_type_cd, true );
            // Amounts are written to the editors as plain integer text. setDlgObjectData_Delivery
            // parses them back with formatInt32FromMoneyFormat.
            ctr_tbx_customer_cost.EditValue = m_obj_order.customer_cost.ToString();

            // The support checkbox is ticked only for a positive amount. The amount text is filled
            // either way, but it is only read back while the box is ticked.
            ctr_chk_shop_cost_company_support_amount.Checked =  (0 < m_obj_order.shop_cost_company_support_amount );
            ctr_tbx_shop_cost_company_support_amount.EditValue    = m_obj_order.shop_cost_company_support_amount.ToString();
            
            // 배차방침
            KnDevexpressFunc.ComboBoxSetSelectByKey( ctr_cbx_shop_request_time, m_obj_order.shop_request_time, true );

            // Only saved orders use their own date_1 and state_cd. New orders fall to the else
            // branch, where the editors hold DateTime.MinValue.
            if ( 0 < m_obj_order.order_id )
            {
                // For state 1, the checkbox reflects whether date_1 was ever set. An unset date
                // shows the current time so the user starts from now rather than from MinValue.
                if ( m_obj_order.state_cd == 1 )
                {
                    // date_1 feeds both editors: the date part goes to the date editor and the
                    // time part to the time editor. They are recombined in
                    // setDlgObjectData_Delivery.
                    ctr_chk_state_1.Checked = ( DateTime.MinValue == m_obj_order.date_1 ) ? false : true;
                    ctr_dte_time_state_1.Time = ( DateTime.MinValue == m_obj_order.date_1 ) ? DateTime.Now : m_obj_order.date_1;
                    ctr_dte_date_state_1.DateTime = ( DateTime.MinValue == m_obj_order.date_1 ) ? DateTime.Now : m_obj_order.date_1;
                    ctr_chk_state_1.Enabled = true;
                }
                else if ( m_obj_order.state_cd == 0 || m_obj_order.state_cd == 2 )
                {
                    // States 0 and 2 start unticked but stay editable, and the editors show date_1
                    // as stored, even if it is MinValue.
                    ctr_chk_state_1.Checked = false;
                    ctr_dte_time_state_1.Time = m_obj_order.date_1;
                    ctr_dte_date_state_1.DateTime = m_obj_order.date_1;
                    ctr_chk_state_1.Enabled = true;
                }
                else
                {
                    // Any other state locks the checkbox, so date_1 can't be switched on from this
                    // form.
                    ctr_chk_state_1.Checked = false;
                    ctr_dte_time_state_1.Time = m_obj_order.date_1;
                    ctr_dte_date_state_1.DateTime = m_obj_order.date_1;
                    ctr_chk_state_1.Enabled = false;
                }
            }
            else
            {
                // A new order starts with the box unticked. setDlgObjectData_Delivery then saves
                // date_1 as DateTime.MinValue unless the user ticks it.
                ctr_chk_state_1.Checked = false;
                ctr_dte_time_state_1.Time = DateTime.MinValue;
                ctr_dte_date_state_1.DateTime = DateTime.MinValue;
                ctr_chk_state_1.Enabled = true;
            }

            this.ctr_tbx_shop_request_memo.Text = m_obj_order.shop_request_memo;

            // 주문내용.
            this.ctr_tbx_order_memo.Text = m_obj_order.memo;

            // m_order_total_count picks the count combo. setDlgObjectData_Delivery reads it back
            // only while the count is still 1.
            KnDevexpressFunc.ComboBoxSetSelectByKey( ctr_cbx_order_count, m_order_total_count, true );

            // The checkbox mirrors the order's complete-sign extra flag. It also adds bit 65536 to
            // the cost calculation in CalculateShopOrderDeliveryCost.
            ChkAlcoholDelivery.Checked = m_obj_order.getOrderExtraFlag( ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN );

            // The box is locked only when the order has a non-empty extern_code and the flag is
            // already set. In every other case the user can change it.
            if ( 0 < m_obj_order.extern_code.Length && true == ChkAlcoholDelivery.Checked )
            {
                ChkAlcoholDelivery.Enabled = false;
            }
            else
            {
                ChkAlcoholDelivery.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the request location, which has no memo or phone fields, unlike departure and
        /// arrival.
        /// </summary>
        private void setDlgControlDataOrderReqLocate()
        {
            ctr_tbx_req_locate_name.Text = m_obj_order.req_locate_name;
            ctr_tbx_req_locate_address.Text = m_obj_order.req_locate_address;

            // Glyph skinning on the map button is on only when both coordinates are non-zero. A
            // zero on either axis counts as no position.
            if ( 0.0 != m_obj_order.req_locate_crypt_x && 0.0 != m_obj_order.req_locate_crypt_y )
            {
                ctr_btn_req_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_req_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Fills the departure location's text fields and contact number, and sets its map button
        /// the same way as the request location.
        /// </summary>
        private void setDlgControlDataOrderDptLocate()
        {
            ctr_tbx_dpt_locate_name.Text = m_obj_order.dpt_locate_name;
            ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
            ctr_tbx_dpt_locate_memo.Text = m_obj_order.dpt_locate_memo;

            if ( 0.0 != m_obj_order.dpt_locate_crypt_x && 0.0 != m_obj_order.dpt_locate_crypt_y )
            {
                ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }
            ctr_tbx_dpt_person_tel_num.Text = m_obj_order.dpt_person_tel_num;
        }

        /// <summary>
        /// Fills the arrival location the same way as the departure location.
        /// </summary>
        private void setDlgControlDataOrderArvLocate()
        {
            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;

            if ( 0.0 != m_obj_order.arv_locate_crypt_x && 0.0 != m_obj_order.arv_locate_crypt_y )
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }

            ctr_tbx_arv_person_tel_num.Text = m_obj_order.arv_person_tel_num;
        }

        // 가맹점 정보 설정.
        private void setDlgControlDataShop()
        {
            // Fills the shop name, number and registration label from m_obj_shop.
            ctr_tbx_shop_name.Text = this.m_obj_shop.shop_name;
            ctr_tbx_shop_num.Text = this.m_obj_shop.shop_num;
            // A positive shop_id gets the registered label; zero or less gets the new label.
            if ( 0 < this.m_obj_shop.shop_id )
            {
                ctr_tbx_shop_reg_state.Text = "등록";
            }
            else
            {
                ctr_tbx_shop_reg_state.Text = "신규";
            }

            // The shop's cash balance is shown through KnUtil.formatMoney as part of a read-only
            // info line.
            ctr_tbx_shop_order_info.Text = " 가맹점 적립금: " +  KnUtil.formatMoney( m_obj_shop.shop_cash_amount );
        }

        // 배달 요금 정보 셋팅.
        private void setDlgControlDataShopCostInfo()
        {           
            // 배달 거리.
            if ( 0 < ( m_obj_order.locate_info_flag & 1 ) )
            {
                // This is the same distance formatting as in setDlgControlData. It is rerun here
                // after each recalculation so the label follows the new distance.
                ctr_lbl_shop_cost_distance.Text = string.Format( "배달거리: {0:0.00} Km", m_obj_order.locate_distance / 1000.0 );
            }
            else
            {
                ctr_lbl_shop_cost_distance.Text = string.Format( "직선거리: {0:0.00} Km → {1:0.00} Km", m_obj_order.locate_distance / 1000.0,
                    m_obj_order.locate_ratio_distance / 1000.0 );
            }
            // Shows the cost object's message. setDlgObjectData_Delivery reads this label back
            // into shop_cost_memo, so a recalculation replaces the saved memo.
            ctr_lbl_shop_cost_memo.Text         = m_obj_shop_order_delivery_cost.cost_info_message;
        }

        /// <summary>
        /// Writes the order's cost fields to their controls. CalculateShopOrderDeliveryCost calls
        /// it again after each new cost result.
        /// </summary>
        private void setDlgControlDataDeliveryCost()
        {
            ctr_tbx_shop_cost.EditValue       = m_obj_order.shop_cost.ToString();

            // A zero or negative tax amount leaves the label empty, and the label text is parsed
            // back on save.
            ctr_lbl_shop_cost_tax_amount.Text   = ( 0 < m_obj_order.shop_cost_tax_amount ) ? m_obj_order.shop_cost_tax_amount.ToString() : "";
        }
        
        // 배차 지시 정보 설정.
        private void setDlgControlDataDriverOrderFee()
        {
            // Writes the driver order fee and its fixed-fee setting to their controls.
            ctr_tbx_driver_order_fee.EditValue    = m_obj_order.driver_order_fee.ToString();
            // Type code 1 maps to a ticked box, and any other code maps to unticked. On save,
            // ticked writes 1 and unticked writes 0.
            ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Checked = (1 == m_obj_order.driver_order_fee_type_cd) ? true : false;
        }

        // 권한 설정 주문등록/수정에 따른 유저권한.
        private void setDlgControlAuthority()
        {
            // Decides which controls and buttons are usable. Saved orders go through edit
            // permissions, and new orders through the add permission.
            if ( 0 < m_obj_order.order_id )
            {
                // Saved orders lock the caller, shop and count fields, so those values can't
                // change on edit.
                Text = "주문내용 수정";

                ctr_tbx_caller_id.ReadOnly = true;
                ctr_btn_shop_tel_search.Enabled = false;
                ctr_tbx_shop_name.ReadOnly = true;
                ctr_cbx_order_count.ReadOnly = true;


                // Button.
                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.save_16x16;
                // The same button is relabelled as an edit-save button here and as a registration
                // button for new orders.
                ctr_btn_add_state_2.Text = "수정 저장(&K)";
                ctr_btn_add_dup.Enabled = true;
                
                // Editing a saved order disables the state-0 and state-9 buttons. Only the save
                // and duplicate buttons remain, subject to the checks below.
                ctr_btn_add_state_0.Enabled = false;
                ctr_btn_add_state_9.Enabled = false;


                ctr_btn_add_state_2.Enabled = true;
                ctr_btn_order_log.Enabled = true;

                // 회원사 권한 정보에 주문정보 수정 권한이 있는 경우에만 주문을 수정할 수 있다.
                bool is_permit_modify = m_obj_company.isChildCompany( AppMain.AppCore.Instance.getLoginUserCompanyID() );

                // 하부 회원사는 직접 수정이 가능하지만 연결된 회원사는 같은 플랫폼인 경우에만 가능.
                if ( false == is_permit_modify )
                {
                    // Otherwise editing depends on whether the login side has the order's shop via
                    // isObtainShop. Even then, the company support amount stays locked.
                    is_permit_modify = AppCore.Instance.isObtainShop( m_obj_order.shop_id );
                    ctr_chk_shop_cost_company_support_amount.Enabled = false;
                    ctr_tbx_shop_cost_company_support_amount.ReadOnly = true;
                }
                else
                {
                    ctr_chk_shop_cost_company_support_amount.Enabled = true;
                    ctr_tbx_shop_cost_company_support_amount.ReadOnly = false;
                }

                // Either missing right, the company/shop permission or the user's ORDER_OBJ_EDIT
                // authority, disables all four action buttons.
                if ( ( false == is_permit_modify ) ||
                     ( false == AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT ) )
                     )
                {                    
                    ctr_btn_add_dup.Enabled = false;
                    ctr_btn_add_state_9.Enabled = false;
                    ctr_btn_add_state_0.Enabled = false;
                    ctr_btn_add_state_2.Enabled = false;
                }

                // This check runs last, so for state 6 it can only turn the save button off. It
                // never turns it back on.
                if ( 6 == m_obj_order.state_cd )
                {
                    // The order's own company is loaded fresh from the database, which may differ
                    // from m_obj_company. Its config flag decides whether a state-6 order can
                    // still be saved.
                    ObjCompany obj_company = new ObjCompany();
                    obj_company.loadFromDB( m_obj_order.company_id );

                    // 완료 주문 수정에 대한 설정.
                    if ( false == obj_company.getCompanyConfigFlag( ObjCompany.COMPANY_CONFIG_FLAG.DONE_ORDER_COST_EDIT ) )
                    {
                        ctr_btn_add_state_2.Enabled = false;
                    }
                }
            }
            else
            {
                // New orders unlock the caller, shop search, shop name and count fields so they
                // can be entered.
                Text = "신규주문 등록";

                ctr_tbx_caller_id.ReadOnly = false;
                this.ctr_btn_shop_tel_search.Enabled = true;
                ctr_tbx_shop_name.ReadOnly = false;
                ctr_cbx_order_count.ReadOnly = false;


                // Button.
                ctr_btn_add_state_2.ImageOptions.Image = Properties.Resources.play_16x16;
                ctr_btn_add_state_2.Text = "접수 등록(&K)";
                // Duplicate and log need a saved order, so they are off for new ones.
                ctr_btn_add_dup.Enabled = false;
                
                ctr_btn_add_state_0.Enabled = true;
                ctr_btn_add_state_2.Enabled = true;


                ctr_btn_add_state_9.Enabled = true;

                ctr_btn_order_log.Enabled = false;

                // Without ORDER_OBJ_ADD authority, all three registration buttons are disabled.
                if ( false == AppCore.Instance.getLoginUserObj().isHaveAuthority( ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD ) )
                {                    
                    ctr_btn_add_state_9.Enabled = false;                   
                    ctr_btn_add_state_0.Enabled = false;
                    ctr_btn_add_state_2.Enabled = false;
                }

                // 가맹점 지원 권한 사용하기.
                ctr_chk_shop_cost_company_support_amount.Enabled = true;
                // The support amount is always editable for new orders. The company/shop checks
                // apply only to saved orders.
                ctr_tbx_shop_cost_company_support_amount.ReadOnly = false;
            }
        }





        /// <summary>
        /// Rebuilds the object data first and then repaints every control from it. Called in the
        /// other order, the controls would show stale data.
        /// </summary>
        public override void resetDlgData()
        {
            // initDlgObjectData runs first so that setDlgControlData reads freshly initialised
            // objects.
            initDlgObjectData();
            setDlgControlData();
        }

        private void setDlgObjectData()
        {
            // Dashes and spaces are removed from the caller number, so "02-123 4567" becomes
            // "021234567".
            m_obj_order.caller_id = ctr_tbx_caller_id.Text.Trim().Replace( "-", "" ).Replace( " ", "" ); ;
            // The order type is always set to 20 here, whatever the order held before.
            m_obj_order.order_type_cd = 20;

            // Passes the shared m_obj_order by ref, so the helper writes straight into it.
            setDlgObjectData_Delivery( ref m_obj_order );

            // This runs after the helper, so the untrimmed memo text replaces the trimmed copy the
            // helper stored.
            m_obj_order.memo = ctr_tbx_order_memo.Text;
        }

        /// <summary>
        /// Copies the company and shop identity, location fields, costs, dispatch settings and the
        /// state-1 date from the controls into the given order.
        /// </summary>
        private void setDlgObjectData_Delivery( ref ObjOrder _des_order )
        {
            _des_order.company_id   = m_obj_company.company_id;
            _des_order.company_name = m_obj_company.company_name;

            _des_order.req_locate_name = ctr_tbx_req_locate_name.Text.Trim();

            // 출발지
            _des_order.dpt_locate_name = ctr_tbx_dpt_locate_name.Text.Trim();
            _des_order.dpt_locate_memo = ctr_tbx_dpt_locate_memo.Text.Trim();
            // Contact numbers here lose only dashes; spaces remain, unlike the caller number.
            _des_order.dpt_person_tel_num = ctr_tbx_dpt_person_tel_num.Text.Trim().Replace("-","");

            // 도착지
            _des_order.arv_locate_name = ctr_tbx_arv_locate_name.Text.Trim();
            _des_order.arv_locate_memo = ctr_tbx_arv_locate_memo.Text.Trim();
            _des_order.arv_person_tel_num = ctr_tbx_arv_person_tel_num.Text.Trim().Replace( "-", "" );

            _des_order.shop_id      = m_obj_shop.shop_id;
            _des_order.shop_name    = m_obj_shop.shop_name;

            // 요금 정보
            _des_order.customer_pay_type_cd         = KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey( ctr_cbx_customer_pay_type ) );
            // Amounts come back through formatInt32FromMoneyFormat, the counterpart of the plain
            // ToString used when filling the controls.
            _des_order.customer_cost                = KnUtil.formatInt32FromMoneyFormat( ctr_tbx_customer_cost.EditValue.ToString() );
            _des_order.shop_cost                    = KnUtil.formatInt32FromMoneyFormat( ctr_tbx_shop_cost.EditValue.ToString() );
            _des_order.shop_cost_tax_amount         = KnUtil.formatInt32FromMoneyFormat( ctr_lbl_shop_cost_tax_amount.Text.ToString() );
            // When the support box is unticked the amount saves as 0, whatever the text box holds.
            _des_order.shop_cost_company_support_amount = (ctr_chk_shop_cost_company_support_amount.Checked) ? KnUtil.formatInt32FromMoneyFormat( ctr_tbx_shop_cost_company_support_amount.EditValue.ToString() ) : 0;
            
            // 배차 지시 정보
            _des_order.driver_order_fee             = KnUtil.formatInt32FromMoneyFormat( ctr_tbx_driver_order_fee.EditValue.ToString() );
            _des_order.driver_order_fee_type_cd     = (ctr_chk_driver_order_flag_is_driver_order_fee_fixed.Checked) ? 1 : 0;

            // 배차 방침
            _des_order.shop_request_time = KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey( ctr_cbx_shop_request_time ) );

            // date_1 stays DateTime.MinValue unless the state-1 box is ticked.
            DateTime date_1 = DateTime.MinValue;
            if( ctr_chk_state_1.Checked )
            {
                DateTime show_date_1 = ctr_dte_date_state_1.DateTime;
                DateTime show_date_2 = ctr_dte_time_state_1.Time;

                // The date comes from the date editor and the time from the time editor. Date
                // 2024-05-02 with time 14:30:15 gives 2024-05-02 14:30:15. Milliseconds are
                // dropped.
                date_1 = new DateTime( show_date_1.Year, show_date_1.Month, show_date_1.Day, show_date_2.Hour, show_date_2.Minute, show_date_2.Second );
            }
            _des_order.date_1 = date_1;
            _des_order.shop_request_memo = this.ctr_tbx_shop_request_memo.Text;
            // m_order_bind_order_id is copied as is; this form has no control for it.
            _des_order.bind_order_id = m_order_bind_order_id;
            _des_order.memo = this.ctr_tbx_order_memo.Text.Trim();

            _des_order.shop_cost_memo = ctr_lbl_shop_cost_memo.Text.Trim();

            // 여러건 등록의 경우.
            m_order_total_count = ( 1 == m_order_total_count ) ? KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey( ctr_cbx_order_count ) ) : m_order_total_count;
        }

        /// <summary>
        /// Packs the search type, work type and text into MAP_SEARCH and passes it to sendCallback
        /// with SEARCH_MAP.
        /// </summary>
        private void searchMap(
            FormDlgMapSearch.RESULT_POS_TYPE _pos_type,
            ModelWebGeoAPI.WorkType _workType,
            string _search_text )
        {
            MAP_SEARCH data = new MAP_SEARCH( _pos_type, _workType, _search_text );

            sendCallback( FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, _workType, data );
        }

        private void moveMapPos( FormDlgMapSearch.RESULT_POS_TYPE _pos_type, double _x, double _y )
        {
            // Both coordinates must be non-zero before a MOVE_MAP_POS callback is sent. Otherwise
            // a warning is shown and nothing else happens.
            if ( 0 != _x && 0 != _y )
            {
                MAP_POS data = new MAP_POS( _pos_type, ModelWebGeoAPI.WorkType.Default, _x, _y );

                sendCallback( FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, ModelWebGeoAPI.WorkType.Default, data );
            }
            else
            {
                KnDevexpressFunc.showMessage( "좌표 정보가 없습니다.", MessageBoxIcon.Warning );
            }
        }

        // 상세 주소 설정.
        public override void setControlAddressData( FormDlgMapSearch.RESULT_POS_TYPE _type, ObjWebGeoMapSearchResult _data )
        {
            // Stores a map search result in the request, departure or arrival location picked by
            // _type. Other types change no location but still rerun the distance and cost steps.
            switch ( _type )
            {
                case FormDlgMapSearch.RESULT_POS_TYPE.REQ:
                    // Only an exactly empty name falls back to the searched text. The road address
                    // goes into the alternative address field.
                    m_obj_order.req_locate_name                  = ( "" != _data.name ) ? _data.name : _data.searchText;
                    m_obj_order.req_locate_address               = _data.address;
                    m_obj_order.req_locate_alternative_address   = _data.roadAddress;
                    m_obj_order.req_locate_crypt_x               = _data.x;
                    m_obj_order.req_locate_crypt_y               = _data.y;

                    ctr_tbx_req_locate_name.Text                = m_obj_order.req_locate_name;
                    ctr_tbx_req_locate_address.Text             = m_obj_order.req_locate_address;

                    // The map button's look follows the new coordinates right away, with the same
                    // both-non-zero rule as the fill helpers.
                    if ( 0 != m_obj_order.req_locate_crypt_x && 0 != m_obj_order.req_locate_crypt_y )
                    {
                        ctr_btn_req_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        ctr_btn_req_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                    }
                    break;
                // Same steps as the request case, applied to the departure fields.
                case FormDlgMapSearch.RESULT_POS_TYPE.DPT:
                    m_obj_order.dpt_locate_name                  = ( "" != _data.name ) ? _data.name : _data.searchText;
                    m_obj_order.dpt_locate_address               = _data.address;
                    m_obj_order.dpt_locate_alternative_address   = _data.roadAddress;
                    m_obj_order.dpt_locate_crypt_x               = _data.x;
                    m_obj_order.dpt_locate_crypt_y               = _data.y;

                    ctr_tbx_dpt_locate_name.Text                = m_obj_order.dpt_locate_name;
                    ctr_tbx_dpt_locate_address.Text              = m_obj_order.dpt_locate_address;
                    
                    if ( 0 != m_obj_order.dpt_locate_crypt_x && 0 != m_obj_order.dpt_locate_crypt_y )
                    {
                        ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                    }
                    break;
                // Same steps again, applied to the arrival fields.
                case FormDlgMapSearch.RESULT_POS_TYPE.ARV:
                    m_obj_order.arv_locate_name                  = ( "" != _data.name ) ? _data.name : _data.searchText;
                    m_obj_order.arv_locate_address               = _data.address;
                    m_obj_order.arv_locate_alternative_address   = _data.roadAddress;
                    m_obj_order.arv_locate_crypt_x               = _data.x;
                    m_obj_order.arv_locate_crypt_y               = _data.y;

                    ctr_tbx_arv_locate_name.Text                = m_obj_order.arv_locate_name;
                    ctr_tbx_arv_locate_address.Text              = m_obj_order.arv_locate_address;
                    
                   if ( 0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y )
                    {
                        ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
                    }
                    break;
            }

            // The distance is reset first, so it stays 0 unless both departure and arrival have a
            // non-zero x.
            m_obj_order.locate_distance = 0;
            if ( 0 != m_obj_order.dpt_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_x )
            {
                // Only the x values are checked. Arguments go in y-then-x order for each point,
                // and the result is truncated to int.
                m_obj_order.locate_distance = (int)KnUtil.getDistanceBetweenPoints( m_obj_order.dpt_locate_crypt_y, m_obj_order.dpt_locate_crypt_x, m_obj_order.arv_locate_crypt_y, m_obj_order.arv_locate_crypt_x );
            }

            // 가맹점 요금표에 따라 계산 요청.
            CalculateShopOrderDeliveryCost();
        }

        /// <summary>
        /// A non-zero delivery_cost on m_obj_oneclick_locate selects the one-click cost path;
        /// otherwise the shop fee table is used.
        /// </summary>
        private void calculateOrderDeliveryCost()
        {
            if ( 0 != m_obj_oneclick_locate.delivery_cost )
            {
                CalculateOneclickLocateOrderDeliveryCost();
            }
            else
            {
                CalculateShopOrderDeliveryCost();
            }
        }

        // 가맹점 요금표에 따라 배달 요금을 계산.
        private void CalculateShopOrderDeliveryCost()
        {
            // Copies the inputs from the order into locals before the database call, so the call
            // sees one consistent set.
            int     shop_id                     = m_obj_shop.shop_id;
            // The customer_cost used is the order's stored value, not the current editor text,
            // unless setDlgObjectData has run first.
            int     customer_cost               = m_obj_order.customer_cost;                // 보정된 요금.

            double  dpt_locate_crypt_x          = m_obj_order.dpt_locate_crypt_x;
            double  dpt_locate_crypt_y          = m_obj_order.dpt_locate_crypt_y;
            double  arv_locate_crypt_x          = m_obj_order.arv_locate_crypt_x;
            double  arv_locate_crypt_y          = m_obj_order.arv_locate_crypt_y;
            int     arv_locate_level_0_code     = m_obj_order.arv_locate_level_0_code;
            int     arv_locate_level_1_code     = m_obj_order.arv_locate_level_1_code;
            int     arv_locate_level_2_code     = m_obj_order.arv_locate_level_2_code;
            int     arv_locate_level_3_code     = m_obj_order.arv_locate_level_3_code;
            string  arv_locate_name             = m_obj_order.arv_locate_name;
            string  arv_locate_address          = m_obj_order.arv_locate_address;
            string  arv_locate_alternative_address = m_obj_order.arv_locate_alternative_address;
            string  arv_locate_memo             = m_obj_order.arv_locate_memo;
            int     order_total_distance        = m_obj_order.locate_distance;

            // 배송법에 대한 판정.
            int cal_info_flag = 0;
            // Only bit 1 of the order's calculate_info_flag is carried over. A flag of 5 gives 1,
            // and with the checkbox ticked it gives 65537.
            if ( 0 < ( m_obj_order.calculate_info_flag & 1 ) )
            {
                cal_info_flag |= 1;
            }

            if ( ChkAlcoholDelivery.Checked )
            {
                cal_info_flag |= 65536;
            }

            // 정보 미확인이면 계산하기 건너뜀.
            if ( ( 0.0 == arv_locate_crypt_x ) || ( 0.0 == arv_locate_crypt_y ) )
            {
                // Missing arrival coordinates skip the calculation, leaving the order's costs and
                // the cost controls unchanged.
                return;
            }
               
            // 프로시저 호출하여 가맹점 배달 요금 계산.
            if ( true == m_obj_shop_order_delivery_cost.loadDeliveryCostFromDB( shop_id, customer_cost, dpt_locate_crypt_x, dpt_locate_crypt_y, arv_locate_crypt_x, arv_locate_crypt_y,
                arv_locate_level_0_code, arv_locate_level_1_code, arv_locate_level_2_code, arv_locate_level_3_code, arv_locate_name, arv_locate_address, arv_locate_alternative_address, arv_locate_memo, order_total_distance,
                cal_info_flag ) )
            {
                // 배달 요금 & 부가세.
                m_obj_order.shop_cost                   = m_obj_shop_order_delivery_cost.delivery_cost;
                // On success the order takes the cost, tax and ratio distance from the cost
                // object. On failure the order keeps its old values.
                m_obj_order.shop_cost_tax_amount        = m_obj_shop_order_delivery_cost.delivery_cost_tax_amount;

                m_obj_order.locate_ratio_distance       = m_obj_shop_order_delivery_cost.delivery_ratio_distance;
                
                // 추가 요금에 대한 정보 설정.
                m_obj_order.shop_cost_in_additional_amount  = m_obj_shop_order_delivery_cost.in_additional_cost_amount;
                // Additional-cost amount and memo are copied alongside the base cost.
                m_obj_order.shop_cost_in_additional_memo    = m_obj_shop_order_delivery_cost.in_additional_cost_memo;

                // 수수료 할인.  회원사 지원.
                m_obj_order.shop_cost_company_support_amount_in_add_amt = m_obj_shop_order_delivery_cost.in_additional_company_support_amount;
                // Company support and shop order fee figures, including their additional parts,
                // are copied as well.
                m_obj_order.shop_order_fee_in_add_amt   = m_obj_shop_order_delivery_cost.in_additional_shop_order_fee;
                m_obj_order.shop_order_fee              = m_obj_shop_order_delivery_cost.shop_order_fee;

                // 수정 내역에 다른 지불 금액 계산.
                if ( 0 < m_obj_order.order_id )
                {
                    // For saved orders, a changed company take amount sets bit 4 on the cost
                    // object's flag. That bit is then copied into the order.
                    if ( m_obj_order.shop_cost_company_take_amount != m_obj_shop_order_delivery_cost.shop_cost_company_take_amount )
                    {
                        // Bit 4 is set on the cost object, so it is already present when the order
                        // takes the whole flag below.
                        m_obj_shop_order_delivery_cost.calculate_info_flag |= 4; // 회원사 적용 손실.
                    }
                }

                // The order's calculate_info_flag is replaced as a whole, so bits set only on the
                // order before the call are lost.
                m_obj_order.calculate_info_flag         = m_obj_shop_order_delivery_cost.calculate_info_flag;

                // Both controls are refreshed last, so the cost editors, tax label, distance and
                // memo show the new result.
                setDlgControlDataDeliveryCost();
                setDlgControlDataShopCostInfo();
            }
        }
    }
}
