/*
 * Opens the private deduct setting view through showFormView when the logged-in user holds
 * COMPANY_CASH_DEDUCT_SETUP. No company level or config flag is checked.
 */
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;
using System.Windows.Forms;
using TelsaVan.CompanyUserPc.FormDialog;
using DevExpress.XtraPrinting;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormView;
using DevExpress.XtraBars;
using System.Net.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;

namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Shares its authority with the deduct group dialog handler, so a user holding
        /// COMPANY_CASH_DEDUCT_SETUP passes both handlers' checks.
        /// </summary>
        private void btn_company_cash_deduct_private_setting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_DEDUCT_SETUP))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.VIEW_COMPANY_CASH_DEDUCT_PRIVATE_SETTING, false);
            }
        }
    }
}
