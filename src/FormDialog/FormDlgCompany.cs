/*
 * Declares the fields of the FormDlgCompany dialog, a form derived from FormDlgBase, and runs no
 * logic of its own. Private state comes first: an int key for the loaded object, an event board
 * flag, a FormDlgMapSearch reference, an int copy of an earlier state code, a tax company
 * selection flag, two SMS-related bools, and the constant 2 as the minimum for the request
 * authority value. A public OnChangeObjectDelegate field lets outside code attach a handler; it
 * starts null, so any invocation has to check for null first. The private DevExpress editors,
 * labels, groups, tab pages and buttons follow, plus one WinForms TextBox and Label. Every field
 * starts null until assigned, so touching a control before then throws NullReferenceException.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
		#region 변수 선언부(FormDlgCompany)
		
		/// <summary>
		/// <para>들어온 키 정보를 기억하는 변수</para>
		/// </summary>
		private int m_load_object_key;

	    /// <summary>
	    /// 행사 게시판 플래그
	    /// </summary>
	    private bool m_event_board_flag;

		/// <summary>
		/// 맵에 리턴되는 자료 처리 변수
		/// </summary>
		private FormDlgMapSearch m_form_map_search;

        /// <summary>
		/// 수정 폼 상태값 저장 변수
		/// </summary>
		private int m_old_state_cd;

        /// <summary>
        /// 세금 에이전시 선택 가능 유무
        /// </summary>
        private bool m_is_allow_tax_company_select;

        /// <summary>
        /// 변경 이벤트 대리자 변수
        /// </summary>
        public OnChangeObjectDelegate m_onChangeObjectDelegate;
        /// <summary>
        /// 요청권한의 최소 값
        /// </summary>
        private const int m_check_req_authoriry_min_val = 2;

	    /// <summary>
	    /// SMS 사용 정보
	    /// </summary>
	    private bool m_was_sms_authority_info_change_used;
        /// <summary>
        /// SMS 사용 현금 인출
        /// </summary>
	    private bool m_was_sms_authority_cash_withdraw_used;

        #endregion

        #region 변수 선언부(디자이너 선언)

        /// <summary>
        /// Set to null explicitly, the same value every other reference field here gets by default,
        /// so any code that disposes through this container has to check it for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The tab control and the XtraTabPage fields (base, cost_fee, company_option,
        /// driver_option, level_1_brand_option, level_1_running_flag, extend_option, event_board)
        /// are independent fields. The order they are declared in here does not set the order of
        /// pages on screen.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_base;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_cost_fee;
        /// <summary>
        /// One of two save-named buttons; btnEventBoardSave, declared near the end, is a separate
        /// SimpleButton, so a handler wired to one does not fire for the other.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// The measure combo is paired with the basic shop order fee TextEdit on the next line. The
        /// same value-plus-measure pairing repeats for every fee in the level grid below, so a fee
        /// amount read on its own lacks the measure choice that goes with it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_basic_shop_order_fee_measure;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_basic_shop_order_fee;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_basic_driver_order_fee;
        /// <summary>
        /// The five basic order TextEdits hold plain text, so any amount taken from them has to be
        /// parsed, with empty or non-numeric input handled by the caller.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_basic_order_support_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_basic_order_additional_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_basic_order_cost;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// This CheckEdit sits among the basic cost fields rather than with the other
        /// company_config_flag checks further down, so a search by declaration position alone will
        /// miss it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_none_xy_set_basic_cost;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        /// <summary>
        /// The fee grid starts here. driver_order, shop_order, shop_daily and shop_monthly each get
        /// a measure ComboBoxEdit for levels 4, 3 and 1. The level 2 combos, TextEdits and title
        /// label for all four rows are declared much later as one block, so code that walks every
        /// level must include those later fields too.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_order_fee_to_level_4_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_order_fee_to_level_3_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_order_fee_to_level_1_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_order_fee_to_level_4_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_order_fee_to_level_3_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_order_fee_to_level_1_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_daily_fee_to_level_4_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_daily_fee_to_level_3_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_daily_fee_to_level_1_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_monthly_fee_to_level_4_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_monthly_fee_to_level_3_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_monthly_fee_to_level_1_measure;
        /// <summary>
        /// One of four per-level title labels: levels 4, 3 and 1 are declared here and just below,
        /// and level 2 comes later. The grid therefore has four rows by four levels, 16 value
        /// TextEdits and 16 measure combos, with one title per level column.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ctr_lbl_parent_fee_level_4_title;
        /// <summary>
        /// The value TextEdits mirror the measure combos above in the same row and level order, so
        /// ctr_tbx_X_to_level_N belongs with ctr_cbx_X_to_level_N_measure.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee_to_level_4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee_to_level_3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee_to_level_1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_order_fee_to_level_4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_order_fee_to_level_3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_order_fee_to_level_1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_daily_fee_to_level_4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_daily_fee_to_level_3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_daily_fee_to_level_1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_monthly_fee_to_level_4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_monthly_fee_to_level_3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_monthly_fee_to_level_1;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_parent_fee_level_3_title;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_parent_fee_level_1_title;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        /// <summary>
        /// This is a TextEdit. The ctr_tbx_prog_fee_to_company_title field declared later is a
        /// LabelControl despite its tbx prefix, so it has no editable value to read.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_prog_fee_to_parent;
        /// <summary>
        /// This company option tab page is where the operating time controls that follow are
        /// declared next to.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_company_option;
        /// <summary>
        /// Despite the dte prefix, both operating time fields are TimeEdit controls. They carry a
        /// time value rather than a calendar date. The enabling ctr_check_operating_time_is_use
        /// CheckEdit is declared between the from (_f) and to (_t) editors.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit ctr_dte_operating_time_f;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.CheckEdit ctr_check_operating_time_is_use;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_operating_time_t;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        /// <summary>
        /// This driver option page field and groupControl11 are followed by the driver_config_flag
        /// CheckEdits and the count and seconds TextEdits they sit beside.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_driver_option;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_distance_sort_able;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_new_order_cost_display;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_new_order_random_display;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_distance_circle_lock;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_dpt_locate_edit_able;
        /// <summary>
        /// The maximum count is a TextEdit, not a spin editor, so the number must be parsed from
        /// text. The same applies to the click lock, listup delay, send delay, cancel count and
        /// other second or count fields in this driver block.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_show_max_count;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_customer_cost_edit_block;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_direct_run_able;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_click_lock_sec;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_listup_delay_sec;
        /// <summary>
        /// Gender is chosen from a ComboBoxEdit, but the birthdate is a plain TextEdit. The date
        /// arrives as text and needs parsing, unlike the DateEdit used for ctr_dte_del_datetime.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_biz_ceo_gender_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_birthdate;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_account_withdraw;
        /// <summary>
        /// The map button lines up by name with the private FormDlgMapSearch field. That field
        /// starts null, so code handling its result must expect no dialog to exist yet.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ctr_btn_map;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_company_num;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Four MemoEdit fields allow multi-line text: the memo, the locate memo, the locate
        /// address and, declared much later, ctr_tbx_locate_alternative_address. Line breaks
        /// entered in them are kept in their text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_memo;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_condition;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        /// <summary>
        /// Both the account number and the virtual account number (spelled vitual as it stands) are
        /// TextEdits. The virtual account has its own assign and delete buttons declared later; the
        /// brand point virtual account repeats that trio.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_vitual_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_keyphone_recv_line_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_num;
        /// <summary>
        /// The registration datetime is a TextEdit while the deletion datetime is a DateEdit. The
        /// two are read differently: one gives text, the other gives a date value or null.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_datetime;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_email;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_manager_email;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_manager_contact_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_manager_name;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_fax_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_homepage;
        /// <summary>
        /// The state code combo sits beside the private int m_old_state_cd. The combo shows the
        /// current choice, and the int only changes when code assigns it, so comparing the two
        /// shows whether the state was edited.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_cd;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_company_level_cd;
        /// <summary>
        /// This field is a LabelControl despite the ctr_tbx_ prefix, so treating it as an editor
        /// and reading an edit value from it will not work.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ctr_tbx_prog_fee_to_company_title;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        /// <summary>
        /// The discount cost TextEdit is paired with a set_all_shop CheckEdit. The route order
        /// additional cost further down uses the same amount-plus-apply-to-all pairing.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_bind_order_discount_cost;
        private DevExpress.XtraEditors.CheckEdit ctr_check_bind_order_flag_discount_cost_set_all_shop;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        /// <summary>
        /// The basic order time uses a ComboBoxEdit, so only the listed items or typed text reach
        /// it. ctr_cbx_order_list_open_time, declared later, follows the same pattern.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_basic_order_time;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        /// <summary>
        /// The CheckEdits from here down are independent boolean toggles with no grouping type
        /// between them. Each one's Checked state must be read and written on its own.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_login_config_flag_multi_login;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_workout_driver_operating_block;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_tax_data_print;
        private DevExpress.XtraEditors.CheckEdit ctr_check_login_config_flag_pc_certify;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_done_order_cost_edit;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_quick_use;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_auto_deduct;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_withdraw_able;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_company_chat_hide;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_sub_company_shop_search;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_sub_company_charge;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_sub_company_order_add;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// This is a ButtonEdit, a text editor with embedded buttons. Selecting a parent company
        /// comes through its button click rather than through a separate SimpleButton.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_parent_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_virtual_account_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_virtual_account_assign;
        /// <summary>
        /// The level 2 column of the fee grid is declared late: measure combos first, then value
        /// TextEdits, then the title label, in the same driver, shop_order, shop_daily,
        /// shop_monthly row order as levels 1, 3 and 4.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_order_fee_to_level_2_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_order_fee_to_level_2_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_daily_fee_to_level_2_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_monthly_fee_to_level_2_measure;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee_to_level_2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_order_fee_to_level_2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_daily_fee_to_level_2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_monthly_fee_to_level_2;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_parent_fee_level_2_title;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_tax_agent;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_customer_pay_type_edit_block;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_driver_assign_request_able;
        /// <summary>
        /// The state 3 reorder penalty group holds count, lock seconds and point TextEdits plus an
        /// amount-use CheckEdit. groupcontrol_driver_state_4_reorder_penalty repeats the same set
        /// with state_4 in each name, so a change to one set usually has a twin.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupcontrol_driver_state_3_reorder_penalty;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_reorder_penalty_count;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_reorder_penalty_lock_sec;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_reorder_penalty_point;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_reorder_penalty_amount_use;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_using_shop_to_company_message;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_using_shop_deny_driver;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_using_shop_deny_driver_shop_able;
        /// <summary>
        /// The cash deduct group is a ComboBoxEdit, and its selection has to be mapped back to
        /// whatever code or value the combo items carry.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_cash_deduct_group;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// This is the route order amount-plus-set_all_shop pair, matching the bind order pair
        /// above field for field.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_route_order_additional_cost;
        private DevExpress.XtraEditors.CheckEdit ctr_check_route_order_flag_additional_cost_set_all_shop;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_cost_calculate_type_cd;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_allocation_notify;
        /// <summary>
        /// CheckEdit fields here use four prefixes (ctr_check_, ctr_chk_, chk and Chk), so a search
        /// for every checkbox has to cover all of them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_chk_company_program_fee_use_tax_management;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_show_all_parent_company_prog_fee;
        private DevExpress.XtraEditors.LabelControl ctr_prog_fee_tax_info;
        /// <summary>
        /// This use-option CheckEdit has a message label right after it and a separate
        /// allow_vaccount_none_fee_option CheckEdit a few fields later. The allow and use flags are
        /// distinct fields with independent Checked states.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_use_vaccount_none_fee_option;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_level_1_brand_option;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_using_sub_company_change_drvshp_company;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_using_sub_company_shop_card_setup;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_allow_vaccount_none_fee_option;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_not_use_cash_misu_table;
        /// <summary>
        /// The company withdraw minimum remain is a TextEdit separate from tbxCompanyCashMinRemain,
        /// declared later, so the two values can differ.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_withdraw_min_remain;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_allow_driver_run_without_cash;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_send_delay_sec;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_cancel_max_count;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_allow_driver_order_cancel;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        /// <summary>
        /// The tax management type combo has an explain label declared later. The
        /// allow_tax_company_select CheckEdit after it is separate from the private
        /// m_is_allow_tax_company_select bool, so the two can disagree unless code copies one into
        /// the other.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_company_tax_management_type_cd;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_allow_tax_company_select;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_call_setup;
        /// <summary>
        /// Another level 1 tab page; the shop_config_flag CheckEdits that follow are declared after
        /// it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_level_1_running_flag;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_lock_cash_move;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_not_use_food_after;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_not_use_food_ready;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_allocation_notify_replay;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        /// <summary>
        /// The click lock limit, click count limit and click seconds limit are three TextEdits,
        /// each declared after its LabelControl, and each needs numeric parsing.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_click_lock_limit;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_click_count_limit;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_click_sec_limit;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_allow_driver_done_to_pickup;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_forced_order_assign_hide_other;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_minus_call_priority;
        /// <summary>
        /// This label is named as the explanation for the tax management type combo. It only shows
        /// text and has no value of its own to save.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_tax_management_type_explain;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_allow_select_order_company;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_allow_card_customer_cost_zero;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_charge_shop_order_check_driver_cash;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_do_not_send_new_order_to_driver;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_order_config_flag_foodtech_cost_not_charge;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_reorder_view_fix;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_allow_app_change_withdraw_cash_account;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_disable_app_send_cash_to_driver;
        /// <summary>
        /// The request authority send button, number TextEdit and status label form one group. The
        /// private constant 2 named as the request authority minimum is compiled into each use, so
        /// changing it means rebuilding.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_authority_num_send;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_authority_number;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_req_authority_num_send;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_allow_app_order_4_send_to_other_driver;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_order_config_flag_tpay_cost_not_charge;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_disable_app_plan_pick_time;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        /// <summary>
        /// The driver app sort CheckEdits from here to
        /// ctr_check_driver_app_config_flag_hide_sort_date_2_asc are ten hide_sort toggles and one
        /// show_only_jasa_order toggle, all independent.
        /// ctr_check_driver_app_config_flag_show_only_all_order comes much later.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_jasa_and_urgency;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_ganada_desc;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_show_only_jasa_order;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_jasa_and_distance;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_desc;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_jasa_and_date_2_asc;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_urgency;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_ganada_asc;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_distance;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_date_2_desc;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_hide_sort_date_2_asc;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shutdown_sub_driver_app;
        /// <summary>
        /// The is_use flag is declared before its possible_use partner.
        /// ctr_check_company_order_config_flag_possible_use_driver_order_origin_location and
        /// is_use_driver_order_origin_location near the end repeat this pairing in the opposite
        /// order.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_order_config_flag_is_use_route_distance_delivery_cost;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_order_config_flag_possible_use_route_distance_delivery_cost;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_is_hide_shop_cash_card_charge;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_company_user_shop_hide_state_0_order;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_driver_config_flag_dup_driver_reg_deny;
        /// <summary>
        /// The call priority minutes and the allowed minutes are two TextEdits; one is named in
        /// minutes and the other with min, and both need parsing.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_call_priority_time_minute;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_driver_app_config_flag_not_use_baecha_wnd_click_delay;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_company_chat_userlist_hide;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_driver_app_config_flag_driver_list_is_enable_attend_option;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_call_priority_time_allow_min;
        /// <summary>
        /// The security enhancement CheckEdit has its own LabelControl rather than relying on the
        /// checkbox caption, so both fields may need updating together.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_user_account_security_enhancement;
        private DevExpress.XtraEditors.LabelControl ctr_label_company_user_account_security_enhancement;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_employment_insurance;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_alternative_address;
        /// <summary>
        /// The zip code, CEO social number and corporate registration number are plain TextEdits.
        /// Any format of digits or separators comes only from input settings outside these
        /// declarations.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_zip_code;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_social_num;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_corp_registration_num;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        /// <summary>
        /// The deletion date is a DateEdit, whose value is a date or null when empty, unlike the
        /// text-based registration datetime.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit ctr_dte_del_datetime;
        private DevExpress.XtraEditors.CheckEdit ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_company_cash_move_base_company_change_able;
        /// <summary>
        /// The distance fields are declared as diff, max, min in that order. Each is a TextEdit, so
        /// any check that min does not exceed max has to be made after parsing both.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_o_diff_distance;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_o_max_distance;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_o_min_distance;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_driver_rest_disable;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_list_open_time;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        /// <summary>
        /// The brand point virtual account TextEdit has its own delete and assign buttons,
        /// mirroring the company virtual account trio.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_brand_point_vitual_account_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_brand_point_virtual_account_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_brand_point_virtual_account_assign;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_driver_employment_insurance_type_cd_change;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_show_only_all_order;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_disable_company_level_1_shop_card_setup;
        /// <summary>
        /// The extend option tab page field is declared in the middle of the CheckEdits, so nearby
        /// declaration order says nothing about which page a control belongs to.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_extend_option;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_admin_using_sub_company_shop_card_setup;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_is_use_fast_delivery;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_is_use_fast_delivery;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_penalty_count_reset_after_penalty;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_penalty_point_to_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.LabelControl labelControl94;
        private DevExpress.XtraEditors.LabelControl labelControl97;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_is_use_shop_cashpoint_withdraw;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_brand_shop_cash_point_withdraw_able;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private DevExpress.XtraEditors.LabelControl labelControl100;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.LabelControl labelControl105;
        private DevExpress.XtraEditors.LabelControl labelControl103;
        private DevExpress.XtraEditors.LabelControl labelControl104;
        private DevExpress.XtraEditors.LabelControl labelControl102;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_driver_app_config_flag_hide_order_customer_pay_type_cd;
        /// <summary>
        /// The cash loan amount TextEdit sits between its explain label and the allow CheckEdit.
        /// The brand-level cash loan flag is a separate CheckEdit two fields later.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_cash_loan_possible_amount_explain;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_cash_loan_possible_amount;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_cash_loan_is_allow;
        private DevExpress.XtraEditors.LabelControl labelControl107;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_brand_is_use_company_cash_loan;
        private DevExpress.XtraEditors.CheckEdit ctr_check_is_use_company_lev_2_as_brand;
        /// <summary>
        /// The state 4 penalty group: its count_reset and point_to_company_support_amount checks
        /// have the same names as the state 3 ones except for state_4. Their count, point and
        /// lock_sec TextEdits and amount_use CheckEdit mirror the state 3 set.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupcontrol_driver_state_4_reorder_penalty;
        private DevExpress.XtraEditors.LabelControl labelControl108;
        private DevExpress.XtraEditors.LabelControl labelControl109;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_reorder_state_4_penalty_count;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_reorder_state_4_penalty_point;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_reorder_state_4_penalty_lock_sec;
        private DevExpress.XtraEditors.LabelControl labelControl110;
        private DevExpress.XtraEditors.LabelControl labelControl111;
        private DevExpress.XtraEditors.LabelControl labelControl112;
        private DevExpress.XtraEditors.LabelControl labelControl113;
        private DevExpress.XtraEditors.LabelControl labelControl114;
        private DevExpress.XtraEditors.LabelControl labelControl115;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_driver_safety_and_helth;
        private DevExpress.XtraEditors.LabelControl labelControl118;
        /// <summary>
        /// The label for disabling level 2 driver virtual account issue comes just before its
        /// CheckEdit. label_disable_company_level_1_driver_vaccount_issue and its CheckEdit near
        /// the end follow the same label-then-check order for level 1.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl label_disable_company_level_2_driver_vaccount_issue;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_disable_company_level_2_driver_vaccount_issue;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_company_cash_misu;
        private DevExpress.XtraEditors.LabelControl labelControl119;
        private DevExpress.XtraEditors.LabelControl labelControl120;
        private DevExpress.XtraEditors.LabelControl labelControl121;
        /// <summary>
        /// The bank transfer hour TimeEdits are declared to before from, with a label and a
        /// PanelControl after them. Any from-before-to rule has to be checked on their values.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit ctr_dte_banktransfer_possible_hour_to;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_banktransfer_possible_hour_from;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_banktransfer_possible_hour;
        private DevExpress.XtraEditors.PanelControl ctr_pnl_banktransfer_possible_hour;
        private DevExpress.XtraEditors.CheckEdit ctr_check_ignore_driver_real_name_check;
        private DevExpress.XtraEditors.LabelControl labelControl122;
        private DevExpress.XtraEditors.LabelControl labelControl123;
        /// <summary>
        /// The multi baecha count and the order cancel time limit after it are TextEdits, each
        /// between its own labels, so both must be parsed before use.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_multi_baecha_count;
        private DevExpress.XtraEditors.LabelControl labelControl125;
        private DevExpress.XtraEditors.LabelControl labelControl124;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_cancel_time_limit;
        private DevExpress.XtraEditors.LabelControl labelControl126;
        private DevExpress.XtraEditors.LabelControl labelControl127;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_disable_order_done_one_touch;
        /// <summary>
        /// Cash limits form a small table over shop, driver and company. Move count limits, min
        /// remains and move amount withdraw limits each come as three TextEdits, but the company
        /// members of the first and third sets are declared later than the shop and driver ones.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tbxShopCashMoveCountLimit;
        private DevExpress.XtraEditors.TextEdit tbxDriverCashMoveCountLimit;
        private DevExpress.XtraEditors.LabelControl labelControl130;
        private DevExpress.XtraEditors.LabelControl labelControl129;
        private DevExpress.XtraEditors.LabelControl labelControl128;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.TextEdit tbxShopCashMinRemain;
        private DevExpress.XtraEditors.TextEdit tbxDriverCashMinRemain;
        private DevExpress.XtraEditors.TextEdit tbxCompanyCashMinRemain;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl131;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_company_tax_lock;
        /// <summary>
        /// camelCase names begin here (chk, tbx, Chk, Tbx) alongside the older ctr_ names. Both
        /// styles declare the same DevExpress types.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCompanyNameChangeFlag;
        private DevExpress.XtraEditors.CheckEdit chkDriverAppConfigFlagShopCostCompanySupportAmountView;
        private DevExpress.XtraEditors.CheckEdit chkIsSubOrderEdit;
        private DevExpress.XtraEditors.CheckEdit chkCompanyLevel1IsRealNameVerificationBlock;
        private DevExpress.XtraEditors.CheckEdit chkSMSAuthorityCompanyUserLogin;
        /// <summary>
        /// The two SMS CheckEdits are separate from the private bools
        /// m_was_sms_authority_cash_withdraw_used and m_was_sms_authority_info_change_used. The
        /// checkboxes hold the current choice, and the bools change only when code assigns them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_sms_authority_cash_withdraw;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_sms_authority_info_change;
        /// <summary>
        /// Rider auto-assign type 1 is declared here with the chk prefix. Types 2 and 3 come later
        /// with the Chk prefix and in the order 3, then 2.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsUseRiderAutoAssignType1;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_shop_vat_use_force;
        /// <summary>
        /// The two auto baech TextEdits, for unlock seconds and distance, need parsing like the
        /// other numeric text fields.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tbxAutoBaechUnlockSec;
        private DevExpress.XtraEditors.TextEdit tbxAutoBaechDistance;
        private DevExpress.XtraEditors.CheckEdit chkDriverAppConfigFlagOrderArvLocateMemoHide;
        private DevExpress.XtraEditors.CheckEdit chkIsCompanyExtendSettingEdit;
        private DevExpress.XtraEditors.CheckEdit chkIsNotAllowNewUserWithdrawIn24H;
        /// <summary>
        /// The shop and driver move amount withdraw limits; the company one is
        /// tbxCompanyCashMoveAmountWithdrawLimit, declared a few fields later beside
        /// tbxCompanyCashMoveCountLimit.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tbxShopCashMoveAmountWithdrawLimit;
        private DevExpress.XtraEditors.TextEdit tbxDriverCashMoveAmountWithdrawLimit;
        private DevExpress.XtraEditors.LabelControl labelControl135;
        private DevExpress.XtraEditors.LabelControl labelControl133;
        private DevExpress.XtraEditors.LabelControl labelControl134;
        private DevExpress.XtraEditors.CheckEdit chkIsUseShopCashPointEmptyOrderReg;
        private DevExpress.XtraEditors.CheckEdit chkIsIncludeShareOrderMinusCallPriority;
        private DevExpress.XtraEditors.CheckEdit chkCompanyDriverShopAffiliationChangeFlag;
        private DevExpress.XtraEditors.TextEdit tbxCompanyCashMoveAmountWithdrawLimit;
        private DevExpress.XtraEditors.TextEdit tbxCompanyCashMoveCountLimit;
        private DevExpress.XtraEditors.CheckEdit ChkOrderShopCostDiscountUse;
        private DevExpress.XtraEditors.CheckEdit ChkIsSubShopStateCd;
        private DevExpress.XtraEditors.CheckEdit ChkIsSubDriverStateCd;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.CheckEdit ChkCompanyOrderConfigFlagBeyondCostNotCharge;
        private DevExpress.XtraEditors.CheckEdit ChkIsUseRiderAutoAssignType3;
        private DevExpress.XtraEditors.CheckEdit ChkIsUseRiderAutoAssignType2;
        /// <summary>
        /// The minus cash TextEdit has a ctr_lbl_ label, as does tbxMinimumReserveCash further
        /// down; these are mixed naming styles for one value-plus-label pattern.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tbxMinusCash;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_minus_cash;
        private DevExpress.XtraEditors.LabelControl labelControl141;
        private DevExpress.XtraEditors.LabelControl labelControl140;
        private DevExpress.XtraEditors.LabelControl labelControl139;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.LabelControl labelControl136;
        /// <summary>
        /// The vat rider and all rider tax apply flags are two independent CheckEdits, so both can
        /// be checked at once unless code prevents it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_vat_rider_tax_apply;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_all_rider_tax_apply;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_flag_tax_shop_call_only_tax_driver_catch;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.CheckEdit ChkIsUseRiderAutoCustomAssignBlock;
        private DevExpress.XtraEditors.CheckEdit ChkOrderAlwaysVisible;
        private DevExpress.XtraEditors.CheckEdit ctr_check_misu_delete_block;
        /// <summary>
        /// The event board tab page and its group; they sit beside the private m_event_board_flag
        /// bool but are separate from it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_event_board;
        private DevExpress.XtraEditors.GroupControl groupControlEventBoard;
        /// <summary>
        /// These two CheckEdits carry generic numbered names that give no role, so their use can
        /// only be found by searching for the field names.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl138;
        private DevExpress.XtraEditors.LabelControl labelControl137;
        /// <summary>
        /// Each event board date has its own use CheckEdit, with matching Begin and End naming to
        /// the DateEdits right after them.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsUseEventBoardEndDate;
        private DevExpress.XtraEditors.CheckEdit chkIsUseEventBoardBeginDate;
        private DevExpress.XtraEditors.DateEdit dteEventBoardEnd;
        private DevExpress.XtraEditors.DateEdit dteEventBoardBegin;
        /// <summary>
        /// The event board height and width are TextEdits, so the numbers must be parsed, and empty
        /// or non-numeric text must be handled before use as a size.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tbxEventBoardHeight;
        private DevExpress.XtraEditors.TextEdit tbxEventBoardWidth;
        private DevExpress.XtraEditors.LabelControl labelControl132;
        private DevExpress.XtraEditors.LabelControl labelControl117;
        private DevExpress.XtraEditors.LabelControl labelControl116;
        private DevExpress.XtraEditors.LabelControl labelControl106;
        /// <summary>
        /// The visible and invisible options are two separate CheckEdits, not one radio group, so
        /// both or neither can be checked unless code keeps them exclusive.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkEventBoardInvisible;
        private DevExpress.XtraEditors.CheckEdit chkEventBoardVisible;
        private DevExpress.XtraEditors.TextEdit tbxEventBoardURL;
        private DevExpress.XtraEditors.TextEdit tbxEventBoardTitle;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        /// <summary>
        /// The event board save button is independent of ctr_btn_save; each needs its own click
        /// handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnEventBoardSave;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_recommend_order_arv_locate_not_use;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_penalty_fix;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_brand_is_use_mobile_naver_map;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_is_use_mobile_naver_map;
        /// <summary>
        /// This field is a CheckEdit despite its ctr_tbx_ prefix, so its state is read through
        /// Checked rather than through text.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_tbx_driver_reset_timer_on_touch_within_limit;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_app_config_flag_gps_permission_always_able;
        /// <summary>
        /// This TextEdit uses a capital Tbx prefix and needs parsing like the other limit fields.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TbxMaxShopCostLimit;
        private DevExpress.XtraEditors.LabelControl labelControl142;
        private DevExpress.XtraEditors.TextEdit tbxMinimumReserveCash;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_minimum_reserve_cash;
        /// <summary>
        /// The shop cash card charge check and use flags are two independent CheckEdits, and
        /// ctr_check_shop_config_flag_is_hide_shop_cash_card_charge is a third one declared
        /// earlier.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsShopCashCardChargeCheck;
        private DevExpress.XtraEditors.CheckEdit chkIsShopCashCardChargeUse;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_setup_batch;
        /// <summary>
        /// The only-direct-run CheckEdit is separate from
        /// ctr_check_driver_config_flag_direct_run_able declared earlier, so the two states are
        /// kept apart.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_chk_use_only_direct_run;
        private DevExpress.XtraEditors.CheckEdit ChkIsUserRiderAutoIncludeShareOrder;
        /// <summary>
        /// The sub-brand name fields are a plain WinForms TextBox and Label, not DevExpress
        /// controls. They expose Text but none of the EditValue members the surrounding editors
        /// have.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsSubBrand;
        private System.Windows.Forms.TextBox tbxSubBrandName;
        private System.Windows.Forms.Label lbSubBrandName;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_driver_app_config_flag_hide_shop_reqeust_memo;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_not_use_bind_order;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_order_config_flag_possible_use_driver_order_origin_location;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_order_config_flag_is_use_driver_order_origin_location;
        private DevExpress.XtraEditors.LabelControl label_disable_company_level_1_driver_vaccount_issue;
        /// <summary>
        /// This is the level 1 counterpart of the level 2 virtual account issue CheckEdit, with its
        /// label on the line before, as at level 2.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_disable_company_level_1_driver_vaccount_issue;
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_is_use_company_level_1_cash_charge;
        /// <summary>
        /// The brand virtual account issue flag is separate from the level 1 and level 2 driver
        /// virtual account flags, so each of the three is read and saved on its own.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_company_config_extend_flag_disable_brand_vaccount_issue;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_driver_app_config_flag_hide_driver_order_fee;
        /// <summary>
        /// The last declared control: a shop_config_extend_flag CheckEdit, the only field here with
        /// that prefix.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_extend_flag_is_use_cash_receipt;
        #endregion
    }
}
