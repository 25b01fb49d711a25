/*
 * Keeps an in-memory pool of orders for the company passed to loadOrderList. The pool is filled
 * once by a paged REST load and then kept current from order objects and state-change packets.
 * Producers queue changes into one of two event lists. Every two seconds a worker thread started
 * by start() swaps the lists in procEvent and applies the batch through changeObjData or
 * changeObjState, which filter with isMyShowOrder and keep the per-shop and per-driver indexes and
 * per-state counts in step via updateOrderHaveInfo. While the first load is pending, the copy
 * methods refuse to read and queued events wait until the final page drains them; subscribers
 * follow progress through Notify.
 */
#region NAMESPACE
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;

using Callalio.PcLibrary;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Protocol;
using TelsaVan.CompanyUserPc.Utility;

#endregion


namespace TelsaVan.CompanyUserPc.Manager
{
    /// <summary>
    /// Uses two locks: m_lock_event_pool_index covers only the event-list index and appends to the
    /// current list, while m_lock_pool_order covers the order dictionaries and, when orders change,
    /// the count arrays.
    /// </summary>
    public class MgrOrder
    {
        /// <summary>
        /// Guards m_current_event_pool_index and the append into the current list, so a producer
        /// never adds to a list that procEvent has just taken.
        /// </summary>
        private object m_lock_event_pool_index = new object();
        /// <summary>
        /// Two event lists used as a double buffer: producers append to the one at
        /// m_current_event_pool_index, and procEvent takes that one and points the index at the
        /// other, so it can iterate its batch without holding the event lock.
        /// </summary>
        private List<CHANGE_EVENT>[] m_list_event_pool = new List<CHANGE_EVENT>[2];

        /// <summary>
        /// Held by every copy method while it reads and by the event batch and first-load merge
        /// while they change orders and counts.
        /// </summary>
        private object m_lock_pool_order = new object();
        /// <summary>
        /// Master pool keyed by order_id; only orders accepted by isMyShowOrder are added, and
        /// changes that make an order fail that check remove it.
        /// </summary>
        private Dictionary<long, ObjOrder> m_dic_order = new Dictionary<long, ObjOrder>();
        /// <summary>
        /// Per-shop index keyed by shop_id; entries are created on first lookup by
        /// obtainPoolShopOrderList, so even a read can add an empty entry.
        /// </summary>
        private Dictionary<int, Dictionary<long, ObjOrder>> m_dic_shop_order_list = new Dictionary<int, Dictionary<long, ObjOrder>>();
        /// <summary>
        /// Per-shop arrays of ten counts, made on first lookup by obtainPoolShopOrderCount.
        /// </summary>
        private Dictionary<int, int[]> m_dic_shop_order_count = new Dictionary<int, int[]>();
        /// <summary>
        /// Per-driver index keyed by driver_id; updateOrderHaveInfo only adds positive driver ids,
        /// though lookups from the copy methods create entries for any id passed in.
        /// </summary>
        private Dictionary<int, Dictionary<long, ObjOrder>> m_dic_driver_order_list = new Dictionary<int, Dictionary<long, ObjOrder>>();
        /// <summary>
        /// Per-driver arrays of ten counts, made on first lookup like the shop counts.
        /// </summary>
        private Dictionary<int, int[]> m_dic_driver_order_count = new Dictionary<int, int[]>();
        /// <summary>
        /// Counts of all pooled orders by state_cd; getOrderCount reads it.
        /// </summary>
        private int[] m_order_count = new int[10];

#region NOTIFY

/// <summary>
/// Company id given to loadOrderList; isMyShowOrder compares every order against it, and while it
/// is 0 no order is accepted into the pool.
/// </summary>
private int m_login_user_company_id;

#endregion

#region THREAD
/// <summary>
/// Worker thread running runningLoop; replaced by start() and cleared by stop().
/// </summary>
private Thread m_my_thread;
/// <summary>
/// Set true only inside runningLoop, so it stays false until the new thread has actually begun;
/// stop() clears it to end the loop.
/// </summary>
private bool m_is_running;
#endregion


        /// <summary>
        /// Every raise in this class passes null as the object; POOL_CHANGE comes from the worker
        /// thread, and no raise happens while m_lock_pool_order is held.
        /// </summary>
        public event MyNotifyHandler Notify;
       

        /// <summary>
        /// FIRST_LOAD_CHANGE follows each loaded page, FIRST_LOAD_FINISH follows the end of the
        /// load, and POOL_CHANGE follows each non-empty batch the worker applies.
        /// </summary>
        public enum NOTIFY_WHAT
        {
            FIRST_LOAD_CHANGE = 0,
            FIRST_LOAD_FINISH,
            POOL_CHANGE,
        }

        public delegate void MyNotifyHandler(NOTIFY_WHAT _what, object _obj);

        /// <summary>
        /// Kind of queued change: RECV_ORDER_OBJECT carries an ObjOrder for changeObjData,
        /// RECV_ORDER_STATE_CHANGE_PACKET carries a PK_ORDER_STATE_CHANGE for changeObjState.
        /// </summary>
        private enum EVENT_WHAT
        {
            RECV_ORDER_OBJECT = 0,
            RECV_ORDER_STATE_CHANGE_PACKET,
        }

        /// <summary>
        /// One queued change; procEvent casts obj according to what, so the two must match.
        /// </summary>
        private class CHANGE_EVENT
        {
            public EVENT_WHAT what;
            public object obj;
        }

