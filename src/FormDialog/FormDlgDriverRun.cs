/*
 * Shows today's orders for one selected driver and lets the user change an order's state. Picking
 * a company or a driver, or refreshing, runs SelectDriver, which fills the driver fields, reloads
 * the order grid from the ccp_Order_List_Today_On_Driver procedure and recounts running and
 * finished orders. Moving focus in the order grid runs setSelectedOrder, which updates the
 * selected-call bar, enables or disables its state buttons and reloads the history grid. The bar
 * buttons, the right-click popup and one-click dispatch all go through changeOrderState. After a
 * successful state change, that method reloads the order from the database and onChangeObj updates
 * or inserts its grid row in place.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Properties;

using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverRun : FormDlgBase
    {
        #region ----- private member var -----

        /// <summary>
        /// Picks which of the three grids getGridViewDataSource and setGridViewDataSource read or
        /// bind: the order list, the history (log) list or the counsel list.
        /// </summary>
        public enum GRID_TYPE { ORDER, ORDER_LOG, ORDER_COUNSEL }

        /// <summary>
        /// Read once in each constructor and used only by isMyChangeStateOrder. A value of zero
        /// makes that check refuse every order. isShowOrder and the popup code read the company ID
        /// from AppCore again instead of using this copy.
        /// </summary>
        private int m_login_user_company_id;

        /// <summary>
        /// Lock object for getGridViewDataSource and setGridViewDataSource.
        /// getGridViewOrderDataSource and setGridViewOrderDataSource also touch
        /// grid_order.DataSource, but they do it without taking this lock.
        /// </summary>
        private object m_lock_datasource = new object();

        /// <summary>
        /// Pen for the focus band. gridview_order_CustomDrawCell creates it the first time it
        /// paints a focused or selected cell, then reuses it on every repaint.
        /// </summary>
        private Pen m_focus_pen;

        /// <summary>
        /// Order ID last shown in the selected-call bar, with 0 meaning none. setSelectedOrder
        /// compares against it so the bar is not redrawn while focus stays on the same order.
        /// SelectDriver resets it to 0, so the first focused row after a reload always counts as a
        /// new selection.
        /// </summary>
        private long m_sel_order_id = 0;

        /// <summary>
        /// The driver whose orders are listed. A driver_id of 0 or less means no driver is
        /// selected, and in that case SelectDriver clears the fields and the grid. The object is
        /// filled by SelectDriver(int) and searchDriver, and reset by selectCompany.
        /// </summary>
        private ObjDriver m_obj_driver = new ObjDriver();
        /// <summary>
        /// Company filter for the driver search. Its company_id is handed to the driver picker in
        /// searchDriver. initObj resets it when the filter is cleared.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();
        #endregion


        #region ----- constructor / destructor -----

        /// <summary>
        /// Opens the dialog with no driver selected. The grid stays empty until a company or driver
        /// is picked, because SelectDriver is not called here.
        /// </summary>
        public FormDlgDriverRun(Form _parent)
        {
            // Must run first. The init methods below configure the designer-created controls and
            // would find them null otherwise.
            InitializeComponent();
            // Registers the parent form and the dialog type through the base class, then centres
            // the dialog over the parent.
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_RUN);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // Turns on the window buttons and a resizable border. The designer's minimum size of
            // 1300 by 600 still applies.
            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
            FormBorderStyle = FormBorderStyle.Sizable;

            // Captured once here. A later change of login company is not seen by
            // isMyChangeStateOrder.
            m_login_user_company_id = AppCore.Instance.getLoginUserCompanyID();

            // initView must finish before any data is bound, because the grid columns and the
            // custom sort on order_num are defined there.
            initMenuPanel();
            initPopupMenu();
            initView();
        }

        /// <summary>
        /// Builds the dialog the same way as the other constructor, then opens it on the given
        /// driver. It also fills the company filter with that driver's company.
        /// </summary>
        public FormDlgDriverRun(Form _parent, int _driver_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_RUN);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            ControlBox = true;
            MinimizeBox = true;
            MaximizeBox = true;
            FormBorderStyle = FormBorderStyle.Sizable;

            m_login_user_company_id = AppCore.Instance.getLoginUserCompanyID();

            initMenuPanel();
            initPopupMenu();
            initView();

            // Loads the driver into m_obj_driver, then fills the info fields and the order grid.
            SelectDriver(_driver_id);

            // Loads the driver a second time into a separate object, only to learn its company.
            // selectCompany below resets m_obj_driver and empties the grid.
            ObjDriver l_obj = new ObjDriver();
            l_obj.loadFromDB(_driver_id);
            // For example, driver 15 of company 3 is shown by the first SelectDriver.
            // selectCompany(3) then clears it, and SelectDriver(15) loads it again with the filter
            // box now showing company 3. With company_id 0, the first result stays as it is.
            if (0 < l_obj.company_id)
            {
                selectCompany(l_obj.company_id);
                if (0 < l_obj.driver_id)
                {
                    SelectDriver(l_obj.driver_id);
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets DialogResult to Cancel before closing. The F12 shortcut calls Close without setting
        /// a result.
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 메뉴버튼 이미지 등 초기화
        /// </summary>
        public void initMenuPanel()
        {
            // The item keys "0" and "1" are parsed to an int in searchDriver and passed to the
            // driver picker as the filter type.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "라이더명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "라이더사번");
            // Preselects key "0", so a filter type is always chosen before the first search.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // The same pair of authorities is checked again in initPopupMenu, popupMenu_ItemClick
            // and changeOrderState. A button enabled later still has no effect for a user who
            // lacks both.
            bool l_enable = false;
            if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) ||
                AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                l_enable = true;
            }

            // Each bar button gets the colour of the state it sets. setBarSelectedOrderInfo later
            // toggles Enabled per focused row on every button except state 3, so that button keeps
            // the value set here.
            initBarButton(bar_ctr_btn_state_0, 0, l_enable);
            initBarButton(bar_ctr_btn_state_2, 2, l_enable);
            initBarButton(bar_ctr_btn_state_3, 3, l_enable);
            initBarButton(bar_ctr_btn_state_4, 4, l_enable);
            initBarButton(bar_ctr_btn_state_6, 6, l_enable);
            initBarButton(bar_ctr_btn_state_7, 7, l_enable);
            initBarButton(bar_ctr_btn_state_9, 9, l_enable);

            // 과거내역
            button_order_past.Visible = false;

            // 라이더입금 처리 버튼
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
            {
                // Hidden here, and ctr_btn_cash_point_tongjang_Click repeats the same authority
                // check before doing anything.
                ctr_btn_cash_point_tongjang.Visible = false;
            }

            // 라이더 정보 상세보기
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
            {
                // Hidden without driver-list authority, and ctr_btn_driver_detail_Click checks it
                // again.
                ctr_btn_driver_detail.Visible = false;
            }
        }

        /// <summary>
        /// 버튼 색상 초기화
        /// </summary>
        /// <param name="_button"></param>
        /// <param name="_state"></param>
        /// <param name="_enable"></param>
        public void initBarButton(SimpleButton _button, int _state, bool _enable)
        {
            // Switches off the shared skin. Without this, the flat style and the custom back
            // colour are ignored.
            _button.LookAndFeel.UseDefaultLookAndFeel = false;
            _button.LookAndFeel.Style = LookAndFeelStyle.Flat;

            _button.Appearance.Options.UseBackColor = true;
            _button.Appearance.Options.UseForeColor = true;
            // Passes true as the second argument, the same as gridview_order_RowStyle does. A
            // button therefore matches the background of rows already in the state it sets.
            _button.Appearance.BackColor = ObjOrder.getStateColor(_state, true);
            _button.Appearance.ForeColor = Color.Black;

            _button.AppearanceDisabled.Options.UseBackColor = true;
            _button.AppearanceDisabled.Options.UseForeColor = true;
            // Disabled buttons are drawn transparent with grey text, so the state colour only
            // marks buttons that can be pressed.
            _button.AppearanceDisabled.BackColor = Color.Transparent;
            _button.AppearanceDisabled.ForeColor = Color.Gray;

            // Sets only the starting value. setBarSelectedOrderInfo changes it as the focused
            // order changes.
            _button.Enabled = _enable;
        }

        /// <summary>
        /// 뷰 초기화
        /// </summary>
        public void initView()
        {
            // Each call rebuilds one grid's columns from scratch, so calling initView again resets
            // any column layout the user has changed.
            initViewOrder();
            initViewOrderLog();
            initViewOrderCounsel();
        }

        /// <summary>
        /// 오더뷰 초기화
        /// </summary>
        public void initViewOrder()
        {
            if (gridview_order != null)
            {
                // Applies the shared style first, so the settings below override it for this grid.
                KnDevexpressFunc.gridviewSetCommonStyle(gridview_order, this.Font);

                // Turns off the built-in focus and selection colouring. Focus is drawn by
                // gridview_order_CustomDrawCell as an orange-red band with bold text, and each row
                // keeps the state colour set in gridview_order_RowStyle.
                gridview_order.OptionsSelection.EnableAppearanceHideSelection = true;
                gridview_order.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridview_order.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridview_order.OptionsView.EnableAppearanceOddRow = false;

                // The transparent selected and focused colours let the state colour from RowStyle
                // show through on the focused row.
                gridview_order.Appearance.SelectedRow.BackColor = Color.Transparent;
                gridview_order.Appearance.FocusedRow.BackColor = Color.Transparent;
                gridview_order.FocusRectStyle = DrawFocusRectStyle.None;

                gridview_order.OptionsView.ShowIndicator = false;

                // Columns are cleared and then added in display order. The field names must match
                // the columns produced by ObjOrder.makeTableSchema and by the list procedure.
                KnDevexpressFunc.gridviewColumnClearAll(gridview_order);
                // The cell value is not used. gridview_order_CustomDrawCell replaces the text with
                // a count-down row number.
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "순번", "display_index", 60, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "콜 번호", "order_num", 100, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "콜 구분", "order_type_cd", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "콜 연계", "order_flag", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "콜 상태", "state_cd", 60, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "경과", "elapsed_time", 50, true, HorzAlignment.Center);
                // company_id is the only column added with false in this flag, where every other
                // column gets true.
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "대리점ID", "company_id", 90, false, HorzAlignment.Center);
                // Filled and corrected during painting. gridview_order_CustomDrawCell writes the
                // computed own, obtained or other classification back into this field.
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "구분", "order_company_type", 24, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "접수대리점", "company_name", 120, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "전화번호", "caller_id", 120, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "가맹점", "shop_name", 100, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "요청", "shop_request_time", 60, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "출발지명", "dpt_locate_name", 80, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "출발지주소", "dpt_locate_address", 200, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "도착지명", "arv_locate_name", 80, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "도착지주소", "arv_locate_address", 200, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "도착지 전화", "arv_person_tel_num", 100, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "등록자명", "reg_user_login_id", 100, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "라이더 닉네임", "driver_name", 100, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "라이더전화", "driver_contact_num", 100, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "단말기번호", "driver_device_num", 100, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "배달요금", "shop_cost", 80, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "부가세", "shop_cost_tax_amount", 80, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "요금지불", "shop_cost_pay_type_cd", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "요금지원", "shop_cost_company_support_amount", 80, true, HorzAlignment.Far);
                // The fast-delivery column is added only when the login company's level-1 config
                // has the bit with value 32 set, or when the login company is level 0. When it is
                // absent, the shop_cost_fast_amount drawing case never runs.
                if (0 < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32L) ||
                    AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
                {
                    KnDevexpressFunc.gridviewColumnAdd(gridview_order, "긴급배송", "shop_cost_fast_amount", 80, true, HorzAlignment.Far);
                }
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "콜수수료", "driver_order_fee", 80, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "상품금액", "customer_cost", 80, true, HorzAlignment.Far);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "결제방법", "customer_pay_type_cd", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "결제결과", "customer_pay_step", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "승인번호", "customer_pay_step_memo", 200, true);
                // Adds one time column per state, date_0 to date_9. The drawing code reads the
                // digit after "date_" to decide whether the state has been reached.
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_0), "date_0", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_1), "date_1", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2), "date_2", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_3), "date_3", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_4), "date_4", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_5), "date_5", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_6), "date_6", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_7), "date_7", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_8), "date_8", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_9), "date_9", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "취소자명", "cancel_user_login_id", 100, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order, "취소사유", "cancel_reason", 200, true);

                // order_num uses a custom sort, so gridview_order_CustomColumnSort decides the
                // order. Rows are shown by numeric order_id, descending, so IDs 1002 and 998
                // appear in that order even though the text "998" would sort after "1002".
                gridview_order.ClearSorting();
                if (gridview_order.Columns["order_num"] != null)
                {
                    gridview_order.Columns["order_num"].SortMode = ColumnSortMode.Custom;
                    gridview_order.Columns["order_num"].SortOrder = ColumnSortOrder.Descending;
                }
            }
        }

        /// <summary>
        /// 처리내역 뷰 초기화
        /// </summary>
        public void initViewOrderLog()
        {
            if (gridview_order_log != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridview_order_log, this.Font);

                // Auto width stretches the columns to fill the grid. The widths given below then
                // act only as proportions.
                gridview_order_log.OptionsView.ColumnAutoWidth = true;

                KnDevexpressFunc.gridviewColumnClearAll(gridview_order_log);
                // Like the order grid, the shown value is computed in
                // gridview_order_log_CustomDrawCell rather than read from the row.
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_log, "순번", "display_index", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_log, "변경일시", "reg_datetime", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_log, "이전상태", "old_state_cd", 70, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_log, "변경상태", "new_state_cd", 70, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_log, "변경내용", "log_body", 300, true, HorzAlignment.Near);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_log, "작업자명", "reg_person_name", 140, true);

                // Newest change first. setOrderLog reapplies this sort after every reload.
                gridview_order_log.ClearSorting();
                if (gridview_order_log.Columns["reg_datetime"] != null)
                    gridview_order_log.Columns["reg_datetime"].SortOrder = ColumnSortOrder.Descending;
            }
        }

        /// <summary>
        /// 상담내역 뷰 초기화
        /// </summary>
        public void initViewOrderCounsel()
        {
            if (gridview_order_counsel != null)
            {
                KnDevexpressFunc.gridviewSetCommonStyle(gridview_order_counsel, this.Font);

                // Hides focus and selection colouring as on the order grid. No custom draw handler
                // is attached to this view, so the focused row is not marked at all.
                gridview_order_counsel.OptionsSelection.EnableAppearanceHideSelection = true;
                gridview_order_counsel.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridview_order_counsel.OptionsSelection.EnableAppearanceFocusedRow = false;
                gridview_order_counsel.FocusRectStyle = DrawFocusRectStyle.None;

                gridview_order_counsel.OptionsView.ShowIndicator = false;

                KnDevexpressFunc.gridviewSetCommonStyle(gridview_order_counsel, this.Font);
                KnDevexpressFunc.gridviewColumnClearAll(gridview_order_counsel);
                // Four columns keyed by field name. getGridViewDataSource binds a plain empty
                // table here, so nothing ensures these fields exist.
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_counsel, "등록일시", "reg_datetime", 100, true, HorzAlignment.Center);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_counsel, "제목", "log_head", 100, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_counsel, "내용", "log_body", 200, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview_order_counsel, "등록자", "reg_person_name", 100, true);

                // Newest counsel entry first, by registration time.
                gridview_order_counsel.ClearSorting();
                if (gridview_order_counsel.Columns["reg_datetime"] != null)
                    gridview_order_counsel.Columns["reg_datetime"].SortOrder = ColumnSortOrder.Descending;
            }
        }

        /// <summary>
        /// 팝업 메뉴 초기화
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                // Without either authority, no items are added and the right-click popup stays
                // empty.
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) ||
                    AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    // The list is handed whole to setPopupmenuItems once all items are built.
                    System.Collections.ArrayList l_list = new System.Collections.ArrayList();

                    // 상태변경
                    l_list.Clear();
                    // Each item's name, popup_btn_state_N, is the key that popupMenu_ItemClick
                    // switches on and that setPopupMenuItemVisible matches. All items share the
                    // one click handler, and each caption is the state name followed by a fixed
                    // suffix.
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_0) + " 상태로 변경",                         "popup_btn_state_0", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_0), popupMenu_ItemClick));
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2) + " 상태로 변경",                         "popup_btn_state_2", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_2), popupMenu_ItemClick));
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_3) + " 상태로 변경",                         "popup_btn_state_3", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_3), popupMenu_ItemClick));
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_4) + " 상태로 변경",                         "popup_btn_state_4", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_4), popupMenu_ItemClick));
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_5) + " 상태로 변경",                         "popup_btn_state_5", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_5), popupMenu_ItemClick));
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_6) + " 상태로 변경",                         "popup_btn_state_6", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_6), popupMenu_ItemClick));
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_7) + " 상태로 변경",                         "popup_btn_state_7", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_7), popupMenu_ItemClick));
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_8) + " 상태로 변경",                         "popup_btn_state_8", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_8), popupMenu_ItemClick));
                    l_list.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_9) + " 상태로 변경",                         "popup_btn_state_9", ObjOrder.getStateImage((int)ObjOrder.STATE_TYPE.ORDER_STATE_9), popupMenu_ItemClick));

                    // Installs the built items into popupMenu. setPopupMenuItemVisible later hides
                    // or renames them per focused order, through their links.
                    KnDevexpressFunc.setPopupmenuItems(popupMenu, l_list);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 단축키 처리
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the first chance at every key. Only keys it does not handle reach
            // the F5 and F12 shortcuts here.
            if (base.ProcessCmdKey(ref msg, keyData) == false)
            {
                switch (keyData)
                {
                    // 새로고침
                    case Keys.F5:
                        {
                            // Same as the refresh button. It rebuilds the fields and the grid from
                            // the driver already in m_obj_driver, without searching again.
                            SelectDriver();
                            return true;
                        }
                    // 창 닫기
                    case Keys.F12:
                        {
                            Close();
                            return true;
                        }
                    default:
                        {
                            // Returning false lets the key continue to the focused control.
                            return false;
                        }
                }
            }
            else
            {
                // The base form handled the key, so it is reported as handled.
                return true;
            }
        }

        #region ===== 팝업메뉴 이벤트 ====

        /// <summary>
        /// 팝업메뉴 이벤트
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ignores clicks unless a data row is focused. Negative row handles belong to non-data
            // rows.
            if (gridview_order.FocusedRowHandle >= 0)
            {
                if (AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) ||
                    AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    // Maps the item name to its state code. Names outside popup_btn_state_0 to
                    // popup_btn_state_9 do nothing.
                    switch (e.Item.Name)
                    {
                        case "popup_btn_state_0": changeOrderState(0); break;
                        case "popup_btn_state_1": changeOrderState(1); break;
                        case "popup_btn_state_2": changeOrderState(2); break;
                        case "popup_btn_state_3": changeOrderState(3); break;
                        case "popup_btn_state_4": changeOrderState(4); break;
                        case "popup_btn_state_5": changeOrderState(5); break;
                        case "popup_btn_state_6": changeOrderState(6); break;
                        case "popup_btn_state_7": changeOrderState(7); break;
                        case "popup_btn_state_8": changeOrderState(8); break;
                        case "popup_btn_state_9": changeOrderState(9); break;
                        default: break;
                    }
                }
            }
        }

        /// <summary>
        /// 상태 변경
        /// </summary>
        private void changeOrderState(int _new_state_cd, int _extra_data_int = 0, string _extra_data_var = "")
        {
            // Common path for the bar buttons, the popup and one-click dispatch. _extra_data_int
            // carries a preset driver ID, and _extra_data_var is passed through unchanged. Without
            // either authority the method returns silently.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
                false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                return;
            }

            // Checks both that a row is focused and that its order_id cell is present, before
            // converting the row.
            if (gridview_order.GetFocusedRow() == null || gridview_order.GetFocusedRowCellValue("order_id") == null)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            ObjOrder l_obj = new ObjOrder();
            // Builds the order from the focused grid row, not from the database. The old state
            // sent below is therefore the state the grid currently shows.
            if (false == l_obj.setObj(gridview_order.GetFocusedDataRow()))
            {
                KnDevexpressFunc.showMessage("잘못 된 주문입니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            long l_order_id = l_obj.order_id;
            // Sent to the procedure as the requested old state, alongside the new one.
            int l_old_state_cd = l_obj.state_cd;
            int l_owner_company_id = l_obj.company_id;

            int l_driver_id = _extra_data_int;

            // Refuses orders outside the login company's reach, as defined by
            // isMyChangeStateOrder, and warns the user.
            if (isMyChangeStateOrder(l_obj) == false)
            {
                KnDevexpressFunc.showMessage("상태변경 할 수 없는 콜 입니다. 공유콜이면 공유설정을 확인 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            // Asks for confirmation when the order is already in state 6, 7 or 8, naming both
            // states. Answering anything but Yes stops the change. For example, changing from 7 to
            // 6 shows this prompt and then the state-6 prompt below, so two Yes answers are
            // needed.
            switch ((ObjOrder.STATE_TYPE)l_old_state_cd)
            {
                case ObjOrder.STATE_TYPE.ORDER_STATE_6:
                case ObjOrder.STATE_TYPE.ORDER_STATE_7:
                case ObjOrder.STATE_TYPE.ORDER_STATE_8:
                    {
                        string l_caption = "상태변경";
                        string l_text = string.Format("이미 [{0}] 처리 된 콜 입니다.\n선택하신 주문을 [{1}] 상태로 변경 하시겠습니까?", ObjOrder.getStateString(l_old_state_cd), ObjOrder.getStateString(_new_state_cd));
                        if (DialogResult.Yes != KnDevexpressFunc.showMessage(l_text, l_caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
                        break;
                    }
            }

            // Going to state 3 or 4 needs a driver. A preset ID above 0, as sent by one-click
            // dispatch, skips the picker. Otherwise the picker opens, limited to the order owner's
            // company and to drivers in the running state.
            switch ((ObjOrder.STATE_TYPE)_new_state_cd)
            {
                case ObjOrder.STATE_TYPE.ORDER_STATE_3:
                case ObjOrder.STATE_TYPE.ORDER_STATE_4:
                    {
                        FormPopupDriverSelect l_dlg = (0 < l_driver_id) ? null : new FormPopupDriverSelect(this, l_owner_company_id, ObjDriver.STATE_TYPE.RUNNING, false, false, false, true, false);
                        if (l_dlg != null)
                        {
                            l_dlg.StartPosition = FormStartPosition.CenterScreen;
                            // Cancelling the picker, or confirming without a driver ID above 0,
                            // stops the change before anything is sent.
                            if (DialogResult.OK != l_dlg.ShowDialog()) return;

                            if (l_dlg.SelectedDriver != null && 0 < l_dlg.SelectedDriver.driver_id)
                            {
                                l_driver_id = l_dlg.SelectedDriver.driver_id;
                            }
                            else
                            {
                                return;
                            }
                        }
                        break;
                    }
                // Going to state 6 or 8 needs one more Yes. Other target states go straight to the
                // procedure.
                case ObjOrder.STATE_TYPE.ORDER_STATE_6:
                case ObjOrder.STATE_TYPE.ORDER_STATE_8:
                    {
                        string l_caption = "상태변경";
                        string l_text = string.Format("선택하신 주문을 [{0}] 상태로 변경 하시겠습니까?", ObjOrder.getStateString(_new_state_cd));
                        if (DialogResult.Yes != KnDevexpressFunc.showMessage(l_text, l_caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;
                        break;
                    }
            }

            // If the connection does not open, or an exception is caught, setResult is never
            // called. l_res then keeps these starting values, so the row is not reloaded and no
            // message box is shown.
            ObjProcedureResult l_res = new ObjProcedureResult(0, 0, "");
            
            try
            {
                // The using block disposes the connection even when the procedure throws.
                using (ModelDBServer.MyDbConnection l_dbcon = ModelDBServer.getConnection())
                {
                    if (l_dbcon.openDB())
                    {
                        l_dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        l_dbcon.addParameter("@_order_id", l_order_id);
                        l_dbcon.addParameter("@_req_old_state_cd", l_old_state_cd);
                        l_dbcon.addParameter("@_req_new_state_cd", _new_state_cd);

                        // This gets the passed driver id, or the driver chosen in the picker for
                        // states 3 and 4, and 0 otherwise.
                        l_dbcon.addParameter("@_extra_data_int", l_driver_id);
                        l_dbcon.addParameter("@_extra_data_var", _extra_data_var);

                        // The returned table is read by setResult into the result code and message
                        // that the checks below use.
                        DataTable l_dt = l_dbcon.execDatatableProcedure("ccp_Order_StateChange3");
                        l_res.setResult(l_dt);
                    }
                }
            }
            catch (Exception l_e)
            {
                // Logs the exception and carries on, so the focused order is still refreshed
                // below.
                AppCore.detectException(l_e.Message);
            }
            
            // Result code 1 means success. Only then is the order reloaded from the database and
            // its grid row updated.
            if (1 == l_res.ResultCode)
            {
                onObjChange(l_order_id);
            }

            // Shows the server's message when there is one: as information on success, as an error
            // otherwise.
            if (0 < l_res.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(l_res.ResultMessage, (1 == l_res.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));
            }

            // 선택 된 주문
            setSelectedOrder(true);
        }

        /// <summary>
        /// 주문 변경
        /// </summary>
        /// <param name="_obj_id"></param>
        public void onObjChange(long _obj_id)
        {
            // Starts from a fresh, reset object. Nothing is passed on if loadFromDB fails.
            ObjOrder l_obj = new ObjOrder();
            if (l_obj != null)
            {
                l_obj.initObj();

                if (l_obj.loadFromDB(_obj_id))
                {
                    onChangeObj(l_obj);
                }
            }
        }

        /// <summary>
        /// 주문 변경(데이터 수신)
        /// </summary>
        /// <param name="_obj"></param>
        public void onChangeObj(ObjOrder _obj)
        {
            // Applies one loaded order to the grid. Orders that isShowOrder rejects are ignored.
            // Otherwise the row with the same order_id is updated in place, or a new row is
            // inserted if none exists.
            try
            {
                if (!isShowOrder(_obj))
                    return;

                DataTable l_dt = getGridViewDataSource(GRID_TYPE.ORDER);
                if (l_dt != null)
                {
                    // The filter is built by joining text and number. Order 1234 gives "order_id =
                    // 1234", a numeric comparison on that column.
                    DataRow[] l_rows = l_dt.Select("order_id = " + _obj.order_id);
                    if (l_rows == null || l_rows.Length == 0)
                    {
                        l_rows = new DataRow[1];
                        if (l_rows != null) l_rows[0] = l_dt.NewRow();
                        if (l_rows[0] != null)
                        {
                            ObjOrder.setTableData(ref l_rows[0], _obj);
                            // Inserts at position 0 of the table. The grid still shows rows in its
                            // own sort order, by order_id descending.
                            l_dt.Rows.InsertAt(l_rows[0], 0);
                        }
                    }
                    else
                    {
                        // When more than one row matches, only the first is updated.
                        if (l_rows[0] != null) ObjOrder.setTableData(ref l_rows[0], _obj);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so a failed row update does not abort the
                // state change that called this.
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// 컨트롤 러너(주문) 정보 표시
        /// </summary>
        /// <param name="_obj"></param>
        /// <returns></returns>
        public bool isShowOrder(ObjOrder _obj)
        {
            // Decides whether an order belongs to the login company's hierarchy. A company ID of 0
            // hides every order.
            int l_login_company_id = AppCore.Instance.getLoginUserCompanyID();

            // 가맹점 회원 ID 또는 대리점 회원 ID가 아무것도 설정되지 않았으면 오더 표시 안함
            if (AppCore.Instance.getLoginUserCompanyID() == 0) return false;

            // l_login_company_id 와 관련된 회사가 아닌 경우 표시 안함
            if (l_login_company_id != _obj.company_company_level_0_id &&
                l_login_company_id != _obj.company_company_level_1_id &&
                l_login_company_id != _obj.company_company_level_2_id &&
                l_login_company_id != _obj.company_company_level_3_id &&
                l_login_company_id != _obj.company_company_level_4_id &&
                l_login_company_id != _obj.company_company_parent_id &&
                l_login_company_id != _obj.company_id) return false;

            return true;
        }

        /// <summary>
        /// 그리드뷰 DataSource 설정
        /// </summary>
        public void setGridViewDataSource(GRID_TYPE _type, DataTable _dt)
        {
            // The lock serialises binding against the reads in getGridViewDataSource.
            lock (m_lock_datasource)
            {
                switch (_type)
                {
                    case GRID_TYPE.ORDER:
                        {
                            // Applies the order schema before binding, so every column the grid
                            // expects exists. The ORDER_LOG and ORDER_COUNSEL cases bind nothing.
                            ObjOrder.makeTableSchema(ref _dt);
                            grid_order.DataSource = _dt;
                            break;
                        }
                    case GRID_TYPE.ORDER_LOG:
                        {
                            break;
                        }
                    case GRID_TYPE.ORDER_COUNSEL:
                        {
                            break;
                        }
                    default: break;
                }
            }
        }

        /// <summary>
        /// 그리드뷰 DataSource 설정
        /// </summary>
        public DataTable getGridViewDataSource(GRID_TYPE _type)
        {
            // Returns the table bound to the chosen grid. If none is bound, it creates, shapes and
            // binds an empty one, so callers such as setOrderLog can call Clear on the result.
            lock (m_lock_datasource)
            {
                 DataTable l_dt = null;
                switch (_type)
                {
                    case GRID_TYPE.ORDER:
                        {
                            // The cast throws if the grid is bound to anything other than a
                            // DataTable.
                            l_dt = (DataTable)grid_order.DataSource;
                            break;
                        }
                    case GRID_TYPE.ORDER_LOG:
                        {
                            l_dt = (DataTable)grid_order_log.DataSource;
                            break;
                        }
                    case GRID_TYPE.ORDER_COUNSEL:
                        {
                            l_dt = (DataTable)grid_order_counsel.DataSource;
                            break;
                        }
                }

                if (l_dt == null)
                {
                    // The order and log tables get their schemas. The counsel table is bound empty
                    // and without columns.
                    l_dt = new DataTable();
                    if (l_dt != null)
                    {
                        switch (_type)
                        {
                            case GRID_TYPE.ORDER:
                                {
                                    ObjOrder.makeTableSchema(ref l_dt);
                                    grid_order.DataSource = l_dt;
                                    break;
                                }
                            case GRID_TYPE.ORDER_LOG:
                                {
                                    ObjOrderLog.makeTableSchema(ref l_dt);
                                    grid_order_log.DataSource = l_dt;
                                    break;
                                }
                            case GRID_TYPE.ORDER_COUNSEL:
                                {
                                    grid_order_counsel.DataSource = l_dt;
                                    break;
                                }
                            default: break;
                        }
                    }
                }

                return l_dt;
            }
        }

        /// <summary>
        /// 과거내역 보기
        /// </summary>
        private void button_order_past_Click(object sender, EventArgs e)
        {
            // Needs a focused row whose shop_id is above 0, otherwise one of two warnings is
            // shown. The dialog is modal.
            DataRow l_row = gridview_order.GetFocusedDataRow();
            if (l_row != null)
            {
                ObjOrder l_obj = new ObjOrder();
                l_obj.setObj(l_row);

                if (0 < l_obj.shop_id)
                {
                    FormDlgOrderPast l_dlg = new FormDlgOrderPast(this);
                    l_dlg.ShowDialog();
                }
                else
                {
                    KnDevexpressFunc.showMessage("가맹점 정보를 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 콜이 없습니다.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 라이더 적립금 내역
        /// </summary>
        private void ctr_btn_cash_point_tongjang_Click(object sender, EventArgs e)
        {
            // Same authority as the one that hides this button in initMenuPanel. Without it the
            // click does nothing.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
            {
                return;
            }

            // Needs a selected driver with a company. That company is loaded so its level IDs can
            // be compared.
            int l_driver_id = 0;
            if (m_obj_driver != null) l_driver_id = m_obj_driver.driver_id;
            
            if (0 < l_driver_id)
            {
                if (0 < m_obj_driver.company_id)
                {
                    ObjCompany l_company = new ObjCompany();
                    l_company.loadFromDB(m_obj_driver.company_id);

                    // Opens only if the login company is the driver's company or one of its level
                    // 0 to 4 ancestors. The parent ID is not among the IDs checked here.
                    if (AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_0_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_1_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_2_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_3_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_4_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_id)
                    {
                        FormDlgCashPointList l_dlg = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.DRIVER, l_driver_id);
                        // Show rather than ShowDialog, so the list opens without blocking this
                        // dialog.
                        l_dlg.Show();
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage("선택 된 라이더는 소속이 다릅니다.", MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("선택 된 라이더의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 라이더가 없습니다.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 라이더정보
        /// </summary>
        private void ctr_btn_driver_detail_Click(object sender, EventArgs e)
        {
            // Same driver, company and hierarchy checks as the cash-list button. The dialog opens
            // modally and receives the main form's driver-change callback.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
            {
                return;
            }

            int l_driver_id = 0;
            if (m_obj_driver != null) l_driver_id = m_obj_driver.driver_id;

            if (0 < l_driver_id)
            {
                if (0 < m_obj_driver.company_id)
                {
                    ObjCompany l_company = new ObjCompany();
                    l_company.loadFromDB(m_obj_driver.company_id);

                    if (AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_0_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_1_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_2_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_3_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_level_4_id ||
                        AppCore.Instance.getLoginUserCompanyID() == l_company.company_id)
                    {
                        FormDlgDriver l_dlg = new FormDlgDriver(this, AppCore.Instance.Mainform.onChangeDriverObject, l_driver_id);
                        l_dlg.ShowDialog();
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage("선택 된 라이더는 소속이 다릅니다.", MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("선택 된 라이더의 소속을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 라이더가 없습니다.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 라이더 정보를 돌려받기
        /// </summary>
        /// <param name="_driver_id"></param>
        public void SelectDriver(int _driver_id)
        {
            // Loads the driver into the shared m_obj_driver, then rebuilds the fields and the grid
            // from it.
            m_obj_driver.loadFromDB(_driver_id);
            SelectDriver();
        }

        /// <summary>
        /// 라이더 선택
        /// </summary>
        private void SelectDriver()
        {
            // Reset first, so the next focus change compares against 0 and always refreshes the
            // bar.
            m_sel_order_id = 0;

            // With no driver, all six fields are blanked. loadDriverInfoOrderList(0) then empties
            // the grid and returns before setCountOrder, so the two count fields stay blank rather
            // than showing 0.
            if (m_obj_driver == null || 0 >= m_obj_driver.driver_id)
            {
                ctr_driver_info_company_name.Text = "";
                ctr_driver_info_driver_name.Text = "";
                ctr_driver_info_driver_num.Text = "";
                ctr_driver_info_driver_contact_num.Text = "";
                ctr_driver_info_driver_today_running_count.Text = "";
                ctr_driver_info_driver_today_done_count.Text = "";

                loadDriverInfoOrderList(0);   // 라이더 정보에 표시 할 콜 목록 로딩
            }
            else
            {
                // Display details come from a separate control-info object loaded by driver ID,
                // not from m_obj_driver.
                ObjDriverControlInfo l_obj = new ObjDriverControlInfo();
                l_obj.loadFromDB(m_obj_driver.driver_id);

                // 라이더 관제 정보
                ctr_driver_info_company_name.Text           = l_obj.m_company_name;
                ctr_driver_info_driver_name.Text            = l_obj.m_driver_name;
                ctr_driver_info_driver_num.Text             = l_obj.m_driver_num;
                // The raw number is normalised first, then formatted as a phone number.
                ctr_driver_info_driver_contact_num.Text     = KnUtil.formatTelNumber(KnUtil.parseNormalString(l_obj.m_driver_contact_num));

                // The count fields are not set here. loadDriverInfoOrderList fills them through
                // setCountOrder.
                loadDriverInfoOrderList(m_obj_driver.driver_id);   // 라이더 정보에 표시 할 콜 목록 로딩
            }
        }

        /// <summary>
        /// 라이더 정보에 표시 할 콜 목록 로딩
        /// </summary>
        private void loadDriverInfoOrderList(int _driver_id)
        {
            try
            {
                // The current table is emptied first, so a driver ID of 0 or a failed load leaves
                // an empty grid.
                getGridViewOrderDataSource().Clear();

                // The return inside try also skips setCountOrder below, so an empty selection
                // leaves the counts as they were.
                if (0 >= _driver_id) return;

                DataTable l_dt = null;
                using (ModelDBServer.MyDbConnection l_dbcon = ModelDBServer.getConnection())
                {
                    if (l_dbcon.openDB())
                    {
                        l_dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        l_dbcon.addParameter("@_driver_id", _driver_id);

                        // The procedure runs under the login key and returns the driver's orders
                        // for today.
                        l_dt = l_dbcon.execDatatableProcedure("ccp_Order_List_Today_On_Driver");
                    }
                }
                
                if (l_dt != null)
                {
                    // Binds the new table in place of the old one, rather than merging rows. Any
                    // reference to the previous table no longer reaches the grid.
                    setGridViewOrderDataSource(l_dt);
                }
            }
            catch (Exception l_e)
            {
                AppCore.detectException(l_e.Message);
                // Restores the cursor, then falls through to setCountOrder, which counts whatever
                // the grid now holds.
                this.Cursor = Cursors.Default;
            }

            // 라이더 정보에 표시 할 콜 목록 로딩 - 건수 계산
            setCountOrder();
        }

        /// <summary>
        /// 라이더 정보에 표시 할 콜 목록 정보
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewOrderDataSource()
        {
            // Same behaviour as the ORDER case of getGridViewDataSource, without the lock. It
            // never returns an unbound table.
            DataTable l_dt = (DataTable)grid_order.DataSource;
            if (l_dt == null)
            {
                l_dt = new DataTable();
                if (l_dt != null)
                {
                    ObjOrder.makeTableSchema(ref l_dt);
                    grid_order.DataSource = l_dt;
                }
            }
            return l_dt;
        }

        /// <summary>
        /// 콜 리스트 그리드 DataSource 설정
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridViewOrderDataSource(DataTable _dt)
        {
            // Shapes the new table with the order schema before binding it. Binding replaces the
            // data source, which can move grid focus and so run setSelectedOrder.
            ObjOrder.makeTableSchema(ref _dt);
            grid_order.DataSource = _dt;
        }

        /// <summary>
        /// 콜 리스트를 받았을 때, 건수 계산
        /// </summary>
        private void setCountOrder()
        {
            // Counts rows with an order_id above 0: states 3, 4 and 5 go to the first counter,
            // state 6 to the second, and other states are ignored. It is only called from
            // loadDriverInfoOrderList, so a row changed later by onChangeObj is not recounted
            // until the next refresh.
            int l_state_3or4or5_cnt = 0; // 배차 건수
            int l_state_6_cnt = 0; // 완료 건수

            DataTable l_dt = getGridViewOrderDataSource();
            if (l_dt != null)
            {
                foreach (DataRow l_row in l_dt.Rows)
                {
                    ObjOrder l_obj = new ObjOrder();
                    l_obj.setObj(l_row);

                    if(0 < l_obj.order_id)
                    {
                        switch ((ObjOrder.STATE_TYPE)l_obj.state_cd)
                        {
                            case ObjOrder.STATE_TYPE.ORDER_STATE_3:
                            case ObjOrder.STATE_TYPE.ORDER_STATE_4:
                            case ObjOrder.STATE_TYPE.ORDER_STATE_5:
                                {
                                    l_state_3or4or5_cnt++;
                                    break;
                                }
                            case ObjOrder.STATE_TYPE.ORDER_STATE_6:
                                {
                                    l_state_6_cnt++;
                                    break;
                                }
                            default: break;
                        }
                    }
                }
            }

            // 라이더 정보에 표시 할 콜 목록 로딩 - 건수 계산
            ctr_driver_info_driver_today_running_count.Text = string.Format("{0:#,##0}", l_state_3or4or5_cnt);
            ctr_driver_info_driver_today_done_count.Text    = string.Format("{0:#,##0}", l_state_6_cnt);
        }

        private void gridview_order_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Skips non-data rows and any sender that is not exactly a GridView.
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                // Marks the focused or selected row with orange-red lines above and below each
                // cell, widened by 3 pixels on each side so neighbouring cells join into one band.
                // A cell at X 100 and width 80 gets lines from X 97 to X 183. The text is also
                // made bold.
                if (gridview_order.IsRowSelected(e.RowHandle) || gridview_order.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle l_bounds = e.Bounds;
                    l_bounds.X -= 3;
                    l_bounds.Width += 6;

                    if (m_focus_pen == null)
                    {
                        m_focus_pen = new Pen(Brushes.OrangeRed, 2);
                    }
                    e.Graphics.DrawLine(m_focus_pen, new Point(l_bounds.X, l_bounds.Y), new Point(l_bounds.X + l_bounds.Width, l_bounds.Y));
                    e.Graphics.DrawLine(m_focus_pen, new Point(l_bounds.X, l_bounds.Y + l_bounds.Height), new Point(l_bounds.X + l_bounds.Width, l_bounds.Y + l_bounds.Height));
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }

                // Text is reset to black on every cell, over the state background. The
                // elapsed-time case may then change it.
                e.Appearance.ForeColor = Color.Black;

                switch (e.Column.FieldName)
                {
                    // Draws the type icon 2 pixels in and centred vertically, then the type text
                    // after it. With a 16-pixel icon the text starts at X+20 and is 20 pixels
                    // narrower. With no icon it starts at X+4.
                    case "order_type_cd":
                        {
                            int l_order_type_cd = KnUtil.parseInt32(e.CellValue.ToString());

                            string l_text = ObjOrder.getOrderTypeString(l_order_type_cd);
                            Bitmap l_img = ObjOrder.getOrderTypeImage(l_order_type_cd);
                            int l_img_area_width = 4;
                            if (l_img != null)
                            {
                                l_img_area_width += l_img.Width;

                                Point l_p = new Point();
                                l_p.X = e.Bounds.Location.X + 2;
                                l_p.Y = e.Bounds.Location.Y + (e.Bounds.Height - l_img.Height) / 2;
                                e.Graphics.DrawImage(l_img, l_p.X, l_p.Y, l_img.Width, l_img.Height);
                            }

                            var l_rect = new Rectangle(e.Bounds.X + l_img_area_width, e.Bounds.Y, e.Bounds.Width - l_img_area_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, l_text, l_rect);

                            // Handled stops the grid's own painting, so only the icon and text
                            // drawn here appear.
                            e.Handled = true;
                            break;
                        }
                    // Same icon-and-text layout as the type column, using the flag's own string
                    // and image.
                    case "order_flag":
                        {
                            int l_order_flag = KnUtil.parseInt32(e.CellValue.ToString());

                            string l_text = ObjOrder.getOrderFlagString(l_order_flag);
                            Bitmap l_img = ObjOrder.getOrderFlagImage(l_order_flag);
                            int l_img_area_width = 4;
                            if (l_img != null)
                            {
                                l_img_area_width += l_img.Width;

                                Point l_p = new Point();
                                l_p.X = e.Bounds.Location.X + 2;
                                l_p.Y = e.Bounds.Location.Y + (e.Bounds.Height - l_img.Height) / 2;
                                e.Graphics.DrawImage(l_img, l_p.X, l_p.Y, l_img.Width, l_img.Height);
                            }

                            var l_rect = new Rectangle(e.Bounds.X + l_img_area_width, e.Bounds.Y, e.Bounds.Width - l_img_area_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, l_text, l_rect);

                            e.Handled = true;
                            break;
                        }
                    // Custom drawing applies only when the row's extra_flag has the bit with value
                    // 4 set. Otherwise the cell is painted normally.
                    case "shop_cost_fast_amount":
                        {
                            int l_extra_flag = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                            if (0 < (4 & l_extra_flag))
                            {
                                int l_state_cd = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                                int l_fast_amount = KnUtil.parseInt32(e.CellValue.ToString());

                                int l_img_area_width = 0;
                                Bitmap l_img = null;
                                // The success variant of the image needs state 6 and an amount
                                // above 0. For example, state 6 with 3000 gets the success image,
                                // while state 4 with 3000 gets the other one.
                                if (6 == l_state_cd && 0 < l_fast_amount)
                                {
                                    l_img = ObjOrder.getExtraFlagFastSuccessImage(true);
                                }
                                else
                                {
                                    l_img = ObjOrder.getExtraFlagFastSuccessImage(false);
                                }

                                if (l_img != null)
                                {
                                    // The text area starts after the image plus 2 pixels. The
                                    // amount is drawn through formatMoney.
                                    l_img_area_width += l_img.Width + 2;
                                    Point l_p = new Point();
                                    l_p.X = e.Bounds.Location.X + 1;
                                    l_p.Y = e.Bounds.Location.Y + (e.Bounds.Height - l_img.Height) / 2;
                                    e.Graphics.DrawImage(l_img, l_p.X, l_p.Y, l_img.Width, l_img.Height);
                                }

                                Color l_col = Color.Black;

                                var l_rect = new Rectangle(e.Bounds.X + l_img_area_width, e.Bounds.Y, e.Bounds.Width - l_img_area_width, e.Bounds.Height);
                                e.Appearance.ForeColor = l_col;
                                e.Appearance.DrawString(e.Cache, KnUtil.formatMoney(l_fast_amount), l_rect);

                                e.Handled = true;
                            }
                            break;
                        }
                    // Only states 1 to 5 get an elapsed time. getOrderElapsedString works it out
                    // from date_2, the shop's requested time and the current time, and returns the
                    // colour to use through ref.
                    case "elapsed_time":
                        {
                            int l_state_cd = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            DateTime l_date_2 = KnUtil.parseDateTime(gridview_order.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            int l_shop_request_time = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());

                            if (ObjOrder.STATE_TYPE.ORDER_STATE_1 == (ObjOrder.STATE_TYPE)l_state_cd
                                || ObjOrder.STATE_TYPE.ORDER_STATE_2 == (ObjOrder.STATE_TYPE)l_state_cd
                                || ObjOrder.STATE_TYPE.ORDER_STATE_3 == (ObjOrder.STATE_TYPE)l_state_cd
                                || ObjOrder.STATE_TYPE.ORDER_STATE_4 == (ObjOrder.STATE_TYPE)l_state_cd
                                || ObjOrder.STATE_TYPE.ORDER_STATE_5 == (ObjOrder.STATE_TYPE)l_state_cd)
                            {
                                Color l_elapsed_col = Color.Black;
                                int l_elapsed_text_col = 0;
                                string l_elapsed_text = ObjOrder.getOrderElapsedString(l_date_2, l_shop_request_time, DateTime.Now, ref l_elapsed_col, ref l_elapsed_text_col);

                                e.Appearance.ForeColor = l_elapsed_col;
                                e.Appearance.DrawString(e.Cache, l_elapsed_text, e.Bounds);
                                e.Handled = true;
                            }
                            else
                            {
                                // Other states show an empty cell. Handled stays false, so the
                                // grid paints that empty text.
                                e.DisplayText = "";
                            }
                            break;
                        }
                    case "display_index":
                        {
                            // Counts down from the row count. With 5 rows the top row shows 5 and
                            // the bottom row, handle 4, shows 1.
                            e.DisplayText = (gridview_order.RowCount - e.RowHandle).ToString();
                            break;
                        }
                    case "date_0":
                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                    case "date_8":
                    case "date_9":
                        {
                            if (gridview_order.GetRowCellValue(e.RowHandle, "state_cd") == null) break;

                            int l_state_cd = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            // The digit after "date_", taken by Substring(5), is compared with the
                            // current state. With state 4, date_3 keeps its time and date_6 shows
                            // "-".
                            if (KnUtil.parseInt32(e.Column.FieldName.Substring(5)) <= l_state_cd) break;

                            e.DisplayText = "-";
                            break;
                        }
                    case "customer_pay_type_cd":
                        {
                            if (gridview_order.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
                            {
                                // Builds the text from both the original and the current payment
                                // type, so a changed payment method shows both values.
                                int l_original_customer_pay_type_cd = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                                int l_customer_pay_type_cd = KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                                e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(l_original_customer_pay_type_cd, l_customer_pay_type_cd);
                            }
                            else
                            {
                                e.DisplayText = ObjOrder.getCustPayTypeString(KnUtil.parseInt32(e.CellValue.ToString()));
                            }
                            break;
                        }
                    case "cancel_user_login_id":
                    case "cancel_reason":
                        {
                            // The cancel user and reason are blanked unless the row is in state 7.
                            if ((gridview_order.GetRowCellValue(e.RowHandle, "state_cd") != null
                                && KnUtil.parseInt32(gridview_order.GetRowCellValue(e.RowHandle, "state_cd").ToString()) != (int)ObjOrder.STATE_TYPE.ORDER_STATE_7))
                            {
                                e.DisplayText = "";
                            }
                            break;
                        }
                    case "state_cd":
                        {
                            // A direct cast, so the cell must hold a boxed int. Any other type
                            // throws and is logged by the catch below.
                            int l_state_cd = (int)e.CellValue;

                            string l_text = ObjOrder.getStateString(l_state_cd);
                            Bitmap l_img = ObjOrder.getStateImage(l_state_cd);
                            int l_img_area_width = 4;
                            if (l_img != null)
                            {
                                l_img_area_width += l_img.Width;

                                Point l_p = new Point();
                                l_p.X = e.Bounds.Location.X + 2;
                                l_p.Y = e.Bounds.Location.Y + (e.Bounds.Height - l_img.Height) / 2;
                                e.Graphics.DrawImage(l_img, l_p.X, l_p.Y, l_img.Width, l_img.Height);
                            }

                            var l_rect = new Rectangle(e.Bounds.X + l_img_area_width, e.Bounds.Y, e.Bounds.Width - l_img_area_width, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, l_text, l_rect);

                            e.Handled = true;
                            break;
                        }
                    // Works out the row's relation to the login company. It is own (JASA) if the
                    // company is in the order's company chain, obtained (BEACH) if it is in the
                    // obtaining company chain, and other (TASA) otherwise.
                    case "order_company_type":
                        {
                            DataRow l_row = gridview_order.GetDataRow(e.RowHandle);
                            if (l_row != null)
                            {
                                ObjOrder l_obj = new ObjOrder();
                                l_obj.setObj(l_row);

                                int l_my_login_user_company_id = AppCore.Instance.getLoginUserCompanyID();

                                ObjOrder.ORDER_COMPNAY_TYPE l_comp_type = ObjOrder.ORDER_COMPNAY_TYPE.JASA;

                                if (l_my_login_user_company_id == l_obj.company_company_level_0_id
                                    || l_my_login_user_company_id == l_obj.company_company_level_1_id
                                    || l_my_login_user_company_id == l_obj.company_company_level_2_id
                                    || l_my_login_user_company_id == l_obj.company_company_level_3_id
                                    || l_my_login_user_company_id == l_obj.company_company_level_4_id
                                    || l_my_login_user_company_id == l_obj.company_company_parent_id
                                    || l_my_login_user_company_id == l_obj.company_id)
                                {
                                    l_comp_type = ObjOrder.ORDER_COMPNAY_TYPE.JASA;
                                }
                                else if (l_my_login_user_company_id == l_obj.obtain_company_level_1_id
                                    || l_my_login_user_company_id == l_obj.obtain_company_level_2_id
                                    || l_my_login_user_company_id == l_obj.obtain_company_level_3_id
                                    || l_my_login_user_company_id == l_obj.obtain_company_level_4_id
                                    || l_my_login_user_company_id == l_obj.obtain_company_id)
                                {
                                    l_comp_type = ObjOrder.ORDER_COMPNAY_TYPE.BEACH;
                                }
                                else
                                {
                                    l_comp_type = ObjOrder.ORDER_COMPNAY_TYPE.TASA;
                                }

                                string l_text = ObjOrder.getOrderCompanyTypeString(l_comp_type);
                                Bitmap l_img = ObjOrder.getOrderCompanyTypeImage(l_comp_type);

                                // 스타일 재조정 설정이 변경되면, Column 값도 다시 조정
                                if (KnUtil.parseInt32(e.CellValue.ToString()) != (int)l_comp_type)
                                {
                                    l_row["order_company_type"] = (int)l_comp_type;
                                }

                                int l_img_area_width = 4;
                                if (l_img != null)
                                {
                                    // This column leaves 4 extra pixels after the icon, 8 in
                                    // total, where the other icon columns leave 4.
                                    l_img_area_width += l_img.Width + 4;

                                    Point l_p = new Point();
                                    l_p.X = e.Bounds.Location.X + 2;
                                    l_p.Y = e.Bounds.Location.Y + (e.Bounds.Height - l_img.Height) / 2;
                                    e.Graphics.DrawImage(l_img, l_p.X, l_p.Y, l_img.Width, l_img.Height);
                                }

                                var l_rect = new Rectangle(e.Bounds.X + l_img_area_width, e.Bounds.Y, e.Bounds.Width - l_img_area_width, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, l_text, l_rect);

                                e.Handled = true;
                            }
                            break;
                        }
                    case "order_num":
                        {
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception l_e)
            {
                // Paint errors are logged and not rethrown, so one bad cell does not stop the rest
                // of the grid from painting. Handled is still false then, so that cell falls back
                // to default painting.
                KnLog.writeLog(l_e.Message);
            }
        }

        private void gridview_order_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Works on list-source rows. Negative indexes and senders that are not exactly
            // GridView are skipped.
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "caller_id":
                    case "arv_person_tel_num":
                    case "driver_contact_num":
                    case "driver_device_num":
                        {
                            if (e.Value == null) break;
                            // Phone, arrival-phone, driver-phone and device columns are shown
                            // through formatTelNumber.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                            break;
                        }
                    case "shop_cost":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        {
                            if (e.Value == null) break;
                            // Amounts are parsed to int, then formatted as money.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                            break;
                        }
                    case "date_0":
                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                    case "date_8":
                    case "date_9":
                        {
                            if (e.Value == null) break;
                            // Any value whose text is shorter than 8 characters counts as no date
                            // and shows "-". A DBNull value prints as "" and gives "-". A real
                            // time shows as hours and minutes, such as "14:05".
                            DateTime l_date_x = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = (DateTime.MinValue == l_date_x) ? "-" : l_date_x.ToString("HH:mm");
                            break;
                        }
                    case "shop_request_time":
                        {
                            if (e.Value == null) break;
                            // A requested time of 0 shows the label 즉시. Any other value is shown
                            // as stored.
                            e.DisplayText = KnUtil.parseInt32(e.Value.ToString()) == 0 ? "즉시" : e.Value.ToString();
                            break;
                        }
                    case "shop_cost_pay_type_cd":
                        {
                            if (e.Value != null)
                            {
                                int l_shop_cost_pay_type_cd = KnUtil.parseInt32(e.Value.ToString());
                                // The pay-type code is shown as its text through
                                // getShopCostPayType.
                                e.DisplayText = ObjOrder.getShopCostPayType(l_shop_cost_pay_type_cd);
                            }
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception e2)
            {
                KnLog.writeLog(e2.Message);
            }
        }

        private void gridview_order_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only order_num is handled here. Every other column uses the grid's default
            // comparison.
            if (e.Column.FieldName == "order_num")
            {
                // The comparison uses the order_id of each row, parsed as long, rather than the
                // order number text.
                long l_val1 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject1).Row, "order_id"));
                long l_val2 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "order_id"));

                // Comparer.Default gives the ascending result. The Descending sort order set in
                // initViewOrder reverses it, so larger IDs come first.
                e.Result = Comparer.Default.Compare(l_val1, l_val2);
                e.Handled = true;
            }
        }

        private void gridview_order_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            DataRow l_row = gridview_order.GetDataRow(e.RowHandle);
            if (l_row != null && l_row.Table.Columns.Contains("state_cd"))
            {
                try
                {
                    // The back colour comes from the row's state colour, the same one the bar
                    // buttons use. An empty colour becomes transparent.
                    Color l_col = ObjOrder.getStateColor(KnUtil.parseInt32(l_row["state_cd"].ToString()), true);
                    e.Appearance.BackColor = (l_col != Color.Empty) ? l_col : Color.Transparent;
                }
                catch (Exception e2)
                {
                    KnLog.writeLog(e2.Message);
                }
            }
        }

        private void setSelectedOrder(bool _is_forced = false)
        {
            // Reads the focused row's order_id. The bar is rebuilt only when the ID differs from
            // m_sel_order_id or _is_forced is true.
            DataRow l_row = gridview_order.GetFocusedDataRow();
            if (l_row != null)
            {
                long l_order_id = KnUtil.parseInt64(l_row["order_id"].ToString());

                if (l_order_id != m_sel_order_id || _is_forced)
                {
                    m_sel_order_id = l_order_id;
                    setBarSelectedOrderInfo(l_row);
                }
            }
            else
            {
                // With no focused row, the ID drops to 0. The bar text is left as it was, but the
                // history grid below is unbound.
                m_sel_order_id = 0;
            }

            // 선택 된 주문에 따라 처리내역 표시
            setOrderLog(m_sel_order_id);
            // 선택 된 주문에 따라 상담내역 표시
            setOrderCounsel(m_sel_order_id);
        }

        /// <summary>
        /// 선택 된 주문에 따라 처리내역 표시
        /// </summary>
        private void setOrderLog(long _order_id)
        {
            // An order ID of 0 or less unbinds the history grid. Otherwise the bound table is
            // emptied and refilled.
            if (0 >= _order_id)
            {
                grid_order_log.DataSource = null;
            }
            else
            {
                // getGridViewDataSource creates and binds the table if needed, so Clear is called
                // on an existing table. If the query then fails, the grid is left empty.
                DataTable l_dt = getGridViewDataSource(GRID_TYPE.ORDER_LOG); l_dt.Clear();
                using (ModelDBServer.MyDbConnection l_dbcon = ModelDBServer.getConnection())
                {
                    if (l_dbcon.openDB())
                    {
                        l_dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        l_dbcon.addParameter("@_order_id", _order_id);

                        DataTable l_dt_temp = l_dbcon.execDatatableProcedure("ccp_OrderLog_List");
                        if (l_dt_temp != null)
                        {
                            foreach (DataRow l_row in l_dt_temp.Rows)
                            {
                                // ImportRow copies each row into the existing table, which keeps
                                // the schema applied by ObjOrderLog.makeTableSchema.
                                l_dt.ImportRow(l_row);
                            }

                            // The newest-first sort is reapplied after the reload.
                            gridview_order_log.ClearSorting();
                            if (gridview_order_log.Columns["reg_datetime"] != null)
                                gridview_order_log.Columns["reg_datetime"].SortOrder = ColumnSortOrder.Descending;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 선택 된 주문에 따라 상담내역 표시
        /// </summary>
        private void setOrderCounsel(long _order_id)
        {
            // With no selected order, the counsel grid is unbound. Otherwise it keeps whatever it
            // had.
            if (0 >= _order_id)
                grid_order_counsel.DataSource = null;
        }

        private void setBarSelectedOrderInfo(DataRow _sel_row)
        {
            // The bar shows "shop name : departure name". A null row gives empty text and a state
            // of -1.
            bar_lbl_sel_order_info.Text = (null == _sel_row) ? "" : String.Format("{0} : {1}", _sel_row["shop_name"].ToString(), _sel_row["dpt_locate_name"].ToString());

            int l_sel_order_state_cd = (null == _sel_row) ? -1 : KnUtil.parseInt32(_sel_row["state_cd"].ToString());
            // Disables only the button for the focused order's own state group: 0 or 1 disables
            // button 0, 2 disables 2, 3 to 5 disable 4, 6 disables 6, 7 disables 7, and 8 or 9
            // disables 9. Any other value, including -1, leaves the buttons unchanged.
            switch (l_sel_order_state_cd)
            {
                case 0:
                case 1:
                    bar_ctr_btn_state_0.Enabled = false;
                    bar_ctr_btn_state_2.Enabled = true;
                    bar_ctr_btn_state_4.Enabled = true;
                    bar_ctr_btn_state_6.Enabled = true;
                    bar_ctr_btn_state_7.Enabled = true;
                    bar_ctr_btn_state_9.Enabled = true;
                    break;
                case 2:
                    bar_ctr_btn_state_0.Enabled = true;
                    bar_ctr_btn_state_2.Enabled = false;
                    bar_ctr_btn_state_4.Enabled = true;
                    bar_ctr_btn_state_6.Enabled = true;
                    bar_ctr_btn_state_7.Enabled = true;
                    bar_ctr_btn_state_9.Enabled = true;
                    break;
                case 3:
                case 4:
                case 5:
                    bar_ctr_btn_state_0.Enabled = true;
                    bar_ctr_btn_state_2.Enabled = true;
                    bar_ctr_btn_state_4.Enabled = false;
                    bar_ctr_btn_state_6.Enabled = true;
                    bar_ctr_btn_state_7.Enabled = true;
                    bar_ctr_btn_state_9.Enabled = true;
                    break;
                case 6:
                    bar_ctr_btn_state_0.Enabled = true;
                    bar_ctr_btn_state_2.Enabled = true;
                    bar_ctr_btn_state_4.Enabled = true;
                    bar_ctr_btn_state_6.Enabled = false;
                    bar_ctr_btn_state_7.Enabled = true;
                    bar_ctr_btn_state_9.Enabled = true;
                    break;
                case 7:
                    bar_ctr_btn_state_0.Enabled = true;
                    bar_ctr_btn_state_2.Enabled = true;
                    bar_ctr_btn_state_4.Enabled = true;
                    bar_ctr_btn_state_6.Enabled = true;
                    bar_ctr_btn_state_7.Enabled = false;
                    bar_ctr_btn_state_9.Enabled = true;
                    break;
                case 8:
                case 9:
                    bar_ctr_btn_state_0.Enabled = true;
                    bar_ctr_btn_state_2.Enabled = true;
                    bar_ctr_btn_state_4.Enabled = true;
                    bar_ctr_btn_state_6.Enabled = true;
                    bar_ctr_btn_state_7.Enabled = true;
                    bar_ctr_btn_state_9.Enabled = false;
                    break;
            }
        }

        private void bar_ctr_btn_state_0_Click(object sender, EventArgs e)
        {
            // Each bar button only passes its fixed state code. The authority, ownership,
            // confirmation and driver-picker steps all live in changeOrderState.
            changeOrderState(0);
        }

        private void bar_ctr_btn_state_2_Click(object sender, EventArgs e)
        {
            changeOrderState(2);
        }

        private void bar_ctr_btn_state_3_Click(object sender, EventArgs e)
        {
            // State 3 also opens the driver picker in changeOrderState, just like state 4.
            changeOrderState(3);
        }

        private void bar_ctr_btn_state_4_Click(object sender, EventArgs e)
        {
            changeOrderState(4);
        }

        private void bar_ctr_btn_state_6_Click(object sender, EventArgs e)
        {
            changeOrderState(6);
        }

        private void bar_ctr_btn_state_7_Click(object sender, EventArgs e)
        {
            changeOrderState(7);
        }

        private void bar_ctr_btn_state_9_Click(object sender, EventArgs e)
        {
            changeOrderState(9);
        }

        /// <summary>
        /// 새로고침 버튼 클릭
        /// </summary>
        private void ctr_btn_refresh_Click(object sender, EventArgs e)
        {
            // Same as F5. It reloads the current driver's fields and orders.
            SelectDriver();
        }
        #endregion

        private void ctr_tbx_driver_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the driver box runs the same search as its plus button.
            if (Keys.Return == e.KeyCode)
            {
                searchDriver();
            }
        }

        private void searchDriver()
        {
            // The search type comes from the combo's item key: 0 searches by name, 1 by number.
            int l_filter_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type));
            string l_filter_keyword = "";

            l_filter_keyword = ctr_tbx_driver_select.Text.Trim();
            // An empty or blank keyword shows a prompt and does not open the picker.
            if ("" == l_filter_keyword)
            {
                KnDevexpressFunc.showMessage("검색할 라이더명 또는 라이더사번을 입력 해 주세요!");
                return;
            }

            ObjDriver.STATE_TYPE l_state = ObjDriver.STATE_TYPE.All;
            // The picker opens with drivers in any state, and is placed at the search box's screen
            // position.
            FormPopupDriverSelect l_dlg = new FormPopupDriverSelect(this, 0, l_state, false, false, false, true, false);
            Point pt = PointToScreen(ctr_tbx_driver_select.Location);
            l_dlg.Location = pt;
            // The company filter's company_id, 0 when none is picked, limits the picker's results.
            l_dlg.setFilterInfo(l_filter_type, l_filter_keyword, "", m_obj_selected_company.company_id);
            if (l_dlg.ShowDialog() == DialogResult.OK && l_dlg.SelectedDriver != null && 0 < l_dlg.SelectedDriver.driver_id)
            {
                // Nothing changes unless the picker returns OK with a driver ID above 0.
                m_obj_driver.loadFromDB(l_dlg.SelectedDriver.driver_id);
                SelectDriver();
            }
        }

        private void ctr_tbx_driver_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the plus button searches. Other buttons on the box do nothing.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                searchDriver();
            }
        }
        #region ===== 회사검색 =====

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The plus button searches for a company. The delete button clears the filter by
            // selecting company 0.
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    {
                        searchCompany();
                        break;
                    }
                case ButtonPredefines.Delete:
                    {
                        selectCompany(0);
                        break;
                    }
                default: break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab runs the search. Unlike the driver box, an empty keyword still opens
            // the picker.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void searchCompany()
        {
            string l_filter_keyword = "";

            l_filter_keyword = ctr_tbx_company_select.Text.Trim();
            // Opens the company picker at the filter box's screen position, pre-filtered with the
            // typed keyword.
            FormPopupCompanySelect l_dlg = new FormPopupCompanySelect(this, 1, 0, FormPopupCompanySelect.CompanySelectType.Default, false, false, false, true);
            Point pt = this.PointToScreen(ctr_tbx_company_select.Location);
            l_dlg.Location = pt;
            l_dlg.setFilterInfo(l_filter_keyword);
            // Only a confirmed company with an ID above 0 is applied. Cancelling leaves the
            // previous filter and its text as they were.
            if (l_dlg.ShowDialog() == DialogResult.OK && l_dlg.SelectedCompany != null && 0 < l_dlg.SelectedCompany.company_id)
            {
                selectCompany(l_dlg.SelectedCompany.company_id);
            }
        }

        private void selectCompany(int _company_id)
        {
            // 0 or less clears the filter and its text. Otherwise the company is loaded and its
            // name is shown.
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }

            // Changing the company always drops the selected driver. SelectDriver then clears the
            // fields and the grid, so a driver has to be picked again.
            m_obj_driver.initObj();
            SelectDriver();
        }
        #endregion

        /// <summary>
        /// History drawing works on painted rows. Non-data rows and other sender types are skipped.
        /// </summary>
        private void gridview_order_log_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(GridView)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            // Counts down like the order grid. With 3 history rows, the top row
                            // shows 3.
                            e.DisplayText = (gridview_order_log.RowCount - e.RowHandle).ToString();
                            break;
                        }
                    case "old_state_cd":
                        {
                            // A direct cast, so the value must be a boxed int. Codes 0 to 9 get an
                            // icon and state text, with the text 2 pixels after the icon and 3
                            // pixels down.
                            int l_state_cd = (int)e.CellValue;
                            if (0 <= l_state_cd && 10 > l_state_cd)
                            {
                                string l_text = ObjOrder.getStateString(l_state_cd);
                                Bitmap l_img = ObjOrder.getStateImage(l_state_cd);

                                if (l_img != null)
                                {
                                    Point l_p = new Point();
                                    l_p.X = e.Bounds.Location.X + 2;
                                    l_p.Y = e.Bounds.Location.Y + (e.Bounds.Height - l_img.Height) / 2;
                                    e.Graphics.DrawImage(l_img, l_p.X, l_p.Y, l_img.Width, l_img.Height);
                                    e.Graphics.DrawString(l_text, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(l_p.X + l_img.Width + 2, l_p.Y + 3));
                                }
                            }
                            else
                            {
                                // Codes outside 0 to 9 draw an empty string. Handled is still set,
                                // so the cell shows blank.
                                e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));
                            }
                            // If a state has no image, no text is drawn either, and the cell is
                            // left blank.
                            e.Handled = true;
                            break;
                        }
                    case "new_state_cd":
                        {
                            // Same drawing as the old-state column, applied to the new state.
                            int l_state_cd = (int)e.CellValue;
                            if (0 <= l_state_cd && 10 > l_state_cd)
                            {
                                string l_text = ObjOrder.getStateString(l_state_cd);
                                Bitmap l_img = ObjOrder.getStateImage(l_state_cd);

                                if (l_img != null)
                                {
                                    Point l_p = new Point();
                                    l_p.X = e.Bounds.Location.X + 2;
                                    l_p.Y = e.Bounds.Location.Y + (e.Bounds.Height - l_img.Height) / 2;
                                    e.Graphics.DrawImage(l_img, l_p.X, l_p.Y, l_img.Width, l_img.Height);
                                    e.Graphics.DrawString(l_text, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(l_p.X + l_img.Width + 2, l_p.Y + 3));
                                }
                            }
                            else
                            {
                                e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));
                            }
                            e.Handled = true;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception e2)
            {
                KnLog.writeLog(e2.Message);
            }
        }

        private void gridview_order_log_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
                return;

            // Only the change time is reformatted, to hours, minutes and seconds. Text shorter
            // than 8 characters shows as empty.
            if (e.Column.FieldName.Equals("reg_datetime"))
            {
                DateTime l_date_x = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                e.DisplayText = (DateTime.MinValue == l_date_x) ? "" : l_date_x.ToString("HH:mm:ss");
            }
        }

        private void gridview_order_RowClick(object sender, RowClickEventArgs e)
        {
            if (gridview_order.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            MouseButtons l_button = e.Button;
            switch (l_button)
            {
                case MouseButtons.Left:
                    {
                        // Left clicks that do not land on a cell, such as on empty grid space, are
                        // ignored.
                        GridHitInfo l_hitInfo = gridview_order.CalcHitInfo(e.Location);
                        if (l_hitInfo.Column == null) break;

                        if (1 == e.Clicks)
                        {
                            // A single left click focuses the row. If one-click dispatch is on
                            // with a driver ID above 0, the order is moved to state 4 with that
                            // driver at once, and the picker is skipped because the ID is preset.
                            gridview_order.FocusedRowHandle = e.RowHandle;

                            // 원클릭(배차) 사용 중 일때, 배차처리
                            if (AppCore.Instance.OneClickDriverUse && 0 < AppCore.Instance.OneClickDriverID)
                            {
                                changeOrderState(4, AppCore.Instance.OneClickDriverID);
                            }
                        }
                        else if (2 == e.Clicks)
                        {
                            // A double click selects and focuses the row, then opens the main
                            // form's order edit dialog for its order_id.
                            gridview_order.SelectRow(e.RowHandle);
                            gridview_order.FocusedRowHandle = e.RowHandle;

                            if (gridview_order.GetDataRow(e.RowHandle)["order_id"] == null) break;
                            long l_order_id = KnUtil.parseInt64(gridview_order.GetDataRow(e.RowHandle)["order_id"].ToString());
                            showDlgModifyObj(l_order_id);
                        }

                        break;
                    }
                case MouseButtons.Right:
                    {
                        // e.Location is relative to the grid. Converting it with the form and
                        // adding the grid's offset gives the screen point under the cursor.
                        Point pt = this.PointToScreen(e.Location);
                        pt.X += grid_order.Left;
                        pt.Y += grid_order.Top;
                        // BeforePopup runs setPopupMenuItemVisible first, so the items match the
                        // focused order before the menu appears.
                        popupMenu.ShowPopup(pt);
                        break;
                    }
                default: break;
            }
        }
        private void showDlgModifyObj(long _order_id)
        {
            // An order ID of 0 or less shows a notice and does not open the edit dialog.
            if (_order_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", MessageBoxIcon.Asterisk);
                return;
            }

            AppCore.Instance.Mainform.showDlgOrder("주문내용 수정", _order_id);
        }

        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            // Runs on every popup, so items hidden for one order are shown again for the next.
            setPopupMenuItemVisible();
        }

        private void setPopupMenuItemVisible()
        {
            try
            {
                // Without a focused row with an order_id above 0, the items keep the visibility
                // and captions from the last popup.
                ObjOrder l_obj = null;
                DataRow l_row = gridview_order.GetFocusedDataRow();
                if (l_row != null)
                {
                    l_obj = new ObjOrder();
                    l_obj.setObj(l_row);

                    if (0 < l_obj.order_id)
                    {
                        // Reads the classification that gridview_order_CustomDrawCell writes back
                        // into the row.
                        ObjOrder.ORDER_COMPNAY_TYPE l_comp_type = (ObjOrder.ORDER_COMPNAY_TYPE)l_obj.order_company_type;

                        switch(l_comp_type)
                        {
                            // 자사 주문
                            case ObjOrder.ORDER_COMPNAY_TYPE.JASA:
                                {
                                    // For own orders, every item is shown and the state-2 caption
                                    // is reset. The reset removes any suffix the TASA case added
                                    // on an earlier popup.
                                    foreach (BarItemLink l_barItemLink in popupMenu.ItemLinks)
                                    {
                                        l_barItemLink.Visible = true;
                                        if (l_barItemLink.Item.Name == "popup_btn_state_2")
                                        {
                                            l_barItemLink.Caption = ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2) + " 상태로 변경";
                                        }
                                    }
                                    break;
                                }
                            // 배차된 내 주문
                            case ObjOrder.ORDER_COMPNAY_TYPE.BEACH:
                                {
                                    // For obtained orders, every item is shown and the state-2
                                    // caption is reset. Items named driver_info or driver_run stay
                                    // visible only when the login company is in the driver's
                                    // company chain, and company_info is hidden.
                                    foreach (BarItemLink l_barItemLink in popupMenu.ItemLinks)
                                    {
                                        l_barItemLink.Visible = true;
                                        switch (l_barItemLink.Item.Name)
                                        {
                                            case "popup_btn_state_2":
                                                l_barItemLink.Caption = ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2) + " 상태로 변경";
                                                break;
                                            case "driver_info":
                                            case "driver_run":
                                                if (AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_1_id
                                                    || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_2_id
                                                    || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_3_id
                                                    || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_4_id
                                                    || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_parent_id
                                                    || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_id)
                                                {
                                                    l_barItemLink.Visible = true;
                                                }
                                                else
                                                {
                                                    l_barItemLink.Visible = false;
                                                }
                                                break;
                                            case "company_info":
                                                l_barItemLink.Visible = false;
                                                break;
                                            default: break;
                                        }
                                    }
                                    break;
                                }
                            // 복사된 주문
                            case ObjOrder.ORDER_COMPNAY_TYPE.TASA:
                                {
                                    // For other companies' orders, items are not shown first. Each
                                    // state item except state 2, and the listed info and message
                                    // items, are hidden.
                                    foreach (BarItemLink l_barItemLink in popupMenu.ItemLinks)
                                    {
                                        switch (l_barItemLink.Item.Name)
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
                                                {
                                                    l_barItemLink.Visible = false;
                                                    break;
                                                }
                                            case "popup_btn_state_2":
                                                {
                                                    // The state-2 item gets an extra note in its
                                                    // caption, and stays visible only when the login
                                                    // company is in the driver's company chain.
                                                    l_barItemLink.Caption =
                                                        ObjOrder.getStateString((int)ObjOrder.STATE_TYPE.ORDER_STATE_2) + " 상태로 변경 (배차 취소)";
                                                    if (AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_1_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_2_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_3_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_4_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_parent_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_id)
                                                    {
                                                        l_barItemLink.Visible = true;
                                                    }
                                                    else
                                                    {
                                                        l_barItemLink.Visible = false;
                                                    }
                                                    break;
                                                }
                                            case "driver_info":
                                            case "driver_run":
                                                {
                                                    if (AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_1_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_2_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_3_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_level_4_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_parent_id
                                                        || AppCore.Instance.getLoginUserCompanyID() == l_obj.driver_company_id)
                                                    {
                                                        l_barItemLink.Visible = true;
                                                    }
                                                    else
                                                    {
                                                        l_barItemLink.Visible = false;
                                                    }
                                                    break;
                                                }
                                            default:
                                                {
                                                    break;
                                                }
                                        
                                        }
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged. An error here reaches the BeforePopup event, which raised
                // it.
                throw;
            }
        }

        #region ===== 그리드뷰 포커스 체크 =====

        /// <summary>
        /// Decides whether the login company may change an order's state. Zero refuses everything.
        /// Otherwise it accepts a match in the order's company chain, the driver's company chain or
        /// the obtaining company chain, then the obtain-shop check, then the share check in
        /// AppCore.
        /// </summary>
        public bool isMyChangeStateOrder(ObjOrder _obj)
        {
            if (0 == m_login_user_company_id) return false;

            if (m_login_user_company_id == _obj.company_company_level_0_id ||
                m_login_user_company_id == _obj.company_company_level_1_id ||
                m_login_user_company_id == _obj.company_company_level_2_id ||
                m_login_user_company_id == _obj.company_company_level_3_id ||
                m_login_user_company_id == _obj.company_company_level_4_id ||
                m_login_user_company_id == _obj.company_company_parent_id ||
                m_login_user_company_id == _obj.company_id) return true;

            if (m_login_user_company_id == _obj.driver_company_level_1_id ||
                m_login_user_company_id == _obj.driver_company_level_2_id ||
                m_login_user_company_id == _obj.driver_company_level_3_id ||
                m_login_user_company_id == _obj.driver_company_level_4_id ||
                m_login_user_company_id == _obj.driver_company_parent_id ||
                m_login_user_company_id == _obj.driver_company_id) return true;

            if (m_login_user_company_id == _obj.obtain_company_level_1_id ||
                m_login_user_company_id == _obj.obtain_company_level_2_id ||
                m_login_user_company_id == _obj.obtain_company_level_3_id ||
                m_login_user_company_id == _obj.obtain_company_level_4_id ||
                m_login_user_company_id == _obj.obtain_company_parent_id ||
                m_login_user_company_id == _obj.obtain_company_id) return true;

            // These two checks are reached only when none of the ID chains above match.
            if (AppCore.Instance.isObtainShop(_obj.shop_id)) return true;
            if (AppCore.Instance.isShareCompanyStateChangePossible(_obj.company_id)) return true;

            return false;
        }
        #endregion

        private void gridview_order_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Not forced, so the bar is rebuilt only when the focused order ID changes. The
            // history grid is reloaded on every focus event.
            setSelectedOrder();
        }
    }
}
