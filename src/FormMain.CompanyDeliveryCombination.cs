/*
 * Opens the delivery combination setup dialog when the user holds COMPANY_DELIVERY_SETUP. The
 * dialog is pre-selected on its company list tab for the logged-in user's company.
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
        private void btn_company_delivery_combination_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP))
            {
                // 가맹점_배차점 일괄설정(요율/배송료)
                FormDlgCompanyDeliveryCombinationSetup formDialog = new FormDlgCompanyDeliveryCombinationSetup(this);
                // Called before Show, so the COMPANY_LIST tab and the login user's company ID are
                // already chosen when the dialog appears. The shop handler uses the same dialog
                // with SHOP_LIST instead.
                formDialog.setSelectedObject(FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.COMPANY_LIST, AppCore.Instance.getLoginUserCompanyID(), 0);
                // Show(this) makes the main form the owner of this modeless dialog and returns
                // without waiting for it.
                formDialog.Show(this);
            }
        }
    }
}
