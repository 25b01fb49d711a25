/*
 * Shows a popup listing the banks that a stored procedure returns for one agency code, so the user
 * can pick the bank for a virtual account. The public constructor stores the agency code. On Load,
 * the combo box is filled with a "0" placeholder followed by the bank rows, and the placeholder is
 * preselected. Pressing select copies the chosen item's key and text into m_sel_bank_code and
 * m_sel_bank_name and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and
 * leaves both as empty strings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanlabex;
using Lanlabex.Utility;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 대상 가상계좌은행 선택
    /// </summary>
    public partial class FormPopupVaccountBankSelect : FormPopupBase
    {
        /// <summary>
        /// Agency code passed to the stored procedure; only the public constructor sets it.
        /// </summary>
        public int m_vaccount_agency_cd;

        /// <summary>
        /// The caller reads these after the dialog closes; they stay empty until select is pressed.
        /// </summary>
        public string m_sel_bank_code;
        public string m_sel_bank_name;

        /// <summary>
        /// This overload leaves the agency code at 0 and both selection fields null.
        /// </summary>
        private FormPopupVaccountBankSelect(Form _owner)
        {
            InitializeComponent();
            setBaseFormData(_owner);
        }

        public FormPopupVaccountBankSelect(Form _owner, int _vaccount_agency_cd)
        {
            InitializeComponent();
            setBaseFormData(_owner);
            this.m_vaccount_agency_cd = _vaccount_agency_cd;
            this.m_sel_bank_code = "";
            this.m_sel_bank_name = "";
        }

        private void FormPopupVaccountBankSelect_Load(object sender, EventArgs e)
        {
            initLocalVariable();
            initDlgControls();
        }

        public void initLocalVariable()
        {
        }

        public void initDlgControls()
        {
            ctr_cbx_vaccount_bank.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_vaccount_bank, @"0", @"-선택해주세요-");

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                DataTable dt = null;
                // If the connection fails to open, the combo holds only the placeholder.
                if (conn.openDB() == true)
                {
                    conn.addParameter("@_vaccount_agency_cd", m_vaccount_agency_cd);
                    dt = conn.execDatatableProcedure("ccp_VAccount_RegistBankListGet");
                    if (dt != null)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            string _bank_cd = KnUtil.getDataRowString(dr, "bank_cd");
                            string _bank_nm = KnUtil.getDataRowString(dr, "bank_nm");

                            // Rows with a blank code or name are skipped, so every listed bank has
                            // both.
                            if (string.IsNullOrWhiteSpace(_bank_cd) == false && string.IsNullOrWhiteSpace(_bank_nm) == false)
                            {
                                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_vaccount_bank, _bank_cd, _bank_nm);
                            }
                        }
                    }
                }
            }

            // Preselects the placeholder so no bank is chosen by default.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_vaccount_bank, "0", true);
        }

        private void setSelectedData()
        {
            m_sel_bank_code = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_vaccount_bank);
            m_sel_bank_name = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_vaccount_bank);

            // Setting DialogResult lets the caller tell a selection apart from a cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            setSelectedData();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
