using System;
using System.Linq;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
	/// <summary>
	/// 가맹점 빠른 배송 비용 정보
	/// </summary>
	public class ObjShopOrderFastDeliveryCost
	{
		public int shop_cost_fast_amount;					// 빠른 배송 비용
		public int shop_cost_fast_time;						// 빠른 배송 시간
		public int shop_cost_fast_flag;						// 빠른 배송 사용 구분
		public string shop_cost_fast_message;				// 에러 발생시 에러 메시지

		
		/// <summary>
		/// 생성자. 초기화 함수를 수행한다.
		/// </summary>
		public ObjShopOrderFastDeliveryCost()
		{
			this.initObj();
		}

		/// <summary>
		/// 개체를 초기화한다.
		/// </summary>
		public void initObj()
		{
			this.shop_cost_fast_amount = 0;
			this.shop_cost_fast_time = 0;
			this.shop_cost_fast_flag = 0;
			this.shop_cost_fast_message = "";
		}

		/// <summary>
		/// 지정한 data row로 개체 값을 설정한다.
		/// </summary>
		/// <param name="_dr">값을 설정할 datarow</param>
		public void setObj(DataRow _dr)
		{
			if (_dr == null)
			{
				return;
			}
			// 예외 설정
			try
			{
				// A read error is logged and swallowed, so fields set before the failing column
				// keep their new values and the rest keep old ones.
				this.shop_cost_fast_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_amount");
				this.shop_cost_fast_time = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_time");
				this.shop_cost_fast_flag = KnUtil.getDataRowInt32(_dr, "shop_cost_fast_flag");
				this.shop_cost_fast_message = KnUtil.getDataRowString(_dr, "shop_cost_fast_message");
			}
			catch (Exception _ex)
			{
				AppCore.detectException(_ex.Message, false, false);
			}
		}

		/// <summary>
		/// 가맹점의 빠른 배송 비용을 DB로부터 읽어온다.
		/// </summary>
		/// <param name="_shop_id">가맹점 ID</param>
		/// <param name="_distance">거리</param>
		/// <returns>불러들이기 여부</returns>
		public bool loadShopOrderFastDeliveryCostFromDB(int _shop_id, int _distance)
		{
			try
			{
				using (ModelDBServer.MyDbConnection _dbs = ModelDBServer.getConnection())
				{
					if (_dbs.openDB() == true)
					{
						// 인자 설정
						_dbs.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						_dbs.addParameter("@_shop_id", _shop_id);
						_dbs.addParameter("@_distance", _distance);
						// 쿼리 실행
						DataTable _rst_dt = _dbs.execDatatableProcedure("ccp_Shop_OrderDeliveryFastCostGet");

						// 리턴 값 설정
						if (_rst_dt != null && 0 < _rst_dt.Rows.Count)
						{
							// Only the first row is used; with no rows the fields stay as they
							// were before the call.
							setObj(_rst_dt.Rows[0]);
						}
					}
				}
			}
			catch (Exception _ex)
			{
				// 예외 발생 처리
				AppCore.detectException(_ex.Message, false, false);
				// An exception returns false at once, even when the message is empty.
				return false;
			}

			// Success is judged only by an empty message, so with no rows and an empty message
			// this still returns true.
			return (0 < shop_cost_fast_message.Length ? false : true);
		}
	}
}
