/*
 * Loads one or more partner order spreadsheets picked by the user and shows their raw rows. It
 * rolls them up into one summary row per business date and driver, then hands that summary table
 * to a save manager that reports back through events. ImportExcel fills the raw Baemin or Coupang
 * grid, the per-file list and the summary grid, using AddSummaryData and UpdateSummaryData for the
 * roll-up. LinkNoteOrderSave passes the DataTable bound to GcOrderList to _mgr, and ThreadStart
 * locks the inputs until ThreadStop, reached through Mgr_Notify, unlocks them and shows the
 * counts. The partner type combo decides which raw grid is in front, which spreadsheet layout is
 * read and which template is downloaded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Manager;
using System.Data;
using Callalio.PcLibrary;
using System.IO;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgLinkNoteOrderUpload : FormDlgBase
    {
        /// <summary>
        /// Save worker kept for the whole life of the form. Its inputs are overwritten on each
        /// save, and its three events are subscribed once in the constructor.
        /// </summary>
        private readonly MgrLinkNoteOrderSave _mgr = new MgrLinkNoteOrderSave();

        /// <summary>
        /// Columns every summary row needs. Cells of these columns that read as empty are painted
        /// OrangeRed in all three data grids, and the same array is handed to the manager on save.
        /// Input rows with a zero biz_date or an empty partner_driver_user_id stay out of the
        /// summary.
        /// </summary>
        private readonly string[] _essentialField1 = {
            "biz_date", "partner_driver_user_id"
        };

        /// <summary>
        /// Counts from the last finished save, shown by ThreadStop. They keep their previous values
        /// when the manager reports a null result.
        /// </summary>
        private int successCount;
        private int failCount;
        /// <summary>
        /// Failure reasons from the last save, keyed by 1-based row position in the summary table.
        /// ImportExcel sets it to null so that ThreadStop does not reveal the result columns until
        /// a new save reports one.
        /// </summary>
        private Dictionary<int, string> failDict;

        // 이전 Proc 타입
        enum PROC_TYPE
        {
            /// <summary>
            /// States passed to SetGridViewColumn. The last state other than the two form-export
            /// states is remembered in preProcType, so EXCEL_EXPORT_FORM_FINISH can put back the
            /// column layout that was in force before.
            /// </summary>
            FORM_START = 0,
            EXCEL_IMPORT,
            EXCEL_EXPORT,
            EXCEL_EXPORT_FORM,
            EXCEL_EXPORT_FORM_FINISH,
            SAVE_FINISH

        }

        /// <summary>
        /// Starts at FORM_START, which SetGridViewColumn treats as having no layout to restore.
        /// </summary>
        private PROC_TYPE preProcType = PROC_TYPE.FORM_START;

        public FormDlgLinkNoteOrderUpload(Form parent)
        {
            InitializeComponent();

            this.setBaseFormData(parent, null, DLG_TYPE.TYPE_NORMAL, true);

            KnUtil.setDlgLocationParentCenter(parent, this);

            // Handlers are attached before any save can start. The progress, row and stop paths
            // check InvokeRequired and re-invoke on the UI thread, so they work when the manager
            // raises them from another thread.
            _mgr.Notify += Mgr_Notify;
            _mgr.NotifyProgress += Mgr_NotifyProgress;
            _mgr.NotifyRowDataRefresh += Mgr_NotifyRowDataRefresh;

            // InitView must run before any data is bound because it defines the grid columns.
            // InitControl then selects the login user's company and fills the partner type combo.
            InitView();
            InitControl();
        }

        /// <summary>
        /// Final notification of a save. A non-null result shows the success and failure counts,
        /// with the error icon when failureCount is above zero, and stores the counts and failDict
        /// for the grid. ThreadStop runs in every case, so the controls are unlocked even when no
        /// result arrives.
        /// </summary>
        private void Mgr_Notify(LinkNoteOrderResultCount resultCount)
        {
            if (resultCount != null)
            {
                KnDevexpressFunc.showMessage(string.Format("성공: {0}건 \n", resultCount.successCount) + string.Format("실패: {0}건 \n", resultCount.failureCount) +
                                        "※ 주문 등록이 종료되었습니다.", "결과", MessageBoxButtons.OK, 0 >= resultCount.failureCount ? MessageBoxIcon.Information : MessageBoxIcon.Error);

                // These values are read later by ThreadStop for the count labels and by
                // GvOrderList_CustomColumnDisplayText for the failure reason column.
                successCount = resultCount.successCount;
                failCount = resultCount.failureCount;
                failDict = resultCount.failDict;

            }

            ThreadStop();
        }

        private delegate void delegatePanelRefresh(int progressCount);
        /// <summary>
        /// Marshals to the UI thread if needed, then shows "done / total", where total is the row
        /// count of the summary table bound to GcOrderList. For example, 37 rows processed out of
        /// 120 shows "37   /   120".
        /// </summary>
        private void Mgr_NotifyProgress(int progressCount)
        {
            if (InvokeRequired)
            {
                delegatePanelRefresh d = Mgr_NotifyProgress;
                Invoke(d, new object[] { progressCount });
                return;
            }

            LbProgressMemo.Text = progressCount.ToString() + "   /   " + ((DataTable)GcOrderList.DataSource).Rows.Count.ToString();
        }

        private delegate void delegateRowDataRefresh(DataRow row, int result);
        /// <summary>
        /// Writes the manager's per-row result into proc_result_code on the thread that owns the
        /// grid. That column drives both the cell colors in GvOrderList_RowCellStyle and the
        /// success or failure text in GvOrderList_CustomColumnDisplayText, so each row updates as
        /// the save proceeds.
        /// </summary>
        private void Mgr_NotifyRowDataRefresh(DataRow row, int result)
        {
            if (GcOrderList.InvokeRequired)
            {
                GcOrderList.Invoke(new Action<DataRow, int>(Mgr_NotifyRowDataRefresh), new object[] { row, result });
                return;
            }

            KnUtil.setDataRowData(row, "proc_result_code", result);
        }

        /// <summary>
        /// GridControl CustomColumn 정의
        /// </summary>
        private void InitView()
        {
            // All four views get the same common style and option set: no focused cell or row
            // highlight, no footer, no column menu and no row indicator.
            if (GvExcelList != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(GvExcelList, this.Font);

                GvExcelList.OptionsSelection.EnableAppearanceHideSelection = true;
                GvExcelList.OptionsSelection.EnableAppearanceFocusedCell = false;
                GvExcelList.OptionsSelection.EnableAppearanceFocusedRow = false;
                GvExcelList.OptionsCustomization.AllowQuickHideColumns = false;
                GvExcelList.OptionsView.ShowFooter = false;
                GvExcelList.OptionsMenu.EnableColumnMenu = false;
                GvExcelList.OptionsView.ShowIndicator = false;
                GvExcelList.IndicatorWidth = 50;

                // Existing columns are cleared first, so each view shows only the columns defined
                // here.
                KnDevexpressFunc.gridviewColumnClearAll(GvExcelList);

                KnDevexpressFunc.gridviewColumnAdd(GvExcelList, "파일명", "file_name", 230, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvExcelList, "데이터 수", "row_count", 80, true, HorzAlignment.Center, true, false);
            }

            if (GvBaeminList != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(GvBaeminList, this.Font);

                GvBaeminList.OptionsSelection.EnableAppearanceHideSelection = true;
                GvBaeminList.OptionsSelection.EnableAppearanceFocusedCell = false;
                GvBaeminList.OptionsSelection.EnableAppearanceFocusedRow = false;
                GvBaeminList.OptionsCustomization.AllowQuickHideColumns = false;
                GvBaeminList.OptionsView.ShowFooter = false;
                GvBaeminList.OptionsMenu.EnableColumnMenu = false;
                GvBaeminList.OptionsView.ShowIndicator = false;
                GvBaeminList.IndicatorWidth = 50;
                // The raw Baemin grid's columns come from the same column list ObjExcel uses for
                // the Baemin first sheet. Grid field names therefore match the columns of the
                // DataTable that ImportExcel binds.
                GvBaeminList.RowCellStyle += GvBaeminList_RowCellStyle;
                KnDevexpressFunc.gridviewColumnClearAll(GvBaeminList);

                foreach (ColumnInfo column in ObjExcel.GetGridViewColumnList(ObjExcel.ExcelFormType.LinkNoteBaeminSheet1))
                {
                    KnDevexpressFunc.gridviewColumnAdd(GvBaeminList, column.DisplayCaption, column.FieldName, column.Width, true, column.Alignment, true, false);
                }
            }

            if (GvCoupangList != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(GvCoupangList, this.Font);

                GvCoupangList.OptionsSelection.EnableAppearanceHideSelection = true;
                GvCoupangList.OptionsSelection.EnableAppearanceFocusedCell = false;
                GvCoupangList.OptionsSelection.EnableAppearanceFocusedRow = false;
                GvCoupangList.OptionsCustomization.AllowQuickHideColumns = false;
                GvCoupangList.OptionsView.ShowFooter = false;
                GvCoupangList.OptionsMenu.EnableColumnMenu = false;
                GvCoupangList.OptionsView.ShowIndicator = false;
                GvCoupangList.IndicatorWidth = 50;
                // The Coupang grid follows the same pattern with the Coupang column list, so its
                // fields match what GetDataListExternalCoupang returns.
                GvCoupangList.RowCellStyle += GvCoupangList_RowCellStyle;
                KnDevexpressFunc.gridviewColumnClearAll(GvCoupangList);

                foreach (ColumnInfo column in ObjExcel.GetGridViewColumnList(ObjExcel.ExcelFormType.LinkNoteCoupang))
                {
                    KnDevexpressFunc.gridviewColumnAdd(GvCoupangList, column.DisplayCaption, column.FieldName, column.Width, true, column.Alignment, true, false);
                }
            }

            if (GvOrderList != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(GvOrderList, this.Font);

                GvOrderList.OptionsSelection.EnableAppearanceHideSelection = true;
                GvOrderList.OptionsSelection.EnableAppearanceFocusedCell = false;
                GvOrderList.OptionsSelection.EnableAppearanceFocusedRow = false;
                GvOrderList.OptionsCustomization.AllowQuickHideColumns = false;
                GvOrderList.OptionsView.ShowFooter = false;
                GvOrderList.OptionsMenu.EnableColumnMenu = false;
                GvOrderList.OptionsView.ShowIndicator = false;
                GvOrderList.IndicatorWidth = 50;
                // The summary grid shows fields produced by AddSummaryData. Some computed fields,
                // such as sum_arv_charge_amount, the tax and insurance sums and
                // sum_partner_fee_amount, have no column here but still travel in the table given
                // to the manager.
                GvOrderList.RowCellStyle += GvOrderList_RowCellStyle;
                KnDevexpressFunc.gridviewColumnClearAll(GvOrderList);

                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "운행일", "biz_date", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "협력사명", "partner_company_name", 200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "라이더매칭정보", "partner_driver_user_id", 180, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "라이더명", "partner_driver_name", 100, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "수행건수", "sum_order_count", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "배달비용 합계", "sum_delivery_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "기상할증 합계", "sum_weather_charge_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "추가할증 합계", "sum_additional_charge_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "피크할증 합계", "sum_peak_charge_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "픽업비용 합계", "sum_pickup_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "지역단가 합계", "sum_location_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "대량할증 합계", "sum_large_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "거리할증 합계", "sum_distance_charge_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "픽업지할증 합계", "sum_dpt_charge_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "프로모션 합계", "sum_promotion_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "정산기준금액 합계", "sum_total_profit_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "시간제보험 합계", "sum_time_insurance_amount", 120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "추가 합계", "sum_etc_charge_amount", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "인센티브 합계", "sum_driver_incentive_amount", 100, true, HorzAlignment.Far, true, false);

                // The two result columns are added hidden with zero width. SetGridViewColumn shows
                // them after a save that returns failDict and hides them again on the next import.
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "처리결과", "proc_result_code", 0, false, HorzAlignment.Center, false, false);
                KnDevexpressFunc.gridviewColumnAdd(GvOrderList, "실패 사유", "proc_result_err", 0, false, HorzAlignment.Near, false, false);
            }
        }

        private void InitControl()
        {
            // The login user's own company is the default base company, so a save can run without
            // opening the company search.
            SelectCompany(AppCore.Instance.getLoginUserCompanyID(), AppCore.Instance.getLoginUserCompanyName());

            CbPartnerType.Properties.Items.Clear();

            // Partner types come from a stored procedure called with the login key. Each returned
            // row becomes a combo item, with partner_type as the key and partner_name as the text,
            // and the first row is selected. If the connection does not open or no table comes
            // back, the combo stays empty.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                    DataTable dt = conn.execDatatableProcedure("ccp_ExternalPartnerType_List");

                    if (dt != null)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            KnDevexpressFunc.ComboBoxAddItem(CbPartnerType, row["partner_type"].ToString(), row["partner_name"].ToString());
                        }

                        if (dt.Rows.Count > 0)
                        {
                            KnDevexpressFunc.ComboBoxSetSelectByKey(CbPartnerType, dt.Rows[0]["partner_type"].ToString(), true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints an essential cell OrangeRed when its value reads as empty. Negative row handles
        /// are skipped because they are not data rows, and any exception raised while styling is
        /// swallowed.
        /// </summary>
        private void GvBaeminList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0 && _essentialField1.Contains(e.Column.FieldName))
                {
                    var dr = GvBaeminList.GetDataRow(e.RowHandle);
                    // The First lookup yields the same name as e.Column.FieldName, because the
                    // Contains test above has already found it in the array.
                    var col = KnUtil.getDataRowString(dr, _essentialField1.First(f => f == e.Column.FieldName));

                    if (col == string.Empty)
                    {
                        e.Appearance.BackColor = Color.OrangeRed;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same rule as GvBaeminList_RowCellStyle, applied to the raw Coupang rows.
        /// </summary>
        private void GvCoupangList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0 && _essentialField1.Contains(e.Column.FieldName))
                {
                    var dr = GvCoupangList.GetDataRow(e.RowHandle);
                    var col = KnUtil.getDataRowString(dr, _essentialField1.First(f => f == e.Column.FieldName));

                    if (col == string.Empty)
                    {
                        e.Appearance.BackColor = Color.OrangeRed;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Colors only the two essential columns. Empty cells get OrangeRed; otherwise the color
        /// follows proc_result_code: 0 (shown as failure) is Yellow and 1 (shown as success) is
        /// LawnGreen. Any other value, such as the -1 written by AddSummaryData before a save,
        /// keeps the default color.
        /// </summary>
        private void GvOrderList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    var dr = GvOrderList.GetDataRow(e.RowHandle);
                    var result = KnUtil.getDataRowInt32(dr, "proc_result_code");

                    if (_essentialField1.Contains(e.Column.FieldName))
                    {
                        var col = KnUtil.getDataRowString(dr, _essentialField1.First(f => f == e.Column.FieldName));

                        if (col == string.Empty)
                        {
                            e.Appearance.BackColor = Color.OrangeRed;
                        }
                        else
                        {
                            if (result == 0)
                            {
                                e.Appearance.BackColor = Color.Yellow;
                            }
                            else if (result == 1)
                            {
                                e.Appearance.BackColor = Color.LawnGreen;
                            }
                        }
                    }
                }
            }
            catch { }
        }

        private delegate void delegateThreadStop();
        /// <summary>
        /// Restores the controls after a save ends, re-invoking itself on the UI thread when called
        /// from elsewhere. Cancel goes back to disabled, the progress panel hides, and the labels
        /// show the counts stored by Mgr_Notify.
        /// </summary>
        private void ThreadStop()
        {
            if (InvokeRequired)
            {
                delegateThreadStop d = ThreadStop;
                Invoke(d);
                return;
            }

            TbxCompanySelect.Enabled = true;
            CbPartnerType.Enabled = true;
            BtnExcelSelect.Enabled = true;
            BtnOrderSave.Enabled = true;
            BtnOrderCancel.Enabled = false;
            PnProgress.Hide();
            LbSuccessCount.Text = "성공 : " + successCount.ToString() + "건";
            LbFailCount.Text = "실패 : " + failCount.ToString() + "건";

            // The result columns are shown only when a save reported failDict. Because an import
            // sets failDict to null, a stop that arrives without a result leaves them hidden.
            if(failDict != null)
                SetGridViewColumn(PROC_TYPE.SAVE_FINISH);
        }

        private void BtnExcelSelect_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }
        
        /// <summary>
        /// 엑셀 입력
        /// </summary>
        private void ImportExcel()
        {
            // The dialog allows several .xls or .xlsx files at once. All selected files are merged
            // into one raw table and one summary table.
            OpenFileDialog.Title = "엑셀 선택";
            OpenFileDialog.DefaultExt = "xlsx";
            OpenFileDialog.Filter = @"Excel files (*.xls;*.xlsx)|*.xls;*.xlsx";
            OpenFileDialog.Multiselect = true;

            if (DialogResult.OK == OpenFileDialog.ShowDialog())
            {
                // Names of files that yield no rows are collected, one per line, and reported
                // together after the load rather than stopping it.
                string errFileName = "";

                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Hides the result columns and drops the last save's failure reasons, so old
                    // results are not shown against new rows.
                    SetGridViewColumn(PROC_TYPE.EXCEL_IMPORT);

                    failDict = null;

                    // One row per file that loaded, with its row count, for the file list grid.
                    var meta = new DataTable();
                    meta.Columns.Add("file_name", typeof(string));
                    meta.Columns.Add("row_count", typeof(int));

                    DataTable orderdt = null;
                    // The summary schema comes from ObjLinkNoteOrder, plus the two result columns
                    // that the manager writes and the grid reads.
                    DataTable summaryOrderDt = new DataTable();
                    ObjLinkNoteOrder.MakeTableSchema(ref summaryOrderDt);
                    summaryOrderDt.Columns.Add("proc_result_code", typeof(int));
                    summaryOrderDt.Columns.Add("proc_result_err", typeof(string));

                    // The partner type selected at this moment decides the reader and the
                    // aggregation rule. Any other key leaves the raw and summary grids as they
                    // were, and only the empty file list is bound.
                    var partnerType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbPartnerType);

                    switch (partnerType)
                    {
                        case "BAEMIN":

                            foreach (string filePath in OpenFileDialog.FileNames)
                            {
                                // The first sheet is read with the Baemin layout. A null or empty
                                // result marks the file as not matching, and the whole file is
                                // skipped, including its second sheet.
                                var df = ObjExcel.GetDataList(filePath, ObjExcel.ExcelFormType.LinkNoteBaeminSheet1, 1);

                                if (df == null || df.Rows.Count == 0)
                                {
                                    errFileName += errFileName.Length > 0 ? "\n" + Path.GetFileName(filePath) : Path.GetFileName(filePath);
                                    continue;
                                }

                                var metaDf = meta.NewRow();
                                metaDf["file_name"] = Path.GetFileName(filePath);
                                metaDf["row_count"] = df.Rows.Count;
                                meta.Rows.Add(metaDf);

                                // The raw table takes the schema of the first file that loaded,
                                // and rows from later files are imported into that schema.
                                if (orderdt == null)
                                    orderdt = df.Clone();

                                foreach (DataRow row in df.Rows)
                                {
                                    orderdt.ImportRow(row);

                                    // Rows without a business date or driver id still go into the
                                    // raw grid, where they show OrangeRed, but they are not
                                    // summarized.
                                    if (KnUtil.getDataRowInt32(row, "biz_date") == 0 || KnUtil.getDataRowString(row, "partner_driver_user_id") == string.Empty)
                                        continue;

                                    // Each row is matched to a summary row by business date and
                                    // driver id, scanning every summary row built so far,
                                    // including those from earlier files. A match is added into,
                                    // and otherwise a new summary row starts. For example, two
                                    // rows for one driver on one date with delivery amounts 3000
                                    // and 2500 give one row with sum_order_count 2 and
                                    // sum_delivery_amount 5500.
                                    var drs = summaryOrderDt.Select().ToList().Find(f => KnUtil.getDataRowInt32(f, "biz_date") == KnUtil.getDataRowInt32(row, "biz_date") && KnUtil.getDataRowString(f, "partner_driver_user_id") == KnUtil.getDataRowString(row, "partner_driver_user_id"));
                                    if (drs != null)
                                    {
                                        UpdateSummaryData(ObjLinkNoteOrder.PARTNER_TYPE.BAEMIN, ref drs, row);
                                    }
                                    else
                                    {
                                        AddSummaryData(ObjLinkNoteOrder.PARTNER_TYPE.BAEMIN, ref summaryOrderDt, row);
                                    }
                                }

                                // The second sheet only adds sum_time_insurance_amount to summary
                                // rows that already exist. It matches on business date and
                                // baemin_time_driver_user_id, and a row with no match is dropped.
                                var dt2 = ObjExcel.GetDataList(filePath, ObjExcel.ExcelFormType.LinkNoteBaeminSheet2, 2);

                                if (dt2 != null && dt2.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dt2.Rows)
                                    {
                                        if (KnUtil.getDataRowInt32(row, "biz_date") == 0 || KnUtil.getDataRowString(row, "baemin_time_driver_user_id") == string.Empty)
                                            continue;

                                        var drs = summaryOrderDt.Select().ToList().Find(f => KnUtil.getDataRowInt32(f, "biz_date") == KnUtil.getDataRowInt32(row, "biz_date") && KnUtil.getDataRowString(f, "baemin_time_driver_user_id") == KnUtil.getDataRowString(row, "baemin_time_driver_user_id"));

                                        if (drs != null)
                                        {
                                            drs["sum_time_insurance_amount"] = KnUtil.getDataRowInt64(drs, "sum_time_insurance_amount") + KnUtil.getDataRowInt64(row, "sum_time_insurance_amount");
                                        }
                                    }
                                }
                            }

                            // Raw and summary rows are bound only after all files are processed,
                            // so an exception before this point leaves both grids with their
                            // previous data.
                            GcBaeminList.DataSource = orderdt;
                            GcOrderList.DataSource = summaryOrderDt;

                            break;

                        case "COUPANG":

                            foreach (string filePath in OpenFileDialog.FileNames)
                            {
                                // Coupang files use a different reader and have no second-sheet
                                // pass. Otherwise the flow matches the Baemin branch.
                                var df = ObjExcel.GetDataListExternalCoupang(filePath, ObjExcel.ExcelFormType.LinkNoteCoupang, 1);

                                if (df == null || df.Rows.Count == 0)
                                {
                                    errFileName += errFileName.Length > 0 ? "\n" + Path.GetFileName(filePath) : Path.GetFileName(filePath);
                                    continue;
                                }

                                var metaDf = meta.NewRow();
                                metaDf["file_name"] = Path.GetFileName(filePath);
                                metaDf["row_count"] = df.Rows.Count;
                                meta.Rows.Add(metaDf);

                                if (orderdt == null)
                                    orderdt = df.Clone();

                                foreach (DataRow row in df.Rows)
                                {
                                    orderdt.ImportRow(row);

                                    if (KnUtil.getDataRowInt32(row, "biz_date") == 0 || KnUtil.getDataRowString(row, "partner_driver_user_id") == string.Empty)
                                        continue;

                                    var drs = summaryOrderDt.Select().ToList().Find(f => KnUtil.getDataRowInt32(f, "biz_date") == KnUtil.getDataRowInt32(row, "biz_date") && KnUtil.getDataRowString(f, "partner_driver_user_id") == KnUtil.getDataRowString(row, "partner_driver_user_id"));
                                    if (drs != null)
                                    {
                                        // Coupang rows carry their own order count, so the roll-up
                                        // adds the row's sum_order_count instead of counting rows.
                                        UpdateSummaryData(ObjLinkNoteOrder.PARTNER_TYPE.COUPANG, ref drs, row);
                                    }
                                    else
                                    {
                                        AddSummaryData(ObjLinkNoteOrder.PARTNER_TYPE.COUPANG, ref summaryOrderDt, row);
                                    }
                                }
                            }

                            GcCoupangList.DataSource = orderdt;
                            GcOrderList.DataSource = summaryOrderDt;

                            break;
                    }

                    // The file list is bound even when every file failed, in which case it shows
                    // no rows.
                    GcExcelList.DataSource = meta;
                }
                catch (Exception ex)
                {
                    KnDevexpressFunc.showMessage(ex.Message, "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }

                // The unmatched-file message comes after the load finishes, including after an
                // exception.
                if (errFileName.Length > 0)
                {
                    KnDevexpressFunc.showMessage(errFileName + "\n 파일의 양식이 맞지 않습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Saving is enabled only when the summary grid has rows. After a failed load, this
                // reflects whatever the grid still holds.
                BtnOrderSave.Enabled = this.GvOrderList.RowCount > 0;
            }
        }

        /// <summary>
        /// Adds one input row into a summary row that the caller has already matched by business
        /// date and driver id. Every amount is read and summed as Int64.
        /// </summary>
        private void UpdateSummaryData(ObjLinkNoteOrder.PARTNER_TYPE partnerType, ref DataRow row, DataRow addRow)
        {
            switch (partnerType)
            {
                case ObjLinkNoteOrder.PARTNER_TYPE.BAEMIN:
                    // For Baemin, each input row is one order, so the count grows by 1 whatever
                    // the row contains.
                    row["sum_order_count"] = KnUtil.getDataRowInt64(row, "sum_order_count") + 1;
                    row["sum_pickup_amount"] = KnUtil.getDataRowInt64(row, "sum_pickup_amount") + KnUtil.getDataRowInt64(addRow, "sum_pickup_amount");
                    row["sum_delivery_amount"] = KnUtil.getDataRowInt64(row, "sum_delivery_amount") + KnUtil.getDataRowInt64(addRow, "sum_delivery_amount");
                    row["sum_location_amount"] = KnUtil.getDataRowInt64(row, "sum_location_amount") + KnUtil.getDataRowInt64(addRow, "sum_location_amount");
                    row["sum_large_amount"] = KnUtil.getDataRowInt64(row, "sum_large_amount") + KnUtil.getDataRowInt64(addRow, "sum_large_amount");
                    row["sum_weather_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_weather_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_weather_charge_amount");
                    row["sum_additional_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_additional_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_additional_charge_amount");
                    row["sum_peak_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_peak_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_peak_charge_amount");
                    row["sum_distance_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_distance_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_distance_charge_amount");
                    row["sum_dpt_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_dpt_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_dpt_charge_amount");
                    row["sum_arv_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_arv_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_arv_charge_amount");
                    row["sum_total_profit_amount"] = KnUtil.getDataRowInt64(row, "sum_total_profit_amount") + KnUtil.getDataRowInt64(addRow, "sum_total_profit_amount");
                    row["sum_etc_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_etc_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_etc_charge_amount");
                    row["sum_withholding_tax_amount"] = KnUtil.getDataRowInt64(row, "sum_withholding_tax_amount") + KnUtil.getDataRowInt64(addRow, "sum_withholding_tax_amount");
                    row["sum_vat_tax_amount"] = KnUtil.getDataRowInt64(row, "sum_vat_tax_amount") + KnUtil.getDataRowInt64(addRow, "sum_vat_tax_amount");
                    row["sum_employment_insurance_amount"] = KnUtil.getDataRowInt64(row, "sum_employment_insurance_amount") + KnUtil.getDataRowInt64(addRow, "sum_employment_insurance_amount");
                    row["sum_accident_insurance_amount"] = KnUtil.getDataRowInt64(row, "sum_accident_insurance_amount") + KnUtil.getDataRowInt64(addRow, "sum_accident_insurance_amount");
                    row["sum_time_insurance_amount"] = KnUtil.getDataRowInt64(row, "sum_time_insurance_amount") + KnUtil.getDataRowInt64(addRow, "sum_time_insurance_amount");
                    row["sum_driver_incentive_amount"] = KnUtil.getDataRowInt64(row, "sum_driver_incentive_amount") + KnUtil.getDataRowInt64(addRow, "sum_driver_incentive_amount");
                    break;
                // For Coupang, several source columns fold into one summary field: four promotion
                // columns into sum_promotion_amount, and two employment and two accident insurance
                // columns into their sums.
                case ObjLinkNoteOrder.PARTNER_TYPE.COUPANG:
                    row["sum_order_count"] = KnUtil.getDataRowInt64(row, "sum_order_count") + KnUtil.getDataRowInt64(addRow, "sum_order_count");
                    row["sum_pickup_amount"] = KnUtil.getDataRowInt64(row, "sum_pickup_amount") + KnUtil.getDataRowInt64(addRow, "sum_pickup_amount");
                    row["sum_delivery_amount"] = KnUtil.getDataRowInt64(row, "sum_delivery_amount") + KnUtil.getDataRowInt64(addRow, "sum_delivery_amount");
                    row["sum_location_amount"] = KnUtil.getDataRowInt64(row, "sum_location_amount") + KnUtil.getDataRowInt64(addRow, "sum_location_amount");
                    row["sum_distance_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_distance_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_distance_charge_amount");
                    row["sum_dpt_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_dpt_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_dpt_charge_amount");
                    row["sum_arv_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_arv_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_arv_charge_amount");
                    row["sum_weather_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_weather_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_weather_charge_amount");
                    row["sum_promotion_amount"] = 
                        KnUtil.getDataRowInt64(row, "sum_promotion_amount") + 
                        KnUtil.getDataRowInt64(addRow, "sum_promotion_amount1") +
                        KnUtil.getDataRowInt64(addRow, "sum_promotion_amount2") +
                        KnUtil.getDataRowInt64(addRow, "sum_promotion_amount3") +
                        KnUtil.getDataRowInt64(addRow, "sum_promotion_amount4");
                    row["sum_total_profit_amount"] = KnUtil.getDataRowInt64(row, "sum_total_profit_amount") + KnUtil.getDataRowInt64(addRow, "sum_total_profit_amount");
                    row["sum_employment_insurance_amount"] = KnUtil.getDataRowInt64(row, "sum_employment_insurance_amount") 
                        + KnUtil.getDataRowInt64(addRow, "sum_employment_insurance_amount1") 
                        + KnUtil.getDataRowInt64(addRow, "sum_employment_insurance_amount2");
                    row["sum_accident_insurance_amount"] = KnUtil.getDataRowInt64(row, "sum_accident_insurance_amount")
                        + KnUtil.getDataRowInt64(addRow, "sum_accident_insurance_amount1")
                        + KnUtil.getDataRowInt64(addRow, "sum_accident_insurance_amount2");
                    row["sum_time_insurance_amount"] = KnUtil.getDataRowInt64(row, "sum_time_insurance_amount") + KnUtil.getDataRowInt64(addRow, "sum_time_insurance_amount");
                    row["sum_etc_charge_amount"] = KnUtil.getDataRowInt64(row, "sum_etc_charge_amount") + KnUtil.getDataRowInt64(addRow, "sum_etc_charge_amount");
                    row["sum_driver_incentive_amount"] = KnUtil.getDataRowInt64(row, "sum_driver_incentive_amount") + KnUtil.getDataRowInt64(addRow, "sum_driver_incentive_amount");
                    // The partner fee accumulates fee_deduct_amount minus total_calculate_amount
                    // for each row. For example, 12000 and 10800 add 1200.
                    row["sum_partner_fee_amount"] = KnUtil.getDataRowInt64(row, "sum_partner_fee_amount") + ( KnUtil.getDataRowInt64(addRow, "fee_deduct_amount") - KnUtil.getDataRowInt64(addRow, "total_calculate_amount"));
                    break;
            }

        }

        /// <summary>
        /// Starts a new summary row from the first input row of a business date and driver. It uses
        /// the same field rules as UpdateSummaryData, so later rows can simply be added on.
        /// </summary>
        private void AddSummaryData(ObjLinkNoteOrder.PARTNER_TYPE partnerType, ref DataTable summaryOrderDt, DataRow addRow)
        {
            DataRow row = summaryOrderDt.NewRow();

            row["biz_date"] = KnUtil.getDataRowInt64(addRow, "biz_date");
            row["partner_driver_user_id"] = KnUtil.getDataRowString(addRow, "partner_driver_user_id");
            row["partner_driver_name"] = KnUtil.getDataRowString(addRow, "partner_driver_name");
            row["partner_company_name"] = KnUtil.getDataRowString(addRow, "partner_company_name");

            switch (partnerType)
            {
                case ObjLinkNoteOrder.PARTNER_TYPE.BAEMIN:
                    row["partner_type"] = "BAEMIN";
                    // baemin_time_driver_user_id is copied onto the summary row because the
                    // second-sheet pass in ImportExcel matches on it.
                    row["baemin_time_driver_user_id"] = KnUtil.getDataRowString(addRow, "baemin_time_driver_user_id");

                    // Baemin starts at one order, matching the +1 in UpdateSummaryData.
                    row["sum_order_count"] = 1;
                    row["sum_pickup_amount"] = KnUtil.getDataRowInt64(addRow, "sum_pickup_amount");
                    row["sum_delivery_amount"] = KnUtil.getDataRowInt64(addRow, "sum_delivery_amount");
                    row["sum_location_amount"] = KnUtil.getDataRowInt64(addRow, "sum_location_amount");
                    row["sum_large_amount"] = KnUtil.getDataRowInt64(addRow, "sum_large_amount");
                    row["sum_weather_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_weather_charge_amount");
                    row["sum_additional_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_additional_charge_amount");
                    row["sum_peak_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_peak_charge_amount");
                    row["sum_distance_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_distance_charge_amount");
                    row["sum_dpt_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_dpt_charge_amount");
                    row["sum_arv_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_arv_charge_amount");
                    row["sum_total_profit_amount"] = KnUtil.getDataRowInt64(addRow, "sum_total_profit_amount");
                    row["sum_etc_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_etc_charge_amount");
                    row["sum_withholding_tax_amount"] = KnUtil.getDataRowInt64(addRow, "sum_withholding_tax_amount");
                    row["sum_vat_tax_amount"] = KnUtil.getDataRowInt64(addRow, "sum_vat_tax_amount");
                    row["sum_employment_insurance_amount"] = KnUtil.getDataRowInt64(addRow, "sum_employment_insurance_amount");
                    row["sum_accident_insurance_amount"] = KnUtil.getDataRowInt64(addRow, "sum_accident_insurance_amount");
                    row["sum_time_insurance_amount"] = KnUtil.getDataRowInt64(addRow, "sum_time_insurance_amount");
                    row["sum_driver_incentive_amount"] = KnUtil.getDataRowInt64(addRow, "sum_driver_incentive_amount");
                    break;
                case ObjLinkNoteOrder.PARTNER_TYPE.COUPANG:
                    row["partner_type"] = "COUPANG";

                    row["sum_order_count"] = KnUtil.getDataRowInt64(addRow, "sum_order_count");
                    row["sum_pickup_amount"] = KnUtil.getDataRowInt64(addRow, "sum_pickup_amount");
                    row["sum_delivery_amount"] = KnUtil.getDataRowInt64(addRow, "sum_delivery_amount");
                    row["sum_location_amount"] = KnUtil.getDataRowInt64(addRow, "sum_location_amount");
                    row["sum_distance_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_distance_charge_amount");
                    row["sum_dpt_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_dpt_charge_amount");
                    row["sum_arv_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_arv_charge_amount");
                    row["sum_weather_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_weather_charge_amount");
                    // Folds the four promotion columns the same way UpdateSummaryData does.
                    row["sum_promotion_amount"] =
                        KnUtil.getDataRowInt64(addRow, "sum_promotion_amount1") +
                        KnUtil.getDataRowInt64(addRow, "sum_promotion_amount2") +
                        KnUtil.getDataRowInt64(addRow, "sum_promotion_amount3") +
                        KnUtil.getDataRowInt64(addRow, "sum_promotion_amount4");
                    row["sum_total_profit_amount"] = KnUtil.getDataRowInt64(addRow, "sum_total_profit_amount");
                    row["sum_employment_insurance_amount"] = KnUtil.getDataRowInt64(addRow, "sum_employment_insurance_amount1")
                        + KnUtil.getDataRowInt64(addRow, "sum_employment_insurance_amount2");
                    row["sum_accident_insurance_amount"] = KnUtil.getDataRowInt64(addRow, "sum_accident_insurance_amount1")
                        + KnUtil.getDataRowInt64(addRow, "sum_accident_insurance_amount2");
                    row["sum_time_insurance_amount"] = KnUtil.getDataRowInt64(addRow, "sum_time_insurance_amount");
                    row["sum_etc_charge_amount"] = KnUtil.getDataRowInt64(addRow, "sum_etc_charge_amount");
                    row["sum_driver_incentive_amount"] = KnUtil.getDataRowInt64(addRow, "sum_driver_incentive_amount");
                    // Initial partner fee. For example, fee_deduct_amount 12000 and
                    // total_calculate_amount 10800 give 1200.
                    row["sum_partner_fee_amount"] = KnUtil.getDataRowInt64(addRow, "fee_deduct_amount") - KnUtil.getDataRowInt64(addRow, "total_calculate_amount");
                    break;
            }
            
            // -1 marks a row not yet saved. GvOrderList shows no result text and no result color
            // for it until the manager writes 0 or 1.
            row["proc_result_code"] = -1;
            row["proc_result_err"] = "";

            summaryOrderDt.Rows.Add(row);

        }

        private void BtnOrderSave_Click(object sender, EventArgs e)
        {
            LinkNoteOrderSave();
        }

        /// <summary>
        /// Requires summary rows, a base company id above zero and a selected partner type. It then
        /// hands the manager the very DataTable bound to GcOrderList, so result codes written back
        /// during the save change the rows the grid shows.
        /// </summary>
        private void LinkNoteOrderSave()
        {
            DataTable sourceDt = (DataTable)GcOrderList.DataSource;

            if (sourceDt == null || sourceDt.Rows.Count == 0)
            {
                KnDevexpressFunc.showMessage("등록할 정보가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (_selectCompanyId <= 0)
            {
                KnDevexpressFunc.showMessage("기준 대리점이 선택되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbPartnerType) == "")
            {
                KnDevexpressFunc.showMessage("협력사 구분이 선택되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _mgr.dt = sourceDt;
            _mgr.essentialField1 = _essentialField1;
            _mgr.SelectCompanyId = _selectCompanyId;
            _mgr.PartnerType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbPartnerType);

            // ThreadStart runs after Start returns, disabling the inputs and showing the progress
            // panel at zero.
            _mgr.Start();

            ThreadStart();
        }

        /// <summary>
        /// Locks company, partner type, file selection and save while a save runs, leaving only
        /// cancel usable. ThreadStop reverses each of these.
        /// </summary>
        private void ThreadStart()
        {
            TbxCompanySelect.Enabled = false;
            CbPartnerType.Enabled = false;
            BtnOrderCancel.Enabled = true;
            BtnExcelSelect.Enabled = false;
            BtnOrderSave.Enabled = false;

            ShowPanelControl();
        }

        /// <summary>
        /// The progress text starts at zero over the summary row count. The panel is centered
        /// horizontally; vertically it sits one full panel height above center, because half its
        /// height is subtracted twice. For example, a form height of 800 and a panel height of 153
        /// give 400 − 76 − 76 = 248 with integer division.
        /// </summary>
        public void ShowPanelControl()
        {
            LbProgressMemo.Text = "0   /   " + ((DataTable)GcOrderList.DataSource).Rows.Count.ToString();
            PnProgress.Top = this.Height / 2 - PnProgress.Height / 2 - PnProgress.Height / 2;
            PnProgress.Left = this.Width / 2 - PnProgress.Width / 2;
            PnProgress.BringToFront();
            PnProgress.Show();
        }

        /// <summary>
        /// Cancel only asks the manager to stop. The controls are unlocked by ThreadStop, which
        /// this form calls only from Mgr_Notify.
        /// </summary>
        private void BtnOrderCancel_Click(object sender, EventArgs e)
        {
            _mgr.IsRunningStop();
        }
 
        /// <summary>
        /// Enter or Tab opens the company search, filtered by the typed text. The key is ignored
        /// while the box is disabled, as during a save, or read-only.
        /// </summary>
        private void TbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (TbxCompanySelect.Enabled == false || TbxCompanySelect.Properties.ReadOnly == true)
                return;

            //--엔터키--, TAB키
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                SearchCompany();
            }
        }

        /// <summary>
        /// Search opens the popup. Delete clears the base company to id 0, which LinkNoteOrderSave
        /// rejects.
        /// </summary>
        private void TbxCompanySelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (TbxCompanySelect.Enabled == false || TbxCompanySelect.Properties.ReadOnly == true || e.Button.Enabled == false)
                return;

            switch (e.Button.Kind)
            {
                case ButtonPredefines.Search:
                    SearchCompany();
                    break;

                case ButtonPredefines.Delete:
                    SelectCompany(0, "");
                    break;
            }
        }

        /// <summary>
        /// The popup opens at the text box position converted to screen coordinates and is
        /// pre-filtered by the current text. Only a selected company with an id above zero replaces
        /// the current one, so cancelling keeps the previous choice.
        /// </summary>
        private void SearchCompany()
        {
            FormPopupCompanySelect dlgPopup = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            dlgPopup.Location = this.PointToScreen(TbxCompanySelect.Location);
            dlgPopup.setFilterInfo(TbxCompanySelect.Text.Trim());

            if (DialogResult.OK == dlgPopup.ShowDialog())
            {
                if (dlgPopup.SelectedCompany != null && 0 < dlgPopup.SelectedCompany.company_id)
                {
                    SelectCompany(dlgPopup.SelectedCompany.company_id, dlgPopup.SelectedCompany.company_name);
                }
            }
        }

        /// <summary>
        /// Base company for the save. 0 means none is selected, and the save refuses to start in
        /// that case.
        /// </summary>
        private int _selectCompanyId = 0;

        /// <summary>
        /// Keeps the id and the displayed name in step. An empty name makes the box show its null
        /// prompt, because the designer sets NullValuePromptShowForEmptyValue.
        /// </summary>
        private void SelectCompany(int companyId, string companyName)
        {
            _selectCompanyId = companyId;
            TbxCompanySelect.Text = companyName;
        }

        /// <summary>
        /// Closing the form asks the manager to stop a running save, the same request the cancel
        /// button makes.
        /// </summary>
        private void FormDlgLinkNoteOrderUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            _mgr.IsRunningStop();
        }

        /// <summary>
        /// Shows or hides the two result columns of GvOrderList. Every state except the two
        /// form-export states is stored in preProcType, and EXCEL_EXPORT_FORM_FINISH reapplies the
        /// stored state. Because that state is never stored itself, the recursive call goes at most
        /// one level deep.
        /// </summary>
        private void SetGridViewColumn(PROC_TYPE proc)
        {
            if (proc != PROC_TYPE.EXCEL_EXPORT_FORM && proc != PROC_TYPE.EXCEL_EXPORT_FORM_FINISH)
                this.preProcType = proc;

            switch (proc)
            {
                case PROC_TYPE.EXCEL_IMPORT:
                case PROC_TYPE.EXCEL_EXPORT_FORM:

                    GvOrderList.Columns["proc_result_code"].Visible = false;
                    GvOrderList.Columns["proc_result_code"].Width = 0;
                    GvOrderList.Columns["proc_result_err"].Visible = false;
                    GvOrderList.Columns["proc_result_err"].Width = 0;
                    break;

                case PROC_TYPE.SAVE_FINISH:

                    GvOrderList.Columns["proc_result_code"].Visible = true;
                    GvOrderList.Columns["proc_result_code"].Width = 80;
                    GvOrderList.Columns["proc_result_err"].Visible = true;
                    GvOrderList.Columns["proc_result_err"].Width = 420;
                    // Moves the result columns to the last two visible positions, after all
                    // summary columns.
                    GvOrderList.Columns["proc_result_code"].VisibleIndex = this.GvOrderList.Columns.Count - 2;
                    GvOrderList.Columns["proc_result_err"].VisibleIndex = this.GvOrderList.Columns.Count - 1;
                    break;

                case PROC_TYPE.EXCEL_EXPORT_FORM_FINISH:

                    // There is nothing to restore when no import or save has happened yet.
                    if (this.preProcType == PROC_TYPE.FORM_START)
                        break;

                    SetGridViewColumn(this.preProcType);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Formats the money columns with KnUtil.FormatMoney after parsing them as Int64. It turns
        /// proc_result_code 1 and 0 into the success and failure labels and other values into blank
        /// text, and it fills proc_result_err from failDict. Exceptions are written to the log
        /// rather than shown.
        /// </summary>
        private void GvOrderList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                int rowHandle;
                string colName = e.Column.FieldName.ToString();

                switch (colName)
                {
                    case "sum_delivery_amount":
                    case "sum_weather_charge_amount":
                    case "sum_additional_charge_amount":
                    case "sum_peak_charge_amount":
                    case "sum_pickup_amount":
                    case "sum_location_amount":
                    case "sum_large_amount":
                    case "sum_distance_charge_amount":
                    case "sum_dpt_charge_amount":
                    case "sum_promotion_amount":
                    case "sum_total_profit_amount":
                    case "sum_time_insurance_amount":
                    case "sum_etc_charge_amount":
                    case "sum_driver_incentive_amount":
                        if (e.Value != null && e.Value != DBNull.Value)
                        {
                            e.DisplayText = KnUtil.FormatMoney(KnUtil.parseInt64(e.Value.ToString()));
                        }
                        break;
                    case "proc_result_code":
                        if (e.Value != null)
                        {
                            int proc = Convert.ToInt32(e.Value);

                            if(proc == 1)
                            {
                                e.DisplayText = "성공";
                            }
                            else if(proc == 0)
                            {
                                e.DisplayText = "실패";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "proc_result_err":

                        // failDict is keyed by 1-based position in the data source, so
                        // ListSourceRowIndex 0 reads key 1. Because the index refers to the data
                        // source, the reason stays with its data row under any grid sort order.
                        rowHandle = (e.ListSourceRowIndex + 1);

                        if (failDict != null && failDict.ContainsKey(rowHandle))
                        {
                            e.DisplayText = failDict[rowHandle];
                        }
                        else
                        {
                            e.DisplayText = "";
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
        /// Switches the visible raw grid and clears loaded data when the partner type changes. A
        /// key other than the two handled ones does nothing.
        /// </summary>
        private void CbPartnerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string partnerType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbPartnerType);

            switch (partnerType)
            {
                case "BAEMIN":
                    ChangeGridViewColumn(ObjLinkNoteOrder.PARTNER_TYPE.BAEMIN);
                    break;

                case "COUPANG":
                    ChangeGridViewColumn(ObjLinkNoteOrder.PARTNER_TYPE.COUPANG);
                    break;
            }
        }

        /// <summary>
        /// The bound DataTables are emptied in place rather than unbound, so the file list, both
        /// raw grids and the summary grid all become empty together. The Baemin and Coupang grids
        /// share one position and size in the designer, so z-order decides which one is seen.
        /// </summary>
        private void ChangeGridViewColumn(ObjLinkNoteOrder.PARTNER_TYPE partnerType)
        {
            (GcExcelList.DataSource as DataTable)?.Clear();
            (GcBaeminList.DataSource as DataTable)?.Clear();
            (GcCoupangList.DataSource as DataTable)?.Clear();
            (GcOrderList.DataSource as DataTable)?.Clear();

            switch (partnerType)
            {
                case ObjLinkNoteOrder.PARTNER_TYPE.BAEMIN:
                    GcBaeminList.BringToFront();
                    GcCoupangList.SendToBack();
                    break;

                case ObjLinkNoteOrder.PARTNER_TYPE.COUPANG:
                    GcBaeminList.SendToBack();
                    GcCoupangList.BringToFront();
                    break;
            }
        }

        /// <summary>
        /// Exports GvOrderList as displayed, in WYSIWYG and text mode. The file therefore holds the
        /// formatted amounts, plus the result labels and failure reasons when those columns are
        /// visible. The suggested file name carries the current date.
        /// </summary>
        private void BtnUploadDataExcelDownload_Click(object sender, EventArgs e)
        {
            if (this.GvOrderList.RowCount == 0)
            {
                KnDevexpressFunc.showMessage("다운로드할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog.Title = "엑셀 저장";
            SaveFileDialog.Filter = @"엑셀 파일 (*.xlsx)|*.xlsx";
            SaveFileDialog.FileName = string.Format("링크노트_오더_업로드_결과_{0:yyyy-MM-dd}.xlsx", DateTime.Now);

            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    string outputFile = SaveFileDialog.FileName;

                    if (outputFile != "")
                    {
                        // With AutoWidth off, the export keeps the grid's column widths instead of
                        // fitting them to a page.
                        this.GvOrderList.OptionsPrint.AutoWidth = false;

                        XlsxExportOptionsEx xlsxOpt = new XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG, TextExportMode = TextExportMode.Text };
                        GvOrderList.ExportToXlsx(outputFile, xlsxOpt);

                        // Opens the saved file with the application the system associates with its
                        // extension.
                        Process.Start(outputFile);
                    }

                    KnDevexpressFunc.showMessage("엑셀 저장이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    KnDevexpressFunc.showMessage(ex.Message, "엑셀 저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Downloads the template for the selected partner type from an address built on the web
        /// files base URL, saving it to a file the user chooses. The suggested file name uses the
        /// partner type's display text.
        /// </summary>
        private void BtnExcelFormDownload_Click(object sender, EventArgs e)
        {
            if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbPartnerType) == "")
            {
                KnDevexpressFunc.showMessage("협력사 구분을 선택해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                string url = "";

                switch (KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbPartnerType))
                {
                    case "BAEMIN":
                        url = AppCore.Instance.getWebFilesBaseUrl() + "/support/doc/baemin_sample.xlsx";
                        break;

                    case "COUPANG":
                        url = AppCore.Instance.getWebFilesBaseUrl() + "/support/doc/coupang_sample.xlsx";
                        break;
                }

                SaveFileDialog.Title = "엑셀 양식 저장";
                SaveFileDialog.Filter = @"Excel 파일 (*.xlsx)|*.xlsx";
                SaveFileDialog.FileName = KnDevexpressFunc.ComboBoxGetSelectedItemValue(CbPartnerType) + "_엑셀양식.xlsx";

                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The download runs on the UI thread, so the form waits until DownloadFile
                    // returns or throws into the catch block below.
                    using (WebClient wc = new WebClient())
                    {
                        Cursor = Cursors.WaitCursor;
                        wc.DownloadFile(url, SaveFileDialog.FileName);
                        Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage("엑셀 양식이 성공적으로 저장되었습니다.", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "엑셀 저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In the raw Baemin grid, the listed money columns are parsed as Int64 and shown through
        /// FormatMoney. Null and DBNull values and all other columns keep the grid's default text.
        /// </summary>
        private void GvBaeminList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "product_amount":
                case "sum_delivery_amount":
                case "sum_weather_charge_amount":
                case "sum_additional_charge_amount":
                case "sum_peak_charge_amount":
                case "sum_location_amount":
                case "sum_large_amount":
                case "sum_total_profit_amount":
                case "sum_etc_charge_amount":
                case "sum_driver_incentive_amount":
                case "sum_time_insurance_amount":
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        e.DisplayText = KnUtil.FormatMoney(KnUtil.parseInt64(e.Value.ToString()));
                    }
                    break;
            }
        }

        /// <summary>
        /// The raw Coupang grid applies the same formatting to its longer set of money columns,
        /// including the separate promotion and insurance parts that the summary folds together.
        /// </summary>
        private void GvCoupangList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "total_amount2":
                case "sum_pickup_amount":
                case "sum_delivery_amount":
                case "sum_location_amount":
                case "sum_distance_charge_amount":
                case "sum_dpt_charge_amount":
                case "sum_arv_charge_amount":
                case "sum_weather_charge_amount":
                case "sum_promotion_amount1":
                case "sum_promotion_amount2":
                case "sum_promotion_amount3":
                case "sum_promotion_amount4":
                case "total_assist_amount":
                case "deposit_amount":
                case "total_calculate_amount":
                case "sum_employment_insurance_amount1":
                case "sum_employment_insurance_amount2":
                case "sum_accident_insurance_amount1":
                case "sum_accident_insurance_amount2":
                case "sum_time_insurance_amount":
                case "temp_data6":
                case "sum_total_profit_amount":
                case "sum_etc_charge_amount":
                case "fee_deduct_amount":
                case "temp_data9":
                case "sum_driver_incentive_amount":
                case "sum_partner_fee_amount":
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        e.DisplayText = KnUtil.FormatMoney(KnUtil.parseInt64(e.Value.ToString()));
                    }
                    break;
            }
        }
    }
}
