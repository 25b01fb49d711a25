/*
 * Opens a cash move dialog modally for users holding SHOP_CASH_EDIT, the same authority the shop
 * charge handler checks.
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
        private void btn_shop_cash_move_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 예치금 이관
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_EDIT))
            {
                // Constructs FormDlgDriverCashMove with this form and two zeros, the same dialog
                // type and arguments as the driver cash move handler. Only the authority checked
                // differs.
                FormDlgDriverCashMove formDialog = new FormDlgDriverCashMove(this, 0, 0);
                formDialog.ShowDialog();
            }
        }
    }
}
