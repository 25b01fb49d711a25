/*
 * Opens the shop work report list view for users holding SHOP_REPORT_LIST.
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
        /// Separate from the company work report list, which checks COMPANY_REPORT_LIST, so each
        /// report list is allowed by its own authority.
        /// </summary>
        private void btn_shop_work_report_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_REPORT_LIST))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.SHOP_WORK_REPORT_LIST, false);
            }
        }
    }
}
