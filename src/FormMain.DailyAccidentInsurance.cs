/*
 * Opens the daily driver accident insurance view. This is one of the insurance and tax views that
 * are all gated by the single COMPANY_TAX_REPORT authority.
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
        private void btn_daily_driver_accident_insurance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A user holding COMPANY_TAX_REPORT passes this check and also the identical checks
            // for the monthly, summary and employment insurance views.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.DAILY_DRIVER_ACCIDENT_INSURANCE, false);
            }
        }
    }
}
