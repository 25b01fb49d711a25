/*
 * Defines the binary messages this program reads and writes. It consists of a set of UInt16
 * command codes, a MSGID table that gives second names to five of those codes, and one nested
 * packet class per message. Each packet class derives from PK_BASE, binds itself to its command
 * code in its constructor, and overrides parsingNetData and writeNetData, which read and write the
 * same fields in the same order through the base class's binary helpers. Strings go through the
 * encrypting string helpers, while integers, longs and doubles use the plain sized helpers.
 * PK_JOBLOG and PK_ORDER_ADD can also be filled from domain objects (ObjJobLog, ObjOrder), and
 * PK_ORDER_ADD converts DateTime values to and from tick counts in both directions.
 */
using System;
using TelsaVan.CompanyUserPc.Object;
using System.IO;

namespace TelsaVan.CompanyUserPc.Protocol
{
    /// <summary>
    /// Declares no instance members of its own, only constants, the MSGID table and nested packet
    /// types, so other code names them as ProtocolCompanyUserPc.PK_ORDER_ADD and so on. The nested
    /// classes derive from PK_BASE, not from this class. They reach the NET_CMD constants only
    /// because they are declared inside its scope.
    /// </summary>
    public class ProtocolCompanyUserPc : ProtocolBase
    {
        /// <summary>
        /// Command codes are UInt16, so every code must stay within 0–65535. The values are grouped
        /// by thousands and hundreds, with the request code 1001 and its response 1002 next to each
        /// other. The PK_LOGIN_REQ and PK_LOGIN_RES constructors pass these two values to
        /// setHeadCmd.
        /// </summary>
        public const UInt16 NET_CMD_LOGIN_REQ = 1001;
        public const UInt16 NET_CMD_LOGIN_RES = 1002;

        /// <summary>
        /// Used by the PK_JOBLOG constructor and also aliased as MSGID.JOBLOG_TO_COMPANY, so both
        /// names carry the same number, 1101.
        /// </summary>
        public const UInt16 NET_CMD_JOBLOG = 1101;

        /// <summary>
        /// The order codes form the run 1201–1203. ORDER_ADD and ORDER_STATE_CHANGE are bound to
        /// PK_ORDER_ADD and PK_ORDER_STATE_CHANGE in their constructors and are repeated in MSGID.
        /// ORDER_DEL has no MSGID alias.
        /// </summary>
        public const UInt16 NET_CMD_ORDER_ADD = 1201;
        public const UInt16 NET_CMD_ORDER_DEL = 1202;
        public const UInt16 NET_CMD_ORDER_STATE_CHANGE = 1203;

        /// <summary>
        /// Bound to PK_ALIVE by its constructor. It has no counterpart in the MSGID table.
        /// </summary>
        public const UInt16 NET_CMD_ALIVE = 7001;

        /// <summary>
        /// Bound to PK_SHUTDOWN and repeated as MSGID.SHUTDOWN, so both names compare equal to
        /// 9001.
        /// </summary>
        public const UInt16 NET_CMD_SHUTDOWN = 9001;

        // 수신 이벤트 구분 (ObjPacketEvent.cmd 값)
        public static class MSGID
        {
            /// <summary>
            /// Each MSGID constant is defined as a NET_CMD constant rather than a new literal, so
            /// changing a NET_CMD value moves its alias with it and the two cannot drift apart. For
            /// example, MSGID.LOGIN_TO_CLIENT is NET_CMD_LOGIN_RES, which is 1002. The login alias
            /// points at the response code, not at the request code 1001.
            /// </summary>
            public const UInt16 LOGIN_TO_CLIENT = NET_CMD_LOGIN_RES;                    // 로그인 결과
            public const UInt16 JOBLOG_TO_COMPANY = NET_CMD_JOBLOG;                     // 작업 로그
            /// <summary>
            /// ORDER_ADD_TO_CLIENT and ORDER_STATE_CHANGE_TO_CLIENT equal 1201 and 1203. These are
            /// the same codes that PK_ORDER_ADD and PK_ORDER_STATE_CHANGE stamp in their
            /// constructors, so a received cmd equal to one of them matches the code that class
            /// sets.
            /// </summary>
            public const UInt16 ORDER_ADD_TO_CLIENT = NET_CMD_ORDER_ADD;                // 오더 추가
            public const UInt16 ORDER_STATE_CHANGE_TO_CLIENT = NET_CMD_ORDER_STATE_CHANGE; // 오더 상태 변경
            /// <summary>
            /// Like the other aliases, this is a compile-time constant equal to its NET_CMD source,
            /// so it can be used as a case label in a switch on a cmd value.
            /// </summary>
            public const UInt16 SHUTDOWN = NET_CMD_SHUTDOWN;                            // 종료 요청
        }

        /// <summary>
        /// Carries two Int32 values and nothing else. The shown code gives them no meaning: it
        /// sends whatever is in the fields (0 for a fresh instance) and restores them in the same
        /// order when parsing.
        /// </summary>
        public class PK_ALIVE : PK_BASE
        {
            public Int32 m_data_0;
            public Int32 m_data_1;

            /// <summary>
            /// Binding the command code in the constructor means every instance, whether built for
            /// sending or as a target for parsing, already carries NET_CMD_ALIVE (7001) without a
            /// separate setup call. Every other packet class here follows the same rule with its
            /// own code.
            /// </summary>
            public PK_ALIVE()
            {
                this.setHeadCmd(NET_CMD_ALIVE);
            }

            /// <summary>
            /// _offset is a by-value parameter that is handed by ref to each reader. Within this
            /// method, each read therefore starts where the previous one stopped, while the
            /// caller's own offset is left untouched. With the default 0, the payload is expected
            /// at the start of _buffer. m_data_0 is read first and m_data_1 second, matching
            /// writeNetData.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, Int32 _offset = 0)
            {
                this.m_data_0 = read_Int32FromBinary(_buffer, ref _offset);
                this.m_data_1 = read_Int32FromBinary(_buffer, ref _offset);
            }

            /// <summary>
            /// Writes the fields in declaration order and returns cur_index, which starts at 0 and
            /// is advanced by each helper through its ref argument. That final value is the
            /// method's result, so anything written to _bw without passing cur_index to a helper
            /// would not be counted in it.
            /// </summary>
            protected override Int32 writeNetData(BinaryWriter _bw)
            {
                Int32 cur_index = 0;
                this.write_Int32ToBinary(_bw, this.m_data_0, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_data_1, ref cur_index);
                return cur_index;
            }
        }

        /// <summary>
        /// Carries a single string, m_login_key, written and read with the encrypting string
        /// helpers rather than a plain string write. The sender and receiver must use that matching
        /// pair for the value to come back intact.
        /// </summary>
        public class PK_LOGIN_REQ : PK_BASE
        {
            /// <summary>
            /// Initialized to an empty string so a fresh instance can be written without first
            /// assigning the key. Parsing replaces it with whatever the reader decodes.
            /// </summary>
            public string m_login_key = "";

            public PK_LOGIN_REQ()
            {
                // Sets NET_CMD_LOGIN_REQ (1001). The MSGID table has no alias for the request
                // code, only for the response.
                this.setHeadCmd(NET_CMD_LOGIN_REQ);
            }

            protected override void parsingNetData(byte[] _buffer, Int32 _offset = 0)
            {
                // With only one field, the offset after this read is not used again. The reader
                // still receives _offset by ref, like every other read in this file.
                this.m_login_key = readStringFromEncryptBinary(_buffer, ref _offset);
            }

            protected override Int32 writeNetData(BinaryWriter _bw)
            {
                Int32 cur_index = 0;
                this.writeStringToEncryptBinary(_bw, this.m_login_key, ref cur_index);
                return cur_index;
            }
        }

        /// <summary>
        /// Payload is an Int32 result followed by two encrypted strings, head and body.
        /// parsingNetData and writeNetData keep the same field order, and reordering one without
        /// the other would make the Int32 be read from string bytes.
        /// </summary>
        public class PK_LOGIN_RES : PK_BASE
        {
            /// <summary>
            /// Defaults to 0, and the two strings to empty, so a fresh response serializes as 0
            /// followed by two empty strings. The shown code does not interpret the number; callers
            /// decide what each value means.
            /// </summary>
            public Int32 m_result_value = 0;
            public string m_msg_head = "";
            public string m_msg_body = "";

            public PK_LOGIN_RES()
            {
                // Sets NET_CMD_LOGIN_RES (1002), the same value as MSGID.LOGIN_TO_CLIENT.
                this.setHeadCmd(NET_CMD_LOGIN_RES);
            }

