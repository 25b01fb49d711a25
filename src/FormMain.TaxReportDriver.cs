/*
 * Opens the driver tax report view for users holding COMPANY_TAX_REPORT.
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
        private void btn_tax_report_driver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The shop tax report handler makes the identical check with COMPANY_TAX_REPORT_SHOP
            // as its view type, so one authority passes both tax report checks.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_DRIVER, false);
            }
        }
    }
}
