/*
 * Shows a list of change records for the selected company and date range in a grid, with filters,
 * row colouring and Excel export. The constructor builds the designer controls, then fills the
 * search controls, the popup menu, the grid columns and the default for the sub-company check box.
 * The search button calls loadViewData, which runs a stored procedure and copies its rows into the
 * grid's DataTable (created on first use by getGridViewDataSource). It then reapplies the filters
 * through setViewFilter. Grid event handlers format amounts and dates, number the rows in reverse
 * and shade negative amounts. F11 exports and F12 closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewShopCashPointList : FormViewBase
    {
        public FormViewShopCashPointList()
        {
            setBaseFormData(null, FormViewBase.VIEW_TYPE.SHOP_CASH_POINT_LIST);
            // InitializeComponent must run before the init methods below, because they all use the
            // controls it creates.
            InitializeComponent();
            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
            initDlgControls();
        }

        public void initLocalVariable()
        {
        }

        public void initMenuPanel()
        {
            // Both dates default to today, so the first search covers one day. loadViewData casts
            // EditValue straight to DateTime, and the designer's AllowNullInput=False keeps these
            // editors from becoming null.
            ctr_date_search_f.EditValue = DateTime.Today;
            ctr_date_search_t.EditValue = DateTime.Today;

            // Preselecting the login company lets loadViewData pass its company check without user
            // input, as long as that company's id is positive.
            ctr_cbx_company_select.UCSelectedObject = AppMain.AppCore.Instance.getLoginCompanyObj();

            // Keys "0" and "1" map to shop_name and company_name in setViewFilter's switch. A new
            // item added here needs a matching case there, or its text filter is silently skipped.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "가맹점이름");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점이름");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // loadViewData parses the selected key to an int and sends it as @_deposit_type. "-1"
            // is the default selection.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "-1", "전체내역");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "0", "콜관련");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "1", "콜수수료");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "11", "세금");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "23", "가상계좌");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "28", "카드충전");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "32", "적립금이동(라이더)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "33", "적립금충전(대리점)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "35", "적립금충전(기타)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "41", "자동차감");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "49", "기타비용");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "51", "지급요청");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_type, "-1", true);

            // Hiding the button does not disable F11, which is why ExportToExcel checks the same
            // authority again.
            if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
            {
                ctr_btn_export_excel.Visible = false;
            }
        }

        public void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.OptionsView.EnableAppearanceOddRow = false;

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // The bound display_index value is never shown, because gridView_CustomDrawCell
            // replaces its text with a reverse row number.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록일시", "reg_datetime", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점이름", "company_name", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점이름", "shop_name", 180, true, DevExpress.Utils.HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridView, "타입", "deposit_type_name", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            // deposit_amount is formatted in CustomColumnDisplayText, read as an int in
            // gridView_RowStyle and totalled in the footer summary.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "금액", "deposit_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(gridView, "잔액", "new_amount", 90, true, DevExpress.Utils.HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            // memo is the only column without FixedWidth, so with ColumnAutoWidth it takes up the
            // remaining width, but never goes below 500.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo", 500, true, DevExpress.Utils.HorzAlignment.Near, true, false).MinWidth = 500;
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자", "reg_person_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            gridView.ClearSorting();

            gridView.OptionsView.ShowFooter = true;
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        private void initPopupMenu()
        {
            // The item list is empty, so the popup menu opened by gridView_RowClick has no
            // entries.
            ArrayList menuItems = new ArrayList();
            menuItems.Clear();
            KnDevexpressFunc.setPopupmenuItems(popupMenu, menuItems);
        }

        private void initDlgControls()
        {
            // Sub-companies are included by default only when the login company is level 1 and not
            // level 0. In every other case the check box keeps its designer default.
            if (!AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() && AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {
                check_is_include_sub.Checked = true;
            }
        }

        public DataTable getGridViewDataSource()
        {
            // The first call creates the table from makeTableSchema and binds it. Later calls
            // return that same bound table, so loadViewData clears and refills it in place instead
            // of rebinding.
            DataTable table = (DataTable)gridControl.DataSource;
            if (table == null)
            {
                table = new DataTable();
                Object.ObjShopCashPoint.makeTableSchema(ref table);
                gridControl.DataSource = table;
                foreach (DataColumn column in table.Columns)
                {
                    // Every column is made writable and nullable, whatever the schema set, so
                    // imported rows are not rejected for read-only or null fields.
                    column.ReadOnly = false;
                    column.AllowDBNull = true;
                }
            }
            return table;
        }

        private void setViewFilter()
        {
            // Old column filters are cleared first, so changing the search type or emptying the
            // text removes the previous criterion.
            gridView.ClearColumnsFilter();

            string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;
            string field_name = "";
            switch (search_type)
            {
                case "0":
                    field_name = "shop_name";
                    break;
                case "1":
                    field_name = "company_name";
                    break;
            }

            // An unknown key leaves field_name as "", Columns[""] is null, and no column filter is
            // set. Empty text also skips it. Example: type "0" with text O'Neil gives [shop_name]
            // LIKE '%O''Neil%'.
            if (gridView.Columns[field_name] != null && "" != search_text)
            {
                string filter = string.Format("[{0}] LIKE '%{1}%'", field_name, search_text.Replace("'", "''"));
                // DisplayText mode matches against the text shown in the cell rather than the raw
                // value.
                gridView.Columns[field_name].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[field_name].FilterInfo = new ColumnFilterInfo(filter);
            }

            string search_all = ctr_tbx_search_all.Text;
            // The find filter is applied on every call, so an empty box clears any earlier find
            // text.
            gridView.ApplyFindFilter(search_all);
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first; only keys it does not handle reach the F11/F12
            // switch.
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }

            switch (keyData)
            {
                case Keys.F11:
                    ExportToExcel();
                    return true;
                case Keys.F12:
                    Close();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Enter reapplies the filters to the loaded rows without querying the database again.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Like the condition search box, Enter only refilters the current rows.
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
            loadViewData();
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void ExportToExcel()
        {
            if (!AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPROT))
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string file_name = saveFileDialog.FileName;
                if (file_name != "")
                {
                    try
                    {
                        // WYSIWYG export with Text mode writes cells as they are displayed, for
                        // example formatted amounts and MM-dd dates, rather than raw values.
                        gridView.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                        options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        options.TextExportMode = TextExportMode.Text;
                        gridControl.ExportToXlsx(file_name, options);
                        // The saved file is opened with its associated program. An exception from
                        // this call is caught and shown like a save failure.
                        System.Diagnostics.Process.Start(file_name);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows and have no DataRow to read.
            if (e.RowHandle < 0)
            {
                return;
            }

            object value = gridView.GetDataRow(e.RowHandle)["deposit_amount"];
            if (value != null && DBNull.Value != value)
            {
                // The value is read as an int. Only amounts below zero get the light background,
                // so -5000 is shaded while 0 and positive amounts keep the default.
                int amount = (int)value;
                Color back_color = Color.Empty;
                if (0 > amount)
                {
                    back_color = Color.FromArgb(255, 242, 230);
                }
                if (back_color != Color.Empty)
                {
                    e.Appearance.BackColor = back_color;
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle)
            {
                return;
            }

            if (e.Column.FieldName.Equals("display_index"))
            {
                // Numbers count down from RowCount. With 10 rows, handle 0 shows 10 and handle 9
                // shows 1. Since rows are imported in nid DESC order, the top row gets the highest
                // number.
                e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The handler returns early only when no row is focused and the sender is not a
            // GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "deposit_amount":
                    case "new_amount":
                        if (e.Value != null && e.Value.ToString().Length != 0)
                        {
                            // The text is parsed to an int and money-formatted. A null or empty
                            // value shows as blank.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        break;
                    case "reg_datetime":
                        // A value whose text is shorter than 8 characters counts as missing and
                        // shows blank. Any other value is cast to DateTime and shown without the
                        // year.
                        DateTime reg_datetime = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                        e.DisplayText = DateTime.MinValue == reg_datetime ? "" : reg_datetime.ToString("MM-dd HH:mm:ss");
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failed conversion is only logged, and the cell keeps its default display text.
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowHandle >= 0)
            {
                // e.Location is in grid coordinates. It is converted through the form and then
                // shifted by the grid's offset inside the form, so the menu opens at the click.
                Point point = PointToScreen(e.Location);
                point.X += gridControl.Left;
                point.Y += gridControl.Top;
                popupMenu.ShowPopup(point);
            }
        }

        public void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable table = getGridViewDataSource();
            // The table is cleared before the company check, so a failed check leaves the grid
            // empty.
            table.Clear();

            if (ctr_cbx_company_select.UCSelectedObject == null || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
            {
                this.Cursor = Cursors.Default;
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }

            int sel_company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            // Both dates are sent as eight-digit yyyyMMdd integers, and only the date part is
            // used.
            int search_df = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            int search_dt = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
            int deposit_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_type));

            using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
            {
                // If the connection does not open, no rows are loaded and no message is shown; the
                // grid stays empty.
                if (db.openDB())
                {
                    db.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                    db.addParameter("@_sel_company_id", sel_company_id);
                    db.addParameter("@_is_include_sub", check_is_include_sub.Checked ? 1 : 0);
                    db.addParameter("@_search_df", search_df);
                    db.addParameter("@_search_dt", search_dt);
                    db.addParameter("@_deposit_type", deposit_type);
                    DataTable result = db.execDatatableProcedure("ccp_ShopCashPoint_List2");
                    if (result != null)
                    {
                        // An empty filter selects all rows, sorted by nid descending. ImportRow
                        // copies each row into the bound table in that order.
                        foreach (DataRow row in result.Select("", "nid DESC"))
                        {
                            table.ImportRow(row);
                        }
                    }
                }
            }

            // The filters are reapplied so the current search text also covers the newly loaded
            // rows.
            setViewFilter();
            this.Cursor = Cursors.Default;
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After each sort, focus returns to the first row.
            gridView.MoveFirst();
        }
    }
}
