/*
 * Handles the events of a shop settings dialog. It formats the numeric fee columns in a grid and
 * picks or clears a company. It copies management-fee settings between shops, picks a profit-share
 * recipient, and turns dependent controls on or off. The copy-from path goes from a button to a
 * single-select shop popup and then to onPopupCallbackShopSelected. That callback runs the copy
 * procedure, reloads m_shop_management_fee_setting into the controls and calls searchData. The
 * copy-to path uses a multi-select popup whose callback runs the same procedure once for each
 * target. The handlers share m_shop_id, m_company_id and the selected-company and profit-share
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

using Lanlabex.Utility;

using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderRegistartionSetup : FormDlgBase
    {
        #region 그리드

        /// <summary>
        /// Rewrites the display text of only six count and amount fields. A null value shows "0".
        /// Any other value goes through its string form, is parsed to an int and is passed to
        /// KnUtil.formatMoney, so a cell holding 12000 is formatted from the integer 12000.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // A negative ListSourceRowIndex means the cell has no data-source row. The exact type
            // comparison also skips any view that is not exactly a GridView, including types
            // derived from it.
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                string fieldName = e.Column.FieldName;

                if (
                    fieldName == "monthly_order_count_start" ||
                    fieldName == "monthly_order_count_end" ||
                    fieldName == "monthly_fee_amount" ||
                    fieldName == "monthly_discount_per_order" ||
                    fieldName == "monthly_discount_max" ||
                    fieldName == "daily_max_order_count"
                    )
                {
                    // A null value shows "0" instead of an empty cell.
                    if (e.Value == null)
                    {
                        e.DisplayText = "0";
                    }
                    else
                    {
                        e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed, so a value that cannot be formatted keeps
                // its default text and painting goes on.
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
            }
        }



        #endregion


        #region 회사 정산 대상 검색 및 선택

        /// <summary>
        /// The Search button opens the company picker and the Delete button clears the selection
        /// through selectCompany(0). Any other button kind does nothing.
        /// </summary>
        private void ctr_tbx_running_company_id_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search:
                    searchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Return or Tab opens the same picker. searchCompany does not read the text typed into the
        /// box.
        /// </summary>
        private void ctr_tbx_running_company_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Opens the company popup near the textbox. If the user cancels or the returned company
        /// has no positive id, the current selection is left unchanged.
        /// </summary>
        private void searchCompany()
        {
            FormPopupCompanySelect frm_pop = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false);

            // Takes the textbox's Location as client coordinates of this form and converts it to
            // screen coordinates to place the popup.
            Point pt = this.PointToScreen(ctr_tbx_running_company_id.Location);
            frm_pop.Location = pt;

            if (DialogResult.OK == frm_pop.ShowDialog())
            {
                if (null != frm_pop.SelectedCompany && 0 < frm_pop.SelectedCompany.company_id)
                {
                    selectCompany(frm_pop.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// Keeps m_obj_selected_company and the textbox in step. An id of zero or less resets both.
        /// A positive id reloads the object from the database and shows its company_name, not the
        /// id.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();

                ctr_tbx_running_company_id.Text = "";

                return;
            }

            m_obj_selected_company.loadFromDB(_company_id);

            ctr_tbx_running_company_id.Text = m_obj_selected_company.company_name;
        }


        #endregion


        #region 관리비 설정 내보내기, 가져오기

        /// <summary>
        /// Callback from the single-select shop popup, which receives a DataRow. A null argument
        /// skips everything, including the reload. Any non-null row reloads and redisplays the
        /// current shop's settings, even when the row has no positive shop_id or the user answers
        /// No.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            if (null != _obj)
            {
                System.Data.DataRow row = (System.Data.DataRow)_obj;

                ObjShop o = new ObjShop();
                o.setObj(row);

                if (0 < o.shop_id)
                {
                    // The confirmation warns that the target shop's existing settings will be
                    // deleted. The source is the picked shop and the target is m_shop_id.
                    string confirm = string.Format("[{0}] 가맹점의 관리비 설정을 현재 대상 가맹점에 복사 하시겠습니까?\n※ 대상 가맹점의 기존 설정은 삭제 됩니다.", o.shop_name);
                    if (DialogResult.Yes == KnDevexpressFunc.showMessage(confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        ObjProcedureResult result = new ObjProcedureResult();

                        try
                        {
                            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                            {
                                if (conn.openDB())
                                {
                                    conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                    
                                    conn.addParameter("@_from_shop_id", o.shop_id);
                                    conn.addParameter("@_to_shop_id", m_shop_id);

                                    DataTable dt = conn.execDatatableProcedure("ccp_Shop_ManagementFeeSetting_CopyOtherShop");

                                    // setResult reads the procedure's returned table. A false
                                    // result shows its message, and success shows nothing.
                                    if (false == result.setResult(dt))
                                    {
                                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Errors are reported with the false flag, and execution then falls
                            // through to the reload below.
                            AppCore.detectException(ex.Message, false);
                        }
                    }
                }

                // Reloads the settings whether the copy succeeded, failed or was declined, so the
                // controls show what the database now holds.
                m_shop_management_fee_setting.loadFromDB(m_shop_id);

                // Selects the radio that matches the fee type code. Only MONTHLY and DAILY set a
                // start date, each in its own editor. A code that matches none of the three cases
                // leaves the radios as they were.
                switch ((ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE)m_shop_management_fee_setting.management_fee_type_cd)
                {
                    case ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.NONE:
                        ctr_radio_shop_management_fee_type_0.Checked = true;
                        break;
                    case ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.MONTHLY:
                        ctr_radio_shop_management_fee_type_1.Checked = true;
                        DateMonthStartDatetime.EditValue = m_shop_management_fee_setting.start_datetime;
                        break;
                    case ObjShopManagementFeeSetting.MANAGEMENT_FEE_TYPE.DAILY:
                        ctr_radio_shop_management_fee_type_2.Checked = true;
                        DateDayStartDatetime.EditValue = m_shop_management_fee_setting.start_datetime;
                        break;
                }

                // The deduct day is selected in the combo by its string key.
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_monthly_deduct_day, m_shop_management_fee_setting.monthly_deduct_day.ToString(), true);

                ctr_tbx_daily_fee_amount.EditValue = m_shop_management_fee_setting.daily_fee_amount;


                // Runs after every control has been refilled from the reloaded settings.
                searchData();
            }
        }

        /// <summary>
        /// Opens a single-select shop popup (last argument false) so one shop can be picked as the
        /// copy source. Does nothing useful until m_shop_id is positive.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            if (0 >= m_shop_id)
            {
                KnDevexpressFunc.showMessage("가맹점 정보를 확인 할 수 없습니다.", MessageBoxIcon.Information);
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                FormPopupShopSelect shop_select = new FormPopupShopSelect(this, onPopupCallbackShopSelected, ChkIsIncludeSub.Checked, false);
                if (null != shop_select)
                {
                    // Lists shops from the company chosen in CbTargetSelect or, if nothing is
                    // chosen, from the login user's company. The copy-to handler falls back to
                    // m_company_id instead.
                    int select_company_id = (null != CbTargetSelect.UCSelectedObject) ? CbTargetSelect.UCSelectedObject.company_id : AppCore.Instance.getLoginUserCompanyID();
                    int parent_shop_id = 0;

                    shop_select.loadObjList(select_company_id, parent_shop_id, "");
                    System.Data.DataTable dt = shop_select.getLoadDataTable();
                    if (null != dt && null != dt.Rows)
                    {
                        Point pt = this.PointToScreen(groupControl4.Location);
                        shop_select.Location = pt;

                        // Both branches show the same popup. A table with zero rows opens nothing,
                        // so the button then has no visible effect.
                        if (1 < dt.Rows.Count)
                        {
                            shop_select.ShowDialog();
                        }
                        else if (1 == dt.Rows.Count)
                        {
                            shop_select.ShowDialog();
                        }
                    }
                }
            }
            finally
            {
                // Restores the cursor even if loading the shop list throws.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Callback from the multi-select shop popup, which receives a list of shop ids. The
        /// confirmation counts every selected id, including the current shop, which the loop skips.
        /// For the list {5, 12, m_shop_id} the message says 3 shops but only 2 procedure calls are
        /// made.
        /// </summary>
        private void onPopupCallbackShopMultiSelected(object obj)
        {
            if (null != obj)
            {
                List<int> selectedShopIdLists = (List<int>)obj;

                if (0 < selectedShopIdLists.Count)
                {
                    // The message shows the current shop name from ctr_tbx_shop_name and the
                    // selected count. It tells the user to save first, because only the shop ids
                    // are sent to the procedure and the unsaved control values are not.
                    string confirm = string.Format(string.Format("[{0}] 현재 가맹점의 관리비 설정을 {1}개의 다른 대상 가맹점에 내보내시겠습니까? \n※ 내보내기 전에 설정을 저장해야 적용됩니다. \n※ 다른 대상 가맹점들의 기존 설정은 삭제 됩니다."
                        , ctr_tbx_shop_name.Text
                        , selectedShopIdLists.Count
                        ));

                    if (DialogResult.Yes == KnDevexpressFunc.showMessage(confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // Each target gets its own connection and procedure call, in list order.
                        foreach (var item in selectedShopIdLists)
                        {
                            // Skips the current shop so its settings are not copied onto
                            // themselves.
                            if (item == m_shop_id)
                            {
                                continue;
                            }


                            ObjProcedureResult result = new ObjProcedureResult();

                            try
                            {
                                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                                {
                                    if (conn.openDB())
                                    {
                                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());

                                        conn.addParameter("@_from_shop_id", m_shop_id);
                                        conn.addParameter("@_to_shop_id", item);

                                        DataTable dt = conn.execDatatableProcedure("ccp_Shop_ManagementFeeSetting_CopyOtherShop");

                                        // A failed result for one shop shows its message, and the
                                        // loop moves on to the next shop.
                                        if (false == result.setResult(dt))
                                        {
                                            KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // An exception ends the whole export. Shops already processed stay
                                // copied, the rest are not attempted, and the completion message
                                // is not shown.
                                AppCore.detectException(ex.Message, false);

                                this.Cursor = Cursors.Default;

                                return;
                            }
                        }

                        // Shown even if some shops returned error results, which is why the
                        // message asks the user to check the work.
                        KnDevexpressFunc.showMessage("관리비 설정 내보내기 작업이 완료되었습니다.\n작업 내용을 확인하시기 바랍니다.", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// Works like the copy-from handler but opens the popup in multi-select mode, which leads
        /// to onPopupCallbackShopMultiSelected. The popup is shown whenever the table is non-null,
        /// even if it has zero rows.
        /// </summary>
        private void ctr_btn_copy_to_other_Click(object sender, EventArgs e)
        {
            if (0 >= m_shop_id)
            {
                KnDevexpressFunc.showMessage("가맹점 정보를 확인 할 수 없습니다.", MessageBoxIcon.Information);
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                FormPopupShopSelect shop_select = new FormPopupShopSelect(this, onPopupCallbackShopMultiSelected, ChkIsIncludeSub.Checked, true);
                if (null != shop_select)
                {
                    int select_company_id = (null != CbTargetSelect.UCSelectedObject) ? CbTargetSelect.UCSelectedObject.company_id : m_company_id;
                    int parent_shop_id = 0;

                    shop_select.loadObjList(select_company_id, parent_shop_id, "");

                    System.Data.DataTable dt = shop_select.getLoadDataTable();
                    if (null != dt && null != dt.Rows)
                    {
                        Point pt = this.PointToScreen(groupControl4.Location);
                        shop_select.Location = pt;

                        shop_select.ShowDialog();
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }



        #endregion


        // 수익/매출 공유자 관련
        #region 수익/매출 공유자 관련

        private void ctr_btn_biz_person_change_Click(object sender, EventArgs e)
        {
            // The selected type key decides the picker: "COM" opens the company popup and "DRV"
            // opens the driver popup. Any other key shows a message asking for a valid type.
            switch (KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_profit_share_biz_person_type_cd))
            {
                case "COM":
                    showBizPersonCompanySelect();
                    break;
                case "DRV":
                    showBizPersonDriverSelect();
                    break;
                default:
                    KnDevexpressFunc.showMessage("올바른 적립 대상의 타입을 선택 해 주십시오.");
                    break;
            }
        }

        /// <summary>
        /// On OK with a positive company id, writes the type, id and name into
        /// m_company_shop_profit_share_biz_person and then pushes that object to the controls.
        /// </summary>
        private void showBizPersonCompanySelect()
        {
            FormPopupCompanySelect frm_pop = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false);

            Point pt = this.PointToScreen(ctr_cbx_profit_share_biz_person_type_cd.Location);
            frm_pop.Location = pt;

            if (DialogResult.OK == frm_pop.ShowDialog())
            {
                if (null != frm_pop.SelectedCompany && 0 < frm_pop.SelectedCompany.company_id)
                {
                    m_company_shop_profit_share_biz_person.profit_share_biz_person_type_cd = "COM";
                    m_company_shop_profit_share_biz_person.profit_share_biz_person_id = frm_pop.SelectedCompany.company_id;
                    m_company_shop_profit_share_biz_person.profit_share_biz_person_name = frm_pop.SelectedCompany.company_name;

                    setDlgControlProfitShareBizPersonInfo(m_company_shop_profit_share_biz_person);
                }
            }
        }

        private void showBizPersonDriverSelect()
        {
            // The driver popup is opened with the RUNNING state filter.
            FormPopupDriverSelect frm_pop = new FormPopupDriverSelect(this, 0, ObjDriver.STATE_TYPE.RUNNING, false, false);

            Point pt = this.PointToScreen(ctr_cbx_profit_share_biz_person_type_cd.Location);
            frm_pop.Location = pt;

            if (DialogResult.OK == frm_pop.ShowDialog())
            {
                if (null != frm_pop.SelectedDriver && 0 < frm_pop.SelectedDriver.driver_id)
                {
                    m_company_shop_profit_share_biz_person.profit_share_biz_person_type_cd = "DRV";
                    m_company_shop_profit_share_biz_person.profit_share_biz_person_id = frm_pop.SelectedDriver.driver_id;
                    m_company_shop_profit_share_biz_person.profit_share_biz_person_name = frm_pop.SelectedDriver.driver_name;

                    setDlgControlProfitShareBizPersonInfo(m_company_shop_profit_share_biz_person);
                }
            }
        }

        /// <summary>
        /// Resets the profit-share object and refreshes its controls, which clears the recipient.
        /// </summary>
        private void ctr_btn_biz_person_del_Click(object sender, EventArgs e)
        {
            m_company_shop_profit_share_biz_person.initObj();

            setDlgControlProfitShareBizPersonInfo(m_company_shop_profit_share_biz_person);
        }

        #endregion

        #region 배차료

        /// <summary>
        /// The fixed-amount and percent fields are enabled or disabled together, following the
        /// checkbox.
        /// </summary>
        private void ctr_cbx_is_use_driver_fee_fix_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_cbx_is_use_driver_fee_fix.Checked)
            {
                ctr_tbx_driver_fee_fix_amount.Enabled = true;
                ctr_tbx_driver_fee_percent_amount.Enabled = true;
            }
            else
            {
                ctr_tbx_driver_fee_fix_amount.Enabled = false;
                ctr_tbx_driver_fee_percent_amount.Enabled = false;
            }
        }

        #endregion

        #region 콜 수수료

        private void ctr_cbx_order_fee_charge_type_cd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected key that parses to 0 enables the start-day field, and any other value
            // disables it.
            if(KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_order_fee_charge_type_cd)) == 0)
            {
                ctr_tbx_order_fee_charge_start_day.Enabled = true;
            }
            else
            {
                ctr_tbx_order_fee_charge_start_day.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// Any change of the focused row is handed to setFocusedRowChange.
        /// </summary>
        private void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            setFocusedRowChange();
        }

        /// <summary>
        /// If the monthly start date is cleared, it is reset to the current time. That assignment
        /// raises this event again, but the value is no longer null, so it stops there.
        /// </summary>
        private void DateStartDatetime_EditValueChanged(object sender, EventArgs e)
        {
            if(DateMonthStartDatetime.EditValue == null)
            {
                DateMonthStartDatetime.EditValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Does the same as the handler above for the daily start date.
        /// </summary>
        private void DateDayStartDatetime_EditValueChanged(object sender, EventArgs e)
        {
            if (DateDayStartDatetime.EditValue == null)
            {
                DateDayStartDatetime.EditValue = DateTime.Now;
            }
        }

        private void ctr_radio_order_cost_pay_type_cd_1_CheckedChanged(object sender, EventArgs e)
        {
            UpdateTakeAmountControls();
        }
        /// <summary>
        /// When pay type radio 1 is checked, the whole take-amount group is disabled. Otherwise it
        /// is enabled.
        /// </summary>
        private void UpdateTakeAmountControls()
        {
            if (ctr_radio_order_cost_pay_type_cd_1.Checked)
            {
                groupControlTakeAmount.Enabled = false;
            }
            else
            {
                groupControlTakeAmount.Enabled = true;
            }
        }

        private void ctr_cbx_shop_cost_company_take_flag_CheckedChanged(object sender, EventArgs e)
        {
            UpdateTakeAdditionalAmountControls();
        }
        /// <summary>
        /// Enables the additional-amount field and its won/percent radios when the share-order flag
        /// is checked. They are also enabled when the origin-location flag is both visible and
        /// checked, so a hidden origin checkbox is ignored even if it is checked.
        /// </summary>
        private void UpdateTakeAdditionalAmountControls()
        {
            if (ctr_cbx_shop_cost_company_take_flag_share_order.Checked || (ctr_cbx_shop_cost_company_take_flag_order_origin_location.Visible && ctr_cbx_shop_cost_company_take_flag_order_origin_location.Checked))
            {
                ctr_tbx_shop_cost_company_take_additional_amount.Enabled = true;
                ctr_radio_shop_cost_company_take_additional_amount_measure_won.Enabled = true;
                ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Enabled = true;
            }
            else
            {
                ctr_tbx_shop_cost_company_take_additional_amount.Enabled = false;
                ctr_radio_shop_cost_company_take_additional_amount_measure_won.Enabled = false;
                ctr_radio_shop_cost_company_take_additional_amount_measure_percent.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then always
        /// calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
