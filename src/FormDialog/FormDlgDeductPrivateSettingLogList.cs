/*
 * Shows the earlier per-item deduction settings logged for one company or one driver, and lets the
 * user restore a chosen row as a setting again. The constructor stores the owner, titles the
 * dialog, defines the grid columns and loads the log rows through a stored procedure into a
 * DataTable bound to the grid. Two view events turn codes, flags and dates into display text at
 * paint time. Every branch checks objCompany before objDriver, so when both are passed the company
 * side is used everywhere; when neither is passed, nothing is loaded and restore saves nothing.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDeductPrivateSettingLogList : FormDlgBase
    {
        /// <summary>
        /// Owner whose log is shown. It is set only in the constructor and read by each later step
        /// to pick the company procedure, schema and model.
        /// </summary>
        private ObjCompany objCompany;
        /// <summary>
        /// Owner used only when objCompany is null. It plays the same role on the driver side.
        /// </summary>
        private ObjDriver objDriver;

        /// <summary>
        /// Both arguments are optional and callers pass one of them. With no owner, or with a
        /// non-positive id, nothing is loaded.
        /// </summary>
        public FormDlgDeductPrivateSettingLogList(ObjCompany _objCompany = null, ObjDriver _objDriver = null)
        {
            // Must run first, because it creates gridControl, gridView and btnRestore, which every
            // later step touches.
            InitializeComponent();

            // The owners are stored before the init calls because initDialog and searchSettingData
            // read them.
            objCompany = _objCompany;
            objDriver = _objDriver;

            initDialog();

            // The columns are set up before any data is bound.
            initView();

            // This is the only load of the log. Restoring a row does not call it again.
            searchSettingData();
        }

        /// <summary>
        /// Appends the owner's number and name to the window title; for example, number 12 and name
        /// X give a title ending in "(12/X)". With no owner, the designer title is kept.
        /// </summary>
        private void initDialog()
        {
            if (null != objCompany)
            {
                this.Text = "개별차감 이전 기록 (" + objCompany.company_num + "/" + objCompany.company_name + ")";
            }
            else if (null != objDriver)
            {
                this.Text = "개별차감 이전 기록 (" + objDriver.driver_num + "/" + objDriver.driver_name + ")";
            }

        }

        /// <summary>
        /// Rebuilds the column set from scratch: common style, then clear, then one column per
        /// field in display order. The field names must match those the procedures and schema
        /// methods produce, and the event handlers below key on the same names.
        /// </summary>
        private void initView()
        {
            if (null != gridView)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
                KnDevexpressFunc.gridviewColumnClearAll(gridView);

                // This empty-caption column gets its text replaced with a 1-based row number in
                // gridView_CustomDrawCell.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "", "display_index", 15, true, HorzAlignment.Center, true, false);

                // Id and flag columns pass false in the argument where shown columns pass true.
                // The models built from a DataRow still read every table column regardless.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "셋팅ID", "setting_id", 10, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점ID", "company_id", 0, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "라이더ID", "driver_id", 0, false, HorzAlignment.Default, true, false);

                // Its text comes from the deduct_deposit_type field in gridView_CustomDrawCell,
                // not from its own cell value.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "차감종류", "deduct_deposit_type_name", 80, true, HorzAlignment.Center, true, false);
                // Its text is derived from target_user_type at draw time.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "차감경로", "target_user_type_name", 80, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "차감대상", "target_user_name", 120, true, HorzAlignment.Near, true, false);
                // deduct_day, deduct_type and deduct_amount are formatted in
                // gridView_CustomColumnDisplayText.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "적용일", "deduct_day", 60, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "시작일사용여부", "is_use_bigin_datetime", 0, false, HorzAlignment.Default, true, false);
                // begin_datetime and end_datetime show a date only when their matching use flag is
                // 1; otherwise they show "-".
                KnDevexpressFunc.gridviewColumnAdd(gridView, "시작일", "begin_datetime", 72, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "종료일사용여부", "is_use_end_datetime", 0, false, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "종료일", "end_datetime", 72, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "타입", "deduct_type", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "금액", "deduct_amount", 60, true, HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "차감ID", "target_company_id", 0, false, HorzAlignment.Default, true, false);
                // Shows the target company name, replaced by the no-selection text when
                // target_company_id is 0.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "차감경로", "target_company_name", 120, true, HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo", 150, true, HorzAlignment.Default, true, false);
            }
        }

        /// <summary>
        /// Empties the grid, then calls the matching list procedure for the owner's id with the
        /// session login key and binds the returned table. A non-positive id, a failed open or a
        /// null result leaves the grid empty.
        /// </summary>
        private void searchSettingData()
        {
            // When an owner is set, clearing through getGridView_DataSource also creates and binds
            // an empty schema table the first time. The grid therefore has a bound table even when
            // this method returns early.
            getGridView_DataSource().Clear();
            if (null != objCompany)
            {
                // An id of 0 or below is treated as no company, and nothing is queried.
                if (0 >= objCompany.company_id) {
                    return;
                }

                DataTable dt = null;

                // The using block disposes the connection on every path, including when openDB
                // returns false.
                using (ModelDBServer.MyDbConnection myDb = ModelDBServer.getConnection())
                {
                    if (myDb.openDB())
                    {
                        
                        // Parameters are added to this connection before the procedure call. Only
                        // the id parameter and the procedure name differ between the two branches.
                        myDb.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        myDb.addParameter("@_company_id", objCompany.company_id);

                        dt = myDb.execDatatableProcedure("ccp_CompanyDeductPrivateSettingLog_List");
                        if (null != dt)
                        {
                            // Replaces the bound table with the result rather than merging into
                            // the cleared one.
                            setGridView_DataSource(dt);
                        }
                    }
                }
            }
            else if (null != objDriver)
            {
                // Same guard as the company branch, applied to the driver id.
                if (0 >= objDriver.driver_id) {
                    return;
                }

                DataTable dt = null;

                using (ModelDBServer.MyDbConnection myDb = ModelDBServer.getConnection())
                {
                    if (myDb.openDB())
                    {

                        myDb.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        myDb.addParameter("@_driver_id", objDriver.driver_id);

                        // Driver-side list procedure. Its result goes through the same binding
                        // path as the company one.
                        dt = myDb.execDatatableProcedure("ccp_DriverDeductPrivateSettingLog_List");
                        if (null != dt)
                        {
                            setGridView_DataSource(dt);
                        }
                    }
                }
            }

        }

        /** 그리드 데이터소스 DataTable 추출 */
        public DataTable getGridView_DataSource()
        {
            // Returns the table already bound to the grid. The cast assumes the data source is a
            // DataTable or null.
            DataTable dt = ((DataTable)gridControl.DataSource);
            if (null == dt)
            {
                // No table is bound yet, so a new one is made here. Callers always get a non-null
                // table.
                dt = new DataTable();
                if (null != dt)
                {
                    if (null != objCompany)
                    {
                        // The table is passed by ref, so the table that gets bound is whatever the
                        // schema call leaves in dt.
                        ObjCompanyDeductPrivateSetting.MakeTableSchema(ref dt);

                        gridControl.DataSource = dt;

                        foreach (DataColumn dc in dt.Columns)
                        {
                            // Columns are opened up after the schema is applied, so any ReadOnly
                            // or AllowDBNull settings from it are overridden.
                            dc.ReadOnly = false;
                            dc.AllowDBNull = true;
                        }
                    }
                    else if (null != objDriver)
                    {
                        // Driver schema, with the same unlocking of columns as the company branch.
                        ObjDriverDeductPrivateSetting.makeTableSchema(ref dt);

                        gridControl.DataSource = dt;

                        foreach (DataColumn dc in dt.Columns)
                        {
                            dc.ReadOnly = false;
                            dc.AllowDBNull = true;
                        }
                    }
                }
            }

            // Without an owner, the new table is returned but never bound to the grid.
            return dt;
        }

        /** 그리드 데이터소스 지정 */
        public void setGridView_DataSource(DataTable _dt)
        {
            // Applies the owner's schema to the procedure result, binds it and unlocks every
            // column, mirroring the empty-table path in getGridView_DataSource.
            if (null != objCompany)
            {
                // Passed by ref, so the table that gets bound is the variable as the schema call
                // leaves it.
                ObjCompanyDeductPrivateSetting.MakeTableSchema(ref _dt);
                gridControl.DataSource = _dt;

                foreach (DataColumn dc in _dt.Columns)
                {
                    dc.ReadOnly = false;
                    dc.AllowDBNull = true;
                }
            }
            else if (null != objDriver)
            {
                ObjDriverDeductPrivateSetting.makeTableSchema(ref _dt);
                gridControl.DataSource = _dt;

                foreach (DataColumn dc in _dt.Columns)
                {
                    dc.ReadOnly = false;
                    dc.AllowDBNull = true;
                }
            }

            // Sizes the columns to the new content. This runs even when no owner matched and
            // nothing was bound.
            gridView.BestFitColumns();
        }

        /** gridView_CustomDrawCell 이벤트 */
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            // Negative row handles are not data rows, and the sender check limits the handler to
            // grid views. In either case no text is changed.
            if (0 > e.RowHandle ||
                gridView.GetType() != sender.GetType())
            {
                return;
            }

            try
            {

                // Each case sets only e.DisplayText and leaves the underlying cell value as it is.
                string key = e.Column.FieldName;
                switch (key)
                {
                    case "display_index":
                        {
                            // RowHandle is 0-based, so the first row shows 1.
                            e.DisplayText = (e.RowHandle + 1).ToString();
                        }
                        break;

                    case "deduct_deposit_type_name":
                        {
                            object objDeductDepositType = gridView.GetRowCellValue(e.RowHandle, "deduct_deposit_type");
                            if (null != objDeductDepositType)
                            {
                                // Deposit types 0 and 1 map to the fixed and per-call labels. Any
                                // other value keeps the cell's own text.
                                switch (KnUtil.parseInt32(objDeductDepositType.ToString()))
                                {
                                    case 0:
                                        e.DisplayText = "고정차감";
                                        break;

                                    case 1:
                                        e.DisplayText = "콜당차감";
                                        break;

                                }
                            }
                        }
                        break;

                    case "target_user_type_name":
                        {
                            object objTargetUserType = gridView.GetRowCellValue(e.RowHandle, "target_user_type");
                            if (null != objTargetUserType)
                            {
                                // COM and DRV map to the company and rider labels. Other codes
                                // keep the cell's own text.
                                switch (KnUtil.parseNormalString(objTargetUserType.ToString()))
                                {
                                    case "COM":
                                        e.DisplayText = "대리점";
                                        break;

                                    case "DRV":
                                        e.DisplayText = "라이더";
                                        break;

                                }
                            }
                        }
                        break;

                    case "target_company_name":
                        {
                            // The row is built into a company setting model only to read
                            // target_company_id, where 0 means no target was chosen.
                            if (null != gridView.GetDataRow(e.RowHandle))
                            {
                                ObjCompanyDeductPrivateSetting model = new ObjCompanyDeductPrivateSetting();
                                model.SetObj(gridView.GetDataRow(e.RowHandle));

                                if (0 == model.target_company_id)
                                {
                                    e.DisplayText = "선택 없음";
                                }
                            }
                        }
                        break;

                    case "begin_datetime":
                        {
                            // Starts as "-", so an unset flag, a missing value or
                            // DateTime.MinValue all show a dash.
                            string resultDatetime = "-";
                            object objIsUseBeginDatetime = gridView.GetRowCellValue(e.RowHandle, "is_use_begin_datetime");
                            if (null != objIsUseBeginDatetime)
                            {

                                int isUseBegin = KnUtil.parseInt32(objIsUseBeginDatetime.ToString());
                                // Only a flag value of 1 enables the date; for example, flag 0
                                // with a stored date still shows "-".
                                if (1 == isUseBegin && null != e.CellValue)
                                {
                                    DateTime parseDtm;
                                    if (DateTime.TryParse(e.CellValue.ToString(), out parseDtm))
                                    {
                                        DateTime beginDtm = parseDtm;
                                        if (DateTime.MinValue != beginDtm)
                                        {
                                            // The yyyy-MM-dd format keeps only the date part and
                                            // drops the time.
                                            resultDatetime = beginDtm.ToString("yyyy-MM-dd");
                                        }
                                    }
                                    else
                                    {
                                        // An unparseable value leaves the switch here and skips
                                        // the assignment below, so the raw cell text stays instead
                                        // of "-".
                                        break;
                                    }
                                }
                            }

                            e.DisplayText = resultDatetime;
                        }
                        break;

                    case "end_datetime":
                        {
                            // Same rule as begin_datetime, driven by is_use_end_datetime.
                            string resultDatetime = "-";
                            object objIsUseEndDatetime = gridView.GetRowCellValue(e.RowHandle, "is_use_end_datetime");
                            if (null != objIsUseEndDatetime)
                            {

                                int isUseEnd = KnUtil.parseInt32(objIsUseEndDatetime.ToString());
                                if (1 == isUseEnd && null != e.CellValue)
                                {
                                    DateTime parseDtm;
                                    if (DateTime.TryParse(e.CellValue.ToString(), out parseDtm))
                                    {
                                        DateTime endDtm = parseDtm;
                                        if (DateTime.MinValue != endDtm)
                                        {
                                            resultDatetime = endDtm.ToString("yyyy-MM-dd");
                                        }
                                    }
                                    else
                                    {
                                        // As with the begin date, an unparseable end value keeps
                                        // the raw text.
                                        break;
                                    }
                                }
                            }

                            e.DisplayText = resultDatetime;
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                // Errors are logged by message only and swallowed, so no exception leaves the
                // paint handler.
                Callalio.PcLibrary.KnLog.writeLog(exc.Message);
            }

        }
        /** gridView_CustomColumnDisplayText 이벤트 */
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle &&
                gridView.GetType() != sender.GetType())
            {
                return;
            }

            try
            {
                /** 컬럼 별 세팅 */
                string key = e.Column.FieldName;
                // Formats these columns by field name. Other columns keep their default text.
                switch (key)
                {
                    case "deduct_day":
                        {
                            if (null != e.Value)
                            {
                                // 0 shows the every-day label and 31 the month-end label. Any
                                // other day shows as the number with the day suffix; for example,
                                // 15 becomes "15일".
                                int deductDay = KnUtil.parseInt32(e.Value.ToString());
                                if (0 == deductDay)
                                {
                                    e.DisplayText = "매일";
                                }
                                else if (31 == deductDay)
                                {
                                    e.DisplayText = "말일";
                                }
                                else
                                {
                                    e.DisplayText = string.Format("{0}일", deductDay);
                                }
                            }
                            else
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;

                    case "deduct_type":
                        {
                            if (null != e.Value)
                            {
                                // 0 is a deduction and 1 an accrual; any other value shows "-".
                                int deductType = KnUtil.parseInt32(e.Value.ToString());
                                if (0 == deductType)
                                {
                                    e.DisplayText = "차감";
                                }
                                else if (1 == deductType)
                                {
                                    e.DisplayText = "적립";
                                }
                                else
                                {
                                    e.DisplayText = "-";
                                }
                            }
                            else
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;

                    case "deduct_amount":
                        {
                            if (null != e.Value)
                            {
                                // The value is parsed as Int32 and then money-formatted. A null
                                // value shows "0".
                                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            }
                            else
                            {
                                e.DisplayText = "0";
                            }
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                Callalio.PcLibrary.KnLog.writeLog(exc.Message);
            }

        }

        /// <summary>
        /// Restores the focused log row. It copies the row into the owner's setting model, sets the
        /// owner id from this dialog, shows a confirmation popup and saves only on OK. A result
        /// code above 0 counts as success.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Nothing happens without a focused data row.
            if (0 > gridView.FocusedRowHandle ||
                null == gridView.GetFocusedDataRow())
            {
                return;
            }

            // Default result with code 0, which reports failure if neither owner is set.
            ObjProcedureResult resultProcedure = new ObjProcedureResult(0, 0, "");
            if (null != objCompany)
            {
                ObjCompanyDeductPrivateSetting model = new ObjCompanyDeductPrivateSetting();
                model.SetObj(gridView.GetFocusedDataRow());
                // The owner id comes from this dialog and overrides whatever the row held.
                model.company_id = objCompany.company_id;

                // The summary for the popup is built before the popup is shown.
                FormPopupDeductPrivateConfirm.DeductPrivateData data = BuildDeductPrivateDataForCompany(model);
                
                // The popup is disposed when the using block ends, before the save runs.
                // Cancelling returns without saving.
                using (FormPopupDeductPrivateConfirm fpop = new FormPopupDeductPrivateConfirm(this, FormPopupDeductPrivateConfirm.DeductPrivateActionType.Restore, null, data))
                {
                    if (DialogResult.OK != fpop.ShowDialog())
                    {
                        return;
                    }
                }

                // Saves the row's values through the model.
                resultProcedure = model.SaveToDb();
            }
            else if (null != objDriver)
            {
                ObjDriverDeductPrivateSetting model = new ObjDriverDeductPrivateSetting();
                model.setObj(gridView.GetFocusedDataRow());
                // The driver id is likewise taken from the dialog.
                model.driver_id = objDriver.driver_id;

                FormPopupDeductPrivateConfirm.DeductPrivateData data = BuildDeductPrivateDataForDriver(model);

                using (FormPopupDeductPrivateConfirm fpop = new FormPopupDeductPrivateConfirm(this, FormPopupDeductPrivateConfirm.DeductPrivateActionType.Restore, null, data))
                {
                    if (DialogResult.OK != fpop.ShowDialog())
                    {
                        return;
                    }
                }

                resultProcedure = model.saveToDB();
            }
            // Any code of 0 or below, including the default above, shows the failure message.
            if (0 < resultProcedure.ResultCode)
            {
                KnDevexpressFunc.showMessage("복원하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Summarises a company setting for the confirmation popup. Direction text: deduct_type 0
        /// reads owner -&gt; target and any other type reads target -&gt; owner; for example, type
        /// 1 for company A and target B gives B -&gt; A.
        /// </summary>
        private FormPopupDeductPrivateConfirm.DeductPrivateData BuildDeductPrivateDataForCompany(ObjCompanyDeductPrivateSetting _obj)
        {
            return new FormPopupDeductPrivateConfirm.DeductPrivateData()
            {
                Date = _obj.deduct_day,
                Type = _obj.deduct_type,
                Amount = _obj.deduct_amount,
                Target = _obj.target_company_name,
                DirectionText = _obj.deduct_type == 0 ? "※ 적립금 방향 : " + objCompany.company_name + " -> " + _obj.target_company_name : "※ 적립금 방향 : " + _obj.target_company_name + " -> " + objCompany.company_name
            };
        }

        private FormPopupDeductPrivateConfirm.DeductPrivateData BuildDeductPrivateDataForDriver(ObjDriverDeductPrivateSetting _obj)
        {
            // COM targets show the company name with the company prefix. Every other target type
            // shows target_user_name with the rider prefix.
            if (_obj.target_user_type == "COM")
            {
                string display_target = "(대리점) " + _obj.target_company_name;
                return new FormPopupDeductPrivateConfirm.DeductPrivateData()
                {
                    Date = _obj.deduct_day,
                    Type = _obj.deduct_type,
                    Amount = _obj.deduct_amount,
                    Target = display_target,
                    DirectionText = _obj.deduct_type == 0 ? "※ 적립금 방향 : " + objDriver.driver_name + " -> " + _obj.target_company_name : "※ 적립금 방향 : " + _obj.target_company_name + " -> " + objDriver.driver_name
                };
            } 
            else
            {
                // The direction here uses target_user_name, with the same type-0 rule as the
                // company case.
                string display_target = "(라이더) " + _obj.target_user_name;
                return new FormPopupDeductPrivateConfirm.DeductPrivateData()
                {
                    Date = _obj.deduct_day,
                    Type = _obj.deduct_type,
                    Amount = _obj.deduct_amount,
                    Target = display_target,
                    DirectionText = _obj.deduct_type == 0 ? "※ 적립금 방향 : " + objDriver.driver_name + " -> " + _obj.target_user_name : "※ 적립금 방향 : " + _obj.target_user_name + " -> " + objDriver.driver_name
                };
            }

            
        }
    }
}
