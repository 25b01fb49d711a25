/*
 * Loads an Excel sheet of dealer names and cash amounts into a grid, lets the user pick a base
 * company and a target company, and hands the table to MgrCompanyCashMove, which reports back
 * through three events. CashMoveSave copies the table, both ids and the authority number into mgr,
 * calls Start and then ThreadStart to lock the buttons and show the progress panel. The Notify
 * event always ends in ThreadStop, which unlocks the buttons, shows the counts and reloads the
 * base company balance. The grid and mgr share one DataTable, so row results written by mgr appear
 * in the grid. Each row's proc_result_code is -1 (not processed), 0 (failed) or 1 (succeeded);
 * cell colours and result text both read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

using Callalio.PcLibrary;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyExcelCashMove : FormDlgBase
    {
        /// <summary>
        /// One manager instance lives as long as the form; its handlers are attached once in the
        /// constructor, and CashMoveSave overwrites its input fields on every run.
        /// </summary>
        private TelsaVan.CompanyUserPc.Manager.MgrCompanyCashMove mgr = new TelsaVan.CompanyUserPc.Manager.MgrCompanyCashMove();
        /// <summary>
        /// Columns that must not be blank. They drive the orange-red cell colouring and the
        /// missing-items count, and CashMoveSave also passes them to mgr.
        /// </summary>
        private string[] essentialField1 = new string[] { "company_name", "cash" };
        /// <summary>
        /// Null until a base company is first chosen and 0 after it is cleared. CashMoveSave and
        /// the authority request treat both null and values of zero or below as "not selected".
        /// </summary>
        private int? baseSelectCompanyId = null;
        private int? selectCompanyId = null;
        /// <summary>
        /// Set only by SelectCompany for the base company. While it is true, CashMoveSave refuses
        /// to start with an empty authority number box.
        /// </summary>
        private bool isUseReqAuthorityNumber = false;

        private TelsaVan.CompanyUserPc.Object.ObjCompany objBaseSelectedCompany = new TelsaVan.CompanyUserPc.Object.ObjCompany();
        private TelsaVan.CompanyUserPc.Object.ObjCompany objSelectedCompany = new TelsaVan.CompanyUserPc.Object.ObjCompany();

        /// <summary>
        /// The last column layout applied, other than the two template stages, so the layout can be
        /// put back after a template export.
        /// </summary>
        private PROC_TYPE preProcType = PROC_TYPE.FORM_START;
        private int successCount = 0;
        private int failCount = 0;
        /// <summary>
        /// Failure reasons keyed by 1-based row position (ListSourceRowIndex + 1). ImportExcel
        /// resets it to null so old reasons never appear against a newly loaded sheet.
        /// </summary>
        private Dictionary<int, string> failDict;
        /// <summary>
        /// Set by ThreadStop after a run and cleared by ImportExcel, so only re-sending the same
        /// loaded list asks for confirmation.
        /// </summary>
        private bool isAlreadyChargeSave = false;
        /// <summary>
        /// True between ThreadStart and ThreadStop. While it is set, the template export button
        /// does nothing.
        /// </summary>
        private bool isChargeSaveRunning = false;

        /// <summary>
        /// The value is in minutes, because the click handler compares it with TotalMinutes. A
        /// second request 90 seconds after a successful one (1.5 &lt; 2) is refused.
        /// </summary>
        private const int REQ_AUTHORIRY_MIN_VAL = 2;    //인증번호 보내기 버튼 간격

        /// <summary>
        /// Starting at MinValue makes the first request always pass the interval check.
        /// </summary>
        private DateTime lastAuthorityNumSend = DateTime.MinValue;    //마지막 인증번호 전송 시간

        /// <summary>
        /// Stages passed to SetGridViewColumn. Only EXCEL_IMPORT, EXCEL_EXPORT_FORM, SAVE_FINISH
        /// and EXCEL_EXPORT_FORM_FINISH change the columns there; FORM_START also marks "no layout
        /// applied yet" in preProcType.
        /// </summary>
        private enum PROC_TYPE : int
        {
            FORM_START = 0,
            EXCEL_IMPORT = 1,
            EXCEL_EXPORT = 2,
            EXCEL_EXPORT_FORM = 3,
            EXCEL_EXPORT_FORM_FINISH = 4,
            SAVE_FINISH = 5,
        }

        /// <summary>
        /// Signatures used with Invoke to run the manager callbacks again on the UI thread.
        /// </summary>
        private delegate void delegatePanelRefresh(int progressCount);
        private delegate void delegateRowDataRefresh(DataRow row, int result);
        private delegate void delegateThreadStop();

        /// <summary>
        /// The handlers are subscribed before InitControl, and preProcType starts at FORM_START, so
        /// finishing a template export before any import restores no layout.
        /// </summary>
        public FormDlgCompanyExcelCashMove(Form parent)
        {
            InitializeComponent();

            // 폼 설정
            setBaseFormData(parent, null, DLG_TYPE.TYPE_NORMAL, true);
            KnUtil.setDlgLocationParentCenter(parent, this);

            mgr.Notify += new TelsaVan.CompanyUserPc.Manager.MgrCompanyCashMove.MyNotifyHandler(Mgr_Notify);
            mgr.NotifyProgress += new TelsaVan.CompanyUserPc.Manager.MgrCompanyCashMove.MyNotifyProgressHandler(Mgr_NotifyProgress);
            mgr.NotifyRowDataRefresh += new TelsaVan.CompanyUserPc.Manager.MgrCompanyCashMove.MyNotifyRowDataRefresh(Mgr_NotifyRowDataRefresh);

            preProcType = PROC_TYPE.FORM_START;

            InitControl();
        }

        /// <summary>
        /// Shows the run result and stores the counts for ThreadStop. If resultCount is null, no
        /// message appears. If cash was not enough, only the error message appears and
        /// successCount, failCount and failDict keep their earlier values, which ThreadStop then
        /// displays.
        /// </summary>
        private void Mgr_Notify(CompanyCashMoveResultCount resultCount)
        {
            if (resultCount != null)
            {
                if(resultCount.isHaveEnoughCash == false)
                {
                    KnDevexpressFunc.showMessage("송금이 취소되었습니다. \n기준 대리점에 적립금이 부족합니다. " +
                        "\n※ 일괄송금이 취소되었습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The message text is the same either way. Zero failures gets an information
                    // icon; one or more gets an error icon.
                    if (resultCount.failureCount <= 0)
                    {
                        KnDevexpressFunc.showMessage(
                            string.Format("성공: {0}건 \n", resultCount.successCount) +
                            string.Format("실패: {0}건 \n", resultCount.failureCount) +
                            "※ 일괄송금이 종료되었습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다.", "결과", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage(
                            string.Format("성공: {0}건 \n", resultCount.successCount) +
                            string.Format("실패: {0}건 \n", resultCount.failureCount) +
                            "※ 일괄송금이 종료되었습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다.", "결과", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // These must be stored before ThreadStop, which reads them for the labels and
                    // checks failDict to decide whether to show the result columns.
                    successCount = resultCount.successCount;
                    failCount = resultCount.failureCount;
                    failDict = resultCount.failDict;
                }
            }

            // Reached on every path, including a null result, so the UI is always unlocked when
            // Notify fires.
            ThreadStop();
        }

        /// <summary>
        /// When called off the UI thread, calls itself again through Invoke and returns. It then
        /// writes "done / total", taking the total from the bound table each time; 37 rows done out
        /// of 120 shows "37   /   120".
        /// </summary>
        private void Mgr_NotifyProgress(int progressCount)
        {
            if (InvokeRequired)
            {
                delegatePanelRefresh del = new delegatePanelRefresh(Mgr_NotifyProgress);
                Invoke(del, new object[] { progressCount });
                return;
            }

            this.base_ctr_label_load_memo.Text = progressCount.ToString() + "   /   " + ((DataTable)this.gridControl.DataSource).Rows.Count.ToString();
        }

        /// <summary>
        /// Re-enters through the grid's Invoke when called off the UI thread, then writes the row's
        /// result code. GridView_CellValueChanged ignores proc_result_code, so a written result is
        /// never reset to -1 by that handler.
        /// </summary>
        private void Mgr_NotifyRowDataRefresh(DataRow row, int result)
        {
            if (this.gridControl.InvokeRequired)
            {
                this.gridControl.Invoke(new MethodInvoker(delegate { this.Mgr_NotifyRowDataRefresh(row, result); }));
                return;
            }
            KnUtil.setDataRowData(row, "proc_result_code", result);
        }

        //<<<<<<<<<<<<<<<<< 초기화 & 설정<<<<<<<<<<<<<<<<<
        #region 윈도우 기본 함수

        private void InitControl()
        {
            // Column field names must match what mgr and the Excel reader use. ImportExcel builds
            // its column map from exactly these columns.
            if (this.gridView != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
                this.gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;

                this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
                this.gridView.OptionsView.ShowFooter = false;
                this.gridView.OptionsMenu.EnableColumnMenu = false;
                this.gridView.OptionsView.ShowIndicator = true;
                this.gridView.IndicatorWidth = 50;
                this.gridView.RowCellStyle += GridView_RowCellStyle;
                this.gridView.CellValueChanged += GridView_CellValueChanged;
                this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);

                // Columns are cleared first so the five columns below are the only ones. The two
                // result columns start hidden with width 0, and ImportExcel treats visibility as
                // "essential".
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점명", "company_name",
                    220, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "금액", "cash",
                    120, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo",
                    420, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "처리결과", "proc_result_code",
                    0, false, HorzAlignment.Center, false, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "실패 사유", "proc_result_err",
                    0, false, HorzAlignment.Center, false, false);
            }

            // Left blank until the first cell paint fills in the missing-items count.
            this.lblValidationCount.Text = "";

            // 결과 리스트 출력 버튼
            this.btnResultListExportExcel.Appearance.BackColor = Object.ObjOrder.getStateColor(0, true);

            // 송금 버튼
            this.btnChargeSave.Appearance.BackColor = Object.ObjOrder.getStateColor(2, true);

            // 송금중지 버튼 색
            this.btnSaveStop.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);

            // The result export stays hidden until a run has finished. The authority controls stay
            // disabled until SelectCompany finds a base company that needs them.
            this.btnResultListExportExcel.Visible = false;
            this.CtrTbxReqAuthorityNumber.Enabled = false;
            this.CtrBtnReqAuthorityNumSend.Enabled = false;
        }

        /// <summary>
        /// Only the two essential columns are coloured. A blank value is orange-red whatever the
        /// result. Otherwise result 0 is yellow, 1 is green, and -1 keeps the default, so an unsent
        /// row with a name and amount shows no colour. The empty catch also covers the cast failing
        /// while the grid is unbound.
        /// </summary>
        private void GridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (0 <= e.RowHandle)
                {
                    int procResultCode = KnUtil.getDataRowInt32(gridView.GetDataRow(e.RowHandle), 
                        "proc_result_code");

                    // First returns the same name as the current column, so this reads the value
                    // of the cell being painted.
                    if (essentialField1.Contains(e.Column.FieldName))//&&  컬럼 : 필수 컬럼
                    {
                        if ("" == KnUtil.getDataRowString(gridView.GetDataRow(e.RowHandle),
                            essentialField1.First(f => f == e.Column.FieldName)))//&& row값 : null&&blank
                        {
                            e.Appearance.BackColor = System.Drawing.Color.OrangeRed;//빨간색
                        }
                        else
                        {
                            if (procResultCode == 0)
                            {
                                e.Appearance.BackColor = System.Drawing.Color.Yellow;//송금 실패 : 노란색
                            }
                            else if (procResultCode == 1)
                            {
                                e.Appearance.BackColor = System.Drawing.Color.LawnGreen;//송금 완료 : 녹색
                            }
                        }
                    }
                }

                // Recounted over the whole table on every cell paint. A row counts once if either
                // field is blank: of three rows, one missing cash and one missing both gives "미입력
                // 항목 : 2건".
                this.lblValidationCount.Text = "미입력 항목 : " +
                    ((DataTable)this.gridControl.DataSource).Select().Count(c => "" == KnUtil.getDataRowString(c, "company_name") ||
                        "" == KnUtil.getDataRowString(c, "cash")).ToString() + "건";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Editing any other cell resets that row's result to -1, so colours and result text from
        /// an earlier run do not stick to changed data. Excluding proc_result_code keeps the reset
        /// from acting on its own write and on results written by mgr.
        /// </summary>
        private void GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName != "proc_result_code")
                {
                    KnUtil.setDataRowData(this.gridView.GetDataRow(e.RowHandle),
                        "proc_result_code", -1);
                }
                this.gridView.BestFitColumns();
            }
            catch
            {
            }
        }
        #endregion 윈도우 기본 함수

        //<<<<<<<<<<<<<<<<< 초기화 & 설정<<<<<<<<<<<<<<<<<

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        /////////////////////////////// [엑셀 업로드] /////////////////////////////// 

        //<<<<<<<<<<<<<<<<< 컨트롤[이벤트] : 클릭/선택/체인지...<<<<<<<<<<<<<<<<<

        //------------------------ [엑셀 가져오기]
        private void BtnExcelImport_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

        /// <summary>
        /// Nothing happens if the file dialog is cancelled. The grid keeps whatever it showed
        /// before.
        /// </summary>
        private void ImportExcel()
        {
            this.openFileDialog.Title = "엑셀 선택";
            this.openFileDialog.DefaultExt = "xlsx";
            this.openFileDialog.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx";

            if (System.Windows.Forms.DialogResult.OK == this.openFileDialog.ShowDialog())
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Runs before the column map is built, so the result columns are hidden and go
                    // into the map as not essential.
                    SetGridViewColumn(PROC_TYPE.EXCEL_IMPORT);

                    failDict = null;
                    // FieldName falls back to the column Name when it is null.
                    List<Object.ColumnInfo> ExcelColumn = this.gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(s => new Object.ColumnInfo()
                    {
                        FieldName = s.FieldName ?? s.Name,
                        ExcelCaption = s.Caption,
                        IsEssential = s.Visible
                    }).ToList();

                    // A null table means the sheet did not match the expected columns, and the
                    // previous grid contents stay bound.
                    System.Data.DataTable dt = Object.ObjExcel.GetDataList(this.openFileDialog.FileName, ExcelColumn, 1);

                    if (dt == null)
                    {
                        this.lblExcelPath.Text = "";
                        KnDevexpressFunc.showMessage("양식이 맞지 않습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // A column added by name alone holds strings, so the -1 is stored as text.
                        // KnUtil.getDataRowInt32 and Convert.ToInt32 read it back as a number.
                        if (false == dt.Columns.Contains("proc_result_code")) dt.Columns.Add("proc_result_code");
                        foreach (DataRow row in dt.Rows)
                        {
                            row["proc_result_code"] = -1;
                        }

                        this.gridControl.DataSource = dt;

                        // Made writable and nullable after binding, so both grid edits and mgr's
                        // result writes are accepted.
                        foreach (DataColumn c in dt.Columns)
                        {
                            c.ReadOnly = false;
                            c.AllowDBNull = true;
                        }

                        this.lblExcelPath.Text = this.openFileDialog.FileName;
                        this.btnResultListExportExcel.Visible = false;
                        // A new file counts as not yet sent, so the re-send confirmation is
                        // skipped for it.
                        this.isAlreadyChargeSave = false;
                    }
                }
                catch (Exception e1)
                {
                    this.lblExcelPath.Text = "";
                    KnDevexpressFunc.showMessage(e1.Message, "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }

                // Sits outside the try, so after a failed load the row count of whatever is still
                // bound decides whether sending is allowed.
                if (0 < this.gridView.RowCount)
                {
                    this.btnChargeSave.Enabled = true;
                }
                else
                {
                    this.btnChargeSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Row numbers count down from the row count. With 10 rows, handle 0 shows 10 and handle 9
        /// shows 1, right-aligned.
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Info.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }
        //------------------------ [엑셀 가져오기]

        //------------------------ [진행 : 송금]

        private void BtnChargeSave_Click(object sender, EventArgs e)
        {
            // Choosing Cancel in the confirmation stops here, so a list already sent is only sent
            // again on purpose.
            if (this.isAlreadyChargeSave &&
                    DialogResult.OK != KnDevexpressFunc.showMessage("이미 송금한 리스트입니다. \n 계속 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                return;
            }

            CashMoveSave();
        }

        /// <summary>
        /// Checks run in order: rows present, base company, target company, then the authority
        /// number when required. The first failing check shows its warning and returns before mgr
        /// is touched.
        /// </summary>
        private void CashMoveSave()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;

            if (dt == null || dt.Rows.Count == 0)
            {
                KnDevexpressFunc.showMessage("송금 정보가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.baseSelectCompanyId == null || 0 >= this.baseSelectCompanyId)
            {
                KnDevexpressFunc.showMessage("기준 대리점이 선택되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.selectCompanyId == null || 0 >= this.selectCompanyId)
            {
                KnDevexpressFunc.showMessage("소속 대리점이 선택되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if(this.isUseReqAuthorityNumber)
            {
                if(String.IsNullOrEmpty(this.CtrTbxReqAuthorityNumber.Text))
                {
                    KnDevexpressFunc.showMessage("인증번호가 입력되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // mgr receives the same table instance the grid is bound to, not a copy, which is how
            // its row results reach the grid.
            mgr.dt = dt;
            mgr.essentialField1 = this.essentialField1;
            mgr.baseSelectCompanyId = this.baseSelectCompanyId.Value;
            mgr.selectCompanyId = this.selectCompanyId.Value;
            mgr.reqAuthorityNum = this.CtrTbxReqAuthorityNumber.Text;
            mgr.isUseReqAuthorityNumber = this.isUseReqAuthorityNumber;
            mgr.Start();

            // Locks the UI after Start returns. ThreadStop, called from Notify, is what unlocks
            // it.
            ThreadStart();
        }

        //------------------------ [진행 : 송금]

        //------------------------ [진행 : ThreadStart/ThreadStop.. ...]
        private void ThreadStart()
        {
            // Import and send are disabled for the run and stop is enabled. ThreadStop reverses
            // each of these.
            this.isChargeSaveRunning = true;
            this.btnExcelImport.Enabled = false;
            this.btnChargeSave.Enabled = false;
            this.btnSaveStop.Enabled = true;

            ShowPanelControl();
        }

        /// <summary>
        /// Runs again through Invoke when called off the UI thread. The result columns are shown
        /// only when failDict was set. The base company is reloaded from the database so the
        /// read-only balance reflects the transfers. The authority number is cleared so a new one
        /// is needed for the next run, and the list is marked as sent.
        /// </summary>
        private void ThreadStop()
        {
            if (this.InvokeRequired)
            {
                delegateThreadStop del = new delegateThreadStop(ThreadStop);
                Invoke(del);
                return;
            }

            this.isChargeSaveRunning = false;
            this.btnExcelImport.Enabled = true;
            this.btnChargeSave.Enabled = true;
            this.btnSaveStop.Enabled = false;

            this.panelControl.Hide();
            this.btnResultListExportExcel.Visible = true;
            this.lblSuccessCount.Text = "성공 : " + successCount.ToString();
            this.lblFailCount.Text = "실패 : " + failCount.ToString();

            if (this.failDict != null)
            {
                SetGridViewColumn(PROC_TYPE.SAVE_FINISH);
            }

            // 대리점 잔액 동기화
            objBaseSelectedCompany.loadFromDB(this.baseSelectCompanyId.Value);
            this.CtrTbxBaseCompanyCashAmount.EditValue = objBaseSelectedCompany.company_cash_amount;

            this.CtrTbxReqAuthorityNumber.EditValue = "";

            this.isAlreadyChargeSave = true;
        }

        private void BtnSaveStop_Click(object sender, EventArgs e)
        {
            // Only asks mgr to stop. The buttons unlock only when mgr raises Notify and ThreadStop
            // runs.
            mgr.IsRunningStop();
        }

        //------------------------ [진행 : ThreadStart/ThreadStop.. ...]

        //////////////////////////////////////////////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////////////////////

        // 폼이 닫힐때
        private void FormDlgOrderExcelUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing also asks mgr to stop. The close itself is never cancelled here.
            mgr.IsRunningStop();
        }

        /// <summary>
        /// Resets the counter to "0 / total" and places the panel with its bottom edge at the
        /// form's vertical centre. With a form height of 800 and a panel height of 153, integer
        /// division gives 400 - 76 - 76 = 248 for Top. Left centres it horizontally.
        /// </summary>
        public void ShowPanelControl()
        {
            this.base_ctr_label_load_memo.Text = "0   /   " + ((DataTable)this.gridControl.DataSource).Rows.Count.ToString();

            this.panelControl.Top = this.Height / 2 - this.panelControl.Height / 2 - this.panelControl.Height / 2;
            this.panelControl.Left = this.Width / 2 - this.panelControl.Width / 2;
            this.panelControl.BringToFront();
            this.panelControl.Show();
        }

        /// <summary>
        /// Enter or Tab opens the search with the typed text as the filter, but only while the box
        /// is enabled and editable.
        /// </summary>
        private void CtrTbxBaseCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.CtrTbxBaseCompanySelect.Enabled && this.CtrTbxBaseCompanySelect.Properties.ReadOnly == false)
            {
                if (System.Windows.Forms.Keys.Return == e.KeyCode || System.Windows.Forms.Keys.Tab == e.KeyCode)
                {
                    SearchCompany(true);
                }
            }
        }

        /// <summary>
        /// The glyph button opens the search. The delete button clears the selection by passing id
        /// 0.
        /// </summary>
        private void CtrTbxBaseCompanySelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.CtrTbxBaseCompanySelect.Enabled && this.CtrTbxBaseCompanySelect.Properties.ReadOnly == false && e.Button.Enabled)
            {
                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph: SearchCompany(true); break;
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete: SelectCompany(0, true); break;
                }
            }
        }

        private void CtrTbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.CtrTbxCompanySelect.Enabled && this.CtrTbxCompanySelect.Properties.ReadOnly == false)
            {
                if (System.Windows.Forms.Keys.Return == e.KeyCode || System.Windows.Forms.Keys.Tab == e.KeyCode)
                {
                    SearchCompany(false);
                }
            }
        }

        private void CtrTbxCompanySelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.CtrTbxCompanySelect.Enabled && this.CtrTbxCompanySelect.Properties.ReadOnly == false && e.Button.Enabled)
            {
                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph: SearchCompany(false); break;
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete: SelectCompany(0, false); break;
                }
            }
        }

        /// <summary>
        /// The popup opens at the editor's position in screen coordinates, filtered by the editor's
        /// trimmed text. Only an OK result with a positive company id changes the selection;
        /// cancelling leaves it as it was.
        /// </summary>
        private void SearchCompany(bool isBaseCompany)
        {
            FormPopup.FormPopupCompanySelect fpcs = new FormPopup.FormPopupCompanySelect(this,
                1,
                0,
                FormPopup.FormPopupCompanySelect.CompanySelectType.Default,
                false,
                false,
                false,
                true);

            if (isBaseCompany)
            {
                fpcs.Location = this.PointToScreen(this.CtrTbxBaseCompanySelect.Location);
                fpcs.setFilterInfo(this.CtrTbxBaseCompanySelect.Text.Trim());
            }
            else
            {
                fpcs.Location = this.PointToScreen(this.CtrTbxCompanySelect.Location);
                fpcs.setFilterInfo(this.CtrTbxCompanySelect.Text.Trim());
            }

            if (System.Windows.Forms.DialogResult.OK == fpcs.ShowDialog())
            {
                if (fpcs.SelectedCompany != null && 0 < fpcs.SelectedCompany.company_id)
                {
                    SelectCompany(fpcs.SelectedCompany.company_id, isBaseCompany);
                }
            }
        }

        /// <summary>
        /// An id of zero or below clears the side: the id becomes 0, not null, which CashMoveSave
        /// still rejects. Clearing the base company leaves isUseReqAuthorityNumber and the
        /// authority controls as they were.
        /// </summary>
        private void SelectCompany(int companyId, bool isBaseCompany)
        {
            if (isBaseCompany)
            {
                if (0 >= companyId)
                {
                    this.objBaseSelectedCompany.initObj();
                    this.CtrTbxBaseCompanySelect.Text = "";
                    this.baseSelectCompanyId = 0;

                    this.CtrTbxParentBaseCompanyName.EditValue = "";
                    this.CtrTbxBaseCompanyState.EditValue = "";
                    this.CtrTbxBaseCompanyNum.EditValue = "";
                    this.CtrTbxBaseCompanyName.EditValue = "";
                    this.CtrTbxBaseCompanyTelNum.EditValue = "";
                    this.CtrTbxBaseCompanyCashAmount.EditValue = 0;
                }
                else
                {
                    this.objBaseSelectedCompany.loadFromDB(companyId);
                    this.CtrTbxBaseCompanySelect.Text = this.objBaseSelectedCompany.company_name;
                    this.baseSelectCompanyId = companyId;

                    // The parent is loaded by company_parent_id only so its name can be shown.
                    Object.ObjCompany ObjParent = new Object.ObjCompany();
                    ObjParent.loadFromDB(this.objBaseSelectedCompany.company_parent_id);

                    this.CtrTbxParentBaseCompanyName.EditValue = ObjParent.company_name;
                    this.CtrTbxBaseCompanyState.EditValue = Object.ObjCompany.getStateString(this.objBaseSelectedCompany.state_cd);
                    this.CtrTbxBaseCompanyNum.EditValue = this.objBaseSelectedCompany.company_num;
                    this.CtrTbxBaseCompanyName.EditValue = this.objBaseSelectedCompany.company_name;
                    this.CtrTbxBaseCompanyTelNum.EditValue = KnUtil.formatTelNumber(this.objBaseSelectedCompany.tel_num);
                    this.CtrTbxBaseCompanyCashAmount.EditValue = this.objBaseSelectedCompany.company_cash_amount;

                    //운영사 로그인 여부 확인
                    if(0 < this.objBaseSelectedCompany.company_id)
                    {
                        // An authority number is required when bit 8388608 is set in any of the
                        // six config flags. In that case the controls are enabled and the method
                        // returns early.
                        if (0 < (this.objBaseSelectedCompany.my_level_1_company_config_flag & 8388608) ||
                            0 < (this.objBaseSelectedCompany.my_level_2_company_config_flag & 8388608) ||
                            0 < (this.objBaseSelectedCompany.my_level_3_company_config_flag & 8388608) ||
                            0 < (this.objBaseSelectedCompany.my_level_4_company_config_flag & 8388608) ||
                            0 < (this.objBaseSelectedCompany.my_parent_company_config_flag & 8388608) ||
                            0 < (this.objBaseSelectedCompany.my_company_config_flag & 8388608))
                        {
                            this.isUseReqAuthorityNumber = true;
                            this.CtrTbxReqAuthorityNumber.Enabled = true;
                            this.CtrBtnReqAuthorityNumSend.Enabled = true;

                            return;
                        }
                    }

                    // Reached when none of the flags has the bit, so switching to such a company
                    // turns the requirement off again.
                    this.isUseReqAuthorityNumber = false;
                    this.CtrTbxReqAuthorityNumber.Enabled = false;
                    this.CtrBtnReqAuthorityNumSend.Enabled = false;
                }
            }
            else
            {
                // The target company only sets its id and editor text. No detail fields are shown
                // for it.
                if (0 >= companyId)
                {
                    this.objSelectedCompany.initObj();
                    this.CtrTbxCompanySelect.Text = "";
                    this.selectCompanyId = 0;
                }
                else
                {
                    this.objSelectedCompany.loadFromDB(companyId);
                    this.CtrTbxCompanySelect.Text = this.objSelectedCompany.company_name;
                    this.selectCompanyId = companyId;
                }
            }
        }

        // 결과 리스트 출력
        private void BtnResultListExportExcel_Click(object sender, EventArgs e)
        {
            ResultListExportToExcel();
        }

        /// <summary>
        /// Exports the grid as displayed (WYSIWYG), so after a run the result column's "성공"/"실패"
        /// text and the failure reasons go out as shown. RowCellStyle is detached during the export
        /// so status colours are left out. The saved file is then opened with its associated
        /// application.
        /// </summary>
        private void ResultListExportToExcel()
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;
                        // Detached here and attached again after the file is opened. If an
                        // exception is caught on the way, it is not attached again.
                        gridView.RowCellStyle -= new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
                        XlsxExportOptionsEx exportOptions1 = new XlsxExportOptionsEx();
                        exportOptions1.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        exportOptions1.TextExportMode = TextExportMode.Text;
                        exportOptions1.RawDataMode = true;
                        exportOptions1.SheetName = "대리점↔대리점";
                        gridControl.ExportToXlsx(path, exportOptions1);
                        System.Diagnostics.Process.Start(path);
                        gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
                    }
                    catch (Exception e1)
                    {
                        KnDevexpressFunc.showMessage(e1.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void BtnExportExcelForm_Click(object sender, EventArgs e)
        {
            // Blocked during a run because ExportExcelForm briefly sets the grid's DataSource to
            // null, and Mgr_NotifyProgress reads that DataSource.
            if (this.isChargeSaveRunning)
            {
                return;
            }

            ExportExcelForm();
        }

        private void ExportExcelForm()
        {
            // The grid is unbound so the template exports only headers and no data rows. The table
            // is rebound after the dialog closes, whether the export succeeded, failed or was
            // cancelled.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            gridControl.DataSource = null;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        // Hides the result columns, so the template contains only the three input
                        // headers.
                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FORM);

                        gridView.OptionsPrint.AutoWidth = false;
                        gridView.RowCellStyle -= new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
                        XlsxExportOptionsEx exportOptions1 = new XlsxExportOptionsEx();
                        exportOptions1.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        exportOptions1.TextExportMode = TextExportMode.Text;
                        exportOptions1.RawDataMode = true;
                        exportOptions1.SheetName = "대리점↔대리점";
                        gridControl.ExportToXlsx(path, exportOptions1);
                        System.Diagnostics.Process.Start(path);
                        gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
                    }
                    catch (Exception e1)
                    {
                        KnDevexpressFunc.showMessage(e1.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            gridControl.DataSource = dt;
            // EXCEL_EXPORT_FORM_FINISH reapplies preProcType. After a run that was SAVE_FINISH, so
            // the result columns come back; before any import it is FORM_START and nothing
            // changes.
            SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FORM_FINISH);
        }    

        /// <summary>
        /// Sends an authority number request for the base company, at most once per
        /// REQ_AUTHORIRY_MIN_VAL minutes. lastAuthorityNumSend is updated only when ResultCode is
        /// 1, so a failed request can be retried right away.
        /// </summary>
        private void CtrBtnReqAuthorityNumSend_Click(object sender, EventArgs e)
        {
            if (this.baseSelectCompanyId == null || 0 >= this.baseSelectCompanyId)
            {
                KnDevexpressFunc.showMessage("기준 대리점이 선택되지 않았습니다." ,"", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Measured from the last successful request. At MinValue the span is huge, so the
            // first request passes.
            TimeSpan sendTerm = DateTime.Now - this.lastAuthorityNumSend;

            if (REQ_AUTHORIRY_MIN_VAL > sendTerm.TotalMinutes)
            {
                KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }

            Object.ObjTcmAuthNumTarget.TARGET_TYPE targetType = Object.ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY;
            int targetId = this.baseSelectCompanyId.Value;

            if (0 < targetId)
            {
                Object.ObjProcedureResult result = Object.ObjTcmAuthNumTarget.requestToDB(targetType, targetId, "companyExcelCashMove");

                if (result != null)
                {
                    // Any message returned is shown, whatever the result code.
                    if (0 < result.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(result.ResultMessage);
                    }

                    if (1 == result.ResultCode)
                    {
                        //발송 요청 성공
                        this.lastAuthorityNumSend = DateTime.Now;
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("인증요청 할 대상이 없습니다. 다시 선택 후 시도 해 주십시오.");
            }
        }

        #region 엑셀 다운로드 함수
        /// <summary>
        /// Records every stage except the two template stages in preProcType, so
        /// EXCEL_EXPORT_FORM_FINISH restores the last real layout. Its recursive call always gets a
        /// non-template stage and so runs only once. Stages with no case change nothing.
        /// </summary>
        private void SetGridViewColumn(PROC_TYPE proc)
        {
            if (proc != PROC_TYPE.EXCEL_EXPORT_FORM && proc != PROC_TYPE.EXCEL_EXPORT_FORM_FINISH)
            {
                preProcType = proc;
            }

            switch (proc)
            {
                case PROC_TYPE.EXCEL_IMPORT:
                case PROC_TYPE.EXCEL_EXPORT_FORM:
                    gridView.Columns["proc_result_code"].Visible = false;
                    gridView.Columns["proc_result_code"].Width = 0;
                    gridView.Columns["proc_result_err"].Visible = false;
                    gridView.Columns["proc_result_err"].Width = 0;
                    break;
                case PROC_TYPE.SAVE_FINISH:
                    gridView.Columns["proc_result_code"].Visible = true;
                    gridView.Columns["proc_result_code"].Width = 80;
                    gridView.Columns["proc_result_err"].Visible = true;
                    gridView.Columns["proc_result_err"].Width = 420;
                    // Moves both result columns to the end of the visible order. With five columns
                    // they get indexes 3 and 4.
                    gridView.Columns["proc_result_code"].VisibleIndex = gridView.Columns.Count - 2;
                    gridView.Columns["proc_result_err"].VisibleIndex = gridView.Columns.Count - 1;
                    break;
                case PROC_TYPE.EXCEL_EXPORT_FORM_FINISH:
                    if (preProcType != PROC_TYPE.FORM_START)
                    {
                        SetGridViewColumn(preProcType); 
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// proc_result_code shows "성공" for 1, "실패" for 0 and blank for -1 or any other number.
        /// proc_result_err looks up failDict by ListSourceRowIndex + 1, so the first data row uses
        /// key 1. Exceptions are logged, not rethrown.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "proc_result_code")
                {
                    if (e.Value != null)
                    {
                        // Parses the string values stored by ImportExcel. A DBNull value is not
                        // null, so it throws here and is logged by the catch.
                        int prosRs = Convert.ToInt32(e.Value);

                        if (1 == prosRs)
                        {
                            e.DisplayText = "성공";
                        }
                        else if (0 == prosRs)
                        {
                            e.DisplayText = "실패";
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                }
                else if (e.Column.FieldName == "proc_result_err")
                {
                    int idx = e.ListSourceRowIndex + 1;
                    if (failDict != null && failDict.ContainsKey(idx))
                    {
                        e.DisplayText = failDict[idx];
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            catch (Exception cdtE)
            {
                KnLog.writeLog(cdtE.Message);
            }
        }
        #endregion 엑셀 다운로드 함수
    }
}
