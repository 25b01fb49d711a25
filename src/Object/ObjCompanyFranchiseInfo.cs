/*
 * Carries one company's franchise record, a company id plus ten text fields such as name, business
 * number, contact details, user id and API key, between the database, a DataRow and a DataTable.
 * saveToDB sends the fields as named parameters to a save procedure and returns that procedure's
 * result. loadFromDB clears the object and fills it from the first row a load procedure returns.
 * Column names in makeTableSchema, setTableData and setObj(DataRow) match one to one, and database
 * failures are reported through AppCore.detectException rather than thrown.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    // 가맹점 정보 Data Object
    public class ObjCompanyFranchiseInfo
    {
        // 필드
        public int m_company_id;
        public string m_franchise_company_name;
        public string m_franchise_biz_num;
        public string m_franchise_ceo_name;
        public string m_franchise_tel_num;
        public string m_franchise_fax_num;
        public string m_franchise_address;
        public string m_franchise_email;
        public string m_franchise_user_id;
        public string m_franchise_user_num;
        public string m_franchise_api_key;

        // Constructor
        public ObjCompanyFranchiseInfo()
        {
            // The default constructor starts every string at "" and the id at 0, so a new object
            // begins with no null strings.
            this.initObj();
        }

        // Constructor : 원본 Object에서 생성
        public ObjCompanyFranchiseInfo(ObjCompanyFranchiseInfo _obj)
        {
            // Copy construction skips initObj and takes every field from the source. A null source
            // therefore throws NullReferenceException, and null strings in the source are carried
            // over.
            this.setObj(_obj);
        }

        // Object를 초기화한다.
        public void initObj()
        {
            this.m_company_id = 0;
            this.m_franchise_company_name = "";
            this.m_franchise_biz_num = "";
            this.m_franchise_ceo_name = "";
            this.m_franchise_tel_num = "";
            this.m_franchise_fax_num = "";
            this.m_franchise_email = "";
            this.m_franchise_address = "";
            this.m_franchise_user_id = "";
            this.m_franchise_user_num = "";
            this.m_franchise_api_key = "";
        }

        // 가맹점 정보 DB조회용 Schema
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // This list puts email before address. setTableData and setObj work by name, so the
            // order only matters to code that reads the columns by position.
            _des_table.Columns.Add("company_id", typeof(Int32));
            _des_table.Columns.Add("franchise_company_name", typeof(string));
            _des_table.Columns.Add("franchise_biz_num", typeof(string));
            _des_table.Columns.Add("franchise_ceo_name", typeof(string));
            _des_table.Columns.Add("franchise_tel_num", typeof(string));
            _des_table.Columns.Add("franchise_fax_num", typeof(string));
            _des_table.Columns.Add("franchise_email", typeof(string));
            _des_table.Columns.Add("franchise_address", typeof(string));
            _des_table.Columns.Add("franchise_user_id", typeof(string));
            _des_table.Columns.Add("franchise_user_num", typeof(string));
            _des_table.Columns.Add("franchise_api_key", typeof(string));
        }

        // Object를 Table에 복사한다.
        public static void setTableData(ref DataRow _des_row, ObjCompanyFranchiseInfo _src_obj)
        {
            // The target row must come from a table built by makeTableSchema or one with the same
            // column names, since a missing column makes the DataRow indexer throw
            // ArgumentException.
            _des_row["company_id"] = _src_obj.m_company_id;
            _des_row["franchise_company_name"] = _src_obj.m_franchise_company_name;
            _des_row["franchise_biz_num"] = _src_obj.m_franchise_biz_num;
            _des_row["franchise_ceo_name"] = _src_obj.m_franchise_ceo_name;
            _des_row["franchise_tel_num"] = _src_obj.m_franchise_tel_num;
            _des_row["franchise_fax_num"] = _src_obj.m_franchise_fax_num;
            _des_row["franchise_email"] = _src_obj.m_franchise_email;
            _des_row["franchise_address"] = _src_obj.m_franchise_address;
            _des_row["franchise_user_id"] = _src_obj.m_franchise_user_id;
            _des_row["franchise_user_num"] = _src_obj.m_franchise_user_num;
            _des_row["franchise_api_key"] = _src_obj.m_franchise_api_key;
        }

        // 모든 필드 원본 Object에서 복사한다.
        // _obj : 원본 Object
        public void setObj(ObjCompanyFranchiseInfo _obj)
        {
            // String fields share the source's references; strings are immutable, so the two
            // objects cannot change each other through them.
            this.m_company_id = _obj.m_company_id;
            this.m_franchise_company_name = _obj.m_franchise_company_name;
            this.m_franchise_biz_num = _obj.m_franchise_biz_num;
            this.m_franchise_ceo_name = _obj.m_franchise_ceo_name;
            this.m_franchise_tel_num = _obj.m_franchise_tel_num;
            this.m_franchise_fax_num = _obj.m_franchise_fax_num;
            this.m_franchise_email = _obj.m_franchise_email;
            this.m_franchise_address = _obj.m_franchise_address;
            this.m_franchise_user_id = _obj.m_franchise_user_id;
            this.m_franchise_user_num = _obj.m_franchise_user_num;
            this.m_franchise_api_key = _obj.m_franchise_api_key;
        }

        // 모든 필드 원본 DataRow에서 할당한다.
        // _obj : 원본 Datatble의 1행
        public void setObj(DataRow _dr)
        {
            // A null row is ignored and the current values stay in place.
            if (_dr == null) return;

            try
            {
                // DBNull.ToString() returns "", so a NULL text column becomes an empty string; the
                // id goes through KnUtil.parseInt32. If a read throws, fields set before it keep
                // their new values and later ones keep their old ones.
                this.m_company_id = KnUtil.parseInt32(_dr["company_id"].ToString());
                this.m_franchise_company_name = _dr["franchise_company_name"].ToString();
                this.m_franchise_biz_num = _dr["franchise_biz_num"].ToString();
                this.m_franchise_ceo_name = _dr["franchise_ceo_name"].ToString();
                this.m_franchise_tel_num = _dr["franchise_tel_num"].ToString();
                this.m_franchise_fax_num = _dr["franchise_fax_num"].ToString();
                this.m_franchise_email = _dr["franchise_email"].ToString();
                this.m_franchise_address = _dr["franchise_address"].ToString();
                this.m_franchise_user_id = _dr["franchise_user_id"].ToString();
                this.m_franchise_user_num = _dr["franchise_user_num"].ToString();
                this.m_franchise_api_key = _dr["franchise_api_key"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /*****************************************************
         DB에서 사용할 수 있는 Method 
        *****************************************************/

        // 가맹점 정보 Object를 DB에 저장한다.
        public ObjProcedureResult saveToDB(int _company_id)
        {
            // The id argument overwrites m_company_id before the save is attempted, so it stays
            // changed even when the connection does not open or the call fails.
            this.m_company_id = _company_id;

            // Returned as (0, 0, "") when the connection does not open or an exception is caught;
            // otherwise setResult reads the procedure's table.
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        // The login key goes first, then one parameter per field, each named after
                        // its column with an @_ prefix.
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        dbcon.addParameter("@_company_id", this.m_company_id);
                        dbcon.addParameter("@_franchise_company_name", this.m_franchise_company_name);
                        dbcon.addParameter("@_franchise_biz_num", this.m_franchise_biz_num);
                        dbcon.addParameter("@_franchise_ceo_name", this.m_franchise_ceo_name);
                        dbcon.addParameter("@_franchise_tel_num", this.m_franchise_tel_num);
                        dbcon.addParameter("@_franchise_fax_num", this.m_franchise_fax_num);
                        dbcon.addParameter("@_franchise_email", this.m_franchise_email);
                        dbcon.addParameter("@_franchise_address", this.m_franchise_address);
                        dbcon.addParameter("@_franchise_user_id", this.m_franchise_user_id);
                        dbcon.addParameter("@_franchise_user_num", this.m_franchise_user_num);
                        dbcon.addParameter("@_franchise_api_key", this.m_franchise_api_key);

                        DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyFranchiseInfo_ObjSave");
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

        // DB에서 가맹점 정보를 로딩한다.
        public bool loadFromDB(int _company_id)
        {
            // Clearing first means a missing row leaves the object blank with id 0, instead of
            // holding data from an earlier load.
            this.initObj();

            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if(dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbcon.addParameter("@_company_id", _company_id);

                        DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyFranchiseInfo_ObjLoad");
                        if(dt != null && 0 < dt.Rows.Count)
                        {
                            // Only the first row is used; any further rows are ignored.
                            this.setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // Success is judged only by a positive id. No row, a connection that does not open, or
            // a row with id 0 all return false. A row whose id parsed as positive returns true
            // even if a later column read inside setObj failed.
            return (0 < m_company_id);
        }
    }
}
