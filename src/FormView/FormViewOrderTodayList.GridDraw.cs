/*
 * Custom-draws the data cells of the order grid. For each cell it may outline the selected or
 * focused row, then switch on the column's field name to draw an icon plus text or to replace the
 * display text. Most cases read sibling columns of the same row (state, flags, dates, pay type) to
 * decide what to show. When a case sets e.Handled the grid skips its own drawing of that cell;
 * otherwise only e.DisplayText changes and the grid draws as usual. Any exception is logged and
 * the cell keeps whatever state it had reached.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Net.Json;

using Callalio.PcLibrary;
using Lanlabex.Utility;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// Handles the grid's CustomDrawCell event. It uses the gridView field directly for row
        /// lookups rather than the sender, so it only gives sensible results for that one view.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are group or other non-data rows, which have no order values to
            // read. The type check compares exact types, so a view of a derived type also returns
            // here without custom drawing.
            if (e.RowHandle < 0 || sender.GetType() != typeof (GridView))
            {
                return;
            }
            
            // Many cases call ToString() on cell values that may be null. A failure in any case is
            // caught below and logged, so one bad row cannot break painting of the whole grid.
            try
            {
                // Selected and focused rows get a thin outline. It is drawn on every cell of the
                // row, so the segments join into one band across the row.
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // The rectangle is widened 3px to the left and grows by 4px in width, so
                    // adjacent cells' segments overlap and leave no gaps between columns.
                    Rectangle rectangle = e.Bounds;
                    rectangle.X -= 3;
                    rectangle.Width += 4;
                    // The pen is created once, on first need, and kept in the field for every
                    // later call.
                    if (m_focus_pen == null)
                    {
                        m_focus_pen = new Pen(Brushes.DimGray, 1);
                    }
                    // Top line, one pixel above the cell. For a cell with Y 100 and Height 20, it
                    // is drawn at Y 99 and the bottom line at Y 120.
                    e.Graphics.DrawLine(m_focus_pen, new Point(rectangle.X, rectangle.Y - 1), new Point(rectangle.X + rectangle.Width, rectangle.Y - 1));
                    e.Graphics.DrawLine(m_focus_pen, new Point(rectangle.X, rectangle.Y + rectangle.Height), new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height));
                }

                // Every cell starts with black text. The elapsed_time case may override it with a
                // color returned by ObjOrder.
                e.Appearance.ForeColor = Color.Black;

                switch (e.Column.FieldName)
                {
                    // The order type code is shown as a short string. The image slot stays null
                    // here, so the text starts at the cell's left edge.
                    case "order_type_cd":
                        {
                            string _text = ObjOrder.getOrderTypeSimpleString(KnUtil.parseInt32(e.CellValue.ToString()));
                            Bitmap _image = null;
                            int _image_width = 0;

                            if (_image != null)
                            {
                                _image_width += 4 + _image.Width;

                                Point loc = new Point();
                                loc.X = e.Bounds.Location.X + 2;
                                loc.Y = e.Bounds.Location.Y + (e.Bounds.Height - _image.Height) / 2;
                                e.Graphics.DrawImage(_image, loc.X, loc.Y, _image.Width, _image.Height);
                            }

                            // The text rectangle starts after any image width and shrinks by the
                            // same amount, keeping the text inside the cell bounds.
                            Rectangle _rect = new Rectangle(e.Bounds.X + _image_width, e.Bounds.Y, e.Bounds.Width - _image_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _text, _rect);

                            e.Handled = true;
                        }
                        break;
                    // Draws an icon only when the row's extra_flag has the complete-sign request
                    // bit. The cell's own text is not drawn here and e.Handled is not set, so the
                    // grid still paints the cell afterwards.
                    case "extern_data_string":
                        {
                            int _image_width = 0;
                            Bitmap _external_data_image = null;
                                     int _extra_flag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "extra_flag").ToString()); // 추가플레그

                            // A bitwise test on the flag word. Any other combination of bits
                            // leaves the cell to default drawing.
                            if (0 < (_extra_flag & (int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_REQUEST_COMPLETE_SIGN))
                            {
                                _external_data_image = global::TelsaVan.CompanyUserPc.Properties.Resources.need_complete_sign_16x16;
                            }
                            else
                            {
                                break;
                            }

                            if (_external_data_image == null)
                            {
                                break;
                            }

                            // Image width plus a 2px gap. It is kept for symmetry with the other
                            // cases but is not used for any text placement in this case.
                            _image_width += (_external_data_image.Width + 2);

                            Point loc = new Point();
                            loc.X = e.Bounds.Location.X + 1;
                            // Vertically centers the icon. With a 20px row and a 16px icon, the
                            // offset is (20 - 16) / 2 = 2.
                            loc.Y = e.Bounds.Location.Y + (e.Bounds.Height - _external_data_image.Height) / 2;
                            e.Graphics.DrawImage(_external_data_image, loc.X, loc.Y, _external_data_image.Width, _external_data_image.Height);
                        }
                        break;
                    // Draws the order flag's icon (if ObjOrder has one for this value) and its
                    // label.
                    case "order_flag":
                        {
                            int _order_flag = KnUtil.parseInt32(e.CellValue.ToString());
                            string _text = ObjOrder.getOrderFlagString(_order_flag);
                            Bitmap _image = ObjOrder.getOrderFlagImage(_order_flag);
                            // Starts at 4, so the label keeps a 4px left padding even when there
                            // is no icon.
                            int _image_width = 4;

                            if (_image != null)
                            {
                                _image_width += _image.Width;
                                Point loc = new Point();
                                loc.X = e.Bounds.Location.X + 2;
                                loc.Y = e.Bounds.Location.Y + (e.Bounds.Height - _image.Height) / 2;
                                e.Graphics.DrawImage(_image, loc.X, loc.Y, _image.Width, _image.Height);
                            }

                            Rectangle _rect = new Rectangle(e.Bounds.X + _image_width, e.Bounds.Y, e.Bounds.Width - _image_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _text, _rect);

                            e.Handled = true;
                        }
                        break;
                    // Only orders with the fast-request bit in extra_flag get custom drawing here.
                    // Others break out and the grid draws the raw amount itself.
                    case "shop_cost_fast_amount":
                        {
                            int _extra_flag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                            if (0 >= (_extra_flag & (int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_REQUEST_FAST))
                            {
                                break;
                            }

                            int _state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            int _shop_pickup_fast_fee = KnUtil.parseInt32(e.CellValue.ToString());
                            int _image_width = 0;
                            Bitmap _external_data_image = null;

                            // The success image is chosen only when state_cd is 6 and the fast fee
                            // is positive. For example, state 6 with fee 3000 gives
                            // getExtraFlagFastSuccessImage(true); state 6 with fee 0, or state 4
                            // with any fee, gives the false variant.
                            if (6 == _state_cd && 0 < _shop_pickup_fast_fee)
                            {
                                _external_data_image = ObjOrder.getExtraFlagFastSuccessImage(true);
                            }
                            else
                            {
                                _external_data_image = ObjOrder.getExtraFlagFastSuccessImage(false);
                            }

                            if (_external_data_image != null)
                            {
                                _image_width += (_external_data_image.Width + 2);
                                Point loc = new Point();
                                loc.X = e.Bounds.Location.X + 1;
                                loc.Y = e.Bounds.Location.Y + (e.Bounds.Height - _external_data_image.Height) / 2;
                                e.Graphics.DrawImage(_external_data_image, loc.X, loc.Y, _external_data_image.Width, _external_data_image.Height);
                            }

                            Color draw_color = Color.Black;

                            Rectangle _rect = new Rectangle(e.Bounds.X + _image_width, e.Bounds.Y, e.Bounds.Width - _image_width, e.Bounds.Height);

                            e.Appearance.ForeColor = draw_color;                           
                            // The amount is drawn through KnUtil.formatMoney instead of the
                            // column's own format, to the right of the icon.
                            e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(_shop_pickup_fast_fee), _rect);

                            e.Handled = true;
                        }
                        break;
                    // Shows elapsed or running time depending on the order's state, with an
                    // optional status icon in front.
                    case "elapsed_time":
                        {
                            int state_cd        = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            DateTime date_2     = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            int shop_req_time   = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());
                            int order_state_flag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_flag").ToString());
                            // Reads one bit of state_flag through ObjOrder. When set, it takes
                            // precedence over the extra-flag icon below.
                            bool _is_driver_send_food_delay_event = ObjOrder.getStateFlag(ObjOrder.STATE_FLAG.ORDER_STATE_FLAG_DRIVER_SEND_FOOD_DELAY_EVENT, order_state_flag);
                            int _image_width = 0;
                            Bitmap _state_image = null;

                            // The delay icon needs state_cd of 2 or more. Without the delay bit,
                            // states 2 to 4 show the extra-flag icon (variant 1). Any other state
                            // gets no icon.
                            if (_is_driver_send_food_delay_event == true && 2 <= state_cd)
                            {
                                _state_image = ObjOrder.getStateFlagImage(order_state_flag);
                            }
                            else if ((2 <= state_cd && state_cd < 5))
                            {
                                _state_image = ObjOrder.getExtraFlagImage(KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "extra_flag").ToString()), 1);
                            }

                            if (_state_image != null)
                            {
                                _image_width += (_state_image.Width + 2);
                                Point loc = new Point();
                                loc.X = e.Bounds.Location.X + 1;
                                loc.Y = e.Bounds.Location.Y + (e.Bounds.Height - _state_image.Height) / 2;
                                e.Graphics.DrawImage(_state_image, loc.X, loc.Y, _state_image.Width, _state_image.Height);
                            }


                            // States 2 to 5 show time elapsed since date_2 against the shop's
                            // requested time. ObjOrder also returns, through ref, the color to
                            // use; tms is returned but not used here.
                            if ( 2 == state_cd
                               || 3 == state_cd
                               || 4 == state_cd
                               || 5 == state_cd)
                            {
                                Color text_color = Color.Black;
                                int tms = 0;
                                string _text = ObjOrder.getOrderElapsedString(date_2, shop_req_time, DateTime.Now, ref text_color, ref tms);
                                Rectangle _rect = new Rectangle(e.Bounds.X + _image_width, e.Bounds.Y, e.Bounds.Width - _image_width, e.Bounds.Height);
                                e.Appearance.ForeColor = text_color;
                                e.Appearance.DrawString(e.Cache, _text, _rect);
                                e.Handled = true;
                            }
                            else if (6 == state_cd)
                            {
                                DateTime date_6 = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "date_6").ToString());
                                Color text_color = Color.Black;
                                string _text = ObjOrder.getOrderRunningTimeString(date_2, date_6);
                                Rectangle _rect = new Rectangle(e.Bounds.X + _image_width, e.Bounds.Y, e.Bounds.Width - _image_width, e.Bounds.Height);
                                e.Appearance.ForeColor = text_color;
                                e.Appearance.DrawString(e.Cache, _text, _rect);
                                e.Handled = true;
                            }
                            else
                            {
                                // Any other state blanks the text and leaves drawing to the grid,
                                // so no elapsed value appears.
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // When the row has a stored pay type, the label is built from both the
                    // original pay type and the current one. Those differ once payment handling
                    // has changed it, as the existing comment below describes.
                    case "customer_pay_type_cd":
                        if (null == gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd")) // 결제구분
                        {
                            e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                        }
                        else
                        {
                            // 주문최초생성시 결제구분과 결제완료여신차감 이후의 결제구분
                            int _original_customer_pay_type_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                            int _customer_pay_type_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());

                            e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(_original_customer_pay_type_cd, _customer_pay_type_cd);
                        }
                        break;
                    // The payment step label only applies to credit orders. Other pay types show
                    // blank, and a row with no pay type keeps its default text.
                    case "customer_pay_step":
                        if ( null != gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") )
                        {
                            int _customer_pay_type_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            if ((int)ObjOrder.CUST_PAY_TYPE.CREDIT == _customer_pay_type_cd)
                            {
                                // The step value maps to one of three fixed labels. Any other step
                                // value gives a blank cell.
                                if (null != e.CellValue)
                                {
                                    int _customer_pay_step = KnUtil.parseInt32(e.CellValue.ToString());
                                    if ((int)ObjOrder.CUST_PAY_STEP.CREDIT_ORDER_PAY_COMPLETED == _customer_pay_step)
                                    {
                                        e.DisplayText = "전체완료";
                                    }
                                    else if ((int)ObjOrder.CUST_PAY_STEP.CREDIT_ORDER_FOOD_COST_IN_PROGRESS == _customer_pay_step)
                                    {
                                        e.DisplayText = "부분완료";
                                    }
                                    else if ((int)ObjOrder.CUST_PAY_STEP.CREDIT_ORDER_PAY_BEFORE == _customer_pay_step)
                                    {
                                        e.DisplayText = "결제대기";
                                    }
                                    else
                                    {
                                        e.DisplayText = "";
                                    }
                                }
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // A null memo becomes an empty string rather than the grid's default null
                    // text.
                    case "customer_pay_step_memo":
                        {
                            e.DisplayText = (null != e.CellValue) ? e.CellValue.ToString() : "";
                        }
                        break;
                    // date_0 to date_9 each hold the time the order reached that state number.
                    // Dates for states the order has not reached yet show "-".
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
                        if (gridView.GetRowCellValue(e.RowHandle, "state_cd") != null)
                        {
                            int state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            // Substring(5) drops the "date_" prefix, leaving the digit. With
                            // state_cd 2, date_3 gives 3 > 2 and shows "-", while date_2 keeps its
                            // value.
                            int cellIndex = KnUtil.parseInt32(e.Column.FieldName.Substring(5));
                            if (cellIndex > state_cd)
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;
                    // The cancel columns are blanked for every state other than 7, so they show
                    // text only for orders in that state. A row with no state_cd keeps the default
                    // text.
                    case "cancel_user_login_id":
                    case "cancel_reason":
                        if (gridView.GetRowCellValue(e.RowHandle, "state_cd") != null)
                        {
                            int state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            if (state_cd != 7)
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    // Draws the state as an icon plus label. The standby extra flag replaces the
                    // normal state label for states 0 and 2.
                    case "state_cd":
                        {
                            if (e.CellValue == null)
                            {
                                break;
                            }

                            // baecha_standby is compared as the string "True", so the column must
                            // convert to exactly that text for the flag to be set. The flag value
                            // comes from the enum, not from the row's extra_flag column.
                            int extra_flag = (gridView.GetDataRow(e.RowHandle)["baecha_standby"].ToString() == "True") ? (int)ObjOrder.EXTRA_FLAG.EXTRA_FLAG_BAECHA_STANDBY : 0; // 추가플레그
                            int state_cd = KnUtil.parseInt32(e.CellValue.ToString());
                            string _comment = "";
                            Bitmap _state_image = null;

                            if (extra_flag > 0 && (0 == state_cd || 2 == state_cd))
                            {
                                _comment = ObjOrder.getOrderExtraFlagString(extra_flag);
                                _state_image = ObjOrder.getExtraFlagImage(extra_flag, 0);
                            }
                            else
                            {
                                _comment = ObjOrder.getStateString(state_cd);
                                _state_image = ObjOrder.getStateImage(state_cd);
                            }

                            // Starts at 4 for a 4px text padding. Unlike order_company_type, no
                            // extra gap is added after the image.
                            int _image_width = 4;

                            if (_state_image != null)
                            {
                                _image_width += _state_image.Width;

                                Point loc = new Point();
                                loc.X = e.Bounds.Location.X + 2;
                                loc.Y = e.Bounds.Location.Y + (e.Bounds.Height - _state_image.Height) / 2;
                                e.Graphics.DrawImage(_state_image, loc.X, loc.Y, _state_image.Width, _state_image.Height);
                            }

                            Rectangle _rect = new Rectangle(e.Bounds.X + _image_width, e.Bounds.Y, e.Bounds.Width - _image_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _comment, _rect);
                            e.Handled = true;
                        }
                        break;
                    // Works out how the logged-in user's company relates to the order, shows the
                    // matching label and icon, and stores the result back into the row.
                    case "order_company_type":
                        {
                            DataRow _item = gridView.GetDataRow(e.RowHandle);
                            if (_item == null)
                            {
                                break;
                            }

                            // The whole DataRow is loaded into an ObjOrder so the company
                            // hierarchy ids can be read as fields.
                            ObjOrder _order_item = new ObjOrder();
                            _order_item.setObj(_item);
                            int _user_company_id = AppCore.Instance.getLoginUserCompanyID();

                            ObjOrder.ORDER_COMPNAY_TYPE order_type = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                            // Order of the checks matters. A match anywhere in the order company
                            // chain or its parent gives JASA first, even if the same id also
                            // appears in the obtain chain. A match only in the obtain chain gives
                            // BEACH. No match gives TASA.
                            if (_user_company_id == _order_item.company_company_level_0_id ||
                                _user_company_id == _order_item.company_company_level_1_id ||
                                _user_company_id == _order_item.company_company_level_2_id ||
                                _user_company_id == _order_item.company_company_level_3_id ||
                                _user_company_id == _order_item.company_company_level_4_id ||
                                _user_company_id == _order_item.company_company_parent_id ||
                                _user_company_id == _order_item.company_id)
                            {
                                order_type = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                            }
                            else if (_user_company_id == _order_item.obtain_company_level_1_id ||
                                     _user_company_id == _order_item.obtain_company_level_2_id ||
                                     _user_company_id == _order_item.obtain_company_level_3_id ||
                                     _user_company_id == _order_item.obtain_company_level_4_id ||
                                     _user_company_id == _order_item.obtain_company_id)
                            {
                                order_type = ObjOrder.ORDER_COMPNAY_TYPE.BEACH;
                            }
                            else
                            {
                                order_type = ObjOrder.ORDER_COMPNAY_TYPE.TASA;
                            }

                            string _text = ObjOrder.getOrderCompanyTypeString(order_type);
                            Bitmap _image = ObjOrder.getOrderCompanyTypeImage(order_type);

                            // Writes the computed type into the DataRow only when it differs from
                            // the stored value. This keeps the column's data in step with what is
                            // drawn and avoids a write on every repaint.
                            if (KnUtil.parseInt32(e.CellValue.ToString()) != (int)order_type)
                            {
                                _item["order_company_type"] = (int)order_type;
                            }

                            int _image_width = 4;
                            if (_image != null)
                            {
                                // The image width gets an extra 4px gap after the icon, on top of
                                // the starting 4px padding.
                                _image_width += _image.Width + 4;

                                Point loc = new Point();
                                loc.X = e.Bounds.Location.X + 2;
                                loc.Y = e.Bounds.Location.Y + (e.Bounds.Height - _image.Height) / 2;
                                e.Graphics.DrawImage(_image, loc.X, loc.Y, _image.Width, _image.Height);
                            }

                            Rectangle _rect = new Rectangle(e.Bounds.X + _image_width, e.Bounds.Y, e.Bounds.Width - _image_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _text, _rect);
                            e.Handled = true;
                        }
                        break;
                    // Builds the departure text by prefixing dpt_locate_name with dpt_locate_pre.
                    // When a prefix exists, one of two fixed labels is inserted into it.
                    case "dpt_locate_name":
                        {
                            string _locate_name = "";
                            string _pre_locate = "";
                            int _route_count = 0;
                            if (null != gridView.GetRowCellValue(e.RowHandle, "locate_route_count"))
                            {
                                _route_count = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "locate_route_count").ToString());
                            }
                            if (null != gridView.GetRowCellValue(e.RowHandle, "dpt_locate_name"))
                            {
                                _locate_name = gridView.GetRowCellValue(e.RowHandle, "dpt_locate_name").ToString();
                            }
                            if (null != gridView.GetRowCellValue(e.RowHandle, "dpt_locate_pre"))
                            {
                                _pre_locate = gridView.GetRowCellValue(e.RowHandle, "dpt_locate_pre").ToString();
                                if (_pre_locate != "")
                                {
                                    // The label goes right after the first "(" if there is one,
                                    // otherwise at the start. For "A(B)", idx is 1, so insertion
                                    // is at 2, giving "A(" + label + "B)".
                                    int idx = _pre_locate.IndexOf("(");
                                    int plus_i = 0;
                                    if (0 <= idx)
                                    {
                                        plus_i = idx + 1;
                                    }
                                    // A positive locate_route_count selects the first label; zero
                                    // or a missing count selects the second.
                                    if (0 < _route_count)
                                        _pre_locate = _pre_locate.Insert(plus_i, "연계,");
                                    else
                                        _pre_locate = _pre_locate.Insert(plus_i, "묶음,");
                                }
                            }
                            if (_pre_locate != "")
                            {                                
                                e.DisplayText = _pre_locate + _locate_name; 
                            }
                            else
                            {
                                e.DisplayText = _locate_name;
                            }
                        }
                        break;
                    // Shows a fixed label only for orders with a positive customer cost, that are
                    // not returns, that are paid by the customer, and whose driver_order_flag has
                    // the include-point bit. All other rows show blank.
                    case "driver_order_flag_cash_order_recv_driver_cash":
                        {
                            string _income = "";

                            DataRow _drow = gridView.GetDataRow(e.RowHandle);
                            if (_drow != null)
                            {
                                ObjOrder _info = new ObjOrder();
                                _info.setObj(_drow);
                                if (0 < _info.customer_cost && 
                                    (int)ObjOrder.ORDER_TYPE.RETURN != _info.order_type_cd &&
                                    (int)ObjOrder.CUST_PAY_TYPE.CUSTOMER == _info.customer_pay_type_cd &&
                                    0 < (_info.driver_order_flag & (int)ObjOrder.DRIVER_ORDER_FLAG.DRIVER_ORDER_FLAG_INCLUDE_POINT))
                                {
                                    _income = "적립금포인트";
                                }
                            }

                            e.DisplayText = _income;
                        }
                        break;
                }
            }
            catch(Exception xcp)
            {
                // Only the message is logged. The cell keeps whatever drawing and text had been
                // applied before the exception.
                KnLog.writeLog(xcp.Message);
            }
        }       
    }
}
