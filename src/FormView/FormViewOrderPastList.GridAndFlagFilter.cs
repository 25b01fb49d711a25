/*
 * Paints and interprets the cells of the past-order grid, opens the order dialog on a double
 * click, numbers and colours rows, maps F5, F11 and F12 to search, export and close, and filters
 * the grid by order flag from two toggle controls. Each grid handler works on one row handle and
 * reads sibling columns of that same row through gridView to decide what to show, so column names
 * used here must exist in the bound data. The flag toggles share three boolean fields: a click
 * flips one field, recomputes the all-shown field, syncs the controls and then rebuilds the column
 * filter, in that order. The order-type toggle follows the same flip-and-recompute pattern with
 * its own fields.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        #region --> GridControl의 Draw하는 부분

        /// <summary>
        /// Focus Line 굿기
        /// </summary>
        private void gridView_CustomDrawCell(object sender,RowCellCustomDrawEventArgs e)
        {
            // Returns early only when no row is focused and the sender is some type other than the
            // plain GridView; otherwise every cell passes through.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            // Any exception while reading or formatting a row is only logged, so the grid still
            // paints the cell with whatever DisplayText and Appearance were set before the
            // failure.
            try
            {
                // Selected and focused rows get a thin line above and below each cell, which
                // together form a frame around the whole row.
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle rt = e.Bounds;
                    rt.X -= 3;
                    rt.Width += 4;

                    // The pen is created once on first use and kept in m_focus_pen for every later
                    // cell, rather than allocated on each paint.
                    if (m_focus_pen == null)
                    {
                        m_focus_pen = new Pen(Brushes.DimGray,1);
                    }

                    // Top line sits one pixel above the cell bounds and the bottom line on the
                    // first pixel below, so the cell text is not overdrawn.
                    e.Graphics.DrawLine(m_focus_pen,new Point(rt.X, rt.Y - 1),new Point(rt.X + rt.Width, rt.Y - 1));
                    e.Graphics.DrawLine(m_focus_pen,new Point(rt.X, rt.Y + rt.Height),new Point(rt.X + rt.Width, rt.Y + rt.Height));
                }
                // Reset before the column switch so a colour left by an earlier cell or row style
                // does not leak into this cell's text.
                e.Appearance.ForeColor = Color.Black;
                #region 개별 컬럼 처리
                switch (e.Column.FieldName)
                {
                    case "display_index":           // 인덱스 별도처리
                        // Numbers rows in reverse: with 50 rows, handle 0 shows 50 and handle 49
                        // shows 1, so the newest top row carries the highest number.
                        e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();       // 계산 순서번호를 넣는다.
                        break;
                    case "order_type_cd":           // '주문종류' 컬럼 내용 개별 처리
                        // The type code becomes both a label and an optional icon; the text starts
                        // 4 px in, or 4 px plus the icon width when an icon is drawn.
                        int type_cd = KnUtil.parseInt32(e.CellValue.ToString());
                        string strType = ObjOrder.getOrderTypeString(type_cd);          // 주문종류 문자열
                        Image imgType = ObjOrder.getOrderTypeImage(type_cd);            // 주문종류 이미지
                        Point pt = new Point();
                        int position = 4;
                        if (imgType != null)
                        {
                            position += imgType.Width;
                            pt.X = e.Bounds.Location.X + 2;
                            // Centres the icon vertically: a 20 px cell with a 16 px icon gives a
                            // 2 px top offset.
                            pt.Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgType.Height) / 2);
                            e.Graphics.DrawImage(imgType, pt.X, pt.Y, imgType.Width, imgType.Height);
                        }
                        Rectangle rtText = new Rectangle(e.Bounds.X + position, e.Bounds.Y, e.Bounds.Width - position, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, strType, rtText);
                        // Handled stops the grid from painting its own text over the icon and
                        // label drawn here.
                        e.Handled = true;
                        break;
                    case "order_flag":              // '주문플래그' 컬럼 내용 개별 처리
                        // Same icon-plus-label layout as the order type column, driven by the
                        // order flag code.
                        int flag_cd = KnUtil.parseInt32(e.CellValue.ToString());
                        string strFlag = ObjOrder.getOrderFlagString(flag_cd);          // 주문플래그 문자열
                        Image imgFlag = ObjOrder.getOrderFlagImage(flag_cd);            // 주문플래그 이미지
                        pt = new Point();
                        position = 4;
                        if (imgFlag != null)
                        {
                            position += imgFlag.Width;
                            pt.X = e.Bounds.Location.X + 2;
                            pt.Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgFlag.Height) / 2);
                            e.Graphics.DrawImage(imgFlag, pt.X, pt.Y, imgFlag.Width, imgFlag.Height);
                        }
                        rtText = new Rectangle(e.Bounds.X + position, e.Bounds.Y, e.Bounds.Width - position, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, strFlag, rtText);
                        e.Handled = true;
                        break;
                    case "shop_cost_fast_amount":   // '가맹점수수료 후불금액' 컬럼 내용 개별 처리
                        // The amount is custom-painted only when the row's extra_flag has the
                        // EXTRA_FLAG_REQUEST_FAST bit; otherwise the break leaves normal grid
                        // painting.
                        int extra_flag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                        if (0 >= ((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_REQUEST_FAST & extra_flag))
                            break;
                        int state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle , "state_cd").ToString());
                        int shop_fast_amount = KnUtil.parseInt32(e.CellValue.ToString());
                        int imageOffsetX = 0;            // '후불정산(x)' 이미지의 폭
                        Image imgFastShop = null;
                        // The success variant of the icon is chosen only when state_cd is 6 and
                        // the amount is positive; every other case uses the other variant.
                        if (6 == state_cd && 0 < shop_fast_amount)     imgFastShop = ObjOrder.getExtraFlagFastSuccessImage(true);
                        else                imgFastShop = ObjOrder.getExtraFlagFastSuccessImage(false);
                        pt = new Point();
                        if (imgFastShop != null)
                        {
                            // Text is shifted by the icon width plus a 2 px gap; with no icon it
                            // starts at the cell's left edge.
                            imageOffsetX += imgFastShop.Width + 2;
                            pt.X = e.Bounds.Location.X + 1;
                            pt.Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgFastShop.Height) / 2);
                            e.Graphics.DrawImage(imgFastShop, pt.X, pt.Y, imgFastShop.Width, imgFastShop.Height);
                        }
                        Color lcr = Color.Black;
                        rtText = new Rectangle(e.Bounds.X + imageOffsetX, e.Bounds.Y, e.Bounds.Width - imageOffsetX, e.Bounds.Height);
                        e.Appearance.ForeColor = lcr;
                        // The amount is drawn through formatMoney instead of the cell's own
                        // format, and Handled then suppresses the default text.
                        e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(shop_fast_amount), rtText);
                        e.Handled = true;
                        break;
                    case "elapsed_time":                    // '소요시간' 컬럼 내용 개별 처리
                        // Elapsed time is shown only for rows whose state_cd is 6; it is computed
                        // from the row's date_2 and date_6 values.
                        int state_cd2 = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                        if (6 == state_cd2)
                        {
                            DateTime dt2 = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            DateTime dt6 = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "date_6").ToString());
                            Color lc = Color.Black;
                            string stTime = ObjOrder.getOrderRunningTimeString(dt2, dt6);

                            e.Appearance.ForeColor = lc;
                            // Handled is set in this case, so the grid does not paint DisplayText
                            // over this custom string.
                            e.Appearance.DrawString(e.Cache, stTime, e.Bounds);
                            e.Handled = true;
                        }
                        else
                        {
                            // Rows in any other state show a blank cell instead of the stored
                            // value.
                            e.DisplayText = "";
                        }
                        break;
                    case "customer_pay_type_cd":     // '결제방법' 컬럼 문자열 변환 처리
                        // When the row has a pay type, the label combines the original and current
                        // pay type codes.
                        if (null != gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                        {
                            int ori = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                            int cur = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(ori,cur);
                        }
                        else
                        {
                            // Falls back to the plain label built from this cell's own value.
                            e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                        }
                        break;
                    case "customer_pay_step":       // '결제상태' 컬럼 문자열 변환 처리
                        // Rows without a pay type keep the default text for this column.
                        if (null == gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                            break;
                        int lipt = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                        // Payment step labels apply only when the pay type code is 1; any other
                        // pay type shows a blank cell.
                        if(1 == lipt )
                        {
                            if (e.CellValue == null)
                                break;
                            int cps = KnUtil.parseInt32(e.CellValue.ToString());
                            // Maps step 2, 1 and 0 to full, partial and waiting labels; any other
                            // number shows blank.
                            if(2 == cps)                e.DisplayText = "전체완료";
                            else if(1 == cps)       e.DisplayText = "부분완료";
                            else if(0 == cps)       e.DisplayText = "결제대기";
                            else                          e.DisplayText = "";
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        break;
                    case "customer_pay_step_memo":  // '결제상태메모' 컬럼 문자열 변환 처리
                        // A null memo shows as empty text rather than throwing on ToString.
                        e.DisplayText = e.CellValue == null ? "" : e.CellValue.ToString();
                        break;
                    case "date_0":                  // '배차등록일시' 유효성 체크
                    case "date_1":                  // '배차수락일시' 유효성 체크
                    case "date_2":                  // '상차대기일시' 유효성 체크
                    case "date_3":                  // '상차완료일시' 유효성 체크
                    case "date_4":                  // '하차대기일시' 유효성 체크
                    case "date_5":                  // '하차완료일시' 유효성 체크
                    case "date_6":                  // '배달완료일시' 유효성 체크
                    case "date_7":                  // '지연처리일시' 유효성 체크
                    case "date_8":                  // '이상처리일시' 유효성 체크
                    case "date_9":                  // '예약취소일시' 유효성 체크
                        // Rows with no state keep the stored date text unchanged.
                        if (null == gridView.GetRowCellValue(e.RowHandle, "state_cd"))
                            break;
                        int lpt = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                        // The digit after "date_" is the step index; for "date_3" on a row with
                        // state_cd 2, 3 > 2, so the cell shows "-" because the order has not
                        // reached that step.
                        if( KnUtil.parseInt32(e.Column.FieldName.Substring(5)) > lpt)
                        {
                            e.DisplayText = "-";
                        }
                        break;
                    case "cancel_user_login_id":    // '취소기사' 컬럼 문자열 변환 처리
                    case "cancel_reason":           // '취소사유' 컬럼 문자열 변환 처리
                        // Cancel columns show their values only when state_cd is 7; every other
                        // state blanks them.
                        if (null == gridView.GetRowCellValue(e.RowHandle, "state_cd") )
                            break;
                        if(7 != KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString()))
                        {
                            e.DisplayText = "";
                        }
                        break;
                    case "state_cd":                // '진행상태' 컬럼 문자열 변환 처리
                        // The cell value is cast directly to int here, unlike the parsed values in
                        // the other columns.
                        int lstt = (int)e.CellValue;
                        string strState = ObjOrder.getStateString(lstt);            // 주문상태 문자열
                        Image imgState = ObjOrder.getStateImage(lstt);              // 주문상태 이미지
                        pt = new Point();
                        position = 4;
                        if (imgState != null)
                        {
                            position += imgState.Width;
                            pt.X = e.Bounds.Location.X + 2;
                            pt.Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgState.Height) / 2);
                            e.Graphics.DrawImage(imgState, pt.X, pt.Y, imgState.Width, imgState.Height);
                        }
                        rtText = new Rectangle(e.Bounds.X + position, e.Bounds.Y, e.Bounds.Width - position, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, strState, rtText);
                        e.Handled = true;
                        break;
                    case "order_company_type":      // '오더사 여부' 컬럼 개별 처리
                        // Builds an ObjOrder from the data row so the login user's company can be
                        // compared with every company id the order carries.
                        DataRow dr = gridView.GetDataRow(e.RowHandle);
                        if (dr == null)
                            break;
                        ObjOrder oo = new ObjOrder();
                        oo.setObj(dr);
                        int company_id = AppCore.Instance.getLoginUserCompanyID();
                        ObjOrder.ORDER_COMPNAY_TYPE ct = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                        // Matching any of the order company's own, level or parent ids marks the
                        // order as JASA; this check runs first, so it wins when a company appears
                        // on both sides.
                        if (company_id == oo.company_company_level_0_id ||
                            company_id == oo.company_company_level_1_id ||
                            company_id == oo.company_company_level_2_id ||
                            company_id == oo.company_company_level_3_id ||
                            company_id == oo.company_company_level_4_id ||
                            company_id == oo.company_company_parent_id ||
                            company_id == oo.company_id)
                        {
                            ct = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                        }
                        else if (company_id == oo.obtain_company_level_1_id ||
                                 company_id == oo.obtain_company_level_2_id ||
                                 company_id == oo.obtain_company_level_3_id ||
                                 company_id == oo.obtain_company_level_4_id ||
                                 company_id == oo.obtain_company_id)
                        {
                            ct = ObjOrder.ORDER_COMPNAY_TYPE.BEACH;
                        }
                        else
                        {
                            ct = ObjOrder.ORDER_COMPNAY_TYPE.TASA;
                        }
                        string strCompanyType = ObjOrder.getOrderCompanyTypeString(ct);
                        Image imgCompanyType = ObjOrder.getOrderCompanyTypeImage(ct);
                        // Writes the computed type back into the data row when it differs, so
                        // sorting, filtering and later reads of the column see the same value that
                        // is painted.
                        if (KnUtil.parseInt32(e.CellValue.ToString()) != (int)ct)
                            dr["order_company_type"] = (int)ct;

                        pt = new Point();
                        position = 4;
                        if (imgCompanyType != null)
                        {
                            // This column adds a further 4 px gap after the icon, unlike the other
                            // icon columns.
                            position += imgCompanyType.Width + 4;
                            pt.X = e.Bounds.Location.X + 2;
                            pt.Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgCompanyType.Height) / 2);
                            e.Graphics.DrawImage(imgCompanyType, pt.X, pt.Y, imgCompanyType.Width, imgCompanyType.Height);
                        }
                        rtText = new Rectangle(e.Bounds.X + position, e.Bounds.Y, e.Bounds.Width - position, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, strCompanyType, rtText);
                        e.Handled = true;
                        break;
                    case "dpt_locate_name":
                        string strLocate = "";
                        string strLocatePre = "";
                        int route_count = 0;
                        // The route count decides which prefix label is inserted into the pre
                        // text; a missing count is treated as 0.
                        if (null != gridView.GetRowCellValue(e.RowHandle, "locate_route_count"))
                        {
                            route_count = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "locate_route_count").ToString());
                        }
                        if (null != gridView.GetRowCellValue(e.RowHandle, "dpt_locate_name"))
                        {
                            strLocate = gridView.GetRowCellValue(e.RowHandle, "dpt_locate_name").ToString();
                        }
                        if (null != gridView.GetRowCellValue(e.RowHandle, "dpt_locate_pre"))
                        {
                            strLocatePre = gridView.GetRowCellValue(e.RowHandle, "dpt_locate_pre").ToString();
                            if( "" != strLocatePre)
                            {
                                // The label goes right after the first "(": "X(Y)" becomes
                                // "X(연계,Y)" with a positive route count; with no "(" it is placed
                                // at the very start.
                                int nn=strLocatePre.IndexOf("(");
                                int gc = 0;
                                if (0 <= nn)
                                    gc = nn + 1;
                                // A positive route count inserts "연계,"; zero inserts "묶음,".
                                if (0 < route_count)        strLocatePre = strLocatePre.Insert(gc, "연계,");
                                else                        strLocatePre = strLocatePre.Insert(gc, "묶음,");
                            }
                        }
                        // The shown name is the labelled pre text followed by the location name,
                        // or just the name when there is no pre text.
                        if ("" != strLocatePre)
                            e.DisplayText = strLocatePre + strLocate;
                        else
                            e.DisplayText = strLocate;
                        break;
                    case "driver_order_flag_cash_order_recv_driver_cash":
                        string strDriverCash = "";
                        DataRow drr = gridView.GetDataRow(e.RowHandle);
                        if (drr != null)
                        {
                            ObjOrder obj_order = new ObjOrder();
                            obj_order.setObj(drr);
                            // The label shows only when customer cost is positive, order type is
                            // not 11, pay type is 0 and driver_order_flag has the 4096 bit set;
                            // otherwise the cell is blank.
                            if (0 < obj_order.customer_cost && 11 != obj_order.order_type_cd && 0 == obj_order.customer_pay_type_cd && 0 < (obj_order.driver_order_flag & 4096))
                            {
                                strDriverCash = "적립금포인트";
                            }
                        }
                        e.DisplayText = strDriverCash;
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only the message is logged; the stack trace is not kept.
                KnLog.writeLog(ex.Message);
            }
        }

        #endregion
        #region --> GridControl 마우스 클릭 처리

        /// <summary> 그리드 로우 더블클릭시 주문 상세 표시 </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Same early-exit guard as the cell painter.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            switch (e.Button)
            {
                case MouseButtons.Left:     // 왼쪽버튼을 누른 경우
                    GridHitInfo hi = gridView.CalcHitInfo(e.Location);
                    // Clicks outside any column cell, such as on the indicator or empty area, are
                    // ignored.
                    if (hi.Column == null) return;      // 컬럼 정보가 아닌경우
                    // A single left click changes nothing here; only a double click opens the
                    // order.
                    if (2 != e.Clicks) break;           // 더블클릭이 아닌 경우
                    // Selects and focuses the row first so the focus frame drawn by the cell
                    // painter marks the opened order.
                    gridView.SelectRow(e.RowHandle);
                    gridView.FocusedRowHandle = e.RowHandle;
                    if (gridView.GetDataRow(e.RowHandle)["order_id"] == null) break;           // 항목값이 Null 인경우
                    // The order id is parsed from its text; an unparsable value goes on to
                    // showDlgModifyObj, which rejects ids of 0 or less.
                    long order_id = KnUtil.parseInt64(gridView.GetDataRow(e.RowHandle)["order_id"].ToString());
                    showDlgModifyObj(order_id);
                    break;
                case MouseButtons.Right:    // 오른쪽 버튼을 누른 경우
                    // The click location is relative to the grid, so the form's screen point is
                    // shifted by the grid control's position to place the menu at the cursor.
                    Point pt = PointToScreen(e.Location);
                    pt.X += gridControl.Left;
                    pt.Y += gridControl.Top;
                    popupMenu.ShowPopup(pt);
                    break;
            }
        }

        /// <summary>
        /// 주문정보 수정을 위한 통화정보 다이얼로그를 출력한다.
        /// </summary>
        private void showDlgModifyObj(long _order_id = 0)
        {
            // Zero, the default, or a negative id shows an information message and opens nothing.
            if (_order_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            // The edit dialog is opened by the main form with the given order id.
            AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", _order_id);
        }
        #endregion
        #region --> GridControl Cell에 순번 출력 처리

        /// <summary> 순번처리 Row Cell에 정확한 순번을 출력한다. </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data row indicators are numbered; group rows and negative handles keep the
            // default.
            if (e.Info.Kind == IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;       // 분류내에서 가운데 정렬
                // Uses the same reverse numbering as the display_index column, so the indicator
                // and that column always agree.
                e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();       // 계산 순서번호를 넣는다.
            }
        }
        #endregion
        #region --> Grid Row Color 변경 처리

        // GridControl Row Color 변경
		private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Row colours come from the row's state_cd; rows whose table lacks that column keep
            // the default colour.
            if (0 > e.RowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            DataRow dr = gridView.GetDataRow(e.RowHandle);
            if( dr != null)
            {
                if (dr.Table.Columns.Contains("state_cd"))
                {
                    try
                    {
                        int state_cd = KnUtil.parseInt32(dr["state_cd"].ToString());
                        Color rt = Color.Empty;
                        // In obtain-company mode, rows with state_cd 4 are coloured with the state
                        // 2 colour when their delivery date is today.
                        if (AppCore.Instance.getLoginUserObj().isObtainCompanyMode() && 4 == state_cd)
                        {
                            int customer_request_date = KnUtil.parseInt32(dr["customer_request_date"].ToString());
                            int order_biz_date = KnUtil.parseInt32(dr["order_biz_date"].ToString());
                            // Delivery date is the customer request date, or the order business
                            // date when the request date is 0; both are yyyyMMdd integers.
                            int delivery_date = (customer_request_date == 0) ? order_biz_date : customer_request_date;
                            // Today is formatted as a yyyyMMdd integer so it compares directly
                            // with the stored dates.
                            int tday = KnUtil.parseInt32(DateTime.Now.ToString("yyyyMMdd"));
                            if (delivery_date == tday)   rt = ObjOrder.getStateColor(2, true);
                            else                    rt = ObjOrder.getStateColor(state_cd, true);
                        }
                        else
                        {
                            rt = ObjOrder.getStateColor(state_cd, true);
                        }

                        // An empty colour from getStateColor leaves the row's existing background
                        // untouched.
                        if (rt != Color.Empty)
                            e.Appearance.BackColor = rt;
                    }
                    catch (Exception ex)
                    {
                        KnLog.writeLog(ex.Message);
                    }
                }
            }
        }
        #endregion

        #region --> 그리드 데이터 EXCEL EXPORT
        /// <summary>
        /// The base class gets the key first; the shortcuts below run only when it did not handle
        /// the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5:       // 조회버튼 처리
                        searchViewData();
                        return true;
                    case Keys.F11:      // 엑셀 익스포트 처리
                        ExportToExcel();
                        return true;
                    case Keys.F12:      // 닫기
                        Close();
                        return true;
                    default:
                        // Unhandled keys return false so normal key processing continues.
                        return false;
                }
            }
            // Keys the base already handled are reported as handled.
            return true;
        }
        #endregion

        private void ctr_check_order_flag_Click(object sender, EventArgs e)
        {
            // Flips only the field of the control that raised the click; a click from any other
            // sender leaves both fields as they were.
            if (sender == ctr_check_order_flag_normal) m_is_show_order_flag_normal = !m_is_show_order_flag_normal;
            else if (sender == ctr_check_order_flag_link) m_is_show_order_flag_link = !m_is_show_order_flag_link;
            // Must be recomputed before setCheckFlag, because setFilterFlag decides between
            // clearing and filtering from this field.
            m_is_show_order_flag_all = isCheckFlagAll();
            setCheckFlag(sender);
        }

        private bool isCheckFlagAll()
        {
            // All flags count as shown only when both the normal and the link toggle are on.
            if (m_is_show_order_flag_normal && m_is_show_order_flag_link) return true;
            return false;
        }

        private void setCheckFlag(object sender = null)
        {
            // The clicked control is skipped when writing Checked back, so only the other control
            // is resynced; with a null sender both are written from the fields.
            if (sender == null || ctr_check_order_flag_normal != sender) ctr_check_order_flag_normal.Checked = m_is_show_order_flag_normal;
            // Glyph skinning is turned off while a flag is shown and on while it is hidden, giving
            // checked and unchecked toggles different icon looks.
            ctr_check_order_flag_normal.ImageOptions.AllowGlyphSkinning = (m_is_show_order_flag_normal) ? DefaultBoolean.False : DefaultBoolean.True;
            if (sender == null || ctr_check_order_flag_link != sender) ctr_check_order_flag_link.Checked = m_is_show_order_flag_link;
            ctr_check_order_flag_link.ImageOptions.AllowGlyphSkinning = (m_is_show_order_flag_link) ? DefaultBoolean.False : DefaultBoolean.True;
            // The filter is rebuilt after every toggle change so the grid always matches the
            // fields.
            setFilterFlag();
        }

        private void setFilterFlag()
        {
            // The cursor is reset to Default on each exit path below: the early return, the normal
            // end and the catch block.
            Cursor = Cursors.WaitCursor;
            try
            {
                // Without an order_flag column or its filter info nothing is filtered.
                if (gridView == null || gridView.Columns["order_flag"] == null || gridView.Columns["order_flag"].FilterInfo == null)
                {
                    Cursor = Cursors.Default;
                    return;
                }
                bool bAllClear = false;
                // bAllClear ends up true when not both flags are shown, and that is the case that
                // installs a filter.
                if (m_is_show_order_flag_all) bAllClear = false;
                else bAllClear = true;
                if(bAllClear)
                {
                    // Only normal gives order_flag = 0, only link gives order_flag > 0, and
                    // neither gives order_flag < 0.
                    if (m_is_show_order_flag_normal) gridView.Columns["order_flag"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[order_flag] = 0");
                    else if(m_is_show_order_flag_link) gridView.Columns["order_flag"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[order_flag] > 0");
                    else gridView.Columns["order_flag"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[order_flag] < 0");
                }
                else
                {
                    // With both flags shown the column filter is removed, so every row is visible.
                    gridView.Columns["order_flag"].ClearFilter();
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Failures are passed to the app's exception handler instead of being thrown to
                // the click handler.
                AppCore.detectException(ex.Message, false, false);
                Cursor = Cursors.Default;
            }
        }

        private void ctr_check_order_type_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as the flag check: flip the clicked control's field, then
            // recompute the all-shown field before syncing.
            if(sender == ctr_check_order_type_10)   m_is_show_order_type_10 = !m_is_show_order_type_10;
            else if (sender == ctr_check_order_type_11)   m_is_show_order_type_11 = !m_is_show_order_type_11;
            m_is_show_order_type_all = isCheckTypeAll();
            setCheckType(sender);
        }

        private bool isCheckTypeAll()
        {
            // Both order types 10 and 11 must be shown for all types to count as shown.
            if (m_is_show_order_type_10 && m_is_show_order_type_11) return true;
            return false;
        }

    }
}
