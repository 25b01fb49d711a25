/*
 * Holds, as three ints, the time-surcharge settings used when a shop requests a driver, and loads
 * or saves them for a company, a single shop or a group through stored procedures.
 * shop_order_request_time_flag is a bit set in which each REQUEST_TIME_FLAG value is one bit.
 * shop_order_request_time_config_flag is a second bit set with one defined bit, and
 * shop_order_request_time_use_all_shop is a plain int. Each load method resets the fields with
 * initObj, then fills them from the first returned row. Each save method sends the current field
 * values, so callers set the flags before saving.
 */
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using Lanlabex.Utility;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjDeliveryShopOrderRequestTime
    {
        /// <summary>
        /// 가맹점에서 배차기사 요청시 시간 할증 선택
        /// </summary>
        public int shop_order_request_time_flag;
        /// <summary>
        /// Each member is a distinct power of two, from 1 for MIN_0 up to 262144 (2^18) for MIN_90,
        /// one per 5-minute step across 19 steps. Any combination therefore fits in the int field,
        /// and each step can be tested on its own.
        /// </summary>
        public enum REQUEST_TIME_FLAG
        {
            MIN_0 = 1,
            MIN_5 = 2,
            MIN_10 = 4,
            MIN_15 = 8,
            MIN_20 = 16,
            MIN_25 = 32,
            MIN_30 = 64,
            MIN_35 = 128,
            MIN_40 = 256,
            MIN_45 = 512,
            MIN_50 = 1024,
            MIN_55 = 2048,
            MIN_60 = 4096,
            MIN_65 = 8192,
            MIN_70 = 16384,
            MIN_75 = 32768,
            MIN_80 = 65536,
            MIN_85 = 131072,
            MIN_90 = 262144
        }
        /// <summary>
        /// Setting ORs the bit in, and clearing ANDs with its complement, leaving other bits alone.
        /// Starting from 0: setting MIN_10 gives 4, setting MIN_30 gives 68, and clearing MIN_10
        /// gives 64. Setting a bit that is already set changes nothing.
        /// </summary>
        public void setReqOrderTimeFlag(REQUEST_TIME_FLAG _flag, bool _is_set)
        {
            if (_is_set == true)
            {
                shop_order_request_time_flag |= (int)_flag;
            }
            else
            {
                shop_order_request_time_flag &= ~(int)_flag;
            }
        }

        /// <summary>
        /// Masks the field with the bit and tests for a positive result. With 64 stored, MIN_30
        /// gives 64 &amp; 64 = 64 and returns true, while MIN_10 gives 0 and returns false. The
        /// positive test works because every enum value is below the sign bit.
        /// </summary>
        public bool getReqOrderTimeFlag(REQUEST_TIME_FLAG _flag)
        {
            if (0 < (shop_order_request_time_flag & ((int)_flag)))
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// 가맹점에서 배차기사 요청시 시간 할증 전국지점에서 공유, 할증시 예외 가맹점 선택
        /// </summary>
        public int shop_order_request_time_config_flag;
        /// <summary>
        /// Only one bit is defined. The set helper touches only the bit passed in, so any other
        /// bits loaded by setObj are saved back unchanged.
        /// </summary>
        public enum REQUEST_TIME_CONFIG_FLAG
        {
            /// <summary>
            /// 배송할증 시간 제어시 예외함
            /// </summary>
            EXCEPT_REQUEST_TIME_DELAY = 1
        }

        /// <summary>
        /// Same OR and AND-NOT scheme as setReqOrderTimeFlag, applied to the config field. With the
        /// field at 0, setting EXCEPT_REQUEST_TIME_DELAY makes it 1, and clearing it returns it to
        /// 0.
        /// </summary>
        public void setOrderRequestTimeConfigFlag(REQUEST_TIME_CONFIG_FLAG _flag, bool _is_set)
        {
            if (_is_set == true)
            {
                shop_order_request_time_config_flag |= (int)_flag;
            }
            else
            {
                shop_order_request_time_config_flag &= ~(int)_flag;
            }
        }

        /// <summary>
        /// A stored 3 gives 3 &amp; 1 = 1 and returns true; a stored 2 gives 0 and returns false.
        /// </summary>
        public bool getOrderRequestTimeConfigFlag(REQUEST_TIME_CONFIG_FLAG _flag)
        {
            if (0 < (shop_order_request_time_config_flag & ((int)_flag)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 전국 지점에서 가맹점 배송 요청 시간 공유함
        /// </summary>
        public int shop_order_request_time_use_all_shop;


        /// <summary>
        /// 기본 생성자
        /// </summary>
        public ObjDeliveryShopOrderRequestTime()
        {
            initObj();
        }
        /// <summary>
        /// Zeroes all three fields, which clears every flag bit. The load methods call it first, so
        /// a missing row or a failed query leaves zeros rather than earlier values.
        /// </summary>
        public void initObj()
        {
            shop_order_request_time_flag = 0;
            shop_order_request_time_config_flag = 0;
            shop_order_request_time_use_all_shop = 0;
        }

        /// <summary>
        /// Copies all three ints; a null _obj throws NullReferenceException.
        /// </summary>
        public void setObj(ObjDeliveryShopOrderRequestTime _obj)
        {
            shop_order_request_time_flag = _obj.shop_order_request_time_flag;
            shop_order_request_time_config_flag = _obj.shop_order_request_time_config_flag;
            shop_order_request_time_use_all_shop = _obj.shop_order_request_time_use_all_shop;
        }

        /// <summary>
        /// A null row returns with the fields unchanged; otherwise all three are read as Int32
        /// under columns of the same names.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }
            shop_order_request_time_flag = KnUtil.getDataRowInt32(_dr, "shop_order_request_time_flag");
            shop_order_request_time_config_flag = KnUtil.getDataRowInt32(_dr, "shop_order_request_time_config_flag");
            shop_order_request_time_use_all_shop = KnUtil.getDataRowInt32(_dr, "shop_order_request_time_use_all_shop");
        }

        /// <summary>
        /// 업체 배차기사 요청시 시간 할증 flag 설정
        /// </summary>
        public ObjProcedureResult saveCompanyShopOrderRequestTimeFlagToDB(int _company_id,string _shop_alarm_message = "")
        {
            // Starts from (0, 0, "") and returns it unchanged when openDB is false or an exception
            // is caught; otherwise setResult fills it from the procedure's table. Unlike the shop
            // and group saves, this one also sends shop_order_request_time_use_all_shop.
            ObjProcedureResult procResult = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dao = ModelDBServer.getConnection())
                {

                    if (dao.openDB())
                    {
                        dao.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dao.addParameter("@_company_id", _company_id);
                        dao.addParameter("@_shop_order_request_time_flag", shop_order_request_time_flag);
                        dao.addParameter("@_shop_order_request_time_config_flag", shop_order_request_time_config_flag);
                        dao.addParameter("@_shop_order_request_time_use_all_shop", shop_order_request_time_use_all_shop);
                        dao.addParameter("@_shop_alarm_message", _shop_alarm_message);

                        DataTable dt = dao.execDatatableProcedure("ccp_Company_ShopOrderRequestTime_Set3");
                        procResult.setResult(dt);
                    }
                }
            }
            catch (System.Exception ce)
            {
                AppCore.detectException(ce.Message);
            }
            return procResult;
        }

        /// <summary>
        /// db 에서 업체 시간 할증 데이터 가져옴
        /// </summary>
        public bool loadCompanyShopOrderRequestTimeFlagFromDB(int _obj_id)
        {
            // Resetting before the query means the fields read 0 when no row comes back, openDB
            // fails or an exception is caught.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection dao = ModelDBServer.getConnection())
                {
                    if (dao.openDB())
                    {
                        dao.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dao.addParameter("@_company_id", _obj_id);
                        DataTable dt = dao.execDatatableProcedure("ccp_Company_ShopOrderRequestTime_Get");

                        // Only the first row is used and further rows are ignored; a null or empty
                        // table leaves the zeros from initObj.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (System.Exception ce)
            {
                AppCore.detectException(ce.Message);
            }
            // Every path returns true, failures included, so the return value does not show
            // whether data was loaded; only the field values do.
            return true;
        }

        /// <summary>
        /// 가맹점 배차기사 요청시 시간 할증 flag 설정
        /// </summary>
        public ObjProcedureResult saveShopShopOrderRequestTimeFlagToDB(int _shop_id, string _shop_alarm_message = "")
        {
            // Sends both flag fields but not shop_order_request_time_use_all_shop, which only the
            // company save passes. The result keeps the same (0, 0, "") default on failure.
            ObjProcedureResult procResult = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dao = ModelDBServer.getConnection())
                {

                    if (dao.openDB())
                    {
                        dao.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dao.addParameter("@_shop_id", _shop_id);
                        dao.addParameter("@_shop_order_request_time_flag", shop_order_request_time_flag);
                        dao.addParameter("@_shop_order_request_time_config_flag", shop_order_request_time_config_flag);
                        dao.addParameter("@_shop_alarm_message", _shop_alarm_message);

                        DataTable dt = dao.execDatatableProcedure("ccp_Shop_ShopOrderRequestTime_Set3");
                        procResult.setResult(dt);
                    }
                }
            }
            catch (System.Exception ce)
            {
                AppCore.detectException(ce.Message);
            }
            return procResult;
        }

        /// <summary>
        /// db 에서 가맹점 시간 할증 데이터 가져옴
        /// </summary>
        public bool loadShopShopOrderRequestTimeFlagFromDB(int _obj_id)
        {
            // Same reset-then-load pattern as the company loader, keyed by @_shop_id and calling
            // ccp_Shop_ShopOrderRequestTime_Get.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection dao = ModelDBServer.getConnection())
                {
                    if (dao.openDB())
                    {
                        dao.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dao.addParameter("@_shop_id", _obj_id);
                        DataTable dt = dao.execDatatableProcedure("ccp_Shop_ShopOrderRequestTime_Get");

                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (System.Exception ce)
            {
                AppCore.detectException(ce.Message);
            }
            // Returns true on every path, as the company loader does.
            return true;
        }

        /// <summary>
        /// 요금그룹 배차기사 요청시 시간 할증 flag 설정
        /// </summary>
        public ObjProcedureResult saveShopManagementGroupShopOrderRequestTimeFlagToDB(int _group_id, string _shop_alarm_message = "")
        {
            // Same flow as the shop save, with @_group_id as the key and
            // ccp_ShopManagementGroup_ShopOrderRequestTime_Set3 as the procedure; use_all_shop is
            // not sent.
            ObjProcedureResult procResult = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dao = ModelDBServer.getConnection())
                {

                    if (dao.openDB())
                    {
                        dao.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dao.addParameter("@_group_id", _group_id);
                        dao.addParameter("@_shop_order_request_time_flag", shop_order_request_time_flag);
                        dao.addParameter("@_shop_order_request_time_config_flag", shop_order_request_time_config_flag);
                        dao.addParameter("@_shop_alarm_message", _shop_alarm_message);

                        DataTable dt = dao.execDatatableProcedure("ccp_ShopManagementGroup_ShopOrderRequestTime_Set3");
                        procResult.setResult(dt);
                    }
                }
            }
            catch (System.Exception ce)
            {
                AppCore.detectException(ce.Message);
            }
            return procResult;
        }

        /// <summary>
        /// db 에서 요금그룹 시간 할증 데이터 가져옴
        /// </summary>
        public bool loadShopManagementGroupShopOrderRequestTimeFlagFromDB(int _obj_id)
        {
            // Resets, then reads the first row returned for @_group_id; zeros remain when nothing
            // loads.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection dao = ModelDBServer.getConnection())
                {
                    if (dao.openDB())
                    {
                        dao.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dao.addParameter("@_group_id", _obj_id);
                        DataTable dt = dao.execDatatableProcedure("ccp_ShopManagementGroup_ShopOrderRequestTime_Get");

                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (System.Exception ce)
            {
                AppCore.detectException(ce.Message);
            }
            // Always true, so callers must inspect the loaded flags rather than this value.
            return true;
        }
    }
}
