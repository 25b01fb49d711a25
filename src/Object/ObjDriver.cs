/*
 * ObjDriver holds one rider's record as public fields and moves it between DataTable rows, other
 * ObjDriver instances and stored procedures reached through ModelDBServer connections. initObj
 * puts the fields back to empty strings, zeros and fixed dates. loadFromDB calls initObj first and
 * then fills the fields from the first row of ccp_Driver_ObjLoad through setObj(DataRow). saveToDB
 * and saveConfigFlag send the current field values back. Several int fields are bit sets named by
 * the nested enums and toggled or tested through paired set/get methods, while static helpers turn
 * state and license codes into text or icons and wrap the duplicate-check, attendance and shutdown
 * procedures. Every procedure call passes the logged-in user's key from AppCore as its first
 * parameter.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDriver
    {
        // 고용조건 설정 플래그
        public enum DRIVER_CONFIG_FLAG
        {
            /// <summary>
            /// Each member is a single bit, so several can be combined in driver_config_flag;
            /// ORDER_COPY together with ORDER_SEARCH is 1 + 16 = 17. A new member must take a bit
            /// that no other member uses. 16384 and 32768 have no member here.
            /// </summary>
            ORDER_COPY = 1,                         // 배차현황 복사기능 (배차현황 콤보 카피 및 일지병합)
            DRIVER_CONTROL = 2,                     // 라이더 제어 허용기능
            FORCED_ORDER_ASSIGN_BLOCK = 4,          // 강제배차 허용기능
            BOHUM_END_AUTO_LOCK = 8,                // 보험 기간 만료 자동잠금
            ORDER_SEARCH = 16,                      // 오더 검색
            COMPANY_CHAT_USERLIST_SHOW_FORCED = 32, // 채팅방 유저리스트 강제 표시
            IS_DRIVER_FOREIGNER = 64,               // 외국인 라이더 여부
            IS_DRIVER_REAL_NAME_CHECK = 128,        // 실명인증 체크 여부
            IS_DRIVER_LICENSE_CHECK = 256,          // 면허인증 체크 여부
            ORDER_ASSIGN_RESTORE_PENALTY_USE = 512, // 일반 배차, 확정처리에 대한 페널티 기능 사용하기
            LOCATE_AREA_SETUP = 1024,               // 영역 설정 좌표 도시
            LOCATE_AREA_SETUP_EDIT_BLOCK = 2048,    // 영역 설정 편집 막기
            ORDER_ARV_LOCATE_MEMO_VISIBLE = 4096,   // 도착처, 고객발신지 좌표 메모 보이기
            USE_DRIVER_ORDER_ASSIGN_REQUEST = 8192, // 오더 배차 요청 받기
            IS_POSSIBLE_RUN_B2B_ORDER = 65536,      // B2B 배차 받는지
            /// <summary>
            /// Nothing in this class tests these RESERVED bits. setDriverConfigFlag and
            /// getDriverConfigFlag still accept them like any other member.
            /// </summary>
            IS_POSSIBLE_RUN_RESERVED_02 = 131072,
            IS_POSSIBLE_RUN_RESERVED_03 = 262144,
            IS_POSSIBLE_RUN_RESERVED_04 = 524288,
            /// <summary>
            /// setDriverConfigFlag treats each of these three tax bits on its own. Both withhold
            /// options can therefore be set at the same time, for example 2097152 + 4194304 =
            /// 6291456 in driver_config_flag.
            /// </summary>
            TAX_MANAGEMENT_IS_USE_TAX_EMPLOYMENT_INSURANCE = 1048576,   // 원천징수 3.3% 표시
            TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP = 2097152,  // 환급금 신청 시 지급실체모두 신고
            TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP = 4194304, // 환급금 신청 시 과세사업자만 신고
        }


        // 라이더 오더 설정 플래그
        public enum DRIVER_ORDER_CONFIG_FLAG
        {
            /// <summary>
            /// This is the only named bit of driver_order_config_flag. It is read and written
            /// through getDriverOrderConfigFlag and setDriverOrderConfigFlag.
            /// </summary>
            IS_USE_DRIVER_ORDER_ORIGIN_LOCATION = 64,
        }


        // 전송 가능한 오더 종류 설정 플래그
        public enum ORDER_OBTAIN_ORDER_TYPE_FLAG
        {
            /// <summary>
            /// These bits are stored in order_obtain_order_type_flag. A rider taking delivery and
            /// errand orders holds 1 | 4 = 5, and getOrderObtinOrderTypeFlag(QUICK) on that value
            /// gives 5 &amp; 2 = 0, so false.
            /// </summary>
            DELIVERY = 1,   // 배달
            QUICK = 2,      // 퀵
            ERRAND = 4,     // 심부름
        }


        // 전송 가능한 오더 배차 차량종류 설정 플래그
        public enum ORDER_OBTAIN_FLAG
        {
            /// <summary>
            /// These bits are stored in order_obtain_flag. A value of 1 | 16 = 17 means motorcycle
            /// and van are both accepted, while DAMAS and LABO stay off.
            /// </summary>
            MOTORCYCLE = 1,       // 이륜차
            TRUCK = 2,            // 트럭 (더이상 사용하지 않음. 포인트 설정 차량유형 3으로 대체됨)
            DAMAS = 4,            // 다마스
            LABO = 8,             // 라보
            VAN = 16,             // 밴
        }


        // 라이더 설비 옵션 플래그
        public enum EQUIPMENT_OPTION_FLAG
        {
            /// <summary>
            /// This is the single named bit of equipment_option_flag, toggled by
            /// setEquipmentOptionFlag and tested by getEquipmentOptionFlag.
            /// </summary>
            DRIVER_HAVE_SAFETY_HELMET = 1,      // 라이더 안전모 소유
        }


        // 라이더 면허 구분
        public enum DRIVER_LICENSE_TYPE
        {
            /// <summary>
            /// These values are stored codes, not positions: license_type_cd holds them, and
            /// getLicenseTypeString maps each back to its member name as text. The codes fall in
            /// two groups, 11–16 and 32–38, with gaps, so an int such as 20 cast to this enum
            /// matches no member.
            /// </summary>
            미지정 = 0,
            대형1종 = 11,
            보통1종 = 12,
            소형1종 = 13,
            대형견인차 = 14,
            구난차 = 15,
            소형견인차 = 16,
            보통2종 = 32,
            소형2종 = 33,
            원자2종 = 38,
        }


        // 라이더 상태 분류
        public enum STATE_TYPE
        {
            /// <summary>
            /// All is only a list-filter value. getStateString shows it as "-전체-", and
            /// getStateImage has no icon for it.
            /// </summary>
            All = -1,
            /// <summary>
            /// The numbers, not the declaration order, are what state_cd stores and what STATE_CODE
            /// reuses. OUT (9) is declared before CHECK (3), so nothing should rely on member
            /// order.
            /// </summary>
            READY = 0,
            RUNNING = 1,
            STOP = 2,
            OUT = 9,
            /// <summary>
            /// getStateImage has no case for CHECK or DENY, so rows in these two states get a null
            /// icon.
            /// </summary>
            CHECK = 3,      // 확인중 (신규 등록)
            DENY = 4,       // 등록 거절
        }


        // 업로드 상태 코드 (STATE_TYPE 값)
        public enum STATE_CODE
        {
            /// <summary>
            /// Each member takes its number straight from STATE_TYPE, so Holding, Normal and Stop
            /// equal 0, 1 and 2 and can be cast to and from STATE_TYPE. Changing a STATE_TYPE value
            /// changes these as well.
            /// </summary>
            Holding = STATE_TYPE.READY,     // 대기
            Normal = STATE_TYPE.RUNNING,    // 정상
            Stop = STATE_TYPE.STOP,         // 정지
        }


        // 라이더 목록 컬럼 이름
        public static class En
        {
            public const string driver_id = "driver_id";
        }


        // 라이더 위치 플래그 (locate_flag 비트, ProtocolRealServerBase.DRIVER_LOCATE_FLAG_IS_REST)
        public static class LocateFlag
        {
            /// <summary>
            /// This is a bit mask, not a whole value. Test a locate_flag with (flag &amp; 0x02) !=
            /// 0 so that other set bits in the same value don't hide the rest bit.
            /// </summary>
            public const int 休憩 = 0x02;    // 휴식
        }


        // 라이더 로그인 상태 (is_login)
        public static class LoginState
        {
            /// <summary>
            /// Compare this against the is_login field. 1 is the only login value given a name
            /// here.
            /// </summary>
            public const int イン = 1;       // 로그인
        }


        // 라이더 주요 정보
        public int company_id;              // 소속사 아이디
        public string company_name;         // 소속사 이름
        public string company_name_lv1;

        public int driver_id;                   // 라이더 아이디
        public string driver_name;              // 이름
        public int driver_gender_type;          // 성별 0 미지정, 1 남, 2 여
        /// <summary>
        /// getSocialNumCheck passes a candidate value for this field to ccp_Driver_SocialNum_Check
        /// for a given company and driver. It is not called by saveToDB itself.
        /// </summary>
        public string driver_social_num;        // 주민번호
        public string driver_num;
        public string driver_contact_num;       // 휴대폰 번호
        public string driver_birthdate;
        public string driver_name_2;            // 2번
        public string driver_social_num_2;      // 2번

        /// <summary>
        /// saveToDB sends only the group id. management_group_name is filled when loading from a
        /// row and is never sent back.
        /// </summary>
        public int driver_management_group_id;  // 라이더 그룹 (시군구 단위)
        public string management_group_name;    // 라이더 그룹 이름

        /// <summary>
        /// getDriverDeviceNumCheck can check a candidate value for this field through
        /// ccp_Driver_DeviceNum_Check. device_name beside it is only loaded, not saved.
        /// </summary>
        public string driver_device_num;        // 라이더 단말번호
        public string device_name;              // 단말 이름
        public string memo;                     // 상담사 용 메모

        /// <summary>
        /// This field and the operating_time_f/t pair are plain ints sent as they stand. No code
        /// here converts their units or compares start with end.
        /// </summary>
        public int operating_time_is_use;       // 시간제 사용

        public int operating_time_f;            // 시간제 사용 시작
        public int operating_time_t;            // 시간제 사용 종료

        /// <summary>
        /// vaccount_num is loaded and copied but not sent by saveToDB. The three withdraw-account
        /// strings and the withdraw settings below it are sent.
        /// </summary>
        public string vaccount_num;             // 가상계좌
        public string account_bank_name;        // 출금 계좌 정보 - 은행 이름
        public string account_num;              // 출금 계좌 정보 - 계좌 번호
        public string account_person_name;      // 출금 계좌 정보 - 예금주
        public int driver_withdraw_min_remain;  // 라이더 출금 최저 잔액
        public int driver_withdraw_flag;        // 라이더 출금 설정

        public int license_type_cd;             // 라이더 운전 면허 종류
        public string license_num;              // 라이더 운전 면허 번호
        public int car_type_cd;                 // 배송 차량 종류
        public string car_num;                  // 배송 차량 번호
        public int equipment_option_flag;       // 배송 지원 장비 옵션

        public int bohum_type_cd;               // 라이더 보험 구분코드
        public string bohum_num;                // 라이더 보험 번호

        /// <summary>
        /// initObj sets both insurance dates to DateTime.Now, so a fresh object already carries the
        /// current date and time here. saveToDB sends them as text from KnUtil.formatDateTimeYMD,
        /// not as DateTime values.
        /// </summary>
        public DateTime bohum_begin_datetime;   // 라이더 보험 시작일자
        public DateTime bohum_end_datetime;     // 라이더 보험 종료일자

        /// <summary>
        /// The bits are named by DRIVER_CONFIG_FLAG. saveConfigFlag writes this field alone, while
        /// saveToDB sends it together with the rest of the record.
        /// </summary>
        public int driver_config_flag;          // 라이더 설정 정보

        public int driver_order_config_flag;    // 오더 설정 정보
        public int order_obtain_order_type_flag; // 오더 받기 설정 - 오더 타입 (배달, 퀵, 심부름)
        /// <summary>
        /// The bits are named by ORDER_OBTAIN_FLAG. The TRUCK bit (2) can still be set and tested
        /// through the same helpers.
        /// </summary>
        public int order_obtain_flag;           // 오더 받기 설정 - 차량 종류 (이륜차, 다마스, 라보, 밴, 트럭)

        public string paycoq_id;                // 페이코크 아이디
        public string paycoq_pw;                // 페이코크 비번

        public string driver_picture_url;       // 라이더 사진 경로

        /// <summary>
        /// driver_point_amount is Int64 while the cash and mileage balances are int. Its table
        /// column is typed Int64 and setObj(DataRow) reads it with getDataRowInt64, and these three
        /// must stay matched. None of the three balances is sent by saveToDB.
        /// </summary>
        public int driver_cash_amount;          // 라이더 현금 잔액
        public Int64 driver_point_amount;       // 라이더 포인트 잔액
        public int driver_mileage_amount;       // 라이더 마일리지 잔액

        public string auto_deduct_state;        // 자동 공제 상태 정보

        public int state_cd;                    // 현재 라이더 상태    0 대기, 1 근무, 2 중지, 9 관계 해지

        public int bohum_state;                 // 라이어 보험 가입상태

        /// <summary>
        /// This field is compared against LoginState.イン. It is loaded from rows only and is not
        /// sent by saveToDB.
        /// </summary>
        public int is_login;                    // 로그인 상태

        public string driver_order_fee_group_name;  // 라이더 정산주문비 그룹 명칭

        public int driver_order_fee;                // 라이더 정산주문비
        public int driver_order_fee_add_amount;     // 라이더 정산 추가지급금

        /// <summary>
        /// Both penalty fields are sent to saveToDB as separate parameters, and each has its own
        /// column in the table methods.
        /// </summary>
        public int driver_reorder_penalty_point;              // 라이더 예약배차 포기 포인트
        public int driver_reorder_state_4_penalty_point;              // 라이더 예약배차 포기 포인트
        public int order_max_running_count;         // 라이더 최대 배차 가능 건수
        public int order_obtain_delay_sec;          // 라이더 배차 지연 시간

        /// <summary>
        /// saveToDB sends the fee-group and deduct-group ids but not their names or the private
        /// memo. Those three are only filled from rows.
        /// </summary>
        public int driver_order_fee_group_id;       // 라이더 정산주문비 그룹 인덱스
        public int driver_cash_deduct_group_id;     // 라이더 캐쉬 수수료 공제 그룹 인덱스
        public string driver_cash_deduct_group_name;// 라이더 캐쉬 수수료 공제 그룹 이름
        public string driver_cash_deduct_private_memo;// 라이더 캐쉬 수수료 공제 개별 비고

        /// <summary>
        /// initObj gives the two begin dates DateTime.Now and the two end dates DateTime.MinValue.
        /// saveToDB sends join, out and work-begin dates formatted as text, and work_end_memo
        /// alongside them.
        /// </summary>
        public DateTime join_datetime;              // 근무 시작일
        public DateTime out_datetime;               // 근무 해제일
        public DateTime work_begin_datetime;        // 목표 근무 시작일
        public DateTime work_end_datetime;          // 목표 근무 종료일
        public string work_end_memo;              // 목표 근무 종료일 메모

        public string extra_memo;

        /// <summary>
        /// These permission flags are loaded from rows and written to tables, but saveToDB sends
        /// none of them. Changing them on an object has no effect on the stored record through this
        /// class.
        /// </summary>
        public int my_level_1_company_config_flag;   // 레벨1 소속 업체에 대한 직원 설정 권한 완화
        public int my_level_2_company_config_flag;   // 레벨2 소속 업체에 대한 직원 설정 권한 완화
        public int my_level_3_company_config_flag;   // 레벨3 소속 업체에 대한 직원 설정 권한 완화
        public int my_level_4_company_config_flag;  // 레벨4 소속 업체에 대한 직원 설정 권한 완화
        public int my_parent_company_config_flag;    // 상위 업체에 대한 직원 설정 권한 완화
        public int my_company_config_flag;           // 소속 업체에 대한 직원 설정 권한 완화
        public int my_level_1_company_order_config_flag; // 자기 레벨1 업체에 대한 주문 설정권한 완화
        public int my_company_order_config_flag;     // 소속 업체에 대한 주문 설정권한 완화

        public string woori_mbr_no;             // 우리은행 사업자등록번호
        public string woori_is_use;             // 우리은행 사용

        public string bohum_state_memo;         // 현재 보험 가입상태

        /// <summary>
        /// These two fields default to DateTime.MinValue and 0 and are filled only from a row.
        /// saveToDB does not send them.
        /// </summary>
        public DateTime last_login_datetime;  // 마지막 로그인 일시
        public int last_app_version;          // 마지막 앱 버전


        /// <summary>
        /// The constructor calls initObj, so every string field starts as an empty string instead
        /// of null. The date fields start at the values initObj picks.
        /// </summary>
        public ObjDriver()
        {
            initObj();
        }


        /// <summary>
        /// 라이더 정보 초기화
        /// </summary>
        public void initObj()
        {
            // initObj runs from the constructor and again at the start of loadFromDB. A failed or
            // empty load therefore leaves these defaults rather than values kept from the previous
            // rider.
            company_id = 0;
            company_name = "";
            company_name_lv1 = "";

            driver_id = 0;
            driver_name = "";
            driver_gender_type = 0;
            driver_social_num = "";
            driver_num = "";
            driver_contact_num = "";
            driver_birthdate = "";
            driver_name_2 = "";
            driver_social_num_2 = "";

            driver_management_group_id = 0;
            management_group_name = "";

            driver_device_num = "";
            device_name = "";
            memo = "";

            operating_time_is_use = 0;

            operating_time_f = 0;
            operating_time_t = 0;

            vaccount_num = "";
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
            driver_withdraw_min_remain = 0;
            driver_withdraw_flag = 0;

            license_type_cd = 0;
            license_num = "";
            car_type_cd = 0;
            car_num = "";
            equipment_option_flag = 0;

            bohum_type_cd = 0;
            bohum_num = "";
            // The insurance begin and end dates both default to the current clock time, not
            // MinValue. A new record saved without setting them sends the current date for both.
            bohum_begin_datetime = DateTime.Now;
            bohum_end_datetime = DateTime.Now;

            driver_config_flag = 0;

            driver_order_config_flag = 0;
            order_obtain_order_type_flag = 0;
            order_obtain_flag = 0;

            paycoq_id = "";
            paycoq_pw = "";

            driver_picture_url = "";

            driver_cash_amount = 0;
            driver_point_amount = 0;
            driver_mileage_amount = 0;

            auto_deduct_state = "";

            state_cd = 0;

            bohum_state = 0;

            is_login = 0;

            driver_order_fee_group_name = "";
            driver_order_fee = 0;
            driver_order_fee_add_amount = 0;

            driver_reorder_penalty_point = 0;
            driver_reorder_state_4_penalty_point = 0;

            order_max_running_count = 0;
            order_obtain_delay_sec = 0;

            driver_order_fee_group_id = 0;
            driver_cash_deduct_group_id = 0;
            driver_cash_deduct_group_name = "";
            driver_cash_deduct_private_memo = "";

            // The join and work-begin dates default to now, and the out and work-end dates default
            // to MinValue. An object never loaded and never edited shows MinValue on exactly those
            // two end dates.
            join_datetime = DateTime.Now;
            out_datetime = DateTime.MinValue;
            work_begin_datetime = DateTime.Now;
            work_end_datetime = DateTime.MinValue;
            work_end_memo = "";

            extra_memo = "";

            my_level_1_company_config_flag = 0;   // 레벨1 소속 업체에 대한 직원 설정 권한 완화
            my_level_2_company_config_flag = 0;   // 레벨2 소속 업체에 대한 직원 설정 권한 완화
            my_level_3_company_config_flag = 0;   // 레벨3 소속 업체에 대한 직원 설정 권한 완화
            my_level_4_company_config_flag = 0;   // 레벨4 소속 업체에 대한 직원 설정 권한 완화
            my_parent_company_config_flag = 0;    // 상위 업체에 대한 직원 설정 권한 완화
            my_company_config_flag = 0;           // 소속 업체에 대한 직원 설정 권한 완화
            my_level_1_company_order_config_flag = 0; // 자기 레벨1 업체에 대한 주문 설정권한 완화

            woori_mbr_no = "";
            woori_is_use = "";
            bohum_state_memo = "";

            last_login_datetime = DateTime.MinValue;
            last_app_version = 0;
        }



        /// <summary>
        /// 테이블에 필요한 컬럼들을 모두 추가해 준다
        /// </summary>
        /// <param name="_des_table"></param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // The table comes by ref, so KnUtil.insureTableColumn may reassign the caller's
            // variable. Call this on a table before filling its rows with setTableData, which
            // writes to these same column names. The types here, Int64 for points and DateTime for
            // dates, match the field types setTableData writes.
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_name_lv1", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_gender_type", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_social_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_birthdate", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_name_2", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_social_num_2", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "driver_management_group_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "management_group_name", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "driver_device_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "device_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "operating_time_is_use", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "operating_time_f", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "operating_time_t", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "vaccount_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_withdraw_min_remain", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_withdraw_flag", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "license_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "license_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "car_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "car_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "equipment_option_flag", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "bohum_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "bohum_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "bohum_begin_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "bohum_end_datetime", typeof(DateTime));

            KnUtil.insureTableColumn(ref _des_table, "driver_config_flag", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "driver_order_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_obtain_order_type_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_obtain_flag", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "paycoq_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "paycoq_pw", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "driver_picture_url", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "driver_cash_amount", typeof(int));
            // Points use an Int64 column to match the driver_point_amount field. Every other
            // amount column here is int.
            KnUtil.insureTableColumn(ref _des_table, "driver_point_amount", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "driver_mileage_amount", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "auto_deduct_state", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "bohum_state", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "is_login", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_add_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_penalty_point", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state_4_penalty_point", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "order_max_running_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_obtain_delay_sec", typeof(int));

            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_group_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_deduct_group_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_deduct_group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_deduct_private_memo", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "join_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "out_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "work_begin_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "work_end_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "work_end_memo", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "extra_memo", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "my_level_1_company_config_flag", typeof(int));   // 레벨1 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.insureTableColumn(ref _des_table, "my_level_2_company_config_flag", typeof(int));   // 레벨2 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.insureTableColumn(ref _des_table, "my_level_3_company_config_flag", typeof(int));   // 레벨3 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.insureTableColumn(ref _des_table, "my_level_4_company_config_flag", typeof(int));   // 레벨4 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.insureTableColumn(ref _des_table, "my_parent_company_config_flag", typeof(int));    // 상위 업체에 대한 직원 설정 권한 완화
            KnUtil.insureTableColumn(ref _des_table, "my_company_config_flag", typeof(int));           // 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.insureTableColumn(ref _des_table, "my_level_1_company_order_config_flag", typeof(int));   // 소속 업체에 대한 주문 설정권한 완화

            KnUtil.insureTableColumn(ref _des_table, "woori_mbr_no", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "woori_is_use", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "bohum_state_memo", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "last_login_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "last_app_version", typeof(int));
        }



        /// <summary>
        /// object 정보를 테이블 로우에 입력
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void setTableData(ref DataRow _des_row, ObjDriver _src_obj)
        {
            // setTableData writes the fields of _src_obj into the row under their column names.
            // Only the row's contents change, even though it is passed by ref. A null _src_obj
            // throws on the first field read, since there is no guard or catch here.
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "company_name_lv1", _src_obj.company_name_lv1);

            KnUtil.setDataRowData(_des_row, "driver_id", _src_obj.driver_id);
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_gender_type", _src_obj.driver_gender_type);
            KnUtil.setDataRowData(_des_row, "driver_social_num", _src_obj.driver_social_num);
            KnUtil.setDataRowData(_des_row, "driver_num", _src_obj.driver_num);
            KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
            KnUtil.setDataRowData(_des_row, "driver_birthdate", _src_obj.driver_birthdate);
            KnUtil.setDataRowData(_des_row, "driver_name_2", _src_obj.driver_name_2);
            KnUtil.setDataRowData(_des_row, "driver_social_num_2", _src_obj.driver_social_num_2);

            KnUtil.setDataRowData(_des_row, "driver_management_group_id", _src_obj.driver_management_group_id);
            KnUtil.setDataRowData(_des_row, "management_group_name", _src_obj.management_group_name);

            KnUtil.setDataRowData(_des_row, "driver_device_num", _src_obj.driver_device_num);
            KnUtil.setDataRowData(_des_row, "device_name", _src_obj.device_name);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);

            KnUtil.setDataRowData(_des_row, "operating_time_is_use", _src_obj.operating_time_is_use);

            KnUtil.setDataRowData(_des_row, "operating_time_f", _src_obj.operating_time_f);
            KnUtil.setDataRowData(_des_row, "operating_time_t", _src_obj.operating_time_t);

            KnUtil.setDataRowData(_des_row, "vaccount_num", _src_obj.vaccount_num);
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "driver_withdraw_min_remain", _src_obj.driver_withdraw_min_remain);
            KnUtil.setDataRowData(_des_row, "driver_withdraw_flag", _src_obj.driver_withdraw_flag);

            KnUtil.setDataRowData(_des_row, "license_type_cd", _src_obj.license_type_cd);
            KnUtil.setDataRowData(_des_row, "license_num", _src_obj.license_num);
            KnUtil.setDataRowData(_des_row, "car_type_cd", _src_obj.car_type_cd);
            KnUtil.setDataRowData(_des_row, "car_num", _src_obj.car_num);
            KnUtil.setDataRowData(_des_row, "equipment_option_flag", _src_obj.equipment_option_flag);

            KnUtil.setDataRowData(_des_row, "bohum_type_cd", _src_obj.bohum_type_cd);
            KnUtil.setDataRowData(_des_row, "bohum_num", _src_obj.bohum_num);
            KnUtil.setDataRowData(_des_row, "bohum_begin_datetime", _src_obj.bohum_begin_datetime);
            KnUtil.setDataRowData(_des_row, "bohum_end_datetime", _src_obj.bohum_end_datetime);

            KnUtil.setDataRowData(_des_row, "driver_config_flag", _src_obj.driver_config_flag);

            KnUtil.setDataRowData(_des_row, "driver_order_config_flag", _src_obj.driver_order_config_flag);
            KnUtil.setDataRowData(_des_row, "order_obtain_order_type_flag", _src_obj.order_obtain_order_type_flag);
            KnUtil.setDataRowData(_des_row, "order_obtain_flag", _src_obj.order_obtain_flag);

            KnUtil.setDataRowData(_des_row, "paycoq_id", _src_obj.paycoq_id);
            KnUtil.setDataRowData(_des_row, "paycoq_pw", _src_obj.paycoq_pw);

            KnUtil.setDataRowData(_des_row, "driver_picture_url", _src_obj.driver_picture_url);

            KnUtil.setDataRowData(_des_row, "driver_cash_amount", _src_obj.driver_cash_amount);
            // The Int64 points value goes into the Int64 column made by makeTableSchema.
            KnUtil.setDataRowData(_des_row, "driver_point_amount", _src_obj.driver_point_amount);
            KnUtil.setDataRowData(_des_row, "driver_mileage_amount", _src_obj.driver_mileage_amount);

            KnUtil.setDataRowData(_des_row, "auto_deduct_state", _src_obj.auto_deduct_state);

            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);

            KnUtil.setDataRowData(_des_row, "bohum_state", _src_obj.bohum_state);

            KnUtil.setDataRowData(_des_row, "is_login", _src_obj.is_login);

            KnUtil.setDataRowData(_des_row, "driver_order_fee_group_name", _src_obj.driver_order_fee_group_name);
            KnUtil.setDataRowData(_des_row, "driver_order_fee", _src_obj.driver_order_fee);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_add_amount", _src_obj.driver_order_fee_add_amount);

            KnUtil.setDataRowData(_des_row, "driver_reorder_penalty_point", _src_obj.driver_reorder_penalty_point);
            KnUtil.setDataRowData(_des_row, "driver_reorder_state_4_penalty_point", _src_obj.driver_reorder_state_4_penalty_point);

            KnUtil.setDataRowData(_des_row, "order_max_running_count", _src_obj.order_max_running_count);
            KnUtil.setDataRowData(_des_row, "order_obtain_delay_sec", _src_obj.order_obtain_delay_sec);

            KnUtil.setDataRowData(_des_row, "driver_order_fee_group_id", _src_obj.driver_order_fee_group_id);
            KnUtil.setDataRowData(_des_row, "driver_cash_deduct_group_id", _src_obj.driver_cash_deduct_group_id);
            KnUtil.setDataRowData(_des_row, "driver_cash_deduct_group_name", _src_obj.driver_cash_deduct_group_name);
            KnUtil.setDataRowData(_des_row, "driver_cash_deduct_private_memo", _src_obj.driver_cash_deduct_private_memo);

            // Dates are written as DateTime values here, unlike saveToDB, which formats them to
            // text.
            KnUtil.setDataRowData(_des_row, "join_datetime", _src_obj.join_datetime);
            KnUtil.setDataRowData(_des_row, "out_datetime", _src_obj.out_datetime);
            KnUtil.setDataRowData(_des_row, "work_begin_datetime", _src_obj.work_begin_datetime);
            KnUtil.setDataRowData(_des_row, "work_end_datetime", _src_obj.work_end_datetime);
            KnUtil.setDataRowData(_des_row, "work_end_memo", _src_obj.work_end_memo);

            KnUtil.setDataRowData(_des_row, "extra_memo", _src_obj.extra_memo);

            KnUtil.setDataRowData(_des_row, "my_level_1_company_config_flag", _src_obj.my_level_1_company_config_flag);   // 레벨1 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.setDataRowData(_des_row, "my_level_2_company_config_flag", _src_obj.my_level_2_company_config_flag);   // 레벨2 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.setDataRowData(_des_row, "my_level_3_company_config_flag", _src_obj.my_level_3_company_config_flag);   // 레벨3 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.setDataRowData(_des_row, "my_level_4_company_config_flag", _src_obj.my_level_4_company_config_flag);
            KnUtil.setDataRowData(_des_row, "my_parent_company_config_flag", _src_obj.my_parent_company_config_flag);    // 상위 업체에 대한 직원 설정 권한 완화
            KnUtil.setDataRowData(_des_row, "my_company_config_flag", _src_obj.my_company_config_flag);           // 소속 업체에 대한 직원 설정 권한 완화
            KnUtil.setDataRowData(_des_row, "my_level_1_company_order_config_flag", _src_obj.my_level_1_company_order_config_flag);   // 소속 업체에 대한 주문 설정권한 완화

            KnUtil.setDataRowData(_des_row, "woori_mbr_no", _src_obj.woori_mbr_no);
            KnUtil.setDataRowData(_des_row, "woori_is_use", _src_obj.woori_is_use);

            KnUtil.setDataRowData(_des_row, "bohum_state_memo", _src_obj.bohum_state_memo);

            KnUtil.setDataRowData(_des_row, "last_login_datetime", _src_obj.last_login_datetime);
            KnUtil.setDataRowData(_des_row, "last_app_version", _src_obj.last_app_version);
        }



        /// <summary>
        /// 라이더 정보 로드
        /// </summary>
        /// <param name="_obj"></param>
        public void setObj(ObjDriver _obj)
        {
            // setObj copies field by field from another instance. Shared string references are
            // harmless because strings are immutable. _obj must not be null: the first access
            // throws, and there is no guard or catch here.
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            company_name_lv1 = _obj.company_name_lv1;

            driver_id = _obj.driver_id;
            driver_name = _obj.driver_name;
            driver_gender_type = _obj.driver_gender_type;
            driver_social_num = _obj.driver_social_num;
            driver_num = _obj.driver_num;
            driver_contact_num = _obj.driver_contact_num;
            driver_birthdate = _obj.driver_birthdate;
            driver_name_2 = _obj.driver_name_2;
            driver_social_num_2 = _obj.driver_social_num_2;

            driver_management_group_id = _obj.driver_management_group_id;
            management_group_name = _obj.management_group_name;

            driver_device_num = _obj.driver_device_num;
            device_name = _obj.device_name;
            memo = _obj.memo;

            operating_time_is_use = _obj.operating_time_is_use;

            operating_time_f = _obj.operating_time_f;
            operating_time_t = _obj.operating_time_t;

            vaccount_num = _obj.vaccount_num;
            account_bank_name = _obj.account_bank_name;
            account_num = _obj.account_num;
            account_person_name = _obj.account_person_name;
            driver_withdraw_min_remain = _obj.driver_withdraw_min_remain;
            driver_withdraw_flag = _obj.driver_withdraw_flag;

            license_type_cd = _obj.license_type_cd;
            license_num = _obj.license_num;
            car_type_cd = _obj.car_type_cd;
            car_num = _obj.car_num;
            equipment_option_flag = _obj.equipment_option_flag;

            bohum_type_cd = _obj.bohum_type_cd;
            bohum_num = _obj.bohum_num;
            bohum_begin_datetime = _obj.bohum_begin_datetime;
            bohum_end_datetime = _obj.bohum_end_datetime;

            driver_config_flag = _obj.driver_config_flag;

            driver_order_config_flag = _obj.driver_order_config_flag;
            order_obtain_order_type_flag = _obj.order_obtain_order_type_flag;
            order_obtain_flag = _obj.order_obtain_flag;

            paycoq_id = _obj.paycoq_id;
            paycoq_pw = _obj.paycoq_pw;

            driver_picture_url = _obj.driver_picture_url;

            driver_cash_amount = _obj.driver_cash_amount;
            driver_point_amount = _obj.driver_point_amount;
            driver_mileage_amount = _obj.driver_mileage_amount;

            auto_deduct_state = _obj.auto_deduct_state;

            state_cd = _obj.state_cd;

            bohum_state = _obj.bohum_state;

            is_login = _obj.is_login;

            driver_order_fee_group_name = _obj.driver_order_fee_group_name;
            driver_order_fee = _obj.driver_order_fee;
            driver_order_fee_add_amount = _obj.driver_order_fee_add_amount;

            driver_reorder_penalty_point = _obj.driver_reorder_penalty_point;
            driver_reorder_state_4_penalty_point = _obj.driver_reorder_state_4_penalty_point;

            order_max_running_count = _obj.order_max_running_count;
            order_obtain_delay_sec = _obj.order_obtain_delay_sec;

            driver_order_fee_group_id = _obj.driver_order_fee_group_id;
            driver_cash_deduct_group_id = _obj.driver_cash_deduct_group_id;
            driver_cash_deduct_group_name = _obj.driver_cash_deduct_group_name;
            driver_cash_deduct_private_memo = _obj.driver_cash_deduct_private_memo;

            join_datetime = _obj.join_datetime;
            out_datetime = _obj.out_datetime;
            work_begin_datetime = _obj.work_begin_datetime;
            work_end_datetime = _obj.work_end_datetime;
            work_end_memo = _obj.work_end_memo;

            extra_memo = _obj.extra_memo;

            my_level_1_company_config_flag = _obj.my_level_1_company_config_flag;   // 레벨1 소속 업체에 대한 직원 설정 권한 완화
            my_level_2_company_config_flag = _obj.my_level_2_company_config_flag;   // 레벨2 소속 업체에 대한 직원 설정 권한 완화
            my_level_3_company_config_flag = _obj.my_level_3_company_config_flag;   // 레벨3 소속 업체에 대한 직원 설정 권한 완화
            my_level_4_company_config_flag = _obj.my_level_4_company_config_flag;   // 레벨4 소속 업체에 대한 직원 설정 권한 완화
            my_parent_company_config_flag = _obj.my_parent_company_config_flag;    // 상위 업체에 대한 직원 설정 권한 완화
            my_company_config_flag = _obj.my_company_config_flag;           // 소속 업체에 대한 직원 설정 권한 완화

            woori_mbr_no = _obj.woori_mbr_no;
            woori_is_use = _obj.woori_is_use;

            bohum_state_memo = _obj.bohum_state_memo;

            last_login_datetime = _obj.last_login_datetime;
            last_app_version = _obj.last_app_version;
        }



        /// <summary>
        /// 라이더 정보 로드
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row returns at once and leaves every field as it was. The caller gets no
            // signal that nothing was loaded.
            if (null == _dr)
            {
                return;
            }

            // All reads share one try. If a read throws, the fields already assigned keep their
            // new values and the rest keep their old ones. Only the exception message is passed to
            // AppCore.detectException, and nothing is rethrown.
            try
            {
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");
                company_name_lv1 = KnUtil.getDataRowString(_dr, "company_name_lv1");

                driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                driver_name = KnUtil.getDataRowString(_dr, "driver_name");
                driver_gender_type = KnUtil.getDataRowInt32(_dr, "driver_gender_type");
                driver_social_num = KnUtil.getDataRowString(_dr, "driver_social_num");
                driver_num = KnUtil.getDataRowString(_dr, "driver_num");
                driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
                driver_birthdate = KnUtil.getDataRowString(_dr, "driver_birthdate");
                driver_name_2 = KnUtil.getDataRowString(_dr, "driver_name_2");
                driver_social_num_2 = KnUtil.getDataRowString(_dr, "driver_social_num_2");

                driver_management_group_id = KnUtil.getDataRowInt32(_dr, "driver_management_group_id");
                management_group_name = KnUtil.getDataRowString(_dr, "management_group_name");

                driver_device_num = KnUtil.getDataRowString(_dr, "driver_device_num");
                device_name = KnUtil.getDataRowString(_dr, "device_name");
                memo = KnUtil.getDataRowString(_dr, "memo");

                operating_time_is_use = KnUtil.getDataRowInt32(_dr, "operating_time_is_use");

                operating_time_f = KnUtil.getDataRowInt32(_dr, "operating_time_f");
                operating_time_t = KnUtil.getDataRowInt32(_dr, "operating_time_t");

                vaccount_num = KnUtil.getDataRowString(_dr, "vaccount_num");
                account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                account_num = KnUtil.getDataRowString(_dr, "account_num");
                account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
                driver_withdraw_min_remain = KnUtil.getDataRowInt32(_dr, "driver_withdraw_min_remain");
                driver_withdraw_flag = KnUtil.getDataRowInt32(_dr, "driver_withdraw_flag");

                license_type_cd = KnUtil.getDataRowInt32(_dr, "license_type_cd");
                license_num = KnUtil.getDataRowString(_dr, "license_num");
                car_type_cd = KnUtil.getDataRowInt32(_dr, "car_type_cd");
                car_num = KnUtil.getDataRowString(_dr, "car_num");
                equipment_option_flag = KnUtil.getDataRowInt32(_dr, "equipment_option_flag");

                bohum_type_cd = KnUtil.getDataRowInt32(_dr, "bohum_type_cd");
                bohum_num = KnUtil.getDataRowString(_dr, "bohum_num");
                // Dates come back through getDataRowDateTime. Whatever it yields for a missing or
                // DBNull value is what these fields keep.
                bohum_begin_datetime = KnUtil.getDataRowDateTime(_dr, "bohum_begin_datetime");
                bohum_end_datetime = KnUtil.getDataRowDateTime(_dr, "bohum_end_datetime");

                driver_config_flag = KnUtil.getDataRowInt32(_dr, "driver_config_flag");

                driver_order_config_flag = KnUtil.getDataRowInt32(_dr, "driver_order_config_flag");
                order_obtain_order_type_flag = KnUtil.getDataRowInt32(_dr, "order_obtain_order_type_flag");
                order_obtain_flag = KnUtil.getDataRowInt32(_dr, "order_obtain_flag");

                paycoq_id = KnUtil.getDataRowString(_dr, "paycoq_id");
                paycoq_pw = KnUtil.getDataRowString(_dr, "paycoq_pw");

                driver_picture_url = KnUtil.getDataRowString(_dr, "driver_picture_url");

                driver_cash_amount = KnUtil.getDataRowInt32(_dr, "driver_cash_amount");
                // The points balance is read with the Int64 getter to match its field and column
                // type. The cash and mileage balances around it use Int32.
                driver_point_amount = KnUtil.getDataRowInt64(_dr, "driver_point_amount");
                driver_mileage_amount = KnUtil.getDataRowInt32(_dr, "driver_mileage_amount");

                auto_deduct_state = KnUtil.getDataRowString(_dr, "auto_deduct_state");

                state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");

                bohum_state = KnUtil.getDataRowInt32(_dr, "bohum_state");

                is_login = KnUtil.getDataRowInt32(_dr, "is_login");

                driver_order_fee_group_name = KnUtil.getDataRowString(_dr, "driver_order_fee_group_name");
                driver_order_fee = KnUtil.getDataRowInt32(_dr, "driver_order_fee");
                driver_order_fee_add_amount = KnUtil.getDataRowInt32(_dr, "driver_order_fee_add_amount");

                driver_reorder_penalty_point = KnUtil.getDataRowInt32(_dr, "driver_reorder_penalty_point");
                driver_reorder_state_4_penalty_point = KnUtil.getDataRowInt32(_dr, "driver_reorder_state_4_penalty_point");

                order_max_running_count = KnUtil.getDataRowInt32(_dr, "order_max_running_count");
                order_obtain_delay_sec = KnUtil.getDataRowInt32(_dr, "order_obtain_delay_sec");

                driver_order_fee_group_id = KnUtil.getDataRowInt32(_dr, "driver_order_fee_group_id");
                driver_cash_deduct_group_id = KnUtil.getDataRowInt32(_dr, "driver_cash_deduct_group_id");
                driver_cash_deduct_group_name = KnUtil.getDataRowString(_dr, "driver_cash_deduct_group_name");
                driver_cash_deduct_private_memo = KnUtil.getDataRowString(_dr, "driver_cash_deduct_private_memo");

                join_datetime = KnUtil.getDataRowDateTime(_dr, "join_datetime");
                out_datetime = KnUtil.getDataRowDateTime(_dr, "out_datetime");
                work_begin_datetime = KnUtil.getDataRowDateTime(_dr, "work_begin_datetime");
                work_end_datetime = KnUtil.getDataRowDateTime(_dr, "work_end_datetime");
                work_end_memo = KnUtil.getDataRowString(_dr, "work_end_memo");

                extra_memo = KnUtil.getDataRowString(_dr, "extra_memo");

                my_level_1_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_1_company_config_flag");   // 레벨1 소속 업체에 대한 직원 설정 권한 완화
                my_level_2_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_2_company_config_flag");   // 레벨2 소속 업체에 대한 직원 설정 권한 완화
                my_level_3_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_3_company_config_flag");   // 레벨3 소속 업체에 대한 직원 설정 권한 완화
                my_level_4_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_4_company_config_flag");
                my_parent_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_parent_company_config_flag");    // 상위 업체에 대한 직원 설정 권한 완화
                my_company_config_flag = KnUtil.getDataRowInt32(_dr, "my_company_config_flag");           // 소속 업체에 대한 직원 설정 권한 완화
                my_level_1_company_order_config_flag = KnUtil.getDataRowInt32(_dr, "my_level_1_company_order_config_flag"); // 자기 레벨1 업체에 대한 주문 설정권한 완화

                woori_mbr_no = KnUtil.getDataRowString(_dr, "woori_mbr_no");
                woori_is_use = KnUtil.getDataRowString(_dr, "woori_is_use");

                bohum_state_memo = KnUtil.getDataRowString(_dr, "bohum_state_memo");

                last_login_datetime = KnUtil.getDataRowDateTime(_dr, "last_login_datetime");
                last_app_version = KnUtil.getDataRowInt32(_dr, "last_app_version");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }


        /// <summary>
        /// 라이더 정보를 DB에 기록
        /// </summary>
        public ObjProcedureResult saveToDB(string _reqAuthorityKey, string _reqAuthorityNum)
        {
            // result starts as a default ObjProcedureResult and changes only through setResult.
            // When openDB returns false or an exception is caught, that default is what the caller
            // gets back.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                // The using block disposes the connection even when the procedure call throws,
                // before the catch below runs.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        // The login key goes first, as in every procedure call in this class.
                        // company_id and the driver fields follow in the order the procedure's
                        // parameters are named.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", company_id);

                        conn.addParameter("@_driver_id", driver_id);
                        conn.addParameter("@_driver_name", driver_name);
                        conn.addParameter("@_driver_gender_type", driver_gender_type);
                        conn.addParameter("@_driver_social_num", driver_social_num);
                        conn.addParameter("@_driver_num", driver_num);
                        conn.addParameter("@_driver_contact_num", driver_contact_num);
                        conn.addParameter("@_driver_birthdate", driver_birthdate);
                        conn.addParameter("@_driver_name_2", driver_name_2);
                        conn.addParameter("@_driver_social_num_2", driver_social_num_2);

                        conn.addParameter("@_driver_management_group_id", driver_management_group_id);

                        conn.addParameter("@_driver_device_num", driver_device_num);
                        conn.addParameter("@_memo", memo);

                        conn.addParameter("@_account_bank_name", account_bank_name);
                        conn.addParameter("@_account_num", account_num);
                        conn.addParameter("@_account_person_name", account_person_name);
                        conn.addParameter("@_driver_withdraw_min_remain", driver_withdraw_min_remain);
                        conn.addParameter("@_driver_withdraw_flag", driver_withdraw_flag);

                        conn.addParameter("@_license_type_cd", license_type_cd);
                        conn.addParameter("@_license_num", license_num);
                        conn.addParameter("@_car_type_cd", car_type_cd);
                        conn.addParameter("@_car_num", car_num);
                        conn.addParameter("@_equipment_option_flag", equipment_option_flag);

                        conn.addParameter("@_bohum_type_cd", bohum_type_cd);
                        conn.addParameter("@_bohum_num", bohum_num);
                        // Dates are sent as strings from KnUtil.formatDateTimeYMD with its second
                        // argument true, not as DateTime parameters.
                        conn.addParameter("@_bohum_begin_datetime", KnUtil.formatDateTimeYMD(bohum_begin_datetime, true));
                        conn.addParameter("@_bohum_end_datetime", KnUtil.formatDateTimeYMD(bohum_end_datetime, true));

                        conn.addParameter("@_driver_config_flag", driver_config_flag);

                        conn.addParameter("@_driver_order_config_flag", driver_order_config_flag);
                        conn.addParameter("@_order_obtain_order_type_flag", order_obtain_order_type_flag);
                        conn.addParameter("@_order_obtain_flag", order_obtain_flag);

                        conn.addParameter("@_paycoq_id", paycoq_id);
                        conn.addParameter("@_paycoq_pw", paycoq_pw);

                        conn.addParameter("@_state_cd", state_cd);

                        conn.addParameter("@_bohum_state", bohum_state);

                        conn.addParameter("@_driver_order_fee", driver_order_fee);
                        conn.addParameter("@_driver_order_fee_add_amount", driver_order_fee_add_amount);

                        conn.addParameter("@_driver_reorder_penalty_point", driver_reorder_penalty_point);
                        conn.addParameter("@_driver_reorder_state_4_penalty_point", driver_reorder_state_4_penalty_point);

                        conn.addParameter("@_order_max_running_count", order_max_running_count);
                        conn.addParameter("@_order_obtain_delay_sec", order_obtain_delay_sec);

                        conn.addParameter("@_driver_order_fee_group_id", driver_order_fee_group_id);
                        conn.addParameter("@_driver_cash_deduct_group_id", driver_cash_deduct_group_id);

                        // The join, out and work-begin dates are formatted the same way. With
                        // initObj defaults, out_datetime is DateTime.MinValue when sent unless a
                        // caller or a load has changed it.
                        conn.addParameter("@_join_datetime", KnUtil.formatDateTimeYMD(join_datetime, true));
                        conn.addParameter("@_out_datetime", KnUtil.formatDateTimeYMD(out_datetime, true));
                        conn.addParameter("@_work_begin_datetime", KnUtil.formatDateTimeYMD(work_begin_datetime, true));
                        conn.addParameter("@_work_end_memo", work_end_memo);

                        conn.addParameter("@_operating_time_is_use", operating_time_is_use);

                        conn.addParameter("@_operating_time_f", operating_time_f);
                        conn.addParameter("@_operating_time_t", operating_time_t);

                        conn.addParameter("@_extra_memo", extra_memo);


                        // The two authority values are passed through from the caller unchanged.
                        // This method does not check or store them.
                        conn.addParameter("@_req_authority_key", _reqAuthorityKey);
                        conn.addParameter("@_req_authority_num", _reqAuthorityNum);

                        // The returned table goes to setResult, which builds the result the caller
                        // sees. The object's own fields are not refreshed from it, so call
                        // loadFromDB afterwards if values set by the server are needed.
                        DataTable dt = conn.execDatatableProcedure("ccp_Driver_ObjSave10");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the message is logged, and the method still returns result as it stood when
                // the exception hit.
                AppCore.detectException(e.Message);
            }


            return result;
        }



        /// <summary>
        /// DB에서 로드
        /// </summary>
        /// <param name="_obj_id"></param>
        public bool loadFromDB(int _obj_id)
        {
            // The reset comes first so that a missing row, a connection that doesn't open, or an
            // exception leaves default values. That makes driver_id 0 and the method return false.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_driver_id", _obj_id);

                        // ccp_Driver_ObjLoad receives the login key and the requested id. The rest
                        // of the record comes only from the row it returns.
                        DataTable dt = conn.execDatatableProcedure("ccp_Driver_ObjLoad");

                        // Only the first row is used, and any further rows are ignored. A null
                        // table and an empty table are both treated as "nothing found".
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


            // Success is judged by driver_id alone. Loading id 57 when the row carries driver_id
            // 57 returns true, while an empty result leaves driver_id at the reset value 0 and
            // returns false.
            return 0 < driver_id ? true : false;
        }


        /// <summary>
        /// 라이더 근무 시작 처리
        /// </summary>
        /// <param name="_driver_id"></param>
        /// <returns></returns>
        public static ObjProcedureResult DriverAttend(int _driver_id)
        {
            // Ids of 0 or below return a failure result with a message asking for a valid rider,
            // without opening a connection. For example, both 0 and -1 stop here.
            if (0 >= _driver_id)
            {
                return new ObjProcedureResult(0, 0, "올바른 라이더를 선택 해 주십시오");
            }


            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_driver_id", _driver_id);
                        // @_attend_type is always 0 from this method. It offers no way to send any
                        // other type.
                        conn.addParameter("@_attend_type", 0);

                        DataTable dt = conn.execDatatableProcedure("ccp_Driver_Attend");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged by message only, and the caller receives the default or
                // partly set result.
                AppCore.detectException(e.Message);
            }


            return result;
        }



        /// <summary>
        /// 라이더 앱 종료 요청 처리
        /// </summary>
        /// <param name="_driver_id"></param>
        /// <returns></returns>
        public static ObjProcedureResult shutdownDriverApp(int _driver_id)
        {
            // The same guard as DriverAttend applies: a non-positive id returns a message result
            // and never reaches ccp_Driver_Shutdown.
            if (0 >= _driver_id)
            {
                return new ObjProcedureResult(0, 0, "올바른 라이더를 선택 해 주십시오");
            }


            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_driver_id", _driver_id);

                        // Only the login key and the rider id are sent. The outcome depends
                        // entirely on the returned table passed to setResult.
                        DataTable dt = conn.execDatatableProcedure("ccp_Driver_Shutdown");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }


            return result;
        }



        /// <summary>
        /// 라이더 면허 문자열 반환
        /// </summary>
        /// <param name="_license_type"></param>
        /// <returns></returns>
        public static string getLicenseTypeString(int _license_type)
        {
            // The int is cast to the enum without checking that it is defined, so an unknown code
            // falls through the switch to the final return. For example, 12 gives "보통1종", 38 gives
            // "원자2종", and both 0 and 99 give an empty string.
            switch ((DRIVER_LICENSE_TYPE)_license_type)
            {
                case DRIVER_LICENSE_TYPE.미지정: return "";
                case DRIVER_LICENSE_TYPE.대형1종: return "대형1종";
                case DRIVER_LICENSE_TYPE.보통1종: return "보통1종";
                case DRIVER_LICENSE_TYPE.소형1종: return "소형1종";
                case DRIVER_LICENSE_TYPE.대형견인차: return "대형견인차";
                case DRIVER_LICENSE_TYPE.구난차: return "구난차";
                case DRIVER_LICENSE_TYPE.소형견인차: return "소형견인차";
                case DRIVER_LICENSE_TYPE.보통2종: return "보통2종";
                case DRIVER_LICENSE_TYPE.소형2종: return "소형2종";
                case DRIVER_LICENSE_TYPE.원자2종: return "원자2종";
            }


            // Both unknown codes and 미지정 end up as an empty string, so callers can't tell them
            // apart from the text.
            return "";
        }



        /// <summary>
        /// 라이더 상태 문자열 반환
        /// </summary>
        /// <param name="_state_type"></param>
        /// <returns></returns>
        public static string getStateString(STATE_TYPE _state_type)
        {
            // This overload casts the enum to int and forwards it, so both overloads always agree.
            return getStateString((int)_state_type);
        }

        public static string getStateString(int _state_type)
        {
            // Examples: 1 gives "근무", 9 gives "해지", -1 gives "-전체-", and an undefined code such as
            // 7 falls through to an empty string.
            switch ((STATE_TYPE)_state_type)
            {
                case STATE_TYPE.All: return "-전체-";
                case STATE_TYPE.READY: return "대기";
                case STATE_TYPE.RUNNING: return "근무";
                case STATE_TYPE.STOP: return "정지";
                case STATE_TYPE.OUT: return "해지";
                case STATE_TYPE.CHECK: return "확인중";
                case STATE_TYPE.DENY: return "거절";
            }

            return "";
        }



        /// <summary>
        /// 라이더 상태 이미지 반환
        /// </summary>
        /// <param name="_state_type"></param>
        /// <returns></returns>
        public static Bitmap getStateImage(int _state_type)
        {
            // Only READY, RUNNING, STOP and OUT have icons from the project resources.
            switch ((STATE_TYPE)_state_type)
            {
                case STATE_TYPE.READY: return Resources.state_ready_16x16;
                case STATE_TYPE.RUNNING: return Resources.state_running_16x16;
                case STATE_TYPE.STOP: return Resources.state_stop_16x16;
                case STATE_TYPE.OUT: return Resources.state_del_16x16;
            }


            // CHECK, DENY, All and any unknown code return null, so callers that draw the icon
            // must accept null.
            return null;
        }



        /// <summary>
        /// 전송 가능한 오더 종류 설정 플래그 설정
        /// </summary>
        /// <param name="_flag"></param>
        /// <param name="_is_set"></param>
        public void setOrderObtainOrderTypeFlag(ORDER_OBTAIN_ORDER_TYPE_FLAG _flag, bool _is_set)
        {
            // Setting ORs the bit in, and clearing ANDs with its complement so that only that bit
            // changes. For example, 3 (delivery and quick) with QUICK cleared gives 3 & ~2 = 1.
            // Only the field changes here; nothing is stored until saveToDB sends
            // order_obtain_order_type_flag.
            if (true == _is_set)
            {
                order_obtain_order_type_flag |= (int)_flag;
            }
            else
            {
                order_obtain_order_type_flag &= (~(int)_flag);
            }
        }



        /// <summary>
        /// 전송 가능한 오더 종류 설정 플래그 확인
        /// </summary>
        /// <param name="_flag"></param>
        /// <returns></returns>
        public bool getOrderObtinOrderTypeFlag(ORDER_OBTAIN_ORDER_TYPE_FLAG _flag)
        {
            // Any overlap counts as set. Passing a combined value such as DELIVERY | ERRAND
            // returns true if either bit is on. The test uses 0 <, which works because every named
            // mask is positive, so the AND can't go negative.
            if (0 < (order_obtain_order_type_flag & (int)_flag))
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 전송 가능한 오더 배차 차량종류 설정 플래그 설정
        /// </summary>
        /// <param name="_flag"></param>
        /// <param name="_is_set"></param>
        public void setOrderObtainFlag(ORDER_OBTAIN_FLAG _flag, bool _is_set)
        {
            // This follows the same OR / AND-NOT pattern on order_obtain_flag. For example, 17
            // (motorcycle and van) with VAN cleared gives 17 & ~16 = 1, and setting a bit that is
            // already on leaves the value unchanged.
            if (true == _is_set)
            {
                order_obtain_flag |= (int)_flag;
            }
            else
            {
                order_obtain_flag &= (~(int)_flag);
            }
        }



        /// <summary>
        /// 전송 가능한 오더 배차 차량종류 설정 플래그 확인
        /// </summary>
        /// <param name="_flag"></param>
        /// <returns></returns>
        public bool getOrderObtainFlag(ORDER_OBTAIN_FLAG _flag)
        {
            // With order_obtain_flag at 17, asking for TRUCK gives 17 & 2 = 0, so false, and
            // asking for MOTORCYCLE gives 17 & 1 = 1, so true.
            if (0 < (order_obtain_flag & (int)_flag))
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 라이더 설정 플래그 설정
        /// </summary>
        /// <param name="_flag"></param>
        /// <param name="_is_set"></param>
        public void setDriverConfigFlag(DRIVER_CONFIG_FLAG _flag, bool _is_set)
        {
            // For example, 17 with DRIVER_CONTROL set becomes 17 | 2 = 19, and clearing
            // ORDER_SEARCH from 19 gives 19 & ~16 = 3. Call saveConfigFlag afterwards to store
            // just this field.
            if (true == _is_set)
            {
                driver_config_flag |= (int)_flag;
            }
            else
            {
                driver_config_flag &= (~(int)_flag);
            }
        }



        /// <summary>
        /// 라이더 설정 플래그 확인
        /// </summary>
        /// <param name="_flag"></param>
        /// <returns></returns>
        public bool getDriverConfigFlag(DRIVER_CONFIG_FLAG _flag)
        {
            // With driver_config_flag at 19, FORCED_ORDER_ASSIGN_BLOCK gives 19 & 4 = 0, so false.
            // The largest named bit, 4194304, is still far below the sign bit, so the 0 < test
            // holds for all members.
            if (0 < (driver_config_flag & (int)_flag))
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 라이더 오더 설정 플래그 설정
        /// </summary>
        /// <param name="_flag"></param>
        /// <param name="_is_set"></param>
        public void setDriverOrderConfigFlag(DRIVER_ORDER_CONFIG_FLAG _flag, bool _is_set)
        {
            // The only named bit is 64. Setting it on 0 gives 64, and clearing it gives 64 & ~64 =
            // 0, leaving any unnamed bits as they were.
            if (true == _is_set)
            {
                driver_order_config_flag |= (int)_flag;
            }
            else
            {
                driver_order_config_flag &= (~(int)_flag);
            }
        }



        /// <summary>
        /// 라이더 오더 설정 플래그 확인
        /// </summary>
        /// <param name="_flag"></param>
        /// <returns></returns>
        public bool getDriverOrderConfigFlag(DRIVER_ORDER_CONFIG_FLAG _flag)
        {
            // This returns true whenever bit 64 is on in driver_order_config_flag, regardless of
            // any other bits.
            if (0 < (driver_order_config_flag & (int)_flag))
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 라이더 설비 옵션 설정 플래그 설정
        /// </summary>
        /// <param name="_flag"></param>
        /// <param name="_is_set"></param>
        public void setEquipmentOptionFlag(EQUIPMENT_OPTION_FLAG _flag, bool _is_set)
        {
            // This toggles the helmet bit in equipment_option_flag, which saveToDB sends as
            // @_equipment_option_flag.
            if (true == _is_set)
            {
                equipment_option_flag |= (int)_flag;
            }
            else
            {
                equipment_option_flag &= (~(int)_flag);
            }
        }



        /// <summary>
        /// 라이더 설비 옵션 설정 플래그 확인
        /// </summary>
        /// <param name="_flag"></param>
        /// <returns></returns>
        public bool getEquipmentOptionFlag(EQUIPMENT_OPTION_FLAG _flag)
        {
            // For example, an equipment_option_flag of 1 returns true for
            // DRIVER_HAVE_SAFETY_HELMET, and 0 returns false.
            if (0 < (equipment_option_flag & (int)_flag))
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 주민번호 유효성 체크
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_driver_id"></param>
        /// <param name="_driver_social_num"></param>
        /// <returns></returns>
        public static bool getSocialNumCheck(int _company_id, int _driver_id, string _driver_social_num)
        {
            // This check has no try/catch, unlike most methods here, so connection or procedure
            // exceptions reach the caller. The using block still disposes the connection.
            ObjProcedureResult result = new ObjProcedureResult();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (true == conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", _company_id);
                    conn.addParameter("@_driver_id", _driver_id);
                    conn.addParameter("@_driver_social_num", _driver_social_num);

                    DataTable dt = conn.execDatatableProcedure("ccp_Driver_SocialNum_Check");
                    result.setResult(dt);
                }
            }


            // Only a ResultCode of exactly 1 counts as passing. When openDB returns false, the
            // answer rests on the ResultCode of a fresh ObjProcedureResult.
            if (1 == result.ResultCode)
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 단말번호 유효성 체크
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_driver_id"></param>
        /// <param name="_driver_num"></param>
        /// <returns></returns>
        public static bool getDriverNumCheck(int _company_id, int _driver_id, string _driver_num)
        {
            // This follows the same pattern as getSocialNumCheck but sends @_driver_num to
            // ccp_Driver_Num_Check. The company and driver ids go along with the value.
            ObjProcedureResult result = new ObjProcedureResult();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (true == conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", _company_id);
                    conn.addParameter("@_driver_id", _driver_id);
                    conn.addParameter("@_driver_num", _driver_num);

                    DataTable dt = conn.execDatatableProcedure("ccp_Driver_Num_Check");
                    result.setResult(dt);
                }
            }


            // True only for ResultCode 1. Any other code, and any value a failed setResult leaves,
            // gives false.
            if (1 == result.ResultCode)
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 단말자번호 유효성 체크
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_driver_id"></param>
        /// <param name="_driver_device_num"></param>
        /// <returns></returns>
        public static bool getDriverDeviceNumCheck(int _company_id, int _driver_id, string _driver_device_num)
        {
            // This follows the same pattern for the device number, through
            // ccp_Driver_DeviceNum_Check. Exceptions again propagate, since there is no catch.
            ObjProcedureResult result = new ObjProcedureResult();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (true == conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", _company_id);
                    conn.addParameter("@_driver_id", _driver_id);
                    conn.addParameter("@_driver_device_num", _driver_device_num);

                    DataTable dt = conn.execDatatableProcedure("ccp_Driver_DeviceNum_Check");
                    result.setResult(dt);
                }
            }


            if (1 == result.ResultCode)
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 연락처 유효성 체크
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_driver_id"></param>
        /// <param name="_driver_contact_num"></param>
        /// <returns></returns>
        public static bool getDriverContactNumCheck(int _company_id, int _driver_id, string _driver_contact_num)
        {
            // This follows the same pattern for the contact number, through
            // ccp_Driver_ContactNum_Check. The logic is identical to the three checks above apart
            // from the parameter and procedure names.
            ObjProcedureResult result = new ObjProcedureResult();

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (true == conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", _company_id);
                    conn.addParameter("@_driver_id", _driver_id);
                    conn.addParameter("@_driver_contact_num", _driver_contact_num);

                    DataTable dt = conn.execDatatableProcedure("ccp_Driver_ContactNum_Check");
                    result.setResult(dt);
                }
            }


            if (1 == result.ResultCode)
            {
                return true;
            }


            return false;
        }



        /// <summary>
        /// 소속 라이더 앱 종료 요청 처리
        /// </summary>
        /// <param name="_company_id"></param>
        /// <param name="_is_include_sub"></param>
        /// <returns></returns>
        public static ObjProcedureResult shutdownAllSubDriverApp(int _company_id, bool _is_include_sub)
        {
            // Unlike the single-rider shutdown, this has no guard on _company_id, so any value,
            // including 0, is sent to the procedure.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        // The bool goes to the procedure as 1 or 0, since the parameter is an int.
                        conn.addParameter("@_is_include_sub", _is_include_sub ? 1 : 0);

                        DataTable dt = conn.execDatatableProcedure("ccp_Driver_ShutdownAllSub");
                        // When setResult reports false, the result is rebuilt from
                        // conn.getLastError so the caller sees the connection's error text instead
                        // of an empty default.
                        if (false == result.setResult(dt))
                        {
                            result = new ObjProcedureResult(0, 0, conn.getLastError());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions become a result carrying their message instead of going to
                // AppCore.detectException as in saveToDB, so the caller can show the reason.
                result = new ObjProcedureResult(0, 0, e.Message);
            }


            return result;
        }



        /// <summary>
        /// 설정 플래그 저장하기
        /// </summary>
        /// <returns></returns>
        public ObjProcedureResult saveConfigFlag()
        {
            // This sends only driver_id and driver_config_flag. Use it after setDriverConfigFlag
            // to store a flag change without resending the whole record through saveToDB.
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_driver_id", driver_id);
                        conn.addParameter("@_driver_config_flag", driver_config_flag);

                        DataTable dt = conn.execDatatableProcedure("ccp_Driver_ConfigFlagSet");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures come back as a result holding the exception message, following the same
                // handling as shutdownAllSubDriverApp.
                result = new ObjProcedureResult(0, 0, e.Message);
            }


            return result;
        }



        /// <summary>
        /// This runs ccp_Company_Find with a company id and a name to search, and returns the first
        /// column of the first row as an int. It neither reads nor changes any field of this
        /// instance. A return of 0 covers both "not found" and every failure path.
        /// </summary>
        public int findCompanyId(int _company_id, string _search_company_name)
        {
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        conn.addParameter("@_search_company_name", _search_company_name);


                        DataTable dt = conn.execDatatableProcedure("ccp_Company_Find");
                        // A null table, a table with no rows, or a first value that isn't a boxed
                        // int all throw here and are caught below, giving 0.
                        return (int)dt.Rows[0].ItemArray[0];
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }

            // This line is reached only when openDB returns false, so a connection that never
            // opened also yields 0.
            return 0;
        }
    }
}
