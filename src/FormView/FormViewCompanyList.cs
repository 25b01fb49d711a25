/*
 * Shows the company list as a tree, loaded from the database and filtered on the client. A search
 * (button or F5) clears the bound DataTable and calls the stored procedure with the date options.
 * setGridViewDataSource then stores derived columns in each row and binds the table. setViewFilter
 * applies the name, number or phone text filter, and setFilterState then limits rows to the
 * operating states picked with the four CheckButtons, whose shared flags live in the
 * m_is_show_company_state_* fields. Right-click menu items, a double click and the state-change
 * menu items open dialogs or call ObjCompany.setCompanyState. A successful state change reloads
 * the whole list, while onChangeObj updates or inserts a single row.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Export;

using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

using Callalio.PcLibrary;
using Newtonsoft.Json;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace TelsaVan.CompanyUserPc.FormView
{
    public partial class FormViewCompanyList : FormViewBase
    {
        /// <summary>
        /// These three flags are shared by the click handler, setCheckState and setFilterState.
        /// Each one decides whether rows with that state code pass the state_cd filter. Only
        /// running is shown at start.
        /// </summary>
        private bool m_is_show_company_state_running = true;
        private bool m_is_show_company_state_stop = false;
        private bool m_is_show_company_state_ready = false;
        /// <summary>
        /// This flag is never set on its own: it is recomputed as the AND of the three flags after
        /// every click. It starts false because stop and ready start false, which matches the
        /// CheckButton states written in initMenuPanel.
        /// </summary>
        private bool m_is_show_company_state_all = false;

        // ====================================================================
        // 생성자
        // ====================================================================
        public FormViewCompanyList()
        {
            setBaseFormData(null, FormViewBase.VIEW_TYPE.COMPANY_LIST);

            // InitializeComponent must run before the init methods, because they all use designer
            // controls. initMenuPanel runs before initView, so setCheckState reaches
            // setFilterState, which binds an empty schema table through getGridViewDataSource
            // before any column exists.
            InitializeComponent();
            // The body is empty, so this call has no effect as written.
            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
        }

        // ====================================================================
        // 로컬변수 초기화
        // ====================================================================
        public void initLocalVariable()
        {
        }

        // ====================================================================
        // 맨 위 컨트롤 초기화
        // ====================================================================
        public void initMenuPanel()
        {
            // Keys "0", "1" and "2" are read back as integers by searchViewData. Key 0 sends no
            // dates. Keys 1 and 2 send the two date texts, and SelectedIndexChanged enables the
            // date editors for them.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_date_type, "0", "없음");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_date_type, "1", "등록");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_date_type, "2", "탈퇴");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_date_type, "0", true);

            // With the clear button hidden, the editors always hold a date, so searchViewData
            // never sends an empty Text when a date type is selected.
            ctr_dte_begin.Properties.ShowClear = false;
            ctr_dte_end.Properties.ShowClear = false;
            ctr_dte_begin.DateTime = DateTime.Now;
            ctr_dte_end.DateTime = DateTime.Now;

            // These keys are the cases in setViewFilter's switch. "0" matches company_name or
            // company_num, and "1" matches tel_num.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점명/번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점전화");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // With no sender, setCheckState writes Checked and the glyph option on all four
            // CheckButtons, then calls setFilterState. That call returns at once because no rows
            // are loaded yet. The four assignments that follow write the same Checked values
            // again.
            setCheckState();
            ctr_check_company_running.Checked = m_is_show_company_state_running;
            ctr_check_company_stop.Checked = m_is_show_company_state_stop;
            ctr_check_company_ready.Checked = m_is_show_company_state_ready;
            ctr_check_company_state_all.Checked = m_is_show_company_state_all;

            // The state-change dropdown is hidden only when the user has neither authority. Each
            // state handler tests the same pair again before acting.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE)
                && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                ctr_btn_state_chage.Visible = false;
            }
            // Hiding the button does not block F11, so ExportToExcel checks this authority again.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }
            // The add button's click handler and showDlgCompany both test COMPANY_OBJ_ADD again.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                ctr_btn_company_add.Visible = false;
            }
        }

        // ====================================================================
        // 우클릭 팝업 메뉴 초기화
        // ====================================================================
        private void initPopupMenu()
        {
            // The catch block only rethrows, so any exception while building the menu reaches the
            // constructor.
            try
            {
                // The second argument of each createPopupmenuButton call becomes the item's Name.
                // popupMenu_ItemClick switches on that Name, so the two must be kept identical.
                ArrayList items = new ArrayList();

                items.Clear();

                // =====================================================================
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                {
                    // Three cash items are added together under COMPANY_CASH_TONGJANG. The handler
                    // checks the same authority again when an item is clicked.
                    items.Add(KnDevexpressFunc.createPopupmenuButton("대리점적립금 변동내역", "company_cash_log",
                        Properties.Resources.company_cash_list_16x16, popupMenu_ItemClick, true));
                    items.Add(KnDevexpressFunc.createPopupmenuButton("대리점적립금 미수내역", "company_cash_misu_log",
                        Properties.Resources.deletedatasource_16x16, popupMenu_ItemClick, true));
                    items.Add(KnDevexpressFunc.createPopupmenuButton("대리점적립금 미수완료내역", "company_cash_misu_deduct_log",
                        Properties.Resources.deletedatasource_16x16, popupMenu_ItemClick, false));
                }
                // =====================================================================
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                {
                    // Only one item depends on the driver cash authority. Its click case checks
                    // DRIVER_CASH_TONGJANG again.
                    items.Add(KnDevexpressFunc.createPopupmenuButton("라이더적립금 미수내역", "driver_cash_misu_log",
                        Properties.Resources.deletedatasource_16x16, popupMenu_ItemClick, false));
                }

                // =====================================================================
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                {
                    // Only one item depends on the shop cash authority. Its click case checks
                    // SHOP_CASH_TONGJANG again.
                    items.Add(KnDevexpressFunc.createPopupmenuButton("가맹점적립금 미수내역", "shop_cash_misu_log",
                        Properties.Resources.deletedatasource_16x16, popupMenu_ItemClick, false));
                }

                // ====================================================================
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP))
                {
                    // The share setup item depends on COMPANY_CALL_SHARE_SETUP, which the click
                    // case tests again before opening a modal dialog.
                    items.Add(KnDevexpressFunc.createPopupmenuButton("공유 설정", "company_share_setup",
                        Properties.Resources.company_share_16x16, popupMenu_ItemClick, true));
                }

                // ====================================================================
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP))
                {
                    // The delivery setup item depends on COMPANY_DELIVERY_SETUP. Its dialog is
                    // owned by the main form, not by this view.
                    items.Add(KnDevexpressFunc.createPopupmenuButton("배달 운영설정", "delivery_combination_setup",
                        Properties.Resources.delivery_combination_setup_16x16, popupMenu_ItemClick, false));
                }

                // ====================================================================
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
                {
                    // The surcharge setup item depends on COMPANY_SHOP_CALL_SETUP, which the click
                    // case tests again.
                    items.Add(KnDevexpressFunc.createPopupmenuButton("대리점 할증설정", "company_shop_call_setup",
                        Properties.Resources.shop_call_16x16, popupMenu_ItemClick, false));
                }

                // ====================================================================
                items.Add(KnDevexpressFunc.createPopupmenuButton("라이더 상용구 설정", "company_stanard_text",
                    Properties.Resources.edit_16x16, popupMenu_ItemClick, true));

                // ====================================================================
                if (AppCore.Instance.getLoginUserObj().isLev_0_Company())
                {
                    // This item is added only when the login user object reports level 0. The
                    // click case does not test this again.
                    items.Add(KnDevexpressFunc.createPopupmenuButton("소속 가맹점 매핑 일괄 해지", "company_shop_mapping_cancel",
                        Properties.Resources.system_api_setup_16x16, popupMenu_ItemClick, true));
                }

                // The finished list is installed into the designer's popupMenu, which
                // treelist_company_RowClick shows on a right click. The standard text item is
                // added for every user, with no authority test.
                KnDevexpressFunc.setPopupmenuItems(this.popupMenu, items);
            }
            catch (Exception) { throw; }
        }

        // ====================================================================
        // 팝업메뉴 선택시 처리 모음
        // ====================================================================
        private void popupMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 선택 된 대리점 정보 저장
            if (null == treelist_company.FocusedNode) { return; }
            // The target company is read from the focused node. A missing value or a parsed id of
            // 0 or less ends the handler silently, so the 0 < company_id tests inside the cases
            // always hold.
            object o_company_id = treelist_company.FocusedNode.GetValue("company_id");
            if (null == o_company_id) { return; }
            int company_id = KnUtil.parseInt32(o_company_id.ToString());
            if (0 >= company_id) { return; }

            // An item Name not listed below matches no case, and the click does nothing.
            string command = e.Item.Name;
            switch (command)
            {
                // ================================================================
                case "company_cash_log":
                    {
                        // Authority is checked again at click time for each case. The cash list
                        // opens modeless with this view as owner, so several lists can be open at
                        // once.
                        if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                        {
                            FormDlgCashPointList dlg = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.COMPANY, company_id);
                            dlg.Show();
                        }
                    }
                    break;

                // ================================================================
                case "company_cash_misu_log":
                    {
                        if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                        {
                            // All three receivable items pass COMPANY as the first target type.
                            // The second target type is COMPANY, DRIVER or SHOP depending on the
                            // menu item.
                            FormDlgCashMisuList dlg = new FormDlgCashMisuList(this, FormDlgCashMisuList.TARGET_TYPE.COMPANY,
                                FormDlgCashMisuList.TARGET_TYPE.COMPANY, company_id);
                            dlg.Show();
                        }
                    }
                    break;

                // ================================================================
                case "company_cash_misu_deduct_log":
                    {
                        if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                        {
                            // This completed-receivables list takes a single target type and the
                            // company id, and opens modeless.
                            FormDlgCashMisuDepositList dlg = new FormDlgCashMisuDepositList(this,
                                FormDlgCashMisuDepositList.TARGET_TYPE.COMPANY, company_id);
                            dlg.Show();
                        }
                    }
                    break;

                // ================================================================
                case "driver_cash_misu_log":
                    {
                        if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                        {
                            FormDlgCashMisuList dlg = new FormDlgCashMisuList(this, FormDlgCashMisuList.TARGET_TYPE.COMPANY,
                                FormDlgCashMisuList.TARGET_TYPE.DRIVER, company_id);
                            dlg.Show();
                        }
                    }
                    break;

                // ================================================================
                case "shop_cash_misu_log":
                    {
                        if (0 < company_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                        {
                            FormDlgCashMisuList dlg = new FormDlgCashMisuList(this, FormDlgCashMisuList.TARGET_TYPE.COMPANY,
                                FormDlgCashMisuList.TARGET_TYPE.SHOP, company_id);
                            dlg.Show();
                        }
                    }
                    break;

                // ================================================================
                case "company_share_setup":
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP))
                        {
                            // ShowDialog is modal, so the list stays blocked until the share setup
                            // dialog closes.
                            FormDlgCompanyOrderShareSetup dlg = new FormDlgCompanyOrderShareSetup(this, company_id);
                            dlg.ShowDialog();
                        }
                    }
                    break;

                // ================================================================
                case "delivery_combination_setup":
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP))
                        {
                            // The dialog is created with the application's main form as owner and
                            // shown for it. setSelectedObject preselects the company list tab with
                            // this company_id and a second key of 0.
                            FormDlgCompanyDeliveryCombinationSetup dlg = new FormDlgCompanyDeliveryCombinationSetup(AppCore.Instance.Mainform);
                            dlg.setSelectedObject(FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.COMPANY_LIST, company_id, 0);
                            dlg.Show(AppCore.Instance.Mainform);
                        }
                    }
                    break;

                // ================================================================
                case "company_shop_call_setup":
                    {
                        if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
                        {
                            // This surcharge dialog is opened in its Company form type for the
                            // selected id, and it is modal.
                            FormDlgCompanyShopOrderSetup dlg = new FormDlgCompanyShopOrderSetup(this, FormDlgCompanyShopOrderSetup.FORM_TYPE.Company, company_id);
                            dlg.ShowDialog();
                        }
                    }
                    break;

                // ====================================================================
                case "company_stanard_text":
                    {
                        // No authority is checked for this case. The standard text dialog opens
                        // modally for any positive company id.
                        FormDlgCompanyStandardText dlg = new FormDlgCompanyStandardText(this, company_id);
                        dlg.ShowDialog();
                    }
                    break;

                // ====================================================================
                case "company_shop_mapping_cancel":
                    {
                        // This dialog opens modeless and does not test the level-0 condition that
                        // initPopupMenu used to add the item.
                        FormDlgCompanyShopMappingCancel dlg = new FormDlgCompanyShopMappingCancel(this, company_id);
                        dlg.Show();
                    }
                    break;
            }
        }

        // ====================================================================
        // 리스트 컨트롤 초기화
        // ====================================================================
        public void initView()
        {
            // Setup
            KnDevexpressFunc.treelistSetCommonStyle(this.treelist_company, Font, false);
            // All columns are cleared first, so calling initView again rebuilds the column set
            // instead of adding duplicates.
            KnDevexpressFunc.treelistColumnClearAll(this.treelist_company);
            // ------------------------------------------------------------
            // 공통 설정
            this.treelist_company.OptionsView.EnableAppearanceOddRow = true;    // 줄무늬.

            // The seven columns added with Fixed Left stay in place during horizontal scrolling.
            // Every field name here must match a column of the bound DataTable; otherwise the
            // column shows nothing.
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "상위대리점ID", "company_parent_id", 200, true, HorzAlignment.Near, true, false).Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점ID", "company_id", 200, true, HorzAlignment.Near, true, false).Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "구분", "company_level_cd", 160, true, HorzAlignment.Far, true, false).Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            // The head-office name column exists only when the login company object reports level
            // 0.
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "본사명", "company_level_1_name", 200, true, HorzAlignment.Near, true, false).Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            }
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점명", "company_name", 200, true, HorzAlignment.Near, true, false).Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점번호", "company_num", 100, true, HorzAlignment.Center, true, false).Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "운영상태", "state_cd", 80, true, HorzAlignment.Center, true, false).Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;

            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "전화번호", "tel_num", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "팩스번호", "fax_num", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "지역", "locate_level_0_name", 60, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "주소(지번)", "locate_address", 200, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "주소(도로명)", "locate_alternative_address", 200, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "주소상세", "locate_memo", 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "담당자", "manager_name", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "담당자연락처", "manager_contact_num", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "담당자이메일", "manager_email", 200, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대표자명", "biz_ceo_name", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "사업자명", "biz_name", 160, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "사업자번호", "biz_num", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "세무처리 대리점", "tax_management_company_name", 130, true, HorzAlignment.Center, true, false);

            // The card charge, withholding and brand point columns appear only for a login
            // company_level_cd of 0 or 1. The same test guards the brand point footer below, so
            // that footer exists only when its column does.
            if(1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "카드충전", "is_card_charge", 70, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "원천세(모든콜)", "is_withholding_all", 120, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "원천세(부가세)", "is_withholding_vat", 120, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "원천세콜 수행제한", "is_withholding_rider", 120, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "브랜드 포인트", "company_brand_point", 100, true, HorzAlignment.Far, true, false);
            }

            // cash_sum_amount is not read from the server. setGridViewDataSource computes it for
            // each row.
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점 적립금", "company_cash_amount", 120, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "라이더 적립금", "driver_cash_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "가맹점 적립금", "shop_cash_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "적립금 합계", "cash_sum_amount", 100, true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점 미수", "company_misu_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "라이더 미수", "driver_misu_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "가맹점 미수", "shop_misu_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "미수 합계", "misu_sum_amount", 100, true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점잔고", "comp_real_cash_amt", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "라이더잔고", "driv_real_cash_amt", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "가맹점잔고", "shop_real_cash_amt", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "잔고 합계", "real_cash_sum_amount", 100, true, HorzAlignment.Far, true, false);

            // The loan column depends on both the login company and the login user, through
            // isUseCompanyCashLoan.
            if (true == AppCore.Instance.getLoginCompanyObj().isUseCompanyCashLoan(AppCore.Instance.getLoginUserObj()))
            {
                KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대여적립금", "company_cash_loan_amount", 100, true, HorzAlignment.Far, true, false);
            }

            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "기본요금", "basic_order_cost", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "기본할증", "basic_order_additinal_cost", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "요금지원", "basic_order_support_cost", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "가맹점수수료", "basic_shop_order_fee", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "라이더수수료", "basic_driver_order_fee", 100, true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "은행명", "account_bank_name", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "계좌번호", "account_num", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "가상계좌번호", "vaccount_num", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "메모", "memo", 200, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "등록일시", "reg_datetime", 120, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "탈퇴일시", "del_datetime", 120, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "플랫폼 등록번호", "platform_registration_code", 160, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "이용개시번호", "company_registration_code", 160, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "이용 개시일", "company_platform_use_start_date", 100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "이용 종료일", "company_platform_use_end_date", 100, true, HorzAlignment.Center, true, false);

            // The field name keeps the spelling "yseterday" because it must match the data column
            // and the display-text and footer cases that use it.
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "전일 완료건수", "yseterday_done_count", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "전월 완료건수", "lastmonth_done_count", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "전월 일평균 완료건수", "lastmonth_done_count_avg", 100, true, HorzAlignment.Far, true, false);

            // ----------------------------------------------------------
            this.treelist_company.ParentFieldName = "company_parent_id";
            // Together with ParentFieldName, this builds the hierarchy. A row becomes a child of
            // the row whose company_id equals its company_parent_id. Other handlers read
            // "company_id" from nodes by this name.
            this.treelist_company.KeyFieldName = "company_id";

            // The footer row holds the Sum summaries registered below.
            this.treelist_company.OptionsView.ShowSummaryFooter = true;

            if (1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
            { // 본사 레벨일때
                // This test matches the column test above, so the brand point footer is never
                // added without its column.
                KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "company_brand_point", SummaryItemType.Sum, "{0:#,##0}");
            }
            // Each footer sums its column with the format "{0:#,##0}". For example, a sum of
            // 1234567 shows as "1,234,567".
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "company_cash_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "driver_cash_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "shop_cash_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "cash_sum_amount", SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "company_misu_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "driver_misu_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "shop_misu_amount", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "misu_sum_amount", SummaryItemType.Sum, "{0:#,##0}");

            // The real cash footers sum the balance columns whose row totals setGridViewDataSource
            // computes.
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "comp_real_cash_amt", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "driv_real_cash_amt", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "shop_real_cash_amt", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "real_cash_sum_amount", SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "yseterday_done_count", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "lastmonth_done_count", SummaryItemType.Sum, "{0:#,##0}");
            // The daily-average column is also summed, so its footer shows the total of the
            // companies' averages, not an average.
            KnDevexpressFunc.treelistFooterColumnAdd(this.treelist_company, "lastmonth_done_count_avg", SummaryItemType.Sum, "{0:#,##0}");
        }

        // ====================================================================
        // 뷰 종료
        // ====================================================================
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        // ====================================================================
        // 단축키 처리
        // ====================================================================
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first. If it handles the key, this returns true.
            // Otherwise F5 reloads from the server, F11 exports, F12 closes, and other keys return
            // false so normal processing continues.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F5: { searchViewData(); } return true;
                    case Keys.F11: { ExportToExcel(); } return true;
                    case Keys.F12: { Close(); } return true;
                    default: { return false; }
                }
            }
            return true;
        }

        // ====================================================================
        // 엑셀저장
        // ====================================================================
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            // The button and F11 share ExportToExcel, which tests authority itself.
            ExportToExcel();
        }

        private void ExportToExcel()
        {
            // This repeats the test used to hide the button, because F11 reaches this method even
            // when the button is hidden.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            }

            // The dialog is set up again on every export, so changes made elsewhere to this shared
            // SaveFileDialog do not carry over.
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (DialogResult.OK == saveFileDialog.ShowDialog())
            {
                string fileName = saveFileDialog.FileName;
                // Only a non-empty file name continues to the export.
                if ("" != fileName)
                {
                    try
                    {
                        // AutoWidth is turned off so the exported columns keep their set widths
                        // instead of being squeezed to a page width.
                        treelist_company.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                        // A data-aware export writes the underlying cell values, so the icons and
                        // text drawn in CustomDrawNodeCell do not appear in the file. The
                        // CustomizeCell delegate below converts the code columns to text instead.
                        exportOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                        // Cell values are exported as text strings.
                        exportOptions.TextExportMode = TextExportMode.Text;
                        exportOptions.CustomizeCell += delegate (DevExpress.Export.CustomizeCellEventArgs args)
                        {
                            // Only data-area cells are changed. Header and footer cells keep their
                            // default output.
                            if (SheetAreaType.DataArea == args.AreaType)
                            {
                                switch (args.ColumnFieldName)
                                {
                                    case "company_level_cd": 
                                        {
                                            int temp = 0;
                                            // A value that does not parse becomes 0 before
                                            // getCompanyLevelString looks up the text.
                                            if (false == Int32.TryParse(args.Value.ToString(), out temp)) { temp = 0; }
                                            string txt = ObjCompany.getCompanyLevelString(temp);

                                            // Setting Handled makes the export use the replaced
                                            // value and the centered alignment for this cell.
                                            args.Value = txt;
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "state_cd":
                                        {
                                            int temp = 0;
                                            // The state code follows the same parse-or-0 rule and
                                            // is replaced by getStateString text.
                                            if (false == Int32.TryParse(args.Value.ToString(), out temp)) { temp = 0; }
                                            string txt = ObjCompany.getStateString(temp);

                                            args.Value = txt;
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_card_charge":
                                        {
                                            int temp = 0;
                                            if (false == Int32.TryParse(args.Value.ToString(), out temp)) { temp = 0; }
                                            // After setGridViewDataSource this column holds 1 or 0
                                            // from isUseCardCharge. A 1 exports as "사용"; anything
                                            // else exports as an empty cell.
                                            if (1 == temp)
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_withholding_all":
                                        {
                                            // A cell whose value text equals "Checked" exports as
                                            // "사용". Any other value, including the masked integers
                                            // stored by setGridViewDataSource, exports as an empty
                                            // cell.
                                            if (args.Value.ToString() == "Checked")
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_withholding_vat":
                                        {
                                            // This uses the same "Checked" test as the column
                                            // above, applied to the VAT withholding column.
                                            if (args.Value.ToString() == "Checked")
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "is_withholding_rider":
                                        {
                                            // This uses the same "Checked" test as the column
                                            // above, applied to the rider withholding column.
                                            if (args.Value.ToString() == "Checked")
                                            {
                                                args.Value = "사용";
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                }
                            }
                        };
                        // After the file is written, Process.Start opens it with the program
                        // associated with .xlsx. Any exception from either call, such as a locked
                        // file, goes to the catch block below.
                        treelist_company.ExportToXlsx(fileName, exportOptions);
                        System.Diagnostics.Process.Start(fileName);
                    }
                    catch (Exception eee)
                    {
                        // The exception message is shown in an error box titled "파일저장 실패". No file
                        // is opened in that case.
                        KnDevexpressFunc.showMessage(eee.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        // ====================================================================
        // 창닫기
        // ====================================================================
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // This is the same action as F12 in ProcessCmdKey.
            Close();
        }

        // ====================================================================
        // 검색 텍스트 입력창에서 엔터시 검색수행
        // ====================================================================
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only filters the rows already loaded. It never queries the server; F5 and the
            // search button do.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// On Enter, this applies the text filter the same way as the handler above.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        // ====================================================================
        // 대리점 검색 클릭
        // ====================================================================
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // This reloads from the database and then reapplies the text and state filters through
            // searchViewData.
            searchViewData();
        }

        // ====================================================================
        // 대리점 상태변경 버튼 —> 운영
        // ====================================================================
        private void button_company_running_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Either authority is enough. A user with neither gets a silent return, which matches
            // the dropdown being hidden in initMenuPanel.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE)
              && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                return;
            }

            // 선택 된 대리점 정보 저장
            if (null == treelist_company.FocusedNode) { return; }
            object o_company_id = treelist_company.FocusedNode.GetValue("company_id");
            // With no focused node the handler returns silently. A focused node without a
            // company_id shows a warning instead.
            if (null == o_company_id) { KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // This is a direct unbox, so the column must hold a boxed Int32; any other type throws
            // InvalidCastException. popupMenu_ItemClick parses the same value with parseInt32
            // instead.
            int company_id = (int)o_company_id;
            string company_name = "";
            // The name is used only in the confirmation text and stays empty when the node has no
            // name.
            if (null != treelist_company.FocusedNode.GetValue("company_name"))
            {
                company_name = treelist_company.FocusedNode.GetValue("company_name").ToString();
            }
            {
                ModelDevice dev = new ModelDevice();
                // The confirmation is skipped only when the stored config value equals today's day
                // of month (1 to 31). The default 0 never matches a day, so without a stored value
                // the popup always shows. For example, a stored 15 skips the popup on the 15th of
                // a month.
                if (dev.readConfigInt("PopupStateChangeMessage", FormPopupStateChangeMessage.TargetType.Company.ToString(), 0) != DateTime.Now.Day)
                {
                    string message = string.Format("선택하신 [{0}] 대리점을 [운영] 상태로 설정합니다\n\n하위 모든 대리점들의 상태는 변경 되지 않습니다.", company_name);
                    FormPopupStateChangeMessage dlg = new FormPopupStateChangeMessage(FormPopupStateChangeMessage.TargetType.Company, "대리점 운영상태 설정", message);
                    // Any result other than OK cancels the change before anything is sent to the
                    // server.
                    if (DialogResult.OK != dlg.ShowDialog())
                    {
                        return;
                    }
                }
            }
            // A company_id of 0 or less reaches the warning below instead of a state change.
            if (0 < company_id)
            {
                // Only company_id is set on the new ObjCompany before setCompanyState. On true the
                // whole list is reloaded; on false the screen is left unchanged.
                ObjCompany obj = new ObjCompany();
                obj.company_id = company_id;
                if (true == obj.setCompanyState(ObjCompany.STATE_TYPE.RUNNING))
                {
                    // The reload also reapplies the text and state filters, so a company that now
                    // fails the state filter drops out of view.
                    searchViewData();
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // ====================================================================
        // 대리점 상태변경 버튼 —> 정지
        // ====================================================================
        private void button_company_stop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The stop handler follows the same steps as the running handler. It differs only in
            // the message text and STATE_TYPE.STOP.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE)
              && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                return;
            }

            // 선택 된 대리점 정보 저장
            if (null == treelist_company.FocusedNode) { return; }
            object o_company_id = treelist_company.FocusedNode.GetValue("company_id");
            if (null == o_company_id) { KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // This unboxes company_id as in the running handler, so the value must be a boxed
            // Int32.
            int company_id = (int)o_company_id;
            string company_name = "";
            if (null != treelist_company.FocusedNode.GetValue("company_name"))
            {
                company_name = treelist_company.FocusedNode.GetValue("company_name").ToString();
            }
            {
                // The same day-of-month config value also controls whether this confirmation is
                // skipped.
                ModelDevice dev = new ModelDevice();
                // 상태를 변경한 시점부터 6개월 이전 미수 내역은 모두 삭제되며, 다시 복구할 수 없습니다.
                if (dev.readConfigInt("PopupStateChangeMessage", FormPopupStateChangeMessage.TargetType.Company.ToString(), 0) != DateTime.Now.Day)
                {
                    string message = string.Format("1. 대리점은 삭제된 이후에는 조회가 되지 않습니다.\n2. 운영 상태가 아닐 경우 적립금 정책 기능이 모두 정지되어, 적립금 자동 차감 정산이 종료됩니다.\n3. 운영 상태를 변경한 시점부터 6개월 이전 미수 내역은 모두 삭제되며, 다시 복구할 수 없습니다.\n4. 대리점의 경우 정지나 삭제 시 하위 대리점을 포함하여 상태 값이 변경됩니다.\n\n선택하신 [{0}] 대리점을 [정지] 상태로 설정합니다\n\n하위 모든 대리점들의 상태는 변경 되지 않습니다.", company_name);
                    FormPopupStateChangeMessage dlg = new FormPopupStateChangeMessage(FormPopupStateChangeMessage.TargetType.Company, "대리점 운영상태 설정", message);
                    if (DialogResult.OK != dlg.ShowDialog())
                    {
                        return;
                    }
                }
            }
            if (0 < company_id)
            {
                ObjCompany obj = new ObjCompany();
                obj.company_id = company_id;
                // On success the list is reloaded from the server. On failure nothing is
                // refreshed.
                if (true == obj.setCompanyState(ObjCompany.STATE_TYPE.STOP))
                {
                    searchViewData();
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // ====================================================================
        // 리스트 뷰 데이터 소스 가져오기 & 설정
        // ====================================================================
        public DataTable getGridViewDataSource()
        {
            // The cast throws if DataSource was set to something other than a DataTable. When
            // nothing is bound yet, an empty table with the ObjCompany schema is created and
            // bound, so callers always get a non-null table.
            DataTable dt = (DataTable)this.treelist_company.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjCompany.makeTableSchema(ref dt);
                    // Binding here is a side effect. The first call, during construction, already
                    // attaches an empty table to the tree.
                    this.treelist_company.DataSource = dt;
                }
            }
            return dt;
        }

        // ====================================================================
        // 검색조건에 따른 리스트 보여주기
        // ====================================================================
        private void searchViewData()
        {
            int search_date_type = 0;
            string begin_date = "";
            string end_date = "";

            // The selected key is parsed as an integer. 0 sends empty date strings, and 1 or 2
            // sends the editors' display text, not DateTime values.
            search_date_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_date_type));
            if (0 < search_date_type)
            {
                begin_date = ctr_dte_begin.Text;
                end_date = ctr_dte_end.Text;
            }

            // The wait cursor is set back to Default on both the success path and the error path
            // below.
            Cursor = Cursors.WaitCursor;
            try
            {
                // 검색 전 초기화 수행.
                getGridViewDataSource().Clear();

                // dt stays null when the connection does not open, and the grid then keeps the
                // cleared table.
                DataTable dt = null;
                // The using block disposes the connection even when the procedure throws.
                using (var MyConn = ModelDBServer.getConnection())
                {
                    if (true == MyConn.openDB())
                    {
                        // The login key is sent with every query, and the procedure gets the date
                        // type and range as entered.
                        MyConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // State filtering is done on the client by setFilterState, so a fixed
                        // company state value is sent here.
                        MyConn.addParameter("@_company_state", -1);
                        MyConn.addParameter("@_date_type", search_date_type);
                        MyConn.addParameter("@_begin_date", begin_date);
                        MyConn.addParameter("@_end_date", end_date);
                        // The result table replaces the bound data only when it is not null.
                        dt = MyConn.execDatatableProcedure("ccp_Company_List4");
                    }
                }

                if (null != dt)
                {
                    // setGridViewDataSource adds the derived columns and rebinds, which rebuilds
                    // the tree from the parent and key fields.
                    setGridViewDataSource(dt);
                }
            }
            catch (Exception ee)
            {
                // detectException is given the message with both flags false. Execution then falls
                // through to the cursor reset and setViewFilter.
                AppCore.detectException(ee.Message, false, false);
                Cursor = Cursors.Default;
            }
            Cursor = Cursors.Default;

            // Filters are reapplied even after a failed query, and the tree is expanded
            // afterwards.
            setViewFilter();

        }

        // ====================================================================
        // 리스트 데이터 소스 설정
        // ====================================================================
        public void setGridViewDataSource(DataTable _dt)
        {
            // The schema is applied to the incoming table before its rows are changed. The table
            // is passed by ref, so _dt may be replaced, which is why the null check comes after.
            ObjCompany.makeTableSchema(ref _dt);
            if (null != _dt)
            {
                // For each row, is_card_charge is overwritten with 1 or 0 from isUseCardCharge.
                // Three totals are stored, all read as Int32. For example, cash amounts of 1000,
                // 2000 and 500 give a cash_sum_amount of 3500; real cash and mileage totals are
                // built the same way.
                foreach (DataRow dr in _dt.Rows)
                {
                    // 카드충전정보와 상관없이 항목에서 필요한 값을 조합해서 사용한다.
                    // 키만 있던 값에서 실제 텍스트 표시로 변경한다.
                    KnUtil.setDataRowData(dr, "is_card_charge", (isUseCardCharge(KnUtil.getDataRowInt32(dr, "is_card_charge"), KnUtil.getDataRowInt32(dr, "shop_config_flag"), KnUtil.getDataRowInt32(dr, "my_level_1_company_shop_config_flag") ) == true ? 1 : 0));

                    // 적립금 합계를 산출한다.
                    KnUtil.setDataRowData(dr, "cash_sum_amount",
                        KnUtil.getDataRowInt32(dr, "company_cash_amount")
                      + KnUtil.getDataRowInt32(dr, "driver_cash_amount")
                      + KnUtil.getDataRowInt32(dr, "shop_cash_amount"));

                    // 잔고 합계를 산출한다.
                    KnUtil.setDataRowData(dr, "real_cash_sum_amount",
                        KnUtil.getDataRowInt32(dr, "comp_real_cash_amt")
                      + KnUtil.getDataRowInt32(dr, "driv_real_cash_amt")
                      + KnUtil.getDataRowInt32(dr, "shop_real_cash_amt"));

                    // 포인트 합계를 산출한다.
                    KnUtil.setDataRowData(dr, "mileage_sum_amount",
                        KnUtil.getDataRowInt32(dr, "driver_mileage_amount")
                      + KnUtil.getDataRowInt32(dr, "shop_mileage_amount"));

                    // 원천세 사용여부.
                    KnUtil.setDataRowData(dr, "is_withholding_all", (KnUtil.getDataRowInt64(dr, "company_config_extend_flag") & 0x100000));
                    // The stored value is the masked number, not 1. For example, a
                    // company_config_extend_flag of 0x300000 gives is_withholding_all 0x100000 and
                    // is_withholding_vat 0x200000, while 0 gives 0 in both.
                    KnUtil.setDataRowData(dr, "is_withholding_vat", (KnUtil.getDataRowInt64(dr, "company_config_extend_flag") & 0x200000));
                    // The rider flag comes from company_config_flag, read as Int32 and masked with
                    // 0x8000000, so the column holds that number or 0.
                    KnUtil.setDataRowData(dr, "is_withholding_rider", (KnUtil.getDataRowInt32(dr, "company_config_flag") & 0x8000000));
                }
            }
            // The processed table replaces any empty table that getGridViewDataSource bound
            // earlier.
            this.treelist_company.DataSource = _dt;
        }

        // ====================================================================
        // 텍스트 필터 수행
        // ====================================================================
        private void setViewFilter()
        {
            string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = this.ctr_tbx_search_text.Text;

            // This also removes the state_cd column filter. setFilterState puts it back at the end
            // of this method.
            treelist_company.ClearColumnsFilter();

            string filterString = "";
            switch (search_type)
            {
                case "0": // 대리점명/번호
                    // Single quotes are doubled so the text stays inside the filter literal; for
                    // example, A'B becomes A''B. The % on both sides matches the text anywhere in
                    // the name or number.
                    filterString = string.Format("company_name LIKE '%{0}%' OR company_num LIKE '%{0}%'", search_text.Replace("'", "''"));
                    break;
                case "1": // 대리점전화
                    // The phone text goes through KnUtil.parseNormalString before it is placed in
                    // the LIKE pattern.
                    filterString = string.Format("tel_num LIKE '%{0}%'", KnUtil.parseNormalString(search_text));
                    break;
            }

            // Empty text removes the text filter. If the search type key matches no case,
            // filterString stays "" and non-empty text also clears the filter.
            if ("" != search_text)
            {
                treelist_company.ActiveFilterString = filterString;
            }
            else
            {
                treelist_company.ActiveFilterString = "";
            }

            // The state filter is reapplied after the column filters were cleared.
            setFilterState();

            // The tree is expanded so that matching child companies are visible without opening
            // their parents.
            treelist_company.ExpandAll();
        }

        // ====================================================================
        // 버튼으로 체크시 리스트 보여주기.
        // ====================================================================
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            // The clicked CheckButton has already toggled its own Checked. The matching flag is
            // flipped here to mirror it.
            if (sender == (object)ctr_check_company_running)
            {
                m_is_show_company_state_running = !m_is_show_company_state_running;
            }
            else if (sender == (object)ctr_check_company_stop)
            {
                m_is_show_company_state_stop = !m_is_show_company_state_stop;
            }
            else if (sender == (object)ctr_check_company_ready)
            {
                m_is_show_company_state_ready = !m_is_show_company_state_ready;
            }
            else if (sender == (object)ctr_check_company_state_all)
            {
                // Each of the three flags is set to the opposite of the old all flag. If all was
                // off, every state turns on; if it was on, every state turns off.
                m_is_show_company_state_running = !m_is_show_company_state_all;
                m_is_show_company_state_stop = !m_is_show_company_state_all;
                m_is_show_company_state_ready = !m_is_show_company_state_all;
            }

            // The all flag is recomputed from the three flags. For example, with running on,
            // clicking stop and then ready makes all true. Clicking running again makes all false,
            // and setCheckState unchecks the all button.
            m_is_show_company_state_all = (isCheckStateAll());

            // The sender is passed so the clicked button's own Checked state is not written over.
            // All the other buttons are synced from the flags.
            setCheckState(sender);
        }

        private bool isCheckStateAll()
        {
            // This is true only when running, stop and ready are all shown.
            return (m_is_show_company_state_running && m_is_show_company_state_stop && m_is_show_company_state_ready);
        }

        /// <summary>
        /// With a null sender, every button is written. That is how initMenuPanel uses it.
        /// </summary>
        private void setCheckState(object sender = null)
        {
            // Each button is skipped only when it is the sender. Its glyph option is updated
            // either way.
            if (null == sender || (object)ctr_check_company_running != sender)
            {
                ctr_check_company_running.Checked = m_is_show_company_state_running;
            }
            // AllowGlyphSkinning is False while a state is shown and True while it is hidden, so
            // the glyph look follows the flag.
            ctr_check_company_running.ImageOptions.AllowGlyphSkinning = (m_is_show_company_state_running) ? DefaultBoolean.False : DefaultBoolean.True;
            if (null == sender || (object)ctr_check_company_stop != sender)
            {
                ctr_check_company_stop.Checked = m_is_show_company_state_stop;
            }
            ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = (m_is_show_company_state_stop) ? DefaultBoolean.False : DefaultBoolean.True;
            if (null == sender || (object)ctr_check_company_ready != sender)
            {
                ctr_check_company_ready.Checked = m_is_show_company_state_ready;
            }
            ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = (m_is_show_company_state_ready) ? DefaultBoolean.False : DefaultBoolean.True;
            if (null == sender || (object)ctr_check_company_state_all != sender)
            {
                ctr_check_company_state_all.Checked = m_is_show_company_state_all;
            }
            ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = (m_is_show_company_state_all) ? DefaultBoolean.False : DefaultBoolean.True;

            // Every toggle reapplies the state filter to the rows already loaded, with no server
            // query.
            setFilterState();
        }

        // ====================================================================
        // TreeList 의 DispayText 처리
        // ====================================================================
        private void treelist_company_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Default text is kept for a null node, a negative node id or a sender whose type is
            // not exactly TreeList. Any exception below is logged, and the cell keeps its default
            // text.
            if (null == e.Node || 0 > e.Node.Id || sender.GetType() != typeof(TreeList)) { return; }
            try
            {
                switch (e.Column.FieldName)
                {
                    case "tel_num": // 전화번호 
                    case "fax_num": // 팩스번호
                    case "manager_contact_num": // 연락처(전화번호)
                        {
                            // A null value throws on ToString. That exception is caught and
                            // logged, and the cell keeps its default text.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;
                    case "company_brand_point": // 브랜드 연결 포인트.
                    case "company_cash_amount": // 적립금 잔고
                    case "driver_cash_amount": // 적립금 잔고
                    case "shop_cash_amount": // 적립금 잔고
                    case "cash_sum_amount": // 적립금 합계
                    case "company_misu_amount": // 적립금 미수
                    case "driver_misu_amount": // 적립금 미수
                    case "shop_misu_amount": // 적립금 미수
                    case "misu_sum_amount": // 적립금 합계
                    case "driver_mileage_amount": // 포인트 잔고
                    case "shop_mileage_amount": // 포인트 잔고
                    case "mileage_sum_amount": // 포인트 합계
                        {
                            // A null value shows "0". Otherwise the value is parsed as Int32 and
                            // formatted with formatMoney. The mileage cases apply only if columns
                            // with those field names exist.
                            e.DisplayText = e.Value == null ? "0" : KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;
                    case "comp_real_cash_amt": // 적립금 잔고
                    case "driv_real_cash_amt": // 적립금 잔고
                    case "shop_real_cash_amt": // 적립금 잔고
                    case "real_cash_sum_amount": // 적립금 합계
                        {
                            // The real cash balances use the same null-to-"0" money formatting as
                            // the cash amounts.
                            e.DisplayText = e.Value == null ? "0" : KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            break;
                        }
                    case "basic_order_cost": // 콜기본요금( X 원)
                    case "basic_order_additinal_cost": // 자동할증설정
                    case "basic_order_support_cost": // 요금지원
                    case "basic_shop_order_fee": // 가맹점 수수료
                    case "basic_driver_order_fee": // 라이더 수수료
                        {
                            // Fee and cost columns use the same null-to-"0" money formatting.
                            e.DisplayText = e.Value == null ? "0" : KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;

                    case "sms_count": // SMS 건수
                    case "sms_cash_amount": // SMS 발송비용
                        {
                            e.DisplayText = e.Value == null ? "0" : KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;

                    case "yseterday_done_count": // 전일 완료건수
                    case "lastmonth_done_count": // 전월 완료건수
                    case "lastmonth_done_count_avg": // 전월 일평균
                        {
                            // Completion counts, including the daily average, are parsed as Int32
                            // and formatted like money.
                            e.DisplayText = e.Value == null ? "0" : KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;
                    case "reg_datetime": // 등록 : yyyy-mm-dd hh:nn:ss
                    case "del_datetime": // 탈퇴  :yyyy-mm-dd hh:nn:ss
                        {
                            // A null value shows "-".
                            if (null == e.Value) { e.DisplayText = "-"; break; }
                            // Text shorter than 8 characters also shows "-". Otherwise the value
                            // is unboxed as DateTime, which throws for any other type (caught and
                            // logged), and only the date part is shown.
                            DateTime dtime = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = (DateTime.MinValue == dtime) ? "-" : dtime.ToString("yyyy-MM-dd");
                        }
                        break;

                    case "company_platform_use_start_date":  // 사용 시작일 
                    case "company_platform_use_end_date":    // 사용 종료일
                        {
                            // "-" stays in place for a null, empty or non-integer value.
                            e.DisplayText = "-";
                            if (null == e.Value || string.Empty == e.Value.ToString()) { break; }

                            int tempInt = 0;
                            if (false == Int32.TryParse(e.Value.ToString(), out tempInt)) { break; }

                            // The integer is read as yyyymmdd: value/10000 gives the year,
                            // (value%10000)/100 the month and value%100 the day. There is no zero
                            // padding, so a month or day below 10 shows one digit.
                            e.DisplayText = string.Format("{0}-{1}-{2}", tempInt / 10000, (tempInt % 10000 / 100), tempInt % 100); ;
                        }
                        break;

                    // These cases index the bound DataTable with e.Node.Id, so they depend on node
                    // ids following row order. The flag is read as Int32 and masked, and "√" is
                    // shown only when the bit is set; otherwise the text is left unchanged.
                    case "withholding_all":
                        {
                            DataTable dt = getGridViewDataSource();
                            if (null == dt) { break; }
                            long company_config_extend_flag = 0;
                            if (null != dt.Rows[e.Node.Id])
                            {
                                company_config_extend_flag = KnUtil.getDataRowInt32(dt.Rows[e.Node.Id], "company_config_extend_flag");
                            }

                            if (0 < (company_config_extend_flag & 0x100000))
                            {
                                e.DisplayText = "√";
                            }
                        }
                        break;
                    // The VAT case tests bit 0x200000 of the same extended flag in the same way.
                    case "withholding_vat":
                        {
                            DataTable dt = getGridViewDataSource();
                            if (null == dt) { break; }
                            long company_config_extend_flag = 0;
                            if (null != dt.Rows[e.Node.Id])
                            {
                                company_config_extend_flag = KnUtil.getDataRowInt32(dt.Rows[e.Node.Id], "company_config_extend_flag");
                            }

                            if (0 < (company_config_extend_flag & 0x200000))
                            {
                                e.DisplayText = "√";
                            }
                        }
                        break;
                    // The rider case tests bit 0x8000000 of company_config_flag, again using the
                    // row at e.Node.Id.
                    case "withholding_rider":
                        {
                            DataTable dt = getGridViewDataSource();
                            if (null != dt)
                            {
                                int company_config_flag = 0;
                                if (null != dt.Rows[e.Node.Id])
                                {
                                    company_config_flag = KnUtil.getDataRowInt32(dt.Rows[e.Node.Id], "company_config_flag");
                                }
                                if (0 < (company_config_flag & 0x8000000))
                                {
                                    e.DisplayText = "√";
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ee)
            {
                // Any exception is logged by message only. The cell then keeps whatever
                // DisplayText it had.
                KnLog.writeLog(ee.Message);
            }
        }

        // ====================================================================
        // TreeList 의 DrawNodeCell 처리
        // ====================================================================
        private void treelist_company_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // The same guard as in CustomColumnDisplayText leaves default drawing for invalid
            // nodes or senders.
            if (null == e.Node || 0 > e.Node.Id || sender.GetType() != typeof(TreeList)) { return; }
            try
            {
                switch (e.Column.FieldName)
                {
                    case "company_level_cd":
                        {
                            if (null == e.CellValue) { break; }

                            // The level code is parsed from the cell, and ObjCompany supplies the
                            // matching text and icon.
                            int company_level_cd = KnUtil.parseInt32(e.CellValue.ToString());

                            // 텍스트를 구한다
                            String text = ObjCompany.getCompanyLevelString(company_level_cd);

                            // 이미지를 구한다.
                            Bitmap img = ObjCompany.getCompanyLevelImage(company_level_cd);

                            // 이미지 영역을 구한다.
                            int imgWidth = 4;
                            // For example, with a 16 px icon imgWidth becomes 20. The icon is
                            // drawn at X+2 and centered vertically, and the text rectangle starts
                            // at X+20 with width W-24. Without an icon, the text starts at X+4.
                            if (null != img)
                            {
                                imgWidth += img.Width;

                                // 이미지 그린다.
                                Point p = new Point();
                                p.X = e.Bounds.Location.X + 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                                e.Graphics.DrawImage(img, p.X, p.Y, img.Width, img.Height);
                            }

                            Rectangle textRect = new Rectangle(e.Bounds.X + imgWidth, e.Bounds.Y, e.Bounds.Width - imgWidth - 4, e.Bounds.Height);

                            // Draw the Text.
                            e.Appearance.DrawString(e.Cache, text, textRect);

                            // Handled stops the default drawing, so only the icon and text drawn
                            // here appear in the cell.
                            e.Handled = true;
                        }
                        break;
                    case "state_cd":
                        {
                            if (null == e.CellValue) { break; }

                            // The state cell uses the same icon-then-text layout as the level
                            // cell, with getStateString and getStateImage.
                            int state_cd = KnUtil.parseInt32(e.CellValue.ToString());

                            // 텍스트를 구한다
                            String text = ObjCompany.getStateString(state_cd);

                            // 이미지를 구한다.
                            Bitmap img = ObjCompany.getStateImage(state_cd);

                            // 이미지 영역을 구한다.
                            int imgWidth = 4;
                            if (null != img)
                            {
                                imgWidth += img.Width;

                                // 이미지 그린다.
                                Point p = new Point();
                                p.X = e.Bounds.Location.X + 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                                e.Graphics.DrawImage(img, p.X, p.Y, img.Width, img.Height);
                            }

                            Rectangle textRect = new Rectangle(e.Bounds.X + imgWidth, e.Bounds.Y, e.Bounds.Width - imgWidth - 4, e.Bounds.Height);

                            // Draw the Text.
                            e.Appearance.DrawString(e.Cache, text, textRect);

                            e.Handled = true;
                        }
                        break;
                    case "calculate_deposit_point_type_cd": // 정산종방불 사용여부
                        {
                            Bitmap img = null;

                            // A value of 1 shows the apply icon. Anything else, including null,
                            // shows the deleteblack icon, centered in the cell.
                            if (null != e.CellValue && 1 == KnUtil.parseInt32(e.CellValue.ToString()))
                            {
                                img = Properties.Resources.apply_16x16;
                            }
                            else
                            {
                                img = Properties.Resources.deleteblack_16x16;
                            }

                            if (null == img) { break; }

                            // 이미지 그린다.
                            Point p = new Point();
                            p.X = e.Bounds.X + (e.Bounds.Width - img.Width) / 2;
                            p.Y = e.Bounds.Y + (e.Bounds.Height - img.Height) / 2;
                            e.Graphics.DrawImage(img, p.X, p.Y, img.Width, img.Height);

                            e.Handled = true;
                        }
                        break;
                    case "company_accept_able": // 출고가능여부
                        {
                            Bitmap img = null;
                            DataTable dt = getGridViewDataSource();
                            if (null != dt)
                            {
                                int company_config_flag = 0;
                                // The row at e.Node.Id supplies company_config_flag. Bit 0x0200
                                // selects the apply icon; otherwise the deleteblack icon is drawn.
                                if (null != dt.Rows[e.Node.Id])
                                {
                                    company_config_flag = KnUtil.getDataRowInt32(dt.Rows[e.Node.Id], "company_config_flag");
                                }
                                if (0 < (company_config_flag & 0x0200))
                                {
                                    img = Properties.Resources.apply_16x16;
                                }
                                else
                                {
                                    img = Properties.Resources.deleteblack_16x16;
                                }
                            }

                            if (null == img) { break; }

                            // 이미지 그린다.
                            Point p = new Point();
                            p.X = e.Bounds.X + (e.Bounds.Width - img.Width) / 2;
                            p.Y = e.Bounds.Y + (e.Bounds.Height - img.Height) / 2;
                            e.Graphics.DrawImage(img, p.X, p.Y, img.Width, img.Height);

                            e.Handled = true;
                        }
                        break;
                    case "is_card_charge":
                        {
                            Bitmap img = null;
                            DataTable dt = getGridViewDataSource();
                            if (null != dt)
                            {
                                // This reads the 1 or 0 stored by setGridViewDataSource from the
                                // row at e.Node.Id, not from the cell value.
                                int temp = KnUtil.getDataRowInt32(dt.Rows[e.Node.Id], "is_card_charge");
                                if (1 == temp)
                                {
                                    img = Properties.Resources.apply_16x16;
                                }
                            }

                            if(null != img)
                            {
                                // 이미지 그린다.
                                Point p = new Point();
                                p.X = e.Bounds.X + (e.Bounds.Width - img.Width) / 2;
                                p.Y = e.Bounds.Y + (e.Bounds.Height - img.Height) / 2;
                                e.Graphics.DrawImage(img, p.X, p.Y, img.Width, img.Height);
                            }
                            // Handled is set even when no icon is drawn, so a 0 shows as an empty
                            // cell rather than the number.
                            e.Handled = true;
                        }
                        break;

                    case "is_withholding_all":
                    case "is_withholding_vat":
                    case "is_withholding_rider":
                        {
                            Bitmap img = null;
                            // Only a boxed bool true draws the icon. Any other type or value
                            // leaves the cell blank, because Handled is still set.
                            var target = e.Node.GetValue(e.Column.FieldName);
                            if (null != target && typeof(bool) == target.GetType())
                            {
                                bool target_temp = (bool)target;
                                if (true == target_temp)
                                {
                                    img = Properties.Resources.apply_16x16;
                                }
                            }

                            if (null != img)
                            {
                                // 이미지 그린다.
                                Point p = new Point();
                                p.X = e.Bounds.X + (e.Bounds.Width - img.Width) / 2;
                                p.Y = e.Bounds.Y + (e.Bounds.Height - img.Height) / 2;
                                e.Graphics.DrawImage(img, p.X, p.Y, img.Width, img.Height);
                            }
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception ee)
            {
                // Any exception is logged, and the cell falls back to default drawing unless
                // Handled was already set.
                KnLog.writeLog(ee.Message);
            }
        }

        // ====================================================================
        // 검색일자 구분 변경시 날짜 입력 활성화
        // ====================================================================
        private void ctr_cbx_search_date_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Date editors are enabled only for a registration or withdrawal date search. Key "0"
            // disables them, and searchViewData then sends empty dates.
            string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_date_type);
            switch (search_type)
            {
                case "0": // 없음
                    {
                        ctr_dte_begin.Enabled = false;
                        ctr_dte_end.Enabled = false;
                    }
                    break;
                case "1": // 등록일자
                case "2": // 탈퇴일자
                    {
                        ctr_dte_begin.Enabled = true;
                        ctr_dte_end.Enabled = true;
                    }
                    break;
            }
        }

        // ====================================================================
        // TreeList 의 RowClick 처리
        // ====================================================================
        private void treelist_company_RowClick(object sender, RowClickEventArgs e)
        {
            // Because && binds tighter than ||, this returns when there is no focused node, or
            // when the focused id is negative and the sender is not a TreeList.
            if (null == treelist_company.FocusedNode || treelist_company.FocusedNode.Id < 0 && sender.GetType() != typeof(TreeList)) { return; }

            //-- 우클릭 팝업메유 보여주기
            switch (e.Button)
            {
                case MouseButtons.Left: // 좌버튼
                    {
                        // A left double click opens the edit dialog for the clicked node. A
                        // missing company_id becomes 0, and showDlgModifyObj then shows a message
                        // instead.
                        if (2 == e.Clicks)
                        { // 더블클릭시 수정폼 보여주기
                            int obj_key = 0;
                            object node_val = e.Node.GetValue("company_id");
                            if (null != node_val) { obj_key = KnUtil.parseInt32(node_val.ToString()); }

                            showDlgModifyObj(obj_key);
                        }
                    }
                    break;
                case MouseButtons.Right: // 우버튼
                    {
                        // e.Location is relative to the tree list. It is converted through the
                        // form's PointToScreen and then shifted by the tree list's Left and Top to
                        // get the screen position.
                        Point screenPoint = PointToScreen(e.Location);

                        screenPoint.X += treelist_company.Left;
                        screenPoint.Y += treelist_company.Top;

                        // The menu shows only the items that initPopupMenu added for this user's
                        // authorities.
                        popupMenu.ShowPopup(screenPoint);
                    }
                    break;
            }
        }

        private void showDlgModifyObj(int _company_id = 0)
        {
            // A company_id of 0 or less shows an information message, and no dialog opens.
            if (0 >= _company_id)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            // This dialog is owned by the main form and reports to the main form's
            // onChangeCompanyObject. The add path in showDlgCompany reports to this view's handler
            // instead.
            FormDlgCompany dlg = new FormDlgCompany(AppCore.Instance.Mainform, AppCore.Instance.Mainform.onChangeCompanyObject, _company_id);
            dlg.Show();
        }

        private void toolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            // 대리점ID 에서만 툴팁 보이도록
            if (e.SelectedControl != this.treelist_company) return;

            // SelectedObject is the key set in GetActiveObjectInfo, which is the node id as a
            // string, so it is parsed back into a row id here.
            if (null != e.SelectedObject)
            {
                int rowId = KnUtil.parseInt32(e.SelectedObject.ToString());
                if (0 <= rowId)
                {
                    // 현재 포커스 된 대리점을 가져온다.
                    DataRow dr = treelist_company.GetDataRow(rowId);
                    // A missing row leaves the tooltip unchanged.
                    if (null != dr)
                    {
                        ObjCompany company = new ObjCompany();
                        company.setObj(dr);


                        // Title and text are set only for a row whose parsed company_id is
                        // positive.
                        if (0 < company.company_id)
                        {
                            var title = company.company_name;
                            // The text lists five labels, each filled with "?".
                            var toolTip = string.Format("라이더수:{0}\n가맹점수:{1}\n금일콜수:{2}\n전일대비:{3}\n월평균대비:{4}"
                                , "?"
                                , "?"
                                , "?"
                                , "?"
                                , "?"
                                );

                            e.Title = title;
                            e.ToolTip = toolTip;
                        }
                    }
                }
            }
        }

        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltip info is produced only over company_name cells. Elsewhere e.Info stays unset
            // and no tooltip appears.
            if (e.SelectedControl != this.treelist_company) return;

            ToolTipControlInfo info = null;

            // The hit test maps the mouse position to a node and column.
            TreeListHitInfo hit_info = treelist_company.CalcHitInfo(e.ControlMousePosition);
            if (null != hit_info.Node && null != hit_info.Column && hit_info.Column.FieldName == "company_name")
            {
                DataRow dr = treelist_company.GetDataRow(hit_info.Node.Id);
                if (null != dr)
                {
                    ObjCompany company = new ObjCompany();
                    company.setObj(dr);


                    if (0 < company.company_id)
                    {
                        // The tooltip key is the node id as a string, and BeforeShow parses it
                        // back to find the row.
                        object o = hit_info.Node.Id.ToString();
                        var title = company.company_name;
                        var toolTip = string.Format("라이더수:{0}\n가맹점수:{1}\n금일콜수:{2}\n전일대비:{3}\n월평균대비:{4}"
                            , "?"
                            , "?"
                            , "?"
                            , "?"
                            , "?"
                            );
                        // The info carries the key, the text and the company name as title, and is
                        // shown after the controller's delays.
                        info = new ToolTipControlInfo(o, toolTip, title);
                    }
                }
            }

            // info remains null off target or for rows whose company_id is not positive, so no
            // tooltip is set.
            if (null != info)
            {
                //Set tooltip info
                e.Info = info;
            }
        }

        private void setFilterState()
        {
            DataTable dt = getGridViewDataSource();
            // With no rows there is nothing to filter. This is the path taken during construction,
            // before any search.
            if (null == dt || 0 >= dt.Rows.Count)
            {
                return;
            }

            try
            {
                // The state_cd column and its FilterInfo must exist before a state filter can be
                // set.
                if (null == treelist_company
                    || null == treelist_company.Columns["state_cd"]
                    || null == treelist_company.Columns["state_cd"].FilterInfo)
                {
                    return;
                }

                Cursor = Cursors.WaitCursor;

                // 상태정보.
                string state = "";
                bool useFilter = false;
                // When all states are shown, no state list is built and the column filter is
                // cleared below.
                if (m_is_show_company_state_all)
                {
                    useFilter = false;
                }
                else
                {
                    useFilter = true;
                }

                if (true == useFilter)
                {
                    // The selected states are joined as their integer enum values in the order
                    // running, stop, ready. For example, running and ready give "[state_cd] in
                    // (r,y)", where r and y are those two values.
                    if (true == m_is_show_company_state_running) { if (state.Length > 0) { state += ","; } state += ((int)ObjCompany.STATE_TYPE.RUNNING).ToString(); }
                    if (true == m_is_show_company_state_stop) { if (state.Length > 0) { state += ","; } state += ((int)ObjCompany.STATE_TYPE.STOP).ToString(); }
                    if (true == m_is_show_company_state_ready) { if (state.Length > 0) { state += ","; } state += ((int)ObjCompany.STATE_TYPE.READY).ToString(); }

                    // The filter is set on the state_cd column, separately from the
                    // ActiveFilterString that setViewFilter applies.
                    treelist_company.Columns["state_cd"].FilterInfo = new TreeListColumnFilterInfo("[state_cd] in (" + state + ")");
                }
                else
                {
                    // With all states shown, only the state_cd column filter is removed, and the
                    // text filter is kept.
                    treelist_company.ClearColumnFilter(treelist_company.Columns["state_cd"]);
                }


                // 트리 Iterator
                TreeListShowChildNodesOperationCompanyState op = new TreeListShowChildNodesOperationCompanyState();
                // The operation gets the field name and the same state list, which is empty when
                // all states are shown, and runs over every node through NodesIterator.
                op.setFilterStateString("state_cd", state);
                treelist_company.NodesIterator.DoOperation(op);

                Cursor = Cursors.Default;
            }
            catch (Exception ee)
            {
                // Errors are reported through detectException, and the cursor is reset. The filter
                // may then be only partly applied.
                AppCore.detectException(ee.Message, false, false);
                Cursor = Cursors.Default;
            }

            return;
        }

        private void button_company_ready_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ready handler follows the same steps as the running handler, with
            // STATE_TYPE.READY and its own message.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE)
              && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_EDIT))
            {
                return;
            }

            // 선택 된 대리점 정보 저장
            if (null == treelist_company.FocusedNode) { return; }
            object o_company_id = treelist_company.FocusedNode.GetValue("company_id");
            if (null == o_company_id) { KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // This unboxes company_id like the other state handlers, so the column must hold a
            // boxed Int32.
            int company_id = (int)o_company_id;
            string company_name = "";
            if (null != treelist_company.FocusedNode.GetValue("company_name"))
            {
                company_name = treelist_company.FocusedNode.GetValue("company_name").ToString();
            }
            {
                ModelDevice dev = new ModelDevice();
                // 상태를 변경한 시점부터 6개월 이전 미수 내역은 모두 삭제되며, 다시 복구할 수 없습니다.
                if (dev.readConfigInt("PopupStateChangeMessage", FormPopupStateChangeMessage.TargetType.Company.ToString(), 0) != DateTime.Now.Day)
                {
                    string message = string.Format("1. 대리점은 삭제된 이후에는 조회가 되지 않습니다.\n2. 운영 상태가 아닐 경우 적립금 정책 기능이 모두 정지되어, 적립금 자동 차감 정산이 종료됩니다.\n3. 운영 상태를 변경한 시점부터 6개월 이전 미수 내역은 모두 삭제되며, 다시 복구할 수 없습니다.\n4. 대리점의 경우 정지나 삭제 시 하위 대리점을 포함하여 상태 값이 변경됩니다.\n\n선택하신 [{0}] 대리점을 [대기] 상태로 설정합니다\n\n하위 모든 대리점들의 상태는 변경 되지 않습니다.", company_name);
                    FormPopupStateChangeMessage dlg = new FormPopupStateChangeMessage(FormPopupStateChangeMessage.TargetType.Company, "대리점 운영상태 설정", message);
                    if (DialogResult.OK != dlg.ShowDialog())
                    {
                        return;
                    }
                }
            }
            if (0 < company_id)
            {
                ObjCompany obj = new ObjCompany();
                obj.company_id = company_id;

                // Success reloads the whole list. Failure leaves the current rows as they are.
                if (true == obj.setCompanyState(ObjCompany.STATE_TYPE.READY))
                {
                    searchViewData();
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // ===============================================================
        // 대리점 정보 변경시 리스트 갱신
        // ===============================================================
        public void onChangeObj(int _obj_id)
        {
            // 오브젝트 정보 가져오기
            ObjCompany company = new ObjCompany();
            // The company is loaded from the database. A negative id ends the method, but an id of
            // 0 continues.
            company.loadFromDB(_obj_id);
            if (0 > company.company_id) { return; }

            DataRow[] rows = null;
            try
            {
                DataTable dt = getGridViewDataSource();
                if (null != dt)
                {
                    // id 가 동일한게 있는지 검색
                    rows = dt.Select("company_id = " + company.company_id.ToString());
                    // With no row for this id, a new row is filled and inserted at index 0, so a
                    // newly added company appears at the top of the table.
                    if (null == rows || 0 == rows.Length)
                    {
                        rows = new DataRow[1];
                        if (null != rows) { rows[0] = dt.NewRow(); }
                        if (null != rows[0])
                        {
                            ObjCompany.setTableData(ref rows[0], company);
                            dt.Rows.InsertAt(rows[0], 0);
                        }
                    }
                    else
                    {
                        // When rows match, only the first match is updated in place with
                        // setTableData.
                        if (null != rows[0])
                        {
                            ObjCompany.setTableData(ref rows[0], company);
                        }
                    }
                }
            }
            catch (Exception ee) { AppCore.detectException(ee.Message, false, false); }
            // Filters are reapplied and the tree is expanded without reloading from the server.
            setViewFilter();
        }

        private void ctr_btn_company_add_Click(object sender, EventArgs e)
        {
            // Authority is checked here and again in showDlgCompany.
            if (true == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                // Key 0 opens the dialog for a new company.
                showDlgCompany(0);
            }
        }

        public void showDlgCompany(int _obj_key)
        {
            // A key of 0 or less, which means a new company, needs COMPANY_OBJ_ADD. A positive key
            // opens without this test.
            if (0 >= _obj_key && false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD))
            {
                return; // 신규 대리점 등록 불가능.
            }

            // This view's onChangeCompanyObject is passed to the dialog as its callback.
            FormDlgCompany dlg = new FormDlgCompany(this, onChangeCompanyObject, _obj_key);
            dlg.Show();
        }

        public void onChangeCompanyObject(int _object_id)
        {
            // 보기권한이 없고 대상 대리점이 없으면 리턴
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST) && 0 >= _object_id)
            {
                // The method returns only when the user lacks list authority and the id is not
                // positive. Any positive id goes on to onChangeObj.
                return;
            }
            // onChangeObj reloads the company and updates or inserts its row.
            onChangeObj(_object_id);
        }

        private bool isUseCardCharge(int is_card_charge, int flag, int level1_flag)
        {
            // Any value other than 1 means no card charge, and the flags are not checked.
            if (1 != is_card_charge) { return false; }

            // Shift binds tighter than &, so this tests flag & 0x10 (bit 4). The next two lines
            // test level1_flag & 0x200 (bit 9) and flag & 0x400 (bit 10).
            bool isAllStopCharge = (0 < (flag & 0x0001 << 4)) ? true : false;
            bool isLevel1CompanyStopCharge = (0 < (level1_flag & 0x0001 << 9)) ? true : false;

            bool isAllDontCharge = (0 < (flag & 0x0001 << 10)) ? true : false;

            // The result is true when bit 4 of flag is clear and either the level-1 bit is clear
            // or bit 10 is set. For example, flag 0x400 with level1 0x200 gives true, flag 0 with
            // level1 0x200 gives false, and flag 0x10 always gives false.
            if ((false == isAllStopCharge) && ((false == isLevel1CompanyStopCharge) || true == isAllDontCharge))
            {
                return true;
            }
            return false;
        }
    }
}
