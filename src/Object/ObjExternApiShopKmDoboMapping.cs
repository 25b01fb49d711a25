/*
 * Pairs a shop id with an integer is_use value and loads or saves it through stored procedures,
 * with helpers that copy it into DataTable rows. loadFromDB clears the fields, runs the load
 * procedure for a shop id and reads the first row through setObj. saveToDB sends is_use under the
 * shop id passed in. Exceptions are reported to AppCore.detectException instead of propagating.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjExternApiShopKmDoboMapping
    {
        public int shop_id;
        public int is_use;
        public DateTime reg_datetime;

        /// <summary>
        /// The constructor calls initObj, so a new instance has shop_id and is_use at 0 and
        /// reg_datetime at DateTime.MinValue.
        /// </summary>
        public ObjExternApiShopKmDoboMapping()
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
		/// Columns.Add throws DuplicateNameException for an existing column name, so this suits a
		/// table that lacks these columns.
		/// </summary>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			_des_table.Columns.Add("shop_id", typeof(Int32));
			_des_table.Columns.Add("is_use", typeof(Int32));
			_des_table.Columns.Add("reg_datetime", typeof(DateTime));
		}

		public static void setTableData(ref DataRow _des_row, ObjExternApiShopKmDoboMapping _src_obj)
		{
			// The edit block commits shop_id, is_use and reg_datetime to the row together at
			// EndEdit.
			_des_row.BeginEdit();

			_des_row["shop_id"] = _src_obj.shop_id;
			_des_row["is_use"] = _src_obj.is_use;
			_des_row["reg_datetime"] = _src_obj.reg_datetime;

			_des_row.EndEdit();
		}

        public void setObj(DataRow _dr)
        {
            // With a null row nothing changes. A read that throws leaves earlier fields updated
            // and later ones untouched.
            if (_dr == null) return;
            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr,"shop_id");
                is_use = KnUtil.getDataRowInt32(_dr,"is_use");
                reg_datetime = KnUtil.getDataRowDateTime(_dr,"reg_datetime");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
        }

        /// <summary>
        /// _shop_id, not the shop_id field, identifies the shop, so callers must pass the id
        /// explicitly. Only is_use is sent besides it.
        /// </summary>
        public ObjProcedureResult saveToDB(int _shop_id)
        {
            // Stays at its zero values if the connection does not open or the call throws.
            ObjProcedureResult rs = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_is_use", is_use);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopKmDoboMapping_ObjSave");
                        rs.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return rs;
        }

        public bool loadFromDB(int _shop_id)
        {
            // After this reset, any path that never reaches setObj leaves shop_id at 0 and the
            // method returns false.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopKmDoboMapping_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // Rows after the first are ignored.
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            // True only when the loaded shop_id is positive. For example, 15 gives true, and a
            // missing row keeps 0 and gives false.
            return (0 < this.shop_id ? true : false);
        }
    }
}
