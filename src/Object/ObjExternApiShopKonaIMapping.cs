/*
 * Pairs a shop id with a merchant id string, loads it from one stored procedure and saves it
 * through another, and can copy it into DataTable rows. loadFromDB resets the fields, queries by
 * shop id and reads the first row through setObj. saveToDB sends merchant_id under the shop id
 * passed in. Errors are reported via AppCore.detectException and are not rethrown.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjExternApiShopKonaIMapping
    {
        public int shop_id;
        public string merchant_id;
        public DateTime reg_datetime;

        /// <summary>
        /// initObj runs here, so merchant_id is never null on a fresh instance.
        /// </summary>
        public ObjExternApiShopKonaIMapping()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0; 
            merchant_id = ""; 
            reg_datetime = DateTime.MinValue; 
        }

		/// <summary>
		/// Columns.Add throws DuplicateNameException if any of these names already exists in the
		/// table, so call it once on a table without them.
		/// </summary>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			_des_table.Columns.Add("shop_id", typeof(Int32));
			_des_table.Columns.Add("merchant_id", typeof(string));
			_des_table.Columns.Add("reg_datetime", typeof(DateTime));
		}

		public static void setTableData(ref DataRow _des_row, ObjExternApiShopKonaIMapping _src_obj)
		{
			// EndEdit commits the three assigned values together. An unknown column name throws
			// ArgumentException from the indexer, and nothing here catches it.
			_des_row.BeginEdit();

			_des_row["shop_id"] = _src_obj.shop_id;
			_des_row["merchant_id"] = _src_obj.merchant_id;
			_des_row["reg_datetime"] = _src_obj.reg_datetime;

			_des_row.EndEdit();
		}

        public void setObj(DataRow _dr)
        {
            // A null row leaves the fields as they were. An exception mid-way leaves the object
            // partly updated.
            if (_dr == null) return;
            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr,"shop_id");
                merchant_id = KnUtil.getDataRowString(_dr,"merchant_id");
                reg_datetime = KnUtil.getDataRowDateTime(_dr,"reg_datetime");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
        }

        /// <summary>
        /// The shop is identified by _shop_id, not the shop_id field. reg_datetime is not part of
        /// the save.
        /// </summary>
        public ObjProcedureResult saveToDB(int _shop_id)
        {
            // Returned untouched if the connection does not open or an exception is caught.
            ObjProcedureResult rs = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_merchant_id", merchant_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiKonaIMapping_ObjSave");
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
            // Clearing first means every failure ends with shop_id 0 and a false result.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopKonaIMapping_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // Only the first row of the result is read.
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            // A loaded shop_id of 9 gives true, while no row leaves 0 and gives false.
            return (0 < this.shop_id ? true : false);
        }
    }
}
