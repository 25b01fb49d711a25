/*
 * Handles control events for the delivery cost setup form: deleting selected rows from the
 * additional-cost-by-time grid, copying a setup from another setting or from the default through
 * the delivery cost controller, and enabling or disabling group panels as the checkbox and radio
 * buttons change. Both copy handlers take the same path: call the controller, reload setting data
 * for the controller's setting type when the result is not null, then show the result message if
 * there is one.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub {
    public partial class FormSubCompanyDeliverySetupOrderCost : TelsaVan.CompanyUserPc.FormSub.FormSubCompanyDeliverySetupBase {

        private void delGridViewDataRowAdditionalCostByTime() {
            DevExpress.XtraGrid.Views.Grid.GridView gv = this.gridViewAdditionalCostByTime;

            // With no rows selected, a message is shown and the method returns, so neither the
            // grid nor the change flag is touched.
            if (0 < gv.GetSelectedRows().Count()) {
                foreach (int i in gv.GetSelectedRows()) {
                    TelsaVan.CompanyUserPc.Object.ObjDeliveryAdditionalCostByTime delete_object = (TelsaVan.CompanyUserPc.Object.ObjDeliveryAdditionalCostByTime)gv.GetRowCellValue(i, "source_object");

                    // 이건 해당 object 정보를 가져오는 연습.
                }
            } else {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Hand);
                return;
            }

            gv.DeleteSelectedRows();

            this.gridControlAdditionalCostByTime.Refresh();

            // Set only after rows were actually deleted, marking that the time-based additional
            // costs now differ from what was loaded.
            this.m_is_change_additional_cost_by_time = true;
        }
        #region 콘트롤 이벤트

        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e) {
            TelsaVan.CompanyUserPc.Object.ObjCompany selected_company = this.GetSelectedCompany();

            // A company must be chosen first, because its id limits which settings selectObject
            // offers.
            if (selected_company == null) {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            TelsaVan.CompanyUserPc.Controller.ControllerDeliverySetupBase.SETTING_TYPE setting_type = this.m_controller_delivery_cost_setup.GetSettingType();

            // The wait cursor covers only the selection step; the button's location is passed so
            // the selection can be placed near it.
            this.Cursor = Cursors.WaitCursor;
            int selected_setting_id = this.selectObject(selected_company.company_id, setting_type, this.ctr_btn_copy_from_other.Location);
            this.Cursor = Cursors.Default;

            // Only a positive setting id starts a copy; zero or a negative value ends the handler
            // silently.
            if (0 < selected_setting_id) {
                TelsaVan.CompanyUserPc.Object.ObjProcedureResult result = this.m_controller_delivery_cost_setup.CopySetupFromOther(selected_setting_id);
                if (result != null) {
                    // The form is reloaded before the message is shown, so the copied values are
                    // already visible when the user reads it.
                    this.LoadSettingData(setting_type);

                    if (0 < result.ResultMessage.Length) {
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Information);
                    }
                } else {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
                }
            }
        }

        private void ctr_btn_load_default_company_setup_Click(object sender, EventArgs e) {
            TelsaVan.CompanyUserPc.Object.ObjProcedureResult result = this.m_controller_delivery_cost_setup.CopySetupFromDefault();

            if (result != null) {
                // Unlike copying from another setting, no company selection is checked here.
                this.LoadSettingData(this.m_controller_delivery_cost_setup.GetSettingType());
                if (0 < result.ResultMessage.Length) {
                    KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Information);
                }
            } else {
                KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
            }
        }

        private void ctr_chx_use_company_cost_setup_CheckedChanged(object sender, EventArgs e) {
            // When checked, both the setup and additional-cost groups are disabled; unchecking
            // enables them again.
            if (this.ctr_chx_use_company_cost_setup.Checked) {
                this.groupControlSetup.Enabled = false;
                this.groupControlAdditionalCost.Enabled = false;
            } else {
                this.groupControlSetup.Enabled = true;
                this.groupControlAdditionalCost.Enabled = true;
            }
        }

        private void ctr_radio_delivery_cost_type_0_CheckedChanged(object sender, EventArgs e) {
            // CheckedChanged also fires on the button losing its check, so only the newly checked
            // radio button switches which group is enabled.
            if (this.ctr_radio_delivery_cost_type_0.Checked) {
                this.groupControlUseCostByDistance.Enabled = true;
                this.groupControlUseCostBySection.Enabled = false;
            }
        }

        private void ctr_radio_delivery_cost_type_1_CheckedChanged(object sender, EventArgs e) {
            if (this.ctr_radio_delivery_cost_type_1.Checked) {
                this.groupControlUseCostByDistance.Enabled = false;
                this.groupControlUseCostBySection.Enabled = true;
            }
        }
        #endregion
    }
}
