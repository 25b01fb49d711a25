/*
 * Lists companies for a chosen date range in a DevExpress grid and exports them to Excel. The
 * constructor builds the controls, sets a current-month date range and the search-type combo, and
 * defines the grid columns; nothing loads until the search button or F5 calls searchViewData. That
 * method runs a stored procedure with the two dates and four check-box flags and binds the
 * returned DataTable. setViewFilter then narrows the loaded rows in the grid itself, by
 * name/number or by phone, without another database call. The grid event handlers format codes,
 * dates and phone numbers and open the edit dialog on double-click. The Excel dropdown offers a
 * grid-to-xlsx export plus two ControllerExcelExport exports that take only the dates and either
 * the start or the end flags.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// A view form built on FormViewBase. The form's state lives in its controls: the date editors
    /// and check boxes feed the query, and the bound DataTable holds the rows.
    /// </summary>
    public class FormViewEmploymentInsuranceCompanyList : FormViewBase
    {
        /// <summary>
        /// Owns the BarManager and PopupMenu created in InitializeComponent, so Dispose releases
        /// them through this container.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// One dialog instance is reused by ExportToExcel; its title, extension and filter are set
        /// again on each export.
        /// </summary>
        private SaveFileDialog saveFileDialog;

        private DevExpress.XtraBars.BarManager barManager;

        private DevExpress.XtraBars.BarDockControl barDockControlTop;

        private DevExpress.XtraBars.BarDockControl barDockControlBottom;

        private DevExpress.XtraBars.BarDockControl barDockControlLeft;

        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        private DevExpress.XtraEditors.PanelControl panel_top;

        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;

        /// <summary>
        /// Holds key "0" or "1", set in initMenuPanel; setViewFilter switches on the key, not on
        /// the shown caption.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;

        /// <summary>
        /// Enter in this box applies the grid filter at once; it does not query the database again.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;

        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;

        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;

        /// <summary>
        /// Together with ctr_dte_begin this sets the range for the query and for both form exports.
        /// ShowClear is turned off, so both editors always hold a date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit ctr_dte_end;

        private DevExpress.XtraEditors.DateEdit ctr_dte_begin;

        private DevExpress.XtraGrid.GridControl grid_company;

        private GridView gridView;

        private GroupControl groupControl2;

        /// <summary>
        /// The start pair and the end pair of check boxes clear each other in their CheckedChanged
        /// handlers, so flags from only one group reach the query at a time.
        /// </summary>
        private CheckEdit ctr_check_end_false;

        private CheckEdit ctr_check_end_true;

        private GroupControl groupControl1;

        /// <summary>
        /// This box is the only one checked by default (EditValue = true in InitializeComponent),
        /// so the first search uses the start-not-done flag alone.
        /// </summary>
        private CheckEdit ctr_check_start_false;


        private CheckEdit ctr_check_start_true;

        private LabelControl labelControl2;

        private LabelControl labelControl1;

        /// <summary>
        /// Opens popupMenu_excel, which InitializeComponent links to the three bar items below.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton btn_excel;

        private DevExpress.XtraBars.PopupMenu popupMenu_excel;

        private DevExpress.XtraBars.BarButtonItem btn_grid_to_excel;

        private DevExpress.XtraBars.BarButtonItem btn_start_excel;

        private DevExpress.XtraBars.BarButtonItem btn_end_excel;

        /// <summary>
        /// The order matters: InitializeComponent creates the controls that initMenuPanel and
        /// initView then configure. No data is loaded here, so the grid stays empty until the first
        /// search.
        /// </summary>
        public FormViewEmploymentInsuranceCompanyList()
        {
            // Registers this form's view type with the base class before any control exists.
            setBaseFormData(null, VIEW_TYPE.EMPLOYMENT_INSURANCE_COMPANY_LIST);
            InitializeComponent();
            initLocalVariable();
            initMenuPanel();
            initView();
        }

        public void initLocalVariable()
        {
        }

        /// <summary>
        /// Puts the default search settings into the top panel's controls.
        /// </summary>
        public void initMenuPanel()
        {
            // With the clear buttons hidden, neither date can be blanked, so the yyyy-MM-dd and
            // yyyyMMdd formatting below always has a value.
            ctr_dte_begin.Properties.ShowClear = false;
            ctr_dte_end.Properties.ShowClear = false;
            // The range runs from the first to the last day of the current month. t1 is day 1;
            // adding one month and then subtracting one day gives the month's last day, for
            // example day 30 in a 30-day month.
            DateTime t1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            ctr_dte_begin.DateTime = t1;
            DateTime t2 = t1.AddMonths(1).AddDays(-1);
            ctr_dte_end.DateTime = t2;
            // Key "0" filters on company_name and company_num, and key "1" filters on tel_num (see
            // setViewFilter). Key "0" is selected by default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점명/번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점전화");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);
        }

        /// <summary>
        /// Rebuilds the grid's column set from scratch. The field names must match the columns of
        /// the DataTable returned by the stored procedure, or those cells stay empty.
        /// </summary>
        public void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
            // Clearing first stops the columns from being doubled if initView runs again.
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            gridView.OptionsView.EnableAppearanceOddRow = true;

            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            // The extra name column is added only when the logged-in company's level code is below
            // 1; for every other login it is left out entirely.
            if (1 > AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                KnDevexpressFunc.gridviewColumnAdd(gridView, "본사", "company_level_1_name", 200, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            }
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점 구분", "company_parent_level_cd", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점명", "company_parent_name", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록/탈퇴 대리점 구분", "company_level_cd", 170, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록/탈퇴 대리점명", "company_name", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점번호", "company_num", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "운영상태", "state_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록일", "reg_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "탈퇴일", "del_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "tel_num", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주소(지번)", "locate_address", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주소(도로명)", "locate_alternative_address", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주소상세", "locate_memo", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "우편번호", "zip_code", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사업자 등록번호", "biz_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "법인등록번호", "corp_registration_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사업주 주민등록번호", "biz_ceo_social_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사업장명", "biz_name", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "사업주명", "biz_ceo_name", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "플랫폼 등록번호", "platform_registration_code", 160, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "이용개시번호", "company_registration_code", 160, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "이용 개시일", "company_platform_use_start_date", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "이용 종료일", "company_platform_use_end_date", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "환불 은행명", "account_bank_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "환불 계좌번호", "account_num", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "예금주", "account_person_name", 90, true, DevExpress.Utils.HorzAlignment.Default, true, false);
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Gives the form its shortcuts: F5 searches, F11 exports the grid, F12 closes. The base
        /// class gets the first chance at each key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When the base class has already handled the key, the method returns true without
            // looking at the shortcuts here.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5:
                        searchViewData();
                        break;
                    case Keys.F11:
                        ExportToExcel();
                        break;
                    case Keys.F12:
                        Close();
                        break;
                    default:
                        // Any other key goes back unhandled, so normal key processing continues.
                        return false;
                }

                return true;
            }

            return true;
        }

        /// <summary>
        /// Writes what the grid shows to an xlsx file and opens it. The export follows the grid's
        /// current filter, sort and column widths.
        /// </summary>
        private void ExportToExcel()
        {
            ObjLoginUser loginUserObj = AppCore.Instance.getLoginUserObj();
            // A user without the company Excel export authority gets no dialog and no message; the
            // call simply returns.
            if (!loginUserObj.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            // If the dialog is cancelled, nothing is written.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileName = saveFileDialog.FileName;
            if (fileName != "")
            {
                try
                {
                    // With AutoWidth off, the columns keep their set widths in the export instead
                    // of being squeezed to the page width.
                    gridView.OptionsPrint.AutoWidth = false;
                    XlsxExportOptionsEx op = new XlsxExportOptionsEx();
                    // WYSIWYG export with Text mode writes the display text, so formatted dates,
                    // phone numbers and level names appear as the grid shows them.
                    op.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    op.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                    grid_company.ExportToXlsx(fileName, op);
                    // Opens the saved file with the shell's program for .xlsx. If this fails, or
                    // the write fails, the error message is shown in the catch below.
                    Process.Start(fileName);
                }
                catch (Exception ex)
                {
                    KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter only re-filters the rows already loaded; a new date range or flag choice needs
        /// searchViewData.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Same Enter handling as the search text box, applied to whichever control this handler is
        /// attached to.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// Returns the bound DataTable. When nothing is bound yet, it creates an empty table, gives
        /// it the ObjCompany schema and binds it, so callers such as searchViewData can call Clear
        /// without a null check.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            // The cast assumes the grid is bound to a DataTable or to nothing.
            DataTable dataTable = (DataTable)grid_company.DataSource;
            if (dataTable == null)
            {
                dataTable = new DataTable();
                if (dataTable != null)
                {
                    ObjCompany.makeTableSchema(ref dataTable);
                    grid_company.DataSource = dataTable;
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Loads the rows for the chosen range and flags, then reapplies the text filter. The wait
        /// cursor shows for the whole round trip.
        /// </summary>
        private void searchViewData()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The old rows are cleared first. If the connection fails to open or the query
                // throws, the grid is left empty, not stale.
                getGridViewDataSource().Clear();

                DataTable resultTable = null;
                using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
                {
                    if (myDbConnection.openDB())
                    {
                        myDbConnection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // Company state is always sent as -1 from this form.
                        myDbConnection.addParameter("@_company_state", -1);
                        myDbConnection.addParameter("@_begin_date", ctr_dte_begin.DateTime.ToString("yyyy-MM-dd"));
                        myDbConnection.addParameter("@_end_date", ctr_dte_end.DateTime.ToString("yyyy-MM-dd"));
                        // Each check box goes as 1 or 0. Because of the mutual clearing in the
                        // CheckedChanged handlers, at most one of the start or end pairs is
                        // non-zero.
                        myDbConnection.addParameter("@_is_start_false", ctr_check_start_false.Checked ? 1 : 0);
                        myDbConnection.addParameter("@_is_start_true", ctr_check_start_true.Checked ? 1 : 0);
                        myDbConnection.addParameter("@_is_end_false", ctr_check_end_false.Checked ? 1 : 0);
                        myDbConnection.addParameter("@_is_end_true", ctr_check_end_true.Checked ? 1 : 0);
                        // The result stays null when openDB returns false, and then the binding
                        // below is skipped.
                        resultTable = myDbConnection.execDatatableProcedure("ccp_EmploymentInsurance_Company_List");
                    }
                }

                // A new table replaces the old binding, not the cleared one.
                if (resultTable != null)
                {
                    setGridViewDataSource(resultTable);
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                Cursor = Cursors.Default;
            }

            Cursor = Cursors.Default;
            // Runs after every search, even a failed one, so the search text box keeps filtering
            // the newly loaded rows.
            setViewFilter();
        }

        /// <summary>
        /// Sends the query result through ObjCompany.makeTableSchema, as the empty-table path does,
        /// before binding it. Binding replaces the grid's whole row set.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjCompany.makeTableSchema(ref _dt);
            grid_company.DataSource = _dt;
        }

        /// <summary>
        /// Builds a DevExpress filter string from the search type and text, and applies it to the
        /// loaded rows.
        /// </summary>
        private void setViewFilter()
        {
            string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;

            // Clears any filter set earlier in the column headers, so only the text condition
            // below stays active.
            gridView.ClearColumnsFilter();
            string viewFilter = "";

            switch (search_type)
            {
                case "0":
                    // A substring match on name or number. Single quotes are doubled so the text
                    // stays inside the filter literal; for example, the text a'b becomes LIKE
                    // '%a''b%'.
                    viewFilter = string.Format(
                        "company_name LIKE '%{0}%' OR company_num LIKE '%{0}%'",
                        search_text.Replace("'", "''"));
                    break;
                case "1":
                    // The phone text first goes through KnUtil.parseNormalString and is then
                    // quoted the same way as above.
                    viewFilter = string.Format(
                        "tel_num LIKE '%{0}%'",
                        KnUtil.parseNormalString(search_text).Replace("'", "''"));
                    break;
            }

            // Empty text removes the filter and shows all loaded rows. An unknown combo key leaves
            // viewFilter empty, which also shows all rows.
            if ("" != search_text)
            {
                gridView.ActiveFilterString = viewFilter;
            }
            else
            {
                gridView.ActiveFilterString = "";
            }
        }

        /// <summary>
        /// Opens the company edit dialog for one company id. The default 0, or any negative id,
        /// only shows a "not selected" message.
        /// </summary>
        private void showDlgModifyObj(int _company_id = 0)
        {
            if (_company_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", MessageBoxIcon.Asterisk);
                return;
            }

            // The dialog is modeless and gets the main form's onChangeCompanyObject callback, so
            // changes are reported to the main form rather than to this list.
            FormDlgCompany formDlg = new FormDlgCompany(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeCompanyObject, _company_id);
            formDlg.Show();
        }

        /// <summary>
        /// Draws the level and state cells as an icon followed by text, replacing the raw numeric
        /// code. Other columns draw normally.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Drawing is skipped only when no row is focused and the sender is not exactly a
            // GridView.
            if (gridView.FocusedRowHandle < 0)
            {
                if (sender.GetType() != typeof(GridView))
                {
                    return;
                }
            }

            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "display_index":
                        // Numbers the rows in reverse. With 10 rows, row handle 0 shows 10 and the
                        // last row (handle 9) shows 1.
                        e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                        break;
                    case "company_parent_level_cd":
                    case "company_level_cd":
                        if (e.CellValue != null)
                        {
                            int iLevel = KnUtil.parseInt32(e.CellValue.ToString());
                            string levelString = ObjCompany.getCompanyLevelString(iLevel);
                            Bitmap image = ObjCompany.getCompanyLevelImage(iLevel);
                            // The text starts 4 pixels in, plus the icon's width when there is an
                            // icon.
                            int num = 4;
                            if (image != null)
                            {
                                num += image.Width;
                                Point location = default(Point);
                                location.X = e.Bounds.Location.X + 2;
                                // The icon sits 2 pixels from the left edge and is centered
                                // vertically. For example, a 20-pixel cell with a 16-pixel icon
                                // puts the icon 2 pixels below the top.
                                location.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;
                                e.Graphics.DrawImage(image, location.X, location.Y, image.Width, image.Height);
                            }

                            // The text rectangle also keeps 4 pixels clear on the right. For
                            // example, a 130-pixel column with a 16-pixel icon leaves 130 - 20 - 4
                            // = 106 pixels for text.
                            Rectangle bounds = new Rectangle(e.Bounds.X + num, e.Bounds.Y, e.Bounds.Width - num - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, levelString, bounds);
                            // Handled stops the grid from drawing the numeric code on top of this
                            // text. A null value leaves Handled false, so the default drawing is
                            // used.
                            e.Handled = true;
                        }
                        break;
                    case "state_cd":
                        if (e.CellValue != null)
                        {
                            int iState = KnUtil.parseInt32(e.CellValue.ToString());
                            string stateString = ObjCompany.getStateString(iState);
                            Bitmap image2 = ObjCompany.getStateImage(iState);
                            int num2 = 4;
                            if (image2 != null)
                            {
                                num2 += image2.Width;
                                Point location2 = default(Point);
                                location2.X = e.Bounds.Location.X + 2;
                                location2.Y = e.Bounds.Location.Y + (e.Bounds.Height - image2.Height) / 2;
                                e.Graphics.DrawImage(image2, location2.X, location2.Y, image2.Width, image2.Height);
                            }

                            Rectangle bounds2 = new Rectangle(e.Bounds.X + num2, e.Bounds.Y, e.Bounds.Width - num2 - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, stateString, bounds2);
                            e.Handled = true;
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
        /// A left single-click focuses the row, and a left double-click opens the edit dialog for
        /// that row's company.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                if (sender.GetType() != typeof(GridView))
                {
                    return;
                }
            }

            MouseButtons button = e.Button;
            // CalcHitInfo returns a null Column for clicks outside any cell, such as on the
            // indicator or empty space, so those clicks are ignored.
            if (button == MouseButtons.Left && gridView.CalcHitInfo(e.Location).Column != null)
            {
                // Clicks on the built-in checkbox selector column are left to the grid's own
                // selection handling.
                if (gridView.CalcHitInfo(e.Location).Column.FieldName != "DX$CheckboxSelectorColumn")
                {
                    if (e.Clicks == 1)
                    {
                        gridView.FocusedRowHandle = e.RowHandle;
                    }
                    else if (e.Clicks == 2)
                    {
                        gridView.FocusedRowHandle = e.RowHandle;
                        // company_id is read from the underlying DataRow, not from a grid column,
                        // so the table must contain that field.
                        if (gridView.GetDataRow(e.RowHandle)["company_id"] != null)
                        {
                            int _company_id = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["company_id"].ToString());
                            showDlgModifyObj(_company_id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns stored values into display text: phone formatting, dates with "-" for missing
        /// ones, and integer dates split into parts.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                if (sender.GetType() != typeof(GridView))
                {
                    return;
                }
            }

            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "tel_num":
                    case "fax_num":
                    case "manager_contact_num":
                        // Formatting goes through KnUtil.formatTelNumber. A null value makes
                        // ToString throw, and the catch below logs it and leaves the default text.
                        e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        break;
                    case "reg_datetime":
                    case "del_datetime":
                        if (e.Value == null)
                        {
                            e.DisplayText = "-";
                            break;
                        }

                        // Values shorter than 8 characters, such as DBNull whose ToString is
                        // empty, count as missing and show "-". Longer values are cast to DateTime
                        // and shown as yyyy-MM-dd.
                        DateTime dateTime = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : ((DateTime)e.Value);
                        e.DisplayText = (DateTime.MinValue == dateTime) ? "-" : dateTime.ToString("yyyy-MM-dd");
                        break;
                    case "company_platform_use_start_date":
                    case "company_platform_use_end_date":
                        // "-" is the fallback for null, empty or non-numeric values.
                        e.DisplayText = "-";
                        if (e.Value != null)
                        {
                            if (string.Empty != e.Value.ToString())
                            {
                                int result = 0;
                                if (int.TryParse(e.Value.ToString(), out result))
                                {
                                    // Splits a yyyyMMdd integer by division, with no zero padding.
                                    // For example, 12340506 gives 1234, then 506 / 100 = 5, then
                                    // 6, shown as "1234-5-6".
                                    e.DisplayText = $"{result / 10000}-{result % 10000 / 100}-{result % 100}";
                                }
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
        /// Checking either start box clears both end boxes. Unchecking does nothing, and the
        /// cleared boxes' own handlers do nothing because they only act when checked, so there is
        /// no chain of changes.
        /// </summary>
        private void ctr_check_start_false_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_start_false.Checked)
            {
                ctr_check_end_false.Checked = false;
                ctr_check_end_true.Checked = false;
            }
        }

        private void ctr_check_start_true_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_start_true.Checked)
            {
                ctr_check_end_false.Checked = false;
                ctr_check_end_true.Checked = false;
            }
        }

        private void ctr_check_end_false_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_end_false.Checked)
            {
                ctr_check_start_false.Checked = false;
                ctr_check_start_true.Checked = false;
            }
        }

        private void ctr_check_end_true_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_check_end_true.Checked)
            {
                ctr_check_start_false.Checked = false;
                ctr_check_start_true.Checked = false;
            }
        }

        private void btn_grid_to_excel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Exports the use-start form for the date range and the two start flags only. The text
        /// filter and the end flags are not passed.
        /// </summary>
        private void btn_start_excel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dates go as integers in yyyyMMdd form, unlike the yyyy-MM-dd strings used by
            // searchViewData.
            int beginDate = int.Parse(ctr_dte_begin.DateTime.ToString("yyyyMMdd"));
            int endDate = int.Parse(ctr_dte_end.DateTime.ToString("yyyyMMdd"));
            int isStartFalse = ctr_check_start_false.Checked ? 1 : 0;
            int isStartTrue = ctr_check_start_true.Checked ? 1 : 0;
            Cursor = Cursors.WaitCursor;
            try
            {
                ControllerExcelExport controllerExcelExport = new ControllerExcelExport();
                // A false return is only logged with the controller's last error; the user gets no
                // message.
                if (!controllerExcelExport.exportExcelEmploymentInsuranceCompanyUseStart(beginDate, endDate, isStartFalse, isStartTrue))
                {
                    KnLog.writeLog(controllerExcelExport.getLastErrorMessage());
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Works like the start export, but passes the two end flags and calls the use-end export.
        /// </summary>
        private void btn_end_excel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int beginDate = int.Parse(ctr_dte_begin.DateTime.ToString("yyyyMMdd"));
            int endDate = int.Parse(ctr_dte_end.DateTime.ToString("yyyyMMdd"));
            int isEndFalse = ctr_check_end_false.Checked ? 1 : 0;
            int isEndTrue = ctr_check_end_true.Checked ? 1 : 0;
            Cursor = Cursors.WaitCursor;
            try
            {
                ControllerExcelExport controllerExcelExport = new ControllerExcelExport();
                if (!controllerExcelExport.exportExcelEmploymentInsuranceCompanyUseEnd(beginDate, endDate, isEndFalse, isEndTrue))
                {
                    KnLog.writeLog(controllerExcelExport.getLastErrorMessage());
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Disposing the container releases the BarManager and PopupMenu registered with it before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and connects the event handlers used above. It also
        /// links the three bar items into popupMenu_excel, which btn_excel opens, and sets the
        /// start-not-done box as checked by default.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btn_grid_to_excel = new DevExpress.XtraBars.BarButtonItem();
            btn_start_excel = new DevExpress.XtraBars.BarButtonItem();
            btn_end_excel = new DevExpress.XtraBars.BarButtonItem();
            saveFileDialog = new SaveFileDialog();
            panel_top = new DevExpress.XtraEditors.PanelControl();
            btn_excel = new DevExpress.XtraEditors.DropDownButton();
            popupMenu_excel = new DevExpress.XtraBars.PopupMenu(components);
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ctr_check_end_false = new DevExpress.XtraEditors.CheckEdit();
            ctr_check_end_true = new DevExpress.XtraEditors.CheckEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ctr_check_start_false = new DevExpress.XtraEditors.CheckEdit();
            ctr_check_start_true = new DevExpress.XtraEditors.CheckEdit();
            ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ctr_dte_end = new DevExpress.XtraEditors.DateEdit();
            ctr_dte_begin = new DevExpress.XtraEditors.DateEdit();
            ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            grid_company = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panel_top).BeginInit();
            panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupMenu_excel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_check_end_false.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_end_true.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctr_check_start_false.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_start_true.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_dte_end.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_dte_end.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_dte_begin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_dte_begin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_search_text.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_search_type.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_company).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btn_grid_to_excel, btn_start_excel, btn_end_excel });
            barManager.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1460, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 660);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1460, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 660);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1460, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 660);
            // 
            // btn_grid_to_excel
            // 
            btn_grid_to_excel.Caption = "조회 내용 저장";
            btn_grid_to_excel.Id = 4;
            btn_grid_to_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            btn_grid_to_excel.Name = "btn_grid_to_excel";
            btn_grid_to_excel.ItemClick += btn_grid_to_excel_ItemClick;
            // 
            // btn_start_excel
            // 
            btn_start_excel.Caption = "이용사업 개신신고 양식저장";
            btn_start_excel.Id = 5;
            btn_start_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            btn_start_excel.Name = "btn_start_excel";
            btn_start_excel.ItemClick += btn_start_excel_ItemClick;
            // 
            // btn_end_excel
            // 
            btn_end_excel.Caption = "이용사업 종료신고 양식저장";
            btn_end_excel.Id = 6;
            btn_end_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            btn_end_excel.Name = "btn_end_excel";
            btn_end_excel.ItemClick += btn_end_excel_ItemClick;
            // 
            // panel_top
            // 
            panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panel_top.Controls.Add(btn_excel);
            panel_top.Controls.Add(labelControl1);
            panel_top.Controls.Add(labelControl2);
            panel_top.Controls.Add(groupControl2);
            panel_top.Controls.Add(groupControl1);
            panel_top.Controls.Add(ctr_btn_close);
            panel_top.Controls.Add(ctr_dte_end);
            panel_top.Controls.Add(ctr_dte_begin);
            panel_top.Controls.Add(ctr_label_search_type);
            panel_top.Controls.Add(ctr_btn_search);
            panel_top.Controls.Add(ctr_tbx_search_text);
            panel_top.Controls.Add(ctr_cbx_search_type);
            panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            panel_top.Location = new System.Drawing.Point(0, 0);
            panel_top.Name = "panel_top";
            panel_top.Size = new System.Drawing.Size(1460, 54);
            panel_top.TabIndex = 12;
            // 
            // btn_excel
            // 
            btn_excel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btn_excel.DropDownControl = popupMenu_excel;
            btn_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            btn_excel.Location = new System.Drawing.Point(1220, 7);
            btn_excel.MenuManager = barManager;
            btn_excel.Name = "btn_excel";
            btn_excel.Size = new System.Drawing.Size(126, 42);
            btn_excel.TabIndex = 68;
            btn_excel.Text = "엑셀저장";
            // 
            // popupMenu_excel
            // 
            popupMenu_excel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btn_grid_to_excel), new DevExpress.XtraBars.LinkPersistInfo(btn_start_excel), new DevExpress.XtraBars.LinkPersistInfo(btn_end_excel) });
            popupMenu_excel.Manager = barManager;
            popupMenu_excel.Name = "popupMenu_excel";
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(800, 32);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(355, 18);
            labelControl1.TabIndex = 67;
            labelControl1.Text = "※ 양식자료 엑셀 저장 시, 조건검색은 반영 되지 않습니다.";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(526, 7);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(60, 41);
            labelControl2.TabIndex = 66;
            labelControl2.Text = "등록/탈퇴\r\n일자조건";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(ctr_check_end_false);
            groupControl2.Controls.Add(ctr_check_end_true);
            groupControl2.Location = new System.Drawing.Point(269, 7);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(251, 44);
            groupControl2.TabIndex = 65;
            groupControl2.Text = "탈퇴 대리점";
            // 
            // ctr_check_end_false
            // 
            ctr_check_end_false.Location = new System.Drawing.Point(5, 22);
            ctr_check_end_false.Name = "ctr_check_end_false";
            ctr_check_end_false.Properties.Caption = "종료신고 미완료";
            ctr_check_end_false.Size = new System.Drawing.Size(115, 19);
            ctr_check_end_false.TabIndex = 17;
            ctr_check_end_false.CheckedChanged += ctr_check_end_false_CheckedChanged;
            // 
            // ctr_check_end_true
            // 
            ctr_check_end_true.Location = new System.Drawing.Point(126, 22);
            ctr_check_end_true.Name = "ctr_check_end_true";
            ctr_check_end_true.Properties.Caption = "종료신고 완료";
            ctr_check_end_true.Size = new System.Drawing.Size(115, 19);
            ctr_check_end_true.TabIndex = 17;
            ctr_check_end_true.CheckedChanged += ctr_check_end_true_CheckedChanged;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(ctr_check_start_false);
            groupControl1.Controls.Add(ctr_check_start_true);
            groupControl1.Location = new System.Drawing.Point(12, 7);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(251, 44);
            groupControl1.TabIndex = 64;
            groupControl1.Text = "등록 대리점";
            // 
            // ctr_check_start_false
            // 
            ctr_check_start_false.EditValue = true;
            ctr_check_start_false.Location = new System.Drawing.Point(5, 22);
            ctr_check_start_false.Name = "ctr_check_start_false";
            ctr_check_start_false.Properties.Caption = "개시신고 미완료";
            ctr_check_start_false.Size = new System.Drawing.Size(115, 19);
            ctr_check_start_false.TabIndex = 17;
            ctr_check_start_false.CheckedChanged += ctr_check_start_false_CheckedChanged;
            // 
            // ctr_check_start_true
            // 
            ctr_check_start_true.Location = new System.Drawing.Point(126, 22);
            ctr_check_start_true.Name = "ctr_check_start_true";
            ctr_check_start_true.Properties.Caption = "개시신고 완료";
            ctr_check_start_true.Size = new System.Drawing.Size(115, 19);
            ctr_check_start_true.TabIndex = 17;
            ctr_check_start_true.CheckedChanged += ctr_check_start_true_CheckedChanged;
            // 
            // ctr_btn_close
            // 
            ctr_btn_close.AllowFocus = false;
            ctr_btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            ctr_btn_close.Location = new System.Drawing.Point(1352, 7);
            ctr_btn_close.Name = "ctr_btn_close";
            ctr_btn_close.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            ctr_btn_close.TabIndex = 1;
            ctr_btn_close.Text = "창 닫기";
            ctr_btn_close.Click += ctr_btn_close_Click;
            // 
            // ctr_dte_end
            // 
            ctr_dte_end.EditValue = null;
            ctr_dte_end.Location = new System.Drawing.Point(588, 29);
            ctr_dte_end.Name = "ctr_dte_end";
            ctr_dte_end.Properties.AutoHeight = false;
            ctr_dte_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_dte_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_dte_end.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ctr_dte_end.Size = new System.Drawing.Size(100, 20);
            ctr_dte_end.TabIndex = 16;
            // 
            // ctr_dte_begin
            // 
            ctr_dte_begin.EditValue = null;
            ctr_dte_begin.Location = new System.Drawing.Point(588, 7);
            ctr_dte_begin.MenuManager = barManager;
            ctr_dte_begin.Name = "ctr_dte_begin";
            ctr_dte_begin.Properties.AutoHeight = false;
            ctr_dte_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_dte_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_dte_begin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ctr_dte_begin.Size = new System.Drawing.Size(100, 20);
            ctr_dte_begin.TabIndex = 16;
            // 
            // ctr_label_search_type
            // 
            ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_label_search_type.Location = new System.Drawing.Point(800, 7);
            ctr_label_search_type.Name = "ctr_label_search_type";
            ctr_label_search_type.Size = new System.Drawing.Size(60, 20);
            ctr_label_search_type.TabIndex = 1;
            ctr_label_search_type.Text = "조건검색";
            // 
            // ctr_btn_search
            // 
            ctr_btn_search.AllowFocus = false;
            ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            ctr_btn_search.Location = new System.Drawing.Point(694, 7);
            ctr_btn_search.Name = "ctr_btn_search";
            ctr_btn_search.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            ctr_btn_search.TabIndex = 4;
            ctr_btn_search.Text = "조회하기";
            ctr_btn_search.Click += ctr_btn_search_Click;
            // 
            // ctr_tbx_search_text
            // 
            ctr_tbx_search_text.Location = new System.Drawing.Point(964, 7);
            ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            ctr_tbx_search_text.Properties.AutoHeight = false;
            ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            ctr_tbx_search_text.Size = new System.Drawing.Size(162, 20);
            ctr_tbx_search_text.TabIndex = 3;
            ctr_tbx_search_text.KeyDown += ctr_tbx_search_text_KeyDown;
            // 
            // ctr_cbx_search_type
            // 
            ctr_cbx_search_type.Location = new System.Drawing.Point(862, 7);
            ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            ctr_cbx_search_type.Properties.AutoHeight = false;
            ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ctr_cbx_search_type.Size = new System.Drawing.Size(100, 20);
            ctr_cbx_search_type.TabIndex = 2;
            // 
            // grid_company
            // 
            grid_company.Dock = System.Windows.Forms.DockStyle.Fill;
            grid_company.Location = new System.Drawing.Point(0, 54);
            grid_company.MainView = gridView;
            grid_company.Name = "grid_company";
            grid_company.Size = new System.Drawing.Size(1460, 606);
            grid_company.TabIndex = 22;
            grid_company.TabStop = false;
            grid_company.ViewCollection.AddRange(new BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = grid_company;
            gridView.Name = "gridView";
            gridView.RowClick += gridView_RowClick;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.CustomDrawCell += gridView_CustomDrawCell;
            // 
            // FormViewEmploymentInsuranceCompanyList
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1460, 660);
            Controls.Add(grid_company);
            Controls.Add(panel_top);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FormViewEmploymentInsuranceCompanyList";
            Text = "대리점 기간별 등록/탈퇴 목록";
            FormClosing += FormView_FormClosing;
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(panel_top, 0);
            Controls.SetChildIndex(grid_company, 0);
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)panel_top).EndInit();
            panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popupMenu_excel).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_check_end_false.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_end_true.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctr_check_start_false.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_check_start_true.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_dte_end.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_dte_end.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_dte_begin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_dte_begin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_tbx_search_text.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_cbx_search_type.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_company).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
