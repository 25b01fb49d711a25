/*
 * Lets the operator act on the driver, shop and order grids of this dialog, and links them to the
 * embedded map. Map marker clicks can arrive off the UI thread, so they are re-dispatched to it
 * before the selection handlers run. Filter methods rebuild grid column filters from the
 * checkboxes and search boxes, and the lazy data-source getters make sure each grid is bound to a
 * table with the expected columns. Order state and standby changes check the user's authority and
 * the focused row, then call the database. On success they reload the order and write it back into
 * both the order manager and the grid row.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.ComponentModel;
using DevExpress.XtraGrid;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Device.Location;
using Newtonsoft.Json;
using DevExpress.XtraBars;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgDriverControl2 : FormDlgBase
    {
		#region 프로시저 단계 진행 모드
		/// <summary>
		/// Switches the step and resets `_procTick` to 0, so the tick count of the new step starts
		/// over.
		/// </summary>
		void ChangeProcMode(PROC_STEP next)
		{
			_procMode = next;
			_procTick = 0;
		}
		#endregion

		#region webbrowser_js_implementation
		public delegate void delegate_gridViewSelecteDriver(int driverId);
		/// <summary>
		/// Called from the map page's script. When the call arrives on another thread, the method
		/// re-invokes itself through the delegate on the form's thread, so `OnMapClickDriverMark`
		/// always touches the controls from the UI thread.
		/// </summary>
		public void OnCallbackWebDriverMarkerClick(int driverId)
		{
			try
			{
				if (this.InvokeRequired)
				{
					delegate_gridViewSelecteDriver d = new delegate_gridViewSelecteDriver(OnCallbackWebDriverMarkerClick);
					this.Invoke(d, driverId);
				}
				else
				{
					OnMapClickDriverMark(driverId);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		public delegate void delegate_gridViewSelecteShop(int shopId);
		/// <summary>
		/// Same thread hand-off as the driver marker callback, for shop markers.
		/// </summary>
		public void OnCallbackWebShopMarkerClick(int shopId)
		{
			try
			{
				if (this.InvokeRequired)
				{
					delegate_gridViewSelecteShop d = new delegate_gridViewSelecteShop(OnCallbackWebShopMarkerClick);
					this.Invoke(d, shopId);
				}
				else
				{
					OnMapClickShopMark(shopId);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		public delegate void delegate_gridViewSelecteOrder(long orderId);
		/// <summary>
		/// Same thread hand-off, for order arrival markers. It takes a `long` because order ids are
		/// 64-bit.
		/// </summary>
		public void OnCallbackWebOrderArvMarkerClick(long orderId)
		{
			try
			{
				if (this.InvokeRequired)
				{
					delegate_gridViewSelecteOrder d = new delegate_gridViewSelecteOrder(OnCallbackWebOrderArvMarkerClick);
					this.Invoke(d, orderId);
				}
				else
				{
					OnMapClickOrderArvMark(orderId);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion


		void GvOrder_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			// A negative focused handle stops the click only when the sender is not exactly a
			// `GridView`. A plain `GridView` sender still goes on to the hit test.
			if (0 > this.GvOrder.FocusedRowHandle)
			{
				// invalid focused row handle
				if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
				{
					return;
				}
			}

			switch (e.Button)
			{
				case MouseButtons.Left:
					{
						DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = GvOrder.CalcHitInfo(e.Location);
						// Clicks that land on no column, such as the row indicator, are ignored.
						if (null == hitInfo.Column)
						{
							return;
						}
						if (1 == e.Clicks)
						{
							// A single click moves the map only while the move-to-order option is
							// checked. Otherwise it does nothing beyond the grid's own selection.
							if (this.ChkMapMoveToSelOrderArv.Checked == true)
							{
								var drow = GvOrder.GetDataRow(e.RowHandle);
								if (null != drow)
								{
									long orderId = KnUtil.getDataRowInt64(drow, "order_id");
									if (0 < orderId)
									{
										int orderStateCd = KnUtil.getDataRowInt32(drow, "state_cd");

										double lat_arrival = KnUtil.getDataRowDouble(drow, "arv_locate_crypt_x");
										double lng_arrival = KnUtil.getDataRowDouble(drow, "arv_locate_crypt_y");
										// A zero in either arrival coordinate means no usable
										// location, so the map is not moved and `_selOrderId`
										// keeps its previous value.
										if (0 == lat_arrival || 0 == lng_arrival)
										{
											return;
										}

                                        // The selected order id is stored before the map is moved,
                                        // so it is already set while the move runs.
                                        _selOrderId = orderId;
                                        SetMapMoveTo(lat_arrival, lng_arrival);
                                        
									}
								}
							}
						}
						else if (2 == e.Clicks)
						{
							// double click - edit 
							GvOrder.SelectRow(e.RowHandle);
							// The row is selected and focused before the edit dialog opens, so the
							// grid shows which order is being edited.
							GvOrder.FocusedRowHandle = e.RowHandle;

							DataRow eventRow = GvOrder.GetDataRow(e.RowHandle);

							if (null != eventRow)
							{
								long orderId = KnUtil.getDataRowInt64(eventRow, "order_id");
								if (0 < orderId)
								{
									ShowDlgModifyObj(orderId);
								}
							}
						}
					}
					break;
				case MouseButtons.Right:
					// `e.Location` is converted as if it were relative to the form and then
					// shifted by the grid's offset. For example, with the form client at screen
					// (100,100), a click at (10,20) and the grid at (200,50), the menu opens at
					// (310,170).
					System.Drawing.Point Point = this.PointToScreen(e.Location);
					Point.X += this.GcOrder.Left;
					Point.Y += this.GcOrder.Top;
					this.popupMenu.ShowPopup(Point);
					break;
			}
		}

		private void BtnSelDriverReset_Click(object sender, EventArgs e)
		{
			SetSelectedDriverInfo(null, false);
		}

		private void BtnSelShopReset_Click(object sender, EventArgs e)
		{
			// The shop's order arrival markers are cleared before the selection is reset.
			ClearMapShopOrderArvList();
			SetSelectedShopInfo(null, false);
		}

		private void GvDriver_EndSorting(object sender, EventArgs e)
		{
			// After a sort, focus goes back to the top row.
			GvDriver.MoveFirst();
		}

		private void GvShop_EndSorting(object sender, EventArgs e)
		{
			GvShop.MoveFirst();
		}

		private void GvOrder_EndSorting(object sender, EventArgs e)
		{
			GvOrder.MoveFirst();
		}

		private void BtnSendDriverMessage_Click(object sender, EventArgs e)
		{
			if (null == _selectDriver)
			{
				return;
			}
			// A message dialog opens only for a driver with a positive id and a user who has the
			// driver-message authority. Otherwise the click is silently ignored. The dialog is
			// modeless.
			if (0 < _selectDriver.driver_id &&
				AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
			{
				FormDlgTalkMessageToDriver dlg = new FormDlgTalkMessageToDriver(this, _selectDriver.driver_id);
				dlg.Show();
			}
		}

		private void BtnSendShopMessage_Click(object sender, EventArgs e)
		{
			if (null == _selectShop)
			{
				return;
			}
			// Same rule for shops, using the shop-message authority.
			if (0 < _selectShop.shop_id &&
				AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
			{
				FormDlgTalkMessageToShop dlg = new FormDlgTalkMessageToShop(this, _selectShop.shop_id);
				dlg.Show();
			}
		}

		private void ChkUseDriverOneclickBaecha_CheckedChanged(object sender, EventArgs e)
		{
            SetDriverOnclickBaecahInfo();
        }

        private void FormDlgDriverControl2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the watchdog timer and tells the main form to stop receiving driver locations.
            // `?.` skips the notice when there is no main form.
            this.TimerWatchDog.Stop();
            AppCore.Instance.Mainform?.sendRealServerIsRecvDriverLocate(false);
        }

        private void ChkWithShareCompanyDriver_CheckedChanged(object sender, EventArgs e)
        {
            // The selection and the map markers are cleared before the list is reloaded, so no
            // marker is left from the previous driver set. Markers are redrawn only after the new
            // list has loaded.
            SetSelectedDriverInfo(null, false);
            ClearMapDriverList();
            LoadDriverList();
            DrawMapDriverList();
        }

		private void Pm_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Item visibility is recomputed every time the order context menu is about to open.
			SetPopupMenuItemVisible();
		}

		private void ChkBaechaStandby_CheckedChanged(object sender, EventArgs e)
		{
			SetGvOrderFilter();
        }

        #region 데이터 - 드라이버
        /// <summary>
        /// Creates and binds the driver table on first use, with the driver schema plus a string
        /// `baecha_check` column. Later calls return the table already bound.
        /// </summary>
        DataTable GetGridViewDriverDataSource()
		{
			DataTable dt = (DataTable)GcDriver.DataSource;
			if (null == dt)
			{
				dt = new DataTable();
				if (null != dt)
				{
					ObjDriverControlDriver.makeTableSchema(ref dt);
                    KnUtil.insureTableColumn(ref dt, "baecha_check", typeof(string));

                    GcDriver.DataSource = dt;
				}
			}
			return dt;
		}

		void SetGvDriverFilter()
		{
			DevExpress.XtraGrid.Views.Grid.GridView gv = (GridView)GcDriver.MainView;

			try
			{
				// If the `is_login` column or its filter info is missing, the method returns here.
				// No search filter is applied and the map is not redrawn.
				if (null == gv || null == gv.Columns["is_login"] || null == gv.Columns["is_login"].FilterInfo)
				{
					Cursor = Cursors.Default;
					return;
				}

				// 로그인상태
				if (ChkDriverIsLogin.Checked)
				{
					// When the login checkbox is set, only rows with `is_login` equal to 1 are
					// shown.
					gv.Columns["is_login"].FilterInfo =
						new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[is_login] = 1");
				}
				else
				{
					gv.Columns["is_login"].ClearFilter();
				}

			}
			catch (Exception ex)
			{
				// An error while setting the login filter is reported and the cursor reset, but
				// the name search filter and the map redraw still run.
				AppCore.detectException(ex.Message, false, false);
				Cursor = Cursors.Default;
			}

			string columnName = "driver_name";
			string searchText = this.TbxListDriverSearchText.Text.Trim();
			if (0 < columnName.Length && null != gv && null != gv.Columns[columnName] && null != gv.Columns[columnName].FilterInfo)
			{
				try
				{
					if (0 < searchText.Length)
					{
						// Single quotes are doubled to keep the LIKE literal intact. For example,
						// `a'b` becomes `[driver_name] like '%a''b%'`.
						gv.Columns[columnName].FilterInfo = new ColumnFilterInfo("[" + columnName + "] like '%" + searchText.Replace("'", "''") + "%'");
					}
					else
					{
						gv.Columns[columnName].ClearFilter();
					}
				}
				catch (Exception)
				{
				}
			}
			// Driver markers are redrawn after the grid filters change.
			DrawMapDriverList();
		}

		#endregion  데이터 - 드라이버

		#region 데이터 - 매장
		/// <summary>
		/// Creates and binds the shop table with the shop schema on first use.
		/// </summary>
		DataTable GetGridViewShopDataSource()
		{
			DataTable dt = (DataTable)GcShop.DataSource;
			if (null == dt)
			{
				dt = new DataTable();
				if (null != dt)
				{
					ObjDriverControlShop.makeTableSchema(ref dt);
					GcShop.DataSource = dt;
				}
			}
			return dt;
		}

		void SetGvShopFilter()
		{
			DevExpress.XtraGrid.Views.Grid.GridView gv = (GridView)GcShop.MainView;

			bool isLogin = this.ChkListShopIsLogin.Checked;
			string columnName = "is_login";
			if (0 < columnName.Length && null != gv && null != gv.Columns[columnName] && null != gv.Columns[columnName].FilterInfo)
			{
				try
				{
					if (isLogin)
					{
						// The login filter also keeps shops with `accept_count` above 0, even when
						// they are not logged in. Errors while setting either shop filter are
						// dropped silently, and the map is not redrawn here.
						gv.Columns[columnName].FilterInfo =
							new DevExpress.XtraGrid.Columns.ColumnFilterInfo("accept_count > 0 or [" + columnName + "] = 1");
					}
					else
					{
						gv.Columns[columnName].ClearFilter();
					}
				}
				catch (Exception)
				{
				}
			}


			columnName = "shop_name";
			string searchText = this.TbxListShopSearchText.Text.Trim();
			if (0 < columnName.Length && null != gv && null != gv.Columns[columnName] && null != gv.Columns[columnName].FilterInfo)
			{
				try
				{
					if (0 < searchText.Length)
					{
						// Same quote-doubling LIKE filter as the driver search, applied to shop
						// names.
						gv.Columns[columnName].FilterInfo = new ColumnFilterInfo("[" + columnName + "] like '%" + searchText.Replace("'", "''") + "%'");
					}
					else
					{
						gv.Columns[columnName].ClearFilter();
					}
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion 데이터 - 매장


		#region 데이터 - 주문
		/// <summary>
		/// Creates and binds the order table on first use. It adds an Int32 column and the bool
		/// `baecha_standby` column that `SetGvOrderFilter` filters on.
		/// </summary>
		DataTable GetGridViewOrderDataSource()
		{
			DataTable dt = (DataTable)GcOrder.DataSource;
			if (null == dt)
			{
				dt = new DataTable();
				if (null != dt)
				{
					ObjOrder.makeTableSchema(ref dt);
					KnUtil.insureTableColumn(ref dt, "driver_order_flag_cash_order_recv_driver_cash", typeof(Int32));
                    KnUtil.insureTableColumn(ref dt, "baecha_standby", typeof(bool));
                    GcOrder.DataSource = dt;
				}
			}
			return dt;
		}

		void SetGvOrderFilter()
		{
			DevExpress.XtraGrid.Views.Grid.GridView gv = (GridView)GcOrder.MainView;

            bool isStandby = this.ChkBaechaStandby.Checked;
            string columnName = "baecha_standby";
            if (0 < columnName.Length && null != gv && null != gv.Columns[columnName] && null != gv.Columns[columnName].FilterInfo)
            {
                try
                {
                    if (isStandby)
                    {
                        // When the standby checkbox is set, only rows whose `baecha_standby` is
                        // true are shown. Clearing the checkbox removes the filter.
                        gv.Columns[columnName].FilterInfo =
                            new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[baecha_standby] = True");
                    }
                    else
                    {
                        gv.Columns[columnName].ClearFilter();
                    }
                }
                catch (Exception)
                {
                }
            }
        }
		#endregion 데이터 - 주문

		private void OnNotifyHandlerOrderLoading(MgrOrder.NOTIFY_WHAT what, object obj)
		{
			// Notices that arrive before the window handle exists are dropped, because `Invoke`
			// needs a handle.
			if (false == this.IsHandleCreated)
			{
				return;
			}
			// `Invoke` runs the handler on the UI thread and blocks the caller until it finishes.
			// The handle is checked again inside, and errors are swallowed.
			this.Invoke(new MethodInvoker(() =>
			{
				try
				{
					if (this.IsHandleCreated)
					{
						switch (what)
						{
							// Only pool changes are handled. They refresh the order count shown on
							// the main window.
							case MgrOrder.NOTIFY_WHAT.POOL_CHANGE:
								this.UpdateMainWndOrderCount();
								break;
						}
					}
				}
				catch (Exception)
				{
				}
			}));
		}

		#region 주문 변경/이벤트 핸들러
		void ChangeOrderStandby()
		{
			// The user needs either the state-change or the edit authority.
			if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
				false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
			{
				KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
				return;
			}

			// A focused row with an `order_id` value is required.
			if (null == GvOrder.GetFocusedRow() || null == GvOrder.GetFocusedRowCellValue("order_id"))
			{
				KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Warning);
				return;
			}

			ObjOrder obj = new ObjOrder();
			if (false == obj.setObj(GvOrder.GetFocusedDataRow()))
			{
				KnDevexpressFunc.showMessage("잘못 된 주문입니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Warning);
				return;
			}
			long orderId = obj.order_id;
			// Orders that `IsMyChangeStateOrder` rejects are refused with a warning about
			// shared-call settings.
			if (false == IsMyChangeStateOrder(obj))
			{
				KnDevexpressFunc.showMessage("상태변경 할 수 없는 콜 입니다. 공유콜이면 공유설정을 확인 해 주십시오.", MessageBoxIcon.Warning);
				return;
			}

            bool prev_standby = obj.getOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY);

            // The standby flag is inverted from its current value and then saved on its own
            // through `SaveExtraFlagToDB`.
            obj.setOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_ORDER_BAECHA_STANDBY, !prev_standby);
            ObjProcedureResult proc_res = obj.SaveExtraFlagToDB();
            // On a result code of 1, the order is reloaded from the database so the grid shows the
            // stored values rather than the local copy.
            if (1 == proc_res.ResultCode)
            {
                ObjOrder refreshed_order = new ObjOrder();
                if (null != refreshed_order)
                {
                    refreshed_order.initObj();
                    if (refreshed_order.loadFromDB(orderId))
                    {
                        OnChangeObj(refreshed_order);
                    }
                }

                // Sets the tick counter that `ChangeProcMode` resets to 0. The same value is used
                // after a state change.
                _procTick = 5;
            }

            // A message is shown only on failure, so the information icon branch is never reached
            // here.
            if (1 != proc_res.ResultCode &&
                0 < proc_res.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(proc_res.ResultMessage, ((1 == proc_res.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error));
            }
        }

		/// <summary>
		/// `extraDataInt` and `extraDataVar` carry extra data for the state change: a reservation
		/// time, a driver id, or a cancel code and reason. Callers may pass a driver id in advance
		/// to skip the driver picker.
		/// </summary>
		void ChangeOrderState(int newStateCd
			, int extraDataInt = 0
			, string extraDataVar = "")
		{
			if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
				false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
			{
				KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
				return;
			}

			if (null == GvOrder.GetFocusedRow() || null == GvOrder.GetFocusedRowCellValue("order_id"))
			{
				KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Warning);
				return;
			}

			ObjOrder order = new ObjOrder();
			if (false == order.setObj(GvOrder.GetFocusedDataRow()))
			{
				KnDevexpressFunc.showMessage("잘못 된 주문입니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Warning);
				return;
			}
			long orderId = order.order_id;
			int orderStateCd = order.state_cd;
			int orderCompanyId = order.company_id;
			if (false == IsMyChangeStateOrder(order))
			{
				KnDevexpressFunc.showMessage("상태변경 할 수 없는 콜 입니다. 공유콜이면 공유설정을 확인 해 주십시오.", MessageBoxIcon.Warning);
				return;
			}

			// 취소/배송진행중/완료 콜을 다른상태로 변경
			switch ((ObjOrder.STATE_TYPE)orderStateCd)
			{
				case ObjOrder.STATE_TYPE.ORDER_STATE_6:	// 배송진행중
				case ObjOrder.STATE_TYPE.ORDER_STATE_7:	// 취소
				case ObjOrder.STATE_TYPE.ORDER_STATE_8:	// 완료
					{
						if (System.Windows.Forms.DialogResult.Yes !=
							KnDevexpressFunc.showMessage("이미 [" + ObjOrder.getStateString(orderStateCd) + "] 처리 된 콜 입니다.\n선택하신 주문을 [" + ObjOrder.getStateString(newStateCd) + "] 상태로 변경 하시겠습니까?", "상태변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
						{
							return;
						}
					}
					break;
			}

			switch ((ObjOrder.STATE_TYPE)newStateCd)
			{
				case ObjOrder.STATE_TYPE.ORDER_STATE_1:	// 예약
					{
						// A reservation can only be set from states 0, 1 or 2. Any other current
						// state shows a stop message and aborts.
						switch ((ObjOrder.STATE_TYPE)orderStateCd)
						{
							case ObjOrder.STATE_TYPE.ORDER_STATE_0:
							case ObjOrder.STATE_TYPE.ORDER_STATE_1:
							case ObjOrder.STATE_TYPE.ORDER_STATE_2:
								{
									// The time dialog starts from the row's `date_1` value and
									// opens at the mouse position.
									FormPopupOrderStateChange_1 dlg = new FormPopupOrderStateChange_1(KnUtil.parseDateTime(GvOrder.GetFocusedRowCellValue("date_1").ToString()));
									dlg.StartPosition = FormStartPosition.Manual;
									dlg.Location = Control.MousePosition;
									if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
									{
										// The chosen time is packed as hour times 100 plus minute.
										// For example, 14:35 becomes 1435.
										extraDataInt = (dlg.STATE_1_TIME.Hour * 100) + dlg.STATE_1_TIME.Minute;
									}
									else
										return;
								}
								break;
							default:
								KnDevexpressFunc.showMessage("선택 한 콜은 예약 상태로 변경 또는 예약 시간 변경을 하실 수 없습니다.\n※ 보류,예약,접수 상태의 콜만 예약 상태로 변경 및 예약 시간을 설정 하실 수 있습니다!"
										 , "상태변경"
										 , MessageBoxButtons.OK
										 , MessageBoxIcon.Stop);
								return;
						}
					}
					break;
				case ObjOrder.STATE_TYPE.ORDER_STATE_3:	// 배차
				case ObjOrder.STATE_TYPE.ORDER_STATE_4:	// 수거
					{
						// The driver picker opens only when the caller supplied no driver id. If
						// the company block flag is set, `blockDeq` is passed as true to the
						// picker.
						if (0 == extraDataInt)
						{
							// 배차/수거기사 지정일때 배차 처리 중 기사선택
							bool blockDeq = false;
							if (AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK))
							{
								blockDeq = true;
							}
							FormPopupDriverSelect dlg = new FormPopupDriverSelect(this, orderCompanyId, ObjDriver.STATE_TYPE.RUNNING, blockDeq, false, true, true, false);
							if (null != dlg)
							{
								dlg.StartPosition = FormStartPosition.CenterScreen;
								// Cancelling the picker, or picking no driver with a positive id,
								// aborts the whole change.
								if (DialogResult.OK != dlg.ShowDialog())
								{
									return;
								}
								else if (null != dlg.SelectedDriver && 0 < dlg.SelectedDriver.driver_id)
								{
									extraDataInt = dlg.SelectedDriver.driver_id;
								}
								else
								{
									return;
								}
							}
						}
					}
					break;
				case ObjOrder.STATE_TYPE.ORDER_STATE_6:	// 진행중
				case ObjOrder.STATE_TYPE.ORDER_STATE_8:	// 완료
					{
						if (DialogResult.Yes != 
							KnDevexpressFunc.showMessage("선택하신 주문을 [" + ObjOrder.getStateString(newStateCd) + "] 상태로 변경 하시겠습니까?", "상태변경", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
						{
							return;
						}
					}
					break;
				case ObjOrder.STATE_TYPE.ORDER_STATE_7: // 취소
					{
						FormPopupOrderCancelReasonSelect dlg = new FormPopupOrderCancelReasonSelect();
						if (DialogResult.OK != dlg.ShowDialog())
						{
							return;
						}

						// The cancel dialog supplies both the reason code and its text for the
						// procedure.
						extraDataInt = dlg.m_selected_order_cancel_reason.cancel_type_code;
						extraDataVar = dlg.m_selected_order_cancel_reason.cancel_reason;
					}
					break;
			}

			// The result keeps these initial values unless `setResult` runs. If the connection
			// does not open or the call throws, the values from this constructor are used below.
			ObjProcedureResult proc_res = new ObjProcedureResult(0, 0, "");
			try
			{
				using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
				{
					if (true == conn.openDB())
					{
						conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
						conn.addParameter("@_order_id", orderId);
						// The state read from the grid row is sent along with the requested state.
						conn.addParameter("@_req_old_state_cd", orderStateCd);
						conn.addParameter("@_req_new_state_cd", newStateCd);
						conn.addParameter("@_extra_data_int", extraDataInt);
						conn.addParameter("@_extra_data_var", extraDataVar);
						DataTable dt = conn.execDatatableProcedure("ccp_Order_StateChange3");
						proc_res.setResult(dt);
					}
				}
			}
			catch (Exception)
			{
			}

			// On success, the order is reloaded from the database and pushed into the grid and the
			// manager. The tick counter is then set to 5.
			if (1 == proc_res.ResultCode)
			{
				ObjOrder refreshed_order = new ObjOrder();
				if (null != refreshed_order)
				{
					refreshed_order.initObj();
					if (refreshed_order.loadFromDB(orderId))
					{
						OnChangeObj(refreshed_order);
					}
				}

				_procTick = 5;
			}

			// Any non-empty message is shown, with the information icon on success and the error
			// icon otherwise.
			if (0 < proc_res.ResultMessage.Length)
			{
				KnDevexpressFunc.showMessage(proc_res.ResultMessage, (1 == proc_res.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
			}
		}

		void OnChangeObj(ObjOrder objOrder)
		{
			try
			{
				DataTable dt = this.GetGridViewOrderDataSource();
				if (null != dt)
				{
					// The row is found by `order_id` in the bound table. Orders not present in the
					// grid are ignored, and the manager is not notified for them either.
					var findRows = dt.Select("order_id = " + objOrder.order_id.ToString());
					if (null != findRows && 0 != findRows.Length && null != findRows[0])
					{
						// The manager is told about the change first, then the matching grid row
						// is overwritten with the reloaded order. Errors are swallowed.
						_mgrOrder.onChangeObj(objOrder);
						ObjOrder.setTableData(ref findRows[0], objOrder);
					}
				}
			}
			catch (Exception)
			{
			}
		}
		#endregion 주문 변경/이벤트 핸들러
	}
}
