/*
 * Edits one driver's private deduction settings. The grid lists settings returned by a stored
 * procedure for the selected driver, and the editors above it describe a setting to add or change.
 * selectDriver loads the driver and fills the grid. A row click copies that row into the editors.
 * The insert, update and delete handlers read the editors back into an
 * ObjDriverDeductPrivateSetting, validate it, show FormPopupDeductPrivateConfirm, and on OK write
 * to the database and reload the grid. The chosen counterparty is held in the shared target field,
 * and the direction label built from it is what the confirmation popup displays.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub {
    public partial class FormSubDriverCashDeductPrivateSetting : FormDlgSubBase {
        /// <summary>
        /// Driver whose settings are shown; replaced or reset by selectDriver. A driver_id of 0 or
        /// less means no driver, which keeps the date editors disabled and makes the restore button
        /// do nothing.
        /// </summary>
        ObjDriver objSelectedDriver = new ObjDriver();
        /// <summary>
        /// Counterparty for the setting being edited. It is filled by the company or driver
        /// selection popups or by a row click, and reset when the target type or driver changes.
        /// Insert and update read it directly, so it must match what tbxTargetUserName shows.
        /// </summary>
        selectTarget target = new selectTarget();

        /// <summary>
        /// Plain holder for the selected counterparty. A targetCompanyId of 0 means nothing is
        /// selected: insert and update refuse to save, and the direction label shows the no-target
        /// text instead of a name.
        /// </summary>
        private class selectTarget {
            public int targetCompanyId;
            public int targetUserId;
            public string targetUserName;

            public selectTarget() {
                this.targetCompanyId = 0;
                this.targetUserId = 0;
                this.targetUserName = "";
            }
        }

        /// <summary>
        /// initView has to run after InitializeComponent, because it configures gridView, which
        /// InitializeComponent creates.
        /// </summary>
        public FormSubDriverCashDeductPrivateSetting() {
            InitializeComponent();
            this.initView();
        }


        /// <summary>
        /// Rebuilds the grid columns from scratch. The field names must match the columns of the
        /// DataTable from ccp_DriverDeductPrivateSetting_List, because the custom draw and
        /// display-text handlers switch on these same names.
        /// </summary>
        public void initView() {
            if (this.gridView != null) {
                KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
                KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
                // display_index has no data behind it; gridView_CustomDrawCell fills it with a
                // 1-based row number.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "", "display_index", 30, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                // setting_id is the only column added with false as the flag after the width,
                // which sets it apart from the displayed columns.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "셋팅ID", "setting_id", 10, false, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "적용일", "deduct_day", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "시작일", "begin_datetime", 72, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "종료일", "end_datetime", 72, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "타입", "deduct_type", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "금액", "deduct_amount", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "차감경로", "target_user_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "메모", "memo", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            }
        }

        /// <summary>
        /// Fills the combo boxes with key/caption pairs. The string keys are parsed back with
        /// KnUtil.parseInt32 when saving and are matched against row values when a row is clicked.
        /// </summary>
        private void FormSubDriverCashDeductPrivateSetting_Load(object sender, EventArgs e) {

            // Keys 0 to 31 give 32 items. Key 0 is captioned as every day and 1 to 31 as day
            // numbers; the grid shows 31 as the last day of the month.
            for (int i = 0; i <= 31; i++) {
                if (i == 0) {
                    KnDevexpressFunc.ComboBoxAddItem(this.cbDeductDay, i.ToString(), "매일");
                } else {
                    KnDevexpressFunc.ComboBoxAddItem(this.cbDeductDay, i.ToString(), string.Format("{0}일", i));
                }
            }

            // The defaults chosen here are the same ones ClearFormData and the no-row branch of
            // setFocusedRowChange restore.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDay, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(this.cbDeductDepositType, "0", "고정차감");
            KnDevexpressFunc.ComboBoxAddItem(this.cbDeductDepositType, "1", "콜당차감");

            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDepositType, "0", true);


            // Item order matters: the second BuildDriverData overload treats SelectedIndex 0 as
            // the company type, so COM has to stay first.
            KnDevexpressFunc.ComboBoxAddItem(this.cbTargetUserType, "COM", "대리점");
            KnDevexpressFunc.ComboBoxAddItem(this.cbTargetUserType, "DRV", "라이더");

            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbTargetUserType, "COM", true);

            KnDevexpressFunc.ComboBoxAddItem(this.cbDeductType, "0", "차감");
            KnDevexpressFunc.ComboBoxAddItem(this.cbDeductType, "1", "적립");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductType, "0", true);

        }


        /// <summary>
        /// Returns the grid's bound table, creating and binding an empty table with the setting
        /// schema if none is bound yet. This lets searchSettingData call Clear() even after
        /// selectDriver has set DataSource to null.
        /// </summary>
        public DataTable getGridView_DataSource() {
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (dt == null) {
                dt = new DataTable();
                if (dt != null) { ObjDriverDeductPrivateSetting.makeTableSchema(ref dt); this.gridControl.DataSource = dt;
                    // The schema columns are made writable and nullable, so that rows without
                    // every value can sit in the bound table.
                    foreach (DataColumn rCol in dt.Columns) {
                        rCol.ReadOnly      = false;
                        rCol.AllowDBNull   = true;
                    }
                }
            }
            
            return dt;
        }

        /// <summary>
        /// Binds a table returned by the list procedure. makeTableSchema is applied to it first (by
        /// ref), and its columns get the same ReadOnly/AllowDBNull settings as the empty table.
        /// </summary>
        public void setGridView_DataSource(DataTable _dt) {
            ObjDriverDeductPrivateSetting.makeTableSchema(ref _dt);
            this.gridControl.DataSource = _dt;
            foreach (DataColumn rCol in _dt.Columns) {
                rCol.ReadOnly = false;
                rCol.AllowDBNull = true;
            }
        }

        /// <summary>
        /// Puts every editor back to its default, the same values setFocusedRowChange uses when no
        /// row is focused. Setting cbTargetUserType to COM before blanking the name also triggers
        /// the target-type reset if the selection changes.
        /// </summary>
        public void ClearFormData() {
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDepositType, "0", true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbTargetUserType, "COM", true);
            this.tbxTargetUserName.Text = "";
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDay, "0", true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductType, "0", true);
            this.tbxDeductAmount.EditValue = 0;
            this.tbxDeductAmountPercent.EditValue = 0;
            this.tbxMemo.EditValue = "";
            this.chkBeginDatetime.Checked = false;
            this.chkEndDatetime.Checked = false;
            this.dtBegin.DateTime = DateTime.Now;
            this.dtEnd.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Switches the form to another driver. The date checkboxes and pickers are reset before
        /// loading, and the grid is reloaded afterwards. An id of 0 or less clears the driver and
        /// shows an empty grid.
        /// </summary>
        public void selectDriver(int _driverId) {
            this.chkBeginDatetime.Checked = false;
            this.chkEndDatetime.Checked = false;
            this.dtBegin.DateTime = DateTime.Now;
            this.dtEnd.DateTime = DateTime.Now;

            // For a non-positive id the grid is unbound here. searchSettingData then binds a fresh
            // empty schema table through getGridView_DataSource and returns without querying.
            if (0 >= _driverId) {
                this.objSelectedDriver.initObj();
                this.gridControl.DataSource = null;
            } else {
                this.objSelectedDriver.loadFromDB(_driverId);                
            }

            // Setting this label's text raises lblDriverInfo_TextChanged, which rebuilds the
            // direction label with the new driver name.
            this.lblDriverInfo.Text = string.Format("[ {0} ] {1} ( {2} )", this.objSelectedDriver.company_name, this.objSelectedDriver.driver_name, this.objSelectedDriver.driver_num);
            // A fresh target keeps the previous driver's counterparty from being carried into a
            // setting for this one.
            this.target = new selectTarget();

            this.searchSettingData(_driverId);
            // The focused-row highlight stays off until the user clicks a row; gridView_RowClick
            // turns it back on.
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;

        }


        /// <summary>
        /// Clears the current rows first, so an invalid id, a failed connection or a null result
        /// all leave an empty grid rather than the previous driver's settings.
        /// </summary>
        private void searchSettingData(int _driverId) {
            getGridView_DataSource().Clear();
            if (0 >= _driverId) {
                return;
            }
            DataTable dt = null;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                if (true == conn.openDB()) {
                    // The procedure takes the logged-in user's login key as well as the driver id.
                    conn.addParameter("@_login_key"           , AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_driver_id", _driverId);
                    // A non-null result replaces the bound table entirely, rather than being
                    // merged into the one just cleared.
                    dt = conn.execDatatableProcedure("ccp_DriverDeductPrivateSetting_List");
                    if (dt != null) {
                        this.setGridView_DataSource(dt);
                    }
                }
            }
        }

        /// <summary>
        /// Custom draw text for computed or flagged cells. Rows with negative handles, such as
        /// group or filter rows, are skipped. Any exception is logged instead of being allowed to
        /// break painting.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) {
                return;
            }

            try {
                string sFieldName = e.Column.FieldName;

                switch (sFieldName) {
                    case "display_index":
                        // Row handles are 0-based, so the first data row shows 1.
                        e.DisplayText = string.Format("{0}", e.RowHandle + 1);
                        break;
                    case "target_company_name":
                        if (this.gridView.GetDataRow(e.RowHandle) == null) return;
                        ObjDriverDeductPrivateSetting rObj = new ObjDriverDeductPrivateSetting();
                        rObj.setObj(this.gridView.GetDataRow(e.RowHandle));

                        // A target_company_id of 0 draws the no-selection text in place of the
                        // stored name.
                        if (rObj.target_company_id == 0) {
                            e.DisplayText = "선택 없음";
                        }
                        break;
                    // A date shows as yyyy-MM-dd only when the row's is_use_begin_datetime parses
                    // to 1, the cell is not null, and the value is not DateTime.MinValue, which is
                    // what insert and update store when the box is unchecked. In every other case
                    // the cell shows "-".
                    case "begin_datetime":
                        {
                            string strDisplayDatetime = "-";
                            object isUseBeginDatetime = this.gridView.GetRowCellValue(e.RowHandle, "is_use_begin_datetime");
                            if (isUseBeginDatetime != null) {
                                int iIsUseBeginDatetime = KnUtil.parseInt32(isUseBeginDatetime.ToString());
                                if (1 == iIsUseBeginDatetime && e.CellValue != null) {
                                    DateTime rDatetime = (DateTime)e.CellValue;
                                    if (rDatetime != DateTime.MinValue) {
                                        strDisplayDatetime = rDatetime.ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            e.DisplayText = strDisplayDatetime;
                        }
                        break;
                    case "end_datetime":
                        {
                            string strDisplayDatetime = "-";
                            object isUseEndDatetime = this.gridView.GetRowCellValue(e.RowHandle, "is_use_end_datetime");
                            if (isUseEndDatetime != null) {
                                int iIsUseBeginDatetime = KnUtil.parseInt32(isUseEndDatetime.ToString());
                                if (1 == iIsUseBeginDatetime && e.CellValue != null) {
                                    DateTime rDatetime = (DateTime)e.CellValue;
                                    if (rDatetime != DateTime.MinValue) {
                                        strDisplayDatetime = rDatetime.ToString("yyyy-MM-dd");
                                    }
                                }
                            }
                            e.DisplayText = strDisplayDatetime;
                        }
                        break;

                }
            } catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Converts stored codes to display text for day, type and amount. Exceptions are logged so
        /// a bad value does not stop the grid from rendering.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) {
                return;
            }

            try {
                string sFieldName = e.Column.FieldName;
                int deduct_day;
                int deduct_type;
                switch (sFieldName) {
                    case "deduct_day":
                        if (e.Value == null) {
                            e.DisplayText = "-";
                            break;
                        }

                        // Example: 0 shows the every-day text, 31 shows the last-day text, and 15
                        // shows "15일".
                        deduct_day = KnUtil.parseInt32(e.Value.ToString());
                        if (deduct_day == 0) {
                            e.DisplayText = "매일";
                        } else if (31 == deduct_day) {
                            e.DisplayText = "말일";
                        } else {
                            e.DisplayText = string.Format("{0}일", deduct_day);
                        }

                        break;
                    
                    case "deduct_type":

                        if (e.Value == null) {
                            e.DisplayText = "-";
                            break;
                        }

                        // Only codes 0 (deduct) and 1 (accrue) have captions; any other value
                        // displays as "-".
                        deduct_type = KnUtil.parseInt32(e.Value.ToString());
                        if (deduct_type == 0) {
                            e.DisplayText = "차감";
                        } else if(1 == deduct_type) {
                            e.DisplayText = "적립";
                        } else {
                            e.DisplayText = "-";
                        }
                        break;

                    case "deduct_amount":
                        if (e.Value == null) {
                            e.DisplayText = "0";
                        } else {
                            // The value is parsed as Int32 and then formatted with
                            // KnUtil.formatMoney, so a fractional amount would not keep its
                            // decimals in the display.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;

                } //switch end

            } catch (Exception ex) {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Copies the focused row into the editors so update can work from them. With no valid
        /// focused row, the editors are reset to the defaults instead.
        /// </summary>
        private void setFocusedRowChange() {
            if (0 <= this.gridView.FocusedRowHandle && this.gridView.GetFocusedDataRow() != null) {
                ObjDriverDeductPrivateSetting info = new ObjDriverDeductPrivateSetting();
                info.setObj(this.gridView.GetFocusedDataRow());

                // The deposit type is set before the amounts. Its change handler resets the
                // percent box to 0, so the row's percent has to be written after it.
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDepositType, info.deduct_deposit_type.ToString(), true);
                // Selecting the target type can raise cbTargetUserType_SelectedIndexChanged, which
                // replaces target. That is why target is filled only after this line.
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbTargetUserType, info.target_user_type.ToString(), true);
                target.targetCompanyId = info.target_company_id;
                target.targetUserId    = info.target_user_id;
                target.targetUserName  = info.target_user_name;
                // The target fields are assigned before this text, because the text change
                // triggers SetDirectionDisplay, which reads target.
                this.tbxTargetUserName.Text = info.target_user_name;
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDay, info.deduct_day.ToString(), true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductType, info.deduct_type.ToString(), true);
                this.tbxDeductAmount.EditValue = info.deduct_amount;
                this.tbxDeductAmountPercent.EditValue = info.deduct_amount_percent;
                this.tbxMemo.EditValue = info.memo;
                // Any positive flag counts as in use. When a flag is off, the picker shows the
                // current time rather than the stored MinValue.
                this.chkBeginDatetime.Checked = (0 < info.is_use_begin_datetime ? true : false);
                this.chkEndDatetime.Checked = (0 < info.is_use_end_datetime ? true : false);
                this.dtBegin.DateTime = (0 < info.is_use_begin_datetime) ? info.begin_datetime : DateTime.Now;
                this.dtEnd.DateTime = (0 < info.is_use_end_datetime) ? info.end_datetime : DateTime.Now;

            } else {
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDepositType, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbTargetUserType, "COM", true);
                this.tbxTargetUserName.Text = "";
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDay, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductType, "0", true);
                this.tbxDeductAmount.EditValue = 0;
                this.tbxDeductAmountPercent.EditValue = 0;
                this.tbxMemo.EditValue = "";
                this.chkBeginDatetime.Checked = false;
                this.chkEndDatetime.Checked = false;
                this.dtBegin.DateTime = DateTime.Now;
                this.dtEnd.DateTime = DateTime.Now;

            }

        }

        /// <summary>
        /// Builds a new setting from the editors, with setting_id 0 and the selected driver. It
        /// validates the amount and the target, asks for confirmation, then saves and reloads the
        /// grid if the procedure reports success.
        /// </summary>
        private void btnSettingInsert_Click(object sender, EventArgs e) {
            
            ObjDriverDeductPrivateSetting info = new ObjDriverDeductPrivateSetting();
            info.setting_id                 = 0;
            info.driver_id                  = this.objSelectedDriver.driver_id;
            // Deposit type 0 is the fixed deduction and 1 is the per-call deduction, matching the
            // keys added in the Load handler.
            info.deduct_deposit_type        = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductDepositType));
            info.target_user_type           = KnUtil.parseNormalString(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbTargetUserType));
            info.target_company_id          = target.targetCompanyId;
            info.target_user_id             = target.targetUserId;
            info.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductDay));
            info.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductType));
            // The amount box uses an n0 numeric mask, so its Text can hold group separators. It is
            // therefore parsed with the money-format helper rather than a plain integer parse.
            info.deduct_amount = KnUtil.formatInt32FromMoneyFormat(this.tbxDeductAmount.Text);
            info.deduct_amount_percent      = KnUtil.parseFloat(this.tbxDeductAmountPercent.Text);
            
            // A fixed deduction needs a nonzero amount, because its percent box is hidden and
            // forced to 0. A per-call or unknown type passes if either the amount or the percent
            // is nonzero. Example: amount 0 with 3 percent is accepted for type 1.
            int iDeductStyle = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductDepositType));
            switch (iDeductStyle)
            {
                case 0:
                    // 고정차감
                    if (0 == info.deduct_amount)
                    {
                        // 입력 금액이 0원이고
                        KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Exclamation);
                        return;
                    }
                    break;
                case 1:
                    // 콜당 차감
                    if (0 == info.deduct_amount 
                        && 0 == info.deduct_amount_percent)
                    {
                        // 입력 금액이 0원, 입력 퍼센트가 0%면..
                        KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Exclamation);
                        return;
                    }
                    break;
                default:
                    if (0 == info.deduct_amount
                        && 0 == info.deduct_amount_percent)
                    {
                        // 입력 금액이 0원, 입력 퍼센트가 0%면..
                        KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Exclamation);
                        return;
                    }
                    break;
            }

            // Only the company id is checked. It is also nonzero for a driver target, because
            // showDriverSelect stores the driver's company_id there.
            if (0 == info.target_company_id) {
                KnDevexpressFunc.showMessage("대상을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }
            info.memo                       = this.tbxMemo.Text; 
            info.is_use_begin_datetime      = this.chkBeginDatetime.Checked ? 1 : 0;
            info.is_use_end_datetime        = this.chkEndDatetime.Checked ? 1 : 0;
            // Unchecked dates are stored as DateTime.MinValue with the matching flag 0, which the
            // grid draw handler then shows as "-".
            info.begin_datetime             = this.chkBeginDatetime.Checked ? this.dtBegin.DateTime : DateTime.MinValue;
            info.end_datetime               = this.chkEndDatetime.Checked ? this.dtEnd.DateTime : DateTime.MinValue;

            // The confirmation text is built from the current editors and the direction label,
            // rather than from info's target name, which is not set here.
            FormPopupDeductPrivateConfirm.DeductPrivateData ConfirmData = BuildDriverData(info, LbDeductDirection.Text);

            using (FormPopupDeductPrivateConfirm form = new FormPopupDeductPrivateConfirm(this, FormPopupDeductPrivateConfirm.DeductPrivateActionType.Insert, null, ConfirmData))
            {
                if (DialogResult.OK != form.ShowDialog())
                {
                    return;
                }
            }

            // A positive ResultCode counts as success and triggers the reload. Any other result
            // leaves the grid as it was.
            ObjProcedureResult result = info.saveToDB();
            if (0 < result.ResultCode) {
                // 등록 성공
                this.searchSettingData(info.driver_id);
            }
        }

        /// <summary>
        /// Edits the focused row. setObj keeps the row's setting_id and driver_id, and the editor
        /// values then overwrite the editable fields. Without a focused row, nothing is saved and a
        /// message is shown.
        /// </summary>
        private void btnSettingUpdate_Click(object sender, EventArgs e) {

            if (0 <= this.gridView.FocusedRowHandle && this.gridView.GetFocusedDataRow() != null) {
                ObjDriverDeductPrivateSetting info = new ObjDriverDeductPrivateSetting();
                info.setObj(this.gridView.GetFocusedDataRow());
                // The before snapshot must be built here, before the editor values overwrite info,
                // or the popup would show the new values on both sides.
                FormPopupDeductPrivateConfirm.DeductPrivateData BeforeConfirmData   = BuildDriverData(info);

                info.deduct_deposit_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductDepositType));
                info.target_user_type = KnUtil.parseNormalString(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbTargetUserType));
                // target was set from this row by setFocusedRowChange, unless the user picked a
                // new target or changed the type since then.
                info.target_company_id = target.targetCompanyId;
                info.target_user_id = target.targetUserId;
                info.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductDay));
                info.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductType));
                info.deduct_amount = KnUtil.formatInt32FromMoneyFormat(this.tbxDeductAmount.Text);
                info.deduct_amount_percent = KnUtil.parseFloat(this.tbxDeductAmountPercent.Text);
                
                int iDeductStyle = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductDepositType));
                switch (iDeductStyle)
                {
                    case 0:
                        // 고정차감
                        if (0 == info.deduct_amount)
                        {
                            // 입력 금액이 0원이고
                            KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Exclamation);
                            return;
                        }
                        break;
                    case 1:
                        // 콜당 차감
                        if (0 == info.deduct_amount
                            && 0 == info.deduct_amount_percent)
                        {
                            // 입력 금액이 0원, 입력 퍼센트가 0%면..
                            KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Exclamation);
                            return;
                        }
                        break;
                    default:
                        if (0 == info.deduct_amount
                            && 0 == info.deduct_amount_percent)
                        {
                            // 입력 금액이 0원, 입력 퍼센트가 0%면..
                            KnDevexpressFunc.showMessage("금액을 입력 해 주세요.", MessageBoxIcon.Exclamation);
                            return;
                        }
                        break;
                }

                if (0 == info.target_company_id) {
                    KnDevexpressFunc.showMessage("대상을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                    return;
                }
                info.memo = this.tbxMemo.Text;
                info.is_use_begin_datetime = this.chkBeginDatetime.Checked ? 1 : 0;
                info.is_use_end_datetime = this.chkEndDatetime.Checked ? 1 : 0;
                info.begin_datetime = this.chkBeginDatetime.Checked ? this.dtBegin.DateTime : DateTime.MinValue;
                info.end_datetime = this.chkEndDatetime.Checked ? this.dtEnd.DateTime : DateTime.MinValue;

                FormPopupDeductPrivateConfirm.DeductPrivateData AfterConfirmData = BuildDriverData(info, LbDeductDirection.Text);

                using (FormPopupDeductPrivateConfirm form = new FormPopupDeductPrivateConfirm(this, FormPopupDeductPrivateConfirm.DeductPrivateActionType.Update, BeforeConfirmData, AfterConfirmData)) {
                    if (DialogResult.OK != form.ShowDialog()) {
                        return;
                    }
                }

                // Unlike insert and delete, the result is not checked, and the grid is reloaded
                // either way.
                info.saveToDB();

                this.searchSettingData(info.driver_id);
                
            } else {
                KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Deletes the focused row's setting after confirmation. The popup gets the row snapshot as
        /// its before data and null as its after data.
        /// </summary>
        private void btnSettingDelete_Click(object sender, EventArgs e) {
            if (0 <= this.gridView.FocusedRowHandle && this.gridView.GetFocusedDataRow() != null) {
                ObjDriverDeductPrivateSetting info = new ObjDriverDeductPrivateSetting();
                info.setObj(this.gridView.GetFocusedDataRow());
                // For delete, the target name and direction come from the row itself, not from
                // the current form controls, so they always match the row being deleted.
                FormPopupDeductPrivateConfirm.DeductPrivateData ConfirmData = BuildDriverData(info);

                using (FormPopupDeductPrivateConfirm form = new FormPopupDeductPrivateConfirm(this, FormPopupDeductPrivateConfirm.DeductPrivateActionType.Delete, ConfirmData, null)) {
                    if (DialogResult.OK != form.ShowDialog()) {
                        return;
                    }
                }

                // On a positive ResultCode the list is reloaded; otherwise the deleted row stays
                // in the grid.
                ObjProcedureResult result = info.deleteToDB();
                if (0 < result.ResultCode) {
                    // 삭제 성공
                    this.searchSettingData(info.driver_id);
                }
            } else {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// The begin picker can be edited only while a driver is loaded and the box is checked.
        /// This handler and the end-date one share that rule.
        /// </summary>
        private void chkBeginDatetime_CheckedChanged(object sender, EventArgs e) {
            if (0 < this.objSelectedDriver.driver_id && this.chkBeginDatetime.Checked) {
                this.dtBegin.Enabled = true;
            } else {
                this.dtBegin.Enabled = false;
            }
        }

        private void chkEndDatetime_CheckedChanged(object sender, EventArgs e) {
            if (0 < this.objSelectedDriver.driver_id && this.chkEndDatetime.Checked) {
                this.dtEnd.Enabled = true;
            } else {
                this.dtEnd.Enabled = false;
            }
        }

        private void btnBeforeDataRestore_Click(object sender, EventArgs e) {
            if (this.objSelectedDriver.driver_id == 0) {
                // 선택된 라이더가 없으면 리턴..
                return;
            }

            // Opens the setting log list as a modal dialog for the current driver. The null first
            // argument is passed as is.
            new FormDlgDeductPrivateSettingLogList(null, this.objSelectedDriver).ShowDialog(this);
        }

        /// <summary>
        /// Shows the inclusive day count from TimeSpan.Days, which drops partial days. Example:
        /// begin March 1 10:00 and end March 3 09:00 give 1 day 23 hours, so 1 + 1 shows "2일".
        /// Equal dates show "1일".
        /// </summary>
        private void dtBegin_EditValueChanged(object sender, EventArgs e) {
            if (this.dtBegin.EditValue != null && this.dtEnd.EditValue != null) {
                this.textEdit2.Text = string.Format("{0}일", (dtEnd.DateTime - dtBegin.DateTime).Days + 1);
            } else {
                this.textEdit2.Text = "0일";
            }
        }

        private void dtEnd_EditValueChanged(object sender, EventArgs e) {
            if (this.dtBegin.EditValue != null && this.dtEnd.EditValue != null) {
                this.textEdit2.Text = string.Format("{0}일", (dtEnd.DateTime - dtBegin.DateTime).Days + 1);
            } else {
                this.textEdit2.Text = "0일";
            }
        }

        /// <summary>
        /// Switches the editors between the fixed-deduction and per-call layouts. Both branches
        /// reset the percent box to 0, so a percent typed under one type never carries into the
        /// other.
        /// </summary>
        private void cbDeductDepositType_SelectedIndexChanged(object sender, EventArgs e) {
            int iSelectDepositType = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductDepositType));
            switch (iSelectDepositType)
            {
                case 0:
                    // 고정 차감
                    this.cbDeductDay.Enabled = true;
                    this.labelControl13.Visible = false;
                    this.tbxDeductAmountPercent.Visible =false;
                    this.tbxDeductAmountPercent.Text = "0";
                    this.labelControl7.Visible = false;

                    this.cbDeductType.Enabled = true;

                    break;
                case 1:
                    // 콜당 차감
                    this.cbDeductDay.Enabled = false;
                    // Per-call settings are fixed to day key 0 and deduct type 0. Both combos are
                    // disabled, so saving always records a daily deduction for this type.
                    KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductDay, "0", true);
                    KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbDeductType, "0", true);

                    this.labelControl13.Visible = true;
                    this.tbxDeductAmountPercent.Visible = true;
                    this.tbxDeductAmountPercent.Text = "0";
                    this.labelControl7.Visible = true;

                    this.cbDeductType.Enabled = false;

                    break;
            }
        }

        /// <summary>
        /// Opens the selection popup that matches the target type key. An unknown key shows a
        /// message and leaves target unchanged.
        /// </summary>
        private void btnTartgetSelect_Click(object sender, EventArgs e) {
            switch(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbTargetUserType)) {

                case "COM":
                    this.showCompanySelect();
                    break;
                case "DRV":
                    this.showDriverSelect();
                    break;
                default:
                    // 알 수 없는 대상 타입
                    KnDevexpressFunc.showMessage("올바른 적립 대상의 타입을 선택 해 주십시오.");
                    break;

            }
        }

        /// <summary>
        /// Lets the user pick a company as the target. A cancelled dialog, or a result without a
        /// positive company_id, leaves target as it was.
        /// </summary>
        private void showCompanySelect() {
            FormPopup.FormPopupCompanySelect form = new TelsaVan.CompanyUserPc.FormPopup.FormPopupCompanySelect(
                this
                , 1
                , 0
                , FormPopupCompanySelect.CompanySelectType.Default
                , false
                , false
                , false
                , true
                ) ;


            // The combo's location is relative to the form's client area, so it is converted to
            // screen coordinates to open the popup next to the target type combo.
            System.Drawing.Point loc = this.PointToScreen(this.cbTargetUserType.Location);
            form.Location = loc;

            if (DialogResult.OK == form.ShowDialog()) {
                  
                if(form.SelectedCompany != null && 0 < form.SelectedCompany.company_id) {
                    this.target.targetCompanyId = form.SelectedCompany.company_id;
                    // For a company target the user id is set to the company id too, so both
                    // fields are nonzero.
                    this.target.targetUserId = form.SelectedCompany.company_id;
                    this.target.targetUserName = form.SelectedCompany.company_name;
                    this.tbxTargetUserName.Text = this.target.targetUserName;
                }
            }
        }

        /// <summary>
        /// Lets the user pick a driver as the target, passing ObjDriver.STATE_TYPE.RUNNING to the
        /// popup. Position and acceptance rules are the same as in showCompanySelect.
        /// </summary>
        private void showDriverSelect() {
            FormPopup.FormPopupDriverSelect form = new TelsaVan.CompanyUserPc.FormPopup.FormPopupDriverSelect(this, 0, ObjDriver.STATE_TYPE.RUNNING, false, false, false, true, false);

            System.Drawing.Point loc = this.PointToScreen(this.cbTargetUserType.Location);
            form.Location = loc;

            if (DialogResult.OK == form.ShowDialog()) {

                if (form.SelectedDriver != null && 0 < form.SelectedDriver.driver_id) {
                    // The driver's own company_id fills targetCompanyId, which lets the nonzero
                    // company check in insert and update pass for driver targets.
                    this.target.targetCompanyId = form.SelectedDriver.company_id;
                    this.target.targetUserId = form.SelectedDriver.driver_id;
                    this.target.targetUserName = form.SelectedDriver.driver_name;
                    this.tbxTargetUserName.Text = this.target.targetUserName;
                }
            }
        }

        /// <summary>
        /// Changing the target type discards the previous selection, so a company id cannot be
        /// saved under the DRV type or the reverse. Blanking the name also refreshes the direction
        /// label.
        /// </summary>
        private void cbTargetUserType_SelectedIndexChanged(object sender, EventArgs e) {
            this.target = new selectTarget();
            this.tbxTargetUserName.Text = "";
        }

        /// <summary>
        /// Rebuilds the direction label from the selected driver, the deduct type and target. Any
        /// key other than 0 or 1 leaves only the prefix.
        /// </summary>
        private void SetDirectionDisplay() {
            string strDirectionText = "※ 적립금 방향 : ";

            switch (KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.cbDeductType)) {
                case "0":
                    // 차감
                    strDirectionText += this.objSelectedDriver.driver_name + " -> " + ((target.targetCompanyId > 0) ? target.targetUserName : "없음");
                    break;
                case "1":
                    // 적립
                    strDirectionText += ((target.targetCompanyId > 0) ? target.targetUserName : "없음") + " -> " + this.objSelectedDriver.driver_name;
                    break;
            }

            // The label text is also passed as the direction shown in the confirmation popup, so
            // it must be current before insert or update.
            LbDeductDirection.Text = strDirectionText;
        }

        /// <summary>
        /// This handler, together with the two below, keeps the label in step with every input
        /// SetDirectionDisplay reads, apart from target itself. target is always assigned before
        /// this text box changes.
        /// </summary>
        private void tbxTargetUserName_EditValueChanged(object sender, EventArgs e) {
            SetDirectionDisplay();
        }

        private void lblDriverInfo_TextChanged(object sender, EventArgs e) {
            SetDirectionDisplay();
        }

        private void cbDeductType_SelectedIndexChanged(object sender, EventArgs e) {
            SetDirectionDisplay();
        }

        /// <summary>
        /// Editors follow mouse row clicks. This also re-enables the focused-row highlight that
        /// selectDriver turned off.
        /// </summary>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
            gridView.OptionsSelection.EnableAppearanceFocusedRow = true;
            setFocusedRowChange();
        }

        /// <summary>
        /// Builds confirmation data only from a stored row, which makes it usable as the before
        /// snapshot for update and for delete. The direction text here is built with the same arrow
        /// rule as SetDirectionDisplay, but uses the row's names.
        /// </summary>
        private FormPopupDeductPrivateConfirm.DeductPrivateData BuildDriverData(ObjDriverDeductPrivateSetting _obj) {

            if ("COM" == _obj.target_user_type) {
                string name = "(대리점) " + _obj.target_company_name;
                return new FormPopupDeductPrivateConfirm.DeductPrivateData() {
                    Date = _obj.deduct_day,
                    Type = _obj.deduct_type,
                    Amount = _obj.deduct_amount,
                    Target = name,
                    DirectionText = ((_obj.deduct_type == 0) ? "※ 적립금 방향 : " + objSelectedDriver.driver_name + " -> " + _obj.target_company_name : "※ 적립금 방향 : " + _obj.target_company_name + " -> " + objSelectedDriver.driver_name)
                };
            } else {
                string name = "(라이더) " + _obj.target_user_name;

                return new FormPopupDeductPrivateConfirm.DeductPrivateData() {
                    Date = _obj.deduct_day,
                    Type = _obj.deduct_type,
                    Amount = _obj.deduct_amount,
                    Target = name,
                    DirectionText = ((_obj.deduct_type == 0) ? "※ 적립금 방향 : " + objSelectedDriver.driver_name + " -> " + _obj.target_user_name : "※ 적립금 방향 : " + _obj.target_user_name + " -> " + objSelectedDriver.driver_name)
                };
            }

        }

        /// <summary>
        /// Builds confirmation data for values coming from the editors. The target caption comes
        /// from the combo and text box, and the caller passes in the direction text it read from
        /// LbDeductDirection.
        /// </summary>
        private FormPopupDeductPrivateConfirm.DeductPrivateData BuildDriverData(ObjDriverDeductPrivateSetting _obj, string _direction_text) {

            // SelectedIndex 0 is the COM item, because it is added first in the Load handler. Any
            // other index gets the driver prefix.
            string target = ((cbTargetUserType.SelectedIndex == 0) ? "(대리점) " : "(라이더)") + this.tbxTargetUserName.Text;
            return new FormPopupDeductPrivateConfirm.DeductPrivateData() {
                Date = _obj.deduct_day,
                Type = _obj.deduct_type,
                Amount = _obj.deduct_amount,
                Target = target,
                DirectionText = _direction_text
            };


        }
    }
}
