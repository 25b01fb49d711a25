/*
 * Keeps one process-wide device record and forwards logging and configuration calls to the
 * KnConfig and KnLog singletons. The first ModelDevice constructed creates the shared
 * __ModelDevice, whose init prepares both singletons and captures the device id and machine name.
 * Every later instance reuses that record through the static field. The config and log wrappers
 * check the singleton on each call and do nothing, or return an empty or zero value, when it is
 * absent.
 */
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Callalio.PcLibrary;
using System;
using System.Device.Location;
using System.Net.NetworkInformation;
using System.Web;

namespace TelsaVan.CompanyUserPc.Model
{
    class ModelDevice
    {
        private class __ModelDevice
        {
            public string m_device_unique_id;
            public string m_device_unique_name;

            public void init()
            {
                KnConfig.prepareInstance(null);
                KnLog.prepareInstance(LOG_FILE_NM, null);

                // The id is the physical address of the first interface GetAllNetworkInterfaces
                // lists, formatted by PhysicalAddress.ToString as hex digits with no separators,
                // so it depends on that listing order.
                m_device_unique_id = NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress().ToString();
                m_device_unique_name = System.Environment.MachineName;
            }
            /// <summary>
            /// Releases each singleton only when it is present, so a call when init never ran, or a
            /// second call, has nothing left to release.
            /// </summary>
            public void deInit()
            {
                if (null != KnConfig.getInstance())
                    KnConfig.releaseInstance();

                if (null != KnLog.getInstance())
                    KnLog.releaseInstance();
            }
        }

        /// <summary>
        /// Static, so init runs once per process however many ModelDevice objects are made, and all
        /// of them read the same id and name.
        /// </summary>
        private static __ModelDevice m_this_singleton_instance = null;
        public ModelDevice()
        {
            if (null == m_this_singleton_instance)
            {
                m_this_singleton_instance = new __ModelDevice();
                m_this_singleton_instance.init();
            }
        }

        const string LOG_FILE_NM = "zlog";
        public void writeLog(string _log)
        {
            if (null != KnLog.getInstance())
                KnLog.writeLog(_log);
        }

        public void writeConfigString(string _section, string _key, string _value)
        {
            KnConfig config = KnConfig.getInstance();
            if (null != config)
                config.writeString(_section, _key, _value);
        }
        /// <summary>
        /// Section and tag are joined with an underscore: section "ORDER" with tag "7" is stored
        /// under "ORDER_7". The other tagged overloads and deleteSection use the same rule, so
        /// reads and deletes find what this wrote.
        /// </summary>
        public void writeConfigString(string _section, string _section_tag, string _key, string _value)
        {
            writeConfigString(_section + "_" + _section_tag, _key, _value);
        }

        public void writeConfigLong(string _section, string _key, long _value)
        {
            KnConfig config = KnConfig.getInstance();
            if (null != config)
                config.writeLong(_section, _key, _value);
        }
        public void writeConfigLong(string _section, string _section_tag, string _key, long _value)
        {
            writeConfigLong(_section + "_" + _section_tag, _key, _value);
        }

        /// <summary>
        /// Without a config singleton this returns an empty string, not _default_value.
        /// </summary>
        public string readConfigString(string _section, string _key, string _default_value)
        {
            KnConfig config = KnConfig.getInstance();
            if (null != config)
                return config.readString(_section, _key, _default_value);

            return "";
        }
        public string readConfigString(string _section, string _section_tag, string _key, string _default_value)
        {
            return readConfigString(_section + "_" + _section_tag, _key, _default_value);
        }

        /// <summary>
        /// The stored value is read as a long and cast to int; without a config singleton the
        /// result is 0 rather than _default_value.
        /// </summary>
        public int readConfigInt(string _section, string _key, int _default_value)
        {
            KnConfig config = KnConfig.getInstance();
            if (null != config)
                return (int)config.readLong(_section, _key, _default_value);

            return 0;
        }
        public int readConfigInt(string _section, string _section_tag, string _key, int _default_value)
        {
            return readConfigInt(_section + "_" + _section_tag, _key, _default_value);
        }

        public void deleteSection(string _section)
        {
            KnConfig config = KnConfig.getInstance();
            if (null != config)
                config.deleteSection(_section);
        }
        public void deleteSection(string _section, string _section_tag)
        {
            deleteSection(_section + "_" + _section_tag);
        }


        /// <summary>
        /// Both getters return an empty string until the first ModelDevice has been constructed.
        /// </summary>
        public string getDeviceUniqueID()
        {
            if (null == m_this_singleton_instance)
                return "";

            return m_this_singleton_instance.m_device_unique_id;
        }

        public string getDeviceUniqueName()
        {
            if (null == m_this_singleton_instance)
                return "";

            return m_this_singleton_instance.m_device_unique_name;
        }

        /// <summary>
        /// Falls back to C:\ when the stored value is empty or no config singleton exists;
        /// setLastOpenPath writes the same section and key, so the two round-trip.
        /// </summary>
        public string getLastOpenPath()
        {
            string _last_open_path = "";
            if (null != KnConfig.getInstance())
                _last_open_path = KnConfig.getInstance().readString("RUNNING_ENVIROMENT", "last_open_path", "");

            if ("" == _last_open_path)
                return "C:\\";
            else
                return _last_open_path;
        }

        public void setLastOpenPath(string _last_open_path)
        {
            if (null != KnConfig.getInstance())
                KnConfig.getInstance().writeString("RUNNING_ENVIROMENT", "last_open_path", _last_open_path);
        }
        public void updateLocalDateTime(DateTime _datetime)
        {

        }

        public int getEncryptVersion()
        {
            return 1000;
        }

        /// <summary>
        /// XORs each character with 14, keeps the low 8 bits of each result as a byte and
        /// Base64-encodes the bytes; 'A' (65) becomes 79 before encoding. decryptKey reverses these
        /// steps, so the pair round-trips for characters whose codes fit in one byte.
        /// </summary>
        public string encryptKey(string _key)
        {
            char[] chArray = _key.ToCharArray();
            for (int i = 0; i < chArray.Length; i++)
            {
                chArray[i] = (char)(chArray[i] ^ 14);
            }
            byte[] inArray = new byte[chArray.Length];
            for (int j = 0; j < chArray.Length; j++)
            {
                inArray[j] = (byte)chArray[j];
            }
            return Convert.ToBase64String(inArray);
        }

        /// <summary>
        /// XOR with the same value undoes itself, so XORing each decoded byte with 14 restores the
        /// characters; input that is not valid Base64 makes FromBase64String throw.
        /// </summary>
        public string decryptKey(string _key)
        {
            byte[] inArray = Convert.FromBase64String(_key);
            char[] chArray = new char[inArray.Length];
            for (int i = 0; i < inArray.Length; i++)
            {
                chArray[i] = (char)(inArray[i] ^ 14);
            }
            return new string(chArray);
        }
    }
}
