/*
 * Opens the brand point list view from a ribbon click. It does so only when the logged-in
 * company's level code is 1 or lower and the user holds COMPANY_CASH_TONGJANG.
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
        /// The level test reads 1 &gt;= company_level_cd, so a code of 0 or 1 passes and a code of
        /// 2 fails. Because &amp;&amp; short-circuits, the authority lookup runs only after the
        /// level test succeeds.
        /// </summary>
        private void btn_company_brand_point_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          

            // 브랜드 회원사만 처리가능하도록 event_get_login_company관련에서 chechAuthorityWithCashPointUsing 체기중
            if ( 1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
            {
                // SHOW VIEW
                showFormView(FormViewBase.VIEW_TYPE.COMPANY_BRAND_POINT_LIST, false);
            }
        }
    }
}
