/*
 * Loads driver rows from an Excel file into an editable grid and hands the grid's DataTable to
 * MgrDriverUpload for saving under one selected company and one set of driver option flags. The
 * manager reports back through three events: the final success/failure counts, a running progress
 * count, and a result code for each row. Those handlers may run off the UI thread, so they marshal
 * through Invoke before touching controls. Each row's proc_result_code column (-1 unprocessed, 0
 * failed, 1 saved) drives the cell colours and the 성공/실패 text. ThreadStart and ThreadStop switch
 * the buttons and the progress panel between the idle and saving states. The dialog can also
 * export an empty template built from the grid's columns, and the result list after a save.
 */
using DevExpress.Export;
using DevExpress.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using Lanlabex.Utility;

using Newtonsoft.Json.Linq;

using TelsaVan;
using TelsaVan.CompanyUserPc;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Manager;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq; 

namespace TelsaVan.CompanyUserPc.FormDialog
{
	// 라이더 일괄 등록
	public partial class FormDlgDriverExcelUpload : FormDlgBase
	{
        /// <summary>
        /// One manager instance serves the dialog for its whole life. Its events are wired once in
        /// the constructor, and it is reused for every save run.
        /// </summary>
        MgrDriverUpload mgr = new MgrDriverUpload();

        /// <summary>
        /// These five required columns are used in three places: they pick which cells
        /// GridView_RowCellStyle colours, they feed the missing-field count in lblValidationCount,
        /// and they are handed to the manager in OrderSave.
        /// </summary>
        string[] essentialField1 = { "company_name", "driver_name", "driver_num", "driver_contact_num", "driver_device_num" };

        ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// The company id stays null until a company is picked and is 0 after a reset. OrderSave
        /// refuses both values, so a save needs a positive id.
        /// </summary>
        private int? m_select_company_id;

        public FormDlgDriverExcelUpload(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, true);
            global::Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);

