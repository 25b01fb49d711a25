/*
 * Opens the notice dialog from the add-notice item when the user holds at least one of three
 * notice add authorities: company, shop or driver.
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
        private void btn_notice_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 기관, 가맹점, 배송사 권한이 없으면 표시 안 한다.
            if ( AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD) == false
             &&   AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD) == false
             &&   AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD) == false
            ){
                // Returns only when all three checks are false. Holding any one of them, for
                // example only NOTICE_OBJ_DRIVER_ADD, lets control reach showDlgNotice.
                return;
            }

            // Passes 0 and TARGET_TYPE.NONE, so this handler fixes no notice target, whichever
            // authority passed the check.
            this.showDlgNotice( 0, ObjNoticeBoard.TARGET_TYPE.NONE );
        }
    }
}
