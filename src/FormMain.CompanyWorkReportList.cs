/*
 * Opens the company work report list view when the logged-in user holds COMPANY_REPORT_LIST. The
 * shop work report list is a separate handler with its own authority, SHOP_REPORT_LIST.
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
        /// Calls showFormView with false as its second argument, as every view-opening handler here
        /// does.
        /// </summary>
        private void btn_company_work_report_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_REPORT_LIST))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.COMPANY_WORK_REPORT_LIST , false);
            }
        }
    }
}
