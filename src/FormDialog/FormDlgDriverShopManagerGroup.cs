/*
 * Lets the user pick a company, then one of its shops, and manage that shop's list of manager
 * contacts in a grid. The constructor forces the login user's company, and SelectCompany always
 * clears the shop, so the grid starts empty. Picking a shop in the popup goes through
 * OnPopupCallbackShopSelected and SetOrderShopObject into _selectShop, and SearchDataManager then
 * binds the list. Focusing a row copies it into the editors, and insert, update and delete write
 * an ObjShopContactManager and reload the list on success. Work times travel as integers in HHMM
 * form (hour * 100 + minute) and are decoded with / 100 and % 100 wherever they are shown.
 */
using System;
using System.Windows.Forms;

using System.Windows.Forms;
using System.Data;

using Lanlabex.Utility;

using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Callalio.PcLibrary;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using DevExpress.XtraGrid.Views.Base;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    // 가맹점의 관리자 목록 관리를 위한 대화 상자
    public partial class FormDlgDriverShopManagerGroup : FormDlgBase
    {
        /// <summary>
        /// Company whose company_id filters the shop popup; reset with initObj when no company is
        /// chosen.
        /// </summary>
        private ObjCompany _selectCompany = new ObjCompany();
        /// <summary>
        /// Shop whose contacts are listed; its shop_id is sent to the list procedure and must be
        /// positive before ManagerSave will write.
        /// </summary>
        private ObjShop _selectShop = new ObjShop();

        public FormDlgDriverShopManagerGroup(Form parent)
        {
            InitializeComponent();
            setBaseFormData(parent);
            KnUtil.setDlgLocationParentCenter(parent, this);
            // Columns are defined before SelectCompany runs, since SelectCompany also clears the
            // grid's data source through SelectShop(0).
            InitView();

            //로그인 사용자와 동일한 대리점을 선택하도록 강제 설정
            SelectCompany(AppCore.Instance.getLoginUserCompanyID());
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch; the field names must match the columns returned
        /// by the list procedure. display_index has no data of its own and gets its text in
        /// GridViewManager_CustomDrawCell.
        /// </summary>
        public void InitView()
        {
            if (GridViewManager == null) return;

            //그리드 설정 : 상세
            KnDevexpressFunc.gridviewSetCommonStyle(GridViewManager, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(GridViewManager);

            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "",         "display_index",   40, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "관리자명", "manager_name",    180, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "연락처",   "manager_tel_num", 100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "업무시작", "work_time_start",  80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(GridViewManager, "업무마감", "work_time_end",    80, true, HorzAlignment.Center, true, false);
        }

        /// <summary>
        /// Loads contacts for the current shop. If the connection does not open or the procedure
        /// returns null, the grid keeps its previous data.
        /// </summary>
        private void SearchDataManager()
        {
            // 연락처 리스트 조회
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_shop_id", _selectShop.shop_id);

                    DataTable dt = conn.execDatatableProcedure("ccp_ShopContactNum_List");
                    if (dt != null)
                    {
                        SetGridViewManagerDataSource(dt);
                    }
                }
            }
        }

        //리스트 그리드 데이타 셋팅 공통 부분
        public void SetGridViewManagerDataSource(DataTable dt)
        {
            // dt is passed by ref, so the grid binds whatever table MakeTableSchema leaves in it.
            ObjShopContactManager.MakeTableSchema(ref dt);
            GridControlManager.DataSource = dt;
        }

        private void BtnManagerInsert_Click(object sender, EventArgs e)
        {
            ManagerSave(true);
        }

        private void BtnManagerUpdate_Click(object sender, EventArgs e)
        {
            ManagerSave(false);
        }

        /// <summary>
        /// Shared by the insert and update buttons; isCreate selects which object is built. The
        /// list reloads only when SaveToDB returns a positive ResultCode, otherwise the grid is
        /// left as it was.
        /// </summary>
        private void ManagerSave(bool isCreate = true)
        {
            // Both checks must pass: the shop box has text and a shop with a positive id is
            // loaded.
            if (TbxShopSelect.Text == "" || _selectShop.shop_id <= 0)
            {

                KnDevexpressFunc.showMessage("설정할 가맹점을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            ObjShopContactManager obj = new ObjShopContactManager();
            if (isCreate)
            {
                obj.ShopId = _selectShop.shop_id;
                obj.ManagerName = TbxManagerName.Text.Trim();
                obj.ManagerTelNum = TbxManagerTelNum.Text;
                // Time is packed as HHMM, e.g. 09:30 gives 9 * 100 + 30 = 930.
                obj.WorkTimeStart = DteWorkTimeStart.Time.Hour * 100 + DteWorkTimeStart.Time.Minute;
                obj.WorkTimeEnd = DteWorkTimeEnd.Time.Hour * 100 + DteWorkTimeEnd.Time.Minute;
                // New entries go after the rows now in the view, e.g. 3 rows gives ViewSeq 4.
                obj.ViewSeq = GridViewManager.RowCount + 1;

                if (DialogResult.Yes != KnDevexpressFunc.showMessage("입력하신 내용을 추가 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }
            else
            {
                // A negative handle means no data row is focused, so there is nothing to edit.
                if (0 > GridViewManager.FocusedRowHandle || GridViewManager.GetFocusedDataRow() == null)
                {
                    KnDevexpressFunc.showMessage("수정 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                    return;
                }

                // Starts from the focused row so that fields not on the form keep the row's
                // values; only the name, phone and both times are taken from the editors.
                obj.SetObj(GridViewManager.GetFocusedDataRow());
                obj.ManagerName = TbxManagerName.Text.Trim();
                obj.ManagerTelNum = TbxManagerTelNum.Text.Trim();
                obj.WorkTimeStart = DteWorkTimeStart.Time.Hour * 100 + DteWorkTimeStart.Time.Minute;
                obj.WorkTimeEnd = DteWorkTimeEnd.Time.Hour * 100 + DteWorkTimeEnd.Time.Minute;

                if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 수정 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }

            if (0 < obj.SaveToDB().ResultCode)
            {
                SearchDataManager();
            }
        }

        /// <summary>
        /// Builds the object from the focused row, asks for confirmation, deletes it, and reloads
        /// the list only on a positive ResultCode.
        /// </summary>
        private void BtnManagerDelete_Click(object sender, EventArgs e)
        {
            if (0 > GridViewManager.FocusedRowHandle || GridViewManager.GetFocusedDataRow() == null)
            {
                KnDevexpressFunc.showMessage("삭제 할 설정을 선택 해 주세요.", MessageBoxIcon.Warning);
                return;
            }

            ObjShopContactManager obj = new ObjShopContactManager();
            obj.SetObj(GridViewManager.GetFocusedDataRow());

            if (DialogResult.Yes != KnDevexpressFunc.showMessage("선택하신 항목을 삭제 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            if (0 < obj.DeleteToDB().ResultCode)
            {
                SearchDataManager();
            }
        }

        /// <summary>
        /// Shows a 1-based row number in the display_index column, e.g. row handle 0 displays "1".
        /// Negative handles are skipped, and exceptions are only logged.
        /// </summary>
        private void GridViewManager_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                if (e.Column.FieldName == "display_index") e.DisplayText = (e.RowHandle + 1).ToString();
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Turns the stored HHMM integers into HH:mm text, e.g. 1830 becomes "18:30", and null
        /// shows "-". A value that is not a boxed int throws on the cast; the exception is logged
        /// and the default text stays.
        /// </summary>
        private void GridViewManager_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                string colName = e.Column.FieldName;

                if (colName == "work_time_start" || colName == "work_time_end")
                {
                    if (e.Value == null)
                    {
                        e.DisplayText = "-";
                    }
                    else
                    {
                        e.DisplayText = String.Format("{0:00}:{1:00}", (int)e.Value / 100, (int)e.Value % 100);
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Copies the focused row into the editors, rebuilding each time on today's date from HHMM,
        /// e.g. 930 gives 09:30. When no row is focused, only the name and phone are cleared and
        /// the time editors keep their last values.
        /// </summary>
        private void SetManagerFocusedRowChange()
        {
            if (0 <= GridViewManager.FocusedRowHandle && GridViewManager.GetFocusedDataRow() != null)
            {
                ObjShopContactManager selectitem = new ObjShopContactManager();
                selectitem.SetObj(GridViewManager.GetFocusedDataRow());

                TbxManagerName.Text = selectitem.ManagerName;                
                TbxManagerTelNum.Text = selectitem.ManagerTelNum;               
                DteWorkTimeStart.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, selectitem.WorkTimeStart / 100, selectitem.WorkTimeStart % 100, 0);
                DteWorkTimeEnd.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, selectitem.WorkTimeEnd / 100, selectitem.WorkTimeEnd % 100, 0);
            }
            else
            {
                TbxManagerName.Text = "";
                TbxManagerTelNum.Text = "";
            }
        }

        /// <summary>
        /// Plus opens the company search. Delete clears the company, which also clears the shop and
        /// the grid through SelectCompany.
        /// </summary>
        private void TbxCompanySelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    SearchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    SelectCompany(0);
                    break;
            }
        }

        /// <summary>
        /// Enter or Tab in the company box opens the company popup.
        /// </summary>
        private void TbxCompanySelect_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode) SearchCompany();
        }

        private void SearchCompany()
        {
            FormPopupCompanySelect popup = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);

            // The box sits directly on the form, so converting its Location with the form's
            // PointToScreen places the popup over the box.
            var p = this.PointToScreen(TbxCompanySelect.Location);
            popup.Location = p;

            // Text typed in the company box is passed to the popup as its filter.
            popup.setFilterInfo(TbxCompanySelect.Text.Trim());

            // The selection changes only on OK with a positive company id; cancelling keeps the
            // current company.
            if (DialogResult.OK == popup.ShowDialog() && popup.SelectedCompany != null && 0 < popup.SelectedCompany.company_id)
            {
                SelectCompany(popup.SelectedCompany.company_id);
            }
        }

        /// <summary>
        /// A company id of 0 or less clears the selection; otherwise the company is loaded and
        /// shown as name[number]. Either way SelectShop(0) runs, so changing company always drops
        /// the shop and unbinds the grid.
        /// </summary>
        private void SelectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                _selectCompany.initObj();
                TbxCompanySelect.Text = "";
            }
            else
            {
                _selectCompany.loadFromDB(_company_id);
                TbxCompanySelect.Text = _selectCompany.company_name + "[" + _selectCompany.company_num + "]";
            }

            SelectShop(0);
        }

        /// <summary>
        /// Plus opens the shop search; Delete clears the shop and unbinds the grid.
        /// </summary>
        private void TbxShopSelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    SearchShop();

                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    SelectShop(0);
                    break;
            }
        }

        /// <summary>
        /// Wired to the shop box's KeyDown in the designer: Enter or Tab there opens the shop
        /// popup.
        /// </summary>
        private void TbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode) SearchShop();
        }

        /// <summary>
        /// Loads the selected company's shops, filtered by the typed text, and shows the popup only
        /// if a table came back. The chosen row returns through OnPopupCallbackShopSelected, not
        /// through the dialog result.
        /// </summary>
        private void SearchShop()
        {
            FormPopupShopSelect popup = new FormPopupShopSelect(this, OnPopupCallbackShopSelected);
            popup.Location = this.PointToScreen(TbxShopSelect.Location);

            if (popup != null)
            {
                popup.loadObjList(_selectCompany.company_id, 1, TbxShopSelect.Text.Trim(), 1);

                DataTable dt = popup.getLoadDataTable();
                if (dt != null && dt.Rows != null)
                {
                    popup.ShowDialog();
                }
            }
        }

        //가맹점 팝업에서 선택 후 가맹점 정보 조회
        private void OnPopupCallbackShopSelected(object obj)
        {
            SetOrderShopObject((DataRow)obj);
        }

        /// <summary>
        /// A null row resets the shop. The box shows shop_name only when shop_id is positive.
        /// SearchDataManager runs even after a reset.
        /// </summary>
        private void SetOrderShopObject(DataRow selRow)
        {
            if (selRow != null)
            {
                _selectShop.setObj(selRow);
            }
            else
            {
                _selectShop.initObj();
            }

            if(0 < _selectShop.shop_id)
            {
                TbxShopSelect.EditValue = _selectShop.shop_name;
            }
            else
            {
                TbxShopSelect.EditValue = "";
            }

            SearchDataManager();
        }

        /// <summary>
        /// Clears the shop selection and unbinds the grid when the id is 0 or less; otherwise loads
        /// the shop and shows company_name[shop_num]. The list is not queried here.
        /// </summary>
        private void SelectShop(int _shop_id)
        {
            if (0 >= _shop_id)
            {
                _selectShop.initObj();
                TbxShopSelect.Text = "";
                GridControlManager.DataSource = null;
            }
            else
            {
                _selectShop.loadFromDB(_shop_id);
                TbxShopSelect.Text = _selectShop.company_name + "[" + _selectShop.shop_num + "]";
            }
        }

        /// <summary>
        /// Keeps the editors in step with whichever row gains focus.
        /// </summary>
        private void GridViewManager_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            SetManagerFocusedRowChange();
        }

        private void GridViewManager_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (GridViewManager.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            if (e.Button == MouseButtons.Left)
            {
                // Clicks that do not land on a column are ignored. Otherwise focus moves to the
                // clicked row, which raises FocusedRowObjectChanged and refills the editors.
                GridHitInfo hInfo = GridViewManager.CalcHitInfo(e.Location);
                if (hInfo.Column == null) return;

                GridViewManager.FocusedRowHandle = e.RowHandle;
            }
        }
    }
}
