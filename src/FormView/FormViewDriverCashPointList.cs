/*
 * Shows a list of rider reserve-fund changes for a selected agency and date range, with search,
 * colouring, a footer total and Excel export. The constructor fills the combos, defaults the
 * search range to today, builds the grid columns and sets the include-sub-agency default, in that
 * order. The search button calls loadViewData, which runs the stored procedure with the panel's
 * values. It refills one DataTable that stays bound to the grid and then reapplies the local
 * filters. Enter in either search box only refilters rows already loaded. F11 and F12 give
 * keyboard access to export and close.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewDriverCashPointList : FormViewBase
    {        
        public FormViewDriverCashPointList()
        {
            // Runs before InitializeComponent, so the base form has its view type before any
            // designer control exists.
            setBaseFormData(null, VIEW_TYPE.DRIVER_CASH_POINT_LIST);
            // The init calls below all touch designer controls, so they must come after this one.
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
            // Both ends of the range start at today's midnight. With AllowNullInput off,
            // loadViewData can cast EditValue to DateTime without a null check.
            ctr_date_search_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            ctr_date_search_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            //대리점선택
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();  //로그인한 계정의 소속 대리점정보            

            // The keys "0" and "1" must match the switch in setViewFilter, which maps them to the
            // driver_name and driver_num grid fields.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "라이더이름");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "라이더사번");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // loadViewData parses these keys to int and sends them as @_deposit_type. The "-1"
            // entry is the one labelled for all records and is selected by default below.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "-1", "전체내역");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "0", "콜관련");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "1", "콜수수료");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "11", "세금");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "18", "라이더보험료");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "22", "가상계좌");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "31", "적립금충전(대리점)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "32", "적립금이동(가맹점)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "35", "적립금충전(기타)");            
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "41", "자동차감");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "49", "기타비용");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_type, "51", "지급요청");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_type, "-1", true);

            // Hiding the button does not block F11, so ExportToExcel checks the same authority
            // again.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }
        }

        public void initView()
        {
            // The designer sets MainView to gridView, so view1 and gridView refer to one view, and
            // both names are used below.
            DevExpress.XtraGrid.Views.Grid.GridView view1 = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.OptionsView.EnableAppearanceOddRow = false;

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index is not filled from the query. gridView_CustomDrawCell draws a running
            // number for it.
            KnDevexpressFunc.gridviewColumnAdd(view1, "순번", "display_index",    60, true, HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view1, "등록일시", "reg_datetime", 100, true, HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view1, "대리점이름", "company_name", 150, true, HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view1, "사번", "driver_num", 70, true, HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view1, "라이더 닉네임", "driver_name", 180, true, HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view1, "타입", "deposit_type_name", 80, true, HorzAlignment.Center, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view1, "금액", "deposit_amount", 90, true, HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view1, "잔액", "new_amount", 90, true, HorzAlignment.Far, true, false).OptionsColumn.FixedWidth = true;
            // memo is the only column not fixed-width, so with ColumnAutoWidth on it takes up the
            // spare width, never narrower than 500.
            KnDevexpressFunc.gridviewColumnAdd(view1, "메모", "memo", 500, true, HorzAlignment.Near, true, false).MinWidth = 500;            
            KnDevexpressFunc.gridviewColumnAdd(view1, "등록자", "reg_person_name", 120, true, HorzAlignment.Near, true, false).OptionsColumn.FixedWidth = true;
            
            //sort
            gridView.ClearSorting();
            gridView.OptionsView.ShowFooter = true;

            // The footer shows the sum of deposit_amount over the rows the view currently shows,
            // formatted with thousands separators.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        private void initPopupMenu()
        {
            try
            {
                // Passes an empty item list to the popup menu that gridView_RowClick opens on a
                // right-click.
                ArrayList arrMenuText = new ArrayList();

                arrMenuText.Clear();
                KnDevexpressFunc.setPopupmenuItems(popupMenu, arrMenuText);
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void initDlgControls()
        {
            //해당대리점의 최하위 대리점이 아닌경우 하위대리점 포함 체크박스 기본 체크 on
            if (false == AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()
                && true == AppCore.Instance.getLoginCompanyObj().isLevel_1_Company()
                )
            {
                // The box is pre-checked only when the login agency is not level 0 and is level 1.
                // In every other case it stays unchecked.
                check_is_include_sub.Checked = true;
            }
        }

        /// <summary>
        /// Creates the bound table lazily on first use and returns the same instance after that.
        /// loadViewData clears and refills it instead of rebinding.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable table = (DataTable)gridControl.DataSource;
            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    // The schema comes from ObjDriverCashPoint, so the grid field names used in
                    // this form must exist among its columns.
                    ObjDriverCashPoint.makeTableSchema(ref table);
                    gridControl.DataSource = table;
                    foreach (DataColumn column in table.Columns)
                    {
                        // Columns are made writable and nullable so that ImportRow can copy rows
                        // whose values are missing.
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Rebuilds the local filters from the search boxes. It changes only what the view shows,
        /// never the loaded data.
        /// </summary>
        private void setViewFilter()
        {
            // Clears column filters first, so an empty condition box removes the previous
            // condition instead of keeping it.
            gridView.ClearColumnsFilter();
            string select_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string select_text = ctr_tbx_search_text.Text;

            // 조건검색
            string col_name = "";
            // An unknown key leaves col_name empty. Columns[""] is then null, and the condition
            // filter is skipped.
            switch (select_type)
            {
                case "0": col_name = "driver_name"; break;
                case "1": col_name = "driver_num"; break;
            }

            if (null != gridView.Columns[col_name]
                && "" != select_text)
            {
                // Single quotes are doubled before going into the filter string. For example,
                // O'Neil gives [driver_name] LIKE '%O''Neil%', a substring match.
                string filter_col_text = string.Format("[{0}] LIKE '%{1}%'", col_name, select_text.Replace("'", "''"));

                // DisplayText mode matches against the text shown in the cell rather than the raw
                // value.
                gridView.Columns[col_name].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                gridView.Columns[col_name].FilterInfo = new ColumnFilterInfo(filter_col_text);
            }            

            // 전체검색
            string search_all = ctr_tbx_search_all.Text;
            // Find filter searches all columns. An empty text lets every row through again.
            gridView.ApplyFindFilter(search_all);
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts are handled only when the base form has not already consumed the key.
            if (false == base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F11:
                        {
                            ExportToExcel();
                            return true;
                        }
                    case Keys.F12:
                        {
                            this.Close();
                            return true;
                        }
                    default: break;
                }
                return false;
            }
            return true;
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only refilters the rows already loaded. Reloading from the server needs the
            // search button.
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
            // Repeats the authority check because F11 reaches here even when the export button is
            // hidden.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {                
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            
            if (DialogResult.OK == saveFileDialog.ShowDialog()) 
            {
                string file_path = saveFileDialog.FileName;

                if ("" != file_path) 
                {
                    try
                    {
                        // Turns off print auto-width so that the export keeps the grid's own
                        // column widths.
                        gridView.OptionsPrint.AutoWidth = false;

                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions1 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // WYSIWYG with Text mode writes the cells as they appear, including the
                        // formatted money and date strings set in CustomColumnDisplayText.
                        exportOptions1.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        exportOptions1.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        gridControl.ExportToXlsx(file_path, exportOptions1);
                        // Opens the saved file with the application the system associates with
                        // .xlsx.
                        System.Diagnostics.Process.Start(file_path);
                    }
                    catch (Exception error)
                    {
                        // Failures from the export and from opening the file both end up here and
                        // are shown in a message box.
                        KnDevexpressFunc.showMessage(error.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }                
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 그리드 이벤트

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative row handles are group or special rows with no DataRow, so they are skipped.
            if (e.RowHandle >= 0)
            {
                object obj_point_type = gridView.GetDataRow(e.RowHandle)["deposit_amount"];
                if (null != obj_point_type && DBNull.Value != obj_point_type)
                {
                    // The unboxing cast expects deposit_amount to hold Int32 values. Any other
                    // stored type would throw here.
                    int deposit_amount = (int)obj_point_type;
                    Color bg_color = Color.Empty;
                    if (deposit_amount < 0)
                    {
                        // Only negative amounts get a background colour. Rows with zero or
                        // positive amounts keep the default style.
                        bg_color = Color.FromArgb(255, 242, 230);
                    }

                    if (bg_color != Color.Empty)
                    {
                        e.Appearance.BackColor = bg_color;
                    }
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Column.FieldName.Equals("display_index"))
            {
                // Rows are loaded with nid descending, so numbering counts down. With 3 visible
                // rows, handles 0, 1 and 2 show 3, 2 and 1, so the oldest row shows 1.
                e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Skips formatting only when no row is focused and the sender is not exactly a
            // GridView. Both conditions must hold.
            if (gridView.FocusedRowHandle < 0
                && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)
                )
            {
                return;
            }

            try
            {
                String column_name = e.Column.FieldName;

                switch (column_name)
                {
                    case "deposit_amount":
                        {
                            // An empty value shows as blank. Anything else is converted to int and
                            // money-formatted, for example 12000 becomes a grouped amount string.
                            e.DisplayText = null == e.Value || 0 == e.Value.ToString().Length
                                ? "" : KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                            break;
                        }
                    case "new_amount":
                        {
                            e.DisplayText = null == e.Value || 0 == e.Value.ToString().Length
                                ? "" : KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                            break;
                        }
                    case "reg_datetime":
                        {
                            // A value whose text is shorter than 8 characters, or a null value,
                            // counts as missing and displays blank. Anything else is cast to
                            // DateTime.
                            DateTime dt_reg_datetime = null == e.Value || 8 > e.Value.ToString().Length
                                ? DateTime.MinValue : (DateTime)e.Value;

                            // The year is dropped from the display, so rows from different years
                            // with the same month, day and time look identical.
                            e.DisplayText = DateTime.MinValue == dt_reg_datetime
                                ? "" : dt_reg_datetime.ToString("MM-dd HH:mm:ss");
                            break;
                        }
                }
            }
            catch (Exception error)
            {                
                // Errors are only logged. The cell then keeps the display text it had before this
                // handler ran.
                KnLog.writeLog(error.Message);
            }
        }

        //selectrow
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The popup opens only for right-clicks on real data rows.
            if (e.Button == MouseButtons.Right && e.RowHandle >= 0)
            {
                // Converts the click point from form to screen coordinates, then adds the grid's
                // offset within the form, because e.Location is relative to the grid.
                System.Drawing.Point pt_mouse = PointToScreen(e.Location);
                pt_mouse.X += this.gridControl.Left;
                pt_mouse.Y += this.gridControl.Top;

                popupMenu.ShowPopup(pt_mouse);
            }            
        }
        #endregion

        public void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;

            // The table is cleared before validation, so a rejected search leaves the grid empty.
            DataTable gridViewTable = getGridViewDataSource();
            gridViewTable.Clear();

            ///////////////////////////////////////////////////////
            int api_company_id = 0;

            // Without a selected agency that has a positive company_id the search stops here, with
            // the cursor restored first.
            if (null == ctr_cbx_company_select.UCSelectedObject
                || 0 >= ctr_cbx_company_select.UCSelectedObject.company_id
                )
            {
                this.Cursor = Cursors.Default;
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            else
            {
                api_company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            }

            //기간조건
            int api_search_df = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            // Each date becomes an int of the form year*10000 + month*100 + day. The range is sent
            // as chosen, and nothing checks that from is not after to.
            int api_search_dt = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));

            int deposit_type = -1;
            // Sends the selected combo key as an int. The default "-1" gives -1.
            deposit_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_type));
            
            using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
            {
                // If the connection does not open, nothing is loaded, no message is shown, and the
                // grid stays empty.
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_company_id", api_company_id);
                    conn.addParameter("@_is_include_sub", check_is_include_sub.Checked ? 1 : 0);
                    conn.addParameter("@_search_df", api_search_df);
                    conn.addParameter("@_search_dt", api_search_dt);
                    conn.addParameter("@_deposit_type", deposit_type);
                    DataTable dataTable = conn.execDatatableProcedure("ccp_DriverCashPoint_List2");
                    if (null != dataTable)
                    {
                        // Sorting by nid descending puts the newest records first. The countdown
                        // in display_index depends on this order.
                        foreach (DataRow dataRow in dataTable.Select("", "nid DESC"))
                        {
                            // ImportRow copies into the bound table's schema, so source columns
                            // that have no match there are dropped.
                            gridViewTable.ImportRow(dataRow);
                        }
                    }
                }
            }
            ///////////////////////////////////////////////////////
            setViewFilter();      
            
            this.Cursor = Cursors.Default;
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After the user sorts, focus moves to the top row.
            gridView.MoveFirst();
        }
    }
}
