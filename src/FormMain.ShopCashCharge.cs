/*
 * Opens the shop charge dialog modally for users holding SHOP_CASH_EDIT. Unlike the company charge
 * handler, it checks no company level or setting.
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
        private void btn_shop_cash_charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_EDIT))
            {
                // Built with this form and 0, then shown with ShowDialog, so the handler waits
                // until the dialog closes.
                FormDlgShopCharge formDialog = new FormDlgShopCharge(this, 0);
                formDialog.ShowDialog();
            }
        }
    }
}
