/*
 * Opens the cash point request list view for users with COMPANY_CASH_REQUEST_LIST. That authority
 * is checked separately from COMPANY_CASH_REQUEST, so one user may pass the request check without
 * passing the list check, or the reverse.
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
        /// The view type passed here is CASH_POINT_REQUEST_LIST, and the second argument is false.
        /// </summary>
        private void btn_company_cash_point_request_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST_LIST))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.CASH_POINT_REQUEST_LIST, false);
            }
        }
    }
}
