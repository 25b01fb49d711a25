/*
 * Opens the card batch request dialog modally for users holding SHOP_CARD_REQUEST. The same
 * authority gates the request list view in the ShopVanAndCustomerList handler.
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
        private void btnVanBatchRegist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CARD (VAN BATCH) 신규승인서비스 설정
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST))
            {
                // 신용카드결제 _ 신규승인서비스 설정
                FormDlgVanBatchRequest formDlgVanBatchRequest = new FormDlgVanBatchRequest(this);
                // Constructed with only this form, and ShowDialog blocks until the user closes the
                // dialog.
                formDlgVanBatchRequest.ShowDialog();
            }
        }
    }
}
