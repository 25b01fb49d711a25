/*
 * Opens the driver cash point list view through showFormView for users who hold
 * DRIVER_CASH_TONGJANG.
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
        /// The same authority guards the driver cash point report handler, so a user who passes
        /// this check also passes that one.
        /// </summary>
        private void btn_driver_cash_point_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.DRIVER_CASH_POINT_LIST, false);
            }
        }
    }
}
