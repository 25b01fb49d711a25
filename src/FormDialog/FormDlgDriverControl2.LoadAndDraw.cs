/*
 * Loads the driver control dialog's lists and draws drivers and shops on its embedded web map.
 * Driver rows come from the driver-locate manager, shop rows from a stored procedure, and order
 * counts and order dictionaries from the order manager. Each order load first rewrites the shared
 * _shopOrderStateCdArray, which the copy...ToDictionalry calls take as a per-status include
 * filter, so every loader sets all ten entries itself. _webDicDrivers and _webDicShops record what
 * is on the map and decide between add, update and clear requests. SelectCompany clears the map
 * and grids, loads shops, then drivers, and only then draws drivers from the filled grid.
 */
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Protocol;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.CompanyUserPc.Properties;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        /// <summary>
        /// 배차목록을 최신상태로 갱신하고 화면에 표시한다
        /// </summary>
        private void LoadDriverList()
        {
            // The same lock is taken by ClearMapDriverList and DrawMapDriverList, so the driver
            // grid is not cleared or read for drawing while it is being rebuilt here.
            lock (_lockDriverList)
            {
                // The scroll position is saved before the rows are replaced. It is put back after
                // the selected driver is refocused, so the user's view does not jump.
                var getTopRowIndex = GvDriver.TopRowIndex;

                // The grid's table is emptied before the company check, so with no company
                // selected the driver grid is left empty and the filter is not reapplied.
                System.Data.DataTable dataTable = GetGridViewDriverDataSource();
                dataTable.Clear();

                System.Data.DataTable tmpData = null;

                try
                {
                    // Returning here still releases the lock and skips the merge, focus restore
                    // and SetGvDriverFilter.
                    if (this._objSelectedCompany == null || this._objSelectedCompany.company_id <= 0)
                        return;

                    List<ProtocolRealServerBase.DRIVER_LOCATE> listDriverLocate = null;

                    // The two checkboxes pass straight through as the shared-company and
                    // logged-in-only options, so toggling them changes which drivers come back.
                    listDriverLocate = AppCore.Instance.getManagerDriverLocate().loadDriverLocateList(
                        this._objSelectedCompany.company_id,
                        this.ChkWithShareCompanyDriver.Checked,
                        this.ChkDriverIsLogin.Checked,
                        true);

                    if (listDriverLocate != null)
                    {
                        // Rows are built in tmpData and reach the grid's table only through the
                        // Merge below.
                        tmpData = GetGridViewDriverDataSource();
                        foreach (var pd in listDriverLocate)
                        {
                            var row = tmpData.NewRow();
                            row.setDataRowData("company_id", pd.company_id);
                            row.setDataRowData("driver_id", pd.driver_id);
                            row.setDataRowData("driver_name", pd.driver_name);
                            row.setDataRowData("driver_num", pd.driver_num);
                            row.setDataRowData("driver_contact_num", pd.driver_contact_num);
                            // is_attendance and running_state get fixed placeholders here.
                            // running_count starts as baecha_count plus pickup_count but is
                            // replaced further down with counts from the order manager.
                            row.setDataRowData("is_attendance", 0);
                            row.setDataRowData("is_login", pd.is_login);
                            row.setDataRowData("running_state", -1);
                            row.setDataRowData("running_count", pd.baecha_count + pd.pickup_count);
                            row.setDataRowData("done_count", pd.done_count);
                            row.setDataRowData("locate_crypt_x", pd.locate_x);
                            row.setDataRowData("locate_crypt_y", pd.locate_y);
                            row.setDataRowData("locate_level_2_name", pd.locate_name);
                            row.setDataRowData("locate_flag", pd.locate_flag);
                            tmpData.Rows.Add(row);
                        }
                    }

                    if (tmpData != null)
                    {
                        if (dataTable != null)
                        {
                            // Only running and running_done are set to true, so each
                            // dicDriverOrder below holds just that driver's in-progress orders.
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.waiting] = false;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.waiting_scheduled] = false;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.accept] = false;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.accept_scheduled] = false;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.running] = true;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.running_done] = true;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.done] = false;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.cancel] = false;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.cancel_error] = false;
                            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.not_exist] = false;

                            foreach (System.Data.DataRow dr in tmpData.Rows)
                            {
                                int driverId = dr.getDataRowInt32("driver_id");
                                // A fresh dictionary per driver keeps one driver's orders out of
                                // the next driver's flag counts.
                                Dictionary<Int64, ObjOrder> dicDriverOrder = new Dictionary<Int64, ObjOrder>();

                                AppCore.Instance.getManagerOrder().copyDriverOrderListToDictionalry(
                                        driverId,
                                        ref this._shopOrderStateCdArray,
                                        ref dicDriverOrder);

                                // Compares how many in-progress orders carry IS_FORCED with how
                                // many carry IS_FORCED_DRIVER_CONFIRM. For example, 3 forced and 2
                                // confirmed gives "on", and 0 and 0 gives "off". Only the totals
                                // are compared, not which orders carry each flag.
                                if (dicDriverOrder.Count(c1 => c1.Value.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED)) != dicDriverOrder.Count(c2 => c2.Value.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED_DRIVER_CONFIRM)))
                                {
                                    dr["baecha_check"] = "on";
                                }
                                else
                                {
                                    dr["baecha_check"] = "off";
                                }

                                // For example, 2 running plus 1 running_done gives 3. This
                                // replaces the locate record's baecha_count plus pickup_count.
                                dr["running_count"] = AppCore.Instance.getManagerOrder().getDriverOrderCount(driverId, (int)ObjOrder.ORDER_STATUS.running) + AppCore.Instance.getManagerOrder().getDriverOrderCount(driverId, (int)ObjOrder.ORDER_STATUS.running_done);
                                dr["done_count"] = AppCore.Instance.getManagerOrder().getDriverOrderCount(driverId, (int)ObjOrder.ORDER_STATUS.done);
                                // The selected driver object is reloaded from its new row, so its
                                // counts and location match what the grid shows.
                                if (this._selectDriver != null && driverId == this._selectDriver.driver_id)
                                {
                                    this._selectDriver.setObj(dr);
                                }
                            }
                            dataTable.Merge(tmpData);
                        }

                        // Rows are scanned in view order, which follows the grid's current sort
                        // and filter. The selected driver's id is matched so focus lands on the
                        // same driver even if its position moved.
                        if (this._selectDriver != null && 0 < this._selectDriver.driver_id)
                        {
                            for (int i = 0; i < this.GvDriver.RowCount; i++)
                            {
                                System.Data.DataRow dr = GvDriver.GetDataRow(i);
                                if (dr != null)
                                {
                                    int driver_id = dr.getDataRowInt32("driver_id");
                                    if (driver_id == this._selectDriver.driver_id)
                                    {
                                        this.GvDriver.FocusedRowHandle = i;
                                        // TopRowIndex is set after FocusedRowHandle because
                                        // focusing a row can scroll the grid.
                                        this.GvDriver.TopRowIndex = getTopRowIndex;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // The grid filter is applied again after the data changes, so the row set
                    // matches the current filter options.
                    SetGvDriverFilter();
                }
                catch (Exception ex)
                {
                    // Only the exception message is reported. The cursor is reset because callers
                    // such as SelectCompany set a wait cursor first.
                    AppCore.detectException(ex.Message);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// 선택 된 배차 배차목록을 최신상태로 갱신한다
        /// </summary>
        /// <param name="driverId"></param>
        private void LoadDriverOrderList(int driverId)
        {
            // With a null dictionary nothing is loaded and the filter array is left unchanged.
            if (this._dicSelectDriverOrder != null)
            {
                this._dicSelectDriverOrder.Clear();

                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.waiting] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.waiting_scheduled] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.accept] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.accept_scheduled] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.running] = true;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.running_done] = true;
                // Completed orders are included only when the done-state checkbox is ticked. All
                // other flags match the in-progress filter used for driver rows.
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.done] = this.ChkCallListDriverOrderWithState6.Checked;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.cancel] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.cancel_error] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.not_exist] = false;

                // Fills _dicSelectDriverOrder, which LoadListData passes to SetOrderListDataTable
                // when the list is shown by driver.
                AppCore.Instance.getManagerOrder().copyDriverOrderListToDictionalry(driverId, ref this._shopOrderStateCdArray, ref this._dicSelectDriverOrder);
            }
        }

        /// <summary>
        /// 거래처패항목록을 최신상태로 갱신하고 화면에 표시한다
        /// </summary>
        private void LoadShopList()
        {
            System.Data.DataTable dataTable = this.GetGridViewShopDataSource();

            // The scroll position is kept so the focus restore below can put the viewport back.
            var parentTopRowIndex = GvShop.TopRowIndex;

            // The grid is cleared and its filter set before the query runs. If the connection
            // fails to open, the grid stays empty, because tmpData is still null.
            dataTable.Clear();
            SetGvShopFilter();

            System.Data.DataTable tmpData = null;
            try
            {
                // The using block disposes the connection even when the procedure throws. The
                // catch below then reports the error.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _objSelectedCompany.company_id);
                        // The checkbox is sent as 1 or 0 to the stored procedure.
                        conn.addParameter("@_is_with_share_company_shop", (ChkWithShareCompanyShop.Checked) ? 1 : 0);
                        tmpData = conn.execDatatableProcedure("ccp_DriverControl_ShopList2");
                    }
                }

                if (tmpData != null)
                {
                    if (dataTable != null)
                    {
                        // These make sure the count columns exist in the result before they are
                        // written, whether or not the procedure returned them.
                        Lanlabex.Utility.KnUtil.insureTableColumn(ref tmpData, "accept_count", typeof(int));
                        Lanlabex.Utility.KnUtil.insureTableColumn(ref tmpData, "running_count", typeof(int));
                        foreach (System.Data.DataRow dr in tmpData.Rows)
                        {
                            int shopId = dr.getDataRowInt32("shop_id");
                            // Accepted counts include scheduled accepts. For example, 4 accept
                            // plus 1 accept_scheduled gives 5. Running counts likewise add
                            // running_done.
                            int arcp_order_count = AppCore.Instance.getManagerOrder().getShopOrderCount(shopId, (int)ObjOrder.ORDER_STATUS.accept) + AppCore.Instance.getManagerOrder().getShopOrderCount(shopId, (int)ObjOrder.ORDER_STATUS.accept_scheduled);
                            int running_order_count = AppCore.Instance.getManagerOrder().getShopOrderCount(shopId, (int)ObjOrder.ORDER_STATUS.running) + AppCore.Instance.getManagerOrder().getShopOrderCount(shopId, (int)ObjOrder.ORDER_STATUS.running_done);
                            dr["accept_count"] = arcp_order_count;
                            dr["running_count"] = running_order_count;
                        }
                        // Unlike the driver grid, which merges into its existing table, the shop
                        // grid is rebound to the new table. This happens only when the grid
                        // already had a table.
                        this.GcShop.DataSource = tmpData;
                    }

                    // Refocuses the selected shop by id in view order, then restores the saved
                    // scroll position, as LoadDriverList does.
                    if (this._selectShop != null && 0 < this._selectShop.shop_id)
                    {
                        for (int i = 0; i < this.GvShop.RowCount; i++)
                        {
                            System.Data.DataRow dr = GvShop.GetDataRow(i);
                            if (dr != null)
                            {
                                int shop_id = dr.getDataRowInt32("shop_id");
                                if (shop_id == this._selectShop.shop_id)
                                {
                                    this.GvShop.FocusedRowHandle = i;
                                    this.GvShop.TopRowIndex = parentTopRowIndex;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 선택 된 거래처 배차목록을 최신상태로 갱신한다
        /// </summary>
        /// <param name="shopId"></param>
        private void LoadShopOrderList(int companyId, int shopId)
        {
            // The dictionary is emptied first, so orders whose status no longer matches the filter
            // disappear.
            this._dicShopOrder.Clear();

            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.waiting] = false;
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.waiting_scheduled] = false;
            // Accepted orders are always included. Running orders are added only for a specific
            // shop. For example, LoadListData's call with (0, shopId) gets accepted and running
            // orders for that shop, while (companyId, 0) gets only accepted orders for the
            // company.
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.accept] = true;
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.accept_scheduled] = true;
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.running] = (0 < shopId);
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.running_done] = (0 < shopId);
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.done] = false;
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.cancel] = false;
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.cancel_error] = false;
            this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.not_exist] = false;

            // The shared-company shop checkbox is passed through, so the company-wide order list
            // follows the same option as the shop grid.
            AppCore.Instance.getManagerOrder().copyShopOrderListToDictionalry(companyId, this.ChkWithShareCompanyShop.Checked, shopId, ref this._shopOrderStateCdArray, ref this._dicShopOrder);
        }

        /// <summary>
        /// 목록 데이터를 최신상태로 갱신하고 화면에 표시한다
        /// </summary>
        private void LoadListData()
        {
            // Only the shop grid is reloaded here. Driver grid rows are left as they are.
            LoadShopList();
            if (this._selectDriver != null && 0 < this._selectDriver.driver_id)
            {
                LoadDriverOrderList(this._selectDriver.driver_id);
            }
            // A selected shop narrows the order list to that shop. Otherwise the company-wide
            // accepted list is loaded with shop id 0.
            if (this._selectShop != null && 0 < this._selectShop.shop_id)
            {
                LoadShopOrderList(0, this._selectShop.shop_id);
            }
            else
            {
                LoadShopOrderList(this._objSelectedCompany.company_id, 0);
            }

            // Shows the selected driver's orders only in by-driver mode with a valid driver
            // selected. Otherwise it falls back to the shop order dictionary. The flag tells
            // SetOrderListDataTable which of the two it receives.
            if (this._orderListByDriver && this._selectDriver != null && 0 < this._selectDriver.driver_id)
            {
                this.SetOrderListDataTable(this._dicSelectDriverOrder, true);
            }
            else
            {
                this.SetOrderListDataTable(this._dicShopOrder, false);
            }
        }

        /// <summary>
        /// 지도에 지도상 주문 목록을 그린다
        /// </summary>
        private void DisplayMapView()
        {
            this.DrawMapOrderLineList();
        }

        /// <summary>
        /// DB 에서 최신 주문건수를 읽어온 후 컨트롤에 세팅한다
        /// </summary>
        private void UpdateMainWndOrderCount() //Y
        {
            ObjMainWndOrderReport count = new ObjMainWndOrderReport();
            int order_total_count = 0;

            // For an enum, GetHashCode returns its underlying value, so this walks every status
            // index below Max. Each count is added to the total. For example, counts 2, 0 and 5
            // give a total of 7, cancelled states included.
            for (int i = 0; i < ObjOrder.ORDER_STATUS.Max.GetHashCode(); i++)
            {
                count.m_state_count[i] = this._mgrOrder.getOrderCount(i);
                order_total_count += count.m_state_count[i];
            }

            count.m_order_total_count = order_total_count;

            this.UpdateControlMainWndOrderCount(count);
        }

        public void UpdateControlMainWndOrderCount(ObjMainWndOrderReport count) //Y
        {
            // Without a window handle, Invoke would throw, so updates before the form is shown or
            // after it is destroyed are dropped.
            if (!this.IsHandleCreated)
                return;
            // The cash-amount option is always switched off on the report passed to the label
            // update.
            count.m_is_use_cash_amount = false;
            // Invoke runs the label update on the UI thread and blocks the caller until it
            // finishes, so this can be called from a worker thread.
            base.Invoke(new MethodInvoker(delegate () { this.SetControlMainWndOrderCount(count); }));
        }

        private void SetControlMainWndOrderCount(ObjMainWndOrderReport count) //Y
        {
            if (count == null)
                return;
            // Users without order-list authority keep whatever the labels already show.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                return;

            // The format adds thousands separators, so 12345 shows as 12,345.
            this.LbStatusOrderTotal.Text = string.Format("전체콜수:{0:#,##0}", count.m_order_total_count);
            // Waiting and accepted labels each sum the plain and scheduled states. cancel_error is
            // counted in the total but has no label of its own.
            this.LbStatusOrderState0.Text = string.Format("보:{0:#,##0}", count.getOrderCount((int)ObjOrder.ORDER_STATUS.waiting) + count.getOrderCount((int)ObjOrder.ORDER_STATUS.waiting_scheduled));
            this.LbStatusOrderState2.Text = string.Format("접:{0:#,##0}", count.getOrderCount((int)ObjOrder.ORDER_STATUS.accept) + count.getOrderCount((int)ObjOrder.ORDER_STATUS.accept_scheduled));
            this.LbStatusOrderState4.Text = string.Format("배:{0:#,##0}", count.getOrderCount((int)ObjOrder.ORDER_STATUS.running));
            this.LbStatusOrderState5.Text = string.Format("픽:{0:#,##0}", count.getOrderCount((int)ObjOrder.ORDER_STATUS.running_done));
            this.LbStatusOrderState6.Text = string.Format("완:{0:#,##0}", count.getOrderCount((int)ObjOrder.ORDER_STATUS.done));
            this.LbStatusOrderState7.Text = string.Format("취:{0:#,##0}", count.getOrderCount((int)ObjOrder.ORDER_STATUS.cancel));
        }

        /// <summary>
        /// Recomputes baecha_check and the running and done counts on the rows already in the
        /// driver grid. It uses the same rules as LoadDriverList but does not query driver
        /// locations again.
        /// </summary>
        private void SetDriverOrderCount()
        {
            System.Data.DataTable dataTable = this.GetGridViewDriverDataSource();

            if (dataTable != null)
            {
                // Same in-progress-only filter as LoadDriverList, so the forced-flag comparison
                // covers the same orders.
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.waiting] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.waiting_scheduled] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.accept] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.accept_scheduled] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.running] = true;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.running_done] = true;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.done] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.cancel] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.cancel_error] = false;
                this._shopOrderStateCdArray[(int)ObjOrder.ORDER_STATUS.not_exist] = false;

                foreach (System.Data.DataRow dr in dataTable.Rows)
                {
                    int driver_id = dr.getDataRowInt32("driver_id");

                    Dictionary<long, ObjOrder> dicDriverOrder = new Dictionary<long, ObjOrder>();
                    AppCore.Instance.getManagerOrder().copyDriverOrderListToDictionalry(driver_id, ref this._shopOrderStateCdArray, ref dicDriverOrder);

                    if (dicDriverOrder.Count(c1 => c1.Value.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED)) != dicDriverOrder.Count(c2 => c2.Value.getDriverOrderFlag(ObjOrder.DRIVER_ORDER_FLAG.IS_FORCED_DRIVER_CONFIRM)))
                    {
                        dr["baecha_check"] = "on";
                    }
                    else
                    {
                        dr["baecha_check"] = "off";
                    }

                    // For example, 1 running plus 2 running_done gives 3. done_count comes only
                    // from the done status.
                    int running_count = AppCore.Instance.getManagerOrder().getDriverOrderCount(driver_id, (int)ObjOrder.ORDER_STATUS.running) + AppCore.Instance.getManagerOrder().getDriverOrderCount(driver_id, (int)ObjOrder.ORDER_STATUS.running_done);
                    int done_count = AppCore.Instance.getManagerOrder().getDriverOrderCount(driver_id, (int)ObjOrder.ORDER_STATUS.done);

                    dr.setDataRowData("running_count", running_count);
                    dr.setDataRowData("done_count", done_count);
                }
            }
        }

        /// <summary>
        /// 콤보에서 업체가 선택이 바뀌었을때
        /// </summary>
        /// <param name="companyId"></param>
        private void SelectCompany(int companyId)
        {
            // The wait cursor is reset at the end. The load methods also reset it in their own
            // catch blocks.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Map drawing is held off for the whole switch by taking _lockMapDraw. _procTick is 0
            // during the reload and is set to 6 only after it completes.
            lock (this._lockMapDraw)
            {
                this._procTick = 0;

                // A company id of zero or less resets the company object and shows a loading
                // placeholder instead of a name.
                if (companyId <= 0)
                {
                    this._objSelectedCompany.initObj();
                    this.LbCompanyName.Text = " 데이터로딩 중...";
                }
                else
                {
                    this._objSelectedCompany.loadFromDB(companyId);
                    this.LbCompanyName.Text = this._objSelectedCompany.company_name;
                }

                // Order lines, shop arrival marks, shops and drivers are all removed from the map
                // before reloading, so nothing from the previous company stays drawn.
                this.ClearMapDriverOrderLineList();
                this.ClearMapShopOrderArvList();
                this.ClearMapShopList();
                this.ClearMapDriverList();

                // Shops load before drivers, and drivers load before DrawMapDriverList, which
                // reads the driver grid's rows and needs them filled.
                this.LoadShopList();
                this.LoadDriverList();
                this.DrawMapDriverList();

                // Driver, shop and order selections are reset after the reload, so the new company
                // starts with nothing selected.
                this.SetSelectedDriverInfo(null, false);
                this.SetSelectedShopInfo(null, false);
                this._selOrderId = 0;

                // The map recentres only when both company coordinates are nonzero. Otherwise the
                // current view is kept.
                if (0 != this._objSelectedCompany.locate_crypt_x && 0 != this._objSelectedCompany.locate_crypt_y)
                {
                    this.SetMapMoveTo(this._objSelectedCompany.locate_crypt_x, this._objSelectedCompany.locate_crypt_y);
                }

                this._procTick = 6;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// 사용자가 ORDER 수정 버튼 클릭했을 때, 사용자가 선택 한 건
        /// </summary>
        /// <param name="orderId"></param>
        private void ShowDlgModifyObj(long orderId = 0)
        {
            // The default of 0, or any negative id, means nothing is selected, so the user gets a
            // message instead of the edit dialog.
            if (orderId <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", orderId);
        }
        private void ClearMapDriverList()
        {
            // Under the driver lock, the selection, the marker pool and the grid rows are all
            // cleared. The clear request goes to the map only once its document is loaded.
            lock (this._lockDriverList)
            {
                this.SetSelectedDriverInfo(null, true);
                if (this._webDicDrivers != null)
                    this._webDicDrivers.Clear();

                System.Data.DataTable tb = GetGridViewDriverDataSource();
                if (tb != null)
                {
                    tb.Clear();
                }
                if (null != this.WebMap && null != this.WebMap.Document)
                {
                    this.DrawMapRequest(MapRequestName.ClearDrivers, false, null);
                }
            }
        }

        private void DrawMapDriverList()
        {
            lock (this._lockDriverList)
            {
                // Ids are first collected from the bound DataView, then compared with the rows the
                // grid view currently shows. Any driver present only in the first set has its
                // marker removed. For example, view 5, 7, 9 and grid 5, 9 removes 7.
                List<int> drawOldIds = new List<int>();
                // The grid's DataSource is expected to be a DataView here, and each item is read
                // as a DataRowView.
                DataView dataView = (DataView)this.GvDriver.DataSource;
                if (dataView != null)
                {
                    foreach (object td in dataView)
                    {
                        int driverId = ((DataRowView)td).Row.getDataRowInt32("driver_id");
                        drawOldIds.Add(driverId);
                    }
                }

                HashSet<int> drawingIds = new HashSet<int>();
                for (int i = 0; i < this.GvDriver.DataRowCount; i++)
                {
                    System.Data.DataRowView dr = (System.Data.DataRowView)this.GvDriver.GetRow(i);

                    var dr_driverid = Lanlabex.Utility.KnUtil.parseInt32(dr["driver_id"].ToString());
                    drawingIds.Add(dr_driverid);

                    // With no driver selected, every visible driver is drawn. With one selected,
                    // only that driver is drawn and the others are removed from the map.
                    if (this._selectDriver == null || this._selectDriver.driver_id == dr_driverid)
                    {
                        this.DrawMapDriverObject(dr.Row);
                    }
                    else
                    {
                        this.DeleteMapDriverObject(dr_driverid);
                    }
                }
                foreach (var oldId in drawOldIds)
                {
                    if (!drawingIds.Contains(oldId))
                    {
                        this.DeleteMapDriverObject(oldId);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the pooled marker object for the row's driver, creating and registering one if
        /// absent. The object is refreshed from the row either way. isNew is true only when it was
        /// just created. A null row or a driver id of zero or less returns null.
        /// </summary>
        private ObjDriverControlDriver GetWebDisplayPoolDriver(System.Data.DataRow dr, out bool isNew)
        {
            isNew = false;
            if (dr == null)
            {
                return null;
            }

            ObjDriverControlDriver disp = null;
            int driverId = dr.getDataRowInt32("driver_id");
            if (0 < driverId)
            {
                if (this._webDicDrivers.ContainsKey(driverId))
                {
                    if (!this._webDicDrivers.TryGetValue(driverId, out disp))
                    {
                        disp = null;
                    }
                }
                if (disp == null)
                {
                    // The constructor gets the pool size before the add, so the first driver gets
                    // 0, the next 1, and so on.
                    disp = new ObjDriverControlDriver(this._webDicDrivers.Count);
                    this._webDicDrivers.Add(driverId, disp);
                    isNew = true;
                }
                disp.setObj(dr);
            }
            return disp;
        }

        private void DrawMapDriverObject(System.Data.DataRow dr)
        {
            if (dr == null)
                return;

            bool isNew;
            ObjDriverControlDriver newDriver = this.GetWebDisplayPoolDriver(dr, out isNew);

            // Drivers with no id or with either coordinate equal to 0 are not drawn. They still
            // stay in the pool from the lookup above.
            if (newDriver != null && 0 < newDriver.driver_id
                    && 0 != newDriver.locate_crypt_x && 0 != newDriver.locate_crypt_y)
            {
                // When logged-in-only is ticked, only drivers with is_login equal to 1 are drawn.
                if (!this.ChkDriverIsLogin.Checked || 1 == newDriver.is_login)
                {
                    newDriver.display_state = 1;

                    // The payload array is sized by the DriverArray members and indexed by them,
                    // so its order follows that enum.
                    object[] objects = new object[Enum.GetValues(typeof(DriverArray)).Length];
                    if (objects != null)
                    {
                        objects[(int)DriverArray.driverId] = newDriver.driver_id;
                        objects[(int)DriverArray.x] = newDriver.locate_crypt_x;
                        objects[(int)DriverArray.y] = newDriver.locate_crypt_y;
                        objects[(int)DriverArray.name] = newDriver.driver_name;
                        objects[(int)DriverArray.runningCount] = dr.getDataRowInt32("running_count").ToString();
                        objects[(int)DriverArray.isLogin] = newDriver.is_login;
                        objects[(int)DriverArray.showName] = this.ChkMapShowDriverName.Checked;
                        // Bit 2 of locate_flag gives "rest". Otherwise, a positive running_count
                        // with locate_flag exactly 0 gives "running", and anything else gives
                        // "standby". For example, flag 3 gives rest, flag 0 with 2 running gives
                        // running, and flag 1 with 2 running gives standby.
                        if (0 < (2 & newDriver.locate_flag))
                        {
                            objects[(int)DriverArray.runningState] = "rest";
                        }
                        else if ((0 < dr.getDataRowInt32("running_count")) && (newDriver.locate_flag == 0))
                        {
                            objects[(int)DriverArray.runningState] = "running";
                        }
                        else
                        {
                            objects[(int)DriverArray.runningState] = "standby";
                        }
                    }

                    // If the map document has not loaded, the pool is still updated but no request
                    // is sent.
                    if (null != this.WebMap && null != this.WebMap.Document)
                    {
                        // A newly pooled driver gets an add request. A known one gets an update,
                        // and if it is the selected driver its order line is redrawn at the new
                        // position.
                        if (isNew)
                        {
                            this.DrawMapRequest(MapRequestName.AddDriver, true, objects);
                        }
                        else
                        {
                            this._webDicDrivers[newDriver.driver_id] = newDriver;
                            this.DrawMapRequest(MapRequestName.UpdateDriver, true, objects);

                            if (this._selectDriver != null && this._selectDriver.driver_id == newDriver.driver_id)
                            {
                                this.DrawMapDriverOrderLine(newDriver);
                            }
                        }
                    }
                }
            }
        }

        private void DeleteMapDriverObject(int driverId)
        {
            // Ids not in the pool are ignored. Known ones leave the pool before the map is asked
            // to remove the marker.
            if (this._webDicDrivers.ContainsKey(driverId))
            {
                object[] objects = new object[1] { driverId };
                this._webDicDrivers.Remove(driverId);

                if (null != this.WebMap && null != this.WebMap.Document)
                {
                    this.DrawMapRequest(MapRequestName.ClearDriver, true, objects);
                }
            }
        }


        /// <summary>
        /// 지도상 모든 거래처 명판을 삭제한다
        /// </summary>
        private void ClearMapShopList() //Y
        {
            // Under the shop lock, this clears the shop pool and shop grid rows, and sends the
            // clear request only when the map document exists.
            lock (this._lockShopList)
            {
                if (this._webDicShops != null)
                    this._webDicShops.Clear();
                System.Data.DataTable tb = GetGridViewShopDataSource();
                if (tb != null)
                {
                    tb.Clear();
                }
                if (null != this.WebMap && null != this.WebMap.Document)
                {
                    this.DrawMapRequest(MapRequestName.ClearShops, false, null);
                }
            }
        }
        /// <summary>
        /// 선택된 거래처 배지
        /// </summary>
        /// <param name="obj"></param>
        private void DrawMapShopFocusedObject(ObjDriverControlShop obj)
        {
            // The payload array follows the ShopArray member order, as DriverArray does for
            // drivers.
            object[] objects = new object[Enum.GetValues(typeof(ShopArray)).Length];
            if (objects != null)
            {
                //data sent to web
                objects[(int)ShopArray.shopId] = obj.shop_id;
                objects[(int)ShopArray.x] = obj.locate_crypt_x;
                objects[(int)ShopArray.y] = obj.locate_crypt_y;
                objects[(int)ShopArray.name] = obj.shop_name;
                objects[(int)ShopArray.acceptCount] = obj.accept_count.ToString();
                objects[(int)ShopArray.showName] = this.ChkMapShowShopName.Checked;
                // Sent with trigger type 0 and account type "shop".
                objects[(int)ShopArray.triggerType] = 0;
                objects[(int)ShopArray.accountType] = "Shop".ToLower();
            }

            if (null != this.WebMap && null != this.WebMap.Document)
            {
                // The shop marker is added only the first time its id is seen. The centre request
                // is sent every time, so selecting the shop again still recentres the map on it.
                if (!this._webDicShops.ContainsKey(obj.shop_id))
                {
                    this._webDicShops.Add(obj.shop_id, obj);
                    this.DrawMapRequest(MapRequestName.AddShop, true, objects);
                }
                this.DrawMapRequest(MapRequestName.SetCenter, true, new object[] { obj.locate_crypt_x, obj.locate_crypt_y });

            }
        }
    
    }
}
