/*
 * Opens the company order share setup dialog modally for users who hold COMPANY_CALL_SHARE_SETUP.
 * The dialog targets the logged-in user's own company.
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
        private void btn_company_share_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP))
            {
                // The company ID is read from AppCore at click time, so the dialog targets the
                // company of the current login rather than any selected row.
                FormDlgCompanyOrderShareSetup formDialog = new FormDlgCompanyOrderShareSetup(this, AppCore.Instance.getLoginUserCompanyID());
                // Blocks this handler until the dialog is closed.
                formDialog.ShowDialog();
            }
        }
    }
}
