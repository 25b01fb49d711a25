/*
 * Fills the delivery-cost setup form from the controller and reacts to its three grids.
 * LoadSettingData resolves the selected company, group and shop, and asks
 * m_controller_delivery_cost_setup to load the setup for the chosen scope. setDlgControlData then
 * copies the loaded setup, the per-day extra costs and the three row lists into the editors and
 * grid tables. A left click on a grid row copies that row's source object into the matching edit
 * boxes, and the display-text and draw handlers format money, 원/% measures and HHMM times. Saving
 * first writes the editors back to objects through setDlgObjectData, then calls the controller's
 * SaveList.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using TelsaVan.CompanyUserPc.Controller;
using TelsaVan.CompanyUserPc.Object;
using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupOrderCost : FormSubCompanyDeliverySetupBase
    {
        #region delegate
        /// <summary>
        /// Loads the clicked distance row into the edit boxes, taking the row object from its
        /// "source_object" column.
        /// </summary>
        private void gridViewCostByDistance_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Returns early only when both hold: the focused handle is negative (no data row
            // focused) and the sender is not exactly a GridView, since GetType compares the exact
            // runtime type.
            if (gridViewCostByDistance.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) // 버그 때문에 sender 요소 넣어줌
            {
                return;
            }

            MouseButtons button = e.Button;

            // Right and middle clicks leave the edit boxes as they are.
            if (button != MouseButtons.Left)
            {
                return;
            }

            // A null cell value leaves the edit boxes unchanged; a cell holding another type would
            // throw on the cast.
            ObjDeliveryCostByDistance selItem = (ObjDeliveryCostByDistance)gridViewCostByDistance.GetRowCellValue(gridViewCostByDistance.FocusedRowHandle, "source_object");
            if (selItem != null)
            {
                setDlgControlDataCostByDistance(selItem);
            }
        }

        /// <summary>
        /// Orders the "time" column by each row's req_time_from parsed as a 64-bit number, so a
        /// start of 930 sorts before 1830. Other columns keep the grid's own sort because Handled
        /// stays false for them.
        /// </summary>
        private void gridViewAdditionalCostByTime_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "time")
            {
                Int64 key0 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject1).Row, "req_time_from"));
                Int64 key1 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "req_time_from"));
                // Comparer.Default on the two Int64 values gives a negative, zero or positive
                // result, which the grid uses as the row order.
                e.Result = Comparer.Default.Compare(key0, key1);
                e.Handled = true;
            }
        }

        private void gridViewAdditionalCostByTime_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // A negative ListSourceRowIndex means the cell has no data-source row behind it; here
            // either condition alone is enough to return.
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) // 버그 때문에 sender 요소 넣어줌
            {
                // Loading 중이면
                return;
            }

            // Any exception while formatting is logged by its message only, and the cell keeps the
            // DisplayText it already had.
            try
            {
                switch (e.Column.FieldName)
                {
                    case "time_additional_cost":
                        if (e.Value != null)
                        {
                            // The raw value is parsed back to Int32 from its text before
                            // formatMoney adds the money formatting.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;
                    case "time_additional_cost_measure":
                        if (e.Value != null)
                        {
                            // Measure code 0 shows 원 (a fixed amount); any other code shows %, so
                            // every nonzero code reads as a percentage.
                            e.DisplayText = (KnUtil.parseInt32(e.Value.ToString()) == 0) ? "원" : "%";
                        }
                        break;
                    case "additional_company_support_amount":
                        // Shows the formatted support amount followed by 원; any exception raised
                        // here is caught by the surrounding try and logged.
                        e.DisplayText = string.Format("{0}원", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Draws the "time" column as an HHMM range: req_time_from 930 and req_time_to 1830 split
        /// into 930/100 = 9, 930%100 = 30 and 18, 30, shown as "09:30~18:30".
        /// </summary>
        private void gridViewAdditionalCostByTime_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) // 버그 때문에 sender 요소 넣어줌
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "time")
                {
                    // Both bounds must be present; if either is null the cell keeps its default
                    // text.
                    if (gridViewAdditionalCostByTime.GetRowCellValue(e.RowHandle, "req_time_from") != null && gridViewAdditionalCostByTime.GetRowCellValue(e.RowHandle, "req_time_to") != null)
                    {
                        Int32 req_time_from = KnUtil.parseInt32(gridViewAdditionalCostByTime.GetRowCellValue(e.RowHandle, "req_time_from").ToString());
                        Int32 req_time_to = KnUtil.parseInt32(gridViewAdditionalCostByTime.GetRowCellValue(e.RowHandle, "req_time_to").ToString());

                        e.DisplayText = string.Format("{0:00}:{1:00}~{2:00}:{3:00}", req_time_from / 100, req_time_from % 100 , req_time_to / 100, req_time_to % 100);
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Loads the clicked time-range row into the time edit boxes, taking the row object from
        /// its "source_object" column.
        /// </summary>
        private void gridViewAdditionalCostByTime_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Same guard as the distance grid: it returns only when no data row is focused and the
            // sender is not exactly a GridView.
            if (gridViewAdditionalCostByTime.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) // 버그 때문에 sender 요소 넣어줌
            {
                return;
            }

            MouseButtons button = e.Button;

            if (button != MouseButtons.Left)
            {
                return;
            }

            // A null cell value leaves the edit boxes unchanged.
            ObjDeliveryAdditionalCostByTime selItem = (ObjDeliveryAdditionalCostByTime)gridViewAdditionalCostByTime.GetRowCellValue(gridViewAdditionalCostByTime.FocusedRowHandle, "source_object");
            if (selItem != null)
            {
                setDlgControlDataAdditionalCostByTime(selItem);
            }
        }

        /// <summary>
        /// Formats the goods-price grid cells; the same measure rule applies, code 0 for 원 and
        /// anything else for %.
        /// </summary>
        private void gridViewDeliveryCostByCustomerCost_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) // 버그 때문에 sender 요소 넣어줌
            {
                // Loading 중이면
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    // Start price and support amount both get 원 appended, while the additional
                    // amount is shown bare because its unit comes from the measure column.
                    case "additional_cost_by_goods_price_begin":
                    case "additional_company_support_amount":
                        if (e.Value != null)
                        {
                            e.DisplayText = string.Format("{0}원", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        }
                        break;
                    case "additional_cost_by_goods_price_amount":
                        if (e.Value != null)
                        {
                            e.DisplayText = string.Format("{0}", KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())));
                        }
                        break;
                    case "additional_cost_by_goods_price_measure":
                        if (e.Value != null)
                        {
                            e.DisplayText = (KnUtil.parseInt32(e.Value.ToString()) == 0) ? "원" : "%";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Loads the clicked goods-price row into its edit boxes after the same focus, sender and
        /// left-button checks as the other grids.
        /// </summary>
        private void gridViewDeliveryCostByCustomerCost_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (gridViewDeliveryCostByCustomerCost.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) // 버그 때문에 sender 요소 넣어줌
            {
                return;
            }

            MouseButtons button = e.Button;

            if (button != MouseButtons.Left)
            {
                return;
            }

            ObjDeliveryCostByCustomerCost selItem = (ObjDeliveryCostByCustomerCost)gridViewDeliveryCostByCustomerCost.GetRowCellValue(gridViewDeliveryCostByCustomerCost.FocusedRowHandle, "source_object");
            if (selItem != null)
            {
                setDlgControlDataCostByCustomerCost(selItem);
            }
        }
        #endregion

        #region base override
        /// <summary>
        /// All three selections must exist whatever the scope, so a missing shop stops even a
        /// company-level load and leaves the form untouched. Each scope passes a different company
        /// and object id pair to the controller, and the form is then refilled from what was
        /// loaded.
        /// </summary>
        public override void LoadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            // 회사
            ObjCompany selCompany = GetSelectedCompany();
            if (selCompany == null)
            {
                return;
            }

            // 지역
            ObjShopManagementGroup selShopManagementGroup = GetSelectedShopGroup();
            if (selShopManagementGroup == null)
            {
                return;
            }

            // 매장
            ObjShop selShop = GetSelectedShop();
            if (selShop == null)
            {
                return;
            }

            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    // Company scope has no sub-object, so the object id is 0.
                    loadDeliveryCostSetup(_sel_setting_type, selCompany.company_id, 0);
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    // Group scope takes the company id from the group object itself rather than
                    // from selCompany.
                    loadDeliveryCostSetup(_sel_setting_type, selShopManagementGroup.company_id, selShopManagementGroup.group_id);
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    // Shop scope pairs the selected company's id with the shop id.
                    loadDeliveryCostSetup(_sel_setting_type, selCompany.company_id, selShop.shop_id);
                    break;
            }

            // Runs after the load so the editors show the data just fetched.
            setDlgControlData(_sel_setting_type, selCompany, selShopManagementGroup, selShop);
        }

        private void loadDeliveryCostSetup(ControllerDeliverySetupBase.SETTING_TYPE settingType, int companyId, int objectId)
        {
            m_controller_delivery_cost_setup.LoadSetup(settingType, companyId, objectId);

            // 이게 있어야 저장 버튼을 활성 시킬 수 있다.
            m_is_change_cost_by_customer_cost = false;
            m_is_change_cost_by_distance = false;
            m_is_change_additional_cost_by_time = false;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // Runs before SaveList and outside the wait cursor. Any exception from it or from
            // SaveList propagates, so the confirmation message is only shown after SaveList
            // returns normally, and only when it reports every list written.
            setDlgObjectData();
            // The using block disposes the wait-cursor object both when SaveList returns and when
            // it throws.
            using (KnFormWaitCursors wait = new KnFormWaitCursors(this))
            {
                if (m_controller_delivery_cost_setup.SaveList())
                    KnDevexpressFunc.showMessage("설정하신 내용을 저장 하였습니다.", MessageBoxIcon.Exclamation);
                else
                    KnDevexpressFunc.showMessage("저장이 실패 하였습니다.", MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Dlg Control - Data Set
        /// <summary>
        /// Each section is copied only when the controller returns it; a null section leaves its
        /// editors and grid showing whatever they held before.
        /// </summary>
        private void setDlgControlData(ControllerDeliverySetupBase.SETTING_TYPE selSettingType, ObjCompany selCompany, ObjShopManagementGroup selCompanyShopGroup, ObjShop selShop)
        {
            setDlgControlSelectedObjectInfo(selSettingType, selCompany, selCompanyShopGroup, selShop);

            ObjDeliveryCostSetup objDeliveryCostSetup = m_controller_delivery_cost_setup.GetObjDeliveryCostSetup();
            if (objDeliveryCostSetup != null)
            {
                // The use-company-setup box and the two shop-exception boxes apply only at shop
                // scope; at company or group scope they are unchecked and disabled.
                if (ControllerDeliverySetupBase.SETTING_TYPE.SHOP != selSettingType)
                {
                    ctr_chx_use_company_cost_setup.Checked = false;
                    ctr_chx_use_company_cost_setup.Enabled = false;
                    ctr_chk_this_shop_except_additional_cost.Checked = false;
                    ctr_chk_this_shop_except_additional_cost.Enabled = false;
                    ctr_chk_this_shop_except_additional_extra_cost.Checked = false;
                    ctr_chk_this_shop_except_additional_extra_cost.Enabled = false;
                }
                else
                {
                    // Any nonzero is_use_company_delivery_cost_setup value counts as checked.
                    ctr_chx_use_company_cost_setup.Checked = (objDeliveryCostSetup.is_use_company_delivery_cost_setup == 0) ? false : true;
                    ctr_chx_use_company_cost_setup.Enabled = true;
                    ctr_chk_this_shop_except_additional_cost.Checked = objDeliveryCostSetup.GetDeliveryCostConfigFlag(ObjDeliveryCostSetup.DELIVERY_COST_CONFIG_FLAG.THIS_SHOP_EXCEPT_ADDITIONAL_COST);
                    ctr_chk_this_shop_except_additional_cost.Enabled = true;
                    ctr_chk_this_shop_except_additional_extra_cost.Checked = objDeliveryCostSetup.GetDeliveryCostConfigFlag(ObjDeliveryCostSetup.DELIVERY_COST_CONFIG_FLAG.THIS_SHOP_EXCEPT_ADDITIONAL_EXTRA_COST);
                    ctr_chk_this_shop_except_additional_extra_cost.Enabled = true;
                }

                // A distance_rate of zero or below means no rate is set, so the combo falls back
                // to the "1.2" entry. Otherwise the rate, written with one decimal ("1.0"), selects
                // the combo key of that text.
                if (0 < objDeliveryCostSetup.distance_rate)
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_distance_rate, objDeliveryCostSetup.distance_rate.ToString("0.0"), true);
                }
                else
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_distance_rate, "1.2", true);
                }

                // Only codes 0 and 1 map to a radio button; any other code leaves both unchecked.
                ctr_radio_delivery_cost_type_0.Checked = (0 == objDeliveryCostSetup.delivery_cost_type_cd) ? true : false;
                ctr_radio_delivery_cost_type_1.Checked = (1 == objDeliveryCostSetup.delivery_cost_type_cd) ? true : false;

                ctr_tbx_section_cost_basic_cost.Text = objDeliveryCostSetup.section_cost_basic_cost.ToString();
                ctr_tbx_section_cost_minimum_cost.Text = objDeliveryCostSetup.section_cost_minimum_cost.ToString();
                ctr_tbx_section_cost_maximum_cost.Text = objDeliveryCostSetup.section_cost_maximum_cost.ToString();
                ctr_tbx_section_cost_additional_cost.Text = objDeliveryCostSetup.section_cost_additional_cost.ToString();
                // The measure combo is selected by the measure code's text, for example code 1
                // selects the item keyed "1".
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_section_cost_additional_cost_measure, objDeliveryCostSetup.section_cost_additional_cost_measure.ToString(), true);
                ctr_tbx_section_cost_basic_distance.Text = objDeliveryCostSetup.section_cost_basic_distance.ToString();
                ctr_tbx_section_cost_distance_over_unit.Text = objDeliveryCostSetup.section_cost_distance_over_unit.ToString();
                ctr_tbx_section_cost_distance_over_cost.Text = objDeliveryCostSetup.section_cost_distance_over_cost.ToString();

                ctr_tbx_section_cost_additional_company_support_amount.Text = objDeliveryCostSetup.additional_company_support_amount.ToString();
                TbxAdditionalCostByAlcohol.Text = objDeliveryCostSetup.additional_cost_by_alcohol.ToString();
            }

            ObjDeliveryCostByCustomerCostList objDeliveryCostByCustomerCostList = m_controller_delivery_cost_setup.GetObjDeliveryCostByCustomerCostList();
            if (objDeliveryCostByCustomerCostList != null)
            {
                // For each list the edit boxes are cleared first, then the grid's table is emptied
                // and one row is added per item, so the grid mirrors the controller list in its
                // order.
                setDlgControlDataCostByCustomerCost(null);
                DataTable dt = getGridViewDataDeliveryCostByCustomerCost();
                if (dt != null)
                {
                    dt.Clear();
                }
                foreach (ObjDeliveryCostByCustomerCost objData in objDeliveryCostByCustomerCostList.GetList())
                {
                    addGridViewDataRowCostByCustomerCost(objData);
                }
            }

            ObjDeliveryCostByDistanceList objDeliveryCostByDistanceList = m_controller_delivery_cost_setup.GetObjDeliveryCostByDistanceList();
            if (objDeliveryCostByDistanceList != null)
            {
                setDlgControlDataCostByDistance(null);
                DataTable dt = getGridViewDataSourceCostByDistance();
                if (dt != null)
                {
                    dt.Clear();
                }
                foreach (ObjDeliveryCostByDistance objData in objDeliveryCostByDistanceList.GetList())
                {
                    addGridViewDataRowCostByDistance(objData);
                }
            }

            ObjDeliveryAdditionalCostByDay objDeliveryAdditionalCostByDay = m_controller_delivery_cost_setup.GetObjDeliveryAdditionalCostByDay();
            if (objDeliveryAdditionalCostByDay != null)
            {
                // Each weekday pairs an amount box with a measure combo selected by the code's
                // text; the weather surcharge uses the same pair plus its own support amount.
                ctr_tbx_monday_additional_cost.Text = objDeliveryAdditionalCostByDay.monday_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_monday_additional_cost_measure, objDeliveryAdditionalCostByDay.monday_additional_cost_measure.ToString(), true);
                ctr_tbx_tuesday_additional_cost.Text = objDeliveryAdditionalCostByDay.tuesday_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_tuesday_additional_cost_measure, objDeliveryAdditionalCostByDay.tuesday_additional_cost_measure.ToString(), true);
                ctr_tbx_wednesday_additional_cost.Text = objDeliveryAdditionalCostByDay.wednesday_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_wednesday_additional_cost_measure, objDeliveryAdditionalCostByDay.wednesday_additional_cost_measure.ToString(), true); ;
                ctr_tbx_thursday_additional_cost.Text = objDeliveryAdditionalCostByDay.thursday_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_thursday_additional_cost_measure, objDeliveryAdditionalCostByDay.thursday_additional_cost_measure.ToString(), true);
                ctr_tbx_friday_additional_cost.Text = objDeliveryAdditionalCostByDay.friday_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_friday_additional_cost_measure, objDeliveryAdditionalCostByDay.friday_additional_cost_measure.ToString(), true);
                ctr_tbx_saturday_additional_cost.Text = objDeliveryAdditionalCostByDay.saturday_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_saturday_additional_cost_measure, objDeliveryAdditionalCostByDay.saturday_additional_cost_measure.ToString(), true);
                ctr_tbx_sunday_additional_cost.Text = objDeliveryAdditionalCostByDay.sunday_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_sunday_additional_cost_measure, objDeliveryAdditionalCostByDay.sunday_additional_cost_measure.ToString(), true);
                ctr_tbx_day_additional_company_support_amount.Text = objDeliveryAdditionalCostByDay.additional_company_support_amount.ToString();
                ctr_tbx_weather_additional_cost.Text = objDeliveryAdditionalCostByDay.weather_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_weather_additional_cost_measure, objDeliveryAdditionalCostByDay.weather_additional_cost_measure.ToString(), true);
                ctr_tbx_weather_additional_company_support_amount.Text = objDeliveryAdditionalCostByDay.weather_additional_company_support_amount.ToString();
            }

            ObjDeliveryAdditionalCostByTimeList objDeliveryAdditionalCostByTimeList = m_controller_delivery_cost_setup.GetObjDeliveryAdditionalCostByTimeList();
            if (objDeliveryAdditionalCostByTimeList != null)
            {
                // Clearing the time editors here drops any earlier selection, so it cannot outlive
                // the reload.
                setDlgControlDataAdditionalCostByTime(null);
                DataTable dt = getGridViewDataSourceAdditionalCostByTime();
                if (dt != null)
                {
                    dt.Clear();
                }
                foreach (ObjDeliveryAdditionalCostByTime objData in objDeliveryAdditionalCostByTimeList.GetList())
                {
                    addGridViewDataRowAdditionalCostByTime(objData);
                }
            }
        }

        /// <summary>
        /// A null selection resets the editors to empty text and measure "0" (원); otherwise the
        /// selected row's begin price, amount, measure and support amount are shown.
        /// </summary>
        private void setDlgControlDataCostByCustomerCost(ObjDeliveryCostByCustomerCost _sel_obj)
        {
            if (_sel_obj == null)
            {
                ctr_tbx_additional_cost_by_goods_price_begin.Text = "";
                ctr_tbx_additional_cost_by_goods_price_amount.Text = "";
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_by_goods_price_measure, "0", true);
                ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Text = "";
            }
            else
            {
                ctr_tbx_additional_cost_by_goods_price_begin.Text = _sel_obj.additional_cost_by_goods_price_begin.ToString();
                ctr_tbx_additional_cost_by_goods_price_amount.Text = _sel_obj.additional_cost_by_goods_price_amount.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_by_goods_price_measure, _sel_obj.additional_cost_by_goods_price_measure.ToString(), true);
                ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Text = _sel_obj.additional_company_support_amount.ToString();
            }
        }

        /// <summary>
        /// Besides the text boxes, the selection is mirrored into m_obj_sel_locate_search. A null
        /// selection calls initObj, and a row copies its four arrival level codes and its name, so
        /// that shared state always matches the row shown in the editors.
        /// </summary>
        private void setDlgControlDataCostByDistance(ObjDeliveryCostByDistance _sel_obj)
        {
            if (_sel_obj == null)
            {
                m_obj_sel_locate_search.initObj();
                ctr_tbx_arv_locate_name.Text = "";
                ctr_tbx_delivery_distance_from.Text = "";
                ctr_tbx_delivery_distance_to.Text = "";
                ctr_tbx_delivery_cost.Text = "";
                ctr_tbx_delivery_unit_distance_term.Text = "";
                ctr_tbx_delivery_unit_distance_add_cost.Text = "";
                ctr_tbx_delivery_additional_cost.Text = "";
                ctr_tbx_delivery_additional_company_support_amount.Text = "";
            }
            else
            {
                m_obj_sel_locate_search.m_lev0_locate_code = _sel_obj.arv_locate_level_0_code;
                m_obj_sel_locate_search.m_lev1_locate_code = _sel_obj.arv_locate_level_1_code;
                m_obj_sel_locate_search.m_lev2_locate_code = _sel_obj.arv_locate_level_2_code;
                m_obj_sel_locate_search.m_lev3_locate_code = _sel_obj.arv_locate_level_3_code;
                m_obj_sel_locate_search.m_locate_name = _sel_obj.arv_locate_name;
                ctr_tbx_arv_locate_name.Text = _sel_obj.arv_locate_name;
                ctr_tbx_delivery_distance_from.Text = _sel_obj.delivery_distance_from.ToString();
                ctr_tbx_delivery_distance_to.Text = _sel_obj.delivery_distance_to.ToString();
                ctr_tbx_delivery_cost.Text = _sel_obj.delivery_cost.ToString();
                ctr_tbx_delivery_unit_distance_term.Text = _sel_obj.delivery_unit_distance_term.ToString();
                ctr_tbx_delivery_unit_distance_add_cost.Text = _sel_obj.delivery_unit_distance_add_cost.ToString();
                ctr_tbx_delivery_additional_cost.Text = _sel_obj.delivery_additional_cost.ToString();
                ctr_tbx_delivery_additional_company_support_amount.Text = _sel_obj.additional_company_support_amount.ToString();
            }
        }

        /// <summary>
        /// Splits each HHMM time into hour and minute boxes: 1830 gives "18" and "30", while 905
        /// gives "9" and "5", without the zero padding the grid's drawn text uses. A null selection
        /// clears them and selects measure "0".
        /// </summary>
        private void setDlgControlDataAdditionalCostByTime(ObjDeliveryAdditionalCostByTime _sel_obj)
        {
            if (_sel_obj == null)
            {
                ctr_tbx_additional_cost_by_time_req_time_from_h.Text = "";
                ctr_tbx_additional_cost_by_time_req_time_from_m.Text = "";
                ctr_tbx_additional_cost_by_time_req_time_to_h.Text = "";
                ctr_tbx_additional_cost_by_time_req_time_to_m.Text = "";
                ctr_tbx_additional_cost_by_time_time_additional_cost.Text = "";
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_by_time_time_additional_cost_measure, "0", true);
                ctr_tbx_additional_cost_by_time_additional_company_support_amount.Text = "";
            }
            else
            {
                ctr_tbx_additional_cost_by_time_req_time_from_h.Text = (_sel_obj.req_time_from / 100).ToString();
                ctr_tbx_additional_cost_by_time_req_time_from_m.Text = (_sel_obj.req_time_from % 100).ToString();
                ctr_tbx_additional_cost_by_time_req_time_to_h.Text = (_sel_obj.req_time_to / 100).ToString();
                ctr_tbx_additional_cost_by_time_req_time_to_m.Text = (_sel_obj.req_time_to % 100).ToString();
                ctr_tbx_additional_cost_by_time_time_additional_cost.Text = _sel_obj.time_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_by_time_time_additional_cost_measure, _sel_obj.time_additional_cost_measure.ToString(), true);
                ctr_tbx_additional_cost_by_time_additional_company_support_amount.Text = _sel_obj.additional_company_support_amount.ToString();
            }
        }

        /// <summary>
        /// Shows the company name plus the name for the scope: a fixed "(선택대리점)" label at company
        /// scope, otherwise the group name or the shop name. The object for the chosen scope must
        /// be non-null, and an unmatched scope leaves both texts as they were.
        /// </summary>
        private void setDlgControlSelectedObjectInfo(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type, ObjCompany _sel_company, ObjShopManagementGroup _sel_company_shop_group, ObjShop _sel_shop)
        {
            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    ctr_tbx_selected_company_name.Text = _sel_company.company_name;
                    ctr_tbx_selected_des_name.Text = "(선택대리점)";
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    ctr_tbx_selected_company_name.Text = _sel_company.company_name;
                    ctr_tbx_selected_des_name.Text = _sel_company_shop_group.group_name;
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    ctr_tbx_selected_company_name.Text = _sel_company.company_name;
                    ctr_tbx_selected_des_name.Text = _sel_shop.shop_name;
                    break;
            }
            // Both boxes are set read-only on every call, whichever scope matched.
            ctr_tbx_selected_company_name.ReadOnly = true;
            ctr_tbx_selected_des_name.ReadOnly = true;
        }
        #endregion Dlg Control - Data Set
    }
}
