/*
 * Carries one company of the level 0 to 3 hierarchy as plain public fields, together with the ids
 * and option bits of the companies above it. Several hand-kept paths move the same field set:
 * makeTableSchema and setTableData build and fill grid rows, the two setObj overloads copy from
 * another object or from a DataRow, loadFromDB reads through ccp_Company_ObjLoad, and saveToDB
 * writes a subset through ccp_Company_ObjSave. The option bit fields are read and written through
 * the private getFlag and setFlag helpers. Static helpers turn level and state codes into labels
 * and bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Holds one company (brand, branch or sub-branch of the agency tree) as public fields and
    /// moves it between the object, grid DataRows and stored procedures. It also sets and tests
    /// the option bit fields and answers the level checks (level 0 = brand ... level 3).
    /// </summary>
    public class ObjCompany
    {
        // 회원사 레벨
        public enum COMPANY_LEVEL
        {
            /// <summary>
            /// The isLevel_*_Company checks compare these values with company_level_cd, and
            /// getCompanyLevelString and getCompanyLevelImage use them as switch labels. Any code
            /// outside 0 to 3 gets an empty label and a null image.
            /// </summary>
            Level0 = 0,     // 브랜드 (본사)
            Level1 = 1,     // 지사
            Level2 = 2,     // 지점
            Level3 = 3,     // 대리점
        }


        // 회원사 상태
        public enum STATE_TYPE
        {
            /// <summary>
            /// setCompanyState sends one of these as an int and, on success, stores the same int in
            /// state_cd. getStateString and getStateImage map them back, giving an empty string or
            /// null for anything else.
            /// </summary>
            READY = 0,      // 대기
            RUNNING = 1,    // 운영
            STOP = 2,       // 정지
        }


        // 회원사 상태 코드
        public enum COMPANY_STATE_CD
        {
            /// <summary>
            /// Numerically equal to STATE_TYPE.RUNNING, so either can be compared with state_cd.
            /// </summary>
            RUNNING = 1,    // 운영
        }


        // 운영 구분
        public enum OPERATE_TYPE
        {
            OPERATION = 1,  // 운영중
        }


        // 로그인 옵션 플래그
        public enum LOGIN_OPTION_FLAG
        {
            /// <summary>
            /// These are bits of login_option_flag. Being powers of two they combine, so a value of
            /// 3 has both set and getLoginOptionFlag reports true for each.
            /// </summary>
            MULTI_LOGIN = 1,    // 중복 로그인 허용
            PC_CERTIFY = 2,     // PC 인증 사용
        }


        // 레벨1 회원사 설정 플래그 (로그인 사용자)
        public enum COMPANY_LEV_1_CONFIG_FLAG
        {
            /// <summary>
            /// Bits for company_lev_1_config_flag. That field is filled by both setObj overloads
            /// and written into grid rows, but it is not passed to ccp_Company_ObjSave.
            /// </summary>
            DRIVER_CHANGE_COMPANY = 1,                      // 라이더 소속 변경 허용
            REORDER_DRIVER_ORIGIN_LOCATION_REMOVED = 2,     // 재배차시 라이더 출발위치 제거
        }


        // 묶음 배송 플래그
        public enum BIND_ORDER_FLAG
        {
            /// <summary>
            /// Bits of bind_order_flag, read and written through getBindOrderFlag and
            /// setBindOrderFlag and saved by saveToDB.
            /// </summary>
            DISCOUNT_COST_SET_ALL_SHOP = 1,     // 할인 요금 전체 가맹점 적용
        }


        // 경유 배송 플래그
        public enum ROUTE_ORDER_FLAG
        {
            /// <summary>
            /// Bit of route_order_flag, written through setRouteOrderFlag and sent by saveToDB.
            /// </summary>
            ADDITIONAL_COST_SET_ALL_SHOP = 1,   // 추가 요금 전체 가맹점 적용
        }


        // 상위사 수수료 설정 플래그
        public enum COMPANY_PARENT_FEE_CONFIG_FLAG
        {
            /// <summary>
            /// Bit of company_parent_fee_config_flag, handled by getCompanyParentFeeConfigFlag and
            /// setCompanyParentFeeConfigFlag.
            /// </summary>
            ORDER_FEE_NOT_DEDUCT_WHEN_BENIFIT_ZERO = 1, // 수익 0원 일때 수수료 차감 안함
        }


        // 회원사 대출 허용 플래그
        public enum COMPANY_CASH_LOAN_ALLOW_FLAG
        {
            /// <summary>
            /// Bit of company_cash_loan_allow_flag; isUseCompanyCashLoan tests it for companies
            /// below level 1.
            /// </summary>
            NORMAL_USE = 1,     // 사용
        }


        // 세무 관리 플래그
        public enum COMPANY_TAX_MANAGEMENT_TYPE_FLAG
        {
            /// <summary>
            /// Bit of company_tax_management_flag, a separate field from the int
            /// company_tax_management_type_cd. It is handled by getCompanyTaxManagementFlag and
            /// setCompanyTaxManagementFlag.
            /// </summary>
            IS_USE_COMPANY_DRIVER_ORDER_FEE_TAX_WITHHOLING_DEDUCT = 1,  // 라이더 수수료 원천징수 공제
        }


        // 회원사 오더 설정 플래그
        public enum COMPANY_ORDER_CONFIG_FLAG
        {
            /// <summary>
            /// Bits of company_order_config_flag. Some options come as a pair. The POSSIBLE_USE_*
            /// bit is read from my_level_1_company_order_config_flag and the IS_USE_* bit from this
            /// company's own field, as isUseDeliveryCostRouteDistance shows for 4 and 8.
            /// </summary>
            BEYOND_ORDER_COST_LINK_NOT_CHARGE = 1,
            FOODTECH_ORDER_LINK_COST_NOT_CHARGE = 2,
            POSSIBLE_USE_REAL_DISTANCE_DELIVERY_COST = 4,       // 실거리 요금 사용 가능 (MASK_COMPANY_ORDER_CONFIG_FLAG_4)
            IS_USE_REAL_DISTANCE_DELIVERY_COST = 8,             // 실거리 요금 사용
            TPAY_ORDER_COST_LINK_NOT_CHARGE = 16,
            POSSIBLE_USE_DRIVER_ORDER_ORIGIN_LOCATION = 32,     // 라이더 출발위치 사용 가능 (MASK_COMPANY_ORDER_CONFIG_FLAG_32)
            IS_USE_DRIVER_ORDER_ORIGIN_LOCATION = 64,           // 라이더 출발위치 사용
            IS_USE_REORDER_ADDRESS_NOT_SET = 128,               // 재배차시 주소 설정 안함
        }


        /// <summary>
        /// Each constant is a single bit, and its value is repeated in its name. ANDing one with an
        /// int field therefore yields either 0 or the constant itself.
        /// </summary>
        public const int MASK_COMPANY_CONFIG_FLAG_4194304 = 4194304;
        public const int MASK_COMPANY_CONFIG_FLAG_536870912 = 536870912;
        public const int MASK_COMPANY_CONFIG_EXTEND_FLAG_1_8388608 = 8388608;
        public const int MASK_COMPANY_CONFIG_EXTEND_FLAG_1_67108864 = 67108864;
        public const int MASK_COMPANY_SHOP_CONFIG_FLAG_512 = 512;
        public const int MASK_COMPANY_ORDER_CONFIG_FLAG_4 = 4;
        public const int MASK_COMPANY_ORDER_CONFIG_FLAG_32 = 32;

        // 라이더 앱 운영 설정 플래그
        public enum DRIVER_CONFIG_FLAG
        {
            /// <summary>
            /// Bits of driver_config_flag. The members run from 1 to 1073741824 without gaps, so
            /// all 31 non-sign bits of the int are taken and no free positive bit is left for a new
            /// option.
            /// </summary>
            ALLOCATION_NOTIFY = 1,
            ALLOCATION_NOTIFY_REPLAY = 2,
            ALLOW_APP_CHANGE_WITHDRAW_CASH_ACCOUNT = 4,
            ALLOW_APP_ORDER_4_SEND_TO_OTHER_DRIVER = 8,
            ALLOW_DRIVER_DONE_TO_PICKUP = 16,
            ALLOW_DRIVER_ORDER_CANCEL = 32,
            ALLOW_SELECT_ORDER_COMPANY = 64,
            ARV_LOCATE_EDIT_ABLE = 128,
            CUSTOMER_COST_EDIT_BLOCK = 256,
            CUSTOMER_PAY_TYPE_EDIT_BLOCK = 512,
            DIRECT_RUN_ABLE = 1024,
            DISABLE_APP_PLAN_PICK_TIME = 2048,
            DISABLE_APP_SEND_CASH_TO_DRIVER = 4096,
            DISTANCE_CIRCLE_LOCK = 8192,
            DISTANCE_SORT_ABLE = 16384,
            DRIVER_PENALTY_FIX = 32768,
            FORCED_ORDER_ASSIGN_HIDE_OTHER = 65536,
            IS_INCLUDE_SHARE_ORDER_MINUS_CALL_PRIORITY = 131072,
            MINUS_CALL_PRIORITY = 262144,
            NEW_ORDER_COST_DISPLAY = 524288,
            NEW_ORDER_RANDOM_DISPLAY = 1048576,
            ORDER_SHOP_COST_DISCOUNT_USE = 2097152,
            PENALTY_COUNT_RESET_AFTER_PENALTY = 4194304,
            PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT = 8388608,
            PENALTY_STATE_4_COUNT_RESET_AFTER_PENALTY = 16777216,
            PENALTY_STATE_4_POINT_TO_COMPANY_SUPPORT_AMOUNT = 33554432,
            REORDER_PENALTY_AMOUNT_USE = 67108864,
            REORDER_STATE_4_PENALTY_AMOUNT_USE = 134217728,
            REORDER_VIEW_FIX = 268435456,
            USE_DRIVER_ORDER_ASSIGN_REQUEST = 536870912,
            DUP_DRIVER_REG_DENY = 1073741824,
        }

        // 회원사 설정 플래그
        public enum COMPANY_CONFIG_FLAG
        {
            /// <summary>
            /// Bits of company_config_flag. The listing order is not the bit order:
            /// USE_TAX_MANAGEMENT_FOR_SHOP_COST sits among the small values. The members are still
            /// distinct and together cover every bit from 1 to 1073741824, so no positive int bit
            /// remains free.
            /// </summary>
            WORKOUT_DRIVER_OPERATING_BLOCK = 1,
            USING_SHOP_TO_COMPANY_MESSAGE = 2,
            ACCOUNT_WITHDRAW = 4,
            SUB_COMPANY_CHARGE = 8,
            DONE_ORDER_COST_EDIT = 16,
            USE_TAX_MANAGEMENT_FOR_SHOP_COST = 1048576,
            WITHDRAW_ABLE = 32,
            NONE_XY_SET_BASIC_COST = 64,
            USE_VACCOUNT_NONE_FEE_OPTION = 128,
            ALLOW_CARD_CUSTOMER_COST_ZERO = 256,
            ALLOW_DRIVER_RUN_WITHOUT_CASH = 512,
            ALLOW_TAX_COMPANY_SELECT = 1024,
            ALLOW_VACCOUNT_NONE_FEE_OPTION = 2048,
            AUTO_DEDUCT = 4096,
            CHARGE_SHOP_ORDER_CHECK_DRIVER_CASH = 8192,
            COMPANY_CHAT_HIDE = 16384,
            COMPANY_USER_APP_HIDE_STATE_0_ORDER = 32768,
            DO_NOT_SEND_NEW_ORDER_TO_DRIVER = 65536,
            NOT_USE_CASH_MISU_TABLE = 131072,
            QUICK_USE = 262144,
            SUB_COMPANY_ORDER_ADD = 524288,
            SUB_COMPANY_SHOP_SEARCH = 2097152,
            TAX_DATA_PRINT = 536870912,
            TAX_SHOP_CALL_ONLY_TAX_DRIVER_CATCH = 16777216,
            USE_SMS_AUTHORITY_CASH_WITHDRAW = 8388608,
            USE_SMS_AUTHORITY_INFO_CHANGE = 4194304,
            USE_TAX_MANAGEMENT_FOR_PROG_FEE = 33554432,
            USING_SHOP_DENY_DRIVER = 67108864,
            USING_SHOP_DENY_DRIVER_SHOP_ABLE = 134217728,
            USING_SUB_COMPANY_DRVSHP_CHANGE_COMPANY = 268435456,
            USING_SUB_COMPANY_SHOP_CARD_SETUP = 1073741824,
        }

        // 라이더 앱 화면 설정 플래그
        public enum DRIVER_APP_CONFIG_FLAG
        {
            /// <summary>
            /// Bits of driver_app_config_flag, consecutive from 1 to 67108864; the next free bit
            /// would be 134217728.
            /// </summary>
            DISABLE_ORDER_DONE_ONE_TOUCH = 1,
            DRIVER_LIST_IS_ENABLE_ATTEND_OPTION = 2,
            DRIVER_REST_DISABLE = 4,
            GPS_PERMISSION_ALWAYS_ABLE = 8,
            HIDE_DRIVER_ORDER_FEE = 16,
            HIDE_ORDER_CUSTOMER_PAY_TYPE_CD = 32,
            HIDE_SHOP_REQUEST_MEMO = 64,
            HIDE_SORT_DATE_2_ASC = 128,
            HIDE_SORT_DATE_2_DESC = 256,
            HIDE_SORT_DISTANCE = 512,
            HIDE_SORT_GANADA_ASC = 1024,
            HIDE_SORT_GANADA_DESC = 2048,
            HIDE_SORT_JASA_AND_DATE_2_ASC = 4096,
            HIDE_SORT_JASA_AND_DATE_2_DESC = 8192,
            HIDE_SORT_JASA_AND_DISTANCE = 16384,
            HIDE_SORT_JASA_AND_URGENCY = 32768,
            HIDE_SORT_URGENCY = 65536,
            NOT_USE_BAECHA_WND_CLICK_DELAY = 131072,
            ORDER_ALWAYS_VISIBLE = 262144,
            ORDER_ARV_LOCATE_MEMO_HIDE = 524288,
            RECOMMEND_ORDER_ARV_LOCATE_NOT_USE = 1048576,
            RESET_TIMER_ON_TOUCH_WITHIN_LIMIT = 2097152,
            SHOP_COST_COMPANY_SUPPORT_AMOUNT_VIEW = 4194304,
            SHOW_ONLY_JASA_ORDER = 8388608,
            SHOW_ONLY_VIEW_ALL_ORDERS = 16777216,
            USE_ONLY_DIRECT_RUN = 33554432,
            COMPANY_CHAT_USERLIST_HIDE = 67108864,
        }

        // 회원사 확장 설정 플래그
        public enum COMPANY_CONFIG_EXTEND_FLAG
        {
            /// <summary>
            /// One bit layout shared by five int fields. getCompanyConfigExtendFlag reads
            /// company_config_extend_flag, and the numbered getters read the my_level_1 to
            /// my_level_4 copies. The members are listed out of bit order but are distinct and
            /// cover 1 to 67108864 without gaps, so the next free bit is 134217728. Only the
            /// company's own field has a setter.
            /// </summary>
            IS_SUB_ORDER_EDIT = 1,
            DISABLE_COMPANY_LEVEL_1_DRIVER_VACCOUNT_ISSUE = 67108864,
            IS_COMPANY_EXTEND_SETTING_EDIT = 128,
            ADMIN_USING_SUB_COMPANY_SHOP_CARD_SETUP = 2,
            DISABLE_COMPANY_LEVEL_1_SHOP_CARD_SETUP = 4,
            DISABLE_COMPANY_LEVEL_2_DRIVER_VACCOUNT_ISSUE = 8,
            IS_USE_MOBILE_NAVER_MAP = 8388608,
            MISU_DELETE_BLOCK = 16,
            ALL_RIDER_TAX_APPLY = 64,
            COMPANY_CASH_MISU = 256,
            COMPANY_CASH_MOVE_BASE_COMPANY_CHANGE_ABLE = 512,
            COMPANY_DRIVER_SHOP_AFFILIATION_CHANGE = 1024,
            COMPANY_LEVEL_1_IS_REAL_NAME_VERIFICATION_BLOCK = 2048,
            COMPANY_NAME_CHANGE = 4096,
            COMPANY_USER_ACCOUNT_SECURITY_ENHANCEMENT = 8192,
            DISABLE_BRAND_DRIVER_VACCOUNT_ISSUE = 16384,
            DISABLE_COMPANY_LEVEL_1_DRIVER_SAFETY_AND_HEALTH = 32768,
            DRIVER_EMPLOYMENT_INSURANCE_TYPE_CD_CHANGE = 65536,
            IS_NOT_ALLOW_NEW_USER_WITHDRAW_IN_24H = 131072,
            IS_USE_CASH_RECEIPT = 262144,
            IS_USE_COMPANY_CASH_LOAN = 524288,
            IS_USE_COMPANY_LEVEL_1_CASH_CHARGE = 32,
            IS_USE_COMPANY_LEVEL_2_AS_BRAND = 1048576,
            IS_USE_FAST_DELIVERY = 2097152,
            TAX_COMPANY_LOCK = 4194304,
            USE_SMS_AUTHORITY_COMPANY_USER_LOGIN = 16777216,
            VAT_RIDER_TAX_APPLY = 33554432,
        }

        // 가맹점 설정 플래그
        public enum SHOP_CONFIG_FLAG
        {
            /// <summary>
            /// Bits of shop_config_flag. They cover 1 to 65536 without gaps even though
            /// IS_SHOP_CASH_CARD_CHARGE_USE (512) is listed out of order, so the next free bit is
            /// 131072.
            /// </summary>
            IS_USE_FAST_DELIVERY = 1,
            ALL_SHOP_VAT_USE_FORCE = 2,
            BRAND_SHOP_CASH_POINT_WITHDRAW_ABLE = 4,
            IS_HIDE_SHOP_CASH_CARD_CHARGE = 8,
            IS_NOT_USE_BIND_ORDER = 16,
            IS_SHOP_CASH_CARD_CHARGE_CHECK = 32,
            IS_SHOP_CASH_CARD_CHARGE_USE = 512,
            IS_USE_RIDER_AUTO_ASSIGN_TYPE_1 = 64,
            IS_USE_RIDER_AUTO_ASSIGN_TYPE_2 = 128,
            IS_USE_RIDER_AUTO_ASSIGN_TYPE_3 = 256,
            IS_USE_RIDER_AUTO_CUSTOM_ASSIGN_BLOCK = 1024,
            IS_USE_RIDER_AUTO_INCLUDE_SHARE_ORDER = 2048,
            IS_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG = 4096,
            IS_USE_SHOP_CASH_POINT_WITHDRAW = 8192,
            LOCK_SHOP_CASH_MOVE = 16384,
            NOT_USE_FOOD_AFTER = 32768,
            NOT_USE_FOOD_READY = 65536,
        }


        // 회원사 정보
        public string account_bank_name;
        /// <summary>
        /// initObj sets all string fields to empty strings rather than null. Callers can therefore
        /// use string methods on a new object, or on one whose load found no row.
        /// </summary>
        public string account_num;
        public string account_person_name;
        /// <summary>
        /// auto_baech_distance and auto_baech_unlock_sec travel through every copy path and are
        /// sent by saveToDB; nothing in this class interprets them.
        /// </summary>
        public int auto_baech_distance;
        public int auto_baech_unlock_sec;
        /// <summary>
        /// Paired with banktransfer_req_possible_hour_to. Both are ints, both default to 0 and both
        /// are saved together; this class does not check that one is below the other.
        /// </summary>
        public int banktransfer_req_possible_hour_from;
        public int banktransfer_req_possible_hour_to;
        /// <summary>
        /// saveToDB saves every basic_* value. basic_shop_order_fee is paired with
        /// basic_shop_order_fee_measure, the same value-plus-measure pattern the per-level fees
        /// below follow.
        /// </summary>
        public int basic_driver_order_fee;
        public int basic_order_additional_cost;
        public int basic_order_cost;
        public int basic_order_support_cost;
        public int basic_order_time;
        public int basic_shop_order_fee;
        public int basic_shop_order_fee_measure;
        public int bind_order_discount_cost;
        public string biz_ceo_birthdate;
        public int biz_ceo_gender_type;
        public string biz_ceo_name;
        public string biz_ceo_social_num;
        public string biz_condition;
        public string biz_email;
        public string biz_name;
        public string biz_num;
        public string biz_type;
        /// <summary>
        /// calculate_deposit_point_type_cd, company_brand_point and company_cash_amount are loaded
        /// and copied but not sent by saveToDB. Changing them in the object does not reach the
        /// stored company.
        /// </summary>
        public int calculate_deposit_point_type_cd;
        public int company_brand_point;
        public int company_cash_amount;
        public int company_cash_amount_withdraw_limit;
        /// <summary>
        /// This is the only long field. makeTableSchema declares it Int64 and setObj reads it with
        /// getDataRowInt64, so a type change must touch the field, both of those places and initObj
        /// together.
        /// </summary>
        public long company_cash_deduct_group_id;
        /// <summary>
        /// Unlike the balance just above, this and the other company_cash_* limits are sent by
        /// saveToDB.
        /// </summary>
        public int company_cash_loan_possible_amount;
        public int company_cash_min_remain;
        public int company_cash_move_count_limit;
        public int company_config_flag;
        /// <summary>
        /// A value of 0 means no company. initObj resets it to 0, loadFromDB reports success only
        /// when it ends up positive, and MgrCompany.loadData keeps a row only when it is positive.
        /// </summary>
        public int company_id;
        /// <summary>
        /// company_level_0_id to company_level_4_id, with company_id and company_parent_id, are the
        /// ids isChildCompany matches against; 0 means an empty slot. They are filled from rows but
        /// not sent by saveToDB.
        /// </summary>
        public int company_level_0_id;
        public int company_level_1_id;
        public int company_level_2_id;
        public int company_level_3_id;
        public int company_level_4_id;
        public int company_level_cd;
        public string company_name;
        /// <summary>
        /// getCompanyNumAble sends this value together with company_id, so it must hold the number
        /// to test before that call.
        /// </summary>
        public string company_num;
        public int company_order_config_flag;
        public int company_parent_id;
        public int company_tax_management_type_cd;
        public int company_withdraw_min_remain;
        public string corp_registration_num;
        /// <summary>
        /// Set to DateTime.MinValue by initObj. Like reg_datetime, it is loaded and copied but not
        /// sent by saveToDB.
        /// </summary>
        public DateTime del_datetime;
        /// <summary>
        /// driver_app_config_flag and driver_config_flag hold DRIVER_APP_CONFIG_FLAG and
        /// DRIVER_CONFIG_FLAG bits and are saved. The other driver_* values are plain ints that
        /// pass unchanged through every copy path and saveToDB.
        /// </summary>
        public int driver_app_config_flag;
        public int driver_call_priority_time_allow_min;
        public int driver_call_priority_time_minute;
        public int driver_cash_amount_withdraw_limit;
        public int driver_cash_min_remain;
        public int driver_cash_move_count_limit;
        public int driver_config_flag;
        public int driver_multi_baecha_count;
        public int driver_order_cancel_max_count;
        public int driver_order_cancel_time_limit;
        public int driver_order_click_count_limit;
        public int driver_order_click_lock_limit;
        public int driver_order_click_lock_sec;
        public int driver_order_click_sec_limit;
        /// <summary>
        /// Each driver_order_fee_to_level_N has a driver_order_fee_to_level_N_measure partner, for
        /// N from 1 to 4. Every copy path and saveToDB handle them as separate ints, so adding a
        /// level means adding both in each place.
        /// </summary>
        public int driver_order_fee_to_level_1;
        public int driver_order_fee_to_level_1_measure;
        public int driver_order_fee_to_level_2;
        public int driver_order_fee_to_level_2_measure;
        public int driver_order_fee_to_level_3;
        public int driver_order_fee_to_level_3_measure;
        public int driver_order_fee_to_level_4;
        public int driver_order_fee_to_level_4_measure;
        public int driver_order_listup_delay_sec;
        public int driver_order_send_delay_sec;
        public int driver_order_show_max_count;
        public int driver_reorder_penalty_count;
        public int driver_reorder_penalty_lock_sec;
        public int driver_reorder_penalty_point;
        public int driver_reorder_state_4_penalty_count;
        public int driver_reorder_state_4_penalty_lock_sec;
        public int driver_reorder_state_4_penalty_point;
        public string fax_num;
        public string homepage;
        /// <summary>
        /// is_sub_brand and sub_brand_name are saved independently. This class does not tie the
        /// name to the int being set.
        /// </summary>
        public int is_sub_brand;
        public int is_sub_driver_state_cd;
        public int is_sub_shop_state_cd;
        public int is_use_minus_cash_amount_value;
        /// <summary>
        /// MgrCompany.getTelCompanyID matches this first, before tel_num, with hyphens removed and
        /// ends trimmed, when mapping an incoming call to a company.
        /// </summary>
        public string keyphone_recv_line_num;
        public string locate_address;
        public string locate_alternative_address;
        /// <summary>
        /// locate_crypt_x and locate_crypt_y are the only double fields. They are read with
        /// getDataRowDouble, declared double in the schema and default to 0.
        /// </summary>
        public double locate_crypt_x;
        public double locate_crypt_y;
        public string locate_memo;
        public string manager_contact_num;
        public string manager_email;
        public string manager_name;
        public int max_shop_cost_limit;
        public string memo;
        public int minimum_reserve_cash;
        public int minus_cash_amount_sum_withdraw_limit;
        /// <summary>
        /// my_company_config_flag and the my_level_* and my_parent_* flag fields are filled only
        /// from rows or from another object, and saveToDB never sends them. This class reads only
        /// the my_level_1 to my_level_4 extend fields and my_level_1_company_order_config_flag.
        /// </summary>
        public int my_company_config_flag;
        public int my_level_1_company_config_extend_flag;
        public int my_level_1_company_config_flag;
        public int my_level_1_company_order_config_flag;
        public int my_level_1_company_shop_config_flag;
        public int my_level_2_company_config_extend_flag;
        public int my_level_2_company_config_flag;
        public int my_level_3_company_config_flag;
        public int my_level_4_company_config_flag;
        public int my_parent_company_config_flag;
        /// <summary>
        /// The o_* distances are plain ints saved as they are; no ordering between minimum and
        /// maximum is enforced here.
        /// </summary>
        public int o_diff_distance;
        public int o_max_distance;
        public int o_min_distance;
        /// <summary>
        /// operating_time_f, operating_time_t and operating_time_is_use are saved side by side;
        /// this class applies no check between them.
        /// </summary>
        public int operating_time_f;
        public int operating_time_is_use;
        public int operating_time_t;
        public int order_list_open_time;
        public int prog_fee_to_parent;
        /// <summary>
        /// Stays DateTime.MinValue until a row supplies it, and is not sent by saveToDB.
        /// </summary>
        public DateTime reg_datetime;
        public int route_order_additional_cost;
        public int shop_cash_amount_withdraw_limit;
        public int shop_cash_min_remain;
        public int shop_cash_move_count_limit;
        /// <summary>
        /// Daily, monthly and per-order shop fees each repeat the value-plus-_measure pair for
        /// levels 1 to 4. The three groups hold 24 ints that must stay aligned across initObj,
        /// makeTableSchema, setTableData, both setObj overloads and saveToDB.
        /// </summary>
        public int shop_daily_fee_to_level_1;
        public int shop_daily_fee_to_level_1_measure;
        public int shop_daily_fee_to_level_2;
        public int shop_daily_fee_to_level_2_measure;
        public int shop_daily_fee_to_level_3;
        public int shop_daily_fee_to_level_3_measure;
        public int shop_daily_fee_to_level_4;
        public int shop_daily_fee_to_level_4_measure;
        public int shop_monthly_fee_to_level_1;
        public int shop_monthly_fee_to_level_1_measure;
        public int shop_monthly_fee_to_level_2;
        public int shop_monthly_fee_to_level_2_measure;
        public int shop_monthly_fee_to_level_3;
        public int shop_monthly_fee_to_level_3_measure;
        public int shop_monthly_fee_to_level_4;
        public int shop_monthly_fee_to_level_4_measure;
        public int shop_order_cost_calculate_type_cd;
        public int shop_order_fee_to_level_1;
        public int shop_order_fee_to_level_1_measure;
        public int shop_order_fee_to_level_2;
        public int shop_order_fee_to_level_2_measure;
        public int shop_order_fee_to_level_3;
        public int shop_order_fee_to_level_3_measure;
        public int shop_order_fee_to_level_4;
        public int shop_order_fee_to_level_4_measure;
        public int state_cd;
        public string sub_brand_name;
        /// <summary>
        /// The second number MgrCompany.getTelCompanyID tries, after keyphone_recv_line_num.
        /// </summary>
        public string tel_num;
        public int vaccount_agency_cd;
        public string zip_code;
        /// <summary>
        /// From here to company_lev_1_config_flag, saveToDB sends only company_config_extend_flag,
        /// shop_config_flag and the six option flags from login_option_flag to
        /// company_tax_management_flag. The cash, mileage and card fields and the last three flags
        /// are load-and-copy only.
        /// </summary>
        public int comp_real_cash_amt;
        public int company_config_extend_flag;
        public int driv_real_cash_amt;
        public int driver_cash_amount;
        public int driver_mileage_amount;
        public int is_card_charge;
        public int shop_cash_amount;
        public int shop_config_flag;
        public int shop_mileage_amount;
        public int shop_real_cash_amt;
        /// <summary>
        /// login_option_flag through company_tax_management_flag each have a matching enum above,
        /// and their get/set pairs work on them through getFlag and setFlag.
        /// </summary>
        public int login_option_flag;
        public int bind_order_flag;
        public int route_order_flag;
        public int company_parent_fee_config_flag;
        public int company_cash_loan_allow_flag;
        public int company_tax_management_flag;
        /// <summary>
        /// my_level_3_company_config_extend_flag and my_level_4_company_config_extend_flag feed
        /// getCompanyConfigExtendFlag3 and getCompanyConfigExtendFlag4.
        /// </summary>
        public int my_level_3_company_config_extend_flag;
        public int my_level_4_company_config_extend_flag;
        public int company_lev_1_config_flag;


        /// <summary>
        /// Because the constructor starts from initObj, a new object has empty strings, zeros and
        /// DateTime.MinValue rather than nulls.
        /// </summary>
        public ObjCompany()
        {
            initObj();
        }


        /// <summary>
        /// 회원사 정보 초기화
        /// </summary>
        public void initObj()
        {
            // Resets every field to its empty value. A new field must be added here and also in
            // makeTableSchema, setTableData, both setObj overloads and, if it is stored, saveToDB.
            // Each of these lists is kept by hand and none is derived from another.
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
            auto_baech_distance = 0;
            auto_baech_unlock_sec = 0;
            banktransfer_req_possible_hour_from = 0;
            banktransfer_req_possible_hour_to = 0;
            basic_driver_order_fee = 0;
            basic_order_additional_cost = 0;
            basic_order_cost = 0;
            basic_order_support_cost = 0;
            basic_order_time = 0;
            basic_shop_order_fee = 0;
            basic_shop_order_fee_measure = 0;
            bind_order_discount_cost = 0;
            biz_ceo_birthdate = "";
            biz_ceo_gender_type = 0;
            biz_ceo_name = "";
            biz_ceo_social_num = "";
            biz_condition = "";
            biz_email = "";
            biz_name = "";
            biz_num = "";
            biz_type = "";
            calculate_deposit_point_type_cd = 0;
            company_brand_point = 0;
            company_cash_amount = 0;
            company_cash_amount_withdraw_limit = 0;
            company_cash_deduct_group_id = 0;
            company_cash_loan_possible_amount = 0;
            company_cash_min_remain = 0;
            company_cash_move_count_limit = 0;
            company_config_flag = 0;
            // company_id returns to 0 here, and loadFromDB's final check relies on that when no
            // row is found.
            company_id = 0;
            company_level_0_id = 0;
            company_level_1_id = 0;
            company_level_2_id = 0;
            company_level_3_id = 0;
            company_level_4_id = 0;
            company_level_cd = 0;
            company_name = "";
            company_num = "";
            company_order_config_flag = 0;
            company_parent_id = 0;
            company_tax_management_type_cd = 0;
            company_withdraw_min_remain = 0;
            corp_registration_num = "";
            // Dates reset to DateTime.MinValue, not to the current time.
            del_datetime = DateTime.MinValue;
            driver_app_config_flag = 0;
            driver_call_priority_time_allow_min = 0;
            driver_call_priority_time_minute = 0;
            driver_cash_amount_withdraw_limit = 0;
            driver_cash_min_remain = 0;
            driver_cash_move_count_limit = 0;
            driver_config_flag = 0;
            driver_multi_baecha_count = 0;
            driver_order_cancel_max_count = 0;
            driver_order_cancel_time_limit = 0;
            driver_order_click_count_limit = 0;
            driver_order_click_lock_limit = 0;
            driver_order_click_lock_sec = 0;
            driver_order_click_sec_limit = 0;
            driver_order_fee_to_level_1 = 0;
            driver_order_fee_to_level_1_measure = 0;
            driver_order_fee_to_level_2 = 0;
            driver_order_fee_to_level_2_measure = 0;
            driver_order_fee_to_level_3 = 0;
            driver_order_fee_to_level_3_measure = 0;
            driver_order_fee_to_level_4 = 0;
            driver_order_fee_to_level_4_measure = 0;
            driver_order_listup_delay_sec = 0;
            driver_order_send_delay_sec = 0;
            driver_order_show_max_count = 0;
            driver_reorder_penalty_count = 0;
            driver_reorder_penalty_lock_sec = 0;
            driver_reorder_penalty_point = 0;
            driver_reorder_state_4_penalty_count = 0;
            driver_reorder_state_4_penalty_lock_sec = 0;
            driver_reorder_state_4_penalty_point = 0;
            fax_num = "";
            homepage = "";
            is_sub_brand = 0;
            is_sub_driver_state_cd = 0;
            is_sub_shop_state_cd = 0;
            is_use_minus_cash_amount_value = 0;
            // This starts empty rather than null, and getTelCompanyID still guards with ?? for
            // values a row may leave null.
            keyphone_recv_line_num = "";
            locate_address = "";
            locate_alternative_address = "";
            locate_crypt_x = 0;
            locate_crypt_y = 0;
            locate_memo = "";
            manager_contact_num = "";
            manager_email = "";
            manager_name = "";
            max_shop_cost_limit = 0;
            memo = "";
            minimum_reserve_cash = 0;
            minus_cash_amount_sum_withdraw_limit = 0;
            my_company_config_flag = 0;
            my_level_1_company_config_extend_flag = 0;
            my_level_1_company_config_flag = 0;
            my_level_1_company_order_config_flag = 0;
            my_level_1_company_shop_config_flag = 0;
            my_level_2_company_config_extend_flag = 0;
            my_level_2_company_config_flag = 0;
            my_level_3_company_config_flag = 0;
            my_level_4_company_config_flag = 0;
            my_parent_company_config_flag = 0;
            o_diff_distance = 0;
            o_max_distance = 0;
            o_min_distance = 0;
            operating_time_f = 0;
            operating_time_is_use = 0;
            operating_time_t = 0;
            order_list_open_time = 0;
            prog_fee_to_parent = 0;
            reg_datetime = DateTime.MinValue;
            route_order_additional_cost = 0;
            shop_cash_amount_withdraw_limit = 0;
            shop_cash_min_remain = 0;
            shop_cash_move_count_limit = 0;
            shop_daily_fee_to_level_1 = 0;
            shop_daily_fee_to_level_1_measure = 0;
            shop_daily_fee_to_level_2 = 0;
            shop_daily_fee_to_level_2_measure = 0;
            shop_daily_fee_to_level_3 = 0;
            shop_daily_fee_to_level_3_measure = 0;
            shop_daily_fee_to_level_4 = 0;
            shop_daily_fee_to_level_4_measure = 0;
            shop_monthly_fee_to_level_1 = 0;
            shop_monthly_fee_to_level_1_measure = 0;
            shop_monthly_fee_to_level_2 = 0;
            shop_monthly_fee_to_level_2_measure = 0;
            shop_monthly_fee_to_level_3 = 0;
            shop_monthly_fee_to_level_3_measure = 0;
            shop_monthly_fee_to_level_4 = 0;
            shop_monthly_fee_to_level_4_measure = 0;
            shop_order_cost_calculate_type_cd = 0;
            shop_order_fee_to_level_1 = 0;
            shop_order_fee_to_level_1_measure = 0;
            shop_order_fee_to_level_2 = 0;
            shop_order_fee_to_level_2_measure = 0;
            shop_order_fee_to_level_3 = 0;
            shop_order_fee_to_level_3_measure = 0;
            shop_order_fee_to_level_4 = 0;
            shop_order_fee_to_level_4_measure = 0;
            state_cd = 0;
            sub_brand_name = "";
            tel_num = "";
            vaccount_agency_cd = 0;
            zip_code = "";
            comp_real_cash_amt = 0;
            company_config_extend_flag = 0;
            driv_real_cash_amt = 0;
            driver_cash_amount = 0;
            driver_mileage_amount = 0;
            is_card_charge = 0;
            shop_cash_amount = 0;
            shop_config_flag = 0;
            shop_mileage_amount = 0;
            shop_real_cash_amt = 0;
            login_option_flag = 0;
            bind_order_flag = 0;
            route_order_flag = 0;
            company_parent_fee_config_flag = 0;
            company_cash_loan_allow_flag = 0;
            company_tax_management_flag = 0;
            my_level_3_company_config_extend_flag = 0;
            my_level_4_company_config_extend_flag = 0;
            company_lev_1_config_flag = 0;
        }


        /// <summary>
        /// 테이블에 필요한 컬럼들을 모두 추가해 준다
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Each call names a column and its .NET type and hands the table to
            // KnUtil.insureTableColumn by ref. The names are exactly the field names, so
            // setTableData can write every field into a row of a table prepared here.
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "auto_baech_distance", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "auto_baech_unlock_sec", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "banktransfer_req_possible_hour_from", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "banktransfer_req_possible_hour_to", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "basic_driver_order_fee", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "basic_order_additional_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "basic_order_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "basic_order_support_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "basic_order_time", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "basic_shop_order_fee", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "basic_shop_order_fee_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "bind_order_discount_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "biz_ceo_birthdate", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_ceo_gender_type", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "biz_ceo_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_ceo_social_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_condition", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_email", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "biz_type", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "calculate_deposit_point_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_brand_point", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_cash_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_cash_amount_withdraw_limit", typeof(int));
            // Int64, matching the long field. Every other numeric column is int, except the two
            // double coordinates.
            KnUtil.insureTableColumn(ref _des_table, "company_cash_deduct_group_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "company_cash_loan_possible_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_cash_min_remain", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_cash_move_count_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_config_flag", typeof(int));
            // This column carries company_id, so grid rows built from this schema can be matched
            // back to cache keys in MgrCompany.
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_0_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_1_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_2_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_3_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_4_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_order_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_parent_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_tax_management_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_withdraw_min_remain", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "corp_registration_num", typeof(string));
            // One of the two DateTime columns; the other is reg_datetime.
            KnUtil.insureTableColumn(ref _des_table, "del_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "driver_app_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_call_priority_time_allow_min", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_call_priority_time_minute", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_amount_withdraw_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_min_remain", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_move_count_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_multi_baecha_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_cancel_max_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_cancel_time_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_click_count_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_click_lock_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_click_lock_sec", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_click_sec_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_1", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_1_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_2", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_2_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_3", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_3_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_4", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_4_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_listup_delay_sec", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_send_delay_sec", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_show_max_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_penalty_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_penalty_lock_sec", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_penalty_point", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state_4_penalty_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state_4_penalty_lock_sec", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state_4_penalty_point", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "fax_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "homepage", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_sub_brand", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_sub_driver_state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_sub_shop_state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_use_minus_cash_amount_value", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "keyphone_recv_line_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_alternative_address", typeof(string));
            // The coordinate columns are double, matching locate_crypt_x and locate_crypt_y.
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "manager_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "manager_email", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "manager_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "max_shop_cost_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "minimum_reserve_cash", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "minus_cash_amount_sum_withdraw_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_company_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_1_company_config_extend_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_1_company_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_1_company_order_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_1_company_shop_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_2_company_config_extend_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_2_company_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_3_company_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_4_company_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_parent_company_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "o_diff_distance", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "o_max_distance", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "o_min_distance", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "operating_time_f", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "operating_time_is_use", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "operating_time_t", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_list_open_time", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "prog_fee_to_parent", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "route_order_additional_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cash_amount_withdraw_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cash_min_remain", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cash_move_count_limit", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_1", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_1_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_2", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_2_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_3", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_3_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_4", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_4_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_1", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_1_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_2", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_2_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_3", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_3_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_4", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_4_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_cost_calculate_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_1", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_1_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_2", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_2_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_3", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_3_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_4", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_4_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "sub_brand_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "vaccount_agency_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "zip_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "comp_real_cash_amt", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_config_extend_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driv_real_cash_amt", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_mileage_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_card_charge", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cash_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_mileage_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_real_cash_amt", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "login_option_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "bind_order_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "route_order_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_parent_fee_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_cash_loan_allow_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_tax_management_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_3_company_config_extend_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "my_level_4_company_config_extend_flag", typeof(int));
            // The column list ends with the same field as the field list. A field added to the
            // class also needs a line here, or setTableData will have no matching column for it.
            KnUtil.insureTableColumn(ref _des_table, "company_lev_1_config_flag", typeof(int));
        }


        /// <summary>
        /// object 정보를 테이블 로우에 입력
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjCompany _src_obj)
        {
            // With a null row or a null object, nothing is written and nothing is reported.
            if (null == _des_row || null == _src_obj)
            {
                return;
            }

            // Every column written here is created by makeTableSchema under the same name. Calling
            // makeTableSchema on the row's table first therefore gives each value a place. Fields
            // are written in the same order as the field list.
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "auto_baech_distance", _src_obj.auto_baech_distance);
            KnUtil.setDataRowData(_des_row, "auto_baech_unlock_sec", _src_obj.auto_baech_unlock_sec);
            KnUtil.setDataRowData(_des_row, "banktransfer_req_possible_hour_from", _src_obj.banktransfer_req_possible_hour_from);
            KnUtil.setDataRowData(_des_row, "banktransfer_req_possible_hour_to", _src_obj.banktransfer_req_possible_hour_to);
            KnUtil.setDataRowData(_des_row, "basic_driver_order_fee", _src_obj.basic_driver_order_fee);
            KnUtil.setDataRowData(_des_row, "basic_order_additional_cost", _src_obj.basic_order_additional_cost);
            KnUtil.setDataRowData(_des_row, "basic_order_cost", _src_obj.basic_order_cost);
            KnUtil.setDataRowData(_des_row, "basic_order_support_cost", _src_obj.basic_order_support_cost);
            KnUtil.setDataRowData(_des_row, "basic_order_time", _src_obj.basic_order_time);
            KnUtil.setDataRowData(_des_row, "basic_shop_order_fee", _src_obj.basic_shop_order_fee);
            KnUtil.setDataRowData(_des_row, "basic_shop_order_fee_measure", _src_obj.basic_shop_order_fee_measure);
            KnUtil.setDataRowData(_des_row, "bind_order_discount_cost", _src_obj.bind_order_discount_cost);
            KnUtil.setDataRowData(_des_row, "biz_ceo_birthdate", _src_obj.biz_ceo_birthdate);
            KnUtil.setDataRowData(_des_row, "biz_ceo_gender_type", _src_obj.biz_ceo_gender_type);
            KnUtil.setDataRowData(_des_row, "biz_ceo_name", _src_obj.biz_ceo_name);
            KnUtil.setDataRowData(_des_row, "biz_ceo_social_num", _src_obj.biz_ceo_social_num);
            KnUtil.setDataRowData(_des_row, "biz_condition", _src_obj.biz_condition);
            KnUtil.setDataRowData(_des_row, "biz_email", _src_obj.biz_email);
            KnUtil.setDataRowData(_des_row, "biz_name", _src_obj.biz_name);
            KnUtil.setDataRowData(_des_row, "biz_num", _src_obj.biz_num);
            KnUtil.setDataRowData(_des_row, "biz_type", _src_obj.biz_type);
            KnUtil.setDataRowData(_des_row, "calculate_deposit_point_type_cd", _src_obj.calculate_deposit_point_type_cd);
            KnUtil.setDataRowData(_des_row, "company_brand_point", _src_obj.company_brand_point);
            KnUtil.setDataRowData(_des_row, "company_cash_amount", _src_obj.company_cash_amount);
            KnUtil.setDataRowData(_des_row, "company_cash_amount_withdraw_limit", _src_obj.company_cash_amount_withdraw_limit);
            // company_cash_deduct_group_id goes in as a long, matching its Int64 column.
            KnUtil.setDataRowData(_des_row, "company_cash_deduct_group_id", _src_obj.company_cash_deduct_group_id);
            KnUtil.setDataRowData(_des_row, "company_cash_loan_possible_amount", _src_obj.company_cash_loan_possible_amount);
            KnUtil.setDataRowData(_des_row, "company_cash_min_remain", _src_obj.company_cash_min_remain);
            KnUtil.setDataRowData(_des_row, "company_cash_move_count_limit", _src_obj.company_cash_move_count_limit);
            KnUtil.setDataRowData(_des_row, "company_config_flag", _src_obj.company_config_flag);
            // The id is written like any other column, so the grid row keeps the key needed to
            // look the company up again.
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_level_0_id", _src_obj.company_level_0_id);
            KnUtil.setDataRowData(_des_row, "company_level_1_id", _src_obj.company_level_1_id);
            KnUtil.setDataRowData(_des_row, "company_level_2_id", _src_obj.company_level_2_id);
            KnUtil.setDataRowData(_des_row, "company_level_3_id", _src_obj.company_level_3_id);
            KnUtil.setDataRowData(_des_row, "company_level_4_id", _src_obj.company_level_4_id);
            KnUtil.setDataRowData(_des_row, "company_level_cd", _src_obj.company_level_cd);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "company_num", _src_obj.company_num);
            KnUtil.setDataRowData(_des_row, "company_order_config_flag", _src_obj.company_order_config_flag);
            KnUtil.setDataRowData(_des_row, "company_parent_id", _src_obj.company_parent_id);
            KnUtil.setDataRowData(_des_row, "company_tax_management_type_cd", _src_obj.company_tax_management_type_cd);
            KnUtil.setDataRowData(_des_row, "company_withdraw_min_remain", _src_obj.company_withdraw_min_remain);
            KnUtil.setDataRowData(_des_row, "corp_registration_num", _src_obj.corp_registration_num);
            // An unset date is written as DateTime.MinValue, not as DBNull.
            KnUtil.setDataRowData(_des_row, "del_datetime", _src_obj.del_datetime);
            KnUtil.setDataRowData(_des_row, "driver_app_config_flag", _src_obj.driver_app_config_flag);
            KnUtil.setDataRowData(_des_row, "driver_call_priority_time_allow_min", _src_obj.driver_call_priority_time_allow_min);
            KnUtil.setDataRowData(_des_row, "driver_call_priority_time_minute", _src_obj.driver_call_priority_time_minute);
            KnUtil.setDataRowData(_des_row, "driver_cash_amount_withdraw_limit", _src_obj.driver_cash_amount_withdraw_limit);
            KnUtil.setDataRowData(_des_row, "driver_cash_min_remain", _src_obj.driver_cash_min_remain);
            KnUtil.setDataRowData(_des_row, "driver_cash_move_count_limit", _src_obj.driver_cash_move_count_limit);
            KnUtil.setDataRowData(_des_row, "driver_config_flag", _src_obj.driver_config_flag);
            KnUtil.setDataRowData(_des_row, "driver_multi_baecha_count", _src_obj.driver_multi_baecha_count);
            KnUtil.setDataRowData(_des_row, "driver_order_cancel_max_count", _src_obj.driver_order_cancel_max_count);
            KnUtil.setDataRowData(_des_row, "driver_order_cancel_time_limit", _src_obj.driver_order_cancel_time_limit);
            KnUtil.setDataRowData(_des_row, "driver_order_click_count_limit", _src_obj.driver_order_click_count_limit);
            KnUtil.setDataRowData(_des_row, "driver_order_click_lock_limit", _src_obj.driver_order_click_lock_limit);
            KnUtil.setDataRowData(_des_row, "driver_order_click_lock_sec", _src_obj.driver_order_click_lock_sec);
            KnUtil.setDataRowData(_des_row, "driver_order_click_sec_limit", _src_obj.driver_order_click_sec_limit);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_1", _src_obj.driver_order_fee_to_level_1);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_1_measure", _src_obj.driver_order_fee_to_level_1_measure);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_2", _src_obj.driver_order_fee_to_level_2);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_2_measure", _src_obj.driver_order_fee_to_level_2_measure);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_3", _src_obj.driver_order_fee_to_level_3);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_3_measure", _src_obj.driver_order_fee_to_level_3_measure);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_4", _src_obj.driver_order_fee_to_level_4);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_4_measure", _src_obj.driver_order_fee_to_level_4_measure);
            KnUtil.setDataRowData(_des_row, "driver_order_listup_delay_sec", _src_obj.driver_order_listup_delay_sec);
            KnUtil.setDataRowData(_des_row, "driver_order_send_delay_sec", _src_obj.driver_order_send_delay_sec);
            KnUtil.setDataRowData(_des_row, "driver_order_show_max_count", _src_obj.driver_order_show_max_count);
            KnUtil.setDataRowData(_des_row, "driver_reorder_penalty_count", _src_obj.driver_reorder_penalty_count);
            KnUtil.setDataRowData(_des_row, "driver_reorder_penalty_lock_sec", _src_obj.driver_reorder_penalty_lock_sec);
            KnUtil.setDataRowData(_des_row, "driver_reorder_penalty_point", _src_obj.driver_reorder_penalty_point);
            KnUtil.setDataRowData(_des_row, "driver_reorder_state_4_penalty_count", _src_obj.driver_reorder_state_4_penalty_count);
            KnUtil.setDataRowData(_des_row, "driver_reorder_state_4_penalty_lock_sec", _src_obj.driver_reorder_state_4_penalty_lock_sec);
            KnUtil.setDataRowData(_des_row, "driver_reorder_state_4_penalty_point", _src_obj.driver_reorder_state_4_penalty_point);
            KnUtil.setDataRowData(_des_row, "fax_num", _src_obj.fax_num);
            KnUtil.setDataRowData(_des_row, "homepage", _src_obj.homepage);
            KnUtil.setDataRowData(_des_row, "is_sub_brand", _src_obj.is_sub_brand);
            KnUtil.setDataRowData(_des_row, "is_sub_driver_state_cd", _src_obj.is_sub_driver_state_cd);
            KnUtil.setDataRowData(_des_row, "is_sub_shop_state_cd", _src_obj.is_sub_shop_state_cd);
            KnUtil.setDataRowData(_des_row, "is_use_minus_cash_amount_value", _src_obj.is_use_minus_cash_amount_value);
            KnUtil.setDataRowData(_des_row, "keyphone_recv_line_num", _src_obj.keyphone_recv_line_num);
            KnUtil.setDataRowData(_des_row, "locate_address", _src_obj.locate_address);
            KnUtil.setDataRowData(_des_row, "locate_alternative_address", _src_obj.locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "locate_memo", _src_obj.locate_memo);
            KnUtil.setDataRowData(_des_row, "manager_contact_num", _src_obj.manager_contact_num);
            KnUtil.setDataRowData(_des_row, "manager_email", _src_obj.manager_email);
            KnUtil.setDataRowData(_des_row, "manager_name", _src_obj.manager_name);
            KnUtil.setDataRowData(_des_row, "max_shop_cost_limit", _src_obj.max_shop_cost_limit);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "minimum_reserve_cash", _src_obj.minimum_reserve_cash);
            KnUtil.setDataRowData(_des_row, "minus_cash_amount_sum_withdraw_limit", _src_obj.minus_cash_amount_sum_withdraw_limit);
            KnUtil.setDataRowData(_des_row, "my_company_config_flag", _src_obj.my_company_config_flag);
            KnUtil.setDataRowData(_des_row, "my_level_1_company_config_extend_flag", _src_obj.my_level_1_company_config_extend_flag);
            KnUtil.setDataRowData(_des_row, "my_level_1_company_config_flag", _src_obj.my_level_1_company_config_flag);
            KnUtil.setDataRowData(_des_row, "my_level_1_company_order_config_flag", _src_obj.my_level_1_company_order_config_flag);
            KnUtil.setDataRowData(_des_row, "my_level_1_company_shop_config_flag", _src_obj.my_level_1_company_shop_config_flag);
            KnUtil.setDataRowData(_des_row, "my_level_2_company_config_extend_flag", _src_obj.my_level_2_company_config_extend_flag);
            KnUtil.setDataRowData(_des_row, "my_level_2_company_config_flag", _src_obj.my_level_2_company_config_flag);
            KnUtil.setDataRowData(_des_row, "my_level_3_company_config_flag", _src_obj.my_level_3_company_config_flag);
            KnUtil.setDataRowData(_des_row, "my_level_4_company_config_flag", _src_obj.my_level_4_company_config_flag);
            KnUtil.setDataRowData(_des_row, "my_parent_company_config_flag", _src_obj.my_parent_company_config_flag);
            KnUtil.setDataRowData(_des_row, "o_diff_distance", _src_obj.o_diff_distance);
            KnUtil.setDataRowData(_des_row, "o_max_distance", _src_obj.o_max_distance);
            KnUtil.setDataRowData(_des_row, "o_min_distance", _src_obj.o_min_distance);
            KnUtil.setDataRowData(_des_row, "operating_time_f", _src_obj.operating_time_f);
            KnUtil.setDataRowData(_des_row, "operating_time_is_use", _src_obj.operating_time_is_use);
            KnUtil.setDataRowData(_des_row, "operating_time_t", _src_obj.operating_time_t);
            KnUtil.setDataRowData(_des_row, "order_list_open_time", _src_obj.order_list_open_time);
            KnUtil.setDataRowData(_des_row, "prog_fee_to_parent", _src_obj.prog_fee_to_parent);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "route_order_additional_cost", _src_obj.route_order_additional_cost);
            KnUtil.setDataRowData(_des_row, "shop_cash_amount_withdraw_limit", _src_obj.shop_cash_amount_withdraw_limit);
            KnUtil.setDataRowData(_des_row, "shop_cash_min_remain", _src_obj.shop_cash_min_remain);
            KnUtil.setDataRowData(_des_row, "shop_cash_move_count_limit", _src_obj.shop_cash_move_count_limit);
            KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_1", _src_obj.shop_daily_fee_to_level_1);
            KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_1_measure", _src_obj.shop_daily_fee_to_level_1_measure);
            KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_2", _src_obj.shop_daily_fee_to_level_2);
            KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_2_measure", _src_obj.shop_daily_fee_to_level_2_measure);
            KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_3", _src_obj.shop_daily_fee_to_level_3);
            KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_3_measure", _src_obj.shop_daily_fee_to_level_3_measure);
            KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_4", _src_obj.shop_daily_fee_to_level_4);
            KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_4_measure", _src_obj.shop_daily_fee_to_level_4_measure);
            KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_1", _src_obj.shop_monthly_fee_to_level_1);
            KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_1_measure", _src_obj.shop_monthly_fee_to_level_1_measure);
            KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_2", _src_obj.shop_monthly_fee_to_level_2);
            KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_2_measure", _src_obj.shop_monthly_fee_to_level_2_measure);
            KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_3", _src_obj.shop_monthly_fee_to_level_3);
            KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_3_measure", _src_obj.shop_monthly_fee_to_level_3_measure);
            KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_4", _src_obj.shop_monthly_fee_to_level_4);
            KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_4_measure", _src_obj.shop_monthly_fee_to_level_4_measure);
            KnUtil.setDataRowData(_des_row, "shop_order_cost_calculate_type_cd", _src_obj.shop_order_cost_calculate_type_cd);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_1", _src_obj.shop_order_fee_to_level_1);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_1_measure", _src_obj.shop_order_fee_to_level_1_measure);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_2", _src_obj.shop_order_fee_to_level_2);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_2_measure", _src_obj.shop_order_fee_to_level_2_measure);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_3", _src_obj.shop_order_fee_to_level_3);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_3_measure", _src_obj.shop_order_fee_to_level_3_measure);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_4", _src_obj.shop_order_fee_to_level_4);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_4_measure", _src_obj.shop_order_fee_to_level_4_measure);
            // state_cd goes into the row as its raw int. Display code can turn it into a label
            // with getStateString.
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "sub_brand_name", _src_obj.sub_brand_name);
            KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.setDataRowData(_des_row, "vaccount_agency_cd", _src_obj.vaccount_agency_cd);
            KnUtil.setDataRowData(_des_row, "zip_code", _src_obj.zip_code);
            KnUtil.setDataRowData(_des_row, "comp_real_cash_amt", _src_obj.comp_real_cash_amt);
            KnUtil.setDataRowData(_des_row, "company_config_extend_flag", _src_obj.company_config_extend_flag);
            KnUtil.setDataRowData(_des_row, "driv_real_cash_amt", _src_obj.driv_real_cash_amt);
            KnUtil.setDataRowData(_des_row, "driver_cash_amount", _src_obj.driver_cash_amount);
            KnUtil.setDataRowData(_des_row, "driver_mileage_amount", _src_obj.driver_mileage_amount);
            KnUtil.setDataRowData(_des_row, "is_card_charge", _src_obj.is_card_charge);
            KnUtil.setDataRowData(_des_row, "shop_cash_amount", _src_obj.shop_cash_amount);
            KnUtil.setDataRowData(_des_row, "shop_config_flag", _src_obj.shop_config_flag);
            KnUtil.setDataRowData(_des_row, "shop_mileage_amount", _src_obj.shop_mileage_amount);
            KnUtil.setDataRowData(_des_row, "shop_real_cash_amt", _src_obj.shop_real_cash_amt);
            KnUtil.setDataRowData(_des_row, "login_option_flag", _src_obj.login_option_flag);
            KnUtil.setDataRowData(_des_row, "bind_order_flag", _src_obj.bind_order_flag);
            KnUtil.setDataRowData(_des_row, "route_order_flag", _src_obj.route_order_flag);
            KnUtil.setDataRowData(_des_row, "company_parent_fee_config_flag", _src_obj.company_parent_fee_config_flag);
            KnUtil.setDataRowData(_des_row, "company_cash_loan_allow_flag", _src_obj.company_cash_loan_allow_flag);
            KnUtil.setDataRowData(_des_row, "company_tax_management_flag", _src_obj.company_tax_management_flag);
            KnUtil.setDataRowData(_des_row, "my_level_3_company_config_extend_flag", _src_obj.my_level_3_company_config_extend_flag);
            KnUtil.setDataRowData(_des_row, "my_level_4_company_config_extend_flag", _src_obj.my_level_4_company_config_extend_flag);
            // The last field written is company_lev_1_config_flag, so the row carries every field,
            // including the ones saveToDB does not send.
            KnUtil.setDataRowData(_des_row, "company_lev_1_config_flag", _src_obj.company_lev_1_config_flag);
        }


        /// <summary>
        /// 회원사 정보 복사
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjCompany _obj)
        {
            // A null source leaves this object unchanged. Every field is copied, company_id
            // included, so afterwards this object stands for the source's company.
            // MgrCompany.changeCompanyObj uses this to refresh a cached instance in place.
            if (null == _obj)
            {
                return;
            }

            // Strings are assigned by reference and, being immutable, cannot be changed through
            // either object. Value fields are copied outright.
            account_bank_name = _obj.account_bank_name;
            account_num = _obj.account_num;
            account_person_name = _obj.account_person_name;
            auto_baech_distance = _obj.auto_baech_distance;
            auto_baech_unlock_sec = _obj.auto_baech_unlock_sec;
            banktransfer_req_possible_hour_from = _obj.banktransfer_req_possible_hour_from;
            banktransfer_req_possible_hour_to = _obj.banktransfer_req_possible_hour_to;
            basic_driver_order_fee = _obj.basic_driver_order_fee;
            basic_order_additional_cost = _obj.basic_order_additional_cost;
            basic_order_cost = _obj.basic_order_cost;
            basic_order_support_cost = _obj.basic_order_support_cost;
            basic_order_time = _obj.basic_order_time;
            basic_shop_order_fee = _obj.basic_shop_order_fee;
            basic_shop_order_fee_measure = _obj.basic_shop_order_fee_measure;
            bind_order_discount_cost = _obj.bind_order_discount_cost;
            biz_ceo_birthdate = _obj.biz_ceo_birthdate;
            biz_ceo_gender_type = _obj.biz_ceo_gender_type;
            biz_ceo_name = _obj.biz_ceo_name;
            biz_ceo_social_num = _obj.biz_ceo_social_num;
            biz_condition = _obj.biz_condition;
            biz_email = _obj.biz_email;
            biz_name = _obj.biz_name;
            biz_num = _obj.biz_num;
            biz_type = _obj.biz_type;
            calculate_deposit_point_type_cd = _obj.calculate_deposit_point_type_cd;
            company_brand_point = _obj.company_brand_point;
            company_cash_amount = _obj.company_cash_amount;
            company_cash_amount_withdraw_limit = _obj.company_cash_amount_withdraw_limit;
            company_cash_deduct_group_id = _obj.company_cash_deduct_group_id;
            company_cash_loan_possible_amount = _obj.company_cash_loan_possible_amount;
            company_cash_min_remain = _obj.company_cash_min_remain;
            company_cash_move_count_limit = _obj.company_cash_move_count_limit;
            company_config_flag = _obj.company_config_flag;
            // company_id is overwritten like any other field. The method does not check that the
            // two objects describe the same company.
            company_id = _obj.company_id;
            company_level_0_id = _obj.company_level_0_id;
            company_level_1_id = _obj.company_level_1_id;
            company_level_2_id = _obj.company_level_2_id;
            company_level_3_id = _obj.company_level_3_id;
            company_level_4_id = _obj.company_level_4_id;
            company_level_cd = _obj.company_level_cd;
            company_name = _obj.company_name;
            company_num = _obj.company_num;
            company_order_config_flag = _obj.company_order_config_flag;
            company_parent_id = _obj.company_parent_id;
            company_tax_management_type_cd = _obj.company_tax_management_type_cd;
            company_withdraw_min_remain = _obj.company_withdraw_min_remain;
            corp_registration_num = _obj.corp_registration_num;
            // The DateTime values are copied as value types, so later changes to the source do not
            // affect this object.
            del_datetime = _obj.del_datetime;
            driver_app_config_flag = _obj.driver_app_config_flag;
            driver_call_priority_time_allow_min = _obj.driver_call_priority_time_allow_min;
            driver_call_priority_time_minute = _obj.driver_call_priority_time_minute;
            driver_cash_amount_withdraw_limit = _obj.driver_cash_amount_withdraw_limit;
            driver_cash_min_remain = _obj.driver_cash_min_remain;
            driver_cash_move_count_limit = _obj.driver_cash_move_count_limit;
            driver_config_flag = _obj.driver_config_flag;
            driver_multi_baecha_count = _obj.driver_multi_baecha_count;
            driver_order_cancel_max_count = _obj.driver_order_cancel_max_count;
            driver_order_cancel_time_limit = _obj.driver_order_cancel_time_limit;
            driver_order_click_count_limit = _obj.driver_order_click_count_limit;
            driver_order_click_lock_limit = _obj.driver_order_click_lock_limit;
            driver_order_click_lock_sec = _obj.driver_order_click_lock_sec;
            driver_order_click_sec_limit = _obj.driver_order_click_sec_limit;
            driver_order_fee_to_level_1 = _obj.driver_order_fee_to_level_1;
            driver_order_fee_to_level_1_measure = _obj.driver_order_fee_to_level_1_measure;
            driver_order_fee_to_level_2 = _obj.driver_order_fee_to_level_2;
            driver_order_fee_to_level_2_measure = _obj.driver_order_fee_to_level_2_measure;
            driver_order_fee_to_level_3 = _obj.driver_order_fee_to_level_3;
            driver_order_fee_to_level_3_measure = _obj.driver_order_fee_to_level_3_measure;
            driver_order_fee_to_level_4 = _obj.driver_order_fee_to_level_4;
            driver_order_fee_to_level_4_measure = _obj.driver_order_fee_to_level_4_measure;
            driver_order_listup_delay_sec = _obj.driver_order_listup_delay_sec;
            driver_order_send_delay_sec = _obj.driver_order_send_delay_sec;
            driver_order_show_max_count = _obj.driver_order_show_max_count;
            driver_reorder_penalty_count = _obj.driver_reorder_penalty_count;
            driver_reorder_penalty_lock_sec = _obj.driver_reorder_penalty_lock_sec;
            driver_reorder_penalty_point = _obj.driver_reorder_penalty_point;
            driver_reorder_state_4_penalty_count = _obj.driver_reorder_state_4_penalty_count;
            driver_reorder_state_4_penalty_lock_sec = _obj.driver_reorder_state_4_penalty_lock_sec;
            driver_reorder_state_4_penalty_point = _obj.driver_reorder_state_4_penalty_point;
            fax_num = _obj.fax_num;
            homepage = _obj.homepage;
            is_sub_brand = _obj.is_sub_brand;
            is_sub_driver_state_cd = _obj.is_sub_driver_state_cd;
            is_sub_shop_state_cd = _obj.is_sub_shop_state_cd;
            is_use_minus_cash_amount_value = _obj.is_use_minus_cash_amount_value;
            keyphone_recv_line_num = _obj.keyphone_recv_line_num;
            locate_address = _obj.locate_address;
            locate_alternative_address = _obj.locate_alternative_address;
            locate_crypt_x = _obj.locate_crypt_x;
            locate_crypt_y = _obj.locate_crypt_y;
            locate_memo = _obj.locate_memo;
            manager_contact_num = _obj.manager_contact_num;
            manager_email = _obj.manager_email;
            manager_name = _obj.manager_name;
            max_shop_cost_limit = _obj.max_shop_cost_limit;
            memo = _obj.memo;
            minimum_reserve_cash = _obj.minimum_reserve_cash;
            minus_cash_amount_sum_withdraw_limit = _obj.minus_cash_amount_sum_withdraw_limit;
            my_company_config_flag = _obj.my_company_config_flag;
            my_level_1_company_config_extend_flag = _obj.my_level_1_company_config_extend_flag;
            my_level_1_company_config_flag = _obj.my_level_1_company_config_flag;
            my_level_1_company_order_config_flag = _obj.my_level_1_company_order_config_flag;
            my_level_1_company_shop_config_flag = _obj.my_level_1_company_shop_config_flag;
            my_level_2_company_config_extend_flag = _obj.my_level_2_company_config_extend_flag;
            my_level_2_company_config_flag = _obj.my_level_2_company_config_flag;
            my_level_3_company_config_flag = _obj.my_level_3_company_config_flag;
            my_level_4_company_config_flag = _obj.my_level_4_company_config_flag;
            my_parent_company_config_flag = _obj.my_parent_company_config_flag;
            o_diff_distance = _obj.o_diff_distance;
            o_max_distance = _obj.o_max_distance;
            o_min_distance = _obj.o_min_distance;
            operating_time_f = _obj.operating_time_f;
            operating_time_is_use = _obj.operating_time_is_use;
            operating_time_t = _obj.operating_time_t;
            order_list_open_time = _obj.order_list_open_time;
            prog_fee_to_parent = _obj.prog_fee_to_parent;
            reg_datetime = _obj.reg_datetime;
            route_order_additional_cost = _obj.route_order_additional_cost;
            shop_cash_amount_withdraw_limit = _obj.shop_cash_amount_withdraw_limit;
            shop_cash_min_remain = _obj.shop_cash_min_remain;
            shop_cash_move_count_limit = _obj.shop_cash_move_count_limit;
            shop_daily_fee_to_level_1 = _obj.shop_daily_fee_to_level_1;
            shop_daily_fee_to_level_1_measure = _obj.shop_daily_fee_to_level_1_measure;
            shop_daily_fee_to_level_2 = _obj.shop_daily_fee_to_level_2;
            shop_daily_fee_to_level_2_measure = _obj.shop_daily_fee_to_level_2_measure;
            shop_daily_fee_to_level_3 = _obj.shop_daily_fee_to_level_3;
            shop_daily_fee_to_level_3_measure = _obj.shop_daily_fee_to_level_3_measure;
            shop_daily_fee_to_level_4 = _obj.shop_daily_fee_to_level_4;
            shop_daily_fee_to_level_4_measure = _obj.shop_daily_fee_to_level_4_measure;
            shop_monthly_fee_to_level_1 = _obj.shop_monthly_fee_to_level_1;
            shop_monthly_fee_to_level_1_measure = _obj.shop_monthly_fee_to_level_1_measure;
            shop_monthly_fee_to_level_2 = _obj.shop_monthly_fee_to_level_2;
            shop_monthly_fee_to_level_2_measure = _obj.shop_monthly_fee_to_level_2_measure;
            shop_monthly_fee_to_level_3 = _obj.shop_monthly_fee_to_level_3;
            shop_monthly_fee_to_level_3_measure = _obj.shop_monthly_fee_to_level_3_measure;
            shop_monthly_fee_to_level_4 = _obj.shop_monthly_fee_to_level_4;
            shop_monthly_fee_to_level_4_measure = _obj.shop_monthly_fee_to_level_4_measure;
            shop_order_cost_calculate_type_cd = _obj.shop_order_cost_calculate_type_cd;
            shop_order_fee_to_level_1 = _obj.shop_order_fee_to_level_1;
            shop_order_fee_to_level_1_measure = _obj.shop_order_fee_to_level_1_measure;
            shop_order_fee_to_level_2 = _obj.shop_order_fee_to_level_2;
            shop_order_fee_to_level_2_measure = _obj.shop_order_fee_to_level_2_measure;
            shop_order_fee_to_level_3 = _obj.shop_order_fee_to_level_3;
            shop_order_fee_to_level_3_measure = _obj.shop_order_fee_to_level_3_measure;
            shop_order_fee_to_level_4 = _obj.shop_order_fee_to_level_4;
            shop_order_fee_to_level_4_measure = _obj.shop_order_fee_to_level_4_measure;
            state_cd = _obj.state_cd;
            sub_brand_name = _obj.sub_brand_name;
            tel_num = _obj.tel_num;
            vaccount_agency_cd = _obj.vaccount_agency_cd;
            zip_code = _obj.zip_code;
            comp_real_cash_amt = _obj.comp_real_cash_amt;
            company_config_extend_flag = _obj.company_config_extend_flag;
            driv_real_cash_amt = _obj.driv_real_cash_amt;
            driver_cash_amount = _obj.driver_cash_amount;
            driver_mileage_amount = _obj.driver_mileage_amount;
            is_card_charge = _obj.is_card_charge;
            shop_cash_amount = _obj.shop_cash_amount;
            shop_config_flag = _obj.shop_config_flag;
            shop_mileage_amount = _obj.shop_mileage_amount;
            shop_real_cash_amt = _obj.shop_real_cash_amt;
            login_option_flag = _obj.login_option_flag;
            bind_order_flag = _obj.bind_order_flag;
            route_order_flag = _obj.route_order_flag;
            company_parent_fee_config_flag = _obj.company_parent_fee_config_flag;
            company_cash_loan_allow_flag = _obj.company_cash_loan_allow_flag;
            company_tax_management_flag = _obj.company_tax_management_flag;
            my_level_3_company_config_extend_flag = _obj.my_level_3_company_config_extend_flag;
            my_level_4_company_config_extend_flag = _obj.my_level_4_company_config_extend_flag;
            // This is the last field; a new field added to the class also needs a line here, or
            // copies will lose it.
            company_lev_1_config_flag = _obj.company_lev_1_config_flag;
        }


        /// <summary>
        /// 회원사 정보 로드 (테이블 로우)
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row is ignored and leaves every field as it was.
            if (null == _dr)
            {
                return;
            }

            // One try block covers all the reads. If any read throws, fields already read keep the
            // row's values and the rest keep their previous ones.
            try
            {
                // Each field is read from the column of the same name, using the KnUtil getter
                // that matches its type: String, Int32, Int64, Double or DateTime.
                account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                account_num = KnUtil.getDataRowString(_dr, "account_num");
                account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
                auto_baech_distance = KnUtil.getDataRowInt32(_dr, "auto_baech_distance");
                auto_baech_unlock_sec = KnUtil.getDataRowInt32(_dr, "auto_baech_unlock_sec");
                banktransfer_req_possible_hour_from = KnUtil.getDataRowInt32(_dr, "banktransfer_req_possible_hour_from");
                banktransfer_req_possible_hour_to = KnUtil.getDataRowInt32(_dr, "banktransfer_req_possible_hour_to");
                basic_driver_order_fee = KnUtil.getDataRowInt32(_dr, "basic_driver_order_fee");
                basic_order_additional_cost = KnUtil.getDataRowInt32(_dr, "basic_order_additional_cost");
                basic_order_cost = KnUtil.getDataRowInt32(_dr, "basic_order_cost");
                basic_order_support_cost = KnUtil.getDataRowInt32(_dr, "basic_order_support_cost");
                basic_order_time = KnUtil.getDataRowInt32(_dr, "basic_order_time");
                basic_shop_order_fee = KnUtil.getDataRowInt32(_dr, "basic_shop_order_fee");
                basic_shop_order_fee_measure = KnUtil.getDataRowInt32(_dr, "basic_shop_order_fee_measure");
                bind_order_discount_cost = KnUtil.getDataRowInt32(_dr, "bind_order_discount_cost");
                biz_ceo_birthdate = KnUtil.getDataRowString(_dr, "biz_ceo_birthdate");
                biz_ceo_gender_type = KnUtil.getDataRowInt32(_dr, "biz_ceo_gender_type");
                biz_ceo_name = KnUtil.getDataRowString(_dr, "biz_ceo_name");
                biz_ceo_social_num = KnUtil.getDataRowString(_dr, "biz_ceo_social_num");
                biz_condition = KnUtil.getDataRowString(_dr, "biz_condition");
                biz_email = KnUtil.getDataRowString(_dr, "biz_email");
                biz_name = KnUtil.getDataRowString(_dr, "biz_name");
                biz_num = KnUtil.getDataRowString(_dr, "biz_num");
                biz_type = KnUtil.getDataRowString(_dr, "biz_type");
                calculate_deposit_point_type_cd = KnUtil.getDataRowInt32(_dr, "calculate_deposit_point_type_cd");
                company_brand_point = KnUtil.getDataRowInt32(_dr, "company_brand_point");
                company_cash_amount = KnUtil.getDataRowInt32(_dr, "company_cash_amount");
                company_cash_amount_withdraw_limit = KnUtil.getDataRowInt32(_dr, "company_cash_amount_withdraw_limit");
                // Read as Int64 because the field is a long.
                company_cash_deduct_group_id = KnUtil.getDataRowInt64(_dr, "company_cash_deduct_group_id");
                company_cash_loan_possible_amount = KnUtil.getDataRowInt32(_dr, "company_cash_loan_possible_amount");
                company_cash_min_remain = KnUtil.getDataRowInt32(_dr, "company_cash_min_remain");
                company_cash_move_count_limit = KnUtil.getDataRowInt32(_dr, "company_cash_move_count_limit");
                company_config_flag = KnUtil.getDataRowInt32(_dr, "company_config_flag");
                // loadFromDB later tests this value to decide whether the load found a company.
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
                company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
                company_level_2_id = KnUtil.getDataRowInt32(_dr, "company_level_2_id");
                company_level_3_id = KnUtil.getDataRowInt32(_dr, "company_level_3_id");
                company_level_4_id = KnUtil.getDataRowInt32(_dr, "company_level_4_id");
                company_level_cd = KnUtil.getDataRowInt32(_dr, "company_level_cd");
                company_name = KnUtil.getDataRowString(_dr, "company_name");
                company_num = KnUtil.getDataRowString(_dr, "company_num");
                company_order_config_flag = KnUtil.getDataRowInt32(_dr, "company_order_config_flag");
                company_parent_id = KnUtil.getDataRowInt32(_dr, "company_parent_id");
                company_tax_management_type_cd = KnUtil.getDataRowInt32(_dr, "company_tax_management_type_cd");
                company_withdraw_min_remain = KnUtil.getDataRowInt32(_dr, "company_withdraw_min_remain");
                corp_registration_num = KnUtil.getDataRowString(_dr, "corp_registration_num");
                // getDataRowDateTime supplies del_datetime, and reg_datetime below uses the same
                // getter.
                del_datetime = KnUtil.getDataRowDateTime(_dr, "del_datetime");
                driver_app_config_flag = KnUtil.getDataRowInt32(_dr, "driver_app_config_flag");
                driver_call_priority_time_allow_min = KnUtil.getDataRowInt32(_dr, "driver_call_priority_time_allow_min");
                driver_call_priority_time_minute = KnUtil.getDataRowInt32(_dr, "driver_call_priority_time_minute");
                driver_cash_amount_withdraw_limit = KnUtil.getDataRowInt32(_dr, "driver_cash_amount_withdraw_limit");
                driver_cash_min_remain = KnUtil.getDataRowInt32(_dr, "driver_cash_min_remain");
                driver_cash_move_count_limit = KnUtil.getDataRowInt32(_dr, "driver_cash_move_count_limit");
                driver_config_flag = KnUtil.getDataRowInt32(_dr, "driver_config_flag");
                driver_multi_baecha_count = KnUtil.getDataRowInt32(_dr, "driver_multi_baecha_count");
                driver_order_cancel_max_count = KnUtil.getDataRowInt32(_dr, "driver_order_cancel_max_count");
                driver_order_cancel_time_limit = KnUtil.getDataRowInt32(_dr, "driver_order_cancel_time_limit");
                driver_order_click_count_limit = KnUtil.getDataRowInt32(_dr, "driver_order_click_count_limit");
                driver_order_click_lock_limit = KnUtil.getDataRowInt32(_dr, "driver_order_click_lock_limit");
                driver_order_click_lock_sec = KnUtil.getDataRowInt32(_dr, "driver_order_click_lock_sec");
                driver_order_click_sec_limit = KnUtil.getDataRowInt32(_dr, "driver_order_click_sec_limit");
                driver_order_fee_to_level_1 = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_1");
                driver_order_fee_to_level_1_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_1_measure");
                driver_order_fee_to_level_2 = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_2");
                driver_order_fee_to_level_2_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_2_measure");
                driver_order_fee_to_level_3 = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_3");
                driver_order_fee_to_level_3_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_3_measure");
                driver_order_fee_to_level_4 = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_4");
                driver_order_fee_to_level_4_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_4_measure");
                driver_order_listup_delay_sec = KnUtil.getDataRowInt32(_dr, "driver_order_listup_delay_sec");
                driver_order_send_delay_sec = KnUtil.getDataRowInt32(_dr, "driver_order_send_delay_sec");
                driver_order_show_max_count = KnUtil.getDataRowInt32(_dr, "driver_order_show_max_count");
                driver_reorder_penalty_count = KnUtil.getDataRowInt32(_dr, "driver_reorder_penalty_count");
                driver_reorder_penalty_lock_sec = KnUtil.getDataRowInt32(_dr, "driver_reorder_penalty_lock_sec");
                driver_reorder_penalty_point = KnUtil.getDataRowInt32(_dr, "driver_reorder_penalty_point");
                driver_reorder_state_4_penalty_count = KnUtil.getDataRowInt32(_dr, "driver_reorder_state_4_penalty_count");
                driver_reorder_state_4_penalty_lock_sec = KnUtil.getDataRowInt32(_dr, "driver_reorder_state_4_penalty_lock_sec");
                driver_reorder_state_4_penalty_point = KnUtil.getDataRowInt32(_dr, "driver_reorder_state_4_penalty_point");
                fax_num = KnUtil.getDataRowString(_dr, "fax_num");
                homepage = KnUtil.getDataRowString(_dr, "homepage");
                is_sub_brand = KnUtil.getDataRowInt32(_dr, "is_sub_brand");
                is_sub_driver_state_cd = KnUtil.getDataRowInt32(_dr, "is_sub_driver_state_cd");
                is_sub_shop_state_cd = KnUtil.getDataRowInt32(_dr, "is_sub_shop_state_cd");
                is_use_minus_cash_amount_value = KnUtil.getDataRowInt32(_dr, "is_use_minus_cash_amount_value");
                // keyphone_recv_line_num and tel_num are read as they are stored. The hyphen
                // stripping happens only at comparison time in MgrCompany.getTelCompanyID.
                keyphone_recv_line_num = KnUtil.getDataRowString(_dr, "keyphone_recv_line_num");
                locate_address = KnUtil.getDataRowString(_dr, "locate_address");
                locate_alternative_address = KnUtil.getDataRowString(_dr, "locate_alternative_address");
                // The coordinates are the only fields read with getDataRowDouble.
                locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
                locate_memo = KnUtil.getDataRowString(_dr, "locate_memo");
                manager_contact_num = KnUtil.getDataRowString(_dr, "manager_contact_num");
                manager_email = KnUtil.getDataRowString(_dr, "manager_email");
                manager_name = KnUtil.getDataRowString(_dr, "manager_name");
                max_shop_cost_limit = KnUtil.getDataRowInt32(_dr, "max_shop_cost_limit");
                memo = KnUtil.getDataRowString(_dr, "memo");
                minimum_reserve_cash = KnUtil.getDataRowInt32(_dr, "minimum_reserve_cash");
                minus_cash_amount_sum_withdraw_limit = KnUtil.getDataRowInt32(_dr, "minus_cash_amount_sum_withdraw_limit");
                my_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_company_config_flag");
                my_level_1_company_config_extend_flag = KnUtil.getDataRowInt32(_dr, "my_level_1_company_config_extend_flag");
                my_level_1_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_1_company_config_flag");
                my_level_1_company_order_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_1_company_order_config_flag");
                my_level_1_company_shop_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_1_company_shop_config_flag");
                my_level_2_company_config_extend_flag = KnUtil.getDataRowInt32(_dr, "my_level_2_company_config_extend_flag");
                my_level_2_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_2_company_config_flag");
                my_level_3_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_3_company_config_flag");
                my_level_4_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_4_company_config_flag");
                my_parent_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_parent_company_config_flag");
                o_diff_distance = KnUtil.getDataRowInt32(_dr, "o_diff_distance");
                o_max_distance = KnUtil.getDataRowInt32(_dr, "o_max_distance");
                o_min_distance = KnUtil.getDataRowInt32(_dr, "o_min_distance");
                operating_time_f = KnUtil.getDataRowInt32(_dr, "operating_time_f");
                operating_time_is_use = KnUtil.getDataRowInt32(_dr, "operating_time_is_use");
                operating_time_t = KnUtil.getDataRowInt32(_dr, "operating_time_t");
                order_list_open_time = KnUtil.getDataRowInt32(_dr, "order_list_open_time");
                prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "prog_fee_to_parent");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
                route_order_additional_cost = KnUtil.getDataRowInt32(_dr, "route_order_additional_cost");
                shop_cash_amount_withdraw_limit = KnUtil.getDataRowInt32(_dr, "shop_cash_amount_withdraw_limit");
                shop_cash_min_remain = KnUtil.getDataRowInt32(_dr, "shop_cash_min_remain");
                shop_cash_move_count_limit = KnUtil.getDataRowInt32(_dr, "shop_cash_move_count_limit");
                shop_daily_fee_to_level_1 = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_1");
                shop_daily_fee_to_level_1_measure = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_1_measure");
                shop_daily_fee_to_level_2 = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_2");
                shop_daily_fee_to_level_2_measure = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_2_measure");
                shop_daily_fee_to_level_3 = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_3");
                shop_daily_fee_to_level_3_measure = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_3_measure");
                shop_daily_fee_to_level_4 = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_4");
                shop_daily_fee_to_level_4_measure = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_4_measure");
                shop_monthly_fee_to_level_1 = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_1");
                shop_monthly_fee_to_level_1_measure = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_1_measure");
                shop_monthly_fee_to_level_2 = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_2");
                shop_monthly_fee_to_level_2_measure = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_2_measure");
                shop_monthly_fee_to_level_3 = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_3");
                shop_monthly_fee_to_level_3_measure = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_3_measure");
                shop_monthly_fee_to_level_4 = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_4");
                shop_monthly_fee_to_level_4_measure = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_4_measure");
                shop_order_cost_calculate_type_cd = KnUtil.getDataRowInt32(_dr, "shop_order_cost_calculate_type_cd");
                shop_order_fee_to_level_1 = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_1");
                shop_order_fee_to_level_1_measure = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_1_measure");
                shop_order_fee_to_level_2 = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_2");
                shop_order_fee_to_level_2_measure = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_2_measure");
                shop_order_fee_to_level_3 = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_3");
                shop_order_fee_to_level_3_measure = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_3_measure");
                shop_order_fee_to_level_4 = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_4");
                shop_order_fee_to_level_4_measure = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_4_measure");
                state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                sub_brand_name = KnUtil.getDataRowString(_dr, "sub_brand_name");
                tel_num = KnUtil.getDataRowString(_dr, "tel_num");
                vaccount_agency_cd = KnUtil.getDataRowInt32(_dr, "vaccount_agency_cd");
                zip_code = KnUtil.getDataRowString(_dr, "zip_code");
                comp_real_cash_amt = KnUtil.getDataRowInt32(_dr, "comp_real_cash_amt");
                company_config_extend_flag = KnUtil.getDataRowInt32(_dr, "company_config_extend_flag");
                driv_real_cash_amt = KnUtil.getDataRowInt32(_dr, "driv_real_cash_amt");
                driver_cash_amount = KnUtil.getDataRowInt32(_dr, "driver_cash_amount");
                driver_mileage_amount = KnUtil.getDataRowInt32(_dr, "driver_mileage_amount");
                is_card_charge = KnUtil.getDataRowInt32(_dr, "is_card_charge");
                shop_cash_amount = KnUtil.getDataRowInt32(_dr, "shop_cash_amount");
                shop_config_flag = KnUtil.getDataRowInt32(_dr, "shop_config_flag");
                shop_mileage_amount = KnUtil.getDataRowInt32(_dr, "shop_mileage_amount");
                shop_real_cash_amt = KnUtil.getDataRowInt32(_dr, "shop_real_cash_amt");
                login_option_flag = KnUtil.getDataRowInt32(_dr, "login_option_flag");
                bind_order_flag = KnUtil.getDataRowInt32(_dr, "bind_order_flag");
                route_order_flag = KnUtil.getDataRowInt32(_dr, "route_order_flag");
                company_parent_fee_config_flag = KnUtil.getDataRowInt32(_dr, "company_parent_fee_config_flag");
                company_cash_loan_allow_flag = KnUtil.getDataRowInt32(_dr, "company_cash_loan_allow_flag");
                company_tax_management_flag = KnUtil.getDataRowInt32(_dr, "company_tax_management_flag");
                my_level_3_company_config_extend_flag = KnUtil.getDataRowInt32(_dr, "my_level_3_company_config_extend_flag");
                my_level_4_company_config_extend_flag = KnUtil.getDataRowInt32(_dr, "my_level_4_company_config_extend_flag");
                company_lev_1_config_flag = KnUtil.getDataRowInt32(_dr, "company_lev_1_config_flag");
            }
            catch (Exception e)
            {
                // The exception is reported through AppCore.detectException and not rethrown.
                AppCore.detectException(e.Message);
            }
        }


        /// <summary>
        /// DB에서 로드
        /// </summary>
        /// <param name="_obj_id"></param>
        /// <returns></returns>
        public bool loadFromDB(int _obj_id)
        {
            // Resetting first means a failed or empty load leaves company_id at 0 and every other
            // field empty, instead of leftovers from a previous company.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        // The login key comes from AppCore's login user here, whereas saveToDB
                        // takes it as an argument.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _obj_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_Company_ObjLoad");
                        // Only the first row is used. Extra rows are ignored, and an empty table
                        // leaves the reset values in place.
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            // Success is judged only by company_id. A row whose company_id is 0 or less counts as
            // not found, and so does a connection that fails to open, because initObj left the id
            // at 0.
            return 0 < company_id ? true : false;
        }


        /// <summary>
        /// 회원사 정보를 DB에 기록
        /// ResultValue carries the saved company's id.
        /// </summary>
        /// <param name="_login_key"></param>
        /// <param name="_req_authority_num"></param>
        /// <returns></returns>
        public ObjProcedureResult saveToDB(string _login_key, string _req_authority_num)
        {
            // Starts as a default result. It is replaced by one built from the procedure's table,
            // or by one constructed with 0, 0 and an error text.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        // The login key here is the caller's argument rather than AppCore's.
                        conn.addParameter("@_login_key", _login_key);
                        // The object's current company_id is sent, so the caller chooses the
                        // target company by what this field holds.
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_account_bank_name", account_bank_name);
                        conn.addParameter("@_account_num", account_num);
                        conn.addParameter("@_account_person_name", account_person_name);
                        conn.addParameter("@_auto_baech_distance", auto_baech_distance);
                        conn.addParameter("@_auto_baech_unlock_sec", auto_baech_unlock_sec);
                        conn.addParameter("@_banktransfer_req_possible_hour_from", banktransfer_req_possible_hour_from);
                        conn.addParameter("@_banktransfer_req_possible_hour_to", banktransfer_req_possible_hour_to);
                        conn.addParameter("@_basic_driver_order_fee", basic_driver_order_fee);
                        conn.addParameter("@_basic_order_additional_cost", basic_order_additional_cost);
                        conn.addParameter("@_basic_order_cost", basic_order_cost);
                        conn.addParameter("@_basic_order_support_cost", basic_order_support_cost);
                        conn.addParameter("@_basic_order_time", basic_order_time);
                        conn.addParameter("@_basic_shop_order_fee", basic_shop_order_fee);
                        conn.addParameter("@_basic_shop_order_fee_measure", basic_shop_order_fee_measure);
                        conn.addParameter("@_bind_order_discount_cost", bind_order_discount_cost);
                        conn.addParameter("@_biz_ceo_birthdate", biz_ceo_birthdate);
                        conn.addParameter("@_biz_ceo_gender_type", biz_ceo_gender_type);
                        conn.addParameter("@_biz_ceo_name", biz_ceo_name);
                        conn.addParameter("@_biz_ceo_social_num", biz_ceo_social_num);
                        conn.addParameter("@_biz_condition", biz_condition);
                        conn.addParameter("@_biz_email", biz_email);
                        conn.addParameter("@_biz_name", biz_name);
                        conn.addParameter("@_biz_num", biz_num);
                        conn.addParameter("@_biz_type", biz_type);
                        // Not every field is sent: calculate_deposit_point_type_cd,
                        // company_brand_point and company_cash_amount are skipped here. The level
                        // ids, the two dates, the my_* flags and the cash and mileage balances
                        // further down are skipped as well. Only the parameters listed are
                        // written.
                        conn.addParameter("@_company_cash_amount_withdraw_limit", company_cash_amount_withdraw_limit);
                        conn.addParameter("@_company_cash_deduct_group_id", company_cash_deduct_group_id);
                        conn.addParameter("@_company_cash_loan_possible_amount", company_cash_loan_possible_amount);
                        conn.addParameter("@_company_cash_min_remain", company_cash_min_remain);
                        conn.addParameter("@_company_cash_move_count_limit", company_cash_move_count_limit);
                        conn.addParameter("@_company_config_flag", company_config_flag);
                        // company_level_cd and company_parent_id are sent, but the per-level ids
                        // that isChildCompany uses are not.
                        conn.addParameter("@_company_level_cd", company_level_cd);
                        conn.addParameter("@_company_name", company_name);
                        conn.addParameter("@_company_num", company_num);
                        conn.addParameter("@_company_order_config_flag", company_order_config_flag);
                        conn.addParameter("@_company_parent_id", company_parent_id);
                        conn.addParameter("@_company_tax_management_type_cd", company_tax_management_type_cd);
                        conn.addParameter("@_company_withdraw_min_remain", company_withdraw_min_remain);
                        conn.addParameter("@_corp_registration_num", corp_registration_num);
                        conn.addParameter("@_driver_app_config_flag", driver_app_config_flag);
                        conn.addParameter("@_driver_call_priority_time_allow_min", driver_call_priority_time_allow_min);
                        conn.addParameter("@_driver_call_priority_time_minute", driver_call_priority_time_minute);
                        conn.addParameter("@_driver_cash_amount_withdraw_limit", driver_cash_amount_withdraw_limit);
                        conn.addParameter("@_driver_cash_min_remain", driver_cash_min_remain);
                        conn.addParameter("@_driver_cash_move_count_limit", driver_cash_move_count_limit);
                        conn.addParameter("@_driver_config_flag", driver_config_flag);
                        conn.addParameter("@_driver_multi_baecha_count", driver_multi_baecha_count);
                        conn.addParameter("@_driver_order_cancel_max_count", driver_order_cancel_max_count);
                        conn.addParameter("@_driver_order_cancel_time_limit", driver_order_cancel_time_limit);
                        conn.addParameter("@_driver_order_click_count_limit", driver_order_click_count_limit);
                        conn.addParameter("@_driver_order_click_lock_limit", driver_order_click_lock_limit);
                        conn.addParameter("@_driver_order_click_lock_sec", driver_order_click_lock_sec);
                        conn.addParameter("@_driver_order_click_sec_limit", driver_order_click_sec_limit);
                        conn.addParameter("@_driver_order_fee_to_level_1", driver_order_fee_to_level_1);
                        conn.addParameter("@_driver_order_fee_to_level_1_measure", driver_order_fee_to_level_1_measure);
                        conn.addParameter("@_driver_order_fee_to_level_2", driver_order_fee_to_level_2);
                        conn.addParameter("@_driver_order_fee_to_level_2_measure", driver_order_fee_to_level_2_measure);
                        conn.addParameter("@_driver_order_fee_to_level_3", driver_order_fee_to_level_3);
                        conn.addParameter("@_driver_order_fee_to_level_3_measure", driver_order_fee_to_level_3_measure);
                        conn.addParameter("@_driver_order_fee_to_level_4", driver_order_fee_to_level_4);
                        conn.addParameter("@_driver_order_fee_to_level_4_measure", driver_order_fee_to_level_4_measure);
                        conn.addParameter("@_driver_order_listup_delay_sec", driver_order_listup_delay_sec);
                        conn.addParameter("@_driver_order_send_delay_sec", driver_order_send_delay_sec);
                        conn.addParameter("@_driver_order_show_max_count", driver_order_show_max_count);
                        conn.addParameter("@_driver_reorder_penalty_count", driver_reorder_penalty_count);
                        conn.addParameter("@_driver_reorder_penalty_lock_sec", driver_reorder_penalty_lock_sec);
                        conn.addParameter("@_driver_reorder_penalty_point", driver_reorder_penalty_point);
                        conn.addParameter("@_driver_reorder_state_4_penalty_count", driver_reorder_state_4_penalty_count);
                        conn.addParameter("@_driver_reorder_state_4_penalty_lock_sec", driver_reorder_state_4_penalty_lock_sec);
                        conn.addParameter("@_driver_reorder_state_4_penalty_point", driver_reorder_state_4_penalty_point);
                        conn.addParameter("@_fax_num", fax_num);
                        conn.addParameter("@_homepage", homepage);
                        conn.addParameter("@_is_sub_brand", is_sub_brand);
                        conn.addParameter("@_is_sub_driver_state_cd", is_sub_driver_state_cd);
                        conn.addParameter("@_is_sub_shop_state_cd", is_sub_shop_state_cd);
                        conn.addParameter("@_is_use_minus_cash_amount_value", is_use_minus_cash_amount_value);
                        // Both numbers that getTelCompanyID compares are saved, so a change here
                        // affects call routing after MgrCompany reloads or refreshes the company.
                        conn.addParameter("@_keyphone_recv_line_num", keyphone_recv_line_num);
                        conn.addParameter("@_locate_address", locate_address);
                        conn.addParameter("@_locate_alternative_address", locate_alternative_address);
                        conn.addParameter("@_locate_crypt_x", locate_crypt_x);
                        conn.addParameter("@_locate_crypt_y", locate_crypt_y);
                        conn.addParameter("@_locate_memo", locate_memo);
                        conn.addParameter("@_manager_contact_num", manager_contact_num);
                        conn.addParameter("@_manager_email", manager_email);
                        conn.addParameter("@_manager_name", manager_name);
                        conn.addParameter("@_max_shop_cost_limit", max_shop_cost_limit);
                        conn.addParameter("@_memo", memo);
                        conn.addParameter("@_minimum_reserve_cash", minimum_reserve_cash);
                        conn.addParameter("@_minus_cash_amount_sum_withdraw_limit", minus_cash_amount_sum_withdraw_limit);
                        conn.addParameter("@_o_diff_distance", o_diff_distance);
                        conn.addParameter("@_o_max_distance", o_max_distance);
                        conn.addParameter("@_o_min_distance", o_min_distance);
                        conn.addParameter("@_operating_time_f", operating_time_f);
                        conn.addParameter("@_operating_time_is_use", operating_time_is_use);
                        conn.addParameter("@_operating_time_t", operating_time_t);
                        conn.addParameter("@_order_list_open_time", order_list_open_time);
                        conn.addParameter("@_prog_fee_to_parent", prog_fee_to_parent);
                        conn.addParameter("@_route_order_additional_cost", route_order_additional_cost);
                        conn.addParameter("@_shop_cash_amount_withdraw_limit", shop_cash_amount_withdraw_limit);
                        conn.addParameter("@_shop_cash_min_remain", shop_cash_min_remain);
                        conn.addParameter("@_shop_cash_move_count_limit", shop_cash_move_count_limit);
                        conn.addParameter("@_shop_daily_fee_to_level_1", shop_daily_fee_to_level_1);
                        conn.addParameter("@_shop_daily_fee_to_level_1_measure", shop_daily_fee_to_level_1_measure);
                        conn.addParameter("@_shop_daily_fee_to_level_2", shop_daily_fee_to_level_2);
                        conn.addParameter("@_shop_daily_fee_to_level_2_measure", shop_daily_fee_to_level_2_measure);
                        conn.addParameter("@_shop_daily_fee_to_level_3", shop_daily_fee_to_level_3);
                        conn.addParameter("@_shop_daily_fee_to_level_3_measure", shop_daily_fee_to_level_3_measure);
                        conn.addParameter("@_shop_daily_fee_to_level_4", shop_daily_fee_to_level_4);
                        conn.addParameter("@_shop_daily_fee_to_level_4_measure", shop_daily_fee_to_level_4_measure);
                        conn.addParameter("@_shop_monthly_fee_to_level_1", shop_monthly_fee_to_level_1);
                        conn.addParameter("@_shop_monthly_fee_to_level_1_measure", shop_monthly_fee_to_level_1_measure);
                        conn.addParameter("@_shop_monthly_fee_to_level_2", shop_monthly_fee_to_level_2);
                        conn.addParameter("@_shop_monthly_fee_to_level_2_measure", shop_monthly_fee_to_level_2_measure);
                        conn.addParameter("@_shop_monthly_fee_to_level_3", shop_monthly_fee_to_level_3);
                        conn.addParameter("@_shop_monthly_fee_to_level_3_measure", shop_monthly_fee_to_level_3_measure);
                        conn.addParameter("@_shop_monthly_fee_to_level_4", shop_monthly_fee_to_level_4);
                        conn.addParameter("@_shop_monthly_fee_to_level_4_measure", shop_monthly_fee_to_level_4_measure);
                        conn.addParameter("@_shop_order_cost_calculate_type_cd", shop_order_cost_calculate_type_cd);
                        conn.addParameter("@_shop_order_fee_to_level_1", shop_order_fee_to_level_1);
                        conn.addParameter("@_shop_order_fee_to_level_1_measure", shop_order_fee_to_level_1_measure);
                        conn.addParameter("@_shop_order_fee_to_level_2", shop_order_fee_to_level_2);
                        conn.addParameter("@_shop_order_fee_to_level_2_measure", shop_order_fee_to_level_2_measure);
                        conn.addParameter("@_shop_order_fee_to_level_3", shop_order_fee_to_level_3);
                        conn.addParameter("@_shop_order_fee_to_level_3_measure", shop_order_fee_to_level_3_measure);
                        conn.addParameter("@_shop_order_fee_to_level_4", shop_order_fee_to_level_4);
                        conn.addParameter("@_shop_order_fee_to_level_4_measure", shop_order_fee_to_level_4_measure);
                        // The object's state_cd is saved here as well, alongside the separate path
                        // through setCompanyState.
                        conn.addParameter("@_state_cd", state_cd);
                        conn.addParameter("@_sub_brand_name", sub_brand_name);
                        conn.addParameter("@_tel_num", tel_num);
                        conn.addParameter("@_vaccount_agency_cd", vaccount_agency_cd);
                        conn.addParameter("@_zip_code", zip_code);
                        // company_config_extend_flag goes in here, so bits set through
                        // setCompanyConfigExtendFlag reach the database. The level copies read by
                        // getCompanyConfigExtendFlag1 to 4 do not.
                        conn.addParameter("@_company_config_extend_flag", company_config_extend_flag);
                        conn.addParameter("@_shop_config_flag", shop_config_flag);
                        conn.addParameter("@_login_option_flag", login_option_flag);
                        conn.addParameter("@_bind_order_flag", bind_order_flag);
                        conn.addParameter("@_route_order_flag", route_order_flag);
                        conn.addParameter("@_company_parent_fee_config_flag", company_parent_fee_config_flag);
                        conn.addParameter("@_company_cash_loan_allow_flag", company_cash_loan_allow_flag);
                        conn.addParameter("@_company_tax_management_flag", company_tax_management_flag);
                        // _req_authority_num is passed through unchanged as the last parameter;
                        // this class never sets or checks it.
                        conn.addParameter("@_req_authority_num", _req_authority_num);

                        DataTable dt = conn.execDatatableProcedure("ccp_Company_ObjSave");
                        // When setResult returns false, the result is replaced with one carrying
                        // conn.getLastError(). If the connection does not open at all, the default
                        // result is returned untouched.
                        if (false == result.setResult(dt))
                        {
                            result = new ObjProcedureResult(0, 0, conn.getLastError());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
                // After being logged through AppCore.detectException, the exception becomes a
                // result holding its message, so the caller receives a result instead of the
                // throw.
                result = new ObjProcedureResult(0, 0, e.Message);
            }

            return result;
        }


        /// <summary>
        /// 회원사 상태 변경
        /// </summary>
        /// <param name="_state"></param>
        /// <returns></returns>
        public bool setCompanyState(STATE_TYPE _state)
        {
            // Unlike saveToDB, this method returns a bool and shows any failure message itself.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", company_id);
                        // The enum is sent as its int value; for example, STATE_TYPE.STOP goes as
                        // 2.
                        conn.addParameter("@_state_cd", (int)_state);

                        DataTable dt = conn.execDatatableProcedure("ccp_Company_StateChange");
                        // The return value of setResult is not checked here; success is decided
                        // below from ResultCode alone.
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            if (1 == result.ResultCode)
            {
                // state_cd is updated locally only after a code of 1, so the object and the
                // database agree about the new state.
                state_cd = (int)_state;
                return true;
            }

            // A non-empty ResultMessage is shown to the user through KnDevexpressFunc.showMessage
            // before false is returned. An empty one returns false without a message.
            if (0 < result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage);
            }

            return false;
        }


        /// <summary>
        /// 소속 라이더들의 오더 설정 일괄 저장
        /// -1 leaves a setting unchanged.
        /// </summary>
        public ObjProcedureResult saveDriverOrderSetup(int _order_max_running_count, int _order_obtain_delay_sec, int _driver_status_option)
        {
            // Sends the three values straight through for this company_id; none of the object's
            // fields change.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_order_max_running_count", _order_max_running_count);
                        conn.addParameter("@_order_obtain_delay_sec", _order_obtain_delay_sec);
                        conn.addParameter("@_driver_status_option", _driver_status_option);

                        DataTable dt = conn.execDatatableProcedure("ccp_Company_DriverOrderSetupSave");
                        // Failures are handled as in saveToDB. A false setResult gives a result
                        // carrying conn.getLastError(), and an exception gives one carrying its
                        // message.
                        if (false == result.setResult(dt))
                        {
                            result = new ObjProcedureResult(0, 0, conn.getLastError());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
                result = new ObjProcedureResult(0, 0, e.Message);
            }

            return result;
        }


        /// <summary>
        /// 회원사 번호 사용 가능 여부 (중복 확인)
        /// </summary>
        /// <returns></returns>
        public bool getCompanyNumAble()
        {
            // Checks the company_num currently held by the object together with its company_id, so
            // set both before calling. The answer is true only for ResultCode 1.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_company_num", company_num);

                        DataTable dt = conn.execDatatableProcedure("ccp_Company_Num_Check");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return 1 == result.ResultCode ? true : false;
        }


        /// <summary>
        /// 가맹점 그룹 리스트 로드
        /// </summary>
        /// <returns></returns>
        public List<ObjShopManagementGroup> loadShopGroupList()
        {
            // Uses this object's company_id, so that must be set first. Every returned row becomes
            // one entry, in the table's order.
            List<ObjShopManagementGroup> list = new List<ObjShopManagementGroup>();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", company_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_List");
                        if (null != dt)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                ObjShopManagementGroup obj = new ObjShopManagementGroup();
                                obj.setObj(dr);
                                list.Add(obj);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // After an exception, the list returned holds only the groups read before it,
                // possibly none.
                AppCore.detectException(e.Message);
            }

            return list;
        }


        /// <summary>
        /// 라이더 그룹 리스트 로드
        /// </summary>
        /// <returns></returns>
        public List<ObjDriverManagementGroup> loadDriverGroupList()
        {
            // Follows the same pattern as loadShopGroupList, with ccp_DriverManagementGroup_List
            // and ObjDriverManagementGroup.
            List<ObjDriverManagementGroup> list = new List<ObjDriverManagementGroup>();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", company_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverManagementGroup_List");
                        if (null != dt)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                ObjDriverManagementGroup obj = new ObjDriverManagementGroup();
                                obj.setObj(dr);
                                list.Add(obj);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return list;
        }


        // 회원사 레벨 확인
        public bool isLevel_0_Company() { return (int)COMPANY_LEVEL.Level0 == company_level_cd; }
        /// <summary>
        /// Each level check is an exact match, so a level-2 company answers false to
        /// isLevel_1_Company; there is no ordering test.
        /// </summary>
        public bool isLevel_1_Company() { return (int)COMPANY_LEVEL.Level1 == company_level_cd; }
        public bool isLevel_2_Company() { return (int)COMPANY_LEVEL.Level2 == company_level_cd; }
        public bool isLevel_3_Company() { return (int)COMPANY_LEVEL.Level3 == company_level_cd; }


        /// <summary>
        /// 이 회원사가 _company_id 회원사 자신이거나 그 하위 회원사 인지 확인
        /// </summary>
        /// <param name="_company_id"></param>
        /// <returns></returns>
        public bool isChildCompany(int _company_id)
        {
            // The guard matters because the unset level ids and parent id are 0 after initObj.
            // Without it, isChildCompany(0) would match any company with an empty slot.
            if (0 >= _company_id)
            {
                return false;
            }

            // Example: with company_id 30, company_parent_id 20, company_level_0_id 10 and
            // company_level_1_id 20, isChildCompany(30), (20) and (10) are true, and
            // isChildCompany(40) is false.
            return _company_id == company_id
                || _company_id == company_parent_id
                || _company_id == company_level_0_id
                || _company_id == company_level_1_id
                || _company_id == company_level_2_id
                || _company_id == company_level_3_id
                || _company_id == company_level_4_id;
        }


        /// <summary>
        /// 회원사 대출 기능 사용 여부
        /// The level-1 company must allow company cash loans; a user of a company below level 1
        /// also needs the company's own loan permission.
        /// </summary>
        /// <param name="_login_user"></param>
        /// <returns></returns>
        public bool isUseCompanyCashLoan(ObjCompanyUser _login_user)
        {
            // The loan option must be on in either the level-1 copy or this company's own
            // COMPANY_CONFIG_EXTEND_FLAG bits. If both are off, the answer is false at every
            // level.
            if (false == getCompanyConfigExtendFlag1(COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_CASH_LOAN)
                && false == getCompanyConfigExtendFlag(COMPANY_CONFIG_EXTEND_FLAG.IS_USE_COMPANY_CASH_LOAN))
            {
                return false;
            }

            // Level 0 and level 1 companies need nothing more.
            if (isLevel_0_Company() || isLevel_1_Company())
            {
                return true;
            }

            // Other levels also need NORMAL_USE in company_cash_loan_allow_flag. For example, a
            // level-2 company with the extend bit set and company_cash_loan_allow_flag 0 gets
            // false; with 1 it gets true.
            return 0 < (company_cash_loan_allow_flag & (int)COMPANY_CASH_LOAN_ALLOW_FLAG.NORMAL_USE);
        }


        /// <summary>
        /// 실거리 배달 요금 사용 여부
        /// </summary>
        /// <returns></returns>
        public bool isUseDeliveryCostRouteDistance()
        {
            // Both bits must be on. With my_level_1_company_order_config_flag 4 and
            // company_order_config_flag 8 the answer is true; if the level-1 field lacks 4, the
            // company's own 8 is ignored.
            return 0 < (my_level_1_company_order_config_flag & (int)COMPANY_ORDER_CONFIG_FLAG.POSSIBLE_USE_REAL_DISTANCE_DELIVERY_COST)
                && getCompanyOrderConfigFlag(COMPANY_ORDER_CONFIG_FLAG.IS_USE_REAL_DISTANCE_DELIVERY_COST);
        }


        /// <summary>
        /// Returns true when any bit of _flag is set in _value; for the single-bit enums here, that
        /// means the one option is on. Example: getFlag(12, 4) is true because 12 &amp; 4 = 4, and
        /// getFlag(12, 2) is false.
        /// </summary>
        private static bool getFlag(int _value, int _flag)
        {
            return 0 < (_value & _flag) ? true : false;
        }


        /// <summary>
        /// Sets or clears only the bits of _flag and keeps the rest. Example: setFlag(5, 4, false)
        /// gives 5 &amp; ~4 = 1, and setFlag(1, 4, true) gives 1 | 4 = 5. Repeating either call
        /// changes nothing.
        /// </summary>
        private static int setFlag(int _value, int _flag, bool _is_set)
        {
            return (true == _is_set) ? (_value | _flag) : (_value & (~_flag));
        }


        // 회원사 설정 플래그
        public bool getCompanyConfigFlag(COMPANY_CONFIG_FLAG _flag) { return getFlag(company_config_flag, (int)_flag); }
        /// <summary>
        /// The setters change only the field in memory; the change is stored when saveToDB sends
        /// company_config_flag.
        /// </summary>
        public void setCompanyConfigFlag(COMPANY_CONFIG_FLAG _flag, bool _is_set) { company_config_flag = setFlag(company_config_flag, (int)_flag, _is_set); }

        // 회원사 확장 설정 플래그 (자신, 레벨1 .. 레벨4)
        public bool getCompanyConfigExtendFlag(COMPANY_CONFIG_EXTEND_FLAG _flag) { return getFlag(company_config_extend_flag, (int)_flag); }
        /// <summary>
        /// The numbered variants read the my_level_N_company_config_extend_flag copies and have no
        /// setters; saveToDB does not send those fields either.
        /// </summary>
        public bool getCompanyConfigExtendFlag1(COMPANY_CONFIG_EXTEND_FLAG _flag) { return getFlag(my_level_1_company_config_extend_flag, (int)_flag); }
        public bool getCompanyConfigExtendFlag2(COMPANY_CONFIG_EXTEND_FLAG _flag) { return getFlag(my_level_2_company_config_extend_flag, (int)_flag); }
        public bool getCompanyConfigExtendFlag3(COMPANY_CONFIG_EXTEND_FLAG _flag) { return getFlag(my_level_3_company_config_extend_flag, (int)_flag); }
        public bool getCompanyConfigExtendFlag4(COMPANY_CONFIG_EXTEND_FLAG _flag) { return getFlag(my_level_4_company_config_extend_flag, (int)_flag); }
        public void setCompanyConfigExtendFlag(COMPANY_CONFIG_EXTEND_FLAG _flag, bool _is_set) { company_config_extend_flag = setFlag(company_config_extend_flag, (int)_flag, _is_set); }

        // 라이더 설정 플래그
        public bool getDriverConfigFlag(DRIVER_CONFIG_FLAG _flag) { return getFlag(driver_config_flag, (int)_flag); }
        public void setDriverConfigFlag(DRIVER_CONFIG_FLAG _flag, bool _is_set) { driver_config_flag = setFlag(driver_config_flag, (int)_flag, _is_set); }

        // 라이더 앱 설정 플래그
        public bool getDriverAppConfigFlag(DRIVER_APP_CONFIG_FLAG _flag) { return getFlag(driver_app_config_flag, (int)_flag); }
        public void setDriverAppConfigFlag(DRIVER_APP_CONFIG_FLAG _flag, bool _is_set) { driver_app_config_flag = setFlag(driver_app_config_flag, (int)_flag, _is_set); }

        // 가맹점 설정 플래그
        public bool getShopConfigFlag(SHOP_CONFIG_FLAG _flag) { return getFlag(shop_config_flag, (int)_flag); }
        /// <summary>
        /// shop_config_flag is sent by saveToDB, so changes made here persist once that runs.
        /// </summary>
        public void setShopConfigFlag(SHOP_CONFIG_FLAG _flag, bool _is_set) { shop_config_flag = setFlag(shop_config_flag, (int)_flag, _is_set); }

        // 오더 설정 플래그
        public bool getCompanyOrderConfigFlag(COMPANY_ORDER_CONFIG_FLAG _flag) { return getFlag(company_order_config_flag, (int)_flag); }
        /// <summary>
        /// Only the company's own order flags are written here. The POSSIBLE_USE_* bits that
        /// isUseDeliveryCostRouteDistance needs are read from my_level_1_company_order_config_flag
        /// and cannot be set from this object.
        /// </summary>
        public void setCompanyOrderConfigFlag(COMPANY_ORDER_CONFIG_FLAG _flag, bool _is_set) { company_order_config_flag = setFlag(company_order_config_flag, (int)_flag, _is_set); }

        // 기타 플래그
        public bool getLoginOptionFlag(LOGIN_OPTION_FLAG _flag) { return getFlag(login_option_flag, (int)_flag); }
        /// <summary>
        /// The remaining pairs work the same way on login_option_flag, bind_order_flag,
        /// company_parent_fee_config_flag, company_cash_loan_allow_flag and
        /// company_tax_management_flag, all of which saveToDB sends.
        /// </summary>
        public void setLoginOptionFlag(LOGIN_OPTION_FLAG _flag, bool _is_set) { login_option_flag = setFlag(login_option_flag, (int)_flag, _is_set); }
        public bool getBindOrderFlag(BIND_ORDER_FLAG _flag) { return getFlag(bind_order_flag, (int)_flag); }
        public void setBindOrderFlag(BIND_ORDER_FLAG _flag, bool _is_set) { bind_order_flag = setFlag(bind_order_flag, (int)_flag, _is_set); }
        /// <summary>
        /// route_order_flag is written through this setter and saved by saveToDB.
        /// </summary>
        public void setRouteOrderFlag(ROUTE_ORDER_FLAG _flag, bool _is_set) { route_order_flag = setFlag(route_order_flag, (int)_flag, _is_set); }
        public bool getCompanyParentFeeConfigFlag(COMPANY_PARENT_FEE_CONFIG_FLAG _flag) { return getFlag(company_parent_fee_config_flag, (int)_flag); }
        public void setCompanyParentFeeConfigFlag(COMPANY_PARENT_FEE_CONFIG_FLAG _flag, bool _is_set) { company_parent_fee_config_flag = setFlag(company_parent_fee_config_flag, (int)_flag, _is_set); }
        public bool getCompanyCashLoanAllowFlag(COMPANY_CASH_LOAN_ALLOW_FLAG _flag) { return getFlag(company_cash_loan_allow_flag, (int)_flag); }
        public void setCompanyCashLoanAllowFlag(COMPANY_CASH_LOAN_ALLOW_FLAG _flag, bool _is_set) { company_cash_loan_allow_flag = setFlag(company_cash_loan_allow_flag, (int)_flag, _is_set); }
        public bool getCompanyTaxManagementFlag(COMPANY_TAX_MANAGEMENT_TYPE_FLAG _flag) { return getFlag(company_tax_management_flag, (int)_flag); }
        public void setCompanyTaxManagementFlag(COMPANY_TAX_MANAGEMENT_TYPE_FLAG _flag, bool _is_set) { company_tax_management_flag = setFlag(company_tax_management_flag, (int)_flag, _is_set); }


        /// <summary>
        /// 회원사 레벨 문자열
        /// </summary>
        public static string getCompanyLevelString(int _company_level_cd)
        {
            // The int is cast to COMPANY_LEVEL without a range check, so a code outside 0 to 3
            // matches no case and yields an empty string.
            switch ((COMPANY_LEVEL)_company_level_cd)
            {
                case COMPANY_LEVEL.Level0: return "브랜드";
                case COMPANY_LEVEL.Level1: return "지사";
                case COMPANY_LEVEL.Level2: return "지점";
                case COMPANY_LEVEL.Level3: return "대리점";
            }

            return "";
        }


        /// <summary>
        /// 회원사 레벨 이미지
        /// </summary>
        public static Bitmap getCompanyLevelImage(int _company_level_cd)
        {
            // Returns a bitmap from the project Resources for levels 0 to 3 and null otherwise, so
            // callers that place the image must allow for null.
            switch ((COMPANY_LEVEL)_company_level_cd)
            {
                case COMPANY_LEVEL.Level0: return Resources.home_16x16;
                case COMPANY_LEVEL.Level1: return Resources.company_list_16x16;
                case COMPANY_LEVEL.Level2: return Resources.company_add_16x16;
                case COMPANY_LEVEL.Level3: return Resources.treeview_16x16;
            }

            return null;
        }


        /// <summary>
        /// 회원사 상태 문자열
        /// </summary>
        public static string getStateString(int _state_cd)
        {
            // Any state code other than 0, 1 or 2 falls through to an empty string.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.READY: return "대기";
                case STATE_TYPE.RUNNING: return "운영";
                case STATE_TYPE.STOP: return "정지";
            }

            return "";
        }


        /// <summary>
        /// 회원사 상태 이미지
        /// </summary>
        public static Bitmap getStateImage(int _state_cd)
        {
            // Uses the same mapping as getStateString but returns Resources bitmaps, with null for
            // unknown codes.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.READY: return Resources.state_ready_16x16;
                case STATE_TYPE.RUNNING: return Resources.state_running_16x16;
                case STATE_TYPE.STOP: return Resources.state_stop_16x16;
            }

            return null;
        }
    }
}
