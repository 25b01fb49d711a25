/*
 * Holds one area-based delivery cost rule: a named area with its polygon text, a cost type code,
 * the costs themselves, and the company-support and shop-fee amounts. It moves those values
 * between a DataTable row for display, a DataRow read back from the database, and stored-procedure
 * parameters. The same field set is saved, deleted or copied for three kinds of owner: a company,
 * a shop or a shop management group. Each database call opens its own connection, sends the login
 * key, and reports its outcome through an ObjProcedureResult. A static helper turns polygon text
 * into a JSON array of lat/lng points.
 */
using System;
using System.Data;
using System.Net.Json;

using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryCostByArea
    {
        /// <summary>
        /// Identity of the rule. The list class matches entries on it, and every Add, Del and Copy
        /// call sends it to its procedure.
        /// </summary>
        public long nid = 0;

        public string arv_area_name = "";
        /// <summary>
        /// Sent unchanged to the add procedures. GetDaumJsonStringFromGeographyPolygonString can
        /// turn text of the POLYGON form into lat/lng JSON.
        /// </summary>
        public string arv_area_polygon_string = "";

        /// <summary>
        /// GetDeliveryCostApplyTypeString gives a label only for 0 and 1; any other code shows as
        /// an empty string.
        /// </summary>
        public int delivery_cost_apply_type_cd = 0;
        public int delivery_cost = 0;
        public int delivery_additional_cost = 0;

        public int company_support_amount = 0;
        public int company_support_add_amount = 0;
        public int company_support_amount_type_cd = 0;
        public int shop_order_fee = 0;
        public int shop_order_fee_measure = 0;
        public int shop_order_add_fee = 0;
        public int shop_order_add_fee_measure = 0;
        public int shop_cost_company_take_amount = 0;

        /// <summary>
        /// Sets every field back to the value its initializer gives, so one instance can be reused
        /// as if newly built.
        /// </summary>
        public void InitObj()
        {
            nid = 0;
            arv_area_name = "";
            arv_area_polygon_string = "";
            delivery_cost_apply_type_cd = 0;
            delivery_cost = 0;
            delivery_additional_cost = 0;
            company_support_amount = 0;
            company_support_add_amount = 0;
            company_support_amount_type_cd = 0;
            shop_order_fee = 0;
            shop_order_fee_measure = 0;
            shop_order_add_fee = 0;
            shop_order_add_fee_measure = 0;
            shop_cost_company_take_amount = 0;
        }

        /// <summary>
        /// Adds one column for each field, plus source_object, by calling insureTableColumn once
        /// per name. It must run on a table before SetTableData writes rows for it, because the
        /// DataRow indexer throws when a named column does not exist.
        /// </summary>
        public static void MakeTableSchema(ref DataTable dt)
        {
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "nid", typeof(Int64));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "arv_area_name", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "arv_area_polygon_string", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "delivery_cost_apply_type_cd", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "delivery_cost", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "delivery_additional_cost", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "company_support_amount", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "company_support_add_amount", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "company_support_amount_type_cd", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "shop_order_fee", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "shop_order_fee_measure", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "shop_order_add_fee", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "shop_order_add_fee_measure", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "shop_cost_company_take_amount", typeof(Int32));

            // Holds a reference to the whole object, so a row picked in a grid can lead back to
            // the instance that filled it.
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "source_object", typeof(object));
        }

        /// <summary>
        /// Writes every field into the row under the column names MakeTableSchema creates.
        /// source_object receives the instance itself, so later edits to obj show through that
        /// cell. A null obj throws at the first line.
        /// </summary>
        public static void SetTableData(ref DataRow dr, ObjDeliveryCostByArea obj)
        {
            dr["nid"] = obj.nid;
            dr["arv_area_name"] = obj.arv_area_name;
            dr["arv_area_polygon_string"] = obj.arv_area_polygon_string;
            dr["delivery_cost_apply_type_cd"] = obj.delivery_cost_apply_type_cd;
            dr["delivery_cost"] = obj.delivery_cost;
            dr["delivery_additional_cost"] = obj.delivery_additional_cost;
            dr["company_support_amount"] = obj.company_support_amount;
            dr["company_support_add_amount"] = obj.company_support_add_amount;
            dr["company_support_amount_type_cd"] = obj.company_support_amount_type_cd;
            dr["shop_order_fee"] = obj.shop_order_fee;
            dr["shop_order_fee_measure"] = obj.shop_order_fee_measure;
            dr["shop_order_add_fee"] = obj.shop_order_add_fee;
            dr["shop_order_add_fee_measure"] = obj.shop_order_add_fee_measure;
            dr["shop_cost_company_take_amount"] = obj.shop_cost_company_take_amount;
            dr["source_object"] = obj;

        }

        /// <summary>
        /// Checks run in order and the first failure wins. An empty name is reported even when
        /// delivery_cost is also 0, and a null return means both checks passed. Only these two
        /// fields are checked; a negative delivery_cost passes.
        /// </summary>
        public string GetSaveValidCheckMessage()
        {
            if (arv_area_name.Length == 0)
            {
                return "구역이름 입력 해 주십시오";
            }
            else if (delivery_cost == 0)
            {
                return "적용할 일반요금 값을 입력 해 주십시오";
            }

            return null;
        }

        /// <summary>
        /// Copies every field from obj into this instance, nid included, and keeps this reference.
        /// The list's AddObj relies on this to update an existing entry in place, so anything
        /// already holding that entry sees the new values. A null obj throws.
        /// </summary>
        public void SetObj(ObjDeliveryCostByArea obj)
        {
            nid = obj.nid;
            arv_area_name = obj.arv_area_name;
            arv_area_polygon_string = obj.arv_area_polygon_string;
            delivery_cost_apply_type_cd = obj.delivery_cost_apply_type_cd;
            delivery_cost = obj.delivery_cost;
            delivery_additional_cost = obj.delivery_additional_cost;	
            company_support_amount = obj.company_support_amount;
            company_support_add_amount = obj.company_support_add_amount;
            company_support_amount_type_cd = obj.company_support_amount_type_cd;
            shop_order_fee = obj.shop_order_fee;
            shop_order_fee_measure = obj.shop_order_fee_measure;
            shop_order_add_fee = obj.shop_order_add_fee;
            shop_order_add_fee_measure = obj.shop_order_add_fee_measure;
            shop_cost_company_take_amount = obj.shop_cost_company_take_amount;
        }

        /// <summary>
        /// Fills the fields from a database row, reading the same column names that MakeTableSchema
        /// defines.
        /// </summary>
        public void SetObj(DataRow dr)
        {
            // A null row leaves every field as it was, with no error raised.
            if (dr == null) return;
            try
            {
                nid = KnUtil.getDataRowInt64(dr, "nid");
                arv_area_name = KnUtil.getDataRowString(dr, "arv_area_name");
                arv_area_polygon_string = KnUtil.getDataRowString(dr, "arv_area_polygon_string");
                delivery_cost_apply_type_cd = KnUtil.getDataRowInt32(dr, "delivery_cost_apply_type_cd");
                delivery_cost = KnUtil.getDataRowInt32(dr, "delivery_cost");
                delivery_additional_cost = KnUtil.getDataRowInt32(dr, "delivery_additional_cost");
                company_support_amount = KnUtil.getDataRowInt32(dr, "company_support_amount");
                company_support_add_amount = KnUtil.getDataRowInt32(dr, "company_support_add_amount");
                company_support_amount_type_cd = KnUtil.getDataRowInt32(dr, "company_support_amount_type_cd");
                shop_order_fee = KnUtil.getDataRowInt32(dr, "shop_order_fee");
                shop_order_fee_measure = KnUtil.getDataRowInt32(dr, "shop_order_fee_measure");
                shop_order_add_fee = KnUtil.getDataRowInt32(dr, "shop_order_add_fee");
                shop_order_add_fee_measure = KnUtil.getDataRowInt32(dr, "shop_order_add_fee_measure");
                shop_cost_company_take_amount = KnUtil.getDataRowInt32(dr, "shop_cost_company_take_amount");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

        }

        /// <summary>
        /// Saves this rule for a company by calling ccp_CompanyDeliveryCostByArea_ObjAdd3 with nid,
        /// the company id and every value field. The caller checks the returned result.
        /// </summary>
        public ObjProcedureResult AddCompanyDeliveryCostByAreaToDB(int companyId)
        {
            // NoResult is what the caller gets back if the connection does not open or an
            // exception is caught. Only a completed procedure call replaces it through setResult.
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                // The using block disposes the connection on every path, including when an
                // exception leaves the try.
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        // Each procedure in this class receives the logged-in user's key as its
                        // first parameter.
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_nid", nid);
                        dbConn.addParameter("@_company_id", companyId);

                        dbConn.addParameter("@_arv_area_name", arv_area_name);
                        dbConn.addParameter("@_arv_area_polygon_string", arv_area_polygon_string);
                        dbConn.addParameter("@_delivery_cost_apply_type_cd", delivery_cost_apply_type_cd);
                        dbConn.addParameter("@_delivery_cost", delivery_cost);
                        dbConn.addParameter("@_delivery_additional_cost", delivery_additional_cost);
                        dbConn.addParameter("@_company_support_amount", company_support_amount);
                        dbConn.addParameter("@_company_support_add_amount", company_support_add_amount);
                        dbConn.addParameter("@_company_support_amount_type_cd", company_support_amount_type_cd);
                        dbConn.addParameter("@_shop_order_fee", shop_order_fee);
                        dbConn.addParameter("@_shop_order_fee_measure", shop_order_fee_measure);
                        dbConn.addParameter("@_shop_order_add_fee", shop_order_add_fee);
                        dbConn.addParameter("@_shop_order_add_fee_measure", shop_order_add_fee_measure);
                        dbConn.addParameter("@_shop_cost_company_take_amount", shop_cost_company_take_amount);

                        // The returned table is handed to setResult, which turns it into the
                        // outcome the caller reads.
                        DataTable dt = dbConn.execDatatableProcedure("ccp_CompanyDeliveryCostByArea_ObjAdd3");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Removes the company rule identified by nid together with companyId. None of the value
        /// fields are sent.
        /// </summary>
        public ObjProcedureResult DelCompanyDeliveryCostByAreaFromDB(int companyId)
        {
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_nid", nid);
                        dbConn.addParameter("@_company_id", companyId);
 
                        DataTable dt = dbConn.execDatatableProcedure("ccp_CompanyDeliveryCostByArea_ObjDel");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Asks the copy procedure to copy the rule selected by nid from company srcCompayId to a
        /// target given as a type code and an id. The meaning of those codes is decided by the
        /// procedure.
        /// </summary>
        public ObjProcedureResult CopyCompanyDeliveryCostByAreaToOtherFromDB(int srcCompayId, int desObjectType, int desObjectId)
        {
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // The copy procedures take the rule's id as @_sel_nid instead of @_nid.
                        dbConn.addParameter("@_sel_nid", nid);
                        dbConn.addParameter("@_src_compay_id", srcCompayId);
                        dbConn.addParameter("@_des_object_type", desObjectType);
                        dbConn.addParameter("@_des_object_id", desObjectId);

                        DataTable dt = dbConn.execDatatableProcedure("ccp_CompanyDeliveryCostByArea_CopyToOther");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Same save path as the company version, but keyed by shopId and sent to the shop
        /// procedure.
        /// </summary>
        public ObjProcedureResult AddShopDeliveryCostByAreaToDB(int shopId)
        {
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_nid", nid);
                        dbConn.addParameter("@_shop_id", shopId);

                        dbConn.addParameter("@_arv_area_name", arv_area_name);
                        dbConn.addParameter("@_arv_area_polygon_string", arv_area_polygon_string);
                        dbConn.addParameter("@_delivery_cost_apply_type_cd", delivery_cost_apply_type_cd);
                        dbConn.addParameter("@_delivery_cost", delivery_cost);
                        dbConn.addParameter("@_delivery_additional_cost", delivery_additional_cost);
                        dbConn.addParameter("@_company_support_amount", company_support_amount);
                        dbConn.addParameter("@_company_support_add_amount", company_support_add_amount);
                        dbConn.addParameter("@_company_support_amount_type_cd", company_support_amount_type_cd);
                        dbConn.addParameter("@_shop_order_fee", shop_order_fee);
                        dbConn.addParameter("@_shop_order_fee_measure", shop_order_fee_measure);
                        dbConn.addParameter("@_shop_order_add_fee", shop_order_add_fee);
                        dbConn.addParameter("@_shop_order_add_fee_measure", shop_order_add_fee_measure);
                        dbConn.addParameter("@_shop_cost_company_take_amount", shop_cost_company_take_amount);

                        DataTable dt = dbConn.execDatatableProcedure("ccp_ShopDeliveryCostByArea_ObjAdd3");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Removes the shop rule identified by nid and shopId.
        /// </summary>
        public ObjProcedureResult DelShopDeliveryCostByAreaFromDB(int shopId)
        {
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_nid", nid);
                        dbConn.addParameter("@_shop_id", shopId);

                        DataTable dt = dbConn.execDatatableProcedure("ccp_ShopDeliveryCostByArea_ObjDel");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Copies the rule selected by nid from shop srcShopId to the target type and id.
        /// </summary>
        public ObjProcedureResult CopyShopDeliveryCostByAreaToOtherFromDB(int srcShopId, int desObjectType, int desObjectId)
        {
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_sel_nid", nid);
                        dbConn.addParameter("@_src_shop_id", srcShopId);
                        dbConn.addParameter("@_des_object_type", desObjectType);
                        dbConn.addParameter("@_des_object_id", desObjectId);

                        DataTable dt = dbConn.execDatatableProcedure("ccp_ShopDeliveryCostByArea_CopyToOther");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Same save path, keyed by groupId and sent to the shop management group procedure.
        /// </summary>
        public ObjProcedureResult AddShopManagementGroupDeliveryCostByAreaToDB(int groupId)
        {
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_nid", nid);
                        dbConn.addParameter("@_group_id", groupId);

                        dbConn.addParameter("@_arv_area_name", arv_area_name);
                        dbConn.addParameter("@_arv_area_polygon_string", arv_area_polygon_string);
                        dbConn.addParameter("@_delivery_cost_apply_type_cd", delivery_cost_apply_type_cd);
                        dbConn.addParameter("@_delivery_cost", delivery_cost);
                        dbConn.addParameter("@_delivery_additional_cost", delivery_additional_cost);
                        dbConn.addParameter("@_company_support_amount", company_support_amount);
                        dbConn.addParameter("@_company_support_add_amount", company_support_add_amount);
                        dbConn.addParameter("@_company_support_amount_type_cd", company_support_amount_type_cd);
                        dbConn.addParameter("@_shop_order_fee", shop_order_fee);
                        dbConn.addParameter("@_shop_order_fee_measure", shop_order_fee_measure);
                        dbConn.addParameter("@_shop_order_add_fee", shop_order_add_fee);
                        dbConn.addParameter("@_shop_order_add_fee_measure", shop_order_add_fee_measure);
                        dbConn.addParameter("@_shop_cost_company_take_amount", shop_cost_company_take_amount);

                        DataTable dt = dbConn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByArea_ObjAdd3");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Removes the group rule identified by nid and groupId.
        /// </summary>
        public ObjProcedureResult DelShopManagementGroupDeliveryCostByAreaFromDB(int groupId)
        {
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_nid", nid);
                        dbConn.addParameter("@_group_id", groupId);

                        DataTable dt = dbConn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByArea_ObjDel");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Copies the rule selected by nid from group srcGroupId to the target type and id.
        /// </summary>
        public ObjProcedureResult CopyShopManagementGroupDeliveryCostByAreaToOtherFromDB(int srcGroupId, int desObjectType, int desObjectId)
        {
            ObjProcedureResult result = new ObjProcedureResult(ProcessResult.NoResult);
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbConn.addParameter("@_sel_nid", nid);
                        dbConn.addParameter("@_src_group_id", srcGroupId);
                        dbConn.addParameter("@_des_object_type", desObjectType);
                        dbConn.addParameter("@_des_object_id", desObjectId);

                        DataTable dt = dbConn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByArea_CopyToOther");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Maps delivery_cost_apply_type_cd to its display label. Only codes 0 and 1 are mapped;
        /// any other value yields an empty string.
        /// </summary>
        public static string GetDeliveryCostApplyTypeString(int deliveryCostApplyTypeCd)
        {
            string retV = "";
            switch(deliveryCostApplyTypeCd)
            {
                case 0: retV = "고정"; break;
                case 1: retV = "추가"; break;
                default: break;
            }
            return retV;
	    }

        /// <summary>
        /// Turns polygon text into a JSON array of {lat, lng} objects. A null argument throws at
        /// the first Replace.
        /// </summary>
        public static string GetDaumJsonStringFromGeographyPolygonString(string geographyPolygonString)
        {
            // Removing the keyword and every parenthesis leaves only comma-separated "x y" pairs.
            // For example, "POLYGON ((127.0 37.5, 127.1 37.5, 127.1 37.6, 127.0 37.5))" becomes "
            // 127.0 37.5, 127.1 37.5, 127.1 37.6, 127.0 37.5".
            geographyPolygonString = geographyPolygonString.Replace("POLYGON", "");
            geographyPolygonString = geographyPolygonString.Replace("(", "");
            geographyPolygonString = geographyPolygonString.Replace(")", "");

            JsonArrayCollection jArr = new JsonArrayCollection();
            if (jArr != null)
            {
                // With the example above, splitting on commas gives four pairs. The loop converts
                // the first three, and the last, which repeats the first point, is not emitted.
                string[] arrA = geographyPolygonString.Split(',');
                for (int i = 0; i < arrA.Length - 1; i++) // 제일 마지막 문자열은 버림
                {
                    // Trim removes the space after each comma, so " 127.1 37.5" splits into
                    // exactly "127.1" and "37.5". A piece with fewer than two parts is skipped.
                    string[] arrB = arrA[i].Trim().Split(' ');

                    if (arrB != null && arrB.Length > 1)
                    {
                        JsonObjectCollection jObj = new JsonObjectCollection();
                        if (jObj != null)
                        {
                            // The first number of a pair becomes lng and the second becomes lat.
                            // In the example, "127.1 37.5" yields lat 37.5 and lng 127.1.
                            jObj.Add(new JsonNumericValue("lat", KnUtil.parseDouble(arrB[1])));
                            jObj.Add(new JsonNumericValue("lng", KnUtil.parseDouble(arrB[0])));
                        }

                        jArr.Add(jObj);
                    }
                }
            }

            return jArr.ToString();
        }
    }
}
