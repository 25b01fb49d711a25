/*
 * Opens the company user authority setup view through showFormView when the logged-in user holds
 * COMPANY_USER_AUTHORITY_SETUP.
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
        /// Without the authority the method returns silently, and nothing tells the user why no
        /// view opened.
        /// </summary>
        private void btn_company_user_authority_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if ( AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_AUTHORITY_SETUP) ){
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.COMPANY_USER_AUTHORITY_SETUP, false);
            }
        }
    }
}
