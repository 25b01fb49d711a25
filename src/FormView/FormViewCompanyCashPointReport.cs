/*
 * Shows a per-agency cash-point report: the user picks an agency and a date range, runs a stored
 * procedure, and sees summary rows by deposit type in the left grid. Double-clicking a summary row
 * runs a second procedure for that deposit type and fills the right grid with the matching
 * entries. Both grids bind to DataTables that are created lazily with a fixed schema, so the
 * clear-then-fill steps always have a table to work on. Either grid can be exported to an xlsx
 * file, with amount cells written as plain numbers. Search, export and close are reachable from
 * both the buttons and the F5, F11 and F12 keys.
 */
using System.Windows.Forms;
using System;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCompanyCashPointReport : FormViewBase
    {
        /// <summary>
        /// Base form data is set before InitializeComponent, and the init steps run after it,
        /// because they write to controls and grid views that only exist once the designer code has
        /// run.
        /// </summary>
        public FormViewCompanyCashPointReport()
        {
            setBaseFormData(null, VIEW_TYPE.COMPANY_CASH_POINT_REPORT);
            InitializeComponent();

            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
        }
        /// <summary>
        /// Holds no setup; it keeps the same call order as the other init steps.
        /// </summary>
        public void initLocalVariable()
        {
        }
        /// <summary>
        /// Presets the search panel so a first search works without any input from the user.
        /// </summary>
        public void initMenuPanel()
        {
            // 어제 일자  
            ctr_dte_from.EditValue = DateTime.Today.AddDays(-1);
            // Both pickers start on the same day, so the default search covers one full day,
            // yesterday, and not a range.
            ctr_dte_to.EditValue = DateTime.Today.AddDays(-1);

            // Preselects the logged-in agency; if the user clears it, searches send company id 0.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
        }

        /// <summary>
        /// 팝업메뉴 초기화
        /// </summary>
        private void initPopupMenu()
        {
            // The list starts empty and nothing is added, so setPopupmenuItems gets no menu
            // entries for this form.
            try
            {
                System.Collections.ArrayList arrayMenu = new System.Collections.ArrayList();
                arrayMenu.Clear();

                //==================================================================================
                // POPUP MENU

                KnDevexpressFunc.setPopupmenuItems(popupMenu, arrayMenu);
                //==================================================================================
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a failure here escapes the constructor and the form is
                // not created.
                throw;
            }
        }

        /// <summary>
        /// 그리드 스타일을 지정한다.
        /// </summary>
        public void initView()
        {
            //------------------------------------
            // 대리점별 적립금 뷰 
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView_company, this.Font);
            // With auto width on, the grid fits the columns to its own width, so the widths passed
            // below act as relative sizes rather than fixed pixels.
            gridView_company.OptionsView.ColumnAutoWidth = true;

            // Columns are cleared before being added, so repeated calls do not duplicate them.
            // Each field name must match a column in the table from
            // ObjCompanyCashPointReport.makeTableSchema or the report procedure, or the column
            // shows empty.
            KnDevexpressFunc.gridviewColumnClearAll(gridView_company);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "조회 기간", "search_term", 155, true, DevExpress.Utils.HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "대리점이름", "company_name", 180, true, DevExpress.Utils.HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "적립금항목", "deposit_type_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "입금", "sum_in_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "출금", "sum_out_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "합계", "sum_deposit_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true);

            // Clears sorting so rows keep the order in which the stored procedure returned them.
            gridView_company.ClearSorting();


            // 아래 row 에 sum  출력 
            gridView_company.OptionsView.ShowFooter = true;
            // Footer totals for the three amount columns; the format adds thousands separators,
            // e.g. 1234567 shows as 1,234,567.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_in_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_out_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // The same sums are also added per group, so each group row shows its own subtotal
            // when the view is grouped.
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_in_amount", gridView_company.Columns["sum_in_amount"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_out_amount", gridView_company.Columns["sum_out_amount"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_deposit_amount", gridView_company.Columns["sum_deposit_amount"], "{0:#,##0}");

            //------------------------------------
            // 대리점별 적립금 세부내용 뷰 
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView_detail, this.Font);

            // Detail columns follow the ObjCompanyCashPointReportDetail schema; deposit_type_name
            // appears here too, so each entry row shows its type.
            KnDevexpressFunc.gridviewColumnClearAll(gridView_detail);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "일시", "reg_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "항목", "deposit_type_name", 120, true, DevExpress.Utils.HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "금액", "deposit_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true);
            // The memo column gets most of the width because it holds free text.
            KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "메모", "deposit_memo", 700, true, DevExpress.Utils.HorzAlignment.Near, true);
            gridView_detail.ClearSorting();
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Shortcut keys are handled after the base form, so any key the base class handles never
        /// reaches this switch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData) == true)
            {
                return true;
            }

            switch (keyData)
            {
                // F5 only searches; unlike the search button it does not clear the column filters
                // afterwards.
                case Keys.F5:           // 조회하기 
                    searchViewData();
                    return true;
                case Keys.F11:          // 엑셀파일로 내보내기
                    ExportToExcel();
                    return true;
                case Keys.F12:          // 폼 닫기 
                    this.Close();
                    return true;
            }
            // Returning false passes any other key on to normal handling.
            return false;
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Exports one of the two grids to xlsx, after checking the user's rights and asking which
        /// grid to save.
        /// </summary>
        private void ExportToExcel()
        {
            // Users without the Excel export right get a silent return with no message.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT) == false)
            {
                return;
            }

            // 엑셀로 저장할 화면 선택 
            GRID_VIEW_TYPE gridview_select = GRID_VIEW_TYPE.REPORT;
            // The input box uses a combo box as its editor, and the item chosen comes back as the
            // dialog result.
            XtraInputBoxArgs input_args = new XtraInputBoxArgs();
            input_args.Caption = "엑셀저장 선택";
            input_args.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요!";
            input_args.DefaultButtonIndex = 0;      
            ComboBoxEdit editor = new ComboBoxEdit();    // Create a ComboBoxEdit control.
            editor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Each item's key is the enum value as text, e.g. the second item has key "1" and maps
            // back to DETAIL below.
            KnDevexpressFunc.ComboBoxAddItem(editor, ((int)GRID_VIEW_TYPE.REPORT).ToString(), "☜ 통계화면");
            KnDevexpressFunc.ComboBoxAddItem(editor, ((int)GRID_VIEW_TYPE.DETAIL).ToString(), "☞ 상세화면");
            // Selecting index 0 up front makes the summary grid the default and means the result
            // is never an empty selection.
            editor.SelectedIndex = 0;       // ComboBoxEdit.Text is initially empty.
            input_args.Editor = editor;           // Register our editor.

            object result = null;
            result = XtraInputBox.Show(input_args);
            // A null result means the dialog was cancelled, so nothing is exported.
            if (result == null) return;
            // The result is cast to KnDevExpressComboItem, and its m_key is parsed back into the
            // enum value.
            gridview_select = (GRID_VIEW_TYPE)KnUtil.parseInt32(((KnDevexpressFunc.KnDevExpressComboItem)result).m_key);


            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFileName = saveFileDialog.FileName;

                // Guards against an empty file name even after OK.
                if (strFileName != "")
                {
                    try
                    {
                        switch (gridview_select)
                        {
                            case GRID_VIEW_TYPE.REPORT:
                                // Turns off print auto width so the exported columns keep their
                                // set widths.
                                gridView_company.OptionsPrint.AutoWidth = false;
                                
                                DevExpress.XtraPrinting.XlsxExportOptionsEx xlsx_options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                                // Data-aware export writes cell values and summaries instead of a
                                // printed image of the grid.
                                xlsx_options.ExportType = DevExpress.Export.ExportType.DataAware;
                                // The grid shows amounts as formatted money text; this handler
                                // swaps in the raw number so Excel can calculate with the cell.
                                xlsx_options.CustomizeCell += (args) => {
                                    if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                                    {
                                        string column_name = args.ColumnFieldName;
                                        if (column_name == "sum_in_amount" ||
                                            column_name == "sum_out_amount" ||
                                            column_name == "sum_deposit_amount")
                                        {
                                            // The value is read from the grid row by handle and
                                            // parsed to int; a null cell is written as 0.
                                            int _value = KnUtil.parseInt32(gridView_company.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_company.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = _value;
                                            args.Formatting.FormatType = FormatType.Numeric;
                                            args.Formatting.NumberFormat = "0";          // 숫자
                                            // Handled tells the exporter to use the value and
                                            // format set here instead of its own.
                                            args.Handled = true;
                                        }
                                    }
                                };
                                
                                gridControl_company.ExportToXlsx(strFileName, xlsx_options);
                                // Opens the saved file with whatever application is registered for
                                // xlsx files.
                                System.Diagnostics.Process.Start(strFileName);
                                break;
                            case GRID_VIEW_TYPE.DETAIL:
                                // Same steps as the summary export, but only deposit_amount needs
                                // a numeric value.
                                gridView_detail.OptionsPrint.AutoWidth = false;

                                DevExpress.XtraPrinting.XlsxExportOptionsEx xlsx_options2 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                                xlsx_options2.ExportType = DevExpress.Export.ExportType.DataAware;
                                xlsx_options2.CustomizeCell += (args) => {
                                    if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                                    {
                                        string column_name = args.ColumnFieldName;
                                        if (column_name == "deposit_amount")
                                        {
                                            int _value = KnUtil.parseInt32(gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView_detail.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = _value;
                                            args.Formatting.FormatType = FormatType.Numeric;
                                            args.Formatting.NumberFormat = "0";          // 숫자
                                            args.Handled = true;
                                        }
                                    }
                                };

                                gridControl_detail.ExportToXlsx(strFileName, xlsx_options2);
                                System.Diagnostics.Process.Start(strFileName);
                                break;
                        }
                    }
                    catch (Exception exp)
                    {
                        // Any failure while writing or opening the file is shown in a message box,
                        // and the form stays open.
                        KnDevexpressFunc.showMessage(exp.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Formats detail cells only; the raw values in the DataTable stay as they are.
        /// </summary>
        private void gridView_detail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Handles only events raised by a plain GridView, not by a derived view type.
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
            string column_name = e.Column.FieldName;

            switch (column_name)
            {
                case "deposit_amount":
                    // The amount is parsed to int and then passed to formatMoney; a null value
                    // keeps the default text.
                    if (e.Value != null) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));     
                    break;
                case "reg_datetime":
                    // A value whose text is shorter than 8 characters, such as DBNull with its
                    // empty text, counts as no date. A non-DateTime value throws at the cast and
                    // is caught below.
                    DateTime _dt = (e.Value != null && 8 <= e.Value.ToString().Length) ? (DateTime)e.Value : DateTime.MinValue;
                    // A missing date shows blank; a real date shows month, day and time without
                    // the year.
                    e.DisplayText = (DateTime.MinValue == _dt) ? "" : _dt.ToString("MM-dd HH:mm:ss");       
                    break;
            }
            
            }
            catch (Exception exp)
            {
                // Errors are only logged, and the cell keeps the grid's default text.
                Callalio.PcLibrary.KnLog.writeLog(exp.Message);
            }
        }

        private void gridView_detail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
        }

        /// <summary>
        /// 행 스타일 설정
        /// </summary>
        private void gridView_detail_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Matches only rows with a real handle (0 or more) whose sender is not a plain
            // GridView, and for those no style is changed.
            if (0 <= e.RowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
            }
        }

        /// <summary>
        /// Formats money and date cells in the summary grid.
        /// </summary>
        private void gridView_company_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Exits only when both conditions hold, so if either one fails, formatting goes ahead.
            if (gridView_company.FocusedRowHandle < 0 &&
                sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                string _column_name = e.Column.FieldName;

                switch (_column_name)    
                {
                case "sum_deposit_amount":
                case "sum_in_amount":
                case "sum_out_amount":
                    // The value is unboxed directly as int, so these columns must hold Int32.
                    // DBNull gives empty text and shows as "0", and any other type throws and is
                    // logged below.
                    e.DisplayText = (e.Value != null && 0 != e.Value.ToString().Length) ? KnUtil.formatMoney((int)e.Value) : "0";
                    break;
                case "reg_datetime":
                    DateTime _dt = (e.Value != null && 8 <= e.Value.ToString().Length) ? (DateTime)e.Value : DateTime.MinValue;
                    e.DisplayText = (DateTime.MinValue == _dt) ? "" : _dt.ToString("MM-dd HH:mm:ss");       
                    break;
            }
            }
            catch (Exception exp)
            {
                Callalio.PcLibrary.KnLog.writeLog(exp.Message);
            }
        }

        private void gridView_company_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Returns early when no row is focused or when the sender is not a plain GridView;
            // otherwise the cell is drawn as usual.
            if (gridView_company.FocusedRowHandle < 0) return;
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
        }

        /// <summary>
        /// Opens the detail for a summary row on a left double-click on a cell.
        /// </summary>
        private void gridView_company_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (gridView_company.FocusedRowHandle < 0 &&
                sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            MouseButtons mouse_button = e.Button;
            // Right and middle clicks are ignored here.
            if (mouse_button != MouseButtons.Left) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView_company.CalcHitInfo(e.Location);
            // A click that hits no column, such as empty space or the row indicator, does nothing.
            if (info.Column == null) return;

            if (2 == e.Clicks)
            {
                // deposit_type_cd is not a visible column, so it must be present in the bound
                // DataTable for the detail to load.
                object deposit_type_cd = gridView_company.GetFocusedRowCellValue("deposit_type_cd");
                if (deposit_type_cd != null)
                {
                    int _deposit_type_cd = KnUtil.parseInt32(deposit_type_cd.ToString());
                    // Only non-negative codes are loaded, so a code that fails to parse or is
                    // negative leaves the detail grid as it is.
                    if (0 <= _deposit_type_cd)
                    {
                        loadDetailView(_deposit_type_cd);
                    }
                }
            }
        }



        #region 조회 버튼 클릭 
        //==========================================================
        // 조회 버튼 클릭 
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // The search runs first, then column filters are cleared so the old filters cannot
            // hide the new rows.
            searchViewData();
            setViewFilter();
        }

        //=================================================
        // 조회 실행 
        private void searchViewData()
        {
            // Company id 0 is sent when no agency is selected.
            int sel_company_id = 0;
            sel_company_id = (ctr_cbx_company_select.UCSelectedObject == null) ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;

            // Both picker dates are converted with KnUtil.getIntDateYMD into the integer form the
            // procedure takes.
            int search_df = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int search_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            // The wait cursor is reset on every path, because the reset after the try also runs
            // when an exception is caught.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // 화면을 초기화 한다
                getGridViewDataSource().Clear();

                //=======================================================
                // 조회결과 표시 
                System.Data.DataTable dt = null;
                // The connection is disposed when the using block ends, even if the procedure
                // throws.
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    // If the database cannot be opened, dt stays null and the grid stays empty
                    // after the clear above.
                    if (db.openDB() == true)
                    {
                        // The parameter names must match the procedure
                        // ccp_CompanyCashpoint_Report; the login key goes first on every call.
                        db.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        db.addParameter("@_sel_company_id", sel_company_id);
                        db.addParameter("@_search_df", search_df);
                        db.addParameter("@_search_dt", search_dt);

                        dt = db.execDatatableProcedure("ccp_CompanyCashpoint_Report");
                    }
                }
                if (dt != null)
                {
                    setGridViewDataSource(dt);
                }
            }
            catch (Exception exp)
            {
                // Errors go to AppCore.detectException, and the grid stays cleared.
                AppCore.detectException(exp.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            //==============================================
            // 그룹을 펼쳐진 상태로 유지한다.
            if (null != gridView_company)
            {
                // Groups are expanded again, even if the search failed.
                gridView_company.ExpandAllGroups();
            }
            this.Cursor = Cursors.Default;
        }

        // 필터 초기화
        private void setViewFilter()
        {
            // Clears column filters only; sorting and grouping stay as they are.
            gridView_company.ClearColumnsFilter();      // 필터 초기화 시킴 
        }




        //==========================================================
        // 통계 항목 제어 메소드 
        public System.Data.DataTable getGridViewDataSource()
        {
            // Returns the bound table, creating and binding an empty one with the report schema on
            // first use, so callers can Clear it without a null check.
            System.Data.DataTable _dt = (System.Data.DataTable)gridControl_company.DataSource;
            if (_dt == null)
            {
                _dt = new System.Data.DataTable();
                if (_dt != null)
                {
                    ObjCompanyCashPointReport.makeTableSchema(ref _dt);
                    this.gridControl_company.DataSource = _dt;
                }
            }
            return _dt;
        }

        public void setGridViewDataSource(System.Data.DataTable _dt)
        {
            // The procedure's table goes through makeTableSchema before binding, so the grid and
            // export code see the same columns as the empty table.
            ObjCompanyCashPointReport.makeTableSchema(ref _dt);
            gridControl_company.DataSource = _dt;
            if (0 < _dt.Rows.Count)
            {
                // Focusing row 0 gives the row-handle checks in the click and detail handlers a
                // valid row right after a search.
                gridView_company.FocusedRowHandle = 0;
            }

            gridView_company.ExpandAllGroups();
        }
        #endregion


        #region DETAIL
        //==========================================================
        // 상세 항목 제어 메소드 
        // 상세 내역 view 보여줌 
        private void loadDetailView(int _deposit_type_cd)
        {
            // The detail grid is cleared first, so it is also left empty when no summary row is
            // focused.
            getGridDetailViewDataSource().Clear();
            if (0 > gridView_company.FocusedRowHandle) return;

            // The filters are read from the controls again now, not saved from the last search, so
            // they follow any changes made since then.
            int sel_company_id = 0;
            sel_company_id = (ctr_cbx_company_select.UCSelectedObject == null) ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;

            int search_df = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int search_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            object focusedRow = gridView_company.GetFocusedDataRow();
            if (focusedRow != null)
            {
                this.Cursor = Cursors.WaitCursor;
                
                // 상세내역의 결과를 가져온다.
                try
                {
                    //=======================================================
                    // 조회결과 표시 
                    System.Data.DataTable dt = null;
                    using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                    {
                        if (db.openDB() == true)
                        {
                            db.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            db.addParameter("@_sel_company_id", sel_company_id);
                            db.addParameter("@_search_df", search_df);
                            db.addParameter("@_search_dt", search_dt);
                            // The deposit type from the double-clicked row is the one extra
                            // parameter that the detail procedure takes beyond the summary ones.
                            db.addParameter("@_deposit_type_cd", _deposit_type_cd);

                            dt = db.execDatatableProcedure("ccp_CompanyCashpoint_ReportDetail");
                        }
                    }
                    // A null table, from a failed open, leaves the detail grid empty.
                    if (dt != null)
                    {
                        setGridDetailViewDataSource(dt);
                    }
                }
                catch (Exception exp)
                {
                    AppCore.detectException(exp.Message, false, false);
                    this.Cursor = Cursors.Default;
                }
                this.Cursor = Cursors.Default;
            }
        }


        //==========================================================
        // 상세 항목 제어 메소드 
        public System.Data.DataTable getGridDetailViewDataSource()
        {
            // Lazily creates and binds an empty table with the detail schema, like
            // getGridViewDataSource does for the summary grid.
            System.Data.DataTable _dt = (System.Data.DataTable)gridControl_detail.DataSource;
            if (_dt == null)
            {
                _dt = new System.Data.DataTable();
                if (_dt != null)
                {
                    ObjCompanyCashPointReportDetail.makeTableSchema(ref _dt);
                    this.gridControl_detail.DataSource = _dt;
                }
            }
            return _dt;
        }

        public void setGridDetailViewDataSource(System.Data.DataTable _dt)
        {
            // Runs the table through the detail schema before binding, the same way the summary
            // table is handled.
            ObjCompanyCashPointReportDetail.makeTableSchema(ref _dt);
            gridControl_detail.DataSource = _dt;

            gridView_detail.ExpandAllGroups();
        }
        #endregion


        /// <summary>
        /// Pressing Enter clears the summary grid's column filters; other keys are ignored.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }
    }
}
