/*
 * Maintains the contact-manager list (name, phone, work start and end) of one selected company.
 * `SelectCompany` is the hub: it loads or clears `_selectCompany`, enables or disables the edit
 * group, and calls `SearchDataManager`, which runs the list procedure and binds the result to the
 * grid. The insert, update and delete handlers build an `ObjCompanyContactManager` from the
 * editors or the focused row, ask for confirmation, write to the database, and requery when the
 * result code is positive. Work times travel as HHMM integers (hour*100+minute) and are split back
 * into hours and minutes for display and for the time editors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using TelsaVan.CompanyUserPc.Model;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.FormPopup;
using DevExpress.XtraEditors.Controls;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverCompanyManagerGroup : FormDlgBase
    {
        /// <summary>
        /// Company whose managers are listed and edited; its `company_id` feeds the list query and
        /// new rows, and `SelectCompany(0)` resets it with `initObj`.
        /// </summary>
        private ObjCompany _selectCompany = new ObjCompany();

        /// <summary>
        /// Dialog 기본생성자
        /// </summary>
        /// <param name="parent">Main OwnerForm</param>
        public FormDlgDriverCompanyManagerGroup(Form parent)
        {
            InitializeComponent();
            setBaseFormData(parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(parent, this);
            // Runs after `InitializeComponent`, because it needs the grid view created there; the
            // columns exist before `Load` binds any data.
            InitView();
        }

        public void InitView()
        {
            if (GridViewManager == null) return;
            KnDevexpressFunc.gridviewSetCommonStyle(GridViewManager, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(GridViewManager);

            // Header-less column that `GridViewManager_CustomDrawCell` fills with row numbers.
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "", "display_index", 40, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "관리자명", "manager_name", 180, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "연락처", "manager_tel_num", 100, true, HorzAlignment.Center, true, false);
            // The two time columns hold HHMM integers; `GridViewManager_CustomColumnDisplayText`
            // renders them as hh:mm.
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "업무시작", "work_time_start", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "업무마감", "work_time_end", 80, true, HorzAlignment.Center, true, false);
        }

        private void FormDlgShopManagerGroup_Load(object sender, EventArgs e)
        {
            // Opens on the login user's company; an id of 0 or less leaves the group disabled.
            SelectCompany(AppCore.Instance.getLoginUserCompanyID());
        }

        private void SearchDataManager()
        {
            DataTable dt = null;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                // If the connection fails to open, it returns without a message and the grid keeps
                // its previous rows.
                if (conn.openDB() == false) return;

                /* 조회 파라메터 설정 */
                conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                conn.addParameter("@_company_id", _selectCompany.company_id);

                /* DB조회 */
                dt = conn.execDatatableProcedure("ccp_CompanyUserContactNum_List");
                // A null table leaves the grid bound to whatever it showed before.
                if (dt != null)
                {
                    SetGridViewManagerDataSource(dt);
                }
            }
        }

        public void SetGridViewManagerDataSource(DataTable dt)
        {
            // `dt` is passed by ref, so the grid binds whatever table `MakeTableSchema` leaves in
            // it.
            ObjCompanyContactManager.MakeTableSchema(ref dt);
            GridControlManager.DataSource = dt;
        }

        private void BtnManagerInsert_Click(object sender, EventArgs e)
        {
            // Both the box text and a positive company id are required, so typed text without a
            // popup selection is rejected.
            if (TbxCompanySelect.Text == "" || _selectCompany.company_id <= 0)
            {
                KnDevexpressFunc.showMessage("설정할 대리점을 선택 해 주세요.", MessageBoxIcon.Exclamation);
                return;
            }

            ObjCompanyContactManager objCtc = new ObjCompanyContactManager();
            objCtc.CompanyId = _selectCompany.company_id;
            objCtc.CompanyUserId = 0;
            objCtc.ManagerName = TbxManagerName.Text;
            objCtc.ManagerTelNum = TbxManagerTelNum.Text;
            // For example, 09:30 becomes 9*100+30 = 930.
            objCtc.WorkTimeStart = (DteWorkTimeStart.Time.Hour * 100) + DteWorkTimeStart.Time.Minute;
            objCtc.WorkTimeEnd = (DteWorkTimeEnd.Time.Hour * 100) + DteWorkTimeEnd.Time.Minute;
            // Places the new row after the current rows: with 3 rows shown, `ViewSeq` is 4.
            objCtc.ViewSeq = GridViewManager.RowCount + 1;

            //추가하시겠습니까 팝업창
            if (DialogResult.Yes != KnDevexpressFunc.showMessage("입력하신 내용을 추가 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
            ObjProcedureResult rs = objCtc.SaveToDB();
            // Only a positive result code refreshes the grid; any other result changes nothing on
            // screen.
            if(0 < rs.ResultCode) 
            {
                SearchDataManager();
            }
        }

        private void BtnManagerUpdate_Click(object sender, EventArgs e)
        {
            // Needs a focused data row; a negative handle or a null row shows the warning instead.
            if (0 <= GridViewManager.FocusedRowHandle && GridViewManager.GetFocusedDataRow() != null)
            {
                ObjCompanyContactManager objCtc = new ObjCompanyContactManager();
                // The focused row supplies the record's other fields, including its ids; only
                // name, phone and times are then replaced with the trimmed editor values.
                objCtc.SetObj(GridViewManager.GetFocusedDataRow());
                objCtc.ManagerName = TbxManagerName.Text.Trim();
                objCtc.ManagerTelNum = TbxManagerTelNum.Text.Trim();
                objCtc.WorkTimeStart = (DteWorkTimeStart.Time.Hour * 100) + DteWorkTimeStart.Time.Minute; 
                objCtc.WorkTimeEnd = (DteWorkTimeEnd.Time.Hour * 100) + DteWorkTimeEnd.Time.Minute;

                if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 수정 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
                ObjProcedureResult rs = objCtc.SaveToDB();
                if(0 < rs.ResultCode) 
                {
                    SearchDataManager();
                }

            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Exclamation);
            }
        }

        private void BtnManagerDelete_Click(object sender, EventArgs e)
        {
            if (0 <= GridViewManager.FocusedRowHandle && GridViewManager.GetFocusedDataRow() != null)
            {
                ObjCompanyContactManager objCtc = new ObjCompanyContactManager();
                // The record to delete is taken entirely from the focused row, not from the
                // editors.
                objCtc.SetObj(GridViewManager.GetFocusedDataRow());

                //선택 항목 삭제하시겠습니까 팝업창
                if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
                ObjProcedureResult rs = objCtc.DeleteToDB();
                if (0 < rs.ResultCode)
                {
                    SearchDataManager();
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 인덱스 번호 부여
        /// </summary>
        private void GridViewManager_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, and only an exact `GridView` sender is handled.
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    // Handle 0 shows "1", handle 1 shows "2", and so on.
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void GridViewManager_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                // Only the two time columns are reformatted; others keep their default text.
                switch (e.Column.FieldName)
                {
                    case "work_time_start":
                    case "work_time_end":
                        // 업무시간을 가공하여 보여준다. Time Format으로 보여준다.
                        if (e.Value == null) e.DisplayText = "-";
                        else e.DisplayText = string.Format("{0:00}:{1:00}", (int)e.Value / 100, (int)e.Value % 100);
                        // A value of 930 shows as "09:30" and 1800 as "18:00"; a null value shows
                        // "-".
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Copies the focused row into the editors so the user can change it and press update;
        /// without a row, only name and phone are cleared and the time editors keep their last
        /// values.
        /// </summary>
        private void SetManagerFocusedRowChange()
        {
            if (0 <= GridViewManager.FocusedRowHandle && GridViewManager.GetFocusedDataRow() != null)
            {
                ObjCompanyContactManager objCtc = new ObjCompanyContactManager();
                objCtc.SetObj(GridViewManager.GetFocusedDataRow());

                //상세 정보 보여줌
                TbxManagerName.Text = objCtc.ManagerName;
                TbxManagerTelNum.Text = objCtc.ManagerTelNum;

                // A stored 930 becomes today's date at 09:30; only the hour and minute are read
                // back on save.
                DteWorkTimeStart.EditValue = new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day,objCtc.WorkTimeStart / 100, objCtc.WorkTimeStart % 100,0);
                DteWorkTimeEnd.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, objCtc.WorkTimeEnd / 100, objCtc.WorkTimeEnd % 100, 0);
            }
            else
            {
                //상세 정보 초기화
                TbxManagerName.Text = "";
                TbxManagerTelNum.Text = "";
            }
        }

        private void TbxCompanySelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    // The Plus button opens the company picker.
                    SearchCompany();
                    break;
                case ButtonPredefines.Delete:
                    // The Delete button clears the selection, disables the group and requeries.
                    SelectCompany(0);
                    break;
            }
        }

        private void TbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in the box opens the picker, using the typed text as its filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                SearchCompany();
            }
        }

        private void SearchCompany()
        {
            var popCom = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            // The box sits directly on the form, so its `Location` is in form coordinates;
            // `PointToScreen` turns that into the screen position where the popup opens.
            var editLocation = PointToScreen(TbxCompanySelect.Location);
            popCom.Location = editLocation;
            popCom.setFilterInfo(TbxCompanySelect.Text.Trim());
            // The selection is changed only on OK with a non-null company whose id is positive;
            // otherwise the current selection stays.
            if (DialogResult.OK == popCom.ShowDialog() && popCom.SelectedCompany != null && 0 < popCom.SelectedCompany.company_id)
            {
                SelectCompany(popCom.SelectedCompany.company_id);
            }
        }

        private void SelectCompany(int companyId)
        {
            if (0 >= companyId)
            {
                _selectCompany.initObj();
                TbxCompanySelect.Text = "";
                GcManager.Enabled = false;
            }
            else
            {
                _selectCompany.loadFromDB(companyId);
                // Shown as name followed by the number in brackets, for example "Name[123]".
                TbxCompanySelect.Text = _selectCompany.company_name + "[" + _selectCompany.company_num + "]";
                GcManager.Enabled = true;
            }
            // Runs in both branches, so the grid is refreshed for a new company and requeried
            // after clearing.
            SearchDataManager();
        }

        private void GridViewManager_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Every change of focused row refreshes the editors.
            SetManagerFocusedRowChange();
        }

        private void GridViewManager_RowClick(object sender, RowClickEventArgs e)
        {
            if (GridViewManager.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView)) return;

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                //클릭한 위치에 있는 객체 정보 획득. 행번호, 열 정보를 알 수 있다.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = GridViewManager.CalcHitInfo(e.Location);
                // Clicks that hit no column are ignored.
                if (hitInfo.Column == null) return;
                //선택하신 행 핸들 번호로 변경
                GridViewManager.FocusedRowHandle = e.RowHandle;
            }
        }
    }
}