            protected override void parsingNetData(byte[] _buffer, Int32 _offset = 0)
            {
                // The reads follow the write order exactly: the Int32 first, then head, then body.
                // The offset left after each read is where the next one begins.
                this.m_result_value = read_Int32FromBinary(_buffer, ref _offset);
                this.m_msg_head = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_msg_body = readStringFromEncryptBinary(_buffer, ref _offset);
            }

            /// <summary>
            /// Mirrors parsingNetData. The returned cur_index covers all three fields, as advanced
            /// by the three helper calls.
            /// </summary>
            protected override Int32 writeNetData(BinaryWriter _bw)
            {
                Int32 cur_index = 0;
                this.write_Int32ToBinary(_bw, this.m_result_value, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_msg_head, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_msg_body, ref cur_index);
                return cur_index;
            }
        }

        /// <summary>
        /// Fixed-shape job log record of two Int64 values (job_id and data_key) and twenty Int32
        /// values. The Int32 values are job_target, job_type, seven company identifiers, shop_id
        /// and the ten data slots. setObj fills it from an ObjJobLog, and the two overrides move it
        /// over the wire field by field.
        /// </summary>
        public class PK_JOBLOG : PK_BASE
        {
            public Int64 job_id;
            public Int32 job_target;
            public Int32 job_type;

            /// <summary>
            /// The seven company identifiers (levels 0–4, parent and company) are written as
            /// consecutive Int32 values between job_type and shop_id. The order is the same in both
            /// directions.
            /// </summary>
            public Int32 company_level_0_id;
            public Int32 company_level_1_id;
            public Int32 company_level_2_id;
            public Int32 company_level_3_id;
            public Int32 company_level_4_id;
            public Int32 company_parent_id;
            public Int32 company_id;

            public Int32 shop_id;
            /// <summary>
            /// data_key is the second Int64 in the payload. It is written after shop_id, not next
            /// to job_id, so its position sits between the identifiers and the data slots.
            /// </summary>
            public Int64 data_key;

            /// <summary>
            /// Allocated with ten slots per instance. Every loop over it uses data.Length, so the
            /// array's length is the number of values on the wire. Replacing it with an array of
            /// another length changes how many Int32 values are written and read, and both ends
            /// must then agree on that count.
            /// </summary>
            public Int32[] data = new int[10];

            public PK_JOBLOG()
            {
                // Sets NET_CMD_JOBLOG (1101), shared with MSGID.JOBLOG_TO_COMPANY.
                this.setHeadCmd(NET_CMD_JOBLOG);
            }

            /// <summary>
            /// Copies each field of the log object into the packet. Scalars are copied by value,
            /// and data is copied element by element into the packet's own array instead of sharing
            /// the object's array. Later edits to _joblog.data therefore do not change what this
            /// packet sends.
            /// </summary>
            public void setObj(ObjJobLog _joblog)
            {
                this.job_id = _joblog.job_id;
                this.job_target = _joblog.job_target;
                this.job_type = _joblog.job_type;

                this.company_level_0_id = _joblog.company_level_0_id;
                this.company_level_1_id = _joblog.company_level_1_id;
                this.company_level_2_id = _joblog.company_level_2_id;
                this.company_level_3_id = _joblog.company_level_3_id;
                this.company_level_4_id = _joblog.company_level_4_id;
                this.company_parent_id = _joblog.company_parent_id;
                this.company_id = _joblog.company_id;

                this.shop_id = _joblog.shop_id;
                this.data_key = _joblog.data_key;

                // The bound is the packet's data.Length (10), not _joblog.data.Length. A source
                // array with fewer than ten entries throws IndexOutOfRangeException partway
                // through, after the earlier fields have already been copied. Entries past the
                // tenth are ignored.
                for (int i = 0; i < data.Length; i++)
                {
                    this.data[i] = _joblog.data[i];
                }
            }

            /// <summary>
            /// Reads in the same order writeNetData writes: job_id, job_target, job_type, the seven
            /// company identifiers, shop_id, data_key, then the ten data slots. The fields are
            /// assigned in place, so parsing into an instance that was already used overwrites
            /// every field.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, Int32 _offset = 0)
            {
                this.job_id = read_Int64FromBinary(_buffer, ref _offset);
                this.job_target = read_Int32FromBinary(_buffer, ref _offset);
                this.job_type = read_Int32FromBinary(_buffer, ref _offset);

                this.company_level_0_id = read_Int32FromBinary(_buffer, ref _offset);
                this.company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                this.company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                this.company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                this.company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                this.company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                this.company_id = read_Int32FromBinary(_buffer, ref _offset);

                this.shop_id = read_Int32FromBinary(_buffer, ref _offset);
                this.data_key = read_Int64FromBinary(_buffer, ref _offset);

                // Fills the existing array rather than allocating a new one, so any reference
                // previously taken to data sees the newly parsed values. The number of values read
                // is data.Length, which is 10 for an instance that kept its original array.
                for (int i = 0; i < data.Length; i++)
                {
                    this.data[i] = read_Int32FromBinary(_buffer, ref _offset);
                }

            }

            /// <summary>
            /// Emits 22 values in total, the 2 Int64 and 20 Int32 listed for the class, in the same
            /// order parsingNetData reads them. It returns cur_index as advanced by the helpers.
            /// </summary>
            protected override Int32 writeNetData(BinaryWriter _bw)
            {
                Int32 cur_index = 0;
                this.write_Int64ToBinary(_bw, this.job_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.job_target, ref cur_index);
                this.write_Int32ToBinary(_bw, this.job_type, ref cur_index);

                this.write_Int32ToBinary(_bw, this.company_level_0_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.company_level_1_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.company_level_2_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.company_level_3_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.company_level_4_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.company_parent_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.company_id, ref cur_index);

                this.write_Int32ToBinary(_bw, this.shop_id, ref cur_index);
                this.write_Int64ToBinary(_bw, this.data_key, ref cur_index);

                // Writes the data slots last, after data_key. A receiver parsing with the same
                // class reads them back into the same indices 0–9.
                for (int i = 0; i < data.Length; i++)
                {
                    this.write_Int32ToBinary(_bw, this.data[i], ref cur_index);
                }

                return cur_index;
            }
        }

        /// <summary>
        /// Three encrypted strings: a login key followed by a head and body pair. The pair is laid
        /// out as in PK_LOGIN_RES, minus the leading Int32. All three start as empty strings, so a
        /// fresh instance sends three empty values.
        /// </summary>
        public class PK_SHUTDOWN : PK_BASE
        {
            public string m_login_key = "";
            public string m_msg_head = "";
            public string m_msg_body = "";

            public PK_SHUTDOWN()
            {
                // Sets NET_CMD_SHUTDOWN (9001), shared with MSGID.SHUTDOWN.
                this.setHeadCmd(NET_CMD_SHUTDOWN);
            }

            /// <summary>
            /// Reads login key, head and body in that order. The offset left after each string is
            /// where the next one begins.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, Int32 _offset = 0)
            {
                this.m_login_key = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_msg_head = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_msg_body = readStringFromEncryptBinary(_buffer, ref _offset);
            }

            /// <summary>
            /// Must keep the same order as parsingNetData, since each string is recovered only by
            /// its position in the sequence.
            /// </summary>
            protected override Int32 writeNetData(BinaryWriter _bw)
            {
                Int32 cur_index = 0;
                this.writeStringToEncryptBinary(_bw, this.m_login_key, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_msg_head, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_msg_body, ref cur_index);
                return cur_index;
            }
        }

