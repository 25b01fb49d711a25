/*
 * Maps a shop id to a spc_shop_code for one extern_target_type, with a memo and a registration
 * time, and moves that mapping to and from the database through two stored procedures. loadFromDB
 * clears the object, fetches every mapping row of a shop and keeps the one whose target type
 * matches, while saveToDB sends the current fields back. Both open their own connection and pass
 * the logged-in user's login key. Any exception is handed to AppCore.detectException instead of
 * being thrown.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	class ObjExternApiShopSpcMapping
	{
		public string extern_target_type;
		public int shop_id;
		public string spc_shop_code;
		public string memo;
		public DateTime reg_datetime;

		public ObjExternApiShopSpcMapping()
		{
			initObj();
		}

		public void initObj()
		{
			extern_target_type = "";
			shop_id = 0;
			spc_shop_code = "";
			memo = "";
			reg_datetime = DateTime.MinValue;
		}

		/// <summary>
		/// Copies all five fields without calling initObj first.
		/// </summary>
		public void setObj(ObjExternApiShopSpcMapping _obj)
		{
			extern_target_type = _obj.extern_target_type;
			shop_id = _obj.shop_id;
			spc_shop_code = _obj.spc_shop_code;
			memo = _obj.memo;
			reg_datetime = _obj.reg_datetime;
		}

		public void setObj(System.Data.DataRow _dr)
		{
			if (_dr == null)
				return;

			// A failure while reading a column goes to AppCore.detectException, and fields
			// assigned before the failing column keep their new values.
			try
			{
				extern_target_type = KnUtil.getDataRowString(_dr, "extern_target_type");
				shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
				spc_shop_code = KnUtil.getDataRowString(_dr, "spc_shop_code");
				memo = KnUtil.getDataRowString(_dr, "memo");
				reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
			}
			catch (Exception ex)
			{
			    AppCore.detectException(ex.Message, false, false);
			}
		}

		/// <summary>
		/// reg_datetime is not sent. The result stays the one built from (0, 0, "") when the
		/// connection does not open or an exception is caught; otherwise setResult fills it from
		/// the returned table.
		/// </summary>
		public ObjProcedureResult saveToDB()
		{
			ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", shop_id);
						conn.addParameter("@_spc_shop_code", spc_shop_code);
						conn.addParameter("@_memo", memo);
						conn.addParameter("@_extern_target_type", extern_target_type);

						DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopSpcMapping_ObjSave2");

						_result.setResult(dt);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message, false, false);
			}

			return _result;
		}

		/// <summary>
		/// Loads the shop's mapping for _extern_target_type (the procedure answers the shop's rows of
		/// every target type); returns true when one was found.
		/// </summary>
		public bool loadFromDB(int _obj_id, string _extern_target_type)
		{
			initObj();

			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (conn.openDB() == true)
					{
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_shop_id", _obj_id);

						DataTable dt = conn.execDatatableProcedure("ccp_ExternApiShopSpcMapping_ObjLoad2");

						if (dt != null)
						{
							foreach (DataRow row in dt.Rows)
							{
								// The comparison is exact and case-sensitive, and the first
								// matching row wins. With no match, shop_id stays 0 from initObj
								// and the method returns false.
								if (KnUtil.getDataRowString(row, "extern_target_type") == _extern_target_type)
								{
									setObj(row);
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
			    AppCore.detectException(ex.Message, false, false);
			}

			return (shop_id > 0);
		}

	}
}
