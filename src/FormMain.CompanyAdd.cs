/*
 * Handles the add-company ribbon item on the main form. A click opens the company dialog only when
 * the logged-in user holds the COMPANY_OBJ_ADD authority.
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
        private void btn_company_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if ( AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD) ){
                // Passes 0 to showDlgCompany, and showDlgCompany decides what that value selects.
                // If the authority check fails, nothing runs and no message appears.
                this.showDlgCompany(0);
            }
        }
    }
}