        /// <summary>
        /// Carries a full order: identifiers, caller data, company hierarchy, states, seven dates,
        /// request, departure and arrival locations, report, product, shop, customer, driver,
        /// obtaining company, message, picture and four reserved slots. setObj copies an ObjOrder
        /// into the fields. writeNetData and parsingNetData move the fields in one fixed order, and
        /// fillObjOrder copies them back into an ObjOrder. DateTime values travel as Int64 tick
        /// counts, and a few groups are not carried in both directions.
        /// </summary>
        public class PK_ORDER_ADD : PK_BASE
        {
            /// <summary>
            /// Numeric fields, including the tick fields, start at 0. Most string fields have no
            /// initializer and start as null; only m_reserved_field_str_0 starts as an empty
            /// string. A fresh instance therefore holds nulls until setObj or parsingNetData
            /// assigns them.
            /// </summary>
            public Int64 m_order_id = 0;
            public Int32 m_order_biz_date = 0;
            public string m_order_num;
            public Int32 m_order_type_cd = 0;
            public Int32 m_order_flag = 0;
            public Int64 m_original_order_id = 0;
            public Int64 m_bind_order_id = 0;
            public Int32 m_call_flag = 0;
            /// <summary>
            /// Stored as DateTime.Ticks rather than as a DateTime, so the value written is a plain
            /// Int64. A value of 0 becomes DateTime.MinValue when fillObjOrder converts it back.
            /// </summary>
            public Int64 m_call_datetime_ticks = 0;
            public string m_caller_line;
            public string m_caller_id;
            public Int32 m_company_id = 0;
            public string m_company_name;
            public Int32 m_company_company_level_0_id = 0;
            public Int32 m_company_company_level_1_id = 0;
            public Int32 m_company_company_level_2_id = 0;
            public Int32 m_company_company_level_3_id = 0;
            public Int32 m_company_company_level_4_id = 0;
            public Int32 m_company_company_parent_id = 0;
            public Int32 m_reg_user_id = 0;
            public string m_reg_user_login_id;
            public Int32 m_state_cd = 0;
            public Int32 m_state_flag = 0;
            /// <summary>
            /// Seven date slots, each kept as ticks like m_call_datetime_ticks. setObj converts
            /// with Ticks and fillObjOrder converts back with new DateTime(ticks).
            /// </summary>
            public Int64 m_date_1_ticks = 0;
            public Int64 m_date_2_ticks = 0;
            public Int64 m_date_3_ticks = 0;
            public Int64 m_date_4_ticks = 0;
            public Int64 m_date_5_ticks = 0;
            public Int64 m_date_6_ticks = 0;
            public Int64 m_date_7_ticks = 0;
            public string m_memo;
            public string m_cancel_user_login_id;
            public Int32 m_cancel_type_code = 0;
            public string m_cancel_reason;
            public Int32 m_extra_int_data = 0;
            public string m_extra_var_data;
            public Int32 m_extra_flag = 0;
            public Int32 m_req_locate_level_0_code = 0;
            public Int32 m_req_locate_level_1_code = 0;
            public Int32 m_req_locate_level_2_code = 0;
            public Int32 m_req_locate_level_3_code = 0;
            /// <summary>
            /// The request, departure and arrival location groups share a core shape: four Int32
            /// level codes, a pair of doubles, then name, address and alternative address strings.
            /// The doubles are copied and written as they are; nothing here transforms them.
            /// </summary>
            public double m_req_locate_crypt_x = 0;
            public double m_req_locate_crypt_y = 0;
            public string m_req_locate_name;
            public string m_req_locate_address;
            public string m_req_locate_alternative_address;
            public string m_req_person_name;
            public string m_req_person_tel_num;
            /// <summary>
            /// Beyond that core, the departure group adds pre, tail and locate memo strings and a
            /// person memo. They sit between the alternative address and the person fields, and the
            /// wire order follows that placement.
            /// </summary>
            public Int32 m_dpt_locate_level_0_code = 0;
            public Int32 m_dpt_locate_level_1_code = 0;
            public Int32 m_dpt_locate_level_2_code = 0;
            public Int32 m_dpt_locate_level_3_code = 0;
            public double m_dpt_locate_crypt_x = 0;
            public double m_dpt_locate_crypt_y = 0;
            public string m_dpt_locate_name;
            public string m_dpt_locate_address;
            public string m_dpt_locate_alternative_address;
            public string m_dpt_locate_pre;
            public string m_dpt_locate_tail;
            public string m_dpt_locate_memo;
            public string m_dpt_person_name;
            public string m_dpt_person_tel_num;
            public string m_dpt_person_memo;
            /// <summary>
            /// The arrival group has a locate memo and a person memo but no pre or tail. It is two
            /// strings shorter than the departure group.
            /// </summary>
            public Int32 m_arv_locate_level_0_code = 0;
            public Int32 m_arv_locate_level_1_code = 0;
            public Int32 m_arv_locate_level_2_code = 0;
            public Int32 m_arv_locate_level_3_code = 0;
            public double m_arv_locate_crypt_x = 0;
            public double m_arv_locate_crypt_y = 0;
            public string m_arv_locate_name;
            public string m_arv_locate_address;
            public string m_arv_locate_alternative_address;
            public string m_arv_locate_memo;
            public string m_arv_person_name;
            public string m_arv_person_tel_num;
            public string m_arv_person_memo;
            /// <summary>
            /// Route count and distance are two Int32 values written right after the arrival group.
            /// setObj and fillObjOrder copy them without change.
            /// </summary>
            public Int32 m_locate_route_count = 0;
            public Int32 m_locate_distance = 0;
            /// <summary>
            /// The report fields and the four registration fields after them are part of the wire
            /// format. However, setObj always fills them with 0 or empty strings instead of values
            /// from the order, and fillObjOrder does not copy them into the ObjOrder. They can hold
            /// other data only when assigned directly on the packet or read by parsingNetData.
            /// </summary>
            public Int32 m_report_type_cd = 0;
            public Int32 m_report_flag = 0;
            public double m_report_locate_crypt_x = 0;
            public double m_report_locate_crypt_y = 0;
            public string m_report_text;
            public Int32 m_reg_company_id = 0;
            public Int32 m_reg_person_id = 0;
            public string m_reg_person_name;
            public Int64 m_reg_datetime_ticks = 0;
            public string m_company_product_group_code;
            public string m_company_product_group_name;
            public string m_company_product_code;
            public string m_company_product_name;
            public string m_company_product_memo;
            /// <summary>
            /// Prices, costs, fees, tax amounts and points in the product, shop and customer groups
            /// are Int32 values. They are copied and written unchanged; nothing here adds, checks
            /// or rounds them.
            /// </summary>
            public Int32 m_company_product_price = 0;
            public Int32 m_company_product_supply_price = 0;
            public Int32 m_shop_id = 0;
            public string m_shop_name;
            public Int32 m_shop_type_cd = 0;
            public Int32 m_shop_cost = 0;
            public Int32 m_shop_cost_tax_amount = 0;
            public Int32 m_shop_cost_pay_type_cd = 0;
            public Int32 m_shop_cost_pay_step = 0;
            public Int32 m_shop_use_point = 0;
            public Int32 m_shop_cost_company_support_amount = 0;
            public Int32 m_shop_order_fee = 0;
            public Int32 m_shop_request_option = 0;
            public Int32 m_shop_request_time = 0;
            public string m_shop_request_memo;
            public string m_shop_product_group_code;
            public string m_shop_product_group_name;
            public string m_shop_product_code;
            public string m_shop_product_name;
            public string m_shop_product_memo;
            public Int32 m_shop_product_price = 0;
            public Int32 m_shop_product_supply_price = 0;
            public Int32 m_customer_id = 0;
            public string m_customer_name;
            public Int32 m_customer_type_cd = 0;
            public string m_customer_tel_num;
            public Int32 m_customer_cost = 0;
            public Int32 m_customer_additional_cost = 0;
            public Int32 m_customer_additional_cost_flag = 0;
            public string m_customer_additional_cost_memo;
            public Int32 m_customer_cost_tax_amount = 0;
            public Int32 m_original_customer_pay_type_cd = 0;
            public Int32 m_customer_pay_type_cd = 0;
            public string m_customer_pay_type_memo;
            public Int32 m_customer_pay_step = 0;
            public string m_customer_pay_step_memo;
            public Int32 m_customer_use_point = 0;
            public Int32 m_customer_request_option = 0;
            public Int32 m_customer_request_option_flag = 0;
            public Int32 m_customer_request_date = 0;
            public Int32 m_customer_request_time = 0;
            public string m_customer_request_memo;
            public Int32 m_driver_id = 0;
            public string m_driver_name;
            public string m_driver_num;
            /// <summary>
            /// The driver and obtaining-company hierarchies start at level 1, while the ordering
            /// company has levels 0 to 4. The wire order follows these declarations.
            /// </summary>
            public Int32 m_driver_company_level_1_id = 0;
            public Int32 m_driver_company_level_2_id = 0;
            public Int32 m_driver_company_level_3_id = 0;
            public Int32 m_driver_company_level_4_id = 0;
            public Int32 m_driver_company_parent_id = 0;
            public Int32 m_driver_company_id = 0;
            public Int32 m_driver_order_fee = 0;
            public Int32 m_driver_shop_cost_discount_amount = 0;
            public Int32 m_driver_order_flag = 0;
            public string m_driver_memo;
            public string m_driver_contact_num;
            public string m_driver_device_num;
            public Int32 m_obtain_company_id = 0;
            public string m_obtain_company_name;
            public Int32 m_obtain_company_level_1_id = 0;
            public Int32 m_obtain_company_level_2_id = 0;
            public Int32 m_obtain_company_level_3_id = 0;
            public Int32 m_obtain_company_level_4_id = 0;
            public Int32 m_obtain_company_parent_id = 0;
            public Int32 m_obtain_company_price = 0;
            public Int32 m_obtain_company_order_fee = 0;
            public Int32 m_obtain_company_order_flag = 0;
            /// <summary>
            /// The message and picture groups each start with a type code and flag, followed by
            /// strings. fillObjOrder also copies m_message_0 into the order's extern_data_string.
            /// </summary>
            public Int32 m_message_type_cd = 0;
            public Int32 m_message_flag = 0;
            public string m_message_0;
            public string m_message_1;
            public string m_message_memo;
            public Int32 m_picture_type_cd = 0;
            public Int32 m_picture_flag = 0;
            public string m_picture_text;
            public string m_picture_url;

