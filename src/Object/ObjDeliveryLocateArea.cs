/*
 * Represents one delivery area, a named polygon with an info flag, and stores it under a company,
 * shop, shop management group or driver through stored procedures. Each Add, Del and Copy method
 * opens its own connection and sends the login key with this area's nid and an owner id. It then
 * turns the returned table into an ObjProcedureResult, so a failed open or a caught exception
 * returns the default (0, 0, "") result. SetObj fills the fields either from a query row or from
 * another instance. MakeTableSchema and SetTableData put an area into a display table along with a
 * reference to the instance. Two static helpers turn a cost apply code into its label and turn
 * polygon text into a JSON array of lat/lng points.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;
using System.Net.Json;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryLocateArea
    {
        public long nid;                // nid
        /// <summary>
        /// area_cd is written to display rows, but neither SetObj overload reads or copies it, so
        /// it keeps whatever value it already had.
        /// </summary>
        public long area_cd;             // 회사,가맹점에 설정된 배달 거리별 가격의 배송비 설정지점에 대한 배달 배달비 부과주소 번호
        public string arv_area_name;     // 배송지역역명
        /// <summary>
        /// Polygon in text form, read from rows and sent unchanged by the Add methods.
        /// GetDaumJsonStringFromGeographyPolygonString parses it as "POLYGON ((x y, x y, ...))".
        /// </summary>
        public string arv_area_polygon_string;     // 배송지역 폴리곤문자열
        public int arv_area_info_flag;  // 배송지역정보 플래그

        /// <summary>
        /// Resets every field, area_cd included. Within this class, this is the only method that
        /// assigns area_cd.
        /// </summary>
        public void InitObj()
        {
            this.nid = 0;
            this.area_cd = 0;
            this.arv_area_name = "";
            this.arv_area_polygon_string = "";
            this.arv_area_info_flag = 0;
        }
                
        /// <summary>
        /// Adds the six columns that SetTableData fills. SetTableData uses the DataRow indexer
        /// directly, which throws for a column name the table lacks, so this must run on the table
        /// first.
        /// </summary>
        public static void MakeTableSchema(ref DataTable desTable)
        {
            KnUtil.insureTableColumn(ref desTable, "nid", typeof(long));
            KnUtil.insureTableColumn(ref desTable, "area_cd", typeof(long));
            KnUtil.insureTableColumn(ref desTable, "arv_area_name", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "arv_area_polygon_string", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "arv_area_info_flag", typeof(int));
            // Object-typed column that holds the instance itself, so code holding the row can
            // reach the ObjDeliveryLocateArea it was built from.
            KnUtil.insureTableColumn(ref desTable, "source_object", typeof(object));
        }

        public static void SetTableData(ref DataRow desRow, ObjDeliveryLocateArea srcObj)
        {
            // The row keeps a reference to srcObj, but the other columns are copies of its values.
            // Later edits to srcObj show up in those columns only after this method runs again.
            desRow["nid"] = srcObj.nid;
            desRow["area_cd"] = srcObj.area_cd;
            desRow["arv_area_name"] = srcObj.arv_area_name;
            desRow["arv_area_polygon_string"] = srcObj.arv_area_polygon_string;
            desRow["arv_area_info_flag"] = srcObj.arv_area_info_flag;
            desRow["source_object"] = srcObj;
        }

        /// <summary>
        /// Copies nid, name, polygon and info flag from obj, leaving area_cd as it was.
        /// ObjDeliveryLocateAreaList.AddObj uses this to overwrite a stored entry that has the same
        /// nid. A null obj throws at the first read.
        /// </summary>
        public void SetObj(ObjDeliveryLocateArea obj)
        {
            this.nid = obj.nid;
            this.arv_area_name = obj.arv_area_name;
            this.arv_area_polygon_string = obj.arv_area_polygon_string;
            this.arv_area_info_flag = obj.arv_area_info_flag;
        }

        public void SetObj(DataRow dr)
        {
            // A null row is ignored; area_cd is not among the columns read.
            if (null == dr) return;

            // A failed read goes to AppCore.detectException and is not rethrown, so the caller can
            // be left with a partly filled object.
            try
            {
                nid = KnUtil.getDataRowInt64(dr, "nid");
                arv_area_name = KnUtil.getDataRowString(dr, "arv_area_name");
                arv_area_polygon_string = KnUtil.getDataRowString(dr, "arv_area_polygon_string");
                arv_area_info_flag = KnUtil.getDataRowInt32(dr, "arv_area_info_flag");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Sends this area's nid, name, polygon and flag under the given company. Unlike
        /// ObjDeliveryCostBySpecificPlace.Save, it does not copy any returned value into nid.
        /// </summary>
        public ObjProcedureResult AddCompanyDeliveryLocateAreaToDB(int companyId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_nid", this.nid);
                        dbCon.addParameter("@_company_id", companyId);
                        dbCon.addParameter("@_arv_area_name", this.arv_area_name);
                        dbCon.addParameter("@_arv_area_polygon_string", this.arv_area_polygon_string);
                        dbCon.addParameter("@_arv_area_info_flag", this.arv_area_info_flag);
                        
                        DataTable table = dbCon.execDatatableProcedure("ccp_CompanyDeliveryLocateArea_ObjAdd");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// The area is named to the procedure only by nid and the company id; the name, polygon and
        /// flag are not sent.
        /// </summary>
        public ObjProcedureResult DelCompanyDeliveryLocateAreaFromDB(int companyId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_nid", this.nid);
                        dbCon.addParameter("@_company_id", companyId);
                        
                        DataTable table = dbCon.execDatatableProcedure("ccp_CompanyDeliveryLocateArea_ObjDel");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Sends the source company and a destination type and id along with nid. Nothing here
        /// checks which desObjectType values the procedure accepts.
        /// </summary>
        public ObjProcedureResult CopyCompanyDeliveryLocateAreaToOtherFromDB(int srcCompayId, int desObjectType, int desObjectId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_sel_nid", this.nid);
                        dbCon.addParameter("@_src_company_id", srcCompayId);
                        dbCon.addParameter("@_des_object_type", desObjectType);
                        dbCon.addParameter("@_des_object_id", desObjectId);
                        
                        DataTable table = dbCon.execDatatableProcedure("ccp_CompanyDeliveryLocateArea_CopyToOther");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }
        
        public ObjProcedureResult AddShopDeliveryLocateAreaToDB(int shopId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_nid", this.nid);
                        dbCon.addParameter("@_shop_id", shopId);
                        dbCon.addParameter("@_arv_area_name", this.arv_area_name);
                        dbCon.addParameter("@_arv_area_polygon_string", this.arv_area_polygon_string);
                        dbCon.addParameter("@_arv_area_info_flag", this.arv_area_info_flag);

                        DataTable table = dbCon.execDatatableProcedure("ccp_ShopDeliveryLocateArea_ObjAdd");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Shop delete, which sends only the login key, nid and shop id.
        /// </summary>
        public ObjProcedureResult DelShopDeliveryLocateAreaFromDB(int shopId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_nid", this.nid);
                        dbCon.addParameter("@_shop_id", shopId);

                        DataTable table = dbCon.execDatatableProcedure("ccp_ShopDeliveryLocateArea_ObjDel");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        public ObjProcedureResult CopyShopDeliveryLocateAreaToOtherFromDB(int srcShopId, int desObjectType, int desObjectId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_sel_nid", this.nid);
                        dbCon.addParameter("@_src_shop_id", srcShopId);
                        dbCon.addParameter("@_des_object_type", desObjectType);
                        dbCon.addParameter("@_des_object_id", desObjectId);

                        DataTable table = dbCon.execDatatableProcedure("ccp_ShopDeliveryLocateArea_CopyToOther");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        public ObjProcedureResult AddShopManagementGroupDeliveryLocateAreaToDB(int groupId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    { 
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_nid", this.nid);
                        dbCon.addParameter("@_group_id", groupId);
                        dbCon.addParameter("@_arv_area_name", this.arv_area_name);
                        dbCon.addParameter("@_arv_area_polygon_string", this.arv_area_polygon_string);
                        dbCon.addParameter("@_arv_area_info_flag", this.arv_area_info_flag);

                        DataTable table = dbCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_ObjAdd");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Group delete by nid and group id.
        /// </summary>
        public ObjProcedureResult DelShopManagementGroupDeliveryLocateAreaFromDB(int groupId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_nid", this.nid);
                        dbCon.addParameter("@_group_id", groupId);

                        DataTable table = dbCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_ObjDel");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        public ObjProcedureResult CopyShopManagementGroupDeliveryLocateAreaToOtherFromDB(int srcGroupId, int desObjectType, int desObjectId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_sel_nid", this.nid);
                        dbCon.addParameter("@_src_group_id", srcGroupId);
                        dbCon.addParameter("@_des_object_type", desObjectType);
                        dbCon.addParameter("@_des_object_id", desObjectId);

                        DataTable table = dbCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryLocateArea_CopyToOther");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Driver add; it sends the same values as the other add methods with the driver id as
        /// owner. This class has no copy method for drivers.
        /// </summary>
        public ObjProcedureResult AddDriverDeliveryLocateAreaToDB(int driverId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_driver_id", driverId);
                        dbCon.addParameter("@_nid", this.nid);
                        dbCon.addParameter("@_arv_area_name", this.arv_area_name);
                        dbCon.addParameter("@_arv_area_polygon_string", this.arv_area_polygon_string);
                        dbCon.addParameter("@_arv_area_info_flag", this.arv_area_info_flag);

                        DataTable table = dbCon.execDatatableProcedure("ccp_DriverDeliveryLocateArea_ObjAdd");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Driver delete by nid and driver id.
        /// </summary>
        public ObjProcedureResult DelDriverDeliveryLocateAreaFromDB(int driverId)
        {
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_driver_id", driverId);
                        dbCon.addParameter("@_nid", this.nid);

                        DataTable table = dbCon.execDatatableProcedure("ccp_DriverDeliveryLocateArea_ObjDel");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Maps a cost apply code to its label. Codes 0 and 1, the same numbers as BASIC and ADD in
        /// ObjDeliveryCostBySpecificPlace.DELIVERY_COST_APPLY_TYPE_CD, get a label. Any other code
        /// returns an empty string rather than throwing.
        /// </summary>
        public static string GetDeliveryCostApplyTypeString(int deliveryCostApplyTypeCd)
        {
            switch (deliveryCostApplyTypeCd)
            {
                case 0:
                    return "고정";
                case 1:
                    return "추가";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Turns polygon text in WKT form into a JSON array of objects, each with a lat and an lng
        /// number. A null argument throws at the first Replace, and nothing here catches the
        /// exception.
        /// </summary>
        public static string GetDaumJsonStringFromGeographyPolygonString(string geographyPolygonString)
        {
            // Removing the keyword and every parenthesis leaves comma-separated "x y" pairs. The
            // Replace calls are case-sensitive, so a keyword in another case stays in the text.
            geographyPolygonString = geographyPolygonString.Replace("POLYGON", "");
            geographyPolygonString = geographyPolygonString.Replace("(", "");
            geographyPolygonString = geographyPolygonString.Replace(")", "");

            var jsonArrayApex = new JsonArrayCollection();
            if (null != jsonArrayApex)
            {
                string[] apexsStrTokens = geographyPolygonString.Split(',');
                // The loop stops one short of the end because a closed WKT ring repeats its first
                // point at the end, so the last pair is always dropped. For example, "POLYGON
                // ((127.0 37.5, 127.1 37.5, 127.1 37.6, 127.0 37.5))" splits into four tokens and
                // yields three points.
                for (int i = 0; i < apexsStrTokens.Length - 1; i++)
                {
                    // Trim removes the space that follows each comma. A token that splits into
                    // fewer than two parts is skipped and adds no point.
                    string[] points = apexsStrTokens[i].Trim().Split(' ');

                    if (null != points && 1 < points.Length)
                    {
                        var jsonObjectPoint = new JsonObjectCollection();
                        if (null != jsonObjectPoint)
                        {                            
                            // WKT lists x before y, so the second number becomes lat and the first
                            // becomes lng: "127.0 37.5" gives lat 37.5 and lng 127.0.
                            jsonObjectPoint.Add(new JsonNumericValue("lat", KnUtil.parseDouble(points[1])));
                            jsonObjectPoint.Add(new JsonNumericValue("lng", KnUtil.parseDouble(points[0])));
                        }

                        jsonArrayApex.Add(jsonObjectPoint);
                    }
                }
            }

            // Returns the array's text even when no point was added.
            return jsonArrayApex.ToString();
        }
    }
}
