/*
 * Shows one driver's penalty log in a grid. The constructor loads the driver by key and builds the
 * grid columns. The Load event fills the read-only header and runs the first search. Each search
 * clears the grid, calls the `ccp_DriverPenaltyLog_List2` procedure with the login key, the date
 * range, the driver id and the penalty type, and binds the returned table. Two grid events rewrite
 * cell text for display. Changing the type combo runs the search again, and the export button
 * writes the grid as shown to an xlsx file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverPenalty : FormDlgBase
    {
        /// <summary>
        /// Filled once in the constructor. Both the header fill and the search treat a null object
        /// or a `driver_id` of zero or less as "no driver".
        /// </summary>
        ObjDriver m_obj_driver = new ObjDriver();

        // reorder_penalty_type_cd → 표시텍스트 매핑
        private readonly Dictionary<int, string> PenaltyTypeTexts = new Dictionary<int, string>
        {
            { 1, "가배차 재접수" },
            { 2, "배차확정 재접수" },
            { 3, "타사콜 가배차 재접수" },
            { 4, "타사콜 배차확정 재접수" },
        };

        /// <summary>
        /// `InitializeComponent` must run first, because `setBaseFormData` and `initView` work on
        /// the controls it creates. The driver is loaded here, so its data is ready when the Load
        /// event reads it.
        /// </summary>
        public FormDlgDriverPenalty(Form _parent, int _obj_key = 0)
        {
            InitializeComponent();

            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.DRIVER_PENALTY, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            initView();

            m_obj_driver.loadFromDB(_obj_key);
        }

        /// <summary>
        /// The header fill must come before the search. The search unboxes the date editors' values
        /// and reads the combo, and both are set in `setDriverInfoToControl`. Searching first would
        /// unbox null and throw, and the search's empty catch would silently leave the grid empty.
        /// </summary>
        private void FormDlgDriverPenalty_Load(object sender, EventArgs e)
        {
            setDriverInfoToControl();
            searchDriverPenalty();
        }

        /// <summary>
        /// Each column binds to a field of the procedure's result by name. `display_index` gets its
        /// text from `gridView_CustomDrawCell`. With sorting cleared, rows show in the table's
        /// order, which the descending row numbers depend on.
        /// </summary>
        private void initView()
        {
            Lanlabex.Utility.KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);

            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "순번", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Far);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "타입", "reorder_penalty_type_cd", 170, true, DevExpress.Utils.HorzAlignment.Center);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "재접수 횟수", "driver_cancel_count", 100, true, DevExpress.Utils.HorzAlignment.Far);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "패널티 금액", "reorder_penalty_amount", 100, true, DevExpress.Utils.HorzAlignment.Far);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "라이더소속", "driver_company_name", 140, true, DevExpress.Utils.HorzAlignment.Default);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "업무일자", "reorder_biz_date", 100, true, DevExpress.Utils.HorzAlignment.Center);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "접수대리점", "order_company_name", 140, true, DevExpress.Utils.HorzAlignment.Default);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출발지명", "dpt_locate_name", 120, true, DevExpress.Utils.HorzAlignment.Default);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출발지주소", "dpt_locate_address", 140, true, DevExpress.Utils.HorzAlignment.Default);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출발지상세", "dpt_locate_memo", 120, true, DevExpress.Utils.HorzAlignment.Default);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "도착지명", "arv_locate_name", 120, true, DevExpress.Utils.HorzAlignment.Default);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "도착지주소", "arv_locate_address", 140, true, DevExpress.Utils.HorzAlignment.Default);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "도착지상세", "arv_locate_memo", 120, true, DevExpress.Utils.HorzAlignment.Default);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far);
            Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(this.gridView, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far);

            this.gridView.ClearSorting();
        }

        /// <summary>
        /// Both dates default to today, so the first search covers a single business day.
        /// </summary>
        private void setDriverInfoToControl()
        {
            this.ctr_date_search_f.EditValue = DateTime.Today;
            this.ctr_date_search_t.EditValue = DateTime.Today;

            // 패널티 타입 콤보박스 데이터 초기화
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_reorder_penalty_type_cd, "0", "전체");
            // Only types 1 and 2 can be picked as filters. Types 3 and 4 still get display names
            // in the grid through `PenaltyTypeTexts`.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_reorder_penalty_type_cd, "1", "가배차 재접수");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_reorder_penalty_type_cd, "2", "배차확정 재접수");
            // If this selection raises `SelectedIndexChanged`, no search runs, because the grid
            // has no data source until the first search binds one.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_reorder_penalty_type_cd, "0", true);

            // 라이더 정보 세팅
            if (m_obj_driver == null || 0 >= m_obj_driver.driver_id)
            {
                // With no valid driver every header field is blanked, and the search that follows
                // only shows an error message.
                this.ctr_tbx_driver_company_name.EditValue = "";
                this.ctr_tbx_driver_state.EditValue = "";
                this.ctr_tbx_driver_num.EditValue = "";
                this.ctr_tbx_driver_name.EditValue = "";
                this.ctr_tbx_driver_contact_num.EditValue = "";
                this.ctr_tbx_driver_cash_amount.EditValue = "";
            }
            else
            {
                this.ctr_tbx_driver_company_name.EditValue = m_obj_driver.company_name;
                this.ctr_tbx_driver_state.EditValue = ObjDriver.getStateString(m_obj_driver.state_cd);
                this.ctr_tbx_driver_num.EditValue = m_obj_driver.driver_num;
                this.ctr_tbx_driver_name.EditValue = m_obj_driver.driver_name;
                this.ctr_tbx_driver_contact_num.EditValue = KnUtil.formatTelNumber(m_obj_driver.driver_contact_num);
                // The raw number is kept here. The editor's `n0` mask formats it with thousands
                // separators, so 12345 shows as "12,345".
                this.ctr_tbx_driver_cash_amount.EditValue = m_obj_driver.driver_cash_amount;
            }
        }

        private void ctr_btn_driver_search_Click(object sender, EventArgs e)
        {
            searchDriverPenalty();
        }

        /// <summary>
        /// Returns the table bound to the grid. If nothing is bound yet, it creates an empty table
        /// with the penalty-log schema and binds it first. This gives `searchDriverPenalty` a table
        /// to `Clear()` even on the first search.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = this.gridControl.DataSource as DataTable;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjDriverPenaltyLog.makeTableSchema(ref dt);

                    gridControl.DataSource = dt;
                    foreach (DataColumn column in dt.Columns)
                    {
                        // Makes every column writable and nullable, so later edits or missing
                        // values don't raise constraint errors.
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // Applies the penalty-log schema to the procedure's result before binding it, using
            // the same column rules as `getGridViewDataSource`.
            ObjDriverPenaltyLog.makeTableSchema(ref _dt);

            gridControl.DataSource = _dt;

            foreach (DataColumn column in _dt.Columns)
            {
                column.ReadOnly = false;
                column.AllowDBNull = true;
            }
        }

        private void searchDriverPenalty()
        {
            this.Cursor = Cursors.WaitCursor;

            // Stops before touching the grid or the database when there is no valid driver.
            if (m_obj_driver == null || 0 >= m_obj_driver.driver_id)
            {
                this.Cursor = Cursors.Default;
                KnDevexpressFunc.showMessage($"조회 할 라이더 정보가 올바르지 않습니다!");
                return;
            }

            try
            {
                // The grid is cleared before the query. If the query fails or returns nothing, the
                // grid stays empty instead of showing the previous results.
                getGridViewDataSource().Clear();

                // Each date becomes an integer in yyyyMMdd form, the format the procedure's date
                // parameters take.
                int search_df = KnUtil.formatInt32(((DateTime)this.ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
                int search_dt = KnUtil.formatInt32(((DateTime)this.ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
                // Key "0" stands for all types, as set up in `setDriverInfoToControl`.
                int reorder_penalty_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_reorder_penalty_type_cd));

                // The `using` block disposes the connection on every path. If `openDB` fails,
                // nothing is bound and the grid stays cleared.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_search_df", search_df);
                        conn.addParameter("@_search_dt", search_dt);
                        conn.addParameter("@_driver_id", m_obj_driver.driver_id);
                        conn.addParameter("@_reorder_penalty_type_cd", reorder_penalty_type_cd);
                        DataTable _dt = conn.execDatatableProcedure("ccp_DriverPenaltyLog_List2");
                        if (_dt != null)
                        {
                            setGridViewDataSource(_dt);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // The cursor is reset on every path, including when the empty catch swallows an
                // error.
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Row handles below zero are not data rows, so they are left as they are.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle)
            {
                return;
            }

            try
            {
                string FieldName = e.Column.FieldName;
                switch (FieldName)
                {
                    case "display_index":
                        {
                            // Numbers rows in descending order. With 5 rows, handle 0 shows 5 and
                            // handle 4 shows 1.
                            e.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
                            break;
                        }
                    case "driver_cancel_count":
                        {
                            int reorder_penalty_type_cd = 0;
                            var pPenaltyType = this.gridView.GetRowCellValue(e.RowHandle, "reorder_penalty_type_cd");
                            if (pPenaltyType != null)
                                reorder_penalty_type_cd = KnUtil.parseInt32(pPenaltyType.ToString());

                            // Odd type codes (1, 3) show `driver_cancel_count`, even codes (2, 4)
                            // show `driver_running_cancel_count`. A missing type value stays 0 and
                            // so takes the even branch.
                            if (reorder_penalty_type_cd % 2 != 0) // 가배차 체크
                            {
                                var pValue = this.gridView.GetRowCellValue(e.RowHandle, "driver_cancel_count");
                                if (pValue != null) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(pValue.ToString()));
                            }
                            else
                            {
                                var pValue = this.gridView.GetRowCellValue(e.RowHandle, "driver_running_cancel_count");
                                if (pValue != null) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(pValue.ToString()));
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are logged rather than shown, so one bad cell doesn't interrupt
                // painting.
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when both conditions hold: no row is focused and the sender is
            // not a GridView.
            if (0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                string FieldName = e.Column.FieldName;
                switch (FieldName)
                {
                    case "reorder_penalty_type_cd":
                        // Maps the type code to its name. A null value becomes "0", which is not
                        // in the map, so a null value or an unknown code shows as empty text.
                        e.DisplayText = PenaltyTypeTexts.ContainsKey(KnUtil.formatInt32(e.Value?.ToString() ?? "0")) ? PenaltyTypeTexts[KnUtil.formatInt32(e.Value?.ToString() ?? "0")] : "";
                        break;
                    case "shop_cost":
                    case "reorder_penalty_amount":
                    case "shop_cost_tax_amount":
                        // For money columns, a null or empty value shows "0". Anything else is
                        // parsed as an integer and formatted with `formatMoney`.
                        e.DisplayText = e.Value == null || e.Value.ToString().Length == 0 ? "0" : KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void ctr_cbx_reorder_penalty_type_cd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-queries only after the first search has bound a table, so the combo setup in
            // `setDriverInfoToControl` never triggers an early search.
            if (this.gridControl.DataSource != null)
            {
                searchDriverPenalty();
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = this.saveFileDialog.FileName;
                if (fileName != "")
                {
                    try
                    {
                        // Turning off `AutoWidth` keeps the grid's set column widths in the
                        // export.
                        this.gridView.OptionsPrint.AutoWidth = false;

                        DevExpress.XtraPrinting.XlsxExportOptionsEx opt = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // WYSIWYG with text mode writes the displayed text, so the exported file
                        // gets the type names, row numbers and formatted amounts produced by the
                        // display events.
                        opt.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        opt.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        this.gridView.ExportToXlsx(fileName, opt);

                        // Opens the saved file with the application the system associates with
                        // xlsx files.
                        System.Diagnostics.Process.Start(fileName);
                    }
                    catch (Exception exc)
                    {
                        // Any failure while exporting or opening the file is shown to the user
                        // with its exception message.
                        KnDevexpressFunc.showMessage(exc.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }
    }
}
