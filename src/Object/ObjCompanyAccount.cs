/*
 * Holds a company's bank account records, each with a bank name, holder name and account number,
 * plus a per-company list of them. Each record converts to and from DataTable rows and saves
 * itself through a stored procedure. The list loads its rows for one company id, turning each row
 * into an object with setObj and adding it through addObj, which drops rows whose values match an
 * existing entry. Saving the list first runs a clear procedure for the company and then calls
 * saveToDB on each entry in turn. Both list operations do nothing against the database while
 * m_company_id is 0.
 */
using System;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;


namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// All fields are public and copied one by one, so a new field has to be added to initObj, both
    /// setObj overloads, makeTableSchema, setTableData and, if stored, saveToDB.
    /// </summary>
    public class ObjCompanyAccount
    {
        public int m_nid;
        public int m_company_id;
        public string m_account_bank_name;
        public string m_account_person_name;
        public string m_account_num;

        /// <summary>
        /// Starts with empty strings rather than nulls, so isValidData and getSameValueObj can read
        /// the text fields at once.
        /// </summary>
        public ObjCompanyAccount()
        {
            initObj();
        }

        /// <summary>
        /// Strings are immutable, so the field-by-field copy is independent of the source.
        /// </summary>
        public ObjCompanyAccount(ObjCompanyAccount _obj)
        {
            setObj(_obj);
        }

        public void initObj()
        {
            m_nid = 0;
            m_company_id = 0;
            m_account_bank_name = "";
            m_account_person_name = "";
            m_account_num = "";            
        }
        
        /// <summary>
        /// These column names are the keys that setTableData writes and setObj(DataRow) reads, so a
        /// table built here round-trips through both.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(int));
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("account_bank_name", typeof(string));
            _des_table.Columns.Add("account_person_name", typeof(string));
            _des_table.Columns.Add("account_num", typeof(string));            
        }

        /// <summary>
        /// The row must come from a table shaped by makeTableSchema, because the DataRow indexer
        /// throws on an unknown column name.
        /// </summary>
        public static void setTableData(ref System.Data.DataRow _des_row, ObjCompanyAccount _src_obj)
        {
            _des_row["nid"] = _src_obj.m_nid;
            _des_row["company_id"] = _src_obj.m_company_id;
            _des_row["account_bank_name"] = _src_obj.m_account_bank_name;
            _des_row["account_person_name"] = _src_obj.m_account_person_name;
            _des_row["account_num"] = _src_obj.m_account_num;
        }

        public void setObj(ObjCompanyAccount _obj)
        {
            m_nid = _obj.m_nid;
            m_company_id = _obj.m_company_id;
            m_account_bank_name = _obj.m_account_bank_name;
            m_account_person_name = _obj.m_account_person_name;
            m_account_num = _obj.m_account_num;
        }

        /// <summary>
        /// Text columns go through ToString, so a DBNull value becomes an empty string. If one
        /// column fails, the error goes to AppCore.detectException, fields read before it keep the
        /// new values and the rest keep their old ones.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null) return;

            try
            {
                m_nid = KnUtil.parseInt32(_dr["nid"].ToString());
                m_company_id = KnUtil.parseInt32(_dr["company_id"].ToString());
                m_account_bank_name = _dr["account_bank_name"].ToString();
                m_account_person_name = _dr["account_person_name"].ToString();
                m_account_num = _dr["account_num"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the login key, company id and the three text fields but not m_nid. If the
        /// connection does not open or an exception is caught, the freshly built result is returned
        /// unchanged.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbcon.addParameter("@_company_id", m_company_id);
                        dbcon.addParameter("@_account_bank_name", m_account_bank_name);
                        dbcon.addParameter("@_account_person_name", m_account_person_name);
                        dbcon.addParameter("@_account_num", m_account_num);

                        System.Data.DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyCustReceiptsAccount_ObjSave");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Null and empty strings fail, but whitespace passes: a bank name of " " counts as valid.
        /// </summary>
        public bool isValidData()
        {
            if (m_account_bank_name == null || "" == m_account_bank_name) return false;
            if (m_account_person_name == null || "" == m_account_person_name) return false;
            if (m_account_num == null || "" == m_account_num) return false;
            return true;
        }
    }


    /// <summary>
    /// In-memory set of accounts for the company in m_company_id, kept free of value duplicates by
    /// addObj.
    /// </summary>
    public class ObjCompanyAccountList
    {
        public int m_company_id;
        /// <summary>
        /// Only addObj adds entries, so every element is an ObjCompanyAccount, which the foreach
        /// casts rely on.
        /// </summary>
        public System.Collections.ArrayList m_list = new System.Collections.ArrayList();

        public void initObj()
        {
            m_company_id = 0;
            m_list.Clear();
        }

        /// <summary>
        /// Stores a copy stamped with this list's company id, so later edits to the caller's object
        /// do not reach the list. Adding the same bank, holder and number twice returns true and
        /// then false.
        /// </summary>
        public bool addObj(ObjCompanyAccount _obj)
        {
            ObjCompanyAccount copy = new ObjCompanyAccount(_obj);
            copy.m_company_id = m_company_id;
            if (getSameValueObj(copy) == null)
            {
                m_list.Add(copy);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches by value, not by reference, so _obj needs the list's company id, because addObj
        /// stamped that id on every entry.
        /// </summary>
        public bool delObj(ObjCompanyAccount _obj)
        {
            ObjCompanyAccount same_value_obj = getSameValueObj(_obj);
            if (same_value_obj != null)
            {
                m_list.Remove(same_value_obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// string.Equals is ordinal and case-sensitive, so "Bank" and "bank" are different
        /// accounts. The first match is returned.
        /// </summary>
        public ObjCompanyAccount getSameValueObj(ObjCompanyAccount _obj)
        {
            foreach (ObjCompanyAccount obj in m_list)
            {
                if (   obj.m_company_id == _obj.m_company_id
                    && obj.m_account_bank_name.Equals(_obj.m_account_bank_name)
                    && obj.m_account_person_name.Equals(_obj.m_account_person_name)
                    && obj.m_account_num.Equals(_obj.m_account_num))
                {
                    return obj;
                }
            }

            return null;
        }

        /// <summary>
        /// The list is cleared and the id set before any database work. A zero id, a failed
        /// connection or an exception therefore leaves an empty list under the new id.
        /// </summary>
        public void loadListFromDB(int _comoany_id)
        {
            m_list.Clear();
            m_company_id = _comoany_id;
            if (m_company_id == 0) return;

            System.Data.DataTable dt = null;            
            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbcon.addParameter("@_company_id", _comoany_id);
                        dt = dbcon.execDatatableProcedure("ccp_CompanyCustReceiptsAccount_List");
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            if (dt != null && 0 < dt.Rows.Count)
            {
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // Each row has its own try block, so one bad row is reported and the remaining
                    // rows still load.
                    try
                    {
                        ObjCompanyAccount obj = new ObjCompanyAccount();
                        obj.setObj(dr);
                        addObj(obj);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The clear procedure and each entry's saveToDB open separate connections. The results
        /// returned by saveToDB are discarded here.
        /// </summary>
        public void saveListToDB()
        {
            if (m_company_id == 0) return;

            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbcon.addParameter("@_company_id", m_company_id);
                        dbcon.execNoneProcedure("ccp_CompanyCustReceiptsAccount_Clear");
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            foreach (ObjCompanyAccount obj in m_list)
            {
                obj.saveToDB();
            }
        }
    }
}
