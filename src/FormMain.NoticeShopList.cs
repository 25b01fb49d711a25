/*
 * Opens the shop notice list view for users holding NOTICE_OBJ_SHOP_LIST.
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
        /// This list authority is independent of the NOTICE_OBJ_SHOP_ADD authority used by the add
        /// handler. A click without NOTICE_OBJ_SHOP_LIST does nothing and shows no message.
        /// </summary>
        private void btn_notice_shop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST))
            {
                // SHOW VIEW
                this.showFormView(FormViewBase.VIEW_TYPE.NOTICE_SHOP_LIST, false);
            }
        }
    }
}
