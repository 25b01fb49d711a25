/*
 * Opens the shop manager group dialog modally when the user holds SHOP_OBJ_EDIT, the shop edit
 * authority rather than a group-specific one.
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
        private void btnShopManagerGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT)) {
                // Constructed with this form and two zeros, whose meaning the dialog decides.
                // ShowDialog waits for the dialog to close.
                FormDlgShopManagerGroup frmDlgShopManagerGroup = new FormDlgShopManagerGroup(this, 0, 0);
                frmDlgShopManagerGroup.ShowDialog();
            }
        }
    }
}
