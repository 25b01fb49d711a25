/*
 * Holds one share link between a company and a target company and moves it between a DataTable
 * row, a DataRow read back from a query, and the database. makeTableSchema builds the columns that
 * setTableData fills by name, so a row must come from a table shaped by it. setObj copies from
 * another instance or from a DataRow. saveToDB and deleteFromDB each open their own connection,
 * send the current user's login key with the two company ids, and turn the procedure's result
 * table into an ObjProcedureResult. Exceptions in the DataRow and database methods are passed to
 * AppCore.detectException and are not rethrown.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// No constructor calls initObj, so the string fields start as null until initObj or one of the
    /// setObj overloads runs.
    /// </summary>
    public class ObjCompanyOrderShareBrandCompany
    {
        public int company_id;

        public string company_name;

        public string company_level_1_name;

        public int target_company_id;

        public string target_company_name;

        public string target_company_level_1_name;

        /// <summary>
        /// Kept as text in both the object and the table column, so no date parsing happens here.
        /// </summary>
        public string reg_datetime;


        public void initObj()
        {
            company_id = 0;
            company_name = "";

            company_level_1_name = "";

            target_company_id = 0;
            target_company_name = "";

            target_company_level_1_name = "";

            reg_datetime = "";

        }

        /// <summary>
        /// Uses Columns.Add, which throws if a column with the same name already exists, so call it
        /// once, on a table that does not yet have these columns.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            /// Make The Table.
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));

            _des_table.Columns.Add("company_level_1_name", typeof(string));

            _des_table.Columns.Add("target_company_id", typeof(int));
            _des_table.Columns.Add("target_company_name", typeof(string));

            _des_table.Columns.Add("target_company_level_1_name", typeof(string));

            _des_table.Columns.Add("reg_datetime", typeof(string));
        }

        /// <summary>
        /// Each assignment goes through the row's column-name indexer, so a row from a table built
        /// without makeTableSchema throws on the first missing column.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyOrderShareBrandCompany _src_obj)
        {
            _des_row["company_id"] = _src_obj.company_id;
            _des_row["company_name"] = _src_obj.company_name;

            _des_row["company_level_1_name"] = _src_obj.company_level_1_name;

            _des_row["target_company_id"] = _src_obj.target_company_id;
            _des_row["target_company_name"] = _src_obj.target_company_name;

            _des_row["target_company_level_1_name"] = _src_obj.target_company_level_1_name;

            _des_row["reg_datetime"] = _src_obj.reg_datetime;
        }



        public void setObj(ObjCompanyOrderShareBrandCompany _obj)
        {
            company_id = _obj.company_id;
            company_name = _obj.company_name;

            company_id = _obj.company_id;

            company_name = _obj.company_name;

            company_level_1_name = _obj.company_level_1_name;

            target_company_id = _obj.target_company_id;

            target_company_name = _obj.target_company_name;

            target_company_level_1_name = _obj.target_company_level_1_name;

            reg_datetime = _obj.reg_datetime;


        }

        public void setObj(DataRow _dr)
        {
            // A null row leaves the current field values as they are; they are not reset.
            if (_dr == null)
            {
                return;
            }

            // A failed read is reported and swallowed. Fields read before it keep the new values,
            // and the later ones keep their old values.
            try
            {

                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");

                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");

                company_level_1_name = KnUtil.getDataRowString(_dr, "company_level_1_name");

                target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
                target_company_name = KnUtil.getDataRowString(_dr, "target_company_name");

                target_company_level_1_name = KnUtil.getDataRowString(_dr, "target_company_level_1_name");



                reg_datetime = KnUtil.getDataRowString(_dr, "reg_datetime");

            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }


        }



        /// <summary>
        /// _bothAccept is sent as the share config flag, and the company and target company ids
        /// identify the link. If openDB returns false, no procedure runs and the result is returned
        /// as it was constructed.
        /// </summary>
        public ObjProcedureResult saveToDB(int _bothAccept)
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection _con = ModelDBServer.getConnection())
                {
                    if (_con.openDB() == true)
                    {
                        _con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());//單項。

                        _con.addParameter("@_company_id", company_id);
                        _con.addParameter("@_target_company_id", target_company_id);
                        _con.addParameter("@_share_config_flag", _bothAccept);

                        DataTable _result_table = _con.execDatatableProcedure("ccp_CompanyOrderShareBrandCompanyList_ObjSave2");
                        _result_obj.setResult(_result_table);
                    }
                }

            }
            catch (Exception _ex)
            {
                // A failed connection or procedure call is reported and swallowed, so callers must
                // check the returned result instead of catching.
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result_obj;
        }

        /// <summary>
        /// Deletes by the company and target company pair only; the names and reg_datetime are not
        /// sent.
        /// </summary>
        public ObjProcedureResult deleteFromDB()
        {
            ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection _con = ModelDBServer.getConnection())
                {
                    if (_con.openDB() == true)
                    {
                        _con.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());//單項。

                        _con.addParameter("@_company_id", company_id);

                        _con.addParameter("@_target_company_id", target_company_id);

                        DataTable _result_table = _con.execDatatableProcedure("ccp_CompanyOrderShareBrandCompanyList_ObjDel");
                        _result_obj.setResult(_result_table);
                    }
                }


            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result_obj;
        }


    }
}
