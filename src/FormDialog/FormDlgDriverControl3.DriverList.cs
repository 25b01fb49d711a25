/*
 * Manages the rider side of the driver-control window for the agencies in _objSelectedCompanyList:
 * it loads and dedupes their riders into the driver grid, refreshes per-rider order counts and the
 * rest, run and standby totals, keeps map markers in step with the rows the grid shows, and
 * applies single-rider location updates. Selecting a rider fills the rider-order grid, filters the
 * rider list and can centre the map. The order grid is rebuilt from _dicShopOrder while the user's
 * selection and scroll survive. A batch action flips the 배차대기 flag on selected orders. The
 * checkbox settings are stored per login. LoadCompanyData sets the order: clear old map objects,
 * load riders and orders, then recount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Protocol;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// FormDlgDriverControl3.DriverList.cs : 선택 대리점 라이더 목록 로드, 라이더 선택, 지도 이동, 주문 목록,
    /// 라이더 건수 / 위치 갱신, 배차대기 변경, 설정 저장
    /// (FormDlgDriverControl2 의 같은 이름 함수를 이 창의 컨트롤과 다건 대리점 선택에 맞춘 것)
    /// </summary>
    public partial class FormDlgDriverControl3 : FormDlgBase
    {
        #region 설정 저장

        /// <summary>
        /// Writes the same keys LoadConfigFromDevice reads, per login id, 1 when checked.
        /// </summary>
        private void SaveConfigToDevice()
        {
            string sFormId = "DRIVER_CONTROL_3";
            string sLoginId = AppCore.Instance.getLoginUserObj().m_login_id;

            // A new expression never yields null in C#, so the guard always passes and all eight
            // writes run on every call.
            ModelDevice device = new ModelDevice();
            if (null != device)
            {
                device.writeConfigLong(sFormId, sLoginId, "is_with_share_company_driver", ChkWithShareCompanyDriver.Checked ? 1 : 0);
                device.writeConfigLong(sFormId, sLoginId, "is_with_share_company_shop", ChkWithShareCompanyShop.Checked ? 1 : 0);
                device.writeConfigLong(sFormId, sLoginId, "is_driver_login", ChkDriverIsLogin.Checked ? 1 : 0);
                device.writeConfigLong(sFormId, sLoginId, "is_with_wait_order", ChkWithWaitOrder.Checked ? 1 : 0);
                device.writeConfigLong(sFormId, sLoginId, "is_map_show_driver_name", ChkMapShowDriverName.Checked ? 1 : 0);
                device.writeConfigLong(sFormId, sLoginId, "is_map_show_shop_name", ChkMapShowShopName.Checked ? 1 : 0);
                device.writeConfigLong(sFormId, sLoginId, "is_map_show_arrival_name", ChkMapShowArrivalName.Checked ? 1 : 0);
                // The stored key is_only_state_cd_2 holds ChkMapShowOnlyOrderState2, so the key
                // name and the checkbox name differ.
                device.writeConfigLong(sFormId, sLoginId, "is_only_state_cd_2", ChkMapShowOnlyOrderState2.Checked ? 1 : 0);
            }
        }
        #endregion

        #region 라이더 목록

        /// <summary>
        /// The driver grid's table, created on first use with the driver schema plus the columns
        /// this window reads (is_share, baecha_check, locate_level_2_name).
        /// </summary>
        private DataTable GetGvDriverDataSource()
        {
            // Once a table is bound, later calls return that same instance, so callers that Clear
            // and refill it change the grid's rows in place.
            DataTable dt = GcDriver.DataSource as DataTable;
            if (null == dt)
            {
                dt = new DataTable();
                // The extra columns must exist before any row is written, because setDriverRowData
                // writes is_share and locate_level_2_name, and SetDriverOrderCount assigns
                // baecha_check through the DataRow indexer, which fails on an unknown column.
                ObjDriverControlDriver.makeTableSchema(ref dt);
                KnUtil.insureTableColumn(ref dt, "is_share", typeof(bool));
                KnUtil.insureTableColumn(ref dt, "baecha_check", typeof(string));
                KnUtil.insureTableColumn(ref dt, "locate_level_2_name", typeof(string));
                GcDriver.DataSource = dt;
            }
            return dt;
        }

        /// <summary>
        /// Shows the selected agencies and reloads their riders, shop orders and the map.
        /// </summary>
        private void LoadCompanyData()
        {
            using (new KnFormWaitCursors(this))
            {
                // The clear-and-reload of markers, riders, orders and order lines runs as one
                // block under _lockMapDraw, so other code taking that lock waits until the new
                // selection is fully in place.
                lock (_lockMapDraw)
                {
                    // Resets the tick counter that BaechaStandbyStateUpdate later sets to 5.
                    _procTick = 0;

                    // Two agencies named A and B show as "A, B". An empty selection shows the
                    // placeholder text.
                    LbCompanyName.Text = (0 < _objSelectedCompanyList.Count)
                        ? string.Join(", ", _objSelectedCompanyList.Select(s => s.company_name))
                        : " -- 대리점 선택 -- ";

                    // The previous selection's markers and lines go first.
                    SetSelectedDriverInfo(null);
                    // The keys are copied to a list first, so the loop does not enumerate
                    // _webDicDrivers while markers are being deleted.
                    foreach (int driverId in _webDicDrivers.Keys.ToList())
                    {
                        DeleteMapDriverObject(driverId);
                    }
                    // The order-line dictionary is also copied before the loop, and each line is
                    // cleared by its key together with the entry's shop_id.
                    foreach (KeyValuePair<long, ObjDriverControlArvLocate> pair in _webDicOrderLine.ToList())
                    {
                        ClearMapOrderLineObject(pair.Key, pair.Value.shop_id);
                    }

                    // Riders must be in the grid table before the steps below, which read and
                    // overwrite its rows.
                    LoadDriverList();

                    LoadShopOrderList(_objSelectedCompanyList.Select(s => s.company_id).ToList<int>(), 0);
                    SetOrderListDataTable();
                    DrawMapOrderLineList();
                }

                // These run after the lock is released. SetDriverOrderCount must follow
                // LoadDriverList because it replaces the running_count taken from the location
                // list. SetDriverTotalData comes last because it counts from running_count and
                // locate_flag.
                SetGvDriverFilter();
                SetDriverOrderCount();
                SetStateOrderData();
                SetDriverTotalData();
            }
        }

        /// <summary>
        /// Fills the driver grid with the riders of every selected agency (and, when the box is
        /// checked, the riders shared with them). A rider listed twice is kept once.
        /// </summary>
        private void LoadDriverList()
        {
            // DrawMapDriverList takes the same lock, so markers are never drawn from a table that
            // is halfway cleared and refilled.
            lock (_lockDriverList)
            {
                DataTable dt = GetGvDriverDataSource();
                dt.Clear();

                // The set makes an agency selected twice load only once, and setDriverRowData uses
                // it to tell own riders from shared ones.
                HashSet<int> selectedCompanyIds = new HashSet<int>(_objSelectedCompanyList.Select(s => s.company_id));
                HashSet<int> addedDriverIds = new HashSet<int>();
                foreach (int companyId in selectedCompanyIds)
                {
                    List<ProtocolRealServerBase.DRIVER_LOCATE> list = AppCore.Instance.getManagerDriverLocate().loadDriverLocateList(companyId, ChkWithShareCompanyDriver.Checked, ChkDriverIsLogin.Checked, true);
                    // A null list from the manager skips that agency and leaves the other
                    // agencies' riders in place.
                    if (null == list)
                        continue;

                    foreach (ProtocolRealServerBase.DRIVER_LOCATE pd in list)
                    {
                        // HashSet.Add returns false for an id already added, so a rider returned
                        // by two agencies' lists keeps the row built from whichever list came
                        // first.
                        if (false == addedDriverIds.Add(pd.driver_id))
                            continue;

                        DataRow row = dt.NewRow();
                        setDriverRowData(row, pd, selectedCompanyIds);
                        dt.Rows.Add(row);
                    }
                }
            }
        }

        private void setDriverRowData(DataRow row, ProtocolRealServerBase.DRIVER_LOCATE pd, HashSet<int> selectedCompanyIds)
        {
            // With selected agencies {10, 20}, a rider of company 30 gets is_share true and
            // is_other 1. A rider of company 10 gets false and 0.
            bool is_share = false == selectedCompanyIds.Contains(pd.company_id);

            KnUtil.setDataRowData(row, "company_id", pd.company_id);
            KnUtil.setDataRowData(row, "driver_id", pd.driver_id);
            KnUtil.setDataRowData(row, "driver_name", pd.driver_name);
            KnUtil.setDataRowData(row, "driver_num", pd.driver_num);
            KnUtil.setDataRowData(row, "driver_contact_num", pd.driver_contact_num);
            // is_attendance and running_state are fixed placeholders here. running_count starts as
            // baecha_count plus pickup_count until SetDriverOrderCount replaces it.
            KnUtil.setDataRowData(row, "is_attendance", 0);
            KnUtil.setDataRowData(row, "is_login", pd.is_login);
            KnUtil.setDataRowData(row, "is_other", is_share ? 1 : 0);
            KnUtil.setDataRowData(row, "is_share", is_share);
            KnUtil.setDataRowData(row, "running_state", -1);
            KnUtil.setDataRowData(row, "running_count", pd.baecha_count + pd.pickup_count);
            KnUtil.setDataRowData(row, "done_count", pd.done_count);
            // Coordinates are copied as received into the locate_crypt_x and locate_crypt_y
            // columns, which SetSelectedDriverInfo later reads back through
            // ObjDriverControlDriver.
            KnUtil.setDataRowData(row, "locate_crypt_x", pd.locate_x);
            KnUtil.setDataRowData(row, "locate_crypt_y", pd.locate_y);
            KnUtil.setDataRowData(row, "locate_level_2_name", pd.locate_name);
            KnUtil.setDataRowData(row, "locate_flag", pd.locate_flag);
        }

        /// <summary>
        /// Per rider: the running and done counts from the order manager, and "on" in baecha_check
        /// while a forced assignment is not yet confirmed by the rider.
        /// </summary>
        private void SetDriverOrderCount()
        {
            DataTable dt = GetGvDriverDataSource();
            if (null == dt)
                return;

            // Only the rider's active orders (배차, 픽업) are looked at for the forced check.
            bool[] stateArray = new bool[(int)ObjOrder.ORDER_STATUS.Max];
            // The array is indexed by status value and sized by Max. Only running and running_done
            // are true, and the copy call uses it as a filter.
            stateArray[(int)ObjOrder.ORDER_STATUS.running] = true;
            stateArray[(int)ObjOrder.ORDER_STATUS.running_done] = true;

            foreach (DataRow dr in dt.Rows)
            {
                int driver_id = KnUtil.getDataRowInt32(dr, "driver_id");

                // A fresh dictionary for each rider keeps one rider's orders from counting toward
                // the next.
                Dictionary<long, ObjOrder> dicDriverOrder = new Dictionary<long, ObjOrder>();
                AppCore.Instance.getManagerOrder().copyDriverOrderListToDictionalry(driver_id, ref stateArray, ref dicDriverOrder);

                // Only counts are compared, not which orders. With 3 forced orders and 1
                // confirmed, baecha_check is "on". With 0 and 0, or 2 and 2, it is "off".
                int forced = dicDriverOrder.Count(c => c.Value.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED));
                int confirmed = dicDriverOrder.Count(c => c.Value.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED_DRIVER_CONFIRM));
                dr["baecha_check"] = (forced != confirmed) ? "on" : "off";

                // Running is the sum of running and running_done orders, done is counted on its
                // own, and both overwrite the values the location list gave.
                int running_count = AppCore.Instance.getManagerOrder().getDriverOrderCount(driver_id, (int)ObjOrder.ORDER_STATUS.running) + AppCore.Instance.getManagerOrder().getDriverOrderCount(driver_id, (int)ObjOrder.ORDER_STATUS.running_done);
                int done_count = AppCore.Instance.getManagerOrder().getDriverOrderCount(driver_id, (int)ObjOrder.ORDER_STATUS.done);

                KnUtil.setDataRowData(dr, "running_count", running_count);
                KnUtil.setDataRowData(dr, "done_count", done_count);
            }
        }

        /// <summary>
        /// Rider counts for the state labels: resting (locate_flag 2), running (running_count
        /// above 0) and standby (the others), and all of them.
        /// </summary>
        private void SetDriverTotalData()
        {
            DataTable dt = GetGvDriverDataSource();
            int rest = 0, run = 0, standby = 0;
            if (null != dt)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The checks are ordered, so each row is counted exactly once. A rider with
                    // locate_flag 2 and running_count 3 counts as resting, not running, and the
                    // total is the sum of the three.
                    if (2 == KnUtil.getDataRowInt32(dr, "locate_flag"))
                        rest++;
                    else if (0 < KnUtil.getDataRowInt32(dr, "running_count"))
                        run++;
                    else
                        standby++;
                }
            }
            LbDriverRestCount.Text = rest.ToString();
            LbDriverRunCount.Text = run.ToString();
            LbDriverStandbyCount.Text = standby.ToString();
            LbdriverAllCount.Text = (rest + run + standby).ToString();
        }

        /// <summary>
        /// Draws the markers of the riders the grid shows (only the selected rider when one is
        /// selected) and removes the markers of riders it no longer shows.
        /// </summary>
        private void DrawMapDriverList()
        {
            lock (_lockDriverList)
            {
                // The ids already on the map are captured before drawing, so riders that drop out
                // of the grid can be found afterwards.
                List<int> drawOldIds = _webDicDrivers.Keys.ToList();

                HashSet<int> drawingIds = new HashSet<int>();
                // DataRowCount and GetDataRow walk the grid's visible rows, so riders hidden by
                // the filter are not added to drawingIds and lose their markers in the second
                // loop.
                for (int i = 0; i < GvDriver.DataRowCount; i++)
                {
                    DataRow dr = GvDriver.GetDataRow(i);
                    if (null == dr)
                        continue;

                    int driverId = KnUtil.getDataRowInt32(dr, "driver_id");
                    drawingIds.Add(driverId);

                    // While a rider is selected, every other visible rider's marker is deleted
                    // rather than drawn.
                    if (null == _selectDriver || _selectDriver.driver_id == driverId)
                        DrawMapDriverObject(dr);
                    else
                        DeleteMapDriverObject(driverId);
                }
                foreach (int oldId in drawOldIds)
                {
                    if (!drawingIds.Contains(oldId))
                        DeleteMapDriverObject(oldId);
                }
            }
        }

        /// <summary>
        /// Applies a location message to the rider's row and marker; a rider not yet listed is
        /// added when it belongs to a selected agency (or is shared and shared riders are shown).
        /// </summary>
        private void SetDriverLocateData(int driverId)
        {
            // Without stored location data for the rider, nothing in the grid or on the map
            // changes.
            ProtocolRealServerBase.DRIVER_LOCATE info = AppCore.Instance.getManagerDriverLocate().getDriverLocate(driverId);
            if (null == info)
                return;

            DataTable dt = GetGvDriverDataSource();
            // At most one row is expected because LoadDriverList keeps each driver_id once, and
            // FirstOrDefault takes the first match.
            DataRow selectRow = dt.Select(string.Format("driver_id = {0}", driverId)).FirstOrDefault();
            if (null != selectRow)
            {
                KnUtil.setDataRowData(selectRow, "is_login", info.is_login);
                KnUtil.setDataRowData(selectRow, "locate_crypt_x", info.locate_x);
                KnUtil.setDataRowData(selectRow, "locate_crypt_y", info.locate_y);
                KnUtil.setDataRowData(selectRow, "locate_flag", info.locate_flag);

                // A row hidden by the grid's filter gets no marker.
                bool isShown = false;
                // Visibility is judged by scanning the grid's visible rows after the row values
                // are updated.
                for (int i = 0; i < GvDriver.DataRowCount; ++i)
                {
                    DataRow row = GvDriver.GetDataRow(i);
                    if (null != row && KnUtil.getDataRowInt32(row, "driver_id") == driverId)
                    {
                        isShown = true;
                        break;
                    }
                }
                if (isShown)
                    DrawMapDriverObject(selectRow);
                else
                    DeleteMapDriverObject(driverId);
                // The return keeps a known rider from falling through and being added a second
                // time.
                return;
            }

            HashSet<int> selectedCompanyIds = new HashSet<int>(_objSelectedCompanyList.Select(s => s.company_id));
            // A new rider is shown when a selected agency is its own company, its parent or any of
            // its level 0 to 4 companies, or when it is shared and shared riders are on. With
            // selected {10}, a rider of company 55 whose company_level_1_id is 10 is added, but
            // setDriverRowData marks it is_share because only company_id is matched there.
            bool canShow = selectedCompanyIds.Contains(info.company_id) ||
                           selectedCompanyIds.Contains(info.company_parent_id) ||
                           selectedCompanyIds.Contains(info.company_level_0_id) ||
                           selectedCompanyIds.Contains(info.company_level_1_id) ||
                           selectedCompanyIds.Contains(info.company_level_2_id) ||
                           selectedCompanyIds.Contains(info.company_level_3_id) ||
                           selectedCompanyIds.Contains(info.company_level_4_id) ||
                           (ChkWithShareCompanyDriver.Checked && AppCore.Instance.isShareCompanyDriverLocatePossible(info.company_id));
            // With the login-only box checked, a rider whose is_login is not 1 is not added.
            if (canShow && ChkDriverIsLogin.Checked && 1 != info.is_login)
                canShow = false;

            if (canShow)
            {
                // A newly added row is drawn at once, without the visible-row check that known
                // riders go through.
                DataRow newRow = dt.NewRow();
                setDriverRowData(newRow, info, selectedCompanyIds);
                dt.Rows.Add(newRow);
                DrawMapDriverObject(newRow);
            }
            else
            {
                DeleteMapDriverObject(driverId);
            }
        }
        #endregion

        #region 라이더 선택 / 지도 이동

        /// <summary>
        /// Selects a rider (null clears the selection): the rider's running orders fill the lower
        /// grid, the rider list is filtered to the rider and the map moves to the rider.
        /// </summary>
        private void SetSelectedDriverInfo(ObjDriverControlDriver obj, bool isMapMove = true)
        {
            // _selectDriver is set first because DrawMapDriverList reads it to decide which
            // markers stay.
            _selectDriver = obj;
            if (null == obj)
            {
                LbSelDriverInfo.Text = "";
                // Emptying _dicDriverOrder before rebuilding the table leaves the rider-order grid
                // empty when the selection is cleared.
                _dicDriverOrder.Clear();
                SetDriverOrderListDataTable();
                SetGvDriverFilter();
                return;
            }

            // The rider's orders load into _dicDriverOrder before the table is rebuilt from it.
            LoadDriverOrderList(obj.driver_id);
            SetDriverOrderListDataTable();
            LbSelDriverInfo.Text = obj.driver_name;
            SetGvDriverFilter();

            // No move when the rider has no position (0 on either axis).
            if ((0d != obj.locate_crypt_x && 0d != obj.locate_crypt_y) && isMapMove)
            {
                SetMapMoveTo(obj.locate_crypt_x, obj.locate_crypt_y);
            }
        }

        /// <summary>
        /// 지도 중심 이동. Any exception while centring is swallowed and reported as false.
        /// </summary>
        private bool SetMapMoveTo(double x = 0.0, double y = 0.0)
        {
            try
            {
                // With no map control or no loaded document, no request is sent and false is
                // returned.
                if (null != WebMap && null != WebMap.Document)
                {
                    DrawMapRequest(MapRequestName.SetCenter, true, new object[] { x, y });
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        #endregion

        #region 주문 목록

        /// <summary>
        /// Refills the order grid from the shop orders, keeping the user's row selection and the
        /// scroll position.
        /// </summary>
        private void SetOrderListDataTable()
        {
            // The top visible row is saved before the refill so the view can be scrolled back to
            // it at the end.
            int topRowIndex = GvOrder.TopRowIndex;

            // The dictionary serves as a set of selected order ids, with null values and the
            // ContainsKey check stopping duplicate keys.
            _dicUserSelectedOrders.Clear();
            if (0 < GvOrder.SelectedRowsCount)
            {
                foreach (int rowIndex in GvOrder.GetSelectedRows())
                {
                    object val = GvOrder.GetRowCellValue(rowIndex, "order_id");
                    if (null != val && false == _dicUserSelectedOrders.ContainsKey(KnUtil.parseInt64(val.ToString())))
                        _dicUserSelectedOrders.Add(KnUtil.parseInt64(val.ToString()), null);
                }
            }

            DataTable dtOrder = GetGvOrderDataSource();
            if (null == dtOrder)
                return;

            HashSet<int> selectedCompanyIds = new HashSet<int>(_objSelectedCompanyList.Select(s => s.company_id));

            // The table is rebuilt completely from _dicShopOrder, so orders no longer in that
            // dictionary disappear from the grid.
            dtOrder.Clear();
            foreach (ObjOrder order in _dicShopOrder.Values)
            {
                DataRow dr = dtOrder.NewRow();
                ObjOrder.setTableData(ref dr, order);
                // Only bit 4096 of driver_order_flag is kept. A flag of 4097 gives 4096, and a
                // flag of 1 gives 0.
                dr["driver_order_flag_cash_order_recv_driver_cash"] = (null != dr["driver_order_flag"]) ? KnUtil.parseInt32(dr["driver_order_flag"].ToString()) & 4096 : 0;
                // The distance is divided by 1000 for display, so 2500 becomes 2.5.
                dr["locate_ratio_distance_visible"] = (null != dr["locate_ratio_distance"]) ? KnUtil.parseDouble(dr["locate_ratio_distance"].ToString()) / 1000d : 0;
                // Unlike the driver grid's bool column, is_share here is stored as 1 for an order
                // outside the selected agencies and 0 otherwise.
                dr["is_share"] = selectedCompanyIds.Contains(order.company_id) ? 0 : 1;
                dr["baecha_standby"] = order.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY);
                dtOrder.Rows.Add(dr);
            }

            // Selection is restored by order_id, not by row position, so a row that moved during
            // the rebuild is still reselected.
            for (int i = 0; i < GvOrder.RowCount; i++)
            {
                DataRow dr = GvOrder.GetDataRow(i);
                if (null != dr && _dicUserSelectedOrders.ContainsKey(KnUtil.getDataRowInt64(dr, "order_id")))
                    GvOrder.SelectRow(i);
            }
            GvOrder.TopRowIndex = topRowIndex;
        }

        /// <summary>
        /// Sets (true) or clears (false) the 배차대기 flag on every selected order that may be
        /// changed, then reloads the changed orders.
        /// </summary>
        private void BaechaStandbyStateUpdate(bool isStandby)
        {
            // Either of the two authorities is enough. A user with neither gets a warning and
            // nothing is changed.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
                false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
                return;
            }

            int[] selectedRows = GvOrder.GetSelectedRows();
            if (null == selectedRows || 0 == selectedRows.Length)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            int success = 0, fail = 0;
            string lastError = "";
            using (new KnFormWaitCursors(this))
            {
                foreach (int rowIndex in selectedRows)
                {
                    // A row that cannot be turned into an order counts as a failure and is
                    // skipped.
                    ObjOrder obj = new ObjOrder();
                    if (false == obj.setObj(GvOrder.GetDataRow(rowIndex)))
                    {
                        fail++;
                        continue;
                    }
                    // Orders already in the requested state are skipped and counted as neither
                    // success nor failure.
                    if (isStandby == obj.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY))
                        continue;

                    obj.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY, isStandby);
                    ObjProcedureResult proc_res = obj.SaveExtraFlagToDB();
                    // Only a ResultCode of 1 counts as success and triggers onObjChange for that
                    // order. lastError keeps only the most recent failure message.
                    if (1 == proc_res.ResultCode)
                    {
                        success++;
                        onObjChange(obj.order_id);
                    }
                    else
                    {
                        fail++;
                        lastError = proc_res.ResultMessage;
                    }
                }
            }

            // The dialog appears only when something failed. With 5 selected orders, 2 already in
            // the state and 1 failed save, it shows 성공 2 and 실패 1 with that save's message.
            if (0 < fail)
            {
                KnDevexpressFunc.showMessage("성공: " + success + "\n" + "실패: " + fail + ((0 < lastError.Length) ? "\n" + lastError : ""), "상태변경", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The next tick reloads the lists.
            _procTick = 5;
        }
        #endregion
    }
}
