/*
 * Lets the user keep named deduction groups for one agency and, per group, a list of settings that
 * pair a day of the month, a deduct or accrue type, an amount, a target agency, a memo and
 * optional start and end dates. Control flows one level at a time: choosing an agency loads its
 * groups, focusing a group loads its settings, and focusing a setting copies it into the edit
 * controls. The add, edit and delete buttons write through the model objects' saveToDB or
 * deleteToDB and, on a positive result code, reload the affected grid. The chosen agency is held
 * in one shared object whose company_id gates every later step. Columns are built in the
 * constructor, before Load fills the combos and selects the login user's agency.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using  DevExpress.Utils;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    // 기사 차감그룹 설정
    public partial class FormDlgCompanyDeductGroup : FormDlgBase 
    {
        /// <summary>
        /// The agency whose groups are shown. The reference is readonly but its contents change
        /// through initObj and loadFromDB; a company_id of zero or less means no agency is
        /// selected, and group insert, group loading and the date check boxes all test that.
        /// </summary>
        private readonly ObjCompany _objSelectedCompany = new ObjCompany();

        public FormDlgCompanyDeductGroup(Form parent)
        {
            // Designer controls must exist before the base setup and InitView, which style and add
            // columns to the two grid views.
            InitializeComponent();

            setBaseFormData(parent, null, DLG_TYPE.DRIVER_DEDUCT_GROUP, false);
            KnUtil.setDlgLocationParentCenter(parent, this);
            // Only the grid columns are set up here; the combo items and the first agency
            // selection wait for the Load event.
            InitView();
        }

        // 닫기 버튼 클릭
        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closing always reports Cancel; saves are written to the database at once by the
            // buttons, so the caller gets no result through this dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // view 초기화
        public void InitView()
        {
            #region 그룹 그리드
            // Grid columns are bound by field name, so these names must match the columns returned
            // by the group list procedure and the table schema.
            if (null != GvGroup)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(GvGroup, Font);
                KnDevexpressFunc.gridviewColumnClearAll(GvGroup);
                KnDevexpressFunc.gridviewColumnAdd(GvGroup, "순번", "display_index", 40, true, HorzAlignment.Far, true);
                // The group id column is added hidden at width 10 so the id stays in the row for
                // setObj without being shown.
                KnDevexpressFunc.gridviewColumnAdd(GvGroup, "그룹ID", "group_id", 10, false, HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(GvGroup, "그룹명", "group_name", 240, true, HorzAlignment.Default, true);
            }
            #endregion

            #region 설정 그리드
            if (null != GvDeductSetting)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(GvDeductSetting, Font);
                KnDevexpressFunc.gridviewColumnClearAll(GvDeductSetting);
                // The blank-headed first column holds no data of its own; the custom draw handler
                // writes the 1-based row number into it.
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "", "display_index", 30, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "셋팅ID", "setting_id", 10, false, HorzAlignment.Default, true);
                // Day, type and amount are stored as numbers and turned into text by the
                // CustomColumnDisplayText handler, for example day 31 is shown as 말일.
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "적용일", "deduct_day", 52, true, HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "시작일", "begin_datetime", 72, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "종료일", "end_datetime", 72, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "타입", "deduct_type", 50, true, HorzAlignment.Center, true);
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "금액", "deduct_amount", 60, true, HorzAlignment.Far, true,
                false);
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "대상대리점", "target_company_name", 120, true, HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(GvDeductSetting, "메모", "memo", 150, true, HorzAlignment.Default, true);
            }
            #endregion
        }

        // 폼 로드
        private void FormDlgDriverDeductGroup_Load(object sender, EventArgs e)
        {
            #region 콤보박스
            // Adds 32 day items with keys "0" to "31": key 0 is labelled 매일 and the rest by day
            // number, for example key 5 becomes "5일". The key is what is stored as deduct_day.
            for (int inx = 0; 31 >= inx; inx++)
            {
                if (0 == inx)
                {
                    KnDevexpressFunc.ComboBoxAddItem(CbxDeductDay, inx.ToString(), "매일");
                }
                else
                {
                    KnDevexpressFunc.ComboBoxAddItem(CbxDeductDay, inx.ToString(), string.Format("{0}일", inx));
                }
            }
            // Day 0 and type 0 are the defaults, and SetSettingFocusedRowChange resets to the same
            // keys when no setting is focused.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductDay, "0");
            // The type keys match the cases in SetDirectionDisplay and the grid's display text:
            // "0" is 차감 and "1" is 적립.
            KnDevexpressFunc.ComboBoxAddItem(CbxDeductType, "0", "차감");
            KnDevexpressFunc.ComboBoxAddItem(CbxDeductType, "1", "적립");
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductType, "0");
             #endregion

            #region 초기선택
            // The dialog opens on the logged-in user's own agency, and that call also loads its
            // groups. It runs after the combos are filled so the focused setting's day and type
            // can be selected in them.
            SelectCompany(AppCore.Instance.getLoginUserCompanyID());
            #endregion
        }

        // 대리점 선택 변경
        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
            SearchDataGroup();
        }

        // 데이터 리스트 검색
        private void SearchDataGroup()
        {
            // Loading groups also clears the target agency choice and the search text, so each
            // reload starts from an unfiltered list with no target chosen.
            CbxTargetCompanySelect.setSelectObject(0);
            TbxSearchText.Text = "";

            // 기존 데이터 초기화
            GetGvGroupDataSource().Clear();

            // With no agency, only the old rows are removed and the group name cleared; no
            // database call is made.
            if (null == _objSelectedCompany
                || 0 >= _objSelectedCompany.company_id
            )
            {
                TbxGroupName.Text = "";
                // 선택 대리점 없음
                return;
            }

            var inttCompanyId = _objSelectedCompany.company_id;
            System.Data.DataTable dtLoad = null;

            // The rows are fetched by a stored procedure scoped by the user's login key and the
            // agency id. If the connection does not open or no table comes back, the grid stays
            // empty from the Clear above.
            using (var myDb = ModelDBServer.getConnection())
            {
                if (true == myDb.openDB())
                {
                    myDb.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    myDb.addParameter("@_company_id", inttCompanyId);
                    dtLoad = myDb.execDatatableProcedure("ccp_CompanyDeductGroup_List");

                    if (null != dtLoad)
                    {
                        // The returned table replaces the grid's data source, and the group grid's
                        // focus event then loads that group's settings.
                        SetGvGroupDataSource(dtLoad);
                    }
                }
            }

            // The search text was emptied at the top, so this removes any earlier find filter from
            // the group grid.
            SetGridViewFilter();
        }

        // 데이터소스 데이터테이블로 추출
        public DataTable GetGvGroupDataSource()
        {
            // Returns the table the grid is bound to, creating and binding an empty table with the
            // group schema the first time, so callers such as Clear never see null.
            var dtMake = (DataTable)GcGroup.DataSource;

            if (null == dtMake)
            {
                dtMake = new DataTable();

                if (null != dtMake)
                {
                    ObjDriverDeductGroup.makeTableSchema(ref dtMake);
                    GcGroup.DataSource = dtMake;
                }
            }

            return dtMake;
        }

        // 데이터테이블을 데이터 소스로 변환
        public void SetGvGroupDataSource(DataTable dt)
        {
            // The schema is applied to the fetched table before binding so the grid's fixed
            // columns find their fields.
            ObjDriverDeductGroup.makeTableSchema(ref dt);
            GcGroup.DataSource = dt;
        }

        // 그룹 그리드 선택 값 변경
        private void SetGroupFocusedRowChange()
        {
            // A group counts as chosen only when a data row is focused; a negative handle means no
            // row or a non-data row.
            if (0 <= GvGroup.FocusedRowHandle
                && null != GvGroup.GetFocusedDataRow()
            )
            {
                // The settings panel is usable only while a group is focused; otherwise it is
                // disabled and its grid unbound.
                GcGroupDeductSetting.Enabled = true;
                var obj = new ObjCompanyDeductGroup();
                obj.setObj(GvGroup.GetFocusedDataRow());

                TbxGroupName.Text = obj.group_name;
                SearchDataDeductSetting(obj.group_id);
            }
            else
            {
                TbxGroupName.Text = "";
                GcGroupDeductSetting.Enabled = false;
                GcDeductSetting.DataSource = null;
            }

            // The direction label quotes the group name, so it is rebuilt after the name box
            // changes either way.
            SetDirectionDisplay();
        }

        // 설정 그리드 검색
        private void SearchDataDeductSetting(long groupId)
        {
            // Settings are loaded only while a group row is focused, even though the id comes from
            // the caller.
            if (0 > GvGroup.FocusedRowHandle)
            {
                return;
            }

            // Old rows are removed before the call so a failed load leaves an empty grid rather
            // than the previous group's settings.
            GetGvDeductDataSource().Clear();
            System.Data.DataTable dtLoad = null;

            // SELECT 항목 파라메터 설정
            using (var myDb = ModelDBServer.getConnection())
            {
                if (true == myDb.openDB())
                {
                    myDb.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    myDb.addParameter("@_group_id", groupId);
                    dtLoad = myDb.execDatatableProcedure("ccp_CompanyDeductGroupSetting_List");

                    if (null != dtLoad)
                    {
                        SetGvDeductDataSource(dtLoad);
                    }
                }
            }
        }

        // 데이터소스 데이터테이블로 추출
        public DataTable GetGvDeductDataSource()
        {
            // Same lazy create and bind as the group grid, using the setting schema.
            var dtMake = (DataTable)GcDeductSetting.DataSource;

            if (null == dtMake)
            {
                dtMake = new DataTable();

                if (null != dtMake)
                {
                    ObjCompanyDeductGroupSetting.makeTableSchema(ref dtMake);
                    GcDeductSetting.DataSource = dtMake;
                }
            }

            return dtMake;
        }

        // 데이터테이블을 데이터 소스로 변환
        public void SetGvDeductDataSource(DataTable dt)
        {
            ObjCompanyDeductGroupSetting.makeTableSchema(ref dt);
            GcDeductSetting.DataSource = dt;
        }

        // 그룹 추가 버튼 클릭
        private void BtnGroupInsert_Click(object sender, EventArgs e)
        {
            // A group belongs to an agency, so insert needs a selected agency and a non-blank
            // trimmed name.
            if (null == _objSelectedCompany
                || 0 >= _objSelectedCompany.company_id
            )
            {
                // 선택 대리점 없음
                KnDevexpressFunc.showMessage("그룹을 생성 할 대리점을 선택 해 주세요.");
                return;
            }

            if ("" == TbxGroupName.Text.Trim())
            {
                KnDevexpressFunc.showMessage("생성 할 그룹명을 입력 해 주세요.");
                return; ;
            }

            var inttCompanyId = _objSelectedCompany.company_id;

            // A new object with only company and name is saved; a positive ResultCode counts as
            // success and reloads the group list.
            var resultCode = new ObjCompanyDeductGroup
            {
                company_id = inttCompanyId,
                group_name = TbxGroupName.Text.Trim()
            }.saveToDB();

            if (0 < resultCode.ResultCode)
            {
                SearchDataGroup();
            }
        }

        // 그룹 수정 버튼 클릭
        private void BtnGroupUpdate_Click(object sender, EventArgs e)
        {
            if (0 > GvGroup.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("수정 할 그룹을 선택 해 주세요.");
                return;
            }

            if ("" == TbxGroupName.Text.Trim())
            {
                KnDevexpressFunc.showMessage("수정 할 그룹명을 입력 해 주세요.");
                return; ;
            }

            // The focused row is copied into the object so its id is kept and only the name is
            // replaced before saving.
            if (null != GvGroup.GetFocusedDataRow())
            {
                var obj = new ObjCompanyDeductGroup();
                obj.setObj(GvGroup.GetFocusedDataRow());
                obj.group_name = TbxGroupName.Text.Trim();

                var resultCode = obj.saveToDB();

                if (0 < resultCode.ResultCode)
                {
                    SearchDataGroup();
                }
            }
        }

        // 그룹 삭제 버튼 클릭
        private void BtnGroupDelete_Click(object sender, EventArgs e)
        {
            if (0 > GvGroup.FocusedRowHandle)
            {
                KnDevexpressFunc.showMessage("삭제 할 그룹을 선택 해 주세요.");
                return;
            }

            // Unlike setting deletion, a group is deleted without a confirmation prompt once a row
            // is focused.
            if (null != GvGroup.GetFocusedDataRow())
            {
                var obj = new ObjCompanyDeductGroup();
                obj.setObj(GvGroup.GetFocusedDataRow());

                var resultCode = obj.deleteToDB();

                if (0 < resultCode.ResultCode)
                {
                    SearchDataGroup();
                }
            }
        }

        // 등록항목 추가 버튼 클릭
        private void BtnGroupSettingInsert_Click(object sender, EventArgs e)
        {
            long lngGroupId;
            // 설정 그룹 조회
            if (0 <= GvGroup.FocusedRowHandle
                && null != GvGroup.GetFocusedDataRow()
            )
            {
                var obj = new ObjCompanyDeductGroup();
                obj.setObj(GvGroup.GetFocusedDataRow());
                lngGroupId = obj.group_id;
            }
            else
            {
                KnDevexpressFunc.showMessage("설정할 대상 그룹을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }

            var obj1 = new ObjCompanyDeductGroupSetting
            {
                group_id = lngGroupId,
                deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductDay)),
                deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductType)),
                deduct_amount = KnUtil.formatInt32FromMoneyFormat(TbxDeductAmount.Text),
                target_company_id = (null != CbxTargetCompanySelect.UCSelectedObject ?
                     CbxTargetCompanySelect.UCSelectedObject.company_id : 0)
            };

            // A target agency is required; zero, from no selection, stops the insert before any
            // prompt.
            if (0 == obj1.target_company_id)
            {
                KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }

            obj1.memo = TbxMemo.Text;
            obj1.is_use_begin_datetime = (ChkBeginDatetime.Checked ? 1 : 0);
            obj1.is_use_end_datetime = (ChkEndDatetime.Checked ? 1 : 0);
            // An unchecked date is stored as DateTime.MinValue with its use flag 0, which is how
            // the grid draw code shows it as "-".
            obj1.begin_datetime = (ChkBeginDatetime.Checked ? DtBegin.DateTime : DateTime.MinValue);
            obj1.end_datetime = (ChkEndDatetime.Checked ? DtEnd.DateTime : DateTime.MinValue);

            if (DialogResult.Yes != KnDevexpressFunc.showMessage("입력하신 내용을 추가 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            // Only after the user answers Yes is the setting saved, and a positive result reloads
            // the same group's settings.
            var objResult = obj1.saveToDB();

            if (0 < objResult.ResultCode)
            {
                SearchDataDeductSetting(lngGroupId);
            }
        }

        // 등록항목 수정 버튼 클릭
        private void BtnGroupSettingUpdate_Click(object sender, EventArgs e)
        {
            if (0 <= GvDeductSetting.FocusedRowHandle
                && null != GvDeductSetting.GetFocusedDataRow()
            )
            {
                // Starting from the focused row keeps its setting and group ids; every editable
                // field is then overwritten from the controls.
                var obj = new ObjCompanyDeductGroupSetting();
                obj.setObj(GvDeductSetting.GetFocusedDataRow());
                obj.deduct_day = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductDay));
                obj.deduct_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductType));
                obj.deduct_amount = KnUtil.formatInt32FromMoneyFormat(TbxDeductAmount.Text);
                obj.target_company_id = (null != CbxTargetCompanySelect.UCSelectedObject ?
                    CbxTargetCompanySelect.UCSelectedObject.company_id : 0);

                if (0 == obj.target_company_id)
                {
                    KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                    return;
                }

                obj.memo = TbxMemo.Text;
                obj.is_use_begin_datetime = (ChkBeginDatetime.Checked ? 1 : 0);
                obj.is_use_end_datetime = (ChkEndDatetime.Checked ? 1 : 0);
                obj.begin_datetime = (ChkBeginDatetime.Checked ? DtBegin.DateTime : DateTime.MinValue);
                obj.end_datetime = (ChkEndDatetime.Checked ? DtEnd.DateTime : DateTime.MinValue);

                if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 수정 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

                var resultCode = obj.saveToDB();

                if (0 < resultCode.ResultCode)
                {
                    // The reload uses the group id carried in the setting row.
                    SearchDataDeductSetting(obj.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }
        }

        // 등록항목 삭제 버튼 클릭
        private void BtnGroupSettingDelete_Click(object sender, EventArgs e)
        {
            if (0 <= GvDeductSetting.FocusedRowHandle
                && null != GvDeductSetting.GetFocusedDataRow()
            )
            {
                var obj = new ObjCompanyDeductGroupSetting();
                obj.setObj(GvDeductSetting.GetFocusedDataRow());

                // Unlike group deletion, a setting needs the user's confirmation before deleteToDB
                // runs.
                if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

                var resultCode = obj.deleteToDB();

                if (0 < resultCode.ResultCode)
                {
                    SearchDataDeductSetting(obj.group_id);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }
        }

        // 기본 그리드 셀 그리기 이벤트
        private void GvGroup_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only data rows are touched; group rows and headers have negative handles and keep
            // their default text.
            if (0 <= e.RowHandle && 
                typeof(DevExpress.XtraGrid.Views.Grid.GridView) == sender.GetType())
            {
                try
                {
                    if ("display_index" == e.Column.FieldName)
                    {
                        // The number column shows the 1-based row position, for example handle 0
                        // shows 1, so the numbering follows the current sort and filter rather
                        // than stored data.
                        e.DisplayText = (e.RowHandle + 1).ToString();
                    }
                }
                catch (Exception ex)
                {
                    // Any drawing error is logged and the cell keeps its default text rather than
                    // stopping the paint.
                    KnLog.writeLog(ex.Message);
                }
            }
        }

        // 설정 그리드 셀 그리기 이벤트
        private void GvDeductSetting_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 <= e.RowHandle &&
                typeof(DevExpress.XtraGrid.Views.Grid.GridView) == sender.GetType())
            {
                try
                {
                    switch (e.Column.FieldName)
                    {
                        case "display_index":
                            e.DisplayText = (e.RowHandle + 1).ToString();
                            break;
                        case "target_company_name":
                            if (null != GvDeductSetting.GetDataRow(e.RowHandle))
                            {
                                var objSetting = new ObjCompanyDeductGroupSetting();
                                objSetting.setObj(GvDeductSetting.GetDataRow(e.RowHandle));

                                // A target id of zero is drawn as 선택 없음 in place of the name
                                // column's value.
                                if (0 == objSetting.target_company_id)
                                {
                                    e.DisplayText = "선택 없음";
                                }
                            }
                            break;
                        case "begin_datetime":
                            {
                                // The date is shown only when its use flag is 1 and the value is
                                // not DateTime.MinValue; for example a flag of 0 shows "-"
                                // whatever date is stored.
                                var intUse = KnUtil.parseInt32(GvDeductSetting.GetRowCellValue(e.RowHandle, "is_use_begin_datetime").ToString());
                                var strDisplay = "-";

                                if (1 == intUse)
                                {
                                    if (null != e.CellValue)
                                    {
                                        var dteBegin = (DateTime)e.CellValue;

                                        if (DateTime.MinValue != dteBegin)
                                        {
                                            strDisplay = dteBegin.ToString("yyyy-MM-dd");
                                        }
                                    }
                                }

                                e.DisplayText = strDisplay;
                            }
                            break;
                        case "end_datetime":
                            {
                                // Same rule as the start date, using the end flag.
                                var intUse = KnUtil.parseInt32(GvDeductSetting.GetRowCellValue(e.RowHandle, "is_use_end_datetime").ToString());
                                var strDisplay = "-";

                                if (1 == intUse)
                                {
                                    if (null != e.CellValue)
                                    {
                                        var dteEnd = (DateTime)e.CellValue;

                                        if (DateTime.MinValue != dteEnd)
                                        {
                                            strDisplay = dteEnd.ToString("yyyy-MM-dd");
                                        }
                                    }
                                }

                                e.DisplayText = strDisplay;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    KnLog.writeLog(ex.Message);
                }
            }
        }

        // 기본 그리드 사용자 정의 텍스트 표기
        private void GvDeductSetting_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (0 > GvDeductSetting.FocusedRowHandle &&
                typeof(DevExpress.XtraGrid.Views.Grid.GridView) != sender.GetType())
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    // Day 0 shows 매일 and day 31 shows 말일, the last day of the month; any other
                    // value shows as "N일", for example 15 shows "15일".
                    case "deduct_day":
                        if (null != e.Value)
                        {
                            var intDeductDay = KnUtil.parseInt32(e.Value.ToString());

                            if (0 == intDeductDay)
                            {
                                e.DisplayText = "매일";
                            }
                            else if (31 == intDeductDay)
                            {
                                e.DisplayText = "말일";
                            }
                            else
                            {
                                e.DisplayText = string.Format("{0}일", intDeductDay);
                            }
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;
                    // Type 0 shows 차감 and type 1 shows 적립; any other number, or a missing value,
                    // shows "-".
                    case "deduct_type":
                        if (null != e.Value)
                        {
                            var intDeductType = KnUtil.parseInt32(e.Value.ToString());

                            if (0 == intDeductType)
                            {
                                e.DisplayText = "차감";
                            }
                            else if (1 == intDeductType)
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
                        break;
                    case "deduct_amount":
                        if (null != e.Value)
                        {
                            // The stored amount is parsed as an int and shown with money
                            // formatting; a null value shows "0".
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

        // 설정 그룹 그리드 셀 포커싱 변경 이벤트
        private void SetSettingFocusedRowChange()
        {
            // Copies the focused setting into the edit controls so the update button saves what is
            // shown; with no focused setting the controls go back to the defaults used for a new
            // entry.
            if (0 <= GvDeductSetting.FocusedRowHandle
                && null != GvDeductSetting.GetFocusedDataRow()
            )
            {
                var obj = new ObjCompanyDeductGroupSetting();
                obj.setObj(GvDeductSetting.GetFocusedDataRow());

                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductDay, obj.deduct_day.ToString());
                // Setting the type combo raises its SelectedIndexChanged handler, which rebuilds
                // the direction label.
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductType, obj.deduct_type.ToString());
                TbxDeductAmount.EditValue = obj.deduct_amount;
                CbxTargetCompanySelect.setSelectObject(obj.target_company_id);
                TbxMemo.EditValue = obj.memo;
                // Setting these check boxes raises their CheckedChanged handlers, which enable the
                // date pickers only while an agency is selected.
                ChkBeginDatetime.Checked = (0 < obj.is_use_begin_datetime ? true : false);
                ChkEndDatetime.Checked = (0 < obj.is_use_end_datetime ? true : false);
                // When a date is unused, its picker gets the current time instead of the stored
                // MinValue so it opens on a sensible date if the user checks it.
                DtBegin.DateTime = (0 < obj.is_use_begin_datetime ? obj.begin_datetime : DateTime.Now);
                DtEnd.DateTime = (0 < obj.is_use_end_datetime ? obj.end_datetime : DateTime.Now);
            }
            else
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductDay, "0");
                KnDevexpressFunc.ComboBoxSetSelectByKey(CbxDeductType, "0");
                TbxDeductAmount.EditValue = 0;
                CbxTargetCompanySelect.setSelectObject(0);
                TbxMemo.EditValue = "";
                ChkBeginDatetime.Checked = false;
                ChkEndDatetime.Checked = false;
                DtBegin.DateTime = DateTime.Now;
                DtEnd.DateTime = DateTime.Now;
            }
        }

        // 팝업 버튼 이벤트
        private void TbxCompanySelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The search button opens the agency popup and the close button clears the agency,
            // which also empties the group and setting grids.
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search: // 검색
                    SearchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Close: // 비우기
                    SelectCompany(0);
                    break;
            }
        }

        // 키다운 이벤트
        private void TbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in the agency box opens the popup with the typed text as its filter.
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                SearchCompany();
            }
        }

        // 대리점 검색
        private void SearchCompany()
        {
            string strFilter = TbxCompanySelect.Text.Trim();

            // The popup is placed at the agency box's position converted to screen coordinates.
            var dlg = new FormPopupCompanySelect(this, 1, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            var loc = PointToScreen(TbxCompanySelect.Location);    //폼의 왼쪽 최상위 좌표
            dlg.Location = loc;
            dlg.setFilterInfo(strFilter);

            // Only an OK result with a positive company id changes the selection; cancel or an
            // empty pick leaves the current agency as it is.
            if (DialogResult.OK == dlg.ShowDialog())
            {
                if (null != dlg.SelectedCompany
                    && 0 < dlg.SelectedCompany.company_id
                )
                {
                    SelectCompany(dlg.SelectedCompany.company_id);
                }
            }
        }

        // 대리점 선택
        private void SelectCompany(int companyId)
        {
            // Zero or a negative id means no agency: the shared object is reset and the setting
            // controls disabled and cleared.
            if (0 >= companyId)
            {
                _objSelectedCompany.initObj();
                TbxCompanySelect.Text = "";
                TbxGroupName.Text = "";
                GcGroupDeductSetting.Enabled = false;
                GcDeductSetting.DataSource = null;
                ChkBeginDatetime.Checked = false;
                ChkEndDatetime.Checked = false;
                DtBegin.DateTime = DateTime.Now;
                DtEnd.DateTime = DateTime.Now;
            }
            else
            {
                _objSelectedCompany.loadFromDB(companyId);
                // The box shows the agency name followed by its number in square brackets.
                TbxCompanySelect.Text = _objSelectedCompany.company_name + "[" + _objSelectedCompany.company_num + "]";
            }

            // Runs in both branches, so the group list always matches the agency just chosen or
            // cleared.
            SearchDataGroup();
        }

        // 시작일 사용 체크 이벤트
        private void ChkBeginDatetime_CheckedChanged(object sender, EventArgs e)
        {
            // The start-date picker is editable only while an agency is selected and the box is
            // checked.
            if (0 < _objSelectedCompany.company_id
                && ChkBeginDatetime.Checked
            )
            {
                DtBegin.Enabled = true;
            }
            else
            {
                DtBegin.Enabled = false;
            }
        }

        // 종료일 사용 체크 이벤트
        private void ChkEndDatetime_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the start-date picker, for the end date.
            if (0 < _objSelectedCompany.company_id
                && ChkEndDatetime.Checked
            )
            {
                DtEnd.Enabled = true;
            }
            else
            {
                DtEnd.Enabled = false;
            }
        }

        // 검색 버튼 클릭
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SetGridViewFilter();
        }

        // 검색어 입력 키다운 이벤트
        private void TbxSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                SetGridViewFilter();
            }
        }

        // 그리드뷰 검색 필터 적용
        private void SetGridViewFilter()
        {
            // The find filter applies to the group grid only; an empty text shows every row.
            GvGroup.ApplyFindFilter(TbxSearchText.Text.Trim());
        }

        // 그룹 그리드 선택 값 변경
        private void GvGroup_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Each change of focused group reloads that group's settings.
            SetGroupFocusedRowChange();
        }

        // 설정 그리드 선택 값 변경
        private void GvDeductSetting_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Each change of focused setting refills the edit controls.
            SetSettingFocusedRowChange();
        }

        // 방향 표시
        private void SetDirectionDisplay()
        {
            // Builds the money-flow label from the type key: "0" puts the group name before the
            // arrow and the target agency after, "1" reverses them, and any other key leaves only
            // the prefix. With no target the agency name is 없음.
            string strDirection = "※ 적립금 방향 : ";
            var strCompanyName = (null != CbxTargetCompanySelect.UCSelectedObject ?
                CbxTargetCompanySelect.UCSelectedObject.company_name : "없음");
            switch (KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxDeductType))
            {
                case "0":
                    strDirection += TbxGroupName.Text + " -> " + strCompanyName;
                    break;
                case "1":
                    strDirection += strCompanyName + " -> " + TbxGroupName.Text;
                    break;
            }

            LbDeductDirection.Text = strDirection;
        }

        // 대리점 선택 변경
        private void CbxTargetCompanySelect_EventHandlerValueChanged(object sender, object args)
        {
            // A new target agency changes the name in the direction label.
            SetDirectionDisplay();
        }

        // 차감 타입 콤보 변경
        private void CbxDeductType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new type swaps the two sides of the direction label.
            SetDirectionDisplay();
        }
    }
}
