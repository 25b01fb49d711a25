/*
 * Shows a grid of drivers returned by the ccp_Driver_List stored procedure, next to an embedded
 * FormSubDriverCashDeductPrivateSetting form that is cleared and given the id of whichever driver
 * row gets focus. The search button, a company change while the form is visible, or toggling the
 * include-sub check queries the database again. That query empties the grid's bound table, binds
 * the new result, then re-applies the local filters. The condition box and the find box filter
 * only rows already loaded, on Enter, without a new query. Double-click and the popup handler open
 * separate modeless dialogs, and onChangeObj lets callers push one reloaded driver back into the
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Newtonsoft.Json;

using Callalio.PcLibrary;
using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormSub;
using TelsaVan.CompanyUserPc.FormDialog;

namespace TelsaVan.CompanyUserPc.FormView
{
    /// <summary>
    /// Grid view form listing drivers with their cash, fee group and cash-deduct columns; the right
    /// half hosts the per-driver setting sub form.
    /// </summary>
    public class FormViewDriverCashDeductPrivateSetting : FormViewBase
    {
        /// <summary>
        /// Embedded sub form placed in panelRight by initSetupView; setFocusedRowChange only talks
        /// to it once its window handle exists.
        /// </summary>
        private FormSubDriverCashDeductPrivateSetting m_sub_dlg_setting = null;

        /// <summary>
        /// Designer component container; the bar manager is created inside it, so Dispose releases
        /// it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        /// <summary>
        /// Condition search type; its keys "0" to "3" must match the switch in setViewFilter, which
        /// maps each key to a grid column.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        /// <summary>
        /// Find box whose text is applied with ApplyFindFilter over the loaded rows, on top of any
        /// column filter.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_state;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit check_is_include_sub;
        /// <summary>
        /// Host panel on the right of the grid that receives the borderless, docked sub form.
        /// </summary>
        private System.Windows.Forms.Panel panelRight;

        #region 폼 생성자 및 윈도우 컨트롤러 함수

        /// <summary>
        /// The order matters: the base form data is set first, controls are built next, and the
        /// init steps run last because they fill and style those controls.
        /// </summary>
        public FormViewDriverCashDeductPrivateSetting()
        {
            // Registers this view's type with the base form before any control exists; no parent
            // object is passed.
            base.setBaseFormData(null, VIEW_TYPE.VIEW_DRIVER_CASH_DEDUCT_PRIVATE_SETTING);

            // Must run before the init calls below, which dereference the combo boxes, the grid
            // view and panelRight.
            InitializeComponent();

            // The remaining initialisation runs in sequence: combo contents, grid columns, then
            // the embedded setting form.
            initLocalVariable();
            initMenuPanel();
            initPopupMenu();
            initView();
            initSetupView();
        }

        /// <summary>
        /// 로컬 변수들을 초기화 한다.
        /// </summary>
        public void initLocalVariable() { }

        /// <summary>
        /// 메뉴 패널을 초기화한다.
        /// </summary>
        public void initMenuPanel()
        {
            // Preselects the logged-in user's company, so the first search is scoped to it rather
            // than to all companies.
            this.ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.getLoginCompanyObj();

            // The keys added here are the values read back in setViewFilter: "0" driver_name, "1"
            // driver_num, "2" driver_contact_num, "3" driver_device_num.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "라이더명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "라이더사번");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "휴대폰번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "단말기번호");
            // Key "0" is selected by default, so a fresh form filters on driver_name.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // One item per enum member, with its int value as the key and ObjDriver.getStateString
            // for the caption; adding an enum member adds an item with no other change.
            foreach (ObjDriver.STATE_TYPE _state in Enum.GetValues(typeof(ObjDriver.STATE_TYPE)))
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_state, ((int)_state).ToString(), ObjDriver.getStateString((int)_state));

            // Key "1" is preselected, so the first query asks for the state whose enum value is 1.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_state, "1", true);
        }

        // 팝업 메뉴 초기화
        private void initPopupMenu()
        {
        }

        // 팝업메뉴 이벤트
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts only when a data row is focused; a negative handle means no row is focused.
            if (this.gridView.FocusedRowHandle >= 0)
            {
                // Stays 0 when the cell is null, and every branch below then either shows the
                // no-selection warning or does nothing.
                int driver_id = 0;
                if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id") != null)
                        driver_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());

                // The popup item Name picks the dialog; each branch, except driver_info, needs a
                // positive driver id, and most also need the matching user authority.
                switch (e.Item.Name)
                {
                    case "driver_info":
                        // Goes through showDlgModifyObj, which shows the warning when driver_id is
                        // 0 instead of opening the dialog.
                        this.showDlgModifyObj(driver_id);
                        break;
                    case "driver_cash_tongjang":
                        if (0 < driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) == true)
                        {
                            FormDlgCashPointList form_dlg_point = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.DRIVER, driver_id);
                            form_dlg_point.Show();
                        }
                        break;
                    case "driver_cash_misu_log":
                        // The unpaid-cash log uses the same DRIVER_CASH_TONGJANG authority as the
                        // cash ledger item above.
                        if (0 < driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) == true)
                        {
                            FormDlgCashMisuList form_dlg_cash_misu = new FormDlgCashMisuList(this, FormDlgCashMisuList.TARGET_TYPE.DRIVER, FormDlgCashMisuList.TARGET_TYPE.DRIVER, driver_id);
                            form_dlg_cash_misu.Show();
                        }
                        break;
                    case "driver_run":
                        if (0 < driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_LOG_LIST) == true)
                        {
                            FormDlgDriverRun form_dlg_driver_run = new FormDlgDriverRun(this);
                            // The driver is selected before Show so the dialog opens already
                            // pointed at this driver.
                            form_dlg_driver_run.SelectDriver(driver_id);

                            form_dlg_driver_run.Show();
                        }
                        break;
                    case "driver_message_send":
                        if (0 < driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER) == true)
                        {
                            FormDlgTalkMessageToDriver form_dlg = new FormDlgTalkMessageToDriver(this, driver_id);
                            form_dlg.Show();
                        }
                        break;
                    case "driver_message_recv":
                        if (0 < driver_id && AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER) == true)
                        {
                            FormDlgTalkMessageFromDriver form_dlg = new FormDlgTalkMessageFromDriver(this, driver_id);
                            form_dlg.Show();
                        }
                        break;
                    case "driver_penalty_log":
                        // Only the id is checked here; no authority test applies to the penalty
                        // log.
                        if (0 < driver_id)
                        {
                            FormDlgDriverPenalty form_dlg = new FormDlgDriverPenalty(this, driver_id);
                            form_dlg.Show();
                        }
                        break;
                }
            }
        }

        // 뷰 초기화
        public void initView()
        {
            // Local alias so the long list of grid settings below stays short.
            DevExpress.XtraGrid.Views.Grid.GridView v = this.gridView;
            
            // 그리드뷰 컨트롤 설정
            KnDevexpressFunc.gridviewSetCommonStyle(v, this.Font);

            // 그리드뷰 옵션 설정
            v.OptionsView.ShowIndicator = false;
            // Multi-select enables the DX$CheckboxSelectorColumn that gridView_RowClick ignores.
            v.OptionsSelection.MultiSelect = true;
            v.OptionsView.EnableAppearanceOddRow = true;

            // 테이블 헤드 설정
            KnDevexpressFunc.gridviewColumnClearAll(v);

            // Each call takes a caption, a bound field name, a width and an alignment; the field
            // names must match the columns that ObjDriver.makeTableSchema and the stored procedure
            // produce, or the column shows blank.
            KnDevexpressFunc.gridviewColumnAdd(v, "순번",              "display_index",               60,  true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "소속대리점",        "company_name",                170,  true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "상태",              "state_cd",                    85,  true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "라이더 닉네임",     "driver_name",                 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "라이더 사번",       "driver_num",                  70, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "휴대폰번호",        "driver_contact_num",          100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "단말기번호",        "driver_device_num",           100, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "라이더적립금",      "driver_cash_amount",          80, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "콜수수료그룹",      "driver_order_fee_group_name", 100, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "콜수수료",          "driver_order_fee",            70, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "적립금차감그룹",    "driver_cash_deduct_group_name", 170, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "적립금개별차감",    "driver_cash_deduct_private_memo", 170, true, HorzAlignment.Default, true, false);
            KnDevexpressFunc.gridviewColumnAdd(v, "메모",              "memo",                        280, true, HorzAlignment.Near, true, false);

            // 컬럼 합계 설정
            v.OptionsView.ShowFooter = true;
            // Footer total of driver_cash_amount; with rows 1200 and 3400 the footer reads
            // "4,600".
            KnDevexpressFunc.gridviewViewSummaryAdd(v, "driver_cash_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // 정렬 초기화
            v.ClearSorting();
        }

        // 설정 패널
        private void initSetupView()
        {
            // A sub form is created only if none exists or its handle was never created, so later
            // calls reuse the one already shown.
            if ((null == m_sub_dlg_setting) || (false == m_sub_dlg_setting.IsHandleCreated))
            {
                // TopLevel must be false before the form is added to a panel, because WinForms
                // refuses to add a top-level form as a child control.
                m_sub_dlg_setting = new FormSubDriverCashDeductPrivateSetting();
                if (null != m_sub_dlg_setting)
                {
                    m_sub_dlg_setting.TopLevel = false;
                    m_sub_dlg_setting.FormBorderStyle = FormBorderStyle.None;
                    m_sub_dlg_setting.Dock = DockStyle.Fill;
                    // Shown before it is added so that its handle exists; setFocusedRowChange
                    // skips the sub form until IsHandleCreated is true.
                    m_sub_dlg_setting.Show();
                }
                this.panelRight.Controls.Add(m_sub_dlg_setting);
            }
        }

        /// <summary>
        /// Wired to FormClosing in InitializeComponent; it only takes a reference to the grid view.
        /// </summary>
        private void FormView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView v = this.gridView;
        }

        #endregion

        #region 화면 컨트롤 이벤트

        // 닫기
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closing goes through the normal Form close path, so FormClosing is raised.
            this.Close();
        }

        #endregion

        #region 그리드 컨트롤 이벤트

        /// <summary>
        /// Replaces the text shown in some cells without changing the bound value, so sorting and
        /// filtering still use the raw data.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not exactly a GridView;
            // otherwise every cell is formatted.
            if ((this.gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)))
                return;

            try
            {
                // Field names with no case here keep their default text.
                string field_name = e.Column.FieldName;

                switch (field_name)
                {
                    case "license_type_cd":
                        if (e.Value != null)
                            e.DisplayText = ObjDriver.getLicenseTypeString((int)e.Value);
                        break;

                    case "driver_cash_amount":
                    case "driver_mileage_amount":
                        if (e.Value != null)
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        break;

                    case "driver_contact_num":
                    case "driver_device_num":
                        if (e.Value != null)
                            e.DisplayText = KnUtil.formatTelNumber(KnUtil.parseNormalString(e.Value.ToString()));
                        break;

                    case "driver_social_num":
                        if (e.Value != null)
                            e.DisplayText = KnUtil.formatSocialNum(KnUtil.parseNormalString(e.Value.ToString()));
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failed conversion is only logged, so the cell keeps its default text and
                // painting goes on.
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// Wired to CustomColumnSort but leaves every comparison to the grid's default order.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e) { }

        // draw grid cell image
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Same early-return rule as the display-text handler.
            if ((this.gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)))
                return;

            try
            {
                string field_name = e.Column.FieldName;

                switch (field_name)
                {
                    case "display_index":
                        // Numbers rows downward from the row count: with 10 visible rows, handle 0
                        // shows 10 and handle 9 shows 1. The order follows the current visual
                        // order, so sorting renumbers.
                        e.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
                        break;

                    case "state_cd":
                        // A direct cast, so a DBNull or a non-int state throws and is caught
                        // below, leaving the cell unpainted by this code.
                        int state_cd = (int)e.CellValue;
                        string color_text = ObjDriver.getStateString(state_cd);
                        Bitmap color_image = ObjDriver.getStateImage(state_cd);
                        // The 4 pixels are a gap before the text; with a 16-pixel icon the text
                        // starts 20 pixels into the cell, and with no icon it starts 4 pixels in.
                        int color_image_size = 4;

                        if (null != color_image)
                        {
                            color_image_size += color_image.Width;
                            Point _loc = new Point();
                            _loc.X = e.Bounds.Location.X + 2;
                            // Centres the icon vertically: for a 20-pixel-high cell and a 16-pixel
                            // icon the icon sits 2 pixels below the top.
                            _loc.Y = e.Bounds.Location.Y + ((e.Bounds.Height - color_image.Height) / 2);
                            e.Graphics.DrawImage(color_image, _loc.X, _loc.Y, color_image.Width, color_image.Height);
                        }

                        Rectangle _rect = new Rectangle(e.Bounds.X + color_image_size, e.Bounds.Y, e.Bounds.Width - color_image_size, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, color_text, _rect);
                        // Marks the cell as drawn so the grid does not paint the raw state code
                        // over the icon and text.
                        e.Handled = true;

                        break;

                    case "driver_config_flag":
                        int driver_config_flag = (int)e.CellValue;
                        // A temporary ObjDriver holds only the flag value, so getDriverConfigFlag
                        // can test one bit without loading a driver.
                        ObjDriver _driver = new ObjDriver() { driver_config_flag = driver_config_flag };
                        bool is_auto_lock = _driver.getDriverConfigFlag(ObjDriver.DRIVER_CONFIG_FLAG.BOHUM_END_AUTO_LOCK);
                        Bitmap check_image = null;
                        if (true == is_auto_lock)
                            check_image = Properties.Resources.apply_16x16;

                        if (null != check_image)
                        {
                            Point check_image_loc = new Point();
                            check_image_loc.X = e.Bounds.Location.X + ((e.Bounds.Width - check_image.Width) / 2);
                            check_image_loc.Y = e.Bounds.Location.Y + ((e.Bounds.Height - check_image.Height) / 2);
                            e.Graphics.DrawImage(check_image, check_image_loc.X, check_image_loc.Y, check_image.Width, check_image.Height);
                            // Handled is set only when the check icon is drawn; cells without the
                            // flag fall back to the grid's default painting.
                            e.Handled = true;
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }            
        }

        // 행 클릭
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Same early-return rule as the drawing handlers.
            if ((this.gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)))
                return;

            MouseButtons mb = e.Button;

            // Right clicks and other buttons are ignored here.
            if (MouseButtons.Left != mb)
                return;

            GridHitInfo hit_info = gridView.CalcHitInfo(e.Location);

            // A null column means the click was not on a cell, such as an empty area, so nothing
            // happens.
            if (hit_info.Column == null)
                return;

            // Clicks on the built-in multi-select checkbox column are left to the grid so that
            // they only toggle selection.
            if (hit_info.Column.FieldName != "DX$CheckboxSelectorColumn")
            {
                // 한번 선택
                if (1 == e.Clicks)
                {
                    this.gridView.FocusedRowHandle = e.RowHandle;
                }
                // 더블 선택
                else if (2 == e.Clicks)
                {
                    // Focus moves first, so the embedded setting form also switches to this driver
                    // before the edit dialog opens.
                    this.gridView.FocusedRowHandle = e.RowHandle;

                    if (gridView.GetDataRow(e.RowHandle)["driver_id"] != null)
                    {
                        int driver_id = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["driver_id"].ToString());
                        // Opens the modeless driver dialog; a parsed id of 0 ends in the
                        // no-selection warning instead.
                        showDlgModifyObj(driver_id);
                    }
                }
            }
        }
        /// <summary>
        /// Wired to RowStyle; it sets no appearance, so every row uses the grid's default style.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if ((this.gridView.FocusedRowHandle < 0))
            {
                if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                    return;
            }
        }        

        #endregion

        #region 조회 패널 이벤트

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter re-filters the rows already loaded and does not query the database again.
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // Only this button, the company picker and the include-sub check reload from the
            // database; the two text boxes only filter.
            this.searchViewData();
        }

        #endregion

        #region 기본 정보

        /// <summary>
        /// Queries the database, replaces the grid contents, and re-applies the current text
        /// filters so they survive a reload.
        /// </summary>
        private void searchViewData()
        {
            int company_id = 0;
            // No selected company, or a company id of 0 or less, sends 0 as @_company_id.
            if ((null == this.ctr_cbx_company_select.UCSelectedObject) || (0 >= this.ctr_cbx_company_select.UCSelectedObject.company_id))
                company_id = 0;
            else
                company_id = this.ctr_cbx_company_select.UCSelectedObject.company_id;

            this.Cursor = Cursors.WaitCursor;

            int driver_state_cd = -1;
            // The -1 start value is always overwritten by the parsed key of the selected state
            // item.
            driver_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_driver_state));

            try
            {
                // The bound table is emptied before the query, so if the connection fails to open
                // or the call throws, the grid is left empty and not stale.
                this.getGridViewDataSource().Clear();

                DataTable driver_table = null;
                using (ModelDBServer.MyDbConnection db_conn = ModelDBServer.getConnection())
                {
                    // When openDB returns false, no parameters are added and driver_table stays
                    // null, so the grid stays cleared.
                    if (true == db_conn.openDB())
                    {
                        // The parameter names must match the ccp_Driver_List procedure; the login
                        // key goes with every call.
                        db_conn.addParameter("@_login_key",   AppCore.Instance.getLoginUserLoginKey());
                        db_conn.addParameter("@_company_id",  company_id);
                        db_conn.addParameter("@_state_cd",  driver_state_cd);
                        db_conn.addParameter("@_is_include_sub", (this.check_is_include_sub.Checked == true) ? (1) : (0));
                        driver_table = db_conn.execDatatableProcedure("ccp_Driver_List");
                    }
                }
                
                // The new table replaces the data source instead of being merged into the cleared
                // one.
                if (driver_table != null)
                    this.setGridViewDataSource(driver_table);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                // The cursor is reset here and again below; with no rethrow, control always
                // reaches the filter step below.
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;
            // Runs after binding so the condition filter and find text still apply to the new
            // rows.
            this.setViewFilter();
        }

        /// <summary>
        /// Builds the filters from the current UI state; a column filter from an earlier search
        /// type is cleared first so only one applies.
        /// </summary>
        private void setViewFilter()
        {
            this.gridView.ClearColumnsFilter();

            string search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string search_text = this.ctr_tbx_search_text.Text;
            string search_field_name = "";

            switch (search_type)
            {
                case "0":
                    search_field_name = "driver_name";
                    break;
                case "1":
                    search_field_name = "driver_num";
                    break;
                case "2":
                    // The phone and device searches run the typed text through parseNormalString,
                    // the same helper the display path uses on those fields.
                    search_text = KnUtil.parseNormalString(search_text);
                    search_field_name = "driver_contact_num";
                    break;
                case "3":
                    search_text = KnUtil.parseNormalString(search_text);
                    search_field_name = "driver_device_num";
                    break;
            }

            // An unknown key leaves the field name empty, and the grid has no column by that name,
            // so no column filter is set.
            if (null != this.gridView.Columns[search_field_name])
            {
                if ("" != search_text)
                {
                    // Single quotes are doubled so the text stays inside the LIKE literal; typing
                    // O'Neil gives [driver_name] LIKE '%O''Neil%'.
                    string filter_string = string.Format("[{0}] LIKE '%{1}%'", search_field_name, search_text.Replace("'", "''"));
                    this.gridView.Columns[search_field_name].FilterInfo = new ColumnFilterInfo(filter_string);
                }
            }

            string all_filter_text = this.ctr_tbx_search_all.Text;
            // The find text is applied on every call, so it replaces the previous find text and
            // stacks with the column filter above.
            this.gridView.ApplyFindFilter(all_filter_text);
        }

        /// <summary>
        /// Returns the bound DataTable; if nothing is bound yet, it creates an empty one with the
        /// driver schema and binds it, so callers always get a table to clear or add rows to.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable _table = (DataTable)this.gridControl.DataSource;

            if (null == _table)
            {
                _table = new DataTable();

                if (null != _table)
                {
                    ObjDriver.makeTableSchema(ref _table);
                    this.gridControl.DataSource = _table;

                    foreach (DataColumn _col in _table.Columns)
                    {
                        // Columns are made writable and nullable so onChangeObj can fill new rows
                        // and overwrite existing ones.
                        _col.ReadOnly = false;
                        _col.AllowDBNull = true;
                    }
                }
            }
            return _table;
        }
        /// <summary>
        /// Binds a query result after adding the driver schema to it by reference, so columns the
        /// procedure did not return still exist for the grid.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjDriver.makeTableSchema(ref _dt);
            this.gridControl.DataSource = _dt;

            foreach (DataColumn _col in _dt.Columns)
            {
                _col.ReadOnly = false;
                _col.AllowDBNull = true;
            }

        }

        /// <summary>
        /// 수정 다이얼로그를 호출한다.
        /// </summary>
        /// <param name="_driver_id"></param>
        private void showDlgModifyObj(int _driver_id = 0)
        {
            // Any id of zero or less shows a warning and opens no dialog.
            if (_driver_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 라이더가 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // The dialog is owned by the main form and reports changes to the main form's
            // onChangeDriverObject, not directly to this view.
            FormDlgDriver dlgDriver = new FormDlgDriver(AppCore.Instance.Mainform, new FormDlgDriver.OnChangeObjectDelegate(AppCore.Instance.Mainform.onChangeDriverObject), _driver_id);
            dlgDriver.Show();
        }

        #endregion

        /// <summary>
        /// The Visible test keeps a selection change made while the form is hidden, such as during
        /// setup, from starting a query.
        /// </summary>
        private void ctr_cbx_company_select_ValueChanged(object sender, object args)
        {
            if (this.Visible == true)
                this.searchViewData();
        }

        /// <summary>
        /// Wired to the check's Click; the reload itself is done by the CheckedChanged handler.
        /// </summary>
        private void check_is_include_sub_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Brings one driver's grid row up to date with the database: it updates the matching row,
        /// or inserts it at the top when the driver is not listed.
        /// </summary>
        public void onChangeObj(int _obj_id)
        {
            ObjDriver _driver = new ObjDriver();
            _driver.loadFromDB(_obj_id);

            // Only a negative driver_id after the load stops here, so no row is added or changed.
            if (0 > _driver.driver_id)
                return;

            DataRow[] find_row = null;

            // add row
            try
            {
                DataTable _dt = this.getGridViewDataSource();
                if (null != _dt)
                {
                    // Matches on driver_id; if several rows match, only the first is updated.
                    find_row = _dt.Select("driver_id = " + _driver.driver_id.ToString());
                    if ((null == find_row) || (0 == find_row.Length))
                    {
                        find_row = new DataRow[1];
                        if (null != find_row)
                            find_row[0] = _dt.NewRow();

                        if (null != find_row[0])
                        {
                            ObjDriver.setTableData(ref find_row[0], _driver);
                            // New rows go to index 0, so a newly added driver appears at the top
                            // while the source order is unsorted.
                            _dt.Rows.InsertAt(find_row[0], 0);
                        }
                    }
                    else
                    {
                        if (null != find_row[0])
                            ObjDriver.setTableData(ref find_row[0], _driver);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // Refresh runs even after a caught exception, so the grid repaints whatever the table
            // holds.
            this.gridView.RefreshData();
        }

        private void check_is_include_sub_CheckedChanged(object sender, EventArgs e)
        {
            // Every change of the include-sub check, by the user or by code, starts a new query.
            this.searchViewData();
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After sorting, focus moves to the first row, which in turn reloads the embedded
            // setting form through the focus handler.
            this.gridView.MoveFirst();
        }

        /// <summary>
        /// Sends the focused driver to the embedded form: it clears the old data and then selects
        /// the new driver id.
        /// </summary>
        private void setFocusedRowChange()
        {
            // GetDataRow returns null for a negative handle, and nothing is sent then.
            DataRow _row = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
            if (null != _row)
            {
                int driver_id = KnUtil.getDataRowInt32(_row, "driver_id");
                // The id must be positive and the sub form's handle must exist; otherwise the
                // embedded form keeps showing its previous driver.
                if ((0 < driver_id) && (null != this.m_sub_dlg_setting) && (true == this.m_sub_dlg_setting.IsHandleCreated))
                {
                    this.m_sub_dlg_setting.ClearFormData();
                    this.m_sub_dlg_setting.selectDriver(driver_id);
                }
            }
        }

        /// <summary>
        /// Fires on both clicks and keyboard moves, so the embedded form follows every focus
        /// change.
        /// </summary>
        private void gridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            setFocusedRowChange();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the bar manager created inside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the top panel is 54 pixels high, the grid takes the left 433 pixels
        /// below it, and panelRight starts at x 432 and is anchored to the right edge; every grid
        /// and control event handler used above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.check_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new UserControl.UCGridComboCompany();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_driver_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelRight = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.check_is_include_sub);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_cbx_driver_state);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1093, 54);
            this.panel_top.TabIndex = 6;
            // 
            // check_is_include_sub
            // 
            this.check_is_include_sub.EditValue = true;
            this.check_is_include_sub.Location = new System.Drawing.Point(79, 29);
            this.check_is_include_sub.MenuManager = this.barManager;
            this.check_is_include_sub.Name = "check_is_include_sub";
            this.check_is_include_sub.Properties.Caption = "하위 대리점 포함";
            this.check_is_include_sub.Size = new System.Drawing.Size(130, 19);
            this.check_is_include_sub.TabIndex = 17;
            this.check_is_include_sub.CheckedChanged += new System.EventHandler(this.check_is_include_sub_CheckedChanged);
            this.check_is_include_sub.Click += new System.EventHandler(this.check_is_include_sub_Click);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1093, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 529);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1093, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 529);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1093, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 529);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(985, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(401, 29);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_text.TabIndex = 8;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(5, 7);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(72, 20);
            this.ctr_label_sel_company.TabIndex = 9;
            this.ctr_label_sel_company.Text = "대리점";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(79, 7);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(155, 20);
            this.ctr_cbx_company_select.TabIndex = 7;
            this.ctr_cbx_company_select.UC_DataSouce = null;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 대리점";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            this.ctr_cbx_company_select.EventHandlerValueChanged += new UserControl.UCGridComboCompany.ValueChangedEventHandler(this.ctr_cbx_company_select_ValueChanged);
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.Location = new System.Drawing.Point(401, 7);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_type.TabIndex = 1;
            this.ctr_label_search_type.Text = "조건검색";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(691, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 4;
            this.ctr_btn_search.Text = "조회하기";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(240, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "근무상태";
            // 
            // ctr_cbx_driver_state
            // 
            this.ctr_cbx_driver_state.Location = new System.Drawing.Point(302, 7);
            this.ctr_cbx_driver_state.Name = "ctr_cbx_driver_state";
            this.ctr_cbx_driver_state.Properties.AutoHeight = false;
            this.ctr_cbx_driver_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_state.Properties.DropDownRows = 15;
            this.ctr_cbx_driver_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_state.Size = new System.Drawing.Size(93, 20);
            this.ctr_cbx_driver_state.TabIndex = 2;
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(463, 29);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(222, 20);
            this.ctr_tbx_search_all.TabIndex = 1;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(463, 7);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(100, 20);
            this.ctr_cbx_search_type.TabIndex = 2;
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(565, 7);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(120, 20);
            this.ctr_tbx_search_text.TabIndex = 3;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(433, 475);
            this.gridControl.TabIndex = 7;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRight.Location = new System.Drawing.Point(432, 54);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(661, 475);
            this.panelRight.TabIndex = 12;
            // 
            // FormViewDriverCashDeductPrivateSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1093, 529);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewDriverCashDeductPrivateSetting";
            this.Text = "라이더 개별차감 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.panelRight, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
