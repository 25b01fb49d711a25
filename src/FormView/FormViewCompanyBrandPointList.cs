/*
 * Shows one company's brand point changes for a date range and change type in a grid, with in-grid
 * filtering and an xlsx export. The search button calls loadViewData, which runs the stored
 * procedure ccp_CompanyBrandPoint_List into the DataTable that getGridViewDataSource binds to the
 * grid. It then calls setViewFilter, so the two search boxes only narrow rows already loaded. The
 * company to query is kept in m_sel_company_id. It starts as the login company and can be changed
 * only through searchCompany, whose selector is shown only when the login company's
 * company_level_cd is 0. CustomColumnDisplayText and RowStyle format amounts and dates and tint
 * rows as the grid draws them.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Json;
using System.Windows.Forms;
using DevExpress.XtraGrid.Blending;
using DevExpress.Export;
using DevExpress.Data;
using DevExpress.Export.Xl;
using DevExpress.XtraPrinting;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCompanyBrandPointList : FormViewBase
    {
        private int m_sel_company_id;

        /// <summary>
        /// setBaseFormData runs before InitializeComponent, and the init methods run after it
        /// because they fill controls that InitializeComponent creates. Nothing is loaded here;
        /// rows appear only after the search button calls loadViewData.
        /// </summary>
        public FormViewCompanyBrandPointList()
        {
            this.setBaseFormData(null, VIEW_TYPE.COMPANY_BRAND_POINT_LIST);
            InitializeComponent();
            this.initLocalVariable();
            this.initMenuPanel();
            this.initPopupMenu();
            this.initView();
            this.initDlgControls();
        }

        public void initLocalVariable()
        {

        }

        public void initMenuPanel()
        {
            // The box shows "name[number]" of the login company, while searchCompany later writes
            // only the picked company's name.
            ctr_tbx_company_select.EditValue = string.Format("{0}[{1}]", AppCore.Instance.getLoginUserCompanyName(), AppCore.Instance.getLoginCompanyObj().company_num);
            m_sel_company_id = AppCore.Instance.getLoginUserCompanyID();
            // For any company_level_cd other than 0 the selector and its check box are hidden, so
            // searchCompany cannot be reached and every query uses the login company.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd != 0)
            {
                ctr_check_running_company_only.Visible = false;
                ctr_tbx_company_select.Visible = false;
            }
            // Both dates default to today at midnight, so the first search covers one day;
            // loadViewData turns each into an eight-digit yyyyMMdd integer.
            ctr_date_search_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            ctr_date_search_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // Keys "0" and "1" are the cases setViewFilter maps to the company_name and
            // company_num columns.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점이름");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0");

            // Each key is parsed to an int and sent as @_deposit_type. "-1" is both the default
            // selection and the value loadViewData uses when nothing is selected.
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
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_type, "-1");

            // Hiding the button is not enough, because F11 in ProcessCmdKey reaches ExportToExcel
            // directly, so ExportToExcel repeats this check.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }
        }

        public void initView()
        {
            GridView view = (GridView)gridControl.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            gridView.OptionsView.ColumnAutoWidth = true;               // 창 크기에 맞춰 컬럼의 폭 결정
            gridView.OptionsView.EnableAppearanceOddRow = false;       // 짝수행 흰색배경

            // 컬럼추가/정렬
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // Column order here is display order. Every column except memo has a fixed width, so
            // ColumnAutoWidth stretches memo, which never drops below 500 pixels.
            KnDevexpressFunc.gridviewColumnAdd(view, "등록일시", "reg_datetime", 200, true, HorzAlignment.Center, true).OptionsColumn.FixedWidth = true;
            // The brand name column exists only for level 0 logins, the same condition that
            // exposes the company selector.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0)
            {
                KnDevexpressFunc.gridviewColumnAdd(view, "브랜드명", "company_name", 150, true, HorzAlignment.Near, true).OptionsColumn.FixedWidth = true;
            }
            KnDevexpressFunc.gridviewColumnAdd(view, "대상 브랜드", "counterparty_brand_name", 120, true, HorzAlignment.Center, true).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "대상 대리점", "counterparty_comapny_name", 120, true, HorzAlignment.Center, true).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "대상 타입", "counterparty_type", 80, true, HorzAlignment.Center, true).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "대상 이름", "counterparty_name", 100, true, HorzAlignment.Center, true).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "타입", "deposit_type_name", 80, true, HorzAlignment.Center, true).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "금액", "deposit_amount", 90, true, HorzAlignment.Far, true).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "잔액", "new_amount", 90, true, HorzAlignment.Far, true).OptionsColumn.FixedWidth = true;
            KnDevexpressFunc.gridviewColumnAdd(view, "메모", "memo", 500, true, HorzAlignment.Near, true).MinWidth = 500;
            KnDevexpressFunc.gridviewColumnAdd(view, "등록자", "reg_person_name", 120, true, HorzAlignment.Near, true).OptionsColumn.FixedWidth = true;
            // Hidden, for the 대리점번호 search in setViewFilter.
            KnDevexpressFunc.gridviewColumnAdd(view, "대리점번호", "company_num", 100, false);
            gridView.ClearSorting();
            // The footer shows the sum of deposit_amount over the filtered rows, formatted with
            // thousands separators; new_amount gets no summary.
            gridView.OptionsView.ShowFooter = true;
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // Rows are grouped by company_name only when that column was added above. The null
            // check keeps other logins from indexing a missing column.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0)
            {
                if (null != view.Columns["company_name"])
                {
                    view.Columns["company_name"].Group();
                }
            }
        }

        /// <summary>
        /// The list passed is always empty, so this method adds no items to the menu that
        /// gridView_RowClick opens on right-click.
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                ArrayList missionList = new ArrayList();

                missionList.Clear();
                KnDevexpressFunc.setPopupmenuItems(popupMenu, missionList);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void initDlgControls()
        {
        }

        #region List Event

        /// <summary>
        /// 그리드출력 데이터소스를 가져온다. 지정 데이타소스가 없을 경우 빈 데이블을 작성하여 리턴하도록 한다.
        /// </summary>
        /// <returns> 로드된 데이터테이블 </returns>
        public DataTable getGridViewDataSource()
        {
            // On first use the grid has no data source, so a table is built and bound. Later calls
            // return the same bound table, which loadViewData clears and refills.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjCompanyCashPoint.makeTableSchema(ref dt);
                    dt.Columns.Add("company_num", typeof(string));
                    // The cash point schema lacks the 대상 columns, which ImportRow would drop.
                    foreach (string name in new[] { "counterparty_brand_name", "counterparty_comapny_name", "counterparty_name" })
                    {
                        dt.Columns.Add(name, typeof(string));
                    }
                    dt.Columns.Add("counterparty_type", typeof(int));
                    gridControl.DataSource = dt;

                    // Every column is made writable and nullable, so ImportRow and the later
                    // company_num assignment succeed when answer rows lack a value.
                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }

        //데이타소스 필터 설정
        private void setViewFilter()
        {
            // Column filters are cleared first, so a filter from an earlier search does not
            // persist after the text box is emptied or the search type changes.
            gridView.ClearColumnsFilter();

            string sel_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = ctr_tbx_search_text.Text;
            string search_field = "";

            // An unknown key leaves search_field empty, the column lookup below returns null, and
            // the column filter is skipped.
            switch (sel_type)
            {
                case "0":
                    search_field = "company_name";
                    break;
                case "1":
                    search_field = "company_num";
                    break;
            }


            #region ColumnFilter
            // Single quotes are doubled inside the LIKE literal, so the text a'b becomes
            // [company_name] LIKE '%a''b%'. DisplayText mode matches against what the cell shows
            // rather than the raw value.
            if ((null != gridView.Columns[search_field]) && ("" != search_text))
            {
                // 컬럼필터링 - 뷰에서 해당항목항목을 사용자가 필터해가는 것과 동일하다. 
                // https://www.devexpress.com/Support/Center/Example/Details/E3466
                string expression = string.Format("[{0}] LIKE '%{1}%'", search_field, search_text.Replace("'", "''"));
                gridView.Columns[search_field].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[search_field].FilterInfo = new ColumnFilterInfo(expression);
            }
            #endregion

            // The find filter is applied on every call, searching across visible columns, so it
            // always follows the current contents of the box.
            string search_all = ctr_tbx_search_all.Text;
            #region ControlFilter
            // 컨트롤필터링 - 뷰 하단에 콘트롤 표시줄 표시하여 검색. 
            // https://www.devexpress.com/Support/Center/Example/Details/E3495
            gridView.ApplyFindFilter(search_all);
            #endregion
        }

        #endregion

        #region form override
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The base form handles keys first, and F11 and F12 act only when it declines. F11 goes
        /// through ExportToExcel, so the authority check still applies.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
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
            else
            {
                return true;
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Enter reapplies filters to the rows already loaded without querying the server again.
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

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.loadViewData();
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Without the export authority the method returns silently, which covers the F11 path
        /// where the hidden button gives no cue.
        /// </summary>
        private void ExportToExcel()
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            }

            //엑셀파일로의 저장 다이얼로그 창을 처리한다
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                string filePath = saveFileDialog.FileName;

                // The empty path check guards the export and the later Process.Start call.
                if ("" != filePath)
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;

                        // Export To XLXS
                        XlsxExportOptionsEx exportOptions1 = new XlsxExportOptionsEx();
                        // DataAware export writes cell values rather than drawn text, so
                        // CustomizeCell below sets the values and formats itself. Handled = true
                        // makes the exporter keep them.
                        exportOptions1.ExportType = ExportType.DataAware;
                        exportOptions1.CustomizeCell += (args) =>
                        {
                            if (SheetAreaType.DataArea == args.AreaType)
                            {
                                switch (args.ColumnFieldName)
                                {
                                    case "display_index":    // 연번
                                        // Rows are numbered in reverse: with 10 rows, handle 0
                                        // gets 10 and handle 9 gets 1, matching
                                        // gridView_CustomDrawCell.
                                        args.Value = (gridView.RowCount - args.RowHandle).ToString();
                                        args.Handled = true;
                                        break;
                                    case "deposit_amount":    // 금액
                                    case "new_amount":      // 잔액
                                        // The amount is read through its string form, so a null
                                        // cell becomes "0" and then 0. "c0" writes it as currency
                                        // with no decimals.
                                        args.Value = Lanlabex.Utility.KnUtil.parseInt32(null != gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                        args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                        args.Formatting.FormatString = "c0";
                                        args.Handled = true;
                                        break;
                                    case "reg_datetime":      // 등록일시
                                        // The raw DateTime is passed through so the spreadsheet
                                        // stores a real date, shown as yyyy-MM-dd HH:mm:ss and
                                        // centered.
                                        object dtval = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                        args.Value = dtval;
                                        args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                                        args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                        args.Formatting.Alignment = new XlCellAlignment() { HorizontalAlignment = XlHorizontalAlignment.Center };
                                        args.Handled = true;
                                        break;
                                }
                            }
                        };
                        // Process.Start opens the saved file with the program the shell associates
                        // with xlsx. A failure in either the export or the open lands in the catch
                        // and is shown as a message box.
                        gridControl.ExportToXlsx(filePath, exportOptions1);    // export to xlsx

                        // 엑셀파일 open
                        System.Diagnostics.Process.Start(filePath);
                    }
                    catch (System.Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Group rows have negative handles and are skipped because GetDataRow has no row for them.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (0 <= e.RowHandle)
            {
                GridView view = sender as GridView;

                object obj_val = view.GetDataRow(e.RowHandle)["deposit_amount"];
                if (null != obj_val && DBNull.Value != obj_val)
                {
                    // The unboxing cast expects the stored value to be an int. A row with -5000
                    // gets the light orange background, while 0 or any positive amount keeps the
                    // default look.
                    int val = (int)obj_val;
                    Color curColor = Color.Empty;
                    if (0 > val)
                    {
                        curColor = Color.FromArgb(255, 242, 230);
                    }
                    if (curColor != Color.Empty)
                    {
                        e.Appearance.BackColor = curColor;
                    }
                }
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to group rows, which get no number.
            if (0 > e.RowHandle)
            {
                return;
            }
            if (e.Column.FieldName.Equals("display_index"))
            {
                e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The early return happens only when no row has focus and the sender's exact type is
            // not GridView. Otherwise formatting goes ahead.
            if (0 > gridView.FocusedRowHandle)
            {
                if (sender.GetType() != typeof(GridView))
                {
                    return;
                }
            }
            try
            {
                string fieldname = e.Column.FieldName;
                switch (fieldname)
                {
                    case "deposit_amount":
                        // Empty or null values show as blank. Others pass through formatInt32 and
                        // then formatMoney, and the same rule is repeated for new_amount.
                        e.DisplayText = (null != e.Value && 0 < e.Value.ToString().Length) ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "";
                        break;
                    case "new_amount":
                        e.DisplayText = (null != e.Value && 0 < e.Value.ToString().Length) ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "";
                        break;
                    case "reg_datetime":
                        // A value whose string form has at least 8 characters is cast to DateTime,
                        // and anything shorter becomes MinValue, which displays as blank.
                        var dt = (null != e.Value && 8 <= e.Value.ToString().Length) ? (System.DateTime)e.Value : System.DateTime.MinValue;
                        e.DisplayText = (System.DateTime.MinValue != dt) ? dt.ToString("yyyy-MM-dd HH:mm:ss") : "";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failed cast or format is logged and the cell keeps its default text instead of
                // breaking grid drawing.
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (MouseButtons.Right == e.Button)
            {
                if (0 <= e.RowHandle)
                {
                    // The click location is relative to the grid. Adding the grid's Left and Top
                    // after converting through the form moves the popup to the clicked point on
                    // screen.
                    Point pt = base.PointToScreen(e.Location);
                    pt.X += gridControl.Left;
                    pt.Y += gridControl.Top;
                    popupMenu.ShowPopup(pt);
                }
            }
        }

        /// <summary>
        /// The table is cleared but keeps its schema, so a failed openDB or a null answer leaves an
        /// empty grid without any message. The filters are reapplied at the end in every case.
        /// </summary>
        public void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt_company = this.getGridViewDataSource();
            dt_company.Clear();

            // Both dates become ints such as yyyyMMdd read as a number, so the procedure receives
            // comparable values; the time part is dropped.
            int search_df = Lanlabex.Utility.KnUtil.formatInt32(((System.DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            int search_dt = Lanlabex.Utility.KnUtil.formatInt32(((System.DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
            int deposit_type = -1;
            KnDevexpressFunc.KnDevExpressComboItem combo_item = (KnDevexpressFunc.KnDevExpressComboItem)ctr_cbx_deposit_type.EditValue;
            if (null != combo_item)
            {
                deposit_type = KnUtil.parseInt32(combo_item.m_key);
            }

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            { // using을 사용하고 conn 인스턴스를 사용하여 해당 영역을 벗어나게 되면 자원을 바로 해지하여 줍니다.
                if (true == conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_sel_company_id", this.m_sel_company_id);
                    conn.addParameter("@_search_df", search_df);
                    conn.addParameter("@_search_dt", search_dt);
                    conn.addParameter("@_deposit_type", deposit_type);
                    DataTable dt = conn.execDatatableProcedure("ccp_CompanyBrandPoint_List");
                    if (null != dt)
                    {
                        // Select with an empty filter returns every row, ordered by nid
                        // descending, so rows are imported highest nid first.
                        DataRow[] dr_list = dt.Select("", "nid DESC");    //nid DESC
                        foreach (DataRow dr in dr_list)
                        {
                            dt_company.ImportRow(dr);
                            // The answer has no company_num, so it is taken from the company
                            // cache by company_id for the 대리점번호 search.
                            ObjCompany obj_company = AppCore.Instance.getManagerCompany().getCompany(KnUtil.parseInt32(dr["company_id"].ToString()));
                            // Rows.Count - 1 is the row ImportRow just appended. A company missing
                            // from the cache gets an empty number and will not match a 대리점번호
                            // search.
                            dt_company.Rows[dt_company.Rows.Count - 1]["company_num"] = (null != obj_company) ? obj_company.company_num : "";
                        }
                    }
                }
            }
            this.setViewFilter();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// After any sort, focus moves to the first row of the new order.
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            gridView.MoveFirst();
        }

        /// <summary>
        /// Only the ellipsis button opens the popup here, though plain clicks and Enter on the box
        /// also open it through the other two handlers.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis == e.Button.Kind)
            {
                this.searchCompany();
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.searchCompany();
            }
        }

        /// <summary>
        /// Ticking the check box passes company_level_cd 1 to the popup instead of -1. A new
        /// selection does not reload rows; the search button must be pressed again.
        /// </summary>
        private void searchCompany()
        {
            var pt = this.PointToScreen(this.Location);
            int company_level_cd = -1;
            string search_text = ctr_tbx_company_select.Text.Trim();
            if (ctr_check_running_company_only.Checked)
            {
                company_level_cd = 1;
            }

            // The box's Location is relative to panel_top, which sits at the form's origin, so
            // converting it through the form places the popup over the box.
            pt = this.PointToScreen(ctr_tbx_company_select.Location);
            FormPopupCompanySelect form_popup_comp_select = new FormPopupCompanySelect(this, company_level_cd, 0, FormPopupCompanySelect.CompanySelectType.Default, true, false, false, true);
            form_popup_comp_select.StartPosition = FormStartPosition.Manual;
            form_popup_comp_select.Location = pt;
            if (DialogResult.OK == form_popup_comp_select.ShowDialog())
            {
                // A company with a positive id replaces both the text and the id. An OK without
                // one resets the id to the login company but leaves the box text as it was, and
                // Cancel changes neither.
                if (null != form_popup_comp_select.SelectedCompany && 0 < form_popup_comp_select.SelectedCompany.company_id)
                {
                    ctr_tbx_company_select.Text = form_popup_comp_select.SelectedCompany.company_name;
                    m_sel_company_id = (form_popup_comp_select.SelectedCompany.company_id);
                }
                else
                {
                    m_sel_company_id = AppCore.Instance.getLoginUserCompanyID();
                }
            }
        }

        /// <summary>
        /// A plain click on the read-only box opens the same popup as the ellipsis button and
        /// Enter.
        /// </summary>
        private void ctr_tbx_company_select_Click(object sender, EventArgs e)
        {
            this.searchCompany();
        }
    }

}
