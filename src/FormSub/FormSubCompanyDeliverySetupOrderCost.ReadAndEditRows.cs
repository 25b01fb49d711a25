/*
 * Copies the delivery-cost editing controls into the setup objects that
 * m_controller_delivery_cost_setup hands out, and handles the buttons that add, edit or delete
 * rows in three grids: by distance, by request time, and by order amount. Each grid keeps its
 * object in a "source_object" column of its DataTable, and every grid change sets a matching
 * m_is_change_* flag. setDlgObjectData always rewrites the scalar fields, but rebuilds a list from
 * its grid only while that list's flag is set, and then clears the flag. The region search opens a
 * popup whose callback fills m_obj_sel_locate_search and the region text box, and a by-distance
 * row can only be built from a region chosen that way.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.FormPopup;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupOrderCost : FormSubCompanyDeliverySetupBase
    {
        #region Interface Function
        /// <summary>
        /// Writes the whole dialog back into the controller's objects. The scalar setup and the
        /// day/weather costs are written on every call, but each of the three lists is rebuilt only
        /// if its grid changed since the last call.
        /// </summary>
        private void setDlgObjectData()
        {
            // A null setup object skips only these scalar fields, and the list and day sections
            // below still run.
            ObjDeliveryCostSetup objDeliveryCostSetup = m_controller_delivery_cost_setup.GetObjDeliveryCostSetup();
            if (objDeliveryCostSetup != null)
            {
                
                // Stored as 1 when checked and 0 otherwise, not as a bool.
                objDeliveryCostSetup.is_use_company_delivery_cost_setup = ctr_chx_use_company_cost_setup.Checked ? 1 : 0;
                // The combo's selected item key is parsed as a double, so the rate is the key of
                // the selected entry and not its display text.
                objDeliveryCostSetup.distance_rate = KnUtil.parseDouble(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_distance_rate));

                // The checked state of each box is passed as the flag value, so an unchecked box
                // passes false instead of being skipped.
                objDeliveryCostSetup.SetDeliveryCostConfigFlag(ObjDeliveryCostSetup.DELIVERY_COST_CONFIG_FLAG.THIS_SHOP_EXCEPT_ADDITIONAL_COST, ctr_chk_this_shop_except_additional_cost.Checked);
                objDeliveryCostSetup.SetDeliveryCostConfigFlag(ObjDeliveryCostSetup.DELIVERY_COST_CONFIG_FLAG.THIS_SHOP_EXCEPT_ADDITIONAL_EXTRA_COST, ctr_chk_this_shop_except_additional_extra_cost.Checked);

                // If neither radio button is checked, delivery_cost_type_cd keeps its previous
                // value. If both were somehow checked, the second assignment wins and the value is
                // 1.
                if (ctr_radio_delivery_cost_type_0.Checked) { objDeliveryCostSetup.delivery_cost_type_cd = 0; }
                if (ctr_radio_delivery_cost_type_1.Checked) { objDeliveryCostSetup.delivery_cost_type_cd = 1;}

                // Money amounts go through formatInt32FromMoneyFormat, which takes money-formatted
                // text. Plain counts such as distances use parseInt32 instead.
                objDeliveryCostSetup.section_cost_basic_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_basic_cost.Text.Trim());
                objDeliveryCostSetup.section_cost_minimum_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_minimum_cost.Text.Trim());
                objDeliveryCostSetup.section_cost_maximum_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_maximum_cost.Text.Trim());
                objDeliveryCostSetup.section_cost_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_additional_cost.Text.Trim());
                // Each *_measure field is the key of the selected combo item, parsed as an int.
                objDeliveryCostSetup.section_cost_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_section_cost_additional_cost_measure));
                objDeliveryCostSetup.section_cost_basic_distance = KnUtil.parseInt32(ctr_tbx_section_cost_basic_distance.Text.Trim());
                objDeliveryCostSetup.section_cost_distance_over_unit = KnUtil.parseInt32(ctr_tbx_section_cost_distance_over_unit.Text.Trim());
                objDeliveryCostSetup.section_cost_distance_over_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_distance_over_cost.Text.Trim());
                objDeliveryCostSetup.additional_company_support_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_additional_company_support_amount.Text.Trim());

                // The alcohol surcharge comes from a control named in a different style from the
                // others, but it is stored on the same setup object.
                objDeliveryCostSetup.additional_cost_by_alcohol = KnUtil.formatInt32FromMoneyFormat(TbxAdditionalCostByAlcohol.Text.Trim());
            }

            // The flag is reset before the list is fetched, so the next call skips this rebuild
            // unless the grid changes again.
            if (m_is_change_cost_by_customer_cost)
            {
                m_is_change_cost_by_customer_cost = false;
                ObjDeliveryCostByCustomerCostList objDeliveryCostByCustomerCostList = m_controller_delivery_cost_setup.GetObjDeliveryCostByCustomerCostList();
                if (objDeliveryCostByCustomerCostList != null)
                {
                    // The list is emptied and then refilled in the grid's row order. Rows deleted
                    // from the grid therefore drop out, and an empty grid leaves the list empty.
                    objDeliveryCostByCustomerCostList.DelAll();
                    DataTable dataTable = getGridViewDataDeliveryCostByCustomerCost();
                    if (dataTable != null && 0 < dataTable.Rows.Count)
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            // Each row carries its object in the source_object column. Rows whose
                            // object is null are skipped, not added.
                            ObjDeliveryCostByCustomerCost obj = (ObjDeliveryCostByCustomerCost)dataRow["source_object"];
                            if (obj != null)
                            {
                                objDeliveryCostByCustomerCostList.AddObj(obj);
                            }
                        }
                    }
                }
            }
            // Same rebuild pattern as the order-amount list, driven by
            // m_is_change_cost_by_distance and the by-distance grid.
            if (m_is_change_cost_by_distance)
            {
                m_is_change_cost_by_distance = false;
                ObjDeliveryCostByDistanceList objDeliveryCostByDistanceList = m_controller_delivery_cost_setup.GetObjDeliveryCostByDistanceList();
                if (objDeliveryCostByDistanceList != null)
                {
                    objDeliveryCostByDistanceList.DelAll();
                    DataTable dataTable = getGridViewDataSourceCostByDistance();
                    if (dataTable != null && 0 < dataTable.Rows.Count)
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            ObjDeliveryCostByDistance obj = (ObjDeliveryCostByDistance)dataRow["source_object"];
                            if (obj != null)
                            {
                                objDeliveryCostByDistanceList.AddObj(obj);
                            }
                        }
                    }
                }
            }
            {
                // The day and weather costs have no change flag, so all of their fields are
                // overwritten from the controls on every call.
                ObjDeliveryAdditionalCostByDay objDeliveryAdditionalCostByDay = m_controller_delivery_cost_setup.GetObjDeliveryAdditionalCostByDay();
                if (objDeliveryAdditionalCostByDay != null)
                {
                    // Each weekday takes two fields: the amount, parsed from money text, and the
                    // measure, taken from the key of its combo.
                    objDeliveryAdditionalCostByDay.monday_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monday_additional_cost.Text.Trim());
                    objDeliveryAdditionalCostByDay.monday_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_monday_additional_cost_measure));
                    objDeliveryAdditionalCostByDay.tuesday_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_tuesday_additional_cost.Text.Trim());
                    objDeliveryAdditionalCostByDay.tuesday_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_tuesday_additional_cost_measure));
                    objDeliveryAdditionalCostByDay.wednesday_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_wednesday_additional_cost.Text.Trim());
                    objDeliveryAdditionalCostByDay.wednesday_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_wednesday_additional_cost_measure));
                    objDeliveryAdditionalCostByDay.thursday_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_thursday_additional_cost.Text.Trim());
                    objDeliveryAdditionalCostByDay.thursday_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_thursday_additional_cost_measure));
                    objDeliveryAdditionalCostByDay.friday_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_friday_additional_cost.Text.Trim());
                    objDeliveryAdditionalCostByDay.friday_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_friday_additional_cost_measure));
                    objDeliveryAdditionalCostByDay.saturday_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_saturday_additional_cost.Text.Trim());
                    objDeliveryAdditionalCostByDay.saturday_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_saturday_additional_cost_measure));
                    objDeliveryAdditionalCostByDay.sunday_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_sunday_additional_cost.Text.Trim());
                    objDeliveryAdditionalCostByDay.sunday_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_sunday_additional_cost_measure));
                    objDeliveryAdditionalCostByDay.additional_company_support_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_day_additional_company_support_amount.Text.Trim());
                    // The weather surcharge and its support amount are kept on the same day-cost
                    // object as the weekday values.
                    objDeliveryAdditionalCostByDay.weather_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_weather_additional_cost.Text.Trim());
                    objDeliveryAdditionalCostByDay.weather_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_weather_additional_cost_measure));
                    objDeliveryAdditionalCostByDay.weather_additional_company_support_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_weather_additional_company_support_amount.Text.Trim());
                }
            }
            // Same rebuild pattern for the time-based surcharge list, driven by
            // m_is_change_additional_cost_by_time.
            if (m_is_change_additional_cost_by_time)
            {
                m_is_change_additional_cost_by_time = false;
                ObjDeliveryAdditionalCostByTimeList objDeliveryAdditionalCostByTimeList = m_controller_delivery_cost_setup.GetObjDeliveryAdditionalCostByTimeList();
                if (objDeliveryAdditionalCostByTimeList != null)
                {
                    objDeliveryAdditionalCostByTimeList.DelAll();
                    DataTable dataTable = getGridViewDataSourceAdditionalCostByTime();
                    if (dataTable != null && 0 < dataTable.Rows.Count)
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            ObjDeliveryAdditionalCostByTime obj = (ObjDeliveryAdditionalCostByTime)dataRow["source_object"];
                            if (obj != null)
                            {
                                objDeliveryAdditionalCostByTimeList.AddObj(obj);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region 이벤트 처리 Function
        private void ctr_tbx_arv_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            // 엔터키 입력 시 동지명검색 호출
            if (Keys.Return == e.KeyCode)
            {
                // Enter runs the same level-2 search as the dong search button.
                searchLocate(2, ctr_tbx_arv_locate_name.Text.Trim());
            }
        }

        private void ctr_btn_arv_locate_name_find_by_dong_Click(object sender, EventArgs e)
        {
            // The level-2 search has no minimum length check, unlike the name search below.
            searchLocate(2, ctr_tbx_arv_locate_name.Text.Trim());
        }

        private void ctr_btn_arv_locate_name_find_by_name_Click(object sender, EventArgs e)
        {
            // The trimmed text must be at least 2 characters long, so a search key such as "a"
            // stops here with a message.
            string str_search_key = ctr_tbx_arv_locate_name.Text.Trim();
            if (null == str_search_key || 2 > str_search_key.Length)
            {
                KnDevexpressFunc.showMessage("지명검색 시 최소 2자 이상의 검색어를 입력 해 주십시오.", MessageBoxIcon.Stop);
                return;
            }
            // The name search uses level 0, while both dong search paths use level 2.
            searchLocate(0, str_search_key);
        }

        // 지명검색
        private void searchLocate(int _search_level, string _search_key, bool _always_show_dlg = false)
        {
            // The company and shop ids stay 0 when nothing is selected, and that 0 is passed to
            // the popup as is.
            int _company_id = 0;
            int _shop_id = 0;

            ObjCompany SelObjCompany = GetSelectedCompany();
            if (SelObjCompany != null) _company_id = SelObjCompany.company_id;
            ObjShop SelObjShop = GetSelectedShop();
            if (SelObjShop != null) _shop_id = SelObjShop.shop_id;

            // The popup gets this form and a callback. The chosen row comes back through
            // onPopupCallbackLocateSearchSelected, not as a return value.
            FormPopupLocateSearchSelect dlgPopupLocateSearchSelect = new FormPopupLocateSearchSelect(this, onPopupCallbackLocateSearchSelected);
            if (null != dlgPopupLocateSearchSelect)
            {
                // The popup loads its results before it is shown. If it yields no table, the
                // dialog is never opened and the current selection is left unchanged.
                dlgPopupLocateSearchSelect.loadObjList(_company_id, _shop_id, _search_level, _search_key);

                DataTable dataTable = dlgPopupLocateSearchSelect.getLoadDataTable();
                if (dataTable != null && dataTable.Rows != null)
                {
                    // The text box location is relative to its container, so the two group offsets
                    // are added to move the popup under the box. For example, a box at (10,20)
                    // inside a section group at (5,100), inside a setup group at (0,30), gives the
                    // form point (15,150) before the screen offset.
                    Point pos = this.PointToScreen(ctr_tbx_arv_locate_name.Location);
                    pos.X = pos.X + (groupControlSetup.Location.X + groupControlUseCostBySection.Location.X);
                    pos.Y = pos.Y + (groupControlSetup.Location.Y + groupControlUseCostBySection.Location.Y);
                    dlgPopupLocateSearchSelect.Location = pos;
                    // The call is modal, so by the time it returns, the callback has already
                    // updated the selection for any row the user picked.
                    dlgPopupLocateSearchSelect.ShowDialog();
                }
            }
        }

        private void onPopupCallbackLocateSearchSelected(object _obj)
        {
            // The popup's object is cast to DataRow. A null row clears the selection in
            // setLocateSearchObject.
            setLocateSearchObject((DataRow)_obj);
        }
        private void setLocateSearchObject(DataRow _sel_row)
        {
            // The selection is reset first, so a null row leaves an empty selection, and the text
            // box then shows the reset object's name.
            m_obj_sel_locate_search.initObj();
            if (null != _sel_row)
            {
                m_obj_sel_locate_search.setObj(_sel_row);
            }
            ctr_tbx_arv_locate_name.Text = m_obj_sel_locate_search.m_locate_name;
        }

        #region 게시판설정 : 거리별 배달요금 계산
        private void ctr_btn_add_cost_by_distance_Click(object sender, EventArgs e)
        {
            ObjDeliveryCostByDistance objDeliveryCostByDistance = getInputObjDeliveryCostByDistance();
            if (objDeliveryCostByDistance != null)
            {
                // The row is added only when the input passed validation, because a null input
                // means a message was already shown.
                addGridViewDataRowCostByDistance(objDeliveryCostByDistance);
            }
        }
        private void ctr_btn_edit_cost_by_distance_Click(object sender, EventArgs e)
        {
            // A negative row handle means no data row is focused, so editing stops with a message.
            int _edit_target_row = gridViewCostByDistance.FocusedRowHandle;
            if (0 > _edit_target_row)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            ObjDeliveryCostByDistance objDeliveryCostByDistance = getInputObjDeliveryCostByDistance();
            if (objDeliveryCostByDistance != null)
            {
                // The focused row is overwritten in place, without the duplicate-key lookup that
                // adding does.
                editGridViewDataRowCostByDistance(_edit_target_row, objDeliveryCostByDistance);
            }
        }
        private void ctr_btn_del_cost_by_distance_Click(object sender, EventArgs e)
        {
            // Deletes the rows selected in the by-distance grid.
            delGridViewDataRowCostByDistance();
        }
        #endregion

        #region 게시판설정 : 탄력배달요금 계산
        private void ctr_btn_add_additional_cost_by_time_Click(object sender, EventArgs e)
        {
            // A null result means a validation message was already shown, so no row is added.
            ObjDeliveryAdditionalCostByTime objDeliveryAdditionalCostByTime = getInputObjDeliveryAdditionalCostByTime();
            if (objDeliveryAdditionalCostByTime != null)
            {
                addGridViewDataRowAdditionalCostByTime(objDeliveryAdditionalCostByTime);
            }
        }

        private void ctr_btn_edit_additional_cost_by_time_Click(object sender, EventArgs e)
        {
            // As with the by-distance grid, a negative focused handle means there is nothing to
            // edit.
            int _edit_target_row = gridViewAdditionalCostByTime.FocusedRowHandle;
            if (0 > _edit_target_row)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            ObjDeliveryAdditionalCostByTime objDeliveryAdditionalCostByTime = getInputObjDeliveryAdditionalCostByTime();
            if (objDeliveryAdditionalCostByTime != null)
            {
                editGridViewDataRowAdditionalCostByTime(_edit_target_row, objDeliveryAdditionalCostByTime);
            }
        }

        private void ctr_btn_del_additional_cost_by_time_Click(object sender, EventArgs e)
        {
            // Deletes the rows selected in the time-based grid.
            delGridViewDataRowAdditionalCostByTime();
        }
        #endregion

        #region 게시판설정 : 주문금액별 배달요금 계산
        private void ctr_btn_add_cost_by_customer_cost_Click(object sender, EventArgs e)
        {
            // getInputObjDeliveryCostByCustomerCost never returns null, so this branch is always
            // taken.
            ObjDeliveryCostByCustomerCost objDeliveryCostByCustomerCost = getInputObjDeliveryCostByCustomerCost();
            if (objDeliveryCostByCustomerCost != null)
            {
                addGridViewDataRowCostByCustomerCost(objDeliveryCostByCustomerCost);
            }
        }
        private void ctr_btn_edit_cost_by_customer_cost_Click(object sender, EventArgs e)
        {
            // A negative focused handle stops the edit with the same message the other grids use.
            int _edit_target_row = gridViewDeliveryCostByCustomerCost.FocusedRowHandle;
            if (0 > _edit_target_row)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            ObjDeliveryCostByCustomerCost objDeliveryCostByCustomerCost = getInputObjDeliveryCostByCustomerCost();
            if (objDeliveryCostByCustomerCost != null)
            {
                editGridViewDataRowCostByCustomerCost(_edit_target_row, objDeliveryCostByCustomerCost);
            }
        }
        private void ctr_btn_del_cost_by_customer_cost_Click(object sender, EventArgs e)
        {
            // Deletes the rows selected in the order-amount grid.
            delGridViewDataRowCostByCustomerCost();
        }
        #endregion

        #region gridView,gridControl Function Get Object,function
        private ObjDeliveryCostByDistance getInputObjDeliveryCostByDistance()
        {
            // Empty text clears the selection, so the row is built with the reset region values.
            // Text that differs from the chosen region's name aborts the build instead.
            string _search_text = ctr_tbx_arv_locate_name.Text.Trim();
            if (0 == _search_text.Length)
            {
                m_obj_sel_locate_search.initObj();
            }
            else if (!_search_text.Equals(m_obj_sel_locate_search.m_locate_name))
            {
                KnDevexpressFunc.showMessage("지역명 입력 시 지역을 선택해야 합니다. 지역 선택을 진행 합니다.", MessageBoxIcon.Information);
                // Starts a dong search on the typed text and returns null, so the user has to
                // press add or edit again after picking a region.
                ctr_btn_arv_locate_name_find_by_dong.PerformClick();
                return null;
            }

            ObjDeliveryCostByDistance _ret = new ObjDeliveryCostByDistance();
            if (null != _ret)
            {
                // The region codes and name come from the popup selection, not from the text box,
                // which has only been checked to match it.
                _ret.arv_locate_level_0_code    = m_obj_sel_locate_search.m_lev0_locate_code;
                _ret.arv_locate_level_1_code    = m_obj_sel_locate_search.m_lev1_locate_code;
                _ret.arv_locate_level_2_code    = m_obj_sel_locate_search.m_lev2_locate_code;
                _ret.arv_locate_level_3_code    = m_obj_sel_locate_search.m_lev3_locate_code;
                _ret.arv_locate_name            = m_obj_sel_locate_search.m_locate_name;

                // These fields parse the raw Text without Trim, unlike the fields in
                // setDlgObjectData.
                _ret.delivery_distance_from     = KnUtil.parseInt32(ctr_tbx_delivery_distance_from.Text);
                _ret.delivery_distance_to       = KnUtil.parseInt32(ctr_tbx_delivery_distance_to.Text);
                _ret.delivery_cost              = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_cost.Text);
                _ret.delivery_unit_distance_term        = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_unit_distance_term.Text);
                _ret.delivery_unit_distance_add_cost    = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_unit_distance_add_cost.Text);
                _ret.delivery_additional_cost   = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_additional_cost.Text);
                _ret.additional_company_support_amount  = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_additional_company_support_amount.Text);
            }
            // A null message means the object is valid. Otherwise the message is shown and null is
            // returned, so the caller changes nothing.
            string str_valid_check = _ret.getSaveValidCheckMessage();
            if (null != str_valid_check)
            {
                KnDevexpressFunc.showMessage(str_valid_check, MessageBoxIcon.Stop);
                return null;
            }
            return _ret;
        }
        private ObjDeliveryAdditionalCostByTime getInputObjDeliveryAdditionalCostByTime()
        {
            // 기본사항 체크
            ObjDeliveryAdditionalCostByTime _ret = new ObjDeliveryAdditionalCostByTime();
            if (null != _ret)
            {
                // Hours and minutes are packed as hour*100+minute. For example, 21 and 30 give
                // 2130, and 9 and 5 give 905.
                _ret.req_time_from = KnUtil.parseInt32(ctr_tbx_additional_cost_by_time_req_time_from_h.Text) * 100 + KnUtil.parseInt32(ctr_tbx_additional_cost_by_time_req_time_from_m.Text);
                _ret.req_time_to = KnUtil.parseInt32(ctr_tbx_additional_cost_by_time_req_time_to_h.Text) * 100 + KnUtil.parseInt32(ctr_tbx_additional_cost_by_time_req_time_to_m.Text);
                _ret.time_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_additional_cost_by_time_time_additional_cost.Text);
                _ret.time_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_additional_cost_by_time_time_additional_cost_measure));
                _ret.additional_company_support_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_additional_cost_by_time_additional_company_support_amount.Text);
            }

            // Same validation contract as the by-distance input: a non-null message is shown and
            // null is returned.
            string str_valid_check = _ret.getSaveValidCheckMessage();
            if (null != str_valid_check)
            {
                KnDevexpressFunc.showMessage(str_valid_check, MessageBoxIcon.Stop);
                return null;
            }
            return _ret;
        }

        /// <summary>
        /// GetInputObjDeliveryCostByCustomerCost : 고객부담금별 배달요금 에딧컨트롤로부터 ObjDeliveryCostByCustomerCost추출함
        /// </summary>
        /// <returns></returns>
        private ObjDeliveryCostByCustomerCost getInputObjDeliveryCostByCustomerCost()
        {
            // This builder has no validation step and always returns an object.
            ObjDeliveryCostByCustomerCost _ret = new ObjDeliveryCostByCustomerCost();
            if (null != _ret)
            {
                _ret.additional_cost_by_goods_price_begin = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_additional_cost_by_goods_price_begin.Text);
                _ret.additional_cost_by_goods_price_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_additional_cost_by_goods_price_amount.Text);
                _ret.additional_cost_by_goods_price_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_additional_cost_by_goods_price_measure));
                _ret.additional_company_support_amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_additional_cost_by_goods_price_additional_company_support_amount.Text);
            }
            return _ret;
        }

        // GridView AddRow, EditRow, DelRow
        private void addGridViewDataRowCostByCustomerCost(ObjDeliveryCostByCustomerCost _add_obj)
        {
            // Works as an upsert. A row is matched on begin, amount and measure together, so
            // changing only the amount adds a new row instead of updating the old one.
            DataTable dataTable = getGridViewDataDeliveryCostByCustomerCost();
            if (dataTable != null)
            {
                DataRow[] select = dataTable.Select(string.Format("additional_cost_by_goods_price_begin={0} and additional_cost_by_goods_price_amount={1} and additional_cost_by_goods_price_measure={2}",
                    _add_obj.additional_cost_by_goods_price_begin,
                    _add_obj.additional_cost_by_goods_price_amount,
                    _add_obj.additional_cost_by_goods_price_measure
                ));
                if (select == null || 0 == select.Length)
                {
                    DataRow dataRow = dataTable.NewRow();
                    if (dataRow != null)
                    {
                        // Writes the object's values, including source_object, into the new row
                        // before the row is added to the table.
                        ObjDeliveryCostByCustomerCost.setTableData(ref dataRow, _add_obj);
                        dataTable.Rows.Add(dataRow);
                    }
                }
                else if (select[0] != null)
                {
                    // Only the first match is updated, even if several rows share the key.
                    ObjDeliveryCostByCustomerCost.setTableData(ref select[0], _add_obj);
                }
            }
            // The grid is refreshed and the flag is set even when the table was null.
            gridControlDeliveryCostByCustomerCost.Refresh();
            m_is_change_cost_by_customer_cost = true;
        }
        // GridView AddRow, EditRow, DelRow
        private void editGridViewDataRowCostByCustomerCost(int _row_handle, ObjDeliveryCostByCustomerCost _new_obj)
        {
            // Maps the grid row handle to its DataRow. A null row, for example from a handle that
            // is no longer valid, stops the edit with a message.
            DataRow dataRow = gridViewDeliveryCostByCustomerCost.GetDataRow(_row_handle);
            if (dataRow == null)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            // The row is overwritten without a key check, so an edit can leave two rows with the
            // same begin, amount and measure.
            ObjDeliveryCostByCustomerCost.setTableData(ref dataRow, _new_obj);
            gridControlDeliveryCostByCustomerCost.Refresh();
            m_is_change_cost_by_customer_cost = true;
        }
        private void delGridViewDataRowCostByCustomerCost()
        {
            DevExpress.XtraGrid.Views.Grid.GridView _active_GridView_Instance = gridViewDeliveryCostByCustomerCost;

            // 체크 된 줄이 있으면 그것을 지우고
            if (0 < _active_GridView_Instance.GetSelectedRows().Count())
            {
                foreach (int _del_target_row in _active_GridView_Instance.GetSelectedRows())
                {
                    ObjDeliveryCostByCustomerCost _del_deliveryCostByCustomerCostList = (ObjDeliveryCostByCustomerCost)_active_GridView_Instance.GetRowCellValue(_del_target_row, "source_object");
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Stop);
                return;
            }
            // Removes the selected rows through the view. Setting the flag then makes
            // setDlgObjectData rebuild the list from whatever rows remain.
            _active_GridView_Instance.DeleteSelectedRows();

            gridControlDeliveryCostByCustomerCost.Refresh();

            m_is_change_cost_by_customer_cost = true;
        }

        private void addGridViewDataRowCostByDistance(ObjDeliveryCostByDistance _add_obj)
        {
            DataTable dataTable = getGridViewDataSourceCostByDistance();
            if (dataTable != null)
            {
                // The region name is compared as a quoted DataTable expression string. A null name
                // becomes empty, and each ' is doubled to '' so the name cannot end the literal.
                DataRow[] select = dataTable.Select(string.Format("arv_locate_name='{0}' and delivery_distance_from={1} and delivery_distance_to={2}",
                    (_add_obj.arv_locate_name ?? string.Empty).Replace("'", "''"),
                    _add_obj.delivery_distance_from,
                    _add_obj.delivery_distance_to
                ));
                if (select == null || 0 == select.Length)
                {
                    DataRow dataRow = dataTable.NewRow();
                    if (dataRow != null)
                    {
                        // New row for a region and distance range that are not in the table yet.
                        ObjDeliveryCostByDistance.setTableData(ref dataRow, _add_obj);
                        dataTable.Rows.Add(dataRow);
                    }
                }
                else if (select[0] != null)
                {
                    // A matching region and range updates the existing row in place.
                    ObjDeliveryCostByDistance.setTableData(ref select[0], _add_obj);
                }
            }
            gridControlCostByDistance.Refresh();
            // Marks the distance list for rebuilding on the next setDlgObjectData call.
            m_is_change_cost_by_distance = true;
        }
        private void editGridViewDataRowCostByDistance(int _row_handle, ObjDeliveryCostByDistance _new_obj)
        {
            // Same null-row guard as the other edit helpers.
            DataRow dataRow = gridViewCostByDistance.GetDataRow(_row_handle);
            if (dataRow == null)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            // Overwrites the focused row without checking whether the new region and range
            // duplicate another row.
            ObjDeliveryCostByDistance.setTableData(ref dataRow, _new_obj);
            gridControlCostByDistance.Refresh();
            m_is_change_cost_by_distance = true;
        }
        private void delGridViewDataRowCostByDistance()
        {
            DevExpress.XtraGrid.Views.Grid.GridView _active_GridView_Instance = gridViewCostByDistance;

            // 체크 된 줄이 있으면 그것을 지우고
            if (0 < _active_GridView_Instance.GetSelectedRows().Count())
            {
                foreach (int _del_target_row in _active_GridView_Instance.GetSelectedRows())
                {
                    ObjDeliveryCostByDistance _del_cost_by_distance = (ObjDeliveryCostByDistance)_active_GridView_Instance.GetRowCellValue(_del_target_row, "source_object");
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Stop);
                return;
            }
            // Deletes through the view, and setting the flag then triggers the list rebuild.
            _active_GridView_Instance.DeleteSelectedRows();

            gridControlCostByDistance.Refresh();

            m_is_change_cost_by_distance = true;
        }

        private void addGridViewDataRowAdditionalCostByTime(ObjDeliveryAdditionalCostByTime _add_obj)
        {
            DataTable dataTable = getGridViewDataSourceAdditionalCostByTime();
            if (dataTable != null)
            {
                // The time rows are keyed only by the packed from/to values. For example, adding
                // 2130 to 2400 twice updates the first row instead of adding a second one.
                DataRow[] select = dataTable.Select(string.Format("req_time_from={0} and req_time_to={1}",
                    _add_obj.req_time_from,
                    _add_obj.req_time_to
                ));
                if (select == null || 0 == select.Length)
                {
                    DataRow dataRow = dataTable.NewRow();
                    if (dataRow != null)
                    {
                        // New row for a time range that is not in the table yet.
                        ObjDeliveryAdditionalCostByTime.setTableData(ref dataRow, _add_obj);
                        dataTable.Rows.Add(dataRow);
                    }
                }
                else if (select[0] != null)
                {
                    // An existing range is overwritten with the new surcharge and support amount.
                    ObjDeliveryAdditionalCostByTime.setTableData(ref select[0], _add_obj);
                }
            }
            gridControlAdditionalCostByTime.Refresh();
            // Marks the time list for rebuilding on the next setDlgObjectData call.
            m_is_change_additional_cost_by_time = true;
        }
        private void editGridViewDataRowAdditionalCostByTime(int _row_handle, ObjDeliveryAdditionalCostByTime _new_obj)
        {
            // Same null-row guard as the other edit helpers.
            DataRow dataRow = gridViewAdditionalCostByTime.GetDataRow(_row_handle);
            if (dataRow == null)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            // Overwrites the row without a key check, so two rows may end up with the same time
            // range.
            ObjDeliveryAdditionalCostByTime.setTableData(ref dataRow, _new_obj);
            gridControlAdditionalCostByTime.Refresh();
            m_is_change_additional_cost_by_time = true;
        }
        #endregion
        #endregion
    }
}
