/*
 * Handles the filter reset, Excel export and close actions of the today's-order list form, all
 * working on the shared gridView and gridControl. clearFilterControl empties the search boxes,
 * resets the two combo boxes, and clears column filters and then the whole filter string.
 * clearFilterControlCompanySelector clears only the company_id filter. ExportToExcel first checks
 * the logged-in user's export authority, then asks for a target path. It writes the grid as a
 * data-aware .xlsx file, rewriting chosen data cells through a CustomizeCell handler, and then
 * opens the written file.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Lanlabex.Utility;


using TelsaVan.CompanyUserPc.Object;                 // TelsaVan 의 object
using System.Diagnostics;

using System.Media;


namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// Puts every search input and grid filter back to its unfiltered state. Errors are caught
        /// and passed to detectException rather than thrown to the caller.
        /// </summary>
        public void clearFilterControl()
        {
            try
            {
                // The steps run in order inside one try block, so an exception at any step skips
                // all later resets and goes straight to detectException.
                ctr_tbx_search_all.EditValue = "";

                // Clears the grid's find panel text, which is a separate filter from the
                // per-column filters cleared below.
                gridView.FindFilterText = "";
                // Key "-1" is the combo entry this form treats as its default for the pay type
                // selector; the third argument is passed as true by both combo resets here.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_customer_pay_type, "-1", true);
                // This column is null-checked because the column indexer returns null when no
                // column has that field name, and calling ClearFilter on it would throw.
                if (gridView.Columns["customer_pay_type_cd"] != null)
                    gridView.Columns["customer_pay_type_cd"].ClearFilter();
                // Resets the search option combo to key "0" and empties the matching text box, so
                // the search type and search text go back together.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);     // 검색 옵션
                ctr_tbx_search_text.EditValue = "";
                // These four columns are cleared without a null check, so they are expected to
                // exist in the grid; a missing one would throw and end the reset early.
                gridView.Columns["caller_id"].ClearFilter();
                gridView.Columns["company_name"].ClearFilter();
                gridView.Columns["shop_name"].ClearFilter();
                gridView.Columns["driver_name"].ClearFilter();
                if (gridView.Columns["driver_contact_num"] != null)
                    gridView.Columns["driver_contact_num"].ClearFilter();
                if (gridView.Columns["driver_device_num"] != null)
                    gridView.Columns["driver_device_num"].ClearFilter();
                if (gridView.Columns["reg_user_login_id"] != null)
                    gridView.Columns["reg_user_login_id"].ClearFilter();

				// Setting the whole filter expression to empty runs last, so it also removes any
				// column filter not named in the list above.
				gridView.ActiveFilterString = "";
            }
            catch (Exception e)
            {
                AppMain.AppCore.detectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// Clears only the company_id column filter, leaving the search text and other column
        /// filters untouched.
        /// </summary>
        public void clearFilterControlCompanySelector()
        {
            try
            {
                gridView.Columns["company_id"].ClearFilter();
            }
            catch (Exception e)
            {
                AppMain.AppCore.detectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// Export button handler; all work, including the authority check, is done in
        /// ExportToExcel.
        /// </summary>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
			ExportToExcel();
        }

        /// <summary>
        /// Writes the visible grid to a user-chosen .xlsx file, reformatting many data cells for
        /// the spreadsheet, and then opens the file.
        /// </summary>
        private void ExportToExcel()
        {
            // Users without the ORDER_EXCEL_EXPORT authority get no dialog and no message; the
            // method just returns.
            if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT) == false)
                return;

			saveFileDialog.Title = "엑셀 저장";
			saveFileDialog.DefaultExt = "xlsx";
			saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

			// Only an OK result continues; cancelling the dialog does nothing.
			if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				string fileName = saveFileDialog.FileName;
				if(fileName != "")
				{
					try
					{
						// Turns off print auto-width so exported columns are not squeezed to fit a
						// page width.
						gridView.OptionsPrint.AutoWidth = false;

                        // A new options object is built on each export, so the CustomizeCell
                        // handler below is attached exactly once per export.
                        DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
						// Data-aware export writes cell values and formats rather than a picture
						// of the grid, which is what lets the handler below replace values and set
						// number and date formats.
						options.ExportType = DevExpress.Export.ExportType.DataAware;

						options.CustomizeCell += new DevExpress.Export.CustomizeCellEventHandler((args) =>
						{
							// Only cells in the data area are rewritten; headers and other sheet
							// areas keep the grid's default output.
							if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
							{
								String colFieldName = args.ColumnFieldName;

								// Phone-number columns are passed through KnUtil.formatTelNumber.
								// A null cell is not marked Handled, so it keeps the default
								// export.
								if (colFieldName == "caller_id"
                                    || colFieldName == "arv_person_tel_num"
                                    || colFieldName == "driver_contact_num"
                                    || colFieldName == "driver_device_num")
								{

									if (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                                    {
										args.Value = KnUtil.formatTelNumber(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
										args.Handled = true;
									}
								}
								else if (colFieldName == "shop_cost"
                                         || colFieldName == "shop_cost_tax_amount"
                                         || colFieldName == "shop_cost_fast_amount"
                                         || colFieldName == "shop_cost_company_support_amount"
                                         || colFieldName == "driver_order_fee"
                                         || colFieldName == "customer_cost"
                                         )
								{
                                    // Money columns are parsed to int, with a null cell counted as
                                    // 0. The "c0" format shows currency with no decimals, so 12500
                                    // is written as a number and shown with the culture's currency
                                    // symbol and no fraction.
                                    int iValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                                        args.Value = iValue;
                                        args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        args.Formatting.FormatString = "c0";

                                    args.Handled = true;
								}
								else if (colFieldName == "date_0" || colFieldName == "date_1" || colFieldName == "date_2" || colFieldName == "date_3" || colFieldName == "date_4"
								  || colFieldName == "date_5" || colFieldName == "date_6" || colFieldName == "date_7" || colFieldName == "date_8" || colFieldName == "date_9")
								{
									object iValue = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);

									args.Value = iValue;
									args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
									args.Formatting.FormatString = "HH:mm";
									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
									args.Handled = true;
								}
								else if (colFieldName == "shop_request_time")
                                {
									// A request time of 0, including a null cell parsed as "0", is
									// written as a fixed text label; any other value is written as
									// the cell's own text.
									int iValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                                    if(iValue == 0)
                                    {
										args.Value = "즉시";
                                    }
                                    else
                                    {
										args.Value = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString();
									}
									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
									args.Handled = true;
								}
								else if(colFieldName == "shop_cost_pay_type_cd")
								{
									// The numeric pay type code is replaced by the text that
									// ObjOrder.getShopCostPayType returns for it.
									int iValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
									args.Value = ObjOrder.getShopCostPayType(iValue);
											  	
									args.Handled = true;
								}
								else if(colFieldName == "order_type_cd")
								{
									// The order type and the order flag below follow the same
									// pattern: parse the code, null as 0, and write ObjOrder's
									// text for it, centered.
									int iValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
									args.Value = ObjOrder.getOrderTypeString(iValue);
									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;

									args.Handled = true;
								}
								else if(colFieldName == "order_flag")
								{
									int iValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
									args.Value = ObjOrder.getOrderFlagString(iValue);
									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;

									args.Handled = true;
								}
								else if(colFieldName == "elapsed_time")
								{
									int state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "state_cd") != null ? gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0");
									int shop_request_time = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "shop_request_time") != null ? gridView.GetRowCellValue(args.RowHandle, "shop_request_time").ToString() : "0");
									// date_2 is converted with ToString() without a null check,
									// unlike the other reads in this handler.
									DateTime reg_date = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "date_2").ToString());

									// For state codes 2 to 5, elapsed time is measured from date_2
									// to the current clock. The color and condition outputs are
									// filled by the call but are not used in the export.
									if (2 == state_cd || 3 == state_cd || 4 == state_cd || 5 == state_cd)
									{
										Color color = Color.Black;
										int iCondition = 0;
										args.Value = ObjOrder.getOrderElapsedString(reg_date, shop_request_time, DateTime.Now, ref color, ref iCondition);
									}
									else if (6 == state_cd)
									{
										DateTime delivery_complete_date = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "date_6").ToString());

										args.Value = ObjOrder.getOrderRunningTimeString(reg_date, delivery_complete_date);
									}
									else
									{
										args.Value = "";
									}

									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;

									args.Handled = true;
								}
								else if(colFieldName == "driver_order_flag_cash_order_recv_driver_cash")
								{
									// Any positive value writes a fixed text label; 0 or a null
									// cell writes an empty string.
									int iValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

									if (0 < iValue)
									{
										args.Value = "적립금포인트";
									}
									else
									{
										args.Value = "";
									}
                                       
									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;

									args.Handled = true;
								}
								else if(colFieldName == "customer_pay_type_cd")
								{
									int iValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                                    // The pay type text depends on both the current code and
                                    // original_customer_pay_type_cd, each defaulting to 0 when
                                    // null.
                                    int original_type = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd") != null ? gridView.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd").ToString() : "0");

                                    args.Value = ObjOrder.getCustPayTypeStringWithOriginal(original_type, iValue);
									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;

									args.Handled = true;
								}
								else if(colFieldName == "customer_pay_step")
								{
									// The pay step is shown only when the row's
									// customer_pay_type_cd is 1. Steps 2, 1 and 0 map to three
									// fixed labels; any other step, or any other pay type, exports
									// as empty.
									int iValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "customer_pay_type_cd") != null ? gridView.GetRowCellValue(args.RowHandle, "customer_pay_type_cd").ToString() : "0");

									if(iValue == 1)
                                    {
                                        int customer_pay_step = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                                        if (customer_pay_step == 2)
                                        {
                                            args.Value = "전체완료";
                                        }
                                        else if (customer_pay_step == 1)
                                        {
                                            args.Value = "부분완료";
                                        }
                                        else if (customer_pay_step == 0)
                                        {
                                            args.Value = "결제대기";
                                        }
                                        else
                                        {
                                            args.Value = "";
                                        }
                                    }
                                    else
                                    {
                                        args.Value = "";
                                    }

									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;

									args.Handled = true;
								}
								else if(colFieldName == "customer_pay_step_memo")
								{
									// Writes the memo as plain text, with null turned into an
									// empty string.
									args.Value = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "";
									args.Handled = true;
								}
								else if(colFieldName == "cancel_user_login_id" 
                                        || colFieldName == "cancel_reason")
								{
									// The cancel user and cancel reason are exported only for rows
									// whose state_cd is 7; other rows get empty cells even if the
									// grid holds a value.
									int state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "state_cd") != null ? gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0");
									if(state_cd == 7)
                                    {
										args.Value = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "";
									}
									else
                                    {
										args.Value = "";
									}

									args.Handled = true;
 								}
								else if(colFieldName == "state_cd")
								{
									// When baecha_standby is positive and state_cd is 0 or 2, the
									// standby flag text replaces the normal state text. Example:
									// standby 1 and state 2 gives getOrderExtraFlagString(1),
									// while standby 1 and state 3 gives getStateString(3).
									int baecha_standby = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "baecha_standby") != null ? gridView.GetRowCellValue(args.RowHandle, "baecha_standby").ToString() : "0");
									int state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

									if(baecha_standby > 0
                                       && (state_cd == 0 || state_cd == 2))
                                    {
										args.Value = ObjOrder.getOrderExtraFlagString(baecha_standby);
									}
									else
									{
										args.Value = ObjOrder.getStateString(state_cd);
									}

									args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
									args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
									args.Handled = true;
                                }
                                else if (colFieldName == "dpt_locate_name")
                                {
                                    // Builds the departure text from three row cells:
                                    // locate_route_count, dpt_locate_name and dpt_locate_pre. A
                                    // missing cell leaves its default of 0 or "".
                                    string locate_pre = "";
                                    string locate_name = "";
                                    int route_count = 0;

                                    if (gridView.GetRowCellValue(args.RowHandle, "locate_route_count") != null)
                                    {
                                        route_count = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "locate_route_count").ToString());
                                    }

                                    if (gridView.GetRowCellValue(args.RowHandle, "dpt_locate_name") != null)
                                    {
                                        locate_name = gridView.GetRowCellValue(args.RowHandle, "dpt_locate_name").ToString();
                                    }
                                    
                                    if (gridView.GetRowCellValue(args.RowHandle, "dpt_locate_pre") != null)
                                    {
                                        locate_pre = gridView.GetRowCellValue(args.RowHandle, "dpt_locate_pre").ToString();
                                        if (locate_pre != "")
                                        {
                                            // A label plus a comma is inserted right after the
                                            // first "(" in the prefix, or at position 0 when there
                                            // is no "(". Example: prefix "(A)" has index 0, so
                                            // indexAdd is 1 and the result is "(" + label + ",A)".
                                            int index = locate_pre.IndexOf("(");

                                            int indexAdd = 0;
                                            if (0 <= index)
                                            {
                                                indexAdd = index + 1;
                                            }
                                                
                                            
                                            // A positive route count chooses the first label and
                                            // zero chooses the second; an empty prefix gets
                                            // neither.
                                            if (0 < route_count)
                                            {
                                                locate_pre = locate_pre.Insert(indexAdd, "연계" + ",");
                                            }
                                            else
                                            {
                                                locate_pre = locate_pre.Insert(indexAdd, "묶음" + ",");
                                            }
                                        }
                                    }

                                    // The result is the prefix followed directly by the name, with
                                    // no separator. Example: "(label,A)" with "B" gives
                                    // "(label,A)B"; with no prefix it is just "B".
                                    if (locate_pre != "")
                                    {
                                        args.Value = locate_pre + locate_name;
                                    }
                                    else
                                    {
                                        args.Value = locate_name;
                                    }

                                    args.Handled = true;
                                }
							}
						});

                        // The export applies the grid's current filter and column layout, and
                        // calls the handler above for each cell.
                        gridControl.ExportToXlsx(fileName, options);

						// Opens the saved file with the program associated with .xlsx. A failure
						// here is caught by the same handler as a failed export.
						Process.Start(fileName);
					}
					catch (Exception ex)
					{
						// Any exception from exporting or opening is shown to the user in an error
						// message box instead of being rethrown.
						KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}

		}

        /// <summary>
        /// Closes this form.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
