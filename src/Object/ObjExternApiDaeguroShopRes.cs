/*
 * Holds the results of three shop calls: a single-shop lookup, a shop registration and a shop
 * list. Each is filled from a JSON response string using Newtonsoft JObject and
 * KnUtil.getJsonString. The registration and list classes decide success in their string
 * constructor: a null or empty response sets code "9999" with "Empty response", and any other text
 * sets is_success to true and then parses. The list class turns each element of the "shops" array
 * into an ObjExternApiShopDaeguroMapping and adds it to res_store_list.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;

namespace TelsaVan.CompanyUserPc.Object {
	/// <summary>
	/// 대구 가게 조회 결과 오브젝트
	/// </summary>
	public class ObjExternApiDaeguroShopCheckRes {
		public string RESULT_CODE;
		public string RESULT_MSG;
		public string POS_NO;
		public String SHOP_NAME;
		public String SHOP_ADDR;
		public String SHOP_ADDR_DETAIL;
		public String SHOP_REG_NO;
		public String SHOP_USE_GBN;
		public String SHOP_TELNO;

		/// <summary>
		/// Every field starts as an empty string, so a reader sees "" rather than null for any
		/// value that no response has filled.
		/// </summary>
		public ObjExternApiDaeguroShopCheckRes () {
			RESULT_CODE = "";
			RESULT_MSG = "";
			POS_NO = "";
			SHOP_NAME = "";
			SHOP_ADDR = "";
			SHOP_ADDR_DETAIL = "";
			SHOP_REG_NO = "";
			SHOP_USE_GBN = "";
			SHOP_TELNO = "";
		}

		/// <summary>
		/// Reads each value by the exact key spelling given here, such as "resulT_CODE".
		/// JObject.Parse throws on text that is not a JSON object, and nothing here catches it.
		/// </summary>
		private void parsingResponseString (string _res_string) {
			JObject json = Newtonsoft.Json.Linq.JObject.Parse(_res_string);
			if (json != null) {
				RESULT_CODE = KnUtil.getJsonString(json, "resulT_CODE");
				RESULT_MSG = KnUtil.getJsonString(json, "resulT_MSG");
				POS_NO = KnUtil.getJsonString(json, "poS_NO");
				SHOP_NAME = KnUtil.getJsonString(json, "shoP_NAME");
				SHOP_ADDR = KnUtil.getJsonString(json, "shoP_ADDR");
				SHOP_ADDR_DETAIL = KnUtil.getJsonString(json, "shoP_ADDR_DETAIL");
				SHOP_REG_NO = KnUtil.getJsonString(json, "shoP_REG_NO");
				SHOP_USE_GBN = KnUtil.getJsonString(json, "shoP_USE_GBN");
				SHOP_TELNO = KnUtil.getJsonString(json, "shoP_TELNO");
			}
		}

	}

	/// <summary>
	/// 대구 가게 등록 처리 결과 오브젝트
	/// </summary>
	public class ObjExternApiDaeguroShopRegRes {
		/// <summary>
		/// True once a non-empty response has been received, even when RESULT_CODE reports a
		/// failure, so callers must check RESULT_CODE as well.
		/// </summary>
		public bool is_success;
		public string RESULT_CODE;
		public string RESULT_MSG;
		public string RESULT_MAPPING_CODE;

		/// <summary>
		/// Builds a result directly, without parsing. RESULT_CODE is not assigned here and stays
		/// null.
		/// </summary>
		public ObjExternApiDaeguroShopRegRes (bool _is_success, String _result_message = "",
			String _result_mapping_code = "") {
			is_success = _is_success;
			RESULT_MSG = _result_message;
			RESULT_MAPPING_CODE = _result_mapping_code;
		}

		/// <summary>
		/// Example: null or "" gives is_success false and RESULT_CODE "9999". A JSON object text
		/// gives is_success true, with the codes taken from the JSON. A parse exception passes out
		/// of the constructor.
		/// </summary>
		public ObjExternApiDaeguroShopRegRes (string _res_string = "") {
			if (_res_string != null && 0 < _res_string.Length) {
				is_success = true;
				RESULT_CODE = "";
				RESULT_MSG = "";
				RESULT_MAPPING_CODE = "";
				parsingResponseString(_res_string);
			}
			else {
				is_success = false;
				RESULT_CODE = "9999";
				RESULT_MSG = "Empty response";
				RESULT_MAPPING_CODE = "";
			}
		}

		private void parsingResponseString (string _res_string) {
			JObject json = Newtonsoft.Json.Linq.JObject.Parse(_res_string);
			if (json != null) {
				RESULT_CODE = KnUtil.getJsonString(json, "resulT_CODE");
				RESULT_MSG = KnUtil.getJsonString(json, "resulT_MSG");
				RESULT_MAPPING_CODE = KnUtil.getJsonString(json, "resulT_MAPPING_CODE");
			}
		}
	}

	/// <summary>
	/// 대구 가게 리스트 처리 결과 오브젝트
	/// </summary>
	public class ObjExternApiDaeguroShopSearchRes {
		public bool is_success;
		public string RESULT_CODE;
		public string RESULT_MSG;
		/// <summary>
		/// Filled only by parsingResponseString. It stays empty when the code is not "00" or the
		/// shops value is missing.
		/// </summary>
		public ArrayList res_store_list = new ArrayList();

		/// <summary>
		/// In this constructor RESULT_CODE stays null and the list stays empty.
		/// </summary>
		public ObjExternApiDaeguroShopSearchRes (bool _is_success, String _result_message = "") {
			is_success = _is_success;
			RESULT_MSG = _result_message;
		}

		public ObjExternApiDaeguroShopSearchRes (string _res_string = "") {
			if (_res_string != null && 0 < _res_string.Length) {
				is_success = true;
				RESULT_CODE = "";
				RESULT_MSG = "";
				parsingResponseString(_res_string);
			}
			else {
				is_success = false;
				RESULT_CODE = "9999";
				RESULT_MSG = "Empty response";
			}
		}

		private void parsingResponseString (string _res_string) {
			// Cleared first so that a repeated parse never keeps stores from an earlier response.
			res_store_list.Clear();
			JObject json = Newtonsoft.Json.Linq.JObject.Parse(_res_string);
			if (json != null) {
				RESULT_CODE = KnUtil.getJsonString(json, "resulT_CODE");
				RESULT_MSG = KnUtil.getJsonString(json, "resulT_MSG");
				// Only the exact code "00" counts as success here; "0" or "000" leave the list
				// empty.
				if (RESULT_CODE != null && 0 < RESULT_CODE.Length && RESULT_CODE.Equals("00")) {
					// The shops value is read as text and parsed again as a JSON array. Each
					// element must be a JSON object, because the foreach casts it to JObject.
					string shop_str_arr = KnUtil.getJsonString(json, "shops");
					if (shop_str_arr != null && 0 < shop_str_arr.Length) {
						foreach (JObject store in Newtonsoft.Json.Linq.JArray.Parse(shop_str_arr)) {
							ObjExternApiShopDaeguroMapping obj_item = new ObjExternApiShopDaeguroMapping();
							if (obj_item != null) {
								obj_item.initObj();
								// The response carries no shop code, so this is set to "" after
								// initObj.
								obj_item.SHOP_CODE = "";
								obj_item.POS_NO = KnUtil.getJsonString(store, "poS_NO");
								obj_item.SHOP_NAME = KnUtil.getJsonString(store, "shoP_NAME");
								obj_item.SHOP_ADDR = KnUtil.getJsonString(store, "shoP_ADDR");
								obj_item.SHOP_ADDR_DETAIL = KnUtil.getJsonString(store, "shoP_ADDR_DETAIL");
								obj_item.SHOP_REG_NO = KnUtil.getJsonString(store, "shoP_REG_NO");
								obj_item.SHOP_MAPPING_CODE = KnUtil.getJsonString(store, "shoP_MAPPING_CODE");
								obj_item.SHOP_USE_GBN = KnUtil.getJsonString(store, "shoP_USE_GBN");
								obj_item.SHOP_TELNO = KnUtil.getJsonString(store, "shoP_TELNO");
								res_store_list.Add(obj_item);
							}
						}
					}
				}
			}
		}
	}
}
