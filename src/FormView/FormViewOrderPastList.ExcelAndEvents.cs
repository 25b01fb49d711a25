/*
 * Exports the order grid of this form to an .xlsx file and handles the form's keyboard, button,
 * display and sort events. The export first checks an authority and asks for a path. A
 * CustomizeCell callback then rewrites chosen cells so that codes, phone numbers, money and times
 * appear as readable values, and the finished file is opened. The on-screen grid uses a parallel
 * CustomColumnDisplayText handler keyed by the same column names, so a column renamed in one
 * switch must be renamed in the other to keep the screen and the file consistent. Enter in the
 * search boxes runs the filter steps in a fixed order, and the order number column sorts by its
 * numeric order id.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Diagnostics;
using System.Net.Json;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;


using Lanlabex.Utility;

using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : TelsaVan.CompanyUserPc.FormView.FormViewBase
    {
        #region [ Method ]

        /// <summary>
        /// Writes the grid to a workbook the user chooses and then opens it. A user without the
        /// export authority gets no dialog and no message. A cancelled dialog or an empty path also
        /// ends quietly, while any failure during export or opening is shown in an error box.
        /// </summary>
        private void ExportToExcel()
        {
            // The authority is read from the logged-in user object held by the application core,
            // so the check applies to whoever is logged in when the export starts.
            if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT)) return;

            saveFileDialog.Title = "엑셀 저장";
            // With DefaultExt and the single filter, a name typed without an extension is saved as
            // .xlsx, which matches the format the exporter writes.
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFilePath = saveFileDialog.FileName;

                if ("" != strFilePath)
                {
                    try
                    {
                        // Turning AutoWidth off lets each column keep its own width in the sheet
                        // rather than being fitted to a page width. The setting stays on the grid
                        // view after the export returns.
                        gridView.OptionsPrint.AutoWidth = false;

                        XlsxExportOptionsEx OptionsEx = new XlsxExportOptionsEx();
                        // DataAware export writes cell values rather than a picture of the grid,
                        // and it raises CustomizeCell for each cell so the switch below can
                        // replace values and formats.
                        OptionsEx.ExportType = DevExpress.Export.ExportType.DataAware;
                        // The callback acts only in the data area, so headers and other sheet
                        // areas pass through unchanged. Any case that sets Handled to true makes
                        // the exporter use the altered Value and Formatting, and unlisted columns
                        // keep their raw grid value. Values are re-read with GetRowCellValue on
                        // the row handle, which lets a case consult other columns of the same row,
                        // such as state_cd.
                        OptionsEx.CustomizeCell += new DevExpress.Export.CustomizeCellEventHandler(delegate (DevExpress.Export.CustomizeCellEventArgs args) {
                            switch (args.AreaType)
                            {
                                case DevExpress.Export.SheetAreaType.DataArea:
                                    {
                                        switch (args.ColumnFieldName)
                                        {
                                            // Phone-type columns are written as text formatted by
                                            // formatTelNumber. A null cell is left unhandled, so
                                            // the exporter writes it as it would by default.
                                            case "caller_id":
                                            case "arv_person_tel_num":
                                            case "driver_contact_num":
                                            case "driver_device_num":
                                                    {
                                                        if (null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName))
                                                        {
                                                            args.Value = KnUtil.formatTelNumber(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                                            args.Handled = true;
                                                        }
                                                    }
                                                    break;

                                            // Money columns are parsed to Int32, with null read as
                                            // "0", and written as numbers in a currency format
                                            // with no decimals, so Excel can still sum them. For
                                            // example, a stored "15000" becomes the number 15000
                                            // shown as currency. shop_cost_fast_amount is
                                            // formatted here but not in the on-screen handler.
                                            case "shop_cost":
                                            case "shop_cost_tax_amount":
                                            case "shop_cost_company_support_amount":
                                            case "driver_order_fee":
                                            case "customer_cost":
                                            case "shop_cost_fast_amount":
                                                    {
                                                        int iValue = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                        args.Value = iValue;
                                                        args.Formatting.FormatType = FormatType.Numeric;
                                                        args.Formatting.FormatString = "c0";
                                                        args.Handled = true;
                                                    }
                                                    break;

                                            // The ten time-stamp columns keep their full value and
                                            // are only displayed as hours and minutes, centred.
                                            // The screen shows "-" for short or missing values,
                                            // but here the value goes to the file as it stands.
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
                                                    object objValue = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);

                                                    args.Value = objValue;
                                                    args.Formatting.FormatType = FormatType.DateTime;
                                                    args.Formatting.FormatString = "HH:mm";
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                                break;
                                            
                                            case "shop_request_time":
                                                {
                                                    // A request time that parses to 0, including a null
                                                    // cell read as "0", is written as "즉시". Any other
                                                    // value is written as its own text.
                                                    args.Value = (0 == KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0") ? "즉시" : gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "shop_cost_pay_type_cd":
                                                {
                                                    int iPayType = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                    // The pay type code is turned into its label by the
                                                    // same ObjOrder.getShopCostPayType lookup the screen
                                                    // uses, so the file and the grid show the same text.
                                                    args.Value = Object.ObjOrder.getShopCostPayType(iPayType);
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "display_index":
                                                {
                                                    // Row numbers count down from the row count: with
                                                    // 100 rows, row handle 0 is written as "100" and
                                                    // handle 99 as "1". Because the number comes from
                                                    // the row handle, it follows the order of the rows
                                                    // in the view rather than any stored value.
                                                    args.Value = (gridView.RowCount - args.RowHandle).ToString();
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "order_type_cd":
                                                {
                                                    // The order type code is mapped to text by an
                                                    // ObjOrder lookup and centred; a null cell is looked
                                                    // up as code 0.
                                                    int iOriginalOrderType = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                    args.Value = Object.ObjOrder.getOrderTypeString(iOriginalOrderType);
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "order_flag":
                                                {
                                                    // The order flag is handled the same way as the
                                                    // order type: a null cell is parsed as 0, and the
                                                    // code is mapped through getOrderFlagString and
                                                    // centred.
                                                    int iOrderFlag = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                    args.Value = Object.ObjOrder.getOrderFlagString(iOrderFlag);
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "elapsed_time":
                                                {
                                                    // Running time is written only when state_cd equals
                                                    // the constant 6. In that case the interval from
                                                    // date_2 to date_6 goes to
                                                    // getOrderRunningTimeString; every other state gets
                                                    // an empty cell.
                                                    const int iComplete = 6;
                                                    int iState = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, "state_cd") ? gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0");
                                                    if (iComplete == iState)
                                                    {
                                                        System.DateTime dtStart = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "date_2").ToString());
                                                        System.DateTime dtEnd = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "date_6").ToString());
                                                        args.Value = Object.ObjOrder.getOrderRunningTimeString(dtStart, dtEnd);
                                                    }
                                                    else
                                                    {
                                                        args.Value = "";
                                                    }
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "driver_order_flag_cash_order_recv_driver_cash":
                                                {
                                                    // A positive value yields the fixed label. Zero, a
                                                    // negative value or null (parsed as 0) yields an
                                                    // empty cell.
                                                    int iDriverPayIoType = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                    if (0 < iDriverPayIoType)
                                                        args.Value = "적립금포인트";
                                                    else
                                                        args.Value = "";
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "customer_pay_type_cd":
                                                {
                                                    int iCustPayType = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                    // The current pay type is passed together with
                                                    // original_customer_pay_type_cd, so the label can
                                                    // reflect both codes. Each code defaults to 0 when
                                                    // its cell is null.
                                                    int iOriginalCustPayType = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd") ? gridView.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd").ToString() : "0");
                                                    args.Value = Object.ObjOrder.getCustPayTypeStringWithOriginal(iOriginalCustPayType, iCustPayType);
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "customer_pay_step":
                                                {
                                                    // 고객요금지불여부
                                                    int iCustPayType = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, "customer_pay_type_cd") ? gridView.GetRowCellValue(args.RowHandle, "customer_pay_type_cd").ToString() : "0");
                                                    if(iCustPayType == 1)
                                                    {
                                                        // 고객요금지불단계
                                                        int iCustPayStep = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                                                        // A step label is produced only under pay type 1.
                                                        // Steps 2, 1 and 0 map to three fixed labels, and
                                                        // any other step gives an empty cell, as does any
                                                        // other pay type.
                                                        if (2 == iCustPayStep)
                                                        {
                                                            args.Value = "전체완료";
                                                        }
                                                        else if (1 == iCustPayStep)
                                                        {
                                                            args.Value = "부분완료";
                                                        }
                                                        else if (0 == iCustPayStep)
                                                        {
                                                            args.Value = "결제대기";
                                                        }
                                                        else
                                                            args.Value = "";

                                                    }
                                                    else
                                                        args.Value = "";

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "customer_pay_step_memo":
                                                {
                                                    // A null memo becomes an empty string instead of
                                                    // being left to the exporter's default handling.
                                                    args.Value = (null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "");
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "cancel_user_login_id":
                                            case "cancel_reason":
                                                {
                                                    int iState = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, "state_cd") ? gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0");
                                                    // The cancelling user and the reason are exported
                                                    // only for rows whose state_cd is 7. For any other
                                                    // state both cells are blank, even if the row holds
                                                    // data in them.
                                                    if (7 != iState)
                                                    {
                                                        args.Value = "";
                                                    }
                                                    else
                                                    {
                                                        args.Value = (null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "");
                                                    }
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "state_cd":
                                                {
                                                    int iState = KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                    // The state code is mapped through getStateString
                                                    // and centred; a null cell is looked up as state 0.
                                                    args.Value = Object.ObjOrder.getStateString(iState);
                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                                break;

                                            case "dpt_locate_name":
                                                {
                                                    // The departure cell joins an optional tagged prefix
                                                    // from dpt_locate_pre with dpt_locate_name. A null
                                                    // or empty prefix leaves just the name.
                                                    string strDptLocate = "";
                                                    string strComp = "";
                                                    int iCompCount = 0;   // 연계 검색 오더수

                                                    if (null != gridView.GetRowCellValue(args.RowHandle, "locate_route_count"))
                                                    {
                                                        // A positive locate_route_count chooses the "연계,"
                                                        // tag below; zero or a missing count chooses "묶음,".
                                                        iCompCount = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "locate_route_count").ToString());
                                                    }

                                                    if (null != gridView.GetRowCellValue(args.RowHandle, "dpt_locate_name"))
                                                    {
                                                        strDptLocate = gridView.GetRowCellValue(args.RowHandle, "dpt_locate_name").ToString();
                                                    }
                                                    if (null != gridView.GetRowCellValue(args.RowHandle, "dpt_locate_pre"))
                                                    {
                                                        strComp = gridView.GetRowCellValue(args.RowHandle, "dpt_locate_pre").ToString();
                                                        if (!string.IsNullOrEmpty(strComp))
                                                        {
                                                            // The tag goes just after the first "(" of the
                                                            // prefix, or at its start if the prefix has none.
                                                            // For example, the prefix "P(x)" with a count of 2
                                                            // becomes "P(연계,x)", and the prefix "Q" with a count
                                                            // of 0 becomes "묶음,Q".
                                                            int iParen = strComp.IndexOf("(");
                                                            int iInsert = 0;
                                                            if (0 <= iParen)
                                                                iInsert = iParen + 1;

                                                            if (0 < iCompCount)
                                                                strComp = strComp.Insert(iInsert, "연계,");
                                                            else
                                                                strComp = strComp.Insert(iInsert, "묶음,");
                                                        }
                                                    }

                                                    if (!string.IsNullOrEmpty(strComp))
                                                    {
                                                        // The tagged prefix is placed directly before the
                                                        // name, without a separator.
                                                        args.Value = strComp + strDptLocate;
                                                    }
                                                    else
                                                    {
                                                        args.Value = strDptLocate;
                                                    }
                                                    args.Handled = true;
                                                }
                                                break;
                                        }
                                    }
                                    break;
                            }
                        }
                        );

                        // The whole grid control is exported with these options. The callback runs
                        // during this call, so it reads the view's rows as they stand at that
                        // moment.
                        gridControl.ExportToXlsx(strFilePath, OptionsEx);

                        // Opening the saved file with its associated application happens inside
                        // the try block, so a failure to launch is reported in the same message
                        // box as a failed save.
                        System.Diagnostics.Process.Start(strFilePath);
                    }
                    catch (Exception exp)
                    {
                        KnDevexpressFunc.showMessage(exp.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        #endregion

        #region [ Event Method ]

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closing the form ends any filter or search state held by it.
            this.Close();
        }

        private void ctr_tbx_sel_company_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                // Enter in the company box acts as a click on the search button and runs whatever
                // that button's handler does.
                ctr_btn_search.PerformClick();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                // The four filter setters run in this order: state, type, flag, then
                // setFilterControl. The search text box uses the same sequence, so Enter in either
                // box gives the same result.
                setFilterState();
                setFilterType();
                setFilterFlag();
                setFilterControl();
            }
        }

        private void ctr_cbx_search_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                // Enter in the search type box moves focus to the all-field search box instead of
                // filtering, so a second Enter there applies the filters.
                ctr_tbx_search_all.Focus();
            }
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                setFilterState();
                setFilterType();
                setFilterFlag();
                setFilterControl();
            }
        }

        private void ctr_btn_clear_Click(object sender, EventArgs e)
        {
            // Clearing goes through clearFilterControl; no filter setter is run here.
            clearFilterControl();
        }

        /// <summary>
        /// Formats cells for the screen with rules that mirror the export callback, but it changes
        /// only DisplayText. Sorting, filtering and the export therefore still see the underlying
        /// values. Exceptions are logged rather than shown, so a value that cannot be formatted
        /// keeps its default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // All formatting is skipped when no row is focused, unless the event comes from an
            // object whose type is exactly GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;
            try
            {
                    switch (e.Column.FieldName)
                    {
                        case "caller_id":
                        case "arv_person_tel_num":
                        case "driver_contact_num":
                        case "driver_device_num":
                            {
                                if (null != e.Value)
                                {
                                    // A null value leaves the grid's default text in place.
                                    e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                                }
                            }
                            break;

                        case "shop_cost":
                        case "shop_cost_tax_amount":
                        case "shop_cost_company_support_amount":
                        case "driver_order_fee":
                        case "customer_cost":
                                {
                                    if (null != e.Value)
                                    {
                                        // The value is parsed to Int32 and passed to formatMoney.
                                        // Unlike the export, a null cell is left with its default
                                        // text rather than shown as zero.
                                        e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                                    }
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
                                    if (null != e.Value)
                                    {
                                        // A value whose text is shorter than eight characters is
                                        // treated as DateTime.MinValue and shown as "-". Anything
                                        // else is cast to DateTime and shown as hours and minutes,
                                        // so this case relies on the column holding DateTime
                                        // values.
                                        System.DateTime KValue = (null == e.Value || 8 > e.Value.ToString().Length ? System.DateTime.MinValue : (System.DateTime)e.Value);
                                        e.DisplayText = (System.DateTime.MinValue == KValue ? "-" : KValue.ToString("HH:mm"));
                                    }
                                }
                                break;

                        case "shop_request_time":
                                        {
                                            if (null != e.Value)
                                            {
                                                // As in the export, a value parsing to 0 shows "즉시",
                                                // and other values show their own text.
                                                e.DisplayText = (0 == KnUtil.parseInt32(e.Value.ToString()) ? "즉시" : e.Value.ToString());
                                            }
                                        }
                                        break;
                                
                        case "shop_cost_pay_type_cd":
                                        {
                                            if (null != e.Value)
                                            {
                                                int iPayType = KnUtil.parseInt32(e.Value.ToString());
                                                // The same pay type lookup as the export is used
                                                // here, so the screen and the file agree.
                                                e.DisplayText = Object.ObjOrder.getShopCostPayType(iPayType);
                                            }
                                        }
                                        break;
                    }
            }
            catch (Exception exp)
            {
                Callalio.PcLibrary.KnLog.writeLog(exp.Message);
            }
        }

        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only order_num gets custom ordering; other columns keep the grid's default
            // comparison. Rows are ordered by their numeric order_id, so ids 9 and 10 sort as 9
            // then 10 however the order_num values themselves would compare.
            if (e.Column.FieldName == "order_num")
            {
                // Each row object must be a DataRowView. Its order_id field is read as a string
                // through getDataRowString and parsed to Int64.
                long lorder_id1 = KnUtil.parseInt64(Lanlabex.Utility.KnUtil.getDataRowString( ((DataRowView)e.RowObject1).Row, "order_id"));
                long lorder_id2 = KnUtil.parseInt64(Lanlabex.Utility.KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "order_id"));
                // Comparer.Default compares the two long values and returns a negative, zero or
                // positive result. Handled tells the grid to use this result instead of its own
                // comparison.
                e.Result = Comparer.Default.Compare(lorder_id1, lorder_id2);
                e.Handled = true;
            }
        }

        #endregion
    }
}
