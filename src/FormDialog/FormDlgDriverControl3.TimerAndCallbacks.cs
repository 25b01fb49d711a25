/*
 * Runs a driver-control dialog that shows orders and drivers in grids and refreshes them on a
 * one-second timer state machine. INIT waits for the order manager's first load. IDLE counts down.
 * LOAD_DATA_AND_DRAW reloads the lists, redraws the map lines and recomputes the per-state and
 * per-driver counts, then returns to IDLE. Order changes are reloaded from the database and
 * written into the matching row of the grid's DataTable, which is created with its schema on first
 * use. Map marker clicks and driver location updates are marshalled to the UI thread with Invoke
 * before they touch the grids. Options are read from per-user device config on load and saved on
 * closing, and clicks on the order grid toggle selection or assign the selected orders to the
 * selected driver.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl3 : FormDlgBase
    {
        /// <summary>
        /// Decides whether the logged-in user's company may change this order's state, returning
        /// true at the first match. It checks the order's company chain (levels 0 to 4, parent,
        /// itself), the driver's company chain (levels 1 to 4, parent, itself), the pickup company
        /// chain (same levels), a pickup shop of the user, or a share group that allows state
        /// changes.
        /// </summary>
        bool IsMyChangeStateOrder( ObjOrder obj )
        {
            int iEnableCompanyId = AppMain.AppCore.Instance.getLoginUserCompanyID();
            // A login company id of 0 returns false before any comparison, so order fields that
            // are 0 can never match it.
            if ( 0 == iEnableCompanyId )
            {
                return false;
            }
            // 사용자의 소속사이면 변경을 허용
            if (iEnableCompanyId == obj.company_company_level_0_id ||
                iEnableCompanyId == obj.company_company_level_1_id ||
                iEnableCompanyId == obj.company_company_level_2_id ||
                iEnableCompanyId == obj.company_company_level_3_id ||
                iEnableCompanyId == obj.company_company_level_4_id ||
                iEnableCompanyId == obj.company_company_parent_id ||
                iEnableCompanyId == obj.company_id
            )
            {
                return true;
            }
            // 사용자의 소속 배차사이면 변경을 허용
            if ( iEnableCompanyId == obj.driver_company_level_1_id ||
                iEnableCompanyId == obj.driver_company_level_2_id ||
                iEnableCompanyId == obj.driver_company_level_3_id ||
                iEnableCompanyId == obj.driver_company_level_4_id ||
                iEnableCompanyId == obj.driver_company_parent_id ||
                iEnableCompanyId == obj.driver_company_id
            )
            {
                return true;
            }
            // 사용자의 소속 픽업사이면 변경을 허용
            if (iEnableCompanyId == obj.obtain_company_level_1_id ||
                iEnableCompanyId == obj.obtain_company_level_2_id ||
                iEnableCompanyId == obj.obtain_company_level_3_id ||
                iEnableCompanyId == obj.obtain_company_level_4_id ||
                iEnableCompanyId == obj.obtain_company_parent_id ||
                iEnableCompanyId == obj.obtain_company_id
            )
            {
                return true;
            }
            // 사용자의 픽업의 픽업사이면 변경을 허용
            if ( AppMain.AppCore.Instance.isObtainShop(obj.shop_id))
            {
                return true;
            }
            // 공유 그룹인 경우 변경을 허용
            if ( AppMain.AppCore.Instance.isShareCompanyStateChangePossible( obj.company_id ) )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 주문 상태면에 컨트롤 카운트 표시
        /// </summary>
        void SetStateOrderData()
        {
            // Nothing is shown until the grid has a data source, so the labels keep their last
            // values until then.
            if (null == GcOrder.DataSource)
            {
                return;
            }
            // 주문의 상태 카운트를 계산;
            if ( 0 == _dicShopOrder.Count )
            {
                // With no orders every label is reset to 0, so counts from an earlier refresh
                // don't linger.
                LbOrderStateAllCount.Text = "0";
                LbOrderState0Count.Text = "0";
                LbOrderState2Count.Text = "0";
                LbOrderState4Count.Text = "0";
                LbOrderState5Count.Text = "0";
                LbOrderState6Count.Text = "0";
                return;
            }
            // The all-count is always the whole dictionary, even when the state labels below are
            // filtered by selected companies.
            LbOrderStateAllCount.Text = _dicShopOrder.Count.ToString();
            if ( ChkWithShareCompanyShop.Checked )
            {
                // Groups by state code and merges pairs: codes 0 and 1 go to the first label, 2
                // and 3 to the second, while 4, 5 and 6 each have their own label. Any other code
                // is counted only in the all-count. Example: states {0:2, 1:3, 2:1, 5:4} show 5,
                // 1, 0, 4, 0.
                var dresult = _dicShopOrder.GroupBy(g => g.Value.state_cd)
                    .ToDictionary(d => d.Key, d => d.Count());
                if ( 0 == dresult.Count )
                {
                    return;
                }
                LbOrderState0Count.Text = (( dresult.ContainsKey(0) ? dresult[0] : 0 ) + ( dresult.ContainsKey(1) ? dresult[1] : 0 )).ToString();
                LbOrderState2Count.Text = (( dresult.ContainsKey(2) ? dresult[2] : 0 ) + ( dresult.ContainsKey(3) ? dresult[3] : 0 )).ToString();
                LbOrderState4Count.Text = (dresult.ContainsKey(4) ? dresult[4] : 0 ).ToString();
                LbOrderState5Count.Text = (dresult.ContainsKey(5) ? dresult[5] : 0 ).ToString();
                LbOrderState6Count.Text = (dresult.ContainsKey(6) ? dresult[6] : 0 ).ToString();
            }
            else
            {
                // Without share-company shops, only orders whose company_id is among the selected
                // companies are counted; the HashSet keeps each membership test constant time.
                var selectedCompanyIds = new HashSet<int>(_objSelectedCompanyList.Select(s => s.company_id));
                
                var dresult = _dicShopOrder.Values.Where(order => selectedCompanyIds.Contains(order.company_id))
                    .GroupBy(g => g.state_cd)
                    .ToDictionary(d => d.Key, d => d.Count());
                // If no order belongs to the selected companies, the state labels are reset to 0
                // while the all-count keeps the full total.
                if (0 == dresult.Count)
                {
                    LbOrderState0Count.Text = "0";
                    LbOrderState2Count.Text = "0";
                    LbOrderState4Count.Text = "0";
                    LbOrderState5Count.Text = "0";
                    LbOrderState6Count.Text = "0";
                    return;
                }
                LbOrderState0Count.Text = ((dresult.ContainsKey(0) ? dresult[0] : 0) + (dresult.ContainsKey(1) ? dresult[1] : 0)).ToString();
                LbOrderState2Count.Text = ((dresult.ContainsKey(2) ? dresult[2] : 0) + (dresult.ContainsKey(3) ? dresult[3] : 0)).ToString();
                LbOrderState4Count.Text = (dresult.ContainsKey(4) ? dresult[4] : 0 ).ToString();
                LbOrderState5Count.Text = (dresult.ContainsKey(5) ? dresult[5] : 0 ).ToString();
                LbOrderState6Count.Text = (dresult.ContainsKey(6) ? dresult[6] : 0 ).ToString();
            }
        }
        /// <summary>
        /// 주문이 수정될 때 해당 주문건을 DB에서 다시 읽어 리스트에 변경사항을 반영한다.
        /// </summary>
        public void onObjChange( long objId )
        {
            ObjOrder dbObj = new ObjOrder();
            if ( null != dbObj )
            {
                dbObj.initObj();
                // Only a successful database load is forwarded; if loadFromDB fails, the grid
                // keeps its old row.
                if( dbObj.loadFromDB(objId) )
                {
                    OnChangeObj(dbObj);
                }
            }
        }

        /// <summary>
        /// 외부에서 본 리스트의 오더 객체가 서버에 의해 변경될 때 마다 호출
        /// </summary>
        void OnChangeObj( ObjOrder obj )
        {
            // Any exception during the lookup or update is caught and discarded, so it never
            // propagates to the caller.
            try
            {
                DataTable dtOrder = GetGvOrderDataSource();
                if ( null != dtOrder )
                {
                    // Finds the row with a DataTable filter expression on order_id. Only the first
                    // match is updated. An order that isn't in this table is ignored, and the
                    // manager is not notified either.
                    DataRow[] rows = dtOrder.Select(@"order_id = " + obj.order_id.ToString() );
                    // 내가 들고 있는 주문의 오더가 수정되었으면
                    if ( null != rows 
                        && 0 < rows.Length
                        && null != rows[0])
                    {
                        // 매니저의 주문건과 맵 그리드 리스트 정보도 update 함
                        _mgrOrder.onChangeObj(obj);

                        // Fills the existing row from the freshly loaded object, so the grid shows
                        // the new values without rebinding its data source.
                        ObjOrder.setTableData(ref rows[0], obj);
                    }
                }
            }
            catch( Exception )
            {
            }
        }

        /// <summary>
        /// 주문 그리드의 데이터 소스를 가져오고, 없으면 새로 만든다.
        /// </summary>
        DataTable GetGvOrderDataSource()
        {
            // The cast is direct, so a data source of another type would throw
            // InvalidCastException; only a null source leads to building a new table.
            DataTable dt = (DataTable)GcOrder.DataSource;
            if ( null == dt )
            {
                dt = new DataTable();
                if ( null != dt )
                {
                    // Builds the order columns, then makes sure four extra columns exist on top of
                    // that schema.
                    ObjOrder.makeTableSchema(ref dt);
                    KnUtil.insureTableColumn(ref dt, "driver_order_flag_cash_order_recv_driver_cash", typeof(int) );
                    KnUtil.insureTableColumn(ref dt, "locate_ratio_distance_visible", typeof(double) );
                    KnUtil.insureTableColumn(ref dt, "is_share", typeof(double) );
                    KnUtil.insureTableColumn(ref dt, "baecha_standby", typeof(bool) );
                    // Binding the new table means later calls return this same instance instead of
                    // creating another.
                    GcOrder.DataSource = dt;
                }
            }
            return dt;
        }

        private void FormDlgDriverControl3_Load(object sender, EventArgs e)
        {
            // The saved options are applied before the timer starts, so the first refresh already
            // sees them.
            LoadConfigFromDevice();

            // One tick per second drives the refresh state machine in TimerWatchdog_Tick.
            TmRefresh.Interval = 1000;
            TmRefresh.Tick += TimerWatchdog_Tick;
            TmRefresh.Start();

            // 정보 데이터를 받는데 필요한 패킷을 보냄
            if (null != AppMain.AppCore.Instance.Mainform)
            {
                // FormClosed sends false to stop this again.
                AppMain.AppCore.Instance.Mainform.sendRealServerIsRecvDriverLocate(true);
            }
        }

        void LoadConfigFromDevice()
        {
            // Settings are keyed by this form id and the login id, so each user keeps their own
            // option state.
            string sFormId = "DRIVER_CONTROL_3";
            string sLoginId = AppMain.AppCore.Instance.getLoginUserObj().m_login_id; // 로그인 사용자의 config 정보를 읽어드린다.

            ModelDevice device = new ModelDevice();
            if ( null != device )
            {
                // Only a stored value of 1 checks a box; any other value, including the 0 passed
                // as the fallback, leaves it unchecked.
                ChkWithShareCompanyDriver.Checked = 1 == device.readConfigInt(sFormId, sLoginId, "is_with_share_company_driver", 0 );
                ChkWithShareCompanyShop.Checked = 1 == device.readConfigInt(sFormId, sLoginId, "is_with_share_company_shop", 0 );
                ChkDriverIsLogin.Checked = 1 == device.readConfigInt(sFormId, sLoginId, "is_driver_login", 0 );
                ChkWithWaitOrder.Checked = 1 == device.readConfigInt(sFormId, sLoginId, "is_with_wait_order", 0 );
                ChkMapShowDriverName.Checked = 1 == device.readConfigInt(sFormId, sLoginId, "is_map_show_driver_name", 0 );
                ChkMapShowShopName.Checked = 1 == device.readConfigInt(sFormId, sLoginId, "is_map_show_shop_name", 0 );
                ChkMapShowArrivalName.Checked = 1 == device.readConfigInt(sFormId, sLoginId, "is_map_show_arrival_name", 0 );
                ChkMapShowOnlyOrderState2.Checked = 1 == device.readConfigInt(sFormId, sLoginId, "is_only_state_cd_2", 0 );
            }
        }

        void TimerWatchdog_Tick(object sender, EventArgs e)
        {
            switch (_procMode)
            {
                case PROC_STEP.INIT:
                    // manager의 첫 로딩이 끝났는지 체크
                    LbRefeshSec.Text = "로딩중...";
                    // Stays in INIT, showing the loading text, until the order manager reports
                    // that its first load has finished.
                    if ( _mgrOrder.isWaitFirstLoad() )
                    {
                        break;
                    }
                    ChangeProcMode(PROC_STEP.IDLE);
                    break;
                case PROC_STEP.IDLE: // 대기 상태
                    // Countdown trace: entering IDLE sets _procTick to 0, so the ticks show 7, 6,
                    // 5, 4, 3, 2, 1. On the tick that shows 1, the mode switches: ChangeProcMode
                    // resets the count to 0 and the increment below makes it 1. The next tick runs
                    // the load, giving about one refresh every eight ticks.
                    LbRefeshSec.Text = ( 7 - _procTick ).ToString();
                    if ( 6 <= _procTick ) // 6(데이타는 5초, 그리기는 최소 1초 유지
                    {
                        ChangeProcMode(PROC_STEP.LOAD_DATA_AND_DRAW);
                    }
                    ++_procTick;
                    break;
                case PROC_STEP.LOAD_DATA_AND_DRAW: // 데이터 로드 및 그리기
                    LbRefeshSec.Text = "갱신 중...";
                    // Switching to FINISH_WAIT before the work means any tick handled before it
                    // returns falls into the empty FINISH_WAIT case instead of starting a second
                    // load.
                    ChangeProcMode(PROC_STEP.FINISH_WAIT); // 처리 중임으로 종료 날 때까지 대기 
                    // List loading and map drawing run under _lockMapDraw, so other code holding
                    // the same lock can't run between or during them.
                    lock( _lockMapDraw )
                    {
                        LoadListData();
                        DrawMapOrderLineList();
                    }
                    // The count updates run after the reload and outside the lock.
                    SetDriverOrderCount(); // 라이더 목록에 라이더별 주문건 수 표시
                    SetStateOrderData();
                    SetDriverTotalData();

                    // Returning to IDLE resets the tick, so the countdown restarts from 7.
                    ChangeProcMode(PROC_STEP.IDLE);
                    break;
                case PROC_STEP.FINISH_WAIT: // 처리 중임으로 종료 날 때까지 대기 
                    break;
            }
        }

        /// <summary>
        /// 모드를 변경하고 틱 갱신 시간을 초기화  한다
        /// </summary>
        /// <param name="_next">다음 모드</param>
        void ChangeProcMode( PROC_STEP _next )
        {
            _procMode = _next;
            // Every mode change restarts the tick count, which the IDLE countdown relies on.
            _procTick = 0;
        }

        public void OnCallbackWebDriverMarkerClick(int driverId)
        {
            try
            {
                // When called off the UI thread, the method re-invokes itself there through
                // Invoke, which waits for the inner call to finish; the UI-thread call does the
                // selection.
                if (InvokeRequired)
                {
                    delegate_GvDriverSelectDriver d = new delegate_GvDriverSelectDriver(OnCallbackWebDriverMarkerClick);
                    Invoke(d, new object[] { driverId });
                }
                else
                {
                    MarkClickGvDriverSelectDriver(driverId);
                }
            }
            catch (Exception)
            {
                // The exception goes on to the caller; the finally block below still runs first.
                throw;
            }
            finally
            {
                // On the UI thread, runs however the selection above ended, including when it threw.
                if (!InvokeRequired)
                {
                    // For a call that came from another thread, InvokeRequired stays true here, so
                    // only the inner invoked call applies the filter, once per click.
                    SetGvDriverFilter();
                }
            }
        }

        public void onCallbackWebOrderArvMarkerClick(long orderId )
        {
            try
            {
                // Same marshalling as the driver marker callback: an off-thread call re-enters
                // through Invoke, and the UI-thread call does the work.
                if(InvokeRequired)
                {
                    delegate_GvOrderSelectOrder d = new delegate_GvOrderSelectOrder(onCallbackWebOrderArvMarkerClick);
                    Invoke(d, new object[] { orderId });
                }
                else
                {
                    OnMapClickOrderArvMark( orderId );
                }
            }
            catch(Exception)
            {
                throw;
            }
        }

        // (그리드에서) 선택 라이더가 변경됨
        void MarkClickGvDriverSelectDriver(int driverId)
        {
            // A positive id selects that driver; zero or a negative id clears the selection
            // through SetSelectedDriverInfo(null).
            if (0 < driverId)
            {
                // Clicking the driver that is already selected does nothing, so the focused row
                // and details aren't reset.
                if (null != _selectDriver && driverId == _selectDriver.driver_id)
                {
                    return;
                }
                // selected driver
                int irow = GvDriver.LocateByValue("driver_id", driverId);
                if (0 > irow)
                {
                    // 대기중인 오더뿐인 라이더임
                    return;
                }
                DataRow _selectRowDriver = GvDriver.GetDataRow(irow);
                if (null == _selectRowDriver)
                {
                    return;
                }
                // Builds the driver object from the grid row, then focuses that row and shows its
                // details.
                ObjDriverControlDriver obj = new ObjDriverControlDriver(0);
                obj.setObj(_selectRowDriver);
                {
                    GvDriver.FocusedRowHandle = irow;
                    SetSelectedDriverInfo(obj);
                }
            }
            else
            {
                SetSelectedDriverInfo(null);
            }
        }

        // 주문 마커 클릭 이벤트
        void OnMapClickOrderArvMark(long orderId)
        {
            if (0 >= orderId)
            {
                return;
            }
            // When the shop order dictionary has entries, only GvOrder is searched, and
            // GvDriverOrder isn't tried even if nothing matches. The driver's order grid is
            // searched only when the dictionary is empty and a driver is selected.
            if (0 < _dicShopOrder.Count )
            {
                // 주문 목록에서 오더 아이디에 해당하는 행을 찾는다 
                for (int r = 0; r < GvOrder.RowCount; ++r)
                {
                    // Linear scan over row handles 0 to RowCount - 1; the first row whose order_id
                    // matches is focused and the search stops.
                    DataRow row = GvOrder.GetDataRow(r);
                    {
                        if (null != row && KnUtil.getDataRowInt64(row, "order_id") == orderId)
                        {
                            GvOrder.FocusedRowHandle = r;
                            return;
                        }
                    }
                }
            }
            else if (null != _selectDriver && 0 < GvDriverOrder.RowCount)
            {
                for (int r = 0; r < GvDriverOrder.RowCount; ++r)
                {
                    DataRow row = GvDriverOrder.GetDataRow(r);
                    {
                        if (null != row && KnUtil.getDataRowInt64(row, "order_id") == orderId)
                        {
                            // Same first-match rule as the order grid scan above.
                            GvDriverOrder.FocusedRowHandle = r;
                            return;
                        }
                    }
                }
            }
        }


        // 라이더의 위치 데이터가 수신되면 처리하는 루틴
        public void RecvDriverLocateData( int dirverId )
        {
            // With no selected companies the update is dropped before any thread switch.
            if ( 0 == _objSelectedCompanyList.Count ) 
            {
                return ;
            }
            if ( InvokeRequired )
            {
                // Invoke blocks the receiving thread until the UI-thread call to this method
                // finishes, and that call does the update.
                Invoke( new MethodInvoker( ()=>{ RecvDriverLocateData( dirverId ); } ) );
                return ;
            }
            SetDriverLocateData(dirverId);
        }

        private void FormDlgDriverControl3_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Persists the dialog's options when the form starts closing, while its controls still
            // exist.
            SaveConfigToDevice();

        }

        private void FormDlgDriverControl3_FormClosed( object sender, FormClosedEventArgs e )
        {
            // Stopping the timer first keeps a refresh from starting while the form is being torn
            // down.
            TmRefresh.Stop();

            if (null != GvOrder)
            {
                // Layout files are named from the login id, form Name and view name. For example,
                // login "user1", form "F" and view "GvOrder" give "user1_F_GvOrder.xml", so each
                // user keeps a separate layout per grid.
                KnDevexpressFunc.gridviewLayoutSaveToXml(GvOrder, AppMain.AppCore.Instance.getLoginUserObj().m_login_id + "_" + Name + "_" + GvOrder.Name + ".xml");
            }
            if (null != GvDriverOrder)
            {
                KnDevexpressFunc.gridviewLayoutSaveToXml(GvDriverOrder, AppMain.AppCore.Instance.getLoginUserObj().m_login_id + "_" + Name + "_" + GvDriverOrder.Name + ".xml");
            }

            // 정보 데이터를 받는데 필요한 패킷을 보냄
            if (null != AppMain.AppCore.Instance.Mainform)
            {
                // Matches the true sent on load and stops driver location data for this dialog.
                AppMain.AppCore.Instance.Mainform.sendRealServerIsRecvDriverLocate(false);
            }
        }

        private void GvOrder_RowClick( object sender, RowClickEventArgs e )
        {
            // Returns early only when no row is focused and the sender isn't exactly a GridView; a
            // GridView sender passes even with a negative focused row.
            if (0 > GvOrder.FocusedRowHandle && ( sender.GetType() != typeof(GridView) ))
            {
                return;
            }
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        GridHitInfo ghit = GvOrder.CalcHitInfo(e.Location);
                        if ( 1 == e.Clicks) // 왼쪽마우스 클릭
                        {
                            int iOrderId = KnUtil.parseInt32(((DataRowView)GvOrder.GetRow(e.RowHandle)).Row["order_id"].ToString());

                            // Toggles the clicked row: an unselected row is selected and a
                            // selected one is unselected. Clicks on the first visible column are
                            // left to the grid's own handling.
                            if (0 == GvOrder.GetSelectedRows().Where(w => w == e.RowHandle).Count())
                            {
                                if (0 != ghit.Column.VisibleIndex)
                                {
                                    GvOrder.SelectRow(e.RowHandle);
                                }
                                // 선택된 주문이 없는 경우에는 GridControl에서 선택상태로 UI에 올라간다.
                            }
                            else
                            {
                                if (0 != ghit.Column.VisibleIndex)
                                {
                                    GvOrder.UnselectRow(e.RowHandle);
                                }
                            }

                            // The map lines are redrawn after every single click so they follow
                            // the new selection.
                            DrawMapOrderLineList();
                        }
                        else if (2 == e.Clicks )// 왜쪽마우스 더블 클릭
                        {
                            // A double click assigns only when exactly one driver row is selected
                            // and the selected driver has a positive id.
                            if ( null == _selectDriver 
                                || 1 != GvDriver.SelectedRowsCount
                                || 0 >= _selectDriver.driver_id )
                            {
                                return;
                            }
                            // 로그인 되지 않은 라이더는 배차 막기
                            if( AppMain.AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK) )
                            {
                                // With the company option that blocks non-logged-in drivers, a
                                // driver whose is_login is 0 is refused with a warning; without
                                // that option, login state isn't checked.
                                if ( 0 == _selectDriver.is_login )
                                {
                                    KnDevexpressFunc.showMessage("미 접속 라이더는 배차 하실 수 없습니다.(옵션적용 중)", MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            // 주문의 상태를 변경할 수 있는 권한이 있는지 확인
                            if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) && !AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                            {
                                // Either the state-change or the edit authority is enough; a user
                                // with neither is warned and nothing is assigned.
                                KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
                                return;
                            }
                            if (null == _selectDriver)
                            {
                                return;
                            }

                            string stitle = "상태변경";
                            string sbody = string.Format("선택하신 주문들을 {0}[{1}] 에게 배차 하시겠습니까?", _selectDriver.driver_name, _selectDriver.driver_num);
                            // Assignment happens only when the user answers Yes; any other answer
                            // cancels it.
                            if (DialogResult.Yes != KnDevexpressFunc.showMessage(sbody, stitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                return;
                            }

                            // 라이더에게 선택된 오더들을 배차한다. 
                            AssignSelectedOrderListToDriver(_selectDriver);
                        }
                    }
                    break;
                case MouseButtons.Right: // 오른쪽마우스 클릭 : 선택된 주문들을 선택된 라이더에게 배차
                    {
                        // A right click needs at least one selected order and a selected driver,
                        // and each missing case is reported with a warning.
                        if (0 ==GvOrder.SelectedRowsCount)
                        {
                            KnDevexpressFunc.showMessage("배차하실 오더를 선택 해 주십시오.", MessageBoxIcon.Warning);
                            return;
                        }
                        if (null == _selectDriver)
                        {
                            KnDevexpressFunc.showMessage("배차하실 라이더를 선택 해 주십시오.", MessageBoxIcon.Warning);
                            return;
                        }
                        // A driver with id 0 or less passes the checks above, but the click then
                        // does nothing and shows no message.
                        if (0 < _selectDriver.driver_id)
                        {
                            // 로그인 되지 않은 라이더는 배차 막기
                            if( AppMain.AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK) )
                            {
                                // Same login check, authority check and confirmation as the
                                // double-click path.
                                if ( 0 == _selectDriver.is_login )
                                {
                                    KnDevexpressFunc.showMessage("미 접속 라이더는 배차 하실 수 없습니다.(옵션적용 중)", MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            // 주문의 상태를 변경할 수 있는 권한이 있는지 확인
                            if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) && !AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                            {
                                KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
                                return;
                            }
                            if (null == _selectDriver)
                            {
                                return;
                            }

                            string stitle = "상태변경";
                            string sbody = string.Format("선택하신 주문들을 {0}[{1}] 에게 배차 하시겠습니까?", _selectDriver.driver_name, _selectDriver.driver_num);
                            if (DialogResult.Yes != KnDevexpressFunc.showMessage(sbody, stitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                return;
                            }

                            // 라이더에게 선택된 오더들을 배차한다. 
                            AssignSelectedOrderListToDriver(_selectDriver);
                        }
                    }
                    break;
            }
        }
    }
}
