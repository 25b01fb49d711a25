/*
 * A map entry for one order's arrival point, holding order and shop ids, state code, departure and
 * arrival coordinates and address text, plus display_index and display_state kept for the map.
 * Instances are built with a display_index and filled from an ObjOrder or a DataRow; neither fill
 * touches display_index or display_state, so those survive refreshes.
 */
using TelsaVan.CompanyUserPc.AppMain;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object {
	/// <summary>
	/// 맵에 표시하기 위한 도착지 오더 클래스 - 기사앱 상태에 따라 색을 다르게 표시한다
	/// </summary>
	class ObjDriverControlArvLocate {

		public DateTime LastDrawTime;

		public long order_id;
		public int shop_id;
		
		public int state_cd;

		public double dpt_locate_crypt_x;
		public double dpt_locate_crypt_y;

		public string arv_locate_name;
		public string arv_locate_address;
		public string arv_locate_alternative_address;
		public double arv_locate_crypt_x;
		public double arv_locate_crypt_y;

		/// <summary>
		/// 배달 오더로 할당된 리스트 번호 - 1부터 시작한다 이게 0이면 미할당 주문
		/// </summary>
		public int display_index;

		/// <summary>
		/// 맵에서 표시하고 있는 기사별 배달오더 상태
		/// </summary>
		public int display_state;

		/// <summary>
		/// Private so outside code must go through the constructor that takes a display_index.
		/// </summary>
		private ObjDriverControlArvLocate() { }

		/// <summary>
		/// 기본 생성자 - display_index 값을 반드시 넣어준다
		/// </summary>
		public ObjDriverControlArvLocate(int _display_index) {
			// InitObj sets display_index to 0, so the assignment must come after it.
			this.InitObj();
			display_index = _display_index;
		}

		//기본 셋팅
		public void InitObj() {
			LastDrawTime = DateTime.MinValue;

			order_id = 0;
			shop_id = 0;

			state_cd = 0;

			dpt_locate_crypt_x = 0;
			dpt_locate_crypt_y = 0;

			arv_locate_name = "";
			arv_locate_address = "";
			arv_locate_alternative_address = "";
			arv_locate_crypt_x = 0;
			arv_locate_crypt_y = 0;

			display_index = 0;
			display_state = 0;
		}

		public void SetObj(ObjOrder obj) {
			// Each copy from an order sets LastDrawTime back to DateTime.MinValue, while the
			// DataRow fill reads it from the row.
			LastDrawTime = DateTime.MinValue;

			order_id = obj.order_id;
			shop_id = obj.shop_id;

			state_cd = obj.state_cd;

			dpt_locate_crypt_x = obj.dpt_locate_crypt_x;
			dpt_locate_crypt_y = obj.dpt_locate_crypt_y;

			arv_locate_name = obj.arv_locate_name;
			arv_locate_address = obj.arv_locate_address;
			arv_locate_alternative_address = obj.arv_locate_alternative_address;
			arv_locate_crypt_x = obj.arv_locate_crypt_x;
			arv_locate_crypt_y = obj.arv_locate_crypt_y;
		}

		//DataRow 데이터를 설정한다.
		public void SetObj(System.Data.DataRow dr) {
			if (null==dr) {
				return;
			}
			// An exception here is logged and swallowed; fields read before the failing column
			// keep their new values and the rest keep old ones.
			try{
				LastDrawTime = Lanlabex.Utility.KnUtil.getDataRowDateTime(dr, "LastDrawTime");

				order_id = Lanlabex.Utility.KnUtil.getDataRowInt64(dr, "order_id");
				shop_id = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "shop_id");

				state_cd = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "state_cd");


				dpt_locate_crypt_x = Lanlabex.Utility.KnUtil.getDataRowDouble(dr, "dpt_locate_crypt_x");
				dpt_locate_crypt_y = Lanlabex.Utility.KnUtil.getDataRowDouble(dr, "dpt_locate_crypt_y");

				arv_locate_name = Lanlabex.Utility.KnUtil.getDataRowString(dr, "arv_locate_name");
				arv_locate_address = Lanlabex.Utility.KnUtil.getDataRowString(dr, "arv_locate_address");
				arv_locate_alternative_address = Lanlabex.Utility.KnUtil.getDataRowString(dr, "arv_locate_alternative_address");
				arv_locate_crypt_x = Lanlabex.Utility.KnUtil.getDataRowDouble(dr, "arv_locate_crypt_x");
				arv_locate_crypt_y = Lanlabex.Utility.KnUtil.getDataRowDouble(dr, "arv_locate_crypt_y");

			}catch(Exception e){
				AppCore.detectException(e.Message);
			}
		}

		
	}
}
