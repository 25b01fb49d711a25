/*
 * Shows a company's cash-loan history for a date range in a grid, with in-grid filtering, xlsx
 * export and a dialog for adding a new charge. The constructor sets up the form once: the menu
 * panel fills in the selected company, today's dates and the search-type choices, and initView
 * builds the grid columns before any data is bound. Clicking the search button, or getting OK from
 * the charge dialog, calls loadViewData. It empties the grid's bound table, refills it from the
 * ccp_CompanyCashLoan_List procedure for m_sel_company_id and the chosen dates, then reapplies
 * setViewFilter. Pressing Enter in a search box only narrows rows already loaded and does not
 * query again. searchCompany changes m_sel_company_id, which takes effect on the next load.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using System.Drawing;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormView {
    public partial class FormViewCompanyCashLoanList : FormViewBase {

        /// <summary>
        /// The company whose entries loadViewData requests. It starts as the login company and only
        /// searchCompany changes it.
        /// </summary>
        int m_sel_company_id;

        public FormViewCompanyCashLoanList() {
            // Passed to the base form before any designer control exists.
            setBaseFormData(null, FormViewBase.VIEW_TYPE.COMPANY_CASH_LOAD_LIST);
            
            InitializeComponent();
            initLocalVariable();
            // These calls write to designer controls, so they must follow InitializeComponent.
            // initMenuPanel also fills the search-type combo that setViewFilter reads later.
            initMenuPanel();
            initPopupMenu();

            initView();
            initDlgControls();
        }

        #region 초기화부분
        public void initLocalVariable() {
        }

        public void initMenuPanel() {
            // The text is the name followed by the number in brackets, so name "A" with number 12
            // shows "A[12]". The editor does not accept typing, so only searchCompany changes it
            // afterwards.
            ctr_tbx_company_select.EditValue = string.Format("{0}[{1}]",AppCore.Instance.getLoginUserCompanyName(), AppCore.Instance.getLoginCompanyObj().company_num);
            m_sel_company_id = AppCore.Instance.getLoginUserCompanyID();
            // Only a login company with company_level_cd 0 can choose another company. For any
            // other level the picker and the running-only checkbox are hidden, so m_sel_company_id
            // stays the login company.
            if (0 != AppCore.Instance.getLoginCompanyObj().company_level_cd) {
                ctr_check_running_company_only.Visible = false;
                ctr_tbx_company_select.Visible = false;
            }

            // Both ends default to today at midnight, so the first search covers one day.
            // loadViewData later turns each end into an eight-digit yyyyMMdd integer.
            ctr_date_search_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            ctr_date_search_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // The keys "0" and "1" must match the cases in setViewFilter, which maps them to
            // company_name and company_num.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점이름");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // Hiding the button is one check. ExportToExcel checks the same authority again,
            // because F11 reaches it without the button.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT)) {
                ctr_btn_export_excel.Visible = false;
            }
        }

        public void initView() {
            // gc is the grid's main view, which the designer set to gridView, so columns added
            // through gc appear in gridView.
            GridView gc = (GridView)this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
            this.gridView.OptionsView.ColumnAutoWidth = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = false;

            // Clearing first means the column set comes only from the calls below.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            KnDevexpressFunc.gridviewColumnAdd(gc, "등록일시", "reg_datetime", 200, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            // The brand-name column exists only for level-0 logins. setViewFilter and the grouping
            // below test it for null, so at other levels a company-name search applies no column
            // filter.
            if (0 == AppCore.Instance.getLoginCompanyObj().company_level_cd) {
                KnDevexpressFunc.gridviewColumnAdd(gc, "브랜드명", "company_name", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            }
            KnDevexpressFunc.gridviewColumnAdd(gc, "타입", "deposit_type_name", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gc, "금액", "deposit_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gc, "잔액", "new_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gc, "메모", "memo", 500, true, DevExpress.Utils.HorzAlignment.Near, true, false).MinWidth = 500;
            KnDevexpressFunc.gridviewColumnAdd(gc, "등록자", "reg_person_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            // Hidden, for the 대리점번호 search in setViewFilter.
            KnDevexpressFunc.gridviewColumnAdd(gc, "대리점번호", "company_num", 100, false);

            // Removes any sort, so ungrouped rows keep the nid-descending order in which
            // loadViewData imports them.
            gridView.ClearSorting();

            this.gridView.OptionsView.ShowFooter = true;
            // The footer sums deposit_amount with thousands separators: amounts 1500 and -200 show
            // "1,300".
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // Grouping needs the brand column. For level-0 logins, each company's entries appear
            // under its own group row.
            if ((0 == AppCore.Instance.getLoginCompanyObj().company_level_cd) &&
                (null != gridView.Columns["company_name"])) {
                gridView.Columns["company_name"].Group();
            }
        }

        /// <summary>
        /// The menu gets an empty item list. The catch only rethrows, so any failure still reaches
        /// the constructor.
        /// </summary>
        private void initPopupMenu() {
            try {
                ArrayList al = new ArrayList();
                al.Clear();
                KnDevexpressFunc.setPopupmenuItems(popupMenu, al);
            }
            catch (Exception) {
                throw;
            }
        }

        private void initDlgControls() {
        }

        #endregion

        #region

        /// <summary>
        /// 리스트 데이타 소스를 구한다.
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource() {
            // The table is created on first use with the ObjCompanyCashPoint schema and company_num,
            // and bound to the grid. Later calls return that same bound table.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt) {
                dt = new DataTable();
                if (null != dt) {
                    // The schema is filled through ref. company_num is added afterwards, and
                    // DataColumnCollection.Add throws if a column of that name already exists.
                    ObjCompanyCashPoint.makeTableSchema( ref dt );
                    // The procedure's company_num is kept for the 대리점번호 search.
                    dt.Columns.Add("company_num", typeof(string));
                    // The table stays bound from here on, so the Clear and ImportRow calls in
                    // loadViewData change the grid directly.
                    this.gridControl.DataSource = dt;
                    // Every column is made writable and nullable, so rows that ImportRow copies in
                    // are accepted even where a column has no value.
                    foreach (DataColumn dc in dt.Columns) {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// 검색조건에 의한  필터를 설정
        /// </summary>
        private void setViewFilter() {
            // Drops the earlier column filter so that only the current condition text applies.
            this.gridView.ClearColumnsFilter();

            string search_key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_value = ctr_tbx_search_text.Text;
            string col_name = "";
            // An unknown key leaves col_name empty. Columns[""] then finds no column and the
            // column filter is skipped.
            switch (search_key) {
                case "0":
                    col_name = "company_name";
                    break;
                case "1":
                    col_name = "company_num";
                    break;
            }
            if ((null != gridView.Columns[col_name]) && (search_value != "")) {
                // Single quotes are doubled for the filter syntax: typing a'b gives [company_name]
                // LIKE '%a''b%', a substring match.
                string col_filter_string = string.Format("[{0}] LIKE '%{1}%'", col_name, search_value.Replace("'", "''"));
                // DisplayText mode matches the LIKE against the text shown in the cell rather than
                // the raw value.
                this.gridView.Columns[col_name].FilterMode = ColumnFilterMode.DisplayText;
                this.gridView.Columns[col_name].FilterInfo = new ColumnFilterInfo(col_filter_string);
            }

            // The all-columns box drives the view's find filter, and its current text replaces any
            // earlier find text.
            string filter_string = ctr_tbx_search_all.Text;
            this.gridView.ApplyFindFilter(filter_string);
        }

        #endregion

        #region 회원 수정처리

        private void FormView_FormClosing(object sender, FormClosingEventArgs e) {
        }

        #endregion

        #region 버튼, 엔터키에대한 이벤트처리

        /// <summary>
        /// The base gets each key first. Only keys it leaves unhandled reach F11 (export) and F12
        /// (close), and other keys return false so normal processing continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {

            if (base.ProcessCmdKey(ref msg, keyData)) {
                return true;
            }

            switch (keyData) {
                case Keys.F11:
                    ExportToExcel();
                    return true;
                case Keys.F12:
                    this.Close();
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        #region 검색조건과 값을 변경하였을때 리스트를 재조회한다.
        /// <summary>
        /// Enter reapplies both filters to the rows already loaded; it does not reload from the
        /// database.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.Return == e.KeyCode) {
                this.setViewFilter();
            }
        }

        /// <summary>
        /// Same as the condition box: Enter refilters the loaded rows without a query.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.Return == e.KeyCode) {
                this.setViewFilter();
            }
        }
        #endregion

        #region 조회하기 버튼을 클릭하였을때의 이벤트 처리
        private void ctr_btn_search_Click(object sender, EventArgs e) {
            this.loadViewData();
        }
        #endregion

        #region 엑셀저장 버튼을 클릭하였을때의 이벤트 처리
        private void ctr_btn_export_excel_Click(object sender, EventArgs e) {
            ExportToExcel();
        }

        private void ExportToExcel() {
            // Returns without a message when the user lacks the authority. This also covers the
            // F11 path.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT)) {
                return;
            }

            this.saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK) {
                string exportFilePath = this.saveFileDialog.FileName;
                if ("" != exportFilePath ) {
                    try {
                        gridView.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                        // DataAware export writes cell values rather than drawn text. The handler
                        // below sets the value and format for four fields; other columns keep
                        // their defaults.
                        exportOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                        exportOptions.CustomizeCell += delegate (DevExpress.Export.CustomizeCellEventArgs args) {

                            if (DevExpress.Export.SheetAreaType.DataArea == args.AreaType) {
                                switch (args.ColumnFieldName) {
                                    case "display_index":
                                        // Rows are numbered from the bottom: with 10 rows, handle
                                        // 0 gets 10 and handle 9 gets 1, matching
                                        // gridView_CustomDrawCell.
                                        args.Value = (gridView.RowCount - args.RowHandle).ToString();
                                        args.Handled = true;
                                        break;
                                    case "deposit_amount":
                                    case "new_amount":
                                        // A null cell becomes "0" before parsing, so a blank
                                        // amount exports as 0. The "c0" format writes currency
                                        // with no decimals.
                                        int int_amount = KnUtil.parseInt32(null == gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? "0" : gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        args.Value = int_amount;
                                        args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        args.Formatting.FormatString = "c0";
                                        args.Handled = true;
                                        break;
                                    case "reg_datetime":
                                        object columnValue = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                        args.Value = columnValue;
                                        args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        // The export writes the full date and time, while the grid
                                        // shows only month, day and time.
                                        args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                }
                            }
                        };
                        gridControl.ExportToXlsx(exportFilePath, exportOptions);
                        // Opens the written file with the program the system associates with it. A
                        // failure here is also caught and shown as a save-failure message.
                        System.Diagnostics.Process.Start(exportFilePath);
                    }
                    catch (Exception ex) {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패"
                            , MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }
            }

        }
        #endregion

        #region 창닫기 버튼을 클릭하였을때의 이벤트 처리
        private void ctr_btn_close_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion

        #region GridView에 대한 이벤트 처리

        /// <summary>
        /// 로우의 스타일을 지정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            // Negative handles are group rows, which have no data row to read.
            if (e.RowHandle >= 0) {
                object obj_state = gridView.GetDataRow(e.RowHandle)["deposit_amount"];
                if (null != obj_state && System.DBNull.Value != obj_state) {
                    int deposit_amount = (int)obj_state;

                    Color state_color = System.Drawing.Color.Empty;
                    // Only a negative amount, such as -5000, tints the row. Zero and positive
                    // amounts keep the default background.
                    if (0 > deposit_amount) {
                        state_color = System.Drawing.Color.FromArgb(255, 242, 230);
                    }

                    if (Color.Empty != state_color) {
                        e.Appearance.BackColor = state_color;
                    }
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            // Group rows have negative handles and are left as drawn.
            if (0 > e.RowHandle) {
                return;
            }

            if (e.Column.FieldName.Equals("display_index")) {
                // Counts down from RowCount, so the top data row shows the highest number.
                e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            //> \/\/\/ 이벤트핸들러가 바인 이벤트인데 실행됨으로 차단하기 위한 코드
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) {
                return;
            }
            //< /\/\/\ 이벤트핸들러가 바인 이벤트인데 실행됨으로 차단하기 위한 코드
            try {
                switch (e.Column.FieldName) {
                    case "deposit_amount":
                        {
                            // A non-empty value is reformatted as money text; a null or empty
                            // value shows blank.
                            e.DisplayText = ((null != e.Value) && (0 < ((string)e.Value.ToString()).Length)) ? KnUtil.formatMoney(KnUtil.formatInt32(((string)e.Value.ToString()))) : "";
                        }
                        break;
                    case "new_amount":
                        {
                            // Same money formatting as deposit_amount, applied to the balance
                            // column.
                            e.DisplayText = ((null != e.Value) && (0 < ((string)e.Value.ToString()).Length)) ? KnUtil.formatMoney(KnUtil.formatInt32(((string)e.Value.ToString()))) : "";
                        }
                        break;
                    case "reg_datetime":
                        {
                            // A value whose text has at least 8 characters is cast to DateTime; a
                            // shorter one shows blank. The grid shows no year. A failed cast is
                            // caught below and only logged.
                            DateTime dt = (null != e.Value) && (8 <= ((string)e.Value.ToString()).Length) ? (DateTime)e.Value : DateTime.MinValue;
                            e.DisplayText = (DateTime.MinValue == dt) ? "" : dt.ToString("MM-dd HH:mm:ss");
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e) {
            //  우측버튼을 클릭했을때만 pop-menu를 보여준다.
            if (MouseButtons.Right == e.Button && e.RowHandle >= 0) {
                // e.Location is relative to the grid. It is converted through the form, then the
                // grid's Left and Top are added to reach the click's screen point.
                Point menu_pt = this.PointToScreen(e.Location);
                menu_pt.X += this.gridControl.Left;
                menu_pt.Y += this.gridControl.Top;

                popupMenu.ShowPopup(menu_pt);
            }
        }

        #endregion

        #region 공통 서브루틴

        public void loadViewData() {
            this.Cursor = Cursors.WaitCursor;
            DataTable songlist_dt = this.getGridViewDataSource();
            //> \/\/\/ 기존의 보이는 항목을 모두 지운다.
            songlist_dt.Clear();
            //< /\/\/\ 기존의 보이는 항목을 모두 지운다.

            int search_df = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            // Each date is reduced to a yyyyMMdd integer, so the picked time of day is dropped.
            int search_dt = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));

            // The deposit type is always passed as -1; this view has no control that changes it.
            int deposit_type_idx = -1;
            using ( ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection() ) {
                // If the connection does not open, the table stays empty and the filters below
                // still run.
                if (true == conn.openDB()) {
                    conn.addParameter("@_login_key",AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_company_id",m_sel_company_id );
                    conn.addParameter("@_search_df", search_df);
                    conn.addParameter("@_search_dt", search_dt);
                    conn.addParameter("@_deposit_type", deposit_type_idx);

                    DataTable input_dt = conn.execDatatableProcedure("ccp_CompanyCashLoan_List");
                    if (input_dt != null) {
                        // An empty filter expression selects every row, sorted by nid descending.
                        // ImportRow copies each row into the bound table, matching columns by
                        // name.
                        DataRow[] dr_arr = input_dt.Select("", "nid DESC");
                        foreach (DataRow dr in dr_arr) {
                            songlist_dt.ImportRow(dr);
                        }

                    }
                }
            }
            // \/\/\/ 조건 필터를 적용시킨다.
            setViewFilter();
            // /\/\/\ 조건 필터를 적용시킨다.

            this.Cursor = Cursors.Default;
        } //> end LoadViewData()

        private void gridView_EndSorting(object sender, EventArgs e) {
            // After every sort, the focus moves to the first row.
            gridView.MoveFirst();
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) {
                searchCompany();
            }

        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                searchCompany();
            }
        }


        private void searchCompany() {
            Point pt = this.PointToScreen(Location);
            //> \/\/\/ 운영중인 업체만 보기 설정을 판단
            int check_running_company_only = -1;
            if (true == this.ctr_check_running_company_only.Checked) {
                check_running_company_only = 1;
            }
            //< /\/\/\운영중인 업체만 보기 설정을 판단
            pt = this.PointToScreen(ctr_tbx_company_select.Location);
            // The popup is placed at the screen position of the company box.
            FormPopupCompanySelect OrderCard = new FormPopupCompanySelect(this, check_running_company_only, 0, FormPopupCompanySelect.CompanySelectType.Default, true, false, false, true);
            OrderCard.StartPosition = FormStartPosition.Manual;
            OrderCard.Location = pt;
            if (DialogResult.OK == OrderCard.ShowDialog()) {
                // An OK result with no company, or with an id of 0 or less, resets to the login
                // company. Cancel leaves m_sel_company_id unchanged.
                if (null != OrderCard.SelectedCompany && 0 < OrderCard.SelectedCompany.company_id) {
                    ctr_tbx_company_select.Text = OrderCard.SelectedCompany.company_name;
                    // The new company is used from the next loadViewData. The rows on screen stay
                    // until the user searches again.
                    m_sel_company_id = OrderCard.SelectedCompany.company_id;
                }
                else {
                    m_sel_company_id = AppCore.Instance.getLoginUserCompanyID();
                }
            }

        }

        private void ctr_tbx_company_select_Click(object sender, EventArgs e) {
            // Clicking the box, pressing its plus button or pressing Enter all open the same
            // picker.
            searchCompany();
        }

        private void ctr_btn_cash_loan_add_Click(object sender, EventArgs e) {
            FormDlgCompanyCashLoanCharge form_charge = new FormDlgCompanyCashLoanCharge(null);
            // After OK from the charge dialog, the list reloads with the current company and
            // dates.
            if (null != form_charge && DialogResult.OK == form_charge.ShowDialog()) {
                this.loadViewData();
            }
        }
        #endregion
    }
}
