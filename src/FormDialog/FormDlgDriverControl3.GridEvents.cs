/*
 * Handles the user-input and drawing events of a dispatch dialog that pairs an order grid with a
 * driver grid and a map. For the order grid it sorts some columns by computed keys, formats cell
 * text by field name, and lets Space assign the selected orders. For the driver grid it draws the
 * name cell, colours rows by state, and tracks the chosen driver in _selectDriver through
 * SetSelectedDriverInfo. Both the Space handler and the assign button check rights and then call
 * AssignSelectedOrderListToDriver. Most checkboxes, search boxes and state labels only call
 * SetGvOrderFilter or SetGvDriverFilter, so filter rules live in those methods.
 */
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl3 : FormDlgBase
    {
        #region GvOrder

        /// <summary>
        /// Gives custom comparisons for three order-grid columns and sets e.Handled for them. Any
        /// other field leaves e.Handled false, so the grid uses its default comparison for that
        /// column.
        /// </summary>
        private void GvOrder_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            string sFieldName = e.Column.FieldName;
            switch (sFieldName)
            {
                case "order_num":
                    {
                        // Sorts the order number column by the numeric order_id of each row rather
                        // than by the order number's own value.
                        long nRow1OrderId = KnUtil.getDataRowInt64(((DataRowView)e.RowObject1).Row, "order_id");
                        long nRow2OrderId = KnUtil.getDataRowInt64(((DataRowView)e.RowObject2).Row, "order_id");
                        e.Result = Comparer.Default.Compare(nRow1OrderId, nRow2OrderId);
                        e.Handled = true;
                    }
                    break;

                case "real_elapsed_time":
                    {
                        #region 실시간 ( 주문생성 - 현재시간 )
                        // Builds one integer sort key per row from state_cd and date_2, then
                        // compares the two keys. States 2 to 5 use whole minutes elapsed since
                        // date_2. All other codes up to 10 use 999 × (state + 1), and codes above
                        // 10 use 99999. For example, state 7 gives 7992 and state 1 gives 1998. So
                        // an active order older than 1998 minutes sorts after a state-1 order.
                        DataRow drow1 = ((DataRowView)e.RowObject1).Row;
                        DataRow drow2 = ((DataRowView)e.RowObject2).Row;

                        int nCompareValue1;
                        {
                            int nStateCode = KnUtil.getDataRowInt32(drow1, "state_cd");
                            DateTime dt_created_datetime = KnUtil.getDataRowDateTime(drow1, "date_2");

                            // Only this state range uses a live key. It is recalculated from
                            // DateTime.Now on every comparison, so the order changes as time
                            // passes.
                            if (2 <= nStateCode && nStateCode < 6)
                            {//실시간 경과 시간 계산 : ( 주문생성 ~ 현재 )
                                TimeSpan elapsedTimeSpan = DateTime.Now - dt_created_datetime;
                                // Truncation drops the partial minute, so 45.8 elapsed minutes
                                // gives the key 45. The whole-number double prints without a
                                // fraction, which is why it can be parsed back as an Int32.
                                double nElapsedMinute = Math.Truncate(elapsedTimeSpan.TotalMinutes);
                                nCompareValue1 = KnUtil.parseInt32(nElapsedMinute.ToString());
                            }
                            else if (10 >= nStateCode)
                            {
                                // Codes below 2 fall here as well, because the test is only "not
                                // above 10". A code of 0 gives 999.
                                nCompareValue1 = 999 * (nStateCode + 1);
                            }
                            else
                            {
                                nCompareValue1 = 99999;
                            }
                        }

                        // Second row, same three bands as the first row, so both keys stay on the
                        // same scale.
                        int nCompareValue2;
                        {
                            int nStateCode = KnUtil.getDataRowInt32(drow2, "state_cd");
                            DateTime dt_created_datetime = KnUtil.getDataRowDateTime(drow2, "date_2");

                            if (2 <= nStateCode && nStateCode < 6)
                            {//실시간 경과 시간 계산 : ( 주문생성 ~ 현재 )
                                TimeSpan elapsedTimeSpan = DateTime.Now - dt_created_datetime;
                                double nElapsedMinute = Math.Truncate(elapsedTimeSpan.TotalMinutes);
                                nCompareValue2 = KnUtil.parseInt32(nElapsedMinute.ToString());
                            }
                            else if (10 >= nStateCode)
                            {
                                nCompareValue2 = 999 * (nStateCode + 1);
                            }
                            else
                            {
                                nCompareValue2 = 99999;
                            }
                        }

                        // Comparer.Default compares the two boxed ints and returns a negative,
                        // zero or positive result, which the grid uses as the order of the pair.
                        e.Result = Comparer.Default.Compare(nCompareValue1, nCompareValue2);
                        e.Handled = true;
                        #endregion
                    }
                    break;
                case "elapsed_time":
                    {
                        #region 진행 경과시간 ( 주문생성 ~ 완료시간 )
                        // Uses the same state bands and constants as real_elapsed_time. The only
                        // difference is the key for states 2 to 5: it comes from
                        // ObjOrder.getOrderElapsedTimeValue with date_2, shop_request_time and the
                        // current time, not from plain minutes.
                        DataRow drow1 = ((DataRowView)e.RowObject1).Row;
                        DataRow drow2 = ((DataRowView)e.RowObject2).Row;
                        int nCompareValue1;
                        {
                            int nStateCode = KnUtil.getDataRowInt32(drow1, "state_cd");
                            DateTime dt_created_datetime = KnUtil.getDataRowDateTime(drow1, "date_2");
                            int nShopRequestTime = KnUtil.getDataRowInt32(drow1, "shop_request_time");

                            if (2 <= nStateCode && nStateCode < 6)
                            {//실시간 경과 시간 계산 : ( 주문생성 ~ 현재 )
                                // The shop request time is passed in along with the creation time,
                                // so two orders of the same age can get different keys here.
                                nCompareValue1 = ObjOrder.getOrderElapsedTimeValue(dt_created_datetime, nShopRequestTime, DateTime.Now);
                            }
                            else if (10 >= nStateCode)
                            {
                                nCompareValue1 = 999 * (nStateCode + 1);
                            }
                            else
                            {
                                nCompareValue1 = 99999;
                            }
                        }

                        int nCompareValue2;
                        {
                            int nStateCode = KnUtil.getDataRowInt32(drow2, "state_cd");
                            DateTime dt_created_datetime = KnUtil.getDataRowDateTime(drow2, "date_2");
                            int nShopRequestTime = KnUtil.getDataRowInt32(drow2, "shop_request_time");
                            if (2 <= nStateCode && nStateCode < 6)
                            {//실시간 경과 시간 계산 : ( 주문생성 ~ 현재 )
                                nCompareValue2 = ObjOrder.getOrderElapsedTimeValue(dt_created_datetime, nShopRequestTime, DateTime.Now);
                            }
                            else if (10 >= nStateCode)
                            {
                                nCompareValue2 = 999 * (nStateCode + 1);
                            }
                            else
                            {
                                nCompareValue2 = 99999;
                            }
                        }
                        // Both keys come from the same band rules, so a value from the live band
                        // and a constant from the other bands can be compared directly.
                        e.Result = Comparer.Default.Compare(nCompareValue1, nCompareValue2);
                        e.Handled = true;
                        #endregion
                    }
                    break;
            }
        }

        /// <summary>
        /// Changes only the text shown in order-grid cells; the underlying cell values stay as they
        /// are. Negative list-source indexes are skipped. The sender must be exactly a GridView,
        /// because GetType equality excludes subclasses. Any exception is logged with its message,
        /// and the cell keeps whatever text it had.
        /// </summary>
        private void GvOrder_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }

            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                string sFieldName = e.Column.FieldName;
                switch (sFieldName)
                {
                    case "caller_id":
                    case "arv_person_tel_num":
                    case "driver_contact_num":
                    case "driver_device_num":
                        {
                            #region 전화번호
                            // A null value keeps the default text. Otherwise the value's string
                            // goes through KnUtil.formatTelNumber.
                            if (null != e.Value)
                            {
                                e.DisplayText = KnUtil.formatTelNumber(((object)e.Value).ToString());
                            }
                            #endregion
                        }
                        break;
                    case "shop_cost":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        {
                            #region 상점비용, 세금, 지원금, 건당지급액, 고객결제금액
                            if (null != e.Value)
                            {
                                // Money columns are parsed to Int32 first and then passed to
                                // KnUtil.formatMoney.
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(((object)e.Value).ToString()));
                            }
                            #endregion
                        }
                        break;
                    case "date_0":
                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                    case "date_8":
                    case "date_9":
                        {
                            #region 주문시간
                            if (null != e.Value)
                            {
                                // Only values whose string has at least 8 characters are cast to
                                // DateTime. A DBNull value prints as an empty string, so it
                                // becomes MinValue and shows "-".
                                DateTime d = (null != e.Value && 8 <= ((object)e.Value).ToString().Length)
                                            ? (DateTime)e.Value
                                            : DateTime.MinValue;

                                if (DateTime.MinValue == d)
                                {
                                    e.DisplayText = "-";
                                }
                                else
                                {
                                    // Shows only the 24-hour time; the date part of the timestamp
                                    // is not shown.
                                    e.DisplayText = d.ToString("HH:mm");
                                }
                            }
                            #endregion
                        }
                        break;
                    case "shop_request_time":
                        {
                            #region 상점요청 소요시간 : 숫자->텍스트
                            if (null != e.Value)
                            {
                                // A request time of 0 shows the fixed label "즉시". Any other value
                                // shows its own string without parsing.
                                e.DisplayText = 0 == KnUtil.parseInt32(((object)e.Value).ToString()) ? "즉시" : ((object)e.Value).ToString();
                            }
                            #endregion
                        }
                        break;
                    case "shop_cost_pay_type_cd":
                        {
                            if (null != e.Value)
                            {
                                // The numeric pay-type code is turned into text by
                                // ObjOrder.getShopCostPayType.
                                int paytype = KnUtil.parseInt32(((object)e.Value).ToString());
                                e.DisplayText = ObjOrder.getShopCostPayType(paytype);
                            }
                        }
                        break;
                    default:
                        {

                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Space assigns the selected orders to the driver held in _selectDriver. Unlike the assign
        /// button, it asks for no confirmation.
        /// </summary>
        private void GvOrder_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    {
                        #region 스페이스 : 선택한 주문 선택한 기사에게 배차 요청, Or 선택한 오더 배차대기 상태변경
                        // The offline block applies only when a driver is selected, the company
                        // has the WORKOUT_DRIVER_OPERATING_BLOCK flag, and that driver's is_login
                        // is 0.
                        if (null != _selectDriver && AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK) && _selectDriver.is_login == 0)
                        { // 기사 미 접속 운영사인 경우 체크
                            KnDevexpressFunc.showMessage("미 접속 라이더는 배차 하실 수 없습니다.(옵션적용 중)", MessageBoxIcon.Warning);
                            return;
                        }

                        // Either ORDER_OBJ_STATE_CHANGE or ORDER_OBJ_EDIT is enough; the user is
                        // refused only when both are missing. This check runs before the
                        // null-driver check, so a user without rights sees the message even with
                        // no driver selected.
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) == false && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT) == false)
                        {
                            KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        if (_selectDriver == null)
                        {
                            return;
                        }

                        // With a driver chosen but no order rows selected, the key does nothing
                        // and shows no message.
                        if (0 == GvOrder.SelectedRowsCount)
                        {
                            return;
                        }

                        AssignSelectedOrderListToDriver(_selectDriver);

                        #endregion
                    }
                    break;
            }
        }
        #endregion GvOrder

        #region GvDriver

        /// <summary>
        /// Toggles the driver-state filter labels. _dicDriverStateCd is keyed by label Name, so it
        /// must already hold LbDriverRun.Name and the name of every state label, or the indexers
        /// throw. Yellow means on and Silver means off. The method always ends by refreshing the
        /// driver filter.
        /// </summary>
        private void LbDriver_Click(object sender, EventArgs e)
        {
            if (LbDriverAll.Name == ((Label)sender).Name)
            {
                ((Label)sender).BackColor = Color.Yellow == ((Label)sender).BackColor ? Color.Silver : Color.Yellow;

                // Rebuilds the dictionary with every key set to the All label's new state. This
                // keeps all state flags the same as the All label.
                _dicDriverStateCd = _dicDriverStateCd.ToDictionary(k => k.Key, _ => Color.Yellow == ((Label)sender).BackColor);

                // All flags are now equal, so the Run entry stands for all of them when painting
                // the four labels.
                LbDriverStandby.BackColor = LbDriverRest.BackColor = LbDriverRun.BackColor = LbDriverAll.BackColor = _dicDriverStateCd[LbDriverRun.Name] ? Color.Yellow : Color.Silver;
            }
            else
            {
                _dicDriverStateCd[((Label)sender).Name] = !(_dicDriverStateCd[((Label)sender).Name]);

                // GroupBy on the values gives one group only when every flag matches. In that case
                // the All label copies the shared state, and any mixed set turns it Silver. For
                // example, turning one label off while the others are on makes All Silver.
                if (1 == _dicDriverStateCd.GroupBy(g => g.Value).Count())
                {
                    LbDriverAll.BackColor = _dicDriverStateCd[((Label)sender).Name] ? Color.Yellow : Color.Silver;
                }
                else
                {
                    LbDriverAll.BackColor = Color.Silver;
                }

                ((Label)sender).BackColor = _dicDriverStateCd[((Label)sender).Name] ? Color.Yellow : Color.Silver;
            }

            SetGvDriverFilter();
        }

        /// <summary>
        /// 선택된 운영사
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectCompany_Click(object sender, EventArgs e)
        {
            // Keeps the wait cursor while the popup is open. The popup opens at the screen point
            // derived from LbCompanyName's location.
            using (new KnFormWaitCursors(this))
            {
                FormPopupCompanySelect frmPopup = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.DriverControl3, false, false, true, true);
                Point pt = this.PointToScreen(LbCompanyName.Location);
                frmPopup.Location = pt;
                DialogResult dr = frmPopup.ShowDialog();

                if (DialogResult.OK == dr)
                {
                    // Only companies with state_cd 1 are kept from the multi-selection. Cancelling
                    // the popup leaves the current list and data as they were.
                    _objSelectedCompanyList = frmPopup.multiSelectedCompany
                        .Where(w => 1 == w.state_cd).ToList<ObjCompany>();

                    LoadCompanyData();
                }
            }
        }

        /// <summary>
        /// 다건 운영사 지원시 운영사 표시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkWithShareCompanyDriver_CheckedChanged(object sender, EventArgs e)
        {
            // Refilters the driver grid before redrawing the map's driver list.
            SetGvDriverFilter();
            DrawMapDriverList();
        }

        private void ChkMapShowDriverName_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides driver-name labels on the map through DrawMapRequest, passing false
            // as the second argument.
            if (ChkMapShowDriverName.Checked)
            {
                DrawMapRequest(MapRequestName.ShowDriverName, false);
            }
            else
            {
                DrawMapRequest(MapRequestName.HideDriverName, false);
            }
        }

        private void ChkMapShowShopName_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkMapShowShopName.Checked)
            {
                // Works the same way for shop-name labels on the map.
                DrawMapRequest(MapRequestName.ShowShopName, false);
            }
            else
            {
                DrawMapRequest(MapRequestName.HideShopName, false);
            }
        }

        #region GvOrder  

        /// <summary>
        /// 선택된 주문을 [배차대기] 로 상태 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOrderBaechaStandby_Click(object sender, EventArgs e)
        {//배차 대기
            // Both standby buttons go through BaechaStandbyStateUpdate; the boolean picks which
            // direction the state changes.
            BaechaStandbyStateUpdate(true);
        }

        /// <summary>
        /// 선택된 주문을 [수락]+[배차대기] 로 상태 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOrderBaechaStandbyCancel_Click(object sender, EventArgs e)
        {// 배차 대기 취소
            BaechaStandbyStateUpdate(false);
        }

        /// <summary>
        /// [배차대기] 포함보기 : 주문 필터 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkBaechaStandby_Click(object sender, EventArgs e)
        {
            SetGvOrderFilter();
        }

        /// <summary>
        /// [예약] 포함보기 : 주문 필터 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkWithWaitOrder_CheckedChanged(object sender, EventArgs e)
        {
            SetGvOrderFilter();
        }

        /// <summary>
        /// [텍스트 검색] key event : 주문 필터 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbxOrderSearchAllText_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts the order search; Tab does not, unlike the driver search box.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        SetGvOrderFilter();
                    }
                    break;
            }
        }

        /// <summary>
        /// [텍스트 검색] button click: 주문 필터 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOrderSearch_Click(object sender, EventArgs e)
        {
            SetGvOrderFilter();
        }

        #endregion GvOrder

        #region GvDriver

        /// <summary>
        /// 선택된 주문을 선택한 기사에게 배차
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOrderBaecha_Click(object sender, EventArgs e)
        {
            // Before asking for confirmation, checks that orders are selected and that a driver
            // has been chosen. The assignment then uses the driver built from the focused
            // driver-grid row, not _selectDriver, so _selectDriver here only proves that a
            // selection exists.
            if (0 == GvOrder.SelectedRowsCount)
            {
                KnDevexpressFunc.showMessage("배차하실 오더를 선택 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            if (null == _selectDriver)
            {
                KnDevexpressFunc.showMessage("배차하실 라이더를 선택 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            DataRow objDriverRow = GvDriver.GetDataRow(GvDriver.FocusedRowHandle);// 현재 포커스된 row
            if (null != objDriverRow)
            {
                ObjDriverControlDriver objDriver = new ObjDriverControlDriver(0);
                objDriver.setObj(objDriverRow);

                // A focused row with driver_id 0 or less, or no focused row at all, ends the click
                // with no message.
                if (0 < objDriver.driver_id)
                {
                    // The offline rule and the rights rule match the Space handler, but here
                    // is_login is read from the focused row's driver.
                    if (AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.WORKOUT_DRIVER_OPERATING_BLOCK) && objDriver.is_login == 0)
                    { // 기사 미 접속 운영사인 경우 체크
                        KnDevexpressFunc.showMessage("미 접속 라이더는 배차 하실 수 없습니다.(옵션적용 중)", MessageBoxIcon.Warning);
                        return;
                    }

                    if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) == false && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT) == false )
                    {
                        KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", MessageBoxIcon.Warning);
                        return;
                    }
                    if (_selectDriver == null)
                    {
                        return;
                    }

                    string sTitle = "상태변경";
                    string sMessage = string.Format("선택하신 주문들을 {0}[{1}] 에게 배차 하시겠습니까?"
                        , objDriver.driver_name, objDriver.driver_num);

                    // Nothing is assigned unless the user answers Yes.
                    DialogResult dr = KnDevexpressFunc.showMessage(sMessage, sTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (DialogResult.Yes != dr)
                    {
                        return;
                    }

                    AssignSelectedOrderListToDriver(objDriver);
                }
            }
        }

        /// <summary>
        /// The early return happens only when both conditions are true: no focused row and a sender
        /// that is not a GridView. A GridView sender always gets past it.
        /// </summary>
        private void GvDriver_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (GvDriver.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (1 == e.Clicks)
                        {
                            // A negative handle, such as a group row, clears the selected driver
                            // instead. A data row with driver_id 0 or less leaves the previous
                            // selection in place.
                            if (0 <= GvDriver.FocusedRowHandle)
                            {
                                DataRow drow = GvDriver.GetDataRow(GvDriver.FocusedRowHandle);
                                if (null != drow)
                                {
                                    ObjDriverControlDriver objDriver = new ObjDriverControlDriver(0);
                                    objDriver.setObj(drow);

                                    if (0 < objDriver.driver_id)
                                    {
                                        SetSelectedDriverInfo(objDriver);
                                    }
                                }
                            }
                            else
                            {
                                SetSelectedDriverInfo(null);
                            }

                            // Refiltering runs after any single left click, whether or not the
                            // selection changed.
                            SetGvDriverFilter();
                        }
                    }
                    break;
                case MouseButtons.Right:
                    // e.Location is converted against the form, and the top panel height and the
                    // grid's Top are added so the menu lands near the pointer.
                    Point currPont = PointToScreen(e.Location);
                    currPont.Y += PnTop.Height + GcDriver.Top;
                    PmDriver.ShowPopup(currPont);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Custom-draws only the driver_name cell: an optional login icon followed by the name with
        /// prefixes. Every other cell of a data row just gets black text and default drawing.
        /// Exceptions are logged and the cell falls back to normal drawing.
        /// </summary>
        private void GvDriver_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                e.Appearance.ForeColor = Color.Black;
                if (e.Column.FieldName == "driver_name")
                {
                    int nIsLogin = KnUtil.parseInt32(((object)GvDriver.GetRowCellValue(e.RowHandle, "is_login")).ToString());
                    int nIsOther = KnUtil.parseInt32(((object)GvDriver.GetRowCellValue(e.RowHandle, "is_other")).ToString());

                    // The "타)" prefix is added only when is_other is exactly 1.
                    string sDriverName = string.Format("{0}{1}", 1 == nIsOther ? "타)" : "", ((object)e.CellValue).ToString());
                    Bitmap bmpLogin = ObjDriverControlDriver.getLoginImage(nIsLogin);

                    int nDriverLocateFlag = 0;
                    string sDriverLocateFlag = "";
                    if (0 < nIsLogin)
                    {
                        if (null != GvDriver)
                        {
                            DataRow drow = GvDriver.GetDataRow(e.RowHandle);
                            if (null != drow)
                            {
                                nDriverLocateFlag = KnUtil.getDataRowInt32(drow, "locate_flag");
                            }
                        }

                        // Bit 4 of locate_flag is checked before bit 2, so a flag of 6 shows
                        // "(마)". These tags appear only for logged-in drivers.
                        if ((4 & nDriverLocateFlag) == 4)
                        { // 강제 오프라인
                            sDriverLocateFlag = "(마)";
                        }
                        else if ((2 & nDriverLocateFlag) == 2)
                        { //운행 : 휴식
                            sDriverLocateFlag = "(휴) ";
                        }
                    }

                    // The text starts 4 px in, or 4 px plus the icon's width when an icon is
                    // drawn. With a 16 px icon the text starts at 20 px. The icon sits 2 px in and
                    // is centred vertically; for example, a 24 px row and a 16 px icon give a 4 px
                    // top offset.
                    int nExistSpaceSize = 4;
                    if (null != bmpLogin)
                    {
                        nExistSpaceSize += bmpLogin.Width;

                        Point pt = new Point();
                        pt.X = e.Bounds.Location.X + 2;
                        pt.Y = e.Bounds.Location.Y + (e.Bounds.Height - bmpLogin.Height) / 2;
                        e.Graphics.DrawImage(bmpLogin, pt.X, pt.Y, bmpLogin.Width, bmpLogin.Height);
                    }

                    Rectangle rect = new Rectangle(e.Bounds.X + nExistSpaceSize, e.Bounds.Y, e.Bounds.Width - nExistSpaceSize, e.Bounds.Height);
                    e.Appearance.DrawString(e.Cache, sDriverLocateFlag + sDriverName, rect);

                    // Setting Handled stops the grid from drawing the default text over the custom
                    // text.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Sets the row background in two passes, and the second pass overrides the first. The
        /// state colour needs a locate_flag column. The assignment highlight needs a baecha_check
        /// column.
        /// </summary>
        private void GvDriver_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (0 > e.RowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            #region 로그인 체크, 운행 체크
            {
                DataRow drow = GvDriver.GetDataRow(e.RowHandle);
                string sLocateFlagName = "locate_flag";
                if (null != drow && drow.Table.Columns.Contains(sLocateFlagName))
                {
                    try
                    {
                        string sLoginName = "is_login";
                        string sRunningName = "running_count";
                        // Order sets the priority: a rest bit in locate_flag wins over the login
                        // and running counts. So a resting driver with 3 running orders still gets
                        // the rest colour. The other rows are green when logged in with running
                        // orders, pink when logged in with none, and white otherwise.
                        if (0 < (2 & KnUtil.parseInt32(drow[sLocateFlagName].ToString())))
                        {// 업무현황 표시 : 휴식 O
                            e.Appearance.BackColor = Color.FromArgb(184, 196, 206);
                        }
                        else if (1 == KnUtil.parseInt32(drow[sLoginName].ToString()) && 0 < KnUtil.parseInt32(drow[sRunningName].ToString()))
                        {// 현재 배달중
                            e.Appearance.BackColor = Color.FromArgb(139, 196, 163);
                        }
                        else if (1 == KnUtil.parseInt32(drow[sLoginName].ToString()) && KnUtil.parseInt32(drow[sRunningName].ToString()) == 0)
                        {// 현재 배달대기
                            e.Appearance.BackColor = Color.FromArgb(243, 163, 164);
                        }
                        else
                        {// 미접속
                            e.Appearance.BackColor = Color.White;
                        }
                    }
                    catch (Exception ex)
                    {
                        KnLog.writeLog(ex.Message);
                    }
                }
            }
            #endregion

            #region 배정 체크
            {
                DataRow drow = GvDriver.GetDataRow(e.RowHandle);
                string sCheckColName = "baecha_check";
                if (null != drow && drow.Table.Columns.Contains(sCheckColName))
                {
                    try
                    {
                        // A baecha_check value of "on" paints the row yellow over any state colour
                        // set above.
                        if (drow[sCheckColName].ToString() == "on")
                        {
                            e.Appearance.BackColor = Color.FromArgb(255, 255, 128);
                        }
                    }
                    catch (Exception ex)
                    {
                        KnLog.writeLog(ex.Message);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Formats the three order-count columns with KnUtil.formatMoney after parsing them to
        /// Int32. The guards and exception logging match the order grid's display-text handler.
        /// </summary>
        private void GvDriver_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }

            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                string sFieldName = e.Column.FieldName;
                switch (sFieldName)
                {
                    case "accept_count":
                    case "running_count":
                    case "done_count":
                        {
                            #region 배차대기, 배달중, 배달완료 : 숫자 포멧
                            if (null != e.Value)
                            {
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(((object)e.Value).ToString()));
                            }
                            #endregion
                        }
                        break;
                    default:
                        {

                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Clears the selected driver first, then refilters so the grid shows the unselected state.
        /// </summary>
        private void BtnSelDriverReset_Click(object sender, EventArgs e)
        {
            SetSelectedDriverInfo(null);
            SetGvDriverFilter();
        }

        private void ChkDriverIsLogin_CheckedChanged(object sender, EventArgs e)
        {
            SetGvDriverFilter();
        }

        private void TbxDriverSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Return or Tab both start a driver search.
                case Keys.Return:
                case Keys.Tab:
                    {
                        SetGvDriverFilter();
                    }
                    break;
            }
        }

        private void BtnDriverSearch_Click(object sender, EventArgs e)
        {
            SetGvDriverFilter();
        }

        #endregion GvDriver

        #region GvDriverOrder

        /// <summary>
        /// A single left click moves the map to the clicked order's arrival point. A right click
        /// opens the driver-order popup menu. The early return needs both a negative focus and a
        /// non-GridView sender.
        /// </summary>
        private void GvDriverOrder_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (GvDriverOrder.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            MouseButtons mb = e.Button;
            switch (mb)
            {
                case MouseButtons.Left:
                    {
                        if (1 == e.Clicks)
                        {
                            #region 마우스 좌측 click : map move
                            // Clicks that miss every column, such as empty space, are ignored.
                            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = GvDriverOrder.CalcHitInfo(e.Location); //  click  column check
                            if (null == info.Column) return;

                            DataRow currentDataRow = GvDriverOrder.GetDataRow(e.RowHandle);
                            if (null == currentDataRow) return;

                            long order_id = KnUtil.getDataRowInt64(currentDataRow, "order_id");
                            if (0 >= order_id) return;

                            double xcrypt = KnUtil.getDataRowDouble(currentDataRow, "arv_locate_crypt_x");
                            double ycrypt = KnUtil.getDataRowDouble(currentDataRow, "arv_locate_crypt_y");

                            // A zero in either arrival coordinate means there is no usable
                            // location, and the map is not moved.
                            if (0 == xcrypt || 0 == ycrypt) return;

                            SetMapMoveTo(xcrypt, ycrypt);
                            #endregion
                        }
                    }
                    break;
                case MouseButtons.Right:
                    Point currPont = PointToScreen(e.Location);
                    // Besides the top panel height and the grid's own Left and Top, the width of
                    // the split's first panel is added to the form-relative point.
                    currPont.X += splitContainerControl1.Panel1.Size.Width + GcDriverOrder.Left;
                    currPont.Y += PnTop.Height + GcDriverOrder.Top;
                    PmDriverOrder.ShowPopup(currPont);
                    break;
                default:
                    break;
            }
        }

        #endregion GvDriverOrder


        #endregion GvDriver

    }
}
