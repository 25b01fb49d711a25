/*
 * Holds one shop's record as public fields and moves it between several forms: a default-filled
 * object, another ObjShop, a DataRow, DataTable columns, and stored-procedure calls over a pooled
 * connection object. initObj sets the defaults and runs from the constructor, from setObj(DataRow)
 * and from loadFromDB before anything is read. A missing row or a failed read therefore leaves an
 * empty record with shop_id 0, which loadFromDB and loadShopTelList treat as "no shop".
 * makeTableSchema and setTableData go the other way, building columns keyed on shop_id and filling
 * one row from an object. Three int bit fields are changed through paired get and set helpers over
 * the flag enums, and every database call adds the current login key as its first parameter.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjShop
    {
        /// <summary>
        /// Underlying values are ALL -1, READY 0, RUNNING 1, STOP 2. APPLY and USING are aliases
        /// that share the values 0 and 1, so (STATE_TYPE)0 is both READY and APPLY. A switch may
        /// list only one name from each pair, and ToString on an aliased value may return either
        /// name, so code should compare values rather than names.
        /// </summary>
        public enum STATE_TYPE
        {
            /// <summary>
            /// ALL is -1, which none of the switches below map, so getStateImage returns null for
            /// it and getStateString returns an empty string.
            /// </summary>
            ALL = -1,
            READY,
            RUNNING,
            /// <summary>
            /// STOP takes the implicit value 2, one more than RUNNING. Inserting a member above it
            /// would shift STOP and break the SHOP_STATE and RUNNING_STATE copies.
            /// </summary>
            STOP,
            /// <summary>
            /// APPLY takes READY's value 0 rather than the next number, because an explicit
            /// assignment to an existing member reuses that member's value.
            /// </summary>
            APPLY = READY,      // 신청 (대기)
            USING = RUNNING,    // 사용 (운영)
        }

        // 가맹점 운영 상태 (STATE_TYPE 값)
        public enum SHOP_STATE
        {
            /// <summary>
            /// Values are copied from STATE_TYPE, so an int cast to either enum keeps its meaning:
            /// RUNNING is 1 and STOP is 2. READY (0) has no counterpart here, so (SHOP_STATE)0 is a
            /// value with no name.
            /// </summary>
            RUNNING = STATE_TYPE.RUNNING,
            STOP = STATE_TYPE.STOP,
        }

        // 가맹점 검색 운영 상태 조건 (STATE_TYPE 값)
        public enum RUNNING_STATE
        {
            /// <summary>
            /// The only member is 1, the same value as STATE_TYPE.RUNNING, so the search condition
            /// can only express the running state.
            /// </summary>
            RUNNING = STATE_TYPE.RUNNING,
        }

        /// <summary>
        /// The cast from int does not check the range. Only 0, 1 and 2 hit a case; -1 (ALL), 3 or
        /// any other int falls through to null, so callers showing the image must allow for a null
        /// Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap getStateImage(int _state_type)
        {
            switch ((ObjShop.STATE_TYPE)_state_type)
            {
                case STATE_TYPE.READY: return Properties.Resources.state_ready_16x16;
                case STATE_TYPE.RUNNING: return Properties.Resources.state_running_16x16;
                case STATE_TYPE.STOP: return Properties.Resources.state_stop_16x16;
            }
            return null;
        }

        /// <summary>
        /// Each member is a separate bit, so several can be held at once in
        /// order_payment_option_flag. For example, VAN together with PG gives 0x1 | 0x2 = 3, and
        /// adding PAYCOQ gives 7.
        /// </summary>
        public enum ORDER_PAYMENT_OPTION_FLAG
        {
            VAN                         = 0x0001,
            PG                          = 0x0002,
            PAYCOQ                      = 0x0004,
        }

        /// <summary>
        /// These bits are stored in shop_order_config_flag and changed through
        /// setShopOrderConfigFlag and getShopOrderConfigFlag. At present the only bit is bit 6.
        /// </summary>
        public enum SHOP_ORDER_CONFIG_FLAG
        {
            IS_USE_DRIVER_ORDER_ORIGIN_LOCATION = 0x0040, // 64
        }
        
        /// <summary>
        /// Each member is one bit of the int shop_config_flag. The highest member, 0x10000000, is
        /// bit 28, so every combination stays positive. getShopConfigFlag relies on this, because
        /// it tests the masked value with 0 &lt; rather than != 0.
        /// </summary>
        public enum SHOP_CONFIG_FLAG
        {
            EXPORT_EXCEL                = 0x00000001,
            WITHDRAW                    = 0x00000002,
            CUSTOMER_APP_ADVERTISEMENT  = 0x00000004,
            USING_SHOP_DENY_DRIVER      = 0x00000008,
            USING_SHOP_TO_COMPANY_MESSAGE = 0x00000010,
            USING_SHOP_PC_AUTHORITY     = 0x00000020,
            USING_SHOP_PWD_ENCRYPT      = 0x00000040,
            IS_SHOP_COST_MEMO_HIDE      = 0x00000080,
            SHOP_TYPE_CHARGE_CASH_WITH_CREDIT_CARD = 0x00000100,
            SHOP_TYPE_RUNNING_AS_LOCAL_B2B = 0x00000200,
            CHECK_ATTENTION_SHOP        = 0x00000400,   // 주의업체 확인
            IS_SHOP_CASH_CARD_CHARGE_USE = 0x00000800,    // 매장 충전금 사용여부
            CASH_ORDER_RECV_DIRVER_CASH = 0x00001000,   // 현금콜 받을 때 차감금액 매장(기사)충전금에서 차감여부
            USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY = 0x00002000,   // 가상계좌 입급 수수료 본사분담여부 (0: 배차시, 1: 본사가분담)
            ONLY_JASA_DRIVER_USE        = 0x00004000,       // 제휴사 배차로만 운영하는 업체 확인
            IS_VACCOUNT_HIDE            = 0x00008000,       // 가상계좌 테이블 숨김처리
            IS_USE_RIDER_AUTO_ASSIGN_TYPE_1 = 0x00010000,   // 라이더 자동배차 방식 1
            IS_NOT_USE_RIDER_AUTO_ASSIGN_TYPE_1 = 0x00020000,   // 타업체에서 라이더 자동배차 방식 1 을 사용시 이 설정이 되어있는 업체는 라이더 자동배차 방식 1 에서 제외
            ORDER_CUSTOMER_INFO_DELETE  = 0x00040000,   // 고객정보 삭제 여부
            /// <summary>
            /// No member of this enum uses 0x00080000, so the numbering jumps from 0x00040000 to
            /// 0x00100000 here. A new member should take a bit that no existing member uses, or two
            /// settings would read as one.
            /// </summary>
            TAX_MANAGEMENT_IS_USE_TAX_VAT_AGENT = 0x00100000,
            TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE = 0x00200000,
            IS_USE_EXTERN_ORDER_FROM_SERVER_STATE_0 = 0x00400000,   // 매장으로 연결오더 왔을 때 상태0으로 올 수 있도록 설정
            IS_NOT_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG = 0x00800000,// 매장 캐쉬&포인트 없을 시 앱 오더 접수 제한
            IS_NOT_USE_BIND_ORDER       = 0x01000000,               // 매장 묶음 오더 사용 여부

            /// <summary>
            /// This is bit 28. 0x02000000 through 0x08000000 have no member in this enum. Bit 31
            /// (0x80000000) must stay unused, because it would make the int negative and
            /// getShopConfigFlag would then report it as unset.
            /// </summary>
            IS_B2B_ONLY_SHOP            = 0x10000000,               // b2b only 매장 확인
        }

        /// <summary>
        /// initObj sets this to 0. A value greater than 0 is what loadFromDB returns as success and
        /// what loadShopTelList requires before querying. makeTableSchema also makes it the table's
        /// primary key.
        /// </summary>
        public int shop_id;
        public int company_id;

        public int shop_biz_person_id;
        public int shop_biz_person_type_cd;

        public string company_name;
        public string company_name_lv1;

        public int state_cd;
        public int shop_type_cd;

        public string shop_name;
        public string shop_num;
        /// <summary>
        /// This is a bitwise OR of SHOP_CONFIG_FLAG members. Use setShopConfigFlag and
        /// getShopConfigFlag to change or test single bits without disturbing the others. saveToDB
        /// sends the whole int as it stands.
        /// </summary>
        public int shop_config_flag;
        public int shop_order_config_flag;
        public int order_payment_option_flag;

        public string tel_num;
        public string fax_num;
        public string mobile_num;
        public string email;
        public string homepage;

        /// <summary>
        /// The four code and name pairs are read from rows and written to tables, but saveToDB does
        /// not send any of them. Editing them on the object does not persist them through that
        /// method.
        /// </summary>
        public string locate_lev_0_code;
        public string locate_lev_0_name;
        public string locate_lev_1_code;
        public string locate_lev_1_name;
        public string locate_lev_2_code;
        public string locate_lev_2_name;
        public string locate_lev_3_code;
        public string locate_lev_3_name;
        /// <summary>
        /// Stored as double in the object, in the table column and in the saveToDB parameters. The
        /// value is passed through unchanged, with no conversion in this class.
        /// </summary>
        public double locate_crypt_x;
        public double locate_crypt_y;
        public string locate_name;
        public string locate_address;
        public string locate_alternative_address;

        public string locate_memo;
        public string locate_person_tel_num;    // 지역 총괄 로비담당자 연락처
        public string locate_person_memo;
        
        public string memo;
        public int shop_management_group_id;
        public string group_name;

        /// <summary>
        /// Cash and mileage are int but points are long. If the width of either changes, the column
        /// type in makeTableSchema and the reader in setObj(DataRow), which uses getDataRowInt64
        /// for points, must change with it.
        /// </summary>
        public int shop_cash_amount;        // 매장 캐쉬
        public long shop_point_amount;       // 매장 포인트
        public int shop_mileage_amount;     // 매장(기사) 충전금

        public string biz_num;
        public string biz_name;
        public string biz_type;
        public string biz_condition;
        public string biz_ceo_name;
        public string biz_ceo_phone_num;
        public int biz_ceo_gender_type;
        public string biz_ceo_birthdate;
        public string biz_email;

        /// <summary>
        /// The login flag and the three order counts are read from rows and copied into tables, but
        /// saveToDB does not send them.
        /// </summary>
        public int is_login;
        public int total_count;
        public int done_count;
        public int cancel_count;

        /// <summary>
        /// None of the van_ fields are sent by saveToDB. They reach the object only through
        /// setObj(DataRow) or setObj(ObjShop).
        /// </summary>
        public int van_company_id;
        public string van_company_name;
        public string van_memo;
        public string van_login_id;
        public string van_login_pw;

        public string account_bank_name;
        public string account_num;
        public string account_person_name;

        /// <summary>
        /// Both start as DateTime.MinValue after initObj. They are written into DateTime columns as
        /// they are, so an unset date shows up in a table as MinValue rather than as DBNull.
        /// </summary>
        public DateTime first_datetime;
        public DateTime last_datetime;

        public string login_id;
        public string login_pw;

        public string company_person_tel_num;   //매장 주문 접수 전화번호
		
		/// <summary>
		/// operating_time_is_use and the from and to values are sent separately by saveToDB. This
		/// class does not check that the from value is lower than the to value.
		/// </summary>
		public int operating_time_is_use;
        public int operating_time_f;
        public int operating_time_t;

        public int shop_order_request_time_remain_minute;

        public int shop_order_request_time_add_minute;

        /// <summary>
        /// Each member marks one 5-minute step from 0 to 60 minutes as a single bit, where MIN_k is
        /// 1 shifted left by k/5. For example, MIN_30 is 1 &lt;&lt; 6 = 0x40 and MIN_60 is 1
        /// &lt;&lt; 12 = 0x1000, so all thirteen steps fit in the low 13 bits of an int.
        /// </summary>
        public enum ORDER_REQUEST_TIME_FLAG
        {
            MIN_0  = 0x00000001,
            MIN_5  = 0x00000002,
            MIN_10 = 0x00000004,
            MIN_15 = 0x00000008,
            MIN_20 = 0x00000010,
            MIN_25 = 0x00000020,
            MIN_30 = 0x00000040,
            MIN_35 = 0x00000080,
            MIN_40 = 0x00000100,
            MIN_45 = 0x00000200,
            MIN_50 = 0x00000400,
            MIN_55 = 0x00000800,
            MIN_60 = 0x00001000,
        }

        public int order_resend_reject_time;    // XX 분 경과 и 배차·응찰에 대한 취소 금지

        public int shop_tax_management_kind_cd;
        public int shop_tax_management_type_cd;
        public int shop_tax_management_type_flag;

        /// <summary>
        /// The six company flags and the level-1 shop flag are loaded from rows and copied into
        /// tables, but saveToDB does not send them.
        /// </summary>
        public int my_level_1_company_config_flag;
        public int my_level_2_company_config_flag;
        public int my_level_3_company_config_flag;
        public int my_level_4_company_config_flag;

        public int my_parent_company_config_flag;
        public int my_company_config_flag;
        public int my_level_1_shop_config_flag;

        public int shop_manager_group_id;
        public string shop_manager_group_name;

        public int fanchise_company_id;

        /// <summary>
        /// makeTableSchema adds a column for this field, but setTableData does not write it and
        /// saveToDB does not send it. Only setObj(DataRow), setObj(ObjShop) and initObj touch it.
        /// </summary>
        public int is_card_charge; // 업체 카드 충전 여부

        /// <summary>
        /// makeTableSchema adds no column for this field, setTableData does not write it and
        /// saveToDB does not send it. It moves only between objects and from rows read by
        /// setObj(DataRow).
        /// </summary>
        public int company_shop_config_flag; // 업체 공통 플래그

        /// <summary>
        /// Runs initObj so that every string field initObj covers starts as an empty string rather
        /// than null, and every number starts at 0.
        /// </summary>
        public ObjShop()
        {
            initObj();
        }

        /// <summary>
        /// Resets the fields listed here to their defaults: empty strings, zeros and
        /// DateTime.MinValue. setObj(DataRow) and loadFromDB call it before reading, so values from
        /// an earlier shop never mix with the new one.
        /// </summary>
        public void initObj()
        {
            shop_id = 0;
            company_id = 0;

            shop_biz_person_id = 0; // 사업자정보 회원번호
            shop_biz_person_type_cd = 0; // 가맹점 사업자 담당자 정보 타입 코드

            company_name = "";
            company_name_lv1 = "";

            state_cd = 0;
            shop_type_cd = 0;

            shop_name = "";
            shop_num = "";
            shop_config_flag = 0;
            shop_order_config_flag = 0;
            order_payment_option_flag = 0;

            tel_num = "";
            fax_num = "";
            mobile_num = "";
            email = "";
            homepage = "";

            locate_lev_0_code = "";
            locate_lev_0_name = "";
            locate_lev_1_code = "";
            locate_lev_1_name = "";
            locate_lev_2_code = "";
            locate_lev_2_name = "";
            locate_lev_3_code = "";
            locate_lev_3_name = "";
            locate_crypt_x = 0;
            locate_crypt_y = 0;
            locate_name = "";
            locate_address = "";
            locate_alternative_address = "";

            locate_memo = "";
            locate_person_memo = "";

            memo = "";
            shop_management_group_id = 0;
            group_name = "";

            shop_cash_amount = 0; // 매장 캐쉬
            shop_point_amount = 0; // 매장 포인트
            shop_mileage_amount = 0; // 매장(기사)충전금

            biz_num =  "";
            biz_name = "";
            biz_type = "";
            biz_condition = "";
            biz_ceo_name = "";
            biz_ceo_phone_num = "";
            biz_ceo_gender_type = 0;
            biz_ceo_birthdate = "";
            biz_email = "";

            is_login = 0;
            total_count = 0;
            done_count = 0;
            cancel_count = 0;

            van_company_id = 0;
            van_company_name = "";
            van_memo =  "";
            van_login_id = "";
            van_login_pw = "";

            account_bank_name = "";
            account_num = "";
            account_person_name = "";

            // MinValue marks a date that was not loaded. Callers should compare against
            // DateTime.MinValue rather than test for null, because DateTime is a value type.
            first_datetime = DateTime.MinValue;
            last_datetime = DateTime.MinValue;

            login_id = "";
            login_pw = "";

            company_person_tel_num = "";

            operating_time_is_use = 0;
            operating_time_f = 0;
            operating_time_t = 0;
            shop_order_request_time_remain_minute = 0;
            shop_order_request_time_add_minute = 0;
            order_resend_reject_time = 0;
            
            shop_tax_management_kind_cd = 0;
            shop_tax_management_type_cd = 0;
            shop_tax_management_type_flag = 0;

            my_level_1_company_config_flag = 0;
            my_level_2_company_config_flag = 0;
            my_level_3_company_config_flag = 0;
            my_level_4_company_config_flag = 0;

            my_parent_company_config_flag = 0;
            my_company_config_flag = 0;
            my_level_1_shop_config_flag = 0;

            shop_manager_group_id = 0;
            shop_manager_group_name = "";

            fanchise_company_id = 0;

            is_card_charge = 0;
            company_shop_config_flag = 0;
        }

        /// <summary>
        /// Adds one typed column per field name, then tries to key the table on shop_id. Column
        /// names and types must match the strings used by setTableData and setObj(DataRow), or
        /// those methods address a column that has a different name or type.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.insureTableColumn("shop_id", typeof(int));
            _des_table.insureTableColumn("company_id", typeof(int));
            _des_table.insureTableColumn("shop_biz_person_id", typeof(int));
            _des_table.insureTableColumn("shop_biz_person_type_cd", typeof(int));
            _des_table.insureTableColumn("company_name", typeof(string));
            _des_table.insureTableColumn("company_name_lv1", typeof(string));
            _des_table.insureTableColumn("state_cd", typeof(int));
            _des_table.insureTableColumn("shop_type_cd", typeof(int));
            _des_table.insureTableColumn("shop_name", typeof(string));
            _des_table.insureTableColumn("shop_num", typeof(string));
            _des_table.insureTableColumn("shop_config_flag", typeof(int));
            _des_table.insureTableColumn("shop_order_config_flag", typeof(int));
            _des_table.insureTableColumn("order_payment_option_flag", typeof(int));
            _des_table.insureTableColumn("tel_num", typeof(string));
            _des_table.insureTableColumn("fax_num", typeof(string));
            _des_table.insureTableColumn("mobile_num", typeof(string));
            _des_table.insureTableColumn("email", typeof(string));
            _des_table.insureTableColumn("homepage", typeof(string));
            _des_table.insureTableColumn("locate_lev_0_code", typeof(string));
            _des_table.insureTableColumn("locate_lev_0_name", typeof(string));
            _des_table.insureTableColumn("locate_lev_1_code", typeof(string));
            _des_table.insureTableColumn("locate_lev_1_name", typeof(string));
            _des_table.insureTableColumn("locate_lev_2_code", typeof(string));
            _des_table.insureTableColumn("locate_lev_2_name", typeof(string));
            _des_table.insureTableColumn("locate_lev_3_code", typeof(string));
            _des_table.insureTableColumn("locate_lev_3_name", typeof(string));
            _des_table.insureTableColumn("locate_crypt_x", typeof(double));
            _des_table.insureTableColumn("locate_crypt_y", typeof(double));
            _des_table.insureTableColumn("locate_name", typeof(string));
            _des_table.insureTableColumn("locate_address", typeof(string));
            _des_table.insureTableColumn("locate_alternative_address", typeof(string));
            _des_table.insureTableColumn("locate_memo", typeof(string));
            _des_table.insureTableColumn("locate_person_memo", typeof(string));
            _des_table.insureTableColumn("memo", typeof(string));
            _des_table.insureTableColumn("shop_management_group_id", typeof(int));
            _des_table.insureTableColumn("group_name", typeof(string));
            _des_table.insureTableColumn("shop_cash_amount", typeof(int));
            _des_table.insureTableColumn("shop_point_amount", typeof(long));
            _des_table.insureTableColumn("shop_mileage_amount", typeof(int));
            _des_table.insureTableColumn("biz_num", typeof(string));
            _des_table.insureTableColumn("biz_name", typeof(string));
            _des_table.insureTableColumn("biz_type", typeof(string));
            _des_table.insureTableColumn("biz_condition", typeof(string));
            _des_table.insureTableColumn("biz_ceo_name", typeof(string));
            _des_table.insureTableColumn("biz_ceo_phone_num", typeof(string));
            _des_table.insureTableColumn("biz_ceo_gender_type", typeof(int));
            _des_table.insureTableColumn("biz_ceo_birthdate", typeof(string));
            _des_table.insureTableColumn("biz_email", typeof(string));
            _des_table.insureTableColumn("is_login", typeof(int));
            _des_table.insureTableColumn("total_count", typeof(int));
            _des_table.insureTableColumn("done_count", typeof(int));
            _des_table.insureTableColumn("cancel_count", typeof(int));
            _des_table.insureTableColumn("is_card_charge", typeof(int));
            // These four columns have no matching field in this class, and setTableData does not
            // write them.
            _des_table.insureTableColumn("is_b2b_only", typeof(int));
            _des_table.insureTableColumn("is_tax_agent", typeof(int));
            _des_table.insureTableColumn("is_tax_withholding", typeof(int));
            _des_table.insureTableColumn("is_use_van", typeof(int));
            _des_table.insureTableColumn("van_company_id", typeof(int));
            _des_table.insureTableColumn("van_company_name", typeof(string));
            _des_table.insureTableColumn("van_memo", typeof(string));
            _des_table.insureTableColumn("van_login_id", typeof(string));
            _des_table.insureTableColumn("van_login_pw", typeof(string));
            _des_table.insureTableColumn("account_bank_name", typeof(string));
            _des_table.insureTableColumn("account_num", typeof(string));
            _des_table.insureTableColumn("account_person_name", typeof(string));
            _des_table.insureTableColumn("first_datetime", typeof(System.DateTime));
            _des_table.insureTableColumn("last_datetime", typeof(System.DateTime));
            _des_table.insureTableColumn("login_id", typeof(string));
            _des_table.insureTableColumn("login_pw", typeof(string));
            _des_table.insureTableColumn("company_person_tel_num", typeof(string));
            _des_table.insureTableColumn("operating_time_is_use", typeof(int));
            _des_table.insureTableColumn("operating_time_f", typeof(int));
            _des_table.insureTableColumn("operating_time_t", typeof(int));
            _des_table.insureTableColumn("shop_order_request_time_remain_minute", typeof(int));
            _des_table.insureTableColumn("shop_order_request_time_add_minute", typeof(int));
            _des_table.insureTableColumn("order_resend_reject_time", typeof(int));
            _des_table.insureTableColumn("shop_tax_management_kind_cd", typeof(int));
            _des_table.insureTableColumn("shop_tax_management_type_cd", typeof(int));
            _des_table.insureTableColumn("shop_tax_management_type_flag", typeof(int));
            _des_table.insureTableColumn("my_level_1_company_config_flag", typeof(int));
            _des_table.insureTableColumn("my_level_2_company_config_flag", typeof(int));
            _des_table.insureTableColumn("my_level_3_company_config_flag", typeof(int));
            _des_table.insureTableColumn("my_level_4_company_config_flag", typeof(int));
            _des_table.insureTableColumn("my_parent_company_config_flag", typeof(int));
            _des_table.insureTableColumn("my_company_config_flag", typeof(int));
            _des_table.insureTableColumn("my_level_1_shop_config_flag", typeof(int));
            _des_table.insureTableColumn("shop_manager_group_id", typeof(int));
            _des_table.insureTableColumn("shop_manager_group_name", typeof(string));
            _des_table.insureTableColumn("fanchise_company_id", typeof(int));

            // Setting Unique on a column whose existing rows already repeat a shop_id throws in
            // ADO.NET. The catch swallows that failure, and the table is then left with no primary
            // key, so Rows.Find by shop_id is not available on it.
            try
            {
                if (_des_table.Columns.Contains("shop_id"))
                {
                    // Setting Unique first, then PrimaryKey, means any later row with a duplicate
                    // shop_id is rejected. Making the column the primary key also stops it from
                    // accepting DBNull.
                    _des_table.Columns["shop_id"].Unique = true;
                    _des_table.PrimaryKey = new DataColumn[] { _des_table.Columns["shop_id"] };
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Copies the object's values into the row under the same column names that makeTableSchema
        /// adds; every name written here is one of those columns. It does not write is_card_charge,
        /// company_shop_config_flag or the four is_ columns that have no field.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShop _src_obj)
        {
            _des_row.setDataRowData("shop_id", _src_obj.shop_id);
            _des_row.setDataRowData("company_id", _src_obj.company_id);
            _des_row.setDataRowData("shop_biz_person_id", _src_obj.shop_biz_person_id);
            _des_row.setDataRowData("shop_biz_person_type_cd", _src_obj.shop_biz_person_type_cd);
            _des_row.setDataRowData("company_name", _src_obj.company_name);
            _des_row.setDataRowData("company_name_lv1", _src_obj.company_name_lv1);
            _des_row.setDataRowData("state_cd", _src_obj.state_cd);
            _des_row.setDataRowData("shop_type_cd", _src_obj.shop_type_cd);
            _des_row.setDataRowData("shop_name", _src_obj.shop_name);
            _des_row.setDataRowData("shop_num", _src_obj.shop_num);
            _des_row.setDataRowData("shop_config_flag", _src_obj.shop_config_flag);
            _des_row.setDataRowData("shop_order_config_flag", _src_obj.shop_order_config_flag);
            _des_row.setDataRowData("order_payment_option_flag", _src_obj.order_payment_option_flag);
            _des_row.setDataRowData("tel_num", _src_obj.tel_num);
            _des_row.setDataRowData("fax_num", _src_obj.fax_num);
            _des_row.setDataRowData("mobile_num", _src_obj.mobile_num);
            _des_row.setDataRowData("email", _src_obj.email);
            _des_row.setDataRowData("homepage", _src_obj.homepage);
            _des_row.setDataRowData("locate_lev_0_code", _src_obj.locate_lev_0_code);
            _des_row.setDataRowData("locate_lev_0_name", _src_obj.locate_lev_0_name);
            _des_row.setDataRowData("locate_lev_1_code", _src_obj.locate_lev_1_code);
            _des_row.setDataRowData("locate_lev_1_name", _src_obj.locate_lev_1_name);
            _des_row.setDataRowData("locate_lev_2_code", _src_obj.locate_lev_2_code);
            _des_row.setDataRowData("locate_lev_2_name", _src_obj.locate_lev_2_name);
            _des_row.setDataRowData("locate_lev_3_code", _src_obj.locate_lev_3_code);
            _des_row.setDataRowData("locate_lev_3_name", _src_obj.locate_lev_3_name);
            _des_row.setDataRowData("locate_crypt_x", _src_obj.locate_crypt_x);
            _des_row.setDataRowData("locate_crypt_y", _src_obj.locate_crypt_y);
            _des_row.setDataRowData("locate_name", _src_obj.locate_name);
            _des_row.setDataRowData("locate_address", _src_obj.locate_address);
            _des_row.setDataRowData("locate_alternative_address", _src_obj.locate_alternative_address);
            _des_row.setDataRowData("locate_memo", _src_obj.locate_memo);
            _des_row.setDataRowData("locate_person_memo", _src_obj.locate_person_memo);
            _des_row.setDataRowData("memo", _src_obj.memo);
            _des_row.setDataRowData("shop_management_group_id", _src_obj.shop_management_group_id);
            _des_row.setDataRowData("group_name", _src_obj.group_name);
            _des_row.setDataRowData("shop_cash_amount", _src_obj.shop_cash_amount);
            // The long value goes into the long column that makeTableSchema creates for points, so
            // no narrowing happens here.
            _des_row.setDataRowData("shop_point_amount", _src_obj.shop_point_amount);
            _des_row.setDataRowData("shop_mileage_amount", _src_obj.shop_mileage_amount);
            _des_row.setDataRowData("biz_num", _src_obj.biz_num);
            _des_row.setDataRowData("biz_name", _src_obj.biz_name);
            _des_row.setDataRowData("biz_type", _src_obj.biz_type);
            _des_row.setDataRowData("biz_condition", _src_obj.biz_condition);
            _des_row.setDataRowData("biz_ceo_name", _src_obj.biz_ceo_name);
            _des_row.setDataRowData("biz_ceo_phone_num", _src_obj.biz_ceo_phone_num);
            _des_row.setDataRowData("biz_ceo_gender_type", _src_obj.biz_ceo_gender_type);
            _des_row.setDataRowData("biz_ceo_birthdate", _src_obj.biz_ceo_birthdate);
            _des_row.setDataRowData("biz_email", _src_obj.biz_email);
            _des_row.setDataRowData("is_login", _src_obj.is_login);
            _des_row.setDataRowData("total_count", _src_obj.total_count);
            _des_row.setDataRowData("done_count", _src_obj.done_count);
            _des_row.setDataRowData("cancel_count", _src_obj.cancel_count);
            _des_row.setDataRowData("van_company_id", _src_obj.van_company_id);
            _des_row.setDataRowData("van_company_name", _src_obj.van_company_name);
            _des_row.setDataRowData("van_memo", _src_obj.van_memo);
            _des_row.setDataRowData("van_login_id", _src_obj.van_login_id);
            _des_row.setDataRowData("van_login_pw", _src_obj.van_login_pw);
            _des_row.setDataRowData("account_bank_name", _src_obj.account_bank_name);
            _des_row.setDataRowData("account_num", _src_obj.account_num);
            _des_row.setDataRowData("account_person_name", _src_obj.account_person_name);
            // A date that was never loaded is written as DateTime.MinValue, not as DBNull.
            _des_row.setDataRowData("first_datetime", _src_obj.first_datetime);
            _des_row.setDataRowData("last_datetime", _src_obj.last_datetime);
            _des_row.setDataRowData("login_id", _src_obj.login_id);
            _des_row.setDataRowData("login_pw", _src_obj.login_pw);
            _des_row.setDataRowData("company_person_tel_num", _src_obj.company_person_tel_num);
            _des_row.setDataRowData("operating_time_is_use", _src_obj.operating_time_is_use);
            _des_row.setDataRowData("operating_time_f", _src_obj.operating_time_f);
            _des_row.setDataRowData("operating_time_t", _src_obj.operating_time_t);
            _des_row.setDataRowData("shop_order_request_time_remain_minute", _src_obj.shop_order_request_time_remain_minute);
            _des_row.setDataRowData("shop_order_request_time_add_minute", _src_obj.shop_order_request_time_add_minute);
            _des_row.setDataRowData("order_resend_reject_time", _src_obj.order_resend_reject_time);
            _des_row.setDataRowData("shop_tax_management_kind_cd", _src_obj.shop_tax_management_kind_cd);
            _des_row.setDataRowData("shop_tax_management_type_cd", _src_obj.shop_tax_management_type_cd);
            _des_row.setDataRowData("shop_tax_management_type_flag", _src_obj.shop_tax_management_type_flag);
            _des_row.setDataRowData("my_level_1_company_config_flag", _src_obj.my_level_1_company_config_flag);
            _des_row.setDataRowData("my_level_2_company_config_flag", _src_obj.my_level_2_company_config_flag);
            _des_row.setDataRowData("my_level_3_company_config_flag", _src_obj.my_level_3_company_config_flag);
            _des_row.setDataRowData("my_level_4_company_config_flag", _src_obj.my_level_4_company_config_flag);
            _des_row.setDataRowData("my_parent_company_config_flag", _src_obj.my_parent_company_config_flag);
            _des_row.setDataRowData("my_company_config_flag", _src_obj.my_company_config_flag);
            _des_row.setDataRowData("my_level_1_shop_config_flag", _src_obj.my_level_1_shop_config_flag);
            _des_row.setDataRowData("shop_manager_group_id", _src_obj.shop_manager_group_id);
            _des_row.setDataRowData("shop_manager_group_name", _src_obj.shop_manager_group_name);
            _des_row.setDataRowData("fanchise_company_id", _src_obj.fanchise_company_id);
        }

        /// <summary>
        /// Copies every field from _obj, including is_card_charge and company_shop_config_flag,
        /// which the table path skips. Strings are shared by reference, which is harmless because
        /// .NET strings cannot be modified. A null _obj throws NullReferenceException on the first
        /// line, since there is no check or catch.
        /// </summary>
        public void setObj(ObjShop _obj)
        {
            shop_id = _obj.shop_id;
            company_id = _obj.company_id;

            shop_biz_person_id = _obj.shop_biz_person_id;
            shop_biz_person_type_cd = _obj.shop_biz_person_type_cd;

            company_name = _obj.company_name;
            company_name_lv1 = _obj.company_name_lv1;

            state_cd = _obj.state_cd;
            shop_type_cd = _obj.shop_type_cd;

            shop_name = _obj.shop_name;
            shop_num = _obj.shop_num;
            shop_config_flag = _obj.shop_config_flag;
            shop_order_config_flag = _obj.shop_order_config_flag;
            order_payment_option_flag = _obj.order_payment_option_flag;

            tel_num = _obj.tel_num;
            fax_num = _obj.fax_num;
            mobile_num = _obj.mobile_num;
            email = _obj.email;
            homepage = _obj.homepage;

            locate_lev_0_code = _obj.locate_lev_0_code;
            locate_lev_0_name = _obj.locate_lev_0_name;
            locate_lev_1_code = _obj.locate_lev_1_code;
            locate_lev_1_name = _obj.locate_lev_1_name;
            locate_lev_2_code = _obj.locate_lev_2_code;
            locate_lev_2_name = _obj.locate_lev_2_name;
            locate_lev_3_code = _obj.locate_lev_3_code;
            locate_lev_3_name = _obj.locate_lev_3_name;
            locate_crypt_x = _obj.locate_crypt_x;
            locate_crypt_y = _obj.locate_crypt_y;
            locate_name = _obj.locate_name;
            locate_address = _obj.locate_address;
            locate_alternative_address = _obj.locate_alternative_address;

            locate_memo = _obj.locate_memo;
            locate_person_memo = _obj.locate_person_memo;
            memo = _obj.memo;

            shop_management_group_id = _obj.shop_management_group_id;
            group_name = _obj.group_name;

            shop_cash_amount = _obj.shop_cash_amount;
            shop_point_amount = _obj.shop_point_amount;
            shop_mileage_amount = _obj.shop_mileage_amount;

            biz_num = _obj.biz_num;
            biz_name = _obj.biz_name;
            biz_type = _obj.biz_type;
            biz_condition = _obj.biz_condition;
            biz_ceo_name = _obj.biz_ceo_name;
            biz_ceo_phone_num = _obj.biz_ceo_phone_num;
            biz_ceo_gender_type = _obj.biz_ceo_gender_type;
            biz_ceo_birthdate = _obj.biz_ceo_birthdate;
            biz_email = _obj.biz_email;

            is_login = _obj.is_login;
            total_count = _obj.total_count;
            done_count = _obj.done_count;
            cancel_count = _obj.cancel_count;
            van_company_id = _obj.van_company_id;
            van_company_name = _obj.van_company_name;
            van_memo = _obj.van_memo;
            van_login_id = _obj.van_login_id;
            van_login_pw = _obj.van_login_pw;

            account_bank_name = _obj.account_bank_name;
            account_num = _obj.account_num;
            account_person_name = _obj.account_person_name;

            first_datetime = _obj.first_datetime;
            last_datetime = _obj.last_datetime;

            login_id = _obj.login_id;
            login_pw = _obj.login_pw;

            company_person_tel_num = _obj.company_person_tel_num;

            operating_time_is_use = _obj.operating_time_is_use;
            operating_time_f = _obj.operating_time_f;
            operating_time_t = _obj.operating_time_t;
            shop_order_request_time_remain_minute = _obj.shop_order_request_time_remain_minute;
            shop_order_request_time_add_minute = _obj.shop_order_request_time_add_minute;
            order_resend_reject_time = _obj.order_resend_reject_time;

            shop_tax_management_kind_cd = _obj.shop_tax_management_kind_cd;
            shop_tax_management_type_cd = _obj.shop_tax_management_type_cd;
            shop_tax_management_type_flag = _obj.shop_tax_management_type_flag;

            my_level_1_company_config_flag = _obj.my_level_1_company_config_flag;
            my_level_2_company_config_flag = _obj.my_level_2_company_config_flag;
            my_level_3_company_config_flag = _obj.my_level_3_company_config_flag;
            my_level_4_company_config_flag = _obj.my_level_4_company_config_flag;

            my_parent_company_config_flag = _obj.my_parent_company_config_flag;
            my_company_config_flag = _obj.my_company_config_flag;
            my_level_1_shop_config_flag = _obj.my_level_1_shop_config_flag;

            shop_manager_group_id = _obj.shop_manager_group_id;
            shop_manager_group_name = _obj.shop_manager_group_name;

            fanchise_company_id = _obj.fanchise_company_id;

            is_card_charge = _obj.is_card_charge;
            company_shop_config_flag = _obj.company_shop_config_flag;
        }

        /// <summary>
        /// Fills the object from one row, where each typed getter reads the column with the same
        /// name as the field.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // Resets first, so a null row, an early exception or a column the getters cannot read
            // all leave default values rather than leftovers from the previous shop.
            initObj();
            // A null row returns the freshly reset object with shop_id 0.
            if (_dr == null) return;

            // If a getter throws part way through, the fields above the failing line keep their
            // new values and the rest keep their defaults. The object can therefore be partly
            // filled after an error.
            try
            {
                shop_id = _dr.getDataRowInt32("shop_id");
                company_id = _dr.getDataRowInt32("company_id");

                shop_biz_person_id = _dr.getDataRowInt32("shop_biz_person_id");
                shop_biz_person_type_cd = _dr.getDataRowInt32("shop_biz_person_type_cd");

                company_name = _dr.getDataRowString("company_name");
                company_name_lv1 = _dr.getDataRowString("company_name_lv1");

                state_cd = _dr.getDataRowInt32("state_cd");
                shop_type_cd = _dr.getDataRowInt32("shop_type_cd");

                shop_name = _dr.getDataRowString("shop_name");
                shop_num = _dr.getDataRowString("shop_num");
                shop_config_flag = _dr.getDataRowInt32("shop_config_flag");
                shop_order_config_flag = _dr.getDataRowInt32("shop_order_config_flag");
                order_payment_option_flag = _dr.getDataRowInt32("order_payment_option_flag");
                
                tel_num = _dr.getDataRowString("tel_num");
                fax_num = _dr.getDataRowString("fax_num");
                mobile_num = _dr.getDataRowString("mobile_num");
                email = _dr.getDataRowString("email");
                homepage = _dr.getDataRowString("homepage");

                locate_lev_0_code = _dr.getDataRowString("locate_lev_0_code");
                locate_lev_0_name = _dr.getDataRowString("locate_lev_0_name");
                locate_lev_1_code = _dr.getDataRowString("locate_lev_1_code");
                locate_lev_1_name = _dr.getDataRowString("locate_lev_1_name");
                locate_lev_2_code = _dr.getDataRowString("locate_lev_2_code");
                locate_lev_2_name = _dr.getDataRowString("locate_lev_2_name");
                locate_lev_3_code = _dr.getDataRowString("locate_lev_3_code");
                locate_lev_3_name = _dr.getDataRowString("locate_lev_3_name");

                locate_crypt_x = _dr.getDataRowDouble("locate_crypt_x");
                locate_crypt_y = _dr.getDataRowDouble("locate_crypt_y");
                locate_name = _dr.getDataRowString("locate_name");
                locate_address = _dr.getDataRowString("locate_address");
                locate_alternative_address = _dr.getDataRowString("locate_alternative_address");
                
                locate_memo = _dr.getDataRowString("locate_memo");
                locate_person_memo = _dr.getDataRowString("locate_person_memo");

                memo = _dr.getDataRowString("memo");

                shop_management_group_id = _dr.getDataRowInt32("shop_management_group_id");
                group_name = _dr.getDataRowString("group_name");

                shop_cash_amount = _dr.getDataRowInt32("shop_cash_amount");
                // Points are read as Int64 to match the long field. An Int32 getter here would not
                // match the long column type.
                shop_point_amount = _dr.getDataRowInt64("shop_point_amount");
                shop_mileage_amount = _dr.getDataRowInt32("shop_mileage_amount");

                biz_num = _dr.getDataRowString("biz_num");
                biz_name = _dr.getDataRowString("biz_name");
                biz_type = _dr.getDataRowString("biz_type");
                biz_condition = _dr.getDataRowString("biz_condition");
                biz_ceo_name = _dr.getDataRowString("biz_ceo_name");
                biz_ceo_phone_num = _dr.getDataRowString("biz_ceo_phone_num");
                biz_ceo_gender_type = _dr.getDataRowInt32("biz_ceo_gender_type");
                biz_ceo_birthdate = _dr.getDataRowString("biz_ceo_birthdate");
                biz_email = _dr.getDataRowString("biz_email");

                is_login = _dr.getDataRowInt32("is_login");
                total_count = _dr.getDataRowInt32("total_count");
                done_count = _dr.getDataRowInt32("done_count");
                cancel_count = _dr.getDataRowInt32("cancel_count");

                van_company_id = _dr.getDataRowInt32("van_company_id");
                van_company_name = _dr.getDataRowString("van_company_name");
                van_memo = _dr.getDataRowString("van_memo");
                van_login_id = _dr.getDataRowString("van_login_id");
                van_login_pw = _dr.getDataRowString("van_login_pw");

                account_bank_name = _dr.getDataRowString("account_bank_name");
                account_num = _dr.getDataRowString("account_num");
                account_person_name = _dr.getDataRowString("account_person_name");
                
                first_datetime = _dr.getDataRowDateTime("first_datetime");
                last_datetime = _dr.getDataRowDateTime("last_datetime");

                login_id = _dr.getDataRowString("login_id");
                login_pw = _dr.getDataRowString("login_pw");

                company_person_tel_num = _dr.getDataRowString("company_person_tel_num");

                operating_time_is_use = _dr.getDataRowInt32("operating_time_is_use");
                operating_time_f = _dr.getDataRowInt32("operating_time_f");
                operating_time_t = _dr.getDataRowInt32("operating_time_t");
                shop_order_request_time_remain_minute = _dr.getDataRowInt32("shop_order_request_time_remain_minute");
                shop_order_request_time_add_minute = _dr.getDataRowInt32("shop_order_request_time_add_minute");
                order_resend_reject_time = _dr.getDataRowInt32("order_resend_reject_time");

                shop_tax_management_kind_cd = _dr.getDataRowInt32("shop_tax_management_kind_cd");
                shop_tax_management_type_cd = _dr.getDataRowInt32("shop_tax_management_type_cd");
                shop_tax_management_type_flag = _dr.getDataRowInt32("shop_tax_management_type_flag");

                my_level_1_company_config_flag = _dr.getDataRowInt32("my_level_1_company_config_flag");
                my_level_2_company_config_flag = _dr.getDataRowInt32("my_level_2_company_config_flag");
                my_level_3_company_config_flag = _dr.getDataRowInt32("my_level_3_company_config_flag");
                my_level_4_company_config_flag = _dr.getDataRowInt32("my_level_4_company_config_flag");

                my_parent_company_config_flag = _dr.getDataRowInt32("my_parent_company_config_flag");
                my_company_config_flag = _dr.getDataRowInt32("my_company_config_flag");
                my_level_1_shop_config_flag = _dr.getDataRowInt32("my_level_1_shop_config_flag");

                shop_manager_group_id = _dr.getDataRowInt32("shop_manager_group_id");
                shop_manager_group_name = _dr.getDataRowString("shop_manager_group_name");

                fanchise_company_id = _dr.getDataRowInt32("fanchise_company_id");

                is_card_charge = _dr.getDataRowInt32("is_card_charge");

                company_shop_config_flag = _dr.getDataRowInt32("company_shop_config_flag");
            }
            catch (Exception _e)
            {
                // Only the exception message is passed on. The method returns normally, so the
                // caller cannot tell a failed read from a successful one except by checking the
                // field values.
                AppCore.detectException(_e.Message);
            }
        }

        /// <summary>
        /// Sends the editable subset of fields to a save procedure and returns its outcome as an
        /// ObjProcedureResult. The counts, the van fields, tel_num, the region level codes and the
        /// level config flags are not sent, so this call does not persist them.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult obj_result = new ObjProcedureResult();

            try
            {
                // The using block disposes the connection whether the procedure returns normally
                // or throws.
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    // If the connection fails to open, no parameters are added, and obj_result is
                    // returned as it was constructed.
                    if (Conn.openDB())
                    {
                        // 가맹점 저장
                        Conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_shop_id", shop_id);
                        Conn.addParameter("@_company_id", company_id);
                        Conn.addParameter("@_shop_management_group_id", shop_management_group_id);
                        Conn.addParameter("@_shop_manager_group_id", shop_manager_group_id);
                        Conn.addParameter("@_shop_name", shop_name);
                        Conn.addParameter("@_shop_num", shop_num);
                        Conn.addParameter("@_state_cd", state_cd);
                        Conn.addParameter("@_fax_num", fax_num);
                        Conn.addParameter("@_mobile_num", mobile_num);
                        Conn.addParameter("@_email", email);
                        Conn.addParameter("@_homepage", homepage);
                        Conn.addParameter("@_locate_name", locate_name);
                        Conn.addParameter("@_locate_address", locate_address);
                        Conn.addParameter("@_locate_alternative_address", locate_alternative_address);
                        // The coordinates are sent as doubles with no rounding or conversion.
                        Conn.addParameter("@_locate_crypt_x", locate_crypt_x);
                        Conn.addParameter("@_locate_crypt_y", locate_crypt_y);
                        Conn.addParameter("@_locate_memo", locate_memo);
                        Conn.addParameter("@_biz_name", biz_name);
                        Conn.addParameter("@_biz_num", biz_num);
                        Conn.addParameter("@_biz_type", biz_type);
                        Conn.addParameter("@_biz_condition", biz_condition);
                        Conn.addParameter("@_biz_ceo_name", biz_ceo_name);
                        Conn.addParameter("@_biz_ceo_gender_type", biz_ceo_gender_type);
                        Conn.addParameter("@_biz_ceo_birthdate", biz_ceo_birthdate);
                        Conn.addParameter("@_biz_email", biz_email);
                        Conn.addParameter("@_login_id", login_id);
                        Conn.addParameter("@_login_pw", login_pw);
                        Conn.addParameter("@_shop_biz_person_type_cd", shop_biz_person_type_cd);
                        Conn.addParameter("@_shop_biz_person_id", shop_biz_person_id);
                        Conn.addParameter("@_account_bank_name", account_bank_name);
                        Conn.addParameter("@_account_num", account_num);
                        Conn.addParameter("@_account_person_name", account_person_name);
                        Conn.addParameter("@_memo", memo);
                        Conn.addParameter("@_shop_config_flag", shop_config_flag);
                        Conn.addParameter("@_order_payment_option_flag", order_payment_option_flag);
                        Conn.addParameter("@_company_person_tel_num", company_person_tel_num);
                        Conn.addParameter("@_operating_time_f", operating_time_f);
                        Conn.addParameter("@_operating_time_t", operating_time_t);
                        Conn.addParameter("@_operating_time_is_use", operating_time_is_use);
                        Conn.addParameter("@_shop_order_request_time_remain_minute", shop_order_request_time_remain_minute);
                        Conn.addParameter("@_shop_order_request_time_add_minute", shop_order_request_time_add_minute);
                        Conn.addParameter("@_order_resend_reject_time", order_resend_reject_time);
                        Conn.addParameter("@_shop_tax_management_kind_cd", shop_tax_management_kind_cd);
                        Conn.addParameter("@_shop_tax_management_type_cd", shop_tax_management_type_cd);
                        Conn.addParameter("@_shop_tax_management_type_flag", shop_tax_management_type_flag);
                        // The parameter name uses the spelling franchise, while the field is
                        // fanchise_company_id.
                        Conn.addParameter("@_franchise_company_id", fanchise_company_id);
                        Conn.addParameter("@_shop_order_config_flag", shop_order_config_flag);

                        // The procedure's result table is handed to setResult as it is, and
                        // setResult decides how to read it. A null table is passed on too.
                        DataTable dt = Conn.execDatatableProcedure("ccp_Shop_ObjSave9");
                        obj_result.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                // The exception message is reported and obj_result is returned in whatever state
                // it had reached, which may be before or after setResult ran.
                AppCore.detectException(_e.Message);
            }

            return obj_result;
        }

        /// <summary>
        /// Loads a single shop by id and reports success as whether a positive shop_id ended up on
        /// the object. For example, if the procedure returns no rows, shop_id stays at the 0 set by
        /// initObj and the method returns false.
        /// </summary>
        public bool loadFromDB(int _shop_id)
        {
            // Clears the object first, so a failed load never leaves the previous shop's data
            // looking valid.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_shop_id", _shop_id);
                        DataTable dt = Conn.execDatatableProcedure("ccp_Shop_ObjLoad");
                        // Only the first row is used and any further rows are ignored. A null
                        // table or an empty table leaves the defaults in place.
                        if(dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }

            // The result also depends on the row's own shop_id. A row whose shop_id is 0 or
            // negative gives false even though a row was found.
            return (0 < shop_id);
        }

        /// <summary>
        /// Returns one ObjShopTel per row from the list procedure for this object's shop_id, in the
        /// order the procedure returns them.
        /// </summary>
        public List<ObjShopTel> loadShopTelList()
        {
            List<ObjShopTel> list = new List<ObjShopTel>();

            // Returns an empty list without touching the database when no shop is loaded, meaning
            // shop_id is 0 or less.
            if (0 < shop_id)
            {
                // There is no catch in this method, so an exception from opening the connection or
                // running the procedure reaches the caller. The using block still disposes the
                // connection before that happens.
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_shop_id", shop_id);

                        DataTable table = Conn.execDatatableProcedure("ccp_ShopTel_List");
                        // A null table gives an empty list, the same result as when the connection
                        // fails to open.
                        if(table != null)
                        {
                            foreach (DataRow row in table.Rows)
                            {
                                // Each row gets a new object filled by that object's own setObj.
                                // The rows are not shared between entries.
                                ObjShopTel obj = new ObjShopTel();
                                obj.setObj(row);

                                list.Add(obj);
                            }
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Static check of a login id against a company and a shop. It sends the three values with
        /// the login key and returns the procedure's outcome wrapped by setResult.
        /// </summary>
        public static ObjProcedureResult getLoginIDCheck(int _company_id, int _shop_id, string _login_id)
        {
            ObjProcedureResult obj_result = new ObjProcedureResult();

            using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
            {
                // The early return inside using still disposes the connection. The caller receives
                // an ObjProcedureResult that setResult never touched.
                if (!Conn.openDB())
                {
                    return obj_result;
                }
                Conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                Conn.addParameter("@_company_id", _company_id);
                Conn.addParameter("@_shop_id", _shop_id);
                Conn.addParameter("@_login_id", _login_id);
                // There is no catch here, so a failing procedure throws to the caller, unlike
                // saveToDB, which reports the error and returns.
                DataTable dt = Conn.execDatatableProcedure("ccp_ShopUser_LoginID_Check2");
                obj_result.setResult(dt);
            }
            return obj_result;
        }

        /// <summary>
        /// Looks up a company and returns the first column of the first result row as an int. It
        /// reads no field of this object and changes none.
        /// </summary>
        public int findCompanyId(int _company_id, string _search_company_name)
        {
            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB())
                    {
                        Conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        Conn.addParameter("@_company_id", _company_id);
                        Conn.addParameter("@_search_company_name", _search_company_name);

                        DataTable dt = Conn.execDatatableProcedure("ccp_Company_Find");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // The direct cast unboxes the value, so it succeeds only if the column
                            // holds an int. A boxed long, a decimal or DBNull throws
                            // InvalidCastException, which the catch turns into 0.
                            return (int)dt.Rows[0].ItemArray[0];
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception returns 0 without reporting it. Because 0 also means that no row
                // was found, callers cannot tell a failed query from an empty result.
                return 0;
            }

            return 0;
        }

        /// <summary>
        /// Text counterpart of getStateImage. It returns Korean labels for READY (0), RUNNING (1)
        /// and STOP (2), and an empty string for ALL (-1) or any other int, because the cast does
        /// not check the range.
        /// </summary>
        public static string getStateString(int _state_type)
        {
            switch ((ObjShop.STATE_TYPE)_state_type)
            {
                case STATE_TYPE.READY: return "대기";
                case STATE_TYPE.RUNNING: return "운영";
                case STATE_TYPE.STOP: return "정지";
            }
            return "";
        }

        /// <summary>
        /// Sets or clears only the bits in _flag and leaves every other bit unchanged. For example,
        /// starting from 0x05 (EXPORT_EXCEL | CUSTOMER_APP_ADVERTISEMENT), setting WITHDRAW gives
        /// 0x07, and clearing EXPORT_EXCEL from that gives 0x06.
        /// </summary>
        public void setShopConfigFlag(SHOP_CONFIG_FLAG _flag, bool _is_set)
        {
            if(_is_set)
            {
                shop_config_flag |= (int)_flag;
            }
            else
            {
                // ~ flips every bit of the mask, so AND-ing with it clears only the bits in _flag.
                // For WITHDRAW this is 0x06 & ~0x02 = 0x04.
                shop_config_flag &= ~(int)_flag;
            }
        }

        /// <summary>
        /// Returns true if any bit of _flag is set. A combined mask cast to SHOP_CONFIG_FLAG
        /// therefore means "either of these", not "all of these".
        /// </summary>
        public bool getShopConfigFlag(SHOP_CONFIG_FLAG _flag)
        {
            // The test is 0 <, not != 0. It stays correct only while no member uses bit 31,
            // because a masked value that includes that bit would be negative and read as false.
            if (0 < (shop_config_flag & (int)_flag))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same set and clear pattern on shop_order_config_flag. For example, setting
        /// IS_USE_DRIVER_ORDER_ORIGIN_LOCATION on 0 gives 0x40 (64), and clearing it gives 0 again.
        /// </summary>
        public void setShopOrderConfigFlag(SHOP_ORDER_CONFIG_FLAG _flag, bool _is_set)
        {
            if (_is_set)
            {
                shop_order_config_flag |= (int)_flag;
            }
            else
            {
                shop_order_config_flag &= ~(int)_flag;
            }
        }

        /// <summary>
        /// Returns true when any bit of _flag is set in shop_order_config_flag. It has the same 0
        /// &lt; test as getShopConfigFlag, so bit 31 must stay unused here as well.
        /// </summary>
        public bool getShopOrderConfigFlag(SHOP_ORDER_CONFIG_FLAG _flag)
        {
            if (0 < (shop_order_config_flag & (int)_flag))
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Changes one payment option without touching the others. For example,
        /// order_payment_option_flag 0x3 (VAN | PG) with PAYCOQ set becomes 0x7, and with PG then
        /// cleared becomes 0x5.
        /// </summary>
        public void setOrderPaymentOptionFlag(ORDER_PAYMENT_OPTION_FLAG _flag, bool _is_set)
        {
            if (_is_set)
            {
                order_payment_option_flag |= (int)_flag;
            }
            else
            {
                order_payment_option_flag &= ~(int)_flag;
            }
        }

        /// <summary>
        /// Returns true when any bit of _flag is set in order_payment_option_flag. Since the
        /// members use only the low three bits, the masked value is never negative.
        /// </summary>
        public bool getOrderPaymentOptionFlag(ORDER_PAYMENT_OPTION_FLAG _flag)
        {
            if (0 < (order_payment_option_flag & (int)_flag))
            {
                return true;
            }

            return false;
        }

        public void setShopOrderRequestTimeFlag(ORDER_REQUEST_TIME_FLAG _flag, bool _is_set)
        {

        }

        public bool getShopOrderRequestTimeFlag(ORDER_REQUEST_TIME_FLAG _flag)
        {
            return false;
        }
    }
}
