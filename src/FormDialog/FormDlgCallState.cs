/*
 * Lets the user pick a company, edit its order-state display and pickup-time settings, and save
 * them. Two member objects hold the shared state: selectCompany reloads both in place for the
 * chosen company, setDataToControl copies the settings object into the controls, and
 * setDataFromControl copies the controls back into it before saveToDB. The combo boxes are filled
 * once on Load, before any company is selected, because every later fill of the controls selects
 * combo items by key. Checkbox handlers only enable or disable the controls that depend on them.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;
using System;
using System.Windows.Forms;


namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCallState : FormDlgBase
    {
        /// <summary>
        /// Settings being edited. selectCompany reloads it in place, setDataFromControl overwrites
        /// it, and the save button writes it to the database. Its company_id is taken from
        /// m_obj_selected_company only at save time.
        /// </summary>
        ObjCompanyCallState m_obj_company_call_state = new ObjCompanyCallState();
        /// <summary>
        /// Company whose settings are shown. Its name fills the selector box, and its company_id
        /// becomes the save target.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Registers the dialog with the base form as a CALL_STATE dialog, then centres it on the
        /// parent form.
        /// </summary>
        public FormDlgCallState(Form _parent )
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.CALL_STATE, false);

            //폼 초기화 화면 가운데 정렬
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell that nothing was saved. Only a successful save returns
            // OK.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Order matters here. The items are added first, so that the select-by-key calls below and
        /// in setDataToControl can find their keys. The defaults (state type 0, 10 minutes for both
        /// time combos) are chosen before any company data is loaded.
        /// </summary>
        private void FormDlgCallState_Load(object sender, EventArgs e)
        {
            // State Combobox
            KnDevexpressFunc.ComboBoxAddItem(combo_state_type_cd, 0.ToString(), ObjCompanyCallState.getCallStateString(0));
            KnDevexpressFunc.ComboBoxAddItem(combo_state_type_cd, 1.ToString(), ObjCompanyCallState.getCallStateString(1));
            KnDevexpressFunc.ComboBoxAddItem(combo_state_type_cd, 2.ToString(), ObjCompanyCallState.getCallStateString(2));
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_state_type_cd, 0.ToString(), true);

            // Combo keys are plain minute numbers and the shown text adds the unit. For example,
            // the item shown as "15 분" has key "15", which setDataFromControl parses back to 15.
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

            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_delay_pikup_time_value, "10", true);



            // Min Pickup Time Value Combobox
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

            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_min_pikup_time_value, "10", true);


            // Setting auto to true raises its CheckedChanged event, which enables both count spin
            // edits. The group is disabled directly because check_call_state_view starts
            // unchecked, so assigning false raises no change event.
            check_call_state_view_auto.Checked = true;
            check_call_state_view.Checked = false;
            group_call_state_view.Enabled = false;

            check_call_state_wait_list.Checked = false;

            // Loads the login user's company and its settings. selectCompany already calls
            // setDataToControl, and the next line fills the controls again from the same object.
            selectCompany(AppCore.Instance.getLoginUserCompanyID());


            setDataToControl();
        }

        /// <summary>
        /// Copies the settings object into the controls. The manual radio is set to the inverse of
        /// auto, so exactly one of the two is checked. Assigning these Checked values can raise the
        /// CheckedChanged handlers, which keeps the enabled state of the dependent controls in
        /// step.
        /// </summary>
        private void setDataToControl()
        {
            check_call_state_view.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.STATE_VIEW);
            check_call_state_view_auto.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.STATE_VIEW_IS_AUTO);
            check_call_state_view_manual.Checked = !check_call_state_view_auto.Checked;
            check_call_state_wait_count.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_COUNT_VIEW);
            check_call_state_running_count.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.RUNNING_COUNT_VIEW);
            check_call_state_show_min_pickup_time_msg.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.MIN_PICKUP_TIME_VIEW);

            check_call_state_wait_list.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_ENABLE);
            check_call_state_wait_list_with_share.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_WITH_SHARE);

            spinedit_state_1_count.EditValue = m_obj_company_call_state.call_auto_state_1_count;
            spinedit_state_2_count.EditValue = m_obj_company_call_state.call_auto_state_2_count;
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_state_type_cd, m_obj_company_call_state.call_state_type_cd.ToString(), true);

            // Only a type code of 1 checks the box. For example, a stored code of 2 shows
            // unchecked, and a later save writes it back as 0.
            check_use_delay_pikup_time_type_cd.Checked = (1 == m_obj_company_call_state.use_delay_pickup_time_type_cd) ? true : false;
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_delay_pikup_time_value, m_obj_company_call_state.use_delay_pickup_time_value.ToString(), true);
            check_use_min_pikup_time_type_cd.Checked = (1 == m_obj_company_call_state.use_min_pickup_time_type_cd) ? true : false;
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_min_pikup_time_value, m_obj_company_call_state.use_min_pickup_time_value.ToString(), true);

            check_use_shop_order_register_type_cd.Checked = (1 == m_obj_company_call_state.use_shop_order_register_type_cd) ? true : false;
        }

        /// <summary>
        /// Reverse of setDataToControl. company_id is copied first, so the check in the save
        /// handler sees the company currently selected.
        /// </summary>
        private void setDataFromControl()
        {
            m_obj_company_call_state.company_id = m_obj_selected_company.company_id;

            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.STATE_VIEW, check_call_state_view.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.STATE_VIEW_IS_AUTO, check_call_state_view_auto.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_COUNT_VIEW, check_call_state_wait_count.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.RUNNING_COUNT_VIEW, check_call_state_running_count.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.MIN_PICKUP_TIME_VIEW, check_call_state_show_min_pickup_time_msg.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_ENABLE, check_call_state_wait_list.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_WITH_SHARE, check_call_state_wait_list_with_share.Checked);

            // An empty spin edit is saved as 0 rather than parsed.
            m_obj_company_call_state.call_auto_state_1_count = (null != spinedit_state_1_count.EditValue) ? KnUtil.parseInt32(spinedit_state_1_count.EditValue.ToString()) : 0;
            m_obj_company_call_state.call_auto_state_2_count = (null != spinedit_state_2_count.EditValue) ? KnUtil.parseInt32(spinedit_state_2_count.EditValue.ToString()) : 0;
            m_obj_company_call_state.call_state_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_state_type_cd));

            m_obj_company_call_state.use_delay_pickup_time_type_cd = (check_use_delay_pikup_time_type_cd.Checked) ? 1 : 0;
            m_obj_company_call_state.use_delay_pickup_time_value = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_delay_pikup_time_value));
            m_obj_company_call_state.use_min_pickup_time_type_cd = (check_use_min_pikup_time_type_cd.Checked) ? 1 : 0;
            m_obj_company_call_state.use_min_pickup_time_value = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_min_pikup_time_value));

            m_obj_company_call_state.use_shop_order_register_type_cd = (check_use_shop_order_register_type_cd.Checked) ? 1 : 0;
        }

        /// <summary>
        /// Showing the state view is the master switch for every control inside
        /// group_call_state_view.
        /// </summary>
        private void check_call_state_view_CheckedChanged(object sender, EventArgs e)
        {
            group_call_state_view.Enabled = check_call_state_view.Checked;
        }

        /// <summary>
        /// The thresholds in the two spin edits apply only to the automatic mode.
        /// </summary>
        private void check_call_state_view_auto_CheckedChanged(object sender, EventArgs e)
        {
            spinedit_state_1_count.Enabled = check_call_state_view_auto.Checked;
            spinedit_state_2_count.Enabled = check_call_state_view_auto.Checked;
        }

        /// <summary>
        /// A fixed state type is chosen only in manual mode.
        /// </summary>
        private void check_call_state_view_manual_CheckedChanged(object sender, EventArgs e)
        {
            combo_state_type_cd.Enabled = check_call_state_view_manual.Checked;
        }

        /// <summary>
        /// Control values are copied into the object before the company check, because that check
        /// reads company_id from the object. The result message is shown whatever the outcome, but
        /// the dialog closes with OK only when ResultCode is positive.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDataFromControl();

            if (0 >= m_obj_company_call_state.company_id)
            {
                KnDevexpressFunc.showMessage("저장 할 대리점이 지정 되지 않았습니다.", MessageBoxIcon.Hand);
                return;
            }

            // The include-sub checkbox state is passed to saveToDB along with the settings object.
            ObjProcedureResult resultSave = m_obj_company_call_state.saveToDB(check_is_include_sub.Checked);
            KnDevexpressFunc.showMessage(resultSave.ResultMessage);

            if (0 < resultSave.ResultCode)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Plus opens the company search popup. Delete clears the selection through
        /// selectCompany(0), which resets both objects and all the controls.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    {
                        searchCompany();
                        break;
                    }

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        selectCompany(0);
                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// Enter or Tab starts a search, using whatever text is typed in the box as the filter.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Opens the company picker with the trimmed text as its filter. The picker is placed at
        /// the selector box's screen position, which PointToScreen gives because the box sits
        /// directly on the form. The selection changes only when the popup returns OK with a
        /// company whose id is positive. Cancelling keeps the current company and its unsaved
        /// edits.
        /// </summary>
        private void searchCompany()
        {
            string companyName = "";

            companyName = ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect compPopup = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            System.Drawing.Point empPoint = this.PointToScreen(ctr_tbx_company_select.Location);
            compPopup.Location = empPoint;
            compPopup.setFilterInfo(companyName);

            if (DialogResult.OK == compPopup.ShowDialog() && null != compPopup.SelectedCompany && 0 < compPopup.SelectedCompany.company_id)
            {
                selectCompany(compPopup.SelectedCompany.company_id);
            }
        }

        /// <summary>
        /// An id of zero or less clears everything: both objects are reset and the controls show
        /// the reset settings. Any positive id reloads the company name and its call-state settings
        /// from the database, which discards any edits not yet saved.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if( 0 >= _company_id )
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";

                m_obj_company_call_state.initObj();
                setDataToControl();
                return;
            }

            m_obj_selected_company.loadFromDB(_company_id);
            ctr_tbx_company_select.Text = m_obj_selected_company.company_name;

            m_obj_company_call_state.loadFromDB(_company_id);
            setDataToControl();
        }

        private void ctr_btn_all_order_state_2_to_0_Click(object sender, EventArgs e)
        {
        }
    }
}
