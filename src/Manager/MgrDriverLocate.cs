/*
 * Keeps an in-memory map of driver locations keyed by driver id, filled from the database and
 * updated by real-time server messages, and answers which drivers a company may see.
 * loadDriverLocateFromDB replaces the whole map; the two recvDriverLocate overloads update
 * entries, and the full overload also adds unknown drivers and tells open driver-control dialogs.
 * loadDriverLocateList filters the map by company, login state, rank and sharing. m_lock_dic
 * guards the map during loading, updates and listing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Protocol;

namespace TelsaVan.CompanyUserPc.Manager
{
    public class MgrDriverLocate
    {
        private object m_lock_dic = new object();
        /// <summary>
        /// Keyed by driver_id; values are the stored instances themselves, which list queries and
        /// getDriverLocate return directly.
        /// </summary>
        private Dictionary<int, ProtocolRealServerBase.DRIVER_LOCATE> m_dic_driver_locate = new Dictionary<int, ProtocolRealServerBase.DRIVER_LOCATE>();

        /// <summary>
        /// The map is cleared even when the query fails, so a database error leaves it empty; the
        /// exception is only reported.
        /// </summary>
        public void loadDriverLocateFromDB()
        {
            DataTable MyDataTable = null;

            try
            {
                using (ModelDBServer.MyDbConnection MyDbConn = ModelDBServer.getConnection())
                {
                    if (MyDbConn.openDB() == true)
                    {
                        MyDbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        MyDbConn.addParameter("@_company_id", AppCore.Instance.getLoginUserCompanyID());
                        MyDbConn.addParameter("@_is_with_share_company_driver", 1);
                        MyDataTable = MyDbConn.execDatatableProcedure("ccp_DriverLocateManagerLoad");
                    }
                }
            }
            catch (Exception eSQL)
            {
                AppCore.detectException(eSQL.Message, false, false);
            }

            // The lock is taken only after the query finishes, so the database call does not hold
            // up updates or listing.
            lock (m_lock_dic)
            {
                m_dic_driver_locate.Clear();
                if (MyDataTable != null)
                {
                    foreach (DataRow _row in MyDataTable.Rows)
                    {
                        ProtocolRealServerBase.DRIVER_LOCATE _obj = new ProtocolRealServerBase.DRIVER_LOCATE();
                        _obj.driver_id = KnUtil.getDataRowInt32(_row, "driver_id");
                        _obj.company_level_0_id = KnUtil.getDataRowInt32(_row, "company_level_0_id");
                        _obj.company_level_1_id = KnUtil.getDataRowInt32(_row, "company_level_1_id");
                        _obj.company_level_2_id = KnUtil.getDataRowInt32(_row, "company_level_2_id");
                        _obj.company_level_3_id = KnUtil.getDataRowInt32(_row, "company_level_3_id");
                        _obj.company_level_4_id = KnUtil.getDataRowInt32(_row, "company_level_4_id");
                        _obj.company_parent_id = KnUtil.getDataRowInt32(_row, "company_parent_id");
                        _obj.company_id = KnUtil.getDataRowInt32(_row, "company_id");
                        _obj.is_login = KnUtil.getDataRowInt32(_row, "is_login");
                        _obj.locate_x = KnUtil.getDataRowDouble(_row, "locate_x");
                        _obj.locate_y = KnUtil.getDataRowDouble(_row, "locate_y");
                        _obj.locate_name = KnUtil.getDataRowString(_row, "locate_name");
                        _obj.driver_name = KnUtil.getDataRowString(_row, "driver_name");
                        _obj.driver_num = KnUtil.getDataRowString(_row, "driver_num");
                        _obj.driver_contact_num = KnUtil.getDataRowString(_row, "driver_contact_num");
                        _obj.locate_flag = KnUtil.getDataRowInt32(_row, "locate_flag");

                        // Rows with a driver_id of 0 or less are not stored.
                        if (0 < _obj.driver_id) m_dic_driver_locate.Add(_obj.driver_id, _obj);
                    }
                }
            }
        }

        /// <summary>
        /// Lightweight update: it changes only drivers already in the map, ignores unknown ids and
        /// notifies no forms.
        /// </summary>
        public void recvDriverLocate(ProtocolRealServerBase.DRIVER_LOCATE_SIMPLE _driver_locate)
        {
            lock (m_lock_dic)
            {
                if (m_dic_driver_locate.ContainsKey(_driver_locate.driver_id))
                {
                    m_dic_driver_locate[_driver_locate.driver_id].setObj(_driver_locate);
                }
            }
        }

        public void recvDriverLocate(ProtocolRealServerBase.DRIVER_LOCATE _driver_locate)
        {
            lock (m_lock_dic)
            {
                if (m_dic_driver_locate.ContainsKey(_driver_locate.driver_id))
                {
                    // When both coordinates are non-zero all fields are copied; if either is 0
                    // only the login state changes and the last known position is kept.
                    if (0 != _driver_locate.locate_x && 0 != _driver_locate.locate_y) m_dic_driver_locate[_driver_locate.driver_id].setObj(_driver_locate);
                    else m_dic_driver_locate[_driver_locate.driver_id].is_login = _driver_locate.is_login;
                }
                else
                {
                     // An unknown driver is stored as the received instance itself.
                     m_dic_driver_locate.Add(_driver_locate.driver_id, _driver_locate);
                }

            }

            // Runs after the lock is released; each open dialog of the three driver-control types
            // gets the driver id, and an exception from one form is swallowed so the others are
            // still told.
            foreach (Form _form in Application.OpenForms)
            {
                try
                {
                    Type _type = _form.GetType();
                    if (_type.Namespace == "TelsaVan.CompanyUserPc.FormDialog")
                    {
                        if (_type == typeof(FormDlgDriverControl))
                        {
                            ((FormDlgDriverControl)_form).RecvDriverLocateData(_driver_locate.driver_id);
                        }
                        if (_type == typeof(FormDlgDriverControl2))
                        {
                            ((FormDlgDriverControl2)_form).RecvDriverLocateData(_driver_locate.driver_id);
                        }
                        if (_type == typeof(FormDlgDriverControl3))
                        {
                            ((FormDlgDriverControl3)_form).RecvDriverLocateData(_driver_locate.driver_id);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the stored instance rather than a copy, or null for an unknown id.
        /// </summary>
        public ProtocolRealServerBase.DRIVER_LOCATE getDriverLocate(int _driver_id)
        {
            ProtocolRealServerBase.DRIVER_LOCATE _driver; 
            if (m_dic_driver_locate.ContainsKey(_driver_id))
            {
                m_dic_driver_locate.TryGetValue(_driver_id, out _driver);
                return _driver;
            }

            return null;
        }

        /// <summary>
        /// Builds the list under the lock, but the list holds the same instances as the map, so
        /// later updates show through them.
        /// </summary>
        public List<ProtocolRealServerBase.DRIVER_LOCATE> loadDriverLocateList(int _company_id, bool _is_show_share, bool _is_only_login, bool _add_low_rank_driver)
        {
            List<ProtocolRealServerBase.DRIVER_LOCATE> _locateList = new List<ProtocolRealServerBase.DRIVER_LOCATE>();

            lock (m_lock_dic)
            {
                bool _plus_driver;
                foreach (KeyValuePair<int, ProtocolRealServerBase.DRIVER_LOCATE> _pair in m_dic_driver_locate)
                {
                    // With _is_only_login set, drivers whose is_login is 0 are left out; otherwise
                    // login state is ignored.
                    if (false == _is_only_login || 0 != _pair.Value.is_login)
                    {
                        _plus_driver = false;
                        if (null != _pair.Value)
                        {
                            // A driver of the company itself is included whatever the other flags
                            // say.
                            if (_company_id == _pair.Value.company_id)
                            {
                                _plus_driver = true;
                            }
                            else
                            {
                                // 레벨 관계상 lower rank driver를 추가할 것인지 체크
                                if (_add_low_rank_driver)
                                {
                                    // Includes a driver when the company is any of its level ids
                                    // or its parent. Example: for company 10, a driver of company
                                    // 25 whose company_level_1_id is 10 is included.
                                    if (_company_id == _pair.Value.company_level_0_id
                                        || _company_id == _pair.Value.company_level_1_id
                                        || _company_id == _pair.Value.company_level_2_id
                                        || _company_id == _pair.Value.company_level_3_id
                                        || _company_id == _pair.Value.company_level_4_id
                                        || _company_id == _pair.Value.company_parent_id
                                        || _company_id == _pair.Value.company_id
                                        )
                                    {
                                        _plus_driver = true;
                                    }
                                }

                                // share driver를 추가할 것인지 체크
                                if (!_plus_driver && _is_show_share)
                                {
                                    // Sharing is checked only for drivers not already included,
                                    // and only when the caller asked for shared drivers.
                                    if (AppCore.Instance.isShareCompanyDriverLocatePossible(_pair.Value.company_id))
                                    {
                                        _plus_driver = true;
                                    }
                                }
                            }

                            if (_plus_driver)
                            {
                                _locateList.Add(_pair.Value);
                            }
                        }
                    }
                }
            }

            return _locateList;
        }
    }
}
