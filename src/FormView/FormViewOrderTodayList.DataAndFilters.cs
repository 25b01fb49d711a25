/*
 * Keeps the grid's order DataTable in step with loaded batches and live order updates, and builds
 * the grid's column filters from the form's flags and search controls. Loaded rows pass through
 * setGridViewDataSource or setLoadDataTableMerge, which derive a cash-flag column and a standby
 * column from bit flags before the rows reach the grid. Incoming orders and state-change packets
 * are wrapped in CHANGE_EVENT entries and queued in m_list_recv_event under a lock. changeObjData
 * and changeObjState apply such updates to the rows, deleting any order isMyShowOrder rejects,
 * raising m_flag_need_redraw_list and playing sounds through m_callbback_sound_play. Every table
 * access goes through getGridViewDataSource, guarded by m_lock_datasource, and
 * updateMainWndOrderCount reports per-state counts to the main window after loads and redraws.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormSub;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Protocol;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Device.Location;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// Updates the loading panel while batches arrive: with a known total it shows a read /
        /// total line formatted by KnUtil.formatMoney, for example 1,500 / 3,200, and with a total
        /// of zero or less only a generic loading line.
        /// </summary>
        private void setLoadDataTableMessage(int _read_count, int _total_count)
        {
            if( 0 < _total_count )
            {
                // The first argument is the fixed wait message and the second the progress line
                // built from the two counts.
                showPanelControl_load("당일 오더내역 조회 중 잠시만 기다려주세요.", string.Format("{0} / {1}", KnUtil.formatMoney(_read_count) , KnUtil.formatMoney(_total_count)));
            }
            else
            {
                showPanelControl_load("당일 오더내역 조회 중 잠시만 기다려주세요.", "데이터 로딩중...");
            }
        }
        /// <summary>
        /// Folds one loaded batch into the table already bound to the grid. Rows are merged by
        /// order_id rather than appended, so a batch that repeats an order updates that row instead
        /// of adding a duplicate.
        /// </summary>
        private void setLoadDataTableMerge(DataTable _result_dt)
        {
            DataTable dt_org = getGridViewDataSource();
            // With no bound table or a null batch nothing is merged, but the panel and flag steps
            // below still run.
            if (null != dt_org && null != _result_dt)
            {
                // The batch gets the same schema and derived columns as setGridViewDataSource
                // gives a full table, so Merge meets matching columns.
                ObjOrder.makeTableSchema(ref _result_dt);
                KnUtil.insureTableColumn(ref _result_dt, "driver_order_flag_cash_order_recv_driver_cash", typeof(int));
                KnUtil.insureTableColumn(ref _result_dt, "baecha_standby", typeof(bool));
                foreach (DataRow row in _result_dt.Rows)
                {
                    // Keeps only bit 4096 of driver_order_flag, so the column holds 4096 or 0: a
                    // flag of 4097 gives 4096 and a flag of 5 gives 0.
                    if (null != row["driver_order_flag"])
                        row["driver_order_flag_cash_order_recv_driver_cash"] = KnUtil.parseInt32(row["driver_order_flag"].ToString()) & 4096;
                    else
                        row["driver_order_flag_cash_order_recv_driver_cash"] = 0;

                    if (null != row["extra_flag"])
                    {
                        // Sets baecha_standby to the text True when the standby bit of extra_flag
                        // is set; the column's bool type turns the text into a bool.
                        if (0 < (KnUtil.parseInt32(row["extra_flag"].ToString()) & (int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY))
                            row["baecha_standby"] = "True";
                        else
                            row["baecha_standby"] = "False";
                    }
                    else
                    {
                        row["baecha_standby"] = "False";
                    }
                }
                // Merge matches incoming rows to existing ones by primary key, so the key must be
                // set on the target table before merging. Without it every batch row would be
                // added as a new row.
                dt_org.PrimaryKey = new DataColumn[] { dt_org.Columns["order_id"] };
                // preserveChanges is false, so values from the batch overwrite the values already
                // in a matching row.
                dt_org.Merge(_result_dt, false);
            }
            // These steps run even when nothing was merged. The load panel is always hidden, the
            // first-load wait flag always cleared and the status bar given the loaded counts once
            // a batch result arrives, even a null one.
            this.Cursor = Cursors.Default;
            hidePanelControl_load();
            m_flag_need_first_list_load_wait = false;
            updateMainWndOrderCount();
        }
        /// <summary>
        /// Refocuses the order remembered in m_focus_order_id, repaints the grid and republishes
        /// the state counts. Exceptions are passed to AppCore.detectException rather than thrown to
        /// the caller.
        /// </summary>
        public void redrawReportControlData()
        {
            try
            {
                // A focus id of 0 leaves the current focus untouched.
                if (0 != m_focus_order_id)
                {
                    // LocateByValue gives a row handle of 0 or more when the order is shown and a
                    // negative handle when it is not. In that case focus falls back to row 0.
                    int rowIndex = gridView.LocateByValue("order_id", m_focus_order_id);
                    if (0 <= rowIndex)
                    {
                        gridView.FocusedRowHandle = rowIndex;
                    }
                    else
                    {
                        gridView.FocusedRowHandle = 0;
                    }
                }
                gridControl.Refresh();

                updateMainWndOrderCount();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// Sends per-state order counts to the main window, and only when a callback is registered.
        /// It counts rows for each state_cd from 0 to 9 with DataTable.Select, and the total is the
        /// sum of those ten counts. A row with a state outside 0 to 9 therefore adds to no count
        /// and not to the total. Select by default skips rows marked deleted, so orders removed
        /// with Delete drop out of the counts at once.
        /// </summary>
        private void updateMainWndOrderCount()
        {
            if (null != m_callback_update_main_wnd_order_count)
            {
                ObjMainWndOrderReport obj_report = new ObjMainWndOrderReport();
                int order_total_count = 0;
                for (int i = 0; i < 10; i++)
                {
                    DataTable dt = getGridViewDataSource();
                    obj_report.m_state_count[i] = dt.Select(string.Format("state_cd = {0}", i)).Count();
                    order_total_count += obj_report.m_state_count[i];
                }
                obj_report.m_order_total_count = order_total_count;
                m_callback_update_main_wnd_order_count(obj_report);
            }
        }
        /// <summary>
        /// Binds a whole new table to the grid under m_lock_datasource. It first adds the order
        /// schema and the two derived columns and fills them per row, exactly as
        /// setLoadDataTableMerge does for a batch.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            lock (m_lock_datasource)
            {
                ObjOrder.makeTableSchema(ref _dt);
                KnUtil.insureTableColumn(ref _dt, "driver_order_flag_cash_order_recv_driver_cash", typeof(int));
                KnUtil.insureTableColumn(ref _dt, "baecha_standby", typeof(bool));
                foreach (DataRow dr in _dt.Rows)
                {
                    if (null != dr["driver_order_flag"])
                        dr["driver_order_flag_cash_order_recv_driver_cash"] = KnUtil.parseInt32(dr["driver_order_flag"].ToString()) & 4096;
                    else
                        dr["driver_order_flag_cash_order_recv_driver_cash"] = 0;

                    if (null != dr["extra_flag"])
                    {
                        if (0 < (KnUtil.parseInt32(dr["extra_flag"].ToString()) & (int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY))
                            dr["baecha_standby"] = "True";
                        else
                            dr["baecha_standby"] = "False";
                    }
                    else
                    {
                        dr["baecha_standby"] = "False";
                    }
                }
                gridControl.DataSource = _dt;
                // Columns are opened up after binding so later in-place writes, such as
                // setTableData and setOrderChangePacketData on existing rows, can store values or
                // nulls in any column.
                foreach (DataColumn column in _dt.Columns)
                {
                    column.ReadOnly = false;
                    column.AllowDBNull = true;
                }
            }
        }
        /// <summary>
        /// Returns the table bound to the grid, creating, shaping and binding an empty one on first
        /// use. Callers can therefore rely on a table with the order schema even before any load.
        /// The lock matches setGridViewDataSource, so a caller never sees the source half replaced.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            lock (m_lock_datasource)
            {
                // The cast assumes the grid's DataSource is always a DataTable, as the two setters
                // in this class bind it.
                DataTable dt = (DataTable)gridControl.DataSource;
                if (null == dt)
                {
                    dt = new DataTable();
                    if (null != dt)
                    {
                        ObjOrder.makeTableSchema(ref dt);
                        KnUtil.insureTableColumn(ref dt, "baecha_standby", typeof(bool));
                        gridControl.DataSource = dt;
                        foreach (DataColumn column in dt.Columns)
                        {
                            column.ReadOnly = false;
                            column.AllowDBNull = true;
                        }
                    }
                }
                return dt;
            }
        }
        /// <summary>
        /// Decides whether an order belongs in this list for the logged-in company. It returns true
        /// when the login company id equals any id in the order's company hierarchy (levels 0 to 4,
        /// parent, own id). It also returns true for the driver's or the obtaining company's
        /// hierarchy (levels 1 to 4, parent, own id). Failing those, AppCore decides by the order's
        /// shop or by a sharing company. changeObjData and changeObjState delete rows for which
        /// this returns false.
        /// </summary>
        public bool isMyShowOrder(ObjOrder _obj)
        {
            // With no login company every order is rejected, so an unset id of 0 can never match
            // the zero-valued id fields of an order.
            if (0 == m_login_user_company_id)
                return false;
            if (m_login_user_company_id == _obj.company_company_level_0_id
                || m_login_user_company_id == _obj.company_company_level_1_id
                || m_login_user_company_id == _obj.company_company_level_2_id
                || m_login_user_company_id == _obj.company_company_level_3_id
                || m_login_user_company_id == _obj.company_company_level_4_id
                || m_login_user_company_id == _obj.company_company_parent_id
                || m_login_user_company_id == _obj.company_id
                )
                return true;
            if (m_login_user_company_id == _obj.driver_company_level_1_id
                || m_login_user_company_id == _obj.driver_company_level_2_id
                || m_login_user_company_id == _obj.driver_company_level_3_id
                || m_login_user_company_id == _obj.driver_company_level_4_id
                || m_login_user_company_id == _obj.driver_company_parent_id
                || m_login_user_company_id == _obj.driver_company_id
                )
                return true;
            if (m_login_user_company_id == _obj.obtain_company_level_1_id
                || m_login_user_company_id == _obj.obtain_company_level_2_id
                || m_login_user_company_id == _obj.obtain_company_level_3_id
                || m_login_user_company_id == _obj.obtain_company_level_4_id
                || m_login_user_company_id == _obj.obtain_company_parent_id
                || m_login_user_company_id == _obj.obtain_company_id
                )
                return true;
            if (AppCore.Instance.isObtainShop(_obj.shop_id))
                return true;
            if (AppCore.Instance.isShareCompanyShowOrder(_obj.company_id))
                return true;

            return false;
        }
        /// <summary>
        /// Applies the same hierarchy checks as isMyShowOrder. Only the last test differs: it asks
        /// AppCore whether the sharing company allows state changes rather than whether it shares
        /// visibility. So an order can be visible here yet fail this check.
        /// </summary>
        public bool isMyChangeStateOrder(ObjOrder _obj)
        {
            if (0 == m_login_user_company_id)
                return false;
            if (m_login_user_company_id == _obj.company_company_level_0_id
                || m_login_user_company_id == _obj.company_company_level_1_id
                || m_login_user_company_id == _obj.company_company_level_2_id
                || m_login_user_company_id == _obj.company_company_level_3_id
                || m_login_user_company_id == _obj.company_company_level_4_id
                || m_login_user_company_id == _obj.company_company_parent_id
                || m_login_user_company_id == _obj.company_id
                )
                return true;
            if (m_login_user_company_id == _obj.driver_company_level_1_id
                || m_login_user_company_id == _obj.driver_company_level_2_id
                || m_login_user_company_id == _obj.driver_company_level_3_id
                || m_login_user_company_id == _obj.driver_company_level_4_id
                || m_login_user_company_id == _obj.driver_company_parent_id
                || m_login_user_company_id == _obj.driver_company_id
                )
                return true;
            if (m_login_user_company_id == _obj.obtain_company_level_1_id
                || m_login_user_company_id == _obj.obtain_company_level_2_id
                || m_login_user_company_id == _obj.obtain_company_level_3_id
                || m_login_user_company_id == _obj.obtain_company_level_4_id
                || m_login_user_company_id == _obj.obtain_company_parent_id
                || m_login_user_company_id == _obj.obtain_company_id
                )
                return true;
            if (AppCore.Instance.isObtainShop(_obj.shop_id))
                return true;
            if (AppCore.Instance.isShareCompanyStateChangePossible(_obj.company_id))
                return true;

            return false;
        }
        /// <summary>
        /// Tells the consumer of m_list_recv_event how to read CHANGE_EVENT.obj.
        /// </summary>
        public enum EVENT_WHAT
        {
            RECV_ORDER_OBJECT,
            RECV_ORDER_STATE_CHANGE_PACKET,
        }
        /// <summary>
        /// One queued update: obj holds an ObjOrder for RECV_ORDER_OBJECT and a
        /// PK_ORDER_STATE_CHANGE packet for RECV_ORDER_STATE_CHANGE_PACKET.
        /// </summary>
        public class CHANGE_EVENT
        {
            public EVENT_WHAT what;
            public object obj;
        }
        /// <summary>
        /// Queues an order returned by a dialog. Only the order-add dialog also sets
        /// m_focus_order_id, so the next redrawReportControlData focuses the newly added order.
        /// </summary>
        public void onCallbackOrderAdd(FormDlgBase.DLG_TYPE _who, ObjOrder _obj)
        {
            ObjOrder obj = _obj;
            if (null != obj)
            {
                onChangeObj(obj);
                if (FormDlgBase.DLG_TYPE.ORDER_ADD == _who)
                {
                    m_focus_order_id = obj.order_id;
                }
            }
        }
        /// <summary>
        /// Ignores order packets while m_flag_need_first_list_load is set, so packets that arrive
        /// before the first list load are dropped rather than queued.
        /// </summary>
        public void onRecvPacketOrderAdd(ObjOrder _obj)
        {
            if (true == m_flag_need_first_list_load)
            {
                return;
            }
            ObjOrder obj = _obj;
            if (null != obj)
            {
                onChangeObj(obj);
            }
        }
        /// <summary>
        /// Wraps a state-change packet in a CHANGE_EVENT and appends it to the shared queue under
        /// its lock; the grid itself is not touched here.
        /// </summary>
        public void onRecvPacketOrderStateChange(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            CHANGE_EVENT change = new CHANGE_EVENT();
            if (null != change)
            {
                change.what = EVENT_WHAT.RECV_ORDER_STATE_CHANGE_PACKET;
                change.obj = _packet;

                lock (m_list_recv_event)
                {
                    m_list_recv_event.Add(change);
                }
            }
        }
        /// <summary>
        /// Reloads an order by id through ObjOrder.loadFromDB and queues it; if the load returns
        /// false nothing is queued.
        /// </summary>
        public void onObjChange(long _obj_id)
        {
            ObjOrder obj = new ObjOrder();
            if (null != obj)
            {
                obj.initObj();
                if (obj.loadFromDB(_obj_id))
                {
                    onChangeObj(obj);
                }
            }
        }
        /// <summary>
        /// Common entry for queuing a full order object; the lock on m_list_recv_event guards the
        /// queue shared with the packet handler above.
        /// </summary>
        public void onChangeObj(ObjOrder _obj)
        {
            CHANGE_EVENT change = new CHANGE_EVENT();
            if( null != change )
            {
                change.what = EVENT_WHAT.RECV_ORDER_OBJECT;
                change.obj = _obj;

                lock (m_list_recv_event)
                {
                    m_list_recv_event.Add(change);
                }
            }
        }
        /// <summary>
        /// Applies a state-change packet to the row with the same order_id. The row is then read
        /// back into an ObjOrder so visibility is judged on the updated values, and it is deleted
        /// if isMyShowOrder now rejects it. A packet for an order not in the table changes no row.
        /// </summary>
        public void changeObjState(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            try
            {
                DataTable dt = getGridViewDataSource();
                if (null != dt)
                {
                    DataRow[] drs = dt.Select("order_id = " + _packet.m_order_id.ToString());
                    if (null != drs && 0 < drs.Length && null != drs[0])
                    {
                        ObjOrder.setOrderChangePacketData(ref drs[0], _packet);

                        ObjOrder obj = new ObjOrder();
                        obj.setObj(drs[0]);
                        if (false == isMyShowOrder(obj))
                        {
                            drs[0].Delete();
                        }
                    }
                    // Set whether or not a row matched, so a redraw is requested for every packet.
                    m_flag_need_redraw_list = true;
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// Applies a full order object to the table. If the order is not visible to this company,
        /// any existing row for it is deleted. If it is visible and new, a row is built and either
        /// held back or inserted at the top. If it already exists, the row is overwritten in place.
        /// Sounds play only for inserted rows and for rows whose state or info changed.
        /// </summary>
        public void changeObjData(ObjOrder _obj)
        {
            try
            {
                if (false == isMyShowOrder(_obj))
                {
                    DataTable dtx = getGridViewDataSource();
                    if (null != dtx)
                    {
                        DataRow[] drsx = dtx.Select("order_id = " + _obj.order_id.ToString());
                        if (null != drsx && 0 < drsx.Length && null != drsx[0])
                        {
                            //우리업체 오더가 아니다.이건 지워야 한다.
                            drsx[0].Delete();
                            m_flag_need_redraw_list = true;
                        }
                    }
                }
                else
                {
                    // Remembers the scroll position so inserting a row at index 0 does not shift
                    // what the user is looking at; it is restored after the insert.
                    int before_top_index = gridView.TopRowIndex;

                    DataTable dt = getGridViewDataSource();
                    if (null != dt)
                    {
                        DataRow[] drs = dt.Select("order_id = " + _obj.order_id.ToString());
                        if (null == drs || 0 == drs.Length)
                        {
                            //새로운 데이터.
                            drs = new DataRow[1];
                            if (null != drs)
                                drs[0] = dt.NewRow();
                            if (null != drs[0])
                            {
                                ObjOrder.setTableData(ref drs[0], _obj);
                                drs[0]["baecha_standby"] = _obj.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY).ToString();
                                // While m_redraw_stop is set, new rows are built with NewRow but
                                // only parked in m_list_adding_data under its own lock. They are
                                // not attached to the table, and no sound or redraw flag is raised
                                // for them here.
                                if( true == m_redraw_stop )
                                {
                                    lock (m_lock_list_adding_data)
                                    {
                                        m_list_adding_data.Add(drs[0]);
                                    }
                                }
                                else
                                {
                                    // New orders go to the top of the table rather than the end.
                                    dt.Rows.InsertAt(drs[0], 0);
                                    // The general state-change sound plays for each inserted order
                                    // with a positive id, and a state notice only for states 2, 4,
                                    // 6 and 7. State 4 also plays the run sound first.
                                    if (null != m_callbback_sound_play && 0 < _obj.order_id)
                                    {
                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.ORDER_STATE_CHANGE, null);
                                        {
                                            switch (_obj.state_cd)
                                            {
                                                case (int)ObjOrder.STATE_TYPE.ORDER_STATE_2:
                                                    {
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_2);
                                                    }
                                                    break;
                                                case (int)ObjOrder.STATE_TYPE.ORDER_STATE_4:
                                                    {
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.ORDER_RUN, null);
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_4);
                                                    }
                                                    break;
                                                case (int)ObjOrder.STATE_TYPE.ORDER_STATE_6:
                                                    {
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_6);
                                                    }
                                                    break;
                                                case (int)ObjOrder.STATE_TYPE.ORDER_STATE_7:
                                                    {
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_7);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    m_flag_need_redraw_list = true;
                                }
                            }
                            gridView.TopRowIndex = before_top_index;
                        }
                        else
                        {
                            if (null != drs[0])
                            {
                                //항목이 존재한다.

                                ObjOrder obj_before = new ObjOrder();
                                // Snapshot of the row before it is overwritten, used below to
                                // detect a state change and any other info change.
                                obj_before.setObj(drs[0]);

                                ObjOrder.setTableData(ref drs[0], _obj);

                                drs[0]["baecha_standby"] = _obj.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY).ToString();

                                m_flag_need_redraw_list = true;

                                if (null != m_callbback_sound_play)
                                {
                                    // For an existing order the state sounds play only when
                                    // state_cd actually changed, with the same per-state choices
                                    // as for a new order.
                                    if (obj_before.state_cd != _obj.state_cd)
                                    {
                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.ORDER_STATE_CHANGE, null);

                                        {
                                            switch (_obj.state_cd)
                                            {
                                                case (int)ObjOrder.STATE_TYPE.ORDER_STATE_2:
                                                    {
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_2);
                                                    }
                                                    break;
                                                case (int)ObjOrder.STATE_TYPE.ORDER_STATE_4:
                                                    {
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.ORDER_RUN, null);
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_4);
                                                    }
                                                    break;
                                                case (int)ObjOrder.STATE_TYPE.ORDER_STATE_6:
                                                    {
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_6);
                                                    }
                                                    break;
                                                case (int)ObjOrder.STATE_TYPE.ORDER_STATE_7:
                                                    {
                                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_7);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    // The info-change sound is separate from the state sounds and
                                    // plays whenever compareOrderInfo reports a difference, even
                                    // if the state is unchanged.
                                    if(false == obj_before.compareOrderInfo(_obj) )
                                    {
                                        m_callbback_sound_play(FormMain.PLAY_SOUND_TYPE.ORDER_INFO_CHANGE, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }
        /// <summary>
        /// A search applies the text and pay-type filters only; the state and standby filters are
        /// set by setFilterState.
        /// </summary>
        private void searchViewData()
        {
            setFilterControl();
        }
        /// <summary>
        /// Turns the state checkbox flags into a column filter on state_cd and the standby flag
        /// into a filter on baecha_standby. The wait cursor is reset both on success and in the
        /// catch.
        /// </summary>
        private void setFilterState()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                if (null != gridView && null != gridView.Columns["state_cd"] && null != gridView.Columns["state_cd"].FilterInfo)
                {
                    string filter_state_view ="";
                    bool is_use_filter;
                    // The all-states flag overrides the individual flags and removes the state
                    // filter entirely.
                    if (m_is_show_order_state_all)
                    {
                        is_use_filter = false;
                    }
                    else
                    {
                        is_use_filter = true;
                    }
                    if (is_use_filter)
                    {
                        // Each checked state from 0 to 8 is appended to a comma list. For example,
                        // states 1, 2 and 4 checked give [state_cd] in (1,2,4). State 9 has no
                        // flag, so while filtering is on, state 9 rows are never shown.
                        if (m_is_show_order_state_0)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "0";
                        }
                        if (m_is_show_order_state_1)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "1";
                        }
                        if (m_is_show_order_state_2)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "2";
                        }
                        if (m_is_show_order_state_3)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "3";
                        }
                        if (m_is_show_order_state_4)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "4";
                        }
                        if (m_is_show_order_state_5)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "5";
                        }
                        if (m_is_show_order_state_6)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "6";
                        }
                        if (m_is_show_order_state_7)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "7";
                        }
                        if (m_is_show_order_state_8)
                        {
                            if (0 < filter_state_view.Length)
                                filter_state_view += ",";
                            filter_state_view += "8";
                        }
                        // With no state checked the filter becomes 1 = 0, which hides every row
                        // rather than showing all.
                        gridView.Columns["state_cd"].FilterInfo = new ColumnFilterInfo(0 < filter_state_view.Length ? "[state_cd] in (" + filter_state_view + ")" : "1 = 0");
                    }
                    else
                    {
                        gridView.Columns["state_cd"].ClearFilter();
                    }
                }
                if( null != gridView && null != gridView.Columns["baecha_standby"] && null != gridView.Columns["baecha_standby"].FilterInfo )
                {
                    if(m_is_show_order_baecha_standby)
                    {
                        // When set, only standby orders are shown; when clear, the standby filter
                        // is removed instead of filtering for false.
                        gridView.Columns["baecha_standby"].FilterInfo = new ColumnFilterInfo("[baecha_standby] = True");
                    }
                    else
                    {
                        gridView.Columns["baecha_standby"].ClearFilter();
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex )
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Resets all order-flag switches to shown, then hands over to setCheckFlag with null.
        /// </summary>
        public void clearFilterFlag()
        {
            try
            {
                m_is_show_order_flag_normal = true;
                m_is_show_order_flag_link = true;
                m_is_show_order_flag_all = true;
                setCheckFlag(null);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// Resets both order-type switches and the all-types switch to shown, then hands over to
        /// setCheckType with null.
        /// </summary>
        public void clearFilterType()
        {
            try
            {
                m_is_show_order_type_10 = true;
                m_is_show_order_type_11 = true;
                m_is_show_order_type_all = true;
                setCheckType(null);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// Marks states 0 to 8 and the all-states switch as shown, then hands over to setCheckState
        /// with null.
        /// </summary>
        public void clearFilterState()
        {
            try
            {
                m_is_show_order_state_0 = true;
                m_is_show_order_state_1 = true;
                m_is_show_order_state_2 = true;
                m_is_show_order_state_3 = true;
                m_is_show_order_state_4 = true;
                m_is_show_order_state_5 = true;
                m_is_show_order_state_6 = true;
                m_is_show_order_state_7 = true;
                m_is_show_order_state_8 = true;
                m_is_show_order_state_all = true;
                setCheckState(null);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// Applies the find box, the pay-type combo and the single typed search to the grid. With
        /// no columns yet it restores the cursor and returns before touching any column.
        /// </summary>
        private void setFilterControl()
        {
            this.Cursor = Cursors.WaitCursor;
            if (1 > gridView.Columns.Count)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            try
            {
                string tbx_text = ctr_tbx_search_all.Text;
                // The find filter searches across columns and sits alongside the column filters
                // set below.
                gridView.ApplyFindFilter(tbx_text);

                if (null != ((ColumnView)gridView).Columns["customer_pay_type_cd"])
                {
                    // The combo key selects the pay-type filter: -1 clears it and 99 means any
                    // code above 2. Any other value filters for that code, so key 1 gives
                    // ([customer_pay_type_cd] = 1).
                    int cbx_search_text = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_customer_pay_type));
                    if (-1 == cbx_search_text)
                    {
                        gridView.Columns["customer_pay_type_cd"].ClearFilter();
                    }
                    else if (99 == cbx_search_text)
                    {
                        gridView.Columns["customer_pay_type_cd"].FilterInfo = new ColumnFilterInfo("([customer_pay_type_cd] > 2)");
                    }
                    else
                    {
                        gridView.Columns["customer_pay_type_cd"].FilterInfo = new ColumnFilterInfo("([customer_pay_type_cd] = " + cbx_search_text.ToString() + ")");
                    }
                }
                
                // All text-search columns are cleared first so only the column chosen in
                // ctr_cbx_search_type carries a search filter. The three optional columns are
                // cleared only when the grid has them.
                gridView.Columns["caller_id"].ClearFilter();
                gridView.Columns["company_name"].ClearFilter();
                gridView.Columns["shop_name"].ClearFilter();
                gridView.Columns["driver_name"].ClearFilter();

                if (null != ((ColumnView)gridView).Columns["driver_contact_num"])
                {
                    gridView.Columns["driver_contact_num"].ClearFilter();
                }

                if (null != ((ColumnView)gridView).Columns["driver_device_num"])
                {
                    gridView.Columns["driver_device_num"].ClearFilter();
                }
                if (null != ((ColumnView)gridView).Columns["reg_user_login_id"])
                {
                    gridView.Columns["reg_user_login_id"].ClearFilter();
                }
                string tbx_search_text = ctr_tbx_search_text.Text;
                // An empty search box leaves all text-search columns unfiltered, and a search type
                // index outside 0 to 6 sets no filter.
                if (0 < tbx_search_text.Length)
                {
                    switch (ctr_cbx_search_type.SelectedIndex)
                    {
                        case 0:
                            {
                                // Caller id, contact number and device number searches run the
                                // text through KnUtil.parseNormalString first; the name and login
                                // id searches use it as typed.
                                tbx_search_text = KnUtil.parseNormalString(tbx_search_text);
                                // Each search is a substring LIKE match with single quotes
                                // doubled, so a quote in the text stays part of the literal
                                // instead of ending it.
                                gridView.Columns["caller_id"].FilterInfo = new ColumnFilterInfo("([caller_id] LIKE '%" + tbx_search_text.Replace("'", "''") + "%')");
                            }
                            break;
                        case 1:
                            {
                                gridView.Columns["company_name"].FilterInfo = new ColumnFilterInfo("([company_name] LIKE '%" + tbx_search_text.Replace("'", "''") + "%')");
                            }
                            break;
                        case 2:
                            {
                                gridView.Columns["shop_name"].FilterInfo = new ColumnFilterInfo("([shop_name] LIKE '%" + tbx_search_text.Replace("'", "''") + "%')");
                            }
                            break;
                        case 3:
                            {
                                gridView.Columns["driver_name"].FilterInfo = new ColumnFilterInfo("([driver_name] LIKE '%" + tbx_search_text.Replace("'", "''") + "%')");
                            }
                            break;
                        case 4:
                            {
                                tbx_search_text = KnUtil.parseNormalString(tbx_search_text);
                                gridView.Columns["driver_contact_num"].FilterInfo = new ColumnFilterInfo("([driver_contact_num] LIKE '%" + tbx_search_text.Replace("'", "''") + "%')");
                            }
                            break;
                        case 5:
                            {
                                tbx_search_text = KnUtil.parseNormalString(tbx_search_text);
                                gridView.Columns["driver_device_num"].FilterInfo = new ColumnFilterInfo("([driver_device_num] LIKE '%" + tbx_search_text.Replace("'", "''") + "%')");
                            }
                            break;
                        case 6:
                            {
                                gridView.Columns["reg_user_login_id"].FilterInfo = new ColumnFilterInfo("([reg_user_login_id] LIKE '%" + tbx_search_text.Replace("'", "''") + "%')");
                            }
                            break;
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Filters by the companies picked in m_company_selector, matching an order when either its
        /// company_id or its driver_company_id is in the selection. An empty selection clears the
        /// filter, and without a selector nothing changes.
        /// </summary>
        public void setFilterControlCompanySelector()
        {
            if (null == m_company_selector)
                return;

            List<int> list = m_company_selector.getSelectedCompanyList();
            if (0 < list.Count)
            {
                // The shared StringBuilder is cleared before each rebuild so ids from an earlier
                // selection are not kept; ids 3 and 7 give the list 3, 7.
                m_sb_company_filter.Clear();
                foreach (int id in list)
                {
                    if (0 < m_sb_company_filter.Length)
                        m_sb_company_filter.Append(", ");
                    m_sb_company_filter.Append(id.ToString());
                }
                // Both conditions sit in one filter on the company_id column, so clearing that
                // column's filter removes the driver company match as well.
                gridView.Columns["company_id"].FilterInfo = new ColumnFilterInfo("([company_id] in (" + m_sb_company_filter.ToString() + ") or [driver_company_id] in ("  + m_sb_company_filter.ToString() + "))");
            }
            else
            {
                gridView.Columns["company_id"].ClearFilter();
            }
        }
    }
}
