/*
 * Holds four level-numbered program fee values, a company level code and a level 1 tax-management
 * setting, all as ints. loadFromDB clears the fields, runs one procedure for a company id and
 * copies its first row through setObj(DataRow). makeTableSchema and setTableData lay the same six
 * values out as a DataTable row under identical column names.
 */
using System;
using System.Linq;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyParentAllProgramFee
    {
        /// <summary>
        /// Levels 1 to 4 are separate fields with matching column names. Adding a field means
        /// updating initObj, both setObj overloads, makeTableSchema and setTableData together.
        /// </summary>
        public int company_level_1_prog_fee_to_parent;
        public int company_level_2_prog_fee_to_parent;
        public int company_level_3_prog_fee_to_parent;
        public int company_level_4_prog_fee_to_parent;
        public int company_level_cd;
        /// <summary>
        /// Stored as an int; nothing in this class restricts it to 0 or 1.
        /// </summary>
        public int level_1_is_use_tax_management_to_prog_fee;

        public void initObj()
        {
            this.company_level_1_prog_fee_to_parent = 0;
            this.company_level_2_prog_fee_to_parent = 0;
            this.company_level_3_prog_fee_to_parent = 0;
            this.company_level_4_prog_fee_to_parent = 0;
            this.company_level_cd = 0;
            this.level_1_is_use_tax_management_to_prog_fee = 0;
        }

        /// <summary>
        /// Adds the six Int32 columns; calling it twice on one table throws DuplicateNameException.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("company_level_1_prog_fee_to_parent", typeof(System.Int32));
            _des_table.Columns.Add("company_level_2_prog_fee_to_parent", typeof(System.Int32));
            _des_table.Columns.Add("company_level_3_prog_fee_to_parent", typeof(System.Int32));
            _des_table.Columns.Add("company_level_4_prog_fee_to_parent", typeof(System.Int32));
            _des_table.Columns.Add("company_level_cd"                  , typeof(System.Int32));
            _des_table.Columns.Add("level_1_is_use_tax_management_to_prog_fee", typeof(System.Int32));
        }

        /// <summary>
        /// Writes by column name, so the row must come from a table built by makeTableSchema or one
        /// with the same column names.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyParentAllProgramFee _src_obj)
        {
            _des_row["company_level_1_prog_fee_to_parent"] = _src_obj.company_level_1_prog_fee_to_parent;
            _des_row["company_level_2_prog_fee_to_parent"] = _src_obj.company_level_2_prog_fee_to_parent;
            _des_row["company_level_3_prog_fee_to_parent"] = _src_obj.company_level_3_prog_fee_to_parent;
            _des_row["company_level_4_prog_fee_to_parent"] = _src_obj.company_level_4_prog_fee_to_parent;
            _des_row["company_level_cd"]                   = _src_obj.company_level_cd;
            _des_row["level_1_is_use_tax_management_to_prog_fee"] = _src_obj.level_1_is_use_tax_management_to_prog_fee;
        }

        /// <summary>
        /// Copies all six fields from another instance; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public void setObj(ObjCompanyParentAllProgramFee _obj)
        {
            this.company_level_1_prog_fee_to_parent = _obj.company_level_1_prog_fee_to_parent;
            this.company_level_2_prog_fee_to_parent = _obj.company_level_2_prog_fee_to_parent;
            this.company_level_3_prog_fee_to_parent = _obj.company_level_3_prog_fee_to_parent;
            this.company_level_4_prog_fee_to_parent = _obj.company_level_4_prog_fee_to_parent;
            this.company_level_cd = _obj.company_level_cd;
            this.level_1_is_use_tax_management_to_prog_fee = _obj.level_1_is_use_tax_management_to_prog_fee;
        }

        /// <summary>
        /// A null row leaves the fields unchanged. An exception partway keeps the earlier
        /// assignments and is logged through AppCore.detectException, not rethrown.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                this.company_level_1_prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "company_level_1_prog_fee_to_parent");
                this.company_level_2_prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "company_level_2_prog_fee_to_parent");
                this.company_level_3_prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "company_level_3_prog_fee_to_parent");
                this.company_level_4_prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "company_level_4_prog_fee_to_parent");
                this.company_level_cd                   = KnUtil.getDataRowInt32(_dr, "company_level_cd");
                this.level_1_is_use_tax_management_to_prog_fee = KnUtil.getDataRowInt32(_dr, "level_1_is_use_tax_management_to_prog_fee");
            }
            catch( Exception ex )
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Returns true whenever the query ran, even with no rows, in which case all six fields
        /// stay 0 from initObj. false means the connection would not open or an exception was
        /// caught. Only the first result row is used.
        /// </summary>
        public bool loadFromDB(Int32 _company_id)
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

                    DataTable _result_table = _conn.execDatatableProcedure("ccp_Company_GetCompanyParentAllProgramFee");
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
    }
}
