/*
 * Dialog for lending loan points to a chosen company or taking them back. Picking a company
 * through the search popup loads both the company record and its cash-loan record.
 * setCompanyInfoToControl then fills the read-only fields and calls
 * setDlgControlCompanyCashLoanInfo, which sets m_deposit_possible_amount, the lending limit. On
 * save, chargeCompanyCashToDB checks the input against that limit and against the loaded balances.
 * It then runs one stored procedure with a signed amount, reloads both records and locks the save
 * button until the timer ticks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TelsaVan.CompanyUserPc.Object;
using System.Data;
using System.Data.SqlClient;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using TelsaVan.CompanyUserPc.Properties;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyCashLoanCharge : FormDlgBase
    {
        /// <summary>
        /// The selected company; a company_id of 0 or less means none is chosen, and the controls
        /// are blanked.
        /// </summary>
        ObjCompany m_obj_select_company = new ObjCompany();
        /// <summary>
        /// Cash-loan figures for the same company, loaded alongside m_obj_select_company; they
        /// drive the limit and the return check.
        /// </summary>
        ObjCompanyCashLoanInfo m_obj_select_company_cash_loan_info = new ObjCompanyCashLoanInfo();

        const int m_deposit_type_cd = 35;
        /// <summary>
        /// Largest amount that may be lent; it is recomputed whenever the cash-loan controls are
        /// refreshed and stays 0 when nothing is loaded or lending is not allowed.
        /// </summary>
        int m_deposit_possible_amount = 0;

        public FormDlgCompanyCashLoanCharge( Form _parent )
        {
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.COMPANY_BRAND_CHARGE, false);

            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormDlgCompanyCashMove_Load(object sender, EventArgs e)
        {
            // Key "0" is lending and key "1" is returning; chargeCompanyCashToDB treats any key
            // other than 0 as a return.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "0", "대여");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_deposit_amount_type, "1", "반납");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_deposit_amount_type, "0");

            // No company is selected yet, so this clears the fields and shows a limit of 0.
            setCompanyInfoToControl();
        }

        private void setCompanyInfoToControl()
        {
            if(0 < m_obj_select_company.company_id)
            {
                ctr_tbx_company_select.EditValue = m_obj_select_company.company_name;

                ObjCompany obj_parent_company = new ObjCompany();
                obj_parent_company.loadFromDB(m_obj_select_company.company_parent_id);
                ctr_tbx_parent_base_company_name.EditValue = obj_parent_company.company_name;

                ctr_tbx_base_company_state.EditValue = ObjCompany.getStateString(m_obj_select_company.state_cd);
                ctr_tbx_base_company_tel_num.EditValue = KnUtil.formatTelNumber(m_obj_select_company.tel_num);
                // Later overwritten with company_cash_loan_amount at 613 whenever the cash-loan
                // record has a positive company_id.
                ctr_tbx_base_company_cash_loan_amount.EditValue = m_obj_select_company.company_brand_point;
            }
            else
            {
                ctr_tbx_parent_base_company_name.EditValue = "";           // ctr_tbx_parent_base_company_name
                ctr_tbx_base_company_state.EditValue = "";                       // ctr_tbx_base_company_state
                ctr_tbx_base_company_tel_num.EditValue = "";                 // ctr_tbx_base_company_tel_num
                ctr_tbx_base_company_cash_loan_amount.EditValue = "";    // ctr_tbx_base_company_cash_loan_amount
            }

            // Must run after the company fields, since it sets the limit that the save check
            // reads.
            setDlgControlCompanyCashLoanInfo();
        }

        private void setDlgControlCompanyCashLoanInfo()
        {
            if (0 < m_obj_select_company_cash_loan_info.company_id)
            {
                ctr_tbx_base_company_cash_point_amount.Text = m_obj_select_company_cash_loan_info.company_cash_point_amount.ToString();                            // ctr_tbx_base_company_cash_point_amount
                ctr_tbx_sub_cash_point_total_remain_amount.Text = m_obj_select_company_cash_loan_info.sub_all_cash_point_amunt.ToString();                        // ctr_tbx_sub_cash_point_total_remain_amount
                ctr_tbx_base_company_cash_loan_amount.Text = m_obj_select_company_cash_loan_info.company_cash_loan_amount.ToString();                                // ctr_tbx_base_company_cash_loan_amount

                // Only bit 0x01 of the allow flag enables lending; with it clear the limit is 0,
                // so every lend is refused because amounts must be positive.
                if(0 < (m_obj_select_company_cash_loan_info.company_cash_loan_allow_flag & 0x01))
                {
                    //소속 전체적립금 X 가능 비율 / 100 => 값이 (-)이면 최대 대여 적립금액이 나옴
                    m_deposit_possible_amount = (int)((1.0 * (m_obj_select_company_cash_loan_info.sub_all_cash_point_amunt + m_obj_select_company_cash_loan_info.company_cash_loan_amount) * m_obj_select_company_cash_loan_info.company_cash_loan_possible_amount) / 100.0);
                    // 최대적립금 + (-)현재적립금잔고 의 형태로 만들어 최대충전 가능금액 만듬
                    m_deposit_possible_amount += m_obj_select_company_cash_loan_info.company_cash_loan_amount;
                }
                else
                {
                    // Lending is disabled for this company, so every lend request will fail the
                    // limit check in chargeCompanyCashToDB.
                    m_deposit_possible_amount = 0;
                }
            }
            else
            {

                ctr_tbx_base_company_cash_point_amount.Text = "0";                            // ctr_tbx_base_company_cash_point_amount
                ctr_tbx_sub_cash_point_total_remain_amount.Text = "0";                        // ctr_tbx_sub_cash_point_total_remain_amount
                ctr_tbx_base_company_cash_loan_amount.Text = "0";                                // ctr_tbx_base_company_cash_loan_amount

                m_deposit_possible_amount = 0;
            }

            // Shows the same value that the lend check compares against.
            ctr_lbl_loan_possible_amount_info.Text = string.Format("( 최대 {0:#,##0} 까지 가능 )", m_deposit_possible_amount);
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // On success the dialog closes with OK; on failure it stays open so the user can
            // correct the input.
            if( chargeCompanyCashToDB() )
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool chargeCompanyCashToDB()
        {
            ObjProcedureResult obj_result = new ObjProcedureResult();

            try
            {

                // An empty or unparsable key is handed to KnUtil.parseInt32; whatever it returns,
                // anything but 0 takes the return path.
                int deposit_amount_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_amount_type));
                int deposit_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_deposit_amount.Text);
                string memo = ctr_tbx_memo.Text;

                // Runs before the company check, so with no company selected a lend fails here or
                // on the limit of 0 instead of on the selection message.
                if(0 >= deposit_amount)
                {
                    KnDevexpressFunc.showMessage("대여 할 적립금을 바르게 입력 해 주세요!\n적립금은 양수로만 입력 가능합니다.", MessageBoxIcon.Exclamation);
                    return false;
                }

                if(0 == deposit_amount_type) //대여
                {
                    // Example: a balance of 500,000 under the company, a loan balance of -10,000
                    // and a possible rate of 20 give (490,000 × 20 / 100) − 10,000 = 88,000. An
                    // amount of 88,001 is then rejected.
                    if(m_deposit_possible_amount < deposit_amount)
                    {
                        KnDevexpressFunc.showMessage(string.Format("대여 할 적립금의 최대 허용치({0:#,##0})를 넘었습니다. \n이 부분 확인 부탁 드립니다.", m_deposit_possible_amount), MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // Lending is sent to the procedure as a negative amount and returning as a
                    // positive one.
                    deposit_amount *= -1;
                }
                else if(deposit_amount > m_obj_select_company_cash_loan_info.company_cash_point_amount ) //반납
                {
                    KnDevexpressFunc.showMessage(string.Format("반납 할 적립금보다 대리점적립금이 적습니다. 먼저 충전 후 이용 해 주십시오.\n이 부분 확인 부탁 드립니다.", m_deposit_possible_amount), MessageBoxIcon.Exclamation);
                    return false;
                }

                if(0 >= m_obj_select_company.company_id)
                {
                    KnDevexpressFunc.showMessage("대상 대리점을 선택 해 주세요!", MessageBoxIcon.Exclamation);
                    return false;
                }

                // If openDB fails, no procedure runs and obj_result stays as constructed, so the
                // message and code below come from that default.
                using(MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if(conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", m_obj_select_company.company_id);
                        conn.addParameter("@_deposit_type_cd", m_deposit_type_cd);
                        conn.addParameter("@_deposit_amount", deposit_amount);
                        conn.addParameter("@_memo", memo);

                        DataTable table = conn.execDatatableProcedure("ccp_CompanyCashLoan_Charge2");
                        obj_result.setResult(table);
                    }
                }
            }
            catch (SqlException sqlE)
            {
                AppCore.detectException(sqlE.Message, false, false);
            }

            // The procedure's message is shown even on failure; a positive ResultCode counts as
            // success.
            KnDevexpressFunc.showMessage(obj_result.ResultMessage, (0 < obj_result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));

            if (0 >= obj_result.ResultCode)
            {
                return false;
            }

            // Both records are reloaded from the database so the fields and the limit reflect the
            // new balances.
            m_obj_select_company.loadFromDB(m_obj_select_company.company_id);
            m_obj_select_company_cash_loan_info.loadFromDB(m_obj_select_company.company_id);

            setCompanyInfoToControl();

            ctr_tbx_deposit_amount.EditValue = 0;
            ctr_tbx_memo.EditValue = "";

            // The wait cursor and the disabled save button stay until timer_enable_save ticks
            // after its 1000 ms interval.
            this.Cursor = Cursors.WaitCursor;
            ctr_btn_save.Enabled = false;
            timer_enable_save.Enabled = true;

            return true;
        }

        private void timer_enable_save_Tick(object sender, EventArgs e)
        {
            // The timer is a one-shot: it is switched off on its first tick and restores the
            // cursor and the save button.
            timer_enable_save.Enabled = false;
            this.Cursor = Cursors.Default;

            ctr_btn_save.Enabled = true;
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor has only a Search button, but the kind check keeps any other button from
            // opening the popup.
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

        private void searchCompany()
        {
            string filter_text = "";
            Point my_location = this.PointToScreen(this.Location);

            // -1 is passed when the running-only box is cleared and 1 when it is checked.
            int filter_sales_only = -1;
            
            filter_text = ctr_tbx_company_select.Text.Trim();

            if(ctr_check_running_company_only.Checked)
            {
                filter_sales_only = 1;  //운영만
            }

            // Places the popup at the screen position of the search box's Location; this replaces
            // the value set at 756.
            my_location = this.PointToScreen(ctr_tbx_company_select.Location);

            FormPopup.FormPopupCompanySelect form_popup_company_select =
                new FormPopup.FormPopupCompanySelect( this, filter_sales_only, 0, FormPopup.FormPopupCompanySelect.CompanySelectType.CompanyCashLoanCompany);

            form_popup_company_select.StartPosition = FormStartPosition.Manual;

            form_popup_company_select.Location = my_location;
            form_popup_company_select.setFilterInfo(filter_text);

            // Cancelling or getting no valid selection leaves the current company and the fields
            // unchanged.
            if (DialogResult.OK == form_popup_company_select.ShowDialog()
                && null != form_popup_company_select.SelectedCompany
                && 0 < form_popup_company_select.SelectedCompany.company_id)
            {
                // The popup's selection is used only for its id; both records are reloaded fresh
                // by that id.
                m_obj_select_company.loadFromDB(form_popup_company_select.SelectedCompany.company_id);
                m_obj_select_company_cash_loan_info.loadFromDB(form_popup_company_select.SelectedCompany.company_id);

                setCompanyInfoToControl();
            }
        }
    }
}
