/*
 * Shows the change history of a company's cash points (deposits) in a DevExpress grid, with a
 * search panel, on-grid filtering and an Excel export. loadViewData validates the company, date
 * range and deposit type from the panel and calls the ccp_CompanyCashPoint_List2 procedure. It
 * copies the result, newest nid first, into the DataTable bound to the grid, adds a company_num to
 * each row from the company cache, then calls setViewFilter. setViewFilter narrows the rows
 * already loaded without querying again, and the Enter key in either search box runs only that
 * step. Grid events renumber rows in reverse, tint negative amounts and format money and times,
 * and ExportToExcel repeats the same rules in the xlsx cells.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.UserControl;
using Lanlabex.Utility;
using static Lanlabex.Utility.KnDevexpressFunc;
using TelsaVan.CompanyUserPc.Model;
using Callalio.PcLibrary;
using DevExpress.XtraBars;


namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCompanyCashPointList : FormViewBase
    {
        /// <summary>
        /// The init calls must come after InitializeComponent, because they use the designer
        /// fields, which stay null until it runs.
        /// </summary>
        public FormViewCompanyCashPointList()
        {
            setBaseFormData(null, VIEW_TYPE.COMPANY_CASH_POINT_LIST);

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
            // Both ends start at today's midnight, so the first search covers a single day;
            // loadViewData casts both EditValues to DateTime, so they need these starting values.
            ctr_date_search_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            ctr_date_search_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // The login company is preselected because loadViewData refuses to search when no
            // company, or a company_id of 0 or less, is selected.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            // setViewFilter maps these keys: "0" filters the company_name column and "1" filters
            // the hidden company_num column.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점이름");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // loadViewData parses the selected key to an int and sends it as @_deposit_type; -1 is
            // also its fallback when nothing is selected.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "-1", "전체내역");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "0", "콜관련");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "1", "콜관련 수수료");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "2", "콜관련 부과금액");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "3", "콜관련 부대비용");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "11", "부가세");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "12", "원천세");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "13", "고용보험");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "14", "산재보험");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "18", "라이더보험료");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "21", "가상계좌");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "26", "기타충전");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "31", "적립금충전(라이더)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "33", "적립금충전(가맹점)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "34", "적립금이동(대리점)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "35", "적립금충전(기타)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "41", "자동차감");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "49", "기타비용");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "51", "출금요청");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "52", "정산출금(수동)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "61", "프로그램");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_type, "-1", true);

            // ExportToExcel checks this authority again, since F11 can start an export even with
            // the button hidden.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }
        }

        //----------------------------------------------------------------------------------------------------
        public void initView()
        {
            // _gridView and gridView are the same object, because the designer set
            // gridControl.MainView to gridView.
            GridView _gridView = (GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.OptionsView.EnableAppearanceOddRow = false;

            KnDevexpressFunc.gridviewColumnClearAll(gridView);

            // display_index gets its text in gridView_CustomDrawCell and in the export's
            // CustomizeCell handler, from the row's position rather than from stored data.
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "순번", "display_index", 60, true, HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "등록일시", "reg_datetime", 100, true, HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "대리점이름", "company_name", 150, true, HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "타입", "deposit_type_name", 80, true, HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "금액", "deposit_amount", 90, true, HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "잔액", "new_amount", 90, true, HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            // With ColumnAutoWidth on, the memo column is the only one not fixed, so it takes the
            // spare width and never shrinks below 500.
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "메모", "memo", 500, true, HorzAlignment.Near, true, false).MinWidth = 500;
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "등록자", "reg_person_name", 120, true, HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            // Hidden, for the 대리점번호 search in setViewFilter.
            KnDevexpressFunc.gridviewColumnAdd(_gridView, "대리점번호", "company_num", 100, false);
            
            gridView.ClearSorting();
            gridView.OptionsView.ShowFooter = true;

            // The footer shows the sum of deposit_amount over the rows left after filtering,
            // formatted with thousands separators.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        private void initPopupMenu()
        {
            try
            {
                ArrayList arrList = new ArrayList();
                arrList.Clear();
                KnDevexpressFunc.setPopupmenuItems(popupMenu, arrList);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void initDlgControls()
        {

        }

        /// <summary>
        /// Creates the bound table on first use and reuses it afterward, so loadViewData clears and
        /// refills the same table the grid already shows.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyCashPoint.makeTableSchema(ref dt);
                    // company_num is not in the procedure's result; loadViewData fills it so the
                    // hidden column used by the 대리점번호 search has data.
                    dt.Columns.Add("company_num", typeof(string));
                    gridControl.DataSource = dt;
                    foreach (DataColumn column in dt.Columns)
                    {
                        // Columns are left writable and nullable so that ImportRow and the later
                        // company_num assignment succeed on every imported row.
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }

        #region View Filter

        private void setViewFilter()
        {
            // Old column filters are cleared first, so changing the search type does not leave a
            // filter on the column used before.
            gridView.ClearColumnsFilter();

            // 조건 검색
            string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;
            string colName = "";
            // An unknown key leaves colName empty; gridView.Columns[""] is then null and no column
            // filter is set.
            switch (search_type)
            {
                case "0": colName = "company_name"; break;
                case "1": colName = "company_num"; break;
            }

            if (null != gridView.Columns[colName] && "" != search_text)
            {
                // Single quotes are doubled for the filter string literal; for example O'Neil
                // becomes [company_name] LIKE '%O''Neil%'.
                string filterText = string.Format("[{0}] LIKE '%{1}%'", colName, search_text.Replace("'", "''"));
                // DisplayText mode compares the LIKE pattern with the text shown in the cell
                // rather than the raw value.
                gridView.Columns[colName].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[colName].FilterInfo = new ColumnFilterInfo(filterText);
            }

            // 전체검색
            string all_search_text = ctr_tbx_search_all.Text;
            // An empty all-search text clears the find filter, so blanking the box shows every
            // loaded row again.
            gridView.ApplyFindFilter(all_search_text);
        }
        #endregion View Filter

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// F11 and F12 are handled only when the base form has not already consumed the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (false == base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F11: ExportToExcel(); return true;
                    case Keys.F12: Close(); return true;
                    default: return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Enter filters the rows already loaded again and does not query the server.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Only this button queries the server; it reloads the rows and then applies the current
        /// filters.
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
        /// The authority check is repeated here because the F11 path in ProcessCmdKey skips the
        /// hidden button.
        /// </summary>
        private void ExportToExcel()
        {
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                string str_file_path = saveFileDialog.FileName;
                if ("" != str_file_path)
                {
                    try
                    {
                        // AutoWidth is turned off so the exported columns keep their own widths
                        // instead of being fitted to a page.
                        gridView.OptionsPrint.AutoWidth = false;
                        var options = new XlsxExportOptionsEx();
                        // The DataAware export writes real cell values, which lets CustomizeCell
                        // replace them with typed values and formats.
                        options.ExportType = DevExpress.Export.ExportType.DataAware;

                        options.CustomizeCell += delegate (CustomizeCellEventArgs args)
                        {

                            if (args.AreaType == SheetAreaType.DataArea)
                            {
                                string colname = args.ColumnFieldName;
                                switch (colname)
                                {
                                    // 순번, 금액등 숫자 fomatInt
                                    case "display_index":
                                        {
                                            // Uses the same reverse numbering as the grid: with 50
                                            // rows, handle 0 becomes 50 and handle 49 becomes 1.
                                            args.Value = (gridView.RowCount - args.RowHandle).ToString();  // 내림 차순
                                            args.Handled = true;
                                            break;
                                        }

                                    case "deposit_amount":
                                    case "new_amount":
                                        {
                                            // A null cell becomes 0; the number is written as an
                                            // int with format c0, currency with no decimals.
                                            int amount = KnUtil.parseInt32((gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));
                                            args.Value = amount;
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                            args.Handled = true;
                                            break;
                                        }

                                    // 등록일시 datetime
                                    case "reg_datetime":
                                        {
                                            object varObject = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                            args.Value = varObject;
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                                            // The sheet gets the full date and seconds, while the
                                            // grid shows only month, day and time.
                                            args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                            break;
                                        }
                                }
                            }
                        };

                        gridControl.ExportToXlsx(str_file_path, options);

                        //save to excel & open excel file.
                        System.Diagnostics.Process.Start(str_file_path);
                    }
                    catch (Exception ex)
                    {
                        showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // Negative handles are group rows, which have no DataRow, so they are skipped.
            if (0 <= e.RowHandle)
            {
                object varV = gridView.GetDataRow(e.RowHandle)["deposit_amount"];

                if (null != varV && DBNull.Value != varV)
                {
                    // The unboxing cast needs deposit_amount to be stored as an Int32; a zero or
                    // positive amount keeps the default row color.
                    int iAmount = (int)varV;
                    Color color = Color.Empty;
                    if (0 > iAmount)
                    {
                        color = Color.FromArgb(255, 242, 230);
                    }
                    if (Color.Empty != color)
                    {
                        e.Appearance.BackColor = color;
                    }
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Header and group rows have negative handles and keep their default text.
            if (0 > e.RowHandle) return;

            if (e.Column.FieldName.Equals("display_index"))
            {
                // The number comes from the visible position, so after a sort or filter the top
                // row still shows the row count and the last row shows 1.
                e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();  // 내림 차순
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when there is no focused row and the sender is not a GridView.
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
                return;

            try
            {
                string col_name = e.Column.FieldName;

                switch (col_name)
                {
                    case "deposit_amount":
                        {
                            // Empty or null amounts show as blank; other values go through
                            // KnUtil.formatInt32 and then formatMoney.
                            e.DisplayText = (null != e.Value && 0 < e.Value.ToString().Length) ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "";
                            break;
                        }
                    case "new_amount":
                        {
                            e.DisplayText = (null != e.Value && 0 < e.Value.ToString().Length) ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "";
                            break;
                        }
                    case "reg_datetime":
                        {
                            // A value whose text is shorter than 8 characters is treated as
                            // missing, and DateTime.MinValue then shows as blank.
                            DateTime reg_datetime = (null != e.Value && 8 <= e.Value.ToString().Length) ? (DateTime)e.Value : DateTime.MinValue;
                            e.DisplayText = DateTime.MinValue == reg_datetime ? "" : reg_datetime.ToString("MM-dd HH:mm:ss");
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged instead of thrown, so one bad value does not stop the grid
                // from drawing.
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a right click on a data row opens popupMenu, which initPopupMenu filled.
            if (MouseButtons.Right == e.Button && 0 <= e.RowHandle)
            {
                // e.Location is relative to the grid, so the grid's offset inside the form is
                // added after converting to screen coordinates.
                Point screenPoint = base.PointToScreen(e.Location);
                screenPoint.X += gridControl.Left;
                screenPoint.Y += gridControl.Top;
                popupMenu.ShowPopup(screenPoint);
            }
        }

        public void loadViewData()
        {
            Cursor = Cursors.WaitCursor;

            DataTable dt = getGridViewDataSource();
            // The table is cleared before the company check, so a failed search still leaves the
            // grid empty.
            dt.Clear();

            int call_company_id = 0;

            // 조회 조건 검색
            if (null == ctr_cbx_company_select.UCSelectedObject || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id)
            {
                Cursor = Cursors.Default;
                showMessage("먼저 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            call_company_id = (int)ctr_cbx_company_select.UCSelectedObject.company_id;

            int search_df;
            int search_dt;
            // Each day becomes an eight-digit yyyyMMdd integer, which is what @_search_df and
            // @_search_dt carry.
            search_df = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            search_dt = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));

            int deposit_type = -1;
            KnDevexpressFunc.KnDevExpressComboItem itemV = (KnDevexpressFunc.KnDevExpressComboItem)(ctr_cbx_deposit_type.EditValue);
            if (null != itemV)
            {
                deposit_type = KnUtil.parseInt32(itemV.m_key);
            }

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                // When openDB fails, no rows are loaded and no message is shown, but the filters
                // are still applied below.
                if (conn.openDB())
                {
                    // 반환값은 SELECT한 컬럼값들
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_company_id", call_company_id);
                    conn.addParameter("@_is_include_sub", check_is_include_sub.Checked ? 1 : 0);
                    conn.addParameter("@_search_df", search_df);
                    conn.addParameter("@_search_dt", search_dt);
                    conn.addParameter("@_deposit_type", deposit_type);

                    DataTable dtResult = conn.execDatatableProcedure("ccp_CompanyCashPoint_List2");
                    if (null != dtResult)
                    {
                        // Sorting by nid DESC puts the newest record first, which matches the
                        // reverse numbering that gives the top row the highest number.
                        DataRow[] listRow = dtResult.Select("", "nid DESC");
                        foreach (DataRow row in listRow)
                        {
                            dt.ImportRow(row);
                            // The answer has no company_num, so it is taken from the company
                            // cache by company_id for the 대리점번호 search.
                            ObjCompany company = AppCore.Instance.getManagerCompany().getCompany(KnUtil.parseInt32(row["company_id"].ToString()));
                            // The value goes into the row just imported; a company missing from
                            // the cache gives an empty company_num.
                            dt.Rows[dt.Rows.Count - 1]["company_num"] = (null != company) ? company.company_num : "";
                        }
                    }
                }
            }

            // 조회된 데이터 기반 뷰 조건적용
            setViewFilter();

            Cursor = Cursors.Default;
        }

        #region gridView EndSorting

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After each sort, focus returns to the first row of the new order.
            gridView.MoveFirst();
        }

        #endregion gridView EndSorting
    }
}
