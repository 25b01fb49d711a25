/*
 * Builds a WinForms sub-form for editing delivery-cost settings: cost sections by distance,
 * surcharges by time of day, surcharges by goods price, and per-weekday and weather surcharge
 * inputs. The constructor runs the designer's InitializeComponent and then initDlgControl.
 * initDlgControl fills the unit combo boxes and rebuilds the columns, style and sort settings of
 * the three grids, clearing their data sources. Grid rows live in DataTables that the
 * getGridViewData* methods create on first use, give a schema from the matching Obj* class, and
 * bind to their grid, so later calls return that same table. The cost-by-distance grid's handlers
 * turn raw integers into display text and sort its distance column numerically.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupOrderCost : FormSubCompanyDeliverySetupBase
    {
        //======================================================================
        //==========================================================
        // 로컬 멤버변수 
        ControllerDeliveryCostSetup m_controller_delivery_cost_setup = new ControllerDeliveryCostSetup();
        /// <summary>
        /// Created together with the form, so the field holds an ObjLocateSearchResult instance
        /// from construction onward.
        /// </summary>
        ObjLocateSearchResult m_obj_sel_locate_search = new ObjLocateSearchResult();
        /// <summary>
        /// Each of these change flags starts as false when the form is constructed.
        /// </summary>
        bool m_is_change_cost_by_customer_cost = false;
        bool m_is_change_cost_by_distance = false;
        bool m_is_change_additional_cost_by_time = false;
        //======================================================================


        //==========================================================
        // 컨트롤
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_default_company_setup;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.GroupControl groupControlAdditionalCost;
        /// <summary>
        /// The requested time is split into hour (_h) and minute (_m) text boxes, declared as two
        /// pairs. Grid display elsewhere treats req_time values as HHMM integers, so 18:30 is held
        /// as 1830.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_req_time_to_h;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_req_time_from_h;
        /// <summary>
        /// Its DataSource is set to null by initGridViewAdditionalCostByTime. It is then bound on
        /// first call to getGridViewDataSourceAdditionalCostByTime to a DataTable with the
        /// ObjDeliveryAdditionalCostByTime schema.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlAdditionalCostByTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdditionalCostByTime;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_del_additional_cost_by_time;
        /// <summary>
        /// Like every *_measure combo here, initDlgCombobox fills it with key "0" shown as 원 and
        /// key "1" shown as %, and selects "0". The key stored with an amount decides whether that
        /// amount is read as won or as a percentage.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_additional_cost_by_time_time_additional_cost_measure;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_additional_cost_by_time;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_time_additional_cost;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_sunday_additional_cost_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_saturday_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_sunday_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_saturday_additional_cost;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_req_time_to_m;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_req_time_from_m;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_friday_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_friday_additional_cost;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit_additional_cost_by_time;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_weather_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_weather_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_goods_price_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_goods_price_begin;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_additional_cost_by_goods_price_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_tuesday_additional_cost_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_monday_additional_cost_measure;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_wednesday_additional_cost_measure;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tuesday_additional_cost;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_thursday_additional_cost_measure;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_monday_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_wednesday_additional_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_thursday_additional_cost;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlMain;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit_cost_by_customer_cost;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_cost_by_customer_cost;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_del_cost_by_customer_cost;
        /// <summary>
        /// Starts with a null DataSource after initGridViewDeliveryCostByCustomerCost.
        /// getGridViewDataDeliveryCostByCustomerCost later binds it to a table built from
        /// ObjDeliveryCostByCustomerCost's schema.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlDeliveryCostByCustomerCost;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeliveryCostByCustomerCost;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_day_additional_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost_by_time_additional_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_weather_additional_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_this_shop_except_additional_cost;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_selected_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.CheckEdit ctr_chx_use_company_cost_setup;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_selected_des_name;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.GroupControl groupControlSetup;
        /// <summary>
        /// initDlgCombobox gives it eleven entries, 1.0 through 2.0 in steps of 0.1, each with key
        /// equal to its text, and preselects 1.2.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_distance_rate;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_delivery_cost_type_1;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_delivery_cost_type_0;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControlUseCostBySection;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_additional_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        /// <summary>
        /// Holds the cost-by-distance rows. getGridViewDataSourceCostByDistance creates its
        /// DataTable from ObjDeliveryCostByDistance's schema the first time it finds the DataSource
        /// null.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlCostByDistance;
        /// <summary>
        /// The cell-draw handler reads row values through this field directly, not through the
        /// event's sender.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCostByDistance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_unit_distance_add_cost;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_unit_distance_term;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit_cost_by_distance;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_locate_name_find_by_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_locate_name_find_by_dong;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_del_cost_by_distance;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_cost_by_distance;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_additional_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_distance_to;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_distance_from;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControlUseCostByDistance;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_additional_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_distance_over_unit;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_section_cost_additional_cost_measure;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_distance_over_cost;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_basic_distance;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_additional_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_maximum_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_minimum_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_section_cost_basic_cost;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.TextEdit TbxAdditionalCostByAlcohol;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_this_shop_except_additional_extra_cost;
        //======================================================================


        //==========================================================
        // 구성자&해체자
        public FormSubCompanyDeliverySetupOrderCost(System.Windows.Forms.Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            // Creates the designer-declared controls. initDlgControl dereferences those controls,
            // so this call has to come first or the setup would hit null fields.
            InitializeComponent();

            // Runs after the controls exist. It leaves the grids with no data source, so data
            // shown later must go through the getGridViewData* methods.
            initDlgControl();
        }
        //======================================================================


        //==========================================================
        // 이벤트 처리함수

        private void gridViewCostByDistance_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Handles only the distance column, whose SortMode is set to Custom in
            // initGridViewCostByDistance. The label text of that column would sort as strings, so
            // rows are compared by delivery_distance_from parsed as Int64. For example, starts of
            // 500 and 1000 order as 500, 1000, where text order would put "1000" first. Rows are
            // cast to DataRowView, which holds because the grid is bound to a DataTable. Other
            // columns leave e.Handled false and keep the grid's default sort.
            if (e.Column.FieldName == "distance"){
                long v1 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject1).Row, "delivery_distance_from"));
                long v2 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "delivery_distance_from"));
                // Comparer.Default compares the two boxed longs and returns a negative, zero or
                // positive result. The ascending or descending direction is then applied by the
                // grid.
                e.Result = System.Collections.Comparer.Default.Compare(v1, v2);
                e.Handled = true;
            }
        }

        private void gridViewCostByDistance_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Negative list-source indexes do not refer to a data row, so they are skipped. The
            // exact-type check means that only a plain GridView sender is formatted; a subclass of
            // GridView fails the != typeof test.
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {

                    // The four money fields share one branch. A null cell keeps the grid's default
                    // text; otherwise the value is parsed as Int32, passed through
                    // KnUtil.formatMoney, and suffixed with 원.
                    case "delivery_unit_distance_add_cost": //거리별배차비-증가요금
                    case "delivery_additional_cost": //거리별배차비-할증금액
                    case "delivery_cost":                   //거리별배차비-기본요금
                    case "additional_company_support_amount":   //거리별배차비-지원금액
                        if (e.Value == null)
                            break;
                        // Parsing goes through ToString, so both numeric and string cell values
                        // are accepted here. Values beyond the Int32 range depend on how
                        // KnUtil.parseInt32 handles them.
                        e.DisplayText = string.Format("{0}원", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        break;
                    // The distance step is a length in meters. It reuses formatMoney only for
                    // number formatting and appends m instead of 원.
                    case "delivery_unit_distance_term":         //거리별배차비-증가간격
                        if (e.Value != null)
                            e.DisplayText = string.Format("{0}m", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. The cell keeps whatever DisplayText it had
                // before the failure, and no error reaches the user.
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridViewCostByDistance_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles belong to group, filter or new-item rows with no backing data,
            // so no text is built for them.
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    // Both bounds must be non-null before either is parsed; if one is missing, the
                    // default text stays.
                    case "time":
                        if (gridViewCostByDistance.GetRowCellValue(e.RowHandle, "req_time_from") != null &&
                            gridViewCostByDistance.GetRowCellValue(e.RowHandle, "req_time_to") != null)
                        {
                            int from = KnUtil.parseInt32(gridViewCostByDistance.GetRowCellValue(e.RowHandle, "req_time_from").ToString());
                            int to = KnUtil.parseInt32(gridViewCostByDistance.GetRowCellValue(e.RowHandle, "req_time_to").ToString());
                            // Treats both times as HHMM integers, using /100 for hours and %100
                            // for minutes, each padded to two digits. For example, from 930 and to
                            // 1800 give "09:30~18:00", and 0 gives "00:00".
                            e.DisplayText = string.Format("{0:00}:{1:00}~{2:00}:{3:00}", from / 100, from % 100, to / 100, to % 100);
                        }
                        break;

                    // The distance column is shown as a range built from delivery_distance_from
                    // and delivery_distance_to. Its ordering comes from the custom sort handler,
                    // not from this text.
                    case "distance":
                        if (gridViewCostByDistance.GetRowCellValue(e.RowHandle, "delivery_distance_from") != null &&
                            gridViewCostByDistance.GetRowCellValue(e.RowHandle, "delivery_distance_to") != null)
                        {
                            int from = KnUtil.parseInt32(gridViewCostByDistance.GetRowCellValue(e.RowHandle, "delivery_distance_from").ToString());
                            int to = KnUtil.parseInt32(gridViewCostByDistance.GetRowCellValue(e.RowHandle, "delivery_distance_to").ToString());
                            // The #,##0 pattern inserts group separators for the current culture.
                            // For example, 1500 and 3000 become "1,500m ~ 3,000m", and 0 prints as
                            // "0m".
                            e.DisplayText = string.Format("{0:#,##0}m ~ {1:#,##0}m", from, to);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A parse or lookup failure is logged and drawing continues with the cell's
                // default text.
                KnLog.writeLog(ex.Message);
            }
        }
        //======================================================================


        //==========================================================
        // UI 초기화 처리 함수
        private void initDlgControl()
        {
            // Combo boxes are filled first and each grid is set up after them. Every grid setup
            // clears its DataSource, so calling this again after rows are loaded would unbind
            // them.
            initDlgCombobox();
            initGridViewCostByDistance();
            initGridViewAdditionalCostByTime();
            initGridViewDeliveryCostByCustomerCost();

        }

        // 콤보박스 아이템 추가
        private void initDlgCombobox()
        {
            // Each item's key and display text are the same string, so the selected key can be
            // used directly as the rate text.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.0", "1.0");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.1", "1.1");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.2", "1.2");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.3", "1.3");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.4", "1.4");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.5", "1.5");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.6", "1.6");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.7", "1.7");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.8", "1.8");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "1.9", "1.9");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_distance_rate, "2.0", "2.0");
            // Selects by key, so "1.2" must match an item added above. The preselection depends on
            // that string being present.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_distance_rate, "1.2");



            // Key "0" means an absolute amount in won and key "1" means a percentage. The same
            // two-key scheme is repeated for each surcharge measure combo below.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_section_cost_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_section_cost_additional_cost_measure, "1", "%");
            // Defaults to "0", so a new setting starts out as a fixed won amount until the user
            // switches it to %.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_section_cost_additional_cost_measure, "0");



            // Goods-price surcharge unit, using the same 0 = 원 and 1 = % pair with won as the
            // default.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_additional_cost_by_goods_price_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_additional_cost_by_goods_price_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_additional_cost_by_goods_price_measure, "0");



            // Each weekday from Monday to Sunday gets its own unit combo, filled identically so
            // that each day's surcharge can be set as won or percent on its own.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_monday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_monday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_monday_additional_cost_measure, "0");
            
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_tuesday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_tuesday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_tuesday_additional_cost_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_wednesday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_wednesday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_wednesday_additional_cost_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_thursday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_thursday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_thursday_additional_cost_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_friday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_friday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_friday_additional_cost_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_saturday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_saturday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_saturday_additional_cost_measure, "0");

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_sunday_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_sunday_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_sunday_additional_cost_measure, "0");


            // Unit for the time-of-day surcharge entry fields, whose rows appear in the time
            // grid's time_additional_cost_measure column.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure, "0");

            // Weather surcharge unit, filled and defaulted like the others.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_weather_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_weather_additional_cost_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_weather_additional_cost_measure, "0");
        }

        // 거리별 배차비 그리드 컨트롤 초기화
        private void initGridViewCostByDistance()
        {
            // Binding is dropped first so that any earlier table is discarded.
            // getGridViewDataSourceCostByDistance then builds a fresh one on its next call.
            GridControl gridControl = gridControlCostByDistance;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            gridControl.DataSource = null;

            // Shared styling is applied before columns are cleared and re-added. ColumnAutoWidth
            // then stretches the listed widths to fit the grid.
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            gridView.OptionsView.ColumnAutoWidth = true;
            // 그리드 컬럼 설정
            if (gridView != null)
            {
                // Removing every column first keeps repeated initialisation from stacking
                // duplicate columns.
                KnDevexpressFunc.gridviewColumnClearAll(gridView);

                // Each call passes caption, field name, width and horizontal alignment. Money
                // columns use Far alignment to right-align their numbers, and the display-text
                // handler adds the 원 or m suffix to them.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지명", "arv_locate_name", 90, true, DevExpress.Utils.HorzAlignment.Default, true);
                // The "distance" field text is produced by the cell-draw handler from the from/to
                // pair, as in "1,500m ~ 3,000m".
                KnDevexpressFunc.gridviewColumnAdd(gridView, "적용구간", "distance", 96, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "시작요금", "delivery_cost", 73, true, DevExpress.Utils.HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "증가거리", "delivery_unit_distance_term", 67, true, DevExpress.Utils.HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "증가요금", "delivery_unit_distance_add_cost", 73, true, DevExpress.Utils.HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "할증", "delivery_additional_cost", 73, true, DevExpress.Utils.HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "지원금", "additional_company_support_amount", 73, true, DevExpress.Utils.HorzAlignment.Far, true);

                // 정렬기준설정
                gridView.ClearSorting();
                // The lookup guards against the column being absent. Custom mode hands comparisons
                // to the CustomColumnSort handler, and Ascending lists the nearest start distance
                // first.
                if (gridView.Columns["distance"] != null)
                {
                    gridView.Columns["distance"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    gridView.Columns["distance"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }

        }

        // 시간할증 그리드 컨트롤 초기화
        private void initGridViewAdditionalCostByTime()
        {
            GridControl gridControl = gridControlAdditionalCostByTime;
            // The main view is cast to GridView; a grid whose MainView is another view type would
            // fail this cast.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            gridControl.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            gridView.OptionsView.ColumnAutoWidth = true;
            // 그리드 컬럼 설정
            if (gridView != null)
            {
                // Columns are rebuilt from scratch, in the same order as the other grids.
                KnDevexpressFunc.gridviewColumnClearAll(gridView);

                // The "time" column is shown as an HH:MM range decoded from HHMM integers, for
                // example 2200 and 600 give "22:00~06:00".
                KnDevexpressFunc.gridviewColumnAdd(gridView, "시간", "time", 90, true, DevExpress.Utils.HorzAlignment.Default, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "할증금액", "time_additional_cost", 213, true, DevExpress.Utils.HorzAlignment.Default, true);
                // Shows the unit key stored with each row's surcharge, matching the 0/1
                // won/percent keys used by the combos.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "-", "time_additional_cost_measure", 40, true, DevExpress.Utils.HorzAlignment.Near, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "지원금", "additional_company_support_amount", 67, true, DevExpress.Utils.HorzAlignment.Far, true);


                // 정렬기준설정
                gridView.ClearSorting();
                if (gridView.Columns["time"] != null)
                {
                    // Custom, ascending sort is configured for the time column, so the order
                    // depends on whatever custom comparison the grid receives for it.
                    gridView.Columns["time"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    gridView.Columns["time"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
        }

        // 고객운임 비례 할증 그리드 컨트롤 초기화
        private void initGridViewDeliveryCostByCustomerCost()
        {
            // Grid for surcharges that scale with the goods amount. Its DataSource is cleared here
            // and recreated lazily by getGridViewDataDeliveryCostByCustomerCost.
            GridControl gridControl = gridControlDeliveryCostByCustomerCost;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            gridControl.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            gridView.OptionsView.ColumnAutoWidth = true;
            // 그리드 컬럼 설정
            if (gridView != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridView);

                // Starting goods price of the bracket, followed by the surcharge amount and its
                // unit key.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "음식 값", "additional_cost_by_goods_price_begin", 170, true, DevExpress.Utils.HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "할증요금", "additional_cost_by_goods_price_amount", 163, true, DevExpress.Utils.HorzAlignment.Far, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "-", "additional_cost_by_goods_price_measure", 40, true, DevExpress.Utils.HorzAlignment.Near, true);
                // Support amount column, shown alongside the surcharge in each row.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "지원금", "additional_company_support_amount", 67, true, DevExpress.Utils.HorzAlignment.Far, true);

                // 정렬기준설정
                gridView.ClearSorting();

            }
        }

        // GridView 데이터 설정
        private System.Data.DataTable getGridViewDataSourceCostByDistance()
        {
            // The direct cast requires DataSource to be null or a DataTable; any other bound type
            // throws InvalidCastException here.
            System.Data.DataTable dataTable = (System.Data.DataTable)this.gridControlCostByDistance.DataSource;
            if (dataTable==null)
            {
                dataTable = new System.Data.DataTable();
                if (dataTable != null)
                {
                    // makeTableSchema fills in the columns through the ref parameter. The table is
                    // bound only after that, so the grid's columns find their fields on binding.
                    ObjDeliveryCostByDistance.makeTableSchema(ref dataTable);

                    // Binding here makes later calls return this same table, so rows added by a
                    // caller show up in the grid at once.
                    this.gridControlCostByDistance.DataSource = dataTable;
                }
            }
            // Returns the bound table, either existing or just created. After an init method has
            // cleared the DataSource, this is a new empty table.
            return dataTable;
        }

        // GridView 데이터 설정
        private System.Data.DataTable getGridViewDataSourceAdditionalCostByTime()
        {
            // Same lazy pattern for the time-surcharge grid: reuse the bound table, or create one
            // when the DataSource is null.
            System.Data.DataTable dataTable = (System.Data.DataTable)this.gridControlAdditionalCostByTime.DataSource;
            if (dataTable == null)
            {
                dataTable = new System.Data.DataTable();
                if (dataTable != null)
                {
                    // The schema comes from ObjDeliveryAdditionalCostByTime, and the grid columns
                    // set up in initGridViewAdditionalCostByTime bind against it.
                    ObjDeliveryAdditionalCostByTime.makeTableSchema(ref dataTable);

                    // Once bound, this table stays attached until an init method sets the
                    // DataSource back to null.
                    this.gridControlAdditionalCostByTime.DataSource = dataTable;
                }
            }
            // The caller receives the live bound table, so edits to it change the grid directly.
            return dataTable;
        }

        // GridView 데이터 설정
        private System.Data.DataTable getGridViewDataDeliveryCostByCustomerCost()
        {
            // Same reuse-or-create pattern for the goods-price surcharge grid; a DataSource that
            // is not a DataTable makes the cast throw.
            System.Data.DataTable dataTable = (System.Data.DataTable)this.gridControlDeliveryCostByCustomerCost.DataSource;
            if (dataTable == null)
            {
                dataTable = new System.Data.DataTable();
                if (dataTable != null)
                {
                    // Columns come from ObjDeliveryCostByCustomerCost and must include the field
                    // names given to gridviewColumnAdd for this grid.
                    ObjDeliveryCostByCustomerCost.makeTableSchema(ref dataTable);

                    // The binding persists, so the next call returns this table instead of
                    // building another.
                    this.gridControlDeliveryCostByCustomerCost.DataSource = dataTable;
                }
            }
            // Returns the live table bound to the goods-price surcharge grid.
            return dataTable;
        }
        //======================================================================
    }
}
