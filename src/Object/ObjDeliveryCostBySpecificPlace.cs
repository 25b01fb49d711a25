/*
 * Holds one address-specific delivery charge rule and moves it between DataRow form, in-memory
 * fields and the database. SetObj fills the fields from a result row, while MakeTableSchema and
 * SetTableData build and fill display rows that use the same seven column names. The kind of
 * address is kept as a bit set in locate_flag, which SetLocateFlag changes and GetLocateFlag
 * tests. Save and Delete each choose one of three stored procedures by owner kind. A Save that
 * returns code 1 writes the returned key back into nid, so a later Delete on the same instance
 * sends that key.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.ComponentModel;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjDeliveryCostBySpecificPlace
    {
        // 요금 적용 구분 (delivery_cost_apply_type_cd)
        public enum DELIVERY_COST_APPLY_TYPE_CD
        {
            /// <summary>
            /// delivery_cost_apply_type_cd is stored as a plain int, so it holds the numeric value
            /// of these members rather than the enum type itself.
            /// </summary>
            BASIC = 0,      // 기본요금
            ADD = 1,        // 추가요금
        }

        /// <summary>
        /// Record key: InitObj sets it to 0, and Save replaces it with the procedure's ResultValue
        /// when the result code is 1.
        /// </summary>
        public long nid;                    // nid
        /// <summary>
        /// Bit set of LOCATE_FLAG values; for example, 0x05 means LOCATE and LOCATE_DETAIL are both
        /// on and ALTERNATIVE_LOCATE is off.
        /// </summary>
        public int locate_flag;             // 배송비 부과주소 플래그
        public string locate_name;          // 설정된 배달 거리별 배송비 부과할 주소
        public int delivery_cost_apply_type_cd; // 부과가격 플래그
        public int delivery_cost;           // 부과할 배달 배달비
        /// <summary>
        /// req_time_from and req_time_to are read, written and sent to the procedures as they are;
        /// nothing here checks their order or range.
        /// </summary>
        public int req_time_from;           // 설정된 배달 거리별 배송비 부과시간 시작 (지정시 지정시간 사이에만 가격 적용)
        public int req_time_to;             // 설정된 배달 거리별 배송비 부과시간 끝 (지정시 지정시간 사이에만 가격 적용)

        /// <summary>
        /// Each member is a distinct power of two, so several can be ORed together in locate_flag
        /// without overlapping. The Description attribute carries a label for each bit.
        /// </summary>
        public enum LOCATE_FLAG
        {
            [Description("지번")]
            LOCATE = 0x01,                  // 지번
            [Description("도로명")]
            ALTERNATIVE_LOCATE = 0x02,      // 도로명
            [Description("상세주소")]
            LOCATE_DETAIL = 0x04,           // 상세주소
        };

        /// <summary>
        /// Resets every field to zero or the empty string so the instance can be reused; after
        /// this, Save sends nid 0 until a key comes back.
        /// </summary>
        public void InitObj()
        {
            this.nid = 0;
            this.locate_flag = 0;
            this.locate_name = "";
            this.delivery_cost_apply_type_cd = 0;
            this.delivery_cost = 0;
            this.req_time_from = 0;
            this.req_time_to = 0;
        }
        
        public void SetObj(DataRow dr)
        {
            // A null row is ignored and the current field values stay as they are.
            if (null == dr) return;

            // A failed read is reported through AppCore.detectException and not rethrown. Fields
            // read before the failure keep their new values, and the rest keep their old ones.
            try
            {
                nid = KnUtil.getDataRowInt32(dr, "nid");
                locate_flag = KnUtil.getDataRowInt32(dr, "locate_flag");
                locate_name = KnUtil.getDataRowString(dr, "locate_name");
                delivery_cost_apply_type_cd = KnUtil.getDataRowInt32(dr, "delivery_cost_apply_type_cd");
                delivery_cost = KnUtil.getDataRowInt32(dr, "delivery_cost");
                req_time_from = KnUtil.getDataRowInt32(dr, "req_time_from");
                req_time_to = KnUtil.getDataRowInt32(dr, "req_time_to");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Adds the seven columns that SetTableData writes. Run it on the table before SetTableData
        /// fills rows from it.
        /// </summary>
        public static void MakeTableSchema(ref DataTable table)
        {
            KnUtil.insureTableColumn(ref table, "nid", typeof(int));
            KnUtil.insureTableColumn(ref table, "locate_flag", typeof(int));
            KnUtil.insureTableColumn(ref table, "locate_name", typeof(string));
            KnUtil.insureTableColumn(ref table, "delivery_cost_apply_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref table, "delivery_cost", typeof(int));
            KnUtil.insureTableColumn(ref table, "req_time_from", typeof(int));
            KnUtil.insureTableColumn(ref table, "req_time_to", typeof(int));
        }

        /// <summary>
        /// Writes every field into row under the same column names that SetObj reads, so a row
        /// written here can be read back into an instance.
        /// </summary>
        public static void SetTableData(ref DataRow row, ObjDeliveryCostBySpecificPlace srcObj)
        {
            KnUtil.setDataRowData(row, "nid", srcObj.nid);
            KnUtil.setDataRowData(row, "locate_flag", srcObj.locate_flag);
            KnUtil.setDataRowData(row, "locate_name", srcObj.locate_name);
            KnUtil.setDataRowData(row, "delivery_cost_apply_type_cd", srcObj.delivery_cost_apply_type_cd);
            KnUtil.setDataRowData(row, "delivery_cost", srcObj.delivery_cost);
            KnUtil.setDataRowData(row, "req_time_from", srcObj.req_time_from);
            KnUtil.setDataRowData(row, "req_time_to", srcObj.req_time_to);
        }

        /// <summary>
        /// Turns one bit on or off and leaves the other bits alone. With locate_flag 0x05, setting
        /// ALTERNATIVE_LOCATE gives 0x07; clearing LOCATE_DETAIL from 0x07 then gives 0x03.
        /// </summary>
        public void SetLocateFlag(LOCATE_FLAG flag, bool isSet)
        {
            if(true == isSet)
            {
                this.locate_flag |= (int)flag;
            }
            else
            {
                this.locate_flag &= ~(int)flag;
            }            
        }

        /// <summary>
        /// Returns true when the flag's bit is on. For locate_flag 0x05, LOCATE gives 5 &amp; 1 =
        /// 1, which is true, and ALTERNATIVE_LOCATE gives 5 &amp; 2 = 0, which is false.
        /// </summary>
        public bool GetLocateFlag(LOCATE_FLAG flag)
        {
            if (0 < (this.locate_flag & (int)flag))
            {
                return true;
            }
            return false;
        }

        public ObjProcedureResult Save(ControllerDeliverySetupBase.SETTING_TYPE settingType, int objectId)
        {
            // The result starts as (0, 0, ""). If openDB returns false, or an exception is thrown
            // before setResult, this default is what the caller receives.
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection on every exit from it, including when an
                // exception leaves for the catch below.
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        DataTable table = new DataTable();
                        // The shared parameters are added before the switch. Each case then adds
                        // only its owner id parameter and runs its own procedure.
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_nid", this.nid);
                        dbCon.addParameter("@_locate_flag", this.locate_flag);
                        dbCon.addParameter("@_locate_name", this.locate_name);
                        dbCon.addParameter("@_delivery_cost_apply_type_cd", this.delivery_cost_apply_type_cd);
                        dbCon.addParameter("@_delivery_cost", this.delivery_cost);
                        dbCon.addParameter("@_req_time_from", this.req_time_from);
                        dbCon.addParameter("@_req_time_to", this.req_time_to);

                        // There is no default case: any other settingType runs no procedure and
                        // hands the empty table created above to setResult.
                        switch (settingType)
                        {
                            case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                                {
                                    dbCon.addParameter("@_company_id", objectId);
                                    table = dbCon.execDatatableProcedure("ccp_CompanyDeliveryShopCostBySpecificPlace_ObjAdd");
                                }
                                break;
                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                                {
                                    dbCon.addParameter("@_group_id", objectId);
                                    table = dbCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostBySpecificPlace_ObjAdd");
                                }
                                break;
                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                                {
                                    dbCon.addParameter("@_shop_id", objectId);
                                    table = dbCon.execDatatableProcedure("ccp_ShopDeliveryShopCostBySpecificPlace_ObjAdd");
                                }
                                break;
                        }

                        result.setResult(table);
                        // Only code 1 copies ResultValue into nid; after a first successful save,
                        // later Save and Delete calls send the assigned key.
                        if (result.ResultCode == 1)
                            this.nid = result.ResultValue;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        public ObjProcedureResult Delete(ControllerDeliverySetupBase.SETTING_TYPE settingType, int objectId)
        {
            // Delete sends only the login key, nid and the owner id; the cost, name, flag and time
            // fields are not sent, and nid is left unchanged afterwards.
            var result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        DataTable table = new DataTable();
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbCon.addParameter("@_nid", this.nid);

                        // The same three owner kinds as in Save apply here; any other settingType
                        // runs nothing, and the empty table reaches setResult.
                        switch (settingType)
                        {
                            case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                                {
                                    dbCon.addParameter("@_company_id", objectId);
                                    table = dbCon.execDatatableProcedure("ccp_CompanyDeliveryShopCostBySpecificPlace_ObjDel");
                                }
                                break;
                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                                {
                                    dbCon.addParameter("@_group_id", objectId);
                                    table = dbCon.execDatatableProcedure("ccp_ShopManagementGroupDeliveryShopCostBySpecificPlace_ObjDel");
                                }
                                break;
                            case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                                {
                                    dbCon.addParameter("@_shop_id", objectId);
                                    table = dbCon.execDatatableProcedure("ccp_ShopDeliveryShopCostBySpecificPlace_ObjDel");
                                }
                                break;
                        }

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
    }
}
