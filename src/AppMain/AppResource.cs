using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
using System.Globalization;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.AppMain
{
    /// <summary>
    /// Lazily created single instance that holds the translated interface strings for one culture
    /// at a time.
    /// </summary>
    class AppResource
    {
        static AppResource m_this;
        private string m_culture;
        public static AppResource Instance
        {
            get
            {
                if (m_this == null)
                {
                    m_this = new AppResource();
                }
                return m_this;
            }
        }

        Dictionary<string, string> m_string_dictionary = new Dictionary<string, string>();

        private AppResource()
        {
            this.init();
        }
        public void init()
        {
        }

        /// <summary>
        /// The next Instance access builds a new object with an empty dictionary and no culture, so
        /// the next load always queries again.
        /// </summary>
        public void deInit()
        {
            m_this = null;
        }

        /// <summary>
        /// An invalid culture name makes CultureInfo throw, and the thread falls back to "en".
        /// m_culture still records the requested name. A neutral name such as "ko" formats as its
        /// specific culture (ko-KR): Mono's region info (PageSetupDialog) refuses a neutral one.
        /// </summary>
        public void setCulture(string _culture)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(_culture);
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(_culture);
            }
            catch
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            m_culture = _culture;
        }

        public void loadingCultureString(string _culture)
        {
            // A repeat call for the loaded culture does nothing. A null _culture throws here.
            if (_culture.Equals(m_culture))
            {
                return;
            }
            this.setCulture(_culture);

            DataTable string_table = null;


            // If the connection does not open, string_table stays null. The clear below still
            // runs, and getString then returns "" for every key.
            using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
            {
                if (dbCon.openDB() == true)
                {
                    dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    dbCon.addParameter("@_culture", _culture);
                    string_table = dbCon.execDatatableProcedure("ccp_CultureString_List");
                }
            }

            if (string_table == null)
            {
                m_culture = null;
            }

            m_string_dictionary.Clear();

            if (string_table != null && 0 < string_table.Rows.Count)
            {
                foreach (DataRow dr in string_table.Rows)
                {
                    try
                    {
                        // Each string_key must be unique in the result because Add throws on a
                        // repeat. A DBNull value becomes "".
                        string string_key = dr["string_key"].ToString();
                        string string_value = dr["string_value"].ToString();
                        m_string_dictionary.Add(string_key, string_value);
                    }
                    catch (System.Data.SqlClient.SqlException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// A missing key gives "" rather than an exception, so a missing key and an empty text look
        /// the same.
        /// </summary>
        public string getString(string _key)
        {
            if (m_string_dictionary.ContainsKey(_key))
            {
                return m_string_dictionary[_key];
            }
            return "";
        }

        public void setCulture()
        {
        }
    }
    /// <summary>
    /// ComboBox에 추가되는 Item객체
    /// 콤보의 display시에는 value가 나타나고, 콤보의 선택된 항목에 대한 data는 key field를 통해서 가능하다.
    /// 사용예시
    /// Item = new Item(”K”,”미국”)  이면
    /// ComboBox에는 미국 표시되고, 해당 선택된 데이터에 대한 기타 정보는 “K” 코드로 찾을 수 있다.
    /// </summary>
    public class KnComboBoxItem
    {
        public String value { get; set; }
        public object key { get; set; }

        public override string ToString()
        {
            return value;
        }

        public KnComboBoxItem()
        {
            key = null;
            value = "";
        }

        public KnComboBoxItem(object _key, String _value)
        {
            key = _key;
            value = _value;
        }
    }
}
