/*
 * Sets which right-click popup menu entries are shown for the order focused in the past-order
 * grid, and how they are captioned. The focused row is loaded into an ObjOrder. That order's
 * company type picks a branch, and each branch walks every BarItemLink in popupMenu, setting
 * Visible and sometimes Caption. Several entries also depend on whether the logged-in user's
 * company is one of the order's six driver company IDs. The settings stay on the links between
 * calls, and the file also releases designer components on dispose.
 */
using System;
using System.Web;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// Changes nothing when no row is focused or the order ID is not positive, so the menu
        /// keeps the state left by the previous call.
        /// </summary>
        private void setPopupMenuItemVisible()
        {
            try
            {
                ObjOrder tmpOrder = null;
                // GetFocusedDataRow returns null when the grid has no focused data row, for
                // example when it is empty.
                DataRow row = this.gridView.GetFocusedDataRow();
                if (row != null)
                {
                    tmpOrder = new ObjOrder();
                    // setObj fills the order's fields from the row's columns, including order_id,
                    // order_company_type and the driver company IDs used below.
                    tmpOrder.setObj(row);
                    // An order_id of zero or below skips every visibility and caption change.
                    if (0 < tmpOrder.order_id)
                    {
                        // The stored integer is cast to the enum; a value matching none of JASA,
                        // BEACH or TASA hits no case and leaves the menu untouched.
                        ObjOrder.ORDER_COMPNAY_TYPE order_company_type = (ObjOrder.ORDER_COMPNAY_TYPE)tmpOrder.order_company_type;

                        switch (order_company_type)
                        {
                            case ObjOrder.ORDER_COMPNAY_TYPE.JASA:
                                
                                // Every link is made visible here, so this branch undoes any
                                // hiding done earlier for other order types.
                                foreach (BarItemLink barLink in this.popupMenu.ItemLinks)
                                {
                                    barLink.Visible = true;

                                    if (barLink.Item.Name == "popup_btn_state_2")
                                    {
                                        // Builds the caption from the display string returned for
                                        // STATE_2 plus a fixed suffix, so it follows whatever
                                        // getStateString returns.
                                        barLink.Caption = ObjOrder.getStateString((int)ObjOrder.ORDER_STATE_TYPE.STATE_2) + " 상태로 변경";
                                    }
                                }

                                break;
                            case ObjOrder.ORDER_COMPNAY_TYPE.BEACH:
                                
                                // Each link is first made visible; the inner switch then hides
                                // only the named ones, and all others stay shown.
                                foreach (BarItemLink barLink in this.popupMenu.ItemLinks)
                                {
                                    barLink.Visible = true;

                                    switch (barLink.Item.Name)
                                    {
                                        case "popup_btn_state_2":

                                            barLink.Caption = ObjOrder.getStateString((int)ObjOrder.ORDER_STATE_TYPE.STATE_2) + " 상태로 변경";

                                            break;
                                        case "driver_info":
                                        case "driver_run":
                                            
                                            // Shows the driver entries only when the login company
                                            // ID equals one of six IDs: driver levels 1 to 4, the
                                            // driver's parent company or the driver's own company.
                                            // Example: login company 7 with
                                            // driver_company_level_2_id 7 shows them; if none of
                                            // the six is 7 they are hidden.
                                            if (AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_1_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_2_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_3_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_4_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_parent_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_id)
                                            {
                                                barLink.Visible = true;
                                            }
                                            else
                                            {
                                                barLink.Visible = false;
                                            }

                                            break;
                                        case "company_info":
                                            
                                            // Company info is always hidden for this order type.
                                            barLink.Visible = false;
                                            
                                            break;
                                    }
                                }

                                break;
                            case ObjOrder.ORDER_COMPNAY_TYPE.TASA:
                                
                                // Unlike the other two branches, Visible is not reset to true
                                // first. Links not named in the switch keep whatever visibility an
                                // earlier call gave them.
                                foreach (BarItemLink barLink in this.popupMenu.ItemLinks)
                                {
                                    switch (barLink.Item.Name)
                                    {
                                        case "popup_btn_state_0":
                                        case "popup_btn_state_1":
                                        case "popup_btn_state_3":
                                        case "popup_btn_state_4":
                                        case "popup_btn_state_5":
                                        case "popup_btn_state_6":
                                        case "popup_btn_state_7":
                                        case "popup_btn_state_8":
                                        case "popup_btn_state_9":
                                        case "company_info":
                                        case "driver_shop_deny":
                                        case "shop_info":
                                        case "shop_message_send":
                                        case "shop_message_recv":

                                            // These state, company, shop and message entries are
                                            // always hidden for this order type.
                                            barLink.Visible = false;

                                            break;
                                        case "popup_btn_state_2":

                                            // The caption gets an extra parenthesised suffix after
                                            // the STATE_2 text, unlike the captions in the other
                                            // branches.
                                            barLink.Caption = ObjOrder.getStateString((int)ObjOrder.ORDER_STATE_TYPE.STATE_2) + " 상태로 변경 (배차 취소)";

                                            // This is the same six-ID driver company test as for
                                            // the driver entries, so STATE_2 appears only for
                                            // users in the driver's company chain.
                                            if (AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_1_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_2_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_3_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_4_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_parent_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_id)
                                            {
                                                barLink.Visible = true;
                                            }
                                            else
                                            {
                                                barLink.Visible = false;
                                            }
                                            break;
                                        case "driver_info":
                                        case "driver_run":
                                            
                                            // Repeats the membership test so that driver info and
                                            // driver run follow the same rule as in the BEACH
                                            // branch.
                                            if (AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_1_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_2_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_3_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_level_4_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_parent_id ||
                                                AppCore.Instance.getLoginUserCompanyID() == tmpOrder.driver_company_id)
                                            {
                                                barLink.Visible = true;
                                            }
                                            else
                                            {
                                                barLink.Visible = false;
                                            }

                                            break;
                                    }
                                }

                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see it as if no try block existed.
                throw;
            }
        }

        /// <summary>
        /// Standard form disposal: the designer component container is released only on an explicit
        /// dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When components is null, for example if no designer components were created, there
            // is nothing to release.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose runs in every case so the form's own resources are released after
            // the components.
            base.Dispose(disposing);
        }
    }
}
