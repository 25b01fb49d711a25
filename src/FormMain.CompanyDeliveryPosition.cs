/*
 * Opens the delivery position point management dialog for users holding ORDER_POSITION_MANAGEMENT.
 * The shop-side handler opens the same dialog under the same authority.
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
        private void btn_company_delivery_position_management_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_POSITION_MANAGEMENT))
            {
                // 배송위치 입력지점 관리
                FormDlgLocateUserPointManagement formDialog = new FormDlgLocateUserPointManagement(this);
                // Uses modeless Show with no owner argument, unlike the combination setup handlers
                // that call Show(this). Each click creates and shows a new instance.
                formDialog.Show();
            }
        }
    }
}
