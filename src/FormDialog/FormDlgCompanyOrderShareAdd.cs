/*
 * Edits the order-sharing setup between an ordering company and one or more receiving companies,
 * then writes the same form values into every setup in the list and saves each one. The
 * constructor chooses the template shown in the form. initDlgControl fills the five unit combos
 * before setDlgControlData selects stored keys in them, so the selection can find its items.
 * searchCompany can rebuild the list from companies picked in a popup. ctr_btn_save_Click copies
 * the form into each entry through setDlgObjectData, calls saveToDB, and records the receiving
 * company ids that saved in successShareCompanyIdList, which the caller can read after an OK
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyOrderShareAdd : FormDlgBase
    {
        /// <summary>
        /// This is the caller's own list reference, not a copy, so the Clear and Add calls in the
        /// delete button and searchCompany change the list the caller holds. Save iterates exactly
        /// this list.
        /// </summary>
        List<ObjCompanyOrderShareSetup> objOrderShareInfoList;
        /// <summary>
        /// Template whose values fill the form. With a single entry it is the same object as
        /// list[0], so saving writes straight into that entry. With several entries it is a
        /// separate object that is never saved itself.
        /// </summary>
        ObjCompanyOrderShareSetup objOrderShareInfo;

        /// <summary>
        /// Public so the opener can see which receiving companies were saved. It is only added to
        /// on a successful save, so after a save where nothing succeeded it is still empty and a
        /// retry cannot duplicate ids.
        /// </summary>
        public List<int> successShareCompanyIdList = new List<int>();

         public FormDlgCompanyOrderShareAdd(Form _parent, List<ObjCompanyOrderShareSetup> _orderShareInfoList)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

            objOrderShareInfoList = _orderShareInfoList;
            // Example: given three existing setups, the template is a new object carrying only the
            // first entry's ordering company id and name. The form therefore shows none of the
            // three stored configurations, and saving overwrites all three with the same values.
            // The list must hold at least one entry, because both branches read index 0.
            if(_orderShareInfoList.Count > 1)
            {
                objOrderShareInfo = new ObjCompanyOrderShareSetup();
                objOrderShareInfo.company_id = objOrderShareInfoList[0].company_id;
                objOrderShareInfo.company_name = objOrderShareInfoList[0].company_name;
            }
            else
            {
                objOrderShareInfo = objOrderShareInfoList[0];
            }
            
            // Must run after InitializeComponent, because it fills and selects controls that the
            // designer code creates.
            initDlgControl();
        }
        
        private void initDlgControl()
        {
            initDlgCombobox();
            setDlgControlData();

            // The level code gates the option to skip two-way acceptance. At 0 or 1 the box is
            // shown and usable; at 2 or higher it stays hidden and disabled, and save then treats
            // it as unchecked.
            if(1>= AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                ctr_chk_is_not_share_with_target_company.Enabled = true;
                ctr_chk_is_not_share_with_target_company.Visible = true;
            }
            else
            {
                ctr_chk_is_not_share_with_target_company.Enabled = false;
                ctr_chk_is_not_share_with_target_company.Visible = false;
            }
        }

        /// <summary>
        /// Each combo gets key "0" shown as 원 and key "1" shown as %, and starts on "0".
        /// setDlgObjectData parses the selected key back with parseInt32, so keys must stay numeric
        /// strings.
        /// </summary>
        private void initDlgCombobox()
        {
            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_send_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_send_fee_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_send_fee_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_recv_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_recv_fee_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_recv_fee_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_recv_driver_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_recv_driver_fee_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_recv_driver_fee_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_recv_shop_cost_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_recv_shop_cost_fee_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_recv_shop_cost_fee_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_recv_driver_shop_cost_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_tbx_share_recv_driver_shop_cost_fee_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_recv_driver_shop_cost_fee_measure, "0");
        }

        /// <summary>
        /// Search opens the company popup. Delete blanks the text and empties the shared list in
        /// place. A save after that loops zero times and ends in the failure message with the
        /// default text, because no result object exists.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search:
                    {
                        searchCompany();
                    }
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    {
                        ctr_tbx_company_select.Text = "";
                        objOrderShareInfoList.Clear();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enter or Tab runs the same search, using whatever has been typed so far as the popup's
        /// filter.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Opens the company picker next to the selector box. On OK it replaces the whole list with
        /// one new setup per active picked company and refreshes the box text and the two-way
        /// acceptance checkbox.
        /// </summary>
        private void searchCompany()
        {
            String strFilter = "";

            strFilter = ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect formPopup = new FormPopupCompanySelect(
                this,
                1,
                objOrderShareInfo.company_id,
                FormPopupCompanySelect.CompanySelectType.OrderShareCompany,
                false,
                true,
                true,
                false
            );
            // The selector sits directly on the form, so its Location is in the form's client
            // coordinates, and the form's PointToScreen turns it into the screen point for the
            // popup.
            formPopup.Location = this.PointToScreen(ctr_tbx_company_select.Location);
            formPopup.setFilterInfo(strFilter);

            if (System.Windows.Forms.DialogResult.OK == formPopup.ShowDialog())
            {
                // The old entries are dropped before rebuilding, even when every picked company is
                // later filtered out. Only companies whose state_cd is 1 survive; any other picks
                // are discarded without a message.
                objOrderShareInfoList.Clear();
                List<ObjCompany> arrCompanyList = formPopup.multiSelectedCompany.Where(w => 1 == w.state_cd).ToList();
                // Counts picks that are child companies of the login company, and only while the
                // login level code is 1 or lower. Otherwise it stays 0.
                int countLowCompany = 0;
                foreach(ObjCompany objCompany in arrCompanyList)
                {
                    // The new entry takes the ordering company from the template and the picked
                    // company as the share target. Its fee, penalty and flag fields are filled at
                    // save time by setDlgObjectData.
                    var objTempShareInfo = new ObjCompanyOrderShareSetup();
                    objTempShareInfo.company_id = objOrderShareInfo.company_id;
                    objTempShareInfo.company_name = objOrderShareInfo.company_name;
                    objTempShareInfo.share_company_id = objCompany.company_id;
                    objTempShareInfo.share_company_name = objCompany.company_name;
                    if (1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd &&
                        objCompany.isChildCompany(AppCore.Instance.getLoginUserCompanyID()))
                    {
                        countLowCompany++;

                    }
                    objOrderShareInfoList.Add(objTempShareInfo);
                }

                // The checkbox is offered only when every active pick qualifies. Example: 3 picks
                // with 2 children gives 2 ≠ 3, so it is hidden. Zero active picks gives 0 == 0, so
                // it is shown.
                if (countLowCompany == arrCompanyList.Count)
                {
                    ctr_chk_is_not_share_with_target_company.Enabled = true;
                    ctr_chk_is_not_share_with_target_company.Visible = true;
                }
                else
                {
                    ctr_chk_is_not_share_with_target_company.Enabled = false;
                    ctr_chk_is_not_share_with_target_company.Visible = false;
                }

                // Example: three entries show "3개 대리점", one entry shows that company's name, and
                // none leaves the box empty.
                if (1 < objOrderShareInfoList.Count)
                {
                    ctr_tbx_company_select.Text = objOrderShareInfoList.Count.ToString() + "개 대리점";

                }
                else if (1 == objOrderShareInfoList.Count)
                {
                    ctr_tbx_company_select.Text = objOrderShareInfoList[0].share_company_name;
                }
                else
                {
                    // When the popup returns OK with no active company, the box is cleared as the
                    // delete button does.
                    ctr_tbx_company_select.Text = "";
                }
                // Cleared after each new pick so an earlier choice does not carry over to a
                // different set of companies.
                ctr_chk_is_not_share_with_target_company.Checked = false;
            }
        }

        /// <summary>
        /// Copies the template into the controls. It is the reverse of setDlgObjectData, and the
        /// two must stay field-for-field in step.
        /// </summary>
        private void setDlgControlData()
        {
            ctr_label_sel_company.Text = objOrderShareInfo.company_name;
            if(1 < objOrderShareInfoList.Count)
            {
                ctr_tbx_company_select.Text = objOrderShareInfoList.Count + "개 대리점";
            }
            else
            {
                ctr_tbx_company_select.Text = objOrderShareInfo.share_company_name;
            }
            // The target is locked when editing several entries at once, or when the template
            // already names a receiving company (share_company_id above 0). Hiding both buttons
            // removes Search and Delete, so the list cannot be replaced or cleared. Only a setup
            // with no target keeps the selector editable.
            if (1 < objOrderShareInfoList.Count || 0 < objOrderShareInfo.share_company_id)
            {
                ctr_tbx_company_select.ReadOnly = true;
                foreach (DevExpress.XtraEditors.Controls.EditorButton objButton in ctr_tbx_company_select.Properties.Buttons)
                {
                    objButton.Visible = false;
                }
            }
            else
            {
                ctr_tbx_company_select.ReadOnly = false;
                foreach (DevExpress.XtraEditors.Controls.EditorButton objButton in ctr_tbx_company_select.Properties.Buttons)
                {
                    objButton.Visible = true;
                }
            }


            // Counts and seconds are shown as plain integers. The two penalty-point boxes use an
            // "n0" numeric mask, which is why setDlgObjectData reads them back with
            // formatInt32FromMoneyFormat instead of parseInt32.
            ctr_tbx_share_delay_sec.Text = objOrderShareInfo.share_delay_sec.ToString();
            tbxShareRecvDriverReorderState3PenaltyCount.Text = objOrderShareInfo.share_recv_driver_reorder_penalty_count.ToString();
            tbxShareRecvDriverState3LockSec.Text = objOrderShareInfo.share_recv_driver_penalty_lock_sec.ToString();
            tbxShareRecvDriverReorderState3PenaltyPoint.Text = objOrderShareInfo.share_recv_driver_reorder_penalty_point.ToString();

            tbxShareRecvDriverReorderState4PenaltyCount.Text = objOrderShareInfo.share_recv_driver_reorder_state_4_penalty_count.ToString();
            tbxShareRecvDriverState4LockSec.Text = objOrderShareInfo.share_recv_driver_state_4_penalty_lock_sec.ToString();
            tbxShareRecvDriverReorderState4PenaltyPoint.Text = objOrderShareInfo.share_recv_driver_reorder_state_4_penalty_point.ToString();

            ctr_tbx_share_driver_order_click_lock_sec.Text = objOrderShareInfo.share_driver_order_click_lock_sec.ToString();

            ctr_tbx_share_send_fee.Text = objOrderShareInfo.share_send_fee.ToString();
            // Selects the combo item whose key matches the stored unit, 0 for 원 or 1 for %.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_send_fee_measure, objOrderShareInfo.share_send_fee_measure.ToString());
            // The option flags are stored as integers. Only 1 ticks the box, and any other stored
            // value shows it unticked.
            ctr_chk_share_send_fee_option_flag.Checked = (1 == objOrderShareInfo.share_send_fee_option_flag ? true : false);

            ctr_tbx_share_recv_fee.Text = objOrderShareInfo.share_recv_fee.ToString();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_recv_fee_measure, objOrderShareInfo.share_recv_fee_measure.ToString());
            ctr_chk_share_recv_fee_option_flag.Checked = (1 == objOrderShareInfo.share_recv_fee_option_flag ? true : false);

            ctr_tbx_share_recv_driver_fee.Text = objOrderShareInfo.share_recv_driver_fee.ToString();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_recv_driver_fee_measure, objOrderShareInfo.share_recv_driver_fee_measure.ToString());

            ctr_tbx_share_recv_shop_cost_fee.Text = objOrderShareInfo.share_recv_shop_cost_fee.ToString();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_recv_shop_cost_fee_measure, objOrderShareInfo.share_recv_shop_cost_fee_measure.ToString());

            ctr_tbx_share_recv_driver_shop_cost_fee.Text = objOrderShareInfo.share_recv_driver_shop_cost_fee.ToString();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_tbx_share_recv_driver_shop_cost_fee_measure, objOrderShareInfo.share_recv_driver_shop_cost_fee_measure.ToString());


            // Each checkbox mirrors one named flag inside the setup's share configuration, read
            // through getShareConfigFlag. setDlgObjectData writes the same flags back with
            // setShareConfigFlag.
            ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Checked 
                = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_ORDER_ALWAYS_SHOW);
            ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Checked
                = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_ORDER_STATE_CHANGE);
            ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Checked
                = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_DRIVER_POS_SHOW);
            ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Checked
                = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_JASA_ORDER_VIEW);

            chkCustomerPayType0IsHide.Checked = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.CUSTOMER_PAY_TYPE_0_IS_HIDE);
            chkCustomerPayType1IsHide.Checked = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.CUSTOMER_PAY_TYPE_1_IS_HIDE);
            chkCustomerPayType2IsHide.Checked = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.CUSTOMER_PAY_TYPE_2_IS_HIDE);
            ChkOrderAlwaysVisible.Checked = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ORDER_ALWAYS_VISIBLE);


            ctr_check_share_config_flag_penalty_point_to_company_support_amount.Checked
                = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT);
            ctr_check_share_config_flag_penalty_count_reset_after_penalty.Checked
                = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.PENALTY_COUNT_RESET_AFTER_PENALTY);

            chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Checked
                = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.STATE_4_PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT);
            chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Checked
                = objOrderShareInfo.getShareConfigFlag(ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.STATE_4_PENALTY_COUNT_RESET_AFTER_PENALTY);


            ctr_tbx_memo.Text = objOrderShareInfo.memo;
        }

        /// <summary>
        /// Overwrites every editable field of the given entry with the current form values. Its
        /// company ids and names are left untouched, so one form can be applied to many receiving
        /// companies.
        /// </summary>
        private void setDlgObjectData(ObjCompanyOrderShareSetup _objOrderShareInfo)
        {
            // Every save resets share_state_cd to 0. This matches the confirmation prompt's
            // warning that a re-saved accepted share goes back to the requested state and stops
            // until it is accepted again.
            _objOrderShareInfo.share_state_cd = 0;
            _objOrderShareInfo.share_delay_sec = KnUtil.parseInt32(ctr_tbx_share_delay_sec.Text.Trim());
            _objOrderShareInfo.share_recv_driver_reorder_penalty_count = KnUtil.parseInt32(tbxShareRecvDriverReorderState3PenaltyCount.Text.Trim());
            _objOrderShareInfo.share_recv_driver_penalty_lock_sec = KnUtil.parseInt32(tbxShareRecvDriverState3LockSec.Text.Trim());
            _objOrderShareInfo.share_recv_driver_reorder_penalty_point = KnUtil.formatInt32FromMoneyFormat(tbxShareRecvDriverReorderState3PenaltyPoint.Text.Trim());

            _objOrderShareInfo.share_recv_driver_reorder_state_4_penalty_count = KnUtil.parseInt32(tbxShareRecvDriverReorderState4PenaltyCount.Text.Trim());
            _objOrderShareInfo.share_recv_driver_state_4_penalty_lock_sec = KnUtil.parseInt32(tbxShareRecvDriverState4LockSec.Text.Trim());
            _objOrderShareInfo.share_recv_driver_reorder_state_4_penalty_point = KnUtil.formatInt32FromMoneyFormat(tbxShareRecvDriverReorderState4PenaltyPoint.Text.Trim());

            _objOrderShareInfo.share_driver_order_click_lock_sec = KnUtil.parseInt32(ctr_tbx_share_driver_order_click_lock_sec.Text.Trim());

            // Fees are parsed as floats, so a percentage such as 3.5 keeps its fraction. The
            // matching unit comes from the combo key, 0 for an amount or 1 for a percent.
            _objOrderShareInfo.share_send_fee = KnUtil.parseFloat(ctr_tbx_share_send_fee.Text.Trim());
            _objOrderShareInfo.share_send_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_tbx_share_send_fee_measure));
            // Written back as 1 or 0, the same encoding setDlgControlData reads.
            _objOrderShareInfo.share_send_fee_option_flag = ctr_chk_share_send_fee_option_flag.Checked ? 1 : 0;

            _objOrderShareInfo.share_recv_fee = KnUtil.parseFloat(ctr_tbx_share_recv_fee.Text.Trim());
            _objOrderShareInfo.share_recv_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_tbx_share_recv_fee_measure));
            _objOrderShareInfo.share_recv_fee_option_flag = ctr_chk_share_recv_fee_option_flag.Checked ? 1 : 0;

            _objOrderShareInfo.share_recv_driver_fee = KnUtil.parseFloat(ctr_tbx_share_recv_driver_fee.Text.Trim());
            _objOrderShareInfo.share_recv_driver_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_tbx_share_recv_driver_fee_measure));

            _objOrderShareInfo.share_recv_shop_cost_fee = KnUtil.parseFloat(ctr_tbx_share_recv_shop_cost_fee.Text.Trim());
            _objOrderShareInfo.share_recv_shop_cost_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_tbx_share_recv_shop_cost_fee_measure));

            _objOrderShareInfo.share_recv_driver_shop_cost_fee = KnUtil.parseFloat(ctr_tbx_share_recv_driver_shop_cost_fee.Text.Trim());
            _objOrderShareInfo.share_recv_driver_shop_cost_fee_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_tbx_share_recv_driver_shop_cost_fee_measure));


            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_ORDER_ALWAYS_SHOW, 
                ctr_chk_share_config_flag_allow_obtain_company_share_order_always_show.Checked
            );
            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_ORDER_STATE_CHANGE, 
                ctr_chk_share_config_flag_allow_obtain_company_share_order_state_change.Checked
            );
            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_DRIVER_POS_SHOW, 
                ctr_chk_share_config_flag_allow_obtain_company_share_driver_pos_show.Checked
            );
            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ALLOW_OBTAIN_COMPANY_SHARE_JASA_ORDER_VIEW, 
                ctr_chk_share_config_flag_allow_obtain_company_share_jasa_order_view.Checked
            );

            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.CUSTOMER_PAY_TYPE_0_IS_HIDE,
                chkCustomerPayType0IsHide.Checked
            );
            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.CUSTOMER_PAY_TYPE_1_IS_HIDE,
                chkCustomerPayType1IsHide.Checked
            );
            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.CUSTOMER_PAY_TYPE_2_IS_HIDE,
                chkCustomerPayType2IsHide.Checked
            );
            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.ORDER_ALWAYS_VISIBLE,
                ChkOrderAlwaysVisible.Checked
            );

            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT,
                ctr_check_share_config_flag_penalty_point_to_company_support_amount.Checked
            );
            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.PENALTY_COUNT_RESET_AFTER_PENALTY,
                ctr_check_share_config_flag_penalty_count_reset_after_penalty.Checked
            );

            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.STATE_4_PENALTY_POINT_TO_COMPANY_SUPPORT_AMOUNT,
                chkShareConfigFlagState4PenaltyPointToCompanySupportAmount.Checked
            );
            _objOrderShareInfo.setShareConfigFlag(
                ObjCompanyOrderShareSetup.SHARE_CONFIG_FLAG.STATE_4_PENALTY_COUNT_RESET_AFTER_PENALTY,
                chkShareConfigFlagState4PenaltyCountResetAfterPenalty.Checked
            );


            // The memo is trimmed here but not on load, so surrounding spaces are dropped on the
            // next save.
            _objOrderShareInfo.memo = ctr_tbx_memo.Text.Trim();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before any entry is modified or saved.
            if (KnDevexpressFunc.showMessage(
                "공유수락된 건을 다시 저장하는 경우 '요청'상태로 변경되고"
                + "\n다시 공유수락 전까지 공유가 중지 됩니다."
                + "\n계속 진행 하시겠습니까?",
                "공유설정 저장",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
                )
                != DialogResult.Yes)
            {
                return;
            }
            

            ObjProcedureResult objSaveResult = null;
            // The loop variable hides the field of the same name. Inside the loop it is each list
            // entry, and in the single-entry case that is the template object itself.
            foreach (ObjCompanyOrderShareSetup objOrderShareInfo in objOrderShareInfoList)
            {
                setDlgObjectData(objOrderShareInfo);

                bool isNotShareWithTargetCompany = false;
                // The checkbox counts only while it is both visible and enabled. Otherwise false
                // is sent even if it was ticked before being hidden.
                if (ctr_chk_is_not_share_with_target_company.Visible && ctr_chk_is_not_share_with_target_company.Enabled)
                {
                    isNotShareWithTargetCompany = ctr_chk_is_not_share_with_target_company.Checked;
                }
                // Each entry is saved separately, and a ResultCode above 0 counts as success.
                // objSaveResult keeps only the last result, which the failure branch uses for its
                // message.
                objSaveResult = objOrderShareInfo.saveToDB(isNotShareWithTargetCompany);
                if (0 < objSaveResult.ResultCode)
                {
                    successShareCompanyIdList.Add(objOrderShareInfo.share_company_id);
                }
            }

            // For a single entry, success shows a plain message, returns OK and closes.
            if (1 == objOrderShareInfoList.Count && 0 < successShareCompanyIdList.Count)
            {
                KnDevexpressFunc.showMessage(
                    "저장 하였습니다.",
                    "성공",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }
            else if (0 < successShareCompanyIdList.Count)
            {
                // Example: five entries with three saved shows 성공 3 건 and 실패 2 건. The dialog still
                // returns OK, because at least one entry saved.
                KnDevexpressFunc.showMessage(
                    "저장 하였습니다." +
                    "\n성공 : " + successShareCompanyIdList.Count + " 건" +
                    "\n실패 : " + (objOrderShareInfoList.Count- successShareCompanyIdList.Count) + " 건",
                    "성공",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                    );

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }
            else
            {
                // When nothing saved, the last result's message is shown, or a default text if
                // there was no result or it was blank. The dialog stays open so the user can
                // change values and save again.
                String strMessageResult = "";
                if(objSaveResult == null || String.IsNullOrWhiteSpace(objSaveResult.ResultMessage))
                {
                    strMessageResult = "저장을 실패하였습니다.";
                }
                else
                {
                    strMessageResult = objSaveResult.ResultMessage;
                }
                KnDevexpressFunc.showMessage(
                    strMessageResult,
                    "실패",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closes with Cancel without saving. In-place list changes from Delete or a search
            // remain in the caller's list.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

    }
}
