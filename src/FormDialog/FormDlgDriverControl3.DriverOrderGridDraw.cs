/*
 * Custom painting and text formatting for the driver order grid (GvDriverOrder). The
 * CustomDrawCell handler runs once per visible cell: it first draws the focus or selection rule
 * lines and then branches on the column's field name. Some branches paint an icon plus text
 * themselves and set e.Handled. Others only replace e.DisplayText and let the grid paint it. Most
 * branches read sibling columns of the same row (state_cd, extra_flag, date_2 and others) through
 * GetRowCellValue, and the ObjOrder static helpers turn the codes into labels, images and colours.
 * RowStyle separately tints each row's background by its state code.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl3 : FormDlgBase
    {
        #region ==================== 운영

        #region ==================== GvDriverOrder (운영)

        /// <summary>
        /// Handles every data cell of GvDriverOrder. Cells with a negative row handle, such as
        /// group or filter rows, are skipped, and so are cells from a sender whose runtime type is
        /// not exactly GridView. Any exception inside the body is caught and only its message is
        /// logged. A cell whose branch threw before setting e.Handled is then painted by the grid
        /// in its default way.
        /// </summary>
        private void GvDriverOrder_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                #region ==================== 포커스 줄친 선
                // Selected rows and the focused row get a dim gray 1px line above the cell and
                // along its bottom edge. Every cell in the row draws its own segment, so together
                // they form continuous rules across the row.
                if (GvDriverOrder.IsRowSelected(e.RowHandle) || GvDriverOrder.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle bounds = e.Bounds;
                    // Widens the segment 3px to the left and 1px beyond the right edge (X - 3,
                    // Width + 4) so neighbouring cells' lines meet without gaps.
                    bounds.X -= 3;
                    bounds.Width += 4;
                    // The pen is created on first use and kept in _focusPen, then reused by every
                    // later paint instead of being allocated per cell.
                    if (null == _focusPen)
                    {
                        _focusPen = new Pen(Brushes.DimGray, 1);
                    }
                    e.Graphics.DrawLine(_focusPen, new Point(bounds.X, bounds.Y - 1), new Point(bounds.X + bounds.Width, bounds.Y - 1)); //1px horizontal line
                    e.Graphics.DrawLine(_focusPen, new Point(bounds.X, bounds.Y + bounds.Height), new Point(bounds.X + bounds.Width, bounds.Y + bounds.Height)); //1px horizontal lin
                }
                #endregion

                // Resets the text colour for every cell before branching, so a branch that only
                // changes DisplayText, or colours one cell, leaves no colour behind for the next
                // cell.
                e.Appearance.ForeColor = Color.Black;
                switch (e.Column.FieldName)
                {
                    #region ==================== order_type_cd
                    // Draws the order-type image at X + 2, vertically centred, then the label
                    // after it. offset starts at 4 and grows by the image width. For example, a
                    // 16px-wide image puts the text at X + 20, and a 20px-high cell with a
                    // 16px-high image places the image at Y + 2. Without an image the text starts
                    // at X + 4.
                    case "order_type_cd":
                        {
                            int orderTypeCode = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                            string orderTypeString = ObjOrder.getOrderTypeString(orderTypeCode);
                            Bitmap imgOrderType = ObjOrder.getOrderTypeImage(orderTypeCode);
                            int offset = 4;
                            if (null != imgOrderType)
                            {
                                offset += imgOrderType.Width;
                                Point imgPoint = new Point()
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - imgOrderType.Height) / 2
                                };
                                e.Graphics.DrawImage(imgOrderType, imgPoint.X, imgPoint.Y, imgOrderType.Width, imgOrderType.Height);
                            }
                            Rectangle rtBounds = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, orderTypeString, rtBounds);
                            e.Handled = true;
                        }
                        break;
                    #endregion

                    #region ==================== order_flag
                    // Same icon-then-text layout as order_type_cd, using the order flag's label
                    // and image.
                    case "order_flag":
                        {
                            int orderFlag = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                            string orderFlagString = ObjOrder.getOrderFlagString(orderFlag);
                            Bitmap imgOrderFlag = ObjOrder.getOrderFlagImage(orderFlag);
                            int offset = 4;
                            if (null != imgOrderFlag)
                            {
                                offset += imgOrderFlag.Width;
                                Point imgPoint = new Point()
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - imgOrderFlag.Height) / 2
                                };
                                e.Graphics.DrawImage(imgOrderFlag, imgPoint.X, imgPoint.Y, imgOrderFlag.Width, imgOrderFlag.Height);
                            }
                            Rectangle rtBounds = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, orderFlagString, rtBounds);
                            e.Handled = true;
                        }
                        break;
                    #endregion

                    #region ==================== shop_cost_fast_amount
                    // Custom drawing only happens when bit value 4 is set in the row's extra_flag.
                    // Otherwise nothing is handled and the grid paints the raw cell value.
                    case "shop_cost_fast_amount":
                        {
                            if (0 < (4 & Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "extra_flag").ToString())))
                            {
                                int stateCode = Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                                int shopCostFastAmount = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                                int offset = 0;
                                Bitmap img = null;
                                // The image variant passed true is chosen only when the row's
                                // state code is 6 and the amount is positive; every other case
                                // gets the false variant.
                                if (6 == stateCode && 0 < shopCostFastAmount)
                                {
                                    img = ObjOrder.getExtraFlagFastSuccessImage(true);
                                }
                                else
                                {
                                    img = ObjOrder.getExtraFlagFastSuccessImage(false);
                                }
                                if (null != img)
                                {
                                    // Here the image sits at X + 1 and the text is pushed by the
                                    // image width plus 2px, which is a tighter layout than the
                                    // type and flag columns.
                                    offset += img.Width + 2;
                                    Point imgPoint = new Point()
                                    {
                                        X = e.Bounds.Location.X + 1,
                                        Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2
                                    };
                                    e.Graphics.DrawImage(img, imgPoint.X, imgPoint.Y, img.Width, img.Height);
                                }
                                Color fontColor = Color.Black;
                                Rectangle rtBounds = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                                e.Appearance.ForeColor = fontColor;
                                // The amount is drawn through KnUtil.formatMoney rather than the
                                // column's own display format, because e.Handled suppresses the
                                // default text.
                                e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(shopCostFastAmount), rtBounds);
                                e.Handled = true;
                            }
                        }
                        break;
                    #endregion

                    #region ==================== real_elapsed_time
                    // Shows whole minutes since the row's date_2 time. For example, date_2 at
                    // 10:00:00 and a current time of 10:17:50 gives TotalMinutes of about 17.83,
                    // truncated to "17". Because it reads DateTime.Now, the value only changes
                    // when the cell is repainted.
                    case "real_elapsed_time":
                        {
                            int stateCode = Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            DateTime timeOrder = Lanlabex.Utility.KnUtil.parseDateTime(GvDriverOrder.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            int offset = 0;
                            Bitmap img = null;
                            // The extra-flag image is looked up only for state codes 1 to 4. It is
                            // drawn before the text and shifts it right.
                            if (0 < stateCode && stateCode < 5)
                            {
                                img = ObjOrder.getExtraFlagImage(Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "extra_flag").ToString()), 1);
                            }
                            if (null != img)
                            {
                                offset += img.Width + 2;
                                Point imgPoint = new Point()
                                {
                                    X = e.Bounds.Location.X + 1,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2
                                };
                                e.Graphics.DrawImage(img, imgPoint.X, imgPoint.Y, img.Width, img.Height);
                            }
                            // Minutes are shown for state codes 1 through 6. Any other state,
                            // including 0 or unparsable values, blanks the cell's display text
                            // instead.
                            if (1 == stateCode ||
                            2 == stateCode ||
                            3 == stateCode ||
                            4 == stateCode ||
                            5 == stateCode ||
                            6 == stateCode)
                            {
                                Color fontColor = Color.Black;
                                string sRealTime = Math.Truncate(DateTime.Now.Subtract(timeOrder).TotalMinutes).ToString();
                                Rectangle rtBounds = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                                e.Appearance.ForeColor = fontColor;
                                e.Appearance.DrawString(e.Cache, sRealTime, rtBounds);
                                e.Handled = true;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    #endregion

                    #region ==================== elapsed_time
                    // Elapsed-time column. Its text depends on the state: states 1 to 5 use the
                    // running time against shop_request_time, state 6 uses the span from date_2 to
                    // date_6, and every other state is blank.
                    case "elapsed_time":
                        {
                            int stateCode = Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            DateTime timeOrder = Lanlabex.Utility.KnUtil.parseDateTime(GvDriverOrder.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            int shopRequestTime = Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());
                            int offset = 0;
                            Bitmap img = null;
                            // As in real_elapsed_time, only state codes 1 to 4 get the extra-flag
                            // image.
                            if (0 < stateCode && stateCode < 5)
                            {
                                img = ObjOrder.getExtraFlagImage(Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "extra_flag").ToString()), 1);
                            }
                            if (null != img)
                            {
                                offset += img.Width + 2;
                                Point imgPoint = new Point()
                                {
                                    X = e.Bounds.Location.X + 1,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2
                                };
                                e.Graphics.DrawImage(img, imgPoint.X, imgPoint.Y, img.Width, img.Height);
                            }
                            if (1 == stateCode ||
                                2 == stateCode ||
                                3 == stateCode ||
                                4 == stateCode ||
                                5 == stateCode)
                            {
                                Color fontColor = Color.Black;
                                int isOverTime = 0;
                                // getOrderElapsedString fills fontColor and isOverTime through
                                // ref. The returned colour becomes the text colour, overriding the
                                // black set earlier. isOverTime is not used here.
                                string sElapsedTime = ObjOrder.getOrderElapsedString(timeOrder, shopRequestTime, DateTime.Now, ref fontColor, ref isOverTime);
                                Rectangle rtBounds = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                                e.Appearance.ForeColor = fontColor;
                                e.Appearance.DrawString(e.Cache, sElapsedTime, rtBounds);
                                e.Handled = true;
                            }
                            else if (6 == stateCode)
                            {
                                // For state 6 the end point is the row's date_6 value rather than
                                // the current time, so this text stays fixed between repaints.
                                DateTime timePick = Lanlabex.Utility.KnUtil.parseDateTime(GvDriverOrder.GetRowCellValue(e.RowHandle, "date_6").ToString());
                                Color fontColor = Color.Black;
                                string sElapsedTime = ObjOrder.getOrderRunningTimeString(timeOrder, timePick);
                                Rectangle rtBounds = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                                e.Appearance.ForeColor = fontColor;
                                e.Appearance.DrawString(e.Cache, sElapsedTime, rtBounds);
                                e.Handled = true;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    #endregion

                    #region ==================== customer_pay_type_cd
                    // Pay-type column. When the row has a customer_pay_type_cd value, the label is
                    // built from both the original and current pay type codes.
                    case "customer_pay_type_cd":
                        {
                            if (null != GvDriverOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                            {
                                int orgCode = Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                                int payTypeCode = Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                                e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(orgCode, payTypeCode);
                            }
                            else
                            {
                                e.DisplayText = ObjOrder.getCustPayTypeString(Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString()));
                            }
                        }
                        break;
                    #endregion

                    #region ==================== customer_pay_step
                    // Pay-step labels are only meaningful for pay type code 1. A null pay type or
                    // a null step leaves the default text in place via break, and any other pay
                    // type blanks the cell.
                    case "customer_pay_step":
                        {
                            if (null == GvDriverOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                                break;

                            int payTypeCode = Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            if (1 == payTypeCode)
                            {
                                if (null == e.CellValue)
                                    break;

                                int payStep = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                                // Step 2, 1 and 0 each map to a fixed label. Any other step value
                                // shows an empty cell.
                                if (2 == payStep)
                                {
                                    e.DisplayText = "전체완료";
                                }
                                else if (1 == payStep)
                                {
                                    e.DisplayText = "부분완료";
                                }
                                else if (0 == payStep)
                                {
                                    e.DisplayText = "결제대기";
                                }
                                else
                                {
                                    e.DisplayText = "";
                                }
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    #endregion

                    #region ==================== customer_pay_step_memo
                    case "customer_pay_step_memo":
                        {
                            // Null memo values are shown as an empty string rather than the grid's
                            // default null text.
                            e.DisplayText = null != e.CellValue ? e.CellValue.ToString() : "";
                        }
                        break;
                    #endregion

                    #region ==================== date_[0-9]
                    // The date_N columns share one rule. The digit after "date_" (Substring(5)) is
                    // compared with the row's state code, and dates for a later stage than the
                    // current state show "-". For example, with state_cd 4, date_6 displays "-"
                    // while date_3 keeps its normal text.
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
                        // Rows without a state_cd value keep their normal date text.
                        if (null != GvDriverOrder.GetRowCellValue(e.RowHandle, "state_cd")
                            && Lanlabex.Utility.KnUtil.parseInt32(e.Column.FieldName.Substring(5)) > Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString()))
                        {
                            e.DisplayText = "-";
                        }
                        break;
                    #endregion

                    #region ==================== cancel_
                    // Cancel user and reason are shown only when the state code is 7. For any
                    // other non-null state they are blanked, and a null state leaves them
                    // unchanged.
                    case "cancel_user_login_id":
                    case "cancel_reason":
                        if (null != GvDriverOrder.GetRowCellValue(e.RowHandle, "state_cd")
                            && Lanlabex.Utility.KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString()) != 7)
                        {
                            e.DisplayText = "";
                        }
                        break;
                    #endregion

                    #region ==================== state_cd
                    // Draws the state image and label with the same offset layout as order_type_cd
                    // (start at 4, plus image width). A null state cell is left to default
                    // painting.
                    case "state_cd":
                        {
                            if (null != e.CellValue)
                            {
                                int stateCode = Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString());
                                string stateString = ObjOrder.getStateString(stateCode);
                                Bitmap imgState = ObjOrder.getStateImage(stateCode);
                                int offset = 4;
                                if (null != imgState)
                                {
                                    offset += imgState.Width;
                                    Point imgPoint = new Point()
                                    {
                                        X = e.Bounds.Location.X + 2,
                                        Y = e.Bounds.Location.Y + (e.Bounds.Height - imgState.Height) / 2
                                    };
                                    e.Graphics.DrawImage(imgState, imgPoint.X, imgPoint.Y, imgState.Width, imgState.Height);
                                }
                                Rectangle rtBounds = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, stateString, rtBounds);
                                e.Handled = true;
                            }
                        }
                        break;
                    #endregion

                    #region ==================== order_company_type
                    // Classifies the order relative to the logged-in user's company. It loads the
                    // whole DataRow into a fresh ObjOrder and compares the login company ID
                    // against the order's company hierarchy and then against its obtaining-company
                    // hierarchy.
                    case "order_company_type":
                        {
                            DataRow dr = GvDriverOrder.GetDataRow(e.RowHandle);
                            if (null == dr)
                                break;

                            ObjOrder order = new ObjOrder();
                            order.setObj(dr);
                            int companyId = AppCore.Instance.getLoginUserCompanyID();
                            ObjOrder.ORDER_COMPNAY_TYPE type = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                            // The first match wins. A match on any company_* level, the parent or
                            // company_id gives JASA. Otherwise a match on any obtain_* level or
                            // obtain_company_id gives BEACH. Anything else falls through to TASA.
                            if (companyId == order.company_company_level_0_id || companyId == order.company_company_level_1_id ||
                                companyId == order.company_company_level_2_id || companyId == order.company_company_level_3_id || 
                                companyId == order.company_company_level_4_id || companyId == order.company_company_parent_id || companyId == order.company_id)
                            {
                                type = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                            }
                            else if (companyId == order.obtain_company_level_1_id || companyId == order.obtain_company_level_2_id ||
                                companyId == order.obtain_company_level_3_id || companyId == order.obtain_company_level_4_id || companyId == order.obtain_company_id)
                            {
                                type = ObjOrder.ORDER_COMPNAY_TYPE.BEACH;
                            }
                            else
                            {
                                type = ObjOrder.ORDER_COMPNAY_TYPE.TASA;
                            }
                            string sType = ObjOrder.getOrderCompanyTypeString(type);
                            Bitmap imgOrderType = ObjOrder.getOrderCompanyTypeImage(type);

                            // Writes the computed type back into the DataRow when it differs from
                            // the stored cell value. The painting pass therefore also updates the
                            // underlying data, so the next paint finds the values equal and skips
                            // the write.
                            if (Lanlabex.Utility.KnUtil.parseInt32(e.CellValue.ToString()) != (int)type)
                            {
                                dr["order_company_type"] = (int)type;
                            }

                            int offset = 4;
                            if (null != imgOrderType)
                            {
                                // This column adds a further 4px gap after the image, so the text
                                // starts at X + 8 + image width.
                                offset += imgOrderType.Width + 4;
                                Point imgPoint = new Point()
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - imgOrderType.Height) / 2
                                };
                                e.Graphics.DrawImage(imgOrderType, imgPoint.X, imgPoint.Y, imgOrderType.Width, imgOrderType.Height);
                            }

                            e.Appearance.DrawString(e.Cache, sType, new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height));
                            e.Handled = true;
                        }
                        break;
                    #endregion

                    #region ==================== dpt_locate_name
                    // Builds the departure display text from the row's dpt_locate_name, optionally
                    // preceded by dpt_locate_pre. A null cell in either column is treated as an
                    // empty string.
                    case "dpt_locate_name":
                        {
                            string txtLocateMemo = "";
                            string txtLocateMemo2 = "";
                            int nLocateRouteCount = 0;
                            if (null != GvDriverOrder.GetRowCellValue(e.RowHandle, "locate_route_count"))
                            {
                                nLocateRouteCount = KnUtil.parseInt32(GvDriverOrder.GetRowCellValue(e.RowHandle, "locate_route_count").ToString());
                            }
                            if (null != GvDriverOrder.GetRowCellValue(e.RowHandle, "dpt_locate_name"))
                            {
                                txtLocateMemo = GvDriverOrder.GetRowCellValue(e.RowHandle, "dpt_locate_name").ToString();
                            }
                            if (null != GvDriverOrder.GetRowCellValue(e.RowHandle, "dpt_locate_pre"))
                            {
                                txtLocateMemo2 = GvDriverOrder.GetRowCellValue(e.RowHandle, "dpt_locate_pre").ToString();
                                if ("" != txtLocateMemo2)
                                {
                                    // A fixed prefix is inserted just after the first "(" in the
                                    // pre-text, or at the very start when there is no "(". For
                                    // example, a pre-text of "AB(CD)" gets the prefix at index 3,
                                    // giving "AB(" + prefix + "CD)".
                                    int atIndex = txtLocateMemo2.IndexOf("(");
                                    int insertIndex = 0;
                                    if (0 <= atIndex)
                                    {
                                        insertIndex = atIndex + 1;
                                    }
                                    // Which of the two fixed prefixes is used depends only on
                                    // whether locate_route_count is above zero. A null count
                                    // counts as zero.
                                    if (0 < nLocateRouteCount)
                                    {
                                        txtLocateMemo2 = txtLocateMemo2.Insert(insertIndex, "연계,");
                                    }
                                    else
                                    {
                                        txtLocateMemo2 = txtLocateMemo2.Insert(insertIndex, "묶음,");
                                    }
                                }
                            }
                            // An empty or null pre-text leaves just the location name; otherwise
                            // the modified pre-text is placed directly in front of it with no
                            // separator.
                            if ("" != txtLocateMemo2)
                            {
                                e.DisplayText = txtLocateMemo2 + txtLocateMemo;
                            }
                            else
                            {
                                e.DisplayText = txtLocateMemo;
                            }
                        }
                        break;
                    #endregion

                    #region ==================== driver_order_flag_cash_order_recv_driver_cash
                    // Shows a fixed label only when all four order conditions hold: customer_cost
                    // above zero, order_type_cd not 11, customer_pay_type_cd equal to 0, and bit
                    // value 4096 set in driver_order_flag. Otherwise, including when the DataRow
                    // is missing, the cell is blank.
                    case "driver_order_flag_cash_order_recv_driver_cash":
                        {
                            string payString = "";

                            DataRow dr = GvDriverOrder.GetDataRow(e.RowHandle);
                            if (null != dr)
                            {
                                ObjOrder order = new ObjOrder();
                                order.setObj(dr);

                                if (0 < order.customer_cost && 11 != order.order_type_cd && 0 == order.customer_pay_type_cd && 0 < (4096 & order.driver_order_flag))
                                {
                                    payString = "적립금포인트";
                                }
                            }

                            e.DisplayText = payString;
                        }
                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Sets each row's background from its state code. getStateColor is called with true, and a
        /// Color.Empty result becomes Transparent, so the row shows through to the grid's own
        /// background. Rows whose table has no state_cd column keep their default appearance, and a
        /// parse or lookup exception is logged and leaves the style unchanged.
        /// </summary>
        private void GvDriverOrder_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (0 > e.RowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            DataRow dr = GvDriverOrder.GetDataRow(e.RowHandle);
            if (null != dr && dr.Table.Columns.Contains("state_cd"))
            {
                try
                {
                    Color oColor = ObjOrder.getStateColor(Lanlabex.Utility.KnUtil.parseInt32(dr["state_cd"].ToString()), true);
                    e.Appearance.BackColor = oColor != Color.Empty ? oColor : Color.Transparent;
                }
                catch (Exception ex)
                {
                    KnLog.writeLog(ex.Message);
                }
            }
        }
        #endregion

#endregion
    }
}
