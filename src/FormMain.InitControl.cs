/*
 * Styles the main form's DevExpress menu bar items and sets up its status bar and two docked child
 * views. setControlMenuButtonStyle passes each root menu to setMenuRootItemStyle and each command
 * button to setMenuSubItemStyle, which apply a shared layout and a shared pair of icons.
 * initControlStatusBar reads the logged-in company and user from AppMain.AppCore.Instance.
 * initCIDList and initOrderFeeList each check one authority first. They then build a borderless
 * embedded form and a hidden dock panel, keep both in fields of this partial class, and put the
 * form inside the panel, reusing existing objects when called again.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using TelsaVan.CompanyUserPc.Object;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Applies the root style to every top-level BarSubItem and the sub style to every
        /// BarLargeButtonItem listed. It only changes appearance and does not add, remove or
        /// reorder menu links, so an item left out of these lists keeps its designer settings.
        /// </summary>
        private void setControlMenuButtonStyle()
        {
            // btn_tax_report_company is a BarSubItem, so it takes the root layout here rather than
            // going through setMenuSubItemStyle.
            setMenuRootItemStyle(bar_rootmenu_program);
            setMenuRootItemStyle(bar_rootmenu_order);
            setMenuRootItemStyle(bar_rootmenu_driver);
            setMenuRootItemStyle(bar_rootmenu_shop);
            setMenuRootItemStyle(bar_rootmenu_company_user);
            setMenuRootItemStyle(bar_rootmenu_company);
            setMenuRootItemStyle(bar_rootmenu_notice);
            setMenuRootItemStyle(bar_rootmenu_manage);
            setMenuRootItemStyle(btn_tax_report_company);

            // Each command button gets the same 16x16 and 32x32 icon pair, which the
            // LargeImagesText draw mode on the roots needs in order to show an image beside each
            // entry.
            setMenuSubItemStyle(bar_submenu_program_home);
            setMenuSubItemStyle(bar_submenu_program_change_pwd);
            setMenuSubItemStyle(bar_submenu_program_setup);
            setMenuSubItemStyle(bar_submenu_program_telserver_setup);
            setMenuSubItemStyle(bar_submenu_program_remote_connect);
            setMenuSubItemStyle(bar_submenu_program_save_windows);
            setMenuSubItemStyle(bar_submenu_program_exit);
            setMenuSubItemStyle(bar_submenu_order_today_list);
            setMenuSubItemStyle(bar_submenu_order_past_list);
            setMenuSubItemStyle(bar_submenu_order_support_amout_list);
            setMenuSubItemStyle(bar_submenu_order_spc_extern_list);
            setMenuSubItemStyle(bar_submenu_order_fee_list);
            setMenuSubItemStyle(bar_submenu_order_cid_list);
            setMenuSubItemStyle(bar_submenu_driver_list);
            setMenuSubItemStyle(bar_submenu_shop_list);
            setMenuSubItemStyle(bar_submenu_company_user_list);
            setMenuSubItemStyle(bar_submenu_company_list);
            setMenuSubItemStyle(bar_submenu_company_vitual_account_deposit_list);
            setMenuSubItemStyle(bar_submenu_vitual_account_manage);
            setMenuSubItemStyle(bar_submenu_shop_card_pg_charge_list);
            setMenuSubItemStyle(bar_submenu_open_api_manage);
            setMenuSubItemStyle(bar_submenu_company_user_authority_level_setup);
            setMenuSubItemStyle(bar_submenu_brand_point_charge);
            setMenuSubItemStyle(btn_order_add);
            setMenuSubItemStyle(btn_driver_add);
            setMenuSubItemStyle(btn_driver_excel_upload_level_0);
            setMenuSubItemStyle(btn_driver_work_report_list);
            setMenuSubItemStyle(btn_driver_shop_deny_list);
            setMenuSubItemStyle(btnDriverDenyShop);
            setMenuSubItemStyle(btn_driver_group_setup);
            setMenuSubItemStyle(btn_driver_order_fee_group);
            setMenuSubItemStyle(btn_driver_deduct_group);
            setMenuSubItemStyle(btn_driver_cash_deduct_private_setting);
            setMenuSubItemStyle(btn_driver_cash_charge);
            setMenuSubItemStyle(btn_driver_cash_move);
            setMenuSubItemStyle(btn_driver_cash_point_list);
            setMenuSubItemStyle(btn_driver_cash_point_report);

            setMenuSubItemStyle(btn_shop_add);
            setMenuSubItemStyle(btn_shop_work_report_list);
            setMenuSubItemStyle(btn_shop_customer_list);
            setMenuSubItemStyle(btn_shop_cash_charge);
            setMenuSubItemStyle(btn_shop_cash_move);
            setMenuSubItemStyle(btn_shop_cash_point_list);
            setMenuSubItemStyle(btnVanBatchRegist);
            setMenuSubItemStyle(btn_shop_van_request);
            setMenuSubItemStyle(btn_van_excel_request);
            setMenuSubItemStyle(btn_shop_group_setup);
            setMenuSubItemStyle(btn_shop_delivery_position_management);
            setMenuSubItemStyle(btn_shop_delivery_combination_setup);
            setMenuSubItemStyle(btn_shop_order_registration_setup);
            setMenuSubItemStyle(btnShopManagerGroup);

            setMenuSubItemStyle(btn_company_add);
            setMenuSubItemStyle(btn_shop_excel_upload_level_0);
            setMenuSubItemStyle(btn_company_work_report_list);
            setMenuSubItemStyle(btn_company_cash_charge_company_level_1);
            setMenuSubItemStyle(btn_company_cash_move);
            setMenuSubItemStyle(btn_driver_excel_charge);
            setMenuSubItemStyle(btn_company_excel_cash_move);
            setMenuSubItemStyle(btn_shop_excel_charge);
            setMenuSubItemStyle(btn_company_brand_point_list);
            setMenuSubItemStyle(btn_company_cash_point_report);
            setMenuSubItemStyle(btn_company_cash_point_request);
            setMenuSubItemStyle(btn_company_cash_point_request_list);

            setMenuSubItemStyle(btn_tax_report_shop);
            setMenuSubItemStyle(btn_company_delivery_position_management);
            setMenuSubItemStyle(btn_company_delivery_combination_setup);
            setMenuSubItemStyle(btn_company_share_setup);
            setMenuSubItemStyle(btn_company_deduct_group);
            setMenuSubItemStyle(btn_tax_report_driver);

            setMenuSubItemStyle(btn_daily_driver_employment_insurance);
            setMenuSubItemStyle(btn_monthly_driver_employment_insurance);
            setMenuSubItemStyle(btn_daily_driver_accident_insurance);
            setMenuSubItemStyle(btn_monthly_driver_accident_insurance);
            setMenuSubItemStyle(btn_monthly_summary_driver_employment_insurance);
            setMenuSubItemStyle(btn_employment_insurance_driver_list);
            setMenuSubItemStyle(btn_employment_insurance_company_list);

            setMenuSubItemStyle(btn_company_cash_deduct_private_setting);
            setMenuSubItemStyle(btn_company_user_add);
            setMenuSubItemStyle(btn_company_user_authority_setup);
            setMenuSubItemStyle(btn_company_user_pc_certify);
            setMenuSubItemStyle(btn_company_user_login_error_list);

            setMenuSubItemStyle(btn_notice_add);
            setMenuSubItemStyle(btn_notice_company);
            setMenuSubItemStyle(btn_notice_driver);
            setMenuSubItemStyle(btn_notice_shop);

            setMenuSubItemStyle(btn_company_cash_point_list);
            setMenuSubItemStyle(btn_company_share_brand_company_list);
            setMenuSubItemStyle(btn_company_cash_loan_list);
            setMenuSubItemStyle(btn_driver_bohum_deduct_list);
            setMenuSubItemStyle(btnOrderExcelUpload);
            setMenuSubItemStyle(btn_driver_company_manager_group);
            setMenuSubItemStyle(btn_driver_shop_manager_group);
            setMenuSubItemStyle(BtnPartnerOrderList);

            // btn_tax_report_company already has the root layout but not the icons;
            // setMenuButtonStyle takes a BarSubItem, so it gives this item the same icon pair that
            // BarLargeButtonItems receive.
            setMenuButtonStyle(btn_tax_report_company);

        }

        // Menu Root Item Style Init
        private void setMenuRootItemStyle(BarSubItem _des_control)
        {
            // Drop-down entries are drawn with their large images and text, which is why each sub
            // item is given a 32x32 LargeImage.
            _des_control.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            _des_control.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Far;
            // A root whose links are all hidden disappears from the bar instead of opening an
            // empty drop-down.
            _des_control.HideWhenEmpty = true;
            // Sets a fixed width of 100 for the root item.
            _des_control.Size = new System.Drawing.Size(100, 0);
        }

        // Menu Sub Item Style Init
        private void setMenuSubItemStyle(BarLargeButtonItem _des_control)
        {
            // Image is the small 16x16 icon and LargeImage the 32x32 one; both come from the same
            // resource pair for every sub item.
            _des_control.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.menu_head_16x16;
            _des_control.ImageOptions.LargeImage = global::TelsaVan.CompanyUserPc.Properties.Resources.menu_head_32x32;
        }

        private void setMenuButtonStyle(BarSubItem _des_control)
        {
            // Same icon pair as setMenuSubItemStyle, but for a BarSubItem, whose type that
            // method's parameter does not accept.
            _des_control.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.menu_head_16x16;
            _des_control.ImageOptions.LargeImage = global::TelsaVan.CompanyUserPc.Properties.Resources.menu_head_32x32;
        }

        /// <summary>
        /// status bar 초기화 함수.
        /// </summary>
        private void initControlStatusBar()
        {
            // Both getters are dereferenced directly, so this throws NullReferenceException if no
            // login company or user object exists yet; it must run after login has populated them.
            status_login_company.Caption = string.Format("대리점:{0}", AppMain.AppCore.Instance.getLoginCompanyObj().company_name);
            status_login_user.Caption = string.Format("계정:{0}", AppMain.AppCore.Instance.getLoginUserObj().m_login_id);
        }

        /// <summary>
        /// <para>FormMain 에 CID List 창 초기화진행.</para>
        /// </summary>
        private void initCIDList()
        {
            // Without ORDER_CALL_LIST authority nothing is created, so m_form_cid_list and
            // m_dockpanel_cid_list keep their previous values, null on a first call.
            if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_CALL_LIST) == false) return;

            // The form is created while null or disposed (a settings save closes it), the panel
            // only while null, so calling this again reuses the existing form and panel.
            if (m_form_cid_list == null || m_form_cid_list.IsDisposed)
            {
                // TopLevel = false lets the form be hosted as a child control inside the dock
                // panel, and Dock = Fill makes it take the panel's whole client area; Show is
                // still needed for a non-top-level form to become visible inside its parent.
                m_form_cid_list = new FormView.FormViewCIDList(null) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
                m_form_cid_list.Show();
            }

            if (m_dockpanel_cid_list == null)
            {
                // The panel is docked along the bottom at 200 pixels high and hidden right away,
                // so it stays out of view until other code shows it.
                m_dockpanel_cid_list = dockManager.AddPanel(DockingStyle.Bottom);
                m_dockpanel_cid_list.Text = "수신 목록";
                m_dockpanel_cid_list.Height = 200;
                m_dockpanel_cid_list.Hide();
                // The Invalidated and ClosingPanel handlers are attached only when the panel is
                // first created, so a repeat call does not subscribe them a second time.
                m_dockpanel_cid_list.Invalidated += invalidateCIDPanel;
                m_dockpanel_cid_list.ClosingPanel += closingCIDPanel;
            }

            if (m_form_cid_list != null && m_dockpanel_cid_list != null)
            {
                // Puts the form into the panel; after the form has been disposed and recreated,
                // this attaches the new instance to the panel that already exists.
                m_dockpanel_cid_list.Controls.Add(m_form_cid_list);
            }
        }

        /// <summary>
        /// <para>FormMain 에 주문 요금 창 초기화진행.</para>
        /// </summary>
        private void initOrderFeeList()
        {
            // Same pattern as initCIDList, but gated on the ORDER_FEE_LIST authority; without it
            // both fee-list fields are left untouched.
            if (AppMain.AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_FEE_LIST) == false) return;

            if (m_form_order_fee_list == null || m_form_order_fee_list.IsDisposed)
            {
                // Hosted as a borderless child control that fills its panel, as with the CID list
                // form.
                m_form_order_fee_list = new FormView.FormViewOrderFeeList() { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
                m_form_order_fee_list.Show();
            }

            if (m_dockpanel_order_fee_list == null)
            {
                // The fee panel docks on the right at 280 pixels wide and starts hidden.
                m_dockpanel_order_fee_list = dockManager.AddPanel(DockingStyle.Right);
                m_dockpanel_order_fee_list.Text = "요금표";
                m_dockpanel_order_fee_list.Width = 280;
                m_dockpanel_order_fee_list.Hide();
                // Handlers are attached once, inside the creation branch, so repeated calls do not
                // stack duplicate subscriptions.
                m_dockpanel_order_fee_list.Invalidated += invalidateOrderFeeListPanel;
                m_dockpanel_order_fee_list.ClosingPanel += closingOrderFeeListPanel;
            }

            if (m_form_order_fee_list != null && m_dockpanel_order_fee_list != null)
            {
                // Attaches the current fee-list form, whether newly created or reused, to the
                // panel.
                m_dockpanel_order_fee_list.Controls.Add(m_form_order_fee_list);
            }
        }
    }
}