            /// <summary>
            /// Four reserved slots written after the picture fields. setObj puts
            /// shop_cost_fast_amount in slot 1 and shop_cost_fast_time in slot 2, and sends 0 and
            /// an empty string in the other two. fillObjOrder reads the same two slots back.
            /// </summary>
            public Int32 m_reserved_field_int_0 = 0;
            public Int32 m_reserved_field_int_1 = 0;
            public Int32 m_reserved_field_int_2 = 0;
            public string m_reserved_field_str_0 = "";

            /// <summary>
            /// Stamps NET_CMD_ORDER_ADD (1201), which is also MSGID.ORDER_ADD_TO_CLIENT. With both
            /// setObj and fillObjOrder, the same class builds an outgoing order and unpacks a
            /// received one.
            /// </summary>
            public PK_ORDER_ADD()
            {
                this.setHeadCmd(NET_CMD_ORDER_ADD);
            }

            /// <summary>
            /// Copies the order field by field, converting each DateTime to its Ticks value. String
            /// fields take the order's references, so null strings on the order stay null on the
            /// packet. What happens to a null when it is written is left to
            /// writeStringToEncryptBinary.
            /// </summary>
            public void setObj(ObjOrder _order)
            {
                this.m_order_id = _order.order_id;
                this.m_order_biz_date = _order.order_biz_date;
                this.m_order_num = _order.order_num;
                this.m_order_type_cd = _order.order_type_cd;
                this.m_order_flag = _order.order_flag;
                this.m_original_order_id = _order.original_order_id;
                this.m_bind_order_id = _order.bind_order_id;
                this.m_call_flag = _order.call_flag;
                // Keeps only the tick count. DateTime.Kind is not part of Ticks, so a UTC or local
                // value comes back on the other side with Kind Unspecified. For example, a value
                // one second after DateTime.MinValue is 10,000,000 ticks and is rebuilt as that
                // same instant with no kind.
                this.m_call_datetime_ticks = _order.call_datetime.Ticks;
                this.m_caller_line = _order.caller_line;
                this.m_caller_id = _order.caller_id;
                this.m_company_id = _order.company_id;
                this.m_company_name = _order.company_name;
                this.m_company_company_level_0_id = _order.company_company_level_0_id;
                this.m_company_company_level_1_id = _order.company_company_level_1_id;
                this.m_company_company_level_2_id = _order.company_company_level_2_id;
                this.m_company_company_level_3_id = _order.company_company_level_3_id;
                this.m_company_company_level_4_id = _order.company_company_level_4_id;
                this.m_company_company_parent_id = _order.company_company_parent_id;
                this.m_reg_user_id = _order.reg_user_id;
                this.m_reg_user_login_id = _order.reg_user_login_id;
                this.m_state_cd = _order.state_cd;
                this.m_state_flag = _order.state_flag;
                // The seven dates are converted the same way. An order whose dates still hold
                // default(DateTime) sends 0 for each.
                this.m_date_1_ticks = _order.date_1.Ticks;
                this.m_date_2_ticks = _order.date_2.Ticks;
                this.m_date_3_ticks = _order.date_3.Ticks;
                this.m_date_4_ticks = _order.date_4.Ticks;
                this.m_date_5_ticks = _order.date_5.Ticks;
                this.m_date_6_ticks = _order.date_6.Ticks;
                this.m_date_7_ticks = _order.date_7.Ticks;
                this.m_memo = _order.memo;
                this.m_cancel_user_login_id = _order.cancel_user_login_id;
                this.m_cancel_type_code = _order.cancel_type_code;
                this.m_cancel_reason = _order.cancel_reason;
                this.m_extra_int_data = _order.extra_int_data;
                this.m_extra_var_data = _order.extra_var_data;
                this.m_extra_flag = _order.extra_flag;
                this.m_req_locate_level_0_code = _order.req_locate_level_0_code;
                this.m_req_locate_level_1_code = _order.req_locate_level_1_code;
                this.m_req_locate_level_2_code = _order.req_locate_level_2_code;
                this.m_req_locate_level_3_code = _order.req_locate_level_3_code;
                this.m_req_locate_crypt_x = _order.req_locate_crypt_x;
                this.m_req_locate_crypt_y = _order.req_locate_crypt_y;
                this.m_req_locate_name = _order.req_locate_name;
                this.m_req_locate_address = _order.req_locate_address;
                this.m_req_locate_alternative_address = _order.req_locate_alternative_address;
                this.m_req_person_name = _order.req_person_name;
                this.m_req_person_tel_num = _order.req_person_tel_num;
                this.m_dpt_locate_level_0_code = _order.dpt_locate_level_0_code;
                this.m_dpt_locate_level_1_code = _order.dpt_locate_level_1_code;
                this.m_dpt_locate_level_2_code = _order.dpt_locate_level_2_code;
                this.m_dpt_locate_level_3_code = _order.dpt_locate_level_3_code;
                this.m_dpt_locate_crypt_x = _order.dpt_locate_crypt_x;
                this.m_dpt_locate_crypt_y = _order.dpt_locate_crypt_y;
                this.m_dpt_locate_name = _order.dpt_locate_name;
                this.m_dpt_locate_address = _order.dpt_locate_address;
                this.m_dpt_locate_alternative_address = _order.dpt_locate_alternative_address;
                this.m_dpt_locate_pre = _order.dpt_locate_pre;
                this.m_dpt_locate_tail = _order.dpt_locate_tail;
                this.m_dpt_locate_memo = _order.dpt_locate_memo;
                this.m_dpt_person_name = _order.dpt_person_name;
                this.m_dpt_person_tel_num = _order.dpt_person_tel_num;
                this.m_dpt_person_memo = _order.dpt_person_memo;
                this.m_arv_locate_level_0_code = _order.arv_locate_level_0_code;
                this.m_arv_locate_level_1_code = _order.arv_locate_level_1_code;
                this.m_arv_locate_level_2_code = _order.arv_locate_level_2_code;
                this.m_arv_locate_level_3_code = _order.arv_locate_level_3_code;
                this.m_arv_locate_crypt_x = _order.arv_locate_crypt_x;
                this.m_arv_locate_crypt_y = _order.arv_locate_crypt_y;
                this.m_arv_locate_name = _order.arv_locate_name;
                this.m_arv_locate_address = _order.arv_locate_address;
                this.m_arv_locate_alternative_address = _order.arv_locate_alternative_address;
                this.m_arv_locate_memo = _order.arv_locate_memo;
                this.m_arv_person_name = _order.arv_person_name;
                this.m_arv_person_tel_num = _order.arv_person_tel_num;
                this.m_arv_person_memo = _order.arv_person_memo;
                this.m_locate_route_count = _order.locate_route_count;
                this.m_locate_distance = _order.locate_distance;
                // The report block is not taken from the order. It is reset to zeros and empty
                // strings every time setObj runs, overwriting any value set on the packet before
                // the call.
                this.m_report_type_cd = 0;
                this.m_report_flag = 0;
                this.m_report_locate_crypt_x = 0;
                this.m_report_locate_crypt_y = 0;
                this.m_report_text = "";
                // The registration company, person and time are reset the same way. A packet built
                // by setObj therefore sends 0, an empty name and 0 ticks for them.
                this.m_reg_company_id = 0;
                this.m_reg_person_id = 0;
                this.m_reg_person_name = "";
                this.m_reg_datetime_ticks = 0;
                this.m_company_product_group_code = _order.company_product_group_code;
                this.m_company_product_group_name = _order.company_product_group_name;
                this.m_company_product_code = _order.company_product_code;
                this.m_company_product_name = _order.company_product_name;
                this.m_company_product_memo = _order.company_product_memo;
                this.m_company_product_price = _order.company_product_price;
                this.m_company_product_supply_price = _order.company_product_supply_price;
                this.m_shop_id = _order.shop_id;
                this.m_shop_name = _order.shop_name;
                this.m_shop_type_cd = _order.shop_type_cd;
                this.m_shop_cost = _order.shop_cost;
                this.m_shop_cost_tax_amount = _order.shop_cost_tax_amount;
                this.m_shop_cost_pay_type_cd = _order.shop_cost_pay_type_cd;
                this.m_shop_cost_pay_step = _order.shop_cost_pay_step;
                this.m_shop_use_point = _order.shop_use_point;
                this.m_shop_cost_company_support_amount = _order.shop_cost_company_support_amount;
                this.m_shop_order_fee = _order.shop_order_fee;
                this.m_shop_request_option = _order.shop_request_option;
                this.m_shop_request_time = _order.shop_request_time;
                this.m_shop_request_memo = _order.shop_request_memo;
                this.m_shop_product_group_code = _order.shop_product_group_code;
                this.m_shop_product_group_name = _order.shop_product_group_name;
                this.m_shop_product_code = _order.shop_product_code;
                this.m_shop_product_name = _order.shop_product_name;
                this.m_shop_product_memo = _order.shop_product_memo;
                this.m_shop_product_price = _order.shop_product_price;
                this.m_shop_product_supply_price = _order.shop_product_supply_price;
                this.m_customer_id = _order.customer_id;
                this.m_customer_name = _order.customer_name;
                this.m_customer_type_cd = _order.customer_type_cd;
                this.m_customer_tel_num = _order.customer_tel_num;
                this.m_customer_cost = _order.customer_cost;
                this.m_customer_additional_cost = _order.customer_additional_cost;
                this.m_customer_additional_cost_flag = _order.customer_additional_cost_flag;
                this.m_customer_additional_cost_memo = _order.customer_additional_cost_memo;
                this.m_customer_cost_tax_amount = _order.customer_cost_tax_amount;
                this.m_original_customer_pay_type_cd = _order.original_customer_pay_type_cd;
                this.m_customer_pay_type_cd = _order.customer_pay_type_cd;
                this.m_customer_pay_type_memo = _order.customer_pay_type_memo;
                this.m_customer_pay_step = _order.customer_pay_step;
                this.m_customer_pay_step_memo = _order.customer_pay_step_memo;
                this.m_customer_use_point = _order.customer_use_point;
                this.m_customer_request_option = _order.customer_request_option;
                this.m_customer_request_option_flag = _order.customer_request_option_flag;
                this.m_customer_request_date = _order.customer_request_date;
                this.m_customer_request_time = _order.customer_request_time;
                this.m_customer_request_memo = _order.customer_request_memo;
                this.m_driver_id = _order.driver_id;
                this.m_driver_name = _order.driver_name;
                this.m_driver_num = _order.driver_num;
                this.m_driver_company_level_1_id = _order.driver_company_level_1_id;
                this.m_driver_company_level_2_id = _order.driver_company_level_2_id;
                this.m_driver_company_level_3_id = _order.driver_company_level_3_id;
                this.m_driver_company_level_4_id = _order.driver_company_level_4_id;
                this.m_driver_company_parent_id = _order.driver_company_parent_id;
                this.m_driver_company_id = _order.driver_company_id;
                this.m_driver_order_fee = _order.driver_order_fee;
                this.m_driver_shop_cost_discount_amount = _order.driver_shop_cost_discount_amount;
                this.m_driver_order_flag = _order.driver_order_flag;
                this.m_driver_memo = _order.driver_memo;
                this.m_driver_contact_num = _order.driver_contact_num;
                this.m_driver_device_num = _order.driver_device_num;
                this.m_obtain_company_id = _order.obtain_company_id;
                this.m_obtain_company_name = _order.obtain_company_name;
                this.m_obtain_company_level_1_id = _order.obtain_company_level_1_id;
                this.m_obtain_company_level_2_id = _order.obtain_company_level_2_id;
                this.m_obtain_company_level_3_id = _order.obtain_company_level_3_id;
                this.m_obtain_company_level_4_id = _order.obtain_company_level_4_id;
                this.m_obtain_company_parent_id = _order.obtain_company_parent_id;
                this.m_obtain_company_price = _order.obtain_company_price;
                this.m_obtain_company_order_fee = _order.obtain_company_order_fee;
                this.m_obtain_company_order_flag = _order.obtain_company_order_flag;
                this.m_message_type_cd = _order.message_type_cd;
                this.m_message_flag = _order.message_flag;
                this.m_message_0 = _order.message_0;
                this.m_message_1 = _order.message_1;
                this.m_message_memo = _order.message_memo;
                this.m_picture_type_cd = _order.picture_type_cd;
                this.m_picture_flag = _order.picture_flag;
                this.m_picture_text = _order.picture_text;
                this.m_picture_url = _order.picture_url;

                // Slot 0 and the string slot are cleared, while slots 1 and 2 carry the fast-cost
                // amount and time. Those two values travel without any wire field of their own.
                this.m_reserved_field_int_0 = 0;
                this.m_reserved_field_int_1 = _order.shop_cost_fast_amount;
                this.m_reserved_field_int_2 = _order.shop_cost_fast_time;
                this.m_reserved_field_str_0 = "";
            }

