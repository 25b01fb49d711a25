/*
 * Opens the driver cash move dialog modally for users holding DRIVER_CASH_EDIT. The shop cash move
 * handler opens this same dialog type under SHOP_CASH_EDIT.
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
        private void btn_driver_cash_move_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 예치금 이관
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_EDIT))
            {
                // Constructed with this form and two zeros, whose meaning the dialog decides.
                // ShowDialog blocks until the dialog is closed.
                FormDlgDriverCashMove formDlgDriverCashMove = new FormDlgDriverCashMove(this, 0, 0);
                formDlgDriverCashMove.ShowDialog();
            }
        }
    }
}
