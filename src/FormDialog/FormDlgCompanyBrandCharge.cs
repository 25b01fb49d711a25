/*
 * Lets the user pick a company, view its details and current point balance, and then add or
 * subtract points through one stored procedure. m_obj_select_company is the state shared by all
 * the steps. searchCompany fills it from a popup selection, setCompanyInfoToControl copies it into
 * the read-only fields, and chargeCompanyCashToDB sends its company_id to the database. After a
 * successful charge the company is reloaded, the fields are redrawn, and the save button is locked
 * until timer_enable_save ticks once.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 대리점의 적립금을 충전 또는 차감하는 dialog form 입니다.
    /// </summary>
    public partial class FormDlgCompanyBrandCharge : FormDlgBase
    {
        const int m_deposit_type_cd = 35;

        // 선택 된 대리점
        private ObjCompany m_obj_select_company = new ObjCompany();

        /// <summary>
        /// InitializeComponent must run first, because the later calls work on the form once its
        /// controls exist. The dialog is then centered over _parent.
        /// </summary>
        public FormDlgCompanyBrandCharge(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.COMPANY_BRAND_CHARGE);
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Combo key "0" means charge and "1" means deduct, and "0" is preselected.
        /// setCompanyInfoToControl runs here so the info fields match m_obj_select_company before
        /// any search.
        /// </summary>
        private void FormDlgCompanyCashMove_Load(object sender, EventArgs e)
        {
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "충전");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "차감");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0");

            setCompanyInfoToControl();
        }

        /// <summary>
        /// 선택 된 대리점 정보를 control 에 입력합니다.
        /// </summary>
        private void setCompanyInfoToControl()
        {
            // A company_id of zero or less counts as "nothing selected", and the info fields are
            // blanked. The else branch leaves the text in ctr_tbx_company_select as it is.
            if (0 < m_obj_select_company.company_id)
            {
                ctr_tbx_company_select.EditValue = m_obj_select_company.company_name;

                ObjCompany parent_company = new ObjCompany();
                // The parent company's name comes from a separate database load each time the
                // fields are refreshed.
                parent_company.loadFromDB(m_obj_select_company.company_parent_id);
                ctr_tbx_parent_base_company_name.EditValue = parent_company.company_name;

                ctr_tbx_base_company_state.EditValue = ObjCompany.getStateString(m_obj_select_company.state_cd);
                ctr_tbx_base_company_num.EditValue = m_obj_select_company.company_num;
                ctr_tbx_base_company_name.EditValue = m_obj_select_company.company_name;
                ctr_tbx_base_company_tel_num.EditValue = m_obj_select_company.tel_num.formatTelNumber();
                ctr_tbx_base_company_brand_point.EditValue = m_obj_select_company.company_brand_point;
            }
            else
            {
                ctr_tbx_parent_base_company_name.EditValue = "";
                ctr_tbx_base_company_state.EditValue = "";
                ctr_tbx_base_company_num.EditValue = "";
                ctr_tbx_base_company_name.EditValue = "";
                ctr_tbx_base_company_tel_num.EditValue = "";
                ctr_tbx_base_company_brand_point.EditValue = "";
            }
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            chargeCompanyCashToDB();
        }

        private void chargeCompanyCashToDB()
        {
            ObjProcedureResult ps_result = new ObjProcedureResult();

            try
            {
                // Any key other than 0 is treated as a deduction by the check below.
                int deposit_type_cd = ctr_cbx_deposit_amount_type.ComboBoxGetSelectedItemKey().parseInt32();
                int deposit_amount = ctr_tbx_deposit_amount.Text.formatInt32FromMoneyFormat();
                string memo = ctr_tbx_memo.Text;

                // Runs before the sign flip, so the user always enters a positive amount. For
                // example, 5,000 with "deduct" passes here and is sent as -5000. Zero or a
                // negative entry is rejected.
                if (0 >= deposit_amount)
                {
                    KnDevexpressFunc.showMessage("이동 할 적립금을 바르게 입력 해 주세요!\n적립금은 양수로만 입력 가능합니다.",
                        MessageBoxIcon.Exclamation);
                    return;
                }

                if (deposit_type_cd != 0)       // 차감
                {
                    deposit_amount *= -1;
                }

                // The amount is checked before the company, so a bad amount is reported even when
                // no company is chosen.
                if (0 >= m_obj_select_company.company_id)
                {
                    KnDevexpressFunc.showMessage("기준 대리점을 선택 해 주세요!", MessageBoxIcon.Exclamation);
                    return;
                }

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, no procedure runs and ps_result stays as
                    // constructed for the message below.
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_select_company.company_id);
                        conn.addParameter("@_deposit_type_cd", m_deposit_type_cd);
                        conn.addParameter("@_deposit_amount", deposit_amount);
                        conn.addParameter("@_memo", memo);
                        DataTable dt_result = conn.execDatatableProcedure("ccp_CompanyBrandPoint_Charge");
                        ps_result.setResult(dt_result);
                    }
                }
            }
            catch (SqlException sqlex)
            {
                // Only SqlException is caught here; other exceptions propagate out of this method.
                // The result message is still shown afterwards.
                AppCore.detectException(sqlex.Message, false, false);
            }

            // A ResultCode above zero counts as success and shows an information icon. Otherwise
            // the error is shown and the method stops without refreshing anything.
            KnDevexpressFunc.showMessage(ps_result.ResultMessage, 0 < ps_result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            if (0 >= ps_result.ResultCode)
            {
                return;
            }

            // 충전 후 대리점의 정보를 다시 select 합니다.
            m_obj_select_company.loadFromDB(m_obj_select_company.company_id);

            // control 의 정보도 변경합니다.
            setCompanyInfoToControl();

            // The inputs are cleared so the same amount cannot be resubmitted by accident.
            ctr_tbx_deposit_amount.EditValue = 0;
            ctr_tbx_memo.EditValue = "";

            // 다구리 방지를 위해 1초간 button Enable 을 막음
            Cursor = Cursors.WaitCursor;
            // The designer sets the timer interval to 1000 ms, so the button stays disabled for
            // about one second.
            ctr_btn_save.Enabled = false;
            timer_enable_save.Enabled = true;
        }

        private void timer_enable_save_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so this handler runs once per save.
            timer_enable_save.Enabled = false;

            Cursor = Cursors.Default;
            ctr_btn_save.Enabled = true;
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reacts only to the Search-type editor button.
            if (DevExpress.XtraEditors.Controls.ButtonPredefines.Search == e.Button.Kind)
            {
                searchCompany();
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// 대리점을 조회합니다.
        /// </summary>
        private void searchCompany()
        {
            string strFilter = "";
            Point popup_position = PointToScreen(Location);
            // Passed to the popup as -1 when unchecked and 1 when "running only" is checked.
            int state_cd = -1;

            strFilter = ctr_tbx_company_select.Text.Trim();

            if (ctr_check_running_company_only.Checked)
            {
                state_cd = 1;
            }

            // The text box is a direct child of the form, so this converts its client position to
            // screen coordinates and the popup opens at the box.
            popup_position = PointToScreen(ctr_tbx_company_select.Location);

            FormPopup.FormPopupCompanySelect popup_result = new FormPopup.FormPopupCompanySelect((Form)this, state_cd, 0,
                FormPopup.FormPopupCompanySelect.CompanySelectType.Default, true, false, false, true);
            popup_result.StartPosition = FormStartPosition.Manual;
            popup_result.Location = popup_position;

            popup_result.setFilterInfo(strFilter);

            if (DialogResult.OK == popup_result.ShowDialog())
            {
                if (null != popup_result.SelectedCompany &&
                    0 < popup_result.SelectedCompany.company_id)
                {
                    // The company is reloaded by id from the database, so the form shows current
                    // data such as the balance, not the popup's copy.
                    m_obj_select_company.loadFromDB(popup_result.SelectedCompany.company_id);
                    setCompanyInfoToControl();
                }
            }
        }
    }
}
