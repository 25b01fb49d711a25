/*
 * Mirrors drivers and orders onto a browser-hosted map by calling script functions in the loaded
 * page, and keeps the form's caches of what is already drawn in step with those calls. Driver rows
 * and orders first pass through a pool lookup that says whether the map already shows them, then
 * their fields are packed into an object array ordered by the DriverArray or OrderLineArray enum
 * and sent as an add, update or clear request. The _webDicDrivers and _webDicOrderLine
 * dictionaries, keyed by id, are the shared state that decides add versus update, so every map
 * change goes through these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog {
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial
        class FormDlgDriverControl3 : FormDlgBase {

        #region "Method"

        private void DrawMapDriverObject(DataRow dr) {
            if (dr == null) {
                return;
            }

            // isNew is true when the driver id is not yet in _webDicDrivers; a null result means
            // the row's driver id is 0 or less.
            var driver = this.GetWebDisplayPoolDriver(dr, out var isNew);

            // A zero x or y coordinate means no known position, so nothing is sent to the map.
            if (driver == null || driver.driver_id <= 0 ||
                0 == driver.locate_crypt_x || 0 == driver.locate_crypt_y) {
                return;
            }

            //今のところ、表示しない情報…
            //一旦処理しない
            if (driver.is_login != ObjDriver.LoginState.イン) {
                return;
            }

            // The array is sized by the enum's member count so each enum value can serve as a slot
            // index in the script call.
            var parameter = new object[Enum.GetValues(typeof(DriverArray)).Length];
            if (parameter != null) {
                parameter[(int)DriverArray.driver_id] = driver.driver_id;
                parameter[(int)DriverArray.locate_crypt_x] = driver.locate_crypt_x;
                parameter[(int)DriverArray.locate_crypt_y] = driver.locate_crypt_y;
                parameter[(int)DriverArray.driver_name] = driver.driver_name;
                // Shown as "assigned/pickup", e.g. baecha_count 2 and pickup_count 5 give "2/5".
                parameter[(int)DriverArray.baecha_count] =
                    dr.getDataRowInt32(ObjOrder.En.baecha_count) + "/" + dr.getDataRowInt32(ObjOrder.En.pickup_count);
                parameter[(int)DriverArray.is_login] = driver.is_login;
                parameter[(int)DriverArray.is_show] = this.ChkMapShowDriverName.Checked;

                //現状
                //rest        休憩
                //running     配達中
                //その他      待機

                if ((ObjDriver.LocateFlag.休憩 & driver.locate_flag) > 0) {
                    parameter[(int)DriverArray.locateflg] = "rest";
                } else if ((dr.getDataRowInt32(ObjOrder.En.running_count) > 0) && (driver.locate_flag == 0)) {
                    parameter[(int)DriverArray.locateflg] = "running";
                } else {
                    parameter[(int)DriverArray.locateflg] = "standby";
                }
            }

            // Only new drivers are added to the cache, so the next call for the same id sends
            // UpdateDriver instead of AddDriver.
            if (isNew) {
                this._webDicDrivers.Add(driver.driver_id, driver);
                this.DrawMapRequest(MapRequestName.AddDriver, true, parameter);
            }
            else {
                this.DrawMapRequest(MapRequestName.UpdateDriver, true, parameter);
            }

        }

        private ObjDriverControlDriver GetWebDisplayPoolDriver(DataRow selDr, out bool isNew) {

            isNew = false;

            if (selDr == null) {
                return null;
            }
            ObjDriverControlDriver driver = null;
            //ドライバーID
            var wkDriverId = selDr.getDataRowInt32(ObjDriver.En.driver_id);


            //ドライバーIDが0の時は処理しない
            if (wkDriverId > 0) {
                // Looks up a driver already on the map; otherwise a new pool object is built,
                // given the current cache count as its argument.
                if (this._webDicDrivers.ContainsKey(wkDriverId)) {
                    //心配な時に備えて。ぬるぽを防ぐ
                    if (!this._webDicDrivers.TryGetValue(wkDriverId, out driver)) {
                        driver = null;
                    }
                }
                if (driver == null) {
                    driver = new ObjDriverControlDriver(this._webDicDrivers.Count);
                    isNew = true;
                }

                // Existing and new objects alike are refreshed from the row, so the caller always
                // sees current values.
                driver.setObj(selDr);
            }

            return driver;
        }

        private void DeleteMapDriverObject(int driverId) {
            if (this._webDicDrivers.ContainsKey(driverId)) {

                // A one-slot array works only while driver_id is the first member of DriverArray.
                var parameter = new object[1];
                parameter[(int)DriverArray.driver_id] = driverId;

                // The cache entry is dropped before the clear request, so a later draw for this id
                // is treated as new.
                this._webDicDrivers.Remove(driverId);

                this.DrawMapRequest(MapRequestName.ClearDriver, true, parameter);
            }
        }

        private void DrawMapOrderLineObject(ObjOrder order) {

            // Order lines need an order id above 0 and a non-zero arrival position to be drawn;
            // departure coordinates are not checked.
            var orderLine = this.GetWebDisplayPoolOrderLine(order, out var isNew);

            if (orderLine == null || orderLine.order_id <= 0 ||
                0 == orderLine.arv_locate_crypt_x || 0 == orderLine.arv_locate_crypt_y) {
                return;
            }

            //既存データの時
            //端折るため、画面上に表示されているデータ（今回）のデータの値を持っておき、比較する
            if (!isNew) {
                var oldOrderLine = this._webDicOrderLine[orderLine.order_id];
                // Redraw is skipped only when positions and state match the cached entry and its
                // LastDrawTime is not earlier than now.
                if (orderLine.dpt_locate_crypt_x == oldOrderLine.dpt_locate_crypt_x &&
                    orderLine.dpt_locate_crypt_y == oldOrderLine.dpt_locate_crypt_y &&
                    orderLine.arv_locate_crypt_x == oldOrderLine.arv_locate_crypt_x &&
                    orderLine.arv_locate_crypt_y == oldOrderLine.arv_locate_crypt_y &&
                    orderLine.state_cd == oldOrderLine.state_cd){
                    if ((System.DateTime.Now - oldOrderLine.LastDrawTime).TotalMinutes <= 0) {
                        return;
                    }
                }
            }


            var parameter = new object[Enum.GetValues(typeof(OrderLineArray)).Length];

            parameter[(int)OrderLineArray.order_id] = orderLine.order_id;
            parameter[(int)OrderLineArray.dpt_locate_crypt_x] = orderLine.dpt_locate_crypt_x;
            parameter[(int)OrderLineArray.dpt_locate_crypt_y] = orderLine.dpt_locate_crypt_y;
            parameter[(int)OrderLineArray.arv_locate_crypt_x] = orderLine.arv_locate_crypt_x;
            parameter[(int)OrderLineArray.arv_locate_crypt_y] = orderLine.arv_locate_crypt_y;
            parameter[(int)OrderLineArray.state_cd] = orderLine.state_cd;
            // Whole minutes since date_2, truncated: 90.7 minutes becomes 90.
            parameter[(int)OrderLineArray.elapsed_time] = KnUtil.parseInt32(Math.Truncate((DateTime.Now - order.date_2).TotalMinutes).ToString());


            parameter[(int)OrderLineArray.is_show] = this.ChkMapShowArrivalName.Checked;
            // A non-empty alternative address is appended after a "|" separator, e.g. "A|B".
            parameter[(int)OrderLineArray.arv_locate_address] =
                (orderLine.arv_locate_alternative_address == "")
                    ? orderLine.arv_locate_address
                    : (orderLine.arv_locate_address + "|" + orderLine.arv_locate_alternative_address);

            parameter[(int)OrderLineArray.is_shop_show] = true;
            parameter[(int)OrderLineArray.shop_id] = orderLine.shop_id;
            parameter[(int)OrderLineArray.shop_name] = order.shop_name;
            //星取数
            parameter[(int)OrderLineArray.shop_order_same_count] = this._dicShopOrder.Count(
                c => KnUtil.parseInt32(c.Value.shop_id.ToString()) == orderLine.shop_id
                     && (ObjOrder.StateCode.集荷 <= c.Value.state_cd && !(ObjOrder.StateCode.案件確定 < c.Value.state_cd)));

            parameter[(int)OrderLineArray.is_shop_name_show] = this.ChkMapShowShopName.Checked;

            //libを変えたのでlower
            parameter[(int)OrderLineArray.shop_style_name_class] = "Shop".ToLower();

            // The draw time is stamped before caching so the next call's skip check compares
            // against this draw.
            orderLine.LastDrawTime = (DateTime.Now);
            if (isNew) {
                this._webDicOrderLine.Add(orderLine.order_id, orderLine);
            } else {
                this._webDicOrderLine[orderLine.order_id] = orderLine;
            }

            this.DrawMapRequest((isNew ? MapRequestName.AddOrderLine : MapRequestName.UpdateOrderLine), true, parameter);
        }

        /// <summary>
        /// The clear request is sent even when the order id is not cached; Remove on a missing key
        /// does nothing.
        /// </summary>
        private void ClearMapOrderLineObject(long orderId, int shopId) {

            var parameter = new object[2];
            parameter[0] = orderId;

            parameter[1] = shopId;

            this._webDicOrderLine.Remove(orderId);

            this.DrawMapRequest(MapRequestName.ClearOrderLine, true, parameter);

        }

        /// <summary>
        /// order must not be null, since its id is read at once; ids of 0 or less return null with
        /// isNew false.
        /// </summary>
        private ObjDriverControlArvLocate GetWebDisplayPoolOrderLine(ObjOrder order, out bool isNew) {

            isNew = false;
            ObjDriverControlArvLocate selObj = null;
            var selOrderId = order.order_id;

            if (0 >= selOrderId) {
                return selObj;
            }

            if (this._webDicOrderLine.ContainsKey(selOrderId)) {
                //心配な時に備えて。ぬるぽを防ぐ
                if (!this._webDicOrderLine.TryGetValue(selOrderId, out selObj)) {
                    selObj = null;
                }
            }
            if (selObj == null) {
                selObj = new ObjDriverControlArvLocate(this._webDicOrderLine.Count);
                isNew = true;
            }

            selObj.SetObj(order);

            return selObj;
        }



        /// <summary>
        /// The enum member's name is the name of the script function called; with no browser or
        /// document the request is dropped without error.
        /// </summary>
        private void DrawMapRequest(MapRequestName mapRequestName, bool isParameter, params object[] parameter) {
            //ドキュメントがある時だけ呼ぶ。
            if (WebMap != null && (HtmlDocument)null != WebMap.Document) {
                if (isParameter) {
                    // The array is passed as the script's argument list, so each slot becomes a
                    // separate argument.
                    this.WebMap.Document.InvokeScript(mapRequestName.ToString(), parameter);
                }
                else {
                    this.WebMap.Document.InvokeScript(mapRequestName.ToString());
                }

            }
        }

        #endregion

        #region Member

        /// <summary>
        /// Releases the designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
