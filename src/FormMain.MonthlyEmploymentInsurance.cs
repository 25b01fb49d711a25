/*
 * Opens the monthly driver employment insurance view when the logged-in user holds
 * COMPANY_TAX_REPORT.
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
        private void btn_monthly_driver_employment_insurance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Mirrors the daily employment insurance handler, with
            // MONTHLY_DRIVER_EMPLOYMENT_INSURANCE as the view type. For users without the
            // authority, nothing visible happens.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.MONTHLY_DRIVER_EMPLOYMENT_INSURANCE, false);
            }
        }
    }
}
