/*
 * Opens the daily driver employment insurance view for users who hold COMPANY_TAX_REPORT. Without
 * it, the click is ignored.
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
        private void btn_daily_driver_employment_insurance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Gated by the same COMPANY_TAX_REPORT check as the accident insurance views, so this
            // check cannot allow the employment and accident insurance entries independently.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.DAILY_DRIVER_EMPLOYMENT_INSURANCE, false);
            }
        }
    }
}
