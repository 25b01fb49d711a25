/*
 * Opens the company notice list view for users holding NOTICE_OBJ_COMPANY_LIST.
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
        /// Listing has its own authority, separate from the NOTICE_OBJ_COMPANY_ADD authority
        /// checked by the add handler. A user may therefore pass one check and not the other.
        /// </summary>
        private void btn_notice_company_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if ( AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST) ){
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST, false);
            }
        }
    }
}