            // The handlers are attached before any save can start, so the first progress and
            // result callbacks of a run are not lost.
            mgr.Notify += Mgr_Notify;
            mgr.NotifyProgress += Mgr_NotifyProgress;
            mgr.NotifyRowDataRefresh += Mgr_NotifyRowDataRefresh;
            // The column definitions set up here are also the import map: ImportExcel matches
            // Excel headers against these captions, so renaming a caption changes what import
            // accepts and what the template contains.
            InitControl(); //xtragrid columncaption 등 초기화
        }

        private void Mgr_Notify(DriverResultCount resultCount)
        {

            // A null result skips the message and leaves successCount, failCount and failDict from
            // the previous run, which ThreadStop then shows again.
            if (resultCount != null)
            {
                // A partial save counts as success. For example, 8 saved and 2 failed shows one
                // success message with the line "2 건 정보 저장 실패"; only 0 saved and some failures
                // shows the error box.
                if (0 < resultCount.successCount)
                {
                    global::Lanlabex.Utility.KnDevexpressFunc.showMessage(resultCount.successCount.ToString() + " 건의 정보를 저장하였습니다. \n" + (0 < resultCount.failureCount ? resultCount.failureCount.ToString() + " 건 정보 저장 실패" : " "), "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } 
                else if(0 < resultCount.failureCount)
                {
                    global::Lanlabex.Utility.KnDevexpressFunc.showMessage("저장을 실패하였습니다. \n저장 실패" + resultCount.failureCount.ToString() + " 건 ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
               // 라이더 일괄 등록 오류 출력
                successCount = resultCount.successCount;
                failCount = resultCount.failureCount;
                failDict = resultCount.failDict;
            }

            // This runs whether or not a result arrived, so the UI always returns to its idle
            // state when the manager reports completion.
            ThreadStop();
        }

        private void Mgr_NotifyProgress(int progressCount)
        {
            if (InvokeRequired)
            {
                // When called from the manager's thread, the method re-enters itself on the UI
                // thread through Invoke and returns. The label is then set only from the UI
                // thread.
                delegatePanelRefresh d = new delegatePanelRefresh(this.Mgr_NotifyProgress);
                this.Invoke(d, new object[] { progressCount });
                return;
            }

            // The total is read from the bound table on each call. For example, 37 of 120 rows
            // shows "37   /   120".
            this.base_ctr_label_load_memo.Text = progressCount.ToString() + "   /   " + ((DataTable)gridControl.DataSource).Rows.Count.ToString();
        }

        private delegate void delegatePanelRefresh(int progressCount);

        private void Mgr_NotifyRowDataRefresh(DataRow row, int result)
        {
            if (gridControl.InvokeRequired)
            {
                // This marshals to the grid's thread for the same reason as Mgr_NotifyProgress,
                // because changing a bound row updates the grid.
                gridControl.Invoke(new Action<DataRow, int>(Mgr_NotifyRowDataRefresh), new object[] { row, result });
                return;
            }

            // The manager's result code is written into the row. Values 0 and 1 then drive the
            // yellow/green colouring and the 실패/성공 display text.
            global::Lanlabex.Utility.KnUtil.setDataRowData(row, "proc_result_code", result);
        }

        private delegate void delegateRowDataRefresh(DataRow row, int result);

        private void InitControl()
        {
            if (gridView != null)
            {
                // The shared style is applied first; the options below override parts of it for
                // this dialog.
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.OptionsView.ShowFooter = false;
                gridView.OptionsMenu.EnableColumnMenu = false;

                // The indicator column must be shown and wide enough, because
                // GridView_CustomDrawRowIndicator writes row numbers into it.
                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 50;



                // RowCellStyle is later detached and reattached around Excel exports, so it is
                // attached with a new delegate to the same method each time.
                gridView.RowCellStyle += new RowCellStyleEventHandler(GridView_RowCellStyle);
                gridView.CellValueChanged += new CellValueChangedEventHandler(GridView_CellValueChanged);
                gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridView_CustomDrawRowIndicator);

                // The columns are cleared before 39 columns are added. The last two,
                // proc_result_code and proc_result_err, start hidden with width 0 and are shown
                // only by SetGridViewColumn after a save or template export.
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnClearAll(gridView);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점", "company_name", 170, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "관리그룹", "management_group_name", 70, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 85, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 닉네임", "driver_name", 100, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 사번", "driver_num", 80, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "휴대폰번호", "driver_contact_num", 100, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "단말기번호", "driver_device_num", 100, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더적립금", "driver_cash_amount", 90, true, HorzAlignment.Far, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "최소적립금", "driver_withdraw_min_remain", 90, true, HorzAlignment.Far, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "접속", "is_login", 40, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료그룹", "driver_order_fee_group_name", 100, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료", "driver_order_fee", 70, true, HorzAlignment.Far, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "추가수수료", "driver_order_fee_add_amount", 90, true, HorzAlignment.Far, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "적립금차감그룹", "driver_cash_deduct_group_name", 170, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "적립금개별차감", "driver_cash_deduct_private_memo", 170, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "원천세 차감", "with_holding_tax", 110, true, HorzAlignment.Near, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "관리 메모", "extra_memo", 280, true, HorzAlignment.Near, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo", 280, true, HorzAlignment.Near, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 관리메모", "driver_social_num", 105, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 실명", "driver_name_2", 100, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더 주민번호", "driver_social_num_2", 105, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "출금은행", "account_bank_name", 100, true, HorzAlignment.Near, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "계좌번호", "account_num", 120, true, HorzAlignment.Near, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "예금주", "account_person_name", 90, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "입사일", "join_datetime", 80, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "퇴사일", "out_datetime", 80, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "근무시작일", "work_begin_datetime", 90, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "면허종류", "license_type_cd", 100, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "면허번호", "license_num", 120, true, HorzAlignment.Near, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "고용보험 적용형태", "employment_insurance_type_cd", 140, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "산재보험 적용형태", "accident_insurance_type_cd", 140, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "고용/산재보험 취득일", "insurance_gain_date", 120, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "고용/산재보험 상실일", "insurance_lose_date", 120, true, HorzAlignment.Center, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "고용/산재보험 환불 은행명", "insurance_bank_name", 150, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "고용/산재보험 환불 계좌번호", "insurance_account_num", 170, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "고용/산재보험 환불 예금주명", "insurance_account_person_name", 170, true, HorzAlignment.Default, true, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "처리결과", "proc_result_code", 0, false, HorzAlignment.Center, false, false);
                global::Lanlabex.Utility.KnDevexpressFunc.gridviewColumnAdd(gridView, "실패 사유", "proc_result_err", 0, false, HorzAlignment.Center, false, false);
            }

            // The designer text is a placeholder; it is cleared here and filled with the
            // missing-field count once rows are styled.
            lblValidationCount.Text = "";

            btnFailListExportExcel.Appearance.BackColor = ObjOrder.getStateColor(0, true);
            btnDriverSave.Appearance.BackColor = ObjOrder.getStateColor(2, true);
            btnSaveStop.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);

            // The result-list export stays hidden until ThreadStop sees at least one failure.
            btnFailListExportExcel.Visible = false;
        }

        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are non-data rows such as group or new-item rows; they have no
                // DataRow to read.
                if (0 <= e.RowHandle)
                {
                    int _result_code = global::Lanlabex.Utility.KnUtil.getDataRowInt32(gridView.GetDataRow(e.RowHandle), "proc_result_code");

                    // Only required columns are coloured. An empty required cell is tested first,
                    // so it stays OrangeRed even after the row is saved. Otherwise code 0 gives
                    // Yellow, code 1 gives LawnGreen, and -1 leaves the default background.
                    if (essentialField1.Contains(e.Column.FieldName))
                    {
                        if ("" == global::Lanlabex.Utility.KnUtil.getDataRowString(gridView.GetDataRow(e.RowHandle), essentialField1.First(f => f == e.Column.FieldName)))
                        {
                            e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                        }
                        else if (_result_code == 0)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (1 == _result_code)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
                        }
                    }
                }

                // This recounts the whole table on every cell-style event: a row counts once if
                // any of the five required fields is empty. When no table is bound, the cast gives
                // null and the catch leaves the label unchanged.
                lblValidationCount.Text = "미입력 항목 : " + ((DataTable)gridControl.DataSource).Select().Count(c =>
                    "" == global::Lanlabex.Utility.KnUtil.getDataRowString(c, "company_name") ||
                    "" == global::Lanlabex.Utility.KnUtil.getDataRowString(c, "driver_name") ||
                    "" == global::Lanlabex.Utility.KnUtil.getDataRowString(c, "driver_num") ||
                    "" == global::Lanlabex.Utility.KnUtil.getDataRowString(c, "driver_contact_num") ||
                    "" == global::Lanlabex.Utility.KnUtil.getDataRowString(c, "driver_device_num")
                    ).ToString() + "건";

            }
            catch
            {
            }
        }

        private void GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Editing any data cell marks the row as unprocessed (-1), which removes its save
                // colouring and its 성공/실패 text. Only proc_result_code itself is exempt from this
                // reset.
                if (e.Column.FieldName != "proc_result_code")
                {
                    global::Lanlabex.Utility.KnUtil.setDataRowData(gridView.GetDataRow(e.RowHandle), "proc_result_code", -1);
                }

                gridView.BestFitColumns();
            }
            catch
            {
            }
        }
        #region 이벤트 정의
        private void btnExcelImport_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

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
                    // Hiding the result columns must happen before cols is built, because
                    // IsEssential is taken from column visibility. This marks the two result
                    // columns as not essential for the Excel read.
                    SetGridViewColumn(PROC_TYPE.EXCEL_IMPORT);
                    // The failure texts from an earlier run are dropped, so the 실패 사유 column shows
                    // blank for the new file.
                    failDict = null;

                    // Each grid column becomes a mapping entry: the field name (or the column name
                    // when it is null) paired with the caption expected as the Excel header.
                    List<ColumnInfo> cols = gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(s => new ColumnInfo() 
                    { 
                        FieldName = s.FieldName??s.Name,
                        ExcelCaption = s.Caption,
                        IsEssential = s.Visible
                    }).ToList();

                    DataTable dt3 = ObjExcel.GetDataList(openFileDialog.FileName, cols, 2);
                    // If the read with argument 2 returns null, it is tried once more with
                    // argument 1. Only two nulls in a row count as a layout mismatch.
                    if (dt3 == null) dt3 = ObjExcel.GetDataList(openFileDialog.FileName, cols, 1);

                    if (dt3 == null)
                    {
                        lblExcelPath.Text = "";

                        global::Lanlabex.Utility.KnDevexpressFunc.showMessage("양식이 맞지 않습니다.", "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Files without a result column get one added, and every row starts at -1,
                        // so no row shows as saved or failed before a save runs.
                        if (false == dt3.Columns.Contains("proc_result_code")) dt3.Columns.Add("proc_result_code");
                        foreach (DataRow row in dt3.Rows)
                        {
                            // 초기화
                            row["proc_result_code"] = -1;
                        }
                        gridControl.DataSource = dt3;
                        gridView.BestFitColumns();

                        // The columns are made writable and nullable after binding, so grid edits
                        // and the manager's result writes are not rejected by constraints that
                        // came from the loaded table.
                        foreach (DataColumn col in dt3.Columns)
                        {
                            col.ReadOnly = false;
                            col.AllowDBNull = true;
                        }

                        lblExcelPath.Text = openFileDialog.FileName;
                        // A new file hides the result-list button left over from a previous save.
                        btnFailListExportExcel.Visible = false;
                    }

                    
                }
                catch (Exception ex)
                {
                    lblExcelPath.Text = "";

                    global::Lanlabex.Utility.KnDevexpressFunc.showMessage(ex.Message, "엑셀 로드 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

                

                // This runs after the try/finally whether or not loading succeeded, so the save
                // button reflects whatever the grid now shows. A failed load keeps the previous
                // rows and their enabled state.
                if (0 < gridView.RowCount) btnDriverSave.Enabled = true;
                else btnDriverSave.Enabled = false;
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // Rows are numbered in reverse: with 10 rows, handle 0 shows 10 and handle 9
                    // shows 1.
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }

        private void btnDriverSave_Click(object sender, EventArgs e)
        {
            // A user without the driver-add authority gets no message; the click simply does
            // nothing.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
            {
                return;
            }

            // The option flags are handed to the manager before OrderSave's checks, so they are
            // set even when the save is then refused.
            SetDlgObjectData_Option();

            OrderSave();
            
        }

        /// <summary>
        /// The twelve check boxes are mapped to string keys. Note that chkDriverConfigFlagOrderCopy
        /// feeds ORDER_ASSIGN_RESTORE_PENALTY_USE, while ORDER_COPY comes from
        /// ctr_check_driver_config_flag_order_copy.
        /// </summary>
        private void SetDlgObjectData_Option()
        {
            //기사 플래그 설정
            Dictionary<string, object> dic = new Dictionary<string, object>()
            {
                {"ORDER_COPY",                                 ctr_check_driver_config_flag_order_copy.Checked},
                {"DRIVER_CONTROL",                             ctr_check_driver_config_flag_driver_control.Checked},
                {"ORDER_SEARCH",                               ctr_check_driver_config_flag_order_search.Checked},
                {"FORCED_ORDER_ASSIGN_BLOCK",                  ctr_check_driver_config_flag_forced_order_assign_block.Checked},
                {"TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP", ctr_check_driver_config_flag_tax_withholding_all_shop.Checked},
                {"TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP", ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Checked},
                {"COMPANY_CHAT_USERLIST_SHOW_FORCED",          ctr_check_driver_config_flag_company_chat_userlist_show_forced.Checked},
                {"ORDER_ASSIGN_RESTORE_PENALTY_USE",           chkDriverConfigFlagOrderCopy.Checked},
                {"LOCATE_AREA_SETUP",                          chkLocateAreaSetup.Checked },
                {"IS_POSSIBLE_RUN_B2B_ORDER",                  chkIsPossibleRunB2BOrder.Checked },
                {"ORDER_ARV_LOCATE_MEMO_VISIBLE",              chkOrderArvLocateMemoVisible.Checked },
                {"USE_DRIVER_ORDER_ASSIGN_REQUEST",            chkDriverAssignRequestAble.Checked }
            };

            mgr.SetDriverOptions(dic);
        }

        private void OrderSave()
        {
            DataTable dt = (DataTable)gridControl.DataSource;

            // An empty or unbound grid stops the save before anything reaches the manager.
            if (dt == null || dt.Rows.Count == 0)
            {
                global::Lanlabex.Utility.KnDevexpressFunc.showMessage("저장할 정보가 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This rejects both a null id (no company ever picked) and 0 (selection reset through
            // the Undo button).
            if (!m_select_company_id.HasValue || 0 >= m_select_company_id.Value)
            {
                global::Lanlabex.Utility.KnDevexpressFunc.showMessage("소속 대리점이 선택되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The manager gets the same DataTable instance that the grid is bound to, not a copy,
            // so its per-row results land in the grid's rows.
            mgr.dt = dt;
            mgr.essentialField1 = essentialField1;

            mgr.selectCompanyId = m_select_company_id.Value;

            mgr.start();

            // ThreadStart locks the buttons and shows the progress panel; ThreadStop, triggered
            // through Mgr_Notify, reverses this.
            ThreadStart();
        }

        private void ThreadStart()
        {
            // Import, save and template export are disabled while saving, because each of them
            // replaces or rebinds the grid's data source.
            btnExcelImport.Enabled = false;
            btnDriverSave.Enabled = false;
            btnSaveStop.Enabled = true;
            btnExportExcelForm.Enabled = false;
            
            ShowPanelControl();
        }
        private void ThreadStop()
        {
            // ThreadStop is reached from Mgr_Notify and may run on the manager's thread, so it
            // re-invokes itself on the UI thread first.
            if (InvokeRequired)
            {
                delegateThreadStop d = new delegateThreadStop(this.ThreadStop);
                this.Invoke(d);
                return;
            }

            btnExcelImport.Enabled = true;
            btnDriverSave.Enabled = true;
            btnSaveStop.Enabled = false;
            btnExportExcelForm.Enabled = true;

            panelControl.Hide();
            // The counts shown here are the ones stored by Mgr_Notify just before this call.
            lblSuccessCount.Text = "성공 : " + successCount;
            lblFailCount.Text = "실패 : " + failCount;



            // 라이더 일괄 등록 오류 출력
            if (0 < failCount)
            {
                btnFailListExportExcel.Visible = true;
            }
            else
            {
                btnFailListExportExcel.Visible = false;
            }

            // The result columns are revealed only when the manager supplied failure texts;
            // otherwise they stay as they were before the save.
            if (failDict != null)
                SetGridViewColumn(PROC_TYPE.SAVE_FINISH);
        }

        private delegate void delegateThreadStop();
        

        private void btnSaveStop_Click(object sender, EventArgs e)
        {
            // This only asks the manager to stop; the UI returns to idle when the manager reports
            // through Mgr_Notify.
            mgr.isRunningStop();
        }

        private void FormDlgOrderExcelUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the dialog sends the same stop request, so a running save is asked to end
            // along with the window.
            mgr.isRunningStop();
        }

        public void ShowPanelControl()
        {
            // The counter starts at "0   /   total" and Mgr_NotifyProgress updates it during the
            // run.
            this.base_ctr_label_load_memo.Text = "0   /   " + ((DataTable)gridControl.DataSource).Rows.Count.ToString();

            // The panel is centred using the grid's size. For the 1200x628 grid and the 440x153
            // panel, Top = 314 - 76 = 238 and Left = 600 - 220 = 380, with integer division.
            this.panelControl.Top = (this.gridControl.Height / 2) - (this.panelControl.Height / 2);
            this.panelControl.Left = (this.gridControl.Width / 2) - (this.panelControl.Width / 2);

            this.panelControl.BringToFront();
            this.panelControl.Show();
        }
        #endregion




        #region DEVEXPRESS 컨텍트롤 이벤트
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // A disabled or read-only company box ignores Return and Tab, matching the same guard
            // in the button handler.
            if (true == ctr_tbx_company_select.Enabled && false == ctr_tbx_company_select.Properties.ReadOnly)
            {
                if ((Keys.Return == e.KeyCode)
                    || (Keys.Tab == e.KeyCode)
                    )
                {
                    SearchCompany();
                }
            }
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (true == ctr_tbx_company_select.Enabled && false == ctr_tbx_company_select.Properties.ReadOnly)
            {
                if (e.Button.Enabled)
                {
                    // Redo opens the company search popup and Undo clears the selection; other
                    // button kinds are ignored.
                    switch (e.Button.Kind)
                    {
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Redo:
                            {
                                // 대리점 선택 팝업
                                SearchCompany();
                                break;
                            }
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Undo:
                            {
                                // 대리점 선택 초기화
                                SelectCompany(0);
                                break;
                            }
                    }
                }
            }
        }

        private void SearchCompany()
        {
            FormPopupCompanySelect _popup_company_select = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            // The popup opens at the edit box's location converted to screen coordinates, and the
            // current text is passed as its filter.
            _popup_company_select.Location = this.PointToScreen(ctr_tbx_company_select.Location);
            _popup_company_select.setFilterInfo(ctr_tbx_company_select.Text.Trim());

            // A selection counts only when the dialog returns OK and the chosen company has a
            // positive id. Cancelling leaves the current selection unchanged.
            if ((DialogResult.OK == _popup_company_select.ShowDialog())
                && _popup_company_select.SelectedCompany != null
                && 0 < _popup_company_select.SelectedCompany.company_id
                )
            {
                SelectCompany(_popup_company_select.SelectedCompany.company_id);
            }
        }

        private void SelectCompany(int _company_id)
        {
            // A non-positive id resets the company object, the text and the stored id to 0;
            // OrderSave treats that state as "no company".
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                m_select_company_id = 0;
                return;
            }

            // The company is reloaded from the database for its name, and only then is the id
            // stored.
            m_obj_selected_company.loadFromDB(_company_id);

            ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            m_select_company_id = _company_id;
        }

        #endregion

        #region 라이더오류 출력

        private void btnFailListExportExcel_Click(object sender, EventArgs e)
        {
            ResultListExportToExcel();
        }

        private void ResultListExportToExcel()
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string saveFileName = saveFileDialog.FileName;
                if (saveFileName != "")
                {
                    try
                    {
                        // AutoWidth is turned off so each column keeps its own width in the sheet.
                        gridView.OptionsPrint.AutoWidth = false;
                        // The colouring handler is detached for the export so the file does not
                        // carry the red/yellow/green backgrounds, and it is reattached after the
                        // file is opened.
                        gridView.RowCellStyle -= new RowCellStyleEventHandler(GridView_RowCellStyle);
                        gridControl.ExportToXlsx(saveFileName, new XlsxExportOptionsEx() { ExportType = ExportType.WYSIWYG, TextExportMode = TextExportMode.Text, RawDataMode = true, SheetName = "기사_DB" });

                        // Open the created XLSX file with the default application.
                        Process.Start(saveFileName);
                        gridView.RowCellStyle += new RowCellStyleEventHandler(GridView_RowCellStyle);
                    }
                    catch (Exception ex)
                    {
                        global::Lanlabex.Utility.KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion

        #region 라이더일괄등록 양식다운로드
        private void btnExportExcelForm_Click(object sender, EventArgs e)
        {
            ExportExcelForm();
        }

        private void ExportExcelForm()
        {
            // The table is unbound before exporting so the file holds only the column headers, an
            // empty template. It is rebound afterwards.
            DataTable dt = (DataTable)gridControl.DataSource;
            gridControl.DataSource = null;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string saveFileName = saveFileDialog.FileName;
                if (saveFileName != "")
                {
                    try
                    {
                        // Hiding the result columns first keeps 처리결과 and 실패 사유 out of the
                        // template.
                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FORM);

                        gridView.OptionsPrint.AutoWidth = false;
                        gridView.RowCellStyle -= new RowCellStyleEventHandler(GridView_RowCellStyle);
                        gridControl.ExportToXlsx(saveFileName, new XlsxExportOptionsEx() { ExportType = ExportType.WYSIWYG, TextExportMode = TextExportMode.Text, RawDataMode = true, SheetName = "기사_DB" });

                        // Open the created XLSX file with the default application.
                        Process.Start(saveFileName);
                        gridView.RowCellStyle += new RowCellStyleEventHandler(GridView_RowCellStyle);

                        // After a successful export the table is rebound and the result columns
                        // are shown again, whether or not a save has run.
                        gridControl.DataSource = dt;

                        SetGridViewColumn(PROC_TYPE.EXCEL_EXPORT_FINISH);
                    }
                    catch (Exception ex)
                    {
                        global::Lanlabex.Utility.KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // This covers a cancelled dialog, an empty file name and a failed export, so the
            // loaded rows always come back to the grid.
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = dt;
            }
        }
        #endregion

        #region 라이다일괄등록 엑셀양식 다운로드 : 오류사유 컬럼 숨기기
        private enum PROC_TYPE { EXCEL_IMPORT, EXCEL_EXPORT_FORM, EXCEL_EXPORT_FINISH, SAVE_FINISH}
        
        private void SetGridViewColumn(PROC_TYPE proc)
        {
            switch (proc)
            {
                case PROC_TYPE.EXCEL_IMPORT:
                case PROC_TYPE.EXCEL_EXPORT_FORM:
                    // Visible false together with width 0 removes the two result columns from view
                    // and from the import map.
                    gridView.Columns["proc_result_code"].Visible = false;
                    gridView.Columns["proc_result_code"].Width = 0;
                    gridView.Columns["proc_result_err"].Visible = false;
                    gridView.Columns["proc_result_err"].Width = 0;
                    break;

                case PROC_TYPE.EXCEL_EXPORT_FINISH:
                case PROC_TYPE.SAVE_FINISH:
                    gridView.Columns["proc_result_code"].Visible = true;
                    gridView.Columns["proc_result_code"].Width = 80;
                    gridView.Columns["proc_result_err"].Visible = true;
                    gridView.Columns["proc_result_err"].Width = 420;

                    // The result columns are moved to the last two positions. With the 39 columns
                    // from InitControl they get visible indexes 37 and 38.
                    gridView.Columns["proc_result_code"].VisibleIndex = gridView.Columns.Count - 2;
                    gridView.Columns["proc_result_err"].VisibleIndex = gridView.Columns.Count - 1;
                    break;
            }
        }
        #endregion

        #region 라이다일괄등록 오류 출력 : 에러 수정
        /// <summary>
        /// These counts are written by Mgr_Notify and read by ThreadStop to fill the labels and to
        /// decide whether the result-list button is shown.
        /// </summary>
        int successCount = 0;
        int failCount = 0;

        /// <summary>
        /// The failure texts are keyed by 1-based row position; gridView_CustomColumnDisplayText
        /// reads them, and a new import sets this to null.
        /// </summary>
        private Dictionary<int, string> failDict; // 라이더 일괄 등록 오류 출력

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "proc_result_code")
                {
                    if (e.Value != null)
                    {
                        // The added result column holds the values as text, so they are converted
                        // here: "1" shows 성공, "0" shows 실패, and "-1" or any other number shows
                        // blank. A value that cannot be converted is logged in the catch.
                        int val = Convert.ToInt32(e.Value);
                        if (val == 1) e.DisplayText = "성공";
                        else if (val == 0) e.DisplayText = "실패";
                        else e.DisplayText = "";
                    }
                }
                else if (e.Column.FieldName == "proc_result_err")
                {
                    // The key is the data-source row index plus one, so the table's first row
                    // (index 0) reads failDict[1]. The lookup follows the source row, not the
                    // sorted or filtered position in the grid.
                    int fail_key = e.ListSourceRowIndex + 1;
                    if (failDict != null && failDict.ContainsKey(fail_key))
                    {
                        e.DisplayText = failDict[fail_key];
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }

            catch (Exception ex)
            {
                global::Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }
        #endregion
    }
}
