/*
 * Opens the cash point request dialog modally for users holding COMPANY_CASH_REQUEST. The request
 * list view is opened by a separate handler gated by a different authority,
 * COMPANY_CASH_REQUEST_LIST.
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
        private void btn_company_cash_point_request_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST))
            {
                // Only this form is passed to the constructor, and ShowDialog then blocks until
                // the dialog closes.
                FormDlgCompanyCashPointRequest formDialog = new FormDlgCompanyCashPointRequest(this);
                formDialog.ShowDialog();
            }
        }
    }
}
