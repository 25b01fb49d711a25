/*
 * Edits the private deduction and accrual settings of one selected company, shown as rows in a
 * DevExpress grid. SelectCompany loads the company into _objSelectedCompany and runs the stored
 * procedure that fills the grid. Clicking a row copies it into the editors. The insert, update and
 * delete buttons build an ObjCompanyDeductPrivateSetting from the editors or the focused row,
 * check the amount and the target company, and ask for confirmation in a popup. After OK they
 * write to the database and query the list again. _objSelectedCompany is shared by all of these
 * paths and also decides whether the date pickers and the restore button do anything, so
 * SelectCompany must run before the buttons act on a real company.
 */
using DevExpress.Utils;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyCashDeductPrivateSetting : FormDlgSubBase
    {
        /// <summary>
        /// Shared state for every handler. Its company_id stamps new settings, gates the date
        /// pickers and the restore dialog, and its company_name is one end of the direction text.
        /// </summary>
        ObjCompany _objSelectedCompany = new ObjCompany();

        public FormSubCompanyCashDeductPrivateSetting()
        {
            InitializeComponent();
            // InitView must follow InitializeComponent because it configures GvList, which only
            // exists once the designer code has run.
            InitView();
        }

        #region ===================================== INIT
        /// <summary>
        /// 뷰 초기화
        /// </summary>
        public void InitView()
        {
            if (GvList != null)
            {
                // The field names given here must match the columns produced by
                // ObjCompanyDeductPrivateSetting.MakeTableSchema and the list procedure, because
                // the draw and display-text handlers switch on these same names.
                KnDevexpressFunc.gridviewSetCommonStyle(GvList, Font);
                KnDevexpressFunc.gridviewColumnClearAll(GvList);
                // display_index has no backing value of its own; GvList_CustomDrawCell writes a
                // 1-based row number into it.
                KnDevexpressFunc.gridviewColumnAdd(GvList, "", "display_index", 30, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "셋팅ID", "setting_id", 10, false, HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "적용일", "deduct_day", 60, true, HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "시작일", "begin_datetime", 72, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "종료일", "end_datetime", 72, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "타입", "deduct_type", 50, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "금액", "deduct_amount", 60, true, HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "차감경로", "target_company_name", 120, true, HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(GvList, "메모", "memo", 150, true, HorzAlignment.Default, true);
            }
        }

        #endregion


        #region ===================================== EVENT
        
        private void FormSubCompanyCashDeductPrivateSetting_Load(object sender, EventArgs e)
        {
            #region 적용일 콤보박스 셋팅
            // Produces 32 entries keyed "0" to "31". Key 0 shows as every day. Key 31 is listed as
            // "31일" here, but the grid shows it as the last day of the month, which matches the
            // note label beside the combo.
            for (int i = 0; i <= 31; i++)
            {
                if (i == 0)
                {
                    KnDevexpressFunc.ComboBoxAddItem(CbxDeductDay, i.ToString(), "매일");
                }
                else
                {
                    KnDevexpressFunc.ComboBoxAddItem(CbxDeductDay, i.ToString(), string.Format("{0}일", i));
                }
            }
            // Defaults to key "0", every day. ClearFormData and the empty branch of
            // SetFocusedRowChange reset to this same key.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductDay, "0", true);
            #endregion

            #region 타입 콤보박스 셋팅
            // Key "0" means deduct and key "1" means accrue. SetDirectionDisplay and
            // BuildDataForCompany use these same two values to decide which way the direction
            // arrow points.
            KnDevexpressFunc.ComboBoxAddItem(CbxDeductType, "0", "차감");
            KnDevexpressFunc.ComboBoxAddItem(CbxDeductType, "1", "적립");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductType, "0", true);
            #endregion
        }

        /// <summary>
        /// GvList DataSource 가져오기
        /// </summary>
        /// <returns></returns>
        public DataTable GetGvList_DataSource()
        {
            // Creates and binds a table on demand, so callers such as SearchSettingData can call
            // Clear without checking for an unbound grid.
            DataTable dt = (DataTable)GcList.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjCompanyDeductPrivateSetting.MakeTableSchema(ref dt);
                    GcList.DataSource = dt;
                    foreach (DataColumn col in dt.Columns)
                    {
                        // Columns are made writable and nullable so the grid never rejects an edit
                        // or an empty cell from the bound table.
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 그리드뷰에 db에 쿼리된 데이터를 입력
        /// </summary>
        /// <param name="dt"></param>
        public void SetGvList_DataSource(DataTable dt)
        {
            // The queried table goes through the same schema step and column relaxing as the empty
            // table in GetGvList_DataSource, so the grid sees one consistent shape whichever path
            // bound it.
            ObjCompanyDeductPrivateSetting.MakeTableSchema(ref dt);
            GcList.DataSource = dt;
            foreach (DataColumn col in dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }

        //데이터 클리어
        public void ClearFormData()
        {
            // These are the blank-form defaults: every day, deduct, amount 0, no target, empty
            // memo, both date limits off.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductDay, "0", true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductType, "0", true);
            TbxDeductAmount.EditValue = 0;
            CbxTargetCompanySelect.setSelectObject(0);
            TbxMemo.EditValue = "";

            ChkBeginDatetime.Checked = false;
            ChkEndDatetime.Checked = false;
            // The pickers are reset to now even while disabled. Both end up at almost the same
            // instant, so the day counter shows "1일" (0 whole days plus 1).
            DtBegin.DateTime = DateTime.Now;
            DtEnd.DateTime = DateTime.Now;
        }

        //회사 선택시 셋팅
        public void SelectCompany(int companyId)
        {
            //날짜 클리어
            ChkBeginDatetime.Checked = false;
            // Clearing the checkboxes fires their CheckedChanged handlers, which disable both
            // pickers before the new company is loaded.
            ChkEndDatetime.Checked = false;
            DtBegin.DateTime = DateTime.Now;
            DtEnd.DateTime = DateTime.Now;

            // A zero or negative id resets the company object and unbinds the grid.
            // SearchSettingData then rebinds a fresh empty table through GetGvList_DataSource and
            // returns without querying.
            if (0 >= companyId)
            {
                _objSelectedCompany.initObj();
                GcList.DataSource = null;
            }
            else
            {
                _objSelectedCompany.loadFromDB(companyId);
            }

            // Changing this text fires LbCompanyInfo_TextChanged, which rebuilds the direction
            // label with the new company name.
            LbCompanyInfo.Text = _objSelectedCompany.company_name + " ( " + _objSelectedCompany.company_num + " )";

            #region 별도적립금 설정값 조회
            SearchSettingData(companyId);
            #endregion

            // GvList_RowClick turns the focus highlight back on. Until a row is clicked, the
            // focused row is not highlighted, even though update and delete act on
            // FocusedRowHandle.
            GvList.OptionsSelection.EnableAppearanceFocusedRow = false;
        }

        private void SearchSettingData(int companyId)
        {
            // The rows are cleared before querying, so a failed connection or a null result leaves
            // an empty grid instead of the previous company's rows.
            GetGvList_DataSource().Clear();
            if (0 >= companyId)
            {
                return;
            }

            DataTable dt = null;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    // The login key and the company id are the procedure's only inputs. A non-null
                    // result replaces the grid's bound table entirely.
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", companyId);
                    dt = conn.execDatatableProcedure("ccp_CompanyDeductPrivateSetting_List");
                    if (dt != null)
                    {
                        SetGvList_DataSource(dt);
                    }
                }
            }
        }

        private void GvList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so only real rows get custom text.
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                // Any exception below is caught and logged, and the cell keeps whatever display
                // text it already had.
                string _columnFiledName = e.Column.FieldName;
                switch (_columnFiledName)
                {
                    case "display_index":
                        // The row handle is 0-based, so handle 0 shows "1" and handle 4 shows "5".
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;
                    case "target_company_name":
                        if (GvList.GetDataRow(e.RowHandle) == null)
                            break;
                        ObjCompanyDeductPrivateSetting _objTarget = new ObjCompanyDeductPrivateSetting();
                        _objTarget.SetObj(GvList.GetDataRow(e.RowHandle));
                        // A target id of 0 is shown as "선택 없음", the same text the target combo
                        // uses for an empty selection. Any other id keeps the bound name.
                        if(_objTarget.target_company_id == 0)
                        {
                            e.DisplayText = "선택 없음";
                        }
                        break;
                    // A date is shown only when is_use_begin_datetime parses to 1 and the value is
                    // not DateTime.MinValue, which the insert and update handlers store when the
                    // checkbox is off. Every other case shows "-".
                    case "begin_datetime":      //적립금 내역 시작날짜
                        {
                            string _columnValue = "-";
                            object _useBeginDateTimeValue = GvList.GetRowCellValue(e.RowHandle, "is_use_begin_datetime");
                            if (_useBeginDateTimeValue != null)
                            {
                                int _useBeginDateTime = KnUtil.parseInt32(_useBeginDateTimeValue.ToString());
                                if (1 == _useBeginDateTime && e.CellValue != null)
                                {
                                    // The formatted result is a date only, such as "2024-03-05"
                                    // style yyyy-MM-dd, with the time part dropped.
                                    DateTime _parseDateTime = (DateTime)e.CellValue;
                                    if (_parseDateTime != DateTime.MinValue)
                                    {
                                        _columnValue = _parseDateTime.ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            e.DisplayText = _columnValue;
                        }
                        break;
                    // Same rule as the begin column, driven by is_use_end_datetime instead.
                    case "end_datetime":        //적립금 내역 마지막날짜
                        {
                            string _columnValue = "-";
                            object _useEndDateTimeValue = GvList.GetRowCellValue(e.RowHandle, "is_use_end_datetime");
                            if (_useEndDateTimeValue != null)
                            {
                                int _useEndDateTime = KnUtil.parseInt32(_useEndDateTimeValue.ToString());
                                if (1 == _useEndDateTime && e.CellValue != null)
                                {
                                    DateTime _parseDateTime = (DateTime)e.CellValue;
                                    if (_parseDateTime != DateTime.MinValue)
                                    {
                                        _columnValue = _parseDateTime.ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            e.DisplayText = _columnValue;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void GvList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (GvList.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                // Formats the stored codes for deduct_day, deduct_type and deduct_amount into
                // readable text. Other columns keep their default text.
                string _columnFiledName = e.Column.FieldName;
                switch (_columnFiledName)
                {
                    case "deduct_day":
                        if (e.Value != null)
                        {
                            //값에 따라 적용일 텍스트 표출
                            int _deductDay = KnUtil.parseInt32(e.Value.ToString());
                            // 0 becomes every day, 31 becomes last day, and anything else becomes
                            // the number followed by 일, for example 15 becomes "15일".
                            if (_deductDay == 0)
                            {
                                e.DisplayText = "매일";
                            }
                            else
                            {
                                if (_deductDay == 31)
                                {
                                    e.DisplayText = "말일";
                                }
                                else
                                {
                                    e.DisplayText = string.Format("{0}일", _deductDay);
                                }
                            }
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;
                    case "deduct_type":
                        if (e.Value != null)
                        {
                            //값에 따라 텍스트 표출
                            int _value = KnUtil.parseInt32(e.Value.ToString());
                            // Only 0 and 1 have names; any other parsed value, including an
                            // unparsable one handled by KnUtil.parseInt32, shows "-".
                            if (_value == 0)
                            {
                                e.DisplayText = "차감";
                            }
                            else
                            {
                                if (_value == 1) e.DisplayText = "적립";
                                else e.DisplayText = "-";
                            }
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;
                    case "deduct_amount":
                        if (e.Value != null)
                        {
                            //값에 따라 금액 포맷 변경
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        else
                        {
                            e.DisplayText = "0";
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
        /// Loads the editors from the focused grid row, or resets them to the blank-form defaults
        /// when no data row is focused.
        /// </summary>
        private void SetFocusedRowChange()
        {
            if (0 <= GvList.FocusedRowHandle && GvList.GetFocusedDataRow() != null)
            {
                ObjCompanyDeductPrivateSetting _objSetting = new ObjCompanyDeductPrivateSetting();
                _objSetting.SetObj(GvList.GetFocusedDataRow());

                // deduct_day and deduct_type are turned into strings because the combo keys were
                // added as strings "0" to "31" and "0" to "1" in the Load handler.
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductDay, _objSetting.deduct_day.ToString(), true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductType, _objSetting.deduct_type.ToString(), true);
                TbxDeductAmount.EditValue = _objSetting.deduct_amount;
                CbxTargetCompanySelect.setSelectObject(_objSetting.target_company_id);
                TbxMemo.EditValue = _objSetting.memo;

                // The checkboxes are set before the dates. Their handlers enable a picker only
                // when a company is selected and the box is checked.
                ChkBeginDatetime.Checked = _objSetting.is_use_begin_datetime > 0;
                ChkEndDatetime.Checked = _objSetting.is_use_end_datetime > 0;
                // When a limit is off, the stored date is MinValue, so the picker shows now
                // instead and the day counter stays meaningful.
                DtBegin.DateTime = _objSetting.is_use_begin_datetime > 0 ? _objSetting.begin_datetime : DateTime.Now;
                DtEnd.DateTime = _objSetting.is_use_end_datetime > 0 ? _objSetting.end_datetime : DateTime.Now;
            }
            else
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductDay, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductType, "0", true);
                TbxDeductAmount.EditValue = 0;
                CbxTargetCompanySelect.setSelectObject(0);
                TbxMemo.EditValue = "";

                ChkBeginDatetime.Checked = false;
                ChkEndDatetime.Checked = false;
                DtBegin.DateTime = DateTime.Now;
                DtEnd.DateTime = DateTime.Now;
            }
        }

        //추가버튼
        private void BtnSettingInsert_Click(object sender, EventArgs e)
        {
            // A new setting starts with setting_id 0 and takes its owner from _objSelectedCompany,
            // not from the grid.
            ObjCompanyDeductPrivateSetting _objSetting = new ObjCompanyDeductPrivateSetting()
            {
                setting_id = 0,
                company_id = _objSelectedCompany.company_id,
                deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductDay)),
                deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductType)),
                deduct_amount = KnUtil.formatInt32FromMoneyFormat(TbxDeductAmount.Text),
                target_company_id = CbxTargetCompanySelect.UCSelectedObject != null ? CbxTargetCompanySelect.UCSelectedObject.company_id : 0
            };
            // A zero amount and a missing target are both rejected before any popup or database
            // call. The memo and dates are only read after these checks pass.
            if (_objSetting.deduct_amount == 0)
            {
                KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            if (_objSetting.target_company_id == 0)
            {
                KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
            _objSetting.memo = TbxMemo.Text;

            _objSetting.is_use_begin_datetime = ChkBeginDatetime.Checked ? 1 : 0;
            _objSetting.is_use_end_datetime = ChkEndDatetime.Checked ? 1 : 0;
            // An unchecked limit is stored as DateTime.MinValue, which GvList_CustomDrawCell shows
            // as "-".
            _objSetting.begin_datetime = (ChkBeginDatetime.Checked) ? DtBegin.DateTime : DateTime.MinValue;
            _objSetting.end_datetime = (ChkEndDatetime.Checked) ? DtEnd.DateTime : DateTime.MinValue;

            // The two-argument overload is used because the new object carries no
            // target_company_name. The name comes from the combo and the direction text from
            // LbDeductDirection.
            FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateData _curData = BuildDataForCompany(_objSetting, CbxTargetCompanySelect.UCSelectedObject.company_name);

            // The insert popup gets no previous data. Anything but OK cancels without saving.
            using (FormPopup.FormPopupDeductPrivateConfirm _frmPopup = new FormPopup.FormPopupDeductPrivateConfirm(this, FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateActionType.Insert, null, _curData))
            {
                if (DialogResult.OK != _frmPopup.ShowDialog())
                    return;
            }
            ObjProcedureResult _result = _objSetting.SaveToDb();

            // The list is reloaded only when the save reports a positive ResultCode.
            if (0 < _result.ResultCode)
            {
                SearchSettingData(_objSetting.company_id);
            }
        }

        //변경버튼
        private void BtnSettingUpdate_Click(object sender, EventArgs e)
        {
            // Update acts on the focused row. setting_id and company_id keep the values read from
            // that row, and only the editable fields are overwritten below.
            if (0 <= GvList.FocusedRowHandle && GvList.GetFocusedDataRow() != null)
            {
                //기존내역
                ObjCompanyDeductPrivateSetting _objSetting = new ObjCompanyDeductPrivateSetting();
                _objSetting.SetObj(GvList.GetFocusedDataRow());
                // The snapshot copies the row's field values into a new DeductPrivateData, so
                // overwriting _objSetting below leaves _beforeData showing the stored state for
                // the popup.
                FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateData _beforeData = BuildDataForCompany(_objSetting);

                //신규내역
                _objSetting.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductDay));
                // The same checks as insert apply: a zero amount or no target stops the update
                // before the popup.
                _objSetting.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductType));
                _objSetting.deduct_amount = KnUtil.formatInt32FromMoneyFormat(TbxDeductAmount.Text);
                _objSetting.target_company_id = CbxTargetCompanySelect.UCSelectedObject != null ? CbxTargetCompanySelect.UCSelectedObject.company_id : 0;
                if (_objSetting.deduct_amount == 0)
                {
                    KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }
                if (_objSetting.target_company_id == 0)
                {
                    KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }
                _objSetting.memo = TbxMemo.Text;

                _objSetting.is_use_begin_datetime = ChkBeginDatetime.Checked ? 1 : 0;
                _objSetting.is_use_end_datetime = ChkEndDatetime.Checked ? 1 : 0;
                _objSetting.begin_datetime = (ChkBeginDatetime.Checked) ? DtBegin.DateTime : DateTime.MinValue;
                _objSetting.end_datetime = (ChkEndDatetime.Checked) ? DtEnd.DateTime : DateTime.MinValue;

                // The current data uses the live label text, so the popup compares the stored
                // direction against the direction now shown on screen.
                FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateData _curData = BuildDataForCompany(_objSetting, CbxTargetCompanySelect.UCSelectedObject.company_name);

                using (FormPopup.FormPopupDeductPrivateConfirm _frmPopup = new FormPopup.FormPopupDeductPrivateConfirm(this, FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateActionType.Update, _beforeData, _curData))
                {
                    if (DialogResult.OK != _frmPopup.ShowDialog())
                        return;
                }
                // The grid is reloaded after the save whatever it returns.
                _objSetting.SaveToDb();

                SearchSettingData(_objSetting.company_id);
            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        //삭제버튼
        private void BtnSettingDelete_Click(object sender, EventArgs e)
        {
            // Delete sends the stored row as the popup's previous data with no current data. It
            // reloads the list only when DeleteToDb reports a positive ResultCode.
            if (0 <= GvList.FocusedRowHandle && GvList.GetFocusedDataRow() != null)
            {
                //기존내역
                ObjCompanyDeductPrivateSetting _objSetting = new ObjCompanyDeductPrivateSetting();
                _objSetting.SetObj(GvList.GetFocusedDataRow());
                FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateData _curData = BuildDataForCompany(_objSetting);

                using (FormPopup.FormPopupDeductPrivateConfirm _frmPopup = new FormPopup.FormPopupDeductPrivateConfirm(this, FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateActionType.Delete, _curData, null))
                {
                    if (DialogResult.OK != _frmPopup.ShowDialog())
                        return;
                }
                ObjProcedureResult _result = _objSetting.DeleteToDb();

                if (0 < _result.ResultCode)
                {
                    SearchSettingData(_objSetting.company_id);
                    return;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }
        }

        //적용일자 체크 - 시작일
        private void ChkBeginDatetime_CheckedChanged(object sender, EventArgs e)
        {
            // A picker is usable only when a company with a positive id is selected and its
            // checkbox is checked. Either condition failing disables it.
            if (0 < _objSelectedCompany.company_id && ChkBeginDatetime.Checked)
            {
                DtBegin.Enabled = true;
            }
            else
            {
                DtBegin.Enabled = false;
            }
        }

        //적용일자 체크 - 마지막일
        private void ChkEndDatetime_CheckedChanged(object sender, EventArgs e)
        {
            if (0 < _objSelectedCompany.company_id && ChkEndDatetime.Checked)
            {
                DtEnd.Enabled = true;
            }
            else
            {
                DtEnd.Enabled = false;
            }
        }

        //이전내용 복원 버튼
        private void BtnBeforeDataRestore_Click(object sender, EventArgs e)
        {
            // Nothing opens until a company is selected. Otherwise the log-list dialog opens
            // modally for the current company.
            if (_objSelectedCompany.company_id == 0)
            {
                return;
            }
            new FormDialog.FormDlgDeductPrivateSettingLogList(_objSelectedCompany, null).ShowDialog(this);
        }
        #endregion

        //적립금 방향 셋팅
        private void SetDirectionDisplay()
        {
            // Type "0" reads selected company -> target, and type "1" reverses it. For example,
            // company A, target B and type "1" give "※ 적립금 방향 : B -> A". No target shows "없음", and
            // an unknown key leaves only the prefix.
            string _settedValue = "※ 적립금 방향 : ";
            string _tmpDirectionText = "";
            string _targetName = CbxTargetCompanySelect.UCSelectedObject != null ? CbxTargetCompanySelect.UCSelectedObject.company_name : "없음";
            switch (KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductType))
            {
                case "0":
                    _tmpDirectionText = _objSelectedCompany.company_name + " -> " + _targetName;
                    break;
                case "1":
                    _tmpDirectionText = _targetName + " -> " + _objSelectedCompany.company_name;
                    break;
                default:
                    break;
            }
            _settedValue += _tmpDirectionText;
            LbDeductDirection.Text = _settedValue;
        }

        /// <summary>
        /// The three handlers that follow rebuild the direction label whenever the target, the
        /// company name or the type changes.
        /// </summary>
        private void CbxTargetCompanySelect_EventHandlerValueChanged(object sender, object args)
        {
            SetDirectionDisplay();
        }

        private void LbCompanyInfo_TextChanged(object sender, EventArgs e)
        {
            SetDirectionDisplay();
        }

        private void CbxDeductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDirectionDisplay();
        }

        private void DtBegin_EditValueChanged(object sender, EventArgs e)
        {
            // Counts days inclusively from whole-day differences. A begin on the 1st and an end on
            // the 10th give 9 + 1 = "10일". An end two days before the begin gives -2 + 1 = "-1일".
            if (null != DtBegin.EditValue && null != DtEnd.EditValue)
            {
                teDate.Text = ((DtEnd.DateTime - DtBegin.DateTime).Days + 1).ToString() + "일";
            }
            else
            {
                teDate.Text = "0일";
            }
        }
        /// <summary>
        /// Repeats the begin handler's calculation so that a change to either picker refreshes the
        /// counter.
        /// </summary>
        private void DtEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (null != DtBegin.EditValue && null != DtEnd.EditValue)
            {
                teDate.Text = ((DtEnd.DateTime - DtBegin.DateTime).Days + 1).ToString() + "일";
            }
            else
            {
                teDate.Text = "0일";
            }
        }

        private void GvList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a mouse click on a row loads it into the editors. Moving focus by keyboard does
            // not call SetFocusedRowChange.
            GvList.OptionsSelection.EnableAppearanceFocusedRow = true;
            SetFocusedRowChange();
        }
        #region 팝업데이터 만들기
        /// <summary>
        /// 현재 데이터로 팝업용 데이터 생성
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateData BuildDataForCompany(ObjCompanyDeductPrivateSetting obj)
        {
            // Builds popup data from a stored setting. It uses the object's own
            // target_company_name and works out the direction from deduct_type, so it is the
            // overload used for update snapshots and deletes.
            return new FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateData()
            {
                Date = obj.deduct_day,
                Type = obj.deduct_type,
                Amount = obj.deduct_amount,
                Target = obj.target_company_name,
                DirectionText = obj.deduct_type == 0 
                                ? "※ 적립금 방향 : " + _objSelectedCompany.company_name + " -> " + obj.target_company_name 
                                : "※ 적립금 방향 : " + obj.target_company_name + " -> " + _objSelectedCompany.company_name
            };
        }
        /// <summary>
        /// Builds popup data from values being entered. The target name is passed in, and the
        /// direction is copied from LbDeductDirection, so it reflects the editors as they stand.
        /// </summary>
        private FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateData BuildDataForCompany(ObjCompanyDeductPrivateSetting obj, string targetName)
        {
            return new FormPopup.FormPopupDeductPrivateConfirm.DeductPrivateData()
            {
                Date = obj.deduct_day,
                Type = obj.deduct_type,
                Amount = obj.deduct_amount,
                Target = targetName,
                DirectionText = LbDeductDirection.Text
            };
        }
        #endregion
    }
}
