/*
 * Lets the user choose which delivery request delays (immediate, then 5 to 90 minutes in 5 minute
 * steps) are allowed, plus two extra options, at company, shop management group or shop level.
 * LoadSettingData checks the selected company, group and shop, has the controller load the setup
 * for the chosen level, enables only the option valid for that level and copies the loaded
 * object's flags into the check boxes. Saving copies the check boxes back into the controller's
 * object, may ask for an alarm message when the flags changed, and then saves through the
 * controller. The copy and default buttons also go through the controller and then reload the
 * view, so the controller is the state every handler shares.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Controller;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupShopOrderRequestTime : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// The single controller instance for this form; it keeps the setting type and request time
        /// object from the last LoadSetup call, and the check boxes are always read from and
        /// written to the object it returns.
        /// </summary>
        private ControllerDeliveryShopOrderRequestTimeSetup m_controller_delivery_cost_setup   = new ControllerDeliveryShopOrderRequestTimeSetup();

        public FormSubCompanyDeliverySetupShopOrderRequestTime(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            // Must run before anything touches the check boxes or buttons, since it creates them
            // and wires the three button Click handlers.
            this.InitializeComponent();

            initDlgControl();
        }

        private void initDlgControl()
        {
            
        }

        private void initDlgCombobox()
        {
            
        }

        #region 데이터 셋팅
        /// <summary>
        /// Returns silently unless a company, a shop group and a shop are all selected, even for
        /// the company level; in that case neither the controller nor the check boxes change.
        /// </summary>
        public override void LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            ObjCompany comp = this.GetSelectedCompany();

            if (null == comp)
            {
                return;
            }

            ObjShopManagementGroup sel_group = this.GetSelectedShopGroup();

            if (null == sel_group)
            {
                return;
            }

            ObjShop shop = this.GetSelectedShop();

            if (null == shop)
            {
                return;
            }

            // Both options start disabled so that only the one that belongs to the chosen level is
            // switched back on: use-all-shop at company level, except-delay at group and shop
            // level.
            check_use_all_shop.Enabled = false;
            check_except_request_time_delay.Enabled = false;

            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    // The company level has no object of its own, so 0 is passed as the object id.
                    loadShopOrderRequestTimeSetup(_sel_setting_type, comp.company_id, 0);
                    check_use_all_shop.Enabled = true;
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    // The group level takes the company id from the group, while the shop level
                    // takes it from the selected company.
                    loadShopOrderRequestTimeSetup(_sel_setting_type, sel_group.company_id, sel_group.group_id);
                    check_except_request_time_delay.Enabled = true;
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    loadShopOrderRequestTimeSetup(_sel_setting_type, comp.company_id, shop.shop_id);
                    check_except_request_time_delay.Enabled = true;
                    break;
            }

            // Runs for every setting type; for a type that matches no case nothing is reloaded,
            // and the check boxes show whatever object the controller already held.
            setDlgControlData(_sel_setting_type, comp, sel_group, shop);
        }

        private void loadShopOrderRequestTimeSetup(ControllerDeliverySetupBase.SETTING_TYPE settingType, int companyId, int objectId)
        {
            m_controller_delivery_cost_setup.LoadSetup(settingType, companyId, objectId);
        }

        /// <summary>
        /// The old flag word and use-all value are copied into ints first, because setDlgObjectData
        /// then writes the check boxes into the object the controller returns, and the comparison
        /// below needs the values from before that write.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            int currentReqTimeFlags = 0;
            int currentUseAllShop = 0;

            ObjDeliveryShopOrderRequestTime currentObjReqTime = m_controller_delivery_cost_setup.GetObjShopOrderRequestTime();
            if (null != currentObjReqTime)
            {
                currentReqTimeFlags = currentObjReqTime.shop_order_request_time_flag;
                currentUseAllShop = currentObjReqTime.shop_order_request_time_use_all_shop;
            }

            setDlgObjectData();

            string alarmMessage = "";
            if(null != currentObjReqTime)
            {
                // Only the request time flags and the use-all value are compared; a change to the
                // except-delay option alone opens no popup. Example: a saved setup allowing only
                // immediate requests, with 5 minutes then ticked, gives a different flag word, so
                // the alarm popup is shown.
                if (currentReqTimeFlags != currentObjReqTime.shop_order_request_time_flag
                    || currentUseAllShop != currentObjReqTime.shop_order_request_time_use_all_shop)
                {
                    FormPopupDeliveryShopOrderRequestTimeAlarm frm_alarm = new FormPopupDeliveryShopOrderRequestTimeAlarm(this.Owner);
                    // If the popup is closed without OK, alarmMessage stays empty and the save
                    // still goes ahead.
                    if (DialogResult.OK == frm_alarm.ShowDialog())
                    {
                        alarmMessage = frm_alarm.getAlarmMessage;
                    }
                }
            }

            // The wait cursor covers the save; the confirmation message is shown once SaveList
            // returns, without checking a result.
            using (new KnFormWaitCursors(this))
            {
                m_controller_delivery_cost_setup.SaveList(alarmMessage);
                KnDevexpressFunc.showMessage("설정하신 내용을 저장 하였습니다.", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Copies the setup of another object of the current setting type into the one being
        /// edited, then reloads the view.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            ObjCompany comp = this.GetSelectedCompany();

            if(null == comp)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Asterisk);
                return;
            }

            // Uses the type from the last load, not a fresh selection, so the picker offers
            // objects of the same level as the data on screen.
            ControllerDeliverySetupBase.SETTING_TYPE sel_setting_type = m_controller_delivery_cost_setup.GetSettingType();

            this.Cursor = Cursors.WaitCursor;
            // The picker opens at the copy button's location; a result of 0 or less is taken as no
            // choice and the method ends without a message.
            int copyObjectId = selectObject(comp.company_id, sel_setting_type, ctr_btn_copy_from_other.Location);
            this.Cursor = Cursors.Default;

            if (copyObjectId > 0)
            {
                // A null result is reported as a network error; a non-null one reloads the form
                // and then shows the server's message if it has one.
                ObjProcedureResult result_save_request_time = m_controller_delivery_cost_setup.CopySetupFromOther(copyObjectId);

                if (null != result_save_request_time)
                {
                    // Reloading both refreshes the controller's object and redraws the check boxes
                    // from it, so the copied values appear without a manual refresh.
                    this.LoadSettingData(sel_setting_type);

                    if (0 < result_save_request_time.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(result_save_request_time.ResultMessage, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        /// Unlike the copy button, this checks no selection and relies on the setting type from the
        /// last load; null is again reported as a network error.
        /// </summary>
        private void ctr_btn_load_default_company_setup_Click(object sender, EventArgs e)
        {
            ObjProcedureResult result_save_request_time = m_controller_delivery_cost_setup.CopySetupFromDefault();

            if (null != result_save_request_time)
            {
                this.LoadSettingData(m_controller_delivery_cost_setup.GetSettingType());

                if (0 < result_save_request_time.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(result_save_request_time.ResultMessage, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Each of the 19 delay boxes is set from its own bit through getReqOrderTimeFlag; when the
        /// controller has no object, all boxes keep their current state.
        /// </summary>
        private void setDlgControlData(ControllerDeliverySetupBase.SETTING_TYPE selSettingType, ObjCompany selCompany, ObjShopManagementGroup selCompanyShopGroup, ObjShop selShop)
        {
            ObjDeliveryShopOrderRequestTime obj_order_request_time = m_controller_delivery_cost_setup.GetObjShopOrderRequestTime();
            if (null != obj_order_request_time)
            {
                check_min_0.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_0);

                check_min_5.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_5);
                check_min_10.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_10);
                check_min_15.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_15);
                check_min_20.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_20);
                check_min_25.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_25);
                check_min_30.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_30);
                check_min_35.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_35);
                check_min_40.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_40);
                check_min_45.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_45);
                check_min_50.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_50);
                check_min_55.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_55);
                check_min_60.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_60);
                check_min_65.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_65);
                check_min_70.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_70);
                check_min_75.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_75);
                check_min_80.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_80);
                check_min_85.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_85);
                check_min_90.Checked = obj_order_request_time.getReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_90);

                // The except-delay option is stored in a separate config flag, not in the request
                // time flag word compared on save.
                check_except_request_time_delay.Checked = obj_order_request_time.getOrderRequestTimeConfigFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_CONFIG_FLAG.EXCEPT_REQUEST_TIME_DELAY);

                // Any nonzero stored value counts as checked, so 1 and 2 both tick the box.
                check_use_all_shop.Checked = 0 == obj_order_request_time.shop_order_request_time_use_all_shop ? false : true;
            }
        }

        /// <summary>
        /// The inverse of setDlgControlData: it writes every box back into the controller's object,
        /// and nothing is saved until SaveList.
        /// </summary>
        private void setDlgObjectData()
        {
            ObjDeliveryShopOrderRequestTime obj_order_request_time = m_controller_delivery_cost_setup.GetObjShopOrderRequestTime();
            if (null != obj_order_request_time)
            {
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_0, check_min_0.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_5, check_min_5.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_10, check_min_10.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_15, check_min_15.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_20, check_min_20.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_25, check_min_25.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_30, check_min_30.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_35, check_min_35.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_40, check_min_40.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_45, check_min_45.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_50, check_min_50.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_55, check_min_55.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_60, check_min_60.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_65, check_min_65.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_70, check_min_70.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_75, check_min_75.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_80, check_min_80.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_85, check_min_85.Checked);
                obj_order_request_time.setReqOrderTimeFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG.MIN_90, check_min_90.Checked);

                obj_order_request_time.setOrderRequestTimeConfigFlag(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_CONFIG_FLAG.EXCEPT_REQUEST_TIME_DELAY, check_except_request_time_delay.Checked);

                // Writes only 1 or 0, so a stored 2 read as checked comes back as 1; the save
                // handler then sees a changed use-all value and opens the alarm popup.
                obj_order_request_time.shop_order_request_time_use_all_shop = check_use_all_shop.Checked ? 1 : 0;
            }
        }
        #endregion
    }
}
