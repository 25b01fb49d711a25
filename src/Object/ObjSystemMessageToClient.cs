/*
 * Holds one system message for client programs: an id, a message type bit field naming the kinds
 * of client it targets, company and target ids, option bits such as shutdown or restart, a head, a
 * body, and the registering user's name and time. loadFromDB fills it by nid from
 * ccp_SystemMessageToClient_ObjLoad. The flag helpers test or change single bits in option_flag
 * and message_type_cd, and copyObj simply calls setObj.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjSystemMessageToClient : IKnRecycleObj<ObjSystemMessageToClient>
    {
        public int nid;
        public int message_type_cd;
        public int company_id;
        public int target_id;
        public int option_flag;
        public string message_head;
        public string message_body;
        public string reg_user_name;
        public DateTime reg_datetime;

        /// <summary>
        /// Single-bit values combined in option_flag, several of which may be set at once; for
        /// example, 0x0005 means SHUTDOWN and RELOAD.
        /// </summary>
        public enum OPTION_FLAG
        {
            SHUTDOWN = 0x00000001,
            RESTART = 0x00000002,
            RELOAD = 0x00000004,
            DUPACCESS = 0x00000008, //동시접속을 시작했음
        }

        /// <summary>
        /// Bits tested against message_type_cd. Example: a message_type_cd of 0x50 gives true for
        /// COMPANY_USER_PC (0x10) and DRIVER_APP (0x40) and false for the other three.
        /// </summary>
        public enum MESSAGE_TYPE_CD_FLAG
        {
            COMPANY_USER_PC = 0x00000010,
            COMPANY_USER_APP = 0x00000020,
            DRIVER_APP = 0x00000040,
            SHOP_USER_PC = 0x00000080,
            SHOP_USER_APP = 0x00000100,
        }

        //초기생성자
        public ObjSystemMessageToClient()
        {
            initObj();
        }

        //맴버변수 초기화
        public void initObj()
        {
            nid = 0;
            message_type_cd = 0;
            company_id = 0;
            target_id = 0;
            option_flag = 0;
            message_head = "";
            message_body = "";
            reg_user_name = "";
            reg_datetime = DateTime.MinValue;
        }

        public void setObj(ObjSystemMessageToClient _obj)
        {
            //한 Object 의 데이터로 맴버변수 채우기
            nid = _obj.nid;
            message_type_cd = _obj.message_type_cd;
            company_id = _obj.company_id;
            target_id = _obj.target_id;
            option_flag = _obj.option_flag;
            message_head = _obj.message_head;
            message_body = _obj.message_body;
            reg_user_name = _obj.reg_user_name;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// This overload has no null guard on _dr; loadFromDB passes it only a row that exists.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {

            nid = KnUtil.getDataRowInt32(_dr, "nid");
            message_type_cd = KnUtil.getDataRowInt32(_dr, "message_type_cd");
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            target_id = KnUtil.getDataRowInt32(_dr, "target_id");
            option_flag = KnUtil.getDataRowInt32(_dr, "option_flag");
            message_head = KnUtil.getDataRowString(_dr, "message_head");
            message_body = KnUtil.getDataRowString(_dr, "message_body");
            reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        /// <summary>
        /// _obj_id is an Int64 while nid is an int. The return is nid &gt; 0, so no row, an
        /// unopened connection or a caught exception each give false with the object cleared by
        /// initObj.
        /// </summary>
        public bool loadFromDB(Int64 _obj_id)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_nid", _obj_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_SystemMessageToClient_ObjLoad");

                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                setObj(dt.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return (nid > 0);
        }

        //객체복사
        public void copyObj(ObjSystemMessageToClient src)
        {
            setObj(src);
        }

        /// <summary>
        /// Sets or clears one bit without disturbing the rest; for example, option_flag 0x03 with
        /// RESTART cleared becomes 0x01.
        /// </summary>
        public void setOptionFlag(OPTION_FLAG _flag, bool _is_set)
        {
            if (_is_set == true)
                option_flag |= ((int)_flag);
            else
                option_flag &= ~((int)_flag);
        }

        public bool getOptionFlag(OPTION_FLAG _flag)
        {
            if ((option_flag & ((int)_flag)) > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Returns true when any bit of _flag is set in message_type_cd; every flag lies below the
        /// sign bit, so the &gt; 0 test holds.
        /// </summary>
        public bool getMessagTypeFlag(MESSAGE_TYPE_CD_FLAG _flag)
        {
            if ((message_type_cd & ((int)_flag)) > 0)
                return true;

            return false;
        }
    }
}
