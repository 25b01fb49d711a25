/*
 * Shows a two-pane tax report: a driver list on the left, and on the right the per-call tax rows
 * for the focused driver, both loaded from stored procedures using the filter controls in the top
 * panel. A driver search fills the left grid and focuses its first row. F5, the tax search button
 * or a double-click on a driver then reloads the right grid for that focused driver. Both grids
 * share the company, date range, VAT type and other-company-call filters. Export writes either
 * grid to an xlsx file. For the detail grid with several checked drivers, it refocuses each
 * checked driver in turn, reloads the right grid and copies its rows into an Excel workbook
 * through COM interop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Lanlabex.Utility;

using Callalio.PcLibrary;

using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.UserControl;
using DevExpress.Export;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// Form for the driver tax report. The left grid's focused row is the state that links the two
    /// queries: searchViewData reads the driver id from it, so anything that moves that focus
    /// changes what the right grid loads next.
    /// </summary>
    public class FormViewCompanyTaxReportDriver : FormViewBase
    {
        /// <summary>
        /// 그리드 뷰 타입
        /// </summary>
        private enum GRID_VIEW_TYPE
        {
            /// <summary> 보고서 </summary>
            REPORT,
            /// <summary> 자료 </summary>
            DETAIL,
        }
        
        /// <summary>
        /// The init calls run after InitializeComponent because each of them configures controls
        /// that only exist once the designer code has created them.
        /// </summary>
        public FormViewCompanyTaxReportDriver()
        {
            // Registers this form with the base class under its view type before any controls are
            // built.
            setBaseFormData(null, FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_DRIVER);
            InitializeComponent();

            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initViewDriver();
            initView();
        }

        /// <summary>
        /// Holds no setup; it is called only to keep the constructor's init sequence.
        /// </summary>
        public void initLocalVariable() {
        }

        /// <summary>
        /// Sets the default filter values shown when the form opens: a full previous calendar
        /// month, the logged-in company, and "all calls" in both combo boxes.
        /// </summary>
        public void initMenuPanel()
        {
            DateTime dt = DateTime.Now;
            // AddDays(1 - Day) moves to the 1st of the current month, and AddMonths(-1) then moves
            // to the 1st of the previous month. If today is the 17th, AddDays(-16) lands on the
            // 1st, one month back from there.
            ctr_dte_from.EditValue = dt.AddDays(1 - dt.Day).AddMonths(-1);
            // 1 - Day - 1 lands one day before the 1st of this month, which is the last day of the
            // previous month. On the 17th that is AddDays(-17), so the range covers the whole
            // prior month, whatever its length.
            ctr_dte_to.EditValue = dt.AddDays(1 - dt.Day - 1);

            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            // The combo keys "0", "1" and "2" are parsed to int and sent as @_vat_shop_type to
            // both stored procedures. Key "2" is preselected.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_vat_shop_type, "0", "부가세 미사용 콜");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_vat_shop_type, "1", "부가세 사용 콜");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_vat_shop_type, "2", "전체 콜");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_vat_shop_type, "2");

            // 원천세 차감/미차감/전체
            KnDevexpressFunc.ComboBoxAddItem(cbxDriverShopCostTaxAmountType, "0", "미차감 콜");
            // These keys are sent only to the tax list query, as
            // @_driver_shop_cost_tax_amount_type. The driver list ignores this filter.
            KnDevexpressFunc.ComboBoxAddItem(cbxDriverShopCostTaxAmountType, "1", "차감 콜");
            KnDevexpressFunc.ComboBoxAddItem(cbxDriverShopCostTaxAmountType, "2", "전체 콜");
            KnDevexpressFunc.ComboBoxSetSelectByKey(cbxDriverShopCostTaxAmountType, "2");
        }

        /// <summary>
        /// Gives the grid popup menu an empty item list, so the menu has no entries.
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                ArrayList list = new ArrayList();
                
                // grid view popup
                list.Clear();                
                KnDevexpressFunc.setPopupmenuItems(popupMenu, list);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets up the left driver grid. Its checkbox selection column is what ExportToExcel reads
        /// as the set of drivers to export in detail mode.
        /// </summary>
        public void initViewDriver()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridViewDriver, this.Font);
            ///multi select
            gridViewDriver.OptionsSelection.MultiSelect = true;
            // CheckBoxRowSelect makes GetSelectedRows return the checked rows, which is separate
            // from the single focused row that searchViewData uses.
            gridViewDriver.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridViewDriver.OptionsSelection.CheckBoxSelectorColumnWidth = 40;

            KnDevexpressFunc.gridviewColumnClearAll(gridViewDriver);
            // display_index has no data behind it. gridViewDriver_CustomDrawCell fills in its text
            // as a 1-based row number.
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "순번", "display_index", 55, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "소속", "company_name", 120, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "라이더 닉네임", "driver_name", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "라이더 관리메모", "driver_social_num", 100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "라이더 실명", "driver_name_2", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "라이더 주민번호", "driver_social_num_2", 100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "건수", "run_count", 80, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "배달료합", "run_shop_cost", 80, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridViewDriver, "지급액합", "shop_cost", 80, true, HorzAlignment.Far, true, false);
            // The footer shows column sums for run count, delivery fee total and paid amount,
            // formatted with thousands separators.
            gridViewDriver.OptionsView.ShowFooter = true;
            KnDevexpressFunc.gridviewViewSummaryAdd(gridViewDriver, "run_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridViewDriver, "run_shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridViewDriver, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        /// <summary>
        /// Sets up the right tax detail grid. Its column order and captions are also the header row
        /// and column order of the Interop export, which copies them by index.
        /// </summary>
        public void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);            

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 실명", "driver_name", 90, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 주민번호", "driver_social_num", 120, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "내/외", "fix_text_0", 100, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소득구분코드", "fix_text_1", 100, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "귀속년", "text_year_0", 80, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "귀속월", "text_month_0", 80, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "지급월", "text_month_1", 80, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "지급일", "text_day_1", 80, true, HorzAlignment.Center, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "년월일", "call_datetime", 120, true, HorzAlignment.Center, false, false);
            // shop_cost is displayed through gridView_CustomColumnDisplayText. The text_11 to
            // text_13 columns are shown as stored here and only become numeric cells in the
            // single-driver xlsx export.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "지급액", "shop_cost", 80, true, HorzAlignment.Far, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "세율(%)", "text_11", 80, true, HorzAlignment.Far, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소득세", "text_12", 80, true, HorzAlignment.Far, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "지방소득세", "text_13", 100, true, HorzAlignment.Far, false, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "세무처리 대리점", "tax_management_company_name", 200, true, HorzAlignment.Near, false, false);
            // The footer sums the paid amount, income tax and local income tax columns.
            gridView.OptionsView.ShowFooter = true;
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "text_12", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "text_13", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        /// <summary>
        /// Wired to FormClosing, but it does nothing.
        /// </summary>
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Keys are offered to the base class first. The F5/F11/F12 shortcuts only fire when the
        /// base returns false. Returning true in either branch marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5:
                        // F5 reloads only the right grid for the focused driver. It does not
                        // refresh the driver list.
                        searchViewData();
                        return true;
                    case Keys.F11:
                        ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                }
                return false;
            }
            return true;
        }

        //------------------------- Control Event --------------------------------
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Asks the user which grid to export, asks for a target xlsx path, writes the file and
        /// opens it. Users without the export authority get a silent return. Any exception inside
        /// the write is shown in a message box.
        /// </summary>
        private void ExportToExcel()
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            }
            // REPORT is only a default. The input box result below always overrides it, unless the
            // user cancels and the method returns.
            GRID_VIEW_TYPE excelMode = GRID_VIEW_TYPE.REPORT;
            {
                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = "엑셀저장 선택";
                args.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요!";
                args.DefaultButtonIndex = 0;

                ComboBoxEdit combo = new ComboBoxEdit();
                combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                // Combo keys are the enum values as strings ("0" for REPORT, "1" for DETAIL), so
                // parsing the chosen item's key converts straight back to the enum.
                KnDevexpressFunc.ComboBoxAddItem(combo, ((int)GRID_VIEW_TYPE.REPORT).ToString(), "☜ 통계화면");
                KnDevexpressFunc.ComboBoxAddItem(combo, ((int)GRID_VIEW_TYPE.DETAIL).ToString(), "☞ 상세화면");
                combo.SelectedIndex = 0;
                args.Editor = combo;

                object result = null;
                result = XtraInputBox.Show(args);
                // A null result means the input box was cancelled, and nothing is exported.
                if (null == result) return;
                excelMode = (GRID_VIEW_TYPE)KnUtil.parseInt32(((KnDevexpressFunc.KnDevExpressComboItem)result).m_key);
            }
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx"; // Default file extension
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx"; // Filter files by extension
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        switch (excelMode)
                        {
                            case GRID_VIEW_TYPE.REPORT:
                                // AutoWidth off keeps the on-screen column widths in the exported
                                // sheet rather than fitting them to a page width.
                                gridViewDriver.OptionsPrint.AutoWidth = false;
                                XlsxExportOptionsEx optionsr = new XlsxExportOptionsEx();
                                optionsr.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                                optionsr.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                                gridViewDriver.ExportToXlsx(path, optionsr);
                                // Opens the saved file with its associated application.
                                Process.Start(path);
                                break;
                            case GRID_VIEW_TYPE.DETAIL:
                                // The detail branch always starts an Excel instance through COM.
                                // The finally block below closes and releases it whichever branch
                                // runs.
                                gridView.OptionsPrint.AutoWidth = false;
                                // 엑셀 응용 프로그램 객체를 선언합니다.
                                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                                Microsoft.Office.Interop.Excel.Workbook workbook = null;
                                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                                try
                                {
                                workbook = excelApp.Workbooks.Add();
                                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets.Add();
                                // Row 1 gets the column captions. Excel Cells indexes are 1-based,
                                // hence i + 1.
                                for (int i = 0; i < gridView.Columns.Count; i++)
                                {
                                    worksheet.Cells[1, i + 1] = gridView.Columns[i].Caption;
                                    // The whole column is set to text format "@" so the value is
                                    // kept exactly as written and Excel does not convert it to a
                                    // number. The column letter is computed as 'A' + index: index
                                    // 3 gives 'D' and the range "D:D".
                                    if (gridView.Columns[i].Name == "driver_social_num")
                                    {
                                        worksheet[Convert.ToChar(65 + i).ToString() + ":" + Convert.ToChar(65 + i).ToString()].NumberFormat = "@";
                                    }
                                }
                                // Each sheet holds at most 500000 data rows. Once sheetRow reaches that
                                // count, a new sheet is added with its own header row and sheetRow
                                // restarts at 0.
                                int intLimit=500000;
                                int sheetRow = 0;
                                // With more than one checked driver, the workbook is filled by
                                // hand from the grid. With zero or one checked, the else branch
                                // exports the detail grid as it is currently loaded.
                                if(gridViewDriver.GetSelectedRows().Count() > 1)
                                {
                                    foreach (var item in gridViewDriver.GetSelectedRows())
                                    {
                                        // Moving the focus is how the driver is chosen:
                                        // searchViewData reads the focused row, so each pass
                                        // reloads gridView with that driver's tax rows before they
                                        // are copied.
                                        gridViewDriver.FocusedRowHandle = item;
                                        searchViewData();
                                        // Rows from every checked driver are appended one after
                                        // another on the same sheet, so sheetRow keeps counting
                                        // across drivers.
                                        for (int i = 0; i < gridView.RowCount; i++)
                                        {
                                            if(sheetRow == intLimit)
                                            {
                                                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets.Add();
                                                for (int i2 = 0; i2 < gridView.Columns.Count; i2++)
                                                {
                                                    worksheet.Cells[1, i2 + 1] = gridView.Columns[i2].Caption;
                                                }
                                                sheetRow = 0;
                                            }
                                            // sheetRow is incremented before it is written, so data
                                            // rows go to sheetRow + 1. The first data row is therefore
                                            // 2, under the header.
                                            sheetRow += 1;
                                            for (int j = 0; j < gridView.Columns.Count; j++)
                                            {
                                                // GetRowCellDisplayText copies the text as the grid
                                                // shows it, including the CustomColumnDisplayText
                                                // formatting, such as shop_cost with separators and
                                                // call_datetime as yyyy.MM.dd.
                                                worksheet.Cells[sheetRow + 1, j + 1] = gridView.GetRowCellDisplayText(i, gridView.Columns[j]);
                                            }
                                        }
                                    }
                                    // Saves to the path chosen in the dialog, xlNoChange keeping
                                    // the access mode. The finally block then closes the workbook
                                    // without saving again.
                                    workbook.SaveAs(saveFileDialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlLocalSessionChanges, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                                }
                                else
                                {
                                    // WYSIWYG export with text mode writes cells as they are
                                    // displayed unless a CustomizeCell handler replaces them.
                                    XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                                    options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                                    gridView.ExportToXlsx(path, options);
                                    // For data cells, shop_cost is written as an integer with
                                    // format "0", and text_11, text_12 and text_13 as doubles with
                                    // format "0.0". A null cell value is parsed from "0". Handled
                                    // = true makes the exporter use these values instead of the
                                    // display text.
                                    options.CustomizeCell += (argss) =>
                                    {
                                        if (argss.AreaType == SheetAreaType.DataArea)
                                        {
                                            var fieldName = argss.ColumnFieldName;
                                            if (fieldName == "shop_cost")
                                            {
                                                int value = KnUtil.parseInt32(gridView.GetRowCellValue(argss.RowHandle, argss.ColumnFieldName) != null ? gridView.GetRowCellValue(argss.RowHandle, argss.ColumnFieldName).ToString() : "0");
                                                argss.Value = value;
                                                argss.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                                argss.Formatting.NumberFormat = "0";
                                                argss.Handled = true;
                                            }
                                            else if (fieldName == "text_11" || fieldName == "text_12" || fieldName == "text_13")
                                            {
                                                double value = KnUtil.parseDouble(gridView.GetRowCellValue(argss.RowHandle, argss.ColumnFieldName) != null ? gridView.GetRowCellValue(argss.RowHandle, argss.ColumnFieldName).ToString() : "0");
                                                argss.Value = value;
                                                argss.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                                argss.Formatting.NumberFormat = "0.0";
                                                argss.Handled = true;
                                            }
                                        }
                                        return;
                                    };
                                    // Exports the detail grid again to the same path, with the
                                    // CustomizeCell handler now attached.
                                    gridView.ExportToXlsx(path, options);
                                }
                                }
                                finally
                                {
                                    // Close(false) discards any unsaved changes so Quit does not
                                    // stop on a save prompt.
                                    if (workbook != null) workbook.Close(false, Missing.Value, Missing.Value);

                                    // Quit runs before the releases. The worksheet and workbook
                                    // wrappers are released before the application wrapper.
                                    excelApp.Quit();
                                    if (worksheet != null) ReleaseObject(worksheet);
                                    if (workbook != null) ReleaseObject(workbook);
                                    ReleaseObject(excelApp);
                                }
                                // Runs only when the Interop block finished without an exception.
                                // Otherwise control jumps to the catch and the file is not opened.
                                Process.Start(path);
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        KnDevexpressFunc.showMessage(exc.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Releases one COM wrapper created by the detail export. Any exception is rethrown to
        /// ExportToExcel's catch, which shows it to the user.
        /// </summary>
        private void ReleaseObject(object obj)
        {
            try
            {
                // Decrements the runtime callable wrapper's reference count. GC.Collect in finally
                // runs even when the release throws.
                // The Excel stand-in's objects are plain managed objects; only a COM object has a
                // wrapper to release.
                if (null != obj && Marshal.IsComObject(obj))
                {
                    Marshal.ReleaseComObject(obj);
                }
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                throw ex;
            }
            finally
            {
                GC.Collect();
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Formats the driver grid's count and money columns. Null or empty values become an empty
        /// string, and others go through the KnUtil formatting helpers. Exceptions are logged and
        /// the default text is kept.
        /// </summary>
        private void gridViewDriver_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The early return happens only when no row is focused and the sender's type is not
            // exactly GridView, so events from a plain GridView are always formatted.
            if (gridViewDriver.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "run_count":
                        e.DisplayText = (null == e.Value || 0 == ((System.Object)e.Value).ToString().Length) ? "" : KnUtil.formatMoney(KnUtil.formatInt32(((System.Object)e.Value).ToString()));
                        break;
                    case "run_shop_cost":
                        e.DisplayText = (null == e.Value || 0 == ((System.Object)e.Value).ToString().Length) ? "" : KnUtil.formatMoney(KnUtil.formatInt32(((System.Object)e.Value).ToString()));
                        break;
                    case "shop_cost":
                        e.DisplayText = (null == e.Value || 0 == ((System.Object)e.Value).ToString().Length) ? "" : KnUtil.formatMoney(KnUtil.formatInt32(((System.Object)e.Value).ToString()));
                        break;
                }
            }
            catch (Exception exc)
            {
                KnLog.writeLog(exc.Message);
            }

            return;
        }

        /// <summary>
        /// Fills the sequence column with the row handle plus one, so the data row at handle 0
        /// shows "1".
        /// </summary>
        private void gridViewDriver_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridViewDriver.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    e.DisplayText = ((e.RowHandle + 1).ToString());
                }
            }
            catch (Exception exc)
            {
                KnLog.writeLog(exc.Message);
            }
        }

        /// <summary>
        /// A left double-click on a cell of the driver list loads that driver's tax rows. The
        /// clicked row is already focused by the time RowClick fires, and searchViewData reads that
        /// focus.
        /// </summary>
        private void gridViewDriver_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridViewDriver.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            //'WinForms RowClick event handler
            MouseButtons btn = e.Button;
            if (btn != MouseButtons.Left)
            {
                return;
            }
            GridHitInfo info = gridViewDriver.CalcHitInfo(e.Location);
            // No column under the pointer means the click was outside the cell area, such as the
            // row indicator, and it is ignored.
            if (info.Column == null)
            {
                return;
            }

            if (2 == e.Clicks)
            {
                searchViewData();
            }
        }

        /// <summary>
        /// Formats the detail grid: shop_cost like the driver grid's money columns, and
        /// call_datetime as yyyy.MM.dd. Exceptions are logged.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "shop_cost":
                        e.DisplayText = (null == e.Value || 0 == ((System.Object)e.Value).ToString().Length) ? "" : KnUtil.formatMoney(KnUtil.formatInt32(((System.Object)e.Value).ToString()));
                        break;
                    case "call_datetime":
                        if (null != e.Value)
                        {
                            // A value whose text is shorter than 8 characters is treated as no
                            // date and shown as "-". Anything longer is cast to DateTime, and a
                            // value of another type throws into the catch.
                            DateTime dt = 8 > ((System.Object)e.Value).ToString().Length ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = DateTime.MinValue == dt ? "-" : dt.ToString("yyyy.MM.dd");
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                KnLog.writeLog(exc.Message);
            }

            return;
        }

        /// <summary>
        /// Same row-number fill as the driver grid for a display_index column. initView does not
        /// add such a column to this grid.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    e.DisplayText = ((e.RowHandle + 1).ToString());
                }
            }
            catch (Exception exc)
            {
                KnLog.writeLog(exc.Message);
            }
        }

        /// <summary>
        /// A left double-click on a detail cell selects and focuses that row, then opens the order
        /// edit dialog for the row's order_id.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            //'WinForms RowClick event handler
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo info = gridView.CalcHitInfo(e.Location);
                if (info.Column == null)
                {
                    return;
                }
                
                if (2 == e.Clicks)
                {
                    this.gridView.SelectRow(e.RowHandle);
                    this.gridView.FocusedRowHandle = e.RowHandle;
                    if(null != gridView.GetDataRow(e.RowHandle)["order_id"])
                    {
                        long orderId = KnUtil.parseInt64(gridView.GetDataRow(e.RowHandle)["order_id"].ToString());
                        this.ShowDlgModifyObj(orderId);
                    }
                }
            }

        }
        /// <summary>
        /// Order ids of 0 or below, including the default argument, show a "no order selected"
        /// message instead of opening the dialog.
        /// </summary>
        private void ShowDlgModifyObj(long orderId = 0)
        {
            if (0 >= orderId)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Asterisk);
                return;
            }
            
            AppMain.AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", orderId);
        }

        /// <summary>
        /// Reloads the driver list from the database, then re-applies the text in the search box as
        /// a find filter over the new rows.
        /// </summary>
        private void ctr_btn_driver_search_Click(object sender, EventArgs e)
        {
            searchViewDriverData();
            setViewDriverFilter();
        }

        /// <summary>
        /// Enter only re-filters the rows already loaded. It does not query the database.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewDriverFilter();
            }
        }

        /// <summary>
        /// Clears column filters first, so the find text is the only filter left. An empty search
        /// text clears the find filter.
        /// </summary>
        private void setViewDriverFilter()
        {
            gridViewDriver.ClearColumnsFilter();
            string strSearch = ctr_tbx_search_all.Text;
            gridViewDriver.ApplyFindFilter(strSearch);
        }

        private void searchViewDriverData()
        {
            int selCompanyID = 0;           

            selCompanyID = ctr_cbx_company_select.UCSelectedObject == null ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;
            int from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);
            // 마우스 커서 변경
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // 기본적으로 가져오던 그대로, 항상 최신의 데이타로 가져온다.
                getGridViewDriverDataSource().Clear();
                DataTable table = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_sel_company_id", selCompanyID);
                        // The sub-company checkbox is sent only to this driver list query, not to
                        // the tax list query.
                        conn.addParameter("@_include_sub_company", (check_is_include_sub.Checked ? 1 : 0));
                        conn.addParameter("@_from_dt", from_dt);
                        conn.addParameter("@_to_dt", to_dt);
                        conn.addParameter("@_vat_shop_type", KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_vat_shop_type)));
                        conn.addParameter("@_include_tasa", chkIsIncludeTasa.Checked ? 1 : 0);

                        table = conn.execDatatableProcedure("ccp_CompanyTaxReportDriver_DriverList5");
                    }
                }
                // 데이타를 가져오는데 성공.
                if (null != table)
                {
                    // Binding a new table focuses its first row, so a following F5 or tax search
                    // already has a driver to load.
                    setGridViewDriverDataSource(table);
                }
            }
            catch (Exception exc)
            {
                // Errors are reported through AppCore without rethrowing. The cursor is reset here
                // and again after the try.
                AppCore.detectException(exc.Message, false, false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            // 마우스 커서 원래대로
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Returns the table bound to the driver grid. On first use it creates and binds an empty
        /// table with the driver schema so callers such as Clear always get a table.
        /// </summary>
        public DataTable getGridViewDriverDataSource()
        {
            DataTable table = (DataTable)gridControlDriver.DataSource;

            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    ObjCompanyTaxDriver.makeTableSchema(ref table);
                    this.gridControlDriver.DataSource = table;
                }
            }

            return table;
        }

        /// <summary>
        /// Applies the driver schema to the procedure's table before binding it. Passing by ref
        /// lets makeTableSchema change the reference. Focus moves to row 0 only when rows exist.
        /// </summary>
        public void setGridViewDriverDataSource(DataTable _dt)
        {
            ObjCompanyTaxDriver.makeTableSchema(ref _dt);
            this.gridControlDriver.DataSource = _dt;
            if (0 < _dt.Rows.Count)
            {
                gridViewDriver.FocusedRowHandle = 0;
            }
            gridViewDriver.ExpandAllGroups();
        }

        private void ctr_btn_tax_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// Returns the driver_id of the focused driver row, or 0 when the focused handle has no
        /// data row, such as when the grid is empty.
        /// </summary>
        private int getFocusedDriverID()
        {
            DataRow row = gridViewDriver.GetDataRow(gridViewDriver.FocusedRowHandle);
            if (null != row)
            {
                return KnUtil.getDataRowInt32(row, "driver_id");
            }

            return 0;
        }

        /// <summary>
        /// Loads the tax rows for the focused driver. It returns without touching the right grid
        /// when nothing is focused or the driver id is 0. The right grid keeps its previous rows in
        /// those cases.
        /// </summary>
        private void searchViewData()
        {
            if (0 > gridViewDriver.FocusedRowHandle)
            {
                return;
            }

            int selCompanyID = 0;

            selCompanyID = ctr_cbx_company_select.UCSelectedObject == null ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;
            int driver_id = getFocusedDriverID();
            if (driver_id == 0) return;

            int vat_shop_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey( ctr_cbx_vat_shop_type));
            int from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);
            // 마우스 커서 변경
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // 기본적으로 가져오던 그대로, 항상 최신의 데이타로 가져온다.
                getGridViewDataSource().Clear();
                DataTable table = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_sel_company_id", selCompanyID);
                        conn.addParameter("@_sel_driver_id", driver_id);
                        conn.addParameter("@_from_dt", from_dt);
                        conn.addParameter("@_to_dt", to_dt);
                        conn.addParameter("@_vat_shop_type", vat_shop_type);
                        // The grouping checkbox is only sent to this query. How rows are grouped
                        // is decided by the stored procedure.
                        conn.addParameter("@_is_grouping_by_shop_cost", (ctr_check_is_grouping_by_shop_cost.Checked ? 1 : 0));
                        conn.addParameter("@_include_tasa", chkIsIncludeTasa.Checked ? 1 : 0);
                        conn.addParameter("@_driver_shop_cost_tax_amount_type", KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbxDriverShopCostTaxAmountType)));
                        
                        table = conn.execDatatableProcedure("ccp_CompanyTaxReportDriver_TaxList6");
                    }
                }
                // 데이타를 가져오는데 성공.
                if (null != table)
                {
                    setGridViewDataSource(table);
                }
            }
            catch (Exception exc)
            {
                AppCore.detectException(exc.Message, false, false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // Groups are expanded even after a failed query, so whatever rows remain are fully
            // visible.
            if(gridView != null)
                gridView.ExpandAllGroups();
            // 마우스 커서 원래대로
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Returns the detail grid's table, creating and binding an empty one with the report
        /// schema on first use. Its columns are made writable and nullable as in
        /// setGridViewDataSource.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable table = (DataTable)gridControl.DataSource;

            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    ObjCompanyTaxReportDriver.MakeTableSchema(ref table);
                    this.gridControl.DataSource = table;

                    foreach (DataColumn dc in table.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Binds the tax list table after applying the report schema. Every column is made writable
        /// and nullable, so later cell changes or missing values do not raise DataTable constraint
        /// exceptions.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjCompanyTaxReportDriver.MakeTableSchema(ref _dt);
            this.gridControl.DataSource = _dt;

            foreach (DataColumn dc in _dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }

            if (0 < _dt.Rows.Count)
            {
                gridView.FocusedRowHandle = 0;
            }
            gridView.ExpandAllGroups();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, which owns the popup menu and bar manager
            // created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter panel is docked on top, and a split container fills the rest
        /// with the driver grid on the left and the tax grid on the right. This is also where the
        /// button, key and grid event handlers used above are wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.cbxDriverShopCostTaxAmountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsIncludeTasa = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_cbx_vat_shop_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_tax_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_is_grouping_by_shop_cost = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_driver_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDriver = new DevExpress.XtraGrid.GridControl();
            this.gridViewDriver = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDriverShopCostTaxAmountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIncludeTasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_vat_shop_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_is_grouping_by_shop_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1542, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 502);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1542, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 502);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1542, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 502);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.cbxDriverShopCostTaxAmountType);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.chkIsIncludeTasa);
            this.panel_top.Controls.Add(this.ctr_cbx_vat_shop_type);
            this.panel_top.Controls.Add(this.check_is_include_sub);
            this.panel_top.Controls.Add(this.ctr_btn_tax_search);
            this.panel_top.Controls.Add(this.ctr_check_is_grouping_by_shop_cost);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_dte_to);
            this.panel_top.Controls.Add(this.ctr_dte_from);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_btn_driver_search);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1542, 54);
            this.panel_top.TabIndex = 14;
            // 
            // cbxDriverShopCostTaxAmountType
            // 
            this.cbxDriverShopCostTaxAmountType.Location = new System.Drawing.Point(714, 30);
            this.cbxDriverShopCostTaxAmountType.Name = "cbxDriverShopCostTaxAmountType";
            this.cbxDriverShopCostTaxAmountType.Properties.AutoHeight = false;
            this.cbxDriverShopCostTaxAmountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDriverShopCostTaxAmountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxDriverShopCostTaxAmountType.Size = new System.Drawing.Size(126, 20);
            this.cbxDriverShopCostTaxAmountType.TabIndex = 62;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(664, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 20);
            this.labelControl1.TabIndex = 61;
            this.labelControl1.Text = "원천세";
            // 
            // chkIsIncludeTasa
            // 
            this.chkIsIncludeTasa.Location = new System.Drawing.Point(208, 30);
            this.chkIsIncludeTasa.MenuManager = this.barManager;
            this.chkIsIncludeTasa.Name = "chkIsIncludeTasa";
            this.chkIsIncludeTasa.Properties.Caption = "타사콜 포함";
            this.chkIsIncludeTasa.Size = new System.Drawing.Size(96, 19);
            this.chkIsIncludeTasa.TabIndex = 59;
            // 
            // ctr_cbx_vat_shop_type
            // 
            this.ctr_cbx_vat_shop_type.Location = new System.Drawing.Point(664, 8);
            this.ctr_cbx_vat_shop_type.Name = "ctr_cbx_vat_shop_type";
            this.ctr_cbx_vat_shop_type.Properties.AutoHeight = false;
            this.ctr_cbx_vat_shop_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_vat_shop_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_vat_shop_type.Size = new System.Drawing.Size(176, 20);
            this.ctr_cbx_vat_shop_type.TabIndex = 58;
            // 
            // check_is_include_sub
            // 
            this.check_is_include_sub.EditValue = true;
            this.check_is_include_sub.Location = new System.Drawing.Point(81, 30);
            this.check_is_include_sub.MenuManager = this.barManager;
            this.check_is_include_sub.Name = "check_is_include_sub";
            this.check_is_include_sub.Properties.Caption = "하위 대리점 포함";
            this.check_is_include_sub.Size = new System.Drawing.Size(121, 19);
            this.check_is_include_sub.TabIndex = 24;
            // 
            // ctr_btn_tax_search
            // 
            this.ctr_btn_tax_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_tax_search.Location = new System.Drawing.Point(950, 8);
            this.ctr_btn_tax_search.Name = "ctr_btn_tax_search";
            this.ctr_btn_tax_search.Size = new System.Drawing.Size(163, 42);
            this.ctr_btn_tax_search.TabIndex = 55;
            this.ctr_btn_tax_search.Text = "세무자료 조회 ( F5 )";
            this.ctr_btn_tax_search.Click += new System.EventHandler(this.ctr_btn_tax_search_Click);
            // 
            // ctr_check_is_grouping_by_shop_cost
            // 
            this.ctr_check_is_grouping_by_shop_cost.Location = new System.Drawing.Point(846, 8);
            this.ctr_check_is_grouping_by_shop_cost.Name = "ctr_check_is_grouping_by_shop_cost";
            this.ctr_check_is_grouping_by_shop_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_check_is_grouping_by_shop_cost.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_check_is_grouping_by_shop_cost.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_check_is_grouping_by_shop_cost.Properties.AutoHeight = false;
            this.ctr_check_is_grouping_by_shop_cost.Properties.Caption = "지급액 3만원 단위 묶기";
            this.ctr_check_is_grouping_by_shop_cost.Size = new System.Drawing.Size(98, 41);
            this.ctr_check_is_grouping_by_shop_cost.TabIndex = 57;
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(5, 7);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(70, 20);
            this.ctr_label_sel_company.TabIndex = 54;
            this.ctr_label_sel_company.Text = "대리점선택";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(81, 8);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(166, 20);
            this.ctr_cbx_company_select.TabIndex = 53;
            this.ctr_cbx_company_select.UC_DataSouce = null;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 대리점";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Location = new System.Drawing.Point(558, 30);
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_to.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_to.TabIndex = 51;
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Location = new System.Drawing.Point(558, 8);
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_from.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_from.TabIndex = 52;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(519, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(38, 41);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "조회\r\n기간";
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(295, 8);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(116, 20);
            this.ctr_tbx_search_all.TabIndex = 44;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(253, 7);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(39, 20);
            this.ctr_label_search_text.TabIndex = 47;
            this.ctr_label_search_text.Text = "검색:";
            // 
            // ctr_btn_driver_search
            // 
            this.ctr_btn_driver_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_driver_search.Location = new System.Drawing.Point(417, 8);
            this.ctr_btn_driver_search.Name = "ctr_btn_driver_search";
            this.ctr_btn_driver_search.Size = new System.Drawing.Size(96, 42);
            this.ctr_btn_driver_search.TabIndex = 45;
            this.ctr_btn_driver_search.Text = "라이더 조회";
            this.ctr_btn_driver_search.Click += new System.EventHandler(this.ctr_btn_driver_search_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(1434, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1328, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 0;
            this.ctr_btn_export_excel.Text = "엑셀저장";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(637, 448);
            this.gridControl.TabIndex = 2;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gridControlDriver
            // 
            this.gridControlDriver.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.gridControlDriver.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlDriver.Location = new System.Drawing.Point(0, 0);
            this.gridControlDriver.MainView = this.gridViewDriver;
            this.gridControlDriver.Name = "gridControlDriver";
            this.gridControlDriver.Size = new System.Drawing.Size(900, 448);
            this.gridControlDriver.TabIndex = 19;
            this.gridControlDriver.TabStop = false;
            this.gridControlDriver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDriver});
            // 
            // gridViewDriver
            // 
            this.gridViewDriver.GridControl = this.gridControlDriver;
            this.gridViewDriver.Name = "gridViewDriver";
            this.gridViewDriver.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewDriver_RowClick);
            this.gridViewDriver.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDriver_CustomDrawCell);
            this.gridViewDriver.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewDriver_CustomColumnDisplayText);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 54);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlDriver);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1542, 448);
            this.splitContainerControl1.SplitterPosition = 900;
            this.splitContainerControl1.TabIndex = 24;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // FormViewCompanyTaxReportDriver
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1542, 502);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewCompanyTaxReportDriver";
            this.Text = "세무자료 통계";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxDriverShopCostTaxAmountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIncludeTasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_vat_shop_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_is_grouping_by_shop_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for non-control components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        /// <summary>
        /// Reused for every export. The Interop branch reads its FileName again when saving the
        /// workbook.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.DateEdit ctr_dte_to;
        private DevExpress.XtraEditors.DateEdit ctr_dte_from;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_search;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Right grid's view. Its rows are reloaded for one driver at a time by searchViewData.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        /// <summary>
        /// Company picker. A null selection sends company id 0 to both queries.
        /// </summary>
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraGrid.GridControl gridControlDriver;
        /// <summary>
        /// Left grid's view. Its focused row selects the driver for searchViewData, and its checked
        /// rows select the drivers for multi-driver export.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDriver;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_tax_search;
        private DevExpress.XtraEditors.CheckEdit check_is_include_sub;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_vat_shop_type;
        private DevExpress.XtraEditors.CheckEdit ctr_check_is_grouping_by_shop_cost;
        private DevExpress.XtraEditors.CheckEdit chkIsIncludeTasa;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDriverShopCostTaxAmountType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
