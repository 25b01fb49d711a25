/*
 * Copies a company's settings between the object model and this dialog's controls, in both
 * directions. The two setDlgControlData methods read m_obj_company and m_obj_event_board into
 * check boxes, edit boxes and date pickers, and set the Enabled state of controls that depend on
 * one option. The driver option method also depends on the logged-in company's level, read from
 * AppCore. setDlgObjectData goes the other way: it runs the section writers in a fixed order and
 * writes the event board only for a top-level login editing a level-1 company.
 * setDlgObjectData_Base pulls the basic, contact, account and business fields out of the controls
 * and into m_obj_company.
 */
using System;
using System.Windows.Forms;

using Lanlabex.Utility;


using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;


namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgCompany : FormDlgBase {
		
		
		// 드라이버 옵션들
		private void setDlgControlData_Driver_Option() {
			
			// Each check box takes its state from one bit of either the driver config flags or the
			// driver app config flags of m_obj_company, read through getDriverConfigFlag or
			// getDriverAppConfigFlag. The two sets are separate, so a new option must be read from
			// the same set it is saved to.
			this.ctr_check_driver_config_flag_driver_assign_request_able.Checked			= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.USE_DRIVER_ORDER_ASSIGN_REQUEST );
			this.ctr_check_driver_config_flag_direct_run_able.Checked						= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.DIRECT_RUN_ABLE );
			this.ctr_check_driver_config_flag_new_order_random_display.Checked				= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.NEW_ORDER_RANDOM_DISPLAY );
			this.ctr_check_driver_config_flag_new_order_cost_display.Checked				= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.NEW_ORDER_COST_DISPLAY );
			this.ctr_check_driver_config_flag_distance_sort_able.Checked					= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.DISTANCE_SORT_ABLE );
			this.ctr_check_driver_config_flag_distance_circle_lock.Checked					= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.DISTANCE_CIRCLE_LOCK );
			// This option comes from the app config flag set, not the driver config set, although
			// the lines around it read driver config flags.
			this.ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use.Checked= m_obj_company.getDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.RECOMMEND_ORDER_ARV_LOCATE_NOT_USE);
			this.ctr_check_driver_config_flag_penalty_fix.Checked							= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.DRIVER_PENALTY_FIX );
			this.ctr_check_driver_app_config_flag_gps_permission_always_able.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.GPS_PERMISSION_ALWAYS_ABLE );
			
			this.ctr_check_driver_config_flag_customer_cost_edit_block.Checked				= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.CUSTOMER_COST_EDIT_BLOCK );
			this.ctr_check_driver_config_flag_customer_pay_type_edit_block.Checked			= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.CUSTOMER_PAY_TYPE_EDIT_BLOCK );
			
			// 도착지 수정 허용
			this.ctr_check_driver_config_flag_dpt_locate_edit_able.Checked					= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.ARV_LOCATE_EDIT_ABLE);
			
			// The notify check box and its replay check box each read their own flag. Neither sets
			// the Enabled state of the other when the dialog loads.
			this.ctr_check_driver_config_flag_allocation_notify.Checked						= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.ALLOCATION_NOTIFY);
			this.ctr_check_driver_config_flag_allocation_notify_replay.Checked				= m_obj_company.getDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ALLOCATION_NOTIFY_REPLAY);
			// 강제 배차시 다른 배차 화면 숨김
			this.ctr_check_driver_config_flag_forced_order_assign_hide_other.Checked		= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.FORCED_ORDER_ASSIGN_HIDE_OTHER );
			// Only Checked is set here. Whether this check box can be edited is decided just
			// below, from the shared-order flag and the login level.
			this.ctr_check_driver_config_flag_minus_call_priority.Checked					= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.MINUS_CALL_PRIORITY );

			// The shared-order counting flag must be loaded before the if below, because that test
			// reads the check box and not the object.
			this.chkIsIncludeShareOrderMinusCallPriority.Checked = m_obj_company.getDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.IS_INCLUDE_SHARE_ORDER_MINUS_CALL_PRIORITY);
			// When shared orders count toward call priority, the priority check box and its two
			// minute boxes stay editable only if the logged-in company's level is 2 or lower. For
			// example, a level 2 login keeps all three enabled, while a level 3 login gets all
			// three disabled. When the flag is off, every level can edit them.
			if(this.chkIsIncludeShareOrderMinusCallPriority.Checked == true)
			{
				// 공유 요청건에 기사콜 우선순위 카운팅을 포함 시 최상위 사업자만 변경 가능하도록
				if(TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd <= 2)
                {
					// These three controls are always switched together, so a new control tied to
					// call priority needs the same Enabled value in all three branches.
					this.ctr_check_driver_config_flag_minus_call_priority.Enabled	= true;
					this.ctr_tbx_driver_call_priority_time_allow_min.Enabled		= true;
					this.ctr_tbx_driver_call_priority_time_minute.Enabled			= true;
				}
                else
                {
					this.ctr_check_driver_config_flag_minus_call_priority.Enabled = false;
					this.ctr_tbx_driver_call_priority_time_allow_min.Enabled = false;
					this.ctr_tbx_driver_call_priority_time_minute.Enabled = false;
				}
			}
            else
            {
				// 공유 요청건에 기사콜 우선순위 카운팅이 포함되지 않은 경우에는 변경 가능
				this.ctr_check_driver_config_flag_minus_call_priority.Enabled = true;
				// This branch applies whatever the login level is.
				this.ctr_tbx_driver_call_priority_time_allow_min.Enabled = true;
				this.ctr_tbx_driver_call_priority_time_minute.Enabled = true;
			}
			

			// ORDER_ALWAYS_VISIBLE is read from the app config flag set.
			this.ChkOrderAlwaysVisible.Checked												= m_obj_company.getDriverAppConfigFlag(ObjCompany.DRIVER_APP_CONFIG_FLAG.ORDER_ALWAYS_VISIBLE);
			// The two call priority values are copied into the edit boxes as they are, with no
			// conversion. The Enabled rule above decides only whether they can be changed.
			this.ctr_tbx_driver_call_priority_time_minute.EditValue							= m_obj_company.driver_call_priority_time_minute;
			this.ctr_tbx_driver_call_priority_time_allow_min.EditValue						= m_obj_company.driver_call_priority_time_allow_min;
			
			// The order-company selection flag is loaded with no dependent controls.
			this.ctr_check_driver_config_flag_allow_select_order_company.Checked			= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_SELECT_ORDER_COMPANY );
			// 기사 취소 허용 ( 요청 1 => 취소 3 )
			this.ctr_check_driver_config_flag_allow_driver_order_cancel.Checked				= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_DRIVER_ORDER_CANCEL );

			// The cancel option gates the reorder penalty group and both cancel limit boxes. The
			// limit values themselves are loaded further down whatever this state is, so a
			// disabled box still shows the stored number.
			if(this.ctr_check_driver_config_flag_allow_driver_order_cancel.Checked == true)
			{
				// All three controls follow the check box as it stands at load time.
				groupcontrol_driver_state_4_reorder_penalty.Enabled 			= true;
				ctr_tbx_driver_order_cancel_max_count.Enabled	 				= true;
				ctr_tbx_driver_order_cancel_time_limit.Enabled 					= true;
			}
			else
			{
				// When cancel is not allowed, the penalty group and the limit boxes are read-only,
				// but their values are kept.
				groupcontrol_driver_state_4_reorder_penalty.Enabled 			= false;
				ctr_tbx_driver_order_cancel_max_count.Enabled					= false;
				ctr_tbx_driver_order_cancel_time_limit.Enabled					= false;
			}


			// 요청 => 출발 허용
			this.ctr_check_driver_config_flag_allow_driver_done_to_pickup.Checked			= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_DRIVER_DONE_TO_PICKUP );

			// 재요청 뷰 고정
			this.ctr_check_driver_config_flag_reorder_view_fix.Checked						= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.REORDER_VIEW_FIX );
			
			// 기사 정산 계좌 변경 허용
			this.ctr_check_driver_config_flag_allow_app_change_withdraw_cash_account.Checked= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_APP_CHANGE_WITHDRAW_CASH_ACCOUNT );
			// 기사앱에서 기사에게정산금 보내기 금지( 수수료 관련안내, 강제정산금여부, 기사항목, 주문항목, 수동으로 정산 내역보내기 )
			this.ctr_check_driver_config_flag_disable_app_send_cash_to_driver.Checked		= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.DISABLE_APP_SEND_CASH_TO_DRIVER );
			// 기사앱에서 강제정산 주문건도 다른 배차번호 배차 가능
			this.ctr_check_driver_config_flag_allow_app_order_4_send_to_other_driver.Checked= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.ALLOW_APP_ORDER_4_SEND_TO_OTHER_DRIVER );
			// 기사앱에서 배차시간 변경 기능 숨김
			this.ctr_check_driver_config_flag_disable_app_plan_pick_time.Checked			= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.DISABLE_APP_PLAN_PICK_TIME );
			// 배차창 터치 딜레이 쓰지 않음
			this.ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.NOT_USE_BAECHA_WND_CLICK_DELAY );
			// Flags from both sets are mixed in this block. The member named in each call shows
			// which set the bit lives in.
			this.ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option.Checked	= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.DRIVER_LIST_IS_ENABLE_ATTEND_OPTION );
			
			// USE_ONLY_DIRECT_RUN is an app config flag and is separate from the DIRECT_RUN_ABLE
			// driver config flag above. Each one is loaded on its own.
			this.ctr_chk_use_only_direct_run.Checked										= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.USE_ONLY_DIRECT_RUN );
			// The discount option reads the driver config set, unlike its app config neighbours.
			this.ChkOrderShopCostDiscountUse.Checked										= m_obj_company.getDriverConfigFlag(ObjCompany.DRIVER_CONFIG_FLAG.ORDER_SHOP_COST_DISCOUNT_USE);

			// 요청리스트항목 미사용-결제방식코드
			this.ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_ORDER_CUSTOMER_PAY_TYPE_CD );
			// 요청리스트항목 미사용-상점요청메모
			this.ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo.Checked				= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SHOP_REQUEST_MEMO );
			// 요청리스트항목 미사용-기사운임요율
			this.ctr_chk_driver_app_config_flag_hide_driver_order_fee.Checked				= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_DRIVER_ORDER_FEE );
			
			// 주문건 거리구하기 제한 초
			this.ctr_tbx_driver_order_click_sec_limit.EditValue								= m_obj_company.driver_order_click_sec_limit;
			// 주문건 클릭 제한 횟수
			this.ctr_tbx_driver_order_click_count_limit.EditValue							= m_obj_company.driver_order_click_count_limit;
			// 주문건 클릭 제한 횟수에 따른 주문건 잠금 ( 초 )
			this.ctr_tbx_driver_order_click_lock_limit.EditValue							= m_obj_company.driver_order_click_lock_limit;
			// 주문건 거리구하기 제한 초 안에 화면을 건드리면 타이머 초기화
			this.ctr_tbx_driver_reset_timer_on_touch_within_limit.Checked					= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.RESET_TIMER_ON_TOUCH_WITHIN_LIMIT );
			// 주문 후 출력 지연
			this.ctr_tbx_driver_order_listup_delay_sec.EditValue							= m_obj_company.driver_order_listup_delay_sec;
			// 배차시 발송 지연
			this.ctr_tbx_driver_order_send_delay_sec.EditValue								= m_obj_company.driver_order_send_delay_sec;
			// 주문 보내진 이후의 잠금 초
			this.ctr_tbx_driver_order_click_lock_sec.EditValue								= m_obj_company.driver_order_click_lock_sec;
			// 주문건 출력건수( 과부하 방지 )
			this.ctr_tbx_driver_order_show_max_count.EditValue								= m_obj_company.driver_order_show_max_count;
			// 한 기사가 주문 클릭 후 전송 진행중 다른 주문을 클릭하여 전송하는 것을 허용
			this.ctr_tbx_driver_multi_baecha_count.EditValue								= m_obj_company.driver_multi_baecha_count;

			
			// 현재상태 : 요청 / 재요청 페널티 ( 기사 앱 ) 총합 현재 상태 : 요청, 총합 현재상태 : 재요청

			// 최대 취소 횟수
			this.ctr_tbx_driver_order_cancel_max_count.EditValue					= m_obj_company.driver_order_cancel_max_count;
			// 요청이후 시간제한 
			this.ctr_tbx_driver_order_cancel_time_limit.EditValue					= m_obj_company.driver_order_cancel_time_limit;

			// 요청 / 재요청 페널티 ( 기사앱 ) 총합 사용여부
			this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Checked	= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.REORDER_PENALTY_AMOUNT_USE );
			// 총합 선택시 미정산액 계산시 페널티 차감기능 사용
			this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Checked			= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT );
			 // 사업자 지급액으로 넘어가면 개수 초기화
			this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Checked				= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.PENALTY_COUNT_RESET_AFTER_PENALTY );

			// The penalty-amount option gates its two sub-options. They are loaded just above in
			// any case, so disabling them keeps their stored state visible but not editable.
			if(this.ctr_check_driver_config_flag_reorder_penalty_amount_use.Checked == true)
			{
				// Both sub-options become editable only while the penalty total is in use.
				ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Enabled 	= true;
				ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Enabled 			= true;
			}
			else
			{
				// With the total off, the sub-options keep their loaded value but are greyed out.
				ctr_check_driver_config_flag_penalty_point_to_company_support_amount.Enabled 	= false;
				ctr_check_driver_config_flag_penalty_count_reset_after_penalty.Enabled 			= false;
			}

			// 현재상태 : 요청 / 재요청 미정산액 페널티 총합계 요청중 재요청
			// 요청 / 재요청 미정산액 페널티 총합계
			this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Checked= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.REORDER_STATE_4_PENALTY_AMOUNT_USE );
			// 총합 선택시 미정산액 계산시 페널티 차감기능 사용
			this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Checked= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.PENALTY_STATE_4_POINT_TO_COMPANY_SUPPORT_AMOUNT );
			// 사업자 지급액으로 넘어가면 개수 초기화
			this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Checked		= m_obj_company.getDriverConfigFlag( ObjCompany.DRIVER_CONFIG_FLAG.PENALTY_STATE_4_COUNT_RESET_AFTER_PENALTY );

			// The state-4 total gates three controls: its two sub-options and the state-4 penalty
			// point box. The point box gets its value later, in the block of penalty numbers.
			// Enabled does not depend on that value, so the order of the two steps does not matter
			// here.
			if(this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Checked == true)
			{
				ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Enabled	= true;
				ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Enabled			= true;
				// Unlike the general penalty total, the state-4 total also gates a numeric box.
				this.ctr_tbx_driver_reorder_state_4_penalty_point.Enabled = true;
			}
			else
			{
				ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Enabled	= false;
				ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Enabled			= false;
				// The point box is disabled together with the two check boxes, so all three stay
				// in step.
				this.ctr_tbx_driver_reorder_state_4_penalty_point.Enabled = false;
			}




			// 지정일 오름차순 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_date_2_asc.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_DATE_2_ASC );
			// 지정일 내림차순 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_date_2_desc.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_DATE_2_DESC );
			// 거리 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_distance.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_DISTANCE );
			// 가나다 오름차순 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_ganada_asc.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_GANADA_ASC );
			// 가나다 내림차순 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_ganada_desc.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_GANADA_DESC );
			// 긴급도 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_urgency.Checked			= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_URGENCY );
			// 잡아+지정일 오름차순 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_JASA_AND_DATE_2_ASC );
			// 잡아+지정일 내림차순 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc.Checked	= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_JASA_AND_DATE_2_DESC );
			// 잡아+거리 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_JASA_AND_DISTANCE );
			// 잡아+긴급도 사용 숨기기
			this.ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.HIDE_SORT_JASA_AND_URGENCY );
			// 자사 요청건만 보기 사용 숨기기
			this.ctr_check_driver_app_config_flag_show_only_jasa_order.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.SHOW_ONLY_JASA_ORDER );
			// 자사 + 공유 요청건만 보기 사용 숨김
			this.ctr_check_driver_app_config_flag_show_only_all_order.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.SHOW_ONLY_VIEW_ALL_ORDERS );
			// 기사 휴식 기능을 사용 못하게 커버창
			this.ctr_check_driver_app_config_flag_driver_rest_disable.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.DRIVER_REST_DISABLE );
			// 운임 중 업체지원운임 정보 항목 미사용
			this.chkDriverAppConfigFlagShopCostCompanySupportAmountView.Checked		= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.SHOP_COST_COMPANY_SUPPORT_AMOUNT_VIEW );
			// 주문 건 출발지 오더메모 감추기
			this.chkDriverAppConfigFlagOrderArvLocateMemoHide.Checked				= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.ORDER_ARV_LOCATE_MEMO_HIDE );
			// 완료 시 원터치 완료 화면으로 휴식 도착지로 사용할지 여부
			this.ctr_check_driver_app_config_flag_disable_order_done_one_touch.Checked	= m_obj_company.getDriverAppConfigFlag( ObjCompany.DRIVER_APP_CONFIG_FLAG.DISABLE_ORDER_DONE_ONE_TOUCH );


			// The general and state-4 penalty groups each load a count, a lock time in seconds and
			// a point value. The lines come in matching pairs, so a new field in one group usually
			// has a twin in the other.
			this.ctr_tbx_driver_reorder_penalty_count.EditValue						= m_obj_company.driver_reorder_penalty_count;
			this.ctr_tbx_driver_reorder_penalty_lock_sec.EditValue					= m_obj_company.driver_reorder_penalty_lock_sec;
			this.ctr_tbx_driver_reorder_penalty_point.EditValue						= m_obj_company.driver_reorder_penalty_point;
			this.ctr_tbx_driver_reorder_state_4_penalty_count.EditValue				= m_obj_company.driver_reorder_state_4_penalty_count;
			this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.EditValue			= m_obj_company.driver_reorder_state_4_penalty_lock_sec;
			this.ctr_tbx_driver_reorder_state_4_penalty_point.EditValue				= m_obj_company.driver_reorder_state_4_penalty_point;
			
			// The minimum, maximum and difference distances are shown exactly as stored on the
			// company object, with no check that minimum is below maximum.
			this.ctr_tbx_o_min_distance.EditValue									= m_obj_company.o_min_distance;
			this.ctr_tbx_o_max_distance.EditValue									= m_obj_company.o_max_distance;
			this.ctr_tbx_o_diff_distance.EditValue									= m_obj_company.o_diff_distance;

		}
		
		
		/// <summary>
		/// Control 에 이벤트 보드 데이타를 표시한다
		/// </summary>
		private void setDlgControlData_EventBoard()
		{
			// Title, URL and screen size are copied straight from the event board object into the
			// edit boxes.
			this.tbxEventBoardTitle.EditValue = m_obj_event_board.event_head;
			this.tbxEventBoardURL.EditValue = m_obj_event_board.event_url;
			this.tbxEventBoardWidth.EditValue = m_obj_event_board.screen_width;
			this.tbxEventBoardHeight.EditValue = m_obj_event_board.screen_height;
			// The begin date picker is filled only when the board's begin-date flag is set.
			// Otherwise only the check box is cleared and the picker keeps its previous value.
			if( m_obj_event_board.getShowFlag( ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_BEGIN_DATE) == true)
			{
				this.chkIsUseEventBoardBeginDate.Checked = true;
				// The stored begin datetime is parsed with KnUtil.parseDateTime before it goes to
				// the picker.
				this.dteEventBoardBegin.DateTime = KnUtil.parseDateTime(m_obj_event_board.show_begin_datetime);
			}
            else
            {
				this.chkIsUseEventBoardBeginDate.Checked = false;
			}

			// The end date follows the same rule as the begin date, using its own flag.
			if( m_obj_event_board.getShowFlag( ObjEventBoard.SHOW_FLAG.IS_USE_EVENT_BOARD_END_DATE) == true)
			{
				this.chkIsUseEventBoardEndDate.Checked = true;
				// The end datetime is parsed the same way as the begin datetime.
				this.dteEventBoardEnd.DateTime = KnUtil.parseDateTime(m_obj_event_board.show_end_datetime);
			}
			else
			{
				this.chkIsUseEventBoardEndDate.Checked = false;
			}

			// A state_cd of exactly 1 means visible. Any other value, such as 0 or 2, selects the
			// invisible check box. Both boxes are always set, so exactly one of them is checked
			// after load.
			if( m_obj_event_board.state_cd == 1)
			{
				chkEventBoardVisible.Checked = true;
				chkEventBoardInvisible.Checked = false;
			}
            else
            {
				chkEventBoardVisible.Checked = false;
				chkEventBoardInvisible.Checked = true;
			}
		}


		
		/// <summary>
		/// Writes the dialog back into m_obj_company by running the section writers in sequence.
		/// Each writer sets its own fields on the shared object, and the event board is written
		/// only when the condition below holds.
		/// </summary>
		private void setDlgObjectData() {
			
			// The base section runs first. It sets the parent id, level and state, and later
			// sections write onto the same object.
			setDlgObjectData_Base();
			setDlgObjectData_Cost_Fee();
			setDlgObjectData_Company_Option();
			setDlgObjectData_Driver_Option();
			
			// The event board is written only when m_load_object_key is positive, the logged-in
			// company's level is 1 or lower, and the company being edited reports
			// isLevel_1_Company. For example, a level 2 login never writes the event board, even
			// for a level-1 company. This is a stricter level test than the call priority rule,
			// which allows level 2.
			if( m_load_object_key > 0  && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd <= 1 && m_obj_company.isLevel_1_Company() == true )		// 슈퍼관리자, 레벨1 업체 최상위
			{
				// Runs after the four company sections, so it sees the company object as already
				// filled in.
				setDlgObjectData_EventBoard();
			}
			
			
		}
		
		/// <summary>
		/// Copies the base, contact, account and business fields from the controls into
		/// m_obj_company.
		/// </summary>
		private void setDlgObjectData_Base() {
			// The parent id comes from m_obj_selected_parent_company, which must already be set
			// before this runs.
			m_obj_company.company_parent_id						= m_obj_selected_parent_company.company_id;
			// Combo box values are read by taking the selected item's key and converting it with
			// KnUtil.parseInt32. The same pattern is used for state and gender.
			m_obj_company.company_level_cd						= KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey( this.ctr_cbx_company_level_cd ) );
			
			m_obj_company.state_cd								= KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey( this.ctr_cbx_state_cd ) );
			// Each check box is stored as 1 when checked and 0 when not.
			m_obj_company.is_sub_driver_state_cd				= this.ChkIsSubDriverStateCd.Checked				? 1 : 0;
			m_obj_company.is_sub_shop_state_cd					= this.ChkIsSubShopStateCd.Checked					? 1 : 0;
			
			// Each text field calls ToString on EditValue directly. Any of these controls with a
			// null EditValue throws a NullReferenceException and stops the copy partway, leaving
			// earlier fields already written.
			m_obj_company.company_name							= this.ctr_tbx_company_name.EditValue.ToString();
			m_obj_company.company_num							= this.ctr_tbx_company_num.EditValue.ToString();
			m_obj_company.tel_num								= this.ctr_tbx_company_tel_num.EditValue.ToString();
			m_obj_company.fax_num								= this.ctr_tbx_company_fax_num.EditValue.ToString();
			m_obj_company.homepage								= this.ctr_tbx_company_homepage.EditValue.ToString();
			m_obj_company.locate_alternative_address			= this.ctr_tbx_locate_alternative_address.EditValue.ToString();
			m_obj_company.locate_memo							= this.ctr_tbx_locate_memo.EditValue.ToString();
			
			m_obj_company.zip_code								= this.ctr_tbx_zip_code.EditValue.ToString();
			m_obj_company.keyphone_recv_line_num				= this.ctr_tbx_keyphone_recv_line_num.EditValue.ToString();
			
			m_obj_company.manager_name							= this.ctr_tbx_manager_name.EditValue.ToString();
			m_obj_company.manager_contact_num					= this.ctr_tbx_manager_contact_num.EditValue.ToString();
			m_obj_company.manager_email							= this.ctr_tbx_manager_email.EditValue.ToString();

			m_obj_company.account_bank_name						= this.ctr_tbx_account_bank_name.EditValue.ToString();
			m_obj_company.account_num							= this.ctr_tbx_account_num.EditValue.ToString();
			m_obj_company.account_person_name					= this.ctr_tbx_account_person_name.EditValue.ToString();

			// The minimum remaining amount is converted from the box's text with
			// KnUtil.parseInt32.
			m_obj_company.company_withdraw_min_remain			= KnUtil.parseInt32( this.ctr_tbx_company_withdraw_min_remain.EditValue.ToString() );

			// Flag options are written with setCompanyConfigFlag, which takes the check box state
			// as its value.
			m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.ACCOUNT_WITHDRAW, this.ctr_check_company_config_flag_account_withdraw.Checked);

			m_obj_company.biz_name								= this.ctr_tbx_biz_name.EditValue.ToString();
			m_obj_company.biz_num								= this.ctr_tbx_biz_num.EditValue.ToString();
			m_obj_company.biz_type								= this.ctr_tbx_biz_type.EditValue.ToString();
			m_obj_company.biz_condition							= this.ctr_tbx_biz_condition.EditValue.ToString();
			m_obj_company.biz_ceo_name							= this.ctr_tbx_biz_ceo_name.EditValue.ToString();
			m_obj_company.biz_ceo_gender_type					= KnUtil.parseInt32( KnDevexpressFunc.ComboBoxGetSelectedItemKey( this.ctr_cbx_biz_ceo_gender_type ) );
			m_obj_company.biz_ceo_birthdate						= this.ctr_tbx_biz_ceo_birthdate.EditValue.ToString();
			m_obj_company.biz_email								= this.ctr_tbx_biz_email.EditValue.ToString();
			m_obj_company.biz_ceo_social_num					= this.ctr_tbx_biz_ceo_social_num.EditValue.ToString();
			m_obj_company.corp_registration_num					= this.ctr_tbx_corp_registration_num.EditValue.ToString();

			// The no-fee virtual account option uses the same flag setter as the account withdraw
			// option.
			m_obj_company.setCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_VACCOUNT_NONE_FEE_OPTION, this.ctr_check_company_config_flag_use_vaccount_none_fee_option.Checked);
						
			m_obj_company.memo									= this.ctr_tbx_memo.EditValue.ToString();
						
			// The deletion datetime is taken from the picker's DateTime as is.
			m_obj_company.del_datetime							= this.ctr_dte_del_datetime.DateTime;
			
			
			
			// The cash deduct group id is stored as a 64-bit value, parsed with KnUtil.parseInt64
			// unlike the 32-bit combo keys above.
			m_obj_company.company_cash_deduct_group_id = KnUtil.parseInt64( KnDevexpressFunc.ComboBoxGetSelectedItemKey( this.ctr_cbx_cash_deduct_group ) );
		}
		
		
		
	}
	
}
