/*
 * Holds the parsed results of three store calls: a response header read from snake_case keys, and
 * a store registration result and a store list read from camelCase keys. Both result classes
 * follow the same pattern: a null or empty response becomes code "9999" with "Empty response", and
 * any other text sets is_success to true before parsing. The store list is nested: "data" is
 * parsed as an object, its "store" array is walked, and each element becomes an
 * ObjExternApiShopFoodTechMapping in res_store_list.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;

namespace TelsaVan.CompanyUserPc.Object {
	/// <summary>
	/// 푸드테크 응답 헤더 오브젝트
	/// </summary>
	public class ObjExternApiFoodTechHeader {
		public string service_code;
		public string copartner_code;
		public string result_code;
		public string result_message;

		/// <summary>
		/// Parses straight away with no empty check, so the caller must pass the text of a JSON
		/// object.
		/// </summary>
		public ObjExternApiFoodTechHeader (string _json_string) {
			JObject json = Newtonsoft.Json.Linq.JObject.Parse(_json_string);
			if (json != null) {
				service_code = KnUtil.getJsonString(json, "service_code");
				copartner_code = KnUtil.getJsonString(json, "copartner_code");
				result_code = KnUtil.getJsonString(json, "result_code");
				result_message = KnUtil.getJsonString(json, "result_message");
			}
		}

	}

	/// <summary>
	/// 푸드테크 가게 등록 처리 결과 오브젝트
	/// </summary>
	public class ObjExternApiFoodTechStoreRegRes {
		/// <summary>
		/// True for any non-empty response, whatever result_code says.
		/// </summary>
		public bool is_success;
		public string result_code;
		public string result_message;

		/// <summary>
		/// result_code is not assigned here and stays null.
		/// </summary>
		public ObjExternApiFoodTechStoreRegRes (bool _is_success, String _result_message = "") {
			is_success = _is_success;
			result_message = _result_message;
		}

		public ObjExternApiFoodTechStoreRegRes (string _res_string = "") {
			if (_res_string != null && 0 < _res_string.Length) {
				is_success = true;
				result_code = "";
				result_message = "";
				parsingResponseString(_res_string);
			}
			else {
				is_success = false;
				result_code = "9999";
				result_message = "Empty response";
			}
		}

		private void parsingResponseString (string _res_string) {
			JObject json = Newtonsoft.Json.Linq.JObject.Parse(_res_string);
			if (json != null) {
				// The keys here are camelCase ("resultCode"), unlike the header class's
				// "result_code".
				result_code = KnUtil.getJsonString(json, "resultCode");
				result_message = KnUtil.getJsonString(json, "resultMessage");
			}
		}
	}

	/// <summary>
	/// 푸드테크 가게 리스트 처리 결과 오브젝트
	/// </summary>
	public class ObjExternApiFoodTechStoreSearchRes {
		public bool is_success;
		public string result_code;
		public string result_message;
		public ArrayList res_store_list = new ArrayList();

		public ObjExternApiFoodTechStoreSearchRes (bool _is_success, String _result_message = "") {
			is_success = _is_success;
			result_message = _result_message;
		}

		public ObjExternApiFoodTechStoreSearchRes (string _res_string = "") {
			if (_res_string != null && 0 < _res_string.Length) {
				is_success = true;
				result_code = "";
				result_message = "";
				parsingResponseString(_res_string);
			}
			else {
				is_success = false;
				result_code = "9999";
				result_message = "Empty response";
			}
		}

		private void parsingResponseString (string _res_string) {
			// Cleared first so that a repeated parse never mixes in stores from an earlier
			// response.
			res_store_list.Clear();
			JObject json = Newtonsoft.Json.Linq.JObject.Parse(_res_string);
			if (json != null) {
				result_code = KnUtil.getJsonString(json, "resultCode");
				result_message = KnUtil.getJsonString(json, "resultMessage");
				// Success in this response is the exact code "0000"; any other code leaves
				// res_store_list empty.
				if (result_code != null && 0 < result_code.Length && result_code.Equals("0000")) {
					// "data" is read as text and parsed into its own JObject before "store" is
					// read, so the store array sits one level below the top.
					string deliveryStoreList = KnUtil.getJsonString(json, "data");
					if (deliveryStoreList != null && 0 < deliveryStoreList.Length) {
						JObject data_json = Newtonsoft.Json.Linq.JObject.Parse(deliveryStoreList);
						if (data_json != null) {
							string shop_str_arr = KnUtil.getJsonString(data_json, "store");
							if (shop_str_arr != null && 0 < shop_str_arr.Length) {
								// Each array element must be a JSON object, because the foreach
								// casts it to JObject.
								foreach (JObject store in Newtonsoft.Json.Linq.JArray.Parse(shop_str_arr)) {
									ObjExternApiShopFoodTechMapping obj_item = new ObjExternApiShopFoodTechMapping();
									if (obj_item != null) {
										obj_item.initObj();
										obj_item.SHOP_CODE = KnUtil.getJsonString(store, "deliveryStoreCode");
										obj_item.SHOP_NM = KnUtil.getJsonString(store, "storeName");
										obj_item.SAUP_NO = KnUtil.getJsonString(store, "businessNo");
										obj_item.REP_NM = KnUtil.getJsonString(store, "representName");
										obj_item.SHOP_TEL = KnUtil.getJsonString(store, "storeTelNo");

										obj_item.SHOP_ADDR1 = KnUtil.getJsonString(store, "storeAddress");
										obj_item.SHOP_ADDR2 = KnUtil.getJsonString(store, "storeAddressDetail");
										// No third address value is read, so this is set to "".
										obj_item.SHOP_ADDR3 = "";
										res_store_list.Add(obj_item);
									}
								}
							}
						}
					}
				}
			}
		}



	}
}
