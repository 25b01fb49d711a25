/*
 * Moves the company dialog's control values into the company and event board objects and drives
 * the save of the company record. objectSave is the entry point from the save button. It checks
 * add or edit authority and may confirm a state change through a popup. It then calls
 * setDlgObjectData, validates, optionally saves pending event board changes, and finally calls
 * saveToDB, closing the dialog on success. The event board copier records in the shared
 * m_event_board_flag whether any event value differs from what was loaded, and objectSave reads
 * that flag to decide whether to ask about saving events. A move handler keeps an open map search
 * window placed against the dialog's right edge.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.FormPopup;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Copies driver option controls into m_obj_company. Each checkbox's Checked value goes to
        /// one bit of either the driver config flags or the driver app config flags, and each
        /// number box is parsed into its own field. The two flag sets are interleaved below, so the
        /// enum type in each call, not its position, decides which set a flag lands in.
        /// </summary>
        private void setDlgObjectData_Driver_Option()
        {
            // Skipped while the company has no positive id, so a company not yet saved keeps
            // whatever driver option values it already holds.
            if (0 >= m_obj_company.company_id) return;

            // Unchecked boxes pass false, so each flag here is set from its control on every call,
            // not only when the box is checked.
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.USE_DRIVER_ORDER_ASSIGN_REQUEST, ctr_check_driver_config_flag_driver_assign_request_able.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DIRECT_RUN_ABLE, ctr_check_driver_config_flag_direct_run_able.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.NEW_ORDER_RANDOM_DISPLAY, ctr_check_driver_config_flag_new_order_random_display.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.NEW_ORDER_COST_DISPLAY, ctr_check_driver_config_flag_new_order_cost_display.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DISTANCE_SORT_ABLE, ctr_check_driver_config_flag_distance_sort_able.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DISTANCE_CIRCLE_LOCK, ctr_check_driver_config_flag_distance_circle_lock.Checked);
            // This one goes to the app flag set although it sits among driver config flags.
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.RECOMMEND_ORDER_ARV_LOCATE_NOT_USE, ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_PENALTY_FIX, ctr_check_driver_config_flag_penalty_fix.Checked);


            // Another app config flag placed between driver config flags; check the enum type when
            // moving or adding lines here.
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.GPS_PERMISSION_ALWAYS_ABLE, ctr_check_driver_app_config_flag_gps_permission_always_able.Checked);
            
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.CUSTOMER_COST_EDIT_BLOCK, ctr_check_driver_config_flag_customer_cost_edit_block.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.CUSTOMER_PAY_TYPE_EDIT_BLOCK, ctr_check_driver_config_flag_customer_pay_type_edit_block.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ARV_LOCATE_EDIT_ABLE, ctr_check_driver_config_flag_dpt_locate_edit_able.Checked);

            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOCATION_NOTIFY, ctr_check_driver_config_flag_allocation_notify.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOCATION_NOTIFY_REPLAY, ctr_check_driver_config_flag_allocation_notify_replay.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.FORCED_ORDER_ASSIGN_HIDE_OTHER, ctr_check_driver_config_flag_forced_order_assign_hide_other.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.MINUS_CALL_PRIORITY, ctr_check_driver_config_flag_minus_call_priority.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.IS_INCLUDE_SHARE_ORDER_MINUS_CALL_PRIORITY, chkIsIncludeShareOrderMinusCallPriority.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.ORDER_ALWAYS_VISIBLE, ChkOrderAlwaysVisible.Checked);

            // EditValue must not be null here, because ToString is called on it before parsing;
            // the same holds for every number box read this way below.
            m_obj_company.driver_call_priority_time_minute = KnUtil.parseInt32(ctr_tbx_driver_call_priority_time_minute.EditValue.ToString());
            m_obj_company.driver_call_priority_time_allow_min = KnUtil.parseInt32(ctr_tbx_driver_call_priority_time_allow_min.EditValue.ToString());

            
            // The order company, cancel, pickup and reorder view options are driver config flags,
            // not app flags.
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_SELECT_ORDER_COMPANY, ctr_check_driver_config_flag_allow_select_order_company.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_DRIVER_ORDER_CANCEL, ctr_check_driver_config_flag_allow_driver_order_cancel.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_DRIVER_DONE_TO_PICKUP, ctr_check_driver_config_flag_allow_driver_done_to_pickup.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.REORDER_VIEW_FIX, ctr_check_driver_config_flag_reorder_view_fix.Checked);

            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_APP_CHANGE_WITHDRAW_CASH_ACCOUNT, ctr_check_driver_config_flag_allow_app_change_withdraw_cash_account.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DISABLE_APP_SEND_CASH_TO_DRIVER, ctr_check_driver_config_flag_disable_app_send_cash_to_driver.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_APP_ORDER_4_SEND_TO_OTHER_DRIVER, ctr_check_driver_config_flag_allow_app_order_4_send_to_other_driver.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.DISABLE_APP_PLAN_PICK_TIME, ctr_check_driver_config_flag_disable_app_plan_pick_time.Checked);

            // Three app flags in a row, each taken straight from its checkbox.
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.NOT_USE_BAECHA_WND_CLICK_DELAY, ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.DRIVER_LIST_IS_ENABLE_ATTEND_OPTION, ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.USE_ONLY_DIRECT_RUN, ctr_chk_use_only_direct_run.Checked);

            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ORDER_SHOP_COST_DISCOUNT_USE, ChkOrderShopCostDiscountUse.Checked);
            

            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_ORDER_CUSTOMER_PAY_TYPE_CD, ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SHOP_REQUEST_MEMO, ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_DRIVER_ORDER_FEE, ctr_chk_driver_app_config_flag_hide_driver_order_fee.Checked);

            


            // The click limits are three separate integers parsed from their boxes.
            m_obj_company.driver_order_click_sec_limit = KnUtil.parseInt32(ctr_tbx_driver_order_click_sec_limit.EditValue.ToString());
            m_obj_company.driver_order_click_count_limit = KnUtil.parseInt32(ctr_tbx_driver_order_click_count_limit.EditValue.ToString());
            m_obj_company.driver_order_click_lock_limit = KnUtil.parseInt32(ctr_tbx_driver_order_click_lock_limit.EditValue.ToString());
            // The reset timer option is read from Checked, so it is a checkbox even though its
            // control name begins with ctr_tbx.
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.RESET_TIMER_ON_TOUCH_WITHIN_LIMIT, ctr_tbx_driver_reset_timer_on_touch_within_limit.Checked);



            // Delay, lock, show count, multi count and cancel settings are plain integer fields,
            // parsed the same way as the click limits.
            m_obj_company.driver_order_listup_delay_sec = KnUtil.parseInt32(ctr_tbx_driver_order_listup_delay_sec.EditValue.ToString());
            m_obj_company.driver_order_send_delay_sec = KnUtil.parseInt32(ctr_tbx_driver_order_send_delay_sec.EditValue.ToString());
            m_obj_company.driver_order_click_lock_sec = KnUtil.parseInt32(ctr_tbx_driver_order_click_lock_sec.EditValue.ToString());
            m_obj_company.driver_order_show_max_count = KnUtil.parseInt32(ctr_tbx_driver_order_show_max_count.EditValue.ToString());
            m_obj_company.driver_multi_baecha_count = KnUtil.parseInt32(ctr_tbx_driver_multi_baecha_count.EditValue.ToString());
            m_obj_company.driver_order_cancel_max_count = KnUtil.parseInt32(ctr_tbx_driver_order_cancel_max_count.EditValue.ToString());
            m_obj_company.driver_order_cancel_time_limit = KnUtil.parseInt32(ctr_tbx_driver_order_cancel_time_limit.EditValue.ToString());


            // Penalty flags come in two parallel groups, the general reorder group here and the
            // state 4 group below, with matching count, lock seconds and point fields read further
            // down.
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.REORDER_PENALTY_AMOUNT_USE, ctr_check_driver_config_flag_reorder_penalty_amount_use.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT, ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.PENALTY_COUNT_RESET_AFTER_PENALTY, ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Checked);

            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.REORDER_STATE_4_PENALTY_AMOUNT_USE, ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.PENALTY_STATE_4_POINT_TO_COMPANY_SUPPORT_AMOUNT, ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Checked);
            m_obj_company.setDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.PENALTY_STATE_4_COUNT_RESET_AFTER_PENALTY, ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Checked);


            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_DATE_2_ASC, ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_DATE_2_DESC, ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_DISTANCE, ctr_check_driver_app_config_flag_hide_sort_distance.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_GANADA_ASC, ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_GANADA_DESC, ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_URGENCY, ctr_check_driver_app_config_flag_hide_sort_urgency.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_JASA_AND_DATE_2_ASC, ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_JASA_AND_DATE_2_DESC, ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_JASA_AND_DISTANCE, ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_JASA_AND_URGENCY, ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Checked);
            // The two SHOW_ONLY app flags follow the HIDE_SORT run and are set the same way.
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.SHOW_ONLY_JASA_ORDER, ctr_check_driver_app_config_flag_show_only_jasa_order.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.SHOW_ONLY_VIEW_ALL_ORDERS, ctr_check_driver_app_config_flag_show_only_all_order.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.DRIVER_REST_DISABLE, ctr_check_driver_app_config_flag_driver_rest_disable.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.SHOP_COST_COMPANY_SUPPORT_AMOUNT_VIEW, chkDriverAppConfigFlagShopCostCompanySupportAmountView.Checked);
            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.ORDER_ARV_LOCATE_MEMO_HIDE, chkDriverAppConfigFlagOrderArvLocateMemoHide.Checked);
            

            m_obj_company.setDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.DISABLE_ORDER_DONE_ONE_TOUCH, ctr_check_driver_app_config_flag_disable_order_done_one_touch.Checked);

            // Count, lock seconds and point for the general reorder penalty group, matching its
            // flags above.
            m_obj_company.driver_reorder_penalty_count = KnUtil.parseInt32(ctr_tbx_driver_reorder_penalty_count.EditValue.ToString());
            m_obj_company.driver_reorder_penalty_lock_sec = KnUtil.parseInt32(ctr_tbx_driver_reorder_penalty_lock_sec.EditValue.ToString());
            m_obj_company.driver_reorder_penalty_point = KnUtil.parseInt32(ctr_tbx_driver_reorder_penalty_point.EditValue.ToString());

            // The same three fields for the state 4 penalty group.
            m_obj_company.driver_reorder_state_4_penalty_count = KnUtil.parseInt32(ctr_tbx_driver_reorder_state_4_penalty_count.EditValue.ToString());
            m_obj_company.driver_reorder_state_4_penalty_lock_sec = KnUtil.parseInt32(ctr_tbx_driver_reorder_state_4_penalty_lock_sec.EditValue.ToString());
            m_obj_company.driver_reorder_state_4_penalty_point = KnUtil.parseInt32(ctr_tbx_driver_reorder_state_4_penalty_point.EditValue.ToString());


            // Distances come from the displayed Text through the money format parser rather than
            // from EditValue, so the formatted text is what gets parsed.
            m_obj_company.o_min_distance = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_o_min_distance.Text);
            m_obj_company.o_max_distance = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_o_max_distance.Text);
            m_obj_company.o_diff_distance = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_o_diff_distance.Text);
        }

        /// <summary>
        /// Copies event board controls into m_obj_event_board and ORs into m_event_board_flag
        /// whether each value differs from the one it replaces. Returns false, after a message,
        /// when a date is enabled but not chosen. Fields handled before that point have already
        /// been overwritten, and any dirty mark set from them stays set.
        /// </summary>
        private bool setDlgObjectData_EventBoard()
        {
            // A checked box maps to state code 1 and an unchecked one to 2.
            int in_state_cd = chkEventBoardVisible.Checked == true ? 1 : 2;
            // A loaded state code of 0 never counts as a change; otherwise a differing code marks
            // the board dirty. Example: loaded 2 with the box checked gives 1, and 1 != 2 sets the
            // flag to true. The trailing || keeps a flag that was already true.
            m_event_board_flag = m_obj_event_board.state_cd != 0 && m_obj_event_board.state_cd != in_state_cd || m_event_board_flag;
            m_obj_event_board.state_cd = in_state_cd;

            if (chkIsUseEventBoardBeginDate.Checked == true)
            {
                // Turning the begin date on counts as a change only if its show flag was off
                // before.
                m_event_board_flag = m_obj_event_board.getShowFlag(ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_BEGIN_DATE) == false || m_event_board_flag;
                m_obj_event_board.setShowFlag(ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_BEGIN_DATE, true);
                // A default DateTime formats as 0001-01-01; that value and an empty string are
                // both rejected below.
                string in_date = KnUtil.formatDateTimeYMD(dteEventBoardBegin.DateTime, false);
                if (in_date != "0001-01-01" && in_date != "")
                {
                    // Contains is used, so a stored value that holds the new day anywhere within
                    // it counts as unchanged.
                    m_event_board_flag = m_obj_event_board.show_begin_datetime.Contains(in_date) == false || m_event_board_flag;
                    m_obj_event_board.show_begin_datetime = in_date;
                }
                else
                {
                    // Warns that the start date was not entered and aborts; state_cd and the begin
                    // show flag were already written above.
                    KnDevexpressFunc.showMessage("이벤트 시작일이 입력되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else
            {
                // Turning the begin date off counts as a change only if it was on, and the stored
                // date is cleared with it.
                m_event_board_flag = m_obj_event_board.getShowFlag(ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_BEGIN_DATE) == true || m_event_board_flag;
                m_obj_event_board.setShowFlag(ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_BEGIN_DATE, false);
                m_obj_event_board.show_begin_datetime = "";
            }

            // The end date goes through the same steps as the begin date, with its own show flag
            // and field.
            if (chkIsUseEventBoardEndDate.Checked == true)
            {
                m_event_board_flag = m_obj_event_board.getShowFlag(ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_END_DATE) == false || m_event_board_flag;
                m_obj_event_board.setShowFlag(ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_END_DATE, true);
                string in_date = KnUtil.formatDateTimeYMD(dteEventBoardEnd.DateTime, false);
                if (in_date != "0001-01-01" && in_date != "")
                {
                    // As with the begin date, a stored end value that contains the new day counts
                    // as unchanged.
                    m_event_board_flag = m_obj_event_board.show_end_datetime.Contains(in_date) == false || m_event_board_flag;
                    m_obj_event_board.show_end_datetime = in_date;
                }
                else
                {
                    // Same early return as for the begin date, reached only after the begin date
                    // has already been handled.
                    KnDevexpressFunc.showMessage("이벤트 종료일이 입력되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else 
            {
                // Turning the end date off marks a change only if it was on before, then clears
                // the stored end date.
                m_event_board_flag = m_obj_event_board.getShowFlag(ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_END_DATE) == true || m_event_board_flag;
                m_obj_event_board.setShowFlag(ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_END_DATE, false);
                m_obj_event_board.show_end_datetime = "";
            }

            // Title and URL are compared as strings; EditValue must not be null, because ToString
            // is called on it.
            string in_event_head = tbxEventBoardTitle.EditValue.ToString();
            m_event_board_flag = m_obj_event_board.event_head != in_event_head || m_event_board_flag;
            m_obj_event_board.event_head = in_event_head;
            string in_event_url = tbxEventBoardURL.EditValue.ToString();
            m_event_board_flag = m_obj_event_board.event_url != in_event_url || m_event_board_flag;
            m_obj_event_board.event_url = in_event_url;
            // The unboxing cast requires EditValue to hold a boxed int; any other boxed type, such
            // as decimal, throws InvalidCastException.
            int in_screen_width = (int)tbxEventBoardWidth.EditValue;
            m_event_board_flag = m_obj_event_board.screen_width != in_screen_width || m_event_board_flag;
            m_obj_event_board.screen_width = in_screen_width;
            int in_screen_height = (int)tbxEventBoardHeight.EditValue;
            m_event_board_flag = m_obj_event_board.screen_height != in_screen_height || m_event_board_flag;
            m_obj_event_board.screen_height = in_screen_height;

            // Reached only when every enabled date had a value.
            return true;
        }


        /// <summary>
        /// Keeps the map search window next to this dialog while it moves. Example: a dialog at X
        /// 100 with width 600 puts the window at X 701 with the same Y, leaving a one pixel gap.
        /// </summary>
        private void FormDlgCompany_Move(object sender, EventArgs e)
        {
            // Nothing happens unless the window exists, has a handle and is shown, so moving the
            // dialog never creates or shows it.
            if (null != m_form_map_search && m_form_map_search.IsHandleCreated == true && m_form_map_search.Visible == true)
            {
                int in_search_form_location_x = this.Location.X + this.Width + 1;
                int in_search_form_location_y = this.Location.Y;

                m_form_map_search.Location = new System.Drawing.Point(in_search_form_location_x, in_search_form_location_y);
            }
        }

        /// <summary>
        /// The save button only forwards to objectSave.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            objectSave();
        }

        /// <summary>
        /// Runs the full save: authority check, optional state change confirmation, copying and
        /// validating controls, optional event board save, then saveToDB. Early returns leave the
        /// dialog open, and the authority checks return without any message.
        /// </summary>
        private void objectSave()
        {
            // An id of 0 is a new company and needs add authority, while a positive id needs edit
            // authority.
            if (m_obj_company.company_id == 0 && false == AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD)) return;
            if (0 < m_obj_company.company_id && false == AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT)) return;
            // The confirmation path runs only when the combo box's selected state key differs from
            // the loaded state_cd.
            if (m_obj_company.state_cd != Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd)))
            {
                var modelDevice = new ModelDevice();
                // The stored value is compared with today's day of month and defaults to 0, so
                // with nothing stored the popup appears, since days run 1 to 31. Only the day
                // number is compared, so a stored 15 also skips the popup on the 15th of a later
                // month.
                if (modelDevice.readConfigInt("PopupStateChangeMessage", FormPopupStateChangeMessage.TargetType.Company.ToString(), 0) != DateTime.Now.Day)
                {
                    string in_message;
                    // Key 1 gets the short message about setting the branch to operating state;
                    // any other key gets the numbered warning list.
                    if (Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_state_cd)) == 1)
                    {
                        // 운영 상태로 변경이라면..
                         in_message = "선택하신 [" + m_obj_company.company_name + "] 대리점을 [운영] 상태로 설정합니다" +
                                              "\n\n하위 모든 대리점들의 상태는 변경 되지 않습니다.";
                    }
                    else
                    {
                        // The list warns that deleted branches can no longer be looked up, that
                        // leaving operating state stops the reserve policy and automatic
                        // deduction, that unpaid records older than six months from the change are
                        // deleted for good, and that stopping or deleting a branch includes its
                        // sub-branches.
                        in_message = "1. 대리점은 삭제된 이후에는 조회가 되지 않습니다." +
                                     "\n2. 운영 상태가 아닐 경우 적립금 정책 기능이 모두 정지되어, 적립금 자동 차감 정산이 종료됩니다." +
                                     "\n3. 운영 상태를 변경한 시점부터 6개월 이전 미수 내역은 모두 삭제되며, 다시 복구할 수 없습니다." +
                                     "\n4. 대리점의 경우 정지나 삭제 시 하위 대리점을 포함하여 상태 값이 변경됩니다." +
                                     "\n\n선택하신 [" + m_obj_company.company_name + "] 대리점 상태를 변경합니다" +
                                     "\n\n하위 모든 대리점들의 상태는 변경 되지 않습니다.";
                    }

                    var form_state_change_message = new FormPopupStateChangeMessage(FormPopupStateChangeMessage.TargetType.Company, "대리점 운영상태 설정", in_message);
                    // Anything but OK cancels the whole save before setDlgObjectData runs, so the
                    // objects keep their loaded values.
                    if (DialogResult.OK != form_state_change_message.ShowDialog())
                    {
                        // 취소 버튼을 누르는 경우..
                        return;
                    }
                }
            }

            // Runs only after the authority and state confirmation steps pass; validation and the
            // event board check below read what it leaves in the objects and in
            // m_event_board_flag.
            setDlgObjectData();

            if (isVailDataToSave() == false) return;
            // The event prompt needs a loaded key, a saved company and pending event changes
            // recorded in m_event_board_flag.
            if (0 < m_load_object_key && m_event_board_flag && 0 < m_obj_company.company_id)
            {
                if (DialogResult.OK == KnDevexpressFunc.showMessage("이벤트 변경 사항이 저장되지 않았습니다. \n 이벤트를 저장 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                {
                    // Saves event board changes before the company record is saved.
                    eventObjectSave(false);
                }
                else
                {
                    // Cancelling the event prompt abandons the company save as well, leaving the
                    // dialog open.
                    return;
                }
            }
            // Backdates the last authority number send time by four minutes before saving, so
            // anything that measures time since that send sees four minutes already gone.
            m_dt_last_authority_num_send = DateTime.Now.AddMinutes(-4);

            string in_input_authority_key_num = ctr_tbx_req_authority_number.Text.Trim();
            // The trimmed authority number is passed along with the login key; the text box is
            // cleared after the call whatever the result.
            ObjProcedureResult in_rslt_info = m_obj_company.saveToDB(AppMain.AppCore.Instance.getLoginUserLoginKey(), in_input_authority_key_num);
            // A positive ResultCode is success. Zero or negative falls to the message branches,
            // which prefer ResultMessage over the generic failure text.
            if (0 < in_rslt_info.ResultCode)
            {
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // 호출한 쪽으로 데이터 전송.
                if (null != m_onChangeObjectDelegate)
                {
                    // ResultValue is cast to int and handed to the caller's delegate, if one was
                    // registered.
                    m_onChangeObjectDelegate((int)in_rslt_info.ResultValue);
                }

                // DialogResult is set before Close so a caller showing this dialog modally sees
                // OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (string.Empty != in_rslt_info.ResultMessage)
            {
                KnDevexpressFunc.showMessage(in_rslt_info.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Runs on failure too, so the authority number must be entered again for each attempt.
            ctr_tbx_req_authority_number.Text = "";
        }

        /// <summary>
        /// The event board button saves events directly with true, while objectSave passes false
        /// when it saves them along the way.
        /// </summary>
        private void btnEventBoardSave_Click(object sender, EventArgs e)
        {
            eventObjectSave(true);
        }
    }
}
