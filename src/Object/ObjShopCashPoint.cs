/*
 * Holds one shop cash point record in public fields and moves it between three forms: DataTable
 * rows, other instances and database stored procedures. A caller builds a table's columns with
 * makeTableSchema and then fills rows from instances with setTableData. setObj(DataRow) copies a
 * row back into the fields. loadFromDB resets the fields, runs the load procedure with the login
 * key and copies the first row returned. saveToDB sends part of the fields and wraps the
 * procedure's table in an ObjProcedureResult; SQL errors are passed to
 * AppMain.AppCore.detectException instead of reaching the caller.
 */
using System;
using System.Data;

using System.Windows.Forms;///메세지창.


using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// No constructor is declared, so the string fields are null until initObj or a setObj call
    /// assigns them.
    /// </summary>
    public class ObjShopCashPoint
    {
        public long nid;
        public int shop_id;
        public string company_name; //company.name
        public string shop_name; //shop.name
        public int state_cd;
        public int deposit_type_cd;
        public string deposit_type_name;
        public int deposit_amount;
        /// <summary>
        /// new_amount is a long while deposit_amount is an int. makeTableSchema and setObj(DataRow)
        /// use matching Int64 and Int32 types, so changing either width means changing all three
        /// places.
        /// </summary>
        public long new_amount;
        public string memo;
        public string reg_person_name;
        public DateTime reg_datetime;


        /// <summary>
        /// Resets every field to 0, an empty string or DateTime.MinValue. loadFromDB calls it
        /// first, so a failed or empty load leaves nid at 0.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            shop_id = 0;
            company_name = "";
            shop_name = "";
            state_cd = 0;
            deposit_type_cd = 0;
            deposit_type_name = "";
            deposit_amount = 0;
            new_amount = 0;
            memo = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }



        /// <summary>
        /// Adds twelve columns whose names and types match the fields. Columns.Add throws
        /// DuplicateNameException for a name already present, so call this once on a fresh table.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(long));
            _des_table.Columns.Add("shop_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("shop_name", typeof(string));
            _des_table.Columns.Add("state_cd", typeof(int));
            _des_table.Columns.Add("deposit_type_cd", typeof(int));
            _des_table.Columns.Add("deposit_type_name", typeof(string));
            _des_table.Columns.Add("deposit_amount", typeof(int));
            _des_table.Columns.Add("new_amount", typeof(long));
            _des_table.Columns.Add("memo", typeof(string));
            _des_table.Columns.Add("reg_person_name", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }
        /// <summary>
        /// 두번째 파라미터로 전달되는 개체의 중요 데이타를 전달 받은 dataTable 데이타 행에 복제해 넣는다.
        /// </summary>
        /// <param name="_des_row">데이타가 추가될 datatable의 데이타</param>
        /// <param name="_src_obj">데이타의 소스가 되는 개체</param>
        public static void setTableData(ref DataRow _des_row, ObjShopCashPoint _src_obj)
        {
            // The DataRow string indexer throws ArgumentException for a missing column, so the row
            // must belong to a table prepared by makeTableSchema.
            _des_row["nid"] = _src_obj.nid;
            _des_row["shop_id"] = _src_obj.shop_id;
            _des_row["company_name"] = _src_obj.company_name;
            _des_row["shop_name"] = _src_obj.shop_name;
            _des_row["state_cd"] = _src_obj.state_cd;
            _des_row["deposit_type_cd"] = _src_obj.deposit_type_cd;
            _des_row["deposit_type_name"] = _src_obj.deposit_type_name;
            _des_row["deposit_amount"] = _src_obj.deposit_amount;
            _des_row["new_amount"] = _src_obj.new_amount;
            _des_row["memo"] = _src_obj.memo;
            _des_row["reg_person_name"] = _src_obj.reg_person_name;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
        }



        /// <summary>
        /// Copies all twelve fields, and a null _obj throws NullReferenceException.
        /// </summary>
        public void setObj(ObjShopCashPoint _obj)
        {
            nid = _obj.nid;
            shop_id = _obj.shop_id;
            company_name = _obj.company_name;
            shop_name = _obj.shop_name;
            state_cd = _obj.state_cd;
            deposit_type_cd = _obj.deposit_type_cd;
            deposit_type_name = _obj.deposit_type_name;
            deposit_amount = _obj.deposit_amount;
            new_amount = _obj.new_amount;
            memo = _obj.memo;
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// It does not call initObj first. A null row returns with every field unchanged, and if a
        /// getter throws, the columns before it are updated while the rest keep their old values.
        /// The exception message goes to detectException.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                nid = Lanlabex.Utility.KnUtil.getDataRowInt64(_dr, "nid");
                shop_id = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "shop_id");
                company_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "company_name");
                shop_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "shop_name");
                state_cd = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd");
                deposit_type_cd = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "deposit_type_cd");
                deposit_type_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "deposit_type_name");
                deposit_amount = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "deposit_amount");
                new_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(_dr, "new_amount");
                memo = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "memo");
                reg_person_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "reg_person_name");
                reg_datetime = Lanlabex.Utility.KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception EX)
            {
                AppMain.AppCore.detectException(EX.Message);
            }
        }
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    // If openDB returns false, nothing is sent and the caller gets a freshly
                    // constructed result.
                    if (con.openDB() == true)
                    {
                        // Only the login key and five fields are sent, so local changes to the
                        // names, state_cd, new_amount or the registration fields are not saved by
                        // this call.
                        con.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        con.addParameter("@_nid", nid);
                        con.addParameter("@_shop_id", shop_id);
                        con.addParameter("@_deposit_type_cd", deposit_type_cd);
                        con.addParameter("@_deposit_amount", deposit_amount);
                        con.addParameter("@_memo", memo);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopCashPoint_ObjSave2");
                        result.setResult(dt);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException EX)
            {
                // Only SqlException is caught here, and any other exception propagates to the
                // caller.
                AppMain.AppCore.detectException(EX.Message);
            }
            return result;
        }
        public bool loadFromDB(int _obj_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB() == true)
                    {
                        con.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        con.addParameter("@_nid", _obj_id);
                        DataTable dt = con.execDatatableProcedure("ccp_ShopCashPoint_ObjLoad");
                        if ((dt != null) && (0 < dt.Rows.Count))
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException EX)
            {
                AppMain.AppCore.detectException(EX.Message);
            }
            // Success is judged by nid alone. An empty result table leaves nid at 0 and gives
            // false, while a row carrying nid 15 gives true.
            return (0 < nid);
        }
    }
}
