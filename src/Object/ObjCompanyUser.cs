/*
 * Holds one company user's record in public fields and moves it between three forms: another
 * instance, a DataRow, and the database through stored procedures. makeTableSchema and
 * setTableData write the record into a table, and setObj(DataRow) reads it back under the same
 * column names. loadFromDB first resets the object with initObj, fills it from the first row that
 * the load procedure returns, and reports success only if a positive user id arrived. saveToDB and
 * saveAuthorityDataToDB send fields to save procedures and hand back the procedure result. In the
 * instance database methods, exceptions go to AppCore.detectException instead of propagating, but
 * the three static check methods have no try block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;
using static TelsaVan.CompanyUserPc.AppMain.AppCore;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// A mutable record for one company user; callers read and write its public fields directly and
    /// call the load and save methods on the same instance.
    /// </summary>
    public class ObjCompanyUser
    {
        /// <summary>
        /// Explicit numbers with gaps (1–7, 11–12, 21–22, 99); STATE_END has no initializer, so it
        /// takes 100, one past SUPER.
        /// </summary>
        public enum AUTHORITY_LEVEL
        {
            CALL_AGENTS   = 1,
            SUB_STAFF     = 2,
            SUB_OWNER     = 3,
            MAIN_STAFF    = 4,
            MAIN_OWNER    = 5,
            CENTER_STAFF  = 6,
            CENTER_OWNER  = 7,
            CREATE_COMPANY= 11,
            OBTAIN_COMPANY= 12,
            GROUP_STAFF = 21,
            GROUP_OWNER = 22,
            SUPER         = 99,
            STATE_END,
        }

        /// <summary>
        /// The meanings of m_state_cd; getStateString and getStateImage cast an int to this type,
        /// and 0, the value initObj leaves, matches no member.
        /// </summary>
        public enum STATE_TYPE
        {
            WORK   = 1,
            STOP   = 2,
            RETIRE = 3,
            DELETE = 9,
        }

        // 직원 상태 (목록 필터용 STATE_TYPE 값)
        public static class STATE
        {
            /// <summary>
            /// Several names share one value: NORMAL and WORKING are both 1, STOP and ONHOLD are
            /// both 2, PUSE and CLOSED are both 3, and no constant here maps to DELETE (9).
            /// </summary>
            public const int NORMAL = (int)STATE_TYPE.WORK;
            public const int WORKING = (int)STATE_TYPE.WORK;
            public const int STOP = (int)STATE_TYPE.STOP;
            public const int ONHOLD = (int)STATE_TYPE.STOP;
            public const int PUSE = (int)STATE_TYPE.RETIRE;
            public const int CLOSED = (int)STATE_TYPE.RETIRE;
        }

        /// <summary>
        /// Bits stored in m_extra_flag; each member is a single bit, so members combine, e.g. both
        /// set gives 0x03, and getExtraFlag and setExtraFlag touch only the bit they are given.
        /// </summary>
        public enum COMPANY_USER_EXTRA_FLAG
        {
            COMPANY_USER_APP_HIDE_STATE_0_ORDER = 0x01,   // 해당 계정으로는 접수 상태(state_cd = 0)인 배차기사앱과 인수증을 보이지 않도록 한다.
            COMPANY_USER_WITHDRAWAL_LIMIT_UNLOCK= 0x02,
        }

        public int m_company_user_id      ;
        public int m_company_id           ;
        public String m_company_name      ;
        public String m_company_user_num  ;
        public String m_company_user_name ;
        /// <summary>
        /// Holds a STATE_TYPE value as a plain int so it can move directly to and from the state_cd
        /// column and procedure parameter.
        /// </summary>
        public int m_state_cd             ;
        public String m_contact_num       ;
        public String m_social_num        ;
        public String m_account_bank_name ;
        public String m_account_person_name;
        public String m_account_num       ;
        /// <summary>
        /// Numeric level id that saveToDB sends; m_authority_level_name is loaded alongside it but
        /// never sent back.
        /// </summary>
        public int m_authority_level_id   ;
        public String m_authority_level_name;
        /// <summary>
        /// Allocated once at 40 bytes and afterwards only cleared or copied into, never replaced,
        /// by the methods here; copies stop at 40 bytes, so a longer source is cut off and a
        /// shorter one leaves the tail as it was.
        /// </summary>
        public byte[] m_authority_mask   = new byte[40] ;
        public byte[] m_authority_data   = new byte[40] ;
        public String m_memo              ;
        public DateTime m_join_datetime   ;
        public DateTime m_out_datetime    ;
        /// <summary>
        /// Bit set of COMPANY_USER_EXTRA_FLAG values, changed through setExtraFlag and saved with
        /// saveToDB.
        /// </summary>
        public int m_extra_flag           ;
        public String m_login_id          ;
        public String m_login_pw          ;
        public DateTime m_last_login_datetime ;
        public DateTime m_last_logout_datetime ;
        public int last_app_version       ;
        public int last_pc_version        ;
        public int my_level_1_company_config_flag;
        public Int64 my_level_1_company_config_extend_flag;
        public int m_is_dormant_state     ;
        public int show_contact_to_driver ;
        public Int64 withdrawal_limit     ;
        
        /// <summary>
        /// Resets every field to an empty string, zero or DateTime.MinValue rather than null, so
        /// string fields are non-null after a reset; loadFromDB depends on m_company_user_id
        /// becoming 0 here to detect a failed load.
        /// </summary>
        public void initObj()
        {
            m_company_user_id       = 0     ;
            m_company_id            = 0     ;
            m_company_name          = ""    ;
            m_company_user_num      = ""    ;
            m_company_user_name     = ""    ;
            m_state_cd              = 0     ;
            m_contact_num           = ""    ;
            m_social_num            = ""    ;
            m_account_bank_name     = ""    ;
            m_account_person_name   = ""    ;
            m_account_num           = ""    ;
            m_authority_level_id    = 0     ;
            m_authority_level_name  = ""    ;
            // Clears the existing buffers in place instead of allocating new ones, keeping their
            // length at 40.
            Array.Clear(m_authority_mask, 0, 40);
            Array.Clear(m_authority_data, 0, 40);
            m_memo                  = ""    ;
            m_join_datetime         = DateTime.MinValue ;
            m_out_datetime          = DateTime.MinValue ;
            m_extra_flag            = 0     ;
            m_login_id              = ""    ;
            m_login_pw              = ""    ;
            m_last_login_datetime   = DateTime.MinValue;
            m_last_logout_datetime  = DateTime.MinValue;
            last_app_version        = 0;
            last_pc_version         = 0;
            my_level_1_company_config_flag = 0;
            my_level_1_company_config_extend_flag = 0;
            m_is_dormant_state      = 0;
            show_contact_to_driver  = 0;
            withdrawal_limit        = 0 ;
        }

        /// <summary>
        /// Declares one column per field, using the field name without the m_ prefix and the
        /// matching CLR type; setTableData and setObj(DataRow) use these same names, so a column
        /// added or renamed here must change in both of them too.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_user_id"      , typeof(Int32      ));
            KnUtil.insureTableColumn(ref _des_table, "company_id"           , typeof(Int32      ));
            KnUtil.insureTableColumn(ref _des_table, "company_name"         , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "company_user_num"     , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "company_user_name"    , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "state_cd"             , typeof(Int32      ));
            KnUtil.insureTableColumn(ref _des_table, "contact_num"          , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "social_num"           , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name"    , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name"  , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "account_num"          , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "authority_level_id"   , typeof(Int32      ));
            KnUtil.insureTableColumn(ref _des_table, "authority_level_name" , typeof(String     ));
            // Byte arrays get Byte[] columns, and the two Int64 fields get Int64 columns, so
            // values round-trip without narrowing.
            KnUtil.insureTableColumn(ref _des_table, "authority_mask"       , typeof(Byte[]     ));
            KnUtil.insureTableColumn(ref _des_table, "authority_data"       , typeof(Byte[]     ));
            KnUtil.insureTableColumn(ref _des_table, "memo"                 , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "join_datetime"        , typeof(DateTime   ));
            KnUtil.insureTableColumn(ref _des_table, "out_datetime"         , typeof(DateTime   ));
            KnUtil.insureTableColumn(ref _des_table, "extra_flag"           , typeof(Int32      ));
            KnUtil.insureTableColumn(ref _des_table, "login_id"             , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "login_pw"             , typeof(String     ));
            KnUtil.insureTableColumn(ref _des_table, "last_login_datetime"  , typeof(DateTime   ));
            KnUtil.insureTableColumn(ref _des_table, "last_logout_datetime" , typeof(DateTime   ));
            KnUtil.insureTableColumn(ref _des_table, "last_app_version"     , typeof(Int32      ));
            KnUtil.insureTableColumn(ref _des_table, "last_pc_version"      , typeof(Int32      ));
            KnUtil.insureTableColumn(ref _des_table, "my_level_1_company_config_flag", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "my_level_1_company_config_extend_flag", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "is_dormant_state"           , typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "show_contact_to_driver"     , typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "withdrawal_limit"           , typeof(Int64));
        }

        /// <summary>
        /// Writes every field of _src_obj into the row under the names declared by makeTableSchema;
        /// the row should come from a table prepared by that method so each name has a column of
        /// the right type.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyUser _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "company_user_id"        , _src_obj.m_company_user_id       );
            KnUtil.setDataRowData(_des_row, "company_id"             , _src_obj.m_company_id            );
            KnUtil.setDataRowData(_des_row, "company_name"           , _src_obj.m_company_name          );
            KnUtil.setDataRowData(_des_row, "company_user_num"       , _src_obj.m_company_user_num      );
            KnUtil.setDataRowData(_des_row, "company_user_name"      , _src_obj.m_company_user_name     );
            KnUtil.setDataRowData(_des_row, "state_cd"               , _src_obj.m_state_cd              );
            KnUtil.setDataRowData(_des_row, "contact_num"            , _src_obj.m_contact_num           );
            KnUtil.setDataRowData(_des_row, "social_num"             , _src_obj.m_social_num            );
            KnUtil.setDataRowData(_des_row, "account_bank_name"      , _src_obj.m_account_bank_name     );
            KnUtil.setDataRowData(_des_row, "account_person_name"    , _src_obj.m_account_person_name   );
            KnUtil.setDataRowData(_des_row, "account_num"            , _src_obj.m_account_num           );
            KnUtil.setDataRowData(_des_row, "authority_level_id"     , _src_obj.m_authority_level_id    );
            KnUtil.setDataRowData(_des_row, "authority_level_name"   , _src_obj.m_authority_level_name  );
            // Passes the object's own buffer to KnUtil.setDataRowData rather than a copy made
            // here.
            KnUtil.setDataRowData(_des_row, "authority_mask"         , _src_obj.m_authority_mask        );
            KnUtil.setDataRowData(_des_row, "authority_data"         , _src_obj.m_authority_data        );
            KnUtil.setDataRowData(_des_row, "memo"                   , _src_obj.m_memo                  );
            KnUtil.setDataRowData(_des_row, "join_datetime"          , _src_obj.m_join_datetime         );
            KnUtil.setDataRowData(_des_row, "out_datetime"           , _src_obj.m_out_datetime          );
            KnUtil.setDataRowData(_des_row, "extra_flag"             , _src_obj.m_extra_flag            );
            KnUtil.setDataRowData(_des_row, "login_id"               , _src_obj.m_login_id              );
            KnUtil.setDataRowData(_des_row, "login_pw"               , _src_obj.m_login_pw              );
            KnUtil.setDataRowData(_des_row, "last_login_datetime"    , _src_obj.m_last_login_datetime   );
            KnUtil.setDataRowData(_des_row, "last_logout_datetime"   , _src_obj.m_last_logout_datetime  );
            KnUtil.setDataRowData(_des_row, "last_app_version"       , _src_obj.last_app_version         );
            KnUtil.setDataRowData(_des_row, "last_pc_version"        , _src_obj.last_pc_version          );
            KnUtil.setDataRowData(_des_row, "my_level_1_company_config_flag"        , _src_obj.my_level_1_company_config_flag          );
            KnUtil.setDataRowData(_des_row, "my_level_1_company_config_extend_flag" , _src_obj.my_level_1_company_config_extend_flag );
            KnUtil.setDataRowData(_des_row, "is_dormant_state"       , _src_obj.m_is_dormant_state      );
            KnUtil.setDataRowData(_des_row, "show_contact_to_driver" , _src_obj.show_contact_to_driver );
            KnUtil.setDataRowData(_des_row, "withdrawal_limit"       , _src_obj.withdrawal_limit        );

        }

        /// <summary>
        /// Copies every field from _obj; strings are shared by reference, which is harmless since
        /// they are immutable, while the two byte buffers are copied element by element so the
        /// instances never share an array.
        /// </summary>
        public void setObj(ObjCompanyUser _obj)
        {
            m_company_user_id     =  _obj.m_company_user_id      ;
            m_company_id          =  _obj.m_company_id           ;
            m_company_name        =  _obj.m_company_name         ;
            m_company_user_num    =  _obj.m_company_user_num     ;
            m_company_user_name   =  _obj.m_company_user_name    ;
            m_state_cd            =  _obj.m_state_cd             ;
            m_contact_num         =  _obj.m_contact_num          ;
            m_social_num          =  _obj.m_social_num           ;
            m_account_bank_name   =  _obj.m_account_bank_name    ;
            m_account_person_name =  _obj.m_account_person_name  ;
            m_account_num         =  _obj.m_account_num          ;
            m_authority_level_id  =  _obj.m_authority_level_id   ;
            m_authority_level_name=  _obj.m_authority_level_name ;
            // Copy length is the shorter of the two arrays, e.g. a 16-byte source replaces bytes
            // 0–15 and leaves bytes 16–39 unchanged.
            Array.Copy(_obj.m_authority_mask, m_authority_mask, Math.Min(_obj.m_authority_mask.Length, m_authority_mask.Length));
            Array.Copy(_obj.m_authority_data, m_authority_data, Math.Min(_obj.m_authority_data.Length, m_authority_data.Length));
            m_memo                =  _obj.m_memo                 ;
            m_join_datetime       =  _obj.m_join_datetime        ;
            m_out_datetime        =  _obj.m_out_datetime         ;
            m_extra_flag          =  _obj.m_extra_flag           ;
            m_login_id            =  _obj.m_login_id             ;
            m_login_pw            =  _obj.m_login_pw             ;
            m_last_login_datetime =  _obj.m_last_login_datetime  ;
            m_last_logout_datetime=  _obj.m_last_logout_datetime ;
            last_app_version      =  _obj.last_app_version       ;
            last_pc_version       =  _obj.last_pc_version        ;
            my_level_1_company_config_flag        = _obj.my_level_1_company_config_flag;
            my_level_1_company_config_extend_flag = _obj.my_level_1_company_config_extend_flag;
            m_is_dormant_state    =  _obj.m_is_dormant_state     ;
            show_contact_to_driver= _obj.show_contact_to_driver  ;
            withdrawal_limit      = _obj.withdrawal_limit        ;
        }

        /// <summary>
        /// Fills fields from a row laid out by makeTableSchema; a null row returns at once and
        /// leaves the object unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            // Fields are assigned in order, so if a getter throws partway through, the earlier
            // fields already hold row values and the later ones keep their old values; the
            // exception is reported, not rethrown.
            try
            {
                m_company_user_id      = KnUtil.getDataRowInt32 (_dr, "company_user_id"     );
                m_company_id           = KnUtil.getDataRowInt32 (_dr, "company_id"          );
                m_company_name         = KnUtil.getDataRowString(_dr, "company_name"        );
                m_company_user_num     = KnUtil.getDataRowString(_dr, "company_user_num"    );
                m_company_user_name    = KnUtil.getDataRowString(_dr, "company_user_name"   );
                m_state_cd             = KnUtil.getDataRowInt32 (_dr, "state_cd"            );
                m_contact_num          = KnUtil.getDataRowString(_dr, "contact_num"         );
                m_social_num           = KnUtil.getDataRowString(_dr, "social_num"          );
                m_account_bank_name    = KnUtil.getDataRowString(_dr, "account_bank_name"   );
                m_account_person_name  = KnUtil.getDataRowString(_dr, "account_person_name" );
                m_account_num          = KnUtil.getDataRowString(_dr, "account_num"         );
                m_authority_level_id   = KnUtil.getDataRowInt32 (_dr, "authority_level_id"  );
                m_authority_level_name = KnUtil.getDataRowString(_dr, "authority_level_name");
                // When the column yields null the buffer keeps its previous contents, which are
                // all zero when called from loadFromDB after initObj; the getter is called again
                // for the copy and for its length.
                if (KnUtil.getDataRowByteArray(_dr, "authority_mask") != null)
                {
                    Array.Copy(KnUtil.getDataRowByteArray(_dr, "authority_mask"), m_authority_mask,
                        Math.Min(KnUtil.getDataRowByteArray(_dr, "authority_mask").Length, m_authority_mask.Length));
                }
                if (KnUtil.getDataRowByteArray(_dr, "authority_data") != null)
                {
                    Array.Copy(KnUtil.getDataRowByteArray(_dr, "authority_data"), m_authority_data,
                        Math.Min(KnUtil.getDataRowByteArray(_dr, "authority_data").Length, m_authority_data.Length));
                }
                // Dates come back through getDataRowDateTime, matching the DateTime columns;
                // saveToDB sends join_datetime only, and it goes as text.
                m_memo                 = KnUtil.getDataRowString  (_dr, "memo"                );
                m_join_datetime        = KnUtil.getDataRowDateTime(_dr, "join_datetime"       );
                m_out_datetime         = KnUtil.getDataRowDateTime(_dr, "out_datetime"        );
                m_extra_flag           = KnUtil.getDataRowInt32   (_dr, "extra_flag"          );
                m_login_id             = KnUtil.getDataRowString  (_dr, "login_id"            );
                m_login_pw             = KnUtil.getDataRowString  (_dr, "login_pw"            );
                m_last_login_datetime  = KnUtil.getDataRowDateTime(_dr, "last_login_datetime" );
                m_last_logout_datetime = KnUtil.getDataRowDateTime(_dr, "last_logout_datetime");
                last_app_version       = KnUtil.getDataRowInt32   (_dr, "last_app_version"    );
                last_pc_version        = KnUtil.getDataRowInt32   (_dr, "last_pc_version"     );
                my_level_1_company_config_flag = KnUtil.getDataRowInt32   (_dr, "my_level_1_company_config_flag");
                my_level_1_company_config_extend_flag = KnUtil.getDataRowInt64(_dr, "my_level_1_company_config_extend_flag");
                m_is_dormant_state     = KnUtil.getDataRowInt32   (_dr, "is_dormant_state"     );
                show_contact_to_driver = KnUtil.getDataRowInt32   (_dr, "show_contact_to_driver" );
                withdrawal_limit       = KnUtil.getDataRowInt64   (_dr, "withdrawal_limit"     );
            }
            catch(Exception e)
            {
                TelsaVan.CompanyUserPc.AppMain.AppCore.detectException(e.Message);
                return;
            }
        }

        /// <summary>
        /// Sends the editable fields plus the caller's authority key and number to
        /// ccp_CompanyUser_ObjSave5 and wraps the returned table in an ObjProcedureResult, which
        /// the caller must inspect for the outcome.
        /// </summary>
        public ObjProcedureResult saveToDB(string _req_authority_key, string _req_authority_num)
        {
            ObjProcedureResult proc_res = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) 
                {
                    // If the connection cannot open, nothing is sent and the freshly constructed
                    // result is returned, without a setResult call.
                    if (conn.openDB() == false)
                    {
                        return proc_res;
                    }
                    // The login key of the signed-in user comes from the AppCore instance and goes
                    // into each procedure call in this class.
                    conn.addParameter("@_login_key"        , Instance.getLoginUserLoginKey()    );
                    conn.addParameter("@_company_user_id"  , m_company_user_id                  );
                    conn.addParameter("@_company_id"       , m_company_id                       );
                    conn.addParameter("@_authority_level_id", m_authority_level_id              );
                    // The authority data goes as binary; authority_mask, company_name,
                    // authority_level_name, out_datetime, the last login and logout times, the
                    // version numbers and the level-1 config flags are not sent here.
                    conn.addParameterBinary("@_authority_data", m_authority_data                );
                    conn.addParameter("@_company_user_name", m_company_user_name                );
                    conn.addParameter("@_social_num"        , m_social_num                      );
                    conn.addParameter("@_company_user_num"  , m_company_user_num                );
                    conn.addParameter("@_contact_num"       , m_contact_num                     );
                    conn.addParameter("@_account_bank_name" , m_account_bank_name               );
                    conn.addParameter("@_account_num"       , m_account_num                     );
                    conn.addParameter("@_account_person_name", m_account_person_name            );
                    conn.addParameter("@_login_id"          , m_login_id                        );
                    conn.addParameter("@_login_pw"          , m_login_pw                        );
                    // The join date goes as text produced by KnUtil.formatDateTimeYMDHMS, not as a
                    // DateTime parameter.
                    conn.addParameter("@_join_datetime"     , KnUtil.formatDateTimeYMDHMS(m_join_datetime));
                    conn.addParameter("@_state_cd"          , m_state_cd                        );
                    conn.addParameter("@_is_dormant_state"  , m_is_dormant_state                );

                    conn.addParameter("@_memo"              , m_memo                            );
                    conn.addParameter("@_extra_flag"        , m_extra_flag                      );
                    conn.addParameter("@_show_contact_to_driver", show_contact_to_driver        );
                    conn.addParameter("@_withdrawal_limit"  , withdrawal_limit                  );

                    // These two values are not fields of the object; they come straight from the
                    // caller.
                    conn.addParameter("@_req_authority_key" , _req_authority_key                );
                    conn.addParameter("@_req_authority_num" , _req_authority_num                );
                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_ObjSave5");
                    // setResult reads the procedure's returned table; an exception raised before
                    // this line leaves proc_res unset, and that result is still returned.
                    proc_res.setResult(dt);
                }
            }
            catch (Exception e)
            {
                TelsaVan.CompanyUserPc.AppMain.AppCore.detectException(e.Message);
            }
            return proc_res;
        }

        /// <summary>
        /// Loads user _obj_id into this object and returns whether a user with a positive id
        /// arrived.
        /// </summary>
        public Boolean loadFromDB(int _obj_id)
        {
            // Resetting first makes every failure path end with id 0; an open failure, an
            // exception or an empty result all return false.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == false)
                    {
                        return false;
                    }

                    conn.addParameter("@_login_key"        , Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_user_id"  , _obj_id                        );
                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_ObjLoad");
                    // Only the first row is used; any further rows are ignored.
                    if(dt != null && 0 < dt.Rows.Count)
                    {
                        setObj(dt.Rows[0]);
                    }
                }
            }
            catch(Exception e)
            {
                TelsaVan.CompanyUserPc.AppMain.AppCore.detectException(e.Message);
            }
            // Success depends only on the loaded id, e.g. zero rows leaves m_company_user_id at 0
            // and gives false, while a row with id 57 gives true even if some later field failed
            // to load.
            return (0 < m_company_user_id ? true : false);
        }

        /// <summary>
        /// Stores _authority_data for this object's m_company_user_id through
        /// ccp_CompanyUser_AuthorityDataSet; it neither reads nor updates m_authority_data, so the
        /// object's own buffer stays as it was unless the caller copies the new data in.
        /// </summary>
        public ObjProcedureResult saveAuthorityDataToDB(byte[] _authority_data)
        {
            ObjProcedureResult proc_res = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) 
                {
                    if (conn.openDB() == false)
                    {
                        // On a failed open the default result comes back and no procedure runs.
                        return proc_res;
                    }
                    conn.addParameter("@_login_key"        , Instance.getLoginUserLoginKey() );
                    conn.addParameter("@_company_user_id"  , m_company_user_id               );
                    conn.addParameterBinary("@_authority_data", _authority_data              );
                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_AuthorityDataSet");
                    proc_res.setResult(dt);
                }
            }
            catch (Exception e)
            {
                TelsaVan.CompanyUserPc.AppMain.AppCore.detectException(e.Message);
            }
            return proc_res;
        }

        /// <summary>
        /// Maps a state code to its display label; any code outside STATE_TYPE, including 0, gives
        /// an empty string.
        /// </summary>
        public static String getStateString(int _type)
        {
            switch ((STATE_TYPE)_type)
            {
            case STATE_TYPE.WORK:
                return "근무";
            case STATE_TYPE.STOP:
                return "정지";
            case STATE_TYPE.RETIRE:
                return "퇴사";
            case STATE_TYPE.DELETE:
                return "삭제";
            default:
                return "";
            }
        }

        /// <summary>
        /// Maps a state code to a 16x16 icon; RETIRE reuses the stop icon, so only the label tells
        /// STOP and RETIRE apart, and unknown codes give null.
        /// </summary>
        public static Bitmap getStateImage(int _state_type)
        {
            switch((STATE_TYPE)_state_type)
            {
                case STATE_TYPE.WORK:
                    return Resources.state_running_16x16;
                case STATE_TYPE.STOP:
                    return Resources.state_stop_16x16;
                case STATE_TYPE.RETIRE:
                    return Resources.state_stop_16x16;
                case STATE_TYPE.DELETE:
                    return Resources.state_del_16x16;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns a fixed literal used as the initial login password string.
        /// </summary>
        public static String getInitLoginPW()
        {
            return "0000";
        }

        /// <summary>
        /// Asks ccp_CompanyUser_SocialNum_Check about _social_num for the given company and user
        /// and returns true only when the result code is 1.
        /// </summary>
        public static bool getSocialNumCheck(int _company_id, int _company_user_id, String _social_num)
        {
            ObjProcedureResult proc_res = new ObjProcedureResult();
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) 
            {
                // When the connection does not open, no procedure runs and the answer comes from
                // the unset result object.
                if(conn.openDB())
                {
                    conn.addParameter("@_login_key"        , Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id"       , _company_id                    );
                    conn.addParameter("@_company_user_id"  , _company_user_id               );
                    conn.addParameter("@_social_num"       , _social_num                    );
                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_SocialNum_Check");
                    proc_res.setResult(dt);
                }
            }
            // Any result code other than 1 gives false; this method has no try block, so a
            // database exception reaches the caller.
            if (1 == proc_res.ResultCode)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same pattern as getSocialNumCheck, with the user number sent to
        /// ccp_CompanyUser_Num_Check; true only for result code 1.
        /// </summary>
        public static bool getCompanyUserNumCheck(int _company_id, int _company_user_id, String _company_user_num)
        {
            ObjProcedureResult proc_res = new ObjProcedureResult();
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) 
            {
                if(conn.openDB())
                {
                    conn.addParameter("@_login_key"        , Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id"       , _company_id                    );
                    conn.addParameter("@_company_user_id"  , _company_user_id               );
                    conn.addParameter("@_company_user_num" , _company_user_num              );
                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_Num_Check");
                    proc_res.setResult(dt);
                }
            }
            // Result code 1 is the only true answer; other codes, or an unset result after a
            // failed open, give false.
            if (1 == proc_res.ResultCode)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same pattern again for the login id through ccp_CompanyUser_LoginID_Check; exceptions
        /// are not caught here either.
        /// </summary>
        public static bool getCompanyUserLoginIDCheck(int _company_id, int _company_user_id, String _login_id)
        {
            ObjProcedureResult proc_res = new ObjProcedureResult();
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) 
            {
                if(conn.openDB())
                {
                    conn.addParameter("@_login_key"        , Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id"       , _company_id                    );
                    conn.addParameter("@_company_user_id"  , _company_user_id               );
                    conn.addParameter("@_login_id"         , _login_id                      );
                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyUser_LoginID_Check");
                    proc_res.setResult(dt);
                }
            }
            // As in the other checks, true requires exactly result code 1.
            if (1 == proc_res.ResultCode)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tests one bit of m_extra_flag by masking, e.g. m_extra_flag 3 and flag 0x02 give 3 &amp;
        /// 2 = 2, which is above 0, so true; with m_extra_flag 1 the mask gives 0 and false.
        /// </summary>
        public bool getExtraFlag(COMPANY_USER_EXTRA_FLAG _flag)
        {
            if (0 < (m_extra_flag & (int)_flag))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets or clears one bit and leaves the others untouched; repeating the same call changes
        /// nothing, and the change reaches the database only when saveToDB runs.
        /// </summary>
        public void setExtraFlag(COMPANY_USER_EXTRA_FLAG _flag, bool _is_set)
        {
            if(_is_set)
            {
                // OR adds the bit, e.g. 1 | 0x02 = 3.
                m_extra_flag |= (int)_flag;
            }
            else
            {
                // AND with the inverted bit removes it, e.g. 3 & ~0x01 = 2.
                m_extra_flag &= ~((int)_flag);
            }
        }
    }
}
