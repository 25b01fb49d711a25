/*
 * Menu, button and ribbon handlers of the main window. Most handlers first check the logged-in
 * user's permission through AppCore.Instance.getLoginUserObj().isHaveAuthority, or the company's
 * level code; if allowed, they open a view through showFormView or create a dialog. Dialogs opened
 * with ShowDialog are modal and block the main form until closed, while those opened with Show run
 * beside it. A handler whose check fails returns silently with no message. State shared with the
 * rest of the class includes m_program_conf, reloaded after program setup, and the three driver
 * control window fields.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Lanlabex.Utility;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;

using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormView;
using TelsaVan.CompanyUserPc.FormDialog;
using System.Net.Json;

namespace TelsaVan.CompanyUserPc
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region MenuSystem
        /// <summary>
        /// Only delegates, so the same setup flow can also be started through the public
        /// programSetup method.
        /// </summary>
        void bar_submenu_program_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            programSetup();
        }
        public void programSetup()
        {
            // The dialog receives this form and onCallbackFormDlg, a method of this class, so it
            // can call back into the main window while it is open.
            FormDialog.FormDlgProgramSetup formDlgSetting = new FormDialog.FormDlgProgramSetup(this, onCallbackFormDlg);
            // The configuration is reloaded from the local file only when the dialog ends with OK;
            // on any other result m_program_conf keeps what it held before.
            if (DialogResult.OK == formDlgSetting.ShowDialog())
            {
                // The wait cursor stays up for the duration of the reload and is set back to the
                // default afterwards.
                this.Cursor = Cursors.WaitCursor;
                m_program_conf.loadFromLocalConfigFile();
                this.Cursor = Cursors.Default;
            }
        }
        void bar_submenu_program_change_pwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            passwordChange();
        }
        /// <summary>
        /// This handler and the two beside it make no permission check of their own before calling
        /// into the rest of the class.
        /// </summary>
        void bar_submenu_program_remote_connect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            remoteHelp();
        }
        void bar_submenu_program_save_windows_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            programOpenViewSave();
        }
        void bar_submenu_program_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing the main form here goes through the same closing events as the window's own
            // close box.
            Close();
        }

        
        #endregion

        #region MenuOrder
        void bar_submenu_order_today_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The today and past order lists share the ORDER_OBJ_LIST permission and differ only
            // in the view type passed to showFormView.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.ORDER_TODAY_LIST);
            }
        }
        void bar_submenu_order_past_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.ORDER_PAST_LIST);
            }
        }
        void bar_submenu_order_support_amout_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Gated on the company's level code, not on a user permission: codes 0 and 1 pass,
            // while a company with level code 2 gets nothing.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd <= 1)
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.ORDER_SUPPORT_AMOUNT_LIST);
            }
        }
        /// <summary>
        /// No check at all, so any logged-in user can open this list, as with the fee and CID lists
        /// below.
        /// </summary>
        void bar_submenu_order_spc_extern_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            showFormView(FormView.FormViewBase.VIEW_TYPE.ORDER_SPC_EXTERN_LIST);
        }
        void bar_submenu_order_fee_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Goes through showOrderFeeList instead of showFormView, with no permission check
            // here.
            showOrderFeeList();
        }
        void bar_submenu_order_cid_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            showFormView(FormView.FormViewBase.VIEW_TYPE.VIEW_CID_LIST);
        }
        #endregion
        #region MenuManage
        void bar_submenu_driver_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.DRIVER_LIST);
            }
        }
        void bar_submenu_shop_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.SHOP_LIST);
            }
        }
        void bar_submenu_company_user_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           // Without braces, only the single showFormView call depends on the permission test.
           if(AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST)) 
              showFormView(FormView.FormViewBase.VIEW_TYPE.COMPANY_USER_LIST);
        }
        void bar_submenu_company_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.COMPANY_LIST);
            }
        }
        #endregion
        #region MenuSetup
        void bar_submenu_company_vitual_account_deposit_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The virtual account deposit list needs only the virtual account list permission, while the
            // manage dialog further down also needs the management permission and a matching
            // agency code.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_LIST))
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.VIRTUAL_ACCOUNT_LIST);
            }
        }
        /// <summary>
        /// isConfirm starts false and is only ever set to true, so the rules below may be checked
        /// in any order and more than one may match; the dialog opens only when the user holds both
        /// GROUP_TAB and GROUP_VACCOUNT_MANAGEMENT and at least one rule matches.
        /// </summary>
        void bar_submenu_vitual_account_manage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isConfirm = false;
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_TAB) &&
                AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_MANAGEMENT))
            {
                
                // Each rule pairs a fixed m_vaccount_agency_cd with a level-1 company and a fixed
                // company_id. For example, agency code 6 passes at company 6000 but not at company
                // 7000.
                if (6 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6000  == AppCore.Instance.getLoginCompanyObj().company_id)
                {
                    isConfirm = true;
                }
                // Agency codes 7 and 70 both pair with company 7000, so either one opens the
                // dialog there.
                if (7 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7000  == AppCore.Instance.getLoginCompanyObj().company_id)
                { 
                    isConfirm = true; 
                }
                if (70 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7000 == AppCore.Instance.getLoginCompanyObj().company_id)
                { 
                    isConfirm = true; 
                }
                // This rule has no company_id test: agency code 8 passes at any company for which
                // isLevel_0_Company holds.
                if (8 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                { 
                    isConfirm = true; 
                }
               if (9 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9000  == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (15 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1500  == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (35 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 3500 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (45 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 4500 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (951 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9500 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }

               if (110 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1100 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }

               if (961 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9600 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (971 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9700 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (981 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9800 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               // 991 and 993 further down both pair with company 9900, just as 6 and 608 both pair
               // with 6000.
               if (991 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9900 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (123 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1200 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (162 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1600 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (654 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6500 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (993 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9900 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (608 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6000 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (192 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1900 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
               if (712 == AppCore.Instance.getLoginUserObj().m_vaccount_agency_cd && AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7100 == AppCore.Instance.getLoginCompanyObj().company_id)
                { isConfirm = true; }
            }
            // When no rule matched, or the two permissions were missing, the click does nothing.
            if(isConfirm)
            {
                // Opened modeless with a new instance on every click, so several copies can be
                // open at once.
                FormDialog.FormDlgVaccountWelcomeManage formSetup = new FormDialog.FormDlgVaccountWelcomeManage(this);
                formSetup.Show();
            }
        }
        void bar_submenu_shop_card_pg_charge_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The card charge list sits under the 관리메뉴 root, which the group tab permission shows.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_TAB))
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.PG_CARD_PAY_REQUEST_LIST);
            }
        }
        void bar_submenu_open_api_manage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs GROUP_SYSTEM_API; the setup dialog is modal.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_SYSTEM_API))
            {
                FormDialog.FormDlgSystemExternApiSetup formDlg = new FormDialog.FormDlgSystemExternApiSetup(this);
                formDlg.ShowDialog();
            }                    
        }
        #endregion
        #region Set
        void bar_submenu_company_user_authority_level_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_COMPANY_USER_AUTHORITY_LEVEL))
            { 
                showFormView(FormView.FormViewBase.VIEW_TYPE.COMPANY_USER_AUTHORITY_LEVEL_SETUP);
            }
        }
        void bar_submenu_brand_point_charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stricter than the support amount list: only level code 0 or lower passes, so a
            // level-1 company cannot open the brand charge dialog.
            if (AppCore.Instance.getLoginCompanyObj().company_level_cd <= 0)
            {
                FormDialog.FormDlgCompanyBrandCharge form = new FormDialog.FormDlgCompanyBrandCharge(this);
                form.ShowDialog();
            }
        }
        void status_button_close_all_tab_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // MdiChildren returns an array, so closing forms inside the loop does not change the
            // collection being iterated.
            foreach (Form mdiForm in this.MdiChildren)
            {
                mdiForm.Close();
            }
        }
        #endregion
        #region ControlEvent
        void btn_driver_control_pos_1_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL))
            {
                // Keeps a single position-1 window: a new one is made when none exists yet or when
                // its handle is gone after it was closed; otherwise the existing one is brought
                // forward and focused.
                if (null == m_form_dlg_driver_control_pos_1 || !m_form_dlg_driver_control_pos_1.IsHandleCreated)
                {
                    m_form_dlg_driver_control_pos_1 = new FormDialog.FormDlgDriverControl(this);
                    m_form_dlg_driver_control_pos_1.Show();
                }
                else
                {
                    m_form_dlg_driver_control_pos_1.BringToFront();
                    m_form_dlg_driver_control_pos_1.Activate();
                }
            }
        }
        void btn_driver_control_pos_2_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL))
            {
                // Unlike position 1, there is no check for an open window: each click creates a
                // new one, and the field keeps only the latest reference.
                m_form_dlg_driver_control_pos_2 = new FormDialog.FormDlgDriverControl2(this);
                m_form_dlg_driver_control_pos_2.Show();
            }
        }
        void btn_driver_control_pos_3_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL))
            {
                // Same pattern as position 2: a new window on each click, with the field
                // overwritten.
                m_form_dlg_driver_control_pos_3 = new FormDialog.FormDlgDriverControl3(this);
                m_form_dlg_driver_control_pos_3.Show();
            }
        }
        void btn_company_shop_call_setup_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
            {
                // Opened in Company mode with the logged-in user's company id, so it sets up that
                // user's own company.
                FormDialog.FormDlgCompanyShopOrderSetup form = new FormDialog.FormDlgCompanyShopOrderSetup(this,
                        FormDialog.FormDlgCompanyShopOrderSetup.FORM_TYPE.Company, AppCore.Instance.getLoginUserCompanyID());
                form.ShowDialog();
            }
        }
        #endregion
        #region Delivery
        void btn_call_state_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_CALL_STATE))
            {
                // Modal; the same ORDER_CALL_STATE permission also gates the locate-except dialog
                // below.
                FormDialog.FormDlgCallState form = new FormDialog.FormDlgCallState(this);
                form.ShowDialog();
            }
        }
        #endregion
        #region Group
        void btn_shop_management_group_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_GROUP_SETUP))
            { 
                // Needs SHOP_GROUP_SETUP and blocks the main form until closed.
                FormDialog.FormDlgShopManagementGroup form = new FormDialog.FormDlgShopManagementGroup(this);
                form.ShowDialog();
            }        
        }
        #endregion
        #region Locate
        void btn_delivery_locate_except_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_CALL_STATE))
            {
                // Uses ORDER_CALL_STATE, not a permission of its own, and opens modeless.
                FormDialog.FormDlgDeliveryLocateExcept form = new FormDialog.FormDlgDeliveryLocateExcept(this);
                form.Show();
            }
        }
        void btn_notify_shop_Click(object sender, EventArgs e)
        {
            // Both the permission and a non-null operating state are required; the null test keeps
            // the writes below from running on a missing object.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.HOME_SHOP_NOTIFY_EDIT) && null != AppCore.Instance.getLoginCompanyOperatingState())
            {
                ObjCompanyOperatingState objCompanyOperatingState = AppCore.Instance.getLoginCompanyOperatingState();
                // Saving the shop notice also resets work_delay_time to 0 in the same save.
                objCompanyOperatingState.work_delay_time = 0;
                // An empty notice box (null EditValue) is stored as an empty string, which clears
                // the notice.
                objCompanyOperatingState.shop_notify_text = (null == tbx_notice_shop.EditValue) ? "" : tbx_notice_shop.EditValue.ToString();
                // The ResultMessage from saveToDB is shown as returned, and no further branching
                // is done on it here.
                KnDevexpressFunc.showMessage(objCompanyOperatingState.saveToDB().ResultMessage);
            }
        }
        
        void btn_message_driver_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
            {
                // The driver and shop talk dialogs each need their own message permission, and
                // both open modeless.
                FormDialog.FormDlgTalkMessageToDriver formTalkMessageToDriver = new FormDialog.FormDlgTalkMessageToDriver(this, 0);
                formTalkMessageToDriver.Show();
            }
        }
        void btn_message_shop_Click(object sender, EventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
            {
                FormDialog.FormDlgTalkMessageToShop formTalkMessageToShop = new FormDialog.FormDlgTalkMessageToShop(this, 0);
                formTalkMessageToShop.Show();
            }
        }
        #endregion
        #region DriverOrder
        void btn_order_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                // Order entry goes through showDlgOrder; the Excel upload below uses the same
                // ORDER_OBJ_ADD permission.
                showDlgOrder();
            }
        }
        
        void btnOrderExcelUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
            {
                FormDialog.FormDlgOrderExcelUpload form = new FormDialog.FormDlgOrderExcelUpload(this);
                form.Show();
            }
        }
        void btn_driver_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD))
            {
                // Driver entry goes through showDlgDriver, gated by DRIVER_OBJ_ADD.
                showDlgDriver();
            }
        }
        void btn_driver_work_report_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_REPORT_LIST))
            {
                // The work report list is a view opened through showFormView, gated by
                // DRIVER_REPORT_LIST.
                showFormView(FormView.FormViewBase.VIEW_TYPE.DRIVER_WORK_REPORT_LIST);
            }
        }
        void btn_driver_shop_deny_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This handler and the next share DRIVER_SHOP_DENY_LIST but open different dialogs,
            // both modeless.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
            {
                FormDialog.FormDlgDriverShopDeny formDlgDriverShopDeny = new FormDialog.FormDlgDriverShopDeny(this);
                formDlgDriverShopDeny.Show();
            }
        }
        void btnDriverDenyShop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
            {
                FormDialog.FormDlgShopDriverDeny formDlgShopDriverDeny = new FormDialog.FormDlgShopDriverDeny(this);
                formDlgShopDriverDeny.Show();
            }
        }
        #endregion
        #region Group Driver
        void btn_driver_group_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_GROUP_SETUP))
            {
                // The driver group dialog is modal, while the fee group dialog below uses the same
                // DRIVER_GROUP_SETUP permission but opens modeless.
                FormDialog.FormDlgDriverManagementGroup form = new FormDialog.FormDlgDriverManagementGroup(this);
                form.ShowDialog();
            }
        }
        void btn_driver_order_fee_group_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_GROUP_SETUP))
            {
               FormDialog.FormDlgDriverOrderFeeGroup form = new FormDialog.FormDlgDriverOrderFeeGroup(this);
               form.Show();
            }
        }
        void btn_driver_deduct_group_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The deduct group dialog and the private deduct setting view both depend on
            // DRIVER_CASH_DEDUCT_SETUP.
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_DEDUCT_SETUP))
            {
                FormDialog.FormDlgDriverDeductGroupSetup form = new FormDialog.FormDlgDriverDeductGroupSetup(this);
                form.Show();
            }
        }
        void btn_driver_cash_deduct_private_setting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_DEDUCT_SETUP))
            {
                showFormView(FormView.FormViewBase.VIEW_TYPE.VIEW_DRIVER_CASH_DEDUCT_PRIVATE_SETTING);
            }
        }

        #endregion
        #region DriverAccount

        void btn_driver_cash_charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_EDIT))
            {
                // Needs DRIVER_CASH_EDIT; the charge dialog is created with 0 as its second
                // argument and is shown modal.
                FormDialog.FormDlgDriverCharge frm = new FormDialog.FormDlgDriverCharge(this,0);
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
