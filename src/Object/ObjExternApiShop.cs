/*
 * Holds shop-mapping records for several external platforms and moves them between stored
 * procedures, DataTable rows and plain fields. Each class follows the same cycle. The constructor
 * and initObj reset the fields, loadFromDB fills them from the first row a procedure returns,
 * saveToDB sends them back as procedure parameters, and makeTableSchema, setTableData and setObj
 * convert between an object and a DataRow whose column names must match. Every database call opens
 * its own connection and passes the current login key first. Failures are reported through
 * AppCore.detectException and swallowed, so callers see default values or null instead of
 * exceptions.
 */
using System;
using System.Data;
using System.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

using Lanlabex.Utility;


namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Mapping record with a row id, a platform code and the shop's POS, code, name, registration,
    /// address and phone fields. It is the only class here with a delete call and with column setup
    /// done through KnUtil helpers. It keeps the whole loaded table in result_dt so the caller can
    /// read every mapped row, not just the first.
    /// </summary>
    public class ObjExternApiShopDaeguroMapping
    {
        public Int64 nid;
        /// <summary>
        /// Filled only by setObj. saveToDB, deleteToDB and loadFromDB all take the shop id as an
        /// argument and never read this field.
        /// </summary>
        public Int32 shop_id;
        public Int32 link_platform_cd;
        public String POS_NO;
        public String SHOP_CODE;
        public String SHOP_NAME;
        public String SHOP_REG_NO;
        public String SHOP_MAPPING_CODE;      // 대구 요청키
        public DateTime reg_datetime;
        public String SHOP_ADDR;
        public String SHOP_ADDR_DETAIL;
        public String SHOP_USE_GBN;         // "" 매칭가능
        public String SHOP_TELNO;
        public String SHOP_YN;              // Y사용중 N해지
        
        /// <summary>
        /// Set by loadFromDB, cleared by initObj and read by getCountMappingDone. It is the only
        /// place that holds rows after the first, since the fields take row 0 only.
        /// </summary>
        public DataTable result_dt = null;      // db query 쿼리 결과


        public ObjExternApiShopDaeguroMapping()
        {
            initObj();
        }

        /// <summary>
        /// Puts every field back to its empty value. loadFromDB calls it first, so a load that
        /// fails or finds no row leaves a blank object rather than the previous shop's data.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            shop_id = 0;
            link_platform_cd = 0;
            POS_NO = "";
            SHOP_CODE = "";
            SHOP_NAME = "";
            SHOP_REG_NO = "";
            SHOP_MAPPING_CODE = "";
            // DateTime.MinValue marks a date that was never loaded. setTableData copies it into
            // the row unchanged, so grids show that value for unsaved objects.
            reg_datetime = DateTime.MinValue;
            SHOP_ADDR = "";
            SHOP_ADDR_DETAIL = "";
            SHOP_USE_GBN = "";
            SHOP_TELNO = "";
            SHOP_YN = "";

            // Clearing the table here makes getCountMappingDone return 0 until the next successful
            // load.
            result_dt = null;
        }

        /// <summary>
        /// Adds the columns through the KnUtil helper. Their names must stay identical to the
        /// strings used in setTableData and setObj, because both look columns up by name.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "link_platform_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "POS_NO", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "SHOP_CODE", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "SHOP_NAME", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "SHOP_REG_NO", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "SHOP_MAPPING_CODE", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "SHOP_ADDR", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "SHOP_ADDR_DETAIL", typeof(String));            
            KnUtil.insureTableColumn(ref _des_table, "SHOP_USE_GBN", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "SHOP_TELNO", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "SHOP_YN", typeof(String));
        }

        /// <summary>
        /// Copies every field into an existing row. BeginEdit and EndEdit group the fourteen writes
        /// so that row validation and change events run once, at EndEdit, rather than after each
        /// column.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjExternApiShopDaeguroMapping _src_obj)
        {
            _des_row.BeginEdit();
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "link_platform_cd", _src_obj.link_platform_cd);
            KnUtil.setDataRowData(_des_row, "POS_NO", _src_obj.POS_NO);
            KnUtil.setDataRowData(_des_row, "SHOP_CODE", _src_obj.SHOP_CODE);
            KnUtil.setDataRowData(_des_row, "SHOP_NAME", _src_obj.SHOP_NAME);
            KnUtil.setDataRowData(_des_row, "SHOP_REG_NO", _src_obj.SHOP_REG_NO);
            KnUtil.setDataRowData(_des_row, "SHOP_MAPPING_CODE", _src_obj.SHOP_MAPPING_CODE);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "SHOP_ADDR", _src_obj.SHOP_ADDR);
            KnUtil.setDataRowData(_des_row, "SHOP_ADDR_DETAIL", _src_obj.SHOP_ADDR_DETAIL);
            KnUtil.setDataRowData(_des_row, "SHOP_USE_GBN", _src_obj.SHOP_USE_GBN);
            KnUtil.setDataRowData(_des_row, "SHOP_TELNO", _src_obj.SHOP_TELNO);
            KnUtil.setDataRowData(_des_row, "SHOP_YN", _src_obj.SHOP_YN);
            _des_row.EndEdit();
        }

        /// <summary>
        /// Reads one row back into the fields. It is also used by loadFromDB on the first result
        /// row.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // A null row changes nothing, so the fields keep whatever they held before the call.
            if (_dr == null)
                return;

            // The fields are assigned one after another. If a getter throws partway through, the
            // fields before it already hold the new row's values and the later ones keep their old
            // values.
            try
            {
                nid = KnUtil.getDataRowInt64(_dr, "nid");
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                link_platform_cd = KnUtil.getDataRowInt32(_dr, "link_platform_cd");
                POS_NO = KnUtil.getDataRowString(_dr, "POS_NO");
                SHOP_CODE = KnUtil.getDataRowString(_dr, "SHOP_CODE");
                SHOP_NAME = KnUtil.getDataRowString(_dr, "SHOP_NAME");
                SHOP_REG_NO = KnUtil.getDataRowString(_dr, "SHOP_REG_NO");
                SHOP_MAPPING_CODE = KnUtil.getDataRowString(_dr, "SHOP_MAPPING_CODE");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
                SHOP_ADDR = KnUtil.getDataRowString(_dr, "SHOP_ADDR");
                SHOP_ADDR_DETAIL = KnUtil.getDataRowString(_dr, "SHOP_ADDR_DETAIL");
                SHOP_USE_GBN = KnUtil.getDataRowString(_dr, "SHOP_USE_GBN");
                SHOP_TELNO = KnUtil.getDataRowString(_dr, "SHOP_TELNO");
                SHOP_YN = KnUtil.getDataRowString(_dr, "SHOP_YN");
            }
            catch (Exception ex)
            {
                // The error is reported and swallowed. The caller cannot tell a failed read from a
                // good one, except by checking the fields.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends the mapping to the save procedure and returns the procedure's result. Only the
        /// parameters listed below are passed; address, address detail, use flag, phone and
        /// reg_datetime are not sent by this call.
        /// </summary>
        public ObjProcedureResult saveToDB(Int32 _shop_id)
        {
            // This default (0, 0, "") is what the caller gets when the connection does not open or
            // an exception is thrown, because setResult is then never reached.
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection on every path, including when
                // execDatatableProcedure throws.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // Every procedure in this file gets the current login key as its first
                        // parameter.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", nid);
                        // The argument is sent, not the shop_id field. Saving an object loaded for
                        // one shop under another shop id is therefore possible.
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_link_platform_cd", link_platform_cd);
                        conn.addParameter("@_POS_NO", POS_NO);
                        conn.addParameter("@_SHOP_CODE", SHOP_CODE);
                        conn.addParameter("@_SHOP_NAME", SHOP_NAME);
                        conn.addParameter("@_SHOP_REG_NO", SHOP_REG_NO);
                        conn.addParameter("@_SHOP_MAPPING_CODE", SHOP_MAPPING_CODE);
                        conn.addParameter("@_SHOP_YN", SHOP_YN);
                        
                        // ObjProcedureResult.setResult reads whatever table the procedure returns.
                        // A null table is passed straight to it.
                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopDaeguroMapping_ObjSave3");
                        ret.setResult(dt);                                       
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return ret;
        }

        /// <summary>
        /// Asks the delete procedure to remove a mapping. The mapping is identified by the shop id
        /// argument, the platform code and the POS, code, name, registration and mapping-code
        /// fields; nid is not part of the call. The result and failure handling are the same as in
        /// saveToDB.
        /// </summary>
        public ObjProcedureResult deleteToDB(Int32 _shop_id)
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_link_platform_cd", link_platform_cd);
                        conn.addParameter("@_POS_NO", POS_NO);
                        conn.addParameter("@_SHOP_CODE", SHOP_CODE);
                        conn.addParameter("@_SHOP_NAME", SHOP_NAME);
                        conn.addParameter("@_SHOP_REG_NO", SHOP_REG_NO);
                        conn.addParameter("@_SHOP_MAPPING_CODE", SHOP_MAPPING_CODE);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopDaeguroMapping_ObjDel3");
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return ret;
        }

        /// <summary>
        /// Loads the mappings for a shop. It returns the full table when at least one row came back
        /// and null otherwise, whether there were no rows, no connection or an exception.
        /// </summary>
        public DataTable loadFromDB(Int32 _shop_id)
        {
            // Resetting first means a failed load never leaves stale field values or a stale
            // result_dt.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);

                        // result_dt is stored before the row check. An empty result therefore
                        // stays in place, and getCountMappingDone reports 0 for it instead of
                        // treating it as not loaded.
                        result_dt = conn.execDatatableProcedure("ccp_ExternApiShopDaeguroMapping_ObjLoad");
                        if (result_dt != null)
                        {
                            if (0 < result_dt.Rows.Count)
                            {
                                // Only row 0 goes into the fields. For example, with three rows
                                // returned the fields describe the first one, while result_dt and
                                // getCountMappingDone still cover all three.
                                setObj(result_dt.Rows[0]);
                                return result_dt;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                // Exceptions from the connection or the procedure end here with null. Any table
                // already assigned to result_dt is kept.
                return null;
            }
            return null;
        }

        /// <summary>
        /// Returns the number of rows from the last loadFromDB. It is 0 before any load, after
        /// initObj, or when the load returned an empty or null table.
        /// </summary>
        public Int32 getCountMappingDone()
        {
            if (result_dt != null)
                return result_dt.Rows.Count;
            return 0;
        }
    }
}



namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Mapping of a shop id to a shop code and a memo. Its loadFromDB returns a success flag
    /// instead of a table, and it has no delete call.
    /// </summary>
    public class ObjExternApiShopKfcMapping
    {
        public Int32 shop_id;
        public String shop_code;
        public String memo;
        public DateTime reg_datetime;
        
        
        public ObjExternApiShopKfcMapping()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0;
            shop_code = "";
            memo = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// DataColumnCollection.Add throws DuplicateNameException if a column already exists. Call
        /// this once, on a table that does not yet have these columns.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("shop_id", typeof(Int32));
            _des_table.Columns.Add("shop_code", typeof(String));
            _des_table.Columns.Add("memo", typeof(String));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// The string indexer throws ArgumentException when a column is missing, so the row must
        /// come from a table built with makeTableSchema.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjExternApiShopKfcMapping _src_obj)
        {
            _des_row.BeginEdit();
            _des_row["shop_id"] = _src_obj.shop_id;
            _des_row["shop_code"] = _src_obj.shop_code;
            _des_row["memo"] = _src_obj.memo;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
            _des_row.EndEdit();
        }

        /// <summary>
        /// Same partial-update and swallowed-error behaviour as the other setObj methods. A null
        /// row leaves the fields unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                shop_code = KnUtil.getDataRowString(_dr, "shop_code");
                memo = KnUtil.getDataRowString(_dr, "memo");                
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends shop_code and memo under the shop id argument. reg_datetime is not sent, and the
        /// default result comes back if the connection fails or an exception is thrown.
        /// </summary>
        public ObjProcedureResult saveToDB(Int32 _shop_id)
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {                        
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_shop_code", shop_code);
                        conn.addParameter("@_memo", memo);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopKfcOpenApiMapping_ObjSave");
                        ret.setResult(dt);                        
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return ret;
        }

        /// <summary>
        /// Returns true when a row with a positive shop_id was read. Because initObj sets shop_id
        /// to 0, a missing row, a failed connection, an exception, or a stored shop_id of 0 or less
        /// all give false.
        /// </summary>
        public bool loadFromDB(Int32 _shop_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);

                        // The table is local and is not kept. Only row 0 survives, in the fields.
                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopKfcOpenApiMapping_ObjLoad");

                        if (dt != null)
                        {
                            if (0 < dt.Rows.Count)
                            {
                                setObj(dt.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            // Example: a row with shop_id 57 gives true, while an empty result leaves shop_id at 0
            // and gives false.
            return (0 < shop_id);
        }
    }
}







namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Mapping of a shop id to an spc_shop_code and a memo. Its save and load calls go to the
    /// ccp_ExternApiShopSpcNnboxMapping procedures.
    /// </summary>
    public class ObjExternApiShopSpcConnect9Mapping
    {
        public Int32 shop_id;
        public String spc_shop_code;
        public String memo;
        public DateTime reg_datetime;


        public ObjExternApiShopSpcConnect9Mapping()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0;
            spc_shop_code = "";
            memo = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Uses Columns.Add, so calling it twice on the same table throws DuplicateNameException.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("shop_id", typeof(Int32));
            _des_table.Columns.Add("spc_shop_code", typeof(String));
            _des_table.Columns.Add("memo", typeof(String));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Column names must match makeTableSchema exactly. A missing column throws from the row
        /// indexer.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjExternApiShopSpcConnect9Mapping _src_obj)
        {
            _des_row.BeginEdit();
            _des_row["shop_id"] = _src_obj.shop_id;
            _des_row["spc_shop_code"] = _src_obj.spc_shop_code;
            _des_row["memo"] = _src_obj.memo;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
            _des_row.EndEdit();
        }

        /// <summary>
        /// Fields assigned before a failing getter keep their new values. A null row changes
        /// nothing.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                spc_shop_code = KnUtil.getDataRowString(_dr, "spc_shop_code");
                memo = KnUtil.getDataRowString(_dr, "memo");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends spc_shop_code and memo for the shop id argument. On failure the caller gets the
        /// unset (0, 0, "") result.
        /// </summary>
        public ObjProcedureResult saveToDB(Int32 _shop_id)
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_spc_shop_code", spc_shop_code);
                        conn.addParameter("@_memo", memo);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopSpcNnboxMapping_ObjSave");
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return ret;
        }

        /// <summary>
        /// Reads the first returned row into the fields. Success is judged only by shop_id being
        /// positive afterwards, since initObj has set it to 0.
        /// </summary>
        public bool loadFromDB(Int32 _shop_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopSpcNnboxMapping_ObjLoad");

                        if (dt != null)
                        {
                            if (0 < dt.Rows.Count)
                            {
                                setObj(dt.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            // A row whose shop_id is 0 counts as not found, the same as an empty result.
            return (0 < shop_id);
        }
    }
}










namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// On/off switch for one shop, stored as an integer flag with a registration time.
    /// </summary>
    public class ObjExternApiShopFoodTechCombinedMapping
    {
        public Int32 shop_id;       
        public int is_use;               // 0:not use, 1: use
        public DateTime reg_datetime;


        public ObjExternApiShopFoodTechCombinedMapping()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0;            
            is_use = 0;
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Columns.Add throws if these columns already exist, so build each table once.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("shop_id", typeof(Int32));            
            _des_table.Columns.Add("is_use", typeof(Int32));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        public static void setTableData(ref DataRow _des_row, ObjExternApiShopFoodTechCombinedMapping _src_obj)
        {
            _des_row.BeginEdit();
            _des_row["shop_id"] = _src_obj.shop_id;            
            _des_row["is_use"] = _src_obj.is_use;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
            _des_row.EndEdit();
        }

        /// <summary>
        /// A null row leaves the fields unchanged, and errors are reported and swallowed.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");                      
                is_use = KnUtil.getDataRowInt32(_dr, "is_use");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Only the login key, the shop id argument and is_use are sent. The shop_id field and
        /// reg_datetime are not used.
        /// </summary>
        public ObjProcedureResult saveToDB(Int32 _shop_id)
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);                        
                        conn.addParameter("@_is_use", is_use);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopFoodTechCombinedMapping_ObjSave");
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return ret;
        }

        /// <summary>
        /// The return value tracks whether a row was found, not the flag's state. For example, a
        /// stored row with shop_id 12 and is_use 0 returns true, with is_use set to 0.
        /// </summary>
        public bool loadFromDB(Int32 _shop_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopFoodTechCombinedMapping_ObjLoad");

                        if (dt != null)
                        {
                            if (0 < dt.Rows.Count)
                            {
                                setObj(dt.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            // false also covers a failed connection and a swallowed exception, because initObj ran
            // first.
            return (0 < shop_id);
        }
    }
}






namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Shop record with name, address, coordinate, bank and center or vendor codes. Like the first
    /// class, it keeps the loaded table in result_dt and offers a mapped-row count.
    /// </summary>
    public class ObjExternApiShopFoodTechMapping
    {
        public Int32 shop_id;
        public String SHOP_CODE;
        public String SHOP_NM;
        public String SAUP_NO;
        public String REP_NM;
        public String SHOP_TEL;
        public String SHOP_ADDR1;
        public String SHOP_ADDR2;
        public String SHOP_ADDR3;
        public String CENTER_CODE;
        public String VENDOR_CODE;
        /// <summary>
        /// Coordinates are stored and sent as text. No parsing or range check happens here.
        /// </summary>
        public String SHOP_GPS_X;
        public String SHOP_GPS_Y;
        public String BNK_NM;
        public String ACC_NO;
        public String SHOP_YN;       // IsUseyn
        public DateTime reg_datetime;


        /// <summary>
        /// Set by loadFromDB, cleared by initObj and counted by getCountMappingDone.
        /// </summary>
        public DataTable result_dt = null;      // db query 쿼리 결과

        public ObjExternApiShopFoodTechMapping()
        {
            initObj();
        }

        /// <summary>
        /// Clears all fields and result_dt, so a load that finds nothing leaves empty strings, 0
        /// and DateTime.MinValue.
        /// </summary>
        public void initObj()
        {
            shop_id = 0;
            SHOP_CODE = "";
            SHOP_NM = "";
            SAUP_NO = "";
            REP_NM = "";
            SHOP_TEL = "";
            SHOP_ADDR1 = "";
            SHOP_ADDR2 = "";
            SHOP_ADDR3 = "";
            CENTER_CODE = "";
            VENDOR_CODE = "";
            SHOP_GPS_X = "";
            SHOP_GPS_Y = "";
            BNK_NM = "";
            ACC_NO = "";
            SHOP_YN = "";
            reg_datetime = DateTime.MinValue;

            result_dt = null;
        }

        /// <summary>
        /// Adds 17 columns with Columns.Add, which throws on a second call for the same table.
        /// Names must match setTableData and setObj.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("shop_id", typeof(Int32));
            _des_table.Columns.Add("SHOP_CODE", typeof(String));
            _des_table.Columns.Add("SHOP_NM", typeof(String));
            _des_table.Columns.Add("SAUP_NO", typeof(String));
            _des_table.Columns.Add("REP_NM", typeof(String));
            _des_table.Columns.Add("SHOP_TEL", typeof(String));
            _des_table.Columns.Add("SHOP_ADDR1", typeof(String));
            _des_table.Columns.Add("SHOP_ADDR2", typeof(String));
            _des_table.Columns.Add("SHOP_ADDR3", typeof(String));            
            _des_table.Columns.Add("CENTER_CODE", typeof(String));
            _des_table.Columns.Add("VENDOR_CODE", typeof(String));
            _des_table.Columns.Add("SHOP_GPS_X", typeof(String));
            _des_table.Columns.Add("SHOP_GPS_Y", typeof(String));
            _des_table.Columns.Add("BNK_NM", typeof(String));            
            _des_table.Columns.Add("ACC_NO", typeof(String));
            _des_table.Columns.Add("SHOP_YN", typeof(String));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes every field, including reg_datetime, inside one BeginEdit/EndEdit pair so the row
        /// is validated once at EndEdit.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjExternApiShopFoodTechMapping _src_obj)
        {
            _des_row.BeginEdit();
            _des_row["shop_id"] = _src_obj.shop_id;
            _des_row["SHOP_CODE"] = _src_obj.SHOP_CODE;
            _des_row["SHOP_NM"] = _src_obj.SHOP_NM;
            _des_row["SAUP_NO"] = _src_obj.SAUP_NO;
            _des_row["REP_NM"] = _src_obj.REP_NM;
            _des_row["SHOP_TEL"] = _src_obj.SHOP_TEL;
            _des_row["SHOP_ADDR1"] = _src_obj.SHOP_ADDR1;
            _des_row["SHOP_ADDR2"] = _src_obj.SHOP_ADDR2;
            _des_row["SHOP_ADDR3"] = _src_obj.SHOP_ADDR3;            
            _des_row["CENTER_CODE"] = _src_obj.CENTER_CODE;
            _des_row["VENDOR_CODE"] = _src_obj.VENDOR_CODE;
            _des_row["SHOP_GPS_X"] = _src_obj.SHOP_GPS_X;
            _des_row["SHOP_GPS_Y"] = _src_obj.SHOP_GPS_Y;
            _des_row["BNK_NM"] = _src_obj.BNK_NM;            
            _des_row["ACC_NO"] = _src_obj.ACC_NO;
            _des_row["SHOP_YN"] = _src_obj.SHOP_YN;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;

            _des_row.EndEdit();
        }

        /// <summary>
        /// Fields are read in column order. A getter that throws leaves the earlier fields updated
        /// and the later ones unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                SHOP_CODE = KnUtil.getDataRowString(_dr, "SHOP_CODE");
                SHOP_NM = KnUtil.getDataRowString(_dr, "SHOP_NM");
                SAUP_NO = KnUtil.getDataRowString(_dr, "SAUP_NO");
                REP_NM = KnUtil.getDataRowString(_dr, "REP_NM");
                SHOP_TEL = KnUtil.getDataRowString(_dr, "SHOP_TEL");
                SHOP_ADDR1 = KnUtil.getDataRowString(_dr, "SHOP_ADDR1");
                SHOP_ADDR2 = KnUtil.getDataRowString(_dr, "SHOP_ADDR2");
                SHOP_ADDR3 = KnUtil.getDataRowString(_dr, "SHOP_ADDR3");                
                CENTER_CODE = KnUtil.getDataRowString(_dr, "CENTER_CODE");
                VENDOR_CODE = KnUtil.getDataRowString(_dr, "VENDOR_CODE");
                SHOP_GPS_X = KnUtil.getDataRowString(_dr, "SHOP_GPS_X");
                SHOP_GPS_Y = KnUtil.getDataRowString(_dr, "SHOP_GPS_Y");
                BNK_NM = KnUtil.getDataRowString(_dr, "BNK_NM");
                ACC_NO = KnUtil.getDataRowString(_dr, "ACC_NO");
                SHOP_YN = KnUtil.getDataRowString(_dr, "SHOP_YN");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Passes the login key, the shop id argument and the fifteen text fields. reg_datetime and
        /// the shop_id field are not sent, and the default (0, 0, "") result is returned if the
        /// connection fails or an exception is thrown.
        /// </summary>
        public ObjProcedureResult saveToDB(Int32 _shop_id)
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_SHOP_CODE", SHOP_CODE);
                        conn.addParameter("@_SHOP_NM", SHOP_NM);
                        conn.addParameter("@_SAUP_NO", SAUP_NO);
                        conn.addParameter("@_REP_NM", REP_NM);
                        conn.addParameter("@_SHOP_TEL", SHOP_TEL);
                        conn.addParameter("@_SHOP_ADDR1", SHOP_ADDR1);
                        conn.addParameter("@_SHOP_ADDR2", SHOP_ADDR2);
                        conn.addParameter("@_SHOP_ADDR3", SHOP_ADDR3);
                        conn.addParameter("@_CENTER_CODE", CENTER_CODE);
                        conn.addParameter("@_VENDOR_CODE", VENDOR_CODE);
                        conn.addParameter("@_SHOP_GPS_X", SHOP_GPS_X);
                        conn.addParameter("@_SHOP_GPS_Y", SHOP_GPS_Y);
                        conn.addParameter("@_BNK_NM", BNK_NM);
                        conn.addParameter("@_ACC_NO", ACC_NO);
                        conn.addParameter("@_SHOP_YN", SHOP_YN);
                        

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopFoodTechMapping_ObjSave2");
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return ret;
        }

        /// <summary>
        /// Returns the full table when it has at least one row and null otherwise. The fields take
        /// row 0, and all rows stay in result_dt.
        /// </summary>
        public DataTable loadFromDB(Int32 _shop_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);

                        // Stored before the row check, so an empty result is kept and counted as
                        // 0.
                        result_dt = conn.execDatatableProcedure("ccp_ExternApiShopFoodTechMapping_ObjLoad");
                        if (result_dt != null)
                        {
                            if (0 < result_dt.Rows.Count)
                            {
                                setObj(result_dt.Rows[0]);
                                return result_dt;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                // An exception ends in null after being reported. A table assigned before the
                // exception stays in result_dt.
                return null;
            }
            return null;
        }

        /// <summary>
        /// Row count of the last load. It is 0 when nothing has been loaded or the result was empty
        /// or null.
        /// </summary>
        public Int32 getCountMappingDone()
        {
            if (result_dt != null)
                return result_dt.Rows.Count;
            return 0;
        }
    }
}
