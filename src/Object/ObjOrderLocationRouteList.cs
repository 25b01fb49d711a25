/**
 * Class : ObjOrderLocationRouteList
 * 
 * Description 
 * 주문 경유지 정보 리스트객체
 */

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Lanlabex.Utility;
using System.Data.SqlClient;
using Callalio.PcLibrary;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using System.Linq;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Holds an order's route stops in memory and tracks two flags: whether the list was edited and
    /// whether the route needs confirming. Data flows in through loadOrderLocationRouteListFromDB
    /// and out through saveOrderLocationRouteListToDB, which turns each stop's deletion mark into a
    /// delete or a save call.
    /// </summary>
    public class ObjOrderLocationRouteList
    {
        /// <summary>
        /// Built once and only cleared, never replaced, so a reference returned by getList stays
        /// valid across loads.
        /// </summary>
        List<ObjOrderLocationRoute> m_list = new List<ObjOrderLocationRoute>();
        /// <summary>
        /// Set by addObj, delObj and delAll, and cleared after a load or a save that completes
        /// without an exception.
        /// </summary>
        bool m_is_change                    ;
        /// <summary>
        /// Cleared only by a load or an explicit setRouteNeedConfirm(false). A save leaves it as it
        /// was.
        /// </summary>
        bool m_need_confirm                 ;

        public bool IS_CHANGE
        {
            get { return m_is_change; }
        }
        /// <summary>
        /// An empty list always reports that confirmation is needed, whatever the flag says.
        /// </summary>
        public bool IS_NEED_CONFIRM
        {
            get { return m_list.Count == 0 || m_need_confirm; }
        }

        /// <summary>
        /// Clears only the stops. The change and confirm flags keep their values.
        /// </summary>
        public void initObj()
        {
            m_list.Clear();
        }

        /// <summary>
        /// Adding marks the list changed and unconfirmed. A load calls this for every row and
        /// resets both flags afterwards.
        /// </summary>
        public void addObj(ObjOrderLocationRoute _add_obj)
        {
            m_is_change = true;
            setRouteNeedConfirm(true);
            m_list.Add(_add_obj);
        }

        /// <summary>
        /// Removes the object by reference, so an equal copy with the same ids is not removed.
        /// </summary>
        private bool delObj(ObjOrderLocationRoute _obj)
        {
            m_is_change = true;
            setRouteNeedConfirm(true);
            m_list.Remove(_obj);
            return true;
        }

        /// <summary>
        /// Also marks the list changed. The database is not touched, because cleared stops never
        /// reach the save loop.
        /// </summary>
        public void delAll()
        {
            m_is_change = true;
            setRouteNeedConfirm(true);
            m_list.Clear();
        }

        /// <summary>
        /// Lets callers clear or set the change flag directly, for example after they save in their
        /// own way.
        /// </summary>
        public void setRouteChange(bool _is_change)
        {
            m_is_change = _is_change;
        }

        public void setRouteNeedConfirm(bool _is_confirm)
        {
            m_need_confirm = _is_confirm;
        }

        /// <summary>
        /// Returns the live list, not a copy. Adding or removing through it bypasses both flags.
        /// </summary>
        public List<ObjOrderLocationRoute> getList()
        {
            return m_list;
        }

        /// <summary>
        /// Matches on route_id only and returns the first match, or null if none. Stops not yet
        /// stored all have route_id 0, so a search for 0 returns the first unsaved stop.
        /// </summary>
        public ObjOrderLocationRoute getSameValueObj(Int64 _order_id, Int64 _route_id)
        {
            foreach (ObjOrderLocationRoute obj in m_list)
            {
                if (_route_id == obj.route_id)
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the in-memory stops with the order's stored stops from
        /// ccp_OrderLocationRoute_List.
        /// </summary>
        public void loadOrderLocationRouteListFromDB(Int64 _order_id)
        {
            // The list is cleared before the query, so if the connection or query fails, the list
            // is left empty, not stale.
            m_list.Clear();
            DataTable dtRst = null;
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_order_id", _order_id);
                        dtRst = conn.execDatatableProcedure("ccp_OrderLocationRoute_List");
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            // A null table, which means an exception or a connection that did not open, and an
            // empty table both skip loading.
            if (null != dtRst && 0 < dtRst.Rows.Count)
            {
                foreach (DataRow dr in dtRst.Rows)
                {
                    // Each row is caught on its own, so one failing row is reported and the rest
                    // still load.
                    try
                    {
                        ObjOrderLocationRoute my_obj = new ObjOrderLocationRoute();
                        my_obj.setObj(dr);
                        // addObj sets both flags to true. This is why they are reset once the loop
                        // ends.
                        addObj(my_obj);
                    }
                    catch (Exception ex)
                    {
                        AppMain.AppCore.detectException(ex.Message, false, false);
                    }
                }
            }
            // A fresh load counts as unchanged and confirmed, even if some rows failed to load.
            m_is_change = false;
            m_need_confirm = false;
        }

        /// <summary>
        /// Writes the list to the database under the given order. Marked stops with a positive
        /// route_id are deleted, every unmarked stop goes through the save procedure, and all
        /// marked stops are then dropped from memory.
        /// </summary>
        public void saveOrderLocationRouteListToDB(Int64 _order_id)
        {
            // Order id 0 returns at once, with nothing sent and the flags unchanged.
            if (0 == _order_id)
            {
                return;
            }
            try
            {
                // Marked stops are collected and removed after the loop, because removing from
                // m_list inside its own foreach would throw InvalidOperationException.
                System.Collections.ArrayList delList = new System.Collections.ArrayList();
                foreach (ObjOrderLocationRoute obj in m_list)
                {
                    if (obj.isRouteDeleted())
                    {
                        // A stop with route_id 0 was never stored, so it is only removed from
                        // memory. For example, a stop added and then marked before any save makes
                        // no DB call.
                        if (0 < obj.route_id)
                        {
                            obj.delOrderLocationRouteFromDB(_order_id, obj.route_id);
                        }
                        delList.Add(obj);
                    }
                    else
                    {
                        // Every unmarked stop is saved again on each call, whether or not it was
                        // edited. The returned results are not checked.
                        obj.addOrderLocationRouteToDB(_order_id);
                    }
                }
                // Removal by reference leaves any other object that happens to carry the same
                // route_id in the list.
                foreach (ObjOrderLocationRoute obj in delList)
                {
                    m_list.Remove(obj);
                }
                // Reached only if no exception escaped. An exception keeps the change flag set,
                // and the marked stops collected so far stay in the list.
                m_is_change = false;
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
