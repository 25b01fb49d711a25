/*
 * Shows the logged-in company's registered withdrawal account, its virtual account and the
 * merchant's current balance, and opens a withdrawal request window. The constructor loads one
 * shared ObjVAccountWelcomeMerchantManage from the database using the company's level-0 and
 * level-1 ids, then copies its account fields into labels. The balance is fetched on Load and
 * again on each click of the balance button. The balance lookup and the withdrawal button both
 * pass through isHaveWorkAuthority first. The withdrawal window receives the same manage object,
 * so anything it reads comes from the state loaded here.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgVaccountWelcomeManage : TelsaVan.CompanyUserPc.FormDialog.FormDlgBase
    {
        /// <summary>
        /// Created once with the form and filled by initDlgObject; setDialogData, getMerchantAmount
        /// and the withdrawal window all read this one reference.
        /// </summary>
        ObjVAccountWelcomeMerchantManage m_vacc_manage = new ObjVAccountWelcomeMerchantManage();
              
        public FormDlgVaccountWelcomeManage(Form _parent)
        {
            // Must run first, because the labels that setDialogData writes to are created inside
            // InitializeComponent.
            InitializeComponent();

            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL);

            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);

            initDlgControl();

            // Has to come before setDialogData, since the labels are filled from fields that
            // loadFromDB sets.
            initDlgObject();

            setDialogData();            
        }

        private void FormDlgVaccountWelcomeManage_Load(object sender, EventArgs e)
        {
            // Runs the balance lookup once the form loads rather than in the constructor, so a
            // failed authority check reports its error as the dialog opens.
            getMerchantAmount();
        }

        private void initDlgControl()
        {
        }

        private void initDlgObject()
        {
            int _level_0 = AppCore.Instance.getLoginCompanyObj().company_level_0_id;
            int _level_1 = AppCore.Instance.getLoginCompanyObj().company_level_1_id;

            m_vacc_manage.loadFromDB(_level_0, _level_1);
        }


        private void setDialogData()
        {
            ctr_lbl_company_account_bank_name.Text = m_vacc_manage.company_register_account_bank_name;
            ctr_lbl_company_account_num.Text = m_vacc_manage.company_register_account_num;

            ctr_lbl_company_vaccount_bank_name.Text = m_vacc_manage.company_vaccount_bank_name;
            ctr_lbl_company_vaccount_num.Text = m_vacc_manage.company_vaccount_num;
        }

        private void ctr_btn_get_merchant_amount_Click(object sender, EventArgs e)
        {
            getMerchantAmount();
        }

        private void ctr_btn_get_merchant_withdraw_Click(object sender, EventArgs e)
        {
            // Returns without any message when authority is missing, unlike getMerchantAmount,
            // which reports the error.
            if (!isHaveWorkAuthority())
                return;



            // Passes this form as the parent and hands over the already loaded manage object
            // instead of loading a new one.
            FormDlgVaccountWelcomeMerchantWithdrawRequest _form = new FormDlgVaccountWelcomeMerchantWithdrawRequest(this, m_vacc_manage);

            // Control returns at once, so this dialog stays usable and the balance can be
            // refreshed while the request window is open.
            _form.Show();  // 모달리스, 독립적인 창으로 띄움
        }

        private void ctr_btn_get_merchant_inout_list_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Grants work only when the user has both menu authorities and the user's
        /// m_vaccount_agency_cd matches one of the listed codes together with that code's company
        /// condition. The checks run in order, and the first match returns true. Example: code 9
        /// with a level-1 company whose company_id is 9000 returns true, but code 9 with company_id
        /// 9100 falls through every branch to false. Some codes share a company id: 7 and 70 both
        /// need 7000, 6 and 608 both need 6000, and 991 and 993 both need 9900.
        /// </summary>
        private bool isHaveWorkAuthority()
        {
            // 콜센터 메뉴권한이 있는지 체크
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_TAB))
                return false;

            // 웰컴가상계좌업무 권한이 있는지 체크
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_MANAGEMENT))
                return false;

            // 마스터 (공급사)
            if (6 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                // Each branch of this kind needs both a level-1 company and an exact company_id,
                // so the right code at the wrong level still fails.
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (6000 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }

            // 서브 (관리사)
            if (7 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                // 총판관리사
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (7000 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            // 서브 (관리대행사)
            if (70 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (7000 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            ////////////// LEVEL 0
            if (8 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                // Code 8 is the only branch with no company_id check; any level-0 company passes.
                if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                    return true;
            }
            if (9 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (9000 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }

            if (15 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (1500 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (35 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (3500 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (45 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (4500 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (951 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (9500 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (110 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (1100 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (961 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (9600 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (971 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (9700 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (981 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (9800 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (991 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (9900 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (123 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (1200 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (162 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (1600 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (654 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (6500 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (993 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (9900 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (608 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (6000 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (192 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (1900 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }
            if (712 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd)
            {
                if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && (7100 == AppCore.Instance.getLoginCompanyObj().company_id))
                    return true;
            }

            // Reached for any agency code that is not listed, and for a listed code whose company
            // condition does not hold.
            return false;
        }

        private void getMerchantAmount()
        {
            // The same check that guards the withdrawal button also guards the balance query, so
            // it runs on Load as well as on each click.
            if (!isHaveWorkAuthority())
            {
                // Shows the "no authority" message to the user and leaves the balance label
                // unchanged.
                Lanlabex.Utility.KnDevexpressFunc.detectError("해당작업의 권한이 없습니다. 관리자에게 문의 해 주십시오.", true);
                return;
            }

            // 현재 가맹점 잔액 조회
            using (Lanlabex.Utility.KnFormWaitCursors _wait = new Lanlabex.Utility.KnFormWaitCursors(this))  // end using 에서 해제한다
            {
                // The query runs inside the wait-cursor scope, so the cursor stays up for the
                // whole lookup and is released by the using block even if the call throws. The raw
                // amount is passed through formatMoney before it is shown.
                ctr_lbl_merchant_balance_amount.Text = Lanlabex.Utility.KnUtil.formatMoney(m_vacc_manage.getMerchantBalanceAmount());
            }        
        }      
     }
}
