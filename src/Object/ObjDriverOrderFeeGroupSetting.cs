/*
 * Keeps one driver order fee setting of a group: a benefit range, a flag word, and
 * amount-and-measure pairs for normal, shared, fast and b2b orders. Values come in from a DataRow,
 * from another instance, or from the database through loadFromDB. They go out through saveToDB,
 * deleteToDB, or setTableData into a table prepared by makeTableSchema. Each database method opens
 * its own connection, sends the login user's key first and calls one stored procedure. Exceptions
 * are reported to AppCore and not thrown.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using System.Net.Json;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;


namespace TelsaVan.CompanyUserPc.Object
{
	#region クラス売り上げ分配
	class ObjDriverOrderFeeGroupSetting
	{
		/// <summary>
		/// setting_id is the key that deleteToDB and saveToDB send, while group_id is what
		/// loadFromDB looks up and what it tests to decide success.
		/// </summary>
		public long setting_id;
		public long group_id;
		public int driver_benefit_from;
		public int driver_benefit_to;
		public int driver_order_fee_flag;
		/// <summary>
		/// Each float amount is paired with an int measure field of the same prefix; the pairs are
		/// stored, copied and sent together, and nothing here interprets them.
		/// </summary>
		public float order_fee_amount;
		public int order_fee_measure;
		public float share_order_fee_amount;
		public int share_order_fee_measure;
		public float share_order_driver_fee_percent;
		public float fast_order_fee_amount;
		public int fast_order_fee_measure;
		public float b2b_order_fee_amount;
		public int b2b_order_fee_measure;
		/// <summary>
		/// Stays at DateTime.MinValue until read from a row, and saveToDB does not send it.
		/// </summary>
		public DateTime reg_datetime;
			
		//---------------------------------------------------------------------
		public ObjDriverOrderFeeGroupSetting()
		{
			initObj();
		}

		/// <summary>
		/// Bit values for driver_order_fee_flag, changed by setDriverConfigFlag and tested by
		/// getDriverConfigFlag.
		/// </summary>
		public enum DRIVER_ORDER_FEE_FLAG
		{
			IS_USE_ORDER_FEE_SELECT_ONE = 1
		}
					
		#region 初期化

		//---------------------------------------------------------------------
		//オブジェクトの初期化 
		public void initObj()
		{
			setting_id = 0;
			group_id = 0;
			driver_benefit_from = 0;
			driver_benefit_to = 0;
			driver_order_fee_flag = 0;
			order_fee_amount = 0;
			order_fee_measure = 0;
			share_order_fee_amount = 0;
			share_order_fee_measure = 0;
			share_order_driver_fee_percent = 0;
			fast_order_fee_amount = 0;
			fast_order_fee_measure = 0;
			b2b_order_fee_amount = 0;
			b2b_order_fee_measure = 0;
			reg_datetime = DateTime.MinValue;
		}
		//---------------------------------------------------------------------
		//オブジェクトのセット
		public void setObj(ObjDriverOrderFeeGroupSetting _obj)
		{
			// Copies all fifteen fields without calling initObj first; since every field is
			// overwritten, the result is the same either way; _obj must be non-null.
			setting_id = _obj.setting_id;
			group_id = _obj.group_id;
			driver_benefit_from = _obj.driver_benefit_from;
			driver_benefit_to = _obj.driver_benefit_to;
			driver_order_fee_flag = _obj.driver_order_fee_flag;
			order_fee_amount = _obj.order_fee_amount;
			order_fee_measure = _obj.order_fee_measure;
			share_order_fee_amount = _obj.share_order_fee_amount;
			share_order_fee_measure = _obj.share_order_fee_measure;
			fast_order_fee_amount = _obj.fast_order_fee_amount;
			share_order_driver_fee_percent = _obj.share_order_driver_fee_percent;
			fast_order_fee_measure = _obj.fast_order_fee_measure;
			b2b_order_fee_amount = _obj.b2b_order_fee_amount;
			b2b_order_fee_measure = _obj.b2b_order_fee_measure;
			reg_datetime = _obj.reg_datetime;
		}
		//---------------------------------------------------------------------
		//指定のデータ列からオブジェクトをセット
		public void setObj(DataRow _dr)
		{
			// A null row leaves the fields unchanged; ids are read as Int64, amounts as float and
			// reg_datetime as DateTime, matching the column types in makeTableSchema.
			if (_dr == null) return;
			setting_id = KnUtil.getDataRowInt64(_dr,"setting_id");
			group_id = KnUtil.getDataRowInt64(_dr,"group_id");
			driver_benefit_from = KnUtil.getDataRowInt32(_dr,"driver_benefit_from");
			driver_benefit_to = KnUtil.getDataRowInt32(_dr,"driver_benefit_to");
			driver_order_fee_flag = KnUtil.getDataRowInt32(_dr,"driver_order_fee_flag");
			order_fee_amount = KnUtil.getDataRowFloat(_dr,"order_fee_amount");
			order_fee_measure = KnUtil.getDataRowInt32(_dr,"order_fee_measure");
			share_order_fee_amount = KnUtil.getDataRowFloat(_dr,"share_order_fee_amount");
			share_order_fee_measure = KnUtil.getDataRowInt32(_dr,"share_order_fee_measure");
			share_order_driver_fee_percent = KnUtil.getDataRowFloat(_dr,"share_order_driver_fee_percent");
			fast_order_fee_amount = KnUtil.getDataRowFloat(_dr,"fast_order_fee_amount");
			fast_order_fee_measure = KnUtil.getDataRowInt32(_dr,"fast_order_fee_measure");
			b2b_order_fee_amount = KnUtil.getDataRowFloat(_dr,"b2b_order_fee_amount");
			b2b_order_fee_measure = KnUtil.getDataRowInt32(_dr,"b2b_order_fee_measure");
			reg_datetime = KnUtil.getDataRowDateTime(_dr,"reg_datetime");
		}
		//---------------------------------------------------------------------
		//データベースからオブジェクトを削除
		public ObjProcedureResult deleteToDB()
		{
			// The result starts as code 0, so it comes back unchanged when the connection does not
			// open or an exception is caught.
			ObjProcedureResult _ret = new ObjProcedureResult(0, 0L, "");
			//処理できたかのコード 0:未処理/獲得失敗　1:獲得成功
			try
			{
				using (ModelDBServer.MyDbConnection _db = ModelDBServer.getConnection())//データベースに接続
				{
					if (_db.openDB())
					{
						// Deletion is keyed by setting_id alone; no other field is sent.
						_db.addParameter("@_login_key",AppCore.Instance.getLoginUserLoginKey());
						_db.addParameter("@_setting_id",setting_id);
						DataTable _dt = _db.execDatatableProcedure("ccp_DriverOrderFeeGroupSetting_ObjDel");
						_ret.setResult(_dt);
					}
				}
			}
			catch (Exception _ex)
			{
				// Only the message is passed on and nothing is rethrown, so callers learn of a
				// failure through the result, not an exception.
				AppCore.detectException(_ex.Message, false, false);
			}
			return _ret;
		}
		//---------------------------------------------------------------------
		//データベースに保存
		public ObjProcedureResult saveToDB()
		{
			ObjProcedureResult _ret = new ObjProcedureResult(0, 0L, "");
			//処理できたかのコード 0:未処理/獲得失敗　1:獲得成功
			try
			{
				using (ModelDBServer.MyDbConnection _db = ModelDBServer.getConnection())//データベースに接続
				{
					if (_db.openDB())
					{
						// Sends the login key and every field except reg_datetime; the object's
						// own fields, setting_id included, are left unchanged, so whatever the
						// procedure returns reaches the caller only through the result.
						_db.addParameter("@_login_key",AppCore.Instance.getLoginUserLoginKey());
						_db.addParameter("@_setting_id",setting_id);
						_db.addParameter("@_group_id",group_id);
						_db.addParameter("@_driver_benefit_from",driver_benefit_from);
						_db.addParameter("@_driver_benefit_to",driver_benefit_to);
						_db.addParameter("@_driver_order_fee_flag",driver_order_fee_flag);
						_db.addParameter("@_order_fee_amount",order_fee_amount);
						_db.addParameter("@_order_fee_measure",order_fee_measure);
						_db.addParameter("@_share_order_fee_amount",share_order_fee_amount);
						_db.addParameter("@_share_order_fee_measure",share_order_fee_measure);
						_db.addParameter("@_share_order_driver_fee_percent",share_order_driver_fee_percent);
						_db.addParameter("@_fast_order_fee_amount",fast_order_fee_amount);
						_db.addParameter("@_fast_order_fee_measure",fast_order_fee_measure);
						_db.addParameter("@_b2b_order_fee_amount",b2b_order_fee_amount);
						_db.addParameter("@_b2b_order_fee_measure",b2b_order_fee_measure);
						DataTable _dt = _db.execDatatableProcedure("ccp_DriverOrderFeeGroupSetting_ObjSave3");
						// setResult fills the result from the procedure's returned table, which is
						// what the caller receives.
						_ret.setResult(_dt);
					}
				}
			}
			catch (Exception _ex)
			{
				AppCore.detectException(_ex.Message, false, false);
			}
			return _ret;//保存処理返却
		}
		//---------------------------------------------------------------------
		//データベースから読み込み
		public bool loadFromDB(long _obj_id)
		{
			// Resetting first means a load that finds no row or cannot open the connection leaves
			// default values, not the previous ones.
			initObj();
			// Ids of zero or less return false without touching the database.
			if (_obj_id <= 0)return false;
			try
			{
				using (ModelDBServer.MyDbConnection _db = ModelDBServer.getConnection())//データベースに接続
				{
					if (_db.openDB())
					{
						_db.addParameter("@_login_key",AppCore.Instance.getLoginUserLoginKey());
						// The argument is sent as the group id, so this looks a setting up by its
						// group rather than by setting_id.
						_db.addParameter("@_group_id",_obj_id);
						DataTable _dt = _db.execDatatableProcedure("ccp_DriverOrderFeeGroupSetting_ObjLoad");
						if (_dt != null && 0 < _dt.Rows.Count)
						{
							// Only the first returned row is used; any further rows are ignored.
							setObj(_dt.Rows[0]);
						}
					}
				}
			}
			catch (Exception _ex)
			{
				AppCore.detectException(_ex.Message, false, false);
			}
			// Success is judged by the group_id left after the load: loadFromDB(5) returning a row
			// with group_id 5 gives true, while a row with group_id 0 counts as not loaded.
			return (0 < this.group_id);//セットすべきIDが入っていればロード完了に
		}
		#endregion
		#region データテーブル関連

		//---------------------------------------------------------------------
		//指定したデータテーブルにすでに保存されているオブジェクトのスキーマを定義
		public static void makeTableSchema(ref DataTable _des_table)
		{
			// Column types follow the fields: long ids, int range, flag and measures, float
			// amounts and percent, DateTime for reg_datetime.
			KnUtil.insureTableColumn(ref _des_table,"setting_id",typeof(long));
			KnUtil.insureTableColumn(ref _des_table,"group_id",typeof(long));
			KnUtil.insureTableColumn(ref _des_table,"driver_benefit_from",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"driver_benefit_to",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"driver_order_fee_flag",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"order_fee_amount",typeof(float));
			KnUtil.insureTableColumn(ref _des_table,"order_fee_measure",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"share_order_fee_amount",typeof(float));
			KnUtil.insureTableColumn(ref _des_table,"share_order_fee_measure",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"share_order_driver_fee_percent",typeof(float));
			KnUtil.insureTableColumn(ref _des_table,"fast_order_fee_amount",typeof(float));
			KnUtil.insureTableColumn(ref _des_table,"fast_order_fee_measure",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"b2b_order_fee_amount",typeof(float));
			KnUtil.insureTableColumn(ref _des_table,"b2b_order_fee_measure",typeof(int));
			KnUtil.insureTableColumn(ref _des_table,"reg_datetime",typeof(DateTime));
			return;		}
		//---------------------------------------------------------------------
		//与えられたオブジェクトからデータテーブルにデータをセット
		public static void setTableData(ref DataRow _des_row,ObjDriverOrderFeeGroupSetting _src_obj)
		{
			// Writes reg_datetime as well, so a table filled here carries the value that saveToDB
			// leaves out.
			KnUtil.setDataRowData(_des_row,"setting_id",_src_obj.setting_id);
			KnUtil.setDataRowData(_des_row,"group_id",_src_obj.group_id);
			KnUtil.setDataRowData(_des_row,"driver_benefit_from",_src_obj.driver_benefit_from);
			KnUtil.setDataRowData(_des_row,"driver_benefit_to",_src_obj.driver_benefit_to);
			KnUtil.setDataRowData(_des_row,"driver_order_fee_flag",_src_obj.driver_order_fee_flag);
			KnUtil.setDataRowData(_des_row,"order_fee_amount",_src_obj.order_fee_amount);
			KnUtil.setDataRowData(_des_row,"order_fee_measure",_src_obj.order_fee_measure);
			KnUtil.setDataRowData(_des_row,"share_order_fee_amount",_src_obj.share_order_fee_amount);
			KnUtil.setDataRowData(_des_row,"share_order_fee_measure",_src_obj.share_order_fee_measure);
			KnUtil.setDataRowData(_des_row,"share_order_driver_fee_percent",_src_obj.share_order_driver_fee_percent);
			KnUtil.setDataRowData(_des_row,"fast_order_fee_amount",_src_obj.fast_order_fee_amount);
			KnUtil.setDataRowData(_des_row,"fast_order_fee_measure",_src_obj.fast_order_fee_measure);
			KnUtil.setDataRowData(_des_row,"b2b_order_fee_amount",_src_obj.b2b_order_fee_amount);
			KnUtil.setDataRowData(_des_row,"b2b_order_fee_measure",_src_obj.b2b_order_fee_measure);
			KnUtil.setDataRowData(_des_row,"reg_datetime",_src_obj.reg_datetime);
			return;		}
		
		//---------------------------------------------------------------------
		public void setDriverConfigFlag(DRIVER_ORDER_FEE_FLAG _flag,bool _is_set)
		{
			// Sets or clears only the given bit and keeps the others: with the flag at 0, setting
			// IS_USE_ORDER_FEE_SELECT_ONE gives 0 | 1 = 1, and clearing it from 3 gives 3 & ~1 =
			// 2.
			if(_is_set == true)
			{
				this.driver_order_fee_flag |= (int)_flag;
			}
			else
			{
				this.driver_order_fee_flag &= ~(int)_flag;
			}
		}
		//---------------------------------------------------------------------
		public bool getDriverConfigFlag(DRIVER_ORDER_FEE_FLAG _flag)
		{
			// True when the given bit is present: a flag of 3 gives 3 & 1 = 1, so true, and a flag
			// of 2 gives 2 & 1 = 0, so false.
			if(0 < (this.driver_order_fee_flag & (int)_flag))
			{
				return true;
			}
			return false;
		}
		
		#endregion


	}
	#endregion

}
