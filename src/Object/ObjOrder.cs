/*
 * Models one order as a flat set of public fields and moves it between four forms: the object
 * itself, grid DataRows whose columns makeTableSchema prepares, stored-procedure parameters and
 * result rows, and state-change packets. A grid row is typically read with setObj(DataRow),
 * changed by setOrderChangePacketData, and written back in full with setTableData, while
 * loadFromDB and saveToDB carry the same fields to and from the database. The field list is
 * repeated in initObj, makeTableSchema, setTableData, both setObj overloads, compareOrderInfo and
 * saveToDB, so a new field needs a line in each of them. getShopInfo sends this object's
 * company_id, so it belongs after getCompanyInfo or after company_id is otherwise set. The
 * remaining static helpers turn state codes, type codes and flag bits into the text, colours and
 * images the order lists show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;
using TelsaVan.CompanyUserPc.Protocol;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Holds one order (the same fields the order packet ProtocolCompanyUserPc.PK_ORDER_ADD
    /// carries, plus the delivery-cost details of the order screens) and moves it between the
    /// object, grid DataRows and stored procedures. The static helpers give the text, colour and
    /// image of the order's state, type, pay type and flags for the lists.
    /// </summary>
    public class ObjOrder
    {
        // 오더 상태
        public enum STATE_TYPE
        {
            /// <summary>
            /// These codes are the values held in state_cd. getStateString, getStateImage and
            /// getStateColor switch on them, and setOrderChangePacketData stores the time of a
            /// state in date_N only for codes 1 to 7, so a change to 0, 8 or 9 updates the state
            /// without recording any time.
            /// </summary>
            ORDER_STATE_0 = 0,      // 콜보류
            ORDER_STATE_1 = 1,      // 예약
            ORDER_STATE_2 = 2,      // 접수
            ORDER_STATE_3 = 3,      // 배차
            ORDER_STATE_4 = 4,      // 픽업
            ORDER_STATE_5 = 5,      // 배송중
            ORDER_STATE_6 = 6,      // 완료
            ORDER_STATE_7 = 7,      // 취소
            ORDER_STATE_8 = 8,      // 배차대기
            ORDER_STATE_9 = 9,      // 낙찰
        }


        // 오더 상태 (상태 코드 순서의 배열 인덱스로 사용)
        public enum ORDER_STATUS
        {
            /// <summary>
            /// Values 0 to 9 equal the STATE_TYPE codes one for one, so a state_cd cast to this
            /// enum, or used as an int, gives the array index directly without any lookup table.
            /// </summary>
            waiting = 0,            // 콜보류
            waiting_scheduled = 1,  // 예약
            accept = 2,             // 접수
            running = 3,            // 배차
            running_done = 4,       // 픽업
            accept_scheduled = 5,   // 배송중
            done = 6,               // 완료
            cancel = 7,             // 취소
            cancel_error = 8,       // 배차대기
            not_exist = 9,          // 낙찰
            /// <summary>
            /// Max is one past the last state and serves as the length of arrays indexed by this
            /// enum; a new state code would have to go before it and move it up.
            /// </summary>
            Max = 10,
        }


        // 상태 코드 (비교용 상수)
        public static class ORDER_STATE_TYPE
        {
            /// <summary>
            /// Plain int constants, so they compare with state_cd and other int fields without
            /// casts. They repeat STATE_TYPE codes 0, 1, 2 and 6, and have to change together with
            /// that enum if the numbering ever moves.
            /// </summary>
            public const int BEFORE_ACCEPT = 0;     // 콜보류
            public const int RESERVED = 1;          // 예약
            public const int STATE_2 = 2;           // 접수
            public const int DONE = 6;              // 완료
        }


        // 상태 코드 (배차 화면 비교용 상수)
        public static class StateCode
        {
            /// <summary>
            /// The identifiers are kept exactly as written. Their values are the STATE_TYPE codes 3
            /// and 4, and 3 is also the value of ORDER_STATE_CD_RUNNING_BAECHA below, so
            /// comparisons through either constant agree.
            /// </summary>
            public const int 集荷 = 3;               // 배차
            public const int 案件確定 = 4;           // 픽업
        }


        // 오더 등록 상태 (엑셀 업로드)
        public static class ORDER_STATE
        {
            /// <summary>
            /// Uploaded rows are registered with one of these state codes: 0 is the same code as
            /// STATE_TYPE.ORDER_STATE_0 and 2 the same as ORDER_STATE_2, so getStateString labels
            /// them 콜보류 and 접수 without any mapping.
            /// </summary>
            public const int TEMP_ORDER = 0;        // 임시 (콜보류)
            public const int REGISTRATION = 2;      // 등록 (접수)
        }


        // 업로드 오더 상태
        public enum STATE_CODE
        {
            /// <summary>
            /// Same value as STATE_TYPE.ORDER_STATE_2 and ORDER_STATE_CD_REQ; the three must stay
            /// equal so that an uploaded order and one entered on screen carry the same state_cd.
            /// </summary>
            Invoked = 2,            // 접수
        }


        // 상태 코드 (접수, 예약)
        public enum E_STATE_TYPE
        {
            /// <summary>
            /// Values equal the STATE_TYPE codes 1 and 2, so casting one of these to int gives a
            /// ready state_cd for a new order.
            /// </summary>
            ORDER_RESERVE = 1,      // 예약
            ORDER_ACCEPT = 2,       // 접수
        }


        // 상태 플래그
        public enum STATE_FLAG
        {
            /// <summary>
            /// A bit of state_flag, tested through getStateFlag. getStateFlagImage shows the shop
            /// notify icon whenever this bit is set, whatever the other bits of state_flag hold.
            /// </summary>
            ORDER_STATE_FLAG_DRIVER_SEND_FOOD_DELAY_EVENT = 1,  // 라이더 음식 지연 알림
        }


        // 자사, 타사 구분
        public enum ORDER_COMPNAY_TYPE
        {
            /// <summary>
            /// getOrderCompanyTypeString and getOrderCompanyTypeImage switch on these values. JASA
            /// has a label but no image, so only the shared and other-company kinds get an icon in
            /// the lists.
            /// </summary>
            JASA = 0,       // 자사
            BEACH = 1,      // 공유 (타사에서 받은 오더)
            TASA = 2,       // 타사
        }


        // 오더 구분
        public enum ORDER_TYPE
        {
            /// <summary>
            /// order_type_cd holds these values. The text, short-text and image helpers also accept
            /// DELIVERY_ROUTE + 1, that is 51, a code that has no name in this enum.
            /// </summary>
            SHOP = 0,               // 가맹점 배달
            SHOP_RESERVATION = 1,   // 가맹점 예약 배달
            /// <summary>
            /// DELIVERY is another name for 0, so a switch case on SHOP also catches it, and
            /// turning 0 into text through the enum may give either name; compare order types by
            /// value, not by their names.
            /// </summary>
            DELIVERY = SHOP,        // 배달 (FormSubOrderDelivery sets it, its orderSave saves SHOP)
            RETURN = 11,            // 회수
            QUICK = 20,             // 퀵
            QUICK_DIRECT = 21,      // 퀵 (직송)
            QUICK_USED = 22,        // 퀵 (중고거래)
            ERRAND = 30,            // 심부름
            RIDE = 40,              // 대리
            DELIVERY_ROUTE = 50,    // 경유 배달
        }


        // 오더 추가 정보 플래그 (extra_flag)
        public enum ORDER_EXTRA_FLAG
        {
            /// <summary>
            /// Bits of extra_flag, read and changed through getOrderExtraFlag and
            /// setOrderExtraFlag. Each value is a single power of two, so several can be set at
            /// once: 1 | 4 = 5 means both the packed bit and the fast bit are on.
            /// </summary>
            EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY = 1,        // 포장완료
            EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN = 2,          // 완료 서명 필요
            EXTRA_INFO_FLAG_FAST_DELIVERY = 4,                  // 급송
            EXTRA_INFO_FLAG_COMPANY_SUPPORT_AMOUNT_FIXED = 8,   // 지원금 고정
            /// <summary>
            /// BAECHA_STANDBY and FOOD_AFTER_BAECHA share the bit 16384, so setting, clearing or
            /// testing either one acts on the other as well; the two cannot be told apart in
            /// extra_flag.
            /// </summary>
            EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY = 16384,       // 배차대기
            EXTRA_INFO_FLAG_FOOD_AFTER_BAECHA = 16384,          // 조리 후 배차 (배차대기)
        }


        // 오더 추가 정보 플래그 (목록 표시용)
        public enum EXTRA_FLAG
        {
            /// <summary>
            /// The same bit values as ORDER_EXTRA_FLAG (2, 4 and 16384), so either enum can be used
            /// as the mask on the same extra_flag value.
            /// </summary>
            EXTRA_FLAG_REQUEST_COMPLETE_SIGN = 2,   // 완료 서명 요청
            EXTRA_FLAG_REQUEST_FAST = 4,            // 급송 요청
            EXTRA_FLAG_BAECHA_STANDBY = 16384,      // 배차대기
        }


        // 라이더 오더 플래그
        public enum DRIVER_ORDER_FLAG
        {
            /// <summary>
            /// Bits of driver_order_flag, tested by getDriverOrderFlag. 4096 lies well above the
            /// low bits, so 1 | 2 | 4096 = 4099 means all three are set together.
            /// </summary>
            IS_FORCED = 1,                          // 강제배차
            IS_FORCED_DRIVER_CONFIRM = 2,           // 강제배차 라이더 확인
            DRIVER_ORDER_FLAG_INCLUDE_POINT = 4096, // 적립금 포인트 포함
        }


        // 위치 정보 플래그 (locate_info_flag 비트)
        public static class LOCATE_INFO_FLAG
        {
            /// <summary>
            /// Bit 1 of locate_info_flag; other bits may share the field, so test it with a mask
            /// such as (locate_info_flag &amp; IS_ROUTE_DISTANCE_USE) != 0 rather than with
            /// equality.
            /// </summary>
            public const int IS_ROUTE_DISTANCE_USE = 1;     // 경로 거리 사용
        }


        // 고객 지불 방법
        public enum CUSTOMER_PAY_TYPE
        {
            /// <summary>
            /// Codes stored in customer_pay_type_cd and original_customer_pay_type_cd.
            /// getCustPayTypeString also accepts CUST_PAY_TYPE.CREDIT, which is 3, so the labelled
            /// codes run from 0 to 3 and anything else shows as 기타.
            /// </summary>
            Cash = 0,           // 현금
            Card = 1,           // 카드
            PrePayment = 2,     // 선불
        }


        // 고객 지불 구분
        public enum CUST_PAY_TYPE
        {
            /// <summary>
            /// CUSTOMER shares the value 0 with CUSTOMER_PAY_TYPE.Cash, and CREDIT takes 3, the
            /// next code after PrePayment, so the two enums describe one numbering without overlap
            /// beyond 0.
            /// </summary>
            CUSTOMER = 0,       // 고객 (현금)
            CREDIT = 3,         // 외상
        }


        // 외상 결제 단계
        public enum CUST_PAY_STEP
        {
            /// <summary>
            /// The steps are numbered 0 to 2 in payment order, so a higher value always means more
            /// of the amount has been settled.
            /// </summary>
            CREDIT_ORDER_PAY_BEFORE = 0,                // 결제대기
            CREDIT_ORDER_FOOD_COST_IN_PROGRESS = 1,     // 부분완료
            CREDIT_ORDER_PAY_COMPLETED = 2,             // 전체완료
        }


        // 라이더별 오더 건수 컬럼
        public static class En
        {
            /// <summary>
            /// Column names for per-rider order counts; readers and writers that use these
            /// constants cannot drift apart on spelling.
            /// </summary>
            public const string baecha_count = "baecha_count";      // 배차 건수
            public const string pickup_count = "pickup_count";      // 픽업 건수
            public const string running_count = "running_count";    // 진행 건수
        }


        /// <summary>
        /// Built from STATE_TYPE, so they follow that enum: ORDER_STATE_CD_REQ is 2 and
        /// ORDER_STATE_CD_RUNNING_BAECHA is 3, as ints for direct comparison with state_cd.
        /// </summary>
        public const int ORDER_STATE_CD_REQ = (int)STATE_TYPE.ORDER_STATE_2;             // 접수
        public const int ORDER_STATE_CD_RUNNING_BAECHA = (int)STATE_TYPE.ORDER_STATE_3;  // 배차


        // 오더 정보
        public Int64 order_id;
        /// <summary>
        /// Sent together with order_id to ccp_Order_ExtraFlagSet and ccp_Order_DupplicateNewSave,
        /// so both values must be filled before those calls.
        /// </summary>
        public int order_biz_date;
        public string order_num;
        /// <summary>
        /// Holds an ORDER_TYPE value, or 51 for the route-stop label, which getOrderTypeString,
        /// getOrderTypeSimpleString and getOrderTypeImage turn into text and icons.
        /// </summary>
        public int order_type_cd;
        /// <summary>
        /// 0 means no link; getOrderFlagString labels 1 as 연계 and every other non-zero value as
        /// 외부연계, and getOrderFlagImage gives all non-zero values the same icon.
        /// </summary>
        public int order_flag;
        /// <summary>
        /// Int64 like order_id, both here and in the grid schema; 0 after initObj.
        /// </summary>
        public Int64 original_order_id;
        public Int64 bind_order_id;
        public int call_flag;
        /// <summary>
        /// DateTime.MinValue until set; saveToDB sends it as text made by
        /// KnUtil.formatDateTimeYMDHMS.
        /// </summary>
        public DateTime call_datetime;
        public string caller_line;
        public string caller_id;
        public int company_id;
        public string company_name;
        /// <summary>
        /// The company chain has levels 0 to 4 plus a parent; the driver and obtain chains below
        /// start at level 1 and have no level 0.
        /// </summary>
        public int company_company_level_0_id;
        public int company_company_level_1_id;
        public int company_company_level_2_id;
        public int company_company_level_3_id;
        public int company_company_level_4_id;
        public int company_company_parent_id;
        public int reg_user_id;
        public string reg_user_login_id;
        /// <summary>
        /// A STATE_TYPE code; setOrderChangePacketData replaces it and stamps the matching date_N
        /// at the same time.
        /// </summary>
        public int state_cd;
        /// <summary>
        /// A bit set of STATE_FLAG values; it is replaced whole by each state-change packet, never
        /// merged.
        /// </summary>
        public int state_flag;
        /// <summary>
        /// date_N holds the time the order entered state code N (1 to 7), as set by
        /// setOrderChangePacketData; DateTime.MinValue means the state was not reached, and the
        /// elapsed-time helpers test for exactly that value.
        /// </summary>
        public DateTime date_1;
        public DateTime date_2;
        public DateTime date_3;
        public DateTime date_4;
        public DateTime date_5;
        public DateTime date_6;
        public DateTime date_7;
        public string memo;
        public string cancel_user_login_id;
        public int cancel_type_code;
        public string cancel_reason;
        public int extra_int_data;
        public string extra_var_data;
        /// <summary>
        /// A bit set of ORDER_EXTRA_FLAG values; change it through setOrderExtraFlag and store only
        /// this field with SaveExtraFlagToDB.
        /// </summary>
        public int extra_flag;
        /// <summary>
        /// The req_, dpt_ and arv_ groups each hold four level codes, a coordinate pair, a name, an
        /// address, an alternative address and a person; dpt_ alone adds pre, tail, place memo and
        /// person memo, arv_ adds both memos, and getShopInfo fills the dpt_ group from a shop.
        /// </summary>
        public int req_locate_level_0_code;
        public int req_locate_level_1_code;
        public int req_locate_level_2_code;
        public int req_locate_level_3_code;
        /// <summary>
        /// Coordinates are doubles and compareOrderInfo compares them exactly, so two values that
        /// differ only in a late decimal place count as a change.
        /// </summary>
        public double req_locate_crypt_x;
        public double req_locate_crypt_y;
        public string req_locate_name;
        public string req_locate_address;
        public string req_locate_alternative_address;
        public string req_person_name;
        public string req_person_tel_num;
        public int dpt_locate_level_0_code;
        public int dpt_locate_level_1_code;
        public int dpt_locate_level_2_code;
        public int dpt_locate_level_3_code;
        public double dpt_locate_crypt_x;
        public double dpt_locate_crypt_y;
        public string dpt_locate_name;
        public string dpt_locate_address;
        public string dpt_locate_alternative_address;
        public string dpt_locate_pre;
        public string dpt_locate_tail;
        public string dpt_locate_memo;
        public string dpt_person_name;
        public string dpt_person_tel_num;
        public string dpt_person_memo;
        public int arv_locate_level_0_code;
        public int arv_locate_level_1_code;
        public int arv_locate_level_2_code;
        public int arv_locate_level_3_code;
        public double arv_locate_crypt_x;
        public double arv_locate_crypt_y;
        public string arv_locate_name;
        public string arv_locate_address;
        public string arv_locate_alternative_address;
        public string arv_locate_memo;
        public string arv_person_name;
        public string arv_person_tel_num;
        public string arv_person_memo;
        public int locate_route_count;
        public int locate_distance;
        public string company_product_group_code;
        public string company_product_group_name;
        public string company_product_code;
        public string company_product_name;
        public string company_product_memo;
        public int company_product_price;
        public int company_product_supply_price;
        public int shop_id;
        public string shop_name;
        public int shop_type_cd;
        public int shop_cost;
        public int shop_cost_tax_amount;
        public int shop_cost_pay_type_cd;
        public int shop_cost_pay_step;
        public int shop_use_point;
        public int shop_cost_company_support_amount;
        public int shop_order_fee;
        public int shop_request_option;
        /// <summary>
        /// The elapsed-time helpers take a request time in minutes and add it to a state time to
        /// get the due time.
        /// </summary>
        public int shop_request_time;
        public string shop_request_memo;
        public string shop_product_group_code;
        public string shop_product_group_name;
        public string shop_product_code;
        public string shop_product_name;
        public string shop_product_memo;
        public int shop_product_price;
        public int shop_product_supply_price;
        public int customer_id;
        public string customer_name;
        public int customer_type_cd;
        public string customer_tel_num;
        public int customer_cost;
        public int customer_additional_cost;
        public int customer_additional_cost_flag;
        public string customer_additional_cost_memo;
        public int customer_cost_tax_amount;
        /// <summary>
        /// Kept beside customer_pay_type_cd so getCustPayTypeStringWithOriginal can show both codes
        /// when the pay type was changed.
        /// </summary>
        public int original_customer_pay_type_cd;
        public int customer_pay_type_cd;
        public string customer_pay_type_memo;
        public int customer_pay_step;
        public string customer_pay_step_memo;
        public int customer_use_point;
        public int customer_request_option;
        public int customer_request_option_flag;
        public int customer_request_date;
        public int customer_request_time;
        public string customer_request_memo;
        public int driver_id;
        public string driver_name;
        public string driver_num;
        public int driver_company_level_1_id;
        public int driver_company_level_2_id;
        public int driver_company_level_3_id;
        public int driver_company_level_4_id;
        public int driver_company_parent_id;
        public int driver_company_id;
        public int driver_order_fee;
        public int driver_shop_cost_discount_amount;
        /// <summary>
        /// A bit set of DRIVER_ORDER_FLAG values, tested through getDriverOrderFlag.
        /// </summary>
        public int driver_order_flag;
        public string driver_memo;
        public string driver_contact_num;
        public string driver_device_num;
        /// <summary>
        /// The obtain_company group, price and fees included, is overwritten as a whole by every
        /// state-change packet.
        /// </summary>
        public int obtain_company_id;
        public string obtain_company_name;
        public int obtain_company_level_1_id;
        public int obtain_company_level_2_id;
        public int obtain_company_level_3_id;
        public int obtain_company_level_4_id;
        public int obtain_company_parent_id;
        public int obtain_company_price;
        public int obtain_company_order_fee;
        public int obtain_company_order_flag;
        public int message_type_cd;
        public int message_flag;
        public string message_0;
        public string message_1;
        public string message_memo;
        public int picture_type_cd;
        public int picture_flag;
        public string picture_text;
        public string picture_url;
        public int shop_cost_fast_amount;
        public int shop_cost_fast_time;
        public string shop_cost_memo;
        public string req_locate_memo;
        public int calculate_info_flag;
        /// <summary>
        /// Holds LOCATE_INFO_FLAG bits.
        /// </summary>
        public int locate_info_flag;
        public int locate_ratio_distance;
        public int shop_cost_company_support_amount_in_add_amt;
        public int shop_cost_in_additional_amount;
        public string shop_cost_in_additional_memo;
        public int shop_order_fee_in_add_amt;
        public int shop_cost_company_take_amount;
        public int shop_cost_tax_management_flag;
        public int shop_cost_fast_flag;
        public int driver_order_fee_type_cd;
        /// <summary>
        /// An ORDER_COMPNAY_TYPE value kept as an int; cast it before passing it to
        /// getOrderCompanyTypeString or getOrderCompanyTypeImage.
        /// </summary>
        public int order_company_type;
        public string biz_num;
        public string extern_code;
        public string extern_data_string;
        /// <summary>
        /// This field and done_plan_datetime are plain strings in the object, in the grid schema
        /// and in the save parameters, so no date parsing or formatting is ever applied to them
        /// here.
        /// </summary>
        public string pickup_plan_datetime;
        public string done_plan_datetime;


        public ObjOrder()
        {
            // Runs initObj so a new order starts with empty strings rather than null and every
            // date at DateTime.MinValue.
            initObj();
        }


        /// <summary>
        /// 오더 정보 초기화
        /// </summary>
        public void initObj()
        {
            // Resets every field to its fresh value. loadFromDB calls this first, so an order
            // whose load fails keeps order_id 0, which is the only way that method reports
            // failure.
            order_id = 0;
            order_biz_date = 0;
            // Strings start as empty strings, not null; compareOrderInfo uses string.Equals, which
            // treats null and an empty string as different, so a field left null would make two
            // otherwise equal orders compare unequal.
            order_num = "";
            order_type_cd = 0;
            order_flag = 0;
            original_order_id = 0;
            bind_order_id = 0;
            call_flag = 0;
            // DateTime.MinValue is the unset value the time helpers check for, and it is also what
            // saveToDB formats and sends when no time was ever set.
            call_datetime = DateTime.MinValue;
            caller_line = "";
            caller_id = "";
            company_id = 0;
            company_name = "";
            company_company_level_0_id = 0;
            company_company_level_1_id = 0;
            company_company_level_2_id = 0;
            company_company_level_3_id = 0;
            company_company_level_4_id = 0;
            company_company_parent_id = 0;
            reg_user_id = 0;
            reg_user_login_id = "";
            state_cd = 0;
            state_flag = 0;
            // All seven state dates start unset; only setOrderChangePacketData or a load gives
            // them real times.
            date_1 = DateTime.MinValue;
            date_2 = DateTime.MinValue;
            date_3 = DateTime.MinValue;
            date_4 = DateTime.MinValue;
            date_5 = DateTime.MinValue;
            date_6 = DateTime.MinValue;
            date_7 = DateTime.MinValue;
            memo = "";
            cancel_user_login_id = "";
            cancel_type_code = 0;
            cancel_reason = "";
            extra_int_data = 0;
            extra_var_data = "";
            extra_flag = 0;
            req_locate_level_0_code = 0;
            req_locate_level_1_code = 0;
            req_locate_level_2_code = 0;
            req_locate_level_3_code = 0;
            // Coordinates start at 0, a number, not a missing value, so a fresh order reads as
            // sitting at 0, 0 until they are filled.
            req_locate_crypt_x = 0;
            req_locate_crypt_y = 0;
            req_locate_name = "";
            req_locate_address = "";
            req_locate_alternative_address = "";
            req_person_name = "";
            req_person_tel_num = "";
            dpt_locate_level_0_code = 0;
            dpt_locate_level_1_code = 0;
            dpt_locate_level_2_code = 0;
            dpt_locate_level_3_code = 0;
            dpt_locate_crypt_x = 0;
            dpt_locate_crypt_y = 0;
            dpt_locate_name = "";
            dpt_locate_address = "";
            dpt_locate_alternative_address = "";
            dpt_locate_pre = "";
            dpt_locate_tail = "";
            dpt_locate_memo = "";
            dpt_person_name = "";
            dpt_person_tel_num = "";
            dpt_person_memo = "";
            arv_locate_level_0_code = 0;
            arv_locate_level_1_code = 0;
            arv_locate_level_2_code = 0;
            arv_locate_level_3_code = 0;
            arv_locate_crypt_x = 0;
            arv_locate_crypt_y = 0;
            arv_locate_name = "";
            arv_locate_address = "";
            arv_locate_alternative_address = "";
            arv_locate_memo = "";
            arv_person_name = "";
            arv_person_tel_num = "";
            arv_person_memo = "";
            locate_route_count = 0;
            locate_distance = 0;
            company_product_group_code = "";
            company_product_group_name = "";
            company_product_code = "";
            company_product_name = "";
            company_product_memo = "";
            company_product_price = 0;
            company_product_supply_price = 0;
            shop_id = 0;
            shop_name = "";
            shop_type_cd = 0;
            shop_cost = 0;
            shop_cost_tax_amount = 0;
            shop_cost_pay_type_cd = 0;
            shop_cost_pay_step = 0;
            shop_use_point = 0;
            shop_cost_company_support_amount = 0;
            shop_order_fee = 0;
            shop_request_option = 0;
            shop_request_time = 0;
            shop_request_memo = "";
            shop_product_group_code = "";
            shop_product_group_name = "";
            shop_product_code = "";
            shop_product_name = "";
            shop_product_memo = "";
            shop_product_price = 0;
            shop_product_supply_price = 0;
            customer_id = 0;
            customer_name = "";
            customer_type_cd = 0;
            customer_tel_num = "";
            customer_cost = 0;
            customer_additional_cost = 0;
            customer_additional_cost_flag = 0;
            customer_additional_cost_memo = "";
            customer_cost_tax_amount = 0;
            original_customer_pay_type_cd = 0;
            customer_pay_type_cd = 0;
            customer_pay_type_memo = "";
            customer_pay_step = 0;
            customer_pay_step_memo = "";
            customer_use_point = 0;
            customer_request_option = 0;
            customer_request_option_flag = 0;
            customer_request_date = 0;
            customer_request_time = 0;
            customer_request_memo = "";
            driver_id = 0;
            driver_name = "";
            driver_num = "";
            driver_company_level_1_id = 0;
            driver_company_level_2_id = 0;
            driver_company_level_3_id = 0;
            driver_company_level_4_id = 0;
            driver_company_parent_id = 0;
            driver_company_id = 0;
            driver_order_fee = 0;
            driver_shop_cost_discount_amount = 0;
            driver_order_flag = 0;
            driver_memo = "";
            driver_contact_num = "";
            driver_device_num = "";
            obtain_company_id = 0;
            obtain_company_name = "";
            obtain_company_level_1_id = 0;
            obtain_company_level_2_id = 0;
            obtain_company_level_3_id = 0;
            obtain_company_level_4_id = 0;
            obtain_company_parent_id = 0;
            obtain_company_price = 0;
            obtain_company_order_fee = 0;
            obtain_company_order_flag = 0;
            message_type_cd = 0;
            message_flag = 0;
            message_0 = "";
            message_1 = "";
            message_memo = "";
            picture_type_cd = 0;
            picture_flag = 0;
            picture_text = "";
            picture_url = "";
            shop_cost_fast_amount = 0;
            shop_cost_fast_time = 0;
            shop_cost_memo = "";
            req_locate_memo = "";
            calculate_info_flag = 0;
            locate_info_flag = 0;
            locate_ratio_distance = 0;
            shop_cost_company_support_amount_in_add_amt = 0;
            shop_cost_in_additional_amount = 0;
            shop_cost_in_additional_memo = "";
            shop_order_fee_in_add_amt = 0;
            shop_cost_company_take_amount = 0;
            shop_cost_tax_management_flag = 0;
            shop_cost_fast_flag = 0;
            driver_order_fee_type_cd = 0;
            order_company_type = 0;
            biz_num = "";
            extern_code = "";
            extern_data_string = "";
            pickup_plan_datetime = "";
            done_plan_datetime = "";
        }


        /// <summary>
        /// 테이블에 필요한 컬럼들을 모두 추가해 준다
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Column names equal the field names and the names setObj(DataRow) reads, so a row
            // from a table prepared here can be filled by setTableData and read back by setObj;
            // the table is passed by ref, so the caller's own table gains the columns.
            KnUtil.insureTableColumn(ref _des_table, "order_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "order_biz_date", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "order_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "original_order_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "bind_order_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "call_flag", typeof(int));
            // call_datetime and date_1 to date_7 are DateTime columns, so sorting or filtering a
            // grid on them works by time rather than by text.
            KnUtil.insureTableColumn(ref _des_table, "call_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "caller_line", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "caller_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_company_level_0_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_company_level_1_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_company_level_2_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_company_level_3_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_company_level_4_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_company_parent_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "state_flag", typeof(int));
            // Seven separate date columns mirror the seven date fields; a state code outside 1 to
            // 7 has no column of its own.
            KnUtil.insureTableColumn(ref _des_table, "date_1", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "date_2", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "date_3", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "date_4", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "date_5", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "date_6", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "date_7", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "cancel_user_login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "cancel_type_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "cancel_reason", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "extra_int_data", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "extra_var_data", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "extra_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_level_0_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_level_1_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_level_2_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_level_3_code", typeof(int));
            // Coordinate columns are double to match the fields, so no rounding happens between
            // object and row.
            KnUtil.insureTableColumn(ref _des_table, "req_locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_alternative_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "req_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "req_person_tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_level_0_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_level_1_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_level_2_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_level_3_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_alternative_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_pre", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_tail", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_person_tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "dpt_person_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_0_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_1_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_2_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_3_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_alternative_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_person_tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_person_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_route_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_distance", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_product_group_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_product_group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_product_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_product_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_product_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_product_price", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_product_supply_price", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_pay_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_pay_step", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_use_point", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_company_support_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_request_option", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_request_time", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_request_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_product_group_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_product_group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_product_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_product_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_product_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_product_price", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_product_supply_price", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_additional_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_additional_cost_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_additional_cost_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_cost_tax_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "original_customer_pay_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_pay_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_pay_type_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_pay_step", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_pay_step_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_use_point", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_request_option", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_request_option_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_request_date", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_request_time", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "customer_request_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_level_1_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_level_2_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_level_3_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_level_4_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_parent_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_shop_cost_discount_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_device_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_level_1_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_level_2_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_level_3_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_level_4_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_parent_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_price", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_order_fee", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "obtain_company_order_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "message_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "message_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "message_0", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "message_1", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "message_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "picture_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "picture_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "picture_text", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "picture_url", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_fast_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_fast_time", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "req_locate_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "calculate_info_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_info_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_ratio_distance", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_company_support_amount_in_add_amt", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_in_additional_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_in_additional_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_in_add_amt", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_company_take_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_management_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_fast_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_company_type", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "biz_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "extern_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "extern_data_string", typeof(string));
            // These two columns are strings, matching the fields, not DateTime.
            KnUtil.insureTableColumn(ref _des_table, "pickup_plan_datetime", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "done_plan_datetime", typeof(string));
        }


        /// <summary>
        /// object 정보를 테이블 로우에 입력
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjOrder _src_obj)
        {
            // A null row or a null object makes this return without writing anything, and the
            // caller gets no signal; _des_row is passed by ref but only its contents change, the
            // caller's reference is never replaced.
            if (null == _des_row || null == _src_obj)
            {
                return;
            }

            // Every field is written in the same order as makeTableSchema; the row should belong
            // to a table that schema prepared, so each named column is there to receive its value.
            KnUtil.setDataRowData(_des_row, "order_id", _src_obj.order_id);
            KnUtil.setDataRowData(_des_row, "order_biz_date", _src_obj.order_biz_date);
            KnUtil.setDataRowData(_des_row, "order_num", _src_obj.order_num);
            KnUtil.setDataRowData(_des_row, "order_type_cd", _src_obj.order_type_cd);
            KnUtil.setDataRowData(_des_row, "order_flag", _src_obj.order_flag);
            KnUtil.setDataRowData(_des_row, "original_order_id", _src_obj.original_order_id);
            KnUtil.setDataRowData(_des_row, "bind_order_id", _src_obj.bind_order_id);
            KnUtil.setDataRowData(_des_row, "call_flag", _src_obj.call_flag);
            // DateTime fields are written as DateTime values, matching the DateTime columns of the
            // schema.
            KnUtil.setDataRowData(_des_row, "call_datetime", _src_obj.call_datetime);
            KnUtil.setDataRowData(_des_row, "caller_line", _src_obj.caller_line);
            KnUtil.setDataRowData(_des_row, "caller_id", _src_obj.caller_id);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "company_company_level_0_id", _src_obj.company_company_level_0_id);
            KnUtil.setDataRowData(_des_row, "company_company_level_1_id", _src_obj.company_company_level_1_id);
            KnUtil.setDataRowData(_des_row, "company_company_level_2_id", _src_obj.company_company_level_2_id);
            KnUtil.setDataRowData(_des_row, "company_company_level_3_id", _src_obj.company_company_level_3_id);
            KnUtil.setDataRowData(_des_row, "company_company_level_4_id", _src_obj.company_company_level_4_id);
            KnUtil.setDataRowData(_des_row, "company_company_parent_id", _src_obj.company_company_parent_id);
            KnUtil.setDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.setDataRowData(_des_row, "reg_user_login_id", _src_obj.reg_user_login_id);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "state_flag", _src_obj.state_flag);
            KnUtil.setDataRowData(_des_row, "date_1", _src_obj.date_1);
            KnUtil.setDataRowData(_des_row, "date_2", _src_obj.date_2);
            KnUtil.setDataRowData(_des_row, "date_3", _src_obj.date_3);
            KnUtil.setDataRowData(_des_row, "date_4", _src_obj.date_4);
            KnUtil.setDataRowData(_des_row, "date_5", _src_obj.date_5);
            KnUtil.setDataRowData(_des_row, "date_6", _src_obj.date_6);
            KnUtil.setDataRowData(_des_row, "date_7", _src_obj.date_7);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "cancel_user_login_id", _src_obj.cancel_user_login_id);
            KnUtil.setDataRowData(_des_row, "cancel_type_code", _src_obj.cancel_type_code);
            KnUtil.setDataRowData(_des_row, "cancel_reason", _src_obj.cancel_reason);
            KnUtil.setDataRowData(_des_row, "extra_int_data", _src_obj.extra_int_data);
            KnUtil.setDataRowData(_des_row, "extra_var_data", _src_obj.extra_var_data);
            KnUtil.setDataRowData(_des_row, "extra_flag", _src_obj.extra_flag);
            KnUtil.setDataRowData(_des_row, "req_locate_level_0_code", _src_obj.req_locate_level_0_code);
            KnUtil.setDataRowData(_des_row, "req_locate_level_1_code", _src_obj.req_locate_level_1_code);
            KnUtil.setDataRowData(_des_row, "req_locate_level_2_code", _src_obj.req_locate_level_2_code);
            KnUtil.setDataRowData(_des_row, "req_locate_level_3_code", _src_obj.req_locate_level_3_code);
            // Coordinates are written as doubles, matching the double columns.
            KnUtil.setDataRowData(_des_row, "req_locate_crypt_x", _src_obj.req_locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "req_locate_crypt_y", _src_obj.req_locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "req_locate_name", _src_obj.req_locate_name);
            KnUtil.setDataRowData(_des_row, "req_locate_address", _src_obj.req_locate_address);
            KnUtil.setDataRowData(_des_row, "req_locate_alternative_address", _src_obj.req_locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "req_person_name", _src_obj.req_person_name);
            KnUtil.setDataRowData(_des_row, "req_person_tel_num", _src_obj.req_person_tel_num);
            KnUtil.setDataRowData(_des_row, "dpt_locate_level_0_code", _src_obj.dpt_locate_level_0_code);
            KnUtil.setDataRowData(_des_row, "dpt_locate_level_1_code", _src_obj.dpt_locate_level_1_code);
            KnUtil.setDataRowData(_des_row, "dpt_locate_level_2_code", _src_obj.dpt_locate_level_2_code);
            KnUtil.setDataRowData(_des_row, "dpt_locate_level_3_code", _src_obj.dpt_locate_level_3_code);
            KnUtil.setDataRowData(_des_row, "dpt_locate_crypt_x", _src_obj.dpt_locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "dpt_locate_crypt_y", _src_obj.dpt_locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "dpt_locate_name", _src_obj.dpt_locate_name);
            KnUtil.setDataRowData(_des_row, "dpt_locate_address", _src_obj.dpt_locate_address);
            KnUtil.setDataRowData(_des_row, "dpt_locate_alternative_address", _src_obj.dpt_locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "dpt_locate_pre", _src_obj.dpt_locate_pre);
            KnUtil.setDataRowData(_des_row, "dpt_locate_tail", _src_obj.dpt_locate_tail);
            KnUtil.setDataRowData(_des_row, "dpt_locate_memo", _src_obj.dpt_locate_memo);
            KnUtil.setDataRowData(_des_row, "dpt_person_name", _src_obj.dpt_person_name);
            KnUtil.setDataRowData(_des_row, "dpt_person_tel_num", _src_obj.dpt_person_tel_num);
            KnUtil.setDataRowData(_des_row, "dpt_person_memo", _src_obj.dpt_person_memo);
            KnUtil.setDataRowData(_des_row, "arv_locate_level_0_code", _src_obj.arv_locate_level_0_code);
            KnUtil.setDataRowData(_des_row, "arv_locate_level_1_code", _src_obj.arv_locate_level_1_code);
            KnUtil.setDataRowData(_des_row, "arv_locate_level_2_code", _src_obj.arv_locate_level_2_code);
            KnUtil.setDataRowData(_des_row, "arv_locate_level_3_code", _src_obj.arv_locate_level_3_code);
            KnUtil.setDataRowData(_des_row, "arv_locate_crypt_x", _src_obj.arv_locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "arv_locate_crypt_y", _src_obj.arv_locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "arv_locate_name", _src_obj.arv_locate_name);
            KnUtil.setDataRowData(_des_row, "arv_locate_address", _src_obj.arv_locate_address);
            KnUtil.setDataRowData(_des_row, "arv_locate_alternative_address", _src_obj.arv_locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "arv_locate_memo", _src_obj.arv_locate_memo);
            KnUtil.setDataRowData(_des_row, "arv_person_name", _src_obj.arv_person_name);
            KnUtil.setDataRowData(_des_row, "arv_person_tel_num", _src_obj.arv_person_tel_num);
            KnUtil.setDataRowData(_des_row, "arv_person_memo", _src_obj.arv_person_memo);
            KnUtil.setDataRowData(_des_row, "locate_route_count", _src_obj.locate_route_count);
            KnUtil.setDataRowData(_des_row, "locate_distance", _src_obj.locate_distance);
            KnUtil.setDataRowData(_des_row, "company_product_group_code", _src_obj.company_product_group_code);
            KnUtil.setDataRowData(_des_row, "company_product_group_name", _src_obj.company_product_group_name);
            KnUtil.setDataRowData(_des_row, "company_product_code", _src_obj.company_product_code);
            KnUtil.setDataRowData(_des_row, "company_product_name", _src_obj.company_product_name);
            KnUtil.setDataRowData(_des_row, "company_product_memo", _src_obj.company_product_memo);
            KnUtil.setDataRowData(_des_row, "company_product_price", _src_obj.company_product_price);
            KnUtil.setDataRowData(_des_row, "company_product_supply_price", _src_obj.company_product_supply_price);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "shop_type_cd", _src_obj.shop_type_cd);
            KnUtil.setDataRowData(_des_row, "shop_cost", _src_obj.shop_cost);
            KnUtil.setDataRowData(_des_row, "shop_cost_tax_amount", _src_obj.shop_cost_tax_amount);
            KnUtil.setDataRowData(_des_row, "shop_cost_pay_type_cd", _src_obj.shop_cost_pay_type_cd);
            KnUtil.setDataRowData(_des_row, "shop_cost_pay_step", _src_obj.shop_cost_pay_step);
            KnUtil.setDataRowData(_des_row, "shop_use_point", _src_obj.shop_use_point);
            KnUtil.setDataRowData(_des_row, "shop_cost_company_support_amount", _src_obj.shop_cost_company_support_amount);
            KnUtil.setDataRowData(_des_row, "shop_order_fee", _src_obj.shop_order_fee);
            KnUtil.setDataRowData(_des_row, "shop_request_option", _src_obj.shop_request_option);
            KnUtil.setDataRowData(_des_row, "shop_request_time", _src_obj.shop_request_time);
            KnUtil.setDataRowData(_des_row, "shop_request_memo", _src_obj.shop_request_memo);
            KnUtil.setDataRowData(_des_row, "shop_product_group_code", _src_obj.shop_product_group_code);
            KnUtil.setDataRowData(_des_row, "shop_product_group_name", _src_obj.shop_product_group_name);
            KnUtil.setDataRowData(_des_row, "shop_product_code", _src_obj.shop_product_code);
            KnUtil.setDataRowData(_des_row, "shop_product_name", _src_obj.shop_product_name);
            KnUtil.setDataRowData(_des_row, "shop_product_memo", _src_obj.shop_product_memo);
            KnUtil.setDataRowData(_des_row, "shop_product_price", _src_obj.shop_product_price);
            KnUtil.setDataRowData(_des_row, "shop_product_supply_price", _src_obj.shop_product_supply_price);
            KnUtil.setDataRowData(_des_row, "customer_id", _src_obj.customer_id);
            KnUtil.setDataRowData(_des_row, "customer_name", _src_obj.customer_name);
            KnUtil.setDataRowData(_des_row, "customer_type_cd", _src_obj.customer_type_cd);
            KnUtil.setDataRowData(_des_row, "customer_tel_num", _src_obj.customer_tel_num);
            KnUtil.setDataRowData(_des_row, "customer_cost", _src_obj.customer_cost);
            KnUtil.setDataRowData(_des_row, "customer_additional_cost", _src_obj.customer_additional_cost);
            KnUtil.setDataRowData(_des_row, "customer_additional_cost_flag", _src_obj.customer_additional_cost_flag);
            KnUtil.setDataRowData(_des_row, "customer_additional_cost_memo", _src_obj.customer_additional_cost_memo);
            KnUtil.setDataRowData(_des_row, "customer_cost_tax_amount", _src_obj.customer_cost_tax_amount);
            KnUtil.setDataRowData(_des_row, "original_customer_pay_type_cd", _src_obj.original_customer_pay_type_cd);
            KnUtil.setDataRowData(_des_row, "customer_pay_type_cd", _src_obj.customer_pay_type_cd);
            KnUtil.setDataRowData(_des_row, "customer_pay_type_memo", _src_obj.customer_pay_type_memo);
            KnUtil.setDataRowData(_des_row, "customer_pay_step", _src_obj.customer_pay_step);
            KnUtil.setDataRowData(_des_row, "customer_pay_step_memo", _src_obj.customer_pay_step_memo);
            KnUtil.setDataRowData(_des_row, "customer_use_point", _src_obj.customer_use_point);
            KnUtil.setDataRowData(_des_row, "customer_request_option", _src_obj.customer_request_option);
            KnUtil.setDataRowData(_des_row, "customer_request_option_flag", _src_obj.customer_request_option_flag);
            KnUtil.setDataRowData(_des_row, "customer_request_date", _src_obj.customer_request_date);
            KnUtil.setDataRowData(_des_row, "customer_request_time", _src_obj.customer_request_time);
            KnUtil.setDataRowData(_des_row, "customer_request_memo", _src_obj.customer_request_memo);
            KnUtil.setDataRowData(_des_row, "driver_id", _src_obj.driver_id);
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_num", _src_obj.driver_num);
            KnUtil.setDataRowData(_des_row, "driver_company_level_1_id", _src_obj.driver_company_level_1_id);
            KnUtil.setDataRowData(_des_row, "driver_company_level_2_id", _src_obj.driver_company_level_2_id);
            KnUtil.setDataRowData(_des_row, "driver_company_level_3_id", _src_obj.driver_company_level_3_id);
            KnUtil.setDataRowData(_des_row, "driver_company_level_4_id", _src_obj.driver_company_level_4_id);
            KnUtil.setDataRowData(_des_row, "driver_company_parent_id", _src_obj.driver_company_parent_id);
            KnUtil.setDataRowData(_des_row, "driver_company_id", _src_obj.driver_company_id);
            KnUtil.setDataRowData(_des_row, "driver_order_fee", _src_obj.driver_order_fee);
            KnUtil.setDataRowData(_des_row, "driver_shop_cost_discount_amount", _src_obj.driver_shop_cost_discount_amount);
            KnUtil.setDataRowData(_des_row, "driver_order_flag", _src_obj.driver_order_flag);
            KnUtil.setDataRowData(_des_row, "driver_memo", _src_obj.driver_memo);
            KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
            KnUtil.setDataRowData(_des_row, "driver_device_num", _src_obj.driver_device_num);
            KnUtil.setDataRowData(_des_row, "obtain_company_id", _src_obj.obtain_company_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_name", _src_obj.obtain_company_name);
            KnUtil.setDataRowData(_des_row, "obtain_company_level_1_id", _src_obj.obtain_company_level_1_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_level_2_id", _src_obj.obtain_company_level_2_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_level_3_id", _src_obj.obtain_company_level_3_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_level_4_id", _src_obj.obtain_company_level_4_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_parent_id", _src_obj.obtain_company_parent_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_price", _src_obj.obtain_company_price);
            KnUtil.setDataRowData(_des_row, "obtain_company_order_fee", _src_obj.obtain_company_order_fee);
            KnUtil.setDataRowData(_des_row, "obtain_company_order_flag", _src_obj.obtain_company_order_flag);
            KnUtil.setDataRowData(_des_row, "message_type_cd", _src_obj.message_type_cd);
            KnUtil.setDataRowData(_des_row, "message_flag", _src_obj.message_flag);
            KnUtil.setDataRowData(_des_row, "message_0", _src_obj.message_0);
            KnUtil.setDataRowData(_des_row, "message_1", _src_obj.message_1);
            KnUtil.setDataRowData(_des_row, "message_memo", _src_obj.message_memo);
            KnUtil.setDataRowData(_des_row, "picture_type_cd", _src_obj.picture_type_cd);
            KnUtil.setDataRowData(_des_row, "picture_flag", _src_obj.picture_flag);
            KnUtil.setDataRowData(_des_row, "picture_text", _src_obj.picture_text);
            KnUtil.setDataRowData(_des_row, "picture_url", _src_obj.picture_url);
            KnUtil.setDataRowData(_des_row, "shop_cost_fast_amount", _src_obj.shop_cost_fast_amount);
            KnUtil.setDataRowData(_des_row, "shop_cost_fast_time", _src_obj.shop_cost_fast_time);
            KnUtil.setDataRowData(_des_row, "shop_cost_memo", _src_obj.shop_cost_memo);
            KnUtil.setDataRowData(_des_row, "req_locate_memo", _src_obj.req_locate_memo);
            KnUtil.setDataRowData(_des_row, "calculate_info_flag", _src_obj.calculate_info_flag);
            KnUtil.setDataRowData(_des_row, "locate_info_flag", _src_obj.locate_info_flag);
            KnUtil.setDataRowData(_des_row, "locate_ratio_distance", _src_obj.locate_ratio_distance);
            KnUtil.setDataRowData(_des_row, "shop_cost_company_support_amount_in_add_amt", _src_obj.shop_cost_company_support_amount_in_add_amt);
            KnUtil.setDataRowData(_des_row, "shop_cost_in_additional_amount", _src_obj.shop_cost_in_additional_amount);
            KnUtil.setDataRowData(_des_row, "shop_cost_in_additional_memo", _src_obj.shop_cost_in_additional_memo);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_in_add_amt", _src_obj.shop_order_fee_in_add_amt);
            KnUtil.setDataRowData(_des_row, "shop_cost_company_take_amount", _src_obj.shop_cost_company_take_amount);
            KnUtil.setDataRowData(_des_row, "shop_cost_tax_management_flag", _src_obj.shop_cost_tax_management_flag);
            KnUtil.setDataRowData(_des_row, "shop_cost_fast_flag", _src_obj.shop_cost_fast_flag);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_type_cd", _src_obj.driver_order_fee_type_cd);
            KnUtil.setDataRowData(_des_row, "order_company_type", _src_obj.order_company_type);
            KnUtil.setDataRowData(_des_row, "biz_num", _src_obj.biz_num);
            KnUtil.setDataRowData(_des_row, "extern_code", _src_obj.extern_code);
            KnUtil.setDataRowData(_des_row, "extern_data_string", _src_obj.extern_data_string);
            KnUtil.setDataRowData(_des_row, "pickup_plan_datetime", _src_obj.pickup_plan_datetime);
            KnUtil.setDataRowData(_des_row, "done_plan_datetime", _src_obj.done_plan_datetime);
        }


        /// <summary>
        /// 오더 정보 복사
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjOrder _obj)
        {
            // A null source leaves this object unchanged, with no return value to show it.
            if (null == _obj)
            {
                return;
            }

            // Copies every field one by one; each is a value type or a string, and strings cannot
            // be changed in place, so after the copy the two objects share nothing that could
            // change under the other.
            order_id = _obj.order_id;
            order_biz_date = _obj.order_biz_date;
            order_num = _obj.order_num;
            order_type_cd = _obj.order_type_cd;
            order_flag = _obj.order_flag;
            original_order_id = _obj.original_order_id;
            bind_order_id = _obj.bind_order_id;
            call_flag = _obj.call_flag;
            call_datetime = _obj.call_datetime;
            caller_line = _obj.caller_line;
            caller_id = _obj.caller_id;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            company_company_level_0_id = _obj.company_company_level_0_id;
            company_company_level_1_id = _obj.company_company_level_1_id;
            company_company_level_2_id = _obj.company_company_level_2_id;
            company_company_level_3_id = _obj.company_company_level_3_id;
            company_company_level_4_id = _obj.company_company_level_4_id;
            company_company_parent_id = _obj.company_company_parent_id;
            reg_user_id = _obj.reg_user_id;
            reg_user_login_id = _obj.reg_user_login_id;
            state_cd = _obj.state_cd;
            state_flag = _obj.state_flag;
            // The seven state dates are copied as they are, MinValue included, so an unset state
            // stays unset in the copy.
            date_1 = _obj.date_1;
            date_2 = _obj.date_2;
            date_3 = _obj.date_3;
            date_4 = _obj.date_4;
            date_5 = _obj.date_5;
            date_6 = _obj.date_6;
            date_7 = _obj.date_7;
            memo = _obj.memo;
            cancel_user_login_id = _obj.cancel_user_login_id;
            cancel_type_code = _obj.cancel_type_code;
            cancel_reason = _obj.cancel_reason;
            extra_int_data = _obj.extra_int_data;
            extra_var_data = _obj.extra_var_data;
            extra_flag = _obj.extra_flag;
            req_locate_level_0_code = _obj.req_locate_level_0_code;
            req_locate_level_1_code = _obj.req_locate_level_1_code;
            req_locate_level_2_code = _obj.req_locate_level_2_code;
            req_locate_level_3_code = _obj.req_locate_level_3_code;
            req_locate_crypt_x = _obj.req_locate_crypt_x;
            req_locate_crypt_y = _obj.req_locate_crypt_y;
            req_locate_name = _obj.req_locate_name;
            req_locate_address = _obj.req_locate_address;
            req_locate_alternative_address = _obj.req_locate_alternative_address;
            req_person_name = _obj.req_person_name;
            req_person_tel_num = _obj.req_person_tel_num;
            dpt_locate_level_0_code = _obj.dpt_locate_level_0_code;
            dpt_locate_level_1_code = _obj.dpt_locate_level_1_code;
            dpt_locate_level_2_code = _obj.dpt_locate_level_2_code;
            dpt_locate_level_3_code = _obj.dpt_locate_level_3_code;
            dpt_locate_crypt_x = _obj.dpt_locate_crypt_x;
            dpt_locate_crypt_y = _obj.dpt_locate_crypt_y;
            dpt_locate_name = _obj.dpt_locate_name;
            dpt_locate_address = _obj.dpt_locate_address;
            dpt_locate_alternative_address = _obj.dpt_locate_alternative_address;
            dpt_locate_pre = _obj.dpt_locate_pre;
            dpt_locate_tail = _obj.dpt_locate_tail;
            dpt_locate_memo = _obj.dpt_locate_memo;
            dpt_person_name = _obj.dpt_person_name;
            dpt_person_tel_num = _obj.dpt_person_tel_num;
            dpt_person_memo = _obj.dpt_person_memo;
            arv_locate_level_0_code = _obj.arv_locate_level_0_code;
            arv_locate_level_1_code = _obj.arv_locate_level_1_code;
            arv_locate_level_2_code = _obj.arv_locate_level_2_code;
            arv_locate_level_3_code = _obj.arv_locate_level_3_code;
            arv_locate_crypt_x = _obj.arv_locate_crypt_x;
            arv_locate_crypt_y = _obj.arv_locate_crypt_y;
            arv_locate_name = _obj.arv_locate_name;
            arv_locate_address = _obj.arv_locate_address;
            arv_locate_alternative_address = _obj.arv_locate_alternative_address;
            arv_locate_memo = _obj.arv_locate_memo;
            arv_person_name = _obj.arv_person_name;
            arv_person_tel_num = _obj.arv_person_tel_num;
            arv_person_memo = _obj.arv_person_memo;
            locate_route_count = _obj.locate_route_count;
            locate_distance = _obj.locate_distance;
            company_product_group_code = _obj.company_product_group_code;
            company_product_group_name = _obj.company_product_group_name;
            company_product_code = _obj.company_product_code;
            company_product_name = _obj.company_product_name;
            company_product_memo = _obj.company_product_memo;
            company_product_price = _obj.company_product_price;
            company_product_supply_price = _obj.company_product_supply_price;
            shop_id = _obj.shop_id;
            shop_name = _obj.shop_name;
            shop_type_cd = _obj.shop_type_cd;
            shop_cost = _obj.shop_cost;
            shop_cost_tax_amount = _obj.shop_cost_tax_amount;
            shop_cost_pay_type_cd = _obj.shop_cost_pay_type_cd;
            shop_cost_pay_step = _obj.shop_cost_pay_step;
            shop_use_point = _obj.shop_use_point;
            shop_cost_company_support_amount = _obj.shop_cost_company_support_amount;
            shop_order_fee = _obj.shop_order_fee;
            shop_request_option = _obj.shop_request_option;
            shop_request_time = _obj.shop_request_time;
            shop_request_memo = _obj.shop_request_memo;
            shop_product_group_code = _obj.shop_product_group_code;
            shop_product_group_name = _obj.shop_product_group_name;
            shop_product_code = _obj.shop_product_code;
            shop_product_name = _obj.shop_product_name;
            shop_product_memo = _obj.shop_product_memo;
            shop_product_price = _obj.shop_product_price;
            shop_product_supply_price = _obj.shop_product_supply_price;
            customer_id = _obj.customer_id;
            customer_name = _obj.customer_name;
            customer_type_cd = _obj.customer_type_cd;
            customer_tel_num = _obj.customer_tel_num;
            customer_cost = _obj.customer_cost;
            customer_additional_cost = _obj.customer_additional_cost;
            customer_additional_cost_flag = _obj.customer_additional_cost_flag;
            customer_additional_cost_memo = _obj.customer_additional_cost_memo;
            customer_cost_tax_amount = _obj.customer_cost_tax_amount;
            original_customer_pay_type_cd = _obj.original_customer_pay_type_cd;
            customer_pay_type_cd = _obj.customer_pay_type_cd;
            customer_pay_type_memo = _obj.customer_pay_type_memo;
            customer_pay_step = _obj.customer_pay_step;
            customer_pay_step_memo = _obj.customer_pay_step_memo;
            customer_use_point = _obj.customer_use_point;
            customer_request_option = _obj.customer_request_option;
            customer_request_option_flag = _obj.customer_request_option_flag;
            customer_request_date = _obj.customer_request_date;
            customer_request_time = _obj.customer_request_time;
            customer_request_memo = _obj.customer_request_memo;
            driver_id = _obj.driver_id;
            driver_name = _obj.driver_name;
            driver_num = _obj.driver_num;
            driver_company_level_1_id = _obj.driver_company_level_1_id;
            driver_company_level_2_id = _obj.driver_company_level_2_id;
            driver_company_level_3_id = _obj.driver_company_level_3_id;
            driver_company_level_4_id = _obj.driver_company_level_4_id;
            driver_company_parent_id = _obj.driver_company_parent_id;
            driver_company_id = _obj.driver_company_id;
            driver_order_fee = _obj.driver_order_fee;
            driver_shop_cost_discount_amount = _obj.driver_shop_cost_discount_amount;
            driver_order_flag = _obj.driver_order_flag;
            driver_memo = _obj.driver_memo;
            driver_contact_num = _obj.driver_contact_num;
            driver_device_num = _obj.driver_device_num;
            obtain_company_id = _obj.obtain_company_id;
            obtain_company_name = _obj.obtain_company_name;
            obtain_company_level_1_id = _obj.obtain_company_level_1_id;
            obtain_company_level_2_id = _obj.obtain_company_level_2_id;
            obtain_company_level_3_id = _obj.obtain_company_level_3_id;
            obtain_company_level_4_id = _obj.obtain_company_level_4_id;
            obtain_company_parent_id = _obj.obtain_company_parent_id;
            obtain_company_price = _obj.obtain_company_price;
            obtain_company_order_fee = _obj.obtain_company_order_fee;
            obtain_company_order_flag = _obj.obtain_company_order_flag;
            message_type_cd = _obj.message_type_cd;
            message_flag = _obj.message_flag;
            message_0 = _obj.message_0;
            message_1 = _obj.message_1;
            message_memo = _obj.message_memo;
            picture_type_cd = _obj.picture_type_cd;
            picture_flag = _obj.picture_flag;
            picture_text = _obj.picture_text;
            picture_url = _obj.picture_url;
            shop_cost_fast_amount = _obj.shop_cost_fast_amount;
            shop_cost_fast_time = _obj.shop_cost_fast_time;
            shop_cost_memo = _obj.shop_cost_memo;
            req_locate_memo = _obj.req_locate_memo;
            calculate_info_flag = _obj.calculate_info_flag;
            locate_info_flag = _obj.locate_info_flag;
            locate_ratio_distance = _obj.locate_ratio_distance;
            shop_cost_company_support_amount_in_add_amt = _obj.shop_cost_company_support_amount_in_add_amt;
            shop_cost_in_additional_amount = _obj.shop_cost_in_additional_amount;
            shop_cost_in_additional_memo = _obj.shop_cost_in_additional_memo;
            shop_order_fee_in_add_amt = _obj.shop_order_fee_in_add_amt;
            shop_cost_company_take_amount = _obj.shop_cost_company_take_amount;
            shop_cost_tax_management_flag = _obj.shop_cost_tax_management_flag;
            shop_cost_fast_flag = _obj.shop_cost_fast_flag;
            driver_order_fee_type_cd = _obj.driver_order_fee_type_cd;
            order_company_type = _obj.order_company_type;
            biz_num = _obj.biz_num;
            extern_code = _obj.extern_code;
            extern_data_string = _obj.extern_data_string;
            pickup_plan_datetime = _obj.pickup_plan_datetime;
            done_plan_datetime = _obj.done_plan_datetime;
        }


        /// <summary>
        /// 오더 정보 로드 (테이블 로우)
        /// Columns that the row lacks read as empty values. Returns false for a null row or a
        /// row that cannot be read.
        /// </summary>
        /// <param name="_dr"></param>
        public bool setObj(DataRow _dr)
        {
            // A null row returns false and leaves every field untouched.
            if (null == _dr)
            {
                return false;
            }

            // Fields are assigned one after another, so an exception partway leaves the earlier
            // fields taken from the row and the later ones as they were; a caller that needs a
            // clean object runs initObj first, as loadFromDB does.
            try
            {
                // Each field uses the KnUtil reader of its own type: Int64 for order_id and the
                // other order ids, Int32 for codes and amounts, Double for coordinates, DateTime
                // for the dates and String for text.
                order_id = KnUtil.getDataRowInt64(_dr, "order_id");
                order_biz_date = KnUtil.getDataRowInt32(_dr, "order_biz_date");
                order_num = KnUtil.getDataRowString(_dr, "order_num");
                order_type_cd = KnUtil.getDataRowInt32(_dr, "order_type_cd");
                order_flag = KnUtil.getDataRowInt32(_dr, "order_flag");
                original_order_id = KnUtil.getDataRowInt64(_dr, "original_order_id");
                bind_order_id = KnUtil.getDataRowInt64(_dr, "bind_order_id");
                call_flag = KnUtil.getDataRowInt32(_dr, "call_flag");
                // call_datetime and the date fields are read as DateTime, so they pair with the
                // DateTime columns of makeTableSchema.
                call_datetime = KnUtil.getDataRowDateTime(_dr, "call_datetime");
                caller_line = KnUtil.getDataRowString(_dr, "caller_line");
                caller_id = KnUtil.getDataRowString(_dr, "caller_id");
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");
                company_company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_company_level_0_id");
                company_company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_company_level_1_id");
                company_company_level_2_id = KnUtil.getDataRowInt32(_dr, "company_company_level_2_id");
                company_company_level_3_id = KnUtil.getDataRowInt32(_dr, "company_company_level_3_id");
                company_company_level_4_id = KnUtil.getDataRowInt32(_dr, "company_company_level_4_id");
                company_company_parent_id = KnUtil.getDataRowInt32(_dr, "company_company_parent_id");
                reg_user_id = KnUtil.getDataRowInt32(_dr, "reg_user_id");
                reg_user_login_id = KnUtil.getDataRowString(_dr, "reg_user_login_id");
                state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                state_flag = KnUtil.getDataRowInt32(_dr, "state_flag");
                date_1 = KnUtil.getDataRowDateTime(_dr, "date_1");
                date_2 = KnUtil.getDataRowDateTime(_dr, "date_2");
                date_3 = KnUtil.getDataRowDateTime(_dr, "date_3");
                date_4 = KnUtil.getDataRowDateTime(_dr, "date_4");
                date_5 = KnUtil.getDataRowDateTime(_dr, "date_5");
                date_6 = KnUtil.getDataRowDateTime(_dr, "date_6");
                date_7 = KnUtil.getDataRowDateTime(_dr, "date_7");
                memo = KnUtil.getDataRowString(_dr, "memo");
                cancel_user_login_id = KnUtil.getDataRowString(_dr, "cancel_user_login_id");
                cancel_type_code = KnUtil.getDataRowInt32(_dr, "cancel_type_code");
                cancel_reason = KnUtil.getDataRowString(_dr, "cancel_reason");
                extra_int_data = KnUtil.getDataRowInt32(_dr, "extra_int_data");
                extra_var_data = KnUtil.getDataRowString(_dr, "extra_var_data");
                extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
                req_locate_level_0_code = KnUtil.getDataRowInt32(_dr, "req_locate_level_0_code");
                req_locate_level_1_code = KnUtil.getDataRowInt32(_dr, "req_locate_level_1_code");
                req_locate_level_2_code = KnUtil.getDataRowInt32(_dr, "req_locate_level_2_code");
                req_locate_level_3_code = KnUtil.getDataRowInt32(_dr, "req_locate_level_3_code");
                // Coordinates are read as doubles, the same type setTableData writes.
                req_locate_crypt_x = KnUtil.getDataRowDouble(_dr, "req_locate_crypt_x");
                req_locate_crypt_y = KnUtil.getDataRowDouble(_dr, "req_locate_crypt_y");
                req_locate_name = KnUtil.getDataRowString(_dr, "req_locate_name");
                req_locate_address = KnUtil.getDataRowString(_dr, "req_locate_address");
                req_locate_alternative_address = KnUtil.getDataRowString(_dr, "req_locate_alternative_address");
                req_person_name = KnUtil.getDataRowString(_dr, "req_person_name");
                req_person_tel_num = KnUtil.getDataRowString(_dr, "req_person_tel_num");
                dpt_locate_level_0_code = KnUtil.getDataRowInt32(_dr, "dpt_locate_level_0_code");
                dpt_locate_level_1_code = KnUtil.getDataRowInt32(_dr, "dpt_locate_level_1_code");
                dpt_locate_level_2_code = KnUtil.getDataRowInt32(_dr, "dpt_locate_level_2_code");
                dpt_locate_level_3_code = KnUtil.getDataRowInt32(_dr, "dpt_locate_level_3_code");
                dpt_locate_crypt_x = KnUtil.getDataRowDouble(_dr, "dpt_locate_crypt_x");
                dpt_locate_crypt_y = KnUtil.getDataRowDouble(_dr, "dpt_locate_crypt_y");
                dpt_locate_name = KnUtil.getDataRowString(_dr, "dpt_locate_name");
                dpt_locate_address = KnUtil.getDataRowString(_dr, "dpt_locate_address");
                dpt_locate_alternative_address = KnUtil.getDataRowString(_dr, "dpt_locate_alternative_address");
                dpt_locate_pre = KnUtil.getDataRowString(_dr, "dpt_locate_pre");
                dpt_locate_tail = KnUtil.getDataRowString(_dr, "dpt_locate_tail");
                dpt_locate_memo = KnUtil.getDataRowString(_dr, "dpt_locate_memo");
                dpt_person_name = KnUtil.getDataRowString(_dr, "dpt_person_name");
                dpt_person_tel_num = KnUtil.getDataRowString(_dr, "dpt_person_tel_num");
                dpt_person_memo = KnUtil.getDataRowString(_dr, "dpt_person_memo");
                arv_locate_level_0_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_0_code");
                arv_locate_level_1_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_1_code");
                arv_locate_level_2_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_2_code");
                arv_locate_level_3_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_3_code");
                arv_locate_crypt_x = KnUtil.getDataRowDouble(_dr, "arv_locate_crypt_x");
                arv_locate_crypt_y = KnUtil.getDataRowDouble(_dr, "arv_locate_crypt_y");
                arv_locate_name = KnUtil.getDataRowString(_dr, "arv_locate_name");
                arv_locate_address = KnUtil.getDataRowString(_dr, "arv_locate_address");
                arv_locate_alternative_address = KnUtil.getDataRowString(_dr, "arv_locate_alternative_address");
                arv_locate_memo = KnUtil.getDataRowString(_dr, "arv_locate_memo");
                arv_person_name = KnUtil.getDataRowString(_dr, "arv_person_name");
                arv_person_tel_num = KnUtil.getDataRowString(_dr, "arv_person_tel_num");
                arv_person_memo = KnUtil.getDataRowString(_dr, "arv_person_memo");
                locate_route_count = KnUtil.getDataRowInt32(_dr, "locate_route_count");
                locate_distance = KnUtil.getDataRowInt32(_dr, "locate_distance");
                company_product_group_code = KnUtil.getDataRowString(_dr, "company_product_group_code");
                company_product_group_name = KnUtil.getDataRowString(_dr, "company_product_group_name");
                company_product_code = KnUtil.getDataRowString(_dr, "company_product_code");
                company_product_name = KnUtil.getDataRowString(_dr, "company_product_name");
                company_product_memo = KnUtil.getDataRowString(_dr, "company_product_memo");
                company_product_price = KnUtil.getDataRowInt32(_dr, "company_product_price");
                company_product_supply_price = KnUtil.getDataRowInt32(_dr, "company_product_supply_price");
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                shop_name = KnUtil.getDataRowString(_dr, "shop_name");
                shop_type_cd = KnUtil.getDataRowInt32(_dr, "shop_type_cd");
                shop_cost = KnUtil.getDataRowInt32(_dr, "shop_cost");
                shop_cost_tax_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_tax_amount");
                shop_cost_pay_type_cd = KnUtil.getDataRowInt32(_dr, "shop_cost_pay_type_cd");
                shop_cost_pay_step = KnUtil.getDataRowInt32(_dr, "shop_cost_pay_step");
                shop_use_point = KnUtil.getDataRowInt32(_dr, "shop_use_point");
                shop_cost_company_support_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_support_amount");
                shop_order_fee = KnUtil.getDataRowInt32(_dr, "shop_order_fee");
                shop_request_option = KnUtil.getDataRowInt32(_dr, "shop_request_option");
                shop_request_time = KnUtil.getDataRowInt32(_dr, "shop_request_time");
                shop_request_memo = KnUtil.getDataRowString(_dr, "shop_request_memo");
                shop_product_group_code = KnUtil.getDataRowString(_dr, "shop_product_group_code");
                shop_product_group_name = KnUtil.getDataRowString(_dr, "shop_product_group_name");
                shop_product_code = KnUtil.getDataRowString(_dr, "shop_product_code");
                shop_product_name = KnUtil.getDataRowString(_dr, "shop_product_name");
                shop_product_memo = KnUtil.getDataRowString(_dr, "shop_product_memo");
                shop_product_price = KnUtil.getDataRowInt32(_dr, "shop_product_price");
                shop_product_supply_price = KnUtil.getDataRowInt32(_dr, "shop_product_supply_price");
                customer_id = KnUtil.getDataRowInt32(_dr, "customer_id");
                customer_name = KnUtil.getDataRowString(_dr, "customer_name");
                customer_type_cd = KnUtil.getDataRowInt32(_dr, "customer_type_cd");
                customer_tel_num = KnUtil.getDataRowString(_dr, "customer_tel_num");
                customer_cost = KnUtil.getDataRowInt32(_dr, "customer_cost");
                customer_additional_cost = KnUtil.getDataRowInt32(_dr, "customer_additional_cost");
                customer_additional_cost_flag = KnUtil.getDataRowInt32(_dr, "customer_additional_cost_flag");
                customer_additional_cost_memo = KnUtil.getDataRowString(_dr, "customer_additional_cost_memo");
                customer_cost_tax_amount = KnUtil.getDataRowInt32(_dr, "customer_cost_tax_amount");
                original_customer_pay_type_cd = KnUtil.getDataRowInt32(_dr, "original_customer_pay_type_cd");
                customer_pay_type_cd = KnUtil.getDataRowInt32(_dr, "customer_pay_type_cd");
                customer_pay_type_memo = KnUtil.getDataRowString(_dr, "customer_pay_type_memo");
                customer_pay_step = KnUtil.getDataRowInt32(_dr, "customer_pay_step");
                customer_pay_step_memo = KnUtil.getDataRowString(_dr, "customer_pay_step_memo");
                customer_use_point = KnUtil.getDataRowInt32(_dr, "customer_use_point");
                customer_request_option = KnUtil.getDataRowInt32(_dr, "customer_request_option");
                customer_request_option_flag = KnUtil.getDataRowInt32(_dr, "customer_request_option_flag");
                customer_request_date = KnUtil.getDataRowInt32(_dr, "customer_request_date");
                customer_request_time = KnUtil.getDataRowInt32(_dr, "customer_request_time");
                customer_request_memo = KnUtil.getDataRowString(_dr, "customer_request_memo");
                driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                driver_name = KnUtil.getDataRowString(_dr, "driver_name");
                driver_num = KnUtil.getDataRowString(_dr, "driver_num");
                driver_company_level_1_id = KnUtil.getDataRowInt32(_dr, "driver_company_level_1_id");
                driver_company_level_2_id = KnUtil.getDataRowInt32(_dr, "driver_company_level_2_id");
                driver_company_level_3_id = KnUtil.getDataRowInt32(_dr, "driver_company_level_3_id");
                driver_company_level_4_id = KnUtil.getDataRowInt32(_dr, "driver_company_level_4_id");
                driver_company_parent_id = KnUtil.getDataRowInt32(_dr, "driver_company_parent_id");
                driver_company_id = KnUtil.getDataRowInt32(_dr, "driver_company_id");
                driver_order_fee = KnUtil.getDataRowInt32(_dr, "driver_order_fee");
                driver_shop_cost_discount_amount = KnUtil.getDataRowInt32(_dr, "driver_shop_cost_discount_amount");
                driver_order_flag = KnUtil.getDataRowInt32(_dr, "driver_order_flag");
                driver_memo = KnUtil.getDataRowString(_dr, "driver_memo");
                driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
                driver_device_num = KnUtil.getDataRowString(_dr, "driver_device_num");
                obtain_company_id = KnUtil.getDataRowInt32(_dr, "obtain_company_id");
                obtain_company_name = KnUtil.getDataRowString(_dr, "obtain_company_name");
                obtain_company_level_1_id = KnUtil.getDataRowInt32(_dr, "obtain_company_level_1_id");
                obtain_company_level_2_id = KnUtil.getDataRowInt32(_dr, "obtain_company_level_2_id");
                obtain_company_level_3_id = KnUtil.getDataRowInt32(_dr, "obtain_company_level_3_id");
                obtain_company_level_4_id = KnUtil.getDataRowInt32(_dr, "obtain_company_level_4_id");
                obtain_company_parent_id = KnUtil.getDataRowInt32(_dr, "obtain_company_parent_id");
                obtain_company_price = KnUtil.getDataRowInt32(_dr, "obtain_company_price");
                obtain_company_order_fee = KnUtil.getDataRowInt32(_dr, "obtain_company_order_fee");
                obtain_company_order_flag = KnUtil.getDataRowInt32(_dr, "obtain_company_order_flag");
                message_type_cd = KnUtil.getDataRowInt32(_dr, "message_type_cd");
                message_flag = KnUtil.getDataRowInt32(_dr, "message_flag");
                message_0 = KnUtil.getDataRowString(_dr, "message_0");
                message_1 = KnUtil.getDataRowString(_dr, "message_1");
                message_memo = KnUtil.getDataRowString(_dr, "message_memo");
                picture_type_cd = KnUtil.getDataRowInt32(_dr, "picture_type_cd");
                picture_flag = KnUtil.getDataRowInt32(_dr, "picture_flag");
                picture_text = KnUtil.getDataRowString(_dr, "picture_text");
                picture_url = KnUtil.getDataRowString(_dr, "picture_url");
                shop_cost_fast_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_amount");
                shop_cost_fast_time = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_time");
                shop_cost_memo = KnUtil.getDataRowString(_dr, "shop_cost_memo");
                req_locate_memo = KnUtil.getDataRowString(_dr, "req_locate_memo");
                calculate_info_flag = KnUtil.getDataRowInt32(_dr, "calculate_info_flag");
                locate_info_flag = KnUtil.getDataRowInt32(_dr, "locate_info_flag");
                locate_ratio_distance = KnUtil.getDataRowInt32(_dr, "locate_ratio_distance");
                shop_cost_company_support_amount_in_add_amt = KnUtil.getDataRowInt32(_dr, "shop_cost_company_support_amount_in_add_amt");
                shop_cost_in_additional_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_in_additional_amount");
                shop_cost_in_additional_memo = KnUtil.getDataRowString(_dr, "shop_cost_in_additional_memo");
                shop_order_fee_in_add_amt = KnUtil.getDataRowInt32(_dr, "shop_order_fee_in_add_amt");
                shop_cost_company_take_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_take_amount");
                shop_cost_tax_management_flag = KnUtil.getDataRowInt32(_dr, "shop_cost_tax_management_flag");
                shop_cost_fast_flag = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_flag");
                driver_order_fee_type_cd = KnUtil.getDataRowInt32(_dr, "driver_order_fee_type_cd");
                order_company_type = KnUtil.getDataRowInt32(_dr, "order_company_type");
                biz_num = KnUtil.getDataRowString(_dr, "biz_num");
                extern_code = KnUtil.getDataRowString(_dr, "extern_code");
                extern_data_string = KnUtil.getDataRowString(_dr, "extern_data_string");
                // The plan times are read as strings, like every other text column.
                pickup_plan_datetime = KnUtil.getDataRowString(_dr, "pickup_plan_datetime");
                done_plan_datetime = KnUtil.getDataRowString(_dr, "done_plan_datetime");
            }
            catch (Exception e)
            {
                // The exception text goes to AppCore.detectException and the caller sees only
                // false; fields already assigned before the exception keep their new values.
                AppCore.detectException(e.Message);
                return false;
            }

            return true;
        }


        /// <summary>
        /// 두 오더의 정보가 같은지 비교
        /// </summary>
        /// <param name="_obj"></param>
        /// <returns></returns>
        public bool compareOrderInfo(ObjOrder _obj)
        {
            // A null argument always counts as different.
            if (null == _obj)
            {
                return false;
            }

            // The leading true only lets every field line begin with &&; evaluation stops at the
            // first field that differs. The static string.Equals does not throw on null and treats
            // null as equal only to null, never to an empty string. DateTime values compare by
            // ticks and doubles compare exactly.
            return true
                && order_id == _obj.order_id
                && order_biz_date == _obj.order_biz_date
                && string.Equals(order_num, _obj.order_num)
                && order_type_cd == _obj.order_type_cd
                && order_flag == _obj.order_flag
                && original_order_id == _obj.original_order_id
                && bind_order_id == _obj.bind_order_id
                && call_flag == _obj.call_flag
                && call_datetime == _obj.call_datetime
                && string.Equals(caller_line, _obj.caller_line)
                && string.Equals(caller_id, _obj.caller_id)
                && company_id == _obj.company_id
                && string.Equals(company_name, _obj.company_name)
                && company_company_level_0_id == _obj.company_company_level_0_id
                && company_company_level_1_id == _obj.company_company_level_1_id
                && company_company_level_2_id == _obj.company_company_level_2_id
                && company_company_level_3_id == _obj.company_company_level_3_id
                && company_company_level_4_id == _obj.company_company_level_4_id
                && company_company_parent_id == _obj.company_company_parent_id
                && reg_user_id == _obj.reg_user_id
                && string.Equals(reg_user_login_id, _obj.reg_user_login_id)
                && state_cd == _obj.state_cd
                && state_flag == _obj.state_flag
                && date_1 == _obj.date_1
                && date_2 == _obj.date_2
                && date_3 == _obj.date_3
                && date_4 == _obj.date_4
                && date_5 == _obj.date_5
                && date_6 == _obj.date_6
                && date_7 == _obj.date_7
                && string.Equals(memo, _obj.memo)
                && string.Equals(cancel_user_login_id, _obj.cancel_user_login_id)
                && cancel_type_code == _obj.cancel_type_code
                && string.Equals(cancel_reason, _obj.cancel_reason)
                && extra_int_data == _obj.extra_int_data
                && string.Equals(extra_var_data, _obj.extra_var_data)
                && extra_flag == _obj.extra_flag
                && req_locate_level_0_code == _obj.req_locate_level_0_code
                && req_locate_level_1_code == _obj.req_locate_level_1_code
                && req_locate_level_2_code == _obj.req_locate_level_2_code
                && req_locate_level_3_code == _obj.req_locate_level_3_code
                && req_locate_crypt_x == _obj.req_locate_crypt_x
                && req_locate_crypt_y == _obj.req_locate_crypt_y
                && string.Equals(req_locate_name, _obj.req_locate_name)
                && string.Equals(req_locate_address, _obj.req_locate_address)
                && string.Equals(req_locate_alternative_address, _obj.req_locate_alternative_address)
                && string.Equals(req_person_name, _obj.req_person_name)
                && string.Equals(req_person_tel_num, _obj.req_person_tel_num)
                && dpt_locate_level_0_code == _obj.dpt_locate_level_0_code
                && dpt_locate_level_1_code == _obj.dpt_locate_level_1_code
                && dpt_locate_level_2_code == _obj.dpt_locate_level_2_code
                && dpt_locate_level_3_code == _obj.dpt_locate_level_3_code
                && dpt_locate_crypt_x == _obj.dpt_locate_crypt_x
                && dpt_locate_crypt_y == _obj.dpt_locate_crypt_y
                && string.Equals(dpt_locate_name, _obj.dpt_locate_name)
                && string.Equals(dpt_locate_address, _obj.dpt_locate_address)
                && string.Equals(dpt_locate_alternative_address, _obj.dpt_locate_alternative_address)
                && string.Equals(dpt_locate_pre, _obj.dpt_locate_pre)
                && string.Equals(dpt_locate_tail, _obj.dpt_locate_tail)
                && string.Equals(dpt_locate_memo, _obj.dpt_locate_memo)
                && string.Equals(dpt_person_name, _obj.dpt_person_name)
                && string.Equals(dpt_person_tel_num, _obj.dpt_person_tel_num)
                && string.Equals(dpt_person_memo, _obj.dpt_person_memo)
                && arv_locate_level_0_code == _obj.arv_locate_level_0_code
                && arv_locate_level_1_code == _obj.arv_locate_level_1_code
                && arv_locate_level_2_code == _obj.arv_locate_level_2_code
                && arv_locate_level_3_code == _obj.arv_locate_level_3_code
                && arv_locate_crypt_x == _obj.arv_locate_crypt_x
                && arv_locate_crypt_y == _obj.arv_locate_crypt_y
                && string.Equals(arv_locate_name, _obj.arv_locate_name)
                && string.Equals(arv_locate_address, _obj.arv_locate_address)
                && string.Equals(arv_locate_alternative_address, _obj.arv_locate_alternative_address)
                && string.Equals(arv_locate_memo, _obj.arv_locate_memo)
                && string.Equals(arv_person_name, _obj.arv_person_name)
                && string.Equals(arv_person_tel_num, _obj.arv_person_tel_num)
                && string.Equals(arv_person_memo, _obj.arv_person_memo)
                && locate_route_count == _obj.locate_route_count
                && locate_distance == _obj.locate_distance
                && string.Equals(company_product_group_code, _obj.company_product_group_code)
                && string.Equals(company_product_group_name, _obj.company_product_group_name)
                && string.Equals(company_product_code, _obj.company_product_code)
                && string.Equals(company_product_name, _obj.company_product_name)
                && string.Equals(company_product_memo, _obj.company_product_memo)
                && company_product_price == _obj.company_product_price
                && company_product_supply_price == _obj.company_product_supply_price
                && shop_id == _obj.shop_id
                && string.Equals(shop_name, _obj.shop_name)
                && shop_type_cd == _obj.shop_type_cd
                && shop_cost == _obj.shop_cost
                && shop_cost_tax_amount == _obj.shop_cost_tax_amount
                && shop_cost_pay_type_cd == _obj.shop_cost_pay_type_cd
                && shop_cost_pay_step == _obj.shop_cost_pay_step
                && shop_use_point == _obj.shop_use_point
                && shop_cost_company_support_amount == _obj.shop_cost_company_support_amount
                && shop_order_fee == _obj.shop_order_fee
                && shop_request_option == _obj.shop_request_option
                && shop_request_time == _obj.shop_request_time
                && string.Equals(shop_request_memo, _obj.shop_request_memo)
                && string.Equals(shop_product_group_code, _obj.shop_product_group_code)
                && string.Equals(shop_product_group_name, _obj.shop_product_group_name)
                && string.Equals(shop_product_code, _obj.shop_product_code)
                && string.Equals(shop_product_name, _obj.shop_product_name)
                && string.Equals(shop_product_memo, _obj.shop_product_memo)
                && shop_product_price == _obj.shop_product_price
                && shop_product_supply_price == _obj.shop_product_supply_price
                && customer_id == _obj.customer_id
                && string.Equals(customer_name, _obj.customer_name)
                && customer_type_cd == _obj.customer_type_cd
                && string.Equals(customer_tel_num, _obj.customer_tel_num)
                && customer_cost == _obj.customer_cost
                && customer_additional_cost == _obj.customer_additional_cost
                && customer_additional_cost_flag == _obj.customer_additional_cost_flag
                && string.Equals(customer_additional_cost_memo, _obj.customer_additional_cost_memo)
                && customer_cost_tax_amount == _obj.customer_cost_tax_amount
                && original_customer_pay_type_cd == _obj.original_customer_pay_type_cd
                && customer_pay_type_cd == _obj.customer_pay_type_cd
                && string.Equals(customer_pay_type_memo, _obj.customer_pay_type_memo)
                && customer_pay_step == _obj.customer_pay_step
                && string.Equals(customer_pay_step_memo, _obj.customer_pay_step_memo)
                && customer_use_point == _obj.customer_use_point
                && customer_request_option == _obj.customer_request_option
                && customer_request_option_flag == _obj.customer_request_option_flag
                && customer_request_date == _obj.customer_request_date
                && customer_request_time == _obj.customer_request_time
                && string.Equals(customer_request_memo, _obj.customer_request_memo)
                && driver_id == _obj.driver_id
                && string.Equals(driver_name, _obj.driver_name)
                && string.Equals(driver_num, _obj.driver_num)
                && driver_company_level_1_id == _obj.driver_company_level_1_id
                && driver_company_level_2_id == _obj.driver_company_level_2_id
                && driver_company_level_3_id == _obj.driver_company_level_3_id
                && driver_company_level_4_id == _obj.driver_company_level_4_id
                && driver_company_parent_id == _obj.driver_company_parent_id
                && driver_company_id == _obj.driver_company_id
                && driver_order_fee == _obj.driver_order_fee
                && driver_shop_cost_discount_amount == _obj.driver_shop_cost_discount_amount
                && driver_order_flag == _obj.driver_order_flag
                && string.Equals(driver_memo, _obj.driver_memo)
                && string.Equals(driver_contact_num, _obj.driver_contact_num)
                && string.Equals(driver_device_num, _obj.driver_device_num)
                && obtain_company_id == _obj.obtain_company_id
                && string.Equals(obtain_company_name, _obj.obtain_company_name)
                && obtain_company_level_1_id == _obj.obtain_company_level_1_id
                && obtain_company_level_2_id == _obj.obtain_company_level_2_id
                && obtain_company_level_3_id == _obj.obtain_company_level_3_id
                && obtain_company_level_4_id == _obj.obtain_company_level_4_id
                && obtain_company_parent_id == _obj.obtain_company_parent_id
                && obtain_company_price == _obj.obtain_company_price
                && obtain_company_order_fee == _obj.obtain_company_order_fee
                && obtain_company_order_flag == _obj.obtain_company_order_flag
                && message_type_cd == _obj.message_type_cd
                && message_flag == _obj.message_flag
                && string.Equals(message_0, _obj.message_0)
                && string.Equals(message_1, _obj.message_1)
                && string.Equals(message_memo, _obj.message_memo)
                && picture_type_cd == _obj.picture_type_cd
                && picture_flag == _obj.picture_flag
                && string.Equals(picture_text, _obj.picture_text)
                && string.Equals(picture_url, _obj.picture_url)
                && shop_cost_fast_amount == _obj.shop_cost_fast_amount
                && shop_cost_fast_time == _obj.shop_cost_fast_time
                && string.Equals(shop_cost_memo, _obj.shop_cost_memo)
                && string.Equals(req_locate_memo, _obj.req_locate_memo)
                && calculate_info_flag == _obj.calculate_info_flag
                && locate_info_flag == _obj.locate_info_flag
                && locate_ratio_distance == _obj.locate_ratio_distance
                && shop_cost_company_support_amount_in_add_amt == _obj.shop_cost_company_support_amount_in_add_amt
                && shop_cost_in_additional_amount == _obj.shop_cost_in_additional_amount
                && string.Equals(shop_cost_in_additional_memo, _obj.shop_cost_in_additional_memo)
                && shop_order_fee_in_add_amt == _obj.shop_order_fee_in_add_amt
                && shop_cost_company_take_amount == _obj.shop_cost_company_take_amount
                && shop_cost_tax_management_flag == _obj.shop_cost_tax_management_flag
                && shop_cost_fast_flag == _obj.shop_cost_fast_flag
                && driver_order_fee_type_cd == _obj.driver_order_fee_type_cd
                && order_company_type == _obj.order_company_type
                && string.Equals(biz_num, _obj.biz_num)
                && string.Equals(extern_code, _obj.extern_code)
                && string.Equals(extern_data_string, _obj.extern_data_string)
                && string.Equals(pickup_plan_datetime, _obj.pickup_plan_datetime)
                && string.Equals(done_plan_datetime, _obj.done_plan_datetime)
                ;
        }


        /// <summary>
        /// 상태 변경 패킷 정보를 오더에 반영
        /// The new state's time (date_1 .. date_7) is the packet's change time.
        /// </summary>
        /// <param name="_packet"></param>
        public void setOrderChangePacketData(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            // A null packet changes nothing.
            if (null == _packet)
            {
                return;
            }

            // State code and flags are replaced rather than merged, so any state_flag bit the
            // packet does not carry is cleared.
            state_cd = _packet.m_new_state_cd;
            state_flag = _packet.m_new_state_flag;

            // The driver and the driver's company chain come wholly from the packet, so a packet
            // with driver id 0 sets driver_id to 0. driver_num, driver_contact_num and
            // driver_device_num are not in the packet and keep whatever values they held.
            driver_id = _packet.m_new_driver_id;
            driver_name = _packet.m_new_driver_name;
            driver_company_level_1_id = _packet.m_driver_company_level_1_id;
            driver_company_level_2_id = _packet.m_driver_company_level_2_id;
            driver_company_level_3_id = _packet.m_driver_company_level_3_id;
            driver_company_level_4_id = _packet.m_driver_company_level_4_id;
            driver_company_parent_id = _packet.m_driver_company_parent_id;
            driver_company_id = _packet.m_driver_company_id;

            // The obtain_company group, price, fee and flag included, is overwritten the same way.
            obtain_company_id = _packet.m_obtain_company_id;
            obtain_company_name = _packet.m_obtain_company_name;
            obtain_company_level_1_id = _packet.m_obtain_company_level_1_id;
            obtain_company_level_2_id = _packet.m_obtain_company_level_2_id;
            obtain_company_level_3_id = _packet.m_obtain_company_level_3_id;
            obtain_company_level_4_id = _packet.m_obtain_company_level_4_id;
            obtain_company_parent_id = _packet.m_obtain_company_parent_id;
            obtain_company_price = _packet.m_obtain_company_price;
            obtain_company_order_fee = _packet.m_obtain_company_order_fee;
            obtain_company_order_flag = _packet.m_obtain_company_order_flag;

            // Ticks of 0 or less mean the packet brings no time, so the local clock is taken;
            // otherwise the ticks become a DateTime with an unspecified kind.
            DateTime change_datetime = (0 < _packet.m_change_datetime_ticks) ? new DateTime(_packet.m_change_datetime_ticks) : DateTime.Now;
            // Only codes 1 to 7 own a date slot; a change to 0, 8 or 9 updates state_cd and leaves
            // every date alone. Example: new state 3 with ticks for 10:05 sets date_3 to 10:05 and
            // leaves date_2 as it was.
            switch (_packet.m_new_state_cd)
            {
                case 1: date_1 = change_datetime; break;
                case 2: date_2 = change_datetime; break;
                case 3: date_3 = change_datetime; break;
                case 4: date_4 = change_datetime; break;
                case 5: date_5 = change_datetime; break;
                case 6: date_6 = change_datetime; break;
                case 7: date_7 = change_datetime; break;
            }
        }


        /// <summary>
        /// 상태 변경 패킷 정보를 테이블 로우에 반영
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_packet"></param>
        public static void setOrderChangePacketData(ref DataRow _des_row, ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            // A null row or packet leaves the row exactly as it is.
            if (null == _des_row || null == _packet)
            {
                return;
            }

            // The row is read into a scratch object, changed by the instance overload and written
            // back, so the packet rules live in one place; if the row cannot be read, nothing is
            // written back.
            ObjOrder obj = new ObjOrder();
            if (true == obj.setObj(_des_row))
            {
                obj.setOrderChangePacketData(_packet);
                // All columns are written, not only the changed ones, so the unchanged ones are
                // rewritten with the values just read from the same row.
                setTableData(ref _des_row, obj);
            }
        }


        /// <summary>
        /// 오더 추가 정보 플래그 확인
        /// </summary>
        public bool getOrderExtraFlag(ORDER_EXTRA_FLAG _flag)
        {
            // Masks extra_flag with the bit, and any overlap counts as set. Example: extra_flag 5
            // with FAST_DELIVERY (4) gives 4, so true; with IS_NEED_COMPLETE_SIGN (2) it gives 0,
            // so false.
            return 0 < (extra_flag & (int)_flag) ? true : false;
        }


        /// <summary>
        /// 오더 추가 정보 플래그 설정
        /// </summary>
        public void setOrderExtraFlag(ORDER_EXTRA_FLAG _flag, bool _is_set)
        {
            // Changes only the value in memory; SaveExtraFlagToDB is what stores it.
            if (true == _is_set)
            {
                // OR sets this bit and leaves the others; setting a bit that is already set
                // changes nothing. Example: 1 | 16384 = 16385.
                extra_flag |= (int)_flag;
            }
            else
            {
                // AND with the complement clears just this bit. Example: 16389 & ~4 = 16385.
                // Clearing BAECHA_STANDBY also clears FOOD_AFTER_BAECHA, since they share the bit.
                extra_flag &= (~(int)_flag);
            }
        }


        /// <summary>
        /// 라이더 오더 플래그 확인
        /// </summary>
        public bool getDriverOrderFlag(DRIVER_ORDER_FLAG _flag)
        {
            // The same masking as getOrderExtraFlag, applied to driver_order_flag. Example: 4097 &
            // IS_FORCED (1) = 1, so true.
            return 0 < (driver_order_flag & (int)_flag) ? true : false;
        }


        /// <summary>
        /// 상태 플래그 확인
        /// </summary>
        public static bool getStateFlag(STATE_FLAG _flag, int _state_flag)
        {
            // Static, so list code can test a raw state_flag taken from a grid row without
            // building an ObjOrder.
            return 0 < (_state_flag & (int)_flag) ? true : false;
        }


        /// <summary>
        /// 상태 플래그 이미지
        /// </summary>
        public static Bitmap getStateFlagImage(int _state_flag)
        {
            // Only the food-delay bit has an image; any state_flag without it gives null.
            if (true == getStateFlag(STATE_FLAG.ORDER_STATE_FLAG_DRIVER_SEND_FOOD_DELAY_EVENT, _state_flag))
            {
                return Resources.shop_notify_16x16;
            }

            return null;
        }


        /// <summary>
        /// DB에서 로드
        /// </summary>
        /// <param name="_order_id"></param>
        /// <returns></returns>
        public bool loadFromDB(long _order_id)
        {
            // Clears the object and fills it from ccp_Order_ObjLoad; the result is true only when
            // the loaded order_id is positive.
            return loadFromDB("ccp_Order_ObjLoad", _order_id);
        }


        /// <summary>
        /// DB에서 로드 (주문 상세 화면): the order row carries every field the detail screen shows.
        /// </summary>
        /// <param name="_order_id"></param>
        /// <returns></returns>
        public bool loadDetailFromDB(long _order_id)
        {
            // Goes through the same private loader and the same procedure as loadFromDB, so both
            // return the same fields.
            return loadFromDB("ccp_Order_ObjLoad", _order_id);
        }


        private bool loadFromDB(string _procedure_name, long _order_id)
        {
            // initObj first sets order_id to 0, so a connection that does not open, an empty
            // result and an exception all end as false.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        // Every procedure called in this class receives the login key as
                        // @_login_key, followed here by the order id.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_order_id", _order_id);

                        DataTable dt = conn.execDatatableProcedure(_procedure_name);
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            // Only the first row is read. setObj's own bool is not checked; the
                            // order_id test at the end decides the result.
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is reported and not thrown on; the caller sees only false.
                AppCore.detectException(e.Message);
            }

            // A row whose order_id reads as 0 also counts as not found, the same as no row at all.
            return 0 < order_id ? true : false;
        }


        /// <summary>
        /// 오더 정보를 DB에 기록
        /// ResultValue carries the saved order's id. _order_count_idx / _order_total_count number
        /// the pieces of an order split into several (0, 0 for a single order).
        /// </summary>
        /// <param name="_order_count_idx"></param>
        /// <param name="_order_total_count"></param>
        /// <returns></returns>
        public ObjProcedureResult saveToDB(int _order_count_idx, int _order_total_count)
        {
            // Starts with a default result; if the connection does not open, that default is
            // returned unchanged.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        // Each parameter is a field name with '@_' in front, one per field, so a
                        // field added to the class needs a parameter here as well as in the
                        // procedure.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_order_id", order_id);
                        conn.addParameter("@_order_biz_date", order_biz_date);
                        conn.addParameter("@_order_num", order_num);
                        conn.addParameter("@_order_type_cd", order_type_cd);
                        conn.addParameter("@_order_flag", order_flag);
                        conn.addParameter("@_original_order_id", original_order_id);
                        conn.addParameter("@_bind_order_id", bind_order_id);
                        conn.addParameter("@_call_flag", call_flag);
                        // DateTime fields go as text from KnUtil.formatDateTimeYMDHMS, MinValue
                        // included when a time was never set.
                        conn.addParameter("@_call_datetime", KnUtil.formatDateTimeYMDHMS(call_datetime));
                        conn.addParameter("@_caller_line", caller_line);
                        conn.addParameter("@_caller_id", caller_id);
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_company_name", company_name);
                        // The company chain goes as six ints, levels 0 to 4 and the parent; the
                        // driver and obtain chains further down send five, without level 0.
                        conn.addParameter("@_company_company_level_0_id", company_company_level_0_id);
                        conn.addParameter("@_company_company_level_1_id", company_company_level_1_id);
                        conn.addParameter("@_company_company_level_2_id", company_company_level_2_id);
                        conn.addParameter("@_company_company_level_3_id", company_company_level_3_id);
                        conn.addParameter("@_company_company_level_4_id", company_company_level_4_id);
                        conn.addParameter("@_company_company_parent_id", company_company_parent_id);
                        conn.addParameter("@_reg_user_id", reg_user_id);
                        conn.addParameter("@_reg_user_login_id", reg_user_login_id);
                        // state_cd and state_flag go as they are in memory; the seven dates follow
                        // as formatted text.
                        conn.addParameter("@_state_cd", state_cd);
                        conn.addParameter("@_state_flag", state_flag);
                        conn.addParameter("@_date_1", KnUtil.formatDateTimeYMDHMS(date_1));
                        conn.addParameter("@_date_2", KnUtil.formatDateTimeYMDHMS(date_2));
                        conn.addParameter("@_date_3", KnUtil.formatDateTimeYMDHMS(date_3));
                        conn.addParameter("@_date_4", KnUtil.formatDateTimeYMDHMS(date_4));
                        conn.addParameter("@_date_5", KnUtil.formatDateTimeYMDHMS(date_5));
                        conn.addParameter("@_date_6", KnUtil.formatDateTimeYMDHMS(date_6));
                        conn.addParameter("@_date_7", KnUtil.formatDateTimeYMDHMS(date_7));
                        conn.addParameter("@_memo", memo);
                        conn.addParameter("@_cancel_user_login_id", cancel_user_login_id);
                        conn.addParameter("@_cancel_type_code", cancel_type_code);
                        conn.addParameter("@_cancel_reason", cancel_reason);
                        conn.addParameter("@_extra_int_data", extra_int_data);
                        conn.addParameter("@_extra_var_data", extra_var_data);
                        // extra_flag goes whole here; SaveExtraFlagToDB can also store it alone
                        // without the rest of the order.
                        conn.addParameter("@_extra_flag", extra_flag);
                        // The req_, dpt_ and arv_ groups go in the same order as the fields, with
                        // coordinates as doubles.
                        conn.addParameter("@_req_locate_level_0_code", req_locate_level_0_code);
                        conn.addParameter("@_req_locate_level_1_code", req_locate_level_1_code);
                        conn.addParameter("@_req_locate_level_2_code", req_locate_level_2_code);
                        conn.addParameter("@_req_locate_level_3_code", req_locate_level_3_code);
                        conn.addParameter("@_req_locate_crypt_x", req_locate_crypt_x);
                        conn.addParameter("@_req_locate_crypt_y", req_locate_crypt_y);
                        conn.addParameter("@_req_locate_name", req_locate_name);
                        conn.addParameter("@_req_locate_address", req_locate_address);
                        conn.addParameter("@_req_locate_alternative_address", req_locate_alternative_address);
                        conn.addParameter("@_req_person_name", req_person_name);
                        conn.addParameter("@_req_person_tel_num", req_person_tel_num);
                        conn.addParameter("@_dpt_locate_level_0_code", dpt_locate_level_0_code);
                        conn.addParameter("@_dpt_locate_level_1_code", dpt_locate_level_1_code);
                        conn.addParameter("@_dpt_locate_level_2_code", dpt_locate_level_2_code);
                        conn.addParameter("@_dpt_locate_level_3_code", dpt_locate_level_3_code);
                        conn.addParameter("@_dpt_locate_crypt_x", dpt_locate_crypt_x);
                        conn.addParameter("@_dpt_locate_crypt_y", dpt_locate_crypt_y);
                        conn.addParameter("@_dpt_locate_name", dpt_locate_name);
                        conn.addParameter("@_dpt_locate_address", dpt_locate_address);
                        conn.addParameter("@_dpt_locate_alternative_address", dpt_locate_alternative_address);
                        conn.addParameter("@_dpt_locate_pre", dpt_locate_pre);
                        conn.addParameter("@_dpt_locate_tail", dpt_locate_tail);
                        conn.addParameter("@_dpt_locate_memo", dpt_locate_memo);
                        conn.addParameter("@_dpt_person_name", dpt_person_name);
                        conn.addParameter("@_dpt_person_tel_num", dpt_person_tel_num);
                        conn.addParameter("@_dpt_person_memo", dpt_person_memo);
                        conn.addParameter("@_arv_locate_level_0_code", arv_locate_level_0_code);
                        conn.addParameter("@_arv_locate_level_1_code", arv_locate_level_1_code);
                        conn.addParameter("@_arv_locate_level_2_code", arv_locate_level_2_code);
                        conn.addParameter("@_arv_locate_level_3_code", arv_locate_level_3_code);
                        conn.addParameter("@_arv_locate_crypt_x", arv_locate_crypt_x);
                        conn.addParameter("@_arv_locate_crypt_y", arv_locate_crypt_y);
                        conn.addParameter("@_arv_locate_name", arv_locate_name);
                        conn.addParameter("@_arv_locate_address", arv_locate_address);
                        conn.addParameter("@_arv_locate_alternative_address", arv_locate_alternative_address);
                        conn.addParameter("@_arv_locate_memo", arv_locate_memo);
                        conn.addParameter("@_arv_person_name", arv_person_name);
                        conn.addParameter("@_arv_person_tel_num", arv_person_tel_num);
                        conn.addParameter("@_arv_person_memo", arv_person_memo);
                        conn.addParameter("@_locate_route_count", locate_route_count);
                        conn.addParameter("@_locate_distance", locate_distance);
                        conn.addParameter("@_company_product_group_code", company_product_group_code);
                        conn.addParameter("@_company_product_group_name", company_product_group_name);
                        conn.addParameter("@_company_product_code", company_product_code);
                        conn.addParameter("@_company_product_name", company_product_name);
                        conn.addParameter("@_company_product_memo", company_product_memo);
                        conn.addParameter("@_company_product_price", company_product_price);
                        conn.addParameter("@_company_product_supply_price", company_product_supply_price);
                        // The shop group carries the delivery cost, its tax, pay type and step,
                        // points, support amount and fee, each as an int.
                        conn.addParameter("@_shop_id", shop_id);
                        conn.addParameter("@_shop_name", shop_name);
                        conn.addParameter("@_shop_type_cd", shop_type_cd);
                        conn.addParameter("@_shop_cost", shop_cost);
                        conn.addParameter("@_shop_cost_tax_amount", shop_cost_tax_amount);
                        conn.addParameter("@_shop_cost_pay_type_cd", shop_cost_pay_type_cd);
                        conn.addParameter("@_shop_cost_pay_step", shop_cost_pay_step);
                        conn.addParameter("@_shop_use_point", shop_use_point);
                        conn.addParameter("@_shop_cost_company_support_amount", shop_cost_company_support_amount);
                        conn.addParameter("@_shop_order_fee", shop_order_fee);
                        conn.addParameter("@_shop_request_option", shop_request_option);
                        conn.addParameter("@_shop_request_time", shop_request_time);
                        conn.addParameter("@_shop_request_memo", shop_request_memo);
                        conn.addParameter("@_shop_product_group_code", shop_product_group_code);
                        conn.addParameter("@_shop_product_group_name", shop_product_group_name);
                        conn.addParameter("@_shop_product_code", shop_product_code);
                        conn.addParameter("@_shop_product_name", shop_product_name);
                        conn.addParameter("@_shop_product_memo", shop_product_memo);
                        conn.addParameter("@_shop_product_price", shop_product_price);
                        conn.addParameter("@_shop_product_supply_price", shop_product_supply_price);
                        // The customer group sends both the current and the original pay type, so
                        // a change of pay type survives the save.
                        conn.addParameter("@_customer_id", customer_id);
                        conn.addParameter("@_customer_name", customer_name);
                        conn.addParameter("@_customer_type_cd", customer_type_cd);
                        conn.addParameter("@_customer_tel_num", customer_tel_num);
                        conn.addParameter("@_customer_cost", customer_cost);
                        conn.addParameter("@_customer_additional_cost", customer_additional_cost);
                        conn.addParameter("@_customer_additional_cost_flag", customer_additional_cost_flag);
                        conn.addParameter("@_customer_additional_cost_memo", customer_additional_cost_memo);
                        conn.addParameter("@_customer_cost_tax_amount", customer_cost_tax_amount);
                        conn.addParameter("@_original_customer_pay_type_cd", original_customer_pay_type_cd);
                        conn.addParameter("@_customer_pay_type_cd", customer_pay_type_cd);
                        conn.addParameter("@_customer_pay_type_memo", customer_pay_type_memo);
                        conn.addParameter("@_customer_pay_step", customer_pay_step);
                        conn.addParameter("@_customer_pay_step_memo", customer_pay_step_memo);
                        conn.addParameter("@_customer_use_point", customer_use_point);
                        conn.addParameter("@_customer_request_option", customer_request_option);
                        conn.addParameter("@_customer_request_option_flag", customer_request_option_flag);
                        conn.addParameter("@_customer_request_date", customer_request_date);
                        conn.addParameter("@_customer_request_time", customer_request_time);
                        conn.addParameter("@_customer_request_memo", customer_request_memo);
                        // The driver group follows the same pattern as the packet fields that
                        // setOrderChangePacketData writes.
                        conn.addParameter("@_driver_id", driver_id);
                        conn.addParameter("@_driver_name", driver_name);
                        conn.addParameter("@_driver_num", driver_num);
                        conn.addParameter("@_driver_company_level_1_id", driver_company_level_1_id);
                        conn.addParameter("@_driver_company_level_2_id", driver_company_level_2_id);
                        conn.addParameter("@_driver_company_level_3_id", driver_company_level_3_id);
                        conn.addParameter("@_driver_company_level_4_id", driver_company_level_4_id);
                        conn.addParameter("@_driver_company_parent_id", driver_company_parent_id);
                        conn.addParameter("@_driver_company_id", driver_company_id);
                        conn.addParameter("@_driver_order_fee", driver_order_fee);
                        conn.addParameter("@_driver_shop_cost_discount_amount", driver_shop_cost_discount_amount);
                        conn.addParameter("@_driver_order_flag", driver_order_flag);
                        conn.addParameter("@_driver_memo", driver_memo);
                        conn.addParameter("@_driver_contact_num", driver_contact_num);
                        conn.addParameter("@_driver_device_num", driver_device_num);
                        // The obtain_company group is sent whole, price, fee and flag included.
                        conn.addParameter("@_obtain_company_id", obtain_company_id);
                        conn.addParameter("@_obtain_company_name", obtain_company_name);
                        conn.addParameter("@_obtain_company_level_1_id", obtain_company_level_1_id);
                        conn.addParameter("@_obtain_company_level_2_id", obtain_company_level_2_id);
                        conn.addParameter("@_obtain_company_level_3_id", obtain_company_level_3_id);
                        conn.addParameter("@_obtain_company_level_4_id", obtain_company_level_4_id);
                        conn.addParameter("@_obtain_company_parent_id", obtain_company_parent_id);
                        conn.addParameter("@_obtain_company_price", obtain_company_price);
                        conn.addParameter("@_obtain_company_order_fee", obtain_company_order_fee);
                        conn.addParameter("@_obtain_company_order_flag", obtain_company_order_flag);
                        conn.addParameter("@_message_type_cd", message_type_cd);
                        conn.addParameter("@_message_flag", message_flag);
                        conn.addParameter("@_message_0", message_0);
                        conn.addParameter("@_message_1", message_1);
                        conn.addParameter("@_message_memo", message_memo);
                        conn.addParameter("@_picture_type_cd", picture_type_cd);
                        conn.addParameter("@_picture_flag", picture_flag);
                        conn.addParameter("@_picture_text", picture_text);
                        conn.addParameter("@_picture_url", picture_url);
                        // The fast-delivery and in-additional amounts, with their flags and memos,
                        // close the cost fields.
                        conn.addParameter("@_shop_cost_fast_amount", shop_cost_fast_amount);
                        conn.addParameter("@_shop_cost_fast_time", shop_cost_fast_time);
                        conn.addParameter("@_shop_cost_memo", shop_cost_memo);
                        conn.addParameter("@_req_locate_memo", req_locate_memo);
                        conn.addParameter("@_calculate_info_flag", calculate_info_flag);
                        conn.addParameter("@_locate_info_flag", locate_info_flag);
                        conn.addParameter("@_locate_ratio_distance", locate_ratio_distance);
                        conn.addParameter("@_shop_cost_company_support_amount_in_add_amt", shop_cost_company_support_amount_in_add_amt);
                        conn.addParameter("@_shop_cost_in_additional_amount", shop_cost_in_additional_amount);
                        conn.addParameter("@_shop_cost_in_additional_memo", shop_cost_in_additional_memo);
                        conn.addParameter("@_shop_order_fee_in_add_amt", shop_order_fee_in_add_amt);
                        conn.addParameter("@_shop_cost_company_take_amount", shop_cost_company_take_amount);
                        conn.addParameter("@_shop_cost_tax_management_flag", shop_cost_tax_management_flag);
                        conn.addParameter("@_shop_cost_fast_flag", shop_cost_fast_flag);
                        conn.addParameter("@_driver_order_fee_type_cd", driver_order_fee_type_cd);
                        conn.addParameter("@_order_company_type", order_company_type);
                        conn.addParameter("@_biz_num", biz_num);
                        conn.addParameter("@_extern_code", extern_code);
                        conn.addParameter("@_extern_data_string", extern_data_string);
                        // The plan times go as the raw strings the fields hold.
                        conn.addParameter("@_pickup_plan_datetime", pickup_plan_datetime);
                        conn.addParameter("@_done_plan_datetime", done_plan_datetime);
                        // Both counts are passed through unchanged; this method does not check the
                        // index against the total.
                        conn.addParameter("@_order_count_idx", _order_count_idx);
                        conn.addParameter("@_order_total_count", _order_total_count);

                        DataTable dt = conn.execDatatableProcedure("ccp_Order_ObjSave");
                        // setResult reads the procedure's result table; if it cannot, the result
                        // is replaced by one built from 0, 0 and the connection's last error text.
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
                // The exception is reported and its message also becomes the result's message, so
                // the caller still learns of the failure.
                result = new ObjProcedureResult(0, 0, e.Message);
            }

            return result;
        }


        /// <summary>
        /// 오더 추가 정보 플래그 저장
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult SaveExtraFlagToDB()
        {
            // Stores only extra_flag, keyed by order_id and order_biz_date; other fields changed
            // in memory stay unsaved.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_order_id", order_id);
                        conn.addParameter("@_order_biz_date", order_biz_date);
                        conn.addParameter("@_extra_flag", extra_flag);

                        DataTable dt = conn.execDatatableProcedure("ccp_Order_ExtraFlagSet");
                        // The same result handling as saveToDB: the connection's last error
                        // replaces the result when the table cannot be read.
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
        /// 오더를 복사해서 새 오더로 등록
        /// ResultValue carries the new order's id.
        /// </summary>
        /// <param name="_order_id"></param>
        /// <param name="_order_biz_date"></param>
        /// <returns></returns>
        public static ObjProcedureResult saveNewDupplicatedOrderToDB(long _order_id, int _order_biz_date)
        {
            // Static and driven by the two ids alone, so no ObjOrder has to be loaded first;
            // ccp_Order_DupplicateNewSave makes the copy.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_order_id", _order_id);
                        conn.addParameter("@_order_biz_date", _order_biz_date);

                        DataTable dt = conn.execDatatableProcedure("ccp_Order_DupplicateNewSave");
                        // The same result handling as saveToDB.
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
        /// 대리점 이름으로 대리점 아이디를 찾는다 (엑셀 업로드)
        /// Sets company_id (0 when not found) and caches the answer under the name.
        /// </summary>
        /// <param name="_company_name"></param>
        /// <param name="_company_info_list"></param>
        public void getCompanyInfo(string _company_name, ref Dictionary<string, int> _company_info_list)
        {
            // Cleared first, so a failed or empty lookup leaves 0, the not-found value.
            company_id = 0;

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // The search runs under the login user's company id, not under this
                        // order's company_id.
                        conn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        conn.addParameter("@_search_company_name", _company_name);

                        DataTable dt = conn.execDatatableProcedure("ccp_Company_Find");
                        // The id is the first cell of the first row, whatever that column is
                        // called; it goes through ToString and KnUtil.parseInt32.
                        if (null != dt && 0 < dt.Rows.Count && 0 < dt.Columns.Count)
                        {
                            company_id = KnUtil.parseInt32(dt.Rows[0][0].ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
                // An exception also ends as 0, the same as not found.
                company_id = 0;
            }

            // Only found ids are cached, so an unknown name is looked up again on every call; the
            // indexer overwrites any entry already under the name instead of throwing.
            if (0 < company_id && null != _company_info_list)
            {
                _company_info_list[_company_name] = company_id;
            }
        }


        /// <summary>
        /// 사업자 번호로 가맹점 정보를 찾는다 (엑셀 업로드)
        /// Takes the first shop with the business number; sets shop_id (0 when not found) and the departure fields from the shop, and caches the
        /// shop's values under the business number.
        /// </summary>
        /// <param name="_biz_num"></param>
        /// <param name="_is_include_sub"></param>
        /// <param name="_shop_info_list"></param>
        public void getShopInfo(string _biz_num, bool _is_include_sub, ref Dictionary<string, Dictionary<string, object>> _shop_info_list)
        {
            // Only shop_id is cleared; the shop name and the dpt_ fields keep their earlier values
            // when no shop is found.
            shop_id = 0;

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // Sends this object's company_id, so set it first, for example with
                        // getCompanyInfo; _is_include_sub goes as 1 or 0.
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_pno", _biz_num);
                        conn.addParameter("@_is_include_sub", _is_include_sub ? 1 : 0);

                        DataTable dt = conn.execDatatableProcedure("ccp_OrderDelivery_Excel_StoreFind2");
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            // Several shops may share a business number; only the first row is
                            // used.
                            DataRow dr = dt.Rows[0];

                            shop_id = KnUtil.getDataRowInt32(dr, "shop_id");
                            shop_name = KnUtil.getDataRowString(dr, "shop_name");
                            // The shop's locate_ columns fill this order's dpt_ fields, so the
                            // shop becomes the departure point of the order.
                            dpt_locate_address = KnUtil.getDataRowString(dr, "locate_address");
                            dpt_locate_memo = KnUtil.getDataRowString(dr, "locate_memo");
                            dpt_locate_name = KnUtil.getDataRowString(dr, "locate_name");
                            dpt_locate_crypt_x = KnUtil.getDataRowDouble(dr, "locate_crypt_x");
                            dpt_locate_crypt_y = KnUtil.getDataRowDouble(dr, "locate_crypt_y");
                            dpt_locate_level_0_code = KnUtil.getDataRowInt32(dr, "locate_level_0_code");
                            dpt_locate_level_1_code = KnUtil.getDataRowInt32(dr, "locate_level_1_code");
                            dpt_locate_level_2_code = KnUtil.getDataRowInt32(dr, "locate_level_2_code");
                            dpt_locate_level_3_code = KnUtil.getDataRowInt32(dr, "locate_level_3_code");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
                // After an exception shop_id goes back to 0, but any shop and dpt_ fields already
                // read from the row stay set.
                shop_id = 0;
            }

            if (0 < shop_id && null != _shop_info_list)
            {
                // The cache keys use the shop's column names for the address, memo, name and
                // coordinates but the dpt_ names for the level codes; readers of the cache need
                // these exact keys. shop_name is not cached.
                Dictionary<string, object> info = new Dictionary<string, object>();
                info["shop_id"] = shop_id;
                info["locate_address"] = dpt_locate_address;
                info["locate_memo"] = dpt_locate_memo;
                info["locate_name"] = dpt_locate_name;
                info["locate_crypt_x"] = dpt_locate_crypt_x;
                info["locate_crypt_y"] = dpt_locate_crypt_y;
                info["dpt_locate_level_0_code"] = dpt_locate_level_0_code;
                info["dpt_locate_level_1_code"] = dpt_locate_level_1_code;
                info["dpt_locate_level_2_code"] = dpt_locate_level_2_code;
                info["dpt_locate_level_3_code"] = dpt_locate_level_3_code;
                // Replaces any entry already stored under the business number.
                _shop_info_list[_biz_num] = info;
            }
        }


        /// <summary>
        /// 오더 상태 문자열 반환
        /// </summary>
        public static string getStateString(int _state_cd)
        {
            // The cast accepts any int; a code outside 0 to 9 matches no case and gives an empty
            // string.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.ORDER_STATE_0: return "콜보류";
                case STATE_TYPE.ORDER_STATE_1: return "예약";
                case STATE_TYPE.ORDER_STATE_2: return "접수";
                case STATE_TYPE.ORDER_STATE_3: return "배차";
                case STATE_TYPE.ORDER_STATE_4: return "픽업";
                case STATE_TYPE.ORDER_STATE_5: return "배송중";
                case STATE_TYPE.ORDER_STATE_6: return "완료";
                case STATE_TYPE.ORDER_STATE_7: return "취소";
                case STATE_TYPE.ORDER_STATE_8: return "배차대기";
                case STATE_TYPE.ORDER_STATE_9: return "낙찰";
            }

            return "";
        }


        /// <summary>
        /// 오더 상태 이미지 반환
        /// </summary>
        public static Bitmap getStateImage(int _state_cd)
        {
            // An unknown code gives null, so a caller that draws the image has to allow for it.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.ORDER_STATE_0: return Resources.order_state_0;
                case STATE_TYPE.ORDER_STATE_1: return Resources.order_state_1;
                case STATE_TYPE.ORDER_STATE_2: return Resources.order_state_2;
                case STATE_TYPE.ORDER_STATE_3: return Resources.order_state_3;
                case STATE_TYPE.ORDER_STATE_4: return Resources.order_state_4;
                case STATE_TYPE.ORDER_STATE_5: return Resources.order_state_5;
                case STATE_TYPE.ORDER_STATE_6: return Resources.order_state_6;
                case STATE_TYPE.ORDER_STATE_7: return Resources.order_state_7;
                case STATE_TYPE.ORDER_STATE_8: return Resources.order_state_8;
                case STATE_TYPE.ORDER_STATE_9: return Resources.order_state_9;
            }

            return null;
        }


        /// <summary>
        /// 오더 상태 색상 반환
        /// _is_back_color true gives the row's back colour, false the text colour.
        /// </summary>
        public static Color getStateColor(int _state_cd, bool _is_back_color)
        {
            // Text colour: cancelled rows are grey and completed rows dim grey; every other code,
            // unknown ones included, is black.
            if (false == _is_back_color)
            {
                switch ((STATE_TYPE)_state_cd)
                {
                    case STATE_TYPE.ORDER_STATE_7: return Color.Gray;
                    case STATE_TYPE.ORDER_STATE_6: return Color.DimGray;
                }

                return Color.Black;
            }

            // A back colour for each state; an unknown code gives Color.Empty, whose IsEmpty is
            // true, rather than a real colour.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.ORDER_STATE_0: return Color.FromArgb(255, 224, 224);
                case STATE_TYPE.ORDER_STATE_1: return Color.FromArgb(224, 240, 255);
                case STATE_TYPE.ORDER_STATE_2: return Color.FromArgb(255, 255, 210);
                case STATE_TYPE.ORDER_STATE_3: return Color.FromArgb(220, 255, 220);
                case STATE_TYPE.ORDER_STATE_4: return Color.FromArgb(200, 240, 255);
                case STATE_TYPE.ORDER_STATE_5: return Color.FromArgb(230, 220, 255);
                case STATE_TYPE.ORDER_STATE_6: return Color.White;
                case STATE_TYPE.ORDER_STATE_7: return Color.FromArgb(235, 235, 235);
                case STATE_TYPE.ORDER_STATE_8: return Color.FromArgb(255, 235, 200);
                case STATE_TYPE.ORDER_STATE_9: return Color.FromArgb(240, 255, 240);
            }

            return Color.Empty;
        }


        /// <summary>
        /// 오더 구분 문자열
        /// </summary>
        public static string getOrderTypeString(int _order_type_cd)
        {
            // Case SHOP also covers DELIVERY, which has the same value. DELIVERY_ROUTE + 1 is 51,
            // a code with no name in the enum, labelled as a route stop.
            switch ((ORDER_TYPE)_order_type_cd)
            {
                case ORDER_TYPE.SHOP: return "가맹점";
                case ORDER_TYPE.SHOP_RESERVATION: return "가맹점예약";
                case ORDER_TYPE.RETURN: return "회수";
                case ORDER_TYPE.QUICK: return "퀵";
                case ORDER_TYPE.QUICK_DIRECT: return "퀵(직송)";
                case ORDER_TYPE.QUICK_USED: return "퀵(중고)";
                case ORDER_TYPE.ERRAND: return "심부름";
                case ORDER_TYPE.RIDE: return "대리";
                case ORDER_TYPE.DELIVERY_ROUTE: return "경유배달";
                case ORDER_TYPE.DELIVERY_ROUTE + 1: return "경유배달(경유지)";
            }

            return "";
        }


        /// <summary>
        /// 오더 구분 짧은 문자열
        /// </summary>
        public static string getOrderTypeSimpleString(int _order_type_cd)
        {
            // QUICK, QUICK_DIRECT and QUICK_USED share one letter, as do 50 and 51; an unknown
            // code gives an empty string.
            switch ((ORDER_TYPE)_order_type_cd)
            {
                case ORDER_TYPE.SHOP: return "가";
                case ORDER_TYPE.SHOP_RESERVATION: return "예";
                case ORDER_TYPE.RETURN: return "회";
                case ORDER_TYPE.QUICK:
                case ORDER_TYPE.QUICK_DIRECT:
                case ORDER_TYPE.QUICK_USED: return "퀵";
                case ORDER_TYPE.ERRAND: return "심";
                case ORDER_TYPE.RIDE: return "대";
                case ORDER_TYPE.DELIVERY_ROUTE:
                case ORDER_TYPE.DELIVERY_ROUTE + 1: return "경";
            }

            return "";
        }


        /// <summary>
        /// 오더 구분 이미지
        /// </summary>
        public static Bitmap getOrderTypeImage(int _order_type_cd)
        {
            // RETURN and ERRAND have no image and return null, like unknown codes.
            switch ((ORDER_TYPE)_order_type_cd)
            {
                case ORDER_TYPE.SHOP:
                case ORDER_TYPE.SHOP_RESERVATION: return Resources.shop_call_16x16;
                case ORDER_TYPE.QUICK:
                case ORDER_TYPE.QUICK_DIRECT:
                case ORDER_TYPE.QUICK_USED: return Resources.driver_run_16x16;
                case ORDER_TYPE.RIDE: return Resources.order_type_40;
                case ORDER_TYPE.DELIVERY_ROUTE:
                case ORDER_TYPE.DELIVERY_ROUTE + 1: return Resources.geopointmap_16x16;
            }

            return null;
        }


        /// <summary>
        /// 콜 연계 문자열
        /// </summary>
        public static string getOrderFlagString(int _order_flag)
        {
            // 0 gives no text and 1 the linked label; every other value, negative ones too, falls
            // through to 외부연계.
            switch (_order_flag)
            {
                case 0: return "";
                case 1: return "연계";
            }

            return "외부연계";
        }


        /// <summary>
        /// 콜 연계 이미지
        /// </summary>
        public static Bitmap getOrderFlagImage(int _order_flag)
        {
            // Any non-zero flag, linked or external, gets the same link icon; only 0 gives null.
            if (0 == _order_flag)
            {
                return null;
            }

            return Resources.hyperlink_16x16;
        }


        /// <summary>
        /// 오더 추가 정보 플래그 문자열
        /// </summary>
        public static string getOrderExtraFlagString(int _extra_flag)
        {
            // Returns the first matching bit in this order of priority, so only one label ever
            // shows. Example: 16388 (standby plus fast) gives 배차대기, and 5 (packed plus fast) gives
            // 포장완료.
            if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY))
            {
                return "포장완료";
            }
            if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY))
            {
                return "배차대기";
            }
            if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FAST_DELIVERY))
            {
                return "급송";
            }
            if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN))
            {
                return "완료서명";
            }

            return "";
        }


        /// <summary>
        /// 오더 추가 정보 플래그 이미지
        /// _show_type 0 takes only the baecha-standby bit, 1 every bit that has an image.
        /// </summary>
        public static Bitmap getExtraFlagImage(int _extra_flag, int _show_type)
        {
            // The standby bit is checked before _show_type is read, so it shows its icon under
            // every show type.
            if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY))
            {
                return Resources.historyitem_16x16;
            }

            // Any non-zero _show_type enables these checks, not only 1; FAST_DELIVERY has no
            // image, so a fast-only flag gives null.
            if (0 != _show_type)
            {
                if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY))
                {
                    return Resources.checkbox_16x16;
                }
                if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN))
                {
                    return Resources.need_complete_sign_16x16;
                }
            }

            return null;
        }


        /// <summary>
        /// 오더 추가 정보 플래그 색상
        /// </summary>
        public static Color getExtraFlagColor(int _extra_flag, bool _is_back_color)
        {
            // Standby outranks packed: 16385 gives the standby colours. With neither bit set, the
            // back colour is Color.Empty and the text black.
            if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY))
            {
                return _is_back_color ? Color.FromArgb(255, 230, 160) : Color.DarkOrange;
            }
            if (0 < (_extra_flag & (int)ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_DELIVERY_PACKEAGE_READY))
            {
                return _is_back_color ? Color.FromArgb(210, 245, 210) : Color.Green;
            }

            return _is_back_color ? Color.Empty : Color.Black;
        }


        /// <summary>
        /// 급송 성공 여부 이미지
        /// </summary>
        public static Bitmap getExtraFlagFastSuccessImage(bool _is_success)
        {
            // Never null: success and failure each have their own image.
            return _is_success ? Resources.apply_16x16 : Resources.cancel_16x16;
        }


        /// <summary>
        /// 자사/공유/타사 문자열
        /// </summary>
        public static string getOrderCompanyTypeString(ORDER_COMPNAY_TYPE _type)
        {
            // An unknown value gives an empty string.
            switch (_type)
            {
                case ORDER_COMPNAY_TYPE.JASA: return "자사";
                case ORDER_COMPNAY_TYPE.BEACH: return "공유";
                case ORDER_COMPNAY_TYPE.TASA: return "타사";
            }

            return "";
        }


        /// <summary>
        /// 자사/공유/타사 이미지
        /// </summary>
        public static Bitmap getOrderCompanyTypeImage(ORDER_COMPNAY_TYPE _type)
        {
            // JASA and unknown values give null; only shared and other-company orders get an icon.
            switch (_type)
            {
                case ORDER_COMPNAY_TYPE.BEACH: return Resources.company_share_16x16;
                case ORDER_COMPNAY_TYPE.TASA: return Resources.company_list_16x16;
            }

            return null;
        }


        /// <summary>
        /// 고객 지불 방법 문자열
        /// </summary>
        public static string getCustPayTypeString(int _customer_pay_type_cd)
        {
            // The case labels mix two enums because 0 to 2 come from CUSTOMER_PAY_TYPE and 3 from
            // CUST_PAY_TYPE; any other code gives 기타.
            switch (_customer_pay_type_cd)
            {
                case (int)CUSTOMER_PAY_TYPE.Cash: return "현금";
                case (int)CUSTOMER_PAY_TYPE.Card: return "카드";
                case (int)CUSTOMER_PAY_TYPE.PrePayment: return "선불";
                case (int)CUST_PAY_TYPE.CREDIT: return "외상";
            }

            return "기타";
        }


        /// <summary>
        /// 고객 지불 방법 문자열 (변경 전 지불 방법 포함)
        /// "카드(현금)" when the pay type was changed from cash to card.
        /// </summary>
        public static string getCustPayTypeStringWithOriginal(int _original_customer_pay_type_cd, int _customer_pay_type_cd)
        {
            // Equal codes give the plain label. Otherwise the current label comes first and the
            // original goes in brackets: original 3 with current 0 gives 현금(외상).
            if (_original_customer_pay_type_cd == _customer_pay_type_cd)
            {
                return getCustPayTypeString(_customer_pay_type_cd);
            }

            return string.Format("{0}({1})", getCustPayTypeString(_customer_pay_type_cd), getCustPayTypeString(_original_customer_pay_type_cd));
        }


        /// <summary>
        /// 배달비 지불 방법 문자열
        /// </summary>
        public static string getShopCostPayType(int _shop_cost_pay_type_cd)
        {
            // The numbering differs from CUSTOMER_PAY_TYPE: here 0 is points, 1 cash and 2 card,
            // so the customer enums do not apply to these codes.
            switch (_shop_cost_pay_type_cd)
            {
                case 0: return "포인트";
                case 1: return "현금";
                case 2: return "카드";
            }

            return "기타";
        }


        /// <summary>
        /// 요청 시간 기준 남은(지난) 시간 값 (초)
        /// The due time is _state_time plus _shop_request_time minutes; a positive value is the
        /// seconds left, a negative one the seconds overdue.
        /// </summary>
        public static int getOrderElapsedTimeValue(DateTime _state_time, int _shop_request_time, DateTime _now)
        {
            // Example: state 12:00, request 30 minutes, now 12:26 gives a due time of 12:30 and
            // 240 seconds. The cast cuts the fraction toward zero, so 240.9 seconds becomes 240
            // and -40.9 becomes -40.
            DateTime due_time = _state_time.AddMinutes(_shop_request_time);
            return (int)(due_time - _now).TotalSeconds;
        }


        /// <summary>
        /// 요청 시간 기준 남은(지난) 시간 문자열
        /// Gives "12분" left or "-3분" overdue; _text_color turns red when overdue and orange in the
        /// last five minutes, and _left_second returns the seconds left.
        /// </summary>
        public static string getOrderElapsedString(DateTime _state_time, int _shop_request_time, DateTime _now, ref Color _text_color, ref int _left_second)
        {
            // An unset state time gives no text and 0 seconds, and _text_color keeps whatever the
            // caller passed in.
            if (DateTime.MinValue == _state_time)
            {
                _left_second = 0;
                return "";
            }

            _left_second = getOrderElapsedTimeValue(_state_time, _shop_request_time, _now);

            // Colour by seconds left: below 0 red, 0 to 300 (five minutes) orange, above that
            // black.
            if (0 > _left_second)
            {
                _text_color = Color.Red;
            }
            else if (300 >= _left_second)
            {
                _text_color = Color.DarkOrange;
            }
            else
            {
                _text_color = Color.Black;
            }

            // Integer division cuts toward zero: 240 seconds gives 4 and -130 gives -2.
            int minute = _left_second / 60;
            // -1 to -59 seconds divide to 0, which would print as 0분 with no sign; this keeps the
            // overdue sign. Example: -40 seconds gives -0분 in red.
            if (0 > _left_second && 0 == minute)
            {
                return "-0분";
            }

            return string.Format("{0}분", minute);
        }


        /// <summary>
        /// 지도 표시용 경과 시간 (분)
        /// States 1 to 5 give the minutes left to the request time (negative when overdue), state
        /// 6 the minutes from 접수 to 완료, other states 0.
        /// </summary>
        public static int getOrderElapsedTimeValueForShow(int _state_cd, int _shop_request_time, DateTime _date_2, DateTime _date_6, DateTime _now)
        {
            // States 1 to 5 count from date_2, the 접수 time, and a missing date_2 gives 0. Example:
            // date_2 12:00, request 30, now 12:40 gives -600 seconds, so -10.
            if (1 <= _state_cd && 5 >= _state_cd)
            {
                if (DateTime.MinValue == _date_2)
                {
                    return 0;
                }
                return getOrderElapsedTimeValue(_date_2, _shop_request_time, _now) / 60;
            }
            else if ((int)STATE_TYPE.ORDER_STATE_6 == _state_cd)
            {
                // Completed orders show the span from 접수 to 완료; a missing date or a 완료 earlier
                // than 접수 gives 0 instead of a negative number.
                if (DateTime.MinValue == _date_2 || DateTime.MinValue == _date_6 || _date_6 < _date_2)
                {
                    return 0;
                }
                // Whole minutes, cut toward zero: 12:00 to 12:47:50 gives 47.
                return (int)(_date_6 - _date_2).TotalMinutes;
            }

            return 0;
        }


        /// <summary>
        /// 접수부터 완료까지 걸린 시간 문자열
        /// </summary>
        public static string getOrderRunningTimeString(DateTime _begin_time, DateTime _end_time)
        {
            // The same guards as the completed case of getOrderElapsedTimeValueForShow, giving
            // empty text where that gives 0.
            if (DateTime.MinValue == _begin_time || DateTime.MinValue == _end_time || _end_time < _begin_time)
            {
                return "";
            }

            // Example: 09:10 to 10:05 gives 55분, and 09:10 to 09:10:59 gives 0분.
            return string.Format("{0}분", (int)(_end_time - _begin_time).TotalMinutes);
        }
    }
}