            /// <summary>
            /// Copies the packet back into an existing ObjOrder. The order passed in is updated
            /// member by member and never replaced, so members this method does not assign keep
            /// their old values. Tick fields are turned back into DateTime values. The report and
            /// registration fields of the packet are not copied.
            /// </summary>
            public void fillObjOrder(ref ObjOrder _order)
            {
                _order.order_id = this.m_order_id;
                _order.order_biz_date = this.m_order_biz_date;
                _order.order_num = this.m_order_num;
                _order.order_type_cd = this.m_order_type_cd;
                _order.order_flag = this.m_order_flag;
                _order.original_order_id = this.m_original_order_id;
                _order.bind_order_id = this.m_bind_order_id;
                _order.call_flag = this.m_call_flag;
                // new DateTime(ticks) throws ArgumentOutOfRangeException when the count is
                // negative or above DateTime.MaxValue.Ticks. An out-of-range tick field stops the
                // copy here, with the earlier members already assigned. A count of 0 becomes
                // DateTime.MinValue, and every rebuilt value has Kind Unspecified.
                _order.call_datetime = new DateTime(this.m_call_datetime_ticks);
                _order.caller_line = this.m_caller_line;
                _order.caller_id = this.m_caller_id;
                _order.company_id = this.m_company_id;
                _order.company_name = this.m_company_name;
                _order.company_company_level_0_id = this.m_company_company_level_0_id;
                _order.company_company_level_1_id = this.m_company_company_level_1_id;
                _order.company_company_level_2_id = this.m_company_company_level_2_id;
                _order.company_company_level_3_id = this.m_company_company_level_3_id;
                _order.company_company_level_4_id = this.m_company_company_level_4_id;
                _order.company_company_parent_id = this.m_company_company_parent_id;
                _order.reg_user_id = this.m_reg_user_id;
                _order.reg_user_login_id = this.m_reg_user_login_id;
                _order.state_cd = this.m_state_cd;
                _order.state_flag = this.m_state_flag;
                // Same conversion for each of the seven dates. A sender that left a date at its
                // default sent 0, which arrives as DateTime.MinValue rather than as an absent
                // value.
                _order.date_1 = new DateTime(this.m_date_1_ticks);
                _order.date_2 = new DateTime(this.m_date_2_ticks);
                _order.date_3 = new DateTime(this.m_date_3_ticks);
                _order.date_4 = new DateTime(this.m_date_4_ticks);
                _order.date_5 = new DateTime(this.m_date_5_ticks);
                _order.date_6 = new DateTime(this.m_date_6_ticks);
                _order.date_7 = new DateTime(this.m_date_7_ticks);
                _order.memo = this.m_memo;
                _order.cancel_user_login_id = this.m_cancel_user_login_id;
                _order.cancel_type_code = this.m_cancel_type_code;
                _order.cancel_reason = this.m_cancel_reason;
                _order.extra_int_data = this.m_extra_int_data;
                _order.extra_var_data = this.m_extra_var_data;
                _order.extra_flag = this.m_extra_flag;
                _order.req_locate_level_0_code = this.m_req_locate_level_0_code;
                _order.req_locate_level_1_code = this.m_req_locate_level_1_code;
                _order.req_locate_level_2_code = this.m_req_locate_level_2_code;
                _order.req_locate_level_3_code = this.m_req_locate_level_3_code;
                _order.req_locate_crypt_x = this.m_req_locate_crypt_x;
                _order.req_locate_crypt_y = this.m_req_locate_crypt_y;
                _order.req_locate_name = this.m_req_locate_name;
                _order.req_locate_address = this.m_req_locate_address;
                _order.req_locate_alternative_address = this.m_req_locate_alternative_address;
                _order.req_person_name = this.m_req_person_name;
                _order.req_person_tel_num = this.m_req_person_tel_num;
                _order.dpt_locate_level_0_code = this.m_dpt_locate_level_0_code;
                _order.dpt_locate_level_1_code = this.m_dpt_locate_level_1_code;
                _order.dpt_locate_level_2_code = this.m_dpt_locate_level_2_code;
                _order.dpt_locate_level_3_code = this.m_dpt_locate_level_3_code;
                _order.dpt_locate_crypt_x = this.m_dpt_locate_crypt_x;
                _order.dpt_locate_crypt_y = this.m_dpt_locate_crypt_y;
                _order.dpt_locate_name = this.m_dpt_locate_name;
                _order.dpt_locate_address = this.m_dpt_locate_address;
                _order.dpt_locate_alternative_address = this.m_dpt_locate_alternative_address;
                _order.dpt_locate_pre = this.m_dpt_locate_pre;
                _order.dpt_locate_tail = this.m_dpt_locate_tail;
                _order.dpt_locate_memo = this.m_dpt_locate_memo;
                _order.dpt_person_name = this.m_dpt_person_name;
                _order.dpt_person_tel_num = this.m_dpt_person_tel_num;
                _order.dpt_person_memo = this.m_dpt_person_memo;
                _order.arv_locate_level_0_code = this.m_arv_locate_level_0_code;
                _order.arv_locate_level_1_code = this.m_arv_locate_level_1_code;
                _order.arv_locate_level_2_code = this.m_arv_locate_level_2_code;
                _order.arv_locate_level_3_code = this.m_arv_locate_level_3_code;
                _order.arv_locate_crypt_x = this.m_arv_locate_crypt_x;
                _order.arv_locate_crypt_y = this.m_arv_locate_crypt_y;
                _order.arv_locate_name = this.m_arv_locate_name;
                _order.arv_locate_address = this.m_arv_locate_address;
                _order.arv_locate_alternative_address = this.m_arv_locate_alternative_address;
                _order.arv_locate_memo = this.m_arv_locate_memo;
                _order.arv_person_name = this.m_arv_person_name;
                _order.arv_person_tel_num = this.m_arv_person_tel_num;
                _order.arv_person_memo = this.m_arv_person_memo;
                _order.locate_route_count = this.m_locate_route_count;
                _order.locate_distance = this.m_locate_distance;
                // The copy goes straight from the locate fields to the product fields. The report
                // block and the four registration fields in the packet are left out and never
                // reach the ObjOrder.
                _order.company_product_group_code = this.m_company_product_group_code;
                _order.company_product_group_name = this.m_company_product_group_name;
                _order.company_product_code = this.m_company_product_code;
                _order.company_product_name = this.m_company_product_name;
                _order.company_product_memo = this.m_company_product_memo;
                _order.company_product_price = this.m_company_product_price;
                _order.company_product_supply_price = this.m_company_product_supply_price;
                _order.shop_id = this.m_shop_id;
                _order.shop_name = this.m_shop_name;
                _order.shop_type_cd = this.m_shop_type_cd;
                _order.shop_cost = this.m_shop_cost;
                _order.shop_cost_tax_amount = this.m_shop_cost_tax_amount;
                _order.shop_cost_pay_type_cd = this.m_shop_cost_pay_type_cd;
                _order.shop_cost_pay_step = this.m_shop_cost_pay_step;
                _order.shop_use_point = this.m_shop_use_point;
                _order.shop_cost_company_support_amount = this.m_shop_cost_company_support_amount;
                _order.shop_order_fee = this.m_shop_order_fee;
                _order.shop_request_option = this.m_shop_request_option;
                _order.shop_request_time = this.m_shop_request_time;
                _order.shop_request_memo = this.m_shop_request_memo;
                _order.shop_product_group_code = this.m_shop_product_group_code;
                _order.shop_product_group_name = this.m_shop_product_group_name;
                _order.shop_product_code = this.m_shop_product_code;
                _order.shop_product_name = this.m_shop_product_name;
                _order.shop_product_memo = this.m_shop_product_memo;
                _order.shop_product_price = this.m_shop_product_price;
                _order.shop_product_supply_price = this.m_shop_product_supply_price;
                _order.customer_id = this.m_customer_id;
                _order.customer_name = this.m_customer_name;
                _order.customer_type_cd = this.m_customer_type_cd;
                _order.customer_tel_num = this.m_customer_tel_num;
                _order.customer_cost = this.m_customer_cost;
                _order.customer_additional_cost = this.m_customer_additional_cost;
                _order.customer_additional_cost_flag = this.m_customer_additional_cost_flag;
                _order.customer_additional_cost_memo = this.m_customer_additional_cost_memo;
                _order.customer_cost_tax_amount = this.m_customer_cost_tax_amount;
                _order.original_customer_pay_type_cd = this.m_original_customer_pay_type_cd;
                _order.customer_pay_type_cd = this.m_customer_pay_type_cd;
                _order.customer_pay_type_memo = this.m_customer_pay_type_memo;
                _order.customer_pay_step = this.m_customer_pay_step;
                _order.customer_pay_step_memo = this.m_customer_pay_step_memo;
                _order.customer_use_point = this.m_customer_use_point;
                _order.customer_request_option = this.m_customer_request_option;
                _order.customer_request_option_flag = this.m_customer_request_option_flag;
                _order.customer_request_date = this.m_customer_request_date;
                _order.customer_request_time = this.m_customer_request_time;
                _order.customer_request_memo = this.m_customer_request_memo;
                _order.driver_id = this.m_driver_id;
                _order.driver_name = this.m_driver_name;
                _order.driver_num = this.m_driver_num;
                _order.driver_company_level_1_id = this.m_driver_company_level_1_id;
                _order.driver_company_level_2_id = this.m_driver_company_level_2_id;
                _order.driver_company_level_3_id = this.m_driver_company_level_3_id;
                _order.driver_company_level_4_id = this.m_driver_company_level_4_id;
                _order.driver_company_parent_id = this.m_driver_company_parent_id;
                _order.driver_company_id = this.m_driver_company_id;
                _order.driver_order_fee = this.m_driver_order_fee;
                _order.driver_shop_cost_discount_amount = this.m_driver_shop_cost_discount_amount;
                _order.driver_order_flag = this.m_driver_order_flag;
                _order.driver_memo = this.m_driver_memo;
                _order.driver_contact_num = this.m_driver_contact_num;
                _order.driver_device_num = this.m_driver_device_num;
                _order.obtain_company_id = this.m_obtain_company_id;
                _order.obtain_company_name = this.m_obtain_company_name;
                _order.obtain_company_level_1_id = this.m_obtain_company_level_1_id;
                _order.obtain_company_level_2_id = this.m_obtain_company_level_2_id;
                _order.obtain_company_level_3_id = this.m_obtain_company_level_3_id;
                _order.obtain_company_level_4_id = this.m_obtain_company_level_4_id;
                _order.obtain_company_parent_id = this.m_obtain_company_parent_id;
                _order.obtain_company_price = this.m_obtain_company_price;
                _order.obtain_company_order_fee = this.m_obtain_company_order_fee;
                _order.obtain_company_order_flag = this.m_obtain_company_order_flag;
                _order.message_type_cd = this.m_message_type_cd;
                _order.message_flag = this.m_message_flag;
                _order.message_0 = this.m_message_0;
                _order.message_1 = this.m_message_1;
                _order.message_memo = this.m_message_memo;
                _order.picture_type_cd = this.m_picture_type_cd;
                _order.picture_flag = this.m_picture_flag;
                _order.picture_text = this.m_picture_text;
                _order.picture_url = this.m_picture_url;

                // 요런 상황이 있을거 같은데.
                // 다른 노트북에서와 본사에서 한 거지만, 이런게 추가된 노트북에 NET_CMD_ORDER_ADD 하면 다 사라지는 거야.
                // 그래서 shop_cost_fast_amount, shop_cost_fast_time 을 이런 방식으로 reserved_field 로 구조를 잡았다.
                this.m_reserved_field_int_0 = 0;
                // Slots 1 and 2 are read back into shop_cost_fast_amount and shop_cost_fast_time,
                // the reverse of setObj. The preceding statement clears slot 0 on the packet
                // itself, not on the order.
                _order.shop_cost_fast_amount = this.m_reserved_field_int_1;
                _order.shop_cost_fast_time = this.m_reserved_field_int_2;
                // Like slot 0, the reserved string is reset on the packet. After this call, the
                // packet no longer holds the slot 0 and string values it parsed, and the order
                // receives neither.
                this.m_reserved_field_str_0 = "";

                // Runs after message_0 has been assigned, so extern_data_string receives the value
                // just copied from m_message_0. Moving this statement earlier would copy the
                // order's previous message_0 instead.
                _order.extern_data_string = _order.message_0;
            }

