/*
 * Opens the monthly summary of driver accident insurance for users with COMPANY_TAX_REPORT.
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
        private void btn_monthly_summary_driver_accident_insurance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The summary view is separate from the monthly accident insurance view, yet both open
            // under this one authority, so this check cannot allow them apart.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_ACCIDENT_INSURANCE, false);
            }
        }
    }
}
