/*
 * Opens the employment insurance company list view. Like the other insurance views, it requires
 * COMPANY_TAX_REPORT rather than an insurance-specific authority.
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
        private void btn_employment_insurance_company_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without the authority the click has no effect. With it, showFormView receives
            // EMPLOYMENT_INSURANCE_COMPANY_LIST and false.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.EMPLOYMENT_INSURANCE_COMPANY_LIST, false);
            }
        }
    }
}
