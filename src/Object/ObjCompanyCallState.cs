/*
 * Holds a company's call-state settings: a bit set of display and behaviour flags, two
 * waiting-call counts, a state type code, and codes and values for delayed pickup time, minimum
 * pickup time and order registration. loadFromDB fills the object from
 * ccp_CompanyOperatingCallState_ObjLoad through setObj(DataRow). saveToDB sends every field, plus
 * an include-sub switch, to ccp_CompanyOperatingCallState_ObjSave5 and returns the procedure's
 * result. setCallStateFlag and getCallStateFlag change and test single bits of call_state_flag.
 * The static helpers turn a state type code from 0 to 2 into a label or a 32x32 image.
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
    class ObjCompanyCallState
    {
        /// <summary>
        /// Each member is a separate single bit, so members combine with OR inside call_state_flag;
        /// for example STATE_VIEW together with WAIT_COUNT_VIEW is 0x01 | 0x04 = 0x05.
        /// </summary>
        public enum CALL_STATE_FLAG : int
        {
            STATE_VIEW = 0x01,             // 상태 표시
            STATE_VIEW_IS_AUTO = 0x02,     // 상태 표시 유형 (0:수동, 1:자동)
            WAIT_COUNT_VIEW = 0x04,        // 현재 콜리스트 대기 건수 표시
            RUNNING_COUNT_VIEW = 0x08,     // 현재 콜리스트 진행 건수 표시
            MIN_PICKUP_TIME_VIEW = 0x10,   // 최소픽업시간 표시
            WAIT_CALL_LIST_ENABLE = 0x20,  // 대기건 갯수에 따른 접수 상태 변경.
            WAIT_CALL_LIST_WITH_SHARE = 0x40, // 배차설정의 배차대상 항목을 기사콜(대기)상태 click시 적용여부.
        }

        /// <summary>
        /// The members take the values 0, 1 and 2 in order, and getCallStateString and
        /// getCallStateImage switch on these values after casting the int code.
        /// </summary>
        public enum CALL_STATE_TYPE : int
        {
            STATE_0 = 0, //원할 상태
            STATE_1,     //지체 상태
            STATE_2      //정체 상태
        }

        /// <summary>
        /// 업체아이디
        /// </summary>
        public int company_id;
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
        /// 주문등록 유형 명령어
        /// </summary>
        public int use_shop_order_register_type_cd;

        public ObjCompanyCallState()
        {
            // Every field starts at 0, so company_id is 0 until a load or assignment sets it.
            initObj();
        }

        public void initObj()
        {
            company_id = 0;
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
        /// <summary>
        /// _obj is read without a null check, so it must not be null; all fields are ints, so the
        /// copy is fully independent.
        /// </summary>
        public void setObj(ObjCompanyCallState _obj)
        {
            company_id = _obj.company_id;
            call_state_flag = _obj.call_state_flag;
            call_auto_state_1_count = _obj.call_auto_state_1_count;
            call_auto_state_2_count = _obj.call_auto_state_2_count;
            call_state_type_cd = _obj.call_state_type_cd;
            use_delay_pickup_time_type_cd = _obj.use_delay_pickup_time_type_cd;
            use_delay_pickup_time_value = _obj.use_delay_pickup_time_value;
            use_min_pickup_time_type_cd = _obj.use_min_pickup_time_type_cd;
            use_min_pickup_time_value = _obj.use_min_pickup_time_value;
            use_shop_order_register_type_cd = _obj.use_shop_order_register_type_cd;
        }

        public void setObj(DataRow _dr)
        {
            // A null row returns at once without resetting, and this method does not call initObj
            // itself, so existing field values remain; loadFromDB resets before calling it.
            if (_dr == null)
                return;
            //
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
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

        public ObjProcedureResult saveToDB(bool _is_include_sub)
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
                        connection.addParameter("@_company_id", company_id);
                        connection.addParameter("@_call_state_flag", call_state_flag);
                        connection.addParameter("@_call_auto_state_1_count", call_auto_state_1_count);
                        connection.addParameter("@_call_auto_state_2_count", call_auto_state_2_count);
                        connection.addParameter("@_call_state_type_cd", call_state_type_cd);
                        connection.addParameter("@_use_delay_pickup_time_type_cd", use_delay_pickup_time_type_cd);
                        connection.addParameter("@_use_delay_pickup_time_value", use_delay_pickup_time_value);
                        connection.addParameter("@_use_min_pickup_time_type_cd", use_min_pickup_time_type_cd);
                        connection.addParameter("@_use_min_pickup_time_value", use_min_pickup_time_value);
                        connection.addParameter("@_use_shop_order_register_type_cd", use_shop_order_register_type_cd);
                        // The bool is sent to the procedure as the integer 1 or 0.
                        connection.addParameter("@_is_include_sub", (_is_include_sub == true) ? 1 : 0);
                        // setResult reads the procedure's returned table into tmp_result, which
                        // the caller inspects; if openDB fails or an exception is caught, the
                        // caller gets the initial (0, 0, "") result.
                        result = connection.execDatatableProcedure("ccp_CompanyOperatingCallState_ObjSave5");
                        tmp_result.setResult(result);
                    }
                    else
                    {
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is caught here, not only SqlException, and only its message is
                // passed on.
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
                        System.Data.DataTable result;
                        connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        connection.addParameter("@_company_id", _obj_id);
                        result = connection.execDatatableProcedure("ccp_CompanyOperatingCallState_ObjLoad");
                        // When no row comes back, the else branch still sets company_id to the
                        // requested id, so the object stays tied to that company with all other
                        // settings at 0.
                        if (null != result && 0 < result.Rows.Count)
                        {
                            setObj(result.Rows[0]);
                        }
                        else
                        {
                            //data 가 없어도 업체는 맞춰둔다. 배차설정에서 업체 아이디값을 넘겨주기위해서. 
                            company_id = _obj_id;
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
            // A missing row still counts as success: loading id 7 with no row gives company_id 7
            // and true, while a failed open or a caught exception leaves company_id 0 and gives
            // false.
            return 0 < company_id;
        }
        /// <summary>
        /// flag 설정
        /// </summary>
        /// <param name="_flag"></param>
        /// <param name="_is_set"></param>
        public void setCallStateFlag(CALL_STATE_FLAG _flag, bool _is_set)
        {
            if (_is_set == true)
            {
                // OR sets only the bits of _flag and leaves the other bits unchanged.
                call_state_flag |= (int)_flag;
            }
            else
            {
                // AND with the complement clears only the bits of _flag; for example 0x0D with
                // WAIT_COUNT_VIEW (0x04) cleared becomes 0x09.
                call_state_flag &= (~(int)_flag);
            }
        }

        public bool getCallStateFlag(CALL_STATE_FLAG _flag)
        {
            // Returns true if any bit of _flag is set; with a single-bit member such as
            // MIN_PICKUP_TIME_VIEW this tests that one bit.
            if (0 < (call_state_flag & (int)_flag))
                return true;
            return false;
        }

        public static string getCallStateString(int _state_type)
        {
            // Any code outside 0 to 2 matches no case and returns an empty string.
            switch ((CALL_STATE_TYPE)_state_type)
            {
                case CALL_STATE_TYPE.STATE_0:
                    return "원활";
                case CALL_STATE_TYPE.STATE_1:
                    return "지체";
                case CALL_STATE_TYPE.STATE_2:
                    return "정체";
                default:
                    return "";
            }
        }
        public static System.Drawing.Bitmap getCallStateImage(int _state_type)
        {
            // Any code outside 0 to 2 returns null, so callers that show the image must handle a
            // null bitmap.
            switch ((CALL_STATE_TYPE)_state_type)
            {
                case CALL_STATE_TYPE.STATE_0:
                    return Resources.callstate_0_32X32;
                case CALL_STATE_TYPE.STATE_1:
                    return Resources.callstate_1_32X32;
                case CALL_STATE_TYPE.STATE_2:
                    return Resources.callstate_2_32X32;
                default:
                    return null;
            }
        }
    }
}
