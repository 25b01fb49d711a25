using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Manager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public class FormDlgShopVanExcelRequest : FormDlgBase
    {
        /// <summary>
        /// 대리점 ID (대리점 선택이 최상위 조건)
        /// </summary>
        private int? selectCompanyId = null;

        private MgrShopVanRequest mgr = new MgrShopVanRequest();
        private string[] essentialField = { "shop_biz_num", "van_company_id", "login_id" };
        private PROC_TYPE preProcType = PROC_TYPE.FORM_START;

        /// <summary>
        /// 성공(true) & 실패(false) 카운트
        /// </summary>
        private int successCount = 0, failCount = 0;

        /// <summary>
        /// 실패 사유. key=row_num(grid에서 실지 보이는 번호), value=실패사유
        /// </summary>
        private Dictionary<int, string> failDict = null;

        /// <summary>
        /// 선택된 대리점 정보
        /// </summary>
        private TelsaVan.CompanyUserPc.Object.ObjCompany objSelectedCompany = new TelsaVan.CompanyUserPc.Object.ObjCompany();

        /// <summary>
        /// VAN 사 딕셔너리
        /// </summary>
        private Dictionary<int, string> vanDict = new Dictionary<int, string>();

        #region : [ ENUM ] :

        private enum PROC_TYPE
        {
            FORM_START = 0,
            EXCEL_IMPORT,
            EXCEL_EXPORT,
            EXCEL_EXPORT_FORM,
            EXCEL_EXPORT_FORM_FINISH,
            SAVE_FINISH,
        }

        #endregion

        #region : [ Delegate ] :

        private delegate void delegatePanelRefresh(int progressCount);

        private delegate void delegateRowDataRefresh(DataRow row, int result);

        private delegate void delegateThreadStop();

        #endregion

        public FormDlgShopVanExcelRequest(Form parent)
        {
            this.InitializeComponent();
            this.setBaseFormData(parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, true);
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(parent, this);

            this.mgr.Notify += new MgrShopVanRequest.MyNotifyHandler(this.Mgr_Notify);
            this.mgr.NotifyProgress += new MgrShopVanRequest.MyNotifyProgressHandler(Mgr_NotifyProgress);
            this.mgr.NotifyRowDataRefresh += new MgrShopVanRequest.MyNotifyRowDataRefresh(Mgr_NotifyRowDataRefresh);

            //Form 실행
            preProcType = PROC_TYPE.FORM_START;

            //초기 셋팅
            this.InitControl();

            //VAN 데이터 초기화
            this.InitVanData();
        }

        /// <summary>
        /// mgr_Notify : 실행 결과
        /// </summary>
        /// <param name="resultCount">결과 처리 시 Noti 된 값</param>
        private void Mgr_Notify(ShopVanResultCount resultCount)
        {
            if (resultCount != null)
            {
                this.successCount = resultCount.successCount;
                this.failCount = resultCount.failCount;
                this.failDict = resultCount.failDict;

                if (0 >= resultCount.failCount)
                {
                    KnDevexpressFunc.showMessage(string.Format("성공: {0}건 \n", successCount) +
                                                 string.Format("실패: {0}건 \n", failCount) +
                                                 "※ 일괄 요청이 종료되었습니다. 실제 적용 내용을 확인하시기 바랍니다.",
                                                 "결과", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    KnDevexpressFunc.showMessage(string.Format("성공: {0}건 \n", successCount) +
                                                 string.Format("실패: {0}건 \n", failCount) +
                                                 "※ 일괄 요청이 종료되었습니다. 실제 적용 내용을 확인하시기 바랍니다.",
                                                 "결과", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            this.ThreadStop();
        }

        /// <summary>
        /// mgr_NotifyProgress : 진행 상황 ( SHOW PANEL )
        /// </summary>
        /// <param name="progressCount">진행 Count</param>
        private void Mgr_NotifyProgress(int progressCount)
        {
            if (this.InvokeRequired)
            {
                delegatePanelRefresh refresh = Mgr_NotifyProgress;
                Invoke(refresh, new object[] { progressCount });
                return;
            }
            this.base_ctr_label_load_memo.Text = progressCount.ToString() + "   /   " + ((DataTable)gridControl.DataSource).Rows.Count.ToString();
        }

        /// <summary>
        /// 그리드 Row 데이터 처리 상태 갱신
        /// </summary>
        /// <param name="row"></param>
        /// <param name="result"></param>
        private void Mgr_NotifyRowDataRefresh(DataRow row, int result)
        {
            if (gridControl.InvokeRequired)
            {
                gridControl.Invoke(new Action<DataRow, int>(Mgr_NotifyRowDataRefresh), new object[] { row, result });
                return;
            }

            KnUtil.setDataRowData(row, "proc_result_code", result);
        }

        #region : [ Init Control ] :

        private void InitControl()
        {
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

                this.gridView.RowCellStyle += new RowCellStyleEventHandler(this.gridView_RowCellStyle);
                this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
                this.gridView.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;

                KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "*가맹점 사업자번호", "shop_biz_num", 180, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "*요청 VAN", "van_company_id", 100, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "*터미널 ID", "login_id", 120, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "인증값", "login_pw", 120, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "사업자번호", "biz_num", 180, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "대표자명", "biz_ceo_name", 120, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "등록메모", "memo", 420, true, HorzAlignment.Center, true, false);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "처리결과", "proc_result_code", 0, false, HorzAlignment.Center, false, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "실패 사유", "proc_result_err", 0, false, HorzAlignment.Center, false, false);
            }

            if (this.gridViewVan != null)
            {
                this.gridViewVan.OptionsBehavior.Editable = false;
                this.gridViewVan.OptionsSelection.EnableAppearanceFocusedRow = false;
                this.gridViewVan.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gridViewVan.OptionsSelection.MultiSelect = false;
                this.gridViewVan.OptionsSelection.UseIndicatorForSelection = false;
                this.gridViewVan.OptionsView.ShowIndicator = false;
                this.gridViewVan.OptionsView.ShowColumnHeaders = true;
                this.gridViewVan.OptionsCustomization.AllowSort = false;

                KnDevexpressFunc.gridviewColumnAdd(this.gridViewVan, "번호", "van_num", 40, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridViewVan, "VAN 이름", "van_name", 120, true, HorzAlignment.Center, true, false);
            }

            //LABEL
            this.lblValidationCount.Text = "";

            // 버튼
            this.btnResultListExportExcel.Appearance.BackColor = TelsaVan.CompanyUserPc.Object.ObjOrder.getStateColor(0, true);
            this.btnVanSave.Appearance.BackColor = TelsaVan.CompanyUserPc.Object.ObjOrder.getStateColor(2, true);
            this.btnSaveStop.Appearance.BackColor = Color.FromArgb(255, 192, 192);

            this.btnResultListExportExcel.Visible = false;
        }

        /// <summary>
        /// 일괄 등록에 필요한 VAN 데이터 초기화
        /// </summary>
        private void InitVanData()
        {
            DataTable vanTable = new DataTable();
            vanTable.Columns.Add("van_num", typeof(int));
            vanTable.Columns.Add("van_name", typeof(string));

            var spCardVanCompanyList = new TelsaVan.CompanyUserPc.Object.ObjShopPaymentVanCompanyList();
            if (spCardVanCompanyList != null)
            {
                spCardVanCompanyList.loadListFromDB();

                foreach (var keyValue in spCardVanCompanyList.getDictionary())
                {
                    if (0 < keyValue.Key)
                    {
                        vanTable.Rows.Add(
                            keyValue.Key, keyValue.Value.m_van_company_name
                        );

                        this.vanDict.Add(keyValue.Key, keyValue.Value.m_van_company_name);
                    }
                }
            }

            this.gridControlView.DataSource = vanTable;
        }
        #endregion

        #region : [ GridView ] :

        /// <summary>
        /// 그리드 뷰 특정 셀 or row 커스텀 처리
        /// https://documentation.devexpress.com/WindowsForms/DevExpress.XtraGrid.Views.Base.ColumnView.RowCellStyle.event
        /// WinForm 커스텀 처리는 다음 링크를 참고
        /// https://www.devexpress.com/Support/Center/Question/Details/A2047/how-to-format-cell-conditionally-save-formatting-in-xml
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (0 <= e.RowHandle)
                {
                    var state = KnUtil.getDataRowInt32(this.gridView.GetDataRow(e.RowHandle), "proc_result_code");

                    if (this.essentialField.Contains(e.Column.FieldName))
                    {
                        string colmEssential = KnUtil.getDataRowString(this.gridView.GetDataRow(e.RowHandle), this.essentialField.First(f => f == e.Column.FieldName));

                        if ("" == colmEssential)
                        {
                            e.Appearance.BackColor = Color.OrangeRed;
                        }
                        else if (0 == state)
                        {
                            e.Appearance.BackColor = Color.Yellow;
                        }
                        else if (1 == state)
                        {
                            e.Appearance.BackColor = Color.LawnGreen;
                        }
                    }
                }

                //미입력건수 체크 라벨 갱신
                this.lblValidationCount.Text = "미입력 항목 : " +
                    ((DataTable)this.gridControl.DataSource).Select().Count(
                    c => "" == KnUtil.getDataRowString(c, "shop_biz_num") ||
                        "" == KnUtil.getDataRowString(c, "van_company_id") ||
                        "" == KnUtil.getDataRowString(c, "login_id")) + "건";
            }
            catch
            {
            }
        }

        /// <summary>
        /// 그리드 뷰 셀 값 변경 시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName != "proc_result_code")
                {
                    KnUtil.setDataRowData(this.gridView.GetDataRow(e.RowHandle), "proc_result_code", -1);
                }

                this.gridView.BestFitColumns();
            }
            catch
            {
            }
        }
        #endregion

        #region : [ Excel Import ] :

        private void BtnExcelImport_Click(object sender, EventArgs e)
        {
            this.ImportExcel();
        }

        /// <summary>
        /// 엑셀 파일 선택 및 데이터 불러오기
        /// </summary>
        private void ImportExcel()
        {
            this.openFileDialog.Title = "엑셀 선택";
            this.openFileDialog.DefaultExt = "xlsx";
            this.openFileDialog.Filter = "Excel files (*.xls;*.xlsx)|*.xls;*.xlsx";

            if (DialogResult.OK == this.openFileDialog.ShowDialog())
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    SetGridViewColumn(PROC_TYPE.EXCEL_IMPORT);

                    this.failDict = null;

                    List<TelsaVan.CompanyUserPc.Object.ColumnInfo> columnInfos = gridView.Columns.Cast<GridColumn>()
                        .Select(s => new TelsaVan.CompanyUserPc.Object.ColumnInfo
                        {
                            FieldName = s.FieldName ?? s.Name,
                            ExcelCaption = s.Caption,
                            IsEssential = s.Visible
                        }).ToList();

                    DataTable excelTable = TelsaVan.CompanyUserPc.Object.ObjExcel.GetDataList(openFileDialog.FileName, columnInfos, 1);
                    if (excelTable == null)
                    {
                        this.lblExcelPath.Text = "";
                        KnDevexpressFunc.showMessage("양식이 맞지 않습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (false == excelTable.Columns.Contains("proc_result_code")) excelTable.Columns.Add("proc_result_code");

                        foreach (DataRow dr in excelTable.Rows)
                        {
                            dr["proc_result_code"] = -1;
                        }

                        this.gridControl.DataSource = excelTable;

                        foreach (DataColumn column in excelTable.Columns)
                        {
                            column.ReadOnly = false;
                            column.AllowDBNull = true;
                        }

                        this.lblExcelPath.Text = openFileDialog.FileName;
                        this.btnResultListExportExcel.Visible = false;
                    }
                }
                catch (System.Exception ex)
                {
                    this.lblExcelPath.Text = "";
                    KnDevexpressFunc.showMessage(ex.Message, "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                if (0 < this.gridView.RowCount)
                {
                    this.btnVanSave.Enabled = true;
                }
                else
                {
                    this.btnVanSave.Enabled = false;
                }
            }
        }
        #endregion


        #region : [ Grid Row Indicator ] :

        void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                e.Info.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
            }
        }

        #endregion

        #region : [ Van Save ] :

        private void BtnVanSave_Click(object sender, EventArgs e)
        {
            this.VanSave();
        }

        /// <summary>
        /// 저장 버튼 Click 이벤트
        /// </summary>
        private void VanSave()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;

            if (dt == null || dt.Rows.Count == 0)
            {
                KnDevexpressFunc.showMessage("엑셀 정보가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (!this.selectCompanyId.HasValue ||
                0 >= this.selectCompanyId.Value)
            {
                KnDevexpressFunc.showMessage("대리점이 선택되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.mgr.dt = dt;
                this.mgr.essentialField = this.essentialField;
                this.mgr.companyId = this.selectCompanyId.Value;
                this.mgr.vanDict = this.vanDict;
                this.mgr.Start();

                this.ThreadStart();
            }
        }

        /// <summary>
        /// 쓰레드를 사용한 비차단화 진행 시작 - 컨트롤 비활성화
        /// </summary>
        private void ThreadStart()
        {
            this.btnExcelImport.Enabled = false;
            this.btnVanSave.Enabled = false;
            this.btnSaveStop.Enabled = true;
            this.btnExportExcelForm.Enabled = false;
            ShowPanelControl();
        }

        /// <summary>
        /// 쓰레드를 사용한 비차단화 중지 - 컨트롤 활성화
        /// </summary>
        private void ThreadStop()
        {
            if (this.InvokeRequired)
            {
                delegateThreadStop method = ThreadStop;
                Invoke(method);
                return;
            }

            this.btnExcelImport.Enabled = true;
            this.btnVanSave.Enabled = true;
            this.btnSaveStop.Enabled = false;
            this.btnExportExcelForm.Enabled = true;
            this.panelControl.Hide();
            this.btnResultListExportExcel.Visible = true;

            this.lblSuccessCount.Text = string.Format("성공 : {0}건", successCount);
            this.lblFailCount.Text = string.Format("실패 : {0}건", failCount);

            if (this.failDict != null)
                this.SetGridViewColumn(PROC_TYPE.SAVE_FINISH);
        }

        /// <summary>
        /// 버튼 ClickEvent : 작업 중지
        /// </summary>
        private void BtnSaveStop_Click(object sender, EventArgs e)
        {
            this.mgr.IsRunningStop();
        }

        /// <summary>
        /// 폼 닫기 이벤트 - 작업 중지
        /// </summary>
        private void FormDlgOrderExcelUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.mgr.IsRunningStop();
        }

        /// <summary>
        /// ProgressPanel을 화면 중앙으로 이동시킵니다
        /// </summary>
        public void ShowPanelControl()
        {
            this.base_ctr_label_load_memo.Text =
                0 + "   /   " + ((DataTable)this.gridControl.DataSource).Rows.Count.ToString();

            this.panelControl.Top = this.Height / 2 - this.panelControl.Height / 2 - (this.panelControl.Height / 2);
            this.panelControl.Left = this.Width / 2 - this.panelControl.Width / 2;

            panelControl.BringToFront();
            panelControl.Show();
        }
        #endregion

        #region : [ 대리점선택 ] :

        private void CtrTbxBaseCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.CtrTbxBaseCompanySelect.Enabled && !this.CtrTbxBaseCompanySelect.Properties.ReadOnly)
            {
                if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
                {
                    this.SearchCompany();
                }
            }
        }

        private void CtrTbxBaseCompanySelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.CtrTbxBaseCompanySelect.Enabled && !this.CtrTbxBaseCompanySelect.Properties.ReadOnly && e.Button.Enabled)
            {
                switch (e.Button.Kind)
                {
                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                        this.SearchCompany();
                        break;

                    case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                        this.SelectCompany(0);
                        break;
                }
            }
        }

        private void SearchCompany()
        {
            var dlgCompanySelect = new FormPopup.FormPopupCompanySelect(this, 1, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            //위치 조정
            dlgCompanySelect.Location = this.PointToScreen(this.CtrTbxBaseCompanySelect.Location);

            dlgCompanySelect.setFilterInfo(this.CtrTbxBaseCompanySelect.Text.Trim());

            if (DialogResult.OK == dlgCompanySelect.ShowDialog())
            {
                //하나만 선택 가능하므로...
                if (dlgCompanySelect.SelectedCompany != null && 0 < dlgCompanySelect.SelectedCompany.company_id)
                {
                    this.SelectCompany(dlgCompanySelect.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// 선택된 대리점 정보를 설정한다.
        /// </summary>
        /// <param name="companyId">선택시 : 대리점 아이디, 미선택시 : 0</param>
        private void SelectCompany(int companyId)
        {
            //초기화
            if (0 >= companyId)
            {
                this.objSelectedCompany.initObj();
                this.CtrTbxBaseCompanySelect.Text = "";
                this.selectCompanyId = 0;
            }
            else
            {
                //정보 불러오기
                this.objSelectedCompany.loadFromDB(companyId);
                this.CtrTbxBaseCompanySelect.Text = this.objSelectedCompany.company_name;
                this.selectCompanyId = companyId;
            }
        }

        #endregion


        #region : [ Export To Excel : Fail List] :

        private void BtnFailListExportExcel_Click(object sender, EventArgs e)
        {
            this.FailListExportToExcel();
        }

        /// <summary>
        /// 데이터 테이블 엑셀 저장
        /// </summary>
        private void FailListExportToExcel()
        {
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (DialogResult.OK == this.saveFileDialog.ShowDialog())
            {
                String strFileName = this.saveFileDialog.FileName;

                if (!"".Equals(strFileName))
                {
                    try
                    {
                        this.gridView.OptionsPrint.AutoWidth = false;

                        //Export 시에는 셀 스타일 핸들러 제거
                        this.gridView.RowCellStyle -= this.gridView_RowCellStyle;

                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text,
                            RawDataMode = true,
                            SheetName = "VAN 일괄 요청"
                        };

                        this.gridControl.ExportToXlsx(strFileName, exportOptions);

                        System.Diagnostics.Process.Start(strFileName);

                        //우선순위 조정을 위해 셀 스타일 헨들러 재설정
                        this.gridView.RowCellStyle += this.gridView_RowCellStyle;
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        #endregion

        #region : [ Export To Excel : Template ] :

        private void BtnExportExcelForm_Click(object sender, EventArgs e)
        {
            var backUpData = (DataTable)this.gridControl.DataSource;
            this.gridControl.DataSource = null;

            ExportExcelForm();

            this.gridControl.DataSource = backUpData;
        }

        /// <summary>
        /// 데이터 테이블 엑셀 저장
        /// </summary>
        private void ExportExcelForm()
        {
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (DialogResult.OK == this.saveFileDialog.ShowDialog())
            {
                String strFileName = this.saveFileDialog.FileName;

                if (!"".Equals(strFileName))
                {
                    try
                    {
                        this.SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FORM);

                        this.gridView.OptionsPrint.AutoWidth = false;

                        //Export 시에는 셀 스타일 핸들러 제거
                        this.gridView.RowCellStyle -= this.gridView_RowCellStyle;

                        DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text,
                            RawDataMode = true,
                            SheetName = "VAN 일괄 요청"
                        };

                        this.gridControl.ExportToXlsx(strFileName, exportOptions);

                        System.Diagnostics.Process.Start(strFileName);

                        //우선순위 조정을 위해 셀 스타일 헨들러 재설정
                        this.gridView.RowCellStyle += this.gridView_RowCellStyle;

                        this.SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FORM_FINISH);
                    }
                    catch (System.Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 그리드뷰 컬럼 세팅
        /// </summary>
        /// <param name="proc"></param>
        private void SetGridViewColumn(PROC_TYPE proc)
        {
            if (proc != PROC_TYPE.EXCEL_EXPORT_FORM && proc != PROC_TYPE.EXCEL_EXPORT_FORM_FINISH)
            {
                this.preProcType = proc;
            }

            switch (proc)
            {
                case PROC_TYPE.EXCEL_IMPORT:
                case PROC_TYPE.EXCEL_EXPORT_FORM:
                    this.gridView.Columns["proc_result_code"].Visible = false;
                    this.gridView.Columns["proc_result_code"].Width = 0;
                    this.gridView.Columns["proc_result_err"].Visible = false;
                    this.gridView.Columns["proc_result_err"].Width = 0;
                    break;

                case PROC_TYPE.SAVE_FINISH:
                    this.gridView.Columns["proc_result_code"].Visible = true;
                    this.gridView.Columns["proc_result_code"].Width = 80;
                    this.gridView.Columns["proc_result_err"].Visible = true;
                    this.gridView.Columns["proc_result_err"].Width = 420;

                    this.gridView.Columns["proc_result_code"].VisibleIndex = this.gridView.Columns.Count - 2;
                    this.gridView.Columns["proc_result_err"].VisibleIndex = this.gridView.Columns.Count - 1;
                    break;

                case PROC_TYPE.EXCEL_EXPORT_FORM_FINISH:
                    if (this.preProcType != PROC_TYPE.FORM_START)
                    {
                        SetGridViewColumn(this.preProcType);
                    }
                    break;
            }
        }

        /// <summary>
        /// 코드값으로 온 처리 결과 값 Dsiplay 반영
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "proc_result_code")
                {
                    if (e.Value != null)
                    {
                        int chk = Convert.ToInt32(e.Value);

                        if (1 == chk) { e.DisplayText = "성공"; }
                        else if (0 == chk) { e.DisplayText = "실패"; }
                        else { e.DisplayText = ""; }
                    }
                }
                else if (e.Column.FieldName == "proc_result_err")
                {
                    int rowNum = e.ListSourceRowIndex + 1;
                    if (this.failDict != null && this.failDict.ContainsKey(rowNum)) { e.DisplayText = this.failDict[rowNum]; }
                    else { e.DisplayText = ""; }
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }

        #region : [ Designer ] :

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.btnExcelImport = new DevExpress.XtraEditors.SimpleButton();
            this.lblExcelPath = new DevExpress.XtraEditors.LabelControl();
            this.btnVanSave = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveStop = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.base_ctr_label_load_memo = new DevExpress.XtraEditors.LabelControl();
            this.base_ctr_label_load_title = new DevExpress.XtraEditors.LabelControl();
            this.progress_load_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnResultListExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.CtrTbxBaseCompanySelect = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportExcelForm = new DevExpress.XtraEditors.SimpleButton();
            this.lblFailCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSuccessCount = new DevExpress.XtraEditors.LabelControl();
            this.lblValidationCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControlView = new DevExpress.XtraGrid.GridControl();
            this.gridViewVan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanySelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVan)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExcelImport
            // 
            this.btnExcelImport.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelImport.Appearance.Options.UseFont = true;
            this.btnExcelImport.Location = new System.Drawing.Point(12, 12);
            this.btnExcelImport.Name = "btnExcelImport";
            this.btnExcelImport.Size = new System.Drawing.Size(89, 20);
            this.btnExcelImport.TabIndex = 4;
            this.btnExcelImport.Text = "엑셀 선택";
            this.btnExcelImport.Click += new System.EventHandler(this.BtnExcelImport_Click);
            // 
            // lblExcelPath
            // 
            this.lblExcelPath.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblExcelPath.Appearance.Options.UseBackColor = true;
            this.lblExcelPath.Appearance.Options.UseTextOptions = true;
            this.lblExcelPath.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblExcelPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExcelPath.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblExcelPath.Location = new System.Drawing.Point(107, 12);
            this.lblExcelPath.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblExcelPath.Name = "lblExcelPath";
            this.lblExcelPath.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblExcelPath.Size = new System.Drawing.Size(1535, 20);
            this.lblExcelPath.TabIndex = 68;
            // 
            // btnVanSave
            // 
            this.btnVanSave.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVanSave.Appearance.Options.UseBackColor = true;
            this.btnVanSave.Appearance.Options.UseFont = true;
            this.btnVanSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnVanSave.Location = new System.Drawing.Point(1443, 719);
            this.btnVanSave.Name = "btnVanSave";
            this.btnVanSave.Size = new System.Drawing.Size(89, 40);
            this.btnVanSave.TabIndex = 254;
            this.btnVanSave.Text = "저장";
            this.btnVanSave.Click += new System.EventHandler(this.BtnVanSave_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(24, 132);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1422, 581);
            this.gridControl.TabIndex = 263;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.DetailHeight = 379;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // btnSaveStop
            // 
            this.btnSaveStop.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveStop.Appearance.Options.UseBackColor = true;
            this.btnSaveStop.Appearance.Options.UseFont = true;
            this.btnSaveStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSaveStop.Enabled = false;
            this.btnSaveStop.Location = new System.Drawing.Point(1553, 719);
            this.btnSaveStop.Name = "btnSaveStop";
            this.btnSaveStop.Size = new System.Drawing.Size(89, 40);
            this.btnSaveStop.TabIndex = 264;
            this.btnSaveStop.Text = "저장 중지";
            this.btnSaveStop.Click += new System.EventHandler(this.BtnSaveStop_Click);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.base_ctr_label_load_memo);
            this.panelControl.Controls.Add(this.base_ctr_label_load_title);
            this.panelControl.Controls.Add(this.progress_load_panel);
            this.panelControl.Location = new System.Drawing.Point(461, 368);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(440, 153);
            this.panelControl.TabIndex = 265;
            this.panelControl.Visible = false;
            // 
            // base_ctr_label_load_memo
            // 
            this.base_ctr_label_load_memo.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.base_ctr_label_load_memo.Appearance.Options.UseFont = true;
            this.base_ctr_label_load_memo.Appearance.Options.UseTextOptions = true;
            this.base_ctr_label_load_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.base_ctr_label_load_memo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.base_ctr_label_load_memo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.base_ctr_label_load_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.base_ctr_label_load_memo.Location = new System.Drawing.Point(5, 100);
            this.base_ctr_label_load_memo.Name = "base_ctr_label_load_memo";
            this.base_ctr_label_load_memo.Size = new System.Drawing.Size(430, 43);
            this.base_ctr_label_load_memo.TabIndex = 5;
            this.base_ctr_label_load_memo.Text = "0   /   0";
            // 
            // base_ctr_label_load_title
            // 
            this.base_ctr_label_load_title.Appearance.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.base_ctr_label_load_title.Appearance.Options.UseFont = true;
            this.base_ctr_label_load_title.Appearance.Options.UseTextOptions = true;
            this.base_ctr_label_load_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.base_ctr_label_load_title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.base_ctr_label_load_title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.base_ctr_label_load_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.base_ctr_label_load_title.Location = new System.Drawing.Point(5, 16);
            this.base_ctr_label_load_title.Name = "base_ctr_label_load_title";
            this.base_ctr_label_load_title.Size = new System.Drawing.Size(430, 43);
            this.base_ctr_label_load_title.TabIndex = 4;
            this.base_ctr_label_load_title.Text = "데이터 저장 중 입니다...";
            // 
            // progress_load_panel
            // 
            this.progress_load_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progress_load_panel.Appearance.Options.UseBackColor = true;
            this.progress_load_panel.BarAnimationElementThickness = 2;
            this.progress_load_panel.ImageHorzOffset = 20;
            this.progress_load_panel.Location = new System.Drawing.Point(5, 64);
            this.progress_load_panel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progress_load_panel.Name = "progress_load_panel";
            this.progress_load_panel.ShowCaption = false;
            this.progress_load_panel.ShowDescription = false;
            this.progress_load_panel.ShowToolTips = false;
            this.progress_load_panel.Size = new System.Drawing.Size(430, 31);
            this.progress_load_panel.TabIndex = 3;
            this.progress_load_panel.Text = "progressPanel1";
            this.progress_load_panel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Bar;
            // 
            // btnResultListExportExcel
            // 
            this.btnResultListExportExcel.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResultListExportExcel.Appearance.Options.UseBackColor = true;
            this.btnResultListExportExcel.Appearance.Options.UseFont = true;
            this.btnResultListExportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnResultListExportExcel.Location = new System.Drawing.Point(1307, 719);
            this.btnResultListExportExcel.Name = "btnResultListExportExcel";
            this.btnResultListExportExcel.Size = new System.Drawing.Size(130, 40);
            this.btnResultListExportExcel.TabIndex = 273;
            this.btnResultListExportExcel.Text = "결과 리스트 출력";
            this.btnResultListExportExcel.Click += new System.EventHandler(this.BtnFailListExportExcel_Click);
            // 
            // CtrTbxBaseCompanySelect
            // 
            this.CtrTbxBaseCompanySelect.Location = new System.Drawing.Point(107, 39);
            this.CtrTbxBaseCompanySelect.Name = "CtrTbxBaseCompanySelect";
            this.CtrTbxBaseCompanySelect.Properties.AutoHeight = false;
            this.CtrTbxBaseCompanySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.CtrTbxBaseCompanySelect.Properties.NullValuePrompt = "선택 없음";
            this.CtrTbxBaseCompanySelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrTbxBaseCompanySelect.Size = new System.Drawing.Size(206, 20);
            this.CtrTbxBaseCompanySelect.TabIndex = 278;
            this.CtrTbxBaseCompanySelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrTbxBaseCompanySelect_ButtonClick);
            this.CtrTbxBaseCompanySelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrTbxBaseCompanySelect_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 20);
            this.labelControl2.TabIndex = 280;
            this.labelControl2.Text = "대리점";
            // 
            // btnExportExcelForm
            // 
            this.btnExportExcelForm.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExportExcelForm.Appearance.Options.UseBackColor = true;
            this.btnExportExcelForm.Appearance.Options.UseFont = true;
            this.btnExportExcelForm.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExportExcelForm.Location = new System.Drawing.Point(24, 719);
            this.btnExportExcelForm.Name = "btnExportExcelForm";
            this.btnExportExcelForm.Size = new System.Drawing.Size(130, 40);
            this.btnExportExcelForm.TabIndex = 281;
            this.btnExportExcelForm.Text = "엑셀 양식 다운로드";
            this.btnExportExcelForm.Click += new System.EventHandler(this.BtnExportExcelForm_Click);
            // 
            // lblFailCount
            // 
            this.lblFailCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFailCount.Appearance.Options.UseBackColor = true;
            this.lblFailCount.Appearance.Options.UseTextOptions = true;
            this.lblFailCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFailCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFailCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblFailCount.Location = new System.Drawing.Point(1318, 84);
            this.lblFailCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblFailCount.Name = "lblFailCount";
            this.lblFailCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblFailCount.Size = new System.Drawing.Size(116, 20);
            this.lblFailCount.TabIndex = 289;
            this.lblFailCount.Text = "실패 : ";
            // 
            // lblSuccessCount
            // 
            this.lblSuccessCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSuccessCount.Appearance.Options.UseBackColor = true;
            this.lblSuccessCount.Appearance.Options.UseTextOptions = true;
            this.lblSuccessCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSuccessCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSuccessCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSuccessCount.Location = new System.Drawing.Point(1318, 64);
            this.lblSuccessCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSuccessCount.Name = "lblSuccessCount";
            this.lblSuccessCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblSuccessCount.Size = new System.Drawing.Size(116, 20);
            this.lblSuccessCount.TabIndex = 288;
            this.lblSuccessCount.Text = "성공 : ";
            // 
            // lblValidationCount
            // 
            this.lblValidationCount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidationCount.Appearance.Options.UseBackColor = true;
            this.lblValidationCount.Appearance.Options.UseTextOptions = true;
            this.lblValidationCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblValidationCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblValidationCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblValidationCount.Location = new System.Drawing.Point(1275, 106);
            this.lblValidationCount.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblValidationCount.Name = "lblValidationCount";
            this.lblValidationCount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblValidationCount.Size = new System.Drawing.Size(162, 20);
            this.lblValidationCount.TabIndex = 287;
            this.lblValidationCount.Text = "미입력 항목 :";
            // 
            // gridControlView
            // 
            this.gridControlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode2.RelationName = "Level1";
            this.gridControlView.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlView.Location = new System.Drawing.Point(1465, 132);
            this.gridControlView.MainView = this.gridViewVan;
            this.gridControlView.Name = "gridControlView";
            this.gridControlView.Size = new System.Drawing.Size(177, 581);
            this.gridControlView.TabIndex = 291;
            this.gridControlView.TabStop = false;
            this.gridControlView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVan});
            // 
            // gridViewVan
            // 
            this.gridViewVan.DetailHeight = 379;
            this.gridViewVan.GridControl = this.gridControlView;
            this.gridViewVan.Name = "gridViewVan";
            this.gridViewVan.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(24, 84);
            this.labelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControl3.Size = new System.Drawing.Size(458, 20);
            this.labelControl3.TabIndex = 293;
            this.labelControl3.Text = "※ 가맹점 사업자번호가 동일한 모든 가맹점에 일괄 적용 됩니다.";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(24, 65);
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelControl1.Size = new System.Drawing.Size(385, 20);
            this.labelControl1.TabIndex = 292;
            this.labelControl1.Text = "※ 요청 VAN 항목에는 번호, VAN 이름 모두 입력 가능합니다.";
            // 
            // FormDlgShopVanExcelRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1654, 771);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControlView);
            this.Controls.Add(this.lblFailCount);
            this.Controls.Add(this.btnExportExcelForm);
            this.Controls.Add(this.lblSuccessCount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblValidationCount);
            this.Controls.Add(this.CtrTbxBaseCompanySelect);
            this.Controls.Add(this.btnResultListExportExcel);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.btnSaveStop);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.btnVanSave);
            this.Controls.Add(this.lblExcelPath);
            this.Controls.Add(this.btnExcelImport);
            this.Name = "FormDlgShopVanExcelRequest";
            this.Text = "카드사(VAN) 일괄 요청";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOrderExcelUpload_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbxBaseCompanySelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVan)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnExcelImport;
        private DevExpress.XtraEditors.LabelControl lblExcelPath;
        private DevExpress.XtraEditors.SimpleButton btnVanSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btnSaveStop;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_memo;
        private DevExpress.XtraEditors.LabelControl base_ctr_label_load_title;
        private DevExpress.XtraWaitForm.ProgressPanel progress_load_panel;
        private DevExpress.XtraEditors.SimpleButton btnResultListExportExcel;
        private DevExpress.XtraEditors.ButtonEdit CtrTbxBaseCompanySelect;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExportExcelForm;
        private DevExpress.XtraEditors.LabelControl lblFailCount;
        private DevExpress.XtraEditors.LabelControl lblSuccessCount;
        private DevExpress.XtraEditors.LabelControl lblValidationCount;
        private DevExpress.XtraGrid.GridControl gridControlView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVan;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion
    }
}