        /// <summary>
        /// Index of the list producers append to; read and advanced only under
        /// m_lock_event_pool_index.
        /// </summary>
        private int m_current_event_pool_index = 0;

        /// <summary>
        /// Set while procEvent runs so an overlapping call returns at once rather than taking the
        /// other list mid-batch.
        /// </summary>
        private bool m_is_doing_proc_event = false;
        /// <summary>
        /// True from loadOrderList until the end-of-load callback; while set, the copy methods
        /// refuse and the worker leaves queued events in place.
        /// </summary>
        private bool m_is_wait_first_load = false;
        /// <summary>
        /// Size of m_dic_order after the latest page, not a raw row count, so rows that were
        /// filtered out or skipped are not counted.
        /// </summary>
        private int m_wait_first_load_read_count = 0;
        /// <summary>
        /// Total reported with the latest page.
        /// </summary>
        private int m_wait_first_load_total_count = 0;


        /// <summary>
        /// Creates both event lists up front so producers and procEvent never meet a null slot.
        /// </summary>
        public MgrOrder()
        {
            for (int index = 0; index < m_list_event_pool.Length; ++index)
            {
                m_list_event_pool[index] = new List<CHANGE_EVENT>();
            }
        }


        #region 초기 데이터 적재 관련 함수 및 변수들..

        public bool isWaitFirstLoad()
        {
            return m_is_wait_first_load;
        }

        public int getWaitFirstLoadReadCount()
        {
            return m_wait_first_load_read_count;
        }

        public int getWaitFirstLoadTotalCount()
        {
            return m_wait_first_load_total_count;
        }

