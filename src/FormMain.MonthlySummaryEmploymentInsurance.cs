/*
 * Opens the monthly summary of driver employment insurance, gated on COMPANY_TAX_REPORT like every
 * insurance and tax report handler here.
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
        private void btn_monthly_summary_driver_employment_insurance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // showFormView receives MONTHLY_SUMMARY_DRIVER_EMPLOYMENT_INSURANCE and false. The
            // view is skipped entirely when the authority is missing.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_EMPLOYMENT_INSURANCE, false);
            }
        }
    }
}
