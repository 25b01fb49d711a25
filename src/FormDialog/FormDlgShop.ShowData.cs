/*
 * Fills the shop dialog's controls from database-backed shop objects and decides which controls
 * the logged-in user may see or use. setDialogData is the entry point. For a positive
 * m_load_object_key it loads the shop, its order-registration, PG, Paycoq and company settings and
 * the VAN list; otherwise it only resets the shop object. It then calls setDlgControlData, which
 * runs the base, virtual-account, running-option and payment sections in that order, rebuilds the
 * shop manager group combo and selects the shop's group again. Afterwards setDialogData applies
 * visibility and enabled rules from the user's authorities, the login company's level and config
 * flags, and bit masks on the shop and its company.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShop : FormDlgBase
    {

        /// <summary>
        /// Rebuilds the management-group combo from scratch. A placeholder with key "0" is always
        /// first, and real groups are added only when a company with a positive id is selected. The
        /// placeholder ends up selected, so a caller can then pick the shop's own group by key.
        /// </summary>
        private void setShopManagementGroup()
        {
            // Clearing first keeps repeated calls from duplicating items.
            this.ctr_cbx_shop_group.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_group, "0", "- 미지정 -");


            List<ObjShopManagementGroup> group_list = null;
            // A null company, or an id of zero or less, leaves group_list null, so only the
            // placeholder remains.
            if (this.m_obj_selected_company != null && 0 < this.m_obj_selected_company.company_id)
            {
                group_list = this.m_obj_selected_company.loadShopGroupList();
            }
            if (group_list != null)
            {
                foreach (ObjShopManagementGroup group in group_list)
                {
                    KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_group, group.group_id.ToString(), group.group_name);
                }
            }

            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_group, "0", true);

        }

        // 기본정보 세팅
        public void setDialogData()
        {
            // A positive key means an existing shop. Each settings object loads with the same shop
            // key, except the company object, which uses the company_id just read into m_obj_shop,
            // so the shop must load first. A key of zero or less means a new shop, and only
            // m_obj_shop is reset.
            if (0 < this.m_load_object_key)
            {
                this.m_obj_shop.loadFromDB(this.m_load_object_key);

                this.m_obj_shop_order_registration_setting.loadFromDB(this.m_load_object_key);

                this.m_obj_shop_payment_pg_setting.loadFromDB(this.m_load_object_key);
                this.m_obj_shop_payment_paycoq_setting.loadFromDB(this.m_load_object_key);
                // 회사 관련 설정..
                this.m_obj_shop_company.loadFromDB(this.m_obj_shop.company_id);

                // The VAN list is loaded by m_obj_shop.shop_id, so it also depends on the shop
                // load above.
                this.loadDlgDataShopPaymentSetting();
            }
            else
            {
                this.m_obj_shop.initObj();

            }

            // Controls are filled before the rules below, so those rules decide the final Visible
            // and Enabled states. For example, they set the VAN, PG and Paycoq groups after their
            // check boxes were filled.
            this.setDlgControlData();

            // Save is hidden by whichever authority applies: SHOP_OBJ_ADD for a new shop (shop_id
            // 0) or SHOP_OBJ_EDIT for an existing one. A negative shop_id matches neither branch
            // and leaves the button as it is.
            if (this.m_obj_shop.shop_id == 0 && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD) == false)
            {
                this.ctr_btn_save.Visible = false;
            }
            else if (0 < this.m_obj_shop.shop_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT) == false)
            {
                this.ctr_btn_save.Visible = false;
            }

            // Precedence runs in three steps. First, ADMIN_USING_SUB_COMPANY_SHOP_CARD_SETUP
            // enables card setup outright. Otherwise a level-1 company with
            // DISABLE_COMPANY_LEVEL_1_SHOP_CARD_SETUP is blocked. Otherwise levels 0 and 1 are
            // allowed, and deeper levels need the 65536 bit in the user's level-1 config flag.
            // Example: a level-2 company whose user has a flag value of 65536 gets true; a value
            // of 0 gives false.
            bool using_shop_van = false;

            if (AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.ADMIN_USING_SUB_COMPANY_SHOP_CARD_SETUP) == true)
            {
                using_shop_van = true;
            }
            else if (AppCore.Instance.getLoginCompanyObj().company_level_cd == 1
                && AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_SHOP_CARD_SETUP) == true)
            {
                using_shop_van = false;
            }
            else
            {
                using_shop_van = (AppCore.Instance.getLoginCompanyObj().company_level_cd <= 1 || (0 < (AppCore.Instance.getLoginUserObj().m_company_lev_1_config_flag & 65536)));
            }
            // The one value enables or disables all six VAN, PG and Paycoq check boxes and groups
            // together.
            if (using_shop_van == true)
            {

                this.ctr_check_van.Enabled = true;
                this.ctr_group_van.Enabled = true;
                this.ctr_check_pg.Enabled = true;
                this.ctr_group_pg.Enabled = true;
                this.ctr_check_paycoq.Enabled = true;
                this.ctr_group_paycoq.Enabled = true;
            }
            else
            {
                this.ctr_check_van.Enabled = false;
                this.ctr_group_van.Enabled = false;
                this.ctr_check_pg.Enabled = false;
                this.ctr_group_pg.Enabled = false;
                this.ctr_check_paycoq.Enabled = false;
                this.ctr_group_paycoq.Enabled = false;
            }

            // The change-company button is always shown for level 0 and 1 companies. For level 2
            // and 3 it is shown only when the user's level-1 config flag has the 131072 bit, and
            // for any other level it is hidden.
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() || AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {
                this.ctr_btn_change_company.Visible = true;
            }
            else if (AppCore.Instance.getLoginCompanyObj().isLevel_2_Company() || AppCore.Instance.getLoginCompanyObj().isLevel_3_Company())
            {
                
                this.ctr_btn_change_company.Visible =
                    (0 < (AppCore.Instance.getLoginUserObj().m_company_lev_1_config_flag & 131072));
            }
            else
            {
                this.ctr_btn_change_company.Visible = false;
            }

            // The cash-card-charge check box can be visible only for a level 0 or 1 login company,
            // and only when the shop's my_level_1_shop_config_flag has the 512 bit. Its Checked
            // value was set earlier, whatever its visibility.
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() || AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {

                if (0 < (this.m_obj_shop.my_level_1_shop_config_flag & 512))
                {
                    this.ChkIsShopCashCardChargeUse.Visible = true;
                }
                else
                {
                    this.ChkIsShopCashCardChargeUse.Visible = false;
                }
            }
            else
            {
                this.ChkIsShopCashCardChargeUse.Visible = false;
            }

            // Both masks must be set on m_obj_shop_company: 32 in the level-1 order config flag
            // and 64 in the company's own order config flag. If either is zero, the check box is
            // hidden, though its Checked value was still set from the shop's order flag.
            if (0 < (this.m_obj_shop_company.my_level_1_company_order_config_flag & 32)
                && 0 < (this.m_obj_shop_company.company_order_config_flag & 64))
            {
                this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Visible = true;
            }
            else
            {
                this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Visible = false;
            }

            // The target selector is given the login company object itself.
            this.CbTargetSelect.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();
        }

        /// <summary>
        /// Reloads objShopManagerGroupList for m_obj_selected_company through the
        /// ccp_ShopManagerGroup_List procedure, passing the user's login key and the company id. It
        /// also adds the key "0" placeholder to cbxShopManagerGroup, so the caller must clear the
        /// combo items first, as setShopManagerGroup does.
        /// </summary>
        private void ShopManagerGroupListLoadFromDB()
        {
            objShopManagerGroupList.Clear();

            KnDevexpressFunc.ComboBoxAddItem(cbxShopManagerGroup, "0", "- 미지정 -");

            try
            {
                // The using block disposes the connection even when an exception is thrown. If
                // openDB returns false, nothing is queried and the list stays empty.
                using (ModelDBServer.MyDbConnection Dbcon = ModelDBServer.getConnection())
                {

                    if (Dbcon.openDB() == true)
                    {

                        Dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        Dbcon.addParameter("@_company_id", m_obj_selected_company.company_id);

                        DataTable dt = Dbcon.execDatatableProcedure("ccp_ShopManagerGroup_List");
                        // A null or empty table leaves the list empty and selects index 0, which
                        // is the placeholder added above.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // Each row becomes one ObjShopManagerGroup in row order, and that
                            // order later becomes the combo item order.
                            for (int dt_index = 0; dt_index < dt.Rows.Count; ++dt_index)
                            {
                                ObjShopManagerGroup obj_group = new ObjShopManagerGroup();
                                obj_group.setObj(dt.Rows[dt_index]);

                                objShopManagerGroupList.Add(obj_group);
                            }
                        }
                        else
                        {
                            objShopManagerGroupList.Clear();
                            cbxShopManagerGroup.SelectedIndex = 0;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through detectException with only the message and are not
                // rethrown. The dialog then continues with whatever groups were read before the
                // failure.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Order matters here: the items are cleared, the load adds the placeholder, and each
        /// loaded group is appended with its group_id as key. Apart from what the load does,
        /// nothing is selected.
        /// </summary>
        private void setShopManagerGroup()
        {
            this.cbxShopManagerGroup.Properties.Items.Clear();

            ShopManagerGroupListLoadFromDB();

            foreach (ObjShopManagerGroup obj in objShopManagerGroupList)
            {
                KnDevexpressFunc.ComboBoxAddItem(cbxShopManagerGroup, obj.group_id.ToString(), obj.group_name);
            }
        }

        /// <summary>
        /// Fills the VAN settings list for the current shop_id;
        /// setDlgControlData_ShopPaymentSetting later shows its entries.
        /// </summary>
        private void loadDlgDataShopPaymentSetting()
        {
            this.m_obj_shop_payment_van_setting_list.loadListFromDB(this.m_obj_shop.shop_id);
        }

        // shop관련 control 초기화
        public void setDlgControlData()
        {
            // Base must run first. It loads or resets m_obj_vaccount, which VAccountInfo reads,
            // and it sets the selected company, whose flags the later sections read.
            this.setDlgControlData_Base();
            this.setDlgControlData_VAccountInfo();
            this.setDlgControlData_Running_Option();
            this.setDlgControlData_Pay_Option();
            this.setShopManagerGroup();
            // setShopManagerGroup clears and rebuilds the combo items, which drops the selection
            // made in setDlgControlData_Base, so the shop's group is selected again here.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbxShopManagerGroup, this.m_obj_shop.shop_manager_group_id.ToString(), true);
        }

        // Base 데이터 찾기 / 세팅
        private void setDlgControlData_Base()
        {

            // A shop with a company uses that company. It then loads the CASH_POINT virtual
            // account by the selected company's level-0 and level-1 ids and the shop id. A new
            // shop falls back to the login user's company and resets the virtual account.
            if (0 < this.m_obj_shop.company_id)
            {
                this.selectCompany(this.m_obj_shop.company_id);

                this.m_obj_vaccount.loadFromDB(this.m_obj_selected_company.company_level_0_id, this.m_obj_selected_company.company_level_1_id, ObjVAccount.ASSIGN_USER_TYPE.SHOP, this.m_obj_shop.shop_id, ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);
            }
            else
            {
                this.selectCompany(AppCore.Instance.getLoginUserCompanyID());

                this.m_obj_vaccount.initObj();
            }

            // Selecting by key relies on the management-group combo already holding that key; "0"
            // is the placeholder.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_group, this.m_obj_shop.shop_management_group_id.ToString(), true);           
            this.ctr_tbx_shop_name.EditValue = this.m_obj_shop.shop_name;
            this.ctr_tbx_shop_num.EditValue = this.m_obj_shop.shop_num;
            // An existing shop shows its stored state; a new shop defaults to the item with key
            // "1".
            if (0 < this.m_obj_shop.shop_id)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_cd, this.m_obj_shop.state_cd.ToString(), true);
            }
            else
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_state_cd, "1", true);
            }

            this.setShopTel();

            this.ctr_tbx_fax_num.EditValue = KnUtil.formatTelNumber(this.m_obj_shop.fax_num);

            this.ctr_tbx_mobile_num.EditValue = KnUtil.formatTelNumber(this.m_obj_shop.mobile_num);
            this.ctr_tbx_email.EditValue = this.m_obj_shop.email;
            this.ctr_tbx_homepage.EditValue = this.m_obj_shop.homepage;

            this.ctr_tbx_locate_name.EditValue = this.m_obj_shop.locate_name;
            this.ctr_tbx_locate_address.EditValue = this.m_obj_shop.locate_address;
            // Both coordinates must be nonzero for glyph skinning to be turned off on the map
            // button. A zero in either keeps skinning on.
            if (0 != this.m_obj_shop.locate_crypt_x && 0 != this.m_obj_shop.locate_crypt_y)
            {
                this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            this.ctr_tbx_locate_memo.EditValue = this.m_obj_shop.locate_memo;

            this.ctr_tbx_biz_name.EditValue = this.m_obj_shop.biz_name;
            this.ctr_tbx_biz_num.EditValue = this.m_obj_shop.biz_num;
            this.ctr_tbx_biz_type.EditValue = this.m_obj_shop.biz_type;
            this.ctr_tbx_biz_condition.EditValue = this.m_obj_shop.biz_condition;
            this.ctr_tbx_biz_ceo_name.EditValue = this.m_obj_shop.biz_ceo_name;
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_biz_ceo_gender_type, this.m_obj_shop.biz_ceo_gender_type.ToString(), true);
            this.ctr_tbx_biz_ceo_birthdate.EditValue = this.m_obj_shop.biz_ceo_birthdate;
            this.ctr_tbx_biz_email.EditValue = this.m_obj_shop.biz_email;

            this.ctr_tbx_login_id.EditValue = this.m_obj_shop.login_id;
            this.ctr_tbx_login_pw.EditValue = this.m_obj_shop.login_pw;
            this.ctr_tbx_account_bank_name.EditValue = this.m_obj_shop.account_bank_name;
            this.ctr_tbx_account_num.EditValue = this.m_obj_shop.account_num;
            this.ctr_tbx_account_person_name.EditValue = this.m_obj_shop.account_person_name;
            this.ctr_tbx_memo.EditValue = this.m_obj_shop.memo;

            // Each check box from here on mirrors one bit of the shop's config flag, read through
            // getShopConfigFlag.
            this.ctr_check_pc_certify_use.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USING_SHOP_PC_AUTHORITY);
            this.ctr_check_pwd_encrypt_use.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USING_SHOP_PWD_ENCRYPT);
            // When the selected company doesn't use tax management for shop cost, both tax check
            // boxes are forced unchecked and disabled, so the shop's stored tax flags are not
            // shown.
            if (this.m_obj_selected_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USE_TAX_MANAGEMENT_FOR_SHOP_COST) == true)
            {
                this.ctr_check_shop_config_flag_tax_agent_use.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_VAT_AGENT);
                this.ctr_check_shop_config_flag_tax_agent_use.Enabled = true;
                this.ctr_check_shop_config_flag_tax_withholding_use.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE);
                this.ctr_check_shop_config_flag_tax_withholding_use.Enabled = true;
            }
            else
            {
                this.ctr_check_shop_config_flag_tax_agent_use.Checked = false;
                this.ctr_check_shop_config_flag_tax_agent_use.Enabled = false;
                this.ctr_check_shop_config_flag_tax_withholding_use.Checked = false;
                this.ctr_check_shop_config_flag_tax_withholding_use.Enabled = false;
            }
            this.chkShopConfigFlagIsVaccount.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_VACCOUNT_HIDE);
          
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY);
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.ONLY_JASA_DRIVER_USE);
            // Only Enabled is set here; setDlgControlData_Running_Option sets Checked under the
            // same company flag.
            if (this.m_obj_selected_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE) == true)
            {
                this.ctr_check_shop_config_flag_using_shop_to_company_message.Enabled = true;
            }
            else
            {
                this.ctr_check_shop_config_flag_using_shop_to_company_message.Enabled = false;
            }
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_B2B_ONLY_SHOP);
            this.chkIsNotUseRiderAutoAssignType1.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_RIDER_AUTO_ASSIGN_TYPE_1);
            this.chkIsNotUseShopCashPointEmptyOrderReg.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG);
            this.ChkIsShopCostMemoHide.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_SHOP_COST_MEMO_HIDE);
            this.ChkIsCheckAttentionShop.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CHECK_ATTENTION_SHOP);
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.cbxShopManagerGroup, this.m_obj_shop.shop_manager_group_id.ToString(), true);
        }

        // 가상계좌 데이터 보기
        private void setDlgControlData_VAccountInfo()
        {
            // Shows "number (bank )" only when an account is assigned (assign_user_id > 0). For
            // example, number 123 with bank X gives "123 (X )"; otherwise the box is empty.
            if (this.m_obj_vaccount != null && 0 < this.m_obj_vaccount.assign_user_id)
            {
                this.ctr_tbx_vitual_account_num.EditValue = this.m_obj_vaccount.vaccount_num + " (" + this.m_obj_vaccount.vaccount_bank_name + " )";
            }
            else
            {
                this.ctr_tbx_vitual_account_num.EditValue = "";
            }

            // The text box content, not the object, decides the button states. With an account,
            // assign is off and delete and the hide check box are on; without one, the reverse.
            if ("" != this.ctr_tbx_vitual_account_num.EditValue.ToString())
            {
                this.ctr_btn_virtual_account_assign.Enabled = false;
                this.ctr_btn_virtual_account_delete.Enabled = true;
                this.chkShopConfigFlagIsVaccount.Enabled = true;
            }
            else
            {
                this.ctr_btn_virtual_account_assign.Enabled = true;
                this.ctr_btn_virtual_account_delete.Enabled = false;
                this.chkShopConfigFlagIsVaccount.Enabled = false;
            }
        }

        // 매장전화번호 - 목록설정
        private void setShopTel()
        {
            // Items are keyed by the raw number but display the formatted one. The first number is
            // selected when any exist; otherwise nothing is selected.
            this.ctr_cbx_tel_num.Properties.Items.Clear();
            List<ObjShopTel> shop_tels = this.m_obj_shop.loadShopTelList();
            foreach (ObjShopTel shop_tel in shop_tels)
            {
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_tel_num, shop_tel.m_tel_num, KnUtil.formatTelNumber(shop_tel.m_tel_num));
            }
            if (0 < this.ctr_cbx_tel_num.Properties.Items.Count)
            {
                this.ctr_cbx_tel_num.SelectedIndex = 0;
            }
        }

        // 운영정보
        private void setDlgControlData_Running_Option()
        {
            // Stored integer flags map to check boxes as nonzero → checked and zero → unchecked.
            this.ctr_check_agency_order_flag.Checked = (this.m_obj_shop_order_registration_setting.agency_order_flag == 0 ? false : true);
            this.ctr_tbx_agency_order_keyphone_recv_line_num.Text = this.m_obj_shop_order_registration_setting.agency_order_keyphone_recv_line_num;
            this.ctr_tbx_agency_order_fee.EditValue = this.m_obj_shop_order_registration_setting.agency_order_fee;
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_agency_order_fee_measure, this.m_obj_shop_order_registration_setting.agency_order_fee_measure.ToString(), true);

            this.ctr_check_keyphone_server_flag.Checked = (this.m_obj_shop_order_registration_setting.keyphone_server_flag == 0 ? false : true);
            this.ctr_tbx_keyphone_server_ip.Text = this.m_obj_shop_order_registration_setting.keyphone_server_ip;
            this.ctr_tbx_keyphone_server_login_id.Text = this.m_obj_shop_order_registration_setting.keyphone_server_login_id;

            // Operating times are stored as HHMM integers, so 930 gives hour 9 and minute 30, and
            // 1830 gives 18:30. The date part is today's date. An hour above 23 or a minute above
            // 59 makes the DateTime constructor throw.
            this.ctr_dte_operating_time_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (this.m_obj_shop.operating_time_f / 100), (this.m_obj_shop.operating_time_f % 100), 0);
            this.ctr_dte_operating_time_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (this.m_obj_shop.operating_time_t / 100), (this.m_obj_shop.operating_time_t % 100), 0);
            // Unlike the flags above, only a value of exactly 1 checks this box.
            this.ctr_check_operating_time_is_use.Checked = (1 == this.m_obj_shop.operating_time_is_use ? true : false);


            this.ctr_check_order_bind_option_flag.Checked = (this.m_obj_shop_order_registration_setting.order_bind_option_flag == 0 ? false : true);
            this.ctr_tbx_order_bind_discount_cost.EditValue = this.m_obj_shop_order_registration_setting.order_bind_discount_cost;

            this.ctr_check_shop_config_flag_export_excel.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL);
            this.ctr_check_shop_config_flag_withdraw.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.WITHDRAW);
            this.ctr_check_shop_config_flag_customer_app_advertisement.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CUSTOMER_APP_ADVERTISEMENT);
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CASH_ORDER_RECV_DIRVER_CASH);
            this.ctr_check_shop_config_flag_order_customer_info_delete.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.ORDER_CUSTOMER_INFO_DELETE);
            this.ChkIsShopCashCardChargeUse.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_SHOP_CASH_CARD_CHARGE_USE);
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Checked = this.m_obj_shop.getShopOrderConfigFlag(ObjShop.SHOP_ORDER_CONFIG_FLAG.IS_USE_DRIVER_ORDER_ORIGIN_LOCATION);
            this.ctr_check_shop_config_flag_not_use_bind_order.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_BIND_ORDER);
            this.ChkIsCheckIsUseExternOrderFromServerState0.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_USE_EXTERN_ORDER_FROM_SERVER_STATE_0);
            // Forced unchecked when the company doesn't use shop-to-company messages, which
            // matches the disabled state set in the base section.
            if (this.m_obj_selected_company.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE) == true)
            {
                this.ctr_check_shop_config_flag_using_shop_to_company_message.Checked = this.m_obj_shop.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE);
            }
            else
            {
                this.ctr_check_shop_config_flag_using_shop_to_company_message.Checked = false;
            }

            this.ctr_tbx_shop_order_request_time_remain_minute.EditValue = this.m_obj_shop.shop_order_request_time_remain_minute;
            this.ctr_tbx_shop_order_request_time_add_minute.EditValue = this.m_obj_shop.shop_order_request_time_add_minute;
            this.ctr_tbx_order_resend_reject_time.EditValue = this.m_obj_shop.order_resend_reject_time;
        }

        // 결제설정
        private void setDlgControlData_Pay_Option()
        {
            // Each payment check box reflects one bit of the shop's order payment option flag. The
            // VAN list is then filled before the PG and Paycoq text fields.
            this.ctr_check_van.Checked = this.m_obj_shop.getOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.VAN);
            this.ctr_check_pg.Checked = this.m_obj_shop.getOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.PG);
            this.ctr_check_paycoq.Checked = this.m_obj_shop.getOrderPaymentOptionFlag(ObjShop.ORDER_PAYMENT_OPTION_FLAG.PAYCOQ);
            this.setDlgControlData_ShopPaymentSetting();

            this.ctr_tbx_pg_shop_login_id.EditValue = this.m_obj_shop_payment_pg_setting.shop_login_id;
            this.ctr_tbx_pg_shop_login_pw.EditValue = this.m_obj_shop_payment_pg_setting.shop_login_pw;
            this.ctr_tbx_pg_shopuser_login_id.EditValue = this.m_obj_shop_payment_pg_setting.shopuser_login_id;
            this.ctr_tbx_pg_shopuser_login_pw.EditValue = this.m_obj_shop_payment_pg_setting.shopuser_login_pw;
            this.ctr_tbx_pg_account_bank_name.EditValue = this.m_obj_shop_payment_pg_setting.account_bank_name;
            this.ctr_tbx_pg_account_num.EditValue = this.m_obj_shop_payment_pg_setting.account_num;
            this.ctr_tbx_pg_account_person_name.EditValue = this.m_obj_shop_payment_pg_setting.account_person_name;
            this.ctr_tbx_pg_reg_num.EditValue = this.m_obj_shop_payment_pg_setting.reg_num;

            this.ctr_tbx_paycoq_login_id.EditValue = this.m_obj_shop_payment_paycoq_setting.login_id;
            this.ctr_tbx_paycoq_login_pw.EditValue = this.m_obj_shop_payment_paycoq_setting.login_pw;
        }

        // Pay 카드설정
        private void setDlgControlData_ShopPaymentSetting()
        {
            // The list view is cleared first so that reloading does not duplicate rows. Entries
            // without both a positive shop_id and a positive van_company_id are skipped.
            this.clearShopPaymentVanSettingList();
            if (this.m_obj_shop_payment_van_setting_list != null && this.m_obj_shop_payment_van_setting_list.getList() != null)
            {
                foreach (ObjShopPaymentVanSetting obj in this.m_obj_shop_payment_van_setting_list.getList())
                {
                    if (0 < obj.shop_id && 0 < obj.van_company_id)
                    {
                        this.addToShopPaymentVanSettingList(obj);
                    }
                }
            }
        }

        private void clearShopPaymentVanSettingList()
        {
            this.ctr_lvw_shop_van_setting_list.Items.Clear();
        }

        /// <summary>
        /// Adds or replaces a VAN row keyed by van_company_id. The first row with the same id is
        /// found and the new row is inserted at its index. The old row, now pushed down one place,
        /// is then removed, so a replacement keeps its position. Example: rows A, B, C with a new
        /// B' matching B become A, B', B, C and then A, B', C.
        /// </summary>
        private void addToShopPaymentVanSettingList(ObjShopPaymentVanSetting _new_obj)
        {
            ListViewItem lvw_update_item = null;

            // 대치할 회사번호가 있으면 찾아둔다.
            foreach (ListViewItem lvw_item in this.ctr_lvw_shop_van_setting_list.Items)
            {
                // Rows whose Tag is null never match.
                ObjShopPaymentVanSetting tag_opvs = (ObjShopPaymentVanSetting)lvw_item.Tag;
                if (tag_opvs != null)
                {
                    if (_new_obj.van_company_id == tag_opvs.van_company_id)
                    {
                        lvw_update_item = lvw_item;
                        break;
                    }
                }
            }

            ListViewItem lvw_new_item = new ListViewItem();
            if (lvw_new_item != null)
            {
                lvw_new_item.Tag = _new_obj;
                // Column order is VAN company name, login id, password, business name, business
                // number, CEO name and memo.
                lvw_new_item.Text = _new_obj.van_company_name;
                lvw_new_item.SubItems.Add(_new_obj.login_id);
                lvw_new_item.SubItems.Add(_new_obj.login_pw);
                lvw_new_item.SubItems.Add(_new_obj.biz_name);
                lvw_new_item.SubItems.Add(_new_obj.biz_num);
                lvw_new_item.SubItems.Add(_new_obj.biz_ceo_name);
                lvw_new_item.SubItems.Add(_new_obj.memo);

                if (lvw_update_item != null)
                {
                    this.ctr_lvw_shop_van_setting_list.Items.Insert(lvw_update_item.Index, lvw_new_item);
                }
                else
                {
                    this.ctr_lvw_shop_van_setting_list.Items.Add(lvw_new_item);
                }
            }
            // 원본 삭제.
            if (lvw_update_item != null)
            {
                this.ctr_lvw_shop_van_setting_list.Items.Remove(lvw_update_item);
            }
            // 리스트에 추가.
            this.m_obj_shop_payment_van_setting_list.addObj(_new_obj);
        }
    }
}
