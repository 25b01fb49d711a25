/*
 * Shows a grid of cash point payout requests and lets staff filter, export and change their
 * processing state. The constructor sets up the filter bar, the right-click menu and the grid
 * columns. loadViewData reads the filter controls, runs the "ccp_CashPointRequest_List" procedure
 * and binds the resulting DataTable to gridControl, then setViewFilter narrows the loaded rows on
 * the client by system type and search text. Grid events and the Excel export turn stored codes
 * into text or icons. State changes call ObjCashPointRequest.setProcState once per row and reload
 * the grid when at least one succeeds.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCashPointRequestList : FormViewBase
    {
        /// <summary>
        /// Setup order matters: the base form gets its view type first, the designer controls are
        /// created next, and only then do the init methods configure those controls.
        /// </summary>
        public FormViewCashPointRequestList()
        {
            // Hands the base form a null first argument and this list's view type before any
            // control exists.
            setBaseFormData(null, VIEW_TYPE.CASH_POINT_REQUEST_LIST);

            // Creates the controls that every init call below reads or writes.
            InitializeComponent();

            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
        }
        public void initLocalVariable()
        {

        }
        /// <summary>
        /// Sets the filter bar defaults. Both dates become today, the company picker is set to the
        /// login company, some controls are locked by company level and authority, and the three
        /// combos are filled with "-1" standing for all.
        /// </summary>
        public void initMenuPanel()
        {
            // Keeps only the date part, so the time is 00:00. loadViewData later reads only
            // yyyyMMdd from these editors.
            ctr_date_search_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            ctr_date_search_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // The preselected company's company_id is what loadViewData sends as @_sel_company_id.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
            // For a company whose level code is above 2 (for example 3), the picker stays fixed on
            // its own company. The include-sub checkbox is cleared and hidden, so @_is_include_sub
            // is always sent as 0, and the state-change drop-down is hidden and disabled.
            if (2 < AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ctr_cbx_company_select.Enabled = false;
                check_is_include_sub.Enabled = false;
                check_is_include_sub.Checked = false;
                check_is_include_sub.Visible = false;
                ctr_btn_state_chage.Visible = false;
                ctr_btn_state_chage.Enabled = false;
            }

            // Hiding the button is not the only gate: ExportToExcel checks the same authority
            // again, which also covers the F11 shortcut.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }

            // The "-1" key parses to -1, and that value goes to @_reg_user_type as the request for
            // all types.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_reg_user_type, "-1", "전체");
            // Each REG_USER_TYPE member is added with its integer value as the key and
            // getRegUserTypeString as the label.
            foreach (int enumValue in Enum.GetValues(typeof(ObjCashPointRequest.REG_USER_TYPE)))
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_reg_user_type,
                                              ((int)enumValue).ToString(),
                                              ObjCashPointRequest.getRegUserTypeString(enumValue));
            }
            // Starts on the all entry, so the first query does not filter by requester type.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_reg_user_type, "-1", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_proc_state, "-1", "전체");
            foreach (int enumValue in Enum.GetValues(typeof(ObjCashPointRequest.PROC_STATE)))
            {
                // PROC_STATE.NONE is not offered as a choice. Every other state is keyed by its
                // integer value, which loadViewData sends as @_proc_state.
                if (ObjCashPointRequest.PROC_STATE.NONE != (ObjCashPointRequest.PROC_STATE)enumValue)
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_proc_state,
                                                  ((int)enumValue).ToString(),
                                                  ObjCashPointRequest.getStateString((int)enumValue));
                }
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_proc_state, "-1", true);
            // The system type keys -1, 0 and 21 are not sent to the procedure. setViewFilter uses
            // them only to filter the loaded rows on the client.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_system_type, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_system_type, "0", "일반");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_system_type, "21", "자동지급이체");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_system_type, "-1", true);
        }


        /// <summary>
        /// Builds the grid columns. Each field name must match a column produced by makeTableSchema
        /// or the procedure, and must also match the names that the draw, display-text and export
        /// handlers switch on.
        /// </summary>
        public void initView()
        {
            // The designer sets gridControl.MainView to gridView, so view and gridView refer to
            // the same GridView here.
            GridView view = (GridView)gridControl.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
            // Whole-row multi-selection is what lets changeProcState work on several requests at
            // once.
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;

            // Removes existing columns first, so the columns added below are not duplicated.
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index has no data of its own. gridView_CustomDrawCell and the export compute
            // its number from the row position.
            KnDevexpressFunc.gridviewColumnAdd(view, "순번", "display_index", 70, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "요청일시", "reg_datetime", 160, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "요청타입", "reg_user_type", 120, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "요청대리점", "reg_company_name", 200, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "요청자", "reg_user_name", 160, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "요청금액", "req_cash_point_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "은행명", "account_bank_name", 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "계좌번호", "account_num", 120, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "예금주", "account_person_name", 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "요청메모", "reg_memo", 200, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "시스템", "req_system_type_cd", 120, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "처리필요", "is_work", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "처리방식", "work_info", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "처리상태", "proc_state", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "처리대리점", "proc_company_name", 200, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "처리직원", "proc_company_user_name", 160, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "처리일시", "proc_datetime", 160, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(view, "처리메모", "proc_memo", 200, true, HorzAlignment.Default, true, false);
            // The default order is newest request first. The null check skips the sort if the
            // reg_datetime column was not added.
            gridView.ClearSorting();
            if (null != gridView.Columns["reg_datetime"])
            {
                gridView.Columns["reg_datetime"].SortOrder = ColumnSortOrder.Descending;
            }
        }
        /// <summary>
        /// Only level-0 companies get the right-click items. For every other company, popupMenu
        /// keeps no items. The item names created here are matched by popupMenu_ItemClick, so they
        /// must change together.
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                ArrayList item_list = new ArrayList();

                item_list.Clear();
                // The first item opens the requester's cash point history. The second refunds the
                // focused request after an error.
                if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    item_list.Add(KnDevexpressFunc.createPopupmenuButton("출금요청 사용자 적립금 변동내역", "popup_btn_show_cash_point_list", Resources.company_cash_list_16x16, popupMenu_ItemClick, false));

                    item_list.Add(KnDevexpressFunc.createPopupmenuButton("선택 건 에러처리 후 적립금 환급", "popup_btn_cashpoint_refund", Resources.cancel_16x16, popupMenu_ItemClick, true));

                    KnDevexpressFunc.setPopupmenuItems(popupMenu, item_list);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the table currently bound to the grid. On the first call it creates an empty
        /// table with the request schema and binds it, so loadViewData can always call Clear on the
        /// result.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt_source = (DataTable)gridControl.DataSource;

            if (dt_source == null)
            {
                dt_source = new DataTable();

                if (dt_source != null)
                {
                    // The schema is applied before binding, so the grid columns find their fields
                    // at once.
                    ObjCashPointRequest.makeTableSchema(ref dt_source);

                    gridControl.DataSource = dt_source;

                    // Makes every column writable and nullable, the same as setGridViewDataSource
                    // does for procedure results.
                    foreach (DataColumn dataColumn in dt_source.Columns)
                    {
                        dataColumn.ReadOnly = false;
                        dataColumn.AllowDBNull = true;
                    }
                }
            }
            return dt_source;
        }
        /// <summary>
        /// Rebinds the grid to a new procedure result after passing it through makeTableSchema by
        /// reference. This drops the previous table, along with any rows that getGridViewDataSource
        /// had cleared.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjCashPointRequest.makeTableSchema(ref _dt);

            gridControl.DataSource = _dt;

            // Relaxes read-only and null rules on each column, matching the lazily created table.
            foreach (DataColumn dataColumn in _dt.Columns)
            {
                dataColumn.ReadOnly = false;
                dataColumn.AllowDBNull = true;
            }
        }
        /// <summary>
        /// Filters only rows already loaded and never queries the database. Clearing column filters
        /// first means choosing all (-1) removes an earlier system type filter.
        /// </summary>
        private void setViewFilter()
        {
            gridView.ClearColumnsFilter();
            // A selected key of "21" gives 21 here; the all entry gives -1.
            int nSel = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_system_type));

            // For key 21, the column filter becomes "[req_system_type_cd] = 21". For -1, no column
            // filter is set.
            if (-1 < nSel)
            {
                string filterCondition = string.Format("[req_system_type_cd] = {0}", nSel);
                gridView.Columns["req_system_type_cd"].FilterInfo = new ColumnFilterInfo(filterCondition);
            }

            // The search box text is passed unchanged to the grid's find filter, including when it
            // is empty.
            string sSearchAllText = ctr_tbx_search_all.Text;
            gridView.ApplyFindFilter(sSearchAllText);
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            _ = gridView;
        }
        /// <summary>
        /// The base form handles the key first. Only keys it leaves unhandled reach the shortcuts
        /// below: F5 reloads, F11 exports and F12 closes.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData) == false)
            {
                switch (keyData)
                {
                    case Keys.F5:
                        loadViewData();
                        return true;

                    case Keys.F11:
                        ExportToExcel();
                        return true;

                    case Keys.F12:
                        this.Close();
                        return true;

                    default:
                        break;
                }
                return false;
            }
            else
            {
                // The base form already handled the key, so it is reported as processed.
                return true;
            }
        }
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Enter in the search box refilters the loaded rows without querying again. The search
        /// button and F5 run a new query.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Runs a full query using the current filter bar values.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            loadViewData();
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        /// <summary>
        /// Writes the grid as an .xlsx file to a temp_export folder under the application startup
        /// directory, then opens the file with the program registered for it.
        /// </summary>
        private void ExportToExcel()
        {
            // Users without the export authority get no message; the export simply does not
            // happen.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                return;
            }
            string sPath = Application.StartupPath;
            DirectoryInfo dirInfo = new DirectoryInfo(string.Format(@"{0}\temp_export", sPath));
            {
                // Creates the folder on first use, so the export below has a place to write.
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
            }
            // The file name is the current time down to the second as a 14-digit yyyyMMddHHmmss
            // string. Two exports in the same second therefore target the same file.
            string savePath = sPath + string.Format(@"\temp_export\{0}.xlsx", DateTime.Now.ToString("yyyyMMddHHmmss"));

            if (savePath != "")
            {
                try
                {
                    // Turning off auto width lets the exported columns keep their own widths.
                    gridView.OptionsPrint.AutoWidth = false;

                    // A data-aware export writes raw cell values. The CustomizeCell handler below
                    // replaces codes with the same text the grid shows.
                    XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.DataAware };

                    // Runs once per exported cell. Only data-area cells are changed; headers pass
                    // through untouched.
                    exportOptions.CustomizeCell += (args) =>
                    {
                        if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                        {
                            switch (args.ColumnFieldName)
                            {
                                case "display_index":
                                    {
                                        // Uses the same numbering as the grid. With 10 rows,
                                        // handle 0 becomes 10 and handle 9 becomes 1.
                                        args.Value = gridView.RowCount - args.RowHandle;

                                        args.Handled = true;
                                    }
                                    break;

                                case "proc_state":
                                    {
                                        // A null cell becomes "0" and is exported as the state
                                        // text for 0.
                                        int proc_state = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) == null ? "0" : gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        args.Value = ObjCashPointRequest.getStateString(proc_state);
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                    }
                                    break;

                                case "reg_user_type":
                                    {
                                        int user_type = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) == null ? "0" : gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        args.Value = ObjCashPointRequest.getRegUserTypeString(user_type);
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                    }
                                    break;

                                case "req_cash_point_amount":
                                    {
                                        int req_cash_point_amount = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) == null ? "0" : gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        args.Value = req_cash_point_amount;
                                        args.Formatting.FormatType = FormatType.Numeric;
                                        // "c0" formats the amount as currency with no decimals.
                                        args.Formatting.FormatString = "c0";
                                        args.Handled = true;
                                    }
                                    break;

                                case "is_work":
                                    {
                                        int is_work = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) == null ? "0" : gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        // Any value other than 0 (for example 2) exports as "O".
                                        // The grid draws its icon only for exactly 1.
                                        if (0 == is_work)
                                        {
                                            args.Value = "X";
                                        }
                                        else
                                        {
                                            args.Value = "O";
                                        }
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                    }
                                    break;

                                case "reg_datetime":
                                case "proc_datetime":
                                    {
                                        // Datetimes are exported as values with a fixed format, so
                                        // they stay real dates in the sheet.
                                        var value = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                        args.Value = value;
                                        args.Formatting.FormatType = FormatType.DateTime;
                                        args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                    }
                                    break;

                                case "req_system_type_cd":
                                    {
                                        var value = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                        int req_system_type_cd = KnUtil.parseInt32(value == null ? "0" : value.ToString());
                                        // Uses the same code-to-text lookup as
                                        // gridView_CustomColumnDisplayText, so the sheet matches
                                        // the screen.
                                        args.Value = ObjCashPointRequest.getSystemTypeString(req_system_type_cd);
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                    }
                                    break;
                            }
                        }
                    };

                    // A failure while writing or opening the file is shown as an error message,
                    // and the form stays open.
                    gridControl.ExportToXlsx(savePath, exportOptions);
                    Process.Start(savePath);
                }
                catch (Exception ex)
                {
                    KnDevexpressFunc.showMessage(ex.Message,
                                                  "파일저장 실패",
                                                  MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error);
                }
            }
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Owner-draws four columns. Negative row handles, such as group or header rows, are
        /// skipped, and so are senders that are not exactly GridView.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                string sFieldName = e.Column.FieldName;

                switch (sFieldName)
                {
                    case "display_index":
                        {
                            // Counts down from the row count, so the first visible row shows the
                            // highest number.
                            e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                        }
                        break;

                    case "proc_state":
                        {
                            // A null cell is treated as state 0.
                            int id = KnUtil.parseInt32(e.CellValue == null ? "0" : e.CellValue.ToString());
                            string state_string = ObjCashPointRequest.getStateString(id);
                            Bitmap imgState = ObjCashPointRequest.getStateImage(id);
                            // The text starts 4 px in, plus the image width when there is an
                            // image. The image itself is drawn at x+2 and centered vertically.
                            // With a 16 px image in an 80 px cell, the text starts 20 px in and is
                            // 60 px wide.
                            int nOffsetMargin = 4;
                            if (null != imgState)
                            {
                                nOffsetMargin += imgState.Width;
                                Point pt = new Point();

                                pt.X = e.Bounds.Location.X + 2;
                                pt.Y = e.Bounds.Location.Y + (e.Bounds.Height - imgState.Height) / 2;
                                e.Graphics.DrawImage(imgState, pt.X, pt.Y, imgState.Width, imgState.Height);
                            }
                            Rectangle newRect = new Rectangle(e.Bounds.X + nOffsetMargin, e.Bounds.Y, e.Bounds.Width - nOffsetMargin, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, state_string, newRect);
                            // Setting Handled stops the grid from also drawing the raw code over
                            // the custom text.
                            e.Handled = true;
                        }
                        break;

                    case "reg_user_type":
                        {
                            // Same layout as proc_state, using the requester type's text and
                            // image.
                            int user_type = KnUtil.parseInt32(e.CellValue == null ? "0" : e.CellValue.ToString());
                            string state_string = ObjCashPointRequest.getRegUserTypeString(user_type);
                            Bitmap imgState = ObjCashPointRequest.getRegUserTypeImage(user_type);
                            int nOffsetMargin = 4;
                            if (null != imgState)
                            {
                                nOffsetMargin += imgState.Width;
                                Point pt = new Point();

                                pt.X = e.Bounds.Location.X + 2;
                                pt.Y = e.Bounds.Location.Y + (e.Bounds.Height - imgState.Height) / 2;
                                e.Graphics.DrawImage(imgState, pt.X, pt.Y, imgState.Width, imgState.Height);
                            }
                            Rectangle newRect = new Rectangle(e.Bounds.X + nOffsetMargin, e.Bounds.Y, e.Bounds.Width - nOffsetMargin, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, state_string, newRect);
                            e.Handled = true;
                        }
                        break;

                    case "is_work":
                        {
                            //set image at center
                            int is_work = KnUtil.parseInt32(e.CellValue == null ? "0" : e.CellValue.ToString());
                            Bitmap imgState = null;
                            // Only exactly 1 gets the centered icon.
                            if (1 == is_work)
                            {
                                imgState = Resources.apply_16x16;
                            }
                            else
                            {
                                imgState = null;
                            }
                            if (null != imgState)
                            {
                                Point pt = new Point();
                                pt.X = e.Bounds.Location.X + (e.Bounds.Width - imgState.Width) / 2;
                                pt.Y = e.Bounds.Location.Y + (e.Bounds.Height - imgState.Height) / 2;
                                e.Graphics.DrawImage(imgState, pt.X, pt.Y, imgState.Width, imgState.Height);
                                e.Handled = true;
                            }
                            else
                            {
                                // Handled is set even without an image, so a cell whose value is
                                // not 1 shows blank instead of its number.
                                e.Handled = true;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are only logged, so one bad cell does not interrupt painting.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Replaces display text for the amount, both datetimes and the system type. Sorting and
        /// filtering still use the underlying values.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                string sFieldName = e.Column.FieldName;

                switch (sFieldName)
                {
                    case "req_cash_point_amount": 
                        {
                            // A null or empty value shows "0". Anything else is converted with
                            // formatInt32 and then formatMoney.
                            e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "0" : KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                        }
                        break;

                    case "reg_datetime":
                    case "proc_datetime":
                        {

                            // A value whose string form is shorter than 8 characters, such as
                            // DBNull's empty string, becomes MinValue and shows blank. Any other
                            // value is cast to DateTime, and a failed cast is caught below.
                            DateTime dt = e.Value == null || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = DateTime.MinValue == dt ? "" : dt.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        break;

                    case "req_system_type_cd":
                        {
                            string state_string = e.Value == null ? "0" : e.Value.ToString();
                            int req_system_type_cd = KnUtil.parseInt32(state_string);
                            // A null value is treated as code 0 before the lookup.
                            e.DisplayText = ObjCashPointRequest.getSystemTypeString(req_system_type_cd);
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
        /// A left single click focuses the row. A left double click focuses it and opens the edit
        /// dialog for its req_id. A right click shows popupMenu.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (0 > e.RowHandle || sender.GetType() != typeof(GridView))
            {
                return;
            }
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (1 == e.Clicks)
                        {
                            gridView.FocusedRowHandle = e.RowHandle;
                        }
                        else if (2 == e.Clicks)
                        {
                            gridView.FocusedRowHandle = e.RowHandle;
                            // This checks the row item itself and then parses its string form. A
                            // DBNull value passes the null check and reaches the parse.
                            if (null != gridView.GetDataRow(e.RowHandle)["req_id"])
                            {
                                long req_id = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["req_id"].ToString());
                                showDlgModifyObj(req_id);
                            }
                        }
                    }
                    break;

                case MouseButtons.Right:
                    {
                        // Converts the click point, which is relative to the grid, into a screen
                        // point by adding the grid's offset on the form.
                        Point pt = this.PointToScreen(e.Location);

                        pt.X += gridControl.Left;
                        pt.Y += gridControl.Top;
                        // For companies that are not level 0, this menu has no items, as set up in
                        // initPopupMenu.
                        popupMenu.ShowPopup(pt);
                    }
                    break;
            }
        }
        /// <summary>
        /// Rejects an id of 0 or below with a message. Otherwise it opens the processing dialog
        /// without blocking, passing AppCore.Instance.Mainform and the id. This grid is not
        /// reloaded when the dialog closes.
        /// </summary>
        private void showDlgModifyObj(long _req_id)
        {
            if (_req_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 지급요청 건이 없습니다.",
                                              MessageBoxIcon.Exclamation);
                return;
            }

            FormDlgCashPointRequestProc view = new FormDlgCashPointRequestProc(AppCore.Instance.Mainform, _req_id);
            view.Show();
        }
        /// <summary>
        /// Queries the request list for the current filter bar values and then reapplies the
        /// client-side filters. The wait cursor stays on for the whole database call.
        /// </summary>
        public void loadViewData()
        {
            Cursor = Cursors.WaitCursor;

            DataTable dt_source = getGridViewDataSource();
            // The current rows are cleared before the query. If the database does not open or
            // returns null, the grid ends up empty.
            dt_source.Clear();
            int company_id = 0;
            
            // With no company selected, 0 is sent.
            if(ctr_cbx_company_select.UCSelectedObject!=null)
                company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            // Each date becomes an eight-digit yyyyMMdd integer. Because both editors disallow
            // null, the casts find a DateTime after initMenuPanel has run.
            int search_df = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            int search_dt = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
            // The combos give -1 for their all entry and the enum value otherwise.
            int req_user_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_reg_user_type));
            int proc_state = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_proc_state));
            // The using block disposes the connection even if the procedure call throws.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    // The parameter names must match those of the ccp_CashPointRequest_List
                    // procedure.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_company_id", company_id);
                    conn.addParameter("@_search_df", search_df);
                    conn.addParameter("@_search_dt", search_dt);

                    conn.addParameter("@_reg_user_type", req_user_type);

                    conn.addParameter("@_proc_state", proc_state);

                    // Sends 1 or 0. The checkbox is forced to 0 for companies above level 2.
                    conn.addParameter("@_is_include_sub", check_is_include_sub.Checked ? 1 : 0);

                    DataTable dt = conn.execDatatableProcedure("ccp_CashPointRequest_List");
                    if (null != dt)
                    {
                        setGridViewDataSource(dt);
                    }
                }
            }

            // The system type and search text filters are reapplied to the newly bound rows.
            setViewFilter();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Both items act on the focused row. Nothing happens when no row is focused.
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (0 <= gridView.FocusedRowHandle)
            {
                switch (e.Item.Name)
                {
                    case "popup_btn_cashpoint_refund":
                        {
                            changeProcStateToCashRefund();
                        }
                        break;

                    case "popup_btn_show_cash_point_list":
                        {
                            showReqUserCashPointList();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Each drop-down item calls changeProcState with one PROC_STATE value converted to int.
        /// </summary>
        private void btn_popup_state_request_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeProcState((int)ObjCashPointRequest.PROC_STATE.READY);
        }

        private void btn_popup_state_send_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeProcState((int)ObjCashPointRequest.PROC_STATE.RUNNING);
        }

        private void btn_popup_state_hold_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeProcState((int)ObjCashPointRequest.PROC_STATE.HOLD);
        }

        private void btn_popup_state_cancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeProcState((int)ObjCashPointRequest.PROC_STATE.CANCEL);
        }

        /// <summary>
        /// Changes the processing state of the selected requests, or of the focused row when none
        /// are selected. A user without the COMPANY_CASH_REQUEST_LIST authority is turned away
        /// without a message.
        /// </summary>
        private void changeProcState(int _new_proc_state, string _proc_memo = "")
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST_LIST))
            {
                return;
            }

            // Even in batch mode, a focused row with a req_id value is required.
            if (null == gridView.GetSelectedRows() || null == gridView.GetFocusedRowCellValue("req_id"))
            {
                KnDevexpressFunc.showMessage("선택 된 지급요청 건이 없습니다.",
                                              MessageBoxIcon.Exclamation);
                return;
            }

            if (0 < gridView.GetSelectedRows().Count())
            {
                int[] arr_sel_rows = gridView.GetSelectedRows();
                int nWorkCount = 0;
                int nProcCount = 0;
                // Counts selected rows whose is_work is exactly 1. For example, 5 selected rows
                // with 3 marked 1 gives nWorkCount 3, and the prompt mentions both 5 and 3.
                foreach (int sel_row_handle in arr_sel_rows)
                {
                    if (null != gridView.GetRowCellValue(sel_row_handle, "is_work"))
                    {
                        int is_work = KnUtil.parseInt32(gridView.GetRowCellValue(sel_row_handle, "is_work").ToString());

                        if (1 == is_work)
                        {
                            nWorkCount++;
                        }
                    }
                }

                // If no selected row needs work, a warning is shown and nothing is changed.
                if (0 >= nWorkCount)
                {
                    KnDevexpressFunc.showMessage(string.Format("선택 된 {0}의 지급요청 중, 처리 해야 할 요청건이 없습니다.", arr_sel_rows.Count()),
                                                  "지급요청 처리",
                                                  MessageBoxButtons.OK,
                                                  MessageBoxIcon.Exclamation);
                    return;
                }

                string message = string.Format("선택 된 {0}건의 지급요청 중, 처리 해야 할 {1}건을 {2}처리 하시겠습니까?",
                               arr_sel_rows.Count(),
                               nWorkCount,
                               ObjCashPointRequest.getStateString(_new_proc_state));
                // Continues only on an explicit Yes.
                if (DialogResult.Yes != KnDevexpressFunc.showMessage(message,
                                                                      "지급요청 처리",
                                                                      MessageBoxButtons.YesNo,
                                                                      MessageBoxIcon.Question))
                {
                    return;
                }

                foreach (int sel_row_handle in arr_sel_rows)
                {
                    try
                    {
                        DataRow row = gridView.GetDataRow(sel_row_handle);

                        if (null != row)
                        {
                            ObjCashPointRequest obj_item = new ObjCashPointRequest();
                            obj_item.setObj(row);
                            // Rows whose is_work is not 1 are skipped, matching the count above.
                            if (1 != obj_item.is_work)
                            {
                                continue;
                            }
                            if (0 < obj_item.req_id)
                            {
                                // Passes the login company ID, the login user ID and a fixed batch
                                // memo. Only a ResultCode of 1 counts as a success.
                                ObjProcedureResult objResult = obj_item.setProcState(_new_proc_state,
                                                                                     AppCore.Instance.getLoginUserCompanyID(),
                                                                                     AppCore.Instance.getLoginUserObj().m_company_user_id,
                                                                                     "일괄 처리");
                                if (1 == objResult.ResultCode)
                                {
                                    nProcCount += 1;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception on one row is reported, and the loop moves on to the
                        // remaining rows.
                        AppCore.detectException(ex.Message);
                    }
                }
                // Reloads once after the batch, and only if at least one row changed. Failed rows
                // are not reported one by one.
                if (0 < nProcCount)
                {
                    KnDevexpressFunc.showMessage(string.Format("{0}건의 지급요청 상태를 변경 하였습니다.", nProcCount),
                                                  MessageBoxIcon.Information);
                    loadViewData();
                }
            }
            else
            {
                try
                {
                    DataRow row = gridView.GetFocusedDataRow();

                    if (null != row)
                    {
                        ObjCashPointRequest obj_item = new ObjCashPointRequest();
                        obj_item.setObj(row);

                        // The single-row path rejects only is_work 0, while the batch path accepts
                        // only 1.
                        if (0 == obj_item.is_work)
                        {
                            KnDevexpressFunc.showMessage("선택 된 요청은 수동 처리 대상이 아닙니다.",
                                                          MessageBoxIcon.Exclamation);
                            return;
                        }

                        if (0 < obj_item.req_id)
                        {
                            // No memo argument is passed here, unlike the batch path.
                            ObjProcedureResult objResult = obj_item.setProcState(_new_proc_state,
                                                                                 AppCore.Instance.getLoginUserCompanyID(),
                                                                                 AppCore.Instance.getLoginUserObj().m_company_user_id);
                            if (1 == objResult.ResultCode)
                            {
                                loadViewData();
                            }
                            // The procedure's message is shown whenever it is non-empty: an
                            // information icon on success, an error icon otherwise.
                            if (0 < objResult.ResultMessage.Length)
                            {
                                KnDevexpressFunc.showMessage(objResult.ResultMessage,
                                                              1 == objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Refunds the focused request only. There are three gates, each with a message: the
        /// company must be level 0, the user must have the COMPANY_CASH_REQUEST_LIST authority, and
        /// a focused row must have a req_id. The user must then confirm.
        /// </summary>
        private void changeProcStateToCashRefund()
        {
            if (!AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                KnDevexpressFunc.showMessage("환급처리 할 수 없는 상태 입니다.",
                                              MessageBoxIcon.Exclamation);
                return;
            }

            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST_LIST))
            {
                KnDevexpressFunc.showMessage("처리 할 수 있는 사용자 권한이 없습니다.",
                                              MessageBoxIcon.Exclamation);
                return;
            }

            if (null == gridView.GetSelectedRows() || null == gridView.GetFocusedRowCellValue("req_id"))
            {
                KnDevexpressFunc.showMessage("선택 된 지급요청 건이 없습니다.",
                                              MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                DataRow row = gridView.GetFocusedDataRow();

                if (null != row)
                {
                    ObjCashPointRequest obj_item = new ObjCashPointRequest();
                    obj_item.setObj(row);

                    string message_title = "적립금환급 확인";
                    // "#,0" groups thousands, so 1234567 shows as 1,234,567.
                    string message = string.Format("선택하신 {0} {1:#,0}원의 출금요청 적립금를 환급처리 하시겠습니까?", obj_item.reg_user_name, obj_item.req_cash_poinit_amount);
                    if (DialogResult.Yes != KnDevexpressFunc.showMessage(message,
                                                                          message_title,
                                                                          MessageBoxButtons.YesNo,
                                                                          MessageBoxIcon.Question))
                    {
                        return;
                    }
                    if (0 < obj_item.req_id)
                    {
                        // Passes state code 7 and a fixed memo through the same setProcState call
                        // that the state buttons use.
                        ObjProcedureResult objResult = obj_item.setProcState(7,
                                                                             AppCore.Instance.getLoginUserCompanyID(),
                                                                             AppCore.Instance.getLoginUserObj().m_company_user_id,
                                                                             "송금불가능취소");
                        // Reloads only on ResultCode 1. The result message is shown either way.
                        if (1 == objResult.ResultCode)
                        {
                            loadViewData();
                        }
                        if (0 < objResult.ResultMessage.Length)
                        {
                            KnDevexpressFunc.showMessage(objResult.ResultMessage,
                                                          1 == objResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }
        /// <summary>
        /// Opens the cash point history dialog for the focused request's requester, without
        /// blocking. Each requester type needs its own authority, and a type not listed below does
        /// nothing.
        /// </summary>
        private void showReqUserCashPointList()
        {
            try
            {
                DataRow row = gridView.GetFocusedDataRow();

                if (null != row)
                {
                    ObjCashPointRequest obj_item = new ObjCashPointRequest();
                    obj_item.setObj(row);

                    if (0 < obj_item.req_id)
                    {
                        switch ((ObjCashPointRequest.REG_USER_TYPE)obj_item.reg_user_type)
                        {
                            case ObjCashPointRequest.REG_USER_TYPE.COMPANY:
                                {
                                    if (0 < obj_item.reg_user_id)
                                    {
                                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                                        {
                                            // For a company requester, the check is on reg_user_id
                                            // but the dialog is given reg_company_id.
                                            FormDlgCashPointList view = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.COMPANY, obj_item.reg_company_id);
                                            view.Show();
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("확인 할 수 있는 사용자 권한이 없습니다.",
                                                                         MessageBoxIcon.Exclamation);
                                        }
                                    }
                                }
                                break;

                            case ObjCashPointRequest.REG_USER_TYPE.DRIVER:
                                {
                                    if (0 < obj_item.reg_user_id)
                                    {
                                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                                        {
                                            // Driver and shop requesters pass reg_user_id as the
                                            // target.
                                            FormDlgCashPointList view = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.DRIVER, obj_item.reg_user_id);
                                            view.Show();
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("확인 할 수 있는 사용자 권한이 없습니다.",
                                                                         MessageBoxIcon.Exclamation);
                                        }
                                    }
                                }
                                break;

                            case ObjCashPointRequest.REG_USER_TYPE.SHOP:
                                {
                                    if (0 < obj_item.reg_user_id)
                                    {
                                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                                        {
                                            FormDlgCashPointList view = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.SHOP, obj_item.reg_user_id);
                                            view.Show();
                                        }
                                        else
                                        {
                                            KnDevexpressFunc.showMessage("확인 할 수 있는 사용자 권한이 없습니다.",
                                                                         MessageBoxIcon.Exclamation);
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Changing the system type refilters the loaded rows at once, without a new query.
        /// </summary>
        private void ctr_cbx_system_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            setViewFilter();
        }
    }
}
