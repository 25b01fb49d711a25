/*
 * Holds a shop id together with a link platform code, a brand code and a branch id, and loads or
 * saves them through stored procedures. It also provides DataTable helpers. loadFromDB resets the
 * fields, runs the load procedure for a shop id and fills them from the first row. saveToDB sends
 * the code, brand code and branch id under the shop id it is given. Failures are reported through
 * AppCore.detectException rather than thrown.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjExternApiShopLotteCrmMapping
    {
        public int shop_id;
        public int link_platform_cd;
        public string brandCode;
        public string branchId;
        public DateTime reg_datetime;

        /// <summary>
        /// The constructor runs initObj, so both string fields start empty and the integer codes
        /// start at 0.
        /// </summary>
        public ObjExternApiShopLotteCrmMapping()
        {
            initObj();
        }

        public void initObj()
        {
            shop_id = 0; 
            link_platform_cd = 0; 
            brandCode = ""; 
            branchId = ""; 
            reg_datetime = DateTime.MinValue; 
        }

		/// <summary>
		/// Columns.Add throws DuplicateNameException for a name the table already has. The five
		/// columns match the field types, Int32 for the two integers, string for the two codes and
		/// DateTime for the time.
		/// </summary>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			_des_table.Columns.Add("shop_id", typeof(Int32));
			_des_table.Columns.Add("link_platform_cd", typeof(Int32));
			_des_table.Columns.Add("brandCode", typeof(string));
			_des_table.Columns.Add("branchId", typeof(string));
			_des_table.Columns.Add("reg_datetime", typeof(DateTime));
		}

		public static void setTableData(ref DataRow _des_row, ObjExternApiShopLotteCrmMapping _src_obj)
		{
			// All five values are committed to the row together at EndEdit. A missing column
			// throws ArgumentException from the indexer.
			_des_row.BeginEdit();

			_des_row["shop_id"] = _src_obj.shop_id;
			_des_row["link_platform_cd"] = _src_obj.link_platform_cd;
			_des_row["brandCode"] = _src_obj.brandCode;
			_des_row["branchId"] = _src_obj.branchId;
			_des_row["reg_datetime"] = _src_obj.reg_datetime;

			_des_row.EndEdit();
		}

        public void setObj(DataRow _dr)
        {
            // A null row changes nothing.
            if (_dr == null) return;
            // The reads run in declaration order, so if one throws, the fields after it keep their
            // old values while earlier ones are already overwritten.
            try
            {
                shop_id = KnUtil.getDataRowInt32(_dr,"shop_id");
                link_platform_cd = KnUtil.getDataRowInt32(_dr,"link_platform_cd");
                brandCode = KnUtil.getDataRowString(_dr,"brandCode");
                branchId = KnUtil.getDataRowString(_dr,"branchId");
                reg_datetime = KnUtil.getDataRowDateTime(_dr,"reg_datetime");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
        }

        /// <summary>
        /// The shop id comes from _shop_id, not the shop_id field. Besides it, only
        /// link_platform_cd, brandCode and branchId are sent.
        /// </summary>
        public ObjProcedureResult saveToDB(int _shop_id)
        {
            // This zero-initialised result is what the caller receives if the connection does not
            // open or the call throws.
            ObjProcedureResult rs = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        conn.addParameter("@_link_platform_cd", link_platform_cd);
                        conn.addParameter("@_brandCode", brandCode);
                        conn.addParameter("@_branchId", branchId);

                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopLotteCrmMapping_ObjSave");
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
            // The reset guarantees shop_id 0, and so a false return, whenever no row gets read.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_shop_id", _shop_id);
                        DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopLotteCrmMapping_ObjLoad");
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
            // For example, a first row with shop_id 21 gives true, and an empty result gives
            // false.
            return (0 < this.shop_id ? true : false);
        }
    }
}
