/*
 * Sorts and formats the rider's order grid, filters the order and rider grids, draws order lines
 * on the map and assigns selected orders to a rider. Rider orders are copied from the order
 * manager into _dicDriverOrder and turned into rows of the table bound to GcDriverOrder. Map lines
 * are drawn from _dicShopOrder and _dicDriverOrder. Each reload fills a dictionary before its
 * table is rebuilt and the map redrawn, so the later steps read the new state. Assignment changes
 * each order's state through a stored procedure, then moves each successful row from the order
 * grid into the rider grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormDialog
{
	public partial class FormDlgDriverControl3 : FormDlgBase
	{
		/// <summary>
		/// 주문목록 그리드 사용자 정의 컬럼 정렬
		/// ㄴ 매장요청 배차시간, 경과시간
		/// </summary>
		private void GvDriverOrder_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			// Only order_num, real_elapsed_time and elapsed_time are handled here; for any other
			// column e.Handled stays false and the grid sorts by its own rules.
			String columnFieldName = e.Column.FieldName;			
			
			if (columnFieldName == "order_num")
			{
				// The order number column sorts by each row's numeric order_id, not by the
				// displayed text.
				long iOrderId1 = KnUtil.getDataRowInt64(((DataRowView)e.RowObject1).Row, "order_id");
				long iOrderId2 = KnUtil.getDataRowInt64(((DataRowView)e.RowObject2).Row, "order_id");

				e.Result = Comparer.Default.Compare(iOrderId1, iOrderId2);
				e.Handled = true;
				return;
			}
			else if(columnFieldName == "real_elapsed_time")
			{
				DataRow rowA = ((DataRowView)e.RowObject1).Row;
				DataRow rowB = ((DataRowView)e.RowObject2).Row;

				int iOrder1StateCd = KnUtil.getDataRowInt32(rowA, "state_cd");
				DateTime dateOrder1 = KnUtil.getDataRowDateTime(rowA, "date_2");
				int iOrder1ElapsedTime;
				// States 2 to 5 use whole minutes since date_2, e.g. 12.7 minutes gives 12. Other
				// states up to 10 get 999 × (state + 1), so state 0 gives 999, state 1 gives 1998
				// and state 6 gives 6993. Anything above 10 gets 99999. An active order therefore
				// sorts ahead of a state 0 order until 999 minutes have passed.
				if (2 <= iOrder1StateCd && 6 > iOrder1StateCd)
				{
					TimeSpan dtTimeSpan = DateTime.Now - dateOrder1;
					double dLeftMinuteTotalNext = Math.Truncate(dtTimeSpan.TotalMinutes);

					iOrder1ElapsedTime = KnUtil.parseInt32(dLeftMinuteTotalNext.ToString());
				}
				else if(10 >= iOrder1StateCd)
				{
					iOrder1ElapsedTime = 999 * (iOrder1StateCd + 1);
				}
				else
				{
					iOrder1ElapsedTime = 99999;
				}


				// The second row is ranked the same way; the two blocks must stay in step or the
				// comparison becomes inconsistent.
				int iOrder2StateCd = KnUtil.getDataRowInt32(rowB, "state_cd");
				DateTime dateOrder2 = KnUtil.getDataRowDateTime(rowB, "date_2");
				int iOrder2ElapsedTime;
				if (2 <= iOrder2StateCd && 6 > iOrder2StateCd)
				{
					TimeSpan dtTimeSpan = DateTime.Now - dateOrder2;
					double dLeftMinuteTotalNext = Math.Truncate(dtTimeSpan.TotalMinutes);

					iOrder2ElapsedTime = KnUtil.parseInt32(dLeftMinuteTotalNext.ToString());
				}
				else if(10 >= iOrder2StateCd)
				{
					iOrder2ElapsedTime = 999 * (iOrder2StateCd + 1);
				}
				else
				{
					iOrder2ElapsedTime = 99999;
				}


				e.Result = Comparer.Default.Compare(iOrder1ElapsedTime, iOrder2ElapsedTime);
				e.Handled = true;
				return;
			}
			else if(columnFieldName == "elapsed_time")
			{
                DataRow rowA = ((DataRowView)e.RowObject1).Row;
                DataRow rowB = ((DataRowView)e.RowObject2).Row;

                int iOrder1StateCd = KnUtil.getDataRowInt32(rowA, "state_cd");
                DateTime dateOrder1 = KnUtil.getDataRowDateTime(rowA, "date_2");
                int iOrder1ShopRequestTime = KnUtil.getDataRowInt32(rowA, "shop_request_time");
                int iOrder1ElapsedTime;
                // Uses the same state bands as real_elapsed_time, but for states 2 to 5 the value
                // comes from ObjOrder.getOrderElapsedTimeValue, given date_2, the shop's request
                // time and the current time.
                if (2 <= iOrder1StateCd && 6 > iOrder1StateCd)
                {
                    iOrder1ElapsedTime = ObjOrder.getOrderElapsedTimeValue(dateOrder1, iOrder1ShopRequestTime, DateTime.Now);
                }
                else if (10 >= iOrder1StateCd)
                {
                    iOrder1ElapsedTime = 999 * (iOrder1StateCd + 1);
                }
                else
                {
                    iOrder1ElapsedTime = 99999;
                }


                int iOrder2StateCd = KnUtil.getDataRowInt32(rowB, "state_cd");
                DateTime dateOrder2 = KnUtil.getDataRowDateTime(rowB, "date_2");
                int iOrder2ShopRequestTime = KnUtil.getDataRowInt32(rowB, "shop_request_time");
                int iOrder2ElapsedTime;
                if (2 <= iOrder2StateCd && 6 > iOrder2StateCd)
                {
                    iOrder2ElapsedTime = ObjOrder.getOrderElapsedTimeValue(dateOrder2, iOrder2ShopRequestTime, DateTime.Now);
                }
                else if (10 >= iOrder2StateCd)
                {
                    iOrder2ElapsedTime = 999 * (iOrder2StateCd + 1);
                }
                else
                {
                    iOrder2ElapsedTime = 99999;
                }


                e.Result = Comparer.Default.Compare(iOrder1ElapsedTime, iOrder2ElapsedTime);
                e.Handled = true;
                return;
            }
		}

		/// <summary>
		/// 주문목록 그리드 표시 문자열 커스텀 정의
		/// ㄴ 전화번호, 금액, 날짜, 배차시간, 경과시간 표시 포맷
		/// </summary>
		private void GvDriverOrder_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Rows with a negative list source index, and views that are not exactly GridView,
			// keep the grid's default text.
			if (0 > e.ListSourceRowIndex || sender.GetType() != typeof(GridView))
			{
				return;
			}

			try
			{
				String strColumnFieldName = e.Column.FieldName;
				switch(strColumnFieldName)
				{
					// Phone number columns are passed through KnUtil.formatTelNumber.
					case "caller_id":
					case "arv_person_tel_num":
					case "driver_contact_num":
					case "driver_device_num":
						if (null != e.Value)
						{
							e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
						}
						break;

					case "shop_cost":
					case "shop_cost_tax_amount":
					case "shop_cost_company_support_amount":
					case "driver_order_fee":
					case "customer_cost":
						if (null != e.Value)
						{
							// Amounts are parsed to Int32 before money formatting, so they are
							// shown as whole numbers.
							e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
						}
						break;

					case "date_0":		//등록	
					case "date_1":		//매장요청시간
					case "date_2":		//배차
					case "date_3":		//배차 완료
					case "date_4":		//픽업
					case "date_5":		//완료
					case "date_6":		//주문취소
					case "date_7":		//접수
					case "date_8":		//오더정리
					case "date_9":		//기사체크
					{
						if (null != e.Value)
						{
							// A value whose text is shorter than 8 characters, or that equals
							// DateTime.MinValue, shows "-". Any other value is cast to DateTime
							// and shown as hours and minutes, e.g. 14:05.
							DateTime dtResult = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;

							e.DisplayText = DateTime.MinValue == dtResult ? "-" : dtResult.ToString("HH:mm");
						}
						break;
					}

					case "shop_request_time":
						if (null != e.Value)
						{
							// A request time of 0 shows a fixed label; any other value shows its
							// raw text.
							e.DisplayText = KnUtil.parseInt32(e.Value.ToString()) == 0 ? "즉시" : e.Value.ToString();
						}
						break;

					case "shop_cost_pay_type_cd":
						if (null != e.Value)
						{
							Int32 iPayType = KnUtil.parseInt32(e.Value.ToString());
							// The pay type code is mapped to its label by
							// ObjOrder.getShopCostPayType.
							e.DisplayText = ObjOrder.getShopCostPayType(iPayType);
						}
						break;
				}
			}
			catch(Exception ex)
			{
				// An exception in any case is logged, and the cell keeps whatever display text it
				// already had.
				KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// 주문목록 그리드 버튼 누름
		/// </summary>
		private void GvDriverOrder_KeyDown(object sender, KeyEventArgs e)
		{
			// Space cancels orders in the rider's order grid, after a selection check, a
			// permission check and a confirmation.
			if (e.KeyCode == Keys.Space)
			{
				if (0 == GvDriverOrder.SelectedRowsCount)
				{
					KnDevexpressFunc.showMessage("취소하실 오더를 선택 해 주십시오.", MessageBoxIcon.Exclamation);
					return;
				}

				// Either of the two authorities is enough; only a user lacking both is stopped.
				if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
					false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
				{
					KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Exclamation);
					return;
				}

				String strCaption	= "주문취소";
				String strMessage	= string.Format("선택하신 주문을 취소하시겠습니까?", _selectDriver.driver_name, _selectDriver.driver_num);

				if (DialogResult.Yes != KnDevexpressFunc.showMessage(strMessage, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					return;
				}

				// ChangeOrderState is asked for state 7. When it returns true, only the focused
				// row is removed from the grid.
				if (ChangeOrderState(7, 0, ""))
				{
					GvDriverOrder.DeleteRow(GvDriverOrder.FocusedRowHandle);
				}
			}
		}
		
		/// <summary>
		///	지도에 선으로 표시할 배달중 이후 주문만 표시 유무
		/// </summary>
		private void ChkMapShowOnlyOrderState2_CheckedChanged(object sender, EventArgs e)
		{
			DrawMapOrderLineList();
		}

		/// <summary>
		///	지도에 매장이름과 배달대행사 표시 유무
		/// </summary>
		private void ChkMapShowArrivalName_CheckedChanged(object sender, EventArgs e)
		{
			if (ChkMapShowArrivalName.Checked)
			{
				// The checkbox state is sent to the map as a show or hide request for arrival
				// names.
				DrawMapRequest(MapRequestName.ShowArvName, false, null);
			}
			else
			{
				DrawMapRequest(MapRequestName.HideArvName, false, null);
			}
		}

		private void ChkWithShareCompanyShop_CheckedChanged(object sender, EventArgs e)
		{
			// Shop orders are reloaded for the selected companies before the table is rebuilt and
			// the lines redrawn, so both later steps see the new list.
			LoadShopOrderList(_objSelectedCompanyList.Select(s => s.company_id).ToList<int>(), 0);
			SetOrderListDataTable();
			DrawMapOrderLineList();
		}

		/// <summary>
		/// 그리드 주문목록 필터 세팅
		/// </summary>
		private void SetGvOrderFilter()
		{
			GridView gridView = GcOrder.MainView as GridView;

			try
			{
				//대기주문 포함
				String columnFieldNameStateCd = "state_cd";
				if (null != gridView.Columns[columnFieldNameStateCd])
				{
					// States 2 and 3 are always kept; the wait checkbox adds state 0, giving
					// "[state_cd] in (2,3,0)".
					String filterOrderState = "2,3" + (ChkWithWaitOrder.Checked ? ",0" : "");
					gridView.Columns[columnFieldNameStateCd].FilterInfo = new ColumnFilterInfo("[" + columnFieldNameStateCd + "] in (" + filterOrderState + ")");
				}

				//예약주문 포함
				String columnFieldNameBaechaStandby = "baecha_standby";
				if (null != gridView.Columns[columnFieldNameBaechaStandby])
				{
					if (ChkBaechaStandby.Checked)
					{
						// Checked, the grid is narrowed to rows whose baecha_standby is true;
						// unchecked, that column is not filtered.
						gridView.Columns[columnFieldNameBaechaStandby].FilterInfo = new ColumnFilterInfo("[" + columnFieldNameBaechaStandby + "] = True");
					}
					else
					{
						gridView.Columns[columnFieldNameBaechaStandby].ClearFilter();
					}
				}


				//검색텍스트 필터
				String strOrderSearchAllText = TbxOrderSearchAllText.Text.Trim();
				// The trimmed search text becomes GvOrder's find panel filter.
				GvOrder.FindFilterText = strOrderSearchAllText;
				
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// 지도에 주문 요청 좌표와 상점 좌표를 직선으로 라인 작성
		/// </summary>
		private void DrawMapOrderLineList()
		{
			// Holds _lockShopList for the whole pass over both order dictionaries.
			lock (_lockShopList) 
			{
				//매장 전체 주문 표시				
				foreach (ObjOrder order in _dicShopOrder.Values)
				{
					Boolean isShowOrder = false;
					
					// A shop order is shown if its id is among the rows selected in GvOrder. The
					// selected id list is rebuilt for each order.
					if (0 < GvOrder.SelectedRowsCount)
					{
						//그리드에서 선택된 주문만 표시 함
						List<long> selOrderIdList = GvOrder.GetSelectedRows().Select(s => KnUtil.parseInt64(GvOrder.GetDataRow(s)["order_id"].ToString())).ToList<long>();
						foreach (long selOrderId in selOrderIdList)
						{
							if (selOrderId == order.order_id)
							{
								isShowOrder = true;
							}
						}
					}

					// With nothing selected and no rider chosen, orders are shown by state: only 2
					// and 3 when the checkbox is set, otherwise 2 to 5. When a rider is chosen and
					// nothing is selected, every shop order falls through to
					// ClearMapOrderLineObject.
					if (0 == GvOrder.SelectedRowsCount && null == _selectDriver)
					{
						//라이더가 선택되지 않은 모든 주문 표시

						//선택된 라이더 없을 경우						
						if (ChkMapShowOnlyOrderState2.Checked)
						{
							if (2 == order.state_cd || 3 == order.state_cd)
							{
								isShowOrder = true;
							}
						}
						else
						{
							if (2 == order.state_cd ||
								3 == order.state_cd ||
								4 == order.state_cd ||
								5 == order.state_cd)
							{
								isShowOrder = true;
							}
						}
					}

					if(true == isShowOrder)
					{
						DrawMapOrderLineObject(order);
					}
					else
					{
						// Each order not chosen for display has its line cleared, so lines from an
						// earlier pass disappear.
						ClearMapOrderLineObject(order.order_id, order.shop_id);
					}
				}

				
				//라이더의 주문 표시
				if(null != _selectDriver && 0 < _selectDriver.driver_id)
				{
					// Every one of the rider's orders is drawn, whatever its state or selection.
					foreach (ObjOrder order in _dicDriverOrder.Values)
					{
						DrawMapOrderLineObject(order);
					}

					List<KeyValuePair<long, ObjDriverControlArvLocate>> lstRemoveInfo	= new List<KeyValuePair<long, ObjDriverControlArvLocate>>();


					// Lines held in _webDicOrderLine whose order is no longer among the rider's
					// orders are queued for clearing.
					foreach (KeyValuePair<long, ObjDriverControlArvLocate> pair in _webDicOrderLine)
					{
						if (false == _dicDriverOrder.ContainsKey(pair.Key))
						{
							lstRemoveInfo.Add(pair);
						}
					}

					//제거대상 초기화 없이 삭제시 에러
					foreach (KeyValuePair<long, ObjDriverControlArvLocate> pair in lstRemoveInfo)
					{
						ClearMapOrderLineObject(pair.Key, pair.Value.shop_id);
					}
				}
			}
		}

		/// <summary>
		/// 주문을 선택된 라이더에게 배차
		/// </summary>
		private void AssignSelectedOrderListToDriver(ObjDriverControlDriver selDriver)
		{
			// A non-positive driver id means no rider was chosen, so nothing is assigned.
			if (0 >= selDriver.driver_id)
			{
				KnDevexpressFunc.showMessage("선택하신 대상 라이더가 없습니다.", MessageBoxIcon.Exclamation);
				return;
			}

			// Order ids and states are read from all selected rows up front, because each
			// deleted row below shifts the row handles of the rows after it.
			List<int>		lstOrderListSelectRow			= GvOrder.GetSelectedRows().ToList<int>();

			//원본 Table의 Index가 Grid에서는 정렬된 주문번호로 인해 꼬일 수 있음이 방지용
			List<long>		lstOrderListSeldtOrderId		= lstOrderListSelectRow.Select(s => KnUtil.parseInt64(GvOrder.GetRowCellValue(s, "order_id").ToString())).ToList();
			// Each state is captured with its id, so the old state can be checked and sent to the
			// procedure.
			List<int>		lstOrderListSeldteState_cd		= lstOrderListSelectRow.Select(s => KnUtil.parseInt32(GvOrder.GetRowCellValue(s, "state_cd").ToString())).ToList();

			int				iOrderCountSuccess				= 0;
			int				iOrderCountFail					= 0;



			//기사 running_count정보 갱신
			DataRow dtSelDriverRow = ((DataTable)GcDriver.DataSource).Select().ToList<DataRow>().Find(f => KnUtil.parseInt32(f["driver_id"].ToString()) == _selectDriver.driver_id);



			// Runs from the last selected index to the first, using the same index into all three
			// lists captured above.
			for (int i = GvOrder.SelectedRowsCount - 1; 0 <= i; i--)
			{
				long iOrderId	= lstOrderListSeldtOrderId[i];
												
				// Only orders with a positive id and state 2 are sent; the rest count as failures
				// without a database call.
				if (0 >= iOrderId)
				{
					iOrderCountFail++;
					continue;
				}
				else if (2 != lstOrderListSeldteState_cd[i])
				{
					iOrderCountFail++;
					continue;
				}

				ObjProcedureResult procRes = new ObjProcedureResult(0, 0, "");
				try
				{
					using (ModelDBServer.MyDbConnection myConn = ModelDBServer.getConnection())
					{
						// The procedure receives the login key, the order id, its old state 2, the
						// new state 4 and the driver id as the extra integer. If the connection
						// does not open, procRes keeps the values it was built with.
						if (true == myConn.openDB())
						{															
							myConn.addParameter("@_login_key"		, AppCore.Instance.getLoginUserLoginKey());
							myConn.addParameter("@_order_id"		, iOrderId);
							myConn.addParameter("@_req_old_state_cd", lstOrderListSeldteState_cd[i]);																							
							myConn.addParameter("@_req_new_state_cd", 4);
							myConn.addParameter("@_extra_data_int"	, selDriver.driver_id);
							myConn.addParameter("@_extra_data_var"	, "");
							
							DataTable dtResult = myConn.execDatatableProcedure("ccp_Order_StateChange3");
							procRes.setResult(dtResult);
						}
					}
				}
				catch(Exception)
				{
					// A thrown exception counts as a failure, and the loop moves on to the next
					// order.
					iOrderCountFail++;
					continue;
				}
				
				// A result code of 1 is success; any other code counts as a failure.
				if (1 == procRes.ResultCode)
				{
					// The row is taken while the handle still points at this order: OnChangeObj writes
					// state 4 into it, the state filter hides it and the handles after it move up.
					DataRow drOrder = GvOrder.GetDataRow(lstOrderListSelectRow[i]);
					ObjOrder order = new ObjOrder();
							
					//주문 갱신
					if (null != order)
					{
						order.initObj();
						// The order is reloaded from the database and passed to OnChangeObj only
						// when the load succeeds.
						if (true == order.loadFromDB(iOrderId))
						{
							OnChangeObj(order);
						}
					}

					//배차주문 등록
					DataTable dtDriverOrder = GetGridViewDriverOrderDataSource();

					// The row is copied into the rider grid before it is deleted.
					dtDriverOrder.ImportRow(drOrder);
					GcDriverOrder.DataSource = dtDriverOrder;
					
					//원본 배달요청목록에서 제거
					drOrder.Delete();

					iOrderCountSuccess++;
				}
				else
				{
					// Any message from the procedure is shown. On this path the code is never 1,
					// so the error icon is used.
					if (0 < procRes.ResultMessage.Length)
					{
						KnDevexpressFunc.showMessage(procRes.ResultMessage, (1 == procRes.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));
					}
					iOrderCountFail++;
				}
			}
			
			//기사 running_count정보 갱신			
			dtSelDriverRow["running_count"]	= KnUtil.parseInt32(dtSelDriverRow["running_count"].ToString()) + iOrderCountSuccess;

			// The dialog's step is reset to INIT once the batch finishes.
			_procMode = PROC_STEP.INIT;
			// Failures are the selected count minus successes, e.g. 5 selected with 3 assigned
			// shows 2.
			KnDevexpressFunc.showMessage("성공: " + iOrderCountSuccess + "\n" + "실패: " + (lstOrderListSelectRow.Count() - iOrderCountSuccess), "상태변경", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// 그리드에서 선택된 라이더의 주문 DataSource 취득
		/// </summary>
		private DataTable GetGridViewDriverOrderDataSource()
		{
			// An existing DataTable data source is reused. Otherwise a new table is built with the
			// order schema plus the two extra columns that SetDriverOrderListDataTable fills, and
			// bound to GcDriverOrder. A data source that is not a DataTable is replaced this way.
			DataTable dtDriverOrder = GcDriverOrder.DataSource as DataTable;
			if (null == dtDriverOrder)
			{
				dtDriverOrder = new DataTable();
				
				if (null != dtDriverOrder)
				{
					ObjOrder.makeTableSchema(ref dtDriverOrder);
					KnUtil.insureTableColumn(ref dtDriverOrder, "driver_order_flag_cash_order_recv_driver_cash", typeof(int));
					KnUtil.insureTableColumn(ref dtDriverOrder, "locate_ratio_distance_visible", typeof(double));

					GcDriverOrder.DataSource = dtDriverOrder;
				}
			}

			return dtDriverOrder;
		}

		/// <summary>
		/// 그리드 라이더목록 필터 세팅
		/// </summary>
		private void SetGvDriverFilter()
		{
			GridView gridView = (GridView)GcDriver.MainView;
			

			//명시적 라이더를 선택된 경우			
			String		columnFieldName_driver_name = "driver_name";
			// With a rider chosen, the name column is filtered to that exact name. Single quotes
			// are doubled so a name containing an apostrophe stays one string literal.
			if (null != _selectDriver && null != gridView && null != gridView.Columns[columnFieldName_driver_name] && null != gridView.Columns[columnFieldName_driver_name].FilterInfo)
			{
				gridView.Columns[columnFieldName_driver_name].FilterInfo = new ColumnFilterInfo(columnFieldName_driver_name + " = '" + (_selectDriver.driver_name ?? "").Replace("'", "''") + "'");
			}
			else
			{
				// Without a chosen rider, the trimmed search text becomes a contains match, e.g.
				// "[driver_name] like '%abc%'"; empty text clears the filter.
				String strSearchArea = TbxDriverSearchText.Text.Trim();
				//검색 필터
				if (0 < columnFieldName_driver_name.Length && null != gridView && null != gridView.Columns[columnFieldName_driver_name] && null != gridView.Columns[columnFieldName_driver_name].FilterInfo)
				{
					try
					{
						if(0 < strSearchArea.Length)
						{
							gridView.Columns[columnFieldName_driver_name].FilterInfo = new ColumnFilterInfo(string.Format("[{0}] like '%{1}%'", columnFieldName_driver_name, strSearchArea.Replace("'", "''")));
						}
						else
						{
							gridView.Columns[columnFieldName_driver_name].ClearFilter();
						}
					}
					catch(Exception)
					{
					}
				}
				else
				{
					gridView.Columns[columnFieldName_driver_name].ClearFilter();
				}
			}

							
			//운행가능한 라이더 필터
			try
			{
				String strColumnLocateFlag = "locate_flag";
				String strColumnRunningCount = "running_count";
				// The rest, run and standby flags in _dicDriverStateCd, keyed by label name, pick
				// the filters. With rest on, the combined criteria sit on running_count and
				// locate_flag's own filter is cleared. For example, run on and standby off gives
				// "(running_count > 0 and locate_flag = 0) or locate_flag = 2".
				if (null != gridView.Columns[strColumnLocateFlag] && null != gridView.Columns[strColumnLocateFlag].FilterInfo)
				{
					if (true == _dicDriverStateCd[LbDriverRest.Name])
					{
						if (null != gridView.Columns[strColumnRunningCount] && null != gridView.Columns[strColumnRunningCount].FilterInfo)
						{
							if (true == _dicDriverStateCd[LbDriverRun.Name] && true == _dicDriverStateCd[LbDriverStandby.Name])
							{
								gridView.Columns[strColumnRunningCount].ClearFilter();
								gridView.Columns[strColumnLocateFlag].ClearFilter();
							}
							else if (true == _dicDriverStateCd[LbDriverRun.Name] && false == _dicDriverStateCd[LbDriverStandby.Name])
							{
								gridView.Columns[strColumnRunningCount].FilterInfo = new ColumnFilterInfo("(" + strColumnRunningCount + " > 0 and " + strColumnLocateFlag + " = 0) or " + strColumnLocateFlag + " = 2");
								gridView.Columns[strColumnLocateFlag].ClearFilter();
							}
							else if (false == _dicDriverStateCd[LbDriverRun.Name] && true == _dicDriverStateCd[LbDriverStandby.Name])
							{
								gridView.Columns[strColumnRunningCount].FilterInfo = new ColumnFilterInfo("(" + strColumnRunningCount + " = 0 and " + strColumnLocateFlag + " = 0) or " + strColumnLocateFlag + " = 2");
								gridView.Columns[strColumnLocateFlag].ClearFilter();
							}
							else
							{
								// Rest alone filters to locate_flag = 2 and leaves any
								// running_count filter as it was.
								gridView.Columns[strColumnLocateFlag].FilterInfo = new ColumnFilterInfo(strColumnLocateFlag + " = 2");
							}
						}
						else
						{
							gridView.Columns[strColumnLocateFlag].ClearFilter();
						}
					}
					else
					{
						// With rest off, running_count gets > 0, = 0 or < 0 from the run and
						// standby flags, or no filter when both are on. locate_flag is then
						// limited to values other than 2.
						if (null != gridView.Columns[strColumnRunningCount] && null != gridView.Columns[strColumnRunningCount].FilterInfo)
						{
							if (true == _dicDriverStateCd[LbDriverRun.Name] && true == _dicDriverStateCd[LbDriverStandby.Name])
							{
								gridView.Columns[strColumnRunningCount].ClearFilter();
							}
							else if (true == _dicDriverStateCd[LbDriverRun.Name] && false == _dicDriverStateCd[LbDriverStandby.Name])
							{
								gridView.Columns[strColumnRunningCount].FilterInfo = new ColumnFilterInfo(strColumnRunningCount + " > 0");
							}
							else if (false == _dicDriverStateCd[LbDriverRun.Name] && true == _dicDriverStateCd[LbDriverStandby.Name])
							{
								gridView.Columns[strColumnRunningCount].FilterInfo = new ColumnFilterInfo(strColumnRunningCount + " = 0");
							}
							else
							{
								gridView.Columns[strColumnRunningCount].FilterInfo = new ColumnFilterInfo(strColumnRunningCount + " < 0");
							}
						}


						gridView.Columns[strColumnLocateFlag].FilterInfo = new ColumnFilterInfo(strColumnLocateFlag + " != 2");
					}
				}
				else
				{
					// Without a usable locate_flag column, only the running_count filter is set,
					// by the same run and standby rules.
					if (null != gridView.Columns[strColumnRunningCount] && null != gridView.Columns[strColumnRunningCount].FilterInfo)
					{
						if (true == _dicDriverStateCd[LbDriverRun.Name] && true == _dicDriverStateCd[LbDriverStandby.Name])
						{
							gridView.Columns[strColumnRunningCount].ClearFilter();
						}
						else if (true == _dicDriverStateCd[LbDriverRun.Name] && false == _dicDriverStateCd[LbDriverStandby.Name])
						{
							gridView.Columns[strColumnRunningCount].FilterInfo = new ColumnFilterInfo(strColumnRunningCount + " > 0");
						}
						else if (false == _dicDriverStateCd[LbDriverRun.Name] && true == _dicDriverStateCd[LbDriverStandby.Name])
						{
							gridView.Columns[strColumnRunningCount].FilterInfo = new ColumnFilterInfo(strColumnRunningCount + " = 0");
						}
						else
						{
							gridView.Columns[strColumnRunningCount].FilterInfo = new ColumnFilterInfo(strColumnRunningCount + " < 0");
						}
					}
				}
			}
			catch(Exception)
			{
				//기능상 지장없으므로 영향 없는 예외 발생
			}



			//로그인 상태 라이더 목록
			String columnFieldName_driver_is_login				= "is_login";
			if (null != gridView.Columns[columnFieldName_driver_is_login] && null != gridView.Columns[columnFieldName_driver_is_login].FilterInfo)
			{
				try
				{
					// Checked, only rows whose is_login is non-zero are kept.
					if (true == ChkDriverIsLogin.Checked)
					{
						gridView.Columns[columnFieldName_driver_is_login].FilterInfo = new ColumnFilterInfo(columnFieldName_driver_is_login + " != 0");
					}
					else
					{
						gridView.Columns[columnFieldName_driver_is_login].ClearFilter();
					}
				}
				catch (Exception)
				{
				}
			}


			//배차가능 라이더 목록
			String columnFieldName_driver_is_share				= "is_share";
			String columnFieldName_driver_company_id			= "company_id";
			// Distinct selected company ids are joined, e.g. 3, 3 and 7 give "3, 7".
			String strCompanyIdList								= string.Join(", ", _objSelectedCompanyList.Select(s => s.company_id).Distinct());

			if (null != gridView.Columns[columnFieldName_driver_is_share] && null != gridView.Columns[columnFieldName_driver_is_share].FilterInfo)
			{
				try
				{					
					// Checked, is_share is not filtered. Unchecked, rows of the selected companies
					// and rows whose is_share is false are kept, e.g. "company_id in (3, 7) or
					// is_share = false".
					if (true == ChkWithShareCompanyDriver.Checked)
					{
						gridView.Columns[columnFieldName_driver_is_share].ClearFilter();
					}
					else
					{
						//자사 지입기사, 배차제공 발주사 지입기사 => 조회
						//배차제공 지입기사 => 미조회
						gridView.Columns[columnFieldName_driver_is_share].FilterInfo = new ColumnFilterInfo(columnFieldName_driver_company_id + " in (" + strCompanyIdList + ") or " + columnFieldName_driver_is_share + " = false");
					}
				}
				catch (Exception)
				{
				}
			}

			// The driver map is redrawn once every filter has been set.
			DrawMapDriverList();
		}

		/// <summary>
		/// 갱신대상의 최신의 정보를 조회
		/// </summary>
		private void LoadListData()
		{
			// Rider orders are reloaded only when a rider with a positive id is chosen. Shop
			// orders are always reloaded, and each load is followed by its table rebuild.
			if (null != _selectDriver && 0 < _selectDriver.driver_id)
			{
				LoadDriverOrderList(_selectDriver.driver_id);
				SetDriverOrderListDataTable();
			}

			LoadShopOrderList(_objSelectedCompanyList.Select(s => s.company_id).ToList<int>(), 0);
			SetOrderListDataTable();
		}

		/// <summary>
		/// 기사실행중인 주문 로딩
		/// ㄴDB요청
		/// </summary>
		private void LoadDriverOrderList(int driverId)
		{
			if (null != _dicDriverOrder)
			{
				// The dictionary is emptied and, of state flags 0 to 9, only 4 and 5 are set true
				// before the order manager copies this driver's orders into _dicDriverOrder. The
				// shared array keeps these flags afterwards.
				_dicDriverOrder.Clear();
				_shopOrderStateCdArray[0] = false;
				_shopOrderStateCdArray[1] = false;
				_shopOrderStateCdArray[2] = false;
				_shopOrderStateCdArray[3] = false;
				_shopOrderStateCdArray[4] = true;
				_shopOrderStateCdArray[5] = true;
				_shopOrderStateCdArray[6] = false;
				_shopOrderStateCdArray[7] = false;
				_shopOrderStateCdArray[8] = false;
				_shopOrderStateCdArray[9] = false;

				AppCore.Instance.getManagerOrder().copyDriverOrderListToDictionalry(driverId, ref _shopOrderStateCdArray, ref _dicDriverOrder);
			}
		}

		/// <summary>
		/// 기사실행중인 주문목록 그리드 재설정
		/// </summary>
		private void SetDriverOrderListDataTable()
		{
			//선택 주문 clear!
			_dicUserSelectedOrders.Clear();

			// Selected order ids are saved before the table is cleared, because clearing its rows
			// drops the grid's selection.
			if (0 < GvDriverOrder.SelectedRowsCount)
			{
				foreach(int rowIdx in GvDriverOrder.GetSelectedRows())
				{
					object objOrderId = GvDriverOrder.GetRowCellValue(rowIdx, "order_id");
					if (null != objOrderId)
					{
						_dicUserSelectedOrders.Add(KnUtil.parseInt64(objOrderId.ToString()), null);
					}
				}
			}



			DataTable dtDriverOrder = GetGridViewDriverOrderDataSource();

			if (null != dtDriverOrder)
			{
				// The table is emptied and refilled from _dicDriverOrder, so it mirrors the
				// dictionary.
				dtDriverOrder.Clear();

				if (null != _dicDriverOrder)
				{
					foreach (ObjOrder order in _dicDriverOrder.Values)
					{
						DataRow dRow = dtDriverOrder.NewRow();
						// After the shared columns are copied, the cash column keeps only bit 4096
						// of driver_order_flag (4097 gives 4096, 1 gives 0). The visible distance
						// is locate_ratio_distance divided by 1000, so 2500 gives 2.5.
						ObjOrder.setTableData(ref dRow, order);

						//extra field add
						dRow["driver_order_flag_cash_order_recv_driver_cash"]	= (null != dRow["driver_order_flag"] ? KnUtil.parseInt32(dRow["driver_order_flag"].ToString()) & 4096 : 0);
						dRow["locate_ratio_distance_visible"]					= (null != dRow["locate_ratio_distance"] ? KnUtil.parseDouble(dRow["locate_ratio_distance"].ToString()) / 1000d : 0);

						dtDriverOrder.Rows.Add(dRow);
					}

					//이전에 선택한 항목이 있다면 재 선택
					bool becomeFocus = false;
					// Rows whose order id was saved above are selected again by matching id, not
					// by position.
					for (int i = 0; i < GvDriverOrder.RowCount; i++)
					{
						DataRow row = GvDriverOrder.GetDataRow(i);
						if (null != row)
						{
							long orderId = KnUtil.getDataRowInt64(row, "order_id");
							if (true == _dicUserSelectedOrders.ContainsKey(orderId))
							{
								GvDriverOrder.SelectRow(i);
							}
						}
					}
					

					// becomeFocus is not set in the loop, so the view then moves to its first row.
					if (false == becomeFocus)
					{
						GvDriverOrder.MoveFirst();	//처음 start!
					}
				}
			}
		}
	}
}
