/*
 * Opens the company user PC certify list view for users who hold COMPANY_USER_CERTIFY_SETUP.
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
        /// showFormView receives COMPANY_USER_PC_CERTIFY_LIST and false. A user without
        /// COMPANY_USER_CERTIFY_SETUP gets no response to the click.
        /// </summary>
        private void btn_company_user_pc_certify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if ( AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_CERTIFY_SETUP) ){
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.COMPANY_USER_PC_CERTIFY_LIST, false);
            }
        }
    }
}
