namespace TelsaVan.CompanyUserPc
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barMainMenuTop = new DevExpress.XtraBars.Bar();
            this.bar_rootmenu_program = new DevExpress.XtraBars.BarSubItem();
            this.bar_submenu_program_home = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_program_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_program_telserver_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_program_change_pwd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_program_remote_connect = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_program_save_windows = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_program_exit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_rootmenu_order = new DevExpress.XtraBars.BarSubItem();
            this.bar_submenu_order_today_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_order_past_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_order_support_amout_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_order_spc_extern_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_order_fee_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_order_cid_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_order_add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnOrderExcelUpload = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_rootmenu_driver = new DevExpress.XtraBars.BarSubItem();
            this.bar_submenu_driver_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_excel_upload_level_0 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_work_report_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_shop_deny_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDriverDenyShop = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_group_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_order_fee_group = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_deduct_group = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_cash_deduct_private_setting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_cash_charge = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_cash_move = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_cash_point_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_cash_point_report = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_company_manager_group = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_shop_manager_group = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_rootmenu_company = new DevExpress.XtraBars.BarSubItem();
            this.bar_submenu_company_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_work_report_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_brand_point_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_cash_charge_company_level_1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_cash_move = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_cash_point_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_cash_point_report = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_deduct_group = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_cash_deduct_private_setting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_excel_charge = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_excel_cash_move = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_excel_charge = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_cash_point_request = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_company_vitual_account_deposit_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_cash_point_request_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_tax_report_shop = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_tax_report_company = new DevExpress.XtraBars.BarSubItem();
            this.btn_tax_report_driver = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_monthly_summary_driver_employment_insurance = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_monthly_summary_driver_accident_insurance = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_daily_driver_employment_insurance = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_monthly_driver_employment_insurance = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_daily_driver_accident_insurance = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_monthly_driver_accident_insurance = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_employment_insurance_driver_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_employment_insurance_company_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_driver_bohum_deduct_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_delivery_position_management = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_delivery_combination_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_share_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_share_brand_company_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_cash_loan_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BtnPartnerOrderList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_rootmenu_shop = new DevExpress.XtraBars.BarSubItem();
            this.bar_submenu_shop_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_excel_upload_level_0 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_work_report_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_customer_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnVanBatchRegist = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_van_request = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_van_excel_request = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_group_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_cash_charge = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_cash_move = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_cash_point_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_delivery_position_management = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_delivery_combination_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_shop_order_registration_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnShopManagerGroup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_rootmenu_company_user = new DevExpress.XtraBars.BarSubItem();
            this.bar_submenu_company_user_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_user_add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_user_authority_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_user_pc_certify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_company_user_login_error_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_rootmenu_notice = new DevExpress.XtraBars.BarSubItem();
            this.btn_notice_company = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_notice_driver = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_notice_shop = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btn_notice_add = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_rootmenu_manage = new DevExpress.XtraBars.BarSubItem();
            this.bar_submenu_vitual_account_manage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_shop_card_pg_charge_list = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_open_api_manage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_company_user_authority_level_setup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar_submenu_brand_point_charge = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMainStatus = new DevExpress.XtraBars.Bar();
            this.status_sync_server = new DevExpress.XtraBars.BarStaticItem();
            this.status_login_company = new DevExpress.XtraBars.BarStaticItem();
            this.status_login_company_cash_amount = new DevExpress.XtraBars.BarStaticItem();
            this.status_login_user = new DevExpress.XtraBars.BarStaticItem();
            this.status_check_redraw_stop = new DevExpress.XtraBars.BarCheckItem();
            this.status_order_total = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_0 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_1 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_2 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_3 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_4 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_5 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_6 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_7 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_8 = new DevExpress.XtraBars.BarStaticItem();
            this.status_order_state_9 = new DevExpress.XtraBars.BarStaticItem();
            this.status_button_close_all_tab = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.timer_watch_dog = new System.Windows.Forms.Timer(this.components);
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.timer_real_server = new System.Windows.Forms.Timer(this.components);
            this.timer_locate_end = new System.Windows.Forms.Timer(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.panelMainTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbx_notice_shop = new DevExpress.XtraEditors.MemoEdit();
            this.btn_shop_management_group = new DevExpress.XtraEditors.SimpleButton();
            this.btn_driver_control_pos_2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_driver_control_pos_3 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_notify_shop = new DevExpress.XtraEditors.SimpleButton();
            this.btn_driver_control_pos_1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delivery_locate_except = new DevExpress.XtraEditors.SimpleButton();
            this.btn_message_shop = new DevExpress.XtraEditors.SimpleButton();
            this.btn_call_state = new DevExpress.XtraEditors.SimpleButton();
            this.btn_message_driver = new DevExpress.XtraEditors.SimpleButton();
            this.btn_company_shop_call_setup = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            this.panelMainTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_notice_shop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMainMenuTop,
            this.barMainStatus});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bar_rootmenu_program,
            this.bar_rootmenu_order,
            this.bar_rootmenu_driver,
            this.bar_rootmenu_shop,
            this.bar_rootmenu_company_user,
            this.bar_rootmenu_company,
            this.bar_rootmenu_notice,
            this.bar_rootmenu_manage,
            this.bar_submenu_program_home,
            this.bar_submenu_program_change_pwd,
            this.bar_submenu_program_setup,
            this.bar_submenu_program_remote_connect,
            this.bar_submenu_program_save_windows,
            this.bar_submenu_program_exit,
            this.bar_submenu_order_today_list,
            this.bar_submenu_order_past_list,
            this.bar_submenu_driver_list,
            this.bar_submenu_shop_list,
            this.bar_submenu_company_user_list,
            this.bar_submenu_company_list,
            this.bar_submenu_vitual_account_manage,
            this.bar_submenu_shop_card_pg_charge_list,
            this.bar_submenu_open_api_manage,
            this.bar_submenu_company_user_authority_level_setup,
            this.bar_submenu_brand_point_charge,
            this.status_sync_server,
            this.barStaticItem1,
            this.status_login_company,
            this.status_login_company_cash_amount,
            this.status_login_user,
            this.status_check_redraw_stop,
            this.status_order_total,
            this.status_order_state_0,
            this.status_order_state_1,
            this.status_order_state_2,
            this.status_order_state_3,
            this.status_order_state_4,
            this.status_order_state_5,
            this.status_order_state_6,
            this.status_order_state_7,
            this.status_order_state_8,
            this.status_order_state_9,
            this.status_button_close_all_tab,
            this.btn_order_add,
            this.btn_driver_add,
            this.btn_driver_work_report_list,
            this.btn_driver_shop_deny_list,
            this.btn_driver_group_setup,
            this.btn_driver_order_fee_group,
            this.btn_driver_deduct_group,
            this.btn_driver_cash_deduct_private_setting,
            this.btn_driver_cash_charge,
            this.btn_driver_cash_move,
            this.btn_driver_cash_point_list,
            this.btn_driver_cash_point_report,
            this.btn_shop_add,
            this.btn_shop_work_report_list,
            this.btn_shop_cash_charge,
            this.btn_shop_cash_move,
            this.btn_shop_cash_point_list,
            this.btn_shop_van_request,
            this.btn_shop_group_setup,
            this.btn_shop_delivery_position_management,
            this.btn_shop_delivery_combination_setup,
            this.btn_shop_order_registration_setup,
            this.btnShopManagerGroup,
            this.btn_company_add,
            this.btn_shop_excel_upload_level_0,
            this.btn_company_work_report_list,
            this.btn_company_cash_charge_company_level_1,
            this.btn_company_cash_move,
            this.btn_driver_excel_charge,
            this.btn_shop_excel_charge,
            this.btn_company_excel_cash_move,
            this.btn_company_brand_point_list,
            this.btn_company_cash_point_report,
            this.btn_company_cash_point_request,
            this.btn_company_cash_point_request_list,
            this.btn_tax_report_shop,
            this.btn_company_delivery_position_management,
            this.btn_company_delivery_combination_setup,
            this.btn_company_share_setup,
            this.btn_company_deduct_group,
            this.btn_tax_report_company,
            this.btn_company_cash_deduct_private_setting,
            this.btn_tax_report_driver,
            this.btn_company_user_add,
            this.btn_company_user_authority_setup,
            this.btn_company_user_pc_certify,
            this.btn_company_user_login_error_list,
            this.btn_notice_add,
            this.btn_notice_company,
            this.btn_notice_driver,
            this.btn_notice_shop,
            this.btn_company_cash_point_list,
            this.btn_daily_driver_employment_insurance,
            this.btn_monthly_driver_employment_insurance,
            this.btn_daily_driver_accident_insurance,
            this.btn_monthly_driver_accident_insurance,
            this.btn_employment_insurance_driver_list,
            this.btn_employment_insurance_company_list,
            this.bar_submenu_company_vitual_account_deposit_list,
            this.btn_company_share_brand_company_list,
            this.btn_company_cash_loan_list,
            this.btn_driver_bohum_deduct_list,
            this.btn_monthly_summary_driver_employment_insurance,
            this.btn_monthly_summary_driver_accident_insurance,
            this.btnOrderExcelUpload,
            this.btnVanBatchRegist,
            this.btnDriverDenyShop,
            this.btn_driver_excel_upload_level_0,
            this.btn_driver_company_manager_group, this.btn_driver_shop_manager_group,
            this.btn_van_excel_request,
            this.bar_submenu_order_support_amout_list,
            this.BtnPartnerOrderList,
            this.bar_submenu_order_spc_extern_list,
            this.bar_submenu_order_fee_list,
            this.bar_submenu_order_cid_list,
            this.btn_shop_customer_list,
            this.bar_submenu_program_telserver_setup});
            this.barManager.MainMenu = this.barMainMenuTop;
            this.barManager.MaxItemId = 168;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.repositoryItemButtonEdit4,
            this.repositoryItemButtonEdit5,
            this.repositoryItemButtonEdit6,
            this.repositoryItemButtonEdit7});
            this.barManager.StatusBar = this.barMainStatus;
            // 
            // barMainMenuTop
            // 
            this.barMainMenuTop.BarName = "Main menu";
            this.barMainMenuTop.DockCol = 0;
            this.barMainMenuTop.DockRow = 0;
            this.barMainMenuTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMainMenuTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_rootmenu_program),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_rootmenu_order),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_rootmenu_driver),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_rootmenu_company),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_rootmenu_shop),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_rootmenu_company_user),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_rootmenu_notice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_rootmenu_manage)});
            this.barMainMenuTop.OptionsBar.AllowQuickCustomization = false;
            this.barMainMenuTop.OptionsBar.DrawBorder = false;
            this.barMainMenuTop.OptionsBar.DrawDragBorder = false;
            this.barMainMenuTop.OptionsBar.MinHeight = 40;
            this.barMainMenuTop.Text = "Main menu";
            // 
            // bar_rootmenu_program
            // 
            this.bar_rootmenu_program.AllowRightClickInMenu = false;
            this.bar_rootmenu_program.Caption = "프로그램";
            this.bar_rootmenu_program.ContentHorizontalAlignment = DevExpress.XtraBars.BarItemContentAlignment.Far;
            this.bar_rootmenu_program.DrawMenuSideStrip = DevExpress.Utils.DefaultBoolean.True;
            this.bar_rootmenu_program.HideWhenEmpty = true;
            this.bar_rootmenu_program.Id = 0;
            this.bar_rootmenu_program.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_program_home),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_program_setup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_program_telserver_setup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_program_change_pwd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_program_remote_connect),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_program_save_windows, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_program_exit, true)});
            this.bar_rootmenu_program.Name = "bar_rootmenu_program";
            // 
            // bar_submenu_program_home
            // 
            this.bar_submenu_program_home.Caption = "프로그램 알림        ";
            this.bar_submenu_program_home.Id = 5;
            this.bar_submenu_program_home.Name = "bar_submenu_program_home";
            this.bar_submenu_program_home.Size = new System.Drawing.Size(90, 90);
            this.bar_submenu_program_home.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_program_home_ItemClick);
            // 
            // bar_submenu_program_setup
            // 
            this.bar_submenu_program_setup.Caption = "프로그램 설정";
            this.bar_submenu_program_setup.Id = 17;
            this.bar_submenu_program_setup.Name = "bar_submenu_program_setup";
            this.bar_submenu_program_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_program_setup_ItemClick);
            // 
            // bar_submenu_program_telserver_setup
            // 
            this.bar_submenu_program_telserver_setup.Caption = "전화 연결 설정";
            this.bar_submenu_program_telserver_setup.Id = 167;
            this.bar_submenu_program_telserver_setup.Name = "bar_submenu_program_telserver_setup";
            this.bar_submenu_program_telserver_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_telserver_setup_ItemClick);
            // 
            // bar_submenu_program_change_pwd
            // 
            this.bar_submenu_program_change_pwd.Caption = "비밀번호 변경";
            this.bar_submenu_program_change_pwd.Id = 6;
            this.bar_submenu_program_change_pwd.Name = "bar_submenu_program_change_pwd";
            this.bar_submenu_program_change_pwd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_program_change_pwd_ItemClick);
            // 
            // bar_submenu_program_remote_connect
            // 
            this.bar_submenu_program_remote_connect.Caption = "원격지원 연결";
            this.bar_submenu_program_remote_connect.Id = 18;
            this.bar_submenu_program_remote_connect.Name = "bar_submenu_program_remote_connect";
            this.bar_submenu_program_remote_connect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_program_remote_connect_ItemClick);
            // 
            // bar_submenu_program_save_windows
            // 
            this.bar_submenu_program_save_windows.Caption = "열린화면 저장";
            this.bar_submenu_program_save_windows.Id = 19;
            this.bar_submenu_program_save_windows.Name = "bar_submenu_program_save_windows";
            this.bar_submenu_program_save_windows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_program_save_windows_ItemClick);
            // 
            // bar_submenu_program_exit
            // 
            this.bar_submenu_program_exit.Caption = "프로그램 종료";
            this.bar_submenu_program_exit.Id = 20;
            this.bar_submenu_program_exit.Name = "bar_submenu_program_exit";
            this.bar_submenu_program_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_program_exit_ItemClick);
            // 
            // bar_rootmenu_order
            // 
            this.bar_rootmenu_order.Caption = "오더";
            this.bar_rootmenu_order.Id = 2;
            this.bar_rootmenu_order.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_order_today_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_order_past_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_order_support_amout_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_order_spc_extern_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_order_fee_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_order_cid_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_order_add, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOrderExcelUpload)});
            this.bar_rootmenu_order.Name = "bar_rootmenu_order";
            this.bar_rootmenu_order.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_rootmenu_order_ItemClick);
            // 
            // bar_submenu_order_today_list
            // 
            this.bar_submenu_order_today_list.Caption = "당일 오더현황        ";
            this.bar_submenu_order_today_list.Id = 21;
            this.bar_submenu_order_today_list.Name = "bar_submenu_order_today_list";
            this.bar_submenu_order_today_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_order_today_list_ItemClick);
            // 
            // bar_submenu_order_past_list
            // 
            this.bar_submenu_order_past_list.Caption = "과거 오더내역";
            this.bar_submenu_order_past_list.Id = 22;
            this.bar_submenu_order_past_list.Name = "bar_submenu_order_past_list";
            this.bar_submenu_order_past_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_order_past_list_ItemClick);
            // 
            // bar_submenu_order_support_amout_list
            // 
            this.bar_submenu_order_support_amout_list.Caption = "오더 지원요금 내역";
            this.bar_submenu_order_support_amout_list.Id = 160;
            this.bar_submenu_order_support_amout_list.Name = "bar_submenu_order_support_amout_list";
            this.bar_submenu_order_support_amout_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_order_support_amout_list_ItemClick);
            // 
            // bar_submenu_order_spc_extern_list
            // 
            this.bar_submenu_order_spc_extern_list.Caption = "SPC 연동주문 내역";
            this.bar_submenu_order_spc_extern_list.Id = 163;
            this.bar_submenu_order_spc_extern_list.Name = "bar_submenu_order_spc_extern_list";
            this.bar_submenu_order_spc_extern_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_order_spc_extern_list_ItemClick);
            // 
            // bar_submenu_order_fee_list
            // 
            this.bar_submenu_order_fee_list.Caption = "요금표";
            this.bar_submenu_order_fee_list.Id = 164;
            this.bar_submenu_order_fee_list.Name = "bar_submenu_order_fee_list";
            this.bar_submenu_order_fee_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_order_fee_list_ItemClick);
            // 
            // bar_submenu_order_cid_list
            // 
            this.bar_submenu_order_cid_list.Caption = "수신 목록";
            this.bar_submenu_order_cid_list.Id = 165;
            this.bar_submenu_order_cid_list.Name = "bar_submenu_order_cid_list";
            this.bar_submenu_order_cid_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_order_cid_list_ItemClick);
            // 
            // btn_order_add
            // 
            this.btn_order_add.Caption = "신규오더 등록";
            this.btn_order_add.Id = 55;
            this.btn_order_add.Name = "btn_order_add";
            this.btn_order_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_order_add_ItemClick);
            // 
            // btnOrderExcelUpload
            // 
            this.btnOrderExcelUpload.Caption = "오더 일괄 등록";
            this.btnOrderExcelUpload.Id = 118;
            this.btnOrderExcelUpload.Name = "btnOrderExcelUpload";
            this.btnOrderExcelUpload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderExcelUpload_ItemClick);
            // 
            // bar_rootmenu_driver
            // 
            this.bar_rootmenu_driver.Caption = "라이더";
            this.bar_rootmenu_driver.Id = 7;
            this.bar_rootmenu_driver.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_driver_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_excel_upload_level_0),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_work_report_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_shop_deny_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDriverDenyShop),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_group_setup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_order_fee_group),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_deduct_group),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_cash_deduct_private_setting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_cash_charge, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_cash_move),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_cash_point_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_cash_point_report),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_company_manager_group, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_shop_manager_group)});
            this.bar_rootmenu_driver.Name = "bar_rootmenu_driver";
            this.bar_rootmenu_driver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_rootmenu_driver_ItemClick);
            // 
            // bar_submenu_driver_list
            // 
            this.bar_submenu_driver_list.Caption = "라이더 등록현황        ";
            this.bar_submenu_driver_list.Id = 28;
            this.bar_submenu_driver_list.Name = "bar_submenu_driver_list";
            this.bar_submenu_driver_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_driver_list_ItemClick);
            // 
            // btn_driver_add
            // 
            this.btn_driver_add.Caption = "신규라이더 등록";
            this.btn_driver_add.Id = 56;
            this.btn_driver_add.Name = "btn_driver_add";
            this.btn_driver_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_add_ItemClick);
            // 
            // btn_driver_excel_upload_level_0
            // 
            this.btn_driver_excel_upload_level_0.Caption = "라이더 일괄 등록";
            this.btn_driver_excel_upload_level_0.Id = 153;
            this.btn_driver_excel_upload_level_0.Name = "btn_driver_excel_upload_level_0";
            this.btn_driver_excel_upload_level_0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_excel_upload_level_0_ItemClick);
            // 
            // btn_driver_work_report_list
            // 
            this.btn_driver_work_report_list.Caption = "라이더 업무통계";
            this.btn_driver_work_report_list.Id = 57;
            this.btn_driver_work_report_list.Name = "btn_driver_work_report_list";
            this.btn_driver_work_report_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_work_report_list_ItemClick);
            // 
            // btn_driver_shop_deny_list
            // 
            this.btn_driver_shop_deny_list.Caption = "라이더 배차제한";
            this.btn_driver_shop_deny_list.Id = 58;
            this.btn_driver_shop_deny_list.Name = "btn_driver_shop_deny_list";
            this.btn_driver_shop_deny_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_shop_deny_list_ItemClick);
            // 
            // btnDriverDenyShop
            // 
            this.btnDriverDenyShop.Caption = "배차제한 일괄등록";
            this.btnDriverDenyShop.Id = 122;
            this.btnDriverDenyShop.Name = "btnDriverDenyShop";
            this.btnDriverDenyShop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDriverDenyShop_ItemClick);
            // 
            // btn_driver_group_setup
            // 
            this.btn_driver_group_setup.Caption = "라이더 관리그룹";
            this.btn_driver_group_setup.Id = 59;
            this.btn_driver_group_setup.Name = "btn_driver_group_setup";
            this.btn_driver_group_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_group_setup_ItemClick);
            // 
            // btn_driver_order_fee_group
            // 
            this.btn_driver_order_fee_group.Caption = "라이더 콜수수료 그룹";
            this.btn_driver_order_fee_group.Id = 60;
            this.btn_driver_order_fee_group.Name = "btn_driver_order_fee_group";
            this.btn_driver_order_fee_group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_order_fee_group_ItemClick);
            // 
            // btn_driver_deduct_group
            // 
            this.btn_driver_deduct_group.Caption = "라이더 차감그룹";
            this.btn_driver_deduct_group.Id = 61;
            this.btn_driver_deduct_group.Name = "btn_driver_deduct_group";
            this.btn_driver_deduct_group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_deduct_group_ItemClick);
            // 
            // btn_driver_cash_deduct_private_setting
            // 
            this.btn_driver_cash_deduct_private_setting.Caption = "라이더 개별차감";
            this.btn_driver_cash_deduct_private_setting.Id = 62;
            this.btn_driver_cash_deduct_private_setting.Name = "btn_driver_cash_deduct_private_setting";
            this.btn_driver_cash_deduct_private_setting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_cash_deduct_private_setting_ItemClick);
            // 
            // btn_driver_cash_charge
            // 
            this.btn_driver_cash_charge.Caption = "라이더 적립금충전(라이더↔대리점)";
            this.btn_driver_cash_charge.Id = 63;
            this.btn_driver_cash_charge.Name = "btn_driver_cash_charge";
            this.btn_driver_cash_charge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_cash_charge_ItemClick);
            // 
            // btn_driver_cash_move
            // 
            this.btn_driver_cash_move.Caption = "라이더 적립금이동(라이더↔가맹점)";
            this.btn_driver_cash_move.Id = 64;
            this.btn_driver_cash_move.Name = "btn_driver_cash_move";
            this.btn_driver_cash_move.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_cash_move_ItemClick);
            // 
            // btn_driver_cash_point_list
            // 
            this.btn_driver_cash_point_list.Caption = "라이더적립금 변동내역";
            this.btn_driver_cash_point_list.Id = 65;
            this.btn_driver_cash_point_list.Name = "btn_driver_cash_point_list";
            this.btn_driver_cash_point_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_cash_point_list_ItemClick);
            // 
            // btn_driver_cash_point_report
            // 
            this.btn_driver_cash_point_report.Caption = "라이더적립금 입출통계";
            this.btn_driver_cash_point_report.Id = 66;
            this.btn_driver_cash_point_report.Name = "btn_driver_cash_point_report";
            this.btn_driver_cash_point_report.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_driver_cash_point_report.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_cash_point_report_ItemClick);
            // 
            // btn_driver_company_manager_group
            // 
            this.btn_driver_company_manager_group.Caption = "관리자 연락처";
            this.btn_driver_company_manager_group.Id = 158;
            this.btn_driver_company_manager_group.Name = "btn_driver_company_manager_group";
            this.btn_driver_company_manager_group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_manager_group_ItemClick);
            // 
            // btn_driver_shop_manager_group
            // 
            this.btn_driver_shop_manager_group.Caption = "가맹점 연락처";
            this.btn_driver_shop_manager_group.Id = 159;
            this.btn_driver_shop_manager_group.Name = "btn_driver_shop_manager_group";
            this.btn_driver_shop_manager_group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_shop_manager_group_ItemClick);
            // 
            // bar_rootmenu_company
            // 
            this.bar_rootmenu_company.Caption = "대리점";
            this.bar_rootmenu_company.Id = 14;
            this.bar_rootmenu_company.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_company_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_work_report_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_brand_point_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_cash_charge_company_level_1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_cash_move),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_cash_point_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_cash_point_report),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_deduct_group, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_cash_deduct_private_setting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_excel_charge),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_excel_cash_move),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_excel_charge),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_cash_point_request, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_company_vitual_account_deposit_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_cash_point_request_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_tax_report_shop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_tax_report_company),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_driver_bohum_deduct_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_delivery_position_management, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_delivery_combination_setup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_share_setup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_share_brand_company_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_cash_loan_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnPartnerOrderList, true)});
            this.bar_rootmenu_company.Name = "bar_rootmenu_company";
            this.bar_rootmenu_company.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_rootmenu_company_ItemClick);
            // 
            // bar_submenu_company_list
            // 
            this.bar_submenu_company_list.Caption = "대리점 등록현황        ";
            this.bar_submenu_company_list.Id = 31;
            this.bar_submenu_company_list.Name = "bar_submenu_company_list";
            this.bar_submenu_company_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_company_list_ItemClick);
            // 
            // btn_company_add
            // 
            this.btn_company_add.Caption = "신규대리점 등록";
            this.btn_company_add.Id = 78;
            this.btn_company_add.Name = "btn_company_add";
            this.btn_company_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_add_ItemClick);
            // 
            // btn_company_work_report_list
            // 
            this.btn_company_work_report_list.Caption = "대리점 업무통계";
            this.btn_company_work_report_list.Id = 79;
            this.btn_company_work_report_list.Name = "btn_company_work_report_list";
            this.btn_company_work_report_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_work_report_list_ItemClick);
            // 
            // btn_company_brand_point_list
            // 
            this.btn_company_brand_point_list.Caption = "브랜드포인트 변동내역";
            this.btn_company_brand_point_list.Id = 82;
            this.btn_company_brand_point_list.Name = "btn_company_brand_point_list";
            this.btn_company_brand_point_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_brand_point_list_ItemClick);
            // 
            // btn_company_cash_charge_company_level_1
            // 
            this.btn_company_cash_charge_company_level_1.Caption = "본사 적립금충전";
            this.btn_company_cash_charge_company_level_1.Id = 80;
            this.btn_company_cash_charge_company_level_1.Name = "btn_company_cash_charge_company_level_1";
            this.btn_company_cash_charge_company_level_1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_charge_company_level_1_ItemClick);
            // 
            // btn_company_cash_move
            // 
            this.btn_company_cash_move.Caption = "대리점적립금 이동";
            this.btn_company_cash_move.Id = 81;
            this.btn_company_cash_move.Name = "btn_company_cash_move";
            this.btn_company_cash_move.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_move_ItemClick);
            // 
            // btn_company_cash_point_list
            // 
            this.btn_company_cash_point_list.Caption = "대리점적립금 변동내역";
            this.btn_company_cash_point_list.Id = 102;
            this.btn_company_cash_point_list.Name = "btn_company_cash_point_list";
            this.btn_company_cash_point_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_point_list_ItemClick);
            // 
            // btn_company_cash_point_report
            // 
            this.btn_company_cash_point_report.Caption = "대리점적립금 입출통계";
            this.btn_company_cash_point_report.Id = 83;
            this.btn_company_cash_point_report.Name = "btn_company_cash_point_report";
            this.btn_company_cash_point_report.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_point_report_ItemClick);
            // 
            // btn_company_deduct_group
            // 
            this.btn_company_deduct_group.Caption = "대리점 차감그룹";
            this.btn_company_deduct_group.Id = 90;
            this.btn_company_deduct_group.Name = "btn_company_deduct_group";
            this.btn_company_deduct_group.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_deduct_group_ItemClick);
            // 
            // btn_company_cash_deduct_private_setting
            // 
            this.btn_company_cash_deduct_private_setting.Caption = "대리점 개별차감";
            this.btn_company_cash_deduct_private_setting.Id = 92;
            this.btn_company_cash_deduct_private_setting.Name = "btn_company_cash_deduct_private_setting";
            this.btn_company_cash_deduct_private_setting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_deduct_private_setting_ItemClick);
            // 
            // btn_driver_excel_charge
            // 
            this.btn_driver_excel_charge.Caption = "대리점↔라이더 적립금 일괄 송금";
            this.btn_driver_excel_charge.Id = 155;
            this.btn_driver_excel_charge.Name = "btn_driver_excel_charge";
            this.btn_driver_excel_charge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_excel_charge_ItemClick);
            // 
            // btn_company_excel_cash_move
            // 
            this.btn_company_excel_cash_move.Caption = "대리점↔대리점 적립금 일괄 송금";
            this.btn_company_excel_cash_move.Id = 157;
            this.btn_company_excel_cash_move.Name = "btn_company_excel_cash_move";
            this.btn_company_excel_cash_move.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_excel_cash_move_ItemClick);
            // 
            // btn_shop_excel_charge
            // 
            this.btn_shop_excel_charge.Caption = "대리점↔가맹점 적립금 일괄 송금";
            this.btn_shop_excel_charge.Id = 156;
            this.btn_shop_excel_charge.Name = "btn_shop_excel_charge";
            this.btn_shop_excel_charge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_excel_charge_ItemClick);
            // 
            // btn_company_cash_point_request
            // 
            this.btn_company_cash_point_request.Caption = "대리점적립금 지급요청";
            this.btn_company_cash_point_request.Id = 84;
            this.btn_company_cash_point_request.Name = "btn_company_cash_point_request";
            this.btn_company_cash_point_request.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_point_request_ItemClick);
            // 
            // bar_submenu_company_vitual_account_deposit_list
            // 
            this.bar_submenu_company_vitual_account_deposit_list.Caption = "가상계좌 입금내역 보기";
            this.bar_submenu_company_vitual_account_deposit_list.Id = 107;
            this.bar_submenu_company_vitual_account_deposit_list.Name = "bar_submenu_company_vitual_account_deposit_list";
            this.bar_submenu_company_vitual_account_deposit_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_company_vitual_account_deposit_list_ItemClick);
            // 
            // btn_company_cash_point_request_list
            // 
            this.btn_company_cash_point_request_list.Caption = "적립금 지급요청 처리내역";
            this.btn_company_cash_point_request_list.Id = 85;
            this.btn_company_cash_point_request_list.Name = "btn_company_cash_point_request_list";
            this.btn_company_cash_point_request_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_point_request_list_ItemClick);
            // 
            // btn_tax_report_shop
            // 
            this.btn_tax_report_shop.Caption = "가맹점 세무자료";
            this.btn_tax_report_shop.Id = 86;
            this.btn_tax_report_shop.Name = "btn_tax_report_shop";
            this.btn_tax_report_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_tax_report_shop_ItemClick);
            // 
            // btn_tax_report_company
            // 
            this.btn_tax_report_company.Caption = "라이더 세무자료";
            this.btn_tax_report_company.Id = 91;
            this.btn_tax_report_company.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_tax_report_driver),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_monthly_summary_driver_employment_insurance, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_monthly_summary_driver_accident_insurance),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_daily_driver_employment_insurance, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_monthly_driver_employment_insurance),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_daily_driver_accident_insurance, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_monthly_driver_accident_insurance),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_employment_insurance_driver_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_employment_insurance_company_list)});
            this.btn_tax_report_company.Name = "btn_tax_report_company";
            // 
            // btn_tax_report_driver
            // 
            this.btn_tax_report_driver.Caption = "라이더 소득신고 세무자료";
            this.btn_tax_report_driver.Id = 93;
            this.btn_tax_report_driver.Name = "btn_tax_report_driver";
            this.btn_tax_report_driver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_tax_report_driver_ItemClick);
            // 
            // btn_monthly_summary_driver_employment_insurance
            // 
            this.btn_monthly_summary_driver_employment_insurance.Caption = "라이더 고용보험 월별 신고자료";
            this.btn_monthly_summary_driver_employment_insurance.Id = 117;
            this.btn_monthly_summary_driver_employment_insurance.Name = "btn_monthly_summary_driver_employment_insurance";
            this.btn_monthly_summary_driver_employment_insurance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_monthly_summary_driver_employment_insurance_ItemClick);
            // 
            // btn_monthly_summary_driver_accident_insurance
            // 
            this.btn_monthly_summary_driver_accident_insurance.Caption = "라이더 산재보험 월별 신고자료";
            this.btn_monthly_summary_driver_accident_insurance.Id = 118;
            this.btn_monthly_summary_driver_accident_insurance.Name = "btn_monthly_summary_driver_accident_insurance";
            this.btn_monthly_summary_driver_accident_insurance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_monthly_summary_driver_accident_insurance_ItemClick);
            // 
            // btn_daily_driver_employment_insurance
            // 
            this.btn_daily_driver_employment_insurance.Caption = "라이더 고용보험 일별 차감내역";
            this.btn_daily_driver_employment_insurance.Id = 103;
            this.btn_daily_driver_employment_insurance.Name = "btn_daily_driver_employment_insurance";
            this.btn_daily_driver_employment_insurance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_daily_driver_employment_insurance_ItemClick);
            // 
            // btn_monthly_driver_employment_insurance
            // 
            this.btn_monthly_driver_employment_insurance.Caption = "라이더 고용보험 월별 차감내역";
            this.btn_monthly_driver_employment_insurance.Id = 104;
            this.btn_monthly_driver_employment_insurance.Name = "btn_monthly_driver_employment_insurance";
            this.btn_monthly_driver_employment_insurance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_monthly_driver_employment_insurance_ItemClick);
            // 
            // btn_daily_driver_accident_insurance
            // 
            this.btn_daily_driver_accident_insurance.Caption = "라이더 산재보험 일별 차감내역";
            this.btn_daily_driver_accident_insurance.Id = 161;
            this.btn_daily_driver_accident_insurance.Name = "btn_daily_driver_accident_insurance";
            this.btn_daily_driver_accident_insurance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_daily_driver_accident_insurance_ItemClick);
            // 
            // btn_monthly_driver_accident_insurance
            // 
            this.btn_monthly_driver_accident_insurance.Caption = "라이더 산재보험 월별 차감내역";
            this.btn_monthly_driver_accident_insurance.Id = 162;
            this.btn_monthly_driver_accident_insurance.Name = "btn_monthly_driver_accident_insurane";
            this.btn_monthly_driver_accident_insurance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_monthly_driver_accident_insurane_ItemClick);
            // 
            // btn_employment_insurance_driver_list
            // 
            this.btn_employment_insurance_driver_list.Caption = "라이더 기간별 입사/퇴사 목록";
            this.btn_employment_insurance_driver_list.Id = 105;
            this.btn_employment_insurance_driver_list.Name = "btn_employment_insurance_driver_list";
            this.btn_employment_insurance_driver_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_employment_insurance_driver_list_ItemClick);
            // 
            // btn_employment_insurance_company_list
            // 
            this.btn_employment_insurance_company_list.Caption = "대리점 기간별 등록/탈퇴 목록";
            this.btn_employment_insurance_company_list.Id = 106;
            this.btn_employment_insurance_company_list.Name = "btn_employment_insurance_company_list";
            this.btn_employment_insurance_company_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_employment_insurance_company_list_ItemClick);
            // 
            // btn_driver_bohum_deduct_list
            // 
            this.btn_driver_bohum_deduct_list.Caption = "라이더 일일보험 차감내역";
            this.btn_driver_bohum_deduct_list.Id = 115;
            this.btn_driver_bohum_deduct_list.Name = "btn_driver_bohum_deduct_list";
            this.btn_driver_bohum_deduct_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_driver_bohum_deduct_list_ItemClick);
            // 
            // btn_company_delivery_position_management
            // 
            this.btn_company_delivery_position_management.Caption = "배달 위치관리";
            this.btn_company_delivery_position_management.Id = 87;
            this.btn_company_delivery_position_management.Name = "btn_company_delivery_position_management";
            this.btn_company_delivery_position_management.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_delivery_position_management_ItemClick);
            // 
            // btn_company_delivery_combination_setup
            // 
            this.btn_company_delivery_combination_setup.Caption = "배달요금 및 운영설정";
            this.btn_company_delivery_combination_setup.Id = 88;
            this.btn_company_delivery_combination_setup.Name = "btn_company_delivery_combination_setup";
            this.btn_company_delivery_combination_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_delivery_combination_setup_ItemClick);
            // 
            // btn_company_share_setup
            // 
            this.btn_company_share_setup.Caption = "대리점 간 오더 공유설정";
            this.btn_company_share_setup.Id = 89;
            this.btn_company_share_setup.Name = "btn_company_share_setup";
            this.btn_company_share_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_share_setup_ItemClick);
            // 
            // btn_company_share_brand_company_list
            // 
            this.btn_company_share_brand_company_list.Caption = "브랜드 간 공유검색 대상";
            this.btn_company_share_brand_company_list.Id = 113;
            this.btn_company_share_brand_company_list.Name = "btn_company_share_brand_company_list";
            this.btn_company_share_brand_company_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_share_brand_company_list_ItemClick);
            // 
            // btn_company_cash_loan_list
            // 
            this.btn_company_cash_loan_list.Caption = "본사 적립금대여 입출내역";
            this.btn_company_cash_loan_list.Id = 114;
            this.btn_company_cash_loan_list.Name = "btn_company_cash_loan_list";
            this.btn_company_cash_loan_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_cash_loan_list_ItemClick);
            // 
            // BtnPartnerOrderList
            // 
            this.BtnPartnerOrderList.Caption = "링크노트 정보";
            this.BtnPartnerOrderList.Id = 160;
            this.BtnPartnerOrderList.Name = "BtnPartnerOrderList";
            this.BtnPartnerOrderList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPartnerOrderList_ItemClick);
            // 
            // bar_rootmenu_shop
            // 
            this.bar_rootmenu_shop.Caption = "가맹점";
            this.bar_rootmenu_shop.Id = 8;
            this.bar_rootmenu_shop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_shop_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_excel_upload_level_0),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_work_report_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_customer_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVanBatchRegist),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_van_request),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_van_excel_request),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_group_setup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_cash_charge, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_cash_move),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_cash_point_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_delivery_position_management, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_delivery_combination_setup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_shop_order_registration_setup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShopManagerGroup)});
            this.bar_rootmenu_shop.Name = "bar_rootmenu_shop";
            this.bar_rootmenu_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_rootmenu_shop_ItemClick);
            // 
            // bar_submenu_shop_list
            // 
            this.bar_submenu_shop_list.Caption = "가맹점 등록현황        ";
            this.bar_submenu_shop_list.Id = 29;
            this.bar_submenu_shop_list.Name = "bar_submenu_shop_list";
            this.bar_submenu_shop_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_shop_list_ItemClick);
            // 
            // btn_shop_add
            // 
            this.btn_shop_add.Caption = "신규가맹점 등록";
            this.btn_shop_add.Id = 67;
            this.btn_shop_add.Name = "btn_shop_add";
            this.btn_shop_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_add_ItemClick);
            // 
            // btn_shop_excel_upload_level_0
            // 
            this.btn_shop_excel_upload_level_0.Caption = "가맹점 일괄 등록";
            this.btn_shop_excel_upload_level_0.Id = 126;
            this.btn_shop_excel_upload_level_0.Name = "btn_shop_excel_upload_level_0";
            this.btn_shop_excel_upload_level_0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_excel_upload_level_0_ItemClick);
            // 
            // btn_shop_work_report_list
            // 
            this.btn_shop_work_report_list.Caption = "가맹점 업무통계";
            this.btn_shop_work_report_list.Id = 68;
            this.btn_shop_work_report_list.Name = "btn_shop_work_report_list";
            this.btn_shop_work_report_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_work_report_list_ItemClick);
            // 
            // btn_shop_customer_list
            // 
            this.btn_shop_customer_list.Caption = "가맹점 고객 목록";
            this.btn_shop_customer_list.Id = 166;
            this.btn_shop_customer_list.Name = "btn_shop_customer_list";
            this.btn_shop_customer_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_customer_list_ItemClick);
            // 
            // btnVanBatchRegist
            // 
            this.btnVanBatchRegist.Caption = "가맹점 VAN 일괄요청";
            this.btnVanBatchRegist.Id = 119;
            this.btnVanBatchRegist.Name = "btnVanBatchRegist";
            this.btnVanBatchRegist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVanBatchRegist_ItemClick);
            // 
            // btn_shop_van_request
            // 
            this.btn_shop_van_request.Caption = "가맹점 카드(VAN)등록 요청내역";
            this.btn_shop_van_request.Id = 72;
            this.btn_shop_van_request.Name = "btn_shop_van_request";
            this.btn_shop_van_request.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_van_request_ItemClick);
            // 
            // btn_van_excel_request
            // 
            this.btn_van_excel_request.Caption = "가맹점 VAN 엑셀 일괄요청";
            this.btn_van_excel_request.Id = 159;
            this.btn_van_excel_request.Name = "btn_van_excel_request";
            this.btn_van_excel_request.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_van_excel_request_ItemClick);
            // 
            // btn_shop_group_setup
            // 
            this.btn_shop_group_setup.Caption = "가맹점 관리그룹(할증관리)";
            this.btn_shop_group_setup.Id = 74;
            this.btn_shop_group_setup.Name = "btn_shop_group_setup";
            this.btn_shop_group_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_group_setup_ItemClick);
            // 
            // btn_shop_cash_charge
            // 
            this.btn_shop_cash_charge.Caption = "가맹점적립금 충전(가맹점↔대리점)";
            this.btn_shop_cash_charge.Id = 69;
            this.btn_shop_cash_charge.Name = "btn_shop_cash_charge";
            this.btn_shop_cash_charge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_cash_charge_ItemClick);
            // 
            // btn_shop_cash_move
            // 
            this.btn_shop_cash_move.Caption = "가맹점적립금 이동(가맹점↔라이더)";
            this.btn_shop_cash_move.Id = 70;
            this.btn_shop_cash_move.Name = "btn_shop_cash_move";
            this.btn_shop_cash_move.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_cash_move_ItemClick);
            // 
            // btn_shop_cash_point_list
            // 
            this.btn_shop_cash_point_list.Caption = "가맹점적립금 변동내역";
            this.btn_shop_cash_point_list.Id = 71;
            this.btn_shop_cash_point_list.Name = "btn_shop_cash_point_list";
            this.btn_shop_cash_point_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_cash_point_list_ItemClick);
            // 
            // btn_shop_delivery_position_management
            // 
            this.btn_shop_delivery_position_management.Caption = "배달위치 관리";
            this.btn_shop_delivery_position_management.Id = 75;
            this.btn_shop_delivery_position_management.Name = "btn_shop_delivery_position_management";
            this.btn_shop_delivery_position_management.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_delivery_position_management_ItemClick);
            // 
            // btn_shop_delivery_combination_setup
            // 
            this.btn_shop_delivery_combination_setup.Caption = "배달요금 및 운영설정";
            this.btn_shop_delivery_combination_setup.Id = 76;
            this.btn_shop_delivery_combination_setup.Name = "btn_shop_delivery_combination_setup";
            this.btn_shop_delivery_combination_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_delivery_combination_setup_ItemClick);
            // 
            // btn_shop_order_registration_setup
            // 
            this.btn_shop_order_registration_setup.Caption = "가맹점 콜 등록 설정";
            this.btn_shop_order_registration_setup.Id = 77;
            this.btn_shop_order_registration_setup.Name = "btn_shop_order_registration_setup";
            this.btn_shop_order_registration_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_shop_order_registration_setup_ItemClick);
            // 
            // btnShopManagerGroup
            // 
            this.btnShopManagerGroup.Caption = "가맹점 관리자 그룹";
            this.btnShopManagerGroup.Id = 119;
            this.btnShopManagerGroup.Name = "btnShopManagerGroup";
            this.btnShopManagerGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShopManagerGroup_ItemClick);
            // 
            // bar_rootmenu_company_user
            // 
            this.bar_rootmenu_company_user.Caption = "직원";
            this.bar_rootmenu_company_user.Id = 9;
            this.bar_rootmenu_company_user.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_company_user_list),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_user_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_user_authority_setup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_user_pc_certify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_company_user_login_error_list)});
            this.bar_rootmenu_company_user.Name = "bar_rootmenu_company_user";
            this.bar_rootmenu_company_user.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_rootmenu_company_user_ItemClick);
            // 
            // bar_submenu_company_user_list
            // 
            this.bar_submenu_company_user_list.Caption = "직원 등록현황        ";
            this.bar_submenu_company_user_list.Id = 30;
            this.bar_submenu_company_user_list.Name = "bar_submenu_company_user_list";
            this.bar_submenu_company_user_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_company_user_list_ItemClick);
            // 
            // btn_company_user_add
            // 
            this.btn_company_user_add.Caption = "신규직원 등록";
            this.btn_company_user_add.Id = 94;
            this.btn_company_user_add.Name = "btn_company_user_add";
            this.btn_company_user_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_user_add_ItemClick);
            // 
            // btn_company_user_authority_setup
            // 
            this.btn_company_user_authority_setup.Caption = "직원 권한설정";
            this.btn_company_user_authority_setup.Id = 95;
            this.btn_company_user_authority_setup.Name = "btn_company_user_authority_setup";
            this.btn_company_user_authority_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_user_authority_setup_ItemClick);
            // 
            // btn_company_user_pc_certify
            // 
            this.btn_company_user_pc_certify.Caption = "직원 로그인 장치인증( PC )";
            this.btn_company_user_pc_certify.Id = 96;
            this.btn_company_user_pc_certify.Name = "btn_company_user_pc_certify";
            this.btn_company_user_pc_certify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_user_pc_certify_ItemClick);
            // 
            // btn_company_user_login_error_list
            // 
            this.btn_company_user_login_error_list.Caption = "직원 로그인 실패내역";
            this.btn_company_user_login_error_list.Id = 97;
            this.btn_company_user_login_error_list.Name = "btn_company_user_login_error_list";
            this.btn_company_user_login_error_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_company_user_login_error_list_ItemClick);
            // 
            // bar_rootmenu_notice
            // 
            this.bar_rootmenu_notice.Caption = "공지";
            this.bar_rootmenu_notice.Id = TIMER_TICK_ALIVE;
            this.bar_rootmenu_notice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_notice_company),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_notice_driver),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_notice_shop),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_notice_add, true)});
            this.bar_rootmenu_notice.Name = "bar_rootmenu_notice";
            // 
            // btn_notice_company
            // 
            this.btn_notice_company.Caption = "대리점공지 목록        ";
            this.btn_notice_company.Id = 99;
            this.btn_notice_company.Name = "btn_notice_company";
            this.btn_notice_company.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notice_company_ItemClick);
            // 
            // btn_notice_driver
            // 
            this.btn_notice_driver.Caption = "라이더공지 목록";
            this.btn_notice_driver.Id = 100;
            this.btn_notice_driver.Name = "btn_notice_driver";
            this.btn_notice_driver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notice_driver_ItemClick);
            // 
            // btn_notice_shop
            // 
            this.btn_notice_shop.Caption = "가맹점공지 목록";
            this.btn_notice_shop.Id = 101;
            this.btn_notice_shop.Name = "btn_notice_shop";
            this.btn_notice_shop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notice_shop_ItemClick);
            // 
            // btn_notice_add
            // 
            this.btn_notice_add.Caption = "신규공지 등록";
            this.btn_notice_add.Id = 98;
            this.btn_notice_add.Name = "btn_notice_add";
            this.btn_notice_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_notice_add_ItemClick);
            // 
            // bar_rootmenu_manage
            // 
            this.bar_rootmenu_manage.Caption = "관리메뉴";
            this.bar_rootmenu_manage.Id = 13;
            this.bar_rootmenu_manage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_vitual_account_manage),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_shop_card_pg_charge_list, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_open_api_manage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_company_user_authority_level_setup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_submenu_brand_point_charge)});
            this.bar_rootmenu_manage.Name = "bar_rootmenu_manage";
            // 
            // bar_submenu_vitual_account_manage
            // 
            this.bar_submenu_vitual_account_manage.Caption = "웰컴 가상계좌 잔액확인 및 출금";
            this.bar_submenu_vitual_account_manage.Id = 34;
            this.bar_submenu_vitual_account_manage.Name = "bar_submenu_vitual_account_manage";
            this.bar_submenu_vitual_account_manage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_vitual_account_manage_ItemClick);
            // 
            // bar_submenu_shop_card_pg_charge_list
            // 
            this.bar_submenu_shop_card_pg_charge_list.Caption = "가맹점 카드충전 내역";
            this.bar_submenu_shop_card_pg_charge_list.Id = 35;
            this.bar_submenu_shop_card_pg_charge_list.Name = "bar_submenu_shop_card_pg_charge_list";
            this.bar_submenu_shop_card_pg_charge_list.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_shop_card_pg_charge_list_ItemClick);
            // 
            // bar_submenu_open_api_manage
            // 
            this.bar_submenu_open_api_manage.Caption = "외부연동 OpenAPI 관리";
            this.bar_submenu_open_api_manage.Id = 36;
            this.bar_submenu_open_api_manage.Name = "bar_submenu_open_api_manage";
            this.bar_submenu_open_api_manage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_open_api_manage_ItemClick);
            // 
            // bar_submenu_company_user_authority_level_setup
            // 
            this.bar_submenu_company_user_authority_level_setup.Caption = "직원 권한등급 설정";
            this.bar_submenu_company_user_authority_level_setup.Id = 37;
            this.bar_submenu_company_user_authority_level_setup.Name = "bar_submenu_company_user_authority_level_setup";
            this.bar_submenu_company_user_authority_level_setup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_company_user_authority_level_setup_ItemClick);
            // 
            // bar_submenu_brand_point_charge
            // 
            this.bar_submenu_brand_point_charge.Caption = "브랜드 포인트 충전";
            this.bar_submenu_brand_point_charge.Id = 38;
            this.bar_submenu_brand_point_charge.Name = "bar_submenu_brand_point_charge";
            this.bar_submenu_brand_point_charge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_submenu_brand_point_charge_ItemClick);
            // 
            // barMainStatus
            // 
            this.barMainStatus.BarName = "Status bar";
            this.barMainStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barMainStatus.DockCol = 0;
            this.barMainStatus.DockRow = 0;
            this.barMainStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barMainStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.status_sync_server),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_login_company),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_login_company_cash_amount),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_login_user),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_check_redraw_stop),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_total),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_0),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_1),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_2),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_3),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_4),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_5),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_6),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_7),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_8),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_order_state_9),
            new DevExpress.XtraBars.LinkPersistInfo(this.status_button_close_all_tab)});
            this.barMainStatus.OptionsBar.AllowQuickCustomization = false;
            this.barMainStatus.OptionsBar.DrawDragBorder = false;
            this.barMainStatus.OptionsBar.UseWholeRow = true;
            this.barMainStatus.Text = "Status bar";
            // 
            // status_sync_server
            // 
            this.status_sync_server.Caption = "통신";
            this.status_sync_server.Id = 41;
            this.status_sync_server.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_change_16x16;
            this.status_sync_server.Name = "status_sync_server";
            // 
            // status_login_company
            // 
            this.status_login_company.Caption = "로그인대리점";
            this.status_login_company.Id = 44;
            this.status_login_company.Name = "status_login_company";
            // 
            // status_login_company_cash_amount
            // 
            this.status_login_company_cash_amount.Caption = "적립금:0원";
            this.status_login_company_cash_amount.Id = 45;
            this.status_login_company_cash_amount.Name = "status_login_company_cash_amount";
            // 
            // status_login_user
            // 
            this.status_login_user.Caption = "로그인 유저";
            this.status_login_user.Id = 46;
            this.status_login_user.Name = "status_login_user";
            // 
            // status_check_redraw_stop
            // 
            this.status_check_redraw_stop.Caption = "자동";
            this.status_check_redraw_stop.Id = 48;
            this.status_check_redraw_stop.Name = "status_check_redraw_stop";
            // 
            // status_order_total
            // 
            this.status_order_total.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_total.Caption = "전체:0";
            this.status_order_total.Id = 28;
            this.status_order_total.Name = "status_order_total";
            // 
            // status_order_state_0
            // 
            this.status_order_state_0.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_0.Caption = "대기:0";
            this.status_order_state_0.Id = 29;
            this.status_order_state_0.Name = "status_order_state_0";
            // 
            // status_order_state_1
            // 
            this.status_order_state_1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_1.Caption = "예약:0";
            this.status_order_state_1.Id = 30;
            this.status_order_state_1.Name = "status_order_state_1";
            // 
            // status_order_state_2
            // 
            this.status_order_state_2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_2.Caption = "접수:0";
            this.status_order_state_2.Id = 31;
            this.status_order_state_2.Name = "status_order_state_2";
            // 
            // status_order_state_3
            // 
            this.status_order_state_3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_3.Caption = "가배차:0";
            this.status_order_state_3.Id = 32;
            this.status_order_state_3.Name = "status_order_state_3";
            // 
            // status_order_state_4
            // 
            this.status_order_state_4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_4.Caption = "배차:0";
            this.status_order_state_4.Id = 33;
            this.status_order_state_4.Name = "status_order_state_4";
            // 
            // status_order_state_5
            // 
            this.status_order_state_5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_5.Caption = "픽업:0";
            this.status_order_state_5.Id = 34;
            this.status_order_state_5.Name = "status_order_state_5";
            // 
            // status_order_state_6
            // 
            this.status_order_state_6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_6.Caption = "완료:0";
            this.status_order_state_6.Id = 35;
            this.status_order_state_6.Name = "status_order_state_6";
            // 
            // status_order_state_7
            // 
            this.status_order_state_7.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_7.Caption = "취소:0";
            this.status_order_state_7.Id = 36;
            this.status_order_state_7.Name = "status_order_state_7";
            // 
            // status_order_state_8
            // 
            this.status_order_state_8.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_8.Caption = "사고:0";
            this.status_order_state_8.Id = 37;
            this.status_order_state_8.Name = "status_order_state_8";
            // 
            // status_order_state_9
            // 
            this.status_order_state_9.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_order_state_9.Caption = "문의:0";
            this.status_order_state_9.Id = 38;
            this.status_order_state_9.Name = "status_order_state_9";
            // 
            // status_button_close_all_tab
            // 
            this.status_button_close_all_tab.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.status_button_close_all_tab.Caption = "모든 창 닫기";
            this.status_button_close_all_tab.Id = 49;
            this.status_button_close_all_tab.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.closeheaderandfooter_16x16;
            this.status_button_close_all_tab.ImageOptions.LargeImage = global::TelsaVan.CompanyUserPc.Properties.Resources.closeheaderandfooter_32x32;
            this.status_button_close_all_tab.Name = "status_button_close_all_tab";
            this.status_button_close_all_tab.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.status_button_close_all_tab.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.status_button_close_all_tab_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1316, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 665);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1316, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 625);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1316, 40);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 625);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 42;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            // 
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            // 
            // repositoryItemButtonEdit7
            // 
            this.repositoryItemButtonEdit7.AutoHeight = false;
            this.repositoryItemButtonEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit7.Name = "repositoryItemButtonEdit7";
            // 
            // documentManager
            // 
            this.documentManager.MdiParent = this;
            this.documentManager.MenuManager = this.barManager;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // timer_watch_dog
            // 
            this.timer_watch_dog.Tick += new System.EventHandler(this.timer_watch_dog_Tick);
            // 
            // alertControl
            // 
            this.alertControl.AutoFormDelay = 600000;
            this.alertControl.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            this.alertControl.ShowToolTips = false;
            this.alertControl.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.alertControl_AlertClick);
            this.alertControl.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertControl_BeforeFormShow);
            // 
            // timer_real_server
            // 
            this.timer_real_server.Tick += new System.EventHandler(this.timer_real_server_Tick);
            // 
            // timer_locate_end
            // 
            this.timer_locate_end.Interval = 60000;
            this.timer_locate_end.Tick += new System.EventHandler(this.timer_locate_end_Tick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Tools";
            // 
            // panelMainTop
            // 
            this.panelMainTop.Controls.Add(this.panel1);
            this.panelMainTop.Controls.Add(this.btn_shop_management_group);
            this.panelMainTop.Controls.Add(this.btn_driver_control_pos_2);
            this.panelMainTop.Controls.Add(this.btn_driver_control_pos_3);
            this.panelMainTop.Controls.Add(this.btn_notify_shop);
            this.panelMainTop.Controls.Add(this.btn_driver_control_pos_1);
            this.panelMainTop.Controls.Add(this.btn_delivery_locate_except);
            this.panelMainTop.Controls.Add(this.btn_message_shop);
            this.panelMainTop.Controls.Add(this.btn_call_state);
            this.panelMainTop.Controls.Add(this.btn_message_driver);
            this.panelMainTop.Controls.Add(this.btn_company_shop_call_setup);
            this.panelMainTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainTop.Location = new System.Drawing.Point(0, 40);
            this.panelMainTop.Name = "panelMainTop";
            this.panelMainTop.Size = new System.Drawing.Size(1316, 40);
            this.panelMainTop.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbx_notice_shop);
            this.panel1.Location = new System.Drawing.Point(739, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 1);
            this.panel1.Size = new System.Drawing.Size(209, 34);
            this.panel1.TabIndex = 44;
            // 
            // tbx_notice_shop
            // 
            this.tbx_notice_shop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbx_notice_shop.Location = new System.Drawing.Point(2, 2);
            this.tbx_notice_shop.Margin = new System.Windows.Forms.Padding(0);
            this.tbx_notice_shop.MenuManager = this.barManager;
            this.tbx_notice_shop.Name = "tbx_notice_shop";
            this.tbx_notice_shop.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbx_notice_shop.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tbx_notice_shop.Properties.Appearance.Options.UseBackColor = true;
            this.tbx_notice_shop.Properties.Appearance.Options.UseForeColor = true;
            this.tbx_notice_shop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbx_notice_shop.Properties.Padding = new System.Windows.Forms.Padding(1, ((int)(((byte)(5)))), 1, ((int)(((byte)(5)))));
            this.tbx_notice_shop.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbx_notice_shop.Size = new System.Drawing.Size(203, 29);
            this.tbx_notice_shop.TabIndex = 43;
            this.tbx_notice_shop.TabStop = false;
            // 
            // btn_shop_management_group
            // 
            this.btn_shop_management_group.AccessibleDescription = "";
            this.btn_shop_management_group.AllowFocus = false;
            this.btn_shop_management_group.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_change_16x16;
            this.btn_shop_management_group.Location = new System.Drawing.Point(555, 3);
            this.btn_shop_management_group.Name = "btn_shop_management_group";
            this.btn_shop_management_group.Size = new System.Drawing.Size(90, 34);
            this.btn_shop_management_group.TabIndex = 46;
            this.btn_shop_management_group.Text = "가맹점\r\n관리그룹";
            this.btn_shop_management_group.Click += new System.EventHandler(this.btn_shop_management_group_Click);
            // 
            // btn_driver_control_pos_2
            // 
            this.btn_driver_control_pos_2.AllowFocus = false;
            this.btn_driver_control_pos_2.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_control_16x16;
            this.btn_driver_control_pos_2.Location = new System.Drawing.Point(95, 3);
            this.btn_driver_control_pos_2.Name = "btn_driver_control_pos_2";
            this.btn_driver_control_pos_2.Size = new System.Drawing.Size(90, 34);
            this.btn_driver_control_pos_2.TabIndex = 34;
            this.btn_driver_control_pos_2.Text = "라이더관제\r\n2";
            this.btn_driver_control_pos_2.Click += new System.EventHandler(this.btn_driver_control_pos_2_Click);
            // 
            // btn_driver_control_pos_3
            // 
            this.btn_driver_control_pos_3.AllowFocus = false;
            this.btn_driver_control_pos_3.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_control_16x16;
            this.btn_driver_control_pos_3.Location = new System.Drawing.Point(187, 3);
            this.btn_driver_control_pos_3.Name = "btn_driver_control_pos_3";
            this.btn_driver_control_pos_3.Size = new System.Drawing.Size(90, 34);
            this.btn_driver_control_pos_3.TabIndex = 45;
            this.btn_driver_control_pos_3.Text = "라이더관제\r\n3";
            this.btn_driver_control_pos_3.Click += new System.EventHandler(this.btn_driver_control_pos_3_Click);
            // 
            // btn_notify_shop
            // 
            this.btn_notify_shop.AllowFocus = false;
            this.btn_notify_shop.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.shop_notify_16x16;
            this.btn_notify_shop.Location = new System.Drawing.Point(950, 3);
            this.btn_notify_shop.Name = "btn_notify_shop";
            this.btn_notify_shop.Size = new System.Drawing.Size(90, 34);
            this.btn_notify_shop.TabIndex = 39;
            this.btn_notify_shop.Text = "가맹점공지\r\n적용";
            this.btn_notify_shop.Click += new System.EventHandler(this.btn_notify_shop_Click);
            // 
            // btn_driver_control_pos_1
            // 
            this.btn_driver_control_pos_1.AllowFocus = false;
            this.btn_driver_control_pos_1.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_control_16x16;
            this.btn_driver_control_pos_1.Location = new System.Drawing.Point(3, 3);
            this.btn_driver_control_pos_1.Name = "btn_driver_control_pos_1";
            this.btn_driver_control_pos_1.Size = new System.Drawing.Size(90, 34);
            this.btn_driver_control_pos_1.TabIndex = 32;
            this.btn_driver_control_pos_1.Text = "라이더관제\r\n1";
            this.btn_driver_control_pos_1.Click += new System.EventHandler(this.btn_driver_control_pos_1_Click);
            // 
            // btn_delivery_locate_except
            // 
            this.btn_delivery_locate_except.AllowFocus = false;
            this.btn_delivery_locate_except.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.shop_fc_menu_16x16;
            this.btn_delivery_locate_except.Location = new System.Drawing.Point(647, 3);
            this.btn_delivery_locate_except.Name = "btn_delivery_locate_except";
            this.btn_delivery_locate_except.Size = new System.Drawing.Size(90, 34);
            this.btn_delivery_locate_except.TabIndex = 33;
            this.btn_delivery_locate_except.Text = "배달\r\n불가능동\r\n";
            this.btn_delivery_locate_except.Click += new System.EventHandler(this.btn_delivery_locate_except_Click);
            // 
            // btn_message_shop
            // 
            this.btn_message_shop.AllowFocus = false;
            this.btn_message_shop.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.message_send_16x16;
            this.btn_message_shop.Location = new System.Drawing.Point(1042, 3);
            this.btn_message_shop.Name = "btn_message_shop";
            this.btn_message_shop.Size = new System.Drawing.Size(90, 34);
            this.btn_message_shop.TabIndex = 37;
            this.btn_message_shop.Text = "가맹점\r\n메시지";
            this.btn_message_shop.Click += new System.EventHandler(this.btn_message_shop_Click);
            // 
            // btn_call_state
            // 
            this.btn_call_state.AllowFocus = false;
            this.btn_call_state.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.call_state_16x16;
            this.btn_call_state.Location = new System.Drawing.Point(463, 3);
            this.btn_call_state.Name = "btn_call_state";
            this.btn_call_state.Size = new System.Drawing.Size(90, 34);
            this.btn_call_state.TabIndex = 33;
            this.btn_call_state.Text = "오더\r\n처리상황";
            this.btn_call_state.Click += new System.EventHandler(this.btn_call_state_Click);
            // 
            // btn_message_driver
            // 
            this.btn_message_driver.AllowFocus = false;
            this.btn_message_driver.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.message_send_16x16;
            this.btn_message_driver.Location = new System.Drawing.Point(279, 3);
            this.btn_message_driver.Name = "btn_message_driver";
            this.btn_message_driver.Size = new System.Drawing.Size(90, 34);
            this.btn_message_driver.TabIndex = 35;
            this.btn_message_driver.Text = "라이더\r\n메시지";
            this.btn_message_driver.Click += new System.EventHandler(this.btn_message_driver_Click);
            // 
            // btn_company_shop_call_setup
            // 
            this.btn_company_shop_call_setup.AllowFocus = false;
            this.btn_company_shop_call_setup.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.company_cash_list_16x16;
            this.btn_company_shop_call_setup.Location = new System.Drawing.Point(371, 3);
            this.btn_company_shop_call_setup.Name = "btn_company_shop_call_setup";
            this.btn_company_shop_call_setup.Size = new System.Drawing.Size(90, 34);
            this.btn_company_shop_call_setup.TabIndex = 36;
            this.btn_company_shop_call_setup.Text = "대리점\r\n할증관리";
            this.btn_company_shop_call_setup.Click += new System.EventHandler(this.btn_company_shop_call_setup_Click);
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1316, 692);
            this.Controls.Add(this.panelMainTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FormMain";
            this.Text = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            this.panelMainTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbx_notice_shop.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
