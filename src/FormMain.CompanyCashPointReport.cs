/*
 * Opens the company cash point report view through showFormView when the logged-in user holds
 * COMPANY_CASH_TONGJANG. A user without it gets no view and no feedback.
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
        /// Checks the same authority as the cash point list handler but opens a different view
        /// type, COMPANY_CASH_POINT_REPORT, and passes false as showFormView's second argument.
        /// </summary>
        private void btn_company_cash_point_report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.COMPANY_CASH_POINT_REPORT, false);
            }
        }
    }
}
