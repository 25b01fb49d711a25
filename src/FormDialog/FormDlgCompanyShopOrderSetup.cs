/*
 * Edits the surcharge settings of one target, either a company or a shop, with the kind fixed by
 * FORM_TYPE at construction. A selection can come from the constructor id, the Load fallback, the
 * popup search or the delete button. It passes through SelectCompany, SelectShop or
 * SetOrderShopObject, each of which loads the matching setup object from the database and pushes
 * it into the shared controls through SetDataToControl. Saving runs the other way:
 * SetDataFromControl copies the controls into that same setup object, then BtnSave_Click calls
 * SaveToDB and closes with OK only on a positive result code. Because both kinds share every
 * editor, _selectFormType decides which object each step reads or writes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyShopOrderSetup : FormDlgBase
    {
        /// <summary>
        /// Chooses which target the dialog edits. Company is the first member, so it is the value
        /// any field of this type holds until assigned.
        /// </summary>
        public enum FORM_TYPE
        {
            Company,
            Shop
        }

        /// <summary>
        /// Assigned only inside the constructor's switch, which runs only when id is positive. With
        /// id 0 or less it keeps its default of Company, even if Shop was passed, and the Load
        /// handler then falls back to the login user's company.
        /// </summary>
        private readonly FORM_TYPE _selectFormType;
        /// <summary>
        /// The reference is readonly, but the object is reused. initObj, loadFromDB or setObj
        /// overwrite its contents on each new selection instead of replacing it.
        /// </summary>
        private readonly ObjCompany _selectedCompany = new ObjCompany();
        private readonly ObjShop _selectedShop = new ObjShop();

        /// <summary>
        /// Holds the company setup that was last loaded. SetDataFromControl overwrites its fields
        /// before a save, so after a failed save it keeps the edited values rather than the loaded
        /// ones.
        /// </summary>
        private readonly ObjCompanyShopOrderSetup _companyShopOrderSetup = new ObjCompanyShopOrderSetup();
        private readonly ObjShopOrderSetup _shopOrderSetup = new ObjShopOrderSetup();

        /// <summary>
        /// id is a company id or a shop id, depending on formType. A value of 0 or less opens the
        /// dialog with no target loaded.
        /// </summary>
        public FormDlgCompanyShopOrderSetup(Form parent, FORM_TYPE formType, int id)
        {
            // Must run first, because every later step reads or writes designer controls.
            InitializeComponent();

            setBaseFormData(parent, null, DLG_TYPE.COMPANY_SHOP_ORDER_SETUP, false);

            // The combo keys are parsed back to int in SetDataFromControl and stored in
            // additional_cost_measure: "0" is won and "1" is percent. The default is won until a
            // loaded setup selects another key; the items are added before the constructor's
            // selection loads one.
            KnDevexpressFunc.ComboBoxAddItem(this.CbxAdditionalCostMeasure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.CbxAdditionalCostMeasure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbxAdditionalCostMeasure, "0", true);

            // Selecting here fills the editors before InitControl changes the captions and
            // visibility, so both steps apply before the form is shown.
            if (0 < id)
            {
                switch (formType)
                {
                    case FORM_TYPE.Company:
                        _selectFormType = FORM_TYPE.Company;
                        SelectCompany(id);
                        break;
                    case FORM_TYPE.Shop:
                        _selectFormType = FORM_TYPE.Shop;
                        SelectShop(id);
                        break;
                    default:
                        break;
                }
            }
        
            // Runs after the switch so that it sees the final _selectFormType, including the
            // default Company when no id was given.
            InitControl();

            KnUtil.setDlgLocationParentCenter(parent, this);
        }

        /// <summary>
        /// Only the company form shows the include-sub option and the group that clears shop and
        /// group surcharges. BtnSave_Click sends those three checkboxes only for a company save and
        /// passes false for a shop.
        /// </summary>
        private void InitControl()
        {
            switch (_selectFormType)
            {
                case FORM_TYPE.Company:
                    {
                        Text = "대리점 할증설정";
                        LbSelectTypeTitle.Text = "대상(설정) 대리점";
                        ChkIsIncludeSub.Visible = true;
                        GcEachOrderSetup.Visible = true;
                        break;
                    }
                case FORM_TYPE.Shop:
                    {
                        Text = "가맹점 할증설정";
                        LbSelectTypeTitle.Text = "대상(설정) 가맹점";
                        ChkIsIncludeSub.Visible = false;
                        GcEachOrderSetup.Visible = false;
                        break;
                    }
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Fills a company form that was opened without a positive id by selecting the login user's
        /// company. A shop form with no selection stays empty until the user searches.
        /// </summary>
        private void FormDlgCompanyShopOrderSetup_Load(object sender, EventArgs e)
        {
            switch (_selectFormType)
            {
                case FORM_TYPE.Company:
                    {
                        if (0 >= _selectedCompany.company_id)
                        {
                            SelectCompany(AppCore.Instance.getLoginUserCompanyID());
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads from whichever setup object matches _selectFormType. For example, a stored
        /// additional_cost_measure of 1 becomes the key "1" and selects the "%" item.
        /// </summary>
        private void SetDataToControl()
        {
            switch (_selectFormType)
            {
                case FORM_TYPE.Company:
                    {
                        ChkAdditionalCost.Checked = _companyShopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE);
                        ChkAdditionalCostByDay.Checked = _companyShopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY);
                        ChkAdditionalCostByTime.Checked = _companyShopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME);
                        ChkAdditionalCostByWeather.Checked = _companyShopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER);
                        ChkAdditionalCostByExtra.Checked = _companyShopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA);
                        TbxAdditionalCost.EditValue = _companyShopOrderSetup.additional_cost;
                        TbxAdditionalCostMemo.EditValue = _companyShopOrderSetup.additional_cost_memo;
                        KnDevexpressFunc.ComboBoxSetSelectByKey(CbxAdditionalCostMeasure, _companyShopOrderSetup.additional_cost_measure.ToString(), true);
                        TbxAdditionalCompanySupportAmount.EditValue = _companyShopOrderSetup.additional_company_support_amount;

                        break;
                    }
                case FORM_TYPE.Shop:
                    {
                        ChkAdditionalCost.Checked = _shopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE);
                        ChkAdditionalCostByDay.Checked = _shopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY);
                        ChkAdditionalCostByTime.Checked = _shopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME);
                        ChkAdditionalCostByWeather.Checked = _shopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER);
                        ChkAdditionalCostByExtra.Checked = _shopOrderSetup.GetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA);
                        TbxAdditionalCost.EditValue = _shopOrderSetup.additional_cost;
                        TbxAdditionalCostMemo.EditValue = _shopOrderSetup.additional_cost_memo;
                        KnDevexpressFunc.ComboBoxSetSelectByKey(CbxAdditionalCostMeasure, _shopOrderSetup.additional_cost_measure.ToString(), true);
                        TbxAdditionalCompanySupportAmount.EditValue = _shopOrderSetup.additional_company_support_amount;

                        break;
                    }
            }

            // The four extra-surcharge editors are enabled only while the extra checkbox is
            // ticked. Setting this here keeps them in step with the loaded flag whether or not the
            // CheckedChanged handler runs.
            TbxAdditionalCost.Enabled = ChkAdditionalCostByExtra.Checked;
            CbxAdditionalCostMeasure.Enabled = ChkAdditionalCostByExtra.Checked;
            TbxAdditionalCostMemo.Enabled = ChkAdditionalCostByExtra.Checked;
            TbxAdditionalCompanySupportAmount.Enabled = ChkAdditionalCostByExtra.Checked;
        }

        /// <summary>
        /// Copies the target id from the current selection rather than from the loaded setup. A
        /// save therefore goes to whatever is selected now, and a cleared selection leaves an id
        /// that BtnSave_Click rejects.
        /// </summary>
        private void SetDataFromControl()
        {
            switch (_selectFormType)
            {
                case FORM_TYPE.Company:
                    {
                        _companyShopOrderSetup.company_id = _selectedCompany.company_id;
                        _companyShopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE, ChkAdditionalCost.Checked);
                        _companyShopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY, ChkAdditionalCostByDay.Checked);
                        _companyShopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME, ChkAdditionalCostByTime.Checked);
                        _companyShopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER, ChkAdditionalCostByWeather.Checked);
                        _companyShopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA, ChkAdditionalCostByExtra.Checked);
                        _companyShopOrderSetup.additional_cost = KnUtil.formatInt32FromMoneyFormat(TbxAdditionalCost.Text);
                        _companyShopOrderSetup.additional_cost_memo = TbxAdditionalCostMemo.Text;
                        // The combo key goes back to an int, reversing the ToString used in
                        // SetDataToControl, so "0" and "1" round-trip to the stored measure.
                        _companyShopOrderSetup.additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxAdditionalCostMeasure));
                        _companyShopOrderSetup.additional_company_support_amount = KnUtil.formatInt32FromMoneyFormat(TbxAdditionalCompanySupportAmount.Text);

                        break;
                    }
                case FORM_TYPE.Shop:
                    {
                        _shopOrderSetup.shop_id = _selectedShop.shop_id;
                        _shopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE, ChkAdditionalCost.Checked);
                        _shopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY, ChkAdditionalCostByDay.Checked);
                        _shopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME, ChkAdditionalCostByTime.Checked);
                        _shopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER, ChkAdditionalCostByWeather.Checked);
                        _shopOrderSetup.SetAdditionalCostFlag(ObjOrderSetupBase.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA, ChkAdditionalCostByExtra.Checked);
                        _shopOrderSetup.additional_cost = KnUtil.formatInt32FromMoneyFormat(TbxAdditionalCost.Text);
                        _shopOrderSetup.additional_cost_memo = TbxAdditionalCostMemo.Text;
                        _shopOrderSetup.additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbxAdditionalCostMeasure));
                        _shopOrderSetup.additional_company_support_amount = KnUtil.formatInt32FromMoneyFormat(TbxAdditionalCompanySupportAmount.Text);

                        break;
                    }
            }
        }

        /// <summary>
        /// Copies the controls into the setup object before checking the target id, so even a
        /// rejected save has already overwritten the setup object's fields.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            SetDataFromControl();

            // Placeholder result with code 0, replaced by the SaveToDB result in either case.
            var result = new ObjProcedureResult(0, 0L, "");

            switch (_selectFormType)
            {
                case FORM_TYPE.Company:
                    {
                        if (0 >= _companyShopOrderSetup.company_id)
                        {
                            KnDevexpressFunc.showMessage("저장 할 대리점이 선택 되지 않았습니다.", MessageBoxIcon.Error);
                            return;
                        }

                        // The three flags are passed in a fixed order: include sub targets, clear
                        // shop surcharges, clear group surcharges. Keep that order if the controls
                        // change.
                        result = _companyShopOrderSetup.SaveToDB(ChkIsIncludeSub.Checked, ChkIsShopCostSetupClear.Checked, ChkIsGroupCostSetupClear.Checked);

                        break;
                    }
                case FORM_TYPE.Shop:
                    {
                        if (0 >= _shopOrderSetup.shop_id)
                        {
                            KnDevexpressFunc.showMessage("저장 할 가맹점이 선택 되지 않았습니다.", MessageBoxIcon.Error);
                            return;
                        }

                        result = _shopOrderSetup.SaveToDB(false, false, false);

                        break;
                    }
            }

            // The result message is shown whether the save succeeded or not.
            KnDevexpressFunc.showMessage(result.ResultMessage);

            // Only a positive ResultCode closes the dialog with OK. Zero or negative leaves it
            // open so the user can fix the input and save again.
            if (0 < result.ResultCode)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Mirrors the enabling step at the end of SetDataToControl, so manual toggles and loaded
        /// values follow the same rule.
        /// </summary>
        private void ChkAdditionalCostByExtra_CheckedChanged(object sender, EventArgs e)
        {
            TbxAdditionalCost.Enabled = ChkAdditionalCostByExtra.Checked;
            CbxAdditionalCostMeasure.Enabled = ChkAdditionalCostByExtra.Checked;
            TbxAdditionalCostMemo.Enabled = ChkAdditionalCostByExtra.Checked;
            TbxAdditionalCompanySupportAmount.Enabled = ChkAdditionalCostByExtra.Checked;
        }


        /// <summary>
        /// OK opens the search popup for the current kind. Delete selects id 0, which clears the
        /// selection and reloads the setup for the cleared object.
        /// </summary>
        private void TbxCompanySelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (_selectFormType)
            {
                case FORM_TYPE.Company:
                    {
                        switch (e.Button.Kind)
                        {
                            case ButtonPredefines.OK: SearchCompany(); break;
                            case ButtonPredefines.Delete: SelectCompany(0); break;
                        }
                    }
                    break;
                case FORM_TYPE.Shop:
                    {
                        switch (e.Button.Kind)
                        {
                            case ButtonPredefines.OK: SearchShop(); break;
                            case ButtonPredefines.Delete: SelectShop(0); break;
                        }
                    }
                    break;
            }
        }

        private void TbxCompanySelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Both Return and Tab start a search, using the typed text as the filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                switch (_selectFormType)
                {
                    case FORM_TYPE.Company:
                        {
                            SearchCompany();

                            break;
                        }
                    case FORM_TYPE.Shop:
                        {
                            SearchShop();

                            break;
                        }
                }
            }
        }

        private void SearchCompany()
        {
            FormPopupCompanySelect frmPop = new FormPopupCompanySelect(this, 1,
                                                                        0, FormPopupCompanySelect.CompanySelectType.Default,
                                                                        false, false,
                                                                        false, true);
            // TbxCompanyOrShopSelect sits directly on the form, so its Location is in the form's
            // client coordinates. PointToScreen turns it into the screen point that the popup
            // needs.
            frmPop.Location = this.PointToScreen(TbxCompanyOrShopSelect.Location);
            frmPop.setFilterInfo(TbxCompanyOrShopSelect.Text.Trim());

            if (frmPop.ShowDialog() == DialogResult.OK)
            {
                // Only a returned company with a positive id replaces the selection. Cancelling,
                // or returning none, keeps the current company and its loaded settings.
                if ((null != frmPop.SelectedCompany) && (0 < frmPop.SelectedCompany.company_id))
                {
                    SelectCompany(frmPop.SelectedCompany.company_id);
                }
            }
        }

        private void SearchShop()
        {
            // Unlike the company search, a chosen shop comes back through
            // OnPopupCallbackShopSelected rather than through the dialog result.
            FormPopupShopSelect frmPop = new FormPopupShopSelect(this, new FormPopupShopSelect.MyCallbackFunc(OnPopupCallbackShopSelected), false, false);
            frmPop.Location = this.PointToScreen(TbxCompanyOrShopSelect.Location);

            if (null != frmPop)
            {
                // Restricts the list to the company of the currently selected shop and filters it
                // by the trimmed text in the box.
                frmPop.loadObjList(_selectedShop.company_id, 1, TbxCompanyOrShopSelect.Text.Trim(), 1);
                DataTable dt = frmPop.getLoadDataTable();

                // The popup is shown only when loading produced a table.
                if ((null != dt) && (null != dt.Rows))
                {
                    frmPop.ShowDialog();
                }
            }
        }

        private void OnPopupCallbackShopSelected(object obj)
        {
            // The popup hands back a DataRow boxed as object, and the cast requires it to be one.
            SetOrderShopObject((DataRow)obj);
        }

        /// <summary>
        /// Fills the shop from the row itself instead of reloading it by id as SelectShop does. A
        /// null row resets the shop, and the box is then cleared.
        /// </summary>
        private void SetOrderShopObject(DataRow selRow)
        {
            if (null != selRow)
            {
                _selectedShop.setObj(selRow);
            }
            else
            {
                _selectedShop.initObj();
            }

            if (0 < _selectedShop.shop_id)
            {
                TbxCompanyOrShopSelect.EditValue = _selectedShop.shop_name;
            }
            else
            {
                TbxCompanyOrShopSelect.EditValue = "";
            }

            // Reloads the settings even after a reset, so the editors never keep values from the
            // shop that was selected before.
            _shopOrderSetup.LoadFromDB(_selectedShop.shop_id);

            SetDataToControl();
        }

        /// <summary>
        /// With 0 or less it resets the company and clears the box. With a positive id it loads the
        /// company and shows its name. Either way the setup is loaded for the resulting company_id
        /// and pushed into the controls.
        /// </summary>
        private void SelectCompany(int companyId)
        {
            if (0 >= companyId)
            {
                _selectedCompany.initObj();

                TbxCompanyOrShopSelect.Text = "";
            }
            else
            {
                _selectedCompany.loadFromDB(companyId);

                TbxCompanyOrShopSelect.Text = _selectedCompany.company_name;
            }

            _companyShopOrderSetup.LoadFromDB(_selectedCompany.company_id);

            SetDataToControl();
        }

        /// <summary>
        /// Follows the same pattern as SelectCompany, but for shops and _shopOrderSetup.
        /// </summary>
        private void SelectShop(int shopId)
        {
            if (0 >= shopId)
            {
                _selectedShop.initObj();

                TbxCompanyOrShopSelect.Text = "";
            }
            else
            {
                _selectedShop.loadFromDB(shopId);

                TbxCompanyOrShopSelect.Text = _selectedShop.shop_name;
            }

            _shopOrderSetup.LoadFromDB(_selectedShop.shop_id);

            SetDataToControl();
        }
    }
}