            /// <summary>
            /// Reads every field in the exact order writeNetData writes them, including the report,
            /// registration and reserved fields. Strings come from the encrypting reader, Int32 and
            /// Int64 values from their sized readers, and coordinates from readDoubleFromBinary.
            /// Each reader advances _offset for the next, so a reader that does not match the
            /// writer used at that position leaves every later field reading from the wrong place.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, Int32 _offset = 0)
            {
                this.m_order_id = read_Int64FromBinary(_buffer, ref _offset);
                this.m_order_biz_date = read_Int32FromBinary(_buffer, ref _offset);
                this.m_order_num = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_order_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_order_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_original_order_id = read_Int64FromBinary(_buffer, ref _offset);
                this.m_bind_order_id = read_Int64FromBinary(_buffer, ref _offset);
                this.m_call_flag = read_Int32FromBinary(_buffer, ref _offset);
                // The call time arrives as raw ticks and stays an Int64 here. The conversion to
                // DateTime happens only in fillObjOrder, so parsing never fails on an out-of-range
                // tick value.
                this.m_call_datetime_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_caller_line = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_caller_id = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_company_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_company_company_level_0_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_reg_user_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_reg_user_login_id = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_state_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_state_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_date_1_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_date_2_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_date_3_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_date_4_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_date_5_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_date_6_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_date_7_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_cancel_user_login_id = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_cancel_type_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_cancel_reason = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_extra_int_data = read_Int32FromBinary(_buffer, ref _offset);
                this.m_extra_var_data = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_extra_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_req_locate_level_0_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_req_locate_level_1_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_req_locate_level_2_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_req_locate_level_3_code = read_Int32FromBinary(_buffer, ref _offset);
                // Coordinates are read as doubles, two per location group, immediately after that
                // group's four level codes.
                this.m_req_locate_crypt_x = readDoubleFromBinary(_buffer, ref _offset);
                this.m_req_locate_crypt_y = readDoubleFromBinary(_buffer, ref _offset);
                this.m_req_locate_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_req_locate_address = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_req_locate_alternative_address = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_req_person_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_req_person_tel_num = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_locate_level_0_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_dpt_locate_level_1_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_dpt_locate_level_2_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_dpt_locate_level_3_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_dpt_locate_crypt_x = readDoubleFromBinary(_buffer, ref _offset);
                this.m_dpt_locate_crypt_y = readDoubleFromBinary(_buffer, ref _offset);
                this.m_dpt_locate_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_locate_address = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_locate_alternative_address = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_locate_pre = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_locate_tail = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_locate_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_person_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_person_tel_num = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_dpt_person_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_arv_locate_level_0_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_arv_locate_level_1_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_arv_locate_level_2_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_arv_locate_level_3_code = read_Int32FromBinary(_buffer, ref _offset);
                this.m_arv_locate_crypt_x = readDoubleFromBinary(_buffer, ref _offset);
                this.m_arv_locate_crypt_y = readDoubleFromBinary(_buffer, ref _offset);
                this.m_arv_locate_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_arv_locate_address = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_arv_locate_alternative_address = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_arv_locate_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_arv_person_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_arv_person_tel_num = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_arv_person_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_locate_route_count = read_Int32FromBinary(_buffer, ref _offset);
                this.m_locate_distance = read_Int32FromBinary(_buffer, ref _offset);
                // The report and registration fields are parsed into the packet even though
                // fillObjOrder skips them. They stay readable on the packet instance after
                // parsing.
                this.m_report_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_report_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_report_locate_crypt_x = readDoubleFromBinary(_buffer, ref _offset);
                this.m_report_locate_crypt_y = readDoubleFromBinary(_buffer, ref _offset);
                this.m_report_text = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_reg_company_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_reg_person_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_reg_person_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_reg_datetime_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_company_product_group_code = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_company_product_group_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_company_product_code = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_company_product_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_company_product_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_company_product_price = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_product_supply_price = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_shop_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_cost = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_cost_tax_amount = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_cost_pay_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_cost_pay_step = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_use_point = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_cost_company_support_amount = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_order_fee = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_request_option = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_request_time = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_request_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_shop_product_group_code = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_shop_product_group_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_shop_product_code = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_shop_product_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_shop_product_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_shop_product_price = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_product_supply_price = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_customer_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_tel_num = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_customer_cost = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_additional_cost = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_additional_cost_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_additional_cost_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_customer_cost_tax_amount = read_Int32FromBinary(_buffer, ref _offset);
                this.m_original_customer_pay_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_pay_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_pay_type_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_customer_pay_step = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_pay_step_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_customer_use_point = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_request_option = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_request_option_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_request_date = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_request_time = read_Int32FromBinary(_buffer, ref _offset);
                this.m_customer_request_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_driver_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_driver_num = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_driver_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_order_fee = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_shop_cost_discount_amount = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_order_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_driver_contact_num = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_driver_device_num = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_obtain_company_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_obtain_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_price = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_order_fee = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_order_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_message_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_message_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_message_0 = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_message_1 = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_message_memo = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_picture_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_picture_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_picture_text = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_picture_url = readStringFromEncryptBinary(_buffer, ref _offset);
                // The reserved slots come last in the payload. Slots 1 and 2 hold the fast-cost
                // amount and time that fillObjOrder hands to the order.
                this.m_reserved_field_int_0 = read_Int32FromBinary(_buffer, ref _offset);
                this.m_reserved_field_int_1 = read_Int32FromBinary(_buffer, ref _offset);
                this.m_reserved_field_int_2 = read_Int32FromBinary(_buffer, ref _offset);
                this.m_reserved_field_str_0 = readStringFromEncryptBinary(_buffer, ref _offset);
            }

