/*
 * Holds the telephone server connection settings and reads or writes them through ModelDevice.
 * They are stored under section "TEL_SERVER" in a key group named by the logged-in user's login
 * id, so each login keeps separate settings. Both methods read
 * AppCore.Instance.getLoginUserObj().m_login_id, so a login user object must exist before either
 * is called.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;


namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjTelServerSetup///CCP_TelServerSetup
    {
        /// <summary>
        /// 0 means the connection is off; any other value read from config is kept as it is.
        /// </summary>
        public Int32 m_tel_server_is_use;
        public String m_tel_server_ip;
        public Int32 m_tel_server_port;
        public String m_tel_server_login_id;

        public void initObj()
        {
            m_tel_server_is_use = 0;
            m_tel_server_ip = "";
            m_tel_server_port = 0;
            m_tel_server_login_id = "";
            
        }
        public void loadFromLocalConfigFile()
        {
            ModelDevice DeviceMng = new ModelDevice();

            if (null != DeviceMng)
            {
                m_tel_server_is_use = DeviceMng.readConfigInt("TEL_SERVER" , AppCore.Instance.getLoginUserObj().m_login_id, "is_use", 0);
                m_tel_server_ip = DeviceMng.readConfigString( "TEL_SERVER", AppCore.Instance.getLoginUserObj().m_login_id, "ip", "");
                m_tel_server_port = DeviceMng.readConfigInt("TEL_SERVER", AppCore.Instance.getLoginUserObj().m_login_id, "port", 0);
                m_tel_server_login_id = DeviceMng.readConfigString("TEL_SERVER", AppCore.Instance.getLoginUserObj().m_login_id, "login_id", "");
                // If any of ip, port or login id is empty or 0, the flag is forced off. For
                // example, a stored is_use of 1 with port 0 loads as 0.
                if(0==m_tel_server_ip.Length ||0==m_tel_server_port||0==m_tel_server_login_id.Length)
                {
                    ///전화 연결 정보가 누락되어있으면 , 전화연결을 사용하지 않는다.
                    m_tel_server_is_use = 0;
                }
            }

        }
        /// <summary>
        /// Writes the fields as they stand, with no completeness check. An "on" flag with an empty
        /// ip is stored as is and only forced off on the next load.
        /// </summary>
        public void saveToLocalConfigFile()
        {
            ModelDevice DeviceMng = new ModelDevice();

            if (null != DeviceMng)
            {
                DeviceMng.writeConfigLong("TEL_SERVER", AppCore.Instance.getLoginUserObj().m_login_id, "is_use", m_tel_server_is_use);
                DeviceMng.writeConfigString("TEL_SERVER", AppCore.Instance.getLoginUserObj().m_login_id, "ip", m_tel_server_ip);
                DeviceMng.writeConfigLong("TEL_SERVER", AppCore.Instance.getLoginUserObj().m_login_id, "port", m_tel_server_port);
                DeviceMng.writeConfigString("TEL_SERVER", AppCore.Instance.getLoginUserObj().m_login_id, "login_id", m_tel_server_login_id);
            }

        }
    }
}