        /// <summary>
        /// Appends one row per pooled order with no filtering; with _is_make_schema the columns are
        /// first defined by ObjOrder.makeTableSchema. Returns without rows during the first load,
        /// and any exception while building is logged, leaving rows already added in place.
        /// </summary>
        public void copyOrderListToDataTable(ref DataTable _des_table, bool _is_make_schema = false)
        {
            if (isWaitFirstLoad())
            {
                return;
            }

            // Held for the whole fill so the worker cannot change m_dic_order mid-iteration, which
            // would make the foreach throw.
            lock (m_lock_pool_order)
            {
                if (m_dic_order != null)
                {
                    try
                    {
                        if (_is_make_schema)
                        {
                            ObjOrder.makeTableSchema(ref _des_table);
                        }

                        foreach (ObjOrder rv in m_dic_order.Values)
                        {
                            DataRow row = _des_table.NewRow();
                            ObjOrder.setTableData(ref row, rv);
                            _des_table.Rows.Add(row);
                        }
                    }
                    catch (Exception ex)
                    {
                        KnLog.writeLog(ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Fills des_dic by one of two routes. A positive _shop_id uses that shop's index alone and
        /// ignores the company. Otherwise a positive _company_id scans the whole pool for orders
        /// whose company hierarchy or obtain_company_id matches, or, with _is_with_share_company,
        /// whose company is shared. Both routes then apply the state filter. Returns false during
        /// the first load or when neither id is positive; entries are written by order_id, so an
        /// existing key is overwritten rather than duplicated.
        /// </summary>
        public bool copyShopOrderListToDictionalry(int _company_id, bool _is_with_share_company, int _shop_id, ref bool[] _need_state_array, ref Dictionary<long, ObjOrder> des_dic)
        {
            if (isWaitFirstLoad())
            {
                return false;
            }

            if (m_dic_order != null)
            {
                if (0 < _shop_id)
                {
                    lock (m_lock_pool_order)
                    {
                        foreach (ObjOrder rv in obtainPoolShopOrderList(_shop_id).Values)
                        {
                            // An order passes when no filter is given, when its state_cd lies
                            // outside the array, or when its flag is set; e.g. a three-element
                            // array {false, true, false} admits states 1 and 5 but not state 0.
                            if (_need_state_array == null || _need_state_array.Length <= rv.state_cd || 0 > rv.state_cd || _need_state_array[rv.state_cd] == true)
                            {
                                des_dic[rv.order_id] = rv;
                            }
                        }
                    }
                }
                else
                if (0 < _company_id)
                {
                    bool is_given = false;

                    lock (m_lock_pool_order)
                    {
                        foreach (ObjOrder rv in m_dic_order.Values)
                        {
                            is_given = false;

                            // Matches the order's own company, its level 1 to 4 and parent
                            // companies, or the obtaining company; level 0 is not checked here,
                            // unlike in isMyShowOrder.
                            if( _company_id == rv.company_id || _company_id == rv.company_company_level_1_id ||
                                _company_id == rv.company_company_level_2_id || _company_id == rv.company_company_level_3_id ||
                                _company_id == rv.company_company_level_4_id || 
                                _company_id == rv.company_company_parent_id ||
                                _company_id == rv.obtain_company_id)
                            {
                                is_given = true;
                            }
                            else
                            if (_is_with_share_company == true && AppCore.Instance.isShareCompanyShowOrder(rv.company_id))
                            {
                                is_given = true;
                            }

                            // Only a given order reaches the state filter; a share-company match
                            // counts only when no direct match was found and
                            // _is_with_share_company is true.
                            if(is_given == true)                            
                            {
                                if (_need_state_array == null || _need_state_array.Length <= rv.state_cd || 0 > rv.state_cd || _need_state_array[rv.state_cd] == true)
                                {
                                    des_dic[rv.order_id] = rv;
                                }
                            }
                        }
                    }

                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// List form of copyShopOrderListToDictionalry: an order is given when any id in
        /// companyIdList equals one of its positive hierarchy or obtain ids. With a positive shopId
        /// the list is not consulted; an empty list with no positive shopId returns false.
        /// </summary>
        public bool CopyShopOrderListToDictionalry(List<int> companyIdList, bool isWithShareCompany, int shopId, ref bool[] needStateArray, ref Dictionary<long, ObjOrder> orderDic)
        {
            if (isWaitFirstLoad())
            {
                return false;
            }

            if (m_dic_order != null)
            {
                if (0 < shopId)
                {
                    lock (m_lock_pool_order)
                    {
                        foreach (ObjOrder rv in obtainPoolShopOrderList(shopId).Values)
                        {
                            if (needStateArray == null || needStateArray.Length <= rv.state_cd || 0 > rv.state_cd || needStateArray[rv.state_cd] == true)
                            {
                                orderDic[rv.order_id] = rv;
                            }
                        }
                    }
                }
                else if (0 < companyIdList.Count)
                {
                    bool is_given = false;

                    lock (m_lock_pool_order)
                    {
                        foreach (ObjOrder rv in m_dic_order.Values)
                        {
                            is_given = false;

                            // Zero and negative ids are dropped, so an unset level never matches;
                            // e.g. ids {12, 0, 5, 0, 0, 3, 0} become {12, 5, 3}, and a
                            // companyIdList of {5, 40} matches through 5.
                            var objCompanyIdList = new List<int> 
                            {
                                rv.company_id,
                                rv.company_company_level_1_id,
                                rv.company_company_level_2_id,
                                rv.company_company_level_3_id,
                                rv.company_company_level_4_id,
                                rv.company_company_parent_id,
                                rv.obtain_company_id
                            }.Where(w => w > 0).ToList();

                            if (companyIdList.Any(a => objCompanyIdList.Contains(a)))
                            {
                                is_given = true;
                            }
                            else
                            if (isWithShareCompany == true && AppCore.Instance.isShareCompanyShowOrder(rv.company_id))
                            {
                                is_given = true;
                            }

                            if (is_given == true)
                            {
                                if (needStateArray == null || needStateArray.Length <= rv.state_cd || 0 > rv.state_cd || needStateArray[rv.state_cd] == true)
                                {
                                    orderDic[rv.order_id] = rv;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends DataRows instead of dictionary entries and makes no schema, unlike
        /// copyOrderListToDataTable. The shop route matches copyShopOrderListToDictionalry. The
        /// company route matches only the order's own, level 1 to 4 and parent companies, with no
        /// obtain or shared-company check, and also requires rv.shop_id to be selected. Each call
        /// adds its rows anew, so two calls on one table add the rows twice.
        /// </summary>
        public bool copyShopOrderListToDataTable(int _company_id, int _shop_id, ref Dictionary<int, int> _sel_shop_list, ref bool[] _need_state_array, ref DataTable _des_table)
        {
            if (isWaitFirstLoad())
            {
                return false;
            }

            if (m_dic_order != null)
            {
                if (0 < _shop_id)
                {
                    lock (m_lock_pool_order)
                    {
                        foreach (ObjOrder rv in obtainPoolShopOrderList(_shop_id).Values)
                        {
                            if (_need_state_array == null || _need_state_array.Length <= rv.state_cd || 0 > rv.state_cd || _need_state_array[rv.state_cd] == true)
                            {
                                DataRow row = _des_table.NewRow();
                                ObjOrder.setTableData(ref row, rv);
                                _des_table.Rows.Add(row);
                            }
                        }
                    }
                }
                else
                if (0 < _company_id)
                {
                    lock (m_lock_pool_order)
                    {
                        foreach (ObjOrder rv in m_dic_order.Values)
                        {
                            if (	_company_id == rv.company_id || _company_id == rv.company_company_level_1_id ||
                                    _company_id == rv.company_company_level_2_id || _company_id == rv.company_company_level_3_id ||
                                    _company_id == rv.company_company_level_4_id || _company_id == rv.company_company_parent_id)
                            {
                                // A null selection admits every shop; otherwise only shops present
                                // as keys, whatever their values.
                                if (_sel_shop_list == null || _sel_shop_list.ContainsKey(rv.shop_id) == true)
                                {
                                    if (_need_state_array == null || _need_state_array.Length <= rv.state_cd || 0 > rv.state_cd || _need_state_array[rv.state_cd] == true)
                                    {
                                        DataRow row = _des_table.NewRow();
                                        ObjOrder.setTableData(ref row, rv);
                                        _des_table.Rows.Add(row);
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Returns one driver's orders from the driver index after the state filter; returns false
        /// only during the first load. An unknown _driver_id creates an empty index entry and
        /// returns true with nothing added.
        /// </summary>
        public bool copyDriverOrderListToDictionalry(int _driver_id, ref bool[] _need_state_array, ref Dictionary<long, ObjOrder> des_dic)
        {
            if (isWaitFirstLoad())
            {
                return false;
            }

            if (m_dic_order != null)
            {
                lock (m_lock_pool_order)
                {
                    foreach (ObjOrder rv in obtainPoolDriverOrderList(_driver_id).Values)
                    {
                        if (_need_state_array == null || _need_state_array.Length <= rv.state_cd || 0 > rv.state_cd || _need_state_array[rv.state_cd] == true)
                        {
                            des_dic[rv.order_id] = rv;
                        }
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// DataTable form of copyDriverOrderListToDictionalry, adding one row per matching order
        /// without building a schema.
        /// </summary>
        public bool copyDriverOrderListToDatatable(int _driver_id, ref bool[] _need_state_array, ref DataTable _des_table)
        {
            if (isWaitFirstLoad())
            {
                return false;
            }

            if (m_dic_order != null)
            {
                lock (m_lock_pool_order)
                {
                    foreach (ObjOrder rv in obtainPoolDriverOrderList(_driver_id).Values)
                    {
                        if (_need_state_array == null || _need_state_array.Length <= rv.state_cd || 0 > rv.state_cd || _need_state_array[rv.state_cd] == true)
                        {
                            DataRow row = _des_table.NewRow();
                            ObjOrder.setTableData(ref row, rv);
                            _des_table.Rows.Add(row);
                        }
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        #endregion


        #region 쓰레드 관련 함수 및 변수..

        /// <summary>
        /// Right after start() this may still be false, because the flag is set by the new thread
        /// once runningLoop begins.
        /// </summary>
        public bool isRunning()
        {
            return m_is_running;
        }

        /// <summary>
        /// Stops any previous worker first, so this object has at most one runningLoop thread it
        /// knows of.
        /// </summary>
        public void start()
        {
            if (m_my_thread != null)
            {
                stop();
            }

            m_my_thread = new Thread(new ThreadStart(runningLoop));

            m_my_thread.Start();
        }

        /// <summary>
        /// Clears the running flag, then aborts and waits up to 5000 ms for the thread; any
        /// exception from abort or join is swallowed, and the thread reference is dropped either
        /// way.
        /// </summary>
        public void stop()
        {
            m_is_running = false;

            try 
            {
                if (m_my_thread != null)
                {
                    m_my_thread.Abort();
                    m_my_thread.Join(5000);
                }
            }
            catch (System.Exception)
            {
            }

            m_my_thread = null;
        }

        /// <summary>
        /// Worker body: applies queued events through procEvent, then sleeps two seconds, until
        /// m_is_running goes false, so a queued event can wait about two seconds before it reaches
        /// the pool. An exception is logged and ends the loop, and the flag is reset so isRunning
        /// reports false.
        /// </summary>
        public void runningLoop()
        {
            try
            {
                m_is_running = true;

                while (m_is_running)
                {
                    procEvent();
                    

                    Thread.Sleep(2000);
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }

            m_is_running = false;
        }

        /// <summary>
        /// Never returns null: a missing shop gets an empty index stored and returned, which the
        /// caller may then fill.
        /// </summary>
        private Dictionary<long, ObjOrder> obtainPoolShopOrderList(int _shop_id)
        {
            Dictionary<long, ObjOrder> lrv = null;

            if (m_dic_shop_order_list.ContainsKey(_shop_id) == true)
            {
                lrv = m_dic_shop_order_list[_shop_id];
            }
            else
            {
                lrv = new Dictionary<long, ObjOrder>();
                m_dic_shop_order_list.Add(_shop_id, lrv);
            }

            return lrv;
        }

        /// <summary>
        /// Lookup-or-create for a shop's ten-slot count array; a read for an unknown shop leaves a
        /// zeroed array behind.
        /// </summary>
        private int[] obtainPoolShopOrderCount(int _shop_id)
        {
            int[] lrv = null;

            if (m_dic_shop_order_count.ContainsKey(_shop_id) == true)
            {
                lrv = m_dic_shop_order_count[_shop_id];
            }
            else
            {
                lrv = new int[10];
                m_dic_shop_order_count.Add(_shop_id, lrv);
            }

            return lrv;
        }

        /// <summary>
        /// Driver counterpart of obtainPoolShopOrderList.
        /// </summary>
        private Dictionary<long, ObjOrder> obtainPoolDriverOrderList(int _driver_id)
        {
            Dictionary<long, ObjOrder> lrv = null;

            if (m_dic_driver_order_list.ContainsKey(_driver_id) == true)
            {
                lrv = m_dic_driver_order_list[_driver_id];
            }
            else
            {
                lrv = new Dictionary<long, ObjOrder>();
                m_dic_driver_order_list.Add(_driver_id, lrv);
            }

            return lrv;
        }

        /// <summary>
        /// Driver counterpart of obtainPoolShopOrderCount.
        /// </summary>
        private int[] obtainPoolDriverOrderCount(int _driver_id)
        {
            int[] lrv = null;

            if (m_dic_driver_order_count.ContainsKey(_driver_id) == true)
            {
                lrv = m_dic_driver_order_count[_driver_id];
            }
            else
            {
                lrv = new int[10];
                m_dic_driver_order_count.Add(_driver_id, lrv);
            }

            return lrv;
        }

        /// <summary>
        /// Under the pool lock, empties every index and zeroes every count without removing shop
        /// and driver keys, then clears the master pool; loadOrderList calls it so counts restart
        /// from zero on a reload.
        /// </summary>
        private void clearOrderList()
        {
            lock (m_lock_pool_order)
            {
                foreach (Dictionary<long, ObjOrder> rv in m_dic_driver_order_list.Values)
                {
                    if (rv != null)
                    {
                        rv.Clear();
                    }
                }

                foreach (int[] rv in m_dic_driver_order_count.Values)
                {
                    if (rv != null)
                    {
                        for (int index = 0; index < rv.Length; ++index)
                        {
                            rv[index] = 0;
                        }
                    }
                }

                foreach (Dictionary<long, ObjOrder> rv in m_dic_shop_order_list.Values)
                {
                    if (rv != null)
                    {
                        rv.Clear();
                    }
                }

                foreach (int[] rv in m_dic_shop_order_count.Values)
                {
                    if (rv != null)
                    {
                        for (int index = 0; index < rv.Length; ++index)
                        {
                            rv[index] = 0;
                        }
                    }
                }

                if(m_order_count != null)
                {
                    for (int index = 0; index < m_order_count.Length; ++index)
                    {
                        m_order_count[index] = 0;
                    }
                }

                m_dic_order.Clear();
            }
        }
        #endregion


        /// <summary>
        /// Starts a fresh first load for the given company, and returns at once if a load is
        /// already waiting. Otherwise it stores the company, resets progress and empties the pool
        /// before requesting the paged procedure with loadThreadResult as its callback. Errors
        /// raised while starting the request go to AppCore.detectException.
        /// </summary>
        public void loadOrderList(int _login_user_company_id)
        {
            if (m_is_wait_first_load == true)
            {
                return;
            }

            // Stored before any page arrives because isMyShowOrder filters every incoming row with
            // it.
            m_login_user_company_id = _login_user_company_id;
            // Set before clearOrderList, so copy methods that start after this point return
            // without reading the pool while it is emptied.
            m_is_wait_first_load = true;
            m_wait_first_load_total_count = 0;
            m_wait_first_load_read_count = 0;

            clearOrderList();

            try
            {
                KnWebRestDbConnectionWithPage proc = new KnWebRestDbConnectionWithPage();

                if (proc != null)
                {
                    proc.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    proc.addParameter("@_sel_company_id", 0);

                    proc.execDatatableProcedureWithPage(loadThreadResult, "ccp_Order_List_Today_Page", 5000, false);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);               
            }
        }


        private delegate void callbackMergeLoadDataTable(DataTable _result_dt, int _total_count);

        /// <summary>
        /// Page callback. A non-null table is merged row by row under the pool lock, progress is
        /// updated and FIRST_LOAD_CHANGE is raised. A null table is handled as the end of the load.
        /// </summary>
        private void loadThreadResult(DataTable _result_dt, int _total_count)
        {
            if (_result_dt == null)
            {
                // Drains events queued during the load before the wait flag is cleared; the true
                // argument lets procEvent run despite the flag and suppresses POOL_CHANGE, since
                // FIRST_LOAD_FINISH follows.
                procEvent(true);
                m_is_wait_first_load = false;
               
                if (Notify != null)
                {
                    Notify(NOTIFY_WHAT.FIRST_LOAD_FINISH, null);
                }
            }
            else
            {
                lock (m_lock_pool_order)
                {
                    foreach (DataRow row in _result_dt.Rows)
                    {
                        ObjOrder rv = new ObjOrder();
                        rv.setObj(row);
                        // Rows whose order_id is not positive are skipped.
                        if (0 < rv.order_id)
                        {
                            // changeObjData copies rv's data into a new pooled object or into the
                            // existing one, or leaves it out if isMyShowOrder rejects it.
                            changeObjData(rv);
                        }
                    }
                }
                // Read after the lock is released and cumulative across pages; e.g. two pages of
                // 300 distinct orders with 20 rejected give a read count of 580.
                m_wait_first_load_read_count = m_dic_order.Count;
                m_wait_first_load_total_count = _total_count;               

                if (Notify != null)
                {
                    Notify(NOTIFY_WHAT.FIRST_LOAD_CHANGE, null);
                }
            }           
        }

        /// <summary>
        /// Queues a state-change packet for the worker; nothing in the pool changes until procEvent
        /// applies it, in arrival order together with onChangeObj events.
        /// </summary>
        public void onRecvPacketOrderStateChange(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            if (m_dic_order == null)
            {
                return;
            }

            CHANGE_EVENT ev = new CHANGE_EVENT();

            if (ev != null)
            {
                ev.what = EVENT_WHAT.RECV_ORDER_STATE_CHANGE_PACKET;
                ev.obj = _packet;

                lock (m_lock_event_pool_index)
                {
                    m_list_event_pool[m_current_event_pool_index].Add(ev);
                }
            }
        }

        /// <summary>
        /// Queues a full order object by reference; its data reaches the pool only when
        /// changeObjData runs on the worker.
        /// </summary>
        public void onChangeObj(ObjOrder _obj)
        {
            if (m_dic_order == null)
            {
                return;
            }

            CHANGE_EVENT ev = new CHANGE_EVENT();

            if (ev != null)
            {
                ev.what = EVENT_WHAT.RECV_ORDER_OBJECT;
                ev.obj = _obj;

                lock (m_lock_event_pool_index)
                {
                    m_list_event_pool[m_current_event_pool_index].Add(ev);
                }
            }
        }

        /// <summary>
        /// Applies one batch. It returns at once if a batch is already running, or if the first
        /// load is pending and _is_ignore_first_wait_flag is not set, which leaves events queued.
        /// Otherwise it takes the current list and switches producers to the other one. It then
        /// applies each event in order under the pool lock, clears the list for reuse, and raises
        /// POOL_CHANGE when the batch was not empty and the flag was not set.
        /// </summary>
        private void procEvent(bool _is_ignore_first_wait_flag = false)
        {
            if (m_is_doing_proc_event == true)
            {
                return;
            }

            if (m_is_wait_first_load == false || _is_ignore_first_wait_flag == true)
            {
                m_is_doing_proc_event = true;

                List<CHANGE_EVENT> ev_list = null;

                lock (m_lock_event_pool_index)
                {
                    ev_list = m_list_event_pool[m_current_event_pool_index];

                    // With two lists the index alternates 0, 1, 0: a call that takes list 0 leaves
                    // producers on list 1, and the next call takes list 1 and returns them to list
                    // 0, which this pass cleared.
                    m_current_event_pool_index = (++m_current_event_pool_index) % m_list_event_pool.Length;
                }

                if (ev_list != null && 0 < ev_list.Count)
                {
                    lock (m_lock_pool_order)
                    {
                        foreach (CHANGE_EVENT ev in ev_list)
                        {
                            switch (ev.what)
                            {
                                case EVENT_WHAT.RECV_ORDER_OBJECT:
                                    changeObjData((ObjOrder)ev.obj);
                                    break;

                                case EVENT_WHAT.RECV_ORDER_STATE_CHANGE_PACKET:
                                    changeObjState((ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE)ev.obj);
                                    break;
                            }
                        }
                    }

                    // Cleared outside the event lock; this is the list producers will be sent back
                    // to on the next swap.
                    ev_list.Clear();

                    if (_is_ignore_first_wait_flag == false)
                    {
                        if (Notify != null)
                        {
                            Notify(NOTIFY_WHAT.POOL_CHANGE, null);
                        }
                    }
                }

                m_is_doing_proc_event = false;
            }
        }

        /// <summary>
        /// Applies a state-change packet to a pooled order; packets for orders not in the pool are
        /// ignored and return false. The old state and driver are captured before
        /// setOrderChangePacketData so counts can move from the old values to the new ones. An
        /// order that no longer passes isMyShowOrder is removed. Exceptions are reported and yield
        /// false. Takes no lock itself; procEvent calls it under m_lock_pool_order.
        /// </summary>
        public bool changeObjState(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            int old_state = 0;
            int old_driver_id = 0;
            bool lrv = false;

            try
            {
                if (m_dic_order.ContainsKey(_packet.m_order_id) == true)
                {
                    ObjOrder rv = m_dic_order[_packet.m_order_id];
                    if (rv != null)
                    {
                        old_state = rv.state_cd;
                        old_driver_id = rv.driver_id;
                        rv.setOrderChangePacketData(_packet);

                        if (isMyShowOrder(rv) == false)
                        {                            
                            // DELETE decrements by the old state and driver, the values the order
                            // was counted under, even though rv already holds the new ones.
                            updateOrderHaveInfo(rv, UPDATE_WHAT.DELETE, old_state, rv.state_cd, old_driver_id, rv.driver_id);
                            m_dic_order.Remove(rv.order_id);                            
                        }
                        else
                        {
                            updateOrderHaveInfo(rv, UPDATE_WHAT.CHANGE, old_state, rv.state_cd, old_driver_id, rv.driver_id);
                        }

                        lrv = true;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return lrv;
        }

        /// <summary>
        /// Tells updateOrderHaveInfo whether to add an order to the indexes and counts, remove it
        /// using its old state and driver, or move it from old values to new.
        /// </summary>
        private enum UPDATE_WHAT 
        {
            INSERT = 0,
            DELETE,
            CHANGE,
        }

        /// <summary>
        /// Merges an incoming order into the pool. If isMyShowOrder rejects it, any pooled copy is
        /// removed and counted out, and true is returned only when something was removed. If it
        /// passes and already exists, the pooled object is updated in place with setObj so the shop
        /// and driver indexes keep pointing at it, and counts move. A new order is copied into a
        /// fresh ObjOrder and inserted. Any exception is swallowed and gives false; takes no lock
        /// itself.
        /// </summary>
        public bool changeObjData(ObjOrder _obj)
        {
            int old_state = 0;
            int old_driver_id = 0;
            bool lrv = false;

            try
            {
                ObjOrder rv = null;

                if (isMyShowOrder(_obj) == false)
                {
                    if (m_dic_order.ContainsKey(_obj.order_id) == true)
                    {
                        rv = m_dic_order[_obj.order_id];

                        old_state = rv.state_cd;
                        old_driver_id = rv.driver_id;

                        // The pooled object still holds its counted state and driver, which DELETE
                        // uses; the incoming values passed as new ones are not read by DELETE.
                        updateOrderHaveInfo(rv, UPDATE_WHAT.DELETE, old_state, _obj.state_cd, old_driver_id, _obj.driver_id);
                        m_dic_order.Remove(rv.order_id);
                        lrv = true;
                    }

                    return lrv;
                }



                if (m_dic_order.ContainsKey(_obj.order_id) == true)
                {
                    rv = m_dic_order[_obj.order_id];

                    old_state = rv.state_cd;
                    old_driver_id = rv.driver_id;

                    rv.setObj(_obj);
                    updateOrderHaveInfo(rv, UPDATE_WHAT.CHANGE, old_state, rv.state_cd, old_driver_id, rv.driver_id);
                }
                else
                {
                    rv = new ObjOrder();
                    rv.setObj(_obj);
                    m_dic_order.Add(rv.order_id, rv);
                    // For an insert, old and new values are the same because INSERT reads only the
                    // new ones.
                    updateOrderHaveInfo(rv, UPDATE_WHAT.INSERT, rv.state_cd, rv.state_cd, rv.driver_id, rv.driver_id);
                }

                lrv = true;
            }
            catch (Exception)
            {                
            }

            return lrv;
        }

        /// <summary>
        /// Decides whether an order belongs in the pool for the stored company; with no company set
        /// it rejects everything. Otherwise it accepts an order whose ordering company matches at
        /// level 0 to 4, parent or own. It also accepts one whose driver's or obtaining company
        /// matches at level 1 to 4, parent or own. Finally it accepts one that AppCore reports as
        /// from a shared company or an obtained shop.
        /// </summary>
        private bool isMyShowOrder(ObjOrder _obj)
        {
            if(m_login_user_company_id == 0)
            {
                return false;
            }

            if (m_login_user_company_id == _obj.company_company_level_0_id || m_login_user_company_id == _obj.company_company_level_1_id || m_login_user_company_id == _obj.company_company_level_2_id 
                || m_login_user_company_id == _obj.company_company_level_3_id || m_login_user_company_id == _obj.company_company_level_4_id 
                || m_login_user_company_id == _obj.company_company_parent_id || m_login_user_company_id == _obj.company_id)
            {
                return true;
            }

            if (m_login_user_company_id == _obj.driver_company_level_1_id || m_login_user_company_id == _obj.driver_company_level_2_id || m_login_user_company_id == _obj.driver_company_level_3_id
                || m_login_user_company_id == _obj.driver_company_level_4_id || m_login_user_company_id == _obj.driver_company_parent_id || m_login_user_company_id == _obj.driver_company_id)
            {
                return true;
            }

            if (AppCore.Instance.isShareCompanyShowOrder(_obj.company_id) == true)
            {
                return true;
            }

            if (m_login_user_company_id == _obj.obtain_company_level_1_id || m_login_user_company_id == _obj.obtain_company_level_2_id || m_login_user_company_id == _obj.obtain_company_level_3_id 
                || m_login_user_company_id == _obj.obtain_company_level_4_id || m_login_user_company_id == _obj.obtain_company_parent_id || m_login_user_company_id == _obj.obtain_company_id)
            {
                return true;
            }
           
            if(AppCore.Instance.isObtainShop(_obj.shop_id) == true)
            {
                return true;
            }
            

            return false;
        }

        /// <summary>
        /// The counts are indexed by state_cd. All of them skip states outside 0..9. The shop and
        /// driver lists hold the same ObjOrder instances as m_dic_order.
        /// </summary>
        private void updateOrderHaveInfo(ObjOrder _obj, UPDATE_WHAT _what, int _old_state_cd, int _new_state_cd, int _old_driver_id, int _new_driver_id)
        {
            switch (_what)
            {
                // changeObjData calls INSERT only for orders just added to m_dic_order, which
                // keeps each order counted once; the list adds are guarded, but the count
                // increments are not.
                case UPDATE_WHAT.INSERT:
                        if (0 <= _new_state_cd && _new_state_cd < m_order_count.Length)
                        {
                            ++m_order_count[_new_state_cd];
                        }

                        // Orders with shop_id 0 or less are in no shop index and no shop count.
                        if (0 < _obj.shop_id)
                        {
                            Dictionary<long, ObjOrder> shop_list = obtainPoolShopOrderList(_obj.shop_id);
                            if (shop_list != null)
                            {
                                if (shop_list.ContainsKey(_obj.order_id) == false)
                                {
                                    shop_list.Add(_obj.order_id, _obj);
                                }
                            }

                            if (0 < _obj.shop_id)
                            {
                                int[] count_list = obtainPoolShopOrderCount(_obj.shop_id);
                                if (count_list != null && 0 <= _new_state_cd && _new_state_cd < count_list.Length)
                                {
                                    ++count_list[_new_state_cd];
                                }
                            }
                        }


                        // The driver side uses _new_driver_id, so an order without a positive
                        // driver is counted only globally and, if it has a shop, by shop.
                        if (0 < _new_driver_id)
                        {
                            Dictionary<long, ObjOrder> driver_list = obtainPoolDriverOrderList(_new_driver_id);
                            if (driver_list != null)
                            {
                                if (driver_list.ContainsKey(_obj.order_id) == false)
                                {
                                    driver_list.Add(_obj.order_id, _obj);
                                }
                            }

                            int[] count_list = obtainPoolDriverOrderCount(_new_driver_id);
                            if (count_list != null && 0 <= _new_state_cd && _new_state_cd < count_list.Length)                            
                            {
                                ++count_list[_new_state_cd];
                            }
                        }
                    break;

                // Every decrement uses _old_state_cd and the removal uses _old_driver_id, while
                // the shop comes from _obj.shop_id as it stands now.
                case UPDATE_WHAT.DELETE:
                        if (0 <= _old_state_cd && _old_state_cd < m_order_count.Length)
                        {
                            --m_order_count[_old_state_cd];
                        }

                        if (0 < _obj.shop_id)
                        {
                            Dictionary<long, ObjOrder> shop_list = obtainPoolShopOrderList(_obj.shop_id);
                            if (shop_list != null)
                            {
                                if (shop_list.ContainsKey(_obj.order_id) == true)
                                {
                                    shop_list.Remove(_obj.order_id);
                                }
                            }

                            if (0 < _obj.shop_id)
                            {
                                int[] count_list = obtainPoolShopOrderCount(_obj.shop_id);
                                if (count_list != null && 0 <= _old_state_cd && _old_state_cd < count_list.Length)
                                {
                                    --count_list[_old_state_cd];
                                }
                            }
                        }

                        if (0 < _old_driver_id)
                        {
                            Dictionary<long, ObjOrder> driver_list = obtainPoolDriverOrderList(_old_driver_id);
                            if (driver_list != null)
                            {
                                if (driver_list.ContainsKey(_obj.order_id) == true)
                                {
                                    driver_list.Remove(_obj.order_id);
                                }
                            }

                            int[] count_list = obtainPoolDriverOrderCount(_old_driver_id);
                            if (count_list != null && 0 <= _old_state_cd && _old_state_cd < count_list.Length)                            
                            {
                                --count_list[_old_state_cd];
                            }
                        }
                    break;

                case UPDATE_WHAT.CHANGE:
                    // A change with the same state and the same driver touches nothing; e.g. an
                    // update that only edits other fields leaves every count as it was.
                    if (_old_state_cd != _new_state_cd || _old_driver_id != _new_driver_id)
                    {
                        // Moves the global and shop counts from the old state to the new one;
                        // CHANGE never touches the shop lists, so an order stays in the shop index
                        // it was inserted into.
                        if (_old_state_cd != _new_state_cd)
                        {
                            if (0 <= _old_state_cd && _old_state_cd < m_order_count.Length)
                            {
                                --m_order_count[_old_state_cd];
                            }
                            if (0 <= _new_state_cd && _new_state_cd < m_order_count.Length)
                            {
                                ++m_order_count[_new_state_cd];
                            }
                           

                            if (0 < _obj.shop_id)
                            {
                                int[] count_list = obtainPoolShopOrderCount(_obj.shop_id);
                                if (count_list != null && 0 <= _old_state_cd && _old_state_cd < count_list.Length)
                                {
                                    --count_list[_old_state_cd];
                                }
                                if (count_list != null && 0 <= _new_state_cd && _new_state_cd < count_list.Length)
                                {
                                    ++count_list[_new_state_cd];
                                }
                            }
                        }

                        // Same driver with a new state: the driver's list is made to contain the
                        // order and its count moves; e.g. driver 7 going from state 2 to 3 takes
                        // one from driver 7's count for 2 and adds one to its count for 3.
                        if (_old_driver_id == _new_driver_id)
                        {
                            if (0 < _new_driver_id)
                            {
                                Dictionary<long, ObjOrder> driver_list = obtainPoolDriverOrderList(_new_driver_id);
                                if (driver_list != null)
                                {
                                    if (driver_list.ContainsKey(_obj.order_id) == false)
                                    {
                                        driver_list.Add(_obj.order_id, _obj);
                                    }
                                }

                                int[] count_list = obtainPoolDriverOrderCount(_new_driver_id);
                                if (count_list != null && 0 <= _old_state_cd && _old_state_cd < count_list.Length)
                                {
                                    --count_list[_old_state_cd];
                                }
                                if (count_list != null && 0 <= _new_state_cd && _new_state_cd < count_list.Length)
                                {
                                    ++count_list[_new_state_cd];
                                }
                            }
                        }
                        else
                        {
                            // New driver: the order leaves the old driver's list and count under
                            // the old state and joins the new driver's under the new state; e.g.
                            // driver 7 state 2 to driver 9 state 3 decrements driver 7's count for
                            // 2 and increments driver 9's count for 3.
                            if (0 < _old_driver_id)
                            {
                                Dictionary<long, ObjOrder> driver_list = obtainPoolDriverOrderList(_old_driver_id);
                                if (driver_list != null)
                                {
                                    if (driver_list.ContainsKey(_obj.order_id) == true)
                                    {
                                        driver_list.Remove(_obj.order_id);
                                    }
                                }

                                
                                int[] count_list = obtainPoolDriverOrderCount(_old_driver_id);
                                if (count_list != null && 0 <= _old_state_cd && _old_state_cd < count_list.Length)
                                {
                                    --count_list[_old_state_cd];
                                }
                            }
                            if (0 < _new_driver_id)
                            {
                                Dictionary<long, ObjOrder> driver_list = obtainPoolDriverOrderList(_new_driver_id);
                                if (driver_list != null)
                                {
                                    if (driver_list.ContainsKey(_obj.order_id) == false)
                                    {
                                        driver_list.Add(_obj.order_id, _obj);
                                    }
                                }

                                
                                int[] count_list = obtainPoolDriverOrderCount(_new_driver_id);
                                if (count_list != null && 0 <= _new_state_cd && _new_state_cd < count_list.Length)
                                {
                                    ++count_list[_new_state_cd];
                                }
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Global count for a state; states from the array's length upward give 0.
        /// </summary>
        public int getOrderCount(int _state_cd)
        {
            if (_state_cd < m_order_count.Length)
            {
                return m_order_count[_state_cd];
            }

            return 0;
        }

        /// <summary>
        /// Count for one shop and state, or 0 for states outside the array; an unknown shop gets a
        /// zeroed array created by the lookup.
        /// </summary>
        public int getShopOrderCount(int _shop_id, int _state_cd)
        {
            int[] count_list = obtainPoolShopOrderCount(_shop_id);

            if (count_list != null && 0 <= _state_cd && _state_cd < count_list.Length)
            {
                return count_list[_state_cd];
            }

            return 0;
        }

        /// <summary>
        /// Driver counterpart of getShopOrderCount, with the same creation on lookup.
        /// </summary>
        public int getDriverOrderCount(int _driver_id, int _state_cd)
        {
            int[] count_list = obtainPoolDriverOrderCount(_driver_id);

            if (count_list != null && 0 <= _state_cd && _state_cd < count_list.Length)
            {
                return count_list[_state_cd];
            }

            return 0;
        }

        /// <summary>
        /// True when the order id was accepted into the pool and has not been removed since.
        /// </summary>
        public bool containsKey(long orderId)
        {
            return m_dic_order.ContainsKey(orderId);
        }
    }
}
