/*
 * Formats and paints the cells of the order grid GvOrder through three DevExpress view events.
 * GvOrder_CustomColumnDisplayText rewrites the text of phone, money, time and code columns.
 * GvOrder_CustomDrawCell draws selection lines and, for several columns, paints an icon and text
 * itself with e.Handled set so the grid skips its own painting; for other columns it only replaces
 * DisplayText and the grid draws that. GvOrder_RowStyle colours each row from its state code or
 * standby flag. All three read sibling cells of the same row through GvOrder, map codes to
 * strings, images and colours with static ObjOrder helpers, and log any exception through KnLog
 * instead of rethrowing it.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Lanlabex.Utility;
using System.Security.Permissions;
using System.Data;
using Callalio.PcLibrary;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        #region Grid Events
        
        /// <summary>
        /// Paints one GvOrder cell. It branches on the column's FieldName. Icon-and-text columns
        /// are drawn by hand and set e.Handled. Text-only columns just change e.DisplayText. Any
        /// other column falls through to the grid's normal drawing.
        /// </summary>
        private void GvOrder_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to group rows and other non-data rows, which have no order
            // values to read.
            if (e.RowHandle < 0)
                return;

            // This is an exact type comparison, so a view whose type only derives from GridView is
            // skipped as well.
            if (!sender.GetType().Equals(typeof(DevExpress.XtraGrid.Views.Grid.GridView)))
                return;

            try
            {
                // Selected or focused rows get a line just above and just below the cell, drawn
                // with _focusPen. The bounds are shifted 3 px left and widened by 4, so a cell at
                // X=100 with width 50 gets lines from 97 to 151.
                if (GvOrder.IsRowSelected(e.RowHandle) || GvOrder.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle r = e.Bounds;
                    r.X -= 3; 
                    r.Width += 4;
                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y - 1), new Point(r.X + r.Width, r.Y - 1));
                    e.Graphics.DrawLine(_focusPen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
                }

                // Foreground is reset to black before every case, so a colour set for an earlier
                // cell is not carried into this one.
                e.Appearance.ForeColor = Color.Black;

                switch (e.Column.FieldName)
                {
                    // Draws the order-type icon 2 px in from the left, centred vertically, then
                    // the type text. The text starts 4 px past the icon, so a 16 px icon puts it
                    // at X+20 and makes it 20 px narrower. With no icon it starts at X+4.
                    case "order_type_cd":
                        {
                            // A null CellValue makes ToString throw. The catch below logs that,
                            // and the cell keeps the grid's default drawing.
                            int order_type_cd = KnUtil.parseInt32(e.CellValue.ToString());
                            string orderTypeString = ObjOrder.getOrderTypeString(order_type_cd); 
                            Bitmap orderTypeImage = ObjOrder.getOrderTypeImage(order_type_cd);
                            int strWidth = 4;

                            if (orderTypeImage != null)
                            {
                                strWidth += orderTypeImage.Width;

                                Point ptLogo = new Point
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + ((e.Bounds.Height - orderTypeImage.Height) / 2)
                                };

                                e.Graphics.DrawImage(orderTypeImage, ptLogo.X, ptLogo.Y, orderTypeImage.Width, orderTypeImage.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + strWidth, e.Bounds.Y, e.Bounds.Width - strWidth, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, orderTypeString, rt);
                            e.Handled = true;
                            break;
                        }
                    // Uses the same icon-then-text layout as the order type, driven by the
                    // order_flag code.
                    case "order_flag":
                        {
                            int order_flag = KnUtil.parseInt32(e.CellValue.ToString());
                            string orderFlagString = ObjOrder.getOrderFlagString(order_flag);
                            Bitmap orderFlagImage = ObjOrder.getOrderFlagImage(order_flag);
                            int strWidth = 4;

                            if (orderFlagImage != null)
                            {
                                strWidth += orderFlagImage.Width;

                                Point ptLogo = new Point
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + ((e.Bounds.Height - orderFlagImage.Height) / 2)
                                };

                                e.Graphics.DrawImage(orderFlagImage, ptLogo.X, ptLogo.Y, orderFlagImage.Width, orderFlagImage.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + strWidth, e.Bounds.Y, e.Bounds.Width - strWidth, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, orderFlagString, rt);
                            e.Handled = true;
                            break;
                        }
                    // Only rows whose extra_flag has the EXTRA_FLAG_REQUEST_FAST bit are drawn
                    // here. For other rows the case breaks and the grid draws the plain value.
                    case "shop_cost_fast_amount":
                        {
                            int extra_flag = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                            // The bitwise AND is zero exactly when the fast-request bit is clear
                            // in extra_flag.
                            if (0 >= ((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_REQUEST_FAST & extra_flag))
                                break;

                            int state_cd = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            int shop_cost_fast_amount = KnUtil.parseInt32(e.CellValue.ToString());

                            int startX = 0;

                            Bitmap imgFile = null;
                            // The true variant of the image is chosen only when state_cd is 6 and
                            // the amount is above zero. Every other combination asks for the false
                            // variant.
                            if (6 == state_cd && 0 < shop_cost_fast_amount)
                                imgFile = ObjOrder.getExtraFlagFastSuccessImage(true);
                            else
                                imgFile = ObjOrder.getExtraFlagFastSuccessImage(false);

                            if (imgFile != null)
                            {
                                // This column uses a tighter layout: the icon sits 1 px from the
                                // left and the text starts icon width plus 2 px in.
                                startX += imgFile.Width + 2;

                                Point ptLogo = new Point
                                {
                                    X = e.Bounds.Location.X + 1,
                                    Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgFile.Height) / 2)
                                };

                                e.Graphics.DrawImage(imgFile, ptLogo.X, ptLogo.Y, imgFile.Width, imgFile.Height);
                            }

                            Color fontColor = Color.Black;
                            Rectangle rt = new Rectangle(e.Bounds.X + startX, e.Bounds.Y, e.Bounds.Width - startX, e.Bounds.Height);
                            e.Appearance.ForeColor = fontColor;
                            // Draws the amount through KnUtil.formatMoney rather than the raw cell
                            // text.
                            e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(shop_cost_fast_amount), rt);
                            e.Handled = true;
                            break;
                        }
                    // Builds the time text from sibling cells: date_2 is the start time and
                    // shop_request_time is a minute count handed to the helper as add_min.
                    case "elapsed_time":
                        {
                            int state_cd = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            DateTime start_dt = KnUtil.parseDateTime(GvOrder.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            int add_min = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());
                            int startX = 0;

                            Bitmap imgFile = null;
                            // An extra-flag icon is drawn only for states 1 to 4, using
                            // getExtraFlagImage with second argument 1.
                            if (0 < state_cd && state_cd < 5)
                            {
                                int extraFlag = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                                imgFile = ObjOrder.getExtraFlagImage(extraFlag, 1);
                            }

                            if (imgFile != null)
                            {
                                startX += imgFile.Width + 2;

                                Point ptLogo = new Point
                                {
                                    X = e.Bounds.Location.X + 1,
                                    Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgFile.Height) / 2)
                                };

                                e.Graphics.DrawImage(imgFile, ptLogo.X, ptLogo.Y, imgFile.Width, imgFile.Height);
                            }

                            // States 1 to 5 show the elapsed-time text measured against
                            // DateTime.Now. The helper returns both the text colour and a seconds
                            // value through ref, and the colour is applied to the text. State 6
                            // shows a running time instead. Any other state blanks DisplayText and
                            // leaves drawing to the grid.
                            if (1 == state_cd || 2 == state_cd || 3 == state_cd || 4 == state_cd || 5 == state_cd)
                            {
                                Color fontColor = Color.Black;
                                int left_second = 0;

                                // The string depends on DateTime.Now, so it only changes when the
                                // cell is painted again.
                                string stateString = ObjOrder.getOrderElapsedString(start_dt, add_min, DateTime.Now, ref fontColor, ref left_second);

                                Rectangle rt = new Rectangle(e.Bounds.X + startX, e.Bounds.Y, e.Bounds.Width - startX, e.Bounds.Height);
                                e.Appearance.ForeColor = fontColor;
                                e.Appearance.DrawString(e.Cache, stateString, rt);
                                e.Handled = true;
                            }
                            else if (6 == state_cd)
                            {
                                // For state 6 the span runs from date_2 to date_6 and is always
                                // drawn in black.
                                DateTime done_dt = KnUtil.parseDateTime(GvOrder.GetRowCellValue(e.RowHandle, "date_6").ToString());

                                Color fontColor = Color.Black;

                                string stateString = ObjOrder.getOrderRunningTimeString(start_dt, done_dt);
                                                
                                Rectangle rt = new Rectangle(e.Bounds.X + startX, e.Bounds.Y, e.Bounds.Width - startX, e.Bounds.Height);
                                e.Appearance.ForeColor = fontColor;
                                e.Appearance.DrawString(e.Cache, stateString, rt);
                                e.Handled = true;
                            }
                            else
                                e.DisplayText = "";

                            break;
                        }
                    // Text only; the grid draws the string. When the row has a pay type, the text
                    // combines it with original_customer_pay_type_cd.
                    case "customer_pay_type_cd":
                        {
                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                            {
                                // If original_customer_pay_type_cd is null, its ToString throws.
                                // The catch logs that, and the grid's default text stays.
                                int original_customer_pay_type_cd = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                                int customer_pay_type_cd = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());

                                e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(original_customer_pay_type_cd, customer_pay_type_cd);
                            }
                            else
                            {
                                e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                            }
                            break;
                        }
                    // A step label is shown only when customer_pay_type_cd is 1. Steps 2, 1 and 0
                    // map to the three fixed labels below. Any other step, or any other pay type,
                    // leaves the cell blank.
                    case "customer_pay_step":
                        {
                            // A null pay type leaves the default text, because this break skips
                            // every label.
                            if (null == GvOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                                break;

                            int customer_pay_type = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            
                            if(1 == customer_pay_type)
                            {
                                // A null step also keeps the default text instead of being parsed.
                                if (null == e.CellValue)
                                    break;

                                int customer_pay_step = KnUtil.parseInt32(e.CellValue.ToString());

                                if (2 == customer_pay_step)
                                {
                                    e.DisplayText = "전체완료";
                                }
                                else if (1 == customer_pay_step)
                                {
                                    e.DisplayText = "부분완료";
                                }
                                else if(0 == customer_pay_step)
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
                            break;
                        }
                    case "customer_pay_step_memo":
                        e.DisplayText = (null != e.CellValue) ? e.CellValue.ToString() : "";
                        break;

                    // Each date_N column keeps its value only while N is not above the row's
                    // state_cd; otherwise it shows "-". For example, with state_cd 5, date_3 keeps
                    // its time (3 <= 5) and date_7 shows "-".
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
                            if (null == GvOrder.GetRowCellValue(e.RowHandle, "state_cd"))
                                break;

                            int state_cd = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString());

                            // Substring(5) takes the text after the five-character "date_" prefix,
                            // so "date_7" gives 7.
                            if (KnUtil.parseInt32(e.Column.FieldName.Substring(5)) <= state_cd)
                                break;
                            e.DisplayText = "-";
                            break;
                        }
                    // The cancel user and reason are blanked for every state except 7. When
                    // state_cd is null, the stored text is left as it is.
                    case "cancel_user_login_id":
                    case "cancel_reason":
                        if (null == GvOrder.GetRowCellValue(e.RowHandle, "state_cd"))
                            break;
                        else
                        {
                            if (7 != KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "state_cd").ToString()))
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    // Paints the state icon and label. For rows in state 0 or 2 that are on
                    // standby, the standby flag's label and icon replace the state's own.
                    case "state_cd":
                        {
                            // 대기 (업무투명)
                            if (null == e.CellValue)
                                break;

                            // baecha_standby is read from the bound DataRow. A bool column's
                            // ToString gives "True", which is mapped to the standby flag value;
                            // any other text gives 0. If the column is missing, the indexer throws
                            // and the catch logs it.
                            int standbyFlag = (GvOrder.GetDataRow(e.RowHandle)["baecha_standby"].ToString() == "True" ? (int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY : 0);

                            int state_cd = KnUtil.parseInt32(e.CellValue.ToString());

                            string stateString = "";
                            Bitmap imgFile = null;

                            // The standby override applies only when the flag is set and state_cd
                            // is 0 or 2. Extra-flag helpers are called with second argument 0
                            // here, where the elapsed-time column passes 1.
                            if (0 < standbyFlag && (0 == state_cd || 2 == state_cd))
                            {
                                stateString = ObjOrder.getOrderExtraFlagString(standbyFlag);
                                imgFile = ObjOrder.getExtraFlagImage(standbyFlag, 0);
                            }
                            else
                            {
                                stateString = ObjOrder.getStateString(state_cd);
                                imgFile = ObjOrder.getStateImage(state_cd);
                            }

                            // This uses the same 2 px icon inset and a 4 px gap before the text as
                            // the order-type column.
                            int strWidth = 4;
                            if (imgFile != null)
                            {
                                strWidth = strWidth + imgFile.Width;

                                Point ptLogo = new Point
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgFile.Height) / 2)
                                };

                                e.Graphics.DrawImage(imgFile, ptLogo.X, ptLogo.Y, imgFile.Width, imgFile.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + strWidth, e.Bounds.Y, e.Bounds.Width - strWidth, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, stateString, rt);
                            e.Handled = true;
                            break;
                        }

                    // Classifies the order against the logged-in user's company. A match anywhere
                    // in the order company chain (levels 0 to 4, parent or own id) gives JASA. A
                    // match in the obtain company chain (levels 1 to 4 or own id) gives BEACH.
                    // Anything else gives TASA. The checks run in that order, so a company found
                    // in both chains is JASA.
                    case "order_company_type":
                        {
                            System.Data.DataRow row = GvOrder.GetDataRow(e.RowHandle);

                            if (null == row)
                                break;

                            // A full ObjOrder is built from the row so that the company id fields
                            // can be compared by name.
                            ObjOrder order = new ObjOrder();
                            order.setObj(row);

                            int myCompanyId = AppCore.Instance.getLoginUserCompanyID();
                            ObjOrder.ORDER_COMPNAY_TYPE compType = ObjOrder.ORDER_COMPNAY_TYPE.JASA;

                            if (myCompanyId == order.company_company_level_0_id ||
                                myCompanyId == order.company_company_level_1_id ||
                                myCompanyId == order.company_company_level_2_id ||
                                myCompanyId == order.company_company_level_3_id ||
                                myCompanyId == order.company_company_level_4_id ||
                                myCompanyId == order.company_company_parent_id ||
                                myCompanyId == order.company_id
                                )
                            {
                                compType = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                            }
                            else if (myCompanyId == order.obtain_company_level_1_id ||
                                    myCompanyId == order.obtain_company_level_2_id ||
                                    myCompanyId == order.obtain_company_level_3_id ||
                                    myCompanyId == order.obtain_company_level_4_id ||
                                    myCompanyId == order.obtain_company_id)
                            {
                                compType = ObjOrder.ORDER_COMPNAY_TYPE.BEACH;
                            }
                            else
                            {
                                compType = ObjOrder.ORDER_COMPNAY_TYPE.TASA;
                            }

                            string typeString = ObjOrder.getOrderCompanyTypeString(compType);

                            Bitmap imgFile = ObjOrder.getOrderCompanyTypeImage(compType);

                            // Writes the computed type back into the bound DataRow, so the stored
                            // value follows the viewing user's company. The comparison limits
                            // writes to rows where the stored value differs. A null cell throws
                            // here before the write, and the exception is logged.
                            if(KnUtil.parseInt32(e.CellValue.ToString()) != ((int)compType))
                                row["order_company_type"] = ((int)compType);

                            int strWidth = 4;
                            if (imgFile != null)
                            {
                                // This column leaves an extra 4 px after the icon: a 16 px icon
                                // puts the text at X+24 instead of X+20.
                                strWidth = strWidth + imgFile.Width + 4;

                                Point ptLogo = new Point();
                                ptLogo.X = e.Bounds.Location.X + 2;
                                ptLogo.Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgFile.Height) / 2);

                                e.Graphics.DrawImage(imgFile, ptLogo.X, ptLogo.Y, imgFile.Width, imgFile.Height);
                            }

                            Rectangle rt = new Rectangle(e.Bounds.X + strWidth, e.Bounds.Y, e.Bounds.Width - strWidth, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, typeString, rt);
                            e.Handled = true;
                            break;
                        }
                    // Text only. Puts dpt_locate_pre before the location name, and inserts one of
                    // two fixed labels into the prefix. The label chosen depends on whether
                    // locate_route_count is above zero.
                    case "dpt_locate_name":
                        {
                            string locateName = "";
                            string locatePre = "";
                            int routeCount = 0;

                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "locate_route_count"))
                                routeCount = KnUtil.parseInt32(GvOrder.GetRowCellValue(e.RowHandle, "locate_route_count").ToString());

                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "dpt_locate_name"))
                                locateName = GvOrder.GetRowCellValue(e.RowHandle, "dpt_locate_name").ToString();

                            if (null != GvOrder.GetRowCellValue(e.RowHandle, "dpt_locate_pre"))
                            {
                                locatePre = GvOrder.GetRowCellValue(e.RowHandle, "dpt_locate_pre").ToString();

                                if (locatePre != "")
                                {
                                    // The label goes right after the first "(" in the prefix, or
                                    // at index 0 if there is none. For example, a prefix "(X)"
                                    // with a zero route count becomes "(" followed by the second
                                    // label and then "X)".
                                    int bracketPos = locatePre.IndexOf("(");
                                    int insertPos = 0;
                                    if (0 <= bracketPos)
                                        insertPos = bracketPos + 1;

                                    if (0 < routeCount)
                                        locatePre = locatePre.Insert(insertPos, "연계,");
                                    else
                                        locatePre = locatePre.Insert(insertPos, "묶음,");
                                }
                            }

                            // An empty or null prefix leaves just the location name.
                            if (locatePre != "")
                                e.DisplayText = locatePre + locateName;
                            else
                                e.DisplayText = locateName;
                            break;
                        }
                    // Shows the fixed label only when all four checks pass: customer_cost is
                    // positive, order_type_cd is not 11, customer_pay_type_cd is 0, and bit 4096
                    // of driver_order_flag is set. Otherwise the cell is blanked.
                    case "driver_order_flag_cash_order_recv_driver_cash":
                        {
                            string pointText = "";
                            System.Data.DataRow row = GvOrder.GetDataRow(e.RowHandle);

                            if (null != row)
                            {
                                ObjOrder order = new ObjOrder();
                                order.setObj(row);

                                if (0 < order.customer_cost &&
                                    11 != order.order_type_cd &&
                                    0 == order.customer_pay_type_cd &&
                                    0 < (order.driver_order_flag & 4096))
                                {
                                    pointText = "적립금포인트";
                                }
                            }

                            e.DisplayText = pointText;
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. Anything done before the throw, such as the
                // selection lines, stays, and if e.Handled was never set the grid still paints the
                // default content.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Supplies display text per data-source row. Unlike the draw handler it receives the raw
        /// value in e.Value and never paints anything.
        /// </summary>
        private void GvOrder_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // A negative ListSourceRowIndex has no backing data row to format.
            if (e.ListSourceRowIndex < 0)
                return;

            if (!sender.GetType().Equals(typeof(DevExpress.XtraGrid.Views.Grid.GridView)))
                return;

            string fn = e.Column.FieldName;
            try
            {
                switch (fn)
                {
                    // Phone-number columns are reformatted by KnUtil.formatTelNumber. Null values
                    // keep the grid's text.
                    case "caller_id":
                    case "arv_person_tel_num":
                    case "driver_contact_num":
                    case "driver_device_num":
                        {
                            if (null != e.Value)
                                e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                            break;
                        }
                    // Money columns are parsed to int and then formatted by KnUtil.formatMoney.
                    case "shop_cost":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        {
                            if (null != e.Value)
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            break;
                        }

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
                            if (null == e.Value)
                                break;

                            // A value whose text is shorter than 8 characters is treated as
                            // DateTime.MinValue and shown as "-". Otherwise it is unboxed as
                            // DateTime and shown as 24-hour HH:mm, so 14:05:30 shows as "14:05". A
                            // non-DateTime value makes the cast throw, and that is logged.
                            DateTime fielVal = ((null == e.Value) || (8 > e.Value.ToString().Length)) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = (DateTime.MinValue == fielVal) ? "-" : fielVal.ToString("HH:mm");
                            break;
                        }
                    case "shop_request_time":
                        {
                            if (null == e.Value)
                                break;
                            // A request time of 0 minutes shows the fixed label. Any other value
                            // shows the number as stored.
                            e.DisplayText = (0 == KnUtil.parseInt32(e.Value.ToString())) ? "즉시" : e.Value.ToString();
                            break;
                        }
                    case "shop_cost_pay_type_cd":
                        {
                            if (null != e.Value)
                            {
                                int pay_type = KnUtil.parseInt32(e.Value.ToString());
                                // The numeric pay type is mapped to its name by
                                // ObjOrder.getShopCostPayType.
                                e.DisplayText = ObjOrder.getShopCostPayType(pay_type);
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            catch(Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Sets each row's background from its state. It uses the same standby override as the
        /// state_cd cell, so row colour and state icon agree.
        /// </summary>
        private void GvOrder_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (0 > e.RowHandle && !sender.GetType().Equals(typeof(DevExpress.XtraGrid.Views.Grid.GridView)))
                return;

            // GetDataRow gives null for handles with no bound DataRow, and such rows keep the
            // default style.
            DataRow row = GvOrder.GetDataRow(e.RowHandle);

            if (null == row)
                return;

            // Grids bound to tables without state_cd are left unstyled, which also avoids indexer
            // exceptions below.
            if (!row.Table.Columns.Contains("state_cd"))
                return;

            try
            {
                // 대기 (업무투명)
                Color bkColor;
                // Standby rows in state 0 or 2 take the standby flag's colour. All other rows take
                // the colour of their state code. Both helpers are called with true as the second
                // argument.
                if (row["baecha_standby"].ToString() == "True" && (row["state_cd"].ToString() == "0" || row["state_cd"].ToString() == "2"))
                    bkColor = ObjOrder.getExtraFlagColor((int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY, true);
                else if (row != null && row.Table.Columns.Contains("state_cd"))
                    bkColor = ObjOrder.getStateColor(KnUtil.parseInt32(row["state_cd"].ToString()), true);
                else
                    bkColor = Color.Empty;

                // Color.Empty from the helpers is turned into Transparent, so the row shows the
                // grid's own background.
                e.Appearance.BackColor = (bkColor != Color.Empty) ? bkColor : Color.Transparent;
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion
    }
}
