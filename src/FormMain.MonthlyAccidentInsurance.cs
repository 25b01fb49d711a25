/*
 * Opens the monthly driver accident insurance view for users holding COMPANY_TAX_REPORT.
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
        private void btn_monthly_driver_accident_insurane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Makes the same check as the daily accident insurance handler; only the view type,
            // MONTHLY_DRIVER_ACCIDENT_INSURANCE, differs. A failed check produces no message.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.MONTHLY_DRIVER_ACCIDENT_INSURANCE, false);
            }
        }
    }
}
