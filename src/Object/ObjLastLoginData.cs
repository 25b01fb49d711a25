/*
 * Keeps the last login's save-password flag, id and password, and moves them to and from the
 * RUNNING_ENVIROMENT section of the local config through Model.ModelDevice. The password is stored
 * encrypted, together with the encryption version used. Loading returns it in plain form only when
 * that version still matches the current one.
 */
using System;
using System.Data.SqlClient;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjLastLoginData
    {
        public int m_is_save_login_pw = 0;
        public string m_login_id;
        public string m_login_pw;
        public string m_login_culture;

        public void initObj()
        {
            m_is_save_login_pw = 0;
            m_login_id = "";
            m_login_pw = "";
            m_login_culture = "";
        }

        public void loadFromLocalConfigFile()
        {
            Model.ModelDevice md = new Model.ModelDevice();
            if (null != md)
            {
                m_is_save_login_pw = md.readConfigInt("RUNNING_ENVIROMENT", "is_save_login_pw", 0);

                m_login_id = md.readConfigString("RUNNING_ENVIROMENT", "pc_login_id", "");

                // The version the stored password was encrypted with; saveToLocalConfigFile writes
                // it only when the password is kept.
                long nEncryptVer = md.readConfigInt("RUNNING_ENVIROMENT", "encrypt_version", 0);

                m_login_pw = md.readConfigString("RUNNING_ENVIROMENT", "pc_login_pw", "");
                if ((null != m_login_pw) && (0 < m_login_pw.Length))
                {
                    // A password written under another version is dropped rather than decrypted:
                    // for example, stored version 1 against current version 2 leaves m_login_pw
                    // empty.
                    if (nEncryptVer == md.getEncryptVersion())
                    {
                        m_login_pw = md.decryptKey(m_login_pw);
                    }
                    else
                    {
                        m_login_pw = "";
                    }
				}
			}
		}

		public void saveToLocalConfigFile()
		{
            Model.ModelDevice md = new Model.ModelDevice();
            if (null != md)
            {
                md.writeConfigLong("RUNNING_ENVIROMENT", "is_save_login_pw", m_is_save_login_pw);

                md.writeConfigString("RUNNING_ENVIROMENT", "pc_login_id", m_login_id);

				// Only the value 1 keeps the password; 0 or any other value writes an empty one,
				// so a later load returns no password.
				if (1 == m_is_save_login_pw)
				{
					int nEncryptVer = md.getEncryptVersion();
					md.writeConfigLong("RUNNING_ENVIROMENT", "encrypt_version", nEncryptVer);

					if ((null != m_login_pw) && (0 < m_login_pw.Length))
                    {
                        // The field is replaced by its encrypted form, so after this call it no
                        // longer holds the plain password.
                        m_login_pw = md.encryptKey(m_login_pw);
                    }					
				
					md.writeConfigString("RUNNING_ENVIROMENT", "pc_login_pw", m_login_pw);
                }
                else
                {
                    md.writeConfigString("RUNNING_ENVIROMENT", "pc_login_pw", "");
                }

            }
        }
    }
}
