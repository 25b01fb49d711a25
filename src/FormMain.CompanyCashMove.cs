/*
 * Opens the company cash move dialog modally when the user holds COMPANY_CASH_EDIT and the
 * logged-in company has its SUB_COMPANY_CHARGE config flag set. If either check fails, the click
 * does nothing.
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
        private void btn_company_cash_move_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 기관충전
            if ( AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT)     // 권한 OK ?
                &&  AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_CHARGE)
                )
            {
                // Built with this form as the first argument and 0 as the second, then shown
                // modally, so the handler returns only after the dialog is closed.
                FormDlgCompanyCashMove formDialog = new FormDlgCompanyCashMove(this, 0);
                formDialog.ShowDialog();
            }
        }
    }
}
