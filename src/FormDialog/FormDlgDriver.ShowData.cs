/*
 * Fills the driver dialog's controls from the shared m_obj_driver record and, through
 * setDlgObjectData, hands the reverse direction to the setDlgObjectData_* methods.
 * setDlgControlData_Base loads the company, virtual cash-point account and insurance-type list
 * into m_obj_vaccount and m_company_driver_bohum_type_list, then writes every field.
 * setDlgControlData_VAccountInfo and setDlgControlData_BohumInfo read that loaded state, so they
 * belong after the base pass. setDlgControlBohumType rebuilds the insurance-type combo that
 * setDlgControlData_BohumInfo later selects into.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriver : FormDlgBase
    {
        /// <summary>
        /// Chooses the company context from the driver's company_id, sets edit permissions on the
        /// second name and social number fields, then copies each driver property into its control.
        /// </summary>
        void setDlgControlData_Base()
        {
            // A positive company_id marks a driver tied to a company: its cash-point virtual
            // account and that company's insurance types are loaded from the database.
            // selectCompany is called before m_obj_selected_company's level ids are read.
            if (0 < m_obj_driver.company_id)
            {
                selectCompany(m_obj_driver.company_id);
                m_obj_vaccount.loadFromDB(m_obj_selected_company.company_level_0_id, m_obj_selected_company.company_level_1_id,
                    ObjVAccount.ASSIGN_USER_TYPE.DRIVER, m_obj_driver.driver_id,
                    ObjVAccount.VACCOUNT_TYPE_CD.CASH_POINT);

                m_company_driver_bohum_type_list.loadCompanyDriverBohumTypeListFromDB(m_obj_driver.company_id);
                setDlgControlBohumType();
            }
            else
            {
                // With no company on the record, the login user's company is selected and the
                // account and insurance-type list are reset instead of loaded, so the combo gets
                // only its placeholder entry.
                selectCompany(AppCore.Instance.getLoginUserCompanyID());
                m_obj_vaccount.initObj();
                m_company_driver_bohum_type_list.initObj();
                setDlgControlBohumType();
            }

            // The second name, second social number and real-name button are locked only when the
            // real-name-check flag is on, the login company's level code is above 1 and the tested
            // bit of the extend flag is set; every other path leaves them editable.
            if(m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_DRIVER_REAL_NAME_CHECK) == true)
            {
                if(AppCore.Instance.getLoginCompanyObj().company_level_cd <= 1)
                {
                    ctr_tbx_driver_name_2.ReadOnly = false;
                    ctr_tbx_driver_social_num_2.ReadOnly = false;
                    ctr_btn_realname.Enabled = true;
                }
                else
                {
                    // The mask is tested with a bitwise AND, so other bits in the extend flag have
                    // no effect on this choice.
                    if((AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 65536L) > 0)  //-- 수정불가
                    {
                        ctr_tbx_driver_name_2.ReadOnly = true;
                        ctr_tbx_driver_social_num_2.ReadOnly = true;
                        ctr_btn_realname.Enabled = false;
                    }
                    else
                    {
                        ctr_tbx_driver_name_2.ReadOnly = false;
                        ctr_tbx_driver_social_num_2.ReadOnly = false;
                        ctr_btn_realname.Enabled = true;
                    }
                }
            }
            else
            {
                ctr_tbx_driver_name_2.ReadOnly = false;
                ctr_tbx_driver_social_num_2.ReadOnly = false;
                ctr_btn_realname.Enabled = true;
            }
            
            
            ctr_tbx_driver_name.EditValue = m_obj_driver.driver_name;
            // Combo keys are strings, so numeric codes are converted with ToString before the
            // lookup.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_gender_type, m_obj_driver.driver_gender_type.ToString(), true);
            // Social and phone numbers are shown through the KnUtil formatters rather than as
            // stored.
            ctr_tbx_driver_social_num.EditValue = KnUtil.formatSocialNum(m_obj_driver.driver_social_num);
            ctr_tbx_driver_num.EditValue = m_obj_driver.driver_num;
            ctr_tbx_driver_birthdate.EditValue = m_obj_driver.driver_birthdate;
            ctr_tbx_driver_name_2.EditValue = m_obj_driver.driver_name_2;
            ctr_tbx_driver_social_num_2.EditValue = KnUtil.formatSocialNum(m_obj_driver.driver_social_num_2);
            ctr_tbx_driver_contact_num.EditValue = KnUtil.formatTelNumber(m_obj_driver.driver_contact_num);
            ctr_tbx_driver_device_num.EditValue = KnUtil.formatTelNumber(m_obj_driver.driver_device_num);
            ctr_tbx_device_name.EditValue = m_obj_driver.device_name;
            ctr_tbx_memo.EditValue = m_obj_driver.memo;
            // Operating times are stored as HHMM integers: 1830 gives hour 1830/100 = 18 and
            // minute 1830%100 = 30, placed on today's date. An hour part above 23 or a minute part
            // above 59 makes the DateTime constructor throw.
            ctr_dte_operating_time_f.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, m_obj_driver.operating_time_f / 100, m_obj_driver.operating_time_f % 100, 0);
            ctr_dte_operating_time_t.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, m_obj_driver.operating_time_t / 100, m_obj_driver.operating_time_t % 100, 0);

            // Only exactly 1 counts as in use, while the withdraw flag below treats any nonzero
            // value as set: a stored 2 leaves this box unchecked but would check the withdraw box.
            ctr_check_operating_time_is_use.Checked = ((1 == m_obj_driver.operating_time_is_use)) ? true : false;
            ctr_tbx_account_bank_name.EditValue = m_obj_driver.account_bank_name;
            ctr_tbx_account_num.EditValue = m_obj_driver.account_num;
            ctr_tbx_account_person_name.EditValue = m_obj_driver.account_person_name;
            ctr_tbx_driver_withdraw_min_remain.EditValue = m_obj_driver.driver_withdraw_min_remain;
            ctr_check_driver_withdraw_flag.EditValue = ((0 == m_obj_driver.driver_withdraw_flag) ? false : true);
            // The license text shows the enum member name, which Enum.GetName returns as null for
            // a code with no matching member; the raw code is kept separately in Tag.
            ctr_tbx_license_type_cd.Text = Enum.GetName(typeof(ObjDriver.DRIVER_LICENSE_TYPE), m_obj_driver.license_type_cd);
            ctr_tbx_license_type_cd.Tag = m_obj_driver.license_type_cd;
            ctr_tbx_license_num.EditValue = m_obj_driver.license_num;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_car_type, m_obj_driver.car_type_cd.ToString(), true);
            ctr_tbx_car_num.EditValue = m_obj_driver.car_num;
            ctr_check_equipment_option_flag_driver_have_safety_helmet.Checked = m_obj_driver.getEquipmentOptionFlag(ObjDriver.EQUIPMENT_OPTION_FLAG.DRIVER_HAVE_SAFETY_HELMET);
            // The insurance number goes in as free text, not as a key selection, so a value absent
            // from the combo's items still appears.
            ctr_cbx_bohum_num.Text = m_obj_driver.bohum_num;
            ctr_dte_bohum_end_datetime.EditValue = m_obj_driver.bohum_end_datetime;
            ctr_check_driver_config_flag_bohum_end_auto_lock.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.BOHUM_END_AUTO_LOCK);
            ctr_check_driver_config_flag_tax_withholding_all_shop.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP);
            ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP);
            ctr_check_order_obtain_order_type_flag_delivery.Checked = m_obj_driver.getOrderObtinOrderTypeFlag(ObjDriver.ORDER_OBTAIN_ORDER_TYPE_FLAG.DELIVERY);
            ctr_check_order_obtain_order_type_flag_quick.Checked = m_obj_driver.getOrderObtinOrderTypeFlag(ObjDriver.ORDER_OBTAIN_ORDER_TYPE_FLAG.QUICK);
            ctr_check_order_obtain_order_type_flag_errand.Checked = m_obj_driver.getOrderObtinOrderTypeFlag(ObjDriver.ORDER_OBTAIN_ORDER_TYPE_FLAG.ERRAND);
            ctr_check_order_obtain_flag_motorcycle.EditValue = m_obj_driver.getOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.MOTORCYCLE);
            ctr_check_order_obtain_flag_truck.EditValue = m_obj_driver.getOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.TRUCK);
            ctr_check_order_obtain_flag_damas.EditValue = m_obj_driver.getOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.DAMAS);
            ctr_check_order_obtain_flag_labo.EditValue = m_obj_driver.getOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.LABO);
            ctr_check_order_obtain_flag_van.EditValue = m_obj_driver.getOrderObtainFlag(ObjDriver.ORDER_OBTAIN_FLAG.VAN);
            ctr_tbx_driver_cash_point_amount.EditValue = m_obj_driver.driver_cash_amount;
            ctr_tbx_auto_deduct_state.EditValue = m_obj_driver.auto_deduct_state;
            
            // A driver with no id yet is new, and its state combo defaults to key "1" instead of
            // the record's state_cd.
            if (0 < m_obj_driver.driver_id)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, m_obj_driver.state_cd.ToString(), true);
            }
            else
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, 1.ToString(), true);
            }

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_group, m_obj_driver.driver_management_group_id.ToString(), true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_bohum_state, m_obj_driver.bohum_state.ToString(), true);
            ctr_tbx_driver_order_fee.EditValue = m_obj_driver.driver_order_fee;
            ctr_tbx_driver_order_fee_add_amount.EditValue = m_obj_driver.driver_order_fee_add_amount;
            ctr_tbx_driver_reorder_penalty_point.EditValue = m_obj_driver.driver_reorder_penalty_point;
            ctr_tbx_driver_reorder_state_4_penalty_point.EditValue = m_obj_driver.driver_reorder_state_4_penalty_point;
            ctr_tbx_order_max_running_count.EditValue = m_obj_driver.order_max_running_count;
            ctr_tbx_order_obtain_delay_sec.EditValue = m_obj_driver.order_obtain_delay_sec;
            ctr_check_driver_config_flag_order_copy.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.ORDER_COPY);
            ctr_check_driver_config_flag_driver_control.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.DRIVER_CONTROL);
            ctr_check_driver_config_flag_forced_order_assign_block.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.FORCED_ORDER_ASSIGN_BLOCK);
            ctr_check_driver_config_flag_order_search.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.ORDER_SEARCH);
            ctr_check_driver_config_flag_company_chat_userlist_show_forced.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.COMPANY_CHAT_USERLIST_SHOW_FORCED);
            ChkDriverConfigFlagOrderCopy.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.ORDER_ASSIGN_RESTORE_PENALTY_USE);
            chkOrderArvLocateMemoVisible.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.ORDER_ARV_LOCATE_MEMO_VISIBLE);
            chkDriverAssignRequestAble.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.USE_DRIVER_ORDER_ASSIGN_REQUEST);
            ChkLocateAreaSetup.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.LOCATE_AREA_SETUP);
            chkIsPossibleRunB2BOrder.Checked = m_obj_driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.IS_POSSIBLE_RUN_B2B_ORDER);
            ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Checked = m_obj_driver.getDriverOrderConfigFlag(ObjDriver.DRIVER_ORDER_CONFIG_FLAG.IS_USE_DRIVER_ORDER_ORIGIN_LOCATION);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_fee_group, m_obj_driver.driver_order_fee_group_id.ToString(), true);
            ctr_tbx_cash_deduct_group_name.Text = m_obj_driver.driver_cash_deduct_group_name;
            ctr_dte_join_datetime.EditValue = m_obj_driver.join_datetime;

            // DateTime.MinValue stands for no leave date, and the editor is cleared to null so it
            // shows blank rather than year 1.
            if (DateTime.MinValue != m_obj_driver.out_datetime)
            {
                ctr_dte_out_datetime.EditValue = m_obj_driver.out_datetime;
            }
            else
            {
                ctr_dte_out_datetime.EditValue = null;
            }

            ctr_dte_work_begin_datetime.EditValue = m_obj_driver.work_begin_datetime;
            ctr_tbx_work_end_memo.EditValue = m_obj_driver.work_end_memo;
            tbxExtraMemo.EditValue = m_obj_driver.extra_memo;

            // The label's existing caption is kept and the value appended, so running this method
            // a second time on the same dialog would append again; "-" marks a missing login time.
            if (DateTime.MinValue != m_obj_driver.last_login_datetime)
            {
                ctr_lbl_last_login_datetime.Text += m_obj_driver.last_login_datetime.ToString();
            }
            else
            {
                ctr_lbl_last_login_datetime.Text += "-";
            }

            // An app version of 0 is shown as "-" in the same appended style.
            if (0 != m_obj_driver.last_app_version)
            {
                ctr_lbl_last_app_version.Text += m_obj_driver.last_app_version.ToString();
            }
            else
            {
                ctr_lbl_last_app_version.Text += "-";
            }
        }

        /// <summary>
        /// Clears and refills the insurance-type combo from m_company_driver_bohum_type_list, so
        /// the list must be loaded or reset first, as both branches of the base method do.
        /// </summary>
        void setDlgControlBohumType()
        {
            ctr_cbx_bohum_type.Properties.Items.Clear();
            // The "0" placeholder is always the first item, which lets setDlgControlData_BohumInfo
            // select "0" for a new driver even when the list is empty.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_bohum_type, "0", "- 미지정 -");
            foreach (var item in m_company_driver_bohum_type_list.getList())
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_bohum_type, item.bohum_type_cd.ToString(), item.bohum_type_name);
            }
        }

        void setDlgControlData_VAccountInfo()
        {
            // The account number and bank name are shown only when an account object exists and
            // its assign_user_id is positive; otherwise the box is emptied.
            if (null != m_obj_vaccount && 0 < m_obj_vaccount.assign_user_id)
            {
                ctr_tbx_vitual_account_num.EditValue = m_obj_vaccount.vaccount_num + " (" + m_obj_vaccount.vaccount_bank_name + " )";
            }
            else
            {
                ctr_tbx_vitual_account_num.EditValue = "";
            }

            // The text just written decides the buttons, so exactly one of assign and delete is
            // enabled: a shown account enables delete, an empty box enables assign.
            if ("" != ctr_tbx_vitual_account_num.EditValue.ToString())
            {
                ctr_btn_virtual_account_assign.Enabled = false;
                ctr_btn_virtual_account_delete.Enabled = true;
            }
            else
            {
                ctr_btn_virtual_account_assign.Enabled = true;
                ctr_btn_virtual_account_delete.Enabled = false;
            }
        }

        void setDlgControlData_BohumInfo()
        {
            // Existing drivers select their stored bohum_type_cd; new drivers get the "0"
            // placeholder added by setDlgControlBohumType.
            if (0 < m_obj_driver.driver_id)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_bohum_type, m_obj_driver.bohum_type_cd.ToString(), true);
            }
            else
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_bohum_type, "0", true);
            }
        }

        void setDlgControlData_Complaint()
        {

        }

        void setDlgControlData_DriverLog()
        {

        }

        void setDlgControlData_SaveLog()
        {

        }

        /// <summary>
        /// Copies control values back into the objects by running the base, complaint, driver-log
        /// and save-log steps in that fixed order.
        /// </summary>
        void setDlgObjectData()
        {
            setDlgObjectData_Base();
            setDlgObjectData_Complaint();
            setDlgObjectData_DriverLog();
            setDlgObjectData_SaveLog();
        }
    }
}
