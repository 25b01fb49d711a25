/*
 * Opens the company cash charge dialog modally when three conditions all hold: the user has
 * COMPANY_CASH_EDIT, the company level code is 1 or lower, and the user's level-1 cashpoint charge
 * setting is on.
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
        private void btn_company_cash_charge_company_level_1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
            // 본사충전
            if ( AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT) // 권한 OK ?
                && 1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd
                && AppCore.Instance.getLoginUserObj().isUsingCompanyLevel1CashpointCharge() // 본사충전설정 OK ?
                )
            {
                // The conditions are evaluated left to right and stop at the first false one, so
                // with level code 2 the charge setting is never queried. The dialog is built with
                // this form and 0.
                FormDlgCompanyCashCharge formDialog = new FormDlgCompanyCashCharge(this, 0);
                // ShowDialog blocks this handler until the dialog closes.
                formDialog.ShowDialog();
            }
        }
    }
}
