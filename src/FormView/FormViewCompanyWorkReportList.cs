/*
 * Shows per-company work statistics in the left grid and, for the focused company row, that
 * company's orders in the right grid. Both grids are filled from stored procedures over the date
 * range picked in the top panel. A search by button or F5 runs the company query for the company
 * chosen in the combo. The state toggles and the free-text box then narrow the company grid
 * through column and find filters, which must be re-applied after each query. Display-text and
 * paint handlers turn codes into text, icons and colours, and the Excel export recreates that
 * formatting cell by cell for the order grid.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Callalio.PcLibrary;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraPrinting;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCompanyWorkReportList : FormViewBase
    {
        /// <summary>
        /// Choices offered by the export prompt. Each member's numeric value (REPORT 0, DETAIL 1 by
        /// default enum numbering) becomes a combo item key as a string and is parsed back after
        /// the prompt closes.
        /// </summary>
        private enum GRID_VIEW_TYPE
        {
            REPORT,
            DETAIL,
        }

        /// <summary>
        /// Which company states the company grid shows; setFilterState turns each set flag into one
        /// state_cd value (running 1, stop 2, ready 0). Only running starts true, so the first
        /// search made with the button shows just state_cd 1 rows.
        /// </summary>
        private bool m_is_show_company_state_running = true;
        private bool m_is_show_company_state_stop = false;
        private bool m_is_show_company_state_ready = false;

        /// <summary>
        /// Kept equal to isCheckStateAll() after every toggle. When true, setFilterState clears the
        /// state_cd filter instead of listing all three values.
        /// </summary>
        private bool m_is_show_company_state_all = false;

        /// <summary>
        /// Pen for the outline drawn around the selected or focused order row. It is created on
        /// first use in gridView_detail_CustomDrawCell and reused for every later cell paint.
        /// </summary>
        private Pen m_focus_pen = null;

        /// <summary>
        /// InitializeComponent must run before the init calls because they all reach designer
        /// controls. initMenuPanel runs before initView, so the setFilterState inside it finds no
        /// state_cd column yet and returns without filtering. The state filter first takes effect
        /// on a button search or a toggle click.
        /// </summary>
        public FormViewCompanyWorkReportList()
        {
            base.setBaseFormData(null, VIEW_TYPE.COMPANY_WORK_REPORT_LIST);
            InitializeComponent();
            initLocalVariable();
            initMenuPanel();

            initPopupMenu();
            initView();
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// 키보드를 이용하여 실행되는 명령을 걸러내기 위해서
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts are handled only when the base form did not consume the key. If base
            // returns true, this method returns true without looking at F5, F11 or F12.
            if(!base.ProcessCmdKey(ref msg, keyData))
            {
                switch(keyData)
                {
                    case Keys.F5:
                        {
                            // F5 only re-runs the query; unlike the search button, it does not
                            // call setViewFilter or setFilterState afterwards.
                            searchViewData();
                        }
                        return true;

                    case Keys.F11:
                        {
                            // Same path as the export button, including its authority check.
                            ExportToExcel();
                        }
                        return true;

                    case Keys.F12:
                        {
                            Close();
                        }
                        return true;
                }
                
                // Returning false lets every other key continue through normal processing.
                return false;
            }
            else
            {
                return true;
            }
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// The user picks which grid to save, then a file name. The company grid goes out as shown
        /// on screen. The order grid goes out data-aware, with a CustomizeCell handler that
        /// recreates its on-screen text. After a successful export the file is opened, and any
        /// exception from exporting or opening is shown in a message box.
        /// </summary>
        private void ExportToExcel()
        {
            // Without the excel-export authority the call returns silently. initMenuPanel also
            // hides the button, but F11 still reaches this method, so this check is what stops the
            // keyboard path.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
                return;

            GRID_VIEW_TYPE eGridViewType = GRID_VIEW_TYPE.REPORT;

            XtraInputBoxArgs inputArgs = new XtraInputBoxArgs();
            inputArgs.Caption = "엑셀저장 선택";
            inputArgs.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요!";
            inputArgs.DefaultButtonIndex = 0;

            // Initialize a ComboBoxEdit instance.
            DevExpress.XtraEditors.ComboBoxEdit comboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            // The text cannot be typed, so unless the prompt is cancelled it returns one of the
            // two items added below; index 0 is preselected.
            comboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Assign custom values.
            KnDevexpressFunc.ComboBoxAddItem(comboBox, ((uint)GRID_VIEW_TYPE.REPORT).ToString(), "☜ 통계화면");
            // Keys are enum values as strings; for example DETAIL gives "1", which is parsed back
            // into GRID_VIEW_TYPE once the prompt returns.
            KnDevexpressFunc.ComboBoxAddItem(comboBox, ((uint)GRID_VIEW_TYPE.DETAIL).ToString(), "☞ 상세화면");
            comboBox.SelectedIndex = 0;

            // Pass the combobox instance to the XtraInputBoxArgs.Editor property.
            inputArgs.Editor = comboBox;

            // Display an Input Box.
            object result = null;
            result = XtraInputBox.Show(inputArgs);
            // XtraInputBox.Show returns null when the prompt is dismissed without confirming, and
            // that ends the export before any file dialog appears.
            if (result == null)
                return;

            // The result is the chosen combo item. Its m_key string is parsed to an int and cast
            // to the enum, so "0" becomes REPORT and "1" becomes DETAIL.
            eGridViewType = (GRID_VIEW_TYPE)KnUtil.parseInt32(((KnDevexpressFunc.KnDevExpressComboItem)result).m_key);

             saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

             if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName;
                // An empty file name stops the export without any message.
                if (filename != "")
                {
                    try
                    {
                        switch(eGridViewType)
                        {
                            case GRID_VIEW_TYPE.REPORT:
                                // With AutoWidth off, the file keeps the grid's own column widths
                                // instead of squeezing columns into one page width.
                                gridView_company.OptionsPrint.AutoWidth = false;
                                // WYSIWYG export with TextExportMode.Text writes each cell's
                                // display text as text. The sums formatted by
                                // gridView_company_CustomColumnDisplayText therefore land in the
                                // sheet as strings rather than numbers.
                                gridView_company.ExportToXlsx(filename, new XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG, TextExportMode = TextExportMode.Text });
                                // Opens the saved file with the program the system associates with
                                // .xlsx files.
                                System.Diagnostics.Process.Start(filename);
                                break;

                            case GRID_VIEW_TYPE.DETAIL:
                                gridView_detail.OptionsPrint.AutoWidth = false;

                                // Data-aware export writes raw cell values, so the CustomizeCell
                                // handler below supplies, column by column, the text or number
                                // format the order grid shows on screen.
                                XlsxExportOptionsEx detailOptions = new XlsxExportOptionsEx
                                {
                                    ExportType = DevExpress.Export.ExportType.DataAware,
                                };

                                detailOptions.CustomizeCell += (DevExpress.Export.CustomizeCellEventArgs args) =>
                                        {
                                            // Only data-area cells are rewritten; headers and
                                            // other areas keep the export's default output.
                                            if (DevExpress.Export.SheetAreaType.DataArea == args.AreaType)
                                            {
                                                switch (args.ColumnFieldName)
                                                {
                                                    // 전화번호
                                                    case "caller_id":
                                                    case "arv_person_tel_num":
                                                    case "driver_contact_num":
                                                    case "driver_device_num":
                                                        {
                                                            // A null phone value is left to the default export;
                                                            // otherwise it goes through KnUtil.formatTelNumber,
                                                            // just as in
                                                            // gridView_detail_CustomColumnDisplayText.
                                                            if (gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                                                            {
                                                                args.Value = KnUtil.formatTelNumber(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                                                args.Handled = true;
                                                            }
                                                        }
                                                        break;

                                                    case "shop_cost":
                                                    case "shop_cost_tax_amount":
                                                    case "shop_cost_company_support_amount":
                                                    case "shop_cost_fast_amount":
                                                    case "driver_order_fee":
                                                    case "customer_cost":
                                                        {
                                                            // A null amount becomes "0" before parsing, so empty
                                                            // amounts export as 0. The value is stored as a
                                                            // number with format "c0", a currency format with no
                                                            // decimals, so the sheet can still calculate with
                                                            // it.
                                                            int iValue = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                            args.Value = iValue;
                                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                                            args.Formatting.FormatString = "c0";
                                                            args.Handled = true;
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
                                                            // The raw value is kept, so the sheet holds a real
                                                            // date-time that is shown as HH:mm and centred.
                                                            var objValue = gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                                            args.Value = objValue;
                                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                                                            args.Formatting.FormatString = "HH:mm";
                                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "shop_request_time":
                                                        {
                                                            // A null value or one that parses to 0 exports as
                                                            // 즉시, and any other value exports as its own text. A
                                                            // null cell always takes the first branch, so
                                                            // ToString is never called on null here.
                                                            args.Value = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0") == 0 ? "즉시" : (gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "shop_cost_pay_type_cd":
                                                        {
                                                            // The pay type code is replaced by
                                                            // ObjOrder.getShopCostPayType text; a missing value
                                                            // is treated as code 0.
                                                            int iShopCostPayTypeCd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                            args.Value = ObjOrder.getShopCostPayType(iShopCostPayTypeCd);
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "display_index":
                                                        {
                                                            // Numbers rows downward from RowCount; for example,
                                                            // with 20 rows, handle 0 exports 20 and handle 19
                                                            // exports 1.
                                                            args.Value = (gridView_detail.RowCount - args.RowHandle).ToString();
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "order_type_cd":
                                                        {
                                                            // Order type and order flag codes export as the text
                                                            // ObjOrder returns for them, without the icons drawn
                                                            // on screen; a missing code counts as 0.
                                                            int iOrderTypeCd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                            args.Value = ObjOrder.getOrderTypeString(iOrderTypeCd);
                                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                            args.Handled = true;
                                                        }

                                                        break;

                                                    case "order_flag":
                                                        {

                                                            int iOrderFlag = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                            args.Value = ObjOrder.getOrderFlagString(iOrderFlag);
                                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "elapsed_time":
                                                        {
                                                            // Elapsed text is computed only for state_cd 1
                                                            // through 5, from date_2, the shop request time and
                                                            // the current clock, so the exported value depends
                                                            // on when the file is written. All other states
                                                            // export an empty cell. The colour and index out
                                                            // arguments are required by the call but discarded
                                                            // here.
                                                            int iOrderStateCd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, "state_cd") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0");
                                                            int iShopRequestTime = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, "shop_request_time") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "shop_request_time").ToString() : "0");
                                                            DateTime dt = KnUtil.parseDateTime(gridView_detail.GetRowCellValue(args.RowHandle, "date_2").ToString());
                                                            if (1 == iOrderStateCd || 2 == iOrderStateCd || 3 == iOrderStateCd || 4 == iOrderStateCd || 5 == iOrderStateCd)
                                                            {
                                                                Color color = Color.Black;
                                                                int index = 0;
                                                                args.Value = ObjOrder.getOrderElapsedString(dt, iShopRequestTime, DateTime.Now, ref color, ref index);
                                                            }
                                                            else
                                                            {
                                                                args.Value = "";
                                                            }
                                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "customer_pay_type_cd":
                                                        {
                                                            // Both the original and the current payment type
                                                            // codes are read because
                                                            // getCustPayTypeStringWithOriginal builds its text
                                                            // from the pair; a missing code counts as 0.
                                                            int iOriginalCustomerPayTypeCd = KnUtil.parseInt32(
                                                                                                        gridView_detail.GetRowCellValue(
                                                                                                            args.RowHandle, "original_customer_pay_type_cd") != null ? gridView_detail.GetRowCellValue(
                                                                                                            args.RowHandle, "original_customer_pay_type_cd").ToString() : "0");
                                                            int iCustomerPayTypeCd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                            args.Value = ObjOrder.getCustPayTypeStringWithOriginal(iOriginalCustomerPayTypeCd, iCustomerPayTypeCd);
                                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "customer_pay_step":
                                                        {
                                                            // Step text applies only when customer_pay_type_cd
                                                            // is 1. Steps 2, 1 and 0 map to three fixed labels
                                                            // and any other step to an empty cell. Every other
                                                            // payment type exports empty. This matches the
                                                            // customer_pay_step branch of
                                                            // gridView_detail_CustomDrawCell.
                                                            int customer_pay_type_cd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, "customer_pay_type_cd") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "customer_pay_type_cd").ToString() : "0");
                                                            int customer_pay_step = 0;
                                                            if (1 == customer_pay_type_cd)
                                                            {
                                                                customer_pay_step = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                                if (2 == customer_pay_step)
                                                                {
                                                                    args.Value = "전체완료";
                                                                }
                                                                else if (1 == customer_pay_step)
                                                                {
                                                                    args.Value = "부분완료";
                                                                }
                                                                else if (0 == customer_pay_step)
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
                                                        break;

                                                    case "customer_pay_step_memo":
                                                        {
                                                            args.Value = gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "";
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "cancel_user_login_id":
                                                    case "cancel_reason":
                                                        {
                                                            // Cancel user and reason are exported only for rows
                                                            // whose state_cd is 7. All other rows, including
                                                            // those with no state value, get an empty cell.
                                                            if (KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, "state_cd") != null ? gridView_detail.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0") != 7)
                                                                args.Value = "";
                                                            else
                                                                args.Value = gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "";
                                                            args.Handled = true;
                                                        }
                                                        break;

                                                    case "state_cd":
                                                        {
                                                            // State codes export as ObjOrder.getStateString
                                                            // text, with a missing code treated as 0.
                                                            int iState = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                                            args.Value = ObjOrder.getStateString(iState);
                                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                            args.Handled = true;
                                                        }
                                                        break;
                                                }
                                            }

                                        };

                                // The CustomizeCell handler runs during this call and reads live
                                // values from gridView_detail by row handle, so the grid must stay
                                // bound until the export returns.
                                gridView_detail.ExportToXlsx(filename, detailOptions);
                                System.Diagnostics.Process.Start(filename);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures while writing or opening the file are reported to the user
                        // instead of being thrown.
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void initPopupMenu()
        {
            try
            {
                ArrayList list_popup_menu_item = new ArrayList();
                list_popup_menu_item.Clear();

                KnDevexpressFunc.setPopupmenuItems(popupMenu, list_popup_menu_item);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void initLocalVariable()
        {
        }

        /// <summary>
        /// Sets the top panel's starting state: export button visibility by authority, the toggles
        /// from the fields (only running checked), both dates to yesterday, and the company combo
        /// to the login company, so a search can run at once.
        /// </summary>
        public void initMenuPanel()
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
                ctr_btn_export_excel.Visible = false;

            // setCheckState with no sender writes every toggle's Checked and glyph skinning. Its
            // trailing setFilterState returns early because initView has not yet created the
            // state_cd column.
            setCheckState();

            ctr_check_company_running.Checked = m_is_show_company_state_running;
            ctr_check_company_stop.Checked = m_is_show_company_state_stop;
            ctr_check_company_ready.Checked = m_is_show_company_state_ready;
            ctr_check_company_state_all.Checked = m_is_show_company_state_all;

            // From and to default to the same day, so the first query covers one day. The designer
            // turns AllowNullInput off, so these editors keep a value for KnUtil.getIntDateYMD.
            ctr_dte_from.EditValue = DateTime.Today.AddDays(-1);
            ctr_dte_to.EditValue = DateTime.Today.AddDays(-1);

            // Preselecting the login company lets the check in searchViewData pass on the first
            // search, as long as that company's id is positive.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
        }

        /// <summary>
        /// Builds the columns, footers, group summaries, sorting and grouping of both grids in
        /// code. The company grid's optional columns depend on the login company's level and an
        /// extend flag. The order grid's column set depends on the report-detail authority.
        /// Summaries look columns up by field name, so each optional column must be added under the
        /// same condition as its summaries.
        /// </summary>
        public void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_company, Font);

            KnDevexpressFunc.gridviewColumnClearAll(gridView_company);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far);

            // A company level of 0 or below adds the parent-company name column; the same test at
            // the end of the company setup groups rows by it.
            if (0 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
                KnDevexpressFunc.gridviewColumnAdd(gridView_company, "본사명", "company_lev_1_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default);

            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "대리점ID", "company_id", 1, false, DevExpress.Utils.HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "대리점명", "company_name", 100, true, DevExpress.Utils.HorzAlignment.Default);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "대리점번호", "company_num", 100, true, DevExpress.Utils.HorzAlignment.Center);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "상태", "state_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);

            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "자사콜 완료건수", "done_count", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "자사콜 자라이더 완료건수", "driver_done_count", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "타사콜 자라이더 완료건수", "share_order_driver_done_count", 80, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "자라이더 완료건수합", "driver_done_count_sum", 80, true, DevExpress.Utils.HorzAlignment.Far);

            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "배달요금 합계", "sum_shop_cost", 120, true, DevExpress.Utils.HorzAlignment.Far);
            // The fast-amount column is added when bit 32 of my_level_1_company_config_extend_flag
            // is set or the login company is level 0. The identical test guards its footer sum and
            // group summary below, because GroupSummary.Add takes Columns[...], which is null for
            // a column that was never added.
            if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32)
                    || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                KnDevexpressFunc.gridviewColumnAdd(gridView_company, "긴급배송 합계", "sum_shop_cost_fast_amount", 120, true, DevExpress.Utils.HorzAlignment.Far);
            }
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "부가세 합계", "sum_shop_cost_tax", 120, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "라이더수수료 합계", "sum_driver_order_fee", 120, true, DevExpress.Utils.HorzAlignment.Far);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "발주 프로그램사용료 합계", "sum_company_prog_fee_amt_to_parent", 120, true, DevExpress.Utils.HorzAlignment.Far);

            // Existing sorting is cleared so that only the sort orders set at the end of this
            // setup apply.
            gridView_company.ClearSorting();
            // Footer totals give grand sums below the grid. Always-visible group footers give
            // per-parent-company subtotals when the grid is grouped.
            gridView_company.OptionsView.ShowFooter = true;
            gridView_company.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "done_count", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "driver_done_count", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "share_order_driver_done_count", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "driver_done_count_sum", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_cost", SummaryItemType.Sum, "{0:#,##0}");
            if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32)
    || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_cost_fast_amount", SummaryItemType.Sum, "{0:#,##0}");
            }
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_cost_tax", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_driver_order_fee", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_company_prog_fee_amt_to_parent", SummaryItemType.Sum, "{0:#,##0}");

            // Group summaries are bound to the same columns as the footer sums, so each
            // parent-company group shows its own totals under those columns.
            gridView_company.GroupSummary.Add(SummaryItemType.Sum, "done_count", gridView_company.Columns["done_count"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(SummaryItemType.Sum, "driver_done_count", gridView_company.Columns["driver_done_count"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(SummaryItemType.Sum, "share_order_driver_done_count", gridView_company.Columns["share_order_driver_done_count"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(SummaryItemType.Sum, "driver_done_count_sum", gridView_company.Columns["driver_done_count_sum"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(SummaryItemType.Sum, "sum_shop_cost", gridView_company.Columns["sum_shop_cost"], "{0:#,##0}");
            if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32)
    || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                gridView_company.GroupSummary.Add(SummaryItemType.Sum, "sum_shop_cost_fast_amount", gridView_company.Columns["sum_shop_cost_fast_amount"], "{0:#,##0}");
            }
            gridView_company.GroupSummary.Add(SummaryItemType.Sum, "sum_shop_cost_tax", gridView_company.Columns["sum_shop_cost_tax"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(SummaryItemType.Sum, "sum_driver_order_fee", gridView_company.Columns["sum_driver_order_fee"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(SummaryItemType.Sum, "sum_company_prog_fee_amt_to_parent", gridView_company.Columns["sum_company_prog_fee_amt_to_parent"], "{0:#,##0}");

            // Company id and then company name are sorted ascending; the null checks cover columns
            // missing from the view.
            if (gridView_company.Columns["company_id"] != null)
                gridView_company.Columns["company_id"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            if (gridView_company.Columns["company_name"] != null)
                gridView_company.Columns["company_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // Grouping by parent company happens only when that column was added, that is, for
            // logins at level 0 or below. searchViewData expands these groups after each load.
            if (0 >= AppCore.Instance.getLoginCompanyObj().company_level_cd && gridView_company.Columns["company_lev_1_company_name"] != null)
                gridView_company.Columns["company_lev_1_company_name"].Group();

            /////// Detail Grid Create

            var gridEstimate = gridView_detail;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_detail, Font);

            // Selections
            gridView_detail.OptionsSelection.MultiSelect = false;
            // The built-in selection and focus colours are made transparent and the focus
            // rectangle is turned off, because gridView_detail_CustomDrawCell draws its own lines
            // and bold text for the focused or selected row instead.
            gridView_detail.OptionsView.ShowIndicator = false;
            gridView_detail.OptionsSelection.EnableAppearanceHideSelection = true;
            gridView_detail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView_detail.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView_detail.Appearance.SelectedRow.BackColor = Color.Transparent;
            gridView_detail.Appearance.FocusedRow.BackColor = Color.Transparent;
            gridView_detail.OptionsNavigation.AutoFocusNewRow = false;
            gridView_detail.OptionsNavigation.AutoMoveRowFocus = false;
            gridView_detail.FocusRectStyle = DrawFocusRectStyle.None;


            // The footer shows the money sums added below, and the always-visible group footers
            // show per-business-date subtotals.
            gridView_detail.OptionsView.ShowFooter = true;
            gridView_detail.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            // Column Add
            if (gridEstimate != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridView_detail);

                // Users with the report-detail authority get the full order column set. Everyone
                // else gets only the index, date, order number, amount and payment-type columns.
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_REPORT_DETAIL_LIST))
                {
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "업무일자", "order_biz_date", 100, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 구분", "order_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 연계", "order_flag", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "대리점ID", "company_id", 80, false, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "발주대리점", "company_name", 120, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "수주대리점", "driver_company_name", 120, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "전화번호", "caller_id", 120, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "가맹점", "shop_name", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요청", "shop_request_time", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "출발지명", "dpt_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "출발지주소", "dpt_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지명", "arv_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "도착지 전화", "arv_person_tel_num", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "등록자명", "reg_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near);

                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더 닉네임", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더전화", "driver_contact_num", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "단말기번호", "driver_device_num", 100, true, DevExpress.Utils.HorzAlignment.Near);

                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지불", "shop_cost_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32)
                        || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                    {
                        KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "긴급배송", "shop_cost_fast_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    }
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far);

                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제결과", "customer_pay_step", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "승인번호", "customer_pay_step_memo", 200, true, DevExpress.Utils.HorzAlignment.Near);

                    // Ten time columns, date_0 to date_9, are headed by ObjOrder.getStateString
                    // for codes 0 to 9. CustomDrawCell shows "-" in each column whose index is
                    // above the row's state_cd.
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(0), "date_0", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(1), "date_1", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(2), "date_2", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(3), "date_3", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(4), "date_4", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(5), "date_5", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(6), "date_6", 50, true, DevExpress.Utils.HorzAlignment.Center);

                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(7), "date_7", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(8), "date_8", 50, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, ObjOrder.getStateString(9), "date_9", 50, true, DevExpress.Utils.HorzAlignment.Center);

                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "취소자명", "cancel_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "취소사유", "cancel_reason", 200, true, DevExpress.Utils.HorzAlignment.Near);
                }
                else
                {
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "업무일자", "order_biz_date", 100, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center);

                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지불", "shop_cost_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);

                    if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32)
                        || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                    {
                        KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "긴급배송", "shop_cost_fast_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    }
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far);

                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center);
                }

                // order_num gets custom sort mode and descending order. The rows are then grouped
                // by order_biz_date, with the groups sorted in descending order.
                gridView_detail.ClearSorting();
                if (gridView_detail.Columns["order_num"] != null)
                {
                    gridView_detail.Columns["order_num"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    gridView_detail.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
                if (gridView_detail.Columns["order_biz_date"] != null)
                {
                    gridView_detail.Columns["order_biz_date"].Group();
                    gridView_detail.Columns["order_biz_date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                // Footer and group sums cover the money columns; the fast-amount sums carry the
                // same condition as that column.
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost", SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_company_support_amount", SummaryItemType.Sum, "{0:#,##0}");
                if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32)
                    || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_fast_amount", SummaryItemType.Sum, "{0:#,##0}");
                }
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "driver_order_fee", SummaryItemType.Sum, "{0:#,##0}");

                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "customer_cost", SummaryItemType.Sum, "{0:#,##0}");

                gridView_detail.GroupSummary.Add(SummaryItemType.Sum, "shop_cost", gridView_detail.Columns["shop_cost"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(SummaryItemType.Sum, "shop_cost_tax_amount", gridView_detail.Columns["shop_cost_tax_amount"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(SummaryItemType.Sum, "shop_cost_company_support_amount", gridView_detail.Columns["shop_cost_company_support_amount"], "{0:#,##0}");

                if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32)
                    || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    gridView_detail.GroupSummary.Add(SummaryItemType.Sum, "shop_cost_fast_amount", gridView_detail.Columns["shop_cost_fast_amount"], "{0:#,##0}");
                }
                gridView_detail.GroupSummary.Add(SummaryItemType.Sum, "driver_order_fee", gridView_detail.Columns["driver_order_fee"], "{0:#,##0}");

                gridView_detail.GroupSummary.Add(SummaryItemType.Sum, "customer_cost", gridView_detail.Columns["customer_cost"], "{0:#,##0}");
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Detail List Grid Control

        /// <summary>
        /// Turns stored order values into display text: phone numbers are formatted, amounts go
        /// through formatMoney, time columns show HH:mm, a request time of 0 shows 즉시 and pay type
        /// codes become text. Null values keep the default text. Any exception is logged, so one
        /// bad cell does not stop the grid from painting.
        /// </summary>
        private void gridView_detail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The guard returns early only when no row is focused and the sender is not exactly a
            // GridView. Events raised by gridView_detail itself always pass, because its type is
            // GridView.
            if (gridView_detail.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "caller_id":
                    case "arv_person_tel_num":
                    case "driver_contact_num":
                    case "driver_device_num":
                        {
                            if (e.Value != null)
                                e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;

                    case "shop_cost":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        {
                            if (e.Value != null)
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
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
                            if (e.Value != null)
                            {
                                // A value whose text is shorter than 8 characters, such as an
                                // empty string, shows "-". Longer values must be boxed DateTime
                                // for the cast; any other type throws into the catch and is
                                // logged.
                                DateTime dt = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                                e.DisplayText = DateTime.MinValue == dt ? "-" : dt.ToString("HH:mm");
                            }
                        }
                        break;

                    case "shop_request_time":
                        {
                            if (e.Value != null)
                                e.DisplayText = KnUtil.parseInt32(e.Value.ToString()) == 0 ? "즉시" : e.Value.ToString();
                        }
                        break;

                    case "shop_cost_pay_type_cd":
                        {
                            if (e.Value != null)
                            {
                                int iShopCostPayTypeCd = KnUtil.parseInt32(e.Value.ToString());
                                e.DisplayText = ObjOrder.getShopCostPayType(iShopCostPayTypeCd);
                            }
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
        /// Paints order cells. It outlines the selected or focused row, sets the text colour, and
        /// draws icon-plus-text for type, flag, state and fast amount. It also rewrites the display
        /// text of the date, payment and cancel columns. Branches that set e.Handled paint the
        /// whole cell themselves; the others only change DisplayText and let the grid draw.
        /// </summary>
        private void gridView_detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gridView_detail.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                // Lines are drawn one pixel above the cell and along its bottom edge. Widening by
                // 3 pixels on each side joins the lines of neighbouring cells into one band; for
                // example, a cell at X 100 and width 80 gets lines from 97 to 183.
                if (gridView_detail.IsRowSelected(e.RowHandle) || gridView_detail.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle rect = e.Bounds;
                    rect.X -= 3; rect.Width += 6;
                    if (m_focus_pen == null)
                        m_focus_pen = new Pen(Brushes.DimGray, 1);
                    e.Graphics.DrawLine(m_focus_pen, new Point(rect.X, rect.Y - 1), new Point(rect.X + rect.Width, rect.Y - 1));
                    e.Graphics.DrawLine(m_focus_pen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }

                // Text is drawn black on every cell, whatever background gridView_detail_RowStyle
                // gives the row.
                e.Appearance.ForeColor = Color.Black;
                switch (e.Column.FieldName)
                {
                    case "order_biz_date":
                        {
                            if (e.CellValue != null)
                            {
                                // order_biz_date is read as a yyyyMMdd integer. Dividing by 10000
                                // gives the year, the remainder divided by 100 gives the month,
                                // and the last remainder gives the day. Parts are not zero-padded,
                                // so a month stored as 05 shows as 5.
                                int iValue = KnUtil.parseInt32(e.CellValue.ToString());
                                int year = iValue / 10000;
                                iValue = iValue % 10000;
                                int month = iValue / 100;
                                int day = iValue % 100;
                                e.DisplayText = string.Format("{0}-{1}-{2}", year, month, day);
                            }
                        }
                        break;

                    case "display_index":
                        {
                            // Numbers data rows downward from DataRowCount; for example, with 12
                            // data rows, handle 0 shows 12 and handle 11 shows 1.
                            e.DisplayText = (gridView_detail.DataRowCount - e.RowHandle).ToString();
                        }
                        break;

                    case "order_type_cd":
                        {
                            // The cell value's text is parsed, so a null CellValue throws and is
                            // logged. When ObjOrder returns an icon, it is drawn 2 pixels in and
                            // centred vertically, and the text starts 4 pixels past it. For
                            // example, a 16-pixel icon in a 20-pixel cell sits 2 pixels from the
                            // top, and the text begins 20 pixels in.
                            int iValue = KnUtil.parseInt32(e.CellValue.ToString());

                            String sString = ObjOrder.getOrderTypeString(iValue);
                            Bitmap bitmap = ObjOrder.getOrderTypeImage(iValue);
                            int offsetX = 4;
                            if (null != bitmap)
                            {
                                offsetX += bitmap.Width;
                                Point position = new Point();
                                position.X = e.Bounds.Location.X + 2;
                                position.Y = e.Bounds.Location.Y + ((e.Bounds.Height - bitmap.Height) / 2);
                                e.Graphics.DrawImage(bitmap, position.X, position.Y, bitmap.Width, bitmap.Height);
                            }

                            Rectangle rect = new Rectangle(e.Bounds.X + offsetX, e.Bounds.Y, e.Bounds.Width - offsetX, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, sString, rect);

                            // Handled keeps the grid from drawing the cell again over the custom
                            // icon and text.
                            e.Handled = true;
                        }
                        break;

                    case "order_flag":
                        {
                            // Same layout as the order type cell, using the flag text and flag
                            // icon.
                            int iValue = KnUtil.parseInt32(e.CellValue.ToString());

                            String sString = ObjOrder.getOrderFlagString(iValue);
                            Bitmap bitmap = ObjOrder.getOrderFlagImage(iValue);
                            int offsetX = 4;
                            if (null != bitmap)
                            {
                                offsetX += bitmap.Width;
                                Point position = new Point();
                                position.X = e.Bounds.Location.X + 2;
                                position.Y = e.Bounds.Location.Y + ((e.Bounds.Height - bitmap.Height) / 2);
                                e.Graphics.DrawImage(bitmap, position.X, position.Y, bitmap.Width, bitmap.Height);
                            }

                            Rectangle rect = new Rectangle(e.Bounds.X + offsetX, e.Bounds.Y, e.Bounds.Width - offsetX, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, sString, rect);

                            e.Handled = true;
                        }
                        break;

                    case "shop_cost_fast_amount":
                        {
                            // The icon and custom amount text are drawn only when bit 4 of
                            // extra_flag is set. Otherwise the break leaves the cell to the
                            // default display.
                            int extraFlag = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                            if (0 >= (4 & extraFlag))
                                break;

                            int iOrderState = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            int iValue = KnUtil.parseInt32(e.CellValue.ToString());
                            int offsetX = 0;

                            Bitmap bitmap = null;
                            // The true icon variant is chosen only for state_cd 6 with a positive
                            // amount; every other flagged row gets the false variant. The icon
                            // sits 1 pixel in, and the amount text starts 2 pixels past its right
                            // edge.
                            if (6 == iOrderState && 0 < iValue)
                                bitmap = ObjOrder.getExtraFlagFastSuccessImage(true);
                            else
                                bitmap = ObjOrder.getExtraFlagFastSuccessImage(false);
                            if (null != bitmap)
                            {
                                offsetX += bitmap.Width + 2;
                                Point position = new Point();
                                position.X = e.Bounds.Location.X + 1;
                                position.Y = e.Bounds.Location.Y + ((e.Bounds.Height - bitmap.Height) / 2);
                                e.Graphics.DrawImage(bitmap, position.X, position.Y, bitmap.Width, bitmap.Height);
                            }
                            Color color = Color.Black;
                            Rectangle rect = new Rectangle(e.Bounds.X + offsetX, e.Bounds.Y, e.Bounds.Width - offsetX, e.Bounds.Height);
                            e.Appearance.ForeColor = color;
                            e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(iValue), rect);

                            e.Handled = true;
                        }
                        break;

                    case "elapsed_time":
                        {
                            // Elapsed time is left blank on screen; the export computes its own
                            // value for this field.
                            e.DisplayText = "";
                        }
                        break;

                    case "customer_pay_type_cd":
                        {
                            // When customer_pay_type_cd has a value, the text combines it with
                            // original_customer_pay_type_cd. Otherwise the cell value alone goes
                            // to getCustPayTypeString.
                            if (gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
                            {
                                int iOriginalCustomerPayTypeCd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                                int iCustomerPayTypeCd = KnUtil.parseInt32(
                                    gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                                e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(iOriginalCustomerPayTypeCd, iCustomerPayTypeCd);
                            }
                            else
                            {
                                e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                            }
                        }
                        break;

                    case "customer_pay_step":
                        {
                            // Step text is shown only for customer_pay_type_cd 1, with steps 2, 1
                            // and 0 mapped to the same three labels the export uses. Other payment
                            // types are blanked. A null type or a null step leaves the default
                            // text.
                            if (gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") == null)
                                break;
                            int customer_pay_type_cd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            if (1 != customer_pay_type_cd)
                            {
                                e.DisplayText = "";
                                break;
                            }

                            if (e.CellValue == null)
                                break;

                            int iValue = KnUtil.parseInt32(e.CellValue.ToString());
                            if (2 == iValue)
                            {
                                e.DisplayText = "전체완료";
                            }
                            else if (1 == iValue)
                            {
                                e.DisplayText = "부분완료";
                            }
                            else if (iValue == 0)
                            {
                                e.DisplayText = "결제대기";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    case "customer_pay_step_memo":
                        {
                            e.DisplayText = e.CellValue != null ? e.CellValue.ToString() : "";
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
                            // Each time column's index is its field name from the sixth character
                            // on, so "date_7" gives 7. The time is kept only when that index is at
                            // or below the row's state_cd. For example, with state_cd 4, date_0 to
                            // date_4 show times and date_5 to date_9 show "-".
                            if (gridView_detail.GetRowCellValue(e.RowHandle, "state_cd") == null)
                                break;

                            int state_cd = KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            if (KnUtil.parseInt32(e.Column.FieldName.Substring(5)) <= state_cd)
                                break;
                            e.DisplayText = "-";
                        }
                        break;

                    case "cancel_user_login_id":
                    case "cancel_reason":
                        {
                            // Cancel columns keep their text when state_cd is missing or is 7, and
                            // are blanked for every other state.
                            if (gridView_detail.GetRowCellValue(e.RowHandle, "state_cd") == null ||
                                KnUtil.parseInt32(gridView_detail.GetRowCellValue(e.RowHandle, "state_cd").ToString()) == 7)
                                break;
                            e.DisplayText = "";
                        }
                        break;

                    case "state_cd":
                        {

                            // The direct int cast needs state_cd boxed as int. A null or any other
                            // type throws and is logged, and the cell is then drawn by default.
                            int iValue = (int)e.CellValue;

                            String sString = ObjOrder.getStateString(iValue);
                            Bitmap bitmap = ObjOrder.getStateImage(iValue);
                            int offsetX = 4;
                            if (null != bitmap)
                            {
                                offsetX += bitmap.Width;
                                Point position = new Point();
                                position.X = e.Bounds.Location.X + 2;
                                position.Y = e.Bounds.Location.Y + ((e.Bounds.Height - bitmap.Height) / 2);
                                e.Graphics.DrawImage(bitmap, position.X, position.Y, bitmap.Width, bitmap.Height);
                            }

                            Rectangle rect = new Rectangle(e.Bounds.X + offsetX, e.Bounds.Y, e.Bounds.Width - offsetX, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, sString, rect);

                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Colours each order row's background by its state through ObjOrder.getStateColor. Only
        /// rows that map to a DataRow whose table has a state_cd column are coloured; group rows
        /// and other rows keep the default background.
        /// </summary>
        private void gridView_detail_RowStyle(object sender, RowStyleEventArgs e)
        {
            // The early return needs both a negative handle and a sender that is not exactly
            // GridView, so negative handles from this grid continue. GetDataRow returns null for
            // them, and the next check skips them.
            if (0 > e.RowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            DataRow row = gridView_detail.GetDataRow(e.RowHandle);
            if (null != row && row.Table.Columns.Contains("state_cd"))
            {
                try
                {
                    int state_cd = KnUtil.parseInt32(row["state_cd"].ToString());

                    Color color = Color.Empty;
                    // In obtain-company mode, a state_cd 4 row uses the state 2 colour when its
                    // applicable date is today. The applicable date is customer_request_date, or
                    // order_biz_date when that is 0, compared as a yyyyMMdd integer against
                    // DateTime.Now.
                    if (AppCore.Instance.getLoginUserObj().isObtainCompanyMode() && 4 == state_cd)
                    {
                        int customer_request_date = KnUtil.parseInt32(row["customer_request_date"].ToString());
                        int order_biz_date = KnUtil.parseInt32(row["order_biz_date"].ToString());
                        int apply_date = 0 == customer_request_date ? order_biz_date : customer_request_date;
                        int current_date = KnUtil.parseInt32(DateTime.Now.ToString("yyyyMMdd"));
                        if (apply_date == current_date)
                            color = ObjOrder.getStateColor(2, true);
                        else
                            color = ObjOrder.getStateColor(state_cd, true);
                    }
                    else
                        color = ObjOrder.getStateColor(state_cd, true);

                    // Color.Empty from getStateColor leaves the row's background unchanged.
                    if (color != Color.Empty)
                    {
                        e.Appearance.BackColor = color;
                    }
                }
                catch (Exception ex)
                {
                    Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                }
            }
        }

        #endregion

        #region General List Grid Control

        /// <summary>
        /// Formats the count and sum columns of the company grid. Null or empty values show 0; all
        /// other values must be boxed int for the cast and go through formatMoney. Because the
        /// company export is WYSIWYG, these strings are also what the Excel file receives.
        /// </summary>
        private void gridView_company_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (gridView_company.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "done_count":
                    case "driver_done_count":
                    case "share_order_driver_done_count":
                    case "driver_done_count_sum":
                    case "sum_shop_cost":
                    case "sum_shop_cost_tax":
                    case "sum_shop_cost_fast_amount":
                    case "sum_driver_order_fee":
                    case "sum_company_prog_fee_amt_to_parent":
                        e.DisplayText = null == e.Value || 0 == e.Value.ToString().Length ? "0" : KnUtil.formatMoney((int)e.Value);
                        break;
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Numbers company rows from 1 by row handle and draws the state icon with its text. When
        /// ObjCompany has no image for a state, Handled stays false and the grid draws the state_cd
        /// value as usual.
        /// </summary>
        private void gridView_company_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridView_company.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            // One-based and counting upward, whereas the order grid counts down
                            // from its row count.
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;

                    case "state_cd":
                        {
                            if (e.CellValue != null)
                            {
                                int iValue = (int)e.CellValue;
                                string result = ObjCompany.getStateString(iValue);
                                Bitmap bitmap = ObjCompany.getStateImage(iValue);

                                if (null != bitmap)
                                {
                                    Point position = new Point();
                                    position.X = e.Bounds.Location.X + 2;
                                    position.Y = e.Bounds.Location.Y + ((e.Bounds.Height - bitmap.Height) / 2);
                                    e.Graphics.DrawImage(bitmap, position.X, position.Y, bitmap.Width, bitmap.Height);

                                    int offsetX = 4 + bitmap.Width;
                                    Rectangle rect = new Rectangle(e.Bounds.X + offsetX, e.Bounds.Y, e.Bounds.Width - offsetX, e.Bounds.Height);
                                    e.Appearance.DrawString(e.Cache, result, rect);

                                    e.Handled = true;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// A left click on a cell loads that company's orders, and a left double-click opens the
        /// company dialog. Clicks where CalcHitInfo finds no column do nothing. A right click opens
        /// popupMenu.
        /// </summary>
        private void gridView_company_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView_company.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView_company.CalcHitInfo(e.Location);
                        if (null == hitInfo.Column)
                            return;

                        if (1 == e.Clicks)
                        {
                            loadDetailView();
                        }
                        else if (2 == e.Clicks)
                        {
                            // The clicked row is focused before the dialog opens.
                            // showDlgModifyCompanyObj then rejects company ids of 0 or less.
                            gridView_company.FocusedRowHandle = e.RowHandle;
                            if (gridView_company.GetDataRow(e.RowHandle)["company_id"] != null)
                            {
                                int company_id = KnUtil.parseInt32(gridView_company.GetDataRow(e.RowHandle)["company_id"].ToString());
                                showDlgModifyCompanyObj(company_id);
                            }
                        }
                    }
                    break;

                case MouseButtons.Right:
                    {
                        // e.Location is relative to the grid. It is mapped to the screen through
                        // the form and then shifted by gridControl_company's Left and Top to place
                        // the popup.
                        Point screenPoint = PointToScreen(e.Location);
                        screenPoint.X += gridControl_company.Left;
                        screenPoint.Y += gridControl_company.Top;
                        popupMenu.ShowPopup(screenPoint);
                    }
                    break;
            }
        }

        /// <summary>
        /// A company id of 0 or less, including the default argument, shows a warning and opens
        /// nothing. Otherwise the dialog is shown modeless and receives the main form's
        /// onChangeCompanyObject callback.
        /// </summary>
        private void showDlgModifyCompanyObj(int _company_id = 0)
        {
            if (0 >= _company_id)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            FormDlgCompany frmDlgCompany = new FormDlgCompany(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeCompanyObject, _company_id);
            frmDlgCompany.Show();
        }

        #endregion

        #region Search Button & Control

        /// <summary>
        /// Query first, then filters. setViewFilter clears every column filter, so setFilterState
        /// must run after it to restore the state_cd filter.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
            setViewFilter();
            setFilterState();
        }

        /// <summary>
        /// Loads the company statistics for the selected company and date range through
        /// ccp_CompanyWorkReport_List2. The bound table is cleared before the query, so if the
        /// query fails or returns null, the grid stays empty instead of showing old results.
        /// </summary>
        private void searchViewData()
        {
            int company_id = 0;
            // A selected company with a positive id is required. Otherwise a warning is shown, and
            // nothing is queried or cleared.
            if (null == ctr_cbx_company_select.UCSelectedObject || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
            {
                KnDevexpressFunc.showMessage("대리점이 소속된 상위대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            else
                company_id = ctr_cbx_company_select.UCSelectedObject.company_id;

            // Both dates go to the procedure as integers produced by KnUtil.getIntDateYMD from the
            // editors' current values.
            int from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            Cursor = Cursors.WaitCursor;
            try
            {
                // getGridViewDataSource creates and binds an empty table on first use, so there is
                // always a table to clear.
                getGridViewDataSource().Clear();

                DataTable result = null;
                // The using block disposes the connection even if the query throws. Parameters are
                // added only after openDB succeeds, and a failed open leaves result null.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_from_dt", from_dt);
                        conn.addParameter("@_to_dt", to_dt);

                        result = conn.execDatatableProcedure("ccp_CompanyWorkReport_List2");
                        conn.getLastError();
                    }
                }

                if (null != result)
                    setGridViewDataSource(result);
            }
            catch (Exception ex)
            {
                // Exceptions go to AppCore.detectException instead of propagating, and the cursor
                // is reset on both paths.
                AppCore.detectException(ex.Message);
                Cursor = Cursors.Default;
            }

            if (null != gridView_company)
            {
                // Grouped parent-company rows would otherwise stay collapsed; expanding them shows
                // every company row after each load.
                gridView_company.ExpandAllGroups();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// ClearColumnsFilter removes every column filter, the state_cd filter included, before the
        /// search text is applied as the grid's find filter. Both callers run setFilterState
        /// afterwards.
        /// </summary>
        private void setViewFilter()
        {
            gridView_company.ClearColumnsFilter();

            String search_all_text = ctr_tbx_search_all.Text;
            gridView_company.ApplyFindFilter(search_all_text);
        }

        /// <summary>
        /// Returns the bound company table. When none is bound yet, it creates one, runs it through
        /// ObjCompanyWorkReport.makeTableSchema and binds it.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dataSource = (DataTable)gridControl_company.DataSource;
            if (null == dataSource)
            {
                dataSource = new DataTable();
                if (null != dataSource)
                {
                    ObjCompanyWorkReport.makeTableSchema(ref dataSource);
                    gridControl_company.DataSource = dataSource;
                }
            }
            return dataSource;
        }

        /// <summary>
        /// The procedure result goes through the same makeTableSchema step as the empty table
        /// before binding. Focusing row 0 when rows exist lets
        /// gridView_company_FocusedRowObjectChanged load that company's orders.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjCompanyWorkReport.makeTableSchema(ref _dt);
            gridControl_company.DataSource = _dt;

            if (0 < _dt.Rows.Count)
                gridView_company.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Fills the order grid for the focused company row. The grid is emptied first, so focusing
        /// a group row (negative handle) or a row without a positive company_id leaves it blank.
        /// The date range is read from the editors now, not from the last search, so changing the
        /// dates and then clicking a row queries the new range.
        /// </summary>
        private void loadDetailView()
        {
            getGridDetailViewDataSource().Clear();

            if (0 > gridView_company.FocusedRowHandle)
                return;

            int from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            if (null != gridView_company.GetFocusedDataRow())
            {
                var obj = new ObjCompanyWorkReport();
                obj.setObj(gridView_company.GetFocusedDataRow());

                if (0 < obj.company_id)
                {
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        DataTable result = null;
                        using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                        {
                            if (conn.openDB())
                            {
                                conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                conn.addParameter("@_company_id", obj.company_id);
                                conn.addParameter("@_from_dt", from_dt);
                                conn.addParameter("@_to_dt", to_dt);

                                // Takes the same parameters as the company query but with the
                                // row's company_id; a null result leaves the cleared grid empty.
                                result = conn.execDatatableProcedure("ccp_CompanyWorkReportOrder_List2");
                            }
                        }

                        if (null != result)
                            setGridDetailViewDataSource(result);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message);
                        Cursor = Cursors.Default;
                    }

                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the bound order table. When none is bound yet, it creates one, runs it through
        /// ObjOrder.makeTableSchema and binds it.
        /// </summary>
        public DataTable getGridDetailViewDataSource()
        {
            DataTable dataSource = (DataTable)gridControl_detail.DataSource;
            if (null == dataSource)
            {
                dataSource = new DataTable();
                if (null != dataSource)
                {
                    ObjOrder.makeTableSchema(ref dataSource);
                    gridControl_detail.DataSource = dataSource;
                }
            }

            return dataSource;
        }

        /// <summary>
        /// Runs the result through ObjOrder.makeTableSchema, binds it, and expands the
        /// order_biz_date groups set up in initView so every order shows after a load.
        /// </summary>
        public void setGridDetailViewDataSource(DataTable _dt)
        {
            ObjOrder.makeTableSchema(ref _dt);
            gridControl_detail.DataSource = _dt;

            gridView_detail.ExpandAllGroups();
        }

        /// <summary>
        /// Each state button flips its own flag. The all button sets the three flags to the
        /// opposite of the previous all value: from false, all three become true; from true, all
        /// three become false. The all flag is then recomputed; for example, turning on stop and
        /// then ready while running is on makes it true.
        /// </summary>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            if (ctr_check_company_running == sender)
            {
                m_is_show_company_state_running = !m_is_show_company_state_running;
            }
            else if (ctr_check_company_stop == sender)
            {
                m_is_show_company_state_stop = !m_is_show_company_state_stop;
            }
            else if (ctr_check_company_ready == sender)
            {
                m_is_show_company_state_ready = !m_is_show_company_state_ready;
            }
            else if (ctr_check_company_state_all == sender)
            {
                m_is_show_company_state_running = !m_is_show_company_state_all;
                m_is_show_company_state_stop = !m_is_show_company_state_all;
                m_is_show_company_state_ready = !m_is_show_company_state_all;
            }

            m_is_show_company_state_all = isCheckStateAll();

            // The sender is passed so setCheckState does not write Checked back to the clicked
            // button, which has already toggled itself as a CheckButton.
            setCheckState(sender);
        }

        /// <summary>
        /// True only when running, stop and ready are all on; any one of them off gives false.
        /// </summary>
        private bool isCheckStateAll()
        {
            if (true == m_is_show_company_state_running
                 && true == m_is_show_company_state_stop
                 && true == m_is_show_company_state_ready)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Syncs each button with its flag and then applies the filter. Checked buttons draw their
        /// image without glyph skinning, in its own colours; unchecked ones draw it skinned. With
        /// no sender, every Checked is written; with a sender, that button's Checked is skipped.
        /// </summary>
        private void setCheckState(object sender = null)
        {
            if (null == sender || ctr_check_company_running != sender)
                ctr_check_company_running.Checked = m_is_show_company_state_running;
            ctr_check_company_running.ImageOptions.AllowGlyphSkinning = m_is_show_company_state_running ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            if (null == sender || ctr_check_company_stop != sender)
                ctr_check_company_stop.Checked = m_is_show_company_state_stop;
            ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = m_is_show_company_state_stop ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            if (null == sender || ctr_check_company_ready != sender)
                ctr_check_company_ready.Checked = m_is_show_company_state_ready;
            ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = m_is_show_company_state_ready ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            if (null == sender || ctr_check_company_state_all != sender)
                ctr_check_company_state_all.Checked = m_is_show_company_state_all;
            ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = m_is_show_company_state_all ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            // Every toggle reapplies the state filter to the loaded rows at once, without a new
            // query.
            setFilterState();
        }

        /// <summary>
        /// Filters the company grid's state_cd column from the flags. With all on, the filter is
        /// cleared. Otherwise the checked states are joined into an in-list; for example, running
        /// and ready give "[state_cd] in (1,0)". With none checked, "1 = 0" matches no row, so the
        /// grid shows nothing.
        /// </summary>
        private void setFilterState()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Returns early while the state_cd column does not exist, which is the case during
                // the constructor before initView runs.
                if (null == gridView_company || null == gridView_company.Columns["state_cd"])
                {
                    Cursor = Cursors.Default;
                    return;
                }

                if (null == gridView_company.Columns["state_cd"].FilterInfo)
                {
                    Cursor = Cursors.Default;
                    return;
                }

                String filter_expr = "";
                bool isUseStateFilter = false;
                if (true == m_is_show_company_state_all)
                {
                    isUseStateFilter = false;
                }
                else
                {
                    isUseStateFilter = true;
                }

                if (true == isUseStateFilter)
                {
                    if (true == m_is_show_company_state_running)
                    {
                        if (0 < filter_expr.Length) filter_expr += ",";
                        filter_expr += 1.ToString();
                    }

                    if (true == m_is_show_company_state_stop)
                    {
                        if (0 < filter_expr.Length) filter_expr += ",";
                        filter_expr += 2.ToString();
                    }

                    if (true == m_is_show_company_state_ready)
                    {
                        if (0 < filter_expr.Length) filter_expr += ",";
                        filter_expr += 0.ToString();
                    }

                    gridView_company.Columns["state_cd"].FilterInfo = new ColumnFilterInfo(0 < filter_expr.Length ? "[state_cd] in (" + filter_expr + ")" : "1 = 0");
                }
                else
                {
                    gridView_company.Columns["state_cd"].ClearFilter();
                }

                Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                // Errors while building the filter go to AppCore.detectException; the cursor is
                // reset on every exit path.
                AppCore.detectException(ex.Message);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter re-applies the find text and the state filter to the rows already loaded, without
        /// querying the database.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
                setFilterState();
            }
        }
        #endregion

        /// <summary>
        /// Every focus change in the company grid, whether from a click, the keyboard or
        /// setGridViewDataSource, reloads the order grid for the new row.
        /// </summary>
        private void gridView_company_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            loadDetailView();
        }

        /// <summary>
        /// Only a left double-click on a cell opens an order. The row is selected and focused
        /// first, so CustomDrawCell outlines it.
        /// </summary>
        private void gridView_detail_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView_detail.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            if (MouseButtons.Left == e.Button)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView_detail.CalcHitInfo(e.Location);
                if (null == hitInfo.Column)
                    return;

                if (2 == e.Clicks)
                {
                    gridView_detail.SelectRow(e.RowHandle);
                    gridView_detail.FocusedRowHandle = e.RowHandle;
                    if (gridView_detail.GetDataRow(e.RowHandle)["order_id"] != null)
                    {
                        // order_id is parsed as a 64-bit value; ShowDlgModifyObj rejects 0 or
                        // less.
                        long order_id = KnUtil.parseInt64(gridView_detail.GetDataRow(e.RowHandle)["order_id"].ToString());
                        ShowDlgModifyObj(order_id);
                    }
                }
            }
        }

        /// <summary>
        /// An id of 0 or less shows an information message. Otherwise the main form opens its order
        /// dialog with the given caption and id.
        /// </summary>
        private void ShowDlgModifyObj(long orderId = 0)
        {
            if (0 >= orderId)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", orderId);
        }
    }
}
