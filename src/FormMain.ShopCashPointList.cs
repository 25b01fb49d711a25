/*
 * Opens the shop cash point list view for users holding SHOP_CASH_TONGJANG.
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
        /// <summary>
        /// The shop, driver and company cash point lists each use their own TONGJANG authority, so
        /// the shop list is checked apart from the other two.
        /// </summary>
        private void btn_shop_cash_point_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.SHOP_CASH_POINT_LIST, false);
            }
        }
    }
}
