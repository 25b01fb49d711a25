/*
 * Loads order rows from a chosen Excel workbook into the grid, marks missing required values, and
 * hands the same DataTable to MgrOrderUpload to save every row with state code 0 or 2. The manager
 * reports back through three events: a progress count, a per-row result code and a final
 * ResultCount; the first two handlers marshal onto the UI thread with Invoke, and the completion
 * handler leaves that to threadStop. The proc_result_code column ties the parts together: it is -1
 * after import or after an edit, and the codes written back by the manager pick the cell colours.
 * Rows whose code is 0 are the ones the failure-list export keeps. successCount, failCount and
 * failDict hold the last save's outcome; Mgr_Notify writes them, and threadStop and the grid's
 * display text read them. The expected order is import, save, then an optional failure export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using Callalio.PcLibrary;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;

using static TelsaVan.CompanyUserPc.Object.ObjOrder;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgOrderExcelUpload : FormDlgBase
    {
        #region MEMBER_VALUE

        #region private

        /// <summary>
        /// 오더 데이터 업로드 처리 프로세스 분류 형 정의
        /// </summary>
        private enum PROC_TYPE
        {
            /// <summary>
            /// SetGridViewColumn maps these values to two layouts. EXCEL_IMPORT and EXCEL_EXPORT
            /// hide the failure-reason column. EXCEL_EXPORT_FINISH and SAVE_FINISH show it at width
            /// 360.
            /// </summary>
            EXCEL_IMPORT = 0,
            EXCEL_EXPORT = 1,
            EXCEL_EXPORT_FINISH = 2,
            SAVE_FINISH = 3
        }

        /// <summary>
        /// 오더 데이터 업로드 핸들러 및 매니저 정의
        /// </summary>
        private MgrOrderUpload mgr = new MgrOrderUpload();

        /// <summary>
        /// 필수 컬럼 배열 정의
        /// </summary>
        private string[] essentialField1 = { "biz_num", "customer_name", "arv_person_tel_num" };

        /// <summary>
        /// The location trio. The cell colouring marks it missing only when the address is empty
        /// and both coordinates are 0. orderSave passes both arrays to the manager.
        /// </summary>
        private string[] essentialField2 = { "arv_locate_address", "arv_locate_crypt_x", "arv_locate_crypt_y" };

        /// <summary>
        /// 오더 데이터 업로드 성공 횟수 저장 데이터
        /// </summary>
        private int successCount = 0;
        /// <summary>
        /// Both counts are overwritten only by Mgr_Notify and shown by threadStop. A failCount
        /// above 0 is what reveals the failure-list export button.
        /// </summary>
        private int failCount = 0;

        /// <summary>
        /// 오더 데이터 업로드 실패 리스트 저장 데이터
        /// </summary>
        private Dictionary<int, string> failDict;

        /// <summary>
        /// 진행상태 갱신
        /// </summary>
        private delegate void delegatePanelRefresh(int progressCount);

        private delegate void delegateRowDataRefresh(DataRow row, int result);

        /// <summary>
        /// Lets threadStop queue itself onto the UI thread when the completion event arrives from
        /// another thread.
        /// </summary>
        private delegate void delegateThreadStop();

        #endregion

        #endregion

        #region INIT_DATA

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="_parent">부모 폼</param>
        public FormDlgOrderExcelUpload(Form _parent)
        {
            // Must run first, because InitControl and the event handlers below touch the designer
            // controls.
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, true);


            KnUtil.setDlgLocationParentCenter(_parent, this);

            //이벤트 연동
            mgr.Notify += new MgrOrderUpload.MyNotifyHandler(Mgr_Notify);
            // These events can fire off the UI thread, so the progress and row handlers each check
            // InvokeRequired before touching controls.
            mgr.NotifyProgress += new MgrOrderUpload.MyNotifyProgressHandler(Mgr_NotifyProgress);
            mgr.NotifyRowDataRefresh += new MgrOrderUpload.MyNotifyRowDataRefresh(Mgr_NotifyRowDataRefresh);

            //컨트롤 초기화
            InitControl();
        }

        /// <summary>
        /// 오더 데이터 업로드 완료 핸들러
        /// - 등록 결과
        /// </summary>
        /// <param name="resultCount">오더 데이터 업로드 결과</param>
        private void Mgr_Notify(ResultCount resultCount)
        {
            // A null result skips the messages and leaves the previous counts in place. threadStop
            // still runs, so the buttons are unlocked either way.
            if (resultCount != null)
            {
                if (0 < resultCount.successCount)
                {
                    // Example: success 8 and failure 2 gives the saved count of 8 plus a second
                    // line reporting 2 failures. With failure 0 a single space is appended
                    // instead.
                    KnDevexpressFunc.showMessage(resultCount.successCount.ToString() + " 건의 정보를 저장하였습니다. \n" + (0 < resultCount.failureCount ? resultCount.failureCount.ToString() + " 건 정보 저장 실패" : " "), "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (0 < resultCount.failureCount)
                {
                    // Reached only when nothing succeeded but at least one row failed. When both
                    // counts are 0, no message is shown.
                    KnDevexpressFunc.showMessage("저장을 실패하였습니다. " + "\n저장 실패" + resultCount.failureCount.ToString() + " 건", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Stored after the message box returns; threadStop reads these values for its
                // labels and for the export button.
                successCount = resultCount.successCount;
                failCount = resultCount.failureCount;
                // Replaces any earlier failure reasons. GridView_CustomColumnDisplayText looks
                // reasons up here by one-based table row number.
                failDict = resultCount.failDict;
            }
            // Called on every completion, including a null result; this is the only shown path
            // that restores the buttons and hides the progress panel.
            threadStop();
        }

        /// <summary>
        /// 오더 데이터 업로드 진행 상태 갱신 핸들러
        /// </summary>
        /// <param name="progressCount">업로드 진행상 상태 값. 전체 레코드수 대비 % 계산용이 아님</param>
        private void Mgr_NotifyProgress(int progressCount)
        {
            if (InvokeRequired)
            {
                delegatePanelRefresh d = new delegatePanelRefresh(Mgr_NotifyProgress);
                // Invoke blocks the calling thread until the label is updated on the UI thread, so
                // progress updates arrive in order.
                Invoke(d, new object[] { progressCount });
            }
            else
            {
                // Shows, for example, "37   /   120". The denominator is the row count of the
                // table currently bound to the grid.
                base_ctr_label_load_memo.Text = progressCount.ToString() + "   /   " + ((DataTable)gridControl.DataSource).Rows.Count.ToString();
            }
        }

        /// <summary>
        /// 오더 데이터 업로드 결과 표시 핸들러
        /// </summary>
        /// <param name="row">결과 표시가 갱신 돼야할 레코드</param>
        /// <param name="result">레코드 갱신 시 표시할 업로드 처리 결과</param>
        private void Mgr_NotifyRowDataRefresh(DataRow row, int result)
        {
            if (gridControl.InvokeRequired)
            {
                // The row belongs to the bound DataTable, so the write is forwarded to the grid's
                // thread instead of being made from the worker.
                gridControl.Invoke(new Action<DataRow, int>(Mgr_NotifyRowDataRefresh), new object[] { row, result });
            }
            else
            {
                // The new code changes how GridView_RowCellStyle colours the row: 0 draws yellow,
                // 1 draws green.
                KnUtil.setDataRowData(row, "proc_result_code", result);
            }
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitControl()
        {
            //그리드뷰 초기화
            if (gridView != null)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsView.ShowIndicator = true;
                // Width 50 leaves room for the countdown row numbers drawn by
                // GridView_CustomDrawRowIndicator.
                gridView.IndicatorWidth = 50;
                gridView.RowCellStyle += new RowCellStyleEventHandler(GridView_RowCellStyle);
                gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GridView_CellValueChanged);
                gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridView_CustomDrawRowIndicator);
                gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GridView_CustomColumnDisplayText);

                // The grid is rebuilt with fixed field names. They must match the columns
                // ObjExcel.GetDataList returns and the names in essentialField1 and
                // essentialField2. ImportExcel uses each caption as the expected Excel header.
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점(발주사)명", "company_name", 120, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점명", "shop_name", 120, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "가맹점 사업자번호", "biz_num", 120, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "예약시간", "date_1", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "동명", "locate_level_2_name", 80, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 주소", "arv_locate_address", 300, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지 상세주소", "arv_locate_memo", 200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "방문지명", "customer_name", 200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "위도", "arv_locate_crypt_y", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "경도", "arv_locate_crypt_x", 100, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "고객 전화번호", "arv_person_tel_num", 130, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "고객 요청사항", "shop_request_memo", 300, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "주문ID", "extern_data_string", 200, true, HorzAlignment.Near, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "결제타입", "customer_pay_type_name", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "결제금액", "customer_cost", 80, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "픽업 요청시간", "shop_request_time", 100, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "주문번호(연동사)", "extern_code", 140, true, HorzAlignment.Near, false, false);
                // These two columns are added with width 0. SetGridViewColumn later shows or hides
                // the failure-reason column depending on the stage.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "처리결과", "proc_result_code", 0, false, HorzAlignment.Far, false, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "실패 사유", "proc_result_err", 0, false, HorzAlignment.Center, false, false);
            }

            // Cleared until the first draw or save fills them; the designer text is only a
            // placeholder.
            lblValidationCount.Text = "";
            lblSuccessCount.Text = "";
            lblFailCount.Text = "";

            //버튼 색상
            btnOrderState0Save.Appearance.BackColor = getStateColor(0, true);
            // Each save button gets the colour of the state code it saves with, 0 or 2.
            btnOrderState2Save.Appearance.BackColor = getStateColor(2, true);
            btnSaveStop.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);

            // Stays hidden until a save finishes with at least one failure.
            btnFailListExportExcel.Visible = false;
        }

        /// <summary>
        /// 그리드뷰 셀 색상 표시 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so only the validation label below is
                // updated for them.
                if (0 <= e.RowHandle)
                {
                    // The result code is read once per drawn cell. After import it is -1, which
                    // matches neither 0 nor 1, so those cells keep the default colour.
                    int result = KnUtil.getDataRowInt32(gridView.GetDataRow(e.RowHandle), "proc_result_code");
                    if (essentialField1.Contains<string>(e.Column.FieldName))
                    {
                        // Looks up the value of the column being drawn. An empty value turns the
                        // cell OrangeRed, ahead of any result colour.
                        if (KnUtil.getDataRowString(gridView.GetDataRow(e.RowHandle), essentialField1.First(f => f == e.Column.FieldName)).Equals(""))
                        {
                            e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                        }
                        else if (result == 0)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (result == 1)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                        }
                    }

                    // For the location trio, a cell turns red only when the whole location is
                    // missing. Example: an empty address with x 127.0 and y 0 is not red.
                    if (essentialField2.Contains<string>(e.Column.FieldName))
                    {
                        string strValue = KnUtil.getDataRowString(gridView.GetDataRow(e.RowHandle), "arv_locate_address");
                        double dbValue_x = KnUtil.getDataRowDouble(gridView.GetDataRow(e.RowHandle), "arv_locate_crypt_x");
                        double dbValue_y = KnUtil.getDataRowDouble(gridView.GetDataRow(e.RowHandle), "arv_locate_crypt_y");

                        if (strValue.Equals("") && dbValue_x == 0 && dbValue_y == 0)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                        }
                        else if (result == 0)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (result == 1)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                        }
                    }
                    else
                    {
                        if (result == 0)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (result == 1)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                        }
                    }
                }
                //유효성 체크
                lblValidationCount.Text = "미입력 항목 : " + ((DataTable)gridControl.DataSource).Select().Count(c =>
                                                                                                                    KnUtil.getDataRowString(c, "biz_num").Equals("") ||
                                                                                                                    KnUtil.getDataRowString(c, "customer_name").Equals("") ||
                                                                                                                    KnUtil.getDataRowString(c, "arv_person_tel_num").Equals("") ||
                                                                                                                    (KnUtil.getDataRowString(c, "arv_locate_address").Equals("") &&
                                                                                                                        (KnUtil.getDataRowDouble(c, "arv_locate_crypt_x").Equals(0) ||
                                                                                                                        KnUtil.getDataRowDouble(c, "arv_locate_crypt_y").Equals(0)))
                                                                                                                    ).ToString() + "건";


            }
            catch
            {
            }
        }

        /// <summary>
        ///  GridView 컬럼 표시 텍스트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Skips non-data rows and any view that is not a plain GridView.
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "customer_cost":
                        {
                            if (e.Value == null) { return; }
                            // Null values keep their default text. Other values are parsed as an
                            // integer and then formatted as money.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            break;
                        }
                    case "proc_result_err":
                        {
                            // ListSourceRowIndex is the index in the DataTable, so sorting or
                            // filtering the view does not change the lookup. Table row 0 maps to
                            // key 1.
                            int rowhandle = e.ListSourceRowIndex + 1;
                            if (failDict != null && failDict.ContainsKey(rowhandle))
                            {
                                e.DisplayText = failDict[rowhandle];
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Formatting errors go to the log only, so the cell simply shows its default text.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// GridView 셀값 변경 컨트롤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            try
            {
                // Any user edit other than to the result code resets that row to -1, dropping its
                // yellow or green colour. The field check also keeps this handler's own write from
                // resetting again.
                if (e.Column.FieldName != "proc_result_code")
                {
                    KnUtil.setDataRowData(gridView.GetDataRow(e.RowHandle), "proc_result_code", -1);
                }
                // Resizes the columns to fit the edited content.
                gridView.BestFitColumns();
            }
            catch
            { }

        }

        #endregion

        #region BUTTON_CLICK

        /// <summary>
        /// 액셀 불러오기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcelImport_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

        /// <summary>
        /// 엑셀 가져오기
        /// </summary>
        private void ImportExcel()
        {
            openFileDialog.Title = "엑셀 선택";
            openFileDialog.DefaultExt = "xlsx";
            openFileDialog.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx";

            if (DialogResult.OK == openFileDialog.ShowDialog())
            {

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Hides the failure-reason column before the column list is built, so that
                    // column is passed with IsEssential false.
                    SetGridViewColumn(PROC_TYPE.EXCEL_IMPORT);

                    // Clears the previous save's reasons so they do not appear against the newly
                    // loaded rows.
                    failDict = null;

                    // Each grid column becomes an expected Excel column. The caption is the header
                    // to match, and the column's visibility marks it as essential.
                    List<ColumnInfo> pColumns = gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(s =>
                    new ColumnInfo
                    {
                        FieldName = s.FieldName ?? s.Name,
                        ExcelCaption = s.Caption,
                        IsEssential = s.Visible
                    }).ToList();

                    DataTable dt = ObjExcel.GetDataList(openFileDialog.FileName, pColumns, 1);

                    // A null table is treated as a file that does not match the template.
                    if (dt == null)
                    {
                        lblExcelPath.Text = "";
                        KnDevexpressFunc.showMessage("양식이 맞지 않습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Adds the result column if the file lacked it, and marks every row -1,
                        // meaning not yet saved.
                        if (false == dt.Columns.Contains("proc_result_code")) dt.Columns.Add("proc_result_code");
                        foreach (DataRow r in dt.Rows)
                        {
                            r["proc_result_code"] = -1;
                        }
                        gridControl.DataSource = dt;
                        gridView.BestFitColumns();

                        // Makes every column writable and nullable, so grid edits and result-code
                        // writes are not refused by column constraints.
                        foreach (DataColumn c in dt.Columns)
                        {
                            c.ReadOnly = false;
                            c.AllowDBNull = true;
                        }

                        lblExcelPath.Text = openFileDialog.FileName;
                        // Hides the export button because the last save's failures no longer apply
                        // to this data.
                        btnFailListExportExcel.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    lblExcelPath.Text = "";
                    KnDevexpressFunc.showMessage(ex.Message, "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

                // Uses whatever the grid now holds. After a failed load, the previous table's rows
                // still count here.
                if (0 < gridView.RowCount)
                {
                    btnOrderState0Save.Enabled = true;
                    btnOrderState2Save.Enabled = true;
                }
                else
                {
                    btnOrderState0Save.Enabled = false;
                    btnOrderState2Save.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 등록 미등록 행 구분값 표시 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Numbers count down. With 120 rows, the top row shows 120 and the last row shows
                // 1.
                e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
            }
        }

        /// <summary>
        /// 오더(보류) 등록 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderState0Save_Click(object sender, EventArgs e)
        {
            // Without the order-add authority the click does nothing, and no message is shown.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                return;
            }
            else
            {
                // Saves every row with state code 0.
                orderSave(0);
            }
        }


        /// <summary>
        /// 오더(접수) 등록 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderState2Save_Click(object sender, EventArgs e)
        {
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                return;
            }
            else
            {
                // Saves every row with state code 2.
                orderSave(2);
            }
        }

        /// <summary>
        /// 오더 등록
        /// </summary>
        /// <param name="_stateCd"></param>
        private void orderSave(int _stateCd)
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            // Guards against saving when nothing is loaded or the loaded table has no rows.
            if (dt == null || dt.Rows.Count == 0)
            {
                KnDevexpressFunc.showMessage("저장할 정보가 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The manager gets the same DataTable object the grid shows, so the results it writes
            // back through NotifyRowDataRefresh land in the visible rows.
            mgr.dt = dt;
            mgr.stateCd = _stateCd;
            mgr.essentialField1 = essentialField1;
            mgr.essentialField2 = essentialField2;
            // The manager is started first; the UI is locked only after start returns.
            mgr.start();

            threadStart();
        }

        /// <summary>
        /// 오더 등록 시 스레드 시작
        /// </summary>
        private void threadStart()
        {
            // Only the stop button stays usable while saving. threadStop reverses each of these
            // settings.
            btnExcelImport.Enabled = false;
            btnOrderState0Save.Enabled = false;
            btnOrderState2Save.Enabled = false;
            btnSaveStop.Enabled = true;
            // Shows the progress panel starting at "0   /   total".
            showPanelControl();
        }

        /// <summary>
        /// 오더 등록 시 스레드 종료
        /// </summary>
        private void threadStop()
        {
            // Mgr_Notify may run off the UI thread, so this method queues itself there before
            // changing any control.
            if (InvokeRequired)
            {
                delegateThreadStop d = new delegateThreadStop(threadStop);
                Invoke(d);
            }
            else
            {
                btnExcelImport.Enabled = true;
                btnOrderState0Save.Enabled = true;
                btnOrderState2Save.Enabled = true;
                btnSaveStop.Enabled = false;
                panelControl.Hide();
                lblSuccessCount.Text = string.Format(@"성공 : {0}건", successCount);
                lblFailCount.Text = string.Format(@"실패 : {0}건", failCount);

                // The export button appears only when the last save reported failures.
                if (0 < failCount)
                {
                    btnFailListExportExcel.Visible = true;
                }
                else
                {
                    btnFailListExportExcel.Visible = false;
                }

                // failDict is null when no result has arrived since the last import, and then the
                // failure-reason column stays hidden.
                if (failDict != null)
                {
                    SetGridViewColumn(PROC_TYPE.SAVE_FINISH);
                }
            }
        }

        /// <summary>
        /// 오더 등록 중지 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveStop_Click(object sender, EventArgs e)
        {
            // Only asks the manager to stop. The UI is restored when the manager raises Notify,
            // which calls threadStop.
            mgr.isRunningStop();
        }

        #endregion

        #region EXCEL

        /// <summary>
        /// 액셀 양식 다운로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcelFormDownload_Click(object sender, EventArgs e)
        {
            ExportToExcelForm();
        }

        /// <summary>
        /// 엑셀 양식 출력
        /// </summary>
        private void ExportToExcelForm()
        {
            // Detaches the data so the export writes only the column headers, producing an empty
            // template. The table is reattached below, including after a cancel or error.
            DataTable dt = (DataTable)gridControl.DataSource;
            gridControl.DataSource = null;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFileName = saveFileDialog.FileName;
                if (strFileName != "")
                {
                    try
                    {
                        // Hides the failure-reason column so it is left out of the template.
                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT);

                        //양식 출력 옵션
                        gridView.OptionsPrint.AutoWidth = false;
                        DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxExportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // DataAware export writes the cells as data, not as a rendered image of
                        // the grid.
                        xlsxExportOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                        xlsxExportOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;

                        gridView.ExportToXlsx(saveFileDialog.FileName, xlsxExportOptions);
                        // Opens the saved file with the application associated with .xlsx.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);

                        // Makes the failure-reason column visible again, even if no save has
                        // happened yet.
                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FINISH);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "양식 생성 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }


            //엑셀 양식 출력 후
            if (dt != null)
            {
                // Rebinds the saved table and resets the column flags, the same way ImportExcel
                // does after loading.
                gridControl.DataSource = dt;
                foreach (DataColumn c in dt.Columns)
                {
                    c.ReadOnly = false;
                    c.AllowDBNull = true;
                }
            }
        }

        #endregion

        #region COMMON

        /// <summary>
        /// 폼 종료 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDlgOrderExcelUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks any running save to stop when the dialog closes; the close itself is not
            // cancelled.
            mgr.isRunningStop();
        }

        /// <summary>
        /// 오더 대량등록 진행상태 UI 노출
        /// </summary>
        public void showPanelControl()
        {
            // orderSave has already checked that a table with rows is bound, so this read has
            // data.
            base_ctr_label_load_memo.Text = "0   /   " + ((DataTable)gridControl.DataSource).Rows.Count.ToString();
            // Integer arithmetic: with a panel height of 153, half is 76. The top is therefore
            // Height/2 minus 152, which places the panel a half-height above the vertical centre.
            panelControl.Top = this.Height / 2 - panelControl.Height / 2 - panelControl.Height / 2;
            panelControl.Left = this.Width / 2 - panelControl.Width / 2;
            panelControl.BringToFront();
            panelControl.Show();
        }

        /// <summary>
        /// 오더 미등록 리스트 엑셀 다운로드 버튼 클릭 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFailListExportExcel_Click(object sender, EventArgs e)
        {
            FailListExportToExcel();
        }

        /// <summary>
        /// 미등록 리스트 엑셀 출력
        /// </summary>
        private void FailListExportToExcel()
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFileName = saveFileDialog.FileName;
                if (strFileName != "")
                {
                    try
                    {

                        gridView.OptionsPrint.AutoWidth = false;

                        // Keeps only rows with result code 0. Detaching RowCellStyle stops the
                        // WYSIWYG export from carrying the highlight colours.
                        gridView.ActiveFilterString = "[proc_result_code] = 0";
                        gridView.RowCellStyle -= new RowCellStyleEventHandler(GridView_RowCellStyle);
                        DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxExportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        xlsxExportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        xlsxExportOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                        xlsxExportOptions.RawDataMode = true;

                        gridControl.ExportToXlsx(saveFileDialog.FileName, xlsxExportOptions);
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                        // Removes the filter and reattaches the colouring once the file is
                        // written.
                        gridView.ActiveFilterString = string.Empty;
                        gridView.RowCellStyle += new RowCellStyleEventHandler(GridView_RowCellStyle);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 오더 데이터 엑셀 파일 가져오기 진행상 그리드뷰 컬럼 구성
        /// </summary>
        /// <param name="proc">등록, 실패형 유형</param>
        private void SetGridViewColumn(PROC_TYPE proc)
        {
            switch (proc)
            {

                case PROC_TYPE.EXCEL_IMPORT:
                case PROC_TYPE.EXCEL_EXPORT:

                    //가져오기 전 실패 컬럼 숨김처리
                    gridView.Columns["proc_result_err"].Visible = false;
                    // Width 0 is set along with Visible false.
                    gridView.Columns["proc_result_err"].Width = 0;
                    break;
                case PROC_TYPE.EXCEL_EXPORT_FINISH:
                case PROC_TYPE.SAVE_FINISH:

                    //양식 출력 후, 등록 완료 후 실패 컬럼 노출
                    gridView.Columns["proc_result_err"].Visible = true;
                    // Restores a readable width for the reasons that
                    // GridView_CustomColumnDisplayText fills in from failDict.
                    gridView.Columns["proc_result_err"].Width = 360;
                    break;
                default:
                    break;
            }
        }
        #endregion

    }
}
