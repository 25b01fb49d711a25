/*
 * A dialog that loads a spreadsheet of shop payments into a grid, lets the user pick a base branch
 * and a member branch, and passes the rows to MgrShopCharge for a batch run. ImportExcel binds a
 * DataTable and adds a proc_result_code column set to -1. ChargeSave checks both selections and,
 * when required, a verification code, copies the table and ids into mgr, calls mgr.Start, then
 * calls ThreadStart to lock the inputs and show the progress panel. The manager reports back
 * through three events whose handlers use Invoke when called off the UI thread: one moves the
 * counter, one sets each row's result code, and Mgr_Notify records the totals and calls
 * ThreadStop. ThreadStop unlocks the form, shows the totals and reloads the base branch balance.
 * SetGridViewColumn and preProcType record which column layout to restore after the blank-template
 * export.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopExcelCharge : FormDlgBase
    {
        #region delegate
        /// <summary>
        /// Delegate signatures used to re-invoke the progress and stop handlers on the form's
        /// thread through Invoke.
        /// </summary>
        private delegate void delegatePanelRefresh(int progressCount);
        private delegate void delegateRowDataRefresh(DataRow row, int result);
        private delegate void delegateThreadStop();
        #endregion

        #region private variable
        /// <summary>
        /// One manager instance serves every run; its events are subscribed once in the
        /// constructor, and ChargeSave overwrites its inputs before each Start.
        /// </summary>
        private MgrShopCharge mgr = new MgrShopCharge();
        /// <summary>
        /// Columns that must not be blank; GridView_RowCellStyle paints blank cells in them
        /// OrangeRed and counts rows missing any, and the array is handed to mgr before each run.
        /// </summary>
        private string[] essentialField1 = { "company_name", "shop_name", "biz_num", "cash" };

        /// <summary>
        /// Base branch record; its config flags decide whether a verification code is needed, and
        /// ThreadStop reloads it after a run to show the new balance.
        /// </summary>
        private ObjCompany objBaseSelectedCompany = new ObjCompany();
        private ObjCompany objSelectedCompany = new ObjCompany();
        /// <summary>
        /// Null until a branch is picked; clearing a selection sets 0 instead of null, and
        /// ChargeSave rejects both null and values of 0 or less.
        /// </summary>
        private int? baseSelectCompanyId = null;
        private int? selectCompanyId = null;

        /// <summary>
        /// Minimum number of minutes between verification-code requests, compared against
        /// lastAuthorityNumSend.
        /// </summary>
        private const int REQ_AUTHORIRY_MIN_VAL = 2;

        /// <summary>
        /// Set by SelectCompany from the base branch flags; while true, ChargeSave refuses to start
        /// with an empty code box.
        /// </summary>
        private bool isUseReqAuthorityNumber = false;
        /// <summary>
        /// MinValue makes the first request pass the interval check, because the gap from now is
        /// far more than the minimum.
        /// </summary>
        private DateTime lastAuthorityNumSend = DateTime.MinValue;

        /// <summary>
        /// Last layout step applied by SetGridViewColumn, excluding the two template-export steps,
        /// so EXCEL_EXPORT_FORM_FINISH can replay it.
        /// </summary>
        private PROC_TYPE preProcType = PROC_TYPE.FORM_START;
        /// <summary>
        /// Totals and per-row failure messages copied from the last finished run; failDict is keyed
        /// by 1-based data-source row number and reset to null on each import.
        /// </summary>
        private int successCount = 0;
        private int failCount = 0;
        private Dictionary<int, string> failDict = null;
        /// <summary>
        /// Set once a run ends; BtnChargeSave_Click then asks for confirmation before the same list
        /// is sent again, and a successful import clears it.
        /// </summary>
        private bool isAlreadyChargeSave = false;
        #endregion

        #region public function, procedure
        // 생성자
        public FormDlgShopExcelCharge(Form parent)
        {
            InitializeComponent();

            this.setBaseFormData(parent, null, DLG_TYPE.TYPE_NORMAL, true);
            KnUtil.setDlgLocationParentCenter(parent, this);
            // The handlers are bound once per form, so every run reports through them; each checks
            // InvokeRequired because the events may be raised from another thread.
            mgr.Notify += new MgrShopCharge.MyNotifyHandler(Mgr_Notify);
            mgr.NotifyProgress += new MgrShopCharge.MyNotifyProgressHandler(Mgr_NotifyProgress);
            mgr.NotifyRowDataRefresh += new MgrShopCharge.MyNotifyRowDataRefresh(Mgr_NotifyRowDataRefresh);

            // InitControl runs after InitializeComponent because it rebuilds the designer's grid
            // columns and sets the button states.
            preProcType = PROC_TYPE.FORM_START;
            InitControl();
        }


        /// <summary>
        /// 송금 작업 완료 이벤트
        /// </summary>
        /// <param name="resultCount"></param>
        private void Mgr_Notify(ShopChargeResultCount resultCount)
        {
            // A null result skips the message and totals, but ThreadStop is still called below so
            // the form is unlocked.
            if (resultCount != null)
            {
                // When the base branch lacked cash, only the cancel message is shown and the
                // fields keep the previous run's totals.
                if (resultCount.isHaveEnoughCash)
                {
                    // 성공 : 1건
                    // 실패 : 2건
                    if (0 >= resultCount.failureCount)
                        KnDevexpressFunc.showMessage(String.Format("성공: {0}건 \n", resultCount.successCount) + String.Format("실패: {0}건 \n", resultCount.failureCount) + "※ 일괄송금이 종료되었습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다.", "결과", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        KnDevexpressFunc.showMessage(String.Format("성공: {0}건 \n", resultCount.successCount) + String.Format("실패: {0}건 \n", resultCount.failureCount) + "※ 일괄송금이 종료되었습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다.", "결과", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // ThreadStop reads these three fields; a non-null failDict is what makes it
                    // show the result columns.
                    this.successCount = resultCount.successCount;
                    this.failCount = resultCount.failureCount;
                    this.failDict = resultCount.failDict;
                }
                else
                    KnDevexpressFunc.showMessage("송금이 취소되었습니다. \n기준 대리점에 적립금이 부족합니다. \n※ 일괄송금이 취소되었습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // ThreadStop moves itself onto the UI thread when needed, so this handler calls it
            // directly.
            ThreadStop();
        }

        /// <summary>
        /// 프로그레스바 증가 이벤트
        /// </summary>
        /// <param name="progressCount"></param>
        private void Mgr_NotifyProgress(int progressCount)
        {
            // When called from another thread, the method calls itself again through Invoke, so
            // the label is only set on the UI thread.
            if (this.InvokeRequired)
            {
                delegatePanelRefresh delegateFunc = new delegatePanelRefresh(this.Mgr_NotifyProgress);
                this.Invoke(delegateFunc, new object[] { progressCount });
            }
            else
            {
                // 진행 상황 표시
                base_ctr_label_load_memo.Text = progressCount.ToString() + "   /   " + ((DataTable)this.gridControl.DataSource).Rows.Count.ToString();
            }
        }

        /// <summary>
        /// 리스트 행 별 결과 값 재설정
        /// </summary>
        /// <param name="row"></param>
        /// <param name="result"></param>
        private void Mgr_NotifyRowDataRefresh(DataRow row, int result)
        {
            // The same re-invoke pattern, checked on gridControl, so the bound row is changed on
            // the thread that owns the grid.
            if (this.gridControl.InvokeRequired)
            {
                this.gridControl.Invoke(new Action<DataRow, int>(Mgr_NotifyRowDataRefresh), row, result);
            }
            else
            {
                // Result 1 turns the required cells LawnGreen and 0 turns them Yellow in
                // GridView_RowCellStyle, and gridView_CustomColumnDisplayText shows the matching
                // text.
                KnUtil.setDataRowData(row, "proc_result_code", result);
            }
        }
        #endregion

        #region private function, procedure
        #region InitControl() : 컨트롤 초기화
        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitControl()
        {
            #region grid view 세팅
            // When the designer created no gridView, all grid setup, columns included, is skipped.
            if (this.gridView != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
                this.gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
                this.gridView.OptionsView.ShowFooter = false;
                this.gridView.OptionsMenu.EnableColumnMenu = false;
                this.gridView.OptionsView.ShowIndicator = true;
                this.gridView.IndicatorWidth = 50;
                // These are the only subscriptions to the grid events; the two export methods
                // detach RowCellStyle during an export and attach it again afterwards.
                this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
                this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GridView_CellValueChanged);
                this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridView_CustomDrawRowIndicator);

                // 그리드 칼럼 초기화 및 재등록
                KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
                // The visible columns define the spreadsheet layout, because ImportExcel passes
                // each caption as ExcelCaption and marks visible columns as essential.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "소속대리점", "company_name", 220, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가맹점명", "shop_name", 180, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "사업자번호", "biz_num", 180, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "금액", "cash", 120, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "메모", "memo", 420, true, DevExpress.Utils.HorzAlignment.Center, true, false);


                // 숨김 컬럼
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "처리결과", "proc_result_code", 0, false, DevExpress.Utils.HorzAlignment.Center, false, false);
                // Both result columns start hidden with zero width; SetGridViewColumn(SAVE_FINISH)
                // shows them after a run that returned failure details.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "실패 사유", "proc_result_err", 0, false, DevExpress.Utils.HorzAlignment.Center, false, false);
            }
            #endregion

            // Stays empty until the first cell is styled after a list is loaded.
            lblValidationCount.Text = "";

            #region 버튼 배경색 설정
            btnResultListExportExcel.Appearance.BackColor = ObjOrder.getStateColor(0, true);
            btnChargeSave.Appearance.BackColor = ObjOrder.getStateColor(2, true);
            btnSaveStop.Appearance.BackColor = Color.FromArgb(255, 192, 192);
            #endregion

            // Result export and the verification controls start off; ThreadStop shows the export
            // button, and SelectCompany turns on the code controls when the base branch needs
            // them.
            btnResultListExportExcel.Visible = false;
            CtrTbxReqAuthorityNumber.Enabled = false;
            CtrBtnReqAuthorityNumSend.Enabled = false;
        }
        #endregion

        #region GridView_RowCellStyle : Grid Cell 서식 바꾸기
        /// <summary>
        /// Grid Cell 서식 바꾸기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Any exception, such as a null DataSource before the first import, is caught and
            // ignored so painting goes on.
            try
            {
                // Negative handles do not map to a data row, so cell colouring is skipped for them
                // while the count below still runs.
                if (e.RowHandle >= 0)
                {
                    // Freshly imported or edited rows hold -1, so a filled cell in such a row
                    // keeps its default colour.
                    int result = KnUtil.getDataRowInt32(gridView.GetDataRow(e.RowHandle), "proc_result_code");
                    if (essentialField1.Contains(e.Column.FieldName))
                    {
                        // The First lookup returns the column name itself; a blank required cell
                        // is OrangeRed whatever its result code.
                        if ("" == KnUtil.getDataRowString(gridView.GetDataRow(e.RowHandle), essentialField1.First(f => f == e.Column.FieldName)))
                        {
                            e.Appearance.BackColor = Color.OrangeRed;
                        }
                        else
                        {
                            // Result 0 is Yellow and 1 is LawnGreen; any other value, such as -1,
                            // leaves the background unchanged.
                            if (result == 0) e.Appearance.BackColor = Color.Yellow;
                            else if (result == 1) e.Appearance.BackColor = Color.LawnGreen;
                        }
                    }
                }

                // The whole table is rescanned on every styled cell so the label follows edits as
                // they happen; for example, 100 rows with 2 lacking shop_name show 2.
                int emptyCount = 0;
                foreach (DataRow row in ((DataTable)this.gridControl.DataSource).Select())
                {
                    if ((KnUtil.getDataRowString(row, "company_name") == "") || (KnUtil.getDataRowString(row, "shop_name") == "")
                        || (KnUtil.getDataRowString(row, "biz_num") == "") || (KnUtil.getDataRowString(row, "cash") == ""))
                    {
                        emptyCount++;
                        continue;
                    }
                }
                lblValidationCount.Text = "미입력 항목 : " + emptyCount + "건";
            }
            catch { };
        }

        /// <summary>
        /// Editing any data cell resets the row's result to -1, which drops its earlier status
        /// colour; edits to proc_result_code itself are not reset.
        /// </summary>
        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName != "proc_result_code")
                {
                    KnUtil.setDataRowData(gridView.GetDataRow(e.RowHandle), "proc_result_code", -1);
                }
                // Column widths are refitted after each edit so changed text stays readable.
                gridView.BestFitColumns();
            }
            catch { };
        }
        #endregion
        #endregion

        #region ImportExcel() : Excel 파일 가져오기
        /// <summary>
        /// Excel 파일 선택 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExcelImport_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

        private void ImportExcel()
        {
            // Accepts both .xls and .xlsx; DefaultExt fills in xlsx when no extension is typed.
            openFileDialog.Title = "엑셀 선택";
            openFileDialog.DefaultExt = "xlsx";
            openFileDialog.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx";
            if ((DialogResult.OK == openFileDialog.ShowDialog()))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // The result columns are hidden first, so the infoList built below marks them
                    // as not essential.
                    SetGridViewColumn(PROC_TYPE.EXCEL_IMPORT);
                    // Old failure messages are dropped so the reason column is blank for the new
                    // list.
                    failDict = null;
                    // Each grid column becomes a ColumnInfo; FieldName falls back to the column
                    // Name when null, and only visible columns are flagged essential.
                    List<ColumnInfo> infoList = gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(s => new ColumnInfo()
                    {
                        FieldName = s.FieldName ?? s.Name,
                        ExcelCaption = s.Caption,
                        IsEssential = s.Visible
                    }).ToList();

                    DataTable dt = ObjExcel.GetDataList(openFileDialog.FileName, infoList, 1);    // 첫 줄(Row) 은 컬럼명(ColumnName)인 Caption 이라 무시하고 반환
                    // A null table counts as a layout mismatch: the path label is cleared and the
                    // grid keeps its previous data.
                    if (dt == null)
                    {
                        this.lblExcelPath.Text = "";
                        KnDevexpressFunc.showMessage("양식이 맞지 않습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The result column is added when the sheet lacks it, and every row is set
                        // to -1, which shows blank and gets no status colour.
                        if (false == dt.Columns.Contains("proc_result_code")) dt.Columns.Add("proc_result_code");
                        foreach (DataRow row in dt.Rows)
                        {
                            row["proc_result_code"] = -1;
                        }

                        this.gridControl.DataSource = dt;
                        // Columns are made writable and nullable so cells can be edited in the
                        // grid and the result code written later.
                        foreach (System.Data.DataColumn col in dt.Columns)
                        {
                            col.ReadOnly = false;
                            col.AllowDBNull = true;
                        }
                        this.lblExcelPath.Text = openFileDialog.FileName;
                        // A fresh list hides the result export and clears the already-sent flag.
                        btnResultListExportExcel.Visible = false;
                        isAlreadyChargeSave = false;
                    }
                }
                catch (Exception ex)
                {
                    this.lblExcelPath.Text = "";
                    KnDevexpressFunc.showMessage(ex.Message, "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }

                // Sending is enabled when the grid has rows. This runs whether or not the load
                // succeeded; the "already sent" warning is cleared only for a newly loaded list.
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
        /// Row numbers count down; with 10 rows, handle 0 shows 10 and handle 9 shows 1.
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }
        #endregion

        #region ChargeSave():  송금 처리
        private void BtnChargeSave_Click(object sender, EventArgs e)
        {
            // A list that has already been run is sent again only if the user presses OK; Cancel
            // returns without sending.
            if (isAlreadyChargeSave)
            {
                if (DialogResult.OK != KnDevexpressFunc.showMessage("이미 송금한 리스트입니다. \n 계속 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }

            ChargeSave();
        }

        private void ChargeSave()
        {
            // The cast assumes the grid is bound to a DataTable; null means nothing has been
            // imported yet.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (dt == null || dt.Rows.Count == 0)
            {
                KnDevexpressFunc.showMessage("송금 정보가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Both branch ids must be positive, and 0 comes from clearing a selection in
            // SelectCompany.
            if (null == baseSelectCompanyId || 0 >= baseSelectCompanyId) { KnDevexpressFunc.showMessage("기준 대리점이 선택되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            if (null == selectCompanyId || 0 >= selectCompanyId) { KnDevexpressFunc.showMessage("소속 대리점이 선택되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // This only checks that a code was typed, not whether it is correct.
            if (isUseReqAuthorityNumber)
            {
                if (string.IsNullOrEmpty(CtrTbxReqAuthorityNumber.Text))
                {
                    KnDevexpressFunc.showMessage("인증번호가 입력되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }
            }

            // mgr gets the bound table itself, so the rows it reports back are the grid's own
            // rows.
            mgr.dt = dt;
            mgr.essentialField1 = essentialField1;
            mgr.baseSelectCompanyId = this.baseSelectCompanyId.Value;
            // The .Value reads depend on the null checks above.
            mgr.selectCompanyId = this.selectCompanyId.Value;
            mgr.reqAuthorityNum = CtrTbxReqAuthorityNumber.Text;
            // MgrShopCharge works out from the base branch itself whether a verification code is needed.

            mgr.Start();
            // Inputs are locked and the panel is shown after Start; the run ends in Mgr_Notify,
            // which calls ThreadStop.
            ThreadStart();
        }
        #endregion

        #region FormDlgOrderExcelUpload_FormClosing() : Form Close
        private void FormDlgOrderExcelUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form makes the same IsRunningStop call as the stop button, to end a
            // running batch.
            mgr.IsRunningStop();
        }
        #endregion

        #region ThreadStart(), ThreadStop() : 스레드 시작/종료 처리
        private void ThreadStart()
        {
            // 버튼 비활성화
            btnExcelImport.Enabled = false;
            // Import, send and template export are disabled so the bound table is not replaced or
            // sent twice during a run; only the stop button stays enabled.
            btnChargeSave.Enabled = false;
            btnExportExcelForm.Enabled = false;

            btnSaveStop.Enabled = true;

            // 패널 호출
            ShowPanelControl();
        }

        private void ThreadStop()
        {
            // When called from the manager's thread, the method calls itself again through Invoke
            // before touching any control.
            if (this.InvokeRequired)
            {
                delegateThreadStop delegateFunc = new delegateThreadStop(this.ThreadStop);
                this.Invoke(delegateFunc);
            }
            else
            {
                // 버튼 활성화
                btnExcelImport.Enabled = true;
                btnChargeSave.Enabled = true;
                btnExportExcelForm.Enabled = true;

                btnSaveStop.Enabled = false;

                // 패널 감추기
                panelControl.Hide();

                // These totals come from the last Mgr_Notify that had enough cash; after a cash
                // shortfall they still show the earlier run.
                btnResultListExportExcel.Visible = true;
                lblSuccessCount.Text = "성공 : " + successCount.ToString() + "건";
                lblFailCount.Text = "실패 : " + failCount.ToString() + "건";
                // The result columns are shown only when failure details came back.
                if (this.failDict != null)
                {
                    SetGridViewColumn(PROC_TYPE.SAVE_FINISH);
                }

                // 기준 대리점 적립금 최종 확인
                objBaseSelectedCompany.loadFromDB(baseSelectCompanyId.Value);
                // The base branch was reloaded just above, so this box shows the balance after the
                // run.
                CtrTbxBaseCompanyCashAmount.EditValue = objBaseSelectedCompany.company_cash_amount;

                // The code box is cleared after each run, so a new code must be typed before the
                // next send.
                CtrTbxReqAuthorityNumber.EditValue = "";

                isAlreadyChargeSave = true;
            }
        }
        #endregion

        #region BtnSaveStop_Click() : 저장 또는 수정 작업 스레드 중지
        private void BtnSaveStop_Click(object sender, EventArgs e)
        {
            this.mgr.IsRunningStop();
        }
        #endregion

        #region ShowPanelControl() : 로딩 패널 띄우기
        public void ShowPanelControl()
        {
            // 진행 상황 표시
            this.base_ctr_label_load_memo.Text = "0   /   " + ((DataTable)this.gridControl.DataSource).Rows.Count.ToString();

            // Half the panel height is subtracted twice, which puts the panel one panel height
            // above true centre; a 600-high form and 100-high panel give 300-50-50 = 200.
            this.panelControl.Top = (this.Height / 2) - (this.panelControl.Height / 2) - (this.panelControl.Height / 2);
            this.panelControl.Left = (this.Width / 2) - (this.panelControl.Width / 2);
            this.panelControl.BringToFront();
            this.panelControl.Show();
        }
        #endregion

        #region 대리점 선택
        #region CtrTbxBaseCompanySelect_KeyDown(), CtrTbxBaseCompanySelect_ButtonClick() : 대리점 검색/선택/초기화
        /// <summary>
        /// Enter or Tab opens the base branch search, but only while the box is enabled and
        /// editable.
        /// </summary>
        private void CtrTbxBaseCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.CtrTbxBaseCompanySelect.Enabled && !this.CtrTbxBaseCompanySelect.Properties.ReadOnly)
            {
                if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
                {
                    SearchCompany(true);
                }
            }
        }

        private void CtrTbxBaseCompanySelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.CtrTbxBaseCompanySelect.Enabled && !this.CtrTbxBaseCompanySelect.Properties.ReadOnly)
            {
                if (e.Button.Enabled)
                {
                    switch (e.Button.Kind)
                    {
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                            SearchCompany(true);
                            break;
                        // The Delete button clears the base branch through SelectCompany(0, true).
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                            SelectCompany(0, true);
                            break;
                    }
                }
            }
        }
        #endregion

        #region CtrTbxCompanySelect_KeyDown(), CtrTbxCompanySelect_ButtonClick() : 대리점 검색/선택/초기화
        private void CtrTbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.CtrTbxCompanySelect.Enabled && !this.CtrTbxCompanySelect.Properties.ReadOnly)
            {
                // Enter or Tab opens the member branch search under the same enabled and editable
                // conditions.
                if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
                {
                    SearchCompany(false);
                }
            }
        }

        private void CtrTbxCompanySelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.CtrTbxCompanySelect.Enabled && !this.CtrTbxCompanySelect.Properties.ReadOnly)
            {
                if (e.Button.Enabled)
                {
                    switch (e.Button.Kind)
                    {
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                            SearchCompany(false);
                            break;
                        // The Delete button clears the member branch through SelectCompany(0,
                        // false).
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                            SelectCompany(0, false);
                            break;
                    }
                }
            }
        }
        #endregion

        #region SearchCompany() : 대리점 검색
        private void SearchCompany(bool isBaseCompany)
        {
            // The popup's constructor arguments are the same for both boxes; only its position and
            // the filter text differ.
            FormPopupCompanySelect dlg = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            if (isBaseCompany)
            {
                dlg.Location = this.PointToScreen(this.CtrTbxBaseCompanySelect.Location);
                // The trimmed text typed in the box pre-filters the popup list.
                dlg.setFilterInfo(this.CtrTbxBaseCompanySelect.Text.Trim());
            }
            else
            {
                dlg.Location = this.PointToScreen(this.CtrTbxCompanySelect.Location);
                dlg.setFilterInfo(this.CtrTbxCompanySelect.Text.Trim());
            }

            if (DialogResult.OK == dlg.ShowDialog())
            {
                // The selection changes only on OK with a positive company id; Cancel leaves the
                // current choice.
                if ((null != dlg.SelectedCompany) && (0 < dlg.SelectedCompany.company_id))
                {
                    SelectCompany(dlg.SelectedCompany.company_id, isBaseCompany);
                }
            }
        }
        #endregion

        #region SelectCompany() :대리점 선택, 초기화
        private void SelectCompany(int companyId, bool isBaseCompany)
        {
            if (isBaseCompany)
            {
                // Zero or a negative id clears the selection: the record is reset, the id becomes
                // 0, the detail boxes are blanked and the balance is set to 0.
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
                    // The branch is loaded from the database to fill the detail boxes; its parent
                    // is loaded separately only to show the parent's name.
                    objBaseSelectedCompany.loadFromDB(companyId);
                    this.CtrTbxBaseCompanySelect.Text = objBaseSelectedCompany.company_name;
                    this.baseSelectCompanyId = companyId;

                    ObjCompany pComp = new ObjCompany();
                    pComp.loadFromDB(objBaseSelectedCompany.company_parent_id);
                    this.CtrTbxParentBaseCompanyName.EditValue = pComp.company_name;
                    this.CtrTbxBaseCompanyState.EditValue = ObjCompany.getStateString(objBaseSelectedCompany.state_cd);
                    this.CtrTbxBaseCompanyNum.EditValue = objBaseSelectedCompany.company_num;
                    this.CtrTbxBaseCompanyName.EditValue = objBaseSelectedCompany.company_name;
                    this.CtrTbxBaseCompanyTelNum.EditValue = KnUtil.formatTelNumber(objBaseSelectedCompany.tel_num);
                    this.CtrTbxBaseCompanyCashAmount.EditValue = objBaseSelectedCompany.company_cash_amount;

                    // A code is required when the same bit is set in any of the six config flags
                    // (levels 1 to 4, parent and own); this turns on the code box and send button.
                    if ((0 < objBaseSelectedCompany.company_id)
                        && ((0 < (objBaseSelectedCompany.my_level_1_company_config_flag & 8388608))
                            || (0 < (objBaseSelectedCompany.my_level_2_company_config_flag & 8388608))
                            || (0 < (objBaseSelectedCompany.my_level_3_company_config_flag & 8388608))
                            || (0 < (objBaseSelectedCompany.my_level_4_company_config_flag & 8388608))
                            || (0 < (objBaseSelectedCompany.my_parent_company_config_flag & 8388608))
                            || (0 < (objBaseSelectedCompany.my_company_config_flag & 8388608))))
                    {
                        isUseReqAuthorityNumber = true;
                        CtrTbxReqAuthorityNumber.Enabled = true;
                        CtrBtnReqAuthorityNumSend.Enabled = true;
                    }
                    else
                    {
                        // When no flag has the bit, the code controls are turned off and
                        // ChargeSave no longer asks for a code.
                        isUseReqAuthorityNumber = false;
                        CtrTbxReqAuthorityNumber.Enabled = false;
                        CtrBtnReqAuthorityNumSend.Enabled = false;
                    }
                }
            }
            else
            {
                // The member branch keeps only its record, name and id; no detail boxes or
                // verification state depend on it.
                if (0 >= companyId)
                {
                    this.objSelectedCompany.initObj();
                    this.CtrTbxCompanySelect.Text = "";
                    this.selectCompanyId = 0;
                }
                else
                {
                    objSelectedCompany.loadFromDB(companyId);
                    this.CtrTbxCompanySelect.Text = objSelectedCompany.company_name;
                    this.selectCompanyId = companyId;
                }
            }
        }
        #endregion
        #endregion

        #region ResultListExportToExcel() : 처리 결과 리스트 내보내기
        private void BtnResultListExportExcel_Click(object sender, EventArgs e)
        {
            ResultListExportToExcel();
        }

        /// <summary>
        /// 처리 결과 리스트 내보내기
        /// </summary>
        private void ResultListExportToExcel()
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            // Exports the grid as shown, result columns included, to a new .xlsx file.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string excelPath = saveFileDialog.FileName;
                if (excelPath != "")
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;
                        // RowCellStyle is detached for the export and attached again after
                        // ExportToXlsx succeeds.
                        gridView.RowCellStyle -= new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);


                        DevExpress.XtraPrinting.XlsxExportOptionsEx ex1 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        ex1.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        ex1.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        ex1.RawDataMode = true;
                        ex1.SheetName = "대리점↔가맹점";

                        gridControl.ExportToXlsx(excelPath, ex1);
                        // Opens the saved file with the default program for .xlsx.
                        System.Diagnostics.Process.Start(excelPath);

                        gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion

        #region 엑셀 양식 다운로드
        private void BtnExportExcelForm_Click(object sender, EventArgs e)
        {
            ExportExcelForm();
        }

        private void ExportExcelForm()
        {
            // Unbinding the grid leaves only the column headers, so the export writes a blank
            // template; _dt holds the list so it can be bound again.
            DataTable _dt = (DataTable)this.gridControl.DataSource;
            this.gridControl.DataSource = null;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string excelPath = saveFileDialog.FileName;
                if (excelPath != "")
                {
                    try
                    {
                        // EXCEL_EXPORT_FORM hides the result columns for the template and is not
                        // stored in preProcType.
                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FORM);
                        gridView.OptionsPrint.AutoWidth = false;
                        gridView.RowCellStyle -= new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);


                        DevExpress.XtraPrinting.XlsxExportOptionsEx ex1 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        ex1.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        ex1.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        ex1.RawDataMode = true;
                        ex1.SheetName = "대리점↔가맹점";

                        gridControl.ExportToXlsx(excelPath, ex1);
                        System.Diagnostics.Process.Start(excelPath);

                        gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(GridView_RowCellStyle);

                        // Rebinds the saved list and replays the last recorded layout through
                        // EXCEL_EXPORT_FORM_FINISH.
                        gridControl.DataSource = _dt;
                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FORM_FINISH);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // Rebinds the list when the dialog was cancelled or the export failed before the
            // rebind above.
            if (null == this.gridControl.DataSource)
                this.gridControl.DataSource = _dt;
        }
        #endregion

        private void CtrBtnReqAuthorityNumSend_Click(object sender, EventArgs e)
        {
            if (null == baseSelectCompanyId || 0 >= baseSelectCompanyId)
            {
                KnDevexpressFunc.showMessage("기준 대리점이 선택되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // With the 2-minute minimum, a request 90 seconds after the last successful one is
            // refused.
            TimeSpan dif = DateTime.Now - this.lastAuthorityNumSend;
            if (REQ_AUTHORIRY_MIN_VAL > dif.TotalMinutes)
            {
                KnDevexpressFunc.showMessage("이미 인증번호를 발송 하였습니다.");
                return;
            }
            
            ObjTcmAuthNumTarget.TARGET_TYPE targetType = ObjTcmAuthNumTarget.TARGET_TYPE.COMPANY;
            int targetId = this.baseSelectCompanyId.Value;

            if (0 < targetId)
            {
                // Asks the database to issue a code for the base branch under a fixed purpose
                // name; any message it returns is shown whatever the result code.
                ObjProcedureResult res = ObjTcmAuthNumTarget.requestToDB(targetType, targetId, "shopExcelCharge");
                if (null != res)
                {
                    if (0 < res.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(res.ResultMessage);
                    }
                    // Only result code 1 starts the wait period, so a failed request can be
                    // retried at once.
                    if (1 == res.ResultCode)
                    {
                        /// 인증번호 요청이 성공적으로 되었을 때의 처리
                        lastAuthorityNumSend = DateTime.Now;
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("요청에 실패 하였습니다. 잠시 후 다시 시도 해 주십시오.");
                    return;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("인증요청 할 대상이 없습니다. 다시 선택 후 시도 해 주십시오.");
            }
        }

        /// <summary>
        /// Steps that decide the grid's column layout; the two EXCEL_EXPORT_FORM values are
        /// temporary and are never stored in preProcType.
        /// </summary>
        private enum PROC_TYPE
        {
            FORM_START = 0,
            EXCEL_IMPORT = 1,
            EXCEL_EXPORT = 2,
            EXCEL_EXPORT_FORM = 3,
            EXCEL_EXPORT_FORM_FINISH = 4,
            SAVE_FINISH = 5
        }

        private void SetGridViewColumn(PROC_TYPE proc)
        {
            // The template-export steps are left out so FINISH can return to the layout in place
            // before the template export.
            if (proc != PROC_TYPE.EXCEL_EXPORT_FORM && proc != PROC_TYPE.EXCEL_EXPORT_FORM_FINISH)
                preProcType = proc;

            switch (proc)
            {
                // Import and template export both hide the result columns by making them invisible
                // with zero width.
                case PROC_TYPE.EXCEL_IMPORT:
                case PROC_TYPE.EXCEL_EXPORT_FORM:
                    gridView.Columns["proc_result_code"].Visible = false;
                    gridView.Columns["proc_result_code"].Width = 0;
                    gridView.Columns["proc_result_err"].Visible = false;
                    gridView.Columns["proc_result_err"].Width = 0;
                    break;
                // Shows both result columns and moves them to the last two positions; with 7
                // columns they take VisibleIndex 5 and 6.
                case PROC_TYPE.SAVE_FINISH:
                    gridView.Columns["proc_result_code"].Visible = true;
                    gridView.Columns["proc_result_code"].Width = 80;
                    gridView.Columns["proc_result_err"].Visible = true;
                    gridView.Columns["proc_result_err"].Width = 420;
                    gridView.Columns["proc_result_code"].VisibleIndex = gridView.Columns.Count - 2;
                    gridView.Columns["proc_result_err"].VisibleIndex = gridView.Columns.Count - 1;
                    break;
                case PROC_TYPE.EXCEL_EXPORT_FORM_FINISH:
                    {
                        // Nothing is reapplied when no import or run has happened yet. Otherwise
                        // the stored step is replayed. The recursion stops after one call because
                        // preProcType never holds a template-export value.
                        if (preProcType == PROC_TYPE.FORM_START)
                            break;

                        SetGridViewColumn(preProcType);
                        break;
                    }
                default:
                    break;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Result 1 shows as success and 0 as failure; any other value, including -1, shows
                // blank.
                if (e.Column.FieldName == "proc_result_code")
                {
                    if (e.Value != null)
                    {
                        var result = Convert.ToInt32(e.Value);
                        if (result == 1)
                            e.DisplayText = "성공";
                        else if (result == 0)
                            e.DisplayText = "실패";
                        else
                            e.DisplayText = "";
                    }
                }
                else if (e.Column.FieldName == "proc_result_err")
                {
                    // failDict is looked up by ListSourceRowIndex + 1, so data-source row 0
                    // matches key 1; the index follows the DataTable order, not the sorted display
                    // order.
                    int rowNumber = e.ListSourceRowIndex + 1;
                    if (failDict != null && failDict.ContainsKey(rowNumber))
                        e.DisplayText = failDict[rowNumber];
                    else
                        e.DisplayText = "";
                }
            }
            catch (Exception ex)
            {
                // Conversion errors, such as a non-numeric result code, are logged and the default
                // display text is kept.
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
