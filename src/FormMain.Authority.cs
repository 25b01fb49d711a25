/*
 * Hides or shows the main form's menus and buttons according to the logged-in user's authority
 * flags and the logged-in company's level and config flags, then shuts the application down if no
 * top-level menu is left visible. It reads the user once from the AppCore singleton but fetches
 * the login company again for each check, so both must already be loaded; a null user throws a
 * NullReferenceException on the first isHaveAuthority call. Most checks only ever set an item to
 * Never and leave a permitted item at the visibility it already had, so several checks aimed at
 * one item act as an OR of hide conditions. A few blocks set Always or Never explicitly, and for
 * those the outcome depends only on their own test. The closing count over barMainMenuTop must run
 * after every hide step, because it judges what is left.
 */
namespace TelsaVan.CompanyUserPc {
   public partial class FormMain : DevExpress.XtraEditors.XtraForm {
      /// <summary>
      /// 권한 처리
      /// </summary>
      private void initControlAuthority() {
         // Fetched once and reused for every authority check below. Company data is not cached
         // this way: each company test calls getLoginCompanyObj() again.
         TelsaVan.CompanyUserPc.Object.ObjLoginUser obj_login_user = TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserObj();

         // [홈]
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.HOME_PAGE)) {
            // Bar items such as this one are hidden with BarItemVisibility.Never. Plain form
            // buttons, like the next one, are hidden with Visible = false instead.
            bar_submenu_program_home.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.HOME_SHOP_NOTIFY_EDIT)) {
            // Only this notify button is hidden. The home submenu above follows its own HOME_PAGE
            // flag, so the two can be granted separately.
            btn_notify_shop.Visible = false;
         }


         // [배달] -----------------------------------------------------------
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_TAB)) {
            // Hiding the root menu does not hide its submenus. Each submenu is checked on its own
            // below and keeps its own Visibility value.
            bar_rootmenu_order.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST)) {
            // One flag governs all three order list submenus. The extern list is hidden again by
            // the company level check further down, so it shows only when both tests allow it.
            bar_submenu_order_today_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bar_submenu_order_past_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bar_submenu_order_spc_extern_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 지원금 상세리스트 -> 2레벨 회사만
         if (TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd > 1) {
            // Hidden whenever company_level_cd is above 1, so only companies at level 1 or below
            // keep these two entries. Example: a level 2 company loses both menus whatever its
            // user's authority flags are.
            bar_submenu_order_support_amout_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bar_submenu_order_spc_extern_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // Each remaining order submenu is tied to exactly one authority flag and is hidden only
         // when that flag is missing.
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_FEE_LIST)) {
            bar_submenu_order_fee_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_CALL_LIST)) {
            bar_submenu_order_cid_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 기사 호출
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL)) {
            // ORDER_DRIVER_CONTROL is tested three separate times, once for each of the three
            // driver-control buttons. A user without the flag loses all three.
            btn_driver_control_pos_1.Visible = false;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL)) {
            btn_driver_control_pos_2.Visible = false;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_DRIVER_CONTROL)) {
            btn_driver_control_pos_3.Visible = false;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_CALL_STATE)) {
            // Both the call-state button and the delivery-locate-except button depend on the
            // ORDER_CALL_STATE flag.
            btn_call_state.Visible = false;
            btn_delivery_locate_except.Visible = false;
         }
         // 기사쪽지보내기
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER)) {
            btn_message_driver.Visible = false;
         }
         // 대리점쪽지보내기
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP)) {
            btn_message_shop.Visible = false;
         }




         // [기사] -----------------------------------------------------------------
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_TAB)) {
            // The driver section follows the same pattern: the tab, the list and the add button
            // each need their own flag.
            bar_rootmenu_driver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST)) {
            bar_submenu_driver_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_ADD)) {
            // Adding drivers has its own flag, separate from viewing the driver list.
            btn_driver_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 기사 엑셀 업로드
         if (TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd != 0) {
            // The excel upload depends on company level alone. It is hidden for every company
            // whose company_level_cd is not exactly 0, and no user authority is consulted.
            btn_driver_excel_upload_level_0.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST)) {
            btn_driver_shop_deny_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_REPORT_LIST)) {
            btn_driver_work_report_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_GROUP_SETUP)) {
            // DRIVER_GROUP_SETUP also governs the order-fee group button, so removing that flag
            // hides both items.
            btn_driver_group_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_driver_order_fee_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_CASH_DEDUCT_SETUP)) {
            // The deduct group needs DRIVER_CASH_DEDUCT_SETUP. This is separate from the cash edit
            // flag checked next.
            btn_driver_deduct_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 포인트 충전 이동
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_CASH_EDIT)) {
            // DRIVER_CASH_EDIT hides charge and move here. The same flag, together with company
            // level, also decides the driver excel charge button near the end of the method.
            btn_driver_cash_charge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_driver_cash_move.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG)) {
            // DRIVER_CASH_TONGJANG controls all three list/report buttons together: point list,
            // point report and the bohum deduct list.
            btn_driver_cash_point_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_driver_cash_point_report.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_driver_bohum_deduct_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }


         // [대리점] --------------------------------------------------------------
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_TAB)) {
            // The shop section mirrors the driver section, with separate flags for the tab, the
            // list and adding shops.
            bar_rootmenu_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST)) {
            bar_submenu_shop_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD)) {
            // Like driver add, this needs its own SHOP_OBJ_ADD flag.
            btn_shop_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 대리점 엑셀 업로드
         if (TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd != 0) {
            // Just as with the driver upload, only a company_level_cd of exactly 0 keeps this
            // upload button.
            btn_shop_excel_upload_level_0.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG)) {
            // This list and the work report below each need their own flag.
            btn_shop_cash_point_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_REPORT_LIST)) {
            btn_shop_work_report_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }

         // 2019-10 대납 카드 관리는 본사 전용. 2019-11-20 본사, 지사사 사용
         if (!(obj_login_user.isLev_0_Company() || obj_login_user.isLev_1_Company()) || !obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST)) {
            // The batch registration is hidden unless both conditions hold: the user belongs to a
            // level 0 or level 1 company (as reported by the user object), and the user has
            // SHOP_CARD_REQUEST. Failing either one is enough to hide it.
            btnVanBatchRegist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }

         // 2019-10 대납 요청. 2019-11-20 본사, 지사사 사용
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST)) {
            // These two buttons use the same SHOP_CARD_REQUEST flag as the batch registration
            // above but apply no company-level restriction. A user at a deeper company level with
            // the flag therefore keeps them.
            btn_shop_van_request.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_shop_customer_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_GROUP_SETUP)) {
            btn_shop_group_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP)) {
            // Delivery combination setup at shop level has its own flag, separate from the
            // company-level COMPANY_DELIVERY_SETUP checked later.
            btn_shop_delivery_combination_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 포인트 충전 이동
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_CASH_EDIT)) {
            // SHOP_CASH_EDIT hides charge and move here and also gates the shop excel charge
            // button near the end.
            btn_shop_cash_charge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_shop_cash_move.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_CALL_SETUP)) {
            // Order registration setup for shops uses SHOP_CALL_SETUP. It is a different flag from
            // COMPANY_SHOP_CALL_SETUP in the company section.
            btn_shop_order_registration_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }


         // [직원] --------------------------------------------------
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_USER_TAB)) {
            // The staff section: tab, list, add and authority setup each depend on one flag.
            bar_rootmenu_company_user.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST)) {
            bar_submenu_company_user_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD)) {
            // Adding a staff user needs COMPANY_USER_OBJ_ADD, independent of the list flag above.
            btn_company_user_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_USER_AUTHORITY_SETUP)) {
            // Only COMPANY_USER_AUTHORITY_SETUP decides this button. The separate authority-level
            // submenu further down uses a GROUP flag instead.
            btn_company_user_authority_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // For level 0 and level 1 companies, the certify menu depends on
         // COMPANY_USER_CERTIFY_SETUP. All other companies lose it unconditionally, so the flag
         // alone never brings it back there.
         if (obj_login_user.isLev_0_Company() || obj_login_user.isLev_1_Company()) {
            if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_USER_CERTIFY_SETUP)) {
               // Reached only for a level 0 or 1 company whose user lacks the certify flag.
               btn_company_user_pc_certify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; // PC 접속 기기 관리
            }
         } else {
            // Reached for every company that is neither level 0 nor level 1, whatever flags the
            // user holds.
            btn_company_user_pc_certify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; // PC 접속 기기 관리 메뉴는 본사, 지사전용
         }

         // 2019-11-28 직원 로그인 오류 리스트. 
         if (TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getAppType() == TelsaVan.CompanyUserPc.AppMain.AppCore.APP_TYPE.DABAEDAL) {
            if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_USER_ERROR_LIST) || 2 < TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd) {
               // Example: a level 2 company with the flag keeps the list under this app type, but
               // would lose it under any other.
               btn_company_user_login_error_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
         } else {
            if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_USER_ERROR_LIST) || 1 < TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd) {
               // Example: a level 2 company with the flag loses the list here, because 1 < 2.
               btn_company_user_login_error_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
         }


         // [회사] ------------------------------------------------
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_TAB)) {
            // The company section starts with the same tab, list and report flags as the other
            // sections.
            bar_rootmenu_company.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST)) {
            // Governed only by COMPANY_OBJ_LIST.
            bar_submenu_company_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_REPORT_LIST)) {
            // Governed only by COMPANY_REPORT_LIST.
            btn_company_work_report_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // The brand point list needs COMPANY_CASH_TONGJANG and a company_level_cd of at most 1.
         // The level is tested first, but either failing condition hides the button.
         if (1 < TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd || !obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG)) {
            btn_company_brand_point_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // Companies at level 4 or deeper lose the deduct group here. Shallower companies can
         // still lose it to the COMPANY_CASH_DEDUCT_SETUP check below, because neither check ever
         // sets it back to visible.
         if (TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd >= 4) {
            btn_company_deduct_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD)) {
            // Adding a company needs COMPANY_OBJ_ADD.
            btn_company_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }

         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CASH_DEDUCT_SETUP)) {
            // Missing COMPANY_CASH_DEDUCT_SETUP hides both the deduct group and the private deduct
            // setting, regardless of company level.
            btn_company_deduct_group.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_company_cash_deduct_private_setting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG)) {
            // COMPANY_CASH_TONGJANG alone decides the cash point list. The brand point list above
            // also needs a level of 1 or less.
            btn_company_cash_point_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }


         // 본사에서 지사로 입금요청...
         {
            // Loads the parent company from the database using the login company's
            // company_parent_id. This method therefore performs a database read, and a failure
            // inside loadFromDB surfaces here during form setup.
            TelsaVan.CompanyUserPc.Object.ObjCompany fatherCompany = new TelsaVan.CompanyUserPc.Object.ObjCompany();
            fatherCompany.loadFromDB(TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_parent_id);
            // The request button is hidden in three cases: a parent with a positive company_id
            // does not allow withdrawals (WITHDRAW_ABLE unset); the user lacks
            // COMPANY_CASH_REQUEST; or the login company lacks ACCOUNT_WITHDRAW. If the loaded
            // parent's company_id is 0 or less, the parent's flag is not consulted at all.
            if ((0 < fatherCompany.company_id && !fatherCompany.getCompanyConfigFlag(TelsaVan.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.WITHDRAW_ABLE)) ||
                (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST) ||
                  !TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(TelsaVan.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.ACCOUNT_WITHDRAW))) {
               // Example: the user has the flag, the company has ACCOUNT_WITHDRAW, but the parent
               // (id above 0) lacks WITHDRAW_ABLE, so the button is still hidden.
               btn_company_cash_point_request.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST_LIST)) {
            // Viewing the request list is separate from making a request and needs only
            // COMPANY_CASH_REQUEST_LIST.
            btn_company_cash_point_request_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT)) {
            // COMPANY_TAX_REPORT controls both tax reports, for shops and for drivers.
            btn_tax_report_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_tax_report_driver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP)) {
            // COMPANY_CALL_SHARE_SETUP is also required, near the end, for the brand company list.
            btn_company_share_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP)) {
            btn_company_delivery_combination_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP)) {
            // This is a plain control, so it is hidden through Visible rather than
            // BarItemVisibility.
            btn_company_shop_call_setup.Visible = false;
         }
         // Moving company cash needs both COMPANY_CASH_EDIT and the login company's
         // SUB_COMPANY_CHARGE config flag. Without either, the button is hidden.
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT) ||
             !TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().getCompanyConfigFlag(TelsaVan.CompanyUserPc.Object.ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_CHARGE)) {
            btn_company_cash_move.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // The level 1 charge button needs three things: COMPANY_CASH_EDIT, a company_level_cd of
         // at most 1, and the user's isUsingCompanyLevel1CashpointCharge() returning true. Any one
         // failing hides it.
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT) ||
             1 < TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd ||
             !obj_login_user.isUsingCompanyLevel1CashpointCharge()) {
            btn_company_cash_charge_company_level_1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }


         // [알림] ------------------------------------------------
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.NOTICE_TAB)) {
            // The notice section: tab and list buttons each have their own flag.
            bar_rootmenu_notice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST)) {
            // Governed only by NOTICE_OBJ_COMPANY_LIST.
            btn_notice_company.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST)) {
            // Governed only by NOTICE_OBJ_SHOP_LIST.
            btn_notice_shop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_LIST)) {
            // Governed only by NOTICE_OBJ_DRIVER_LIST.
            btn_notice_driver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // The add button is hidden only when all three add flags are missing; holding any one of
         // them keeps it visible. Example: a user with only NOTICE_OBJ_DRIVER_ADD still sees the
         // add button.
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD) &&
             !obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD) &&
             !obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD)) {
            btn_notice_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }


         // 기사 관제 : 대리점, 본사
         if (obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_POSITION_MANAGEMENT)) {
            // Unlike most checks, both outcomes are set explicitly. ORDER_POSITION_MANAGEMENT
            // alone therefore decides these two buttons, whatever their designer visibility was.
            btn_company_delivery_position_management.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;  // 2019-02-14 기사관제 권한
            btn_shop_delivery_position_management.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;  // 2019-02-14 기사관제 권한
         } else {
            // Without the flag, the company-side and shop-side position management buttons are
            // both hidden.
            btn_company_delivery_position_management.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btn_shop_delivery_position_management.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }


         // 회사 가적립/가상계좌 보관금 관리메뉴
         if (obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_LIST)) {
            // Also set both ways, so only GROUP_VACCOUNT_LIST decides this submenu.
            bar_submenu_company_vitual_account_deposit_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;  // 2019-04-4 본사 전용
         } else {
            bar_submenu_company_vitual_account_deposit_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }


         // [간편가입 가상계좌 발급 신청내역]
         bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         if (obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.GROUP_TAB)) {
            // GROUP_TAB shows the manage root menu explicitly. The virtual account submenu is
            // reset to Never again before the matches.
            bar_rootmenu_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // With GROUP_VACCOUNT_MANAGEMENT, a series of independent ifs compares the user's
            // m_vaccount_agency_cd and the login company's level and company_id against fixed
            // pairs. Most branches require a level 1 company with a particular company_id, while
            // the branch for code 8 requires a level 0 company and checks no id. Any matching
            // branch sets Always, and none sets Never, so the order of the branches does not
            // matter.
            if (obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_MANAGEMENT)) {
               // 2019-04-25 개별 가상계좌 승인목록 노출관리
               if (6 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6000 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  // Example: agency code 6 at the level 1 company whose id is 6000 shows the
                  // submenu. The same code at any other id leaves it hidden.
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (7 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7000 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (70 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7000 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (8 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_0_Company()) {
                  // This branch checks isLevel_0_Company() on the company object and no
                  // company_id, so any level 0 company with code 8 qualifies.
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }

               if (9 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9000 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (TIMER_TICK_ALIVE == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1500 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (35 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 3500 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (45 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 4500 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (951 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9500 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (110 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1100 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (961 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9600 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (971 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9700 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (981 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9800 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (991 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9900 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (123 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1200 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (162 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1600 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (654 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6500 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (993 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 9900 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (608 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 6000 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (192 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1900 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }
               if (712 == obj_login_user.m_vaccount_agency_cd && TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 7100 == TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_id) {
                  bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
               }

            }
         } else {
            // Without GROUP_TAB, the root manage menu and its virtual account submenu are both
            // hidden, whatever other GROUP flags the user has.
            bar_rootmenu_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bar_submenu_vitual_account_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 회사장 계좌설정(직원권한 레벨설정)
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.GROUP_COMPANY_USER_AUTHORITY_LEVEL)) {
            // GROUP_COMPANY_USER_AUTHORITY_LEVEL is checked independently of GROUP_TAB, so this
            // submenu keeps its own state even when the manage root menu is hidden.
            bar_submenu_company_user_authority_level_setup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }

         // 등록된 API 관리메뉴
         if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.GROUP_SYSTEM_API)) {
            // GROUP_SYSTEM_API alone decides the open API submenu.
            bar_submenu_open_api_manage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }

         // 2019-11-26 브랜드 관리 정리
         if (0 < TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd) {
            // Only companies at level 0 keep the brand point charge submenu; any positive
            // company_level_cd hides it regardless of authority.
            bar_submenu_brand_point_charge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; // 브랜드 포인트 가져가기 권한 처리
         }
         // Companies that are neither level 0 nor level 1 always lose the brand company list.
         // Level 0 and 1 companies keep it only with COMPANY_CALL_SHARE_SETUP.
         if (!obj_login_user.isLev_0_Company() && !obj_login_user.isLev_1_Company()) {   // 2019-02-15 본사 및 지사에서만 브랜드사 관리 사용(본사는 모듈로 사용하기 떄문에 사용 불가능)
            btn_company_share_brand_company_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         } else {
            if (!obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP)) {
               // Reached only for a level 0 or 1 user lacking COMPANY_CALL_SHARE_SETUP.
               btn_company_share_brand_company_list.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
         }

         // 2019-11-28장 금액대출 신청 목록
         btn_company_cash_loan_list.Visibility = TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().isUseCompanyCashLoan(TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginUserObj()) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

         // 2019-12-24 기사 엑셀정산
         if (obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_CASH_EDIT) &&
             (TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd == 0 ||
              TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd == 1)) {
            // All three excel charge buttons follow one rule: the section's cash edit flag plus a
            // company_level_cd of exactly 0 or 1 gives Always, and anything else gives Never.
            // Example: a level 2 company with DRIVER_CASH_EDIT gets Never.
            btn_driver_excel_charge.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
         } else {
            btn_driver_excel_charge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 2019-12-24 회사별 엑셀정산
         if (obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT) &&
             (TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd == 0 ||
              TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd == 1)) {
            // Same rule, using COMPANY_CASH_EDIT.
            btn_company_excel_cash_move.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
         } else {
            btn_company_excel_cash_move.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }
         // 2019-12-24 대리점 엑셀정산
         if (obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_CASH_EDIT) &&
             (TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd == 0 ||
              TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd == 1)) {
            // Same rule, using SHOP_CASH_EDIT.
            btn_shop_excel_charge.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
         } else {
            btn_shop_excel_charge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         }

         // 2020-02-10 대납 엑셀 업로드
         btn_van_excel_request.Visibility = TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getLoginCompanyObj().company_level_cd == 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

         // 2020-06-26 배차연동 조회
         BtnPartnerOrderList.Visibility = obj_login_user.isHaveAuthority(TelsaVan.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_PARTNER_ORDER_LIST) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

         // Counts the top menu entries that survived the steps above. Links whose Item is null are
         // skipped, and any visibility other than Never counts as visible. This loop must stay
         // last so that it sees every earlier change.
         int visibleMenuCnt = 0;
         foreach (DevExpress.XtraBars.BarItemLink _barMenu in barMainMenuTop.ItemLinks) {
            if (_barMenu.Item != null) {
               if (_barMenu.Item.Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
                  visibleMenuCnt++;

            }
         }
         // When every top-level entry is hidden, the user is told no page is reachable. The form
         // and AppCore are then both put into exit mode before exitApp() is called, and the method
         // returns so that no later setup runs.
         if (visibleMenuCnt <= 0) {
            // 가능 페이지 없음.
            Lanlabex.Utility.KnDevexpressFunc.showMessage("접근 가능한 페이지가 없습니다.\n프로그램 사용이 제한 됩니다.", System.Windows.Forms.MessageBoxIcon.Error);
            m_curr_mode = FORM_MODE.MODE_EXIT;
            TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.setAppMode(TelsaVan.CompanyUserPc.AppMain.AppCore.APP_MODE.MODE_EXIT);
            TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.exitApp();
            return;
         }
      }
   }
}
