/*
 * Shows a per-shop tax report. The top panel collects a date range, a shop company, a tax-handling
 * company and a sub-company flag, and searchViewData sends them to a stored procedure whose rows
 * fill the left summary grid. When a summary row gets focus, loadDetailView queries that shop's
 * orders for the dates currently in the editors and fills the right detail grid, grouped by
 * business day. Money, phone numbers, dates and row numbers get their text in the grids' custom
 * display and draw handlers, not in the tables. The find box filters only the summary grid, and
 * either grid can be exported to an xlsx file chosen through a small dialog.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCompanyTaxReportShop : FormViewBase
    {
        /// <summary>
        /// Names the grid that ExportToExcel writes. The numeric values must match the keys "0" and
        /// "1" given to the chooser items there, because the chosen key is parsed and cast straight
        /// to this enum.
        /// </summary>
        private enum GRID_VIEW_TYPE
        {
            REPORT = 0, DETAIL = 1
        }

        #region 폼 이벤트..
        /// <summary>
        /// 기본 생성자
        /// </summary>
        public FormViewCompanyTaxReportShop() {
            // The view type is passed to the base form before any designer control is created.
            setBaseFormData(null, VIEW_TYPE.COMPANY_TAX_REPORT_SHOP);

            InitializeComponent();

            // These init calls configure controls built by InitializeComponent, so they must stay
            // after it. initMenuPanel and initView dereference the login company object without a
            // null check, so the login must be in place before this form is constructed.
            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
        }

        /// <summary>
        /// 초기 설정
        /// </summary>
        public void initLocalVariable() {
            
        }

        /// <summary>
        /// MenuPanel을 초기설정 합니다.
        /// </summary>
        public void initMenuPanel() {
            // Both ends of the range default to yesterday, so the first search covers a single
            // day. The designer disallows null input on both editors, so DateTime always has a
            // value when a search runs.
            ctr_dte_from.EditValue = DateTime.Today.AddDays(-1);
            ctr_dte_to.EditValue = DateTime.Today.AddDays(-1);

            // The shop company filter starts at the logged-in company. searchViewData sends 0 for
            // this filter only when the selection is null.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            // A company whose level code is above 1 gets a read-only tax-handling kind selector,
            // while levels 0 and 1 can change it. The designer keeps the selector and its label
            // hidden.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd > 1)
            {
                chkShopTaxManagementKind.ReadOnly = true;
            }
            else
            {
                chkShopTaxManagementKind.ReadOnly = false;
            }
            // Keys "0", "1" and "2" carry the same labels that
            // gridView_company_CustomColumnDisplayText shows for those kind codes, and "-1" stands
            // for all. The default selection is key "0".
            KnDevexpressFunc.ComboBoxAddItem(chkShopTaxManagementKind, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(chkShopTaxManagementKind, "0", "일반");
            KnDevexpressFunc.ComboBoxAddItem(chkShopTaxManagementKind, "1", "로컬B2B Type1");
            KnDevexpressFunc.ComboBoxAddItem(chkShopTaxManagementKind, "2", "로컬B2B Type2");
            KnDevexpressFunc.ComboBoxSetSelectByKey(chkShopTaxManagementKind, "0", true);
        }

        /// <summary>
        /// initPopupMenu.
        /// </summary>
        private void initPopupMenu() {
            try
            {
                // The popup menu is given an empty item list, so it carries no commands.
                System.Collections.ArrayList menuItems = new System.Collections.ArrayList();
                menuItems.Clear();

                KnDevexpressFunc.setPopupmenuItems(popupMenu, menuItems);
            }
            catch (Exception)
            {
                // Any failure propagates out of the constructor unchanged, and the form is not
                // created.
                throw;
            }
        }

        /// <summary>
        /// Builds the columns, sorting, grouping and summaries of both grids. Field names here must
        /// match the columns returned by the two stored procedures and the schemas from
        /// ObjCompanyTaxReportShop and ObjCompanyTaxReportShopDetail. The display handlers switch
        /// on the same names, so renaming a field means changing it in every one of these places.
        /// </summary>
        public void initView() {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_company, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView_company);

            // Whatever value is bound to display_index, gridView_company_CustomDrawCell replaces
            // its text with the row position plus one.
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "가맹점소속 대리점", "shop_company_name", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "가맹점명", "shop_name", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "사업자번호", "biz_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "세무처리대리점", "shop_cost_tax_management_company_name", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false);

            // Each money and count column from here on also gets a footer total and a group total
            // below, and its text comes from gridView_company_CustomColumnDisplayText. A new
            // amount column needs adding in all of these places to show totals and formatted text.
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "전체 완료건", "done_count", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "배달대행료 합계", "sum_shop_cost", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "배달대행료 부가세 합계", "sum_shop_cost_tax_amount", 170, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "콜수수료 합계", "sum_shop_order_fee", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "콜수수료 부가세 합계", "sum_shop_order_fee_tax_amount", 150, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "관리비 합계", "sum_shop_management_cost", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "관리비 부가세 합계", "sum_shop_management_cost_tax_amount", 140, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "관리비 미수합계", "sum_misu_shop_management_cost", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "사용금액 합계", "sum_cost_amount", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "부가세 합계", "sum_tax_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(gridView_company, "원천세 합계", "sum_tax_withholding_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false);

            // Footers show the totals over the whole view. Group footers stay visible for every
            // group, so subtotals appear whenever the user groups by a column.
            gridView_company.ClearSorting();
            gridView_company.OptionsView.ShowFooter = true;
            gridView_company.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            // This clears the detail grid's sorting early; the detail block clears it again before
            // it sets its own sort.
            gridView_detail.ClearSorting();
            // The null check guards the column lookup in case the column list above changes. The
            // shop name column is set to custom sort mode, ascending.
            if (gridView_company.Columns["shop_name"] != null)
            {
                gridView_company.Columns["shop_name"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                gridView_company.Columns["shop_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }

            // Totals use the format {0:#,##0}, so a sum of 1234567 shows as 1,234,567 with no
            // decimals.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_cost", DevExpress.Data.SummaryItemType.Sum , "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_order_fee_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_management_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_shop_management_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_misu_shop_management_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_cost_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "sum_tax_withholding_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView_company, "done_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // The same fields are summed per group, so each group footer shows subtotals in the
            // same format as the view footer.
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_shop_cost", gridView_company.Columns["sum_shop_cost"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_shop_cost_tax_amount", gridView_company.Columns["sum_shop_cost_tax_amount"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_shop_order_fee", gridView_company.Columns["sum_shop_order_fee"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_shop_order_fee_tax_amount", gridView_company.Columns["sum_shop_order_fee_tax_amount"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_shop_management_cost", gridView_company.Columns["sum_shop_management_cost"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_shop_management_cost_tax_amount", gridView_company.Columns["sum_shop_management_cost_tax_amount"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_misu_shop_management_cost", gridView_company.Columns["sum_misu_shop_management_cost"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_cost_amount", gridView_company.Columns["sum_cost_amount"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "done_count", gridView_company.Columns["done_count"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_tax_amount", gridView_company.Columns["sum_tax_amount"], "{0:#,##0}");
            gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_tax_withholding_amount", gridView_company.Columns["sum_tax_withholding_amount"], "{0:#,##0}");

            KnDevexpressFunc.gridviewSetCommonStyle(gridView_detail, this.Font);
            gridView_detail.OptionsView.ShowFooter = true;
            gridView_detail.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            if (gridView_detail != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridView_detail);

                // Row numbers in this grid count down: gridView_detail_CustomDrawCell shows the
                // data row count minus the row handle.
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "업무일자", "order_biz_date", 200, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "콜 번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "가맹점명", "shop_name", 160, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더소속 대리점", "driver_company_name", 160, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더 닉네임", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더사번", "driver_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "라이더전화", "driver_contact_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);

                // Bit 32 of the level-1 company's extended config flag, or a level 0 company, adds
                // the urgent delivery amount column. The same test guards that column's footer and
                // group summaries below, so all three tests must change together or a summary
                // would name a column that was never added.
                if ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) > 0 || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "긴급배송", "shop_cost_fast_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                }
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "부가세", "tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "합계", "sum_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView_detail, "지출증빙", "tax_withholding_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false);

                gridView_detail.ClearSorting();
                // Within each day group, orders sort by order number descending, using custom sort
                // mode.
                if (gridView_detail.Columns["order_num"] != null)
                {
                    gridView_detail.Columns["order_num"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    gridView_detail.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
                // Grouping by business date with descending order puts the latest day first.
                // setGridDetailViewDataSource expands all groups after each load, so rows are not
                // hidden under collapsed headers.
                if (gridView_detail.Columns["order_biz_date"] != null)
                {
                    gridView_detail.Columns["order_biz_date"].Group();
                    gridView_detail.Columns["order_biz_date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                // The detail totals use the same thousands format as the summary grid.
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                if ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) > 0 || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "shop_cost_fast_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                }
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "sum_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(gridView_detail, "tax_withholding_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost", gridView_detail.Columns["shop_cost"], "{0:#,##0}");
                if ((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32) > 0 || AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost_fast_amount", gridView_detail.Columns["shop_cost_fast_amount"], "{0:#,##0}");
                }
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "tax_amount", gridView_detail.Columns["tax_amount"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_amount", gridView_detail.Columns["sum_amount"], "{0:#,##0}");
                gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "tax_withholding_amount", gridView_detail.Columns["tax_withholding_amount"], "{0:#,##0}");
            }
        }
        #endregion

        #region 폼 클리어..
        /// <summary>
        /// 폼 종료..
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormView_FormClosing(object sender, FormClosingEventArgs e) {

        }
        #endregion

        #region 키보드 이벤트..
        /// <summary>
        /// 폼 전체 키 이벤트...
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {

            // The base form gets the first chance at each key. Only keys it leaves unhandled reach
            // the shortcuts below, and a key the base handled returns true.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    // F5 reloads the summary grid. Unlike the search button, it does not call
                    // setViewFilter afterwards.
                    case Keys.F5:
                        searchViewData();
                        return true;
                    // F11 runs the same export as the Excel button, including its authority check,
                    // and F12 closes the form.
                    case Keys.F11:
                        ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                }
                // Other keys return false, so normal key processing continues.
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
        #region 버튼 클릭..
        /// <summary>
        /// 엑셀 내보내기 버튼 - 메인화면
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            // Goes through the same path as the F11 shortcut.
            ExportToExcel();
        }
        #region 엑셀 내보내기
        /// <summary>
        /// 엑셀 내보내기
        /// </summary>
        private void ExportToExcel() {
            // A user without the Excel export authority gets no dialog and no message; the method
            // just returns.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT)) return;

            GRID_VIEW_TYPE type = GRID_VIEW_TYPE.REPORT;
            // The input box holds a non-editable combo whose two items carry keys "0" and "1",
            // matching GRID_VIEW_TYPE. Index 0 preselects the summary grid.
            DevExpress.XtraEditors.XtraInputBoxArgs input = new DevExpress.XtraEditors.XtraInputBoxArgs();
            input.Caption = "엑셀저장 선택";
            input.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요!";
            input.DefaultButtonIndex = 0;
            DevExpress.XtraEditors.ComboBoxEdit edit = new DevExpress.XtraEditors.ComboBoxEdit();
            edit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            KnDevexpressFunc.ComboBoxAddItem(edit, (0).ToString(), "☜ 통계화면");
            KnDevexpressFunc.ComboBoxAddItem(edit, (1).ToString(), "☞ 상세화면");
            edit.SelectedIndex = 0;
            input.Editor = edit;
            object resultType = null;
            resultType = DevExpress.XtraEditors.XtraInputBox.Show(input);
            // A null result from the input box ends the export before any file dialog appears.
            // Otherwise the result is cast to the combo item type to read its key.
            if (resultType == null) { return; }
            // For example, choosing the detail item gives key "1", which is parsed to 1 and cast
            // to GRID_VIEW_TYPE.DETAIL.
            type = (GRID_VIEW_TYPE)KnUtil.parseInt32(((KnDevexpressFunc.KnDevExpressComboItem)resultType).m_key);

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            // Saving only proceeds when the dialog returns OK and the chosen path is not empty.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        switch (type)
                        {
                            case GRID_VIEW_TYPE.REPORT:
                                // With AutoWidth off, columns are exported at their own widths
                                // instead of being squeezed to the page. WYSIWYG export with text
                                // mode writes cells as displayed text.
                                gridView_company.OptionsPrint.AutoWidth = false;
                                XlsxExportOptionsEx excelExport = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                                excelExport.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                                excelExport.TextExportMode = TextExportMode.Text;
                                gridView_company.ExportToXlsx(path, excelExport);
                                // Process.Start opens the saved file with the program associated
                                // with xlsx files. If that fails, the catch below reports it as a
                                // save failure, even though the file was already written.
                                Process.Start(path);                                
                                break;
                            case GRID_VIEW_TYPE.DETAIL:
                                gridView_detail.OptionsPrint.AutoWidth = false;
                                excelExport = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                                excelExport.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                                excelExport.TextExportMode = TextExportMode.Text;
                                gridView_detail.ExportToXlsx(path, excelExport);
                                Process.Start(path);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception during export or while opening the file shows its message
                        // in an error box; it is not logged.
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 창 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 상세 GRID 이벤트..
        /// <summary>..
        /// 데이터를 그리드에 그리기 전 이벤트..(데이터를 변일 할 때 사용)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_detail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only a sender whose exact runtime type is GridView is handled; an instance of a
            // derived view type keeps its default text.
            if (sender.GetType() != typeof(GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    // Phone-number fields are reformatted with KnUtil.formatTelNumber from their
                    // string form.
                    case "driver_contact_num": //-------------------------------------------------> 기사연락처
                    case "driver_device_num":  //-------------------------------------------------> 기사단말기
                        if (e.Value != null)
                        {
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;
                    // Amounts are converted through their string form with KnUtil.parseInt32
                    // before KnUtil.formatMoney formats them, so the boxed type of the value is
                    // never cast directly.
                    case "shop_cost":
                    case "tax_amount":
                    case "tax_withholding_amount":
                    case "sum_amount":
                    case "shop_cost_fast_amount":
                        if (e.Value != null)
                        {
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and the cell keeps its default display text.
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// 데이터를 그리드에 그리기 전 이벤트..(모양 변경)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_detail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            if (sender.GetType() != typeof(GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    // order_biz_date is an integer made of year, month and day digits. Dividing by
                    // 10000 gives the year, the middle two digits give the month and the last two
                    // give the day. For example, a value ending in 0305 shows month 3 and day 5,
                    // with no leading zeros.
                    case "order_biz_date":
                        if(e.CellValue != null)
                        {
                            int BizDate = KnUtil.parseInt32(e.CellValue.ToString());
                            int par_year = BizDate / 10000;
                            int par_month = ((BizDate % 10000) / 100);
                            int par_day = (BizDate % 100);
                            e.DisplayText = string.Format("{0}-{1}-{2}", par_year, par_month, par_day);
                        }
                        break;
                    case "display_index":
                        // Numbering counts down: with 10 data rows, handle 0 shows 10 and handle 9
                        // shows 1.
                        e.DisplayText = (gridView_detail.DataRowCount - e.RowHandle).ToString();
                        break;
                }                
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>..
        /// 데이터를 그리드에 그리기 전 이벤트..(강제로 스타일 변경)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_detail_RowStyle(object sender, RowStyleEventArgs e) {
            // Group rows have negative handles and return here; data rows also get no custom
            // style.
            if (e.RowHandle < 0) { return; }
        }
        #endregion

        /// <summary>..
        /// 데이터를 그리드에 그리기 전 이벤트..(데이터를 변일 할 때 사용)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_company_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The handler returns only when both conditions hold: no row is focused and the sender
            // is not exactly a GridView. If either is false, formatting goes ahead.
            if (gridView_company.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    // Codes 0, 1 and 2 get the same labels as the kind selector items in
                    // initMenuPanel; any other code keeps its raw text.
                    case "shop_tax_management_kind_cd":
                        if (e.Value != null)
                        {
                            switch (e.Value.ToString())
                            {
                                case "0":
                                    e.DisplayText = "일반";
                                    break;
                                case "1":
                                    e.DisplayText = "로컬B2B Type1";
                                    break;
                                case "2":
                                    e.DisplayText = "로컬B2B Type2";
                                    break;
                            }
                        }
                        break;
                    case "sum_shop_cost":
                    case "sum_shop_cost_tax_amount":
                    case "sum_shop_order_fee":
                    case "sum_shop_order_fee_tax_amount":
                    case "sum_shop_management_cost":
                    case "sum_shop_management_cost_tax_amount":
                    case "sum_misu_shop_management_cost":
                    case "sum_cost_amount":
                    case "sum_tax_amount":
                    case "sum_tax_withholding_amount":
                    case "done_count":
                        // A null or empty value shows "0". Otherwise the value is unboxed directly
                        // as int, with no string parse as in the detail handler. A value that is
                        // not a boxed Int32 throws, the catch logs it, and the cell keeps its
                        // default text.
                        e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "0" : KnUtil.formatMoney((int)e.Value);
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }            
        }
        /// <summary>..
        /// 데이터를 그리드에 그리기 전 이벤트..(모양 변경)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_company_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            // Same two-part guard as the display text handler: it returns only when both
            // conditions are true.
            if (gridView_company.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;
            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    // Numbering counts up from 1 by row handle: handle 0 shows 1 and handle 4
                    // shows 5.
                    e.DisplayText = (e.RowHandle + 1).ToString();
                    return;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }            
        }
        /// <summary>
        /// Only left clicks get past the checks. Detail loading for the summary grid is driven by
        /// focus changes in gridView_company_FocusedRowObjectChanged, not by this handler.
        /// </summary>
        private void gridView_company_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridView_company.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;
            MouseButtons mouse = e.Button;

            if (mouse != MouseButtons.Left) return;
            GridHitInfo info = gridView_company.CalcHitInfo(e.Location);
            DevExpress.XtraGrid.Columns.GridColumn column = info.Column;
        }

        #region 검색버튼 이벤트
        /// <summary>
        /// 검색하기 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // The button reloads the data and then reapplies the find text, so each button search
            // ends with the current contents of the filter box applied.
            searchViewData();
            setViewFilter();
        }
        /// <summary>
        /// 전체 검색..
        /// </summary>
        private void searchViewData()
        {
            // A null selection in either company selector is sent to the procedure as id 0.
            int CompanyId = 0;
            CompanyId = ctr_cbx_company_select.UCSelectedObject == null ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;
            int targetCompanyId = 0;
            targetCompanyId = cbTaxCompanySelect.UCSelectedObject == null ? 0 : cbTaxCompanySelect.UCSelectedObject.company_id;

            // Both dates become integers through KnUtil.getIntDateYMD; loadDetailView repeats the
            // same conversion from the same editors.
            int from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Clearing the bound table first means that a failed connection or query leaves an
                // empty grid rather than the previous results.
                getGridViewDataSource().Clear();
                DataTable result_dt = null;
                using (ModelDBServer.MyDbConnection con_my_db = ModelDBServer.getConnection())
                {
                    // When openDB returns false, no procedure runs, result_dt stays null and the
                    // grid stays empty without any message.
                    if (con_my_db.openDB())
                    {
                        // The login key and every filter are passed as named parameters to
                        // ccp_CompanyTaxReportShop_List6. The sub-company checkbox is sent as 1
                        // when checked and 0 otherwise.
                        con_my_db.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        con_my_db.addParameter("@_company_id", CompanyId);
                        con_my_db.addParameter("@_tax_company_id", targetCompanyId);
                        con_my_db.addParameter("@_is_include_sub", (check_is_include_sub.Checked) ? 1 : 0);
                        con_my_db.addParameter("@_from_dt", from_dt);
                        con_my_db.addParameter("@_to_dt", to_dt);
                        result_dt = con_my_db.execDatatableProcedure("ccp_CompanyTaxReportShop_List6");

                    }
                }
                // A non-null result replaces the grid's data source through setGridViewDataSource,
                // which applies the schema, focuses the first row and expands groups.
                if (result_dt != null)
                {
                    setGridViewDataSource(result_dt);
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to AppCore.detectException and the cursor is reset. Execution
                // then continues to the group expansion below.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            if (gridView_company != null)
            {
                // Expanding all groups keeps rows visible after a reload if the user has grouped
                // the summary grid.
                gridView_company.ExpandAllGroups();
            }
            // The cursor is restored on both the success and the error path.
            this.Cursor = Cursors.Default;            
        }

        /// <summary>
        /// 검색결과에 대한 보기 조건 설정..
        /// </summary>
        private void setViewFilter()
        {
            // Column filters are removed and the find filter is set to the text box contents. This
            // affects only the summary grid; the detail grid is never filtered.
            gridView_company.ClearColumnsFilter();
            string filter_text = ctr_tbx_search_all.Text;
            
            gridView_company.ApplyFindFilter(filter_text);
        }
        /// <summary>
        /// getGridViewRecentDataSource
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource()
        {
            // When the grid has no data source yet, an empty table shaped by
            // ObjCompanyTaxReportShop.makeTableSchema is created and bound. That way callers such
            // as searchViewData can always call Clear on the result. Otherwise the bound table is
            // returned as it is.
            DataTable dt = (DataTable)gridControl_company.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyTaxReportShop.makeTableSchema(ref dt);
                    gridControl_company.DataSource = dt;
                }
            }
            return dt;
        }
        /// <summary>
        /// setGridViewRecentDataSource
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridViewDataSource(DataTable _dt)
        {
            // The schema method is applied to the procedure result before binding, just as it is
            // to the empty table in getGridViewDataSource, so both paths bind tables shaped the
            // same way.
            ObjCompanyTaxReportShop.makeTableSchema(ref _dt);
            gridControl_company.DataSource = _dt;
            // The first row gets focus only when rows exist. With an empty result the focused
            // handle stays negative, and loadDetailView then only clears the detail grid.
            if (0 < _dt.Rows.Count)
            {
                gridView_company.FocusedRowHandle = 0;
            }
            gridView_company.ExpandAllGroups();            
        }
        /// <summary>
        /// load상세 list.
        /// </summary>
        private void loadDetailView()
        {
            // The detail grid is cleared before any check, so every early return leaves it empty.
            // A negative focused handle, meaning no rows or a group row, returns here.
            getGridDetailViewDataSource().Clear();
            if (gridView_company.FocusedRowHandle < 0) { return; }
            // The dates are read from the editors now, not from the last search. If the user
            // changes the dates without searching again, the detail uses the new range.
            int from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);
            if (gridView_company.GetFocusedDataRow() != null)
            {
                // The focused data row is copied into a report object. The detail query runs only
                // for a shop_id above 0.
                var dr = new ObjCompanyTaxReportShop();
                dr.setObj(gridView_company.GetFocusedDataRow());
                if (0 < dr.shop_id)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        DataTable result_dt = null;
                        using (ModelDBServer.MyDbConnection con_my_db = ModelDBServer.getConnection())
                        {
                            if (con_my_db.openDB())
                            {
                                con_my_db.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                // The row's own tax-handling company id and shop id are sent with
                                // the date range to ccp_CompanyTaxReportShop_DetailList2. The top
                                // panel's company filters are not part of this query.
                                con_my_db.addParameter("@_shop_cost_tax_management_company_id", dr.shop_cost_tax_management_company_id);
                                con_my_db.addParameter("@_shop_id", dr.shop_id);
                                con_my_db.addParameter("@_from_dt", from_dt);
                                con_my_db.addParameter("@_to_dt", to_dt);
                                result_dt = con_my_db.execDatatableProcedure("ccp_CompanyTaxReportShop_DetailList2");
                            }
                        }
                        // A null result leaves the detail grid empty, as it was just cleared.
                        if(result_dt != null)
                        {                            
                            setGridDetailViewDataSource(result_dt);                                
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are passed to AppCore.detectException; the cursor is reset there
                        // and again just below.
                        AppCore.detectException(e.Message, false, false);
                        this.Cursor = Cursors.Default;
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// 그리드 데이터 가져오기
        /// </summary>
        /// <returns></returns>
        public DataTable getGridDetailViewDataSource()
        {
            // Same lazy creation as getGridViewDataSource, but shaped by
            // ObjCompanyTaxReportShopDetail.MakeTableSchema and bound to the detail grid.
            DataTable dt = (DataTable)gridControl_detail.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyTaxReportShopDetail.MakeTableSchema(ref dt);
                    gridControl_detail.DataSource = dt;
                }
            }
            return dt;
        }
        /// <summary>
        /// 데이터 셋팅..
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridDetailViewDataSource(DataTable _dt)
        {
            // Applies the detail schema to the result before binding. Expanding groups afterwards
            // keeps each day's orders visible under its date header.
            ObjCompanyTaxReportShopDetail.MakeTableSchema(ref _dt);
            gridControl_detail.DataSource = _dt;
            gridView_detail.ExpandAllGroups();
        }
        #endregion

        #region Control Event
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reapplies the find text to the rows already loaded; it does not query the
            // database.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }
        private void ctr_btn_show_excel_upload_form_Click(object sender, EventArgs e)
        {
            // The dialog is shown modeless with this form as owner, after KnFormLocateCenter is
            // created with this form and the dialog.
            FormDlgCompanyTaxReportShopToUpload form = new FormDlgCompanyTaxReportShopToUpload();
            if (form != null) { new KnFormLocateCenter(this, form); form.Show(this); }
        }
        private void gridView_company_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Each focus change on the summary grid queries the detail again for the newly focused
            // row, so moving through rows runs one query per change.
            loadDetailView();
            
        }
        private void gridView_detail_RowClick(object sender, RowClickEventArgs e) {
            // Same two-part guard as the summary grid handlers: it returns only when no row is
            // focused and the sender is not exactly a GridView.
            if (gridView_detail.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo info = gridView_detail.CalcHitInfo(e.Location);
                // Clicks that hit no column are ignored, and only a double click goes on to open
                // the order.
                if (info.Column == null) return;
                if (2 == e.Clicks)
                {
                    // The clicked row is selected and focused before the dialog opens, so it stays
                    // marked while the order is edited.
                    gridView_detail.SelectRow(e.RowHandle);
                    gridView_detail.FocusedRowHandle = e.RowHandle;
                    if (gridView_detail.GetDataRow(e.RowHandle)["order_id"] != null)
                    {
                        // The order id is read through its string form and parsed as Int64.
                        // ShowDlgModifyObj rejects ids of 0 or less with a message.
                        long order_id = KnUtil.parseInt64(gridView_detail.GetDataRow(e.RowHandle)["order_id"].ToString());
                        ShowDlgModifyObj(order_id);
                    }
                }
            }
        }
        private void ShowDlgModifyObj(long orderId = 0)
        {
            // The default argument of 0 means a call without an id only shows the "no selected
            // order" message.
            if (orderId <= 0) { KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Information); return; }
            // Editing is handed to the main form's order dialog with the modify caption and the
            // order id.
            AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", orderId);
        }
        #endregion
    }
}
