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
        /// Opens the driver cash point report view for users with DRIVER_CASH_TONGJANG, the right
        /// that also gates the item and the view itself.
        /// </summary>
        private void btn_driver_cash_point_report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
            {
                showFormView(FormViewBase.VIEW_TYPE.DRIVER_CASH_POINT_REPORT, false);
            }
        }
    }
}
