/*
 * Holds one external-system API setting as public fields and moves it between server stored
 * procedures, DataRow objects and other instances. loadFromDB resets the fields with initObj, runs
 * ccp_ExternApiSetup_ObjLoad for one auth key and copies the first returned row through
 * setObj(DataRow). saveToDB sends the editable fields through ccp_ExternApiSetup_ObjSave and hands
 * the returned table to ObjProcedureResult. makeTableSchema and setTableData lay a list of these
 * objects out as table rows, and getSaveValidCheckMessage is the check to run before saving. Both
 * database calls open their own ModelDBServer connection inside a using block and add the
 * logged-in user's login key before any other parameter.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjSystemExternApi
    {
        public const int EXTRA_INFO_FLAG_REG_WITH_ORDER_STATE_0 = 1;

        /// <summary>
        /// api_auth_key is the only argument loadFromDB passes besides the login key, and saveToDB
        /// sends it back with the other editable fields.
        /// </summary>
        public string api_auth_key;
        public string api_name;
        public string api_contact_num;
        public string api_memo;
        public int api_extra_info_flag;
        public string api_callback_url_state_change;
        public string api_callback_url_header_key;
        public string api_callback_url_header_value;
        public int api_is_open;
        /// <summary>
        /// api_mapping_count and the company, registrant and date fields below are filled only from
        /// loaded rows or copies; saveToDB never sends them.
        /// </summary>
        public int api_mapping_count;
        public int company_level_0_id;
        public string company_level_0_name;
        public int company_level_1_id;
        public string company_level_1_name;
        public string reg_person_name;
        public DateTime reg_datetime;

        //-------------------------------------------
        // 객체 초기화
        //-------------------------------------------
        public void initObj()
        {
            // Strings start as empty rather than null, so getSaveValidCheckMessage can read
            // api_name.Length without a null check; reg_datetime uses DateTime.MinValue as its
            // unset value.
            api_auth_key = "";
            api_name = "";
            api_contact_num = "";
            api_memo = "";
            api_extra_info_flag = 0;
            api_callback_url_state_change = "";
            api_callback_url_header_key = "";
            api_callback_url_header_value = "";
            api_is_open = 0;
            api_mapping_count = 0;

            company_level_0_id = 0;
            company_level_0_name = "";
            company_level_1_id = 0;
            company_level_1_name = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Ensures one column per field, with the same name and the field's type. Call this before
        /// setTableData on a row of that table, because the DataRow indexer throws for a column
        /// name the table lacks.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "api_auth_key", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_extra_info_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "api_callback_url_state_change", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_callback_url_header_key", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_callback_url_header_value", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_is_open", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "api_mapping_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_0_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_0_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_level_1_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_1_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes every field into the row by column name, so the row must belong to a table
        /// prepared with makeTableSchema, and a null _src_obj throws. Values are stored as they
        /// are, so an unset reg_datetime lands as DateTime.MinValue rather than DBNull.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjSystemExternApi _src_obj)
        {
            _des_row["api_auth_key"] = _src_obj.api_auth_key;
            _des_row["api_name"] = _src_obj.api_name;
            _des_row["api_contact_num"] = _src_obj.api_contact_num;
            _des_row["api_memo"] = _src_obj.api_memo;
            _des_row["api_extra_info_flag"] = _src_obj.api_extra_info_flag;
            _des_row["api_callback_url_state_change"] = _src_obj.api_callback_url_state_change;
            _des_row["api_callback_url_header_key"] = _src_obj.api_callback_url_header_key;
            _des_row["api_callback_url_header_value"] = _src_obj.api_callback_url_header_value;
            _des_row["api_is_open"] = _src_obj.api_is_open;
            _des_row["api_mapping_count"] = _src_obj.api_mapping_count;
            _des_row["company_level_0_id"] = _src_obj.company_level_0_id;
            _des_row["company_level_0_name"] = _src_obj.company_level_0_name;
            _des_row["company_level_1_id"] = _src_obj.company_level_1_id;
            _des_row["company_level_1_name"] = _src_obj.company_level_1_name;
            _des_row["reg_person_name"] = _src_obj.reg_person_name;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
        }

        /// <summary>
        /// Returns the message to show the user, or null when the object may be saved. Only an
        /// empty api_name is rejected, so a record with nothing but a name passes; for example,
        /// right after initObj the name is "" and the system-name prompt comes back.
        /// </summary>
        public string getSaveValidCheckMessage()
        {
            if (api_name.Length == 0)
            {
                return "시스템명을 입력 해 주십시오";
            }


            return null;
        }

        /// <summary>
        /// Field-by-field copy from another instance. Strings are immutable, so sharing their
        /// references is harmless; a null _obj throws NullReferenceException.
        /// </summary>
        public void setObj(ObjSystemExternApi _obj)
        {
            api_auth_key = _obj.api_auth_key;
            api_name = _obj.api_name;
            api_contact_num = _obj.api_contact_num;
            api_memo = _obj.api_memo;
            api_extra_info_flag = _obj.api_extra_info_flag;
            api_callback_url_state_change = _obj.api_callback_url_state_change;
            api_callback_url_header_key = _obj.api_callback_url_header_key;
            api_callback_url_header_value = _obj.api_callback_url_header_value;
            api_is_open = _obj.api_is_open;
            api_mapping_count = _obj.api_mapping_count;
            company_level_0_id = _obj.company_level_0_id;
            company_level_0_name = _obj.company_level_0_name;
            company_level_1_id = _obj.company_level_1_id;
            company_level_1_name = _obj.company_level_1_name;
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// A null row leaves every field untouched.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            // Fields are read in declaration order. If a read throws part way, the earlier fields
            // keep their new values and the later ones keep their old values, and the exception is
            // only reported through AppCore.detectException.
            try
            {
                api_auth_key = KnUtil.getDataRowString(_dr, "api_auth_key");
                api_name = KnUtil.getDataRowString(_dr, "api_name");
                api_contact_num = KnUtil.getDataRowString(_dr, "api_contact_num");
                api_memo = KnUtil.getDataRowString(_dr, "api_memo");
                api_extra_info_flag = KnUtil.getDataRowInt32(_dr, "api_extra_info_flag");
                api_callback_url_state_change = KnUtil.getDataRowString(_dr, "api_callback_url_state_change");
                api_callback_url_header_key = KnUtil.getDataRowString(_dr, "api_callback_url_header_key");
                api_callback_url_header_value = KnUtil.getDataRowString(_dr, "api_callback_url_header_value");
                api_is_open = KnUtil.getDataRowInt32(_dr, "api_is_open");
                api_mapping_count = KnUtil.getDataRowInt32(_dr, "api_mapping_count");
                company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
                company_level_0_name = KnUtil.getDataRowString(_dr, "company_level_0_name");
                company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
                company_level_1_name = KnUtil.getDataRowString(_dr, "company_level_1_name");
                reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        //-------------------------------------------------
        // DB 에 추가 하기
        //-------------------------------------------------
        public ObjProcedureResult saveToDB()
        {
            // The result starts as (0, 0, "") and comes back unchanged when openDB fails or an
            // exception is caught, so callers must inspect the result instead of expecting an
            // exception.
            ObjProcedureResult _ret_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // Parameter names mirror the field names with an @_ prefix, and the login
                        // key is added before the setting's own fields.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_api_auth_key", api_auth_key);
                        conn.addParameter("@_api_name", api_name);
                        conn.addParameter("@_api_contact_num", api_contact_num);
                        conn.addParameter("@_api_memo", api_memo);
                        conn.addParameter("@_api_extra_info_flag", api_extra_info_flag);
                        conn.addParameter("@_api_callback_url_state_change", api_callback_url_state_change);
                        conn.addParameter("@_api_callback_url_header_key", api_callback_url_header_key);
                        conn.addParameter("@_api_callback_url_header_value", api_callback_url_header_value);
                        conn.addParameter("@_api_is_open", api_is_open);

                        DataTable _table = conn.execDatatableProcedure("ccp_ExternApiSetup_ObjSave");
                        _ret_result.setResult(_table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return _ret_result;
        }

        /// <summary>
        /// initObj runs before the query, so a failed or empty load never leaves a previous
        /// record's values behind.
        /// </summary>
        public bool loadFromDB(string _api_auth_key)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_api_auth_key", _api_auth_key);

                        DataTable _table = conn.execDatatableProcedure("ccp_ExternApiSetup_ObjLoad");
                        // When no row comes back, the object stays in its initObj state and the
                        // method still returns true. False means only that an exception was
                        // caught, so an empty api_name after a true return is the sign of a
                        // missing record.
                        if (_table != null && 0 < _table.Rows.Count)
                        {
                            setObj(_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                return false;
            }

            return true;
        }
    }
}
