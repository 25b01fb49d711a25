using System;
using System.Data;

using Lanlabex.Utility;


using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// 업체 기사 그룹 정보.
	/// </summary>
	internal class ObjShopManagerGroup
	{
		public int company_id;
		public int group_id;
		public string group_name;


		/// <summary>
		/// 생성자. 초기화 함수를 수행한다.
		/// </summary>
		public ObjShopManagerGroup()
		{
			// Starts every field at a known empty value, so a save or delete on a fresh object
			// sends 0 and "" rather than null.
			this.initObj();
		}

		/// <summary>
		/// 개체를 초기화한다.
		/// </summary>
		public void initObj()
		{
			company_id = 0;
			group_id = 0;
			group_name = "";
		}

		/// <summary>
		/// 개체에 값을 설정한다.
		/// </summary>
		/// <param name="_obj">값으로 할 Obj</param>
		public void setObj(ObjShopManagerGroup _obj)
		{
			this.company_id = _obj.company_id;
			this.group_id = _obj.group_id;
			this.group_name = _obj.group_name;
		}

		/// <summary>
		/// 외부에서 전달받은 datatable에 테이블의 정의를 설정한다.
		/// 전달받은 데이터 테이블에 ObjShopManagerGroup을 생성할 수 있는 기본 컬럼들을 만든다.
		/// </summary>
		/// <param name="_des_table">컬럼을 첨가할 Data Table</param>
		public static void makeTableSchema(ref System.Data.DataTable _des_table)
		{
			KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(string));
		}

		/// <summary>
		/// 개체에 DataRow의 값을 설정한다.
		/// </summary>
		/// <param name="_dr">객체에 설정할 datarow</param>
		public void setObj(DataRow _dr)
		{
			if (_dr == null)
			{
				return;
			}

			this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
			this.group_id = KnUtil.getDataRowInt32(_dr, "group_id");
			this.group_name = KnUtil.getDataRowString(_dr, "group_name");
		}

		/// <summary>
		/// 현재 객체를 DB Tuple로 삭제
		/// </summary>
		/// <returns>처리 결과</returns>
		public ObjProcedureResult deleteToDB()
		{
			// Starts as an empty result; if the connection does not open or the call throws, this
			// unset result is what the caller gets back.
			ObjProcedureResult _rt_val = new ObjProcedureResult(0);

			try
			{
				using (ModelDBServer.MyDbConnection _dbs = ModelDBServer.getConnection())
				{
					if (_dbs.openDB() == true)
					{
						// 인자 설정
						_dbs.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						// Only the group id and the login key reach the procedure, so company_id
						// and group_name play no part in a delete.
						_dbs.addParameter("@_group_id", this.group_id);

						// 쿼리 실행
						DataTable _rst_dt = _dbs.execDatatableProcedure("ccp_ShopManagerGroup_ObjDel");

						_rt_val.setResult(_rst_dt);
					}
				}
			}
			catch (Exception _ex)
			{
				// 예외 발생 처리
				AppCore.detectException(_ex.Message, false, false);
			}

			return _rt_val;
		}

		/// <summary>
		/// 현재 객체를 DB Tuple로 저장
		/// </summary>
		/// <returns>처리 결과</returns>
		public ObjProcedureResult saveToDB()
		{
			// Same pattern as deleteToDB: an open failure or an exception returns this unset
			// result instead of throwing.
			ObjProcedureResult _rt_val = new ObjProcedureResult(0);

			try
			{
				using (ModelDBServer.MyDbConnection _dbs = ModelDBServer.getConnection())
				{
					if (_dbs.openDB() == true)
					{
						// 인자 설정
						_dbs.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						_dbs.addParameter("@_company_id", this.company_id);
						// The procedure gets group_id as it stands; whether 0 means a new group is
						// decided on the database side.
						_dbs.addParameter("@_group_id", this.group_id);
						_dbs.addParameter("@_group_name", this.group_name);

						// 쿼리 실행
						DataTable _rst_dt = _dbs.execDatatableProcedure("ccp_ShopManagerGroup_ObjSave");

						_rt_val.setResult(_rst_dt);
					}
				}
			}
			catch (Exception _ex)
			{
				// 예외 발생 처리
				AppCore.detectException(_ex.Message, false, false);
			}

			return _rt_val;
		}
	}
}
