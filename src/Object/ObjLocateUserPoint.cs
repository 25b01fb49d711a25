/*
 * Models a user-saved location point: an id, a company, a four-level code and name hierarchy with
 * an alternative level-2 entry, a name, two addresses and two coordinates. Data moves between
 * DataTable rows (makeTableSchema, setTableData, setObj(DataRow)), other instances (setObj) and
 * the database. loadFromDB, saveToDB and deleteToDB each open a connection, pass the logged-in
 * user's login key plus their own parameters to one stored procedure, and report caught exceptions
 * through AppCore.detectException. fillLocateCodeByAddress asks the database to resolve
 * locate_address into level codes and names and writes them into the object. The nested COL
 * constants supply column names for grids.
 */
using System;
using System.Data;
using System.Linq;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjLocateUserPoint
    {
        // 그리드 컬럼 이름 (필드 이름과 같음)
        public static class COL
        {
            /// <summary>
            /// These strings equal the column names that makeTableSchema creates, so a grid column
            /// keyed by one of them shows the matching field. Only eleven of the seventeen columns
            /// have a constant here.
            /// </summary>
            public const string LOCATE_USER_POINT_ID = "locate_user_point_id";
            public const string LOCATE_CRYPT_X = "locate_crypt_x";
            public const string LOCATE_CRYPT_Y = "locate_crypt_y";
            public const string LOCATE_LEVEL_0_CODE = "locate_level_0_code";
            public const string LOCATE_LEVEL_0_NAME = "locate_level_0_name";
            public const string LOCATE_LEVEL_1_CODE = "locate_level_1_code";
            public const string LOCATE_LEVEL_1_NAME = "locate_level_1_name";
            public const string LOCATE_LEVEL_2_CODE = "locate_level_2_code";
            public const string LOCATE_LEVEL_2_NAME = "locate_level_2_name";
            public const string LOCATE_LEVEL_2_ALTERNATIVE_NAME = "locate_level_2_alternative_name";
            public const string LOCATE_NAME = "locate_name";
        }

        /// <summary>
        /// The only 64-bit field. makeTableSchema types its column as Int64 and setObj reads it
        /// with getDataRowInt64, so these three places must stay in step.
        /// </summary>
        public long     locate_user_point_id;
        public int      company_id;
        public int      locate_level_0_code;
        public int      locate_level_1_code;
        public int      locate_level_2_code;
        /// <summary>
        /// The alternative level-2 code and name are both sent by saveToDB, and
        /// fillLocateCodeByAddress never changes either of them.
        /// </summary>
        public int      locate_level_2_alternative_code;
        public int      locate_level_3_code;
        public string   locate_level_0_name;
        public string   locate_level_1_name;
        public string   locate_level_2_name;
        public string   locate_level_2_alternative_name;
        public string   locate_level_3_name;
        public string   locate_name;
        public string   locate_address;
        public string   locate_alternative_address;
        /// <summary>
        /// Coordinates are stored and passed on as doubles with no conversion or range check in
        /// this class; 0.0 is the value initObj leaves.
        /// </summary>
        public double   locate_crypt_x;
        public double   locate_crypt_y;

        public ObjLocateUserPoint()
        {
            initObj();
        }

        /// <summary>
        /// Resets all seventeen fields to zero or empty strings. Within this class only the
        /// constructor calls it, so loadFromDB and fillLocateCodeByAddress write on top of whatever
        /// values are already present.
        /// </summary>
        public void initObj()
        {
            locate_user_point_id                = 0;
            company_id                          = 0;
            locate_level_0_code                 = 0;
            locate_level_1_code                 = 0;
            locate_level_2_code                 = 0;
            locate_level_2_alternative_code     = 0;
            locate_level_3_code                 = 0;
            locate_level_0_name                 = "";
            locate_level_1_name                 = "";
            locate_level_2_name                 = "";
            locate_level_2_alternative_name     = "";
            locate_level_3_name                 = "";
            locate_name                         = "";
            locate_address                      = "";
            locate_alternative_address          = "";
            locate_crypt_x                      = 0.0;
            locate_crypt_y                      = 0.0;
        }

        /// <summary>
        /// Adds all seventeen columns with the same names and types as the fields. Unlike the
        /// driver table, no primary key is set, so the table accepts duplicate point ids.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "locate_user_point_id",                typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "company_id",                          typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_0_code",                 typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_1_code",                 typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_code",                 typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_alternative_code",     typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_3_code",                 typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_0_name",                 typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_1_name",                 typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_name",                 typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_2_alternative_name",     typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "locate_level_3_name",                 typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "locate_name",                         typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "locate_address",                      typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "locate_alternative_address",          typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x",                      typeof(System.Double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y",                      typeof(System.Double));
        }

        /// <summary>
        /// Writes every field into the row by column name, column for column the counterpart of
        /// setObj(DataRow). The row needs the columns from makeTableSchema.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjLocateUserPoint _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "locate_user_point_id",                 _src_obj.locate_user_point_id);
            KnUtil.setDataRowData(_des_row, "company_id",                           _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "locate_level_0_code",                  _src_obj.locate_level_0_code);
            KnUtil.setDataRowData(_des_row, "locate_level_1_code",                  _src_obj.locate_level_1_code);
            KnUtil.setDataRowData(_des_row, "locate_level_2_code",                  _src_obj.locate_level_2_code);
            KnUtil.setDataRowData(_des_row, "locate_level_2_alternative_code",      _src_obj.locate_level_2_alternative_code);
            KnUtil.setDataRowData(_des_row, "locate_level_3_code",                  _src_obj.locate_level_3_code);
            KnUtil.setDataRowData(_des_row, "locate_level_0_name",                  _src_obj.locate_level_0_name);
            KnUtil.setDataRowData(_des_row, "locate_level_1_name",                  _src_obj.locate_level_1_name);
            KnUtil.setDataRowData(_des_row, "locate_level_2_name",                  _src_obj.locate_level_2_name);
            KnUtil.setDataRowData(_des_row, "locate_level_2_alternative_name",      _src_obj.locate_level_2_alternative_name);
            KnUtil.setDataRowData(_des_row, "locate_level_3_name",                  _src_obj.locate_level_3_name);
            KnUtil.setDataRowData(_des_row, "locate_name",                          _src_obj.locate_name);
            KnUtil.setDataRowData(_des_row, "locate_address",                       _src_obj.locate_address);
            KnUtil.setDataRowData(_des_row, "locate_alternative_address",           _src_obj.locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "locate_crypt_x",                       _src_obj.locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "locate_crypt_y",                       _src_obj.locate_crypt_y);
        }

        /// <summary>
        /// Copies all seventeen fields from another instance, which must not be null; strings are
        /// shared by reference.
        /// </summary>
        public void setObj(ObjLocateUserPoint _obj)
        {
            this.locate_user_point_id               = _obj.locate_user_point_id;
            this.company_id                         = _obj.company_id;
            this.locate_level_0_code                = _obj.locate_level_0_code;
            this.locate_level_1_code                = _obj.locate_level_1_code;
            this.locate_level_2_code                = _obj.locate_level_2_code;
            this.locate_level_2_alternative_code    = _obj.locate_level_2_alternative_code;
            this.locate_level_3_code                = _obj.locate_level_3_code;
            this.locate_level_0_name                = _obj.locate_level_0_name;
            this.locate_level_1_name                = _obj.locate_level_1_name;
            this.locate_level_2_name                = _obj.locate_level_2_name;
            this.locate_level_2_alternative_name    = _obj.locate_level_2_alternative_name;
            this.locate_level_3_name                = _obj.locate_level_3_name;
            this.locate_name                        = _obj.locate_name;
            this.locate_address                     = _obj.locate_address;
            this.locate_alternative_address         = _obj.locate_alternative_address;
            this.locate_crypt_x                     = _obj.locate_crypt_x;
            this.locate_crypt_y                     = _obj.locate_crypt_y;
        }

        /// <summary>
        /// A null row leaves the object untouched. Each field is read by column name; if one getter
        /// throws, fields assigned before it keep their new values and later ones keep their old
        /// values. The message goes to AppCore.detectException.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                locate_user_point_id                = KnUtil.getDataRowInt64            (_dr, "locate_user_point_id");
                company_id                          = KnUtil.getDataRowInt32            (_dr, "company_id");
                locate_level_0_code                 = KnUtil.getDataRowInt32            (_dr, "locate_level_0_code");
                locate_level_1_code                 = KnUtil.getDataRowInt32            (_dr, "locate_level_1_code");
                locate_level_2_code                 = KnUtil.getDataRowInt32            (_dr, "locate_level_2_code");
                locate_level_2_alternative_code     = KnUtil.getDataRowInt32            (_dr, "locate_level_2_alternative_code");
                locate_level_3_code                 = KnUtil.getDataRowInt32            (_dr, "locate_level_3_code");
                locate_level_0_name                 = KnUtil.getDataRowString           (_dr, "locate_level_0_name");
                locate_level_1_name                 = KnUtil.getDataRowString           (_dr, "locate_level_1_name");
                locate_level_2_name                 = KnUtil.getDataRowString           (_dr, "locate_level_2_name");
                locate_level_2_alternative_name     = KnUtil.getDataRowString           (_dr, "locate_level_2_alternative_name");
                locate_level_3_name                 = KnUtil.getDataRowString           (_dr, "locate_level_3_name");
                locate_name                         = KnUtil.getDataRowString           (_dr, "locate_name");
                locate_address                      = KnUtil.getDataRowString           (_dr, "locate_address");
                locate_alternative_address          = KnUtil.getDataRowString           (_dr, "locate_alternative_address");
                locate_crypt_x                      = KnUtil.getDataRowDouble           (_dr, "locate_crypt_x");
                locate_crypt_y                      = KnUtil.getDataRowDouble           (_dr, "locate_crypt_y");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// Deletes by locate_user_point_id alone, so the id must already be set, for example by
        /// loadFromDB or setObj. ret starts as (0, 0, "") and is returned unchanged when openDB
        /// fails or an exception is caught, so the outcome is read from the ObjProcedureResult
        /// rather than from an exception.
        /// </summary>
        public ObjProcedureResult deleteToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection mdc = ModelDBServer.getConnection())
                {
                    if (mdc.openDB() == true)
                    {
                        mdc.addParameter("@_login_key",             AppCore.Instance.getLoginUserLoginKey());
                        mdc.addParameter("@_locate_user_point_id",  locate_user_point_id);
                        DataTable dt = mdc.execDatatableProcedure("ccp_LocateUserPoint_ObjDel");

                        // setResult receives the table even when it is null; how that case is read
                        // is left to ObjProcedureResult.
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return ret;
        }

        /// <summary>
        /// Does not call initObj first. Its result shows only whether an exception was caught: a
        /// missing row or a failed openDB still returns true with every field as it was. To tell a
        /// found row from none, a caller can reset with initObj, call loadFromDB(15) and then check
        /// for a non-zero locate_user_point_id.
        /// </summary>
        public bool loadFromDB(long _locate_user_point_id)
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection mdc = ModelDBServer.getConnection())
                {
                    if (mdc.openDB() == true)
                    {
                        mdc.addParameter("@_login_key",             AppCore.Instance.getLoginUserLoginKey());
                        mdc.addParameter("@_locate_user_point_id",  _locate_user_point_id);
                        DataTable dt = mdc.execDatatableProcedure("ccp_LocateUserPoint_ObjLoad");

                        // Only the first row is mapped; any extra rows are ignored.
                        if (dt != null && 0 < dt.Rows.Count)
                            setObj(dt.Rows[0]);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the id, company, level codes 0 to 3, the alternative level-2 code and name, the
        /// point name, both addresses and both coordinates. The level 0 to 3 names are not part of
        /// the call. Whether a given id inserts or updates is decided by
        /// ccp_LocateUserPoint_ObjSave, not here.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection mdc = ModelDBServer.getConnection())
                {
                    if (mdc.openDB() == true)
                    {
                        mdc.addParameter("@_login_key",                             AppCore.Instance.getLoginUserLoginKey());
                        mdc.addParameter("@_locate_user_point_id",                  locate_user_point_id);
                        mdc.addParameter("@_company_id",                            company_id);
                        mdc.addParameter("@_locate_level_0_code",                   locate_level_0_code);
                        mdc.addParameter("@_locate_level_1_code",                   locate_level_1_code);
                        mdc.addParameter("@_locate_level_2_code",                   locate_level_2_code);
                        mdc.addParameter("@_locate_level_2_alternative_code",       locate_level_2_alternative_code);
                        mdc.addParameter("@_locate_level_2_alternative_name",       locate_level_2_alternative_name);
                        mdc.addParameter("@_locate_level_3_code",                   locate_level_3_code);
                        mdc.addParameter("@_locate_name",                           locate_name);
                        mdc.addParameter("@_locate_address",                        locate_address);
                        mdc.addParameter("@_locate_alternative_address",            locate_alternative_address);
                        mdc.addParameter("@_locate_crypt_x",                        locate_crypt_x);
                        mdc.addParameter("@_locate_crypt_y",                        locate_crypt_y);
                        DataTable dt = mdc.execDatatableProcedure("ccp_LocateUserPoint_ObjSave");

                        // As in deleteToDB, the returned ObjProcedureResult stays at (0, 0, "")
                        // when openDB fails or an exception is caught.
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return ret;
        }

        /// <summary>
        /// Looks up the level 0 to 3 codes and names for locate_address through
        /// ccp_Locate_GetLocateCodeByAddress and writes them into this object only; nothing is
        /// saved to the database here.
        /// </summary>
        public void fillLocateCodeByAddress()
        {
            // An address that is null or shorter than four characters skips the lookup entirely.
            // For example, "abc" has length 3 and returns at once, while "abcd" goes on to the
            // query.
            if (locate_address == null || locate_address.Length < 4)
                return;

            // dt is declared outside the using block so the result can be read after the
            // connection is disposed. A DataTable keeps its rows in memory, so it stays readable
            // after that.
            DataTable dt = null;
            try
            {
                using (ModelDBServer.MyDbConnection mdc = ModelDBServer.getConnection())
                {
                    if (mdc.openDB() == true)
                    {
                        mdc.addParameter("@_login_key",             AppCore.Instance.getLoginUserLoginKey());
                        mdc.addParameter("@_locate_address",        locate_address);
                        dt = mdc.execDatatableProcedure("ccp_Locate_GetLocateCodeByAddress");
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            // With a null or empty result, including after a caught exception, every field keeps
            // its value. Only the first row is used, and only the eight level code and name fields
            // change; the alternative level-2 fields, the point name, the addresses and the
            // coordinates stay as they were.
            if (dt != null && 0 < dt.Rows.Count)
            {
                DataRow dr                  = dt.Rows[0];
                locate_level_0_code         = KnUtil.getDataRowInt32(dr, "locate_level_0_code");
                locate_level_0_name         = KnUtil.getDataRowString(dr, "locate_level_0_name");
                locate_level_1_code         = KnUtil.getDataRowInt32(dr, "locate_level_1_code");
                locate_level_1_name         = KnUtil.getDataRowString(dr, "locate_level_1_name");
                locate_level_2_code         = KnUtil.getDataRowInt32(dr, "locate_level_2_code");
                locate_level_2_name         = KnUtil.getDataRowString(dr, "locate_level_2_name");
                locate_level_3_code         = KnUtil.getDataRowInt32(dr, "locate_level_3_code");
                locate_level_3_name         = KnUtil.getDataRowString(dr, "locate_level_3_name");
            }
        }
    }
}
