/*
 * Opens the company user login error list view after two checks. The user must hold
 * COMPANY_USER_ERROR_LIST, and the logged-in company's level code must fall within a limit that
 * depends on the application type.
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
        private void btn_company_user_login_error_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Without the authority, neither the app type nor the company level is read.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_ERROR_LIST))
            {
                // The DABAEDAL app type accepts a wider range of level codes than every other app
                // type.
                if ( AppCore.Instance.getAppType() == AppCore.APP_TYPE.DABAEDAL )
                {
                    // Level codes of 2 or lower pass here. For example, code 2 opens the view and
                    // code 3 does not.
                    if ( 2 >= AppCore.Instance.getLoginCompanyObj().company_level_cd )
                    {
                        // SHOW VIEW
                        this.showFormView(FormViewBase.VIEW_TYPE.COMPANY_USER_LOGIN_ERROR_LIST, false);
                    }
                }
                else
                {
                    // Other app types accept only codes of 1 or lower, so a company with code 2
                    // that would pass under DABAEDAL gets nothing here.
                    if (1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
                    {
                        // SHOW VIEW
                        this.showFormView(FormViewBase.VIEW_TYPE.COMPANY_USER_LOGIN_ERROR_LIST, false);
                    }
                }
            }
        }
    }
}