            /// <summary>
            /// Writes the complete field list in the same order parsingNetData reads it, ending
            /// with the four reserved slots, and returns cur_index as advanced by every helper. A
            /// new field must be added at the same position here and in parsingNetData, and also in
            /// setObj and fillObjOrder if it should reach the ObjOrder.
            /// </summary>
            protected override Int32 writeNetData(BinaryWriter _bw)
            {
                Int32 cur_index = 0;
                this.write_Int64ToBinary(_bw, this.m_order_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_order_biz_date, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_order_num, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_order_type_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_order_flag, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_original_order_id, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_bind_order_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_call_flag, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_call_datetime_ticks, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_caller_line, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_caller_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_company_name, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_company_level_0_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_company_level_1_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_company_level_2_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_company_level_3_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_company_level_4_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_company_parent_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_reg_user_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_reg_user_login_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_state_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_state_flag, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_date_1_ticks, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_date_2_ticks, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_date_3_ticks, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_date_4_ticks, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_date_5_ticks, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_date_6_ticks, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_date_7_ticks, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_memo, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_cancel_user_login_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_cancel_type_code, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_cancel_reason, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_extra_int_data, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_extra_var_data, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_extra_flag, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_req_locate_level_0_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_req_locate_level_1_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_req_locate_level_2_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_req_locate_level_3_code, ref cur_index);
                this.writeDoubleToBinary(_bw, this.m_req_locate_crypt_x, ref cur_index);
                this.writeDoubleToBinary(_bw, this.m_req_locate_crypt_y, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_req_locate_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_req_locate_address, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_req_locate_alternative_address, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_req_person_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_req_person_tel_num, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_dpt_locate_level_0_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_dpt_locate_level_1_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_dpt_locate_level_2_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_dpt_locate_level_3_code, ref cur_index);
                this.writeDoubleToBinary(_bw, this.m_dpt_locate_crypt_x, ref cur_index);
                this.writeDoubleToBinary(_bw, this.m_dpt_locate_crypt_y, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_locate_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_locate_address, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_locate_alternative_address, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_locate_pre, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_locate_tail, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_locate_memo, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_person_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_person_tel_num, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_dpt_person_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_arv_locate_level_0_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_arv_locate_level_1_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_arv_locate_level_2_code, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_arv_locate_level_3_code, ref cur_index);
                this.writeDoubleToBinary(_bw, this.m_arv_locate_crypt_x, ref cur_index);
                this.writeDoubleToBinary(_bw, this.m_arv_locate_crypt_y, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_arv_locate_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_arv_locate_address, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_arv_locate_alternative_address, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_arv_locate_memo, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_arv_person_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_arv_person_tel_num, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_arv_person_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_locate_route_count, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_locate_distance, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_report_type_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_report_flag, ref cur_index);
                this.writeDoubleToBinary(_bw, this.m_report_locate_crypt_x, ref cur_index);
                this.writeDoubleToBinary(_bw, this.m_report_locate_crypt_y, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_report_text, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_reg_company_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_reg_person_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_reg_person_name, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_reg_datetime_ticks, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_company_product_group_code, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_company_product_group_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_company_product_code, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_company_product_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_company_product_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_product_price, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_product_supply_price, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_shop_name, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_type_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_cost, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_cost_tax_amount, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_cost_pay_type_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_cost_pay_step, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_use_point, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_cost_company_support_amount, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_order_fee, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_request_option, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_request_time, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_shop_request_memo, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_shop_product_group_code, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_shop_product_group_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_shop_product_code, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_shop_product_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_shop_product_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_product_price, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_product_supply_price, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_customer_name, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_type_cd, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_customer_tel_num, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_cost, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_additional_cost, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_additional_cost_flag, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_customer_additional_cost_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_cost_tax_amount, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_original_customer_pay_type_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_pay_type_cd, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_customer_pay_type_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_pay_step, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_customer_pay_step_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_use_point, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_request_option, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_request_option_flag, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_request_date, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_customer_request_time, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_customer_request_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_driver_name, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_driver_num, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_level_1_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_level_2_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_level_3_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_level_4_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_parent_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_order_fee, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_shop_cost_discount_amount, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_order_flag, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_driver_memo, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_driver_contact_num, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_driver_device_num, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_obtain_company_name, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_level_1_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_level_2_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_level_3_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_level_4_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_parent_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_price, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_order_fee, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_order_flag, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_message_type_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_message_flag, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_message_0, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_message_1, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_message_memo, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_picture_type_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_picture_flag, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_picture_text, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_picture_url, ref cur_index);
                // The reserved slots are written even when setObj filled them with 0 and an empty
                // string, so every payload from this method ends with all four.
                this.write_Int32ToBinary(_bw, this.m_reserved_field_int_0, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_reserved_field_int_1, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_reserved_field_int_2, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_reserved_field_str_0, ref cur_index);
                return cur_index;
            }
        }

