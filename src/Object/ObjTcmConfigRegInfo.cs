/*
 * Keeps a company's registration settings (company id, business number, login id) and moves them
 * between a DataRow, a DataTable and two stored procedures keyed by company id. loadFromDB resets
 * the object, stores the requested id, then fills the fields from the first returned row; saveToDB
 * sends the three fields as they stand. makeTableSchema and setTableData share the same three
 * column names for display tables.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjTcmConfigRegInfo///CCP_TcmConfigRegInfo
    {
        public Int32 m_company_id;
        public String m_biz_num;
        public String m_login_id;

        public void initObj()
        {
            m_company_id = 0;
            m_biz_num = "";
            m_login_id = "";
        }
        /// <summary>
        /// DataColumnCollection.Add throws when a column name already exists, so call this once per
        /// table.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("biz_num", typeof(string));
            _des_table.Columns.Add("login_id", typeof(string));
        }
        /// <summary>
        /// The row's columns must come from makeTableSchema, or the indexer throws for a missing
        /// name.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjTcmConfigRegInfo _src_obj)
        {
            _des_row["company_id"] = _src_obj.m_company_id;
            _des_row["biz_num"] = _src_obj.m_biz_num;
            _des_row["login_id"] = _src_obj.m_login_id;
        }
        /// <summary>
        /// A plain copy of the three fields, with no reset first.
        /// </summary>
        public void setObj(ObjTcmConfigRegInfo _obj)
        {
            m_company_id = _obj.m_company_id;
            m_biz_num = _obj.m_biz_num;
            m_login_id = _obj.m_login_id;
        }
        /// <summary>
        /// A missing column throws inside the try. Fields assigned before the failing line keep
        /// their new values, and the rest keep their old ones. A DBNull cell becomes "" through
        /// ToString.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if(null== _dr)
            {
                return;
            }

            try
            {
                 m_company_id = KnUtil.parseInt32(_dr["company_id"].ToString());
                 m_biz_num = _dr["biz_num"].ToString();
                 m_login_id = _dr["login_id"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);

            }


        }
        /// <summary>
        /// Sends the fields exactly as they are. Call loadFromDB or fill the fields first, because
        /// saveToDB performs no reset or check.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        conn.addParameter("@_company_id", m_company_id);
                        conn.addParameter("@_biz_num", m_biz_num);
                        conn.addParameter("@_login_id", m_login_id);


                        DataTable tb_result = conn.execDatatableProcedure("ccp_TcmConfigRegInfo_ObjSave");
                        ret.setResult(tb_result);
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
        /// The id is stored before the query, and the result only checks that it is positive. So
        /// loadFromDB(5) returns true even when no row comes back or the query fails, with the
        /// other fields left empty. A returned row overwrites m_company_id with its own company_id.
        /// </summary>
        public bool loadFromDB(Int32 _company_id)
        {
            initObj();
            m_company_id = _company_id;

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                        conn.addParameter("@_company_id", _company_id);

                        DataTable tb_result = conn.execDatatableProcedure("ccp_TcmConfigRegInfo_ObjLoad");
                        if (null != tb_result && 0 < tb_result.Rows.Count)
                        {
                            setObj(tb_result.Rows[0]);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);

            }
            return (0 < m_company_id);
        }

    }
}
