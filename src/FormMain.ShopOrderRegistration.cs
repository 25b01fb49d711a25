/*
 * Routes the shop order registration setup to an open shop list view instead of opening a dialog
 * of its own. It looks up the SHOP_LIST views, acts only when exactly one is open, and otherwise
 * shows a message. The setup itself runs inside
 * FormViewShopList.showDlgShopOrderRegistrationSetup, so the shop it applies to is whatever that
 * view supplies.
 */
using System;
using System.Collections;
using System.Linq;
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
        private void btn_shop_order_registration_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 권한체크
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CALL_SETUP))
            {
                // 가맹점목록
                //  - 여러개의 인스턴스가 등록될 수 있으므로 해당 메소드를 가지고 있느 ㄴ인스턴스를 찾아 액션한다.

                ArrayList formViewArrayList = this.getFormViewFromType(FormViewBase.VIEW_TYPE.SHOP_LIST, true);

                // With two or more shop lists open, none is chosen. The message tells the user to
                // use the right-click menu in the wanted list directly.
                if ( 1 < formViewArrayList.Count ){
                    KnDevexpressFunc.showMessage("두개 이상의 가맹점목록이 열려 있습니다. 해당 목록에서 직접 마우스 우클릭으로 이용 해 주십시오.", MessageBoxIcon.Asterisk);
                } else if ( formViewArrayList != null && 0 < formViewArrayList.Count ){
                    // Reached only with exactly one list. The loop picks the first view whose
                    // window handle has been created and stops. If that view has no handle yet,
                    // nothing is shown and no message appears.
                    foreach(FormViewShopList objFormView in formViewArrayList ){
                        if (objFormView.IsHandleCreated == true ){
                            objFormView.showDlgShopOrderRegistrationSetup();
                            break;
                        }
                    }
                } else {
                    // With no shop list open, the user is told to select a shop in the shop list
                    // first.
                    KnDevexpressFunc.showMessage("먼저 가맹점목록에서 설정하실 가맹점을 선택 해 주십시오", MessageBoxIcon.Asterisk);
                }
            }   // end 권한체크
        }
    }
}
