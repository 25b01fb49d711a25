/*
 * Holds two shop ribbon handlers. One opens the new card approval request list for users with
 * SHOP_CARD_REQUEST; the other opens the shop customer list view.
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
        /// SHOP_CARD_REQUEST also gates the batch request setup dialog in the VanBatchRegist
        /// handler.
        /// </summary>
        private void btn_shop_van_request_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CARD (VAN BATCH) 신규승인서비스 신청 리스트
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST))
            {
                // 신용카드결제 _ 신규승인서비스 신청 리스트
                showFormView(FormViewBase.VIEW_TYPE.SHOP_VAN_REQUEST_LIST, false);
            }
        }

        private void btn_shop_customer_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No authority condition precedes this call, so every click opens the customer list
            // view.
            showFormView(FormViewBase.VIEW_TYPE.SHOP_CUSTOMER_LIST, false);
        }
    }
}
