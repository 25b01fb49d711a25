/*
 * Manages shop groups for one selected company: it lists that company's groups in a grid, adds,
 * renames and deletes them, and edits each group's surcharge flags, amounts and call pickup-time
 * settings. Choosing a company, at load from the login user's company or later through the company
 * picker, fills _selectedCompany and reruns the list procedure. Moving the grid focus reloads the
 * two shared settings objects for the focused group_id and copies them into the controls. Save
 * copies the controls back into those objects and writes both, while the batch button opens a shop
 * picker whose callback applies the focused group to the chosen shops in chunks of 100.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopManagementGroup : FormDlgBase
    {
        #region 멤버변수
        /// <summary>
        /// The field is readonly but its contents are replaced in place by initObj and loadFromDB;
        /// its company_id is the gate that SearchData, BtnInsert_Click and BtnUpdate_Click check
        /// before doing anything.
        /// </summary>
        readonly ObjCompany _selectedCompany = new ObjCompany();
        /// <summary>
        /// Shared by SetFocusedRowChange (load), SetDataFromControl and BtnSave_Click (write back
        /// and save), and BtnBatch_Click, which stores the focused group_id here for the batch
        /// callback to read.
        /// </summary>
        readonly ObjShopManagementGroupOrderSetup _shopManagementGroupOrderSetup = new ObjShopManagementGroupOrderSetup();
        /// <summary>
        /// Reloaded by group_id on every focus change and written back by SetDataFromControl, so
        /// after a save it holds the values just sent.
        /// </summary>
        ObjShopManagementGroupOperatingCallState _shopManagementGroupOperatingCallState = new ObjShopManagementGroupOperatingCallState();
        #endregion

        #region 초기화 & 종료s
        /// <summary>
        /// InitializeComponent has to run first because InitControl and InitView touch BtnSave and
        /// gridView. The dialog is registered with the base as DLG_TYPE.SHOP_GROUP_SETUP and
        /// centred on the parent form.
        /// </summary>
        public FormDlgShopManagementGroup(System.Windows.Forms.Form parent)
        {
            InitializeComponent();
            ControlBox = true;
            setBaseFormData( parent, null, DLG_TYPE.SHOP_GROUP_SETUP, false);
            KnUtil.setDlgLocationParentCenter( parent, this );

            InitControl();
            InitView();
        }
        /// <summary>
        /// Only BtnSave is hidden for users without COMPANY_SHOP_CALL_SETUP authority; the group
        /// add, rename, delete and batch buttons are left as they are.
        /// </summary>
        public void InitControl()
        {
            /*최고관리자 및 관리자 권한만 콜적용 설정 변경 가능*/
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP)) BtnSave.Visible = false;
        }
        /// <summary>
        /// Defines the two grid columns; the field names group_id and group_name are the keys later
        /// read through GetFocusedRowCellValue, so renaming either here breaks the focus, update,
        /// delete, save and batch handlers.
        /// </summary>
        public void InitView()
        {
            if (null != gridView)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "그룹ID", "group_id", 10, false, DevExpress.Utils.HorzAlignment.Default, true, false); 
                KnDevexpressFunc.gridviewColumnAdd(gridView, "그룹명", "group_name", 290, true, DevExpress.Utils.HorzAlignment.Default, true, false);
            }
        }


        /// <summary>
        /// Combo keys are strings and are parsed back to int in SetDataFromControl; the unit combo
        /// uses key "0" for won and "1" for percent, matching additional_cost_measure.
        /// </summary>
        private void FormDlgShopManagementGroup_Load(object sender, EventArgs e)
        {
            //추가요금 단위적용
            KnDevexpressFunc.ComboBoxAddItem(CbxAdditionalCostMeasure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(CbxAdditionalCostMeasure, "1", "%");

            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxAdditionalCostMeasure, "0");

            //지연시간 등록
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "5", "5 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "10", "10 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "15", "15 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "20", "20 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "25", "25 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "30", "30 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "35", "35 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "40", "40 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "45", "45 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "50", "50 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "55", "55 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_delay_pikup_time_value, "60", "60 분");
            // Key "10" is the same default that InitControlValue and SetDataToControl fall back to
            // when a pickup-time option is off.
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_delay_pikup_time_value, "10");

            // This list runs from 5 to 90 minutes in steps of 5, while the delay list above stops
            // at 60.
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "5", "5 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "10", "10 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "15", "15 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "20", "20 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "25", "25 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "30", "30 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "35", "35 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "40", "40 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "45", "45 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "50", "50 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "55", "55 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "60", "60 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "65", "65 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "70", "70 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "75", "75 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "80", "80 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "85", "85 분");
            KnDevexpressFunc.ComboBoxAddItem(combo_min_pikup_time_value, "90", "90 분");
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_min_pikup_time_value, "10");

            // The login company is selected after the combos are filled, so the first focused
            // group's settings are shown in them.
            SelectCompany(AppCore.Instance.getLoginUserCompanyID());
        }
        /// <summary>
        /// Closes with DialogResult.Cancel without saving; anything not written by BtnSave_Click or
        /// the group buttons is dropped.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        #endregion
        #region 데이터
        /// <summary>
        /// Returns the table bound to the grid. When nothing is bound yet, it creates an empty
        /// table with the group schema, binds it and makes every column writable and nullable, so
        /// the caller always gets a table it can clear.
        /// </summary>
        public DataTable GetGridViewDataSource()
        {
            DataTable dt = (System.Data.DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjShopManagementGroup.makeTableSchema(ref dt);
                    gridControl.DataSource = dt;
                    foreach (DataColumn col in dt.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }                                         
                }
            }
            return dt;
        }
        /// <summary>
        /// The table comes from the list procedure; makeTableSchema is applied to it by reference
        /// before binding, and each column is made writable and nullable, the same as in
        /// GetGridViewDataSource.
        /// </summary>
        public void SetGridViewDataSource(DataTable dt)
        {
            ObjShopManagementGroup.makeTableSchema(ref dt);
            gridControl.DataSource = dt;
            foreach (DataColumn col in dt.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }
        /// <summary>검색</summary>
        private void SearchData()
        {
            // With no company set, the method returns before clearing, so any rows already in the
            // grid stay shown.
            if (_selectedCompany == null || _selectedCompany.company_id <= 0)
            {
                return;
            }
            int companyId = _selectedCompany.company_id;
            //gridview 데이터 지우기
            GetGridViewDataSource().Clear();
            //재검색
            DataTable dt = null;
            // The using block disposes the connection whether or not the query ran.
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    conn.addParameter("@_company_id", companyId);

                    // Only a non-null result replaces the bound table; the list is filtered by the
                    // login key and the selected company_id.
                    dt = conn.execDatatableProcedure("ccp_ShopManagementGroup_List");
                    if (dt != null)
                    {
                        SetGridViewDataSource(dt);
                    }
                }
            }
        }
        #endregion
        #region group_managemetn
        /// <summary>
        /// Creates a group for the selected company under the name typed in TbxGroupName; group_id
        /// is left at the object's default when saveToDB is called, and SearchData then reloads the
        /// list from the server.
        /// </summary>
        private void BtnInsert_Click(object sender, EventArgs e)
        {
            if (_selectedCompany == null || _selectedCompany.company_id <= 0)
            {
                KnDevexpressFunc.showMessage("소속대리점이 선택 되지 않았습니다.!");
                return;
            }
            ObjShopManagementGroup sObjShopManagementGroup = new ObjShopManagementGroup
            {
                company_id = _selectedCompany.company_id,
                group_name = TbxGroupName.Text
            };
            sObjShopManagementGroup.saveToDB();
            SearchData();
        }

        /// <summary>
        /// Renames the focused group: a focused row and a selected company are both required, and
        /// nothing happens if the row's group_id cell is null. The same saveToDB call as insert is
        /// used, this time with group_id filled in from the row.
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                KnDevexpressFunc.showMessage("수정 할 대상 그룹이 선택 되지 않았습니다.!");
                return;
            }
            if (_selectedCompany == null || _selectedCompany.company_id <= 0)
            {
                KnDevexpressFunc.showMessage("소속대리점이 선택 되지 않았습니다.!");
                return;
            }
            if (null != gridView.GetFocusedRowCellValue("group_id"))
            {
                // The cell is converted to text and parsed, so this path does not depend on the
                // cell's runtime type, unlike the direct int casts used elsewhere.
                int group_id = KnUtil.parseInt32(gridView.GetFocusedRowCellValue("group_id").ToString());
                string group_name = TbxGroupName.Text;

                ObjShopManagementGroup obj = new ObjShopManagementGroup
                {
                    company_id = _selectedCompany.company_id,
                    group_id = group_id,
                    group_name = group_name
                };
                obj.saveToDB();
                SearchData();
            }

        }

        /// <summary>
        /// Deletes the focused group using only its group_id; unlike update, no selected company is
        /// checked and no confirmation is asked before deleteToDB runs.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                KnDevexpressFunc.showMessage("수정 할 대상 그룹이 선택 되지 않았습니다.!");
                return;
            }
            if (null != gridView.GetFocusedRowCellValue("group_id"))
            {
                int group_id = KnUtil.parseInt32(gridView.GetFocusedRowCellValue("group_id").ToString());
                ObjShopManagementGroup obj = new ObjShopManagementGroup
                {
                    group_id = group_id
                };
                obj.deleteToDB();
                SearchData();
            }

        }
        #endregion

        #region 소속대리점
        /// <summary>
        /// The Plus button opens the company picker; the Delete button clears the selection through
        /// SelectCompany(0).
        /// </summary>
        private void TbxCompanySelect_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus: //찾기
                    SearchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete: //선택해제
                    SelectCompany(0);
                    break;
            }
        }
        /// <summary>
        /// Enter or Tab opens the picker as well, with the typed text used as the filter keyword.
        /// </summary>
        private void TbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                SearchCompany();
            }
        }

        /// <summary>
        /// The four extra-surcharge inputs are editable only while the extra surcharge box is
        /// checked; SetDataToControl sets the same four states directly after loading a group.
        /// </summary>
        private void ChkAdditionalCostByExtra_CheckedChanged(object sender, EventArgs e)
        {
            TbxAdditionalCost.Enabled = ChkAdditionalCostByExtra.Checked;
            CbxAdditionalCostMeasure.Enabled = ChkAdditionalCostByExtra.Checked;
            TbxAdditionalCostMemo.Enabled = ChkAdditionalCostByExtra.Checked;
            TbxAdditionalCompanySupportAmount.Enabled = ChkAdditionalCostByExtra.Checked;
        }

        /// <summary>
        /// The picker is filtered by the trimmed text and placed at the text box's screen position.
        /// Only an OK result with a company_id above 0 changes the selection, so cancelling keeps
        /// the current company and grid.
        /// </summary>
        private void SearchCompany()
        {
            //선택 즉시 데이터 리프레쉬
            string keyword = TbxCompanySelect.Text.Trim();

            FormPopupCompanySelect sForm = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default
                , false, false, false, true);
            sForm.Location = this.PointToScreen(TbxCompanySelect.Location);
            sForm.setFilterInfo(keyword);
            if (DialogResult.OK == sForm.ShowDialog())
            {
                if (null != sForm.SelectedCompany && sForm.SelectedCompany.company_id > 0)
                {
                    SelectCompany(sForm.SelectedCompany.company_id);
                }
            }
            
        }
        /// <summary>
        /// A companyId of 0 or below resets the company object and the text box, without touching
        /// TbxGroupName. A positive id loads the company, shows its name and clears the group name
        /// box. Both paths end in SearchData, which lists nothing new when no company is set.
        /// </summary>
        private void SelectCompany(int companyId)
        {
            if (0 >= companyId)
            {
                _selectedCompany.initObj();
                TbxCompanySelect.Text = "";
            }
            else
            {
                //대상 회사 확인
                _selectedCompany.loadFromDB(companyId);

                TbxCompanySelect.Text = _selectedCompany.company_name;
                TbxGroupName.Text = "";
            }
            SearchData();
        }

        #endregion 


        /// <summary>
        /// Every change of focused row, including the one caused by rebinding the grid, goes
        /// through SetFocusedRowChange.
        /// </summary>
        private void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            SetFocusedRowChange();
        }
        /// <summary>
        /// With no focused row, both settings panels are disabled and reset. Otherwise the panels
        /// are enabled, the group name is copied into TbxGroupName so the Update button edits it,
        /// and both settings objects are reloaded for the row's group_id before being shown.
        /// </summary>
        private void SetFocusedRowChange()
        {
            //포커스된 행이 변경된 경우
            if (gridView.FocusedRowHandle < 0)
            {
                GcAdditionalSetting.Enabled = false;
                GcCallStateSetting.Enabled = false;
                InitControlValue();
                return;
            }
            GcAdditionalSetting.Enabled = true;
            GcCallStateSetting.Enabled = true;

            if (null != gridView.GetFocusedRowCellValue("group_name"))
            {
                TbxGroupName.EditValue = gridView.GetFocusedRowCellValue("group_name").ToString();
            }

            // This is an unboxing cast, so the group_id cell must hold a boxed int; any other type
            // throws InvalidCastException.
            int group_id = (int)gridView.GetFocusedRowCellValue("group_id");

            // Both objects are reloaded before SetDataToControl reads them; reversing the order
            // would show the previous group's values.
            _shopManagementGroupOrderSetup.LoadFromDB(group_id);
            _shopManagementGroupOperatingCallState.loadFromDB(group_id);
            
            SetDataToControl();
        }
        /// <summary>
        /// Restores the empty state shown when no row is focused: all surcharge boxes are
        /// unchecked, the text fields and the unit combo are set to null rather than a key, and
        /// both pickup combos go back to "10".
        /// </summary>
        private void InitControlValue()
        {
            ChkAdditionalCost.Checked = false;
            ChkAdditionalCostByDay.Checked = false;
            ChkAdditionalCostByTime.Checked = false;
            ChkAdditionalCostByWeather.Checked = false;
            ChkAdditionalCostByExtra.Checked = false;

            TbxAdditionalCost.EditValue = null;
            CbxAdditionalCostMeasure.EditValue = null;
            TbxAdditionalCostMemo.EditValue = null;
            TbxAdditionalCompanySupportAmount.EditValue = null;

            check_use_delay_pikup_time_type_cd.Checked = false;
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_delay_pikup_time_value, "10");

            check_use_min_pikup_time_type_cd.Checked = false;
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_min_pikup_time_value, "10");

        }

        /// <summary>
        /// Each check box mirrors one bit from the order setup's surcharge flags. A pickup option
        /// counts as on only when its type code is exactly 1; for example, type 1 with value 25
        /// checks the box and selects "25 분". Any other code unchecks the box and shows "10", so
        /// the stored minutes are not displayed.
        /// </summary>
        private void SetDataToControl()
        {
            
            ChkAdditionalCost.Checked = _shopManagementGroupOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE);
            ChkAdditionalCostByDay.Checked = _shopManagementGroupOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY);
            ChkAdditionalCostByTime.Checked = _shopManagementGroupOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME);
            ChkAdditionalCostByWeather.Checked = _shopManagementGroupOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER);
            ChkAdditionalCostByExtra.Checked = _shopManagementGroupOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA);

            TbxAdditionalCost.EditValue = _shopManagementGroupOrderSetup.additional_cost;
            TbxAdditionalCostMemo.EditValue = _shopManagementGroupOrderSetup.additional_cost_memo;
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbxAdditionalCostMeasure, _shopManagementGroupOrderSetup.additional_cost_measure.ToString());

            TbxAdditionalCompanySupportAmount.EditValue = _shopManagementGroupOrderSetup.additional_company_support_amount;

            TbxAdditionalCost.Enabled = ChkAdditionalCostByExtra.Checked;
            CbxAdditionalCostMeasure.Enabled = ChkAdditionalCostByExtra.Checked;
            TbxAdditionalCostMemo.Enabled = ChkAdditionalCostByExtra.Checked;
            TbxAdditionalCompanySupportAmount.Enabled = ChkAdditionalCostByExtra.Checked;

            if (_shopManagementGroupOperatingCallState.use_delay_pickup_time_type_cd == 1)
            {
                check_use_delay_pikup_time_type_cd.Checked = true;
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_delay_pikup_time_value, _shopManagementGroupOperatingCallState.use_delay_pickup_time_value.ToString());
            }
            else
            {
                check_use_delay_pikup_time_type_cd.Checked = false;
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_delay_pikup_time_value, "10");
            }

            if (_shopManagementGroupOperatingCallState.use_min_pickup_time_type_cd == 1)
            {
                check_use_min_pikup_time_type_cd.Checked = true;
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_min_pikup_time_value, _shopManagementGroupOperatingCallState.use_min_pickup_time_value.ToString());
            }
            else
            {
                check_use_min_pikup_time_type_cd.Checked = false;
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_min_pikup_time_value, "10");
            }
        }

        /// <summary>
        /// control Data To Object
        /// </summary>
        private void SetDataFromControl()
        {
            // Callers must make sure a row is focused, because the same unboxing cast as in
            // SetFocusedRowChange is used here.
            int group_id = (int)gridView.GetFocusedRowCellValue("group_id");

            _shopManagementGroupOrderSetup.group_id = group_id;

            _shopManagementGroupOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE, ChkAdditionalCost.Checked);
            _shopManagementGroupOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY, ChkAdditionalCostByDay.Checked);
            _shopManagementGroupOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME, ChkAdditionalCostByTime.Checked);
            _shopManagementGroupOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER, ChkAdditionalCostByWeather.Checked);
            _shopManagementGroupOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA, ChkAdditionalCostByExtra.Checked);

            // Amounts are read from the text in money format rather than from EditValue, so a
            // value typed with thousands separators is still converted to an int.
            _shopManagementGroupOrderSetup.additional_cost = KnUtil.formatInt32FromMoneyFormat(TbxAdditionalCost.Text);
            _shopManagementGroupOrderSetup.additional_cost_memo = TbxAdditionalCostMemo.Text;
            // The selected unit key, "0" or "1", is parsed back to the int stored in
            // additional_cost_measure.
            _shopManagementGroupOrderSetup.additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxAdditionalCostMeasure));

            _shopManagementGroupOrderSetup.additional_company_support_amount = KnUtil.formatInt32FromMoneyFormat(TbxAdditionalCompanySupportAmount.Text);

            _shopManagementGroupOperatingCallState.group_id = group_id;
            // The type code is stored as 1 or 0 from the check box, and the minutes are always
            // taken from the combo. For example, an unchecked delay box with "10" selected saves
            // type 0 and value 10.
            _shopManagementGroupOperatingCallState.use_delay_pickup_time_type_cd = (check_use_delay_pikup_time_type_cd.Checked == false) ? 0 : 1;
            _shopManagementGroupOperatingCallState.use_delay_pickup_time_value = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_delay_pikup_time_value));
            _shopManagementGroupOperatingCallState.use_min_pickup_time_type_cd = (check_use_min_pikup_time_type_cd.Checked == false) ? 0 : 1;
            _shopManagementGroupOperatingCallState.use_min_pickup_time_value = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_min_pikup_time_value));
        }

        /// <summary>
        /// Besides a focused row, a group_id above 0 is required. The call-state object is saved
        /// first and its return value is not used; the message shown afterwards comes only from the
        /// order-setup save.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // SetDataFromControl casts the focused group_id to int, so it runs only on a focused
            // row; with none the "no group selected" message is shown.
            if (0 <= gridView.FocusedRowHandle)
                SetDataFromControl();

            if (0 > gridView.FocusedRowHandle || 0 >= _shopManagementGroupOrderSetup.group_id)
            {
                KnDevexpressFunc.showMessage("저장 할 가맹점 그룹이 선택 되지 않았습니다.", MessageBoxIcon.Hand);
                return;
            }
            //콜상태 정보 저장
            _shopManagementGroupOperatingCallState.saveToDB();

            KnDevexpressFunc.showMessage(_shopManagementGroupOrderSetup.SaveToDB().ResultMessage);


        }
        /// <summary>일괄적용 버튼 클릭</summary>
        private void BtnBatch_Click(object sender, EventArgs e)
        {
            // Requires a focused row. The row's group_id is stored in the shared order-setup
            // object, because onPopupCallbackShopMultiSelected reads it from there after the
            // picker closes.
            if (gridView.FocusedRowHandle < 0)
            {
                KnDevexpressFunc.showMessage("선택된 그룹이 없습니다.");
                return;
            }
            _shopManagementGroupOrderSetup.group_id = (int) gridView.GetFocusedRowCellValue("group_id");

            // The picker gets onPopupCallbackShopMultiSelected as its callback; the batch work
            // runs in that callback, not after ShowDialog returns.
            FormPopupShopSelect sFormPopupShopSelect = new FormPopupShopSelect(this, onPopupCallbackShopMultiSelected,false, true);
            if(null != sFormPopupShopSelect)
            {
                // Loads the selected company's shops; the picker is opened only if this produced a
                // table.
                sFormPopupShopSelect.loadObjList(_selectedCompany.company_id, 1, "", 1);
                DataTable dt = sFormPopupShopSelect.getLoadDataTable();
                if( null != dt && null != dt.Rows)
                {
                    Point pt = this.PointToScreen(gridControl.Location);
                    sFormPopupShopSelect.Location = pt;
                    sFormPopupShopSelect.ShowDialog();
                }
            }
            
        }
        /// <summary>가매점 다중선택 완료 후 이벤트</summary>
        private void onPopupCallbackShopMultiSelected(object obj)
        {
            // The picker is expected to pass a List<int> of shop ids; the direct cast throws on
            // any other type. A null or empty list does nothing, and answering No to the
            // confirmation, which names the group from TbxGroupName and gives the count, stops
            // before any database call.
            if (null != obj)
            {
                List<int> item = (List<int>)obj;
                if(item.Count > 0)
                {
                    string msg = string.Format("[{0}] 그룹 설정을 {1}개의 대상 가맹점에 일괄적으로 설정하시겠습니까?", TbxGroupName.Text
                        , item.Count);
                    if(DialogResult.Yes != KnDevexpressFunc.showMessage(msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // The list is split into consecutive runs of 100 by index. For example,
                        // 250 ids form index groups 0-99, 100-199 and 200-249, giving three
                        // procedure calls with 100, 100 and 50 shops.
                        int chunk_size = 100; //db 작업을 위해서 한번에 처리하는 대리점 갯수를 제한
                        var chunks = item.Select((id, idx) => new { id = id, idx })
                               .GroupBy(x => x.idx / chunk_size)
                               .Select(g => g.Select(x => x.id).ToList()).ToList();

                        // Each chunk opens its own connection and makes its own call. A failure
                        // stops the loop, and chunks already sent are not undone here; if openDB
                        // returns false, that chunk is skipped without a message.
                        foreach (List<int> _shop_list in chunks)
                        {
                            string _shop_ids = formatShopIds(_shop_list);
                            using (var conn = ModelDBServer.getConnection())
                            {
                                ObjProcedureResult sObjProcedureResult = new ObjProcedureResult();
                                if (conn.openDB())
                                {
                                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                    conn.addParameter("@_shop_ids ", _shop_ids);
                                    conn.addParameter("@_group_id ", _shopManagementGroupOrderSetup.group_id);
                                    DataTable table = conn.execDatatableProcedure("ccp_ShopManagemntGroup_Batch_ObjSave");
                                    // A result table that setResult rejects ends the run with a
                                    // generic error. A ResultCode other than 1 ends it with the
                                    // server's message, or a default text when that message is
                                    // empty.
                                    if (true != sObjProcedureResult.setResult(table))
                                    {
                                        KnDevexpressFunc.showMessage("작업 도중 오류가 발생하여 작업이 중단되었습니다. \n" +
                                            "작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        conn.getLastError();
                                        return;
                                    }
                                    if (1 != sObjProcedureResult.ResultCode)
                                    {
                                        KnDevexpressFunc.showMessage((string.IsNullOrEmpty(sObjProcedureResult.ResultMessage) ? "저장에 실패했습니다." : sObjProcedureResult.ResultMessage) +
                                            " \n\n일부 작업에 실패하여 작업이 중단되었습니다. \n" +
                                            "작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                            }
                        }
                        KnDevexpressFunc.showMessage("그룹 일괄 설정이 완료되었습니다.\n" +
                                                        "작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>리스트를 문자열화</summary>
        private string formatShopIds(List<int> _shop_list)
        {
            if (1 == _shop_list.Count)
                return _shop_list[0].ToString() + ",";
            return string.Join(",", _shop_list);
        }
    }
}