        /// <summary>
        /// Describes one order's state change. It carries the order id, company hierarchy and shop;
        /// old and new state code and flag; old and new driver, with the new driver's name and
        /// company hierarchy; the obtaining-company block; and a change time with extra data and a
        /// user login id. Unlike PK_ORDER_ADD, it has no conversion to or from a domain object, so
        /// callers read and set its public fields directly.
        /// </summary>
        public class PK_ORDER_STATE_CHANGE : PK_BASE
        {
            /// <summary>
            /// m_order_id and the company and shop identifiers have no initializer and start at 0
            /// as C# field defaults. m_obtain_company_name also has none and starts as null, while
            /// the other strings start empty.
            /// </summary>
            public Int64 m_order_id;
            public Int32 m_company_level_0_id;
            public Int32 m_company_level_1_id;
            public Int32 m_company_level_2_id;
            public Int32 m_company_level_3_id;
            public Int32 m_company_level_4_id;
            public Int32 m_company_parent_id;
            public Int32 m_company_id;
            public Int32 m_shop_id;
            /// <summary>
            /// State code, state flag and driver id each come as an old and new pair, with old
            /// written before new within each pair.
            /// </summary>
            public Int32 m_old_state_cd = 0;
            public Int32 m_new_state_cd = 0;
            public Int32 m_old_state_flag = 0;
            public Int32 m_new_state_flag = 0;
            public Int32 m_old_driver_id = 0;
            public Int32 m_new_driver_id = 0;
            public string m_new_driver_name = "";
            public Int32 m_driver_company_level_1_id = 0;
            public Int32 m_driver_company_level_2_id = 0;
            public Int32 m_driver_company_level_3_id = 0;
            public Int32 m_driver_company_level_4_id = 0;
            public Int32 m_driver_company_parent_id = 0;
            public Int32 m_driver_company_id = 0;
            /// <summary>
            /// The obtaining-company block repeats PK_ORDER_ADD's block of the same names field for
            /// field. It also sits right after the driver hierarchy, as it does there.
            /// </summary>
            public Int32 m_obtain_company_id = 0;
            public string m_obtain_company_name;
            public Int32 m_obtain_company_level_1_id = 0;
            public Int32 m_obtain_company_level_2_id = 0;
            public Int32 m_obtain_company_level_3_id = 0;
            public Int32 m_obtain_company_level_4_id = 0;
            public Int32 m_obtain_company_parent_id = 0;
            public Int32 m_obtain_company_price = 0;
            public Int32 m_obtain_company_order_fee = 0;
            public Int32 m_obtain_company_order_flag = 0;
            /// <summary>
            /// The change time stays a raw Int64 tick count in both directions, and this class
            /// never converts it. A caller that builds a DateTime from it with new DateTime(ticks)
            /// gets ArgumentOutOfRangeException for values outside the DateTime range.
            /// </summary>
            public Int64 m_change_datetime_ticks;
            public Int32 m_change_extra_int_data = 0;
            public string m_change_extra_var_data = "";
            public string m_change_user_login_id = "";

            public PK_ORDER_STATE_CHANGE()
            {
                // Sets NET_CMD_ORDER_STATE_CHANGE (1203), shared with
                // MSGID.ORDER_STATE_CHANGE_TO_CLIENT.
                this.setHeadCmd(NET_CMD_ORDER_STATE_CHANGE);
            }

            /// <summary>
            /// Mirror of writeNetData: 36 values in this order, made up of 2 Int64, 30 Int32 and 4
            /// encrypted strings. It begins with the Int64 order id and ends with the strings for
            /// extra data and the login id.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, Int32 _offset = 0)
            {
                this.m_order_id = read_Int64FromBinary(_buffer, ref _offset);
                this.m_company_level_0_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_company_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_shop_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_old_state_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_new_state_cd = read_Int32FromBinary(_buffer, ref _offset);
                this.m_old_state_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_new_state_flag = read_Int32FromBinary(_buffer, ref _offset);
                this.m_old_driver_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_new_driver_id = read_Int32FromBinary(_buffer, ref _offset);
                // The new driver's name is the first string in the payload, read between the new
                // driver id and the driver company hierarchy. No old driver name is carried.
                this.m_new_driver_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_driver_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_driver_company_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_name = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_obtain_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_price = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_order_fee = read_Int32FromBinary(_buffer, ref _offset);
                this.m_obtain_company_order_flag = read_Int32FromBinary(_buffer, ref _offset);
                // The Int64 change time sits after the obtaining-company block and before the
                // trailing extra data and login id.
                this.m_change_datetime_ticks = read_Int64FromBinary(_buffer, ref _offset);
                this.m_change_extra_int_data = read_Int32FromBinary(_buffer, ref _offset);
                this.m_change_extra_var_data = readStringFromEncryptBinary(_buffer, ref _offset);
                this.m_change_user_login_id = readStringFromEncryptBinary(_buffer, ref _offset);
            }

            /// <summary>
            /// Writes the same 36 values as parsingNetData in the same order. It returns cur_index
            /// as the helpers leave it.
            /// </summary>
            protected override Int32 writeNetData(BinaryWriter _bw)
            {
                Int32 cur_index = 0;
                this.write_Int64ToBinary(_bw, this.m_order_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_level_0_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_level_1_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_level_2_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_level_3_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_level_4_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_parent_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_company_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_shop_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_old_state_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_new_state_cd, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_old_state_flag, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_new_state_flag, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_old_driver_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_new_driver_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_new_driver_name, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_level_1_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_level_2_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_level_3_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_level_4_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_parent_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_driver_company_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_id, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_obtain_company_name, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_level_1_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_level_2_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_level_3_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_level_4_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_parent_id, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_price, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_order_fee, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_obtain_company_order_flag, ref cur_index);
                this.write_Int64ToBinary(_bw, this.m_change_datetime_ticks, ref cur_index);
                this.write_Int32ToBinary(_bw, this.m_change_extra_int_data, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_change_extra_var_data, ref cur_index);
                this.writeStringToEncryptBinary(_bw, this.m_change_user_login_id, ref cur_index);
                return cur_index;
            }
        }
    }
}
