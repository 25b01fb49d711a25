/*
 * Handles the delivery-route part of an order-entry form: it looks up a shop's customer, keeps a
 * grid of arrival stops, and confirms the final route. A chosen customer row is copied into the
 * shared order object m_obj_order, and the parent is asked through sendCallback to move or search
 * the map. Each grid row carries its ObjOrderLocationRoute in the "order_location_route_obj"
 * column, and the same object is also held in m_obj_order_location_route. Adding, deleting or
 * moving stops sets that list's change and need-confirm flags. Confirming sorts the stops by
 * distance from the departure point, numbers them, copies the last stop into the order's arrival
 * fields, recalculates the cost and clears the need-confirm flag. The parent reports its position
 * and size so the order-log window can be sized to it and placed just below it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormPopup;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderRouteDelivery : FormSubOrderBase
    {
        #region ==========  1. 회원 찾기  ==========
        // 가맹점 고객 검색창을 띄어준다.
        // 호출이유 : 사용자가 접수화면에서 가맹점 고객 검색 시
        // 전달인자 : 회사, 가맹점, 검색 방법, 검색어
        // true/false : 창을 호출하게 되면 항상 true 처리됨
        private bool searchShopCustomer(int _company_id, int _shop_id, int _search_type, string _search_key, bool _always_show_dlg = true)
        {
            // A shop id of zero or less means no shop is selected, so the search stops with a
            // warning and returns false, and the caller does not move focus.
            if (0 >= _shop_id)
            {
                KnDevexpressFunc.showMessage("검색 될 가맹점 고객의 소속 가맹점이 선택 되지 않았습니다.", MessageBoxIcon.Warning);
                return false;
            }

            // Search type 0 needs a key of at least four characters: "123" is rejected and "1234"
            // passes. The buttons in this file pass 1 and 2, so this check does not apply to them.
            if (0 == _search_type)
            {
                if (null == _search_key || 4 > _search_key.Length)
                {
                    KnDevexpressFunc.showMessage("검색 시 4자 이상의 번호를 입력 해 주십시오", MessageBoxIcon.Warning);
                    return false;
                }
            }

            // The popup gets onPopupCallbackShopCustomerSelected as its callback, and that method
            // treats the object it receives as a DataRow.
            FormPopupShopCustomerSelect popup_shop_customer_select = new FormPopupShopCustomerSelect(this, onPopupCallbackShopCustomerSelected, false);
            if (null != popup_shop_customer_select)
            {
                // The customer list is loaded before the dialog is shown.
                popup_shop_customer_select.loadObjList(_company_id, _shop_id, _search_type, _search_key);

                // A manual start position lets the popup open at the screen point worked out from
                // labelControl68's Location.
                Point p = this.PointToScreen(labelControl68.Location);
                popup_shop_customer_select.StartPosition = FormStartPosition.Manual;
                popup_shop_customer_select.Location = p;

                // ShowDialog is modal, so true is returned only after the popup closes, whether or
                // not a customer was chosen.
                popup_shop_customer_select.ShowDialog();

                return true;
            }

            return false;
        }

        // 가맹점 고객 선택 다이얼로그 콜백 함수
        private void onPopupCallbackShopCustomerSelected(object _obj)
        {
            // The callback object is cast straight to DataRow, so any other type would throw
            // InvalidCastException here.
            DataRow row = (DataRow)_obj;
            setOrderShopCustomerObject(row);
        }

        // 선택 된 가맹점 고객 정보를 화면에 출력
        private void setOrderShopCustomerObject(DataRow _sel_row)
        {
            // With a null row the new ObjShopCustomer stays unfilled, and every field below
            // receives that object's default values.
            var obj_shop_customer = new ObjShopCustomer();
            if (null != _sel_row)
            {
                obj_shop_customer.setObj(_sel_row);
            }

            ctr_tbx_shop_customer_num.Text = obj_shop_customer.customer_num;
            ctr_tbx_shop_customer_name.Text = obj_shop_customer.customer_name;
            m_obj_order.arv_person_tel_num = obj_shop_customer.tel_num;
            m_obj_order.arv_locate_name = obj_shop_customer.locate_name;
            m_obj_order.arv_locate_address = obj_shop_customer.locate_address;
            m_obj_order.arv_locate_alternative_address = obj_shop_customer.locate_alternative_address;
            m_obj_order.arv_locate_memo = obj_shop_customer.locate_memo;
            m_obj_order.arv_locate_crypt_x = obj_shop_customer.locate_crypt_x;
            m_obj_order.arv_locate_crypt_y = obj_shop_customer.locate_crypt_y;

            // A zero in either coordinate counts as having no position, so the map button's glyph
            // skinning is turned on only when both coordinates are non-zero.
            if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            }

            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_memo.Text = m_obj_order.arv_locate_memo;
            ctr_tbx_arv_person_tel_num.Text = KnUtil.formatTelNumber(m_obj_order.arv_person_tel_num);

            // A changed arrival location marks the route as needing confirmation again.
            m_obj_order_location_route.setRouteNeedConfirm(true);

            // 지도 이동
            if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
            {
                // Map targets are tried in this order: both coordinates, then an address search,
                // then a keyword search by name, then the departure point. For example, x = 0 with
                // a non-empty address leads to the address search.
                sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, ModelWebGeoAPI.WorkType.Coord, new MAP_POS(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebGeoAPI.WorkType.Default, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y));
            }
            else if (null != m_obj_order.arv_locate_address && "" != m_obj_order.arv_locate_address)
            {
                sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, ModelWebGeoAPI.WorkType.Address, new MAP_SEARCH(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebGeoAPI.WorkType.Address, m_obj_order.arv_locate_address));
            }
            else if (null != m_obj_order.arv_locate_name && "" != m_obj_order.arv_locate_name)
            {
                sendCallback(SUB_FORM_CALLBACK_TYPE.SEARCH_MAP, ModelWebGeoAPI.WorkType.Keyword, new MAP_SEARCH(FormDlgMapSearch.RESULT_POS_TYPE.ARV, ModelWebGeoAPI.WorkType.Keyword, m_obj_order.arv_locate_name));
            }
            else
            {
                // With no usable arrival data, the map moves to the departure coordinates, tagged
                // DPT instead of ARV.
                sendCallback(SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS, ModelWebGeoAPI.WorkType.Default, new MAP_POS(FormDlgMapSearch.RESULT_POS_TYPE.DPT, ModelWebGeoAPI.WorkType.Default, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y));
            }            
        }
        #endregion
        #region ==========  2. 그리드 관련  ==========
        /// <summary>
        /// Creates the grid's DataTable on first use. The schema comes from
        /// ObjOrderLocationRoute.makeTableSchema, the table is bound to gridControl, and later
        /// calls return that same bound table.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            var datasource = (DataTable)gridControl.DataSource;
            if (null == datasource)
            {
                datasource = new DataTable();
                if (null != datasource)
                {
                    ObjOrderLocationRoute.makeTableSchema(ref datasource);
                    gridControl.DataSource = datasource;

                    // Every column is made writable and nullable so that rows can be filled and
                    // later rewritten, for example the distance column during sorting.
                    foreach (DataColumn col in datasource.Columns)
                    {
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }

            return datasource;
        }
        public void clearGridViewData()
        {
            try
            {
                // Only the grid table's rows are cleared; the route objects in
                // m_obj_order_location_route are not touched here.
                getGridViewDataSource().Clear();
            }
            catch (Exception e)
            {
                // Errors are passed to AppCore.detectException with their message only and are not
                // rethrown.
                AppCore.detectException(e.Message, false, false);
            }
        }
        /// <summary>
        /// Adds one grid row for a route object; the add button calls this after putting the same
        /// object into m_obj_order_location_route.
        /// </summary>
        public void addGridViewData(ObjOrderLocationRoute _new_obj)
        {
            try
            {
                var datasource = getGridViewDataSource();
                if (null != datasource)
                {
                    var row = datasource.NewRow();
                    if (null != row)
                    {
                        // setTableData fills the new row from the object; other handlers later
                        // read the object back from the row's order_location_route_obj column.
                        ObjOrderLocationRoute.setTableData(ref row, _new_obj);
                        datasource.Rows.Add(row);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }
        #endregion
        #region ==========  3. 그리드 이벤트  ==========
        /// <summary>
        /// Only the display_index column is changed, showing the row handle plus one, so handle 0
        /// shows "1" and the numbers follow the on-screen order after sorting.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // 표시 되는 영역이 아니면 처리 하지 않음
            if (0 > e.RowHandle || typeof(GridView) != sender.GetType())
            {
                return;
            }
            try
            {
                if ("display_index" == e.Column.FieldName)
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception e2)
            {
                // Errors while drawing are only logged and are not rethrown.
                KnLog.writeLog(e2.Message);
            }
        }
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (0 > gridViewOrderLocationRoute.FocusedRowHandle && typeof(GridView) != sender.GetType())
            {
                return;
            }

            var ebs = e.Button;
            if (MouseButtons.Left != ebs)
            {
                return;
            }

            // The hit test must land on a column; a click outside any column is ignored.
            var hInfo = gridViewOrderLocationRoute.CalcHitInfo(e.Location);
            if (null == hInfo.Column)
            {
                return;
            }

            // Only a double left click selects and focuses the row and moves the map to that
            // stop's arrival point; a single click does nothing further.
            if (2 == e.Clicks)
            {
                gridViewOrderLocationRoute.SelectRow(e.RowHandle);
                gridViewOrderLocationRoute.FocusedRowHandle = e.RowHandle;

                object order_location_route_obj = gridViewOrderLocationRoute.GetDataRow(e.RowHandle)["order_location_route_obj"];
                // The exact-type check accepts only ObjOrderLocationRoute, so null, DBNull or any
                // other value is skipped.
                if (null != order_location_route_obj && typeof(ObjOrderLocationRoute) == order_location_route_obj.GetType())
                {
                    moveMapTo((ObjOrderLocationRoute)order_location_route_obj);
                }
            }
        }

        // ctr_btn_order_route_add_Click : 도착지 추가
        private void ctr_btn_order_route_add_Click(object sender, EventArgs e)
        {
            // Builds a new stop from the current arrival data: address and coordinates come from
            // m_obj_order, while name, memo and phone come from the text boxes. Dashes are
            // stripped from the phone, so "010-1234-5678" becomes "01012345678".
            var obj_order_route = new ObjOrderLocationRoute();
            if (null != obj_order_route)
            {
                obj_order_route.initObj();
                obj_order_route.route_arv_locate_address = m_obj_order.arv_locate_address;
                obj_order_route.route_arv_locate_alternative_address = m_obj_order.arv_locate_alternative_address;
                obj_order_route.route_arv_locate_crypt_x = m_obj_order.arv_locate_crypt_x;
                obj_order_route.route_arv_locate_crypt_y = m_obj_order.arv_locate_crypt_y;
                obj_order_route.route_arv_locate_name = ctr_tbx_arv_locate_name.Text.Trim();
                obj_order_route.route_arv_locate_memo = ctr_tbx_arv_locate_memo.Text.Trim();
                obj_order_route.route_recv_person_tel_num = ctr_tbx_arv_person_tel_num.Text.Trim().Replace("-","");

                // An empty message means the stop is valid; otherwise the message is shown and
                // nothing is added.
                string msg = obj_order_route.getVailDataMessage();
                if (0 < msg.Length)
                {
                    KnDevexpressFunc.showMessage(msg, "도착지 추가 확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The object goes into the route list first and then into the grid, so both hold
                // the same instance.
                m_obj_order_location_route.addObj(obj_order_route);

                addGridViewData(obj_order_route);
            }
        }
        // ctr_btn_order_route_del_Click : 도착지 삭제
        private void ctr_btn_order_route_del_Click(object sender, EventArgs e)
        {
            // The focused route is flagged as deleted and its grid row is deleted, but the object
            // itself stays in m_obj_order_location_route with that flag set.
            DataRow focused_row = gridViewOrderLocationRoute.GetFocusedDataRow();
            if (null != focused_row)
            {
                object o = focused_row["order_location_route_obj"];
                if (null != o && typeof(ObjOrderLocationRoute) == o.GetType())
                {
                    ((ObjOrderLocationRoute)o).setRouteDelete(true);
                    focused_row.Delete();
                }
            }

            // Both flags are set even when no row was focused.
            m_obj_order_location_route.setRouteChange(true);
            m_obj_order_location_route.setRouteNeedConfirm(true);
        }
        // ctr_btn_order_route_confirm_Click : 도착지 확정
        private void ctr_btn_order_route_confirm_Click(object sender, EventArgs e)
        {
            // Confirming needs at least one grid row; an empty grid shows a message and nothing
            // changes.
            var data_table = getGridViewDataSource();
            if (0 >= data_table.Rows.Count)
            {
                KnDevexpressFunc.showMessage("연계콜은 최소 하나의 도착지를 추가 후 도착지 확정을 해야 합니다.", "도착지 추가 확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 추가 한 도착지가 있을 경우 도착지 거리순으로 정렬해야 한다.
            setOrderRouteConfirm_CountDistanceShopCost();
        }
        // moveMapTo : 지도 이동
        private void moveMapTo(ObjOrderLocationRoute _route)
        {
            // Only the stop's arrival coordinates are used, and they are tagged as an ARV
            // position.
            moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, _route.route_arv_locate_crypt_x, _route.route_arv_locate_crypt_y);
        }
        // setOrderRouteConfirm_CountDistanceShopCost : 도착지 확정으로 각 도착지의 순서와 거리를 설정하고 요금을 계산한다.
        private void setOrderRouteConfirm_CountDistanceShopCost()
        {
            // route_count counts the stops that are kept. total_locate_distance holds the largest
            // single distance from the departure point, not a sum: stops at 3000 and 5000 give
            // 5000.
            int route_count = 0;
            int locate_distance;
            int total_locate_distance = 0;

            // 모든 라우팅 목록에 삭제 플래그를 1로 설정
            foreach(var route in m_obj_order_location_route.getList())
            {
                // Every route is flagged as deleted first, and only those still found in the grid
                // are unflagged below, so routes whose rows were removed stay deleted.
                route.setRouteDelete(true);
            }

            // 출발지 좌표 임시 보관
            double src_crypt_x = m_obj_order.dpt_locate_crypt_x;
            double src_crypt_y = m_obj_order.dpt_locate_crypt_y;

            // 리스트 컨트롤에서 출발지로부터 도착지까지의 거리 계산 후 순서대로 정렬
            sortGridDataTableByDistance(src_crypt_x, src_crypt_y);

            ObjOrderLocationRoute obj_final_route = null;

            // 거리순으로 정렬 된 리스트 컨트롤의 각 행에 정보를 실제 객체에 설정한다.
            for (int idx = 0; idx < gridViewOrderLocationRoute.RowCount; idx++)
            {
                // The loop walks the grid rows in their sorted view order.
                var row = gridViewOrderLocationRoute.GetDataRow(gridViewOrderLocationRoute.GetDataSourceRowIndex(idx));
                if (null != row)
                {
                    object o = row["order_location_route_obj"];
                    if (null != o && typeof(ObjOrderLocationRoute) == o.GetType())
                    {
                        obj_final_route = (ObjOrderLocationRoute)o;
                        if (null != obj_final_route)
                        {
                            // Clears the delete flag set earlier, because this route is still
                            // present in the grid.
                            obj_final_route.setRouteDelete(false);

                            // 출발지 정보 업데이트
                            obj_final_route.route_dpt_locate_crypt_x = m_obj_order.dpt_locate_crypt_x;
                            obj_final_route.route_dpt_locate_crypt_y = m_obj_order.dpt_locate_crypt_y;
                            obj_final_route.route_dpt_locate_name = m_obj_order.dpt_locate_name;
                            obj_final_route.route_dpt_locate_address = m_obj_order.dpt_locate_address;
                            obj_final_route.route_dpt_locate_alternative_address = m_obj_order.dpt_locate_alternative_address;

                            // 거리 계산
                            if (0 != src_crypt_x && 0 != src_crypt_y && 0 != obj_final_route.route_arv_locate_crypt_x && 0 != obj_final_route.route_arv_locate_crypt_y)
                            {
                                // The distance is computed only when the departure point and the
                                // stop both have non-zero coordinates; otherwise it is 0. The
                                // helper takes y before x, and its result is truncated to int.
                                locate_distance = (int)KnUtil.getDistanceBetweenPoints(src_crypt_y, src_crypt_x, obj_final_route.route_arv_locate_crypt_y, obj_final_route.route_arv_locate_crypt_x);
                            }
                            else
                            {
                                locate_distance = 0;
                            }
                            // Keeps the largest distance seen so far.
                            if (total_locate_distance < locate_distance)
                            {
                                total_locate_distance = locate_distance;
                            }

                            // 라우트 카운트
                            route_count++;
                            // route_seq is 1-based and follows the sorted order, so the nearest
                            // stop gets 1.
                            obj_final_route.route_seq = route_count;
                        }
                    }
                }
            }
            // 마지막 도착지(연계콜의 최종 도착지)를 주문 도착지로 설정한다.
            if (null != obj_final_route)
            {
                m_obj_order.arv_locate_crypt_x = obj_final_route.route_arv_locate_crypt_x;
                m_obj_order.arv_locate_crypt_y = obj_final_route.route_arv_locate_crypt_y;
                m_obj_order.arv_locate_name = obj_final_route.route_arv_locate_name;
                m_obj_order.arv_locate_address = obj_final_route.route_arv_locate_address;
                m_obj_order.arv_locate_alternative_address = obj_final_route.route_arv_locate_alternative_address;
            }
            // The text boxes are refreshed even when no route was found, and then show the order's
            // current arrival values.
            ctr_tbx_arv_locate_name.Text = m_obj_order.arv_locate_name;
            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;            

            // The count and the largest distance are stored before calculateOrderDeliveryCost runs
            // on the next step.
            m_obj_order.locate_route_count = route_count;
            m_obj_order.locate_distance = total_locate_distance;

            // 주문 배송 요금 계산
            calculateOrderDeliveryCost();

            // 도착지 확정 필요 플래그를 아래로 설정
            m_obj_order_location_route.setRouteNeedConfirm(false);
        }
        // 리스트 컨트롤에서 출발지로부터 도착지까지의 거리 계산 후 순서대로 정렬
        private void sortGridDataTableByDistance(double _src_locate_x, double _src_locate_y)
        {
            // Writes each row's distance from the given source point into the distance column,
            // then sorts the table's DefaultView in ascending order. For example, rows at 4200 and
            // 1500 end up with 1500 first.
            var data_table = (DataTable)gridControl.DataSource;
            if (null != data_table)
            {
                foreach(DataRow row in data_table.Rows)
                {
                    if (null != row["distance"])
                    {
                        double route_arv_locate_crypt_x = KnUtil.getDataRowDouble(row, "route_arv_locate_crypt_x");
                        double route_arv_locate_crypt_y = KnUtil.getDataRowDouble(row, "route_arv_locate_crypt_y");

                        int distance = (int)KnUtil.getDistanceBetweenPoints(_src_locate_y, _src_locate_x, route_arv_locate_crypt_y, route_arv_locate_crypt_x);

                        row["distance"] = distance;
                    }
                }
                // The sort is applied to DefaultView; the order of the underlying Rows collection
                // does not change.
                data_table.DefaultView.Sort = "distance asc";
            }

            // The grid is refreshed so it shows the new distances and order.
            gridControl.RefreshDataSource();
        }
        #endregion
        #region ==========  4. 컨트롤 이벤트  ==========
        // ctr_btn_order_route_move_up_Click
        private void ctr_btn_order_route_move_up_Click(object sender, EventArgs e)
        {
            // Moves the focused row up one place by copying its values into a new row, deleting
            // the original, inserting the copy one index earlier and focusing it. A row already at
            // index 0 is left where it is.
            int focused_row_handle = gridViewOrderLocationRoute.FocusedRowHandle;
            int focused_row_idx = gridViewOrderLocationRoute.GetDataSourceRowIndex(focused_row_handle);
            if (0 == focused_row_idx)
            {
                return;
            }
            
            DataRow swap_source = gridViewOrderLocationRoute.GetDataRow(focused_row_handle);
            if (null != swap_source)
            {
                DataTable data_source = getGridViewDataSource();
                if (null != data_source)
                {
                    DataRow swap_temp = data_source.NewRow();
                    // Cloning ItemArray copies only the array of values, so the copy refers to the
                    // same route object as the original row.
                    swap_temp.ItemArray = (object[])swap_source.ItemArray.Clone();

                    // The original is deleted before the copy is inserted, so the table never
                    // holds both rows at once.
                    swap_source.Delete();

                    data_source.Rows.InsertAt(swap_temp, focused_row_idx - 1);
                    gridViewOrderLocationRoute.FocusedRowHandle = focused_row_idx - 1;
                }
            }

            // Both flags are set even when the row could not be moved.
            m_obj_order_location_route.setRouteChange(true);
            m_obj_order_location_route.setRouteNeedConfirm(true);
        }
        // ctr_btn_order_route_move_down_Click
        private void ctr_btn_order_route_move_down_Click(object sender, EventArgs e)
        {
            int focused_row_handle = gridViewOrderLocationRoute.FocusedRowHandle;
            int focused_row_idx = gridViewOrderLocationRoute.GetDataSourceRowIndex(focused_row_handle);
            // The last row cannot move down, so the handler returns without changing anything.
            if (gridViewOrderLocationRoute.RowCount - 1 == focused_row_idx)
            {
                return;
            }

            DataRow swap_source = gridViewOrderLocationRoute.GetDataRow(focused_row_handle);
            if (null != swap_source)
            {
                DataTable data_source = getGridViewDataSource();
                if (null != data_source)
                {
                    DataRow swap_temp = data_source.NewRow();
                    swap_temp.ItemArray = (object[])swap_source.ItemArray.Clone();

                    swap_source.Delete();

                    data_source.Rows.InsertAt(swap_temp, focused_row_idx + 1);
                    gridViewOrderLocationRoute.FocusedRowHandle = focused_row_idx + 1;
                }
            }

            m_obj_order_location_route.setRouteChange(true);
            m_obj_order_location_route.setRouteNeedConfirm(true);
        }   
        // 시간이 설정되지 않은 경우 표시하지 않음
        private void ctr_dte_state_1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // A time of DateTime.MinValue counts as not set and is shown blank.
            if (DateTime.MinValue == ctr_dte_state_1.Time)
            {
                e.DisplayText = "";
            }
        }
        // 가맹점측 고객번호 엔터키 입력 처리
        private void ctr_tbx_shop_customer_num_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same search as clicking the number-search button.
            if (Keys.Return == e.KeyCode)
            {
                ctr_btn_shop_customer_num_search.PerformClick();
            }
        }
        // 가맹점측 고객번호 검색
        private void ctr_btn_shop_customer_num_search_Click(object sender, EventArgs e)
        {
            // Dashes are removed and the search runs with type 1; on success the focus moves to
            // the customer cost box.
            string search_key = ctr_tbx_shop_customer_num.Text.Replace("-", "");
            // The using block restores the wait cursor when the search finishes, even if it
            // throws.
            using (new KnFormWaitCursors(this))
            {
                if (searchShopCustomer(m_obj_order.company_id, m_obj_order.shop_id, 1, search_key))
                {
                    ctr_tbx_customer_cost.Focus();
                }
            }
        }
        // 가맹점측 상호명 엔터키 입력 처리
        private void ctr_tbx_shop_customer_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                ctr_btn_shop_customer_name_search.PerformClick();
            }
        }
        // 가맹점측 상호명 검색
        private void ctr_btn_shop_customer_name_search_Click(object sender, EventArgs e)
        {
            // The name search uses type 2, and dashes are stripped from the name as well.
            string search_key = ctr_tbx_shop_customer_name.Text.Replace("-", "");
            using( new KnFormWaitCursors(this))
            {
                if (searchShopCustomer(m_obj_order.company_id, m_obj_order.shop_id, 2, search_key))
                {
                    ctr_tbx_customer_cost.Focus();
                }
            }            
        }
        // ctr_btn_order_log_Click : 주문 로그 정보 조회(보이기/감추기)
        private void ctr_btn_order_log_Click(object sender, EventArgs e)
        {
            // Works only for a saved order (order_id greater than 0). The log dialog is created
            // when it is missing or has no window handle, and is refreshed otherwise; each click
            // then toggles whether it is shown.
            if (0 < m_obj_order.order_id)
            {
                if (null == m_form_dlg_order_log || false == m_form_dlg_order_log.IsHandleCreated)
                {
                    m_form_dlg_order_log = new FormDlgOrderLog(this, m_obj_order.order_id, m_obj_order);
                    m_form_dlg_order_log.StartPosition = FormStartPosition.Manual;
                    // The height is fixed at 200, while the width comes from setSubFormSize.
                    m_form_dlg_order_log.Height = 200;
                }
                else
                {
                    m_form_dlg_order_log.setDlgBasicData(m_obj_order.order_id);
                }            

                setSubFormSize();

                if (m_form_dlg_order_log.Visible == true)
                {
                    m_form_dlg_order_log.Hide();
                }
                else
                {
                    // The position is recomputed just before showing, so the dialog opens at the
                    // parent's latest location.
                    setSubFormLocation();

                    m_form_dlg_order_log.Show();
                }
            }
        }
        #endregion
        #region ==========  5. 부모창의 상태적인 변화를 받는 함수  ==========
        /// <summary>
        /// Stores the parent's geometry for later placement and resizes the log window to match.
        /// </summary>
        public override void setSizeParentDlgForm(int _parent_pos_x, int _parent_pos_y, int _parent_w, int _parent_h, int _parent_extend_child_wnd_w, int _parent_extend_child_wnd_h)
        {
            m_parent_pos_x = _parent_pos_x;
            m_parent_pos_y = _parent_pos_y;
            m_parent_w = _parent_w;
            m_parent_h = _parent_h;
            m_parent_extend_child_wnd_w = _parent_extend_child_wnd_w;
            m_parent_extend_child_wnd_h = _parent_extend_child_wnd_h;
            setSubFormSize();
        }
        /// <summary>
        /// A parent move only stores the new geometry and repositions the log window; its size is
        /// left unchanged.
        /// </summary>
        public override void onMoveParentDlgForm(int _parent_pos_x, int _parent_pos_y, int _parent_w, int _parent_h)
        {
            m_parent_pos_x = _parent_pos_x;
            m_parent_pos_y = _parent_pos_y;
            m_parent_w = _parent_w;
            m_parent_h = _parent_h;
            setSubFormLocation();
        }
        private void setSubFormSize()
        {
            if (null != m_form_dlg_order_log)
            {
                // The width spans the parent plus its extended child window, so 800 plus 300 gives
                // 1100.
                m_form_dlg_order_log.Width = (m_parent_w + m_parent_extend_child_wnd_w);
            }
        }
        private void setSubFormLocation()
        {
            if (null != m_form_dlg_order_log)
            {
                int pos_x = m_parent_pos_x;
                // The log window is placed one pixel below the parent's bottom edge: y = 100 and
                // height = 600 give 701.
                int pos_y = m_parent_pos_y + m_parent_h + 1;

                m_form_dlg_order_log.Location = new Point(pos_x, pos_y);
            }
        }
        public override void onHideParentDlgForm()
        {
            // Hiding the parent also hides the log window.
            hideExpendWindow();
        }
        private void hideExpendWindow()
        {
            // The window is hidden only when it exists, has a handle and is currently visible.
            if (null != m_form_dlg_order_log && true == m_form_dlg_order_log.IsHandleCreated && true == m_form_dlg_order_log.Visible)
            {
                m_form_dlg_order_log.Hide();
            }
        }
        #endregion

        #region ==========  Resources  ==========
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing is true and the container
            // exists, then lets the base class finish.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
