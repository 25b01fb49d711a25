/*
 * Shows per-rider insurance deduction totals for one agency and date range in a grid, with a
 * footer sum under each numeric column. The constructor builds the controls, then initMenuPanel
 * seeds the filters from the logged-in company and calls initBohumType to fill the insurance-type
 * combo, and initView defines the grid columns. m_sel_company_id and m_is_level_0_company are
 * shared state: set at startup and again by searchCompany, they decide both which insurance types
 * the combo offers and which agency loadViewData sends to the stored procedure. loadViewData binds
 * the procedure result to the grid and then reapplies the search text through setViewFilter. Excel
 * export can start from the button or from F11, and ExportToExcel checks the user's authority on
 * both paths.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewDriverBohumDeductList : TelsaVan.CompanyUserPc.FormView.FormViewBase
    {
        private int m_sel_company_id = 0; //선택 대리점 식별값
        /// <summary>
        /// When true, initBohumType loads the full insurance type list instead of the list for
        /// m_sel_company_id; searchCompany keeps it in step with the selected agency.
        /// </summary>
        private bool m_is_level_0_company = false; //브랜드 인지 확인
        //==============================================================================================
        public FormViewDriverBohumDeductList()
        {
            //------------------------------------
            setBaseFormData(null, VIEW_TYPE.DRIVER_BOHUM_DEDUCT_LIST);
            // Must run before the init calls below, because they read and fill the controls
            // created here.
            InitializeComponent(); // CallalioFramework에서 WinForm 속성변경이 발생되었을때 자동코드인식 문제 회피
            //------------------------------------
            initLocalVariable();
            // initMenuPanel must precede initView and any search, since it sets the selected
            // agency, the default dates and the combo that loadViewData reads.
            initMenuPanel();
            initView();
            initDlgControls();
            //------------------------------------
        }

        //==============================================================================================
        //==============================================================================================
        public void initLocalVariable()
        {

        }
        public void initMenuPanel()
        {
            // The box starts as "name[number]" for the login company; after a pick in
            // searchCompany it shows only the chosen company_name.
            ctr_tbx_company_select.EditValue = string.Format("{0}[{1}]", AppCore.Instance.getLoginUserCompanyName(), AppCore.Instance.getLoginCompanyObj().company_num);//최상위 대리점 넣어야함
            m_sel_company_id = AppCore.Instance.getLoginUserCompanyID();
            // Must be set before initBohumType runs a few lines below, which branches on it.
            m_is_level_0_company = AppCore.Instance.getLoginCompanyObj().isLevel_0_Company();
            // Both dates default to today with no time part, so the first search covers a single
            // day; loadViewData reduces each date to yyyyMMdd anyway.
            ctr_date_search_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            ctr_date_search_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            initBohumType();

            //-----------------------------------
            //엑셀 내보내기
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT)) //프로그램 사용자 유형에따라 달라짐
            {
                // Hiding the button does not disable F11, which is why ExportToExcel repeats the
                // authority check.
                ctr_btn_export_excel.Visible = false;
            }
        }

        //보험 타입 초기화
        public void initBohumType()
        {
            // initBohumType runs again after every company pick, so the old items must be cleared
            // or the list would repeat.
            ctr_cbx_bohum_type_cd.Properties.Items.Clear();
            ObjCompanyDriverBohumTypeList bohumTypeList = new ObjCompanyDriverBohumTypeList();
            
            // Level-0 companies see every insurance type; other agencies see only the types loaded
            // for the selected company id.
            if(m_is_level_0_company){ bohumTypeList.loadCompanyDriverBohumTypeListAllFromDB(); } 
            else { bohumTypeList.loadCompanyDriverBohumTypeListFromDB(m_sel_company_id); }

            List<ObjCompanyDriverBohumType> itemList = bohumTypeList.getList();
            // The "0" key is the all-types entry and comes first; when it is selected,
            // loadViewData sends 0 as @_bohum_type_cd.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_bohum_type_cd, "0", "전체"); 
            foreach (ObjCompanyDriverBohumType item in itemList)
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_bohum_type_cd, item.bohum_type_cd.ToString(), item.bohum_type_name);
            }
            // Selects the all-types entry again, so a company change also resets the type filter.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_bohum_type_cd, "0", true);
        }

        //--------------------------------------------------------------
        //Grid의 제목을 초기화한다.
        public void initView()
        {
            // This local shadows the field but refers to the same view, because the designer sets
            // gridView as the control's MainView.
            GridView gridView = (GridView)gridControl.MainView;

            //-------------------
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, base.Font);

            this.gridView.OptionsView.ColumnAutoWidth = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = false;

            // Columns are cleared before being added, so running initView again does not duplicate
            // them.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            // Each field name must match a column name in the DataTable returned by the procedure,
            // or that grid column stays empty.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "조회일자", "datetime_range", 300, true, HorzAlignment.Center, true);
            // The brand column exists only when the login company has level code 0; the grouping
            // at the end of this method depends on it.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0) { KnDevexpressFunc.gridviewColumnAdd(gridView, "브랜드명", "company_level_1_name", 200, true, HorzAlignment.Near, true); }
            KnDevexpressFunc.gridviewColumnAdd(gridView, "보험타입", "bohum_type_name", 200, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점", "company_name", 200, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 닉네임", "driver_name", 200, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더번호", "driver_num", 200, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "집계일수", "work_day_count", 90, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "수행콜수 합계", "driver_running_total_count_sum", 200, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "수행시간(초) 합계", "driver_running_total_sec_sum", 200, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "수행시간(분) 합계", "driver_running_total_min_sum", 200, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수행차감 합계", "driver_order_deduct_amount_sum", 200, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "일별차감 합계", "driver_daily_deduct_amount_sum", 200, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "일별환급 합계", "driver_daily_refunt_amount_sum", 200, true, HorzAlignment.Far, true);

            // Drops any sort order left over, so rows show in the order the procedure returns
            // them.
            gridView.ClearSorting();

            //-------------------
            //Sum
            gridView.OptionsView.ShowFooter = true;
            // Footer sums use thousands separators; a total of 1234567 is shown as 1,234,567.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_running_total_count_sum", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_running_total_sec_sum", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_running_total_min_sum", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_deduct_amount_sum", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_daily_deduct_amount_sum", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_daily_refunt_amount_sum", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // Groups rows by brand for level-0 logins; the null check covers the case where the
            // brand column was not added. loadViewData expands all groups after each load so rows
            // are not hidden.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0 && gridView.Columns["company_level_1_name"] != null) { gridView.Columns["company_level_1_name"].Group(); }
        }
        //--------------------------------------------------------------
        private void initDlgControls()
        {
        }

        //--------------------------------------------------------------
        // 조회관련 함수
        //--------------------------------------------------------------
        //데이터를 조회한다.
        private void setViewFilter()
        {

            string job_def = ctr_tbx_search_all.Text;
            // Filters only the rows already loaded and sends no new query.
            this.gridView.ApplyFindFilter(job_def);
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Command 키 에 대한 처리
        /// F11 -> 엑셀내보내기
        /// F12 -> 닫기
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form handles the key first; F11 and F12 apply only when it did not consume
            // it, and returning true stops further handling.
            if (base.ProcessCmdKey(ref msg, keyData) == false)
            {
                switch (keyData) // keyData -> 다중키 처리 가능
                {
                    case Keys.F11: //엑셀출력
                        {
                            ExportToExcel();
                            return true;
                        }

                    case Keys.F12: //Close
                        {
                            Close();
                            return true;
                        }
                }
                return false;
            }
            return true;
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reapplies the text filter to the current rows without reloading.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // This is the one button that requeries with the current filter values.
            loadViewData();
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        private void ExportToExcel()
        {
            // Checked here as well because F11 reaches this method even when the export button is
            // hidden.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT) == false)
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string sFilePath = saveFileDialog.FileName;
                if (sFilePath != "")
                {
                    try
                    {
                        // Turns off print auto width before the export, then exports in data-aware
                        // mode.
                        this.gridView.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx _with1 = new XlsxExportOptionsEx();
                        _with1.ExportType = DevExpress.Export.ExportType.DataAware;
                        this.gridControl.ExportToXlsx(sFilePath, _with1);
                        // Opens the saved file in its associated program; a failure here or in the
                        // export is reported in the same error box.
                        System.Diagnostics.Process.Start(sFilePath);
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
            Close();
        }
        //--------------------------------------------------------------

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows (group rows, for example), so they are skipped.
            if (0 > e.RowHandle)
            {
                return;
            }
            else
            {
                if (e.Column.FieldName.Equals("display_index"))
                {
                    e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not exactly a GridView;
            // otherwise formatting goes ahead.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) { return; }

            try
            {
                string field_name = e.Column.FieldName;
                switch (field_name)
                {
                    case "driver_running_total_count_sum":
                    case "driver_running_total_sec_sum":
                    case "driver_running_total_min_sum":
                    case "driver_order_deduct_amount_sum":
                    case "driver_daily_deduct_amount_sum":
                    case "driver_daily_refunt_amount_sum":
                    case "work_day_count":
                        {
                            // A null or empty value shows as blank; anything else is parsed to an
                            // int by KnUtil.formatInt32 and then formatted by KnUtil.formatMoney.
                            e.DisplayText = (e.Value == null || e.Value.ToString().Length == 0) ? "" : KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so one bad value does not stop the grid from painting.
                KnLog.writeLog(ex.Message);
            }
        }
        //--------------------------------------------------------------
        //데이터를 로딩받아와서 뷰에 셋팅하기..
        public void loadViewData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor; //원래 커서(Cursors.Default) .. 

                DataTable dataTable = new DataTable();

                // Each date becomes an int in yyyyMMdd form; day 7 of month 3 gives a number
                // ending in 0307. A null EditValue makes the cast throw, and the empty catch then
                // leaves the grid as it was.
                int search_date_f = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd")); //이건 기간 검색시 필요..
                int search_date_t = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd")); //이건 기간 검색시 필요..
                // The combo key becomes the type code, so the all-types entry sends 0.
                int bohum_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_bohum_type_cd));
                int is_include_sub = ctr_check_is_include_sub.Checked ? 1 : 0;
                using (ModelDBServer.MyDbConnection cn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, dataTable stays a new empty table, and
                    // binding it clears the rows shown before.
                    if (cn.openDB())
                    {
                        cn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        cn.addParameter("@_sel_company_id", m_sel_company_id);
                        cn.addParameter("@_search_df", search_date_f);
                        cn.addParameter("@_search_dt", search_date_t);
                        cn.addParameter("@_is_include_sub", is_include_sub);
                        cn.addParameter("@_bohum_type_cd", bohum_type_cd);
                        dataTable = cn.execDatatableProcedure("ccp_CompanyDriver_Bohum_Deduct_List");
                    }//if.. cn
                }//using.. cn
                gridControl.DataSource = dataTable;

                // Done after binding: every column is made writable and nullable.
                foreach (DataColumn _dtColumn in dataTable.Columns)
                {
                    _dtColumn.ReadOnly = false;
                    _dtColumn.AllowDBNull = true;
                }

                // Needed because initView may group by brand, and groups would otherwise show
                // collapsed.
                this.gridView.ExpandAllGroups();

                // Reapplies the current search text to the newly loaded rows.
                setViewFilter();        //데이터를 조회한다...
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Runs even when loading throws, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After each sort, focus moves to the first row of the new order.
            gridView.MoveFirst();
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Search)
            {
                searchCompany();
            }
        }


        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void searchCompany()
        {
            // This value is replaced a few lines below by the position of the company box, which
            // is where the popup opens.
            Point companySelectDxDlgPosition = this.PointToScreen(this.Location);
            // -1 is passed as the previous selection, so the popup starts with nothing
            // preselected.
            int prevSelectedCompanyID = -1;
            string search_text = ctr_tbx_company_select.Text.Trim();

            companySelectDxDlgPosition = this.PointToScreen(ctr_tbx_company_select.Location);
            //                                                                                                             false,   false,   false, 대리점 검색 싸인
            FormPopupCompanySelect form = new FormPopupCompanySelect(this, prevSelectedCompanyID, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            form.StartPosition = FormStartPosition.Manual;
            form.Location = companySelectDxDlgPosition;
            if (DialogResult.OK == form.ShowDialog())
            {
                // If OK is pressed with no company or a non-positive id, the selection falls back
                // to the login company, but the box text is left unchanged.
                if (form.SelectedCompany != null && 0 < form.SelectedCompany.company_id)
                {
                    ctr_tbx_company_select.Text = form.SelectedCompany.company_name;
                    m_sel_company_id = form.SelectedCompany.company_id;
                    m_is_level_0_company = form.SelectedCompany.isLevel_0_Company();
                }
                else
                {
                    m_sel_company_id = AppCore.Instance.getLoginUserCompanyID();
                    m_is_level_0_company = AppCore.Instance.getLoginCompanyObj().isLevel_0_Company();
                }
                // The insurance types are reloaded only when OK is pressed, because the list
                // depends on the selected company.
                initBohumType();
            }

            // Data reloads even when the popup is cancelled, using the selection that was already
            // in place.
            loadViewData();
        }

        private void ctr_tbx_company_select_Click(object sender, EventArgs e)
        {
            // A plain click anywhere on the box also opens the company popup.
            searchCompany();
        }
    }//class.. FormView..
}//namespace..
