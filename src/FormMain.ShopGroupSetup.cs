/*
 * Opens the shop group setup dialog modally for users holding SHOP_GROUP_SETUP.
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
        private void btn_shop_group_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // SHOP(가맹점) 그룹설정
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_GROUP_SETUP))
            {
                // 가맹점관리 _ 가맹점 그룹설정
                FormDlgShopManagementGroup formDlgShopManagementGroup = new FormDlgShopManagementGroup(this);
                // ShowDialog blocks this handler and the main form until the dialog closes, unlike
                // the modeless delivery position and deduct group dialogs.
                formDlgShopManagementGroup.ShowDialog();
            }
        }
    }
}
