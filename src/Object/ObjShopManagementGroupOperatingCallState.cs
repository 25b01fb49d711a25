/*
 * Holds the call-state settings for a management group, with the same fields as the company
 * version but keyed by group_id. loadFromDB resets the object, runs
 * ccp_ShopManagementGroupOperatingCallState_ObjLoad and fills the fields from the first row
 * through setObj(DataRow). saveToDB sends every field to
 * ccp_ShopManagementGroupOperatingCallState_ObjSave and returns the procedure's result. There is
 * no include-sub switch, no copy method and no flag helpers here.
 */
using System;
using System.Data;
using System.Linq;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjShopManagementGroupOperatingCallState
    {
        /// <summary>
        /// 관리 그룹 아이디
        /// </summary>
        public int group_id;
        /// <summary>
        /// 지연시간 유형 명령어
        /// </summary>
        public int use_delay_pickup_time_type_cd;
        /// <summary>
        /// 지연시간 수치 (명령어에 따라서 값이 변경되어서 입력됩니다.)
        /// </summary>
        public int use_delay_pickup_time_value;
        /// <summary>
        /// 최소시간 유형 명령어
        /// </summary>
        public int use_min_pickup_time_type_cd;
        /// <summary>
        /// 최소시간 수치 (명령어에 따라서 값이 변경되어서 입력됩니다.)
        /// </summary>
        public int use_min_pickup_time_value;
        /// <summary>
        /// 기사콜 상태 표시 flag
        /// </summary>
        public int call_state_flag;
        /// <summary>
        /// 일반접수상태 자동 전환 대기콜 수치 1
        /// </summary>
        public int call_auto_state_1_count;
        /// <summary>
        /// 일반접수상태 자동 전환 대기콜 수치 2
        /// </summary>
        public int call_auto_state_2_count;
        /// <summary>
        /// 기사콜 상태 값 유형
        /// </summary>
        public int call_state_type_cd;
        /// <summary>
        /// 주문등록 유형 명령어
        /// </summary>
        public int use_shop_order_register_type_cd;

        public ObjShopManagementGroupOperatingCallState()
        {
            // Every field starts at 0, so group_id is 0 until a load or assignment sets it.
            initObj();
        }

        public void initObj()
        {
            group_id = 0;
            call_state_flag = 0;
            call_auto_state_1_count = 0;
            call_auto_state_2_count = 0;
            call_state_type_cd = 0;
            use_delay_pickup_time_type_cd = 0;
            use_delay_pickup_time_value = 0;
            use_min_pickup_time_type_cd = 0;
            use_min_pickup_time_value = 0;
            use_shop_order_register_type_cd = 0;
        }
        public void setObj(DataRow _dr)
        {
            // A null row returns without resetting, so existing values remain; loadFromDB calls
            // initObj before calling this method.
            if (_dr == null)
                return;
            //
            group_id = KnUtil.getDataRowInt32(_dr, "group_id");
            call_state_flag = KnUtil.getDataRowInt32(_dr, "call_state_flag");
            call_auto_state_1_count = KnUtil.getDataRowInt32(_dr, "call_auto_state_1_count");
            call_auto_state_2_count = KnUtil.getDataRowInt32(_dr, "call_auto_state_2_count");
            call_state_type_cd = KnUtil.getDataRowInt32(_dr, "call_state_type_cd");
            use_delay_pickup_time_type_cd = KnUtil.getDataRowInt32(_dr, "use_delay_pickup_time_type_cd");
            use_delay_pickup_time_value = KnUtil.getDataRowInt32(_dr, "use_delay_pickup_time_value");
            use_min_pickup_time_type_cd = KnUtil.getDataRowInt32(_dr, "use_min_pickup_time_type_cd");
            use_min_pickup_time_value = KnUtil.getDataRowInt32(_dr, "use_min_pickup_time_value");
            use_shop_order_register_type_cd = KnUtil.getDataRowInt32(_dr, "use_shop_order_register_type_cd");
        }

        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult tmp_result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    // 서버와 연동 채널 오픈
                    if (connection.openDB() == true)
                    {
                        System.Data.DataTable result;
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        connection.addParameter("@_group_id", group_id);
                        connection.addParameter("@_call_state_flag", call_state_flag);
                        connection.addParameter("@_call_auto_state_1_count", call_auto_state_1_count);
                        connection.addParameter("@_call_auto_state_2_count", call_auto_state_2_count);
                        connection.addParameter("@_call_state_type_cd", call_state_type_cd);
                        connection.addParameter("@_use_delay_pickup_time_type_cd", use_delay_pickup_time_type_cd);
                        connection.addParameter("@_use_delay_pickup_time_value", use_delay_pickup_time_value);
                        connection.addParameter("@_use_min_pickup_time_type_cd", use_min_pickup_time_type_cd);
                        connection.addParameter("@_use_min_pickup_time_value", use_min_pickup_time_value);
                        connection.addParameter("@_use_shop_order_register_type_cd", use_shop_order_register_type_cd);
                        // setResult reads the procedure's returned table into tmp_result; if
                        // openDB fails or an exception is caught, the caller gets the initial (0,
                        // 0, "") result.
                        result = connection.execDatatableProcedure("ccp_ShopManagementGroupOperatingCallState_ObjSave");
                        tmp_result.setResult(result);
                    }
                    else
                    {
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is caught and reported by its message, not only SqlException.
                AppCore.detectException(ex.Message);
            }
            return tmp_result;
        }

        public bool loadFromDB(int _obj_id)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    // 서버와 연동 채널 오픈
                    if (connection.openDB() == true)
                    {
                        DataTable result;
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        connection.addParameter("@_group_id", _obj_id);
                        result = connection.execDatatableProcedure("ccp_ShopManagementGroupOperatingCallState_ObjLoad");
                        // With no returned row, the else branch still sets group_id to the
                        // requested id, so the object stays tied to that group with all settings
                        // at 0.
                        if (null != result && 0 < result.Rows.Count)
                        {
                            setObj(result.Rows[0]);
                        }
                        else
                        {
                            //data 가 없어도 그룹 id는 맞춰둔다. 자동 발주 join 여부등을 파악 하기 위해서.
                            group_id = _obj_id;
                        }
                    }
                    else
                    {
                    }
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            // A missing row still counts as success: loading group 3 with no row gives group_id 3
            // and true, while a failed open or a caught exception leaves 0 and gives false.
            return 0 < group_id;
        }
    }
}
