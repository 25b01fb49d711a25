/*
 * Holds one order-sharing setting between two companies and moves it between database procedures,
 * DataRow objects and copies of itself. The setting is made up of the two company ids, a
 * request/accept/deny state code, delay and lock seconds, fee values with their measure and option
 * codes, penalty counts with their lock seconds and points, and a bit mask of switches. Reading
 * goes loadFromDB → initObj → setObj(DataRow) on the first result row. Writing goes from the
 * public fields into named procedure parameters in saveToDB, deleteFromDB and
 * saveOrderShareRecvStateToDB; each opens its own connection and passes the logged-in user's login
 * key first. makeTableSchema and setTableData build a DataTable whose column names match the names
 * setObj(DataRow) reads, and the static helpers turn a state code into a label or icon and test
 * single bits of a mask.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;


namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyOrderShareSetup
    {
        /// <summary>
        /// Each member is a single bit, so several can be combined in share_config_flag. Values run
        /// from 1 (bit 0) to 1024 (bit 10), plus 4194304 (bit 22); bits 11 to 21 have no name here.
        /// Example: a mask of 7 turns on the first three members.
        /// </summary>
        public enum SHARE_CONFIG_FLAG : int
        {
            ALLOW_OBTAIN_COMPANY_SHARE_ORDER_ALWAYS_SHOW    = (1 << 0) ,//매장공유정보조회시 요청중인 공유 콜 항상 보기 연결
            ALLOW_OBTAIN_COMPANY_SHARE_ORDER_STATE_CHANGE   = (1 << 1) ,//매장공유정보조회시 1차시도방식
            ALLOW_OBTAIN_COMPANY_SHARE_DRIVER_POS_SHOW      = (1 << 2) ,//매장공유정보조회시 기사위치표시
            ALLOW_OBTAIN_COMPANY_SHARE_JASA_ORDER_VIEW      = (1 << 3) ,//매장공유정보조회시 자사배차건지도표시
            PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT         = (1 << 4) ,//1차 시도후 미접수시 기본포인트 받은 금액 매장에 지원
            PENALTY_COUNT_RESET_AFTER_PENALTY               = (1 << 5) ,//페널티 부과후 요청카운트 초기화
            STATE_4_PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT = (1 << 6) ,//2차 시도후 미접수시 기본포인트 받은 금액 매장에 지원
            STATE_4_PENALTY_COUNT_RESET_AFTER_PENALTY       = (1 << 7) ,//2차 페널티 부과후 요청카운트 초기화
            CUSTOMER_PAY_TYPE_0_IS_HIDE                     = (1 << 8) ,//고객결제방식 현장결제 숨기기
            CUSTOMER_PAY_TYPE_1_IS_HIDE                     = (1 << 9) ,//고객결제방식 전화결제 숨기기
            CUSTOMER_PAY_TYPE_2_IS_HIDE                     = (1 << 10),//고객결제방식 결제됨 숨기기
            ORDER_ALWAYS_VISIBLE                            = (1 << 22),//오더항상화면표시
        }

        /// <summary>
        /// These are the codes kept in share_state_cd. getShareStateString and getShareStateImage
        /// switch on these three values and treat any other integer as unknown.
        /// </summary>
        public enum STATE_TYPE : int
        {
            SHARE_STATE_REQ     = 0,    //요청
            SHARE_STATE_ACCEPT  = 1,    //승인
            SHARE_STATE_DENY    = 2     //거절
        }

        public string owner_id;
        public int view_seq;
        /// <summary>
        /// company_id and share_company_id together identify the pair. loadFromDB, saveToDB and
        /// deleteFromDB all key on this pair, so both must be set before saving or deleting.
        /// </summary>
        public int company_id;
        public string company_name;
        public int share_company_id;
        public string share_company_name;
        /// <summary>
        /// Holds a STATE_TYPE value as a plain int; nothing in this class checks that it stays
        /// within 0 to 2.
        /// </summary>
        public int share_state_cd;
        public int share_delay_sec;
        public int share_driver_order_click_lock_sec;  //기사오더클릭락시간(초)
        /// <summary>
        /// Bit mask built from SHARE_CONFIG_FLAG members. It is read with getShareConfigFlag or
        /// isShareConfigFlag and changed one bit at a time by setShareConfigFlag.
        /// </summary>
        public int share_config_flag;
        /// <summary>
        /// Each fee is a float, stored in a Single column and sent as a float parameter. Its paired
        /// _measure int, and for the send and recv fees an _option_flag int, travel with it through
        /// every conversion method.
        /// </summary>
        public float share_send_fee;
        public int share_send_fee_measure;
        public int share_send_fee_option_flag;
        public float share_recv_fee;
        public int share_recv_fee_measure;
        public int share_recv_fee_option_flag;
        public float share_recv_driver_fee;
        public int share_recv_driver_fee_measure;
        public float share_recv_shop_cost_fee;
        public int share_recv_shop_cost_fee_measure;
        public float share_recv_driver_shop_cost_fee;
        public int share_recv_driver_shop_cost_fee_measure;
        /// <summary>
        /// The reorder penalty count, lock seconds and point have a parallel state_4 set just
        /// below. The two sets are stored, copied and saved independently, just as the PENALTY_ and
        /// STATE_4_PENALTY_ bits are separate members of the mask.
        /// </summary>
        public int share_recv_driver_reorder_penalty_count;
        public int share_recv_driver_penalty_lock_sec;
        public int share_recv_driver_reorder_penalty_point;
        public int share_recv_driver_reorder_state_4_penalty_count;
        public int share_recv_driver_state_4_penalty_lock_sec;
        public int share_recv_driver_reorder_state_4_penalty_point;
        /// <summary>
        /// memo is the only text field that saveToDB sends; owner_id, view_seq, the company names
        /// and the upd_ fields are filled only by loading or copying.
        /// </summary>
        public string memo;
        public string upd_person_name;
        public string upd_datetime;

        /// <summary>
        /// Resets every field to 0 or an empty string. loadFromDB calls it before querying, so a
        /// query that returns no rows leaves the object in exactly this state rather than holding
        /// values from an earlier load.
        /// </summary>
        public void initObj()
        {
            this.owner_id                                       = "";
            this.view_seq                                       = 0;
            this.company_id                                     = 0;
            this.company_name                                   = "";
            this.share_company_id                               = 0;
            this.share_company_name                             = "";
            this.share_state_cd                                 = 0;
            this.share_delay_sec                                = 0;
            this.share_driver_order_click_lock_sec              = 0;
            this.share_config_flag                              = 0;
            this.share_send_fee                                 = 0;
            this.share_send_fee_measure                         = 0;
            this.share_send_fee_option_flag                     = 0;
            this.share_recv_fee                                 = 0;
            this.share_recv_fee_measure                         = 0;
            this.share_recv_fee_option_flag                     = 0;
            this.share_recv_driver_fee                          = 0;
            this.share_recv_driver_fee_measure                  = 0;
            this.share_recv_shop_cost_fee                       = 0;
            this.share_recv_shop_cost_fee_measure               = 0;
            this.share_recv_driver_shop_cost_fee                = 0;
            this.share_recv_driver_shop_cost_fee_measure        = 0;
            this.share_recv_driver_reorder_penalty_count        = 0;
            this.share_recv_driver_penalty_lock_sec             = 0;
            this.share_recv_driver_reorder_penalty_point        = 0;
            this.share_recv_driver_reorder_state_4_penalty_count= 0;
            this.share_recv_driver_state_4_penalty_lock_sec     = 0;
            this.share_recv_driver_reorder_state_4_penalty_point= 0;
            this.memo                                           = "";
            this.upd_person_name                                = "";
            this.upd_datetime                                   = "";
        }
        /// <summary>
        /// Adds one column per field to an existing table, typed Int32, Single or String to match
        /// the field types. DataColumnCollection rejects a second column with the same name, so
        /// calling this twice on one table throws DuplicateNameException. setTableData and setObj
        /// address columns by name, so the column order here only changes position in the table,
        /// not which value lands where.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("owner_id"                                       , typeof(System.String));
            _des_table.Columns.Add("view_seq"                                       , typeof(System.Int32));
            _des_table.Columns.Add("company_id"                                     , typeof(System.Int32));
            _des_table.Columns.Add("company_name"                                   , typeof(System.String));
            _des_table.Columns.Add("share_company_id"                               , typeof(System.Int32));
            _des_table.Columns.Add("share_company_name"                             , typeof(System.String));
            _des_table.Columns.Add("share_state_cd"                                 , typeof(System.Int32));
            _des_table.Columns.Add("share_delay_sec"                                , typeof(System.Int32));
            _des_table.Columns.Add("share_driver_order_click_lock_sec"              , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_driver_reorder_penalty_point"        , typeof(System.Int32));
            _des_table.Columns.Add("share_config_flag"                              , typeof(System.Int32));
            _des_table.Columns.Add("share_send_fee"                                 , typeof(System.Single));
            _des_table.Columns.Add("share_send_fee_measure"                         , typeof(System.Int32));
            _des_table.Columns.Add("share_send_fee_option_flag"                     , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_fee"                                 , typeof(System.Single));
            _des_table.Columns.Add("share_recv_fee_measure"                         , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_fee_option_flag"                     , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_driver_fee"                          , typeof(System.Single));
            _des_table.Columns.Add("share_recv_driver_fee_measure"                  , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_shop_cost_fee"                       , typeof(System.Single));
            _des_table.Columns.Add("share_recv_shop_cost_fee_measure"               , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_driver_shop_cost_fee"                , typeof(System.Single));
            _des_table.Columns.Add("share_recv_driver_shop_cost_fee_measure"        , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_driver_reorder_penalty_count"        , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_driver_penalty_lock_sec"             , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_driver_reorder_state_4_penalty_count", typeof(System.Int32));
            _des_table.Columns.Add("share_recv_driver_state_4_penalty_lock_sec"     , typeof(System.Int32));
            _des_table.Columns.Add("share_recv_driver_reorder_state_4_penalty_point", typeof(System.Int32));
            _des_table.Columns.Add("memo"                                           , typeof(System.String));
            _des_table.Columns.Add("upd_person_name"                                , typeof(System.String));
            _des_table.Columns.Add("upd_datetime"                                   , typeof(System.String));
        }
        /// <summary>
        /// Copies every field into the row by column name. The row must belong to a table prepared
        /// by makeTableSchema or one with the same column names, otherwise the indexer throws
        /// ArgumentException at the first missing column. The row is passed by ref, but only its
        /// contents change.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyOrderShareSetup _src_obj)
        {
            _des_row["owner_id"]                                      = _src_obj.owner_id;
            _des_row["view_seq"]                                      = _src_obj.view_seq;
            _des_row["company_id"]                                    = _src_obj.company_id;
            _des_row["company_name"]                                  = _src_obj.company_name;
            _des_row["share_company_id"]                              = _src_obj.share_company_id;
            _des_row["share_company_name"]                            = _src_obj.share_company_name;
            _des_row["share_state_cd"]                                = _src_obj.share_state_cd;
            _des_row["share_delay_sec"]                               = _src_obj.share_delay_sec;
            _des_row["share_driver_order_click_lock_sec"]             = _src_obj.share_driver_order_click_lock_sec;
            _des_row["share_recv_driver_reorder_penalty_point"]       = _src_obj.share_recv_driver_reorder_penalty_point;
            _des_row["share_config_flag"]                             = _src_obj.share_config_flag;
            _des_row["share_send_fee"]                                = _src_obj.share_send_fee;
            _des_row["share_send_fee_measure"]                        = _src_obj.share_send_fee_measure;
            _des_row["share_send_fee_option_flag"]                    = _src_obj.share_send_fee_option_flag;
            _des_row["share_recv_fee"]                                = _src_obj.share_recv_fee;
            _des_row["share_recv_fee_measure"]                        = _src_obj.share_recv_fee_measure;
            _des_row["share_recv_fee_option_flag"]                    = _src_obj.share_recv_fee_option_flag;
            _des_row["share_recv_driver_fee"]                         = _src_obj.share_recv_driver_fee;
            _des_row["share_recv_driver_fee_measure"]                 = _src_obj.share_recv_driver_fee_measure;
            _des_row["share_recv_shop_cost_fee"]                      = _src_obj.share_recv_shop_cost_fee;
            _des_row["share_recv_shop_cost_fee_measure"]              = _src_obj.share_recv_shop_cost_fee_measure;
            _des_row["share_recv_driver_shop_cost_fee"]               = _src_obj.share_recv_driver_shop_cost_fee;
            _des_row["share_recv_driver_shop_cost_fee_measure"]       = _src_obj.share_recv_driver_shop_cost_fee_measure;
            _des_row["share_recv_driver_reorder_penalty_count"]       = _src_obj.share_recv_driver_reorder_penalty_count;
            _des_row["share_recv_driver_penalty_lock_sec"]            = _src_obj.share_recv_driver_penalty_lock_sec;
            _des_row["share_recv_driver_reorder_state_4_penalty_count"] = _src_obj.share_recv_driver_reorder_state_4_penalty_count;
            _des_row["share_recv_driver_state_4_penalty_lock_sec"]    = _src_obj.share_recv_driver_state_4_penalty_lock_sec;
            _des_row["share_recv_driver_reorder_state_4_penalty_point"]   = _src_obj.share_recv_driver_reorder_state_4_penalty_point;
            _des_row["memo"]                                          = _src_obj.memo;
            _des_row["upd_person_name"]                               = _src_obj.upd_person_name;
            _des_row["upd_datetime"]                                  = _src_obj.upd_datetime;
        }
        /// <summary>
        /// Copies every field of another instance, including the state, mask, fees and both penalty
        /// sets. String fields end up sharing the same immutable string instances, and a null
        /// argument throws NullReferenceException on the first assignment.
        /// </summary>
        public void setObj(ObjCompanyOrderShareSetup _obj)
        {
            this.owner_id                                        = _obj.owner_id;
            this.view_seq                                        = _obj.view_seq;
            this.company_id                                      = _obj.company_id;
            this.company_name                                    = _obj.company_name;
            this.share_company_id                                = _obj.share_company_id;
            this.share_company_name                              = _obj.share_company_name;
            this.share_state_cd                                  = _obj.share_state_cd;
            this.share_delay_sec                                 = _obj.share_delay_sec;
            this.share_driver_order_click_lock_sec               = _obj.share_driver_order_click_lock_sec;
            this.share_recv_driver_reorder_penalty_point         = _obj.share_recv_driver_reorder_penalty_point;
            this.share_config_flag                               = _obj.share_config_flag;
            this.share_send_fee                                  = _obj.share_send_fee;
            this.share_send_fee_measure                          = _obj.share_send_fee_measure;
            this.share_send_fee_option_flag                      = _obj.share_send_fee_option_flag;
            this.share_recv_fee                                  = _obj.share_recv_fee;
            this.share_recv_fee_measure                          = _obj.share_recv_fee_measure;
            this.share_recv_fee_option_flag                      = _obj.share_recv_fee_option_flag;
            this.share_recv_driver_fee                           = _obj.share_recv_driver_fee;
            this.share_recv_driver_fee_measure                   = _obj.share_recv_driver_fee_measure;
            this.share_recv_shop_cost_fee                        = _obj.share_recv_shop_cost_fee;
            this.share_recv_shop_cost_fee_measure                = _obj.share_recv_shop_cost_fee_measure;
            this.share_recv_driver_shop_cost_fee                 = _obj.share_recv_driver_shop_cost_fee;
            this.share_recv_driver_shop_cost_fee_measure         = _obj.share_recv_driver_shop_cost_fee_measure;
            this.share_recv_driver_reorder_penalty_count         = _obj.share_recv_driver_reorder_penalty_count;
            this.share_recv_driver_penalty_lock_sec              = _obj.share_recv_driver_penalty_lock_sec;
            this.share_recv_driver_reorder_state_4_penalty_count = _obj.share_recv_driver_reorder_state_4_penalty_count;
            this.share_recv_driver_state_4_penalty_lock_sec      = _obj.share_recv_driver_state_4_penalty_lock_sec;
            this.share_recv_driver_reorder_state_4_penalty_point = _obj.share_recv_driver_reorder_state_4_penalty_point;
            this.memo                                            = _obj.memo;
            this.upd_person_name                                 = _obj.upd_person_name;
            this.upd_datetime                                    = _obj.upd_datetime;
        }

        /// <summary>
        /// A null row returns with all fields unchanged, not reset; callers that need defaults call
        /// initObj first, as loadFromDB does.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            // Fields are assigned top to bottom, so if one read throws, the fields before it
            // already hold the new row's values and the rest keep their old ones. The error is
            // passed to AppCore.detectException and is not rethrown.
            try
            {
                this.owner_id                                        = KnUtil.getDataRowString(_dr, "owner_id");
                this.view_seq                                        = KnUtil.getDataRowInt32(_dr, "view_seq");
                this.company_id                                      = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name                                    = KnUtil.getDataRowString(_dr, "company_name");
                this.share_company_id                                = KnUtil.getDataRowInt32(_dr, "share_company_id");
                this.share_company_name                              = KnUtil.getDataRowString(_dr, "share_company_name");
                this.share_state_cd                                  = KnUtil.getDataRowInt32(_dr, "share_state_cd");
                this.share_delay_sec                                 = KnUtil.getDataRowInt32(_dr, "share_delay_sec");
                this.share_driver_order_click_lock_sec               = KnUtil.getDataRowInt32(_dr, "share_driver_order_click_lock_sec");
                this.share_recv_driver_reorder_penalty_point         = KnUtil.getDataRowInt32(_dr, "share_recv_driver_reorder_penalty_point");
                this.share_config_flag                               = KnUtil.getDataRowInt32(_dr, "share_config_flag");
                this.share_send_fee                                  = KnUtil.getDataRowFloat(_dr, "share_send_fee");
                this.share_send_fee_measure                          = KnUtil.getDataRowInt32(_dr, "share_send_fee_measure");
                this.share_send_fee_option_flag                      = KnUtil.getDataRowInt32(_dr, "share_send_fee_option_flag");
                this.share_recv_fee                                  = KnUtil.getDataRowFloat(_dr, "share_recv_fee");
                this.share_recv_fee_measure                          = KnUtil.getDataRowInt32(_dr, "share_recv_fee_measure");
                this.share_recv_fee_option_flag                      = KnUtil.getDataRowInt32(_dr, "share_recv_fee_option_flag");
                this.share_recv_driver_fee                           = KnUtil.getDataRowFloat(_dr, "share_recv_driver_fee");
                this.share_recv_driver_fee_measure                   = KnUtil.getDataRowInt32(_dr, "share_recv_driver_fee_measure");
                this.share_recv_shop_cost_fee                        = KnUtil.getDataRowFloat(_dr, "share_recv_shop_cost_fee");
                this.share_recv_shop_cost_fee_measure                = KnUtil.getDataRowInt32(_dr, "share_recv_shop_cost_fee_measure");
                this.share_recv_driver_shop_cost_fee                 = KnUtil.getDataRowFloat(_dr, "share_recv_driver_shop_cost_fee");
                this.share_recv_driver_shop_cost_fee_measure         = KnUtil.getDataRowInt32(_dr, "share_recv_driver_shop_cost_fee_measure");
                this.share_recv_driver_reorder_penalty_count         = KnUtil.getDataRowInt32(_dr, "share_recv_driver_reorder_penalty_count");
                this.share_recv_driver_penalty_lock_sec              = KnUtil.getDataRowInt32(_dr, "share_recv_driver_penalty_lock_sec");
                this.share_recv_driver_reorder_state_4_penalty_count = KnUtil.getDataRowInt32(_dr, "share_recv_driver_reorder_state_4_penalty_count");
                this.share_recv_driver_state_4_penalty_lock_sec      = KnUtil.getDataRowInt32(_dr, "share_recv_driver_state_4_penalty_lock_sec");
                this.share_recv_driver_reorder_state_4_penalty_point = KnUtil.getDataRowInt32(_dr, "share_recv_driver_reorder_state_4_penalty_point");
                this.memo                                            = KnUtil.getDataRowString(_dr, "memo");
                this.upd_person_name                                 = KnUtil.getDataRowString(_dr, "upd_person_name");
                this.upd_datetime                                    = KnUtil.getDataRowString(_dr, "upd_datetime");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Sends this object's settings to the save procedure and wraps the returned table in
        /// ObjProcedureResult. If the connection cannot open, or an exception is caught and logged,
        /// callers get the freshly constructed result that never had setResult applied, not an
        /// exception.
        /// </summary>
        public ObjProcedureResult saveToDB(bool _is_not_share_with_target_company)
        {
            ObjProcedureResult _rst_obj = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    // A connection that will not open returns before any parameter is added; the
                    // using block still disposes the connection on this early return.
                    if (_conn.openDB() == false)
                    {
                        return _rst_obj;
                    }

                    // The login key goes first in every procedure call in this class. Ids, state,
                    // timing, mask, fees, both penalty sets and memo follow it.
                    _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    _conn.addParameter("@_company_id", this.company_id);
                    _conn.addParameter("@_share_company_id", this.share_company_id);
                    _conn.addParameter("@_share_state_cd", this.share_state_cd);
                    _conn.addParameter("@_share_delay_sec", this.share_delay_sec);
                    _conn.addParameter("@_share_driver_order_click_lock_sec", this.share_driver_order_click_lock_sec);
                    _conn.addParameter("@_share_config_flag", this.share_config_flag);
                    _conn.addParameter("@_share_send_fee", this.share_send_fee);
                    _conn.addParameter("@_share_send_fee_measure", this.share_send_fee_measure);
                    _conn.addParameter("@_share_send_fee_option_flag", this.share_send_fee_option_flag);
                    _conn.addParameter("@_share_recv_fee", this.share_recv_fee);
                    _conn.addParameter("@_share_recv_fee_measure", this.share_recv_fee_measure);
                    _conn.addParameter("@_share_recv_fee_option_flag", this.share_recv_fee_option_flag);
                    _conn.addParameter("@_share_recv_driver_fee", this.share_recv_driver_fee);
                    _conn.addParameter("@_share_recv_driver_fee_measure", this.share_recv_driver_fee_measure);
                    _conn.addParameter("@_share_recv_shop_cost_fee", this.share_recv_shop_cost_fee);
                    _conn.addParameter("@_share_recv_shop_cost_fee_measure", this.share_recv_shop_cost_fee_measure);
                    _conn.addParameter("@_share_recv_driver_shop_cost_fee", this.share_recv_driver_shop_cost_fee);
                    _conn.addParameter("@_share_recv_driver_shop_cost_fee_measure", this.share_recv_driver_shop_cost_fee_measure);
                    _conn.addParameter("@_share_recv_driver_reorder_penalty_count", this.share_recv_driver_reorder_penalty_count);
                    _conn.addParameter("@_share_recv_driver_penalty_lock_sec", this.share_recv_driver_penalty_lock_sec);
                    _conn.addParameter("@_share_recv_driver_reorder_penalty_point", this.share_recv_driver_reorder_penalty_point);
                    _conn.addParameter("@_share_recv_driver_reorder_state_4_penalty_count", this.share_recv_driver_reorder_state_4_penalty_count);
                    _conn.addParameter("@_share_recv_driver_state_4_penalty_lock_sec", this.share_recv_driver_state_4_penalty_lock_sec);
                    _conn.addParameter("@_share_recv_driver_reorder_state_4_penalty_point", this.share_recv_driver_reorder_state_4_penalty_point);
                    _conn.addParameter("@_memo", this.memo);
                    // The bool is sent as an int, 1 for true and 0 for false.
                    _conn.addParameter("@_is_not_share_with_target_company", _is_not_share_with_target_company ? 1 : 0);

                    DataTable _result_table = _conn.execDatatableProcedure("ccp_CompanyOrderShare_ObjSave9");

                    _rst_obj.setResult(_result_table);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return _rst_obj;
        }

        /// <summary>
        /// Sets only the share state for a company pair taken from the arguments, not from this
        /// object's fields, and leaves this object untouched. Example: (10, 20, 1) asks the
        /// procedure to put the pair 10/20 into SHARE_STATE_ACCEPT. Connection failure and
        /// exceptions behave as in saveToDB.
        /// </summary>
        public ObjProcedureResult saveOrderShareRecvStateToDB(int _company_id, int _share_company_id, int _share_state_cd)
        {
            ObjProcedureResult _rst_obj = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB() == false)
                    {
                        return _rst_obj;
                    }

                    _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    _conn.addParameter("@_company_id", _company_id);
                    _conn.addParameter("@_share_company_id", _share_company_id);
                    _conn.addParameter("@_share_state_cd", _share_state_cd);

                    DataTable _result_table = _conn.execDatatableProcedure("ccp_CompanyOrderShare_ShareStateSet");

                    _rst_obj.setResult(_result_table);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return _rst_obj;
        }

        /// <summary>
        /// Returns true whenever the query ran without an exception, even if it found no rows, so
        /// true does not mean a setting exists. In the no-row case every field holds initObj's
        /// defaults, including company_id 0. false comes only from a connection that would not open
        /// or from a caught exception.
        /// </summary>
        public bool loadFromDB(int _company_id, int _share_company_id)
        {
            this.initObj();

            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB() == false)
                    {
                        return false;
                    }

                    _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    _conn.addParameter("@_company_id", _company_id);
                    _conn.addParameter("@_share_company_id", _share_company_id);

                    DataTable _result_table = _conn.execDatatableProcedure("ccp_CompanyOrderShare_ObjLoad");
                    // Only the first row is read and any further rows are ignored. setObj catches
                    // its own exceptions, so a bad column inside that row does not turn the result
                    // false.
                    if (_result_table != null && 0 < _result_table.Rows.Count)
                    {
                        this.setObj(_result_table.Rows[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Deletes by this object's company_id and share_company_id, so those must already be set,
        /// for instance by loadFromDB. Other fields are not sent and are not cleared afterwards.
        /// </summary>
        public ObjProcedureResult deleteFromDB()
        {
            ObjProcedureResult _rst_obj = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                {
                    if (_conn.openDB() == false)
                    {
                        return _rst_obj;
                    }

                    _conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    _conn.addParameter("@_company_id", this.company_id);
                    _conn.addParameter("@_share_company_id", this.share_company_id);

                    DataTable _result_table = _conn.execDatatableProcedure("ccp_CompanyOrderShare_ObjDel");

                    _rst_obj.setResult(_result_table);

                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return _rst_obj;
        }
        /// <summary>
        /// Maps a state code to its display label. Any value outside 0 to 2, such as 3 or -1, casts
        /// to an unnamed enum value and falls to default, giving an empty string rather than an
        /// exception.
        /// </summary>
        public static String getShareStateString(int _state_cd)
        {
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.SHARE_STATE_REQ     : return "요청";
                case STATE_TYPE.SHARE_STATE_ACCEPT  : return "공유";
                case STATE_TYPE.SHARE_STATE_DENY    : return "거절";
                default: return "";
            }
        }
        /// <summary>
        /// Maps a state code to a 16x16 icon from the project resources. Unknown codes return null,
        /// so callers that draw the result must allow for a missing image.
        /// </summary>
        public static Bitmap getShareStateImage(int _state_cd)
        {
            switch((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.SHARE_STATE_REQ     : return Properties.Resources.request_16x16;
                case STATE_TYPE.SHARE_STATE_ACCEPT  : return Properties.Resources.hyperlink_16x16;
                case STATE_TYPE.SHARE_STATE_DENY    : return Properties.Resources.deletehyperlink_16x16;
                default : break;
            }
            return null;
        }

        /// <summary>
        /// Tests one bit of a mask passed in, without needing an instance. With a mask of 5 (bits 0
        /// and 2), ALLOW_OBTAIN_COMPANY_SHARE_ORDER_STATE_CHANGE (2) gives 5 &amp; 2 = 0 and
        /// returns false, while ALLOW_OBTAIN_COMPANY_SHARE_DRIVER_POS_SHOW (4) gives 5 &amp; 4 = 4
        /// and returns true.
        /// </summary>
        public static bool isShareConfigFlag( int _share_config_flag, SHARE_CONFIG_FLAG _flag )
        {
            // The > 0 test works because every named bit is below bit 31, so a set bit always
            // yields a positive result.
            if( ( _share_config_flag & (int)_flag ) > 0 )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same bit test as isShareConfigFlag, applied to this object's own share_config_flag.
        /// </summary>
        public bool getShareConfigFlag( SHARE_CONFIG_FLAG _flag )
        {
            if( ( this.share_config_flag & (int)_flag ) > 0 )
            {
                return true;
            }
        
            return false;
        }

        /// <summary>
        /// Turns the given bits on with OR, or off with AND NOT, and leaves every other bit as it
        /// was. Example: from 5, clearing the driver-position bit (4) gives 5 &amp; ~4 = 1, then
        /// setting ORDER_ALWAYS_VISIBLE (4194304) gives 4194305. A combined value sets or clears
        /// all of its bits at once.
        /// </summary>
        public void setShareConfigFlag( SHARE_CONFIG_FLAG _flag, bool _is_set )
        {
            if (_is_set)
            {
                this.share_config_flag |= (int)_flag;
            }
            else
            {
                this.share_config_flag &= ~(int)_flag;
            }
        }
    }
}
