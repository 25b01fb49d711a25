/*
 * Opens the deduct group dialog for users who hold COMPANY_CASH_DEDUCT_SETUP, the same authority
 * that gates the private deduct setting view.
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
        private void btn_company_deduct_group_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if ( AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_DEDUCT_SETUP) ){
                // 회원사기관공제관리 _ 기관공제그룹기능설정
                FormDlgCompanyDeductGroup formDialog = new FormDlgCompanyDeductGroup(this);
                // Show, unlike ShowDialog, is modeless: the handler returns at once and the main
                // form stays usable. Each click constructs a new instance, so repeated clicks can
                // leave several dialogs open.
                formDialog.Show();
            }
        }
    }
}
