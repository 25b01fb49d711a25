/*
 * Loads shop rows from an Excel sheet into a grid, collects a parent agency and a set of running
 * options, and hands the table to MgrShopUpload, which saves it while reporting back through three
 * events. Import stamps every row with proc_result_code -1. Save pushes the options, the table,
 * the required-field list and the agency id into the manager, calls start, then locks the buttons
 * and shows the progress panel. Progress, per-row results and final counts arrive through handlers
 * that marshal onto the UI thread when InvokeRequired says so. ThreadStop then unlocks the form
 * and reveals the result columns. The same grid also exports the result list or an empty input
 * template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using System.Data.SqlTypes;
using System.Drawing;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopExcelUpload : FormDlgBase
    {        
        /// <summary>
        /// One manager instance serves every save run of this dialog; its events are wired in the
        /// constructor and its data is replaced on each OrderSave.
        /// </summary>
        MgrShopUpload mgr = new MgrShopUpload();
        /// <summary>
        /// Required fields: cells in these columns are coloured by GridView_RowCellStyle, and the
        /// list is passed to the manager in OrderSave. The count in lblValidationCount repeats the
        /// same six names by hand, so keep both in step.
        /// </summary>
        string[] essentialField1 = new string[] { "company_name", "shop_name", "tel_num", "locate_address", "login_id", "login_pw" };

        /// <summary>
        /// Holds the agency loaded by SelectCompanyㄴ; it is reset with initObj when the selection
        /// is cleared.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Null until an agency is chosen, and 0 after the Delete button clears it. OrderSave
        /// refuses both values.
        /// </summary>
        int? m_select_company_id = null;

        /// <summary>
        /// The handlers are attached before InitControl, so the manager can report as soon as a
        /// save is started.
        /// </summary>
        public FormDlgShopExcelUpload(Form _parent)
        {            
            InitializeComponent();
            this.setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, true);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            
            mgr.Notify += Mgr_Notify;
            mgr.NotifyProgress += Mgr_NotifyProgress;
            mgr.NotifyRowDataRefresh += Mgr_NotifyRowDataRefresh;
            InitControl();
        }

        /// <summary>
        /// Written by Mgr_Notify and shown by ThreadStop. A null result leaves the values from the
        /// previous run in place.
        /// </summary>
        int successCount = 0;
        int failCount = 0;
        /// <summary>
        /// Maps a 1-based row number to an error text for the result column. ImportExcel resets it
        /// to null, and ThreadStop reveals the result columns only when it is non-null.
        /// </summary>
        Dictionary<int, string> failDict;        

        /// <summary>
        /// Final callback of a save run. It reports the counts, stores them, then always calls
        /// ThreadStop so the UI is unlocked even when resultCount is null.
        /// </summary>
        private void Mgr_Notify(ShopResultCount resultCount)
        {
            if(resultCount != null)
            {
                // Success wins the message choice. For example, 8 saved and 2 failed gives one
                // success message that also mentions the 2 failures; 0 saved and 2 failed gives
                // the error message. 0 and 0 shows nothing.
                if (0 < resultCount.successCount)
                {
                    KnDevexpressFunc.showMessage(resultCount.successCount.ToString() + " 건의 정보를 저장하였습니다. \n" + (0 < resultCount.failureCount ? resultCount.failureCount.ToString() + " 건 정보 저장 실패 " : " ")
                    , "성공", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else if (0 < resultCount.failureCount)
                {
                    KnDevexpressFunc.showMessage("저장을 실패하였습니다. \n저장 실패" + resultCount.failureCount.ToString() + " 건 ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                // Stored before ThreadStop runs, because ThreadStop reads these fields to fill the
                // labels and to pick the visible columns.
                successCount = resultCount.successCount;
                failCount = resultCount.failureCount;
                failDict = resultCount.failDict;
            }
            ThreadStop();
        }

        delegate void delegatePanelRefresh(int progressCount);
        /// <summary>
        /// Progress callback. If it runs off the UI thread it re-invokes itself through Invoke,
        /// which blocks the caller until the label is updated.
        /// </summary>
        private void Mgr_NotifyProgress(int progressCount)
        {
            if(this.InvokeRequired)
            {
                delegatePanelRefresh d = new delegatePanelRefresh(Mgr_NotifyProgress);
                this.Invoke(d, new object[] { progressCount });
                return;
            }

            // Shows "done / total", where the total is the row count of the bound table. For
            // example, 12 of 40 rows displays "12   /   40".
            base_ctr_label_load_memo.Text = progressCount.ToString() + "   /   " + ((DataTable)this.gridControl.DataSource).Rows.Count.ToString();
        }

        delegate void delegateRowDataRefresh(DataRow row, int result);
        /// <summary>
        /// Per-row result callback. It is marshalled to the grid's thread before the DataRow is
        /// written, because a bound row is being changed.
        /// </summary>
        private void Mgr_NotifyRowDataRefresh(DataRow row, int result)
        {
            if(gridControl.InvokeRequired)
            {
                gridControl.Invoke((Action<DataRow, int>)Mgr_NotifyRowDataRefresh, new object[] { row, result });
                return;
            }

            // 1 means success and 0 means failure, as rendered by
            // gridView_CustomColumnDisplayText; -1 is the unprocessed value set at import.
            KnUtil.setDataRowData(row, "proc_result_code", result);
        }

        /// <summary>
        /// Builds the fixed column set. The captions also serve as the Excel header names that
        /// ImportExcel matches against.
        /// </summary>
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
                // Leaves room for the descending row numbers drawn by
                // GridView_CustomDrawRowIndicator.
                this.gridView.IndicatorWidth = 50;
                this.gridView.RowCellStyle += GridView_RowCellStyle;
                this.gridView.CellValueChanged += GridView_CellValueChanged;
                this.gridView.CustomDrawRowIndicator += GridView_CustomDrawRowIndicator;

                KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "순번",       "display_index",    60, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "그룹",       "group_name",       80, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "소속본사",   "company_name_lv1", 90, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "소속대리점", "company_name",    200, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가맹점명",   "shop_name",       200, true, HorzAlignment.Near, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가맹점코드", "shop_num",        100, true, HorzAlignment.Center, true);
                
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "상태",       "state_cd",         60, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "전화번호",   "tel_num",         100, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "휴대폰",     "mobile_num",      100, true, HorzAlignment.Near, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가맹점 적립금", "shop_cash_amount", 80, true, HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "시/도",       "locate_lev_0_name", 100, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "구/군",       "locate_lev_1_name", 100, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출발지명",    "locate_name",       200, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "가맹점 주소", "locate_address",    200, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "주소상세",    "locate_memo",       200, true, HorzAlignment.Near, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "사업자명",    "biz_name",         120, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "사업자번호",  "biz_num",          120, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "대표자명",    "biz_ceo_name",      80, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "성별",        "biz_ceo_gender_type", 60, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "생년월일",    "biz_ceo_birthdate", 80, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "사업자이메일", "biz_email",        160, true, HorzAlignment.Near, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "접속",       "is_login",        40, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "전체건",     "total_count",     60, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "완료건",     "done_count",      60, true, HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "취소건",     "cancel_count",    60, true, HorzAlignment.Far, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "B2B전용",    "is_b2b_only",     60, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "부가세",     "is_tax_agent",    60, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "원천세",     "is_tax_withholding",60, true, HorzAlignment.Center, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "카드",       "is_use_van",      60, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결제사명",   "van_company_name",80, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결제TID",    "van_login_id",   100, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결제인증값",  "van_login_pw",  100, true, HorzAlignment.Near, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출금은행",   "account_bank_name",100, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출금계좌",   "account_num",     120, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "예금주",     "account_person_name", 60, true, HorzAlignment.Near, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "최초이용일시", "first_datetime",  120, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "최근이용일시", "last_datetime",    120, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "메모",        "memo",              200, true, HorzAlignment.Near, true);

                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "아이디",     "login_id",         200, true, HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "비밀번호",   "login_pw",         200, true, HorzAlignment.Near, true);
                
                // The two result columns start hidden with zero width; SetGridViewColumn shows or
                // hides them depending on the step.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "처리결과",    "proc_result_code",      0, false, HorzAlignment.Center, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "에러",        "proc_result_err",       0, false, HorzAlignment.Center, false);

            }
            
            lblValidationCount.Text = "";            
            lblSuccessCount.Text = "";
            lblFailCount.Text = "";
            // The button colours are borrowed from order-state colours. The result-export button
            // stays hidden until a run ends with failures.
            btnFailListExportExcel.Appearance.BackColor = ObjOrder.getStateColor(ObjOrder.ORDER_STATE.TEMP_ORDER, true);
            btnShopSave.Appearance.BackColor = ObjOrder.getStateColor(ObjOrder.ORDER_STATE.REGISTRATION, true);
            btnSaveStop.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            btnFailListExportExcel.Visible = false;
        }

        /// <summary>
        /// Colours only the required-field cells of data rows. Empty is OrangeRed, a result of 0 is
        /// Yellow and a result of 1 is LawnGreen; -1 keeps the default look. It also refreshes the
        /// missing-field count on every styled cell.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles, such as group or new-item rows, have no DataRow and are
                // skipped.
                if (0 <= e.RowHandle)
                {                    
                    int result = KnUtil.getDataRowInt32(this.gridView.GetDataRow(e.RowHandle), "proc_result_code");

                    if (essentialField1.Contains(e.Column.FieldName))
                    {
                        // The empty check wins over the result, so an empty required cell stays
                        // OrangeRed even after a row succeeds.
                        if ("" == KnUtil.getDataRowString(this.gridView.GetDataRow(e.RowHandle), essentialField1.First(f => f == e.Column.FieldName)))
                        {
                            e.Appearance.BackColor = Color.OrangeRed;
                        }
                        else if (result == 0)
                        {
                            e.Appearance.BackColor = Color.Yellow;
                        }
                        else if (1 == result)
                        {
                            e.Appearance.BackColor = Color.LawnGreen;
                        }
                    }
                }
                // Counts rows where any of the six required fields is empty. For example, with one
                // row missing tel_num and another missing both shop_name and login_pw, the count
                // is 2. When DataSource is not a table, the cast throws and is swallowed by the
                // empty catch.
                lblValidationCount.Text = "미입력 항목 : " + ((DataTable)this.gridControl.DataSource).Select().Count(c => "" == KnUtil.getDataRowString(c, "company_name") || "" == KnUtil.getDataRowString(c, "shop_name") || "" == KnUtil.getDataRowString(c, "tel_num") || "" == KnUtil.getDataRowString(c, "locate_address") || "" == KnUtil.getDataRowString(c, "login_id") || "" == KnUtil.getDataRowString(c, "login_pw")).ToString() + "건";
            }
            catch { }
        }

        /// <summary>
        /// Any user edit outside the result column puts the row back to -1, which clears its
        /// success or failure colour and display. Writes to proc_result_code itself are excluded,
        /// so a result that was just recorded is not wiped.
        /// </summary>
        private void GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName != "proc_result_code")
                {
                    KnUtil.setDataRowData(this.gridView.GetDataRow(e.RowHandle), "proc_result_code", -1);
                }

                this.gridView.BestFitColumns();
            }
            catch { }
        }

        private void btnExcelImport_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

        /// <summary>
        /// Reads the chosen workbook into a DataTable, binds it to the grid and enables Save only
        /// when rows were loaded.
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

                    // Must run before colList is built: it hides the result columns, so
                    // IsEssential (taken from Visible) is false for them and true for every input
                    // column.
                    SetGridViewColumn(PROC_TYPE.EXCEL_IMPORT);

                    // Drops the error texts of any earlier run so they are not shown against the
                    // new rows.
                    failDict = null;
                    // A column without a FieldName falls back to its control Name, so every entry
                    // still has a key.
                    List<ColumnInfo> colList = gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(s => new ColumnInfo { FieldName = (s.FieldName == null ? s.Name : s.FieldName), ExcelCaption = s.Caption, IsEssential = s.Visible }).ToList();                                      
                    // A second read with a different last argument is tried when the first returns
                    // null. Only when both fail is the file treated as the wrong format.
                    DataTable dt = ObjExcel.GetDataList(openFileDialog.FileName, colList, 3);
                    if (dt == null) { dt = ObjExcel.GetDataList(openFileDialog.FileName, colList, 1); }                   

                    //빈 칸일 경우 리턴                        
                    if (dt == null)
                    {
                        lblExcelPath.Text = "";
                        KnDevexpressFunc.showMessage("양식이 맞지 않습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Added with no type, so the column holds strings; the -1 is stored as
                        // text and later parsed by Convert.ToInt32 in the display handler.
                        if (false == dt.Columns.Contains("proc_result_code")) dt.Columns.Add("proc_result_code");

                        foreach (DataRow row in dt.Rows)
                        {
                            row["proc_result_code"] = -1;
                        }

                        gridControl.DataSource = dt;
                        gridView.BestFitColumns();

                        // Columns are opened for editing and nulls are allowed, so the user can
                        // correct or clear cells in the grid before saving.
                        foreach (DataColumn column in dt.Columns)
                        {
                            column.ReadOnly = false;
                            column.AllowDBNull = true;
                        }

                        lblExcelPath.Text = openFileDialog.FileName;
                        btnFailListExportExcel.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    lblExcelPath.Text = "";
                    KnDevexpressFunc.showMessage(ex.Message, "엑셀 로드 실패", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                // Runs after the try block whatever its outcome. After a failed load, the Save
                // button state follows whatever the grid still shows.
                if (0 < gridView.RowCount)
                {
                    btnShopSave.Enabled = true;
                }
                else
                {
                    btnShopSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Numbers rows from the bottom: with 5 rows, handle 0 shows 5 and handle 4 shows 1.
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }

        /// <summary>
        /// Without SHOP_OBJ_ADD authority the click returns without any message. Otherwise the
        /// options are handed over before the save starts, so the manager has them when start runs.
        /// </summary>
        private void btnShopSave_Click(object sender, EventArgs e)
        {
           if(AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD) == false)
            {
                return;
            }

            SetDlgObjectData_Running_Option();
            OrderSave();
        }

        /// <summary>
        /// Packs the operating-settings panel into a key/value map for the manager. Checkboxes
        /// become bools and empty text boxes become "".
        /// </summary>
        private void SetDlgObjectData_Running_Option()
        {
            // Times are encoded as hour*100+minute: 09:30 gives 930 and 23:05 gives 2305.
            Dictionary<string, object> options = new Dictionary<string, object>()
            {
                { "TAX_MANAGEMENT_IS_USE_TAX_VAT_AGENT", ctr_check_shop_config_flag_tax_agent_use.Checked }
                ,{ "TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE", ctr_check_shop_config_flag_tax_withholding_use.Checked }
                ,{ "operating_time_f", ctr_dte_operating_time_f.Time.Hour * 100 + ctr_dte_operating_time_f.Time.Minute }
                ,{ "operating_time_t", ctr_dte_operating_time_t.Time.Hour * 100 + ctr_dte_operating_time_t.Time.Minute }
                ,{ "operating_time_is_use", ctr_check_operating_time_is_use.Checked }
                ,{ "order_bind_option_flag", ctr_check_order_bind_option_flag.Checked }
                ,{ "order_bind_discount_cost", ctr_tbx_order_bind_discount_cost.EditValue ?? "" }
                ,{ "shop_order_request_time_remain_minute", ctr_tbx_shop_order_request_time_remain_minute.EditValue ?? "" }
                ,{ "shop_order_request_time_add_minute", ctr_tbx_shop_order_request_time_add_minute.EditValue ?? "" }
                ,{ "order_resend_reject_time", ctr_tbx_order_resend_reject_time.EditValue ?? "" }
                ,{ "EXPORT_EXCEL", ctr_check_shop_config_flag_export_excel.Checked }
                ,{ "CUSTOMER_APP_ADVERTISEMENT", ctr_check_shop_config_flag_customer_app_advertisement.Checked }
                ,{ "WITHDRAW", ctr_check_shop_config_flag_withdraw.Checked }
                ,{ "USING_SHOP_TO_COMPANY_MESSAGE", ctr_check_shop_config_flag_using_shop_to_company_message.Checked }
                ,{ "CASH_ORDER_RECV_DIRVER_CASH", ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Checked }
                ,{ "USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY", ctr_check_shop_config_flag_use_vaccount_fee_from_company.Checked }
                ,{ "ONLY_JASA_DRIVER_USE", ctr_check_shop_config_flag_only_jasa_driver_use.Checked }
                ,{ "IS_B2B_ONLY_SHOP", ctr_check_shop_config_flag_is_b2b_only_shop.Checked }
                ,{ "IS_NOT_USE_RIDER_AUTO_ASSIGN_TYPE_1", chkIsNotUseRiderAutoAssignType1.Checked }
                ,{ "IS_NOT_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG", chkIsNotUseShopCashPointEmptyOrderReg.Checked }
                ,{ "IS_SHOP_COST_MEMO_HIDE", ChkIsShopCostMemoHide.Checked }
            };

            this.mgr.SetShopRunningOptions(options);
        }

        /// <summary>
        /// Checks preconditions, then starts the save. The grid's own DataTable is passed, so the
        /// manager's results land in the rows the user sees.
        /// </summary>
        private void OrderSave()
        {            
            DataTable dt = (DataTable)gridControl.DataSource;

            // An empty or unbound grid stops the save here, before any agency check.
            if (dt == null || dt.Rows.Count == 0)
            {
                KnDevexpressFunc.showMessage("저장할 정보가 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Covers both states of no agency: null before any choice and 0 after clearing.
            if (m_select_company_id == null || 0 >= m_select_company_id)
            {
                KnDevexpressFunc.showMessage("소속 대리점이 선택되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            mgr.dt = dt;
            mgr.essentialField1 = essentialField1;
            mgr.selectCompanyId = m_select_company_id.Value;
            // ThreadStart comes after start. ShowPanelControl inside it reads the same table to
            // show "0 / total".
            mgr.start();

            ThreadStart();
        }

        /// <summary>
        /// Locks import, save and template export and enables stop while a run is active.
        /// ThreadStop reverses exactly these four buttons.
        /// </summary>
        private void ThreadStart()
        {
            btnExcelImport.Enabled = false;
            btnShopSave.Enabled = false;
            btnSaveStop.Enabled = true;
            btnExportExcelForm.Enabled = false;
            ShowPanelControl();
        }

        delegate void delegateThreadStop();
        /// <summary>
        /// Called from Mgr_Notify, so it marshals itself onto the UI thread before touching any
        /// control.
        /// </summary>
        private void ThreadStop()
        {
            if (InvokeRequired)
            {
                delegateThreadStop d = new delegateThreadStop(ThreadStop);
                this.Invoke(d);
                return;
            }

            btnExcelImport.Enabled = true;
            btnShopSave.Enabled = true;
            btnSaveStop.Enabled = false;
            btnExportExcelForm.Enabled = true;
            panelControl.Hide();

            lblSuccessCount.Text = "성공 : " + successCount.ToString();
            lblFailCount.Text = "실패 : " + failCount.ToString();

            // The result-list export is offered only when at least one row failed.
            if (0 < failCount)
            {
                btnFailListExportExcel.Visible = true;
            }
            else
            {
                btnFailListExportExcel.Visible = false;
            }
                        
            if (failDict != null)
            {
                SetGridViewColumn(PROC_TYPE.SAVE_FINISH);
            }
        }
        
        /// <summary>
        /// Both stopping paths only ask the manager to stop. The UI is unlocked later, when
        /// Mgr_Notify reaches ThreadStop.
        /// </summary>
        private void btnSaveStop_Click(object sender, EventArgs e)
        {
            mgr.isRunningStop();
        }

        private void FormDlgOrderExcelUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            mgr.isRunningStop();
        }

        /// <summary>
        /// Centres the panel using the grid's size. For a 1200x628 grid and a 440x153 panel: Left
        /// is 600-220 = 380 and Top is 314-76 = 238, with integer division.
        /// </summary>
        public void ShowPanelControl()
        {
            base_ctr_label_load_memo.Text = "0   /   " + ((DataTable)this.gridControl.DataSource).Rows.Count.ToString();
            panelControl.Top = (this.gridControl.Height / 2) - (this.panelControl.Height / 2);
            panelControl.Left = (this.gridControl.Width / 2) - (this.panelControl.Width / 2);
            panelControl.BringToFront();
            panelControl.Show();
        }

        /// <summary>
        /// Enter or Tab opens the agency search with the typed text as its filter, unless the
        /// editor is disabled or read-only.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (ctr_tbx_company_select.Enabled && !ctr_tbx_company_select.Properties.ReadOnly)
            {
                if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
                {
                    SearchCompany();
                }
            }
        }

        /// <summary>
        /// Search opens the picker and Delete clears the selection. Both are ignored when the
        /// editor or the pressed button is disabled.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ctr_tbx_company_select.Enabled && !ctr_tbx_company_select.Properties.ReadOnly && e.Button.Enabled)
            {
                switch (e.Button.Kind)
                {
                    case ButtonPredefines.Search:
                        {
                            SearchCompany();
                            break;
                        }
                    case ButtonPredefines.Delete:
                        {
                            SelectCompanyㄴ(0);
                            break;
                        }
                }
            }
        }



        /// <summary>
        /// Opens the agency picker at the editor's position with the current text as the filter.
        /// Only an OK result with a positive company_id changes the selection.
        /// </summary>
        private void SearchCompany()
        {
            FormPopupCompanySelect form = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            form.Location = this.PointToScreen(ctr_tbx_company_select.Location);
            form.setFilterInfo(ctr_tbx_company_select.Text.Trim());
            if (DialogResult.OK == form.ShowDialog())
            {
                if (form.SelectedCompany != null)
                {
                    if (0 < form.SelectedCompany.company_id)
                    {
                        SelectCompanyㄴ(form.SelectedCompany.company_id);
                    }
                }
            }
        }

        /// <summary>
        /// A value of 0 or less resets the agency object, the text and the id to 0. Otherwise the
        /// agency is loaded by id and its name is shown.
        /// </summary>
        private void SelectCompanyㄴ(int _company_id)
        {
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                m_select_company_id = 0;
                return;
            }

            this.m_obj_selected_company.loadFromDB(_company_id);
            ctr_tbx_company_select.Text = this.m_obj_selected_company.company_name;
            m_select_company_id = _company_id;
        }

        private void btnFailListExportExcel_Click(object sender, EventArgs e)
        {
            ResultListExportToExcel();
        }

        /// <summary>
        /// Exports the grid as it stands, with the result columns, to an xlsx file and opens it.
        /// </summary>
        private void ResultListExportToExcel()
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                string excelPath = saveFileDialog.FileName;

                if (excelPath != "")
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;
                        // The style handler is detached during export so that the WYSIWYG output
                        // does not carry the cell colours.
                        gridView.RowCellStyle -= GridView_RowCellStyle;
                        //내보낼 엑셀파일 설정
                        XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                        exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        exportOptions.TextExportMode = TextExportMode.Text;
                        exportOptions.RawDataMode = true;
                        exportOptions.SheetName = "상점_DB";
                        gridControl.ExportToXlsx(excelPath, exportOptions);
                        // Opens the saved file with the application associated with .xlsx.
                        Process.Start(excelPath);
                        gridView.RowCellStyle += new RowCellStyleEventHandler(this.GridView_RowCellStyle);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btnExportExcelForm_Click(object sender, EventArgs e)
        {
            ExportExcelForm();
        }

        /// <summary>
        /// Exports a header-only template. The grid is unbound during the export, and the loaded
        /// table is put back afterwards.
        /// </summary>
        private void ExportExcelForm()
        {
            DataTable tempTable = (DataTable)gridControl.DataSource;
            // Unbinding leaves only column headers, so the exported file contains no data rows.
            gridControl.DataSource = null;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                string excelPath = saveFileDialog.FileName;
                
                if (excelPath != "")
                {
                    try
                    {
                        // Hides the result columns so the template lists only the input columns
                        // that ImportExcel expects.
                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FORM);
                        gridView.OptionsPrint.AutoWidth = false;
                        gridView.RowCellStyle -= GridView_RowCellStyle;
                        //내보낼 엑셀파일 설정
                        XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                        exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        exportOptions.TextExportMode = TextExportMode.Text;
                        exportOptions.RawDataMode = true;
                        exportOptions.SheetName = "상점_DB";
                        gridControl.ExportToXlsx(excelPath, exportOptions);
                        Process.Start(excelPath);
                        gridView.RowCellStyle += new RowCellStyleEventHandler(this.GridView_RowCellStyle);

                        gridControl.DataSource = tempTable;
                        // After the data is restored, the result columns are shown again at the
                        // end of the grid.
                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FINISH);                        
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }

            // Restores the table when the dialog was cancelled or the export threw before the
            // rebind.
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = tempTable;
            }
        }

        /// <summary>
        /// The discount group follows the checkbox. Unchecking clears the discount, so
        /// SetDlgObjectData_Running_Option then sends "".
        /// </summary>
        private void ctr_check_order_bind_option_flag_CheckedChanged_1(object sender, EventArgs e)
        {
            ctr_group_bind_order.Enabled = ctr_check_order_bind_option_flag.Checked;
            if (ctr_group_bind_order.Enabled == false)
            {
                ctr_tbx_order_bind_discount_cost.EditValue = null;
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            
        }

        /// <summary>
        /// Selects the result-column layout: import and template export hide the columns; template
        /// finish and save finish show them.
        /// </summary>
        enum PROC_TYPE
        {
            EXCEL_IMPORT
            ,EXCEL_EXPORT_FORM
            ,EXCEL_EXPORT_FINISH
            ,SAVE_FINISH            
        }

        /// <summary>
        /// Hiding sets the width to 0 as well as Visible false. Showing gives widths of 80 and 420
        /// and moves both columns to the last visible slots.
        /// </summary>
        private void SetGridViewColumn(PROC_TYPE proc)
        {
            switch(proc)
            {
                case PROC_TYPE.EXCEL_IMPORT:
                case PROC_TYPE.EXCEL_EXPORT_FORM:
                    {
                        this.gridView.Columns["proc_result_code"].Visible = false;
                        this.gridView.Columns["proc_result_code"].Width = 0;
                        this.gridView.Columns["proc_result_err"].Visible = false;
                        this.gridView.Columns["proc_result_err"].Width = 0;
                        break;
                    }
                case PROC_TYPE.EXCEL_EXPORT_FINISH:
                case PROC_TYPE.SAVE_FINISH:
                    {
                        this.gridView.Columns["proc_result_code"].Visible = true;
                        this.gridView.Columns["proc_result_code"].Width = 80;
                        this.gridView.Columns["proc_result_err"].Visible = true;
                        this.gridView.Columns["proc_result_err"].Width = 420;
                        // With 42 columns in the view, the code column gets index 40 and the error
                        // column gets 41.
                        this.gridView.Columns["proc_result_code"].VisibleIndex = this.gridView.Columns.Count - 2;
                        this.gridView.Columns["proc_result_err"].VisibleIndex = this.gridView.Columns.Count - 1;
                        break;
                    }
            }
        }

        /// <summary>
        /// Turns the stored result codes into text and looks up per-row error messages. Exceptions
        /// are logged rather than thrown, because this runs for each displayed cell.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "proc_result_code")
                {
                    if (e.Value != null)
                    {
                        Int32 Q = Convert.ToInt32(e.Value);

                        // Only 1 and 0 get a label; -1 and any other code show blank.
                        if (Q == 1)
                        {
                            e.DisplayText = "성공";
                        }
                        else if (Q == 0)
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
                    // failDict keys are 1-based: the row at list index 0 looks up key 1. Index is
                    // used rather than row handle, so sorting does not shift the messages.
                    int idx = e.ListSourceRowIndex;
                    int rowIdx = (idx + 1);

                    if (failDict != null && failDict.ContainsKey(rowIdx))
                    {
                        e.DisplayText = failDict[rowIdx];
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            catch(Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
