using System;
using System.Linq;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// 고객 주문을 처리하고 처리할 주문 설정 개체.
	/// </summary>
	internal class ObjShopOrderSetup:ObjOrderSetupBase
	{
		/// <summary>
		/// 식별값
		/// </summary>
		override protected int Id { get; set; }

		/// <summary>
		/// 가맹점 id
		/// </summary>
		public int shop_id
		{
			// shop_id is only a view of the inherited Id, so setting either one changes both.
			get { return this.Id; }
			set { this.Id = value; }
		}

		/// <summary>
		/// 개체에 DataRow의 값을 설정한다.
		/// </summary>
		protected override void SetObj(DataRow dr)
		{
			if (dr == null)
			{
				return;
			}
			// Base fields are filled first, then shop_id is read from its own column.
			base.SetObj(dr);

			this.shop_id = KnUtil.getDataRowInt32(dr, "shop_id");
		}

		/// <summary>
		/// 가맹점 설정값을 데이터베이스에 저장한다.
		/// </summary>
		public override ObjProcedureResult SaveToDB(bool isIncludeSub = false, bool isShopCostSetupClear = false, bool isGroupCostSetupClear = false)
		{
			ObjProcedureResult _rt_val = new ObjProcedureResult(0);

			try
			{
				using (ModelDBServer.MyDbConnection _dbs = ModelDBServer.getConnection())
				{
					if (_dbs.openDB() == true)
					{
						// 인자 설정
						_dbs.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						_dbs.addParameter("@_shop_id", this.shop_id);
						_dbs.addParameter("@_additional_cost_flag", this.additional_cost_flag);
						_dbs.addParameter("@_additional_cost", this.additional_cost);
						_dbs.addParameter("@_additional_cost_measure", this.additional_cost_measure);
						_dbs.addParameter("@_additional_cost_memo", this.additional_cost_memo);
						// The parameter name carries a trailing space; it has to match whatever
						// the procedure call layer does with names.
						_dbs.addParameter("@_additional_company_support_amount ", this.additional_company_support_amount);

						// 쿼리 실행
						DataTable _rst_dt = _dbs.execDatatableProcedure("ccp_ShopOrderSetup_ObjSave2");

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
		/// 해당 가맹점의 주문 설정을 데이터 베이스로부터 읽어온다.
		/// </summary>
		/// <param name="tmpId">불러들이고자 하는 ID</param>
		/// <returns>불러오기 성공여부</returns>
		public override bool LoadFromDB(int tmpId)
		{
			// Fields are reset first so that a failed or empty load does not leave values from an
			// earlier shop.
			InitObj();
			try
			{
				using (ModelDBServer.MyDbConnection _dbs = ModelDBServer.getConnection())
				{
					if (_dbs.openDB() == true)
					{
						// 인자 설정
						_dbs.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						_dbs.addParameter("@_shop_id", tmpId);
						// 쿼리 실행
						DataTable _rst_dt = _dbs.execDatatableProcedure("ccp_ShopOrderSetup_ObjLoad");

						// 리턴 값 설정
						if (_rst_dt != null && 0 < _rst_dt.Rows.Count)
						{
							SetObj(_rst_dt.Rows[0]);
						}
						else
						{
							// With no row, the object keeps defaults but takes the asked id, so a
							// later save writes a new setting for that shop.
							this.shop_id = tmpId;
						}
					}
				}
			}
			catch (Exception _ex)
			{
				// 예외 발생 처리
				AppCore.detectException(_ex.Message, false, false);
			}

			// True whenever shop_id is positive, which includes the no-row case, so true does not
			// prove a row was found; an exception after reset gives false.
			return (0 < this.shop_id ? true : false);
		}
	}

}
