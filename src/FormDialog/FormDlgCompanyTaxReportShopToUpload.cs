/*
 * Shows shop tax report rows in a grid, filtered by date range, agency, tax company and a
 * sub-agency flag, and exports them to an xlsx file. The constructor builds the controls, then
 * sets default filter values and the fixed column set. The search button calls searchViewData,
 * which clears the bound table, runs a stored procedure with the filter values, rebinds the result
 * through setGridViewDataSource and then applies the find-filter text. Pressing Enter in the
 * search box only reapplies that find filter to the rows already loaded. Export checks the user's
 * authority, asks for a path, writes money columns as plain numbers and opens the saved file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using Newtonsoft.Json;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;
using TelsaVan.CompanyUserPc.UserControl;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyTaxReportShopToUpload : FormDlgBase
    {
        /// <summary>
        /// Controls are created by InitializeComponent, so every init step that touches them must
        /// run after it.
        /// </summary>
        public FormDlgCompanyTaxReportShopToUpload()
        {
            setBaseFormData(null, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);           
            InitializeComponent();
            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
        }

        public void initLocalVariable()
        {

        }

        public void initMenuPanel()
        {
            // Both ends of the range default to yesterday, so a first search covers a single day.
            this.ctr_dte_from.EditValue = DateTime.Today.AddDays(-1);
            this.ctr_dte_to.EditValue = DateTime.Today.AddDays(-1);

            // The agency combo starts on the login company; clearing it sends 0 in searchViewData.
            this.ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
        }

        private void initPopupMenu()
        {
        }

        public void initView()
        {

            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
            this.gridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;

            // Columns are removed before being added, so calling initView again does not duplicate
            // them; the grid shows them in the order added, which puts 소속대리점 (col_50) between
            // col_22 and col_23.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "종류", "col_01", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "작성일자", "col_02", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급자 등록번호", "col_11", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급자 종사업장번호", "col_12", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급자 상호", "col_13", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급자 성명", "col_14", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급자 사업장주소", "col_15", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급자 업태", "col_16", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급자 종목", "col_17", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급자 이메일", "col_18", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급받는자 등록번호", "col_21", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급받는자 종사업장번호", "col_22", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "소속대리점", "col_50", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급받는자 상호", "col_23", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급받는자 성명", "col_24", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);

            // Money columns are right-aligned and are the same field names ExportToExcel turns
            // into numeric cells.
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급가액", "col_31", 70, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "세액", "col_32", 70, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "비고", "col_33", 70, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "일자1", "col_41", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false);

            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "공급가액1", "col_42", 70, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "세액1", "col_43", 70, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            KnDevexpressFunc.gridviewColumnAdd(this.gridView, "영수(01),청구(02)", "col_44", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false);

            // 정렬 초기화
            this.gridView.ClearSorting();

            // The footer row is shown, and group footers stay visible whether groups are expanded
            // or not.
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
        }

        /// <summary>
        /// Formats the sum_tax_amount, tax_withholding_amount and done_count fields through
        /// KnUtil.formatMoney, showing "0" for null or empty values.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Both conditions must hold for the early return: no focused row and a sender whose
            // type is not exactly GridView.
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView) )
            {//포커스된 행이 없으면 실행하지 않습니다.
                return;
            }
            try
            {
                string fieldName = e.Column.FieldName;
                if ( fieldName == "sum_tax_amount" || fieldName == "tax_withholding_amount" || fieldName == "done_count" )
                {
                    // The value is cast directly to int; a value of another type throws, is caught
                    // below and only logged, leaving the default text.
                    e.DisplayText = (e.Value == null || e.Value.ToString().Length==0  ) ? "0" : KnUtil.formatMoney((int)e.Value);
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }


        /// <summary>
        /// Draws a 1-based row number in the display_index field.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView) )
            {//포커스된 행이 없으면 실행하지 않습니다.
                return;
            }
            try
            {
                if ( e.Column.FieldName == "display_index" )
                {
					// Row handles start at 0, so the first data row shows "1" and the tenth shows
					// "10".
					e.DisplayText = (e.RowHandle + 1).ToString();
				}
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }


        /// <summary>
        /// Returns the table bound to the grid, creating, shaping and binding an empty one on first
        /// use so callers such as searchViewData can always call Clear on the result.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyTaxReportShopExcelUpload.makeTableSchema(ref dt);
                    this.gridControl.DataSource = dt;

                    // Every column is made writable and nullable so later edits or clears are not
                    // rejected by schema constraints.
                    foreach (DataColumn dc in dt.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }
        /// <summary>
        /// Binds a query result to the grid after shaping it with the same schema helper and column
        /// settings as getGridViewDataSource.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            // makeTableSchema takes the table by ref, so the table bound next is whatever
            // reference it leaves in _dt.
            ObjCompanyTaxReportShopExcelUpload.makeTableSchema(ref _dt); ;

            // 그리드에 연결
            this.gridControl.DataSource = _dt;

            foreach (DataColumn dc in _dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }

            // With zero rows the focused row is left unchanged.
            if (0 < _dt.Rows.Count)
            {//자료가 있으면
                this.gridView.FocusedRowHandle = 0;
            }
        }


        /// <summary>
        /// Reads the filter controls, queries the server and refreshes the grid, keeping a wait
        /// cursor while it runs.
        /// </summary>
        private void searchViewData()
        {
            int _company_id = 0;
            int _tax_company_id = 0;

            // A null selection (the empty choice) is passed to the procedure as id 0.
            _company_id = (this.ctr_cbx_company_select.UCSelectedObject == null) ? 0 : this.ctr_cbx_company_select.UCSelectedObject.company_id;
            _tax_company_id = (this.cbTaxCompanySelect.UCSelectedObject == null) ? 0 : this.cbTaxCompanySelect.UCSelectedObject.company_id;

            int _from_dt = KnUtil.getIntDateYMD(this.ctr_dte_from.DateTime);
            int _to_dt   = KnUtil.getIntDateYMD(this.ctr_dte_to.DateTime);
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The old rows are cleared before the query, so if the connection fails to open,
                // returns null or throws, the grid stays empty.
                getGridViewDataSource().Clear();
                DataTable resultDataTable = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // Parameters are added only after the connection opens; when openDB returns
                    // false no procedure runs and resultDataTable stays null.
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        conn.addParameter("@_tax_company_id", _tax_company_id);
                        conn.addParameter("@_is_include_sub", ((this.check_is_include_sub.Checked) ? 1 : 0));
                        conn.addParameter("@_from_dt", _from_dt);
                        conn.addParameter("@_to_dt", _to_dt);

                        resultDataTable = conn.execDatatableProcedure("ccp_CompanyTaxReportShop_ListToExcelUpload3");
                    }

                }

                if (resultDataTable != null)
                {
                    setGridViewDataSource(resultDataTable);
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset here and again below, so it returns to default on both the
                // error and success paths.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            // Runs even after a failed query, reapplying the current search text to whatever rows
            // the grid holds.
            setViewFilter();

            this.Cursor = Cursors.Default;
        }


        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }

        /// <summary>
        /// Users without the export authority get an early return with no message.
        /// </summary>
        private void ExportToExcel()
        {
            ObjLoginUser objLoginUser = AppCore.Instance.getLoginUserObj();

            bool isAuthOK = objLoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT);
            if (!isAuthOK)
            {
                return;
            }

            //사용자에게 경로 지정 받기
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (DialogResult.OK == this.saveFileDialog.ShowDialog())
            {
                string strFileName = this.saveFileDialog.FileName;
                if (strFileName != "")
                {
                    try
                    {
                        // 가로 폭 자동사이즈로는 도무지 사이즈 조절이 제대로 안된다.[강제셋팅]
                        this.gridView.OptionsPrint.AutoWidth = false;
                        // DataAware export writes cells from the view's data, letting
                        // CustomizeCell replace values per column.
                        XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                        options.ExportType = DevExpress.Export.ExportType.DataAware;
                        options.CustomizeCell += (DevExpress.Export.CustomizeCellEventArgs args) => {
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                string fieldName = args.ColumnFieldName;

                                if (fieldName == "col_31" || fieldName == "col_32" || fieldName == "col_42" || fieldName == "col_43")
                                {
                                    // The value is read from the grid row by handle, with null
                                    // turned into "0" before parsing; a stored 15000 becomes the
                                    // numeric cell 15000 instead of text.
                                    int _scale = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                    args.Value = _scale;

                                    args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                    args.Formatting.NumberFormat = "0";

                                    // Marking the cell handled keeps the export from applying its
                                    // own formatting over the number and "0" format set here.
                                    args.Handled = true;
                                }
                            }
                        };
                        this.gridControl.ExportToXlsx(strFileName, options);
                        // Opens the saved file with the program the system associates with .xlsx;
                        // a failure here is reported by the same message box as a failed export.
                        System.Diagnostics.Process.Start(strFileName);
                    }
                    catch (Exception ex)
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
        /// Enter filters the already loaded rows without querying the server again.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                setViewFilter();
            }
        }


        /// <summary>
        /// Uses the grid's find filter, which matches the text across the view's columns, so it
        /// works on loaded data only.
        /// </summary>
        private void setViewFilter()
        {
            string strFilter = this.ctr_tbx_search_all.Text;
            this.gridView.ApplyFindFilter(strFilter);
        }
    }
}
