/*
 * Custom painting and display text for the order grid GvOrder, plus its row colours and post-sort
 * behaviour. The cell-draw handler switches on the column's field name. It either paints an icon
 * plus text itself and sets Handled, or only rewrites DisplayText and leaves the grid to draw.
 * Most cases read sibling columns of the same row, such as state_cd, extra_flag and date_2, so
 * those columns must be present in the grid's data for the cases to work. The row-style handler
 * picks a back colour from standby or state flags. The sort handler sends focus back to the first
 * row.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControl3 : TelsaVan.CompanyUserPc.FormDialog.FormDlgBase
    {
        /// <summary>
        /// Runs for every visible cell repaint. Any exception thrown inside, including a null cell
        /// value reaching ToString, is caught and only its message is logged. The cell then falls
        /// back to the grid's own drawing unless Handled was already set.
        /// </summary>
        private void GvOrder_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are group and special rows, so only data rows of a plain GridView
            // are painted here.
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                // Selected or focused rows get a thin line above and below each cell, drawn before
                // the cell content.
                if (GvOrder.IsRowSelected(e.RowHandle) || GvOrder.FocusedRowHandle == e.RowHandle)
                {
                    // The rectangle is widened to close the gaps between cells. With X=10 and
                    // Width=100, r.X becomes 7 and the width 104, so each line runs from x=7 to
                    // x=111, one pixel above the top and along the bottom edge.
                    Rectangle r = e.Bounds;
                    r.X -= 3;
                    r.Width += 4;
                    // The pen is created on first need and kept in the field for all later cells
                    // instead of being allocated per paint.
                    if (_focusPen == null) _focusPen = new Pen(Brushes.DimGray, 1);
                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y - 1), new Point(r.X + r.Width, r.Y - 1));
                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
                }

                // Every cell starts with black text. Cases that compute their own colour override
                // it after this point.
                e.Appearance.ForeColor = Color.Black;
                switch (e.Column.FieldName)
                {


                    // Shows an icon for the order type followed by its text. The text rectangle
                    // starts after a 4-pixel gap plus the icon width.
                    case "order_type_cd":
                        {
                            int iType = KnUtil.parseInt32(e.CellValue.ToString());
                            string strSub = ObjOrder.getOrderTypeString(iType);
                            Bitmap image = ObjOrder.getOrderTypeImage(iType);
                            int imageSize = 4;
                            if (image != null)
                            {
                                // With a 16-pixel icon, imageSize becomes 20, so the text box
                                // starts at Bounds.X+20 and is 20 pixels narrower. The icon sits
                                // at X+2 and is centred vertically: a 20-pixel row and 16-pixel
                                // icon give Y+2.
                                imageSize += image.Width;
                                Point ptImage = new Point
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2
                                };
                                e.Graphics.DrawImage(image, ptImage.X, ptImage.Y, image.Width, image.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + imageSize, e.Bounds.Y, e.Bounds.Width - imageSize, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strSub, rt);

                            // Handled stops the grid from drawing its own text over the icon and
                            // string painted here.
                            e.Handled = true;
                            break;
                        }

                    // Same layout as the order type cell, but the text and icon come from the
                    // order flag value.
                    case "order_flag":
                        {
                            int iExtra = KnUtil.parseInt32(e.CellValue.ToString());
                            string strSub = ObjOrder.getOrderFlagString(iExtra);
                            Bitmap image = ObjOrder.getOrderFlagImage(iExtra);
                            int imageSize = 4;
                            if (image != null)
                            {
                                imageSize += image.Width;
                                Point ptImage = new Point
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2
                                };
                                e.Graphics.DrawImage(image, ptImage.X, ptImage.Y, image.Width, image.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + imageSize, e.Bounds.Y, e.Bounds.Width - imageSize, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strSub, rt);

                            e.Handled = true;
                            break;
                        }

                    // Only rows whose extra_flag has bit value 4 get a custom drawing. For
                    // example, extra_flag 5 passes, while 3 gives 4&3=0 and falls through to
                    // default drawing.
                    case "shop_cost_fast_amount":
                        {
                            int iExtra = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                            if (0 >= (4 & iExtra)) break;

                            int iState = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            int iCost = KnUtil.parseInt32(e.CellValue.ToString());

                            int imageSize = 0;

                            Bitmap image;
                            // The success variant of the icon is chosen only when state_cd is 6
                            // and the cost is positive. Every other combination gets the
                            // non-success icon.
                            if (6 == iState && 0 < iCost)
                                image = ObjOrder.getExtraFlagFastSuccessImage(true);
                            else
                                image = ObjOrder.getExtraFlagFastSuccessImage(false);
                            if (image != null)
                            {
                                // The icon here starts at X+1 and takes its width plus 2 pixels,
                                // so a 16-pixel icon shifts the text by 18.
                                imageSize += (image.Width + 2);
                                Point ptImage = new Point
                                {
                                    X = e.Bounds.Location.X + 1,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2
                                };
                                e.Graphics.DrawImage(image, ptImage.X, ptImage.Y, image.Width, image.Height);
                            }

                            Color color = Color.Black;

                            Rectangle rt = new Rectangle(e.Bounds.X + imageSize, e.Bounds.Y, e.Bounds.Width - imageSize, e.Bounds.Height);
                            e.Appearance.ForeColor = color;
                            // The amount is drawn through KnUtil.formatMoney, not the grid's own
                            // formatting, because Handled suppresses the default text.
                            e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(iCost), rt);

                            e.Handled = true;

                            break;
                        }

                    // Shows whole minutes since date_2 for states 1 to 6, with an extra-flag icon
                    // only for states 1 to 4. Other states get an empty display text instead of
                    // custom drawing.
                    case "real_elapsed_time":
                        {
                            int iState = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            DateTime date_2 = KnUtil.parseDateTime(GvOrder.GetRowCellValue(e.RowHandle, "date_2").ToString());

                            int imageSize = 0;
                            Bitmap image = null;
                            // The second argument 1 is passed through unchanged to pick the
                            // extra-flag icon. A null result simply leaves no icon space.
                            if (0 < iState && iState < 5)
                                image = ObjOrder.getExtraFlagImage(KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "extra_flag").ToString()), 1);

                            if (image != null)
                            {
                                imageSize += (image.Width + 2);
                                Point ptImage = new Point
                                {
                                    X = e.Bounds.Location.X + 1,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2
                                };
                                e.Graphics.DrawImage(image, ptImage.X, ptImage.Y, image.Width, image.Height);
                            }

                            if (1 == iState || 2 == iState || 3 == iState || 4 == iState || 5 == iState || 6 == iState)
                            {
                                Color color = Color.Black;
                                // Minutes are truncated, not rounded: an elapsed span of 12.7
                                // minutes shows as "12". The value is measured against the clock
                                // at paint time, so it only advances when the grid repaints.
                                string elapsed = Math.Truncate((DateTime.Now - date_2).TotalMinutes).ToString();

                                Rectangle rt = new Rectangle(e.Bounds.X + imageSize, e.Bounds.Y, e.Bounds.Width - imageSize, e.Bounds.Height);
                                e.Appearance.ForeColor = color;
                                e.Appearance.DrawString(e.Cache, elapsed, rt);
                                e.Handled = true;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                            break;
                        }

                    // Like real_elapsed_time, but the text depends on state. States 1 to 5 use the
                    // elapsed-time formatter, which also returns the text colour through its ref
                    // argument. State 6 shows the running time between date_2 and date_6. Any
                    // other state is blanked.
                    case "elapsed_time":
                        {
                            int iState = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            DateTime date_2 = KnUtil.parseDateTime(GvOrder.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            // shop_request_time feeds the elapsed formatter, which compares it
                            // with the time since date_2 to choose the colour and status.
                            int request_time = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());

                            int imageSize = 0;
                            Bitmap image = null;
                            if (0 < iState && iState < 5)
                                image = ObjOrder.getExtraFlagImage(KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "extra_flag").ToString()), 1);

                            if (image != null)
                            {
                                imageSize += (image.Width + 2);
                                Point ptImage = new Point
                                {
                                    X = e.Bounds.Location.X + 1,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2
                                };
                                e.Graphics.DrawImage(image, ptImage.X, ptImage.Y, image.Width, image.Height);
                            }

                            if (1 == iState || 2 == iState || 3 == iState || 4 == iState || 5 == iState)
                            {
                                Color color = Color.Black;
                                int status = 0;
                                // status is filled by the call but not used afterwards. Only the
                                // returned string and colour drive the drawing.
                                string info = ObjOrder.getOrderElapsedString(date_2, request_time, DateTime.Now, ref color, ref status);

                                Rectangle rt = new Rectangle(e.Bounds.X + imageSize, e.Bounds.Y, e.Bounds.Width - imageSize, e.Bounds.Height);
                                e.Appearance.ForeColor = color;
                                e.Appearance.DrawString(e.Cache, info, rt);
                                e.Handled = true;
                            }
                            else if (6 == iState)
                            {
                                // date_6 is read only for finished rows, so other states do not
                                // need a parsable date_6 value.
                                DateTime date_6 = KnUtil.parseDateTime(GvOrder.GetRowCellValue(e.RowHandle, "date_6").ToString());
                                Color color = Color.Black;
                                string info = ObjOrder.getOrderRunningTimeString(date_2, date_6);

                                Rectangle rt = new Rectangle(e.Bounds.X + imageSize, e.Bounds.Y, e.Bounds.Width - imageSize, e.Bounds.Height);
                                e.Appearance.ForeColor = color;
                                e.Appearance.DrawString(e.Cache, info, rt);
                                e.Handled = true;
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                            break;
                        }


                    // When the row has a payment type, the text combines the original and current
                    // pay type codes. Otherwise the single-code text is used.
                    case "customer_pay_type_cd":
                        {
                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                            {
                                int iOrigin = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                                int iType = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                                e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(iOrigin, iType);
                            }
                            else
                            {
                                e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                            }
                            break;
                        }
                    // Payment steps are labelled only for pay type 1. Steps 2, 1 and 0 each map to
                    // a fixed label, and any other step or pay type shows an empty cell. A null
                    // pay type or step leaves the grid's default text.
                    case "customer_pay_step":
                        {
                            if (null == GvOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd")) break;

                            int pay_type = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());

                            if (1 == pay_type)
                            {
                                if (null == e.CellValue) break;
                                int step = KnUtil.parseInt32(e.CellValue.ToString());
                                if (2 == step)
                                {
                                    e.DisplayText = "전체완료";
                                }
                                else if (1 == step)
                                {
                                    e.DisplayText = "부분완료";
                                }
                                else if (0 == step)
                                {
                                    e.DisplayText = "결제대기";
                                }
                                else
                                    e.DisplayText = "";

                            }
                            else
                                e.DisplayText = "";

                            break;
                        }
                    case "customer_pay_step_memo":
                        {
                            // Null memo values display as an empty string rather than the grid's
                            // null text.
                            e.DisplayText = (null != e.CellValue) ? e.CellValue.ToString() : "";
                            break;
                        }
                    // The timestamp columns date_0 to date_9 share one rule: a date whose number
                    // is above the current state shows "-".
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
                            if (null == GvOrder.GetRowCellValue(e.RowHandle, "state_cd")) break;
                            int iState = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString()); // 0,1,2,3,4,5,6,7
                            // The digit after the "date_" prefix gives the step number. For
                            // "date_3" Substring(5) yields "3".
                            int iNumber = KnUtil.parseInt32(e.Column.FieldName.Substring(5));

                            // With state 5, date_3 (3<=5) keeps its normal text, while with state
                            // 2 the same column becomes "-".
                            if (iNumber <= iState) break;

                            e.DisplayText = "-";
                            break;
                        }
                    // Cancellation details are shown only when state_cd is 7. Other states blank
                    // them. A null state_cd leaves the text as the grid formats it.
                    case "cancel_user_login_id":
                    case "cancel_reason":
                        {
                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "state_cd"))
                            {
                                int iState = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                                if (7 != iState) e.DisplayText = "";
                            }
                            break;
                        }
                    // Draws the state icon and name. It uses the same 4-pixel-plus-icon layout as
                    // the order type cell and is skipped for null values.
                    case "state_cd":
                        {
                            if (null != e.CellValue)
                            {
                                int state_cd = KnUtil.parseInt32(e.CellValue.ToString());
                                string strState = ObjOrder.getStateString(state_cd);
                                Bitmap bmpState = ObjOrder.getStateImage(state_cd);
                                int imageWidth = 4;
                                if (bmpState != null)
                                {
                                    imageWidth += bmpState.Width;
                                    Point ptImage = new Point
                                    {
                                        X = e.Bounds.Location.X + 2,
                                        Y = e.Bounds.Location.Y + (e.Bounds.Height - bmpState.Height) / 2
                                    };
                                    e.Graphics.DrawImage(bmpState, ptImage.X, ptImage.Y, bmpState.Width, bmpState.Height);
                                }

                                Rectangle rt = new Rectangle(e.Bounds.X + imageWidth, e.Bounds.Y, e.Bounds.Width - imageWidth, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, strState, rt);

                                e.Handled = true;
                            }
                            break;
                        }
                    // Classifies the order relative to the logged-in user's company. A match with
                    // the order company, its parent or any of its level 0 to 4 ancestors gives
                    // JASA. A match with the obtaining company or its level 1 to 4 ancestors gives
                    // BEACH. Otherwise it is TASA. The first test wins when both match.
                    case "order_company_type":
                        {
                            DataRow row = GvOrder.GetDataRow(e.RowHandle);
                            if (null == row) break;

                            // The whole DataRow is loaded into an ObjOrder so the company
                            // hierarchy fields can be compared as typed members.
                            ObjOrder obj = new ObjOrder();
                            obj.setObj(row);

                            int comp_id = AppCore.Instance.getLoginUserCompanyID();
                            ObjOrder.ORDER_COMPNAY_TYPE type = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                            if (comp_id == obj.company_company_level_0_id || comp_id == obj.company_company_level_1_id ||
                                comp_id == obj.company_company_level_2_id || comp_id == obj.company_company_level_3_id ||
                                comp_id == obj.company_company_level_4_id || comp_id == obj.company_company_parent_id || comp_id == obj.company_id)
                            {
                                type = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                            }
                            else if (comp_id == obj.obtain_company_level_1_id || comp_id == obj.obtain_company_level_2_id ||
                                comp_id == obj.obtain_company_level_3_id || comp_id == obj.obtain_company_level_4_id || comp_id == obj.obtain_company_id)
                            {
                                type = ObjOrder.ORDER_COMPNAY_TYPE.BEACH;
                            }
                            else
                            {
                                type = ObjOrder.ORDER_COMPNAY_TYPE.TASA;
                            }


                            string strState = ObjOrder.getOrderCompanyTypeString(type);
                            Bitmap bmpState = ObjOrder.getOrderCompanyTypeImage(type);

                            // The computed type is written back into the row when the stored value
                            // differs. Painting therefore changes the underlying data, and the
                            // stored column follows the current login's view.
                            if (KnUtil.parseInt32(e.CellValue.ToString()) != (int)type)
                            {
                                row["order_company_type"] = (int)type;
                            }

                            // Here the image takes its width plus 4 extra pixels on top of the
                            // base 4. A 16-pixel icon moves the text 24 pixels right.
                            int imageWidth = 4; // 2<==offset==>image<==>text<==offset==>2
                            if (bmpState != null)
                            {
                                imageWidth += (bmpState.Width + 4);
                                Point ptImage = new Point
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - bmpState.Height) / 2
                                };
                                e.Graphics.DrawImage(bmpState, ptImage.X, ptImage.Y, bmpState.Width, bmpState.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + imageWidth, e.Bounds.Y, e.Bounds.Width - imageWidth, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strState, rt);

                            e.Handled = true;
                            break;
                        }
                    // Builds the departure text by prefixing dpt_locate_pre to dpt_locate_name. A
                    // non-empty prefix gets one of two fixed labels inserted: the first when
                    // locate_route_count is positive, the second otherwise.
                    case "dpt_locate_name":
                        {
                            string locate_name = "";
                            string pre_locate = "";
                            int route_count = 0;
                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "locate_route_count"))
                            {
                                route_count = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "locate_route_count").ToString());
                            }

                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "dpt_locate_name"))
                                locate_name = GvOrder.GetRowCellValue(e.RowHandle, "dpt_locate_name").ToString();

                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "dpt_locate_pre"))
                            {
                                pre_locate = GvOrder.GetRowCellValue(e.RowHandle, "dpt_locate_pre").ToString();

                                if ("" != pre_locate)
                                {
                                    // The label goes just after the first "(" when there is one.
                                    // For "(A)" start is 0, so it is inserted at index 1. Without
                                    // a parenthesis it is inserted at index 0, before the whole
                                    // prefix.
                                    int start = pre_locate.IndexOf("(");
                                    int idx = 0;
                                    if (0 <= start)
                                    {
                                        idx = start + 1;
                                    }

                                    if (0 < route_count)
                                    {
                                        pre_locate = pre_locate.Insert(idx, "연계,");
                                    }
                                    else
                                    {
                                        pre_locate = pre_locate.Insert(idx, "묶음,");
                                    }
                                }
                            }

                            // Only DisplayText changes, so the grid still draws this cell with its
                            // normal appearance.
                            e.DisplayText = ("" != pre_locate) ? pre_locate + locate_name : locate_name;
                        }
                        break;
                    // Shows a fixed label only for orders with a positive customer cost,
                    // order_type_cd other than 11, customer_pay_type_cd 0 and bit 4096 set in
                    // driver_order_flag. Every other row shows an empty cell.
                    case "driver_order_flag_cash_order_recv_driver_cash":
                        {
                            string str = "";
                            DataRow row = GvOrder.GetDataRow(e.RowHandle);
                            if (null != row)
                            {
                                ObjOrder obj = new ObjOrder();
                                obj.setObj(row);

                                if (0 < obj.customer_cost && 11 != obj.order_type_cd && 0 == obj.customer_pay_type_cd &&
                                    0 < (obj.driver_order_flag & 4096)
                                    )
                                {
                                    str = "적립금포인트";
                                }
                            }
                            e.DisplayText = str;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                } // end of switch 

               
            }
            catch (Exception e1)
            {
                KnLog.writeLog(e1.Message);
            }
        }

        /// <summary>
        /// Sets each row's back colour. A standby row takes the standby extra-flag colour; other
        /// rows take their state colour. Rows whose table has no baecha_standby column keep the
        /// grid's default colour.
        /// </summary>
        private void GvOrder_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (0 > e.RowHandle && sender.GetType() != typeof(GridView)) return;

            DataRow row = GvOrder.GetDataRow(e.RowHandle);
            if (null != row && row.Table.Columns.Contains("baecha_standby"))
            {
                try
                {
                    Color color;
                    color = new Color();
                    // The boolean column is compared through its string form, so only a value
                    // whose text is exactly "True" counts as standby.
                    if (row["baecha_standby"].ToString() == "True")
                    {
                        color = ObjOrder.getExtraFlagColor((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY, true);

                    }
                    else if (null != row && row.Table.Columns.Contains("state_cd"))
                    {
                        color = ObjOrder.getStateColor(KnUtil.parseInt32(row["state_cd"].ToString()), true);
                    }

                    // Color.Empty, left when neither branch assigns a colour or a lookup returns
                    // Empty, is turned into Transparent so the grid's default background shows
                    // through.
                    e.Appearance.BackColor = color != Color.Empty ? color : Color.Transparent;
                }
                catch (Exception e1)
                {
                    KnLog.writeLog(e1.Message);
                }
            }
        }

        /// <summary>
        /// After any sort, focus and the view move to the first row. The sender is cast directly,
        /// so this handler expects to be attached only to GridView instances.
        /// </summary>
        private void GridView_EndSorting(object sender, EventArgs e)
        {
            GridView pView = (GridView)sender;
            pView.MoveFirst();
        }

    }
}
