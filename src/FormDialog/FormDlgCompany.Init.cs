/*
 * Builds and prepares a dialog for adding or editing a company, holding the company, account,
 * parent-company, parent-fee and event-board objects it works on. The constructor records the key
 * of the company to load and the change callback, then calls initDlgControl, setDialogData and
 * setControlAuthority in that order. initDlgControl first works out two tax-invoice flags from the
 * logged-in company and user, then fills the combo boxes and decides which fee and tax controls
 * can be edited, based on the login company's level. loadCashDeductGroup reloads two
 * deduction-group dictionaries for whichever parent company is currently stored in
 * m_obj_selected_parent_company.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Lanlabex;
using Lanlabex.Utility;
using System.Drawing;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using TelsaVan.CompanyUserPc.Object;
using System.Net.Json;

namespace TelsaVan.CompanyUserPc.FormDialog
{    
    public partial class FormDlgCompany : FormDlgBase
    {
         #region 회사 정보
         /// <summary>
         /// Created as an empty object rather than left null, so code that reads it before any load
         /// sees a default instance.
         /// </summary>
         private Object.ObjCompany m_obj_company = new Object.ObjCompany();   
         #endregion
        
        
        #region 회사 계정정보
        /// <summary>
        /// Account object for the company, created empty the same way as m_obj_company.
        /// </summary>
        private Object.ObjVAccount m_obj_vaccount = new Object.ObjVAccount();
       
        #endregion

        #region 일괄등록용 브랜드 포인트 계정
        /// <summary>
        /// Kept apart from m_obj_vaccount so that the brand point account used for batch
        /// registration never overwrites the company's own account data.
        /// </summary>
        Object.ObjVAccount m_obj_brand_point_vaccount = new Object.ObjVAccount();
        #endregion

         
        #region 선택된  상위 회사 
         Object.ObjCompany m_obj_selected_parent_company = new Object.ObjCompany();
        #endregion

        #region 선택된 상위 회사 수수료 정보
         /// <summary>
         /// Fee information for the selected parent company, created empty until it is filled.
         /// </summary>
         Object.ObjCompanyParentAllProgramFee m_obj_company_parent_all_program_fee = new Object.ObjCompanyParentAllProgramFee();
        #endregion

        #region 이벤트 게시판
        /// <summary>
        /// Event board object, created empty so it is never null.
        /// </summary>
        Object.ObjEventBoard m_obj_event_board = new Object.ObjEventBoard();
        #endregion

        #region 세금계산서 수정 체크 
        // 2단계 상위에게서 부여 받을 수 없는 경우
        private bool m_is_tax_company_lock = true;
        #endregion

        
        /// <summary>
        /// All deduction groups of the selected parent, keyed by group_id. After each
        /// loadCashDeductGroup call, key 0 holds the "- 미지정 -" placeholder ahead of the database
        /// rows.
        /// </summary>
        private Dictionary<long, string> m_dic_total_deduct_group = new Dictionary<long, string>();
        private Dictionary<long, string> m_dic_able_deduct_group = new Dictionary<long, string>();

        /// <summary>
        /// Holds DateTime.MinValue until assigned, which is earlier than any real timestamp.
        /// </summary>
        DateTime m_dt_last_authority_num_send = DateTime.MinValue;

        /// <summary>
        /// _obj_key defaults to 0, which initTabPageBase treats as add mode. Any positive key is
        /// treated as editing that company. InitializeComponent must run first because every later
        /// step writes to designer-created controls.
        /// </summary>
        public FormDlgCompany(Form _parent,FormDlgCompany.OnChangeObjectDelegate _callback, int _obj_key = 0)
         {
            InitializeComponent();
            ControlBox = true;
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.COMPANY_ADD, false);

            // Centers the dialog on _parent before it is shown.
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);
            // Must be stored before initDlgControl runs, because initTabPageBase reads
            // m_load_object_key to decide whether to lock the level, state and deletion-date
            // fields.
            m_load_object_key = _obj_key;
            m_onChangeObjectDelegate = _callback;

            // Fills the combo items and sets read-only states first. setDialogData and
            // setControlAuthority then run on controls that already hold their items.
            initDlgControl();
            setDialogData();
            setControlAuthority();
        }

        private void initDlgControl()
         {         
             // A level-0 login company may always pick a tax company. Any other level needs the
             // single-bit mask 536870912 set in the user's m_company_lev_1_config_flag: a flag of
             // 536870913 ANDs to 536870912 and gives true, while 0 gives false.
             m_is_allow_tax_company_select = 0 == AppCore.Instance.getLoginCompanyObj().company_level_cd ? true : 0 < (AppCore.Instance.getLoginUserObj().m_company_lev_1_config_flag & 536870912);
             // Never locked for a level-0 login company. Any other level is locked when bit 8192
             // is set in company_config_extend_flag: for example, 8193 & 8192 = 8192 gives true.
             // The field starts as true, but this line always overwrites it.
             m_is_tax_company_lock = 0 == AppCore.Instance.getLoginCompanyObj().company_level_cd ? false : 0L < (AppCore.Instance.getLoginCompanyObj().company_config_extend_flag & 8192L);

             // Label text built from the display name of company level 2.
             String title_vaccount_none_fee = string.Format("( {0} 소속 모두 적용 )", Object.ObjCompany.getCompanyLevelString(2));
             ctr_lbl_company_config_flag_use_vaccount_none_fee_option_msg.Text = title_vaccount_none_fee;


             // The two tax flags above must already be set here, because initTabCostFee reads both
             // of them when it decides whether the tax controls are read-only.
             initCompanyLevelTitle();
             initMapSearch();
             initTabPageBase();
             initTabCostFee();
             initTabCompanyOption();
             initTabDriverOption();
         }

        /// <summary>
        /// Titles the four parent-fee columns with the display names of levels 1 to 4, so each fee
        /// row shows which level receives it.
        /// </summary>
        private void initCompanyLevelTitle()
        {
            ctr_lbl_parent_fee_level_1_title.Text = Object.ObjCompany.getCompanyLevelString(1);
            ctr_lbl_parent_fee_level_2_title.Text = Object.ObjCompany.getCompanyLevelString(2);
            ctr_lbl_parent_fee_level_3_title.Text = Object.ObjCompany.getCompanyLevelString(3);
            ctr_lbl_parent_fee_level_4_title.Text = Object.ObjCompany.getCompanyLevelString(4);
        }
         /// <summary>
         /// Creates the map-search dialog lazily and reuses it while its window handle exists. A
         /// new one is built when the field is null or its handle has not been created.
         /// </summary>
         private void initMapSearch()
         {
             if (null == m_form_map_search || false == m_form_map_search.IsHandleCreated)
             {
                 // onCallbackSelectAddress receives the address the user picks in the map-search
                 // dialog. RESULT_POS_TYPE.ADDRESS sets the kind of result it returns.
                 m_form_map_search = new FormDlgMapSearch(this, true, onCallbackSelectAddress, TelsaVan.CompanyUserPc.FormDialog.FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS);
                 // Matches the search dialog's height to this dialog.
                 m_form_map_search.Height = this.Size.Height;
                 // Hidden right after it is created, so it stays out of sight until it is shown
                 // later.
                 m_form_map_search.Hide();
             }
         }

        /// <summary>
        /// Fills the level, state, gender and tax-management combo boxes with their default
        /// selections. When editing, it may also lock the level, state and deletion-date fields.
        /// </summary>
        private void initTabPageBase()
         {   
             // Cleared first so that the level list holds only the items added below.
             ctr_cbx_company_level_cd.Properties.Items.Clear();

             // 상위 레벨의 값만 보여준다. (본인 회사 레벨 역시 선택할 수 있다)
             foreach (int i in Enum.GetValues(typeof(Object.ObjCompany.COMPANY_LEVEL)))
             {
                 // Level 0 is offered only when the login company is itself level 0.
                 if (i == 0 && 0 != AppCore.Instance.getLoginCompanyObj().company_level_cd)
                     continue;

                 // Levels below the login company's level are skipped. For a level-2 login
                 // company, 0 is dropped by the check above, 1 is dropped here, and 2 and above
                 // are added.
                 if (i < AppCore.Instance.getLoginCompanyObj().company_level_cd)
                     continue;

                 // The enum value, as a string, is the item key. The level display name is the
                 // text shown.
                 KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_level_cd, i.ToString(), Object.ObjCompany.getCompanyLevelString(i));
             }

             // Enum.GetValues returns values in ascending order, so index 0 is the lowest level
             // that passed the filters, which is usually the login company's own level.
             ctr_cbx_company_level_cd.SelectedIndex = 0;

             // 이하 회사 상태 정보
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, "0", Object.ObjCompany.getStateString(0));
             // State codes are not continuous: 0, 1, 2 and 9 are the only keys offered, each shown
             // with the text from getStateString.
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, "1", Object.ObjCompany.getStateString(1));
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, "2", Object.ObjCompany.getStateString(2));
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, "9", Object.ObjCompany.getStateString(9));

             // Defaults a new company to state key "0".
             KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, "0", true);

             // Key "0" is a "성별" placeholder, selected by default, and is separate from the two
             // real choices, "1" and "2".
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "0", "성별");
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "1", "남성");
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "2", "여성");
             KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_biz_ceo_gender_type, "0", true);

             // 세금계산서 정보
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_tax_management_type_cd, "0", "시스템설정");
             // Keys 1 to 3 show level display names. Key 0 ("시스템설정") and key 4 ("자사처리") are fixed
             // texts. Key "0" is selected by default.
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_tax_management_type_cd, "1", Object.ObjCompany.getCompanyLevelString(1));
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_tax_management_type_cd, "2", Object.ObjCompany.getCompanyLevelString(2));
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_tax_management_type_cd, "3", Object.ObjCompany.getCompanyLevelString(3));
             KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_company_tax_management_type_cd, "4", "자사처리");
             KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_company_tax_management_type_cd, "0", true);


             // 회원사 수정기능일 경우
             if (0 < m_load_object_key)
             {
                // 로그인 중인 회원사 컴퍼니 데이터 이거나 회원사 이름과 상태를 변경할 수 있는 권한이 없는 계정일 경우
                 if (m_load_object_key == AppCore.Instance.getLoginUserCompanyID() || false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE))
                 {
                     // This runs only when editing (key > 0), and then either when the edited
                     // company is the user's own company or when the user lacks
                     // COMPANY_OBJ_STATE_CHANGE. In add mode these three fields stay editable
                     // whatever the authority.
                     ctr_cbx_company_level_cd.Properties.ReadOnly = true;
                     ctr_cbx_state_cd.Properties.ReadOnly = true;
                     ctr_dte_del_datetime.Properties.ReadOnly = true;
                 }
             }
         }
         private void loadCashDeductGroup()
         {
             // Removes the old items from the deduction-group combo before the reload.
             ctr_cbx_cash_deduct_group.Properties.Items.Clear();

             // Set back to null before each query, so rows from the first query are not reused if
             // the second query fails.
             DataTable dt = null;


             m_dic_total_deduct_group.Clear();
             // The placeholder is added before any rows. A database row whose group_id is 0, or
             // any repeated group_id, would make Dictionary.Add throw an ArgumentException.
             m_dic_total_deduct_group.Add(0, "- 미지정 -");
             // The using block disposes the connection even when the query or row mapping throws.
             using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
             {
                 dt = null;

                 // If the connection does not open, or the procedure returns no table, the
                 // dictionary keeps only the placeholder and no error is raised here.
                 if (conn.openDB())
                 {
                     // The login key goes with every call.
                     conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                     conn.addParameter("@_company_id", m_obj_selected_parent_company.company_id);
                     conn.addParameter("@_able_only", 0);
                     // @_able_only = 0 asks for every group of the parent company.
                     dt = conn.execDatatableProcedure("ccp_CompanyDeductGroup_SelectList");

                     if (null != dt)
                     {
                         foreach (DataRow dr in dt.Rows)
                         {
                             Object.ObjCompanyDeductGroup obj = new Object.ObjCompanyDeductGroup();
                             // setObj maps the row's columns onto the object. Only group_id and
                             // group_name are kept.
                             obj.setObj(dr);
                             m_dic_total_deduct_group.Add(obj.group_id, obj.group_name);
                         }
                     }
                 }
             }

             // Rebuilt the same way as the total list, with the same placeholder at key 0.
             m_dic_able_deduct_group.Clear();
             m_dic_able_deduct_group.Add(0, "- 미지정 -");
             using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
             {
                 dt = null;

                 if (conn.openDB())
                 {
                     conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                     conn.addParameter("@_company_id", m_obj_selected_parent_company.company_id);
                     // @_able_only = 1 limits the result to the groups the procedure treats as
                     // available.
                     conn.addParameter("@_able_only", 1);
                     dt = conn.execDatatableProcedure("ccp_CompanyDeductGroup_SelectList");

                     if (null != dt)
                     {
                         foreach (DataRow dr in dt.Rows)
                         {
                             Object.ObjCompanyDeductGroup obj = new Object.ObjCompanyDeductGroup();
                             obj.setObj(dr);
                             m_dic_able_deduct_group.Add(obj.group_id, obj.group_name);
                         }
                     }
                 }
             }

             // Asks for the placeholder key "0" to be selected, matching the key 0 entry both
             // dictionaries begin with.
             KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_cash_deduct_group, "0", true);
         }
        

        /// <summary>
        /// Fills every fee "measure" combo with key "0" for a fixed amount and key "1" for a
        /// percentage, defaulting to "0". It then sets which fee and tax controls are editable,
        /// based on the login company's level.
        /// </summary>
        private void initTabCostFee()
        {
            // For the basic shop order fee, key "0" means a fixed amount in 원 per order and key
            // "1" means a percentage of the delivery fee.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_shop_order_fee_measure, "0", "원 (건)");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_basic_shop_order_fee_measure, "1", "% (배달요금)");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_basic_shop_order_fee_measure, "0", true);
            
            // The per-level fee combos below all follow one pattern: shop monthly, shop daily,
            // shop order and driver order fees, each for levels 1 to 4.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_monthly_fee_to_level_1_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_monthly_fee_to_level_1_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_monthly_fee_to_level_1_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_monthly_fee_to_level_2_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_monthly_fee_to_level_2_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_monthly_fee_to_level_2_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_monthly_fee_to_level_3_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_monthly_fee_to_level_3_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_monthly_fee_to_level_3_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_monthly_fee_to_level_4_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_monthly_fee_to_level_4_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_monthly_fee_to_level_4_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_daily_fee_to_level_1_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_daily_fee_to_level_1_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_daily_fee_to_level_1_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_daily_fee_to_level_2_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_daily_fee_to_level_2_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_daily_fee_to_level_2_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_daily_fee_to_level_3_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_daily_fee_to_level_3_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_daily_fee_to_level_3_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_daily_fee_to_level_4_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_daily_fee_to_level_4_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_daily_fee_to_level_4_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_order_fee_to_level_1_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_order_fee_to_level_1_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_order_fee_to_level_1_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_order_fee_to_level_2_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_order_fee_to_level_2_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_order_fee_to_level_2_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_order_fee_to_level_3_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_order_fee_to_level_3_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_order_fee_to_level_3_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_order_fee_to_level_4_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_order_fee_to_level_4_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_order_fee_to_level_4_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_to_level_1_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_to_level_1_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_to_level_1_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_to_level_2_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_to_level_2_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_to_level_2_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_to_level_3_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_to_level_3_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_to_level_3_measure, "0", true);

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_to_level_4_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_order_fee_to_level_4_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_order_fee_to_level_4_measure, "0", true);

            // Casts the login company's level code to the enum. Any value that is not Level0 to
            // Level3 goes to the default branch.
            switch ((Object.ObjCompany.COMPANY_LEVEL)AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                // Levels 0 and 1 share one branch. It leaves every per-level fee column in its
                // designer state and explicitly unlocks the withdrawal, tax, withholding and
                // zero-benefit options.
                case Object.ObjCompany.COMPANY_LEVEL.Level0:
                case Object.ObjCompany.COMPANY_LEVEL.Level1:
                    ctr_btn_show_all_parent_company_prog_fee.Visible = true;
                    ctr_check_company_config_flag_account_withdraw.Properties.ReadOnly = false;
                    ctr_tbx_company_withdraw_min_remain.Properties.ReadOnly = false;
                    // At these levels the tax-management type stays editable without checking the
                    // two tax flags.
                    ctr_cbx_company_tax_management_type_cd.Properties.ReadOnly = false;
                    ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Properties.ReadOnly = false; //본사에서는 무조건 보여준다 ( 근무설정이 X )
                    ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Properties.ReadOnly = false;
                    break;
                // A login company cannot edit fee columns for levels above its own. At level 2
                // only the level-1 column is locked, while the columns for levels 2 to 4 keep
                // their designer state.
                case Object.ObjCompany.COMPANY_LEVEL.Level2:       
                    ctr_tbx_shop_monthly_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_daily_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_order_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_order_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_driver_order_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_driver_order_fee_to_level_1_measure.Properties.ReadOnly = true;
                    // Below level 1, the button for all parent program fees is hidden, and the
                    // program-fee tax-management checkbox is both disabled and hidden.
                    ctr_btn_show_all_parent_company_prog_fee.Visible = false;
                    ctr_chk_company_program_fee_use_tax_management.Enabled = false;
                    ctr_chk_company_program_fee_use_tax_management.Visible = false;
                    // Withdrawal settings are read-only for every login level below 1.
                    ctr_check_company_config_flag_account_withdraw.Properties.ReadOnly = true;
                    ctr_tbx_company_withdraw_min_remain.Properties.ReadOnly = true;
                    // Both flags are needed. For example, a user without the 536870912 bit gets
                    // read-only tax fields even when the company's 8192 lock bit is clear.
                    if (m_is_allow_tax_company_select && false == m_is_tax_company_lock)
                    {
                        ctr_cbx_company_tax_management_type_cd.Properties.ReadOnly = false;
                        ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Properties.ReadOnly = false;
                    }
                    else
                    {
                        ctr_cbx_company_tax_management_type_cd.Properties.ReadOnly = true; // 본사가 아니면 지정세금계산서 권한이 업는 경우 수정 할 수 없다
                        ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Properties.ReadOnly = true; // 본사가 아니면 지정세금계산서 권한이 업는 경우 수정 할 수 없다
                    }
                    // Only levels 0 and 1 may change this zero-benefit deduction option.
                    ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Properties.ReadOnly = true;
                    break;
                // At level 3 the fee columns for levels 1 and 2 are locked. The level-3 and
                // level-4 columns keep their designer state.
                case Object.ObjCompany.COMPANY_LEVEL.Level3:                            
                    ctr_tbx_shop_monthly_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_daily_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_order_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_order_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_driver_order_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_driver_order_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_monthly_fee_to_level_2.Properties.ReadOnly = true;
                    ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_daily_fee_to_level_2.Properties.ReadOnly = true;
                    ctr_cbx_shop_daily_fee_to_level_2_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_order_fee_to_level_2.Properties.ReadOnly = true;
                    ctr_cbx_shop_order_fee_to_level_2_measure.Properties.ReadOnly = true;
                    ctr_tbx_driver_order_fee_to_level_2.Properties.ReadOnly = true;
                    ctr_cbx_driver_order_fee_to_level_2_measure.Properties.ReadOnly = true;
                    // Same hidden button, disabled checkbox and read-only withdrawal settings as
                    // the level-2 branch.
                    ctr_btn_show_all_parent_company_prog_fee.Visible = false;
                    ctr_chk_company_program_fee_use_tax_management.Enabled = false;
                    ctr_chk_company_program_fee_use_tax_management.Visible = false;
                    ctr_check_company_config_flag_account_withdraw.Properties.ReadOnly = true;
                    ctr_tbx_company_withdraw_min_remain.Properties.ReadOnly = true;
                    // Same tax-field rule as level 2: editable only when tax-company selection is
                    // allowed and the lock flag is clear.
                    if (m_is_allow_tax_company_select && false == m_is_tax_company_lock)
                    {
                        ctr_cbx_company_tax_management_type_cd.Properties.ReadOnly = false;
                        ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Properties.ReadOnly = false;
                    } 
                    else 
                    {
                        ctr_cbx_company_tax_management_type_cd.Properties.ReadOnly = true; // 본사가 아니면 지정세금계산서 권한이 업는 경우 수정 할 수 없다
                        ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Properties.ReadOnly = true; // 본사가 아니면 지정세금계산서 권한이 업는 경우 수정 할 수 없다
                    }
                    ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Properties.ReadOnly = true;
                    break;
                 // Covers level 4 and any unlisted level code. The fee columns for levels 1 to 3
                 // are all locked, so only the level-4 column keeps its designer state.
                 default:
                    ctr_tbx_shop_monthly_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_monthly_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_daily_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_daily_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_order_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_shop_order_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_driver_order_fee_to_level_1.Properties.ReadOnly = true;
                    ctr_cbx_driver_order_fee_to_level_1_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_monthly_fee_to_level_2.Properties.ReadOnly = true;
                    ctr_cbx_shop_monthly_fee_to_level_2_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_daily_fee_to_level_2.Properties.ReadOnly = true;
                    ctr_cbx_shop_daily_fee_to_level_2_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_order_fee_to_level_2.Properties.ReadOnly = true;
                    ctr_cbx_shop_order_fee_to_level_2_measure.Properties.ReadOnly = true;
                    ctr_tbx_driver_order_fee_to_level_2.Properties.ReadOnly = true;
                    ctr_cbx_driver_order_fee_to_level_2_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_monthly_fee_to_level_3.Properties.ReadOnly = true;
                    ctr_cbx_shop_monthly_fee_to_level_3_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_daily_fee_to_level_3.Properties.ReadOnly = true;
                    ctr_cbx_shop_daily_fee_to_level_3_measure.Properties.ReadOnly = true;
                    ctr_tbx_shop_order_fee_to_level_3.Properties.ReadOnly = true;
                    ctr_cbx_shop_order_fee_to_level_3_measure.Properties.ReadOnly = true;
                    ctr_tbx_driver_order_fee_to_level_3.Properties.ReadOnly = true;
                    ctr_cbx_driver_order_fee_to_level_3_measure.Properties.ReadOnly = true;
                    // Same hidden button, disabled checkbox and read-only withdrawal settings as
                    // the other branches below level 1.
                    ctr_btn_show_all_parent_company_prog_fee.Visible = false;
                    ctr_chk_company_program_fee_use_tax_management.Enabled = false;
                    ctr_chk_company_program_fee_use_tax_management.Visible = false;
                    ctr_check_company_config_flag_account_withdraw.Properties.ReadOnly = true;
                    ctr_tbx_company_withdraw_min_remain.Properties.ReadOnly = true;
                    // Same two-flag test as in the level-2 and level-3 branches.
                    if (m_is_allow_tax_company_select && false == m_is_tax_company_lock)
                    {
                        ctr_cbx_company_tax_management_type_cd.Properties.ReadOnly = false;
                        ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Properties.ReadOnly = false;
                    }
                    else
                    {
                        ctr_cbx_company_tax_management_type_cd.Properties.ReadOnly = true; // 본사가 아니면 지정세금계산서 권한이 업는 경우 수정 할 수 없다
                        ctr_chx_is_use_company_driver_order_fee_tax_withholing_deduct.Properties.ReadOnly = true; // 본사가 아니면 지정세금계산서 권한이 업는 경우 수정 할 수 없다
                    }
                    // The zero-benefit option is read-only here, as in every branch except levels
                    // 0 and 1.
                    ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero.Properties.ReadOnly = true;
                    break;
            }          
        }
    }
}
