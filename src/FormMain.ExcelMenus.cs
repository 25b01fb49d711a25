/*
 * Handles menu clicks on the main form. Each handler checks the logged-in user's authorities and
 * the logged-in company's level code, then either opens a modeless dialog or switches to a list
 * view through showFormView. Both checks read from the AppCore singleton at click time, so they
 * reflect whoever is logged in when the item is clicked. A failed check does nothing and shows no
 * message. The partial also carries the form's Dispose override.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.FormDialog;

namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Requires the share-setup authority and a level 0 or level 1 company; if either check
        /// fails, the click has no effect.
        /// </summary>
        private void btn_company_share_brand_company_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP))
            {
                if (AppCore.Instance.getLoginUserObj().isLev_0_Company() || AppCore.Instance.getLoginUserObj().isLev_1_Company())
                {
                    // A new dialog is built on each click and shown with Show, so repeated clicks
                    // open several independent windows, and this handler returns without waiting
                    // for any of them to close.
                    FormDlgCompanyOrderShareBrandCompanyList dlg = new FormDlgCompanyOrderShareBrandCompanyList(this);
                    dlg.Show();
                }
            }
        }

        /// <summary>
        /// Only the authority is checked here, not the company level, so a user with the authority
        /// at any level can open this list.
        /// </summary>
        private void btn_company_cash_loan_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
            {
                // The false argument is passed through unchanged, and its effect is decided inside
                // showFormView.
                showFormView(FormView.FormViewBase.VIEW_TYPE.COMPANY_CASH_LOAD_LIST, false);
            }
        }
        /// <summary>
        /// Unlike most handlers here, no authority or level check guards this view.
        /// </summary>
        private void btn_driver_bohum_deduct_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            showFormView(FormView.FormViewBase.VIEW_TYPE.DRIVER_BOHUM_DEDUCT_LIST, false);
        }
        /// <summary>
        /// Only a company whose level code is exactly 0 may open this upload; level 1 and higher
        /// are ignored, and no authority is checked.
        /// </summary>
        private void btn_driver_excel_upload_level_0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0)
            {
                FormDlgDriverExcelUpload dlg = new FormDlgDriverExcelUpload(this);
                dlg.Show();
            }
        }

        private void btn_shop_excel_upload_level_0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0)
            {
                FormDlgShopExcelUpload dlg = new FormDlgShopExcelUpload(this);
                dlg.Show();
            }
        }

        /// <summary>
        /// The edit authority is checked first and the level second, and both must pass, so a level
        /// 0 or 1 company without the authority still gets nothing.
        /// </summary>
        private void btn_driver_excel_charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_EDIT))
            {
                if ((AppCore.Instance.getLoginCompanyObj().company_level_cd == 0) || (AppCore.Instance.getLoginCompanyObj().company_level_cd == 1))
                {
                    FormDlgDriverExcelCharge dlg = new FormDlgDriverExcelCharge(this);
                    dlg.Show();
                }
            }
        }

        private void btn_company_excel_cash_move_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT))
            {
                if ((AppCore.Instance.getLoginCompanyObj().company_level_cd == 0) || (AppCore.Instance.getLoginCompanyObj().company_level_cd == 1))
                {
                    FormDlgCompanyExcelCashMove dlg = new FormDlgCompanyExcelCashMove(this);
                    dlg.Show();
                }
            }
        }
        private void btn_shop_excel_charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_EDIT))
            {
                if ((AppCore.Instance.getLoginCompanyObj().company_level_cd == 0) || (AppCore.Instance.getLoginCompanyObj().company_level_cd == 1))
                {
                    FormDlgShopExcelCharge dlg = new FormDlgShopExcelCharge(this);
                    dlg.Show();
                }
            }
        }

        /// <summary>
        /// Both manager group dialogs open with no authority or level check.
        /// </summary>
        private void btn_driver_manager_group_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormDlgDriverCompanyManagerGroup dlg = new FormDlgDriverCompanyManagerGroup(this);
            dlg.Show();
        }

        private void btn_driver_shop_manager_group_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormDlgDriverShopManagerGroup dlg = new FormDlgDriverShopManagerGroup(this);
            dlg.Show();
        }

        /// <summary>
        /// Limited to level code 0, like the upload handlers above.
        /// </summary>
        private void btn_van_excel_request_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 0)
            {
                FormDlgShopVanExcelRequest dlg = new FormDlgShopVanExcelRequest(this);
                dlg.Show();
            }
        }

        /// <summary>
        /// Components are released only when disposing is true, which is the explicit-dispose path
        /// rather than finalization. base.Dispose runs in either case, so the form's own cleanup
        /// always happens after the components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
