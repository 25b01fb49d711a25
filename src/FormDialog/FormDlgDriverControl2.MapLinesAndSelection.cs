/*
 * Keeps the delivery-control dialog's map lines, its driver and shop selection, and its order grid
 * in step with each other. A driver or shop is selected from a grid row or a map mark click, and
 * the selection runs through SetSelectedDriverInfo or SetSelectedShopInfo. Those methods clear the
 * old lines, reload the order dictionaries, refill the order grid, and redraw through
 * DrawMapDriverOrderLine or DrawMapOrderLineList. _webDicDriverOrderLine and _webDicOrderLine
 * record, by order id, the lines sent to the map, so each add, update or clear request is paired
 * with the matching dictionary change. Display options come from per-login config values read in
 * LoadConfigFromDevice.
 */
using Lanlabex.Utility;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Permissions;
using System.Web;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 	配達中のドライバー情報画面
    /// </summary>
    public partial class FormDlgDriverControl2 : FormDlgBase
    {
        /// <summary>
        ///     ドライバー指定がされた時の集配中オーダーの線描画処理（地図）
        /// </summary>
        /// <param name="selDriver">指定オーダーを持った（OR ０こと）ドライバー情報</param>
        private void DrawMapDriverOrderLine(ObjDriverControlDriver selDriver)
        {
            // 地図エクセプション対処 (Nov. 07, 2018)
            if (null == WebMap || null == this.WebMap.Document)
            {
                // Without a loaded map document no request can be sent, so the tracking
                // dictionaries are left untouched as well.
                return;
            }

            //対象ドライバーの情報が取得できなかった場合は処理を行わない
            if (selDriver == null)
            {
                // A null driver happens when the caller has no selection; nothing is drawn or
                // cleared.
                return;
            }
            //driver_idが0or緯経度が0の場合は処理を行わない
            // --------------------------------------------------
            if (0 >= selDriver.driver_id || 0d == selDriver.locate_crypt_x || 0d == selDriver.locate_crypt_y)
            // --------------------------------------------------
            {
                // A zero coordinate is treated as "no position yet", because the driver line
                // starts at the driver's position.
                return;
            }

            //選択対象のオーダーがない場合は処理を行わない
            if (null == _dicSelectDriverOrder || 0 == _dicSelectDriverOrder.Count)
            {
                // An empty order set returns early, so lines already on the map for this driver
                // stay until another method clears them.
                return;
            }

            // ドライバー線情報　整理
            var delOrders = new List<long>();
            // Ids to delete are collected first and removed in a second loop, because removing
            // from _webDicDriverOrderLine while enumerating its Keys would throw.
            foreach (long orderId in _webDicDriverOrderLine.Keys)
            {
                // A driver line survives only while its order is still in _dicSelectDriverOrder
                // with state_cd 3 to 5; for example, an order now at state 6 is dropped.
                if (!_dicSelectDriverOrder.ContainsKey(orderId) || _dicSelectDriverOrder[orderId].state_cd < 3 || 5 < _dicSelectDriverOrder[orderId].state_cd)
                {
                    delOrders.Add(orderId);
                }
            }
            foreach (long orderId in delOrders)
            {
                _webDicDriverOrderLine.Remove(orderId);
                // Each removed entry gets a matching clear request, so the dictionary and the map
                // stay in step.
                DrawMapRequest(MapRequestName.ClearDriverOrderLine, true, orderId);
            }

            // 依頼者線情報　整理
            List<KeyValuePair<long, ObjDriverControlArvLocate>> delRequester = new List<KeyValuePair<long, ObjDriverControlArvLocate>>();
            // As above, entries are gathered and removed afterwards so _webDicOrderLine is not
            // changed during enumeration.
            foreach (KeyValuePair<long, ObjDriverControlArvLocate> pair in _webDicOrderLine)
            {
                // The four continue checks protect requester lines that the shop-side display
                // options draw, so this driver-side sweep does not erase them. Here it is state 2
                // with no shop selected and the all-orders checkbox on.
                if (null == _selectShop && ChkMapShowShopOrder2All.Checked && pair.Value.state_cd == 2)
                {
                    continue;
                }
                // State 2 lines are kept whenever the state 2 checkbox is on, whether or not a
                // shop is selected.
                if (ChkMapShowShopOrderState2.Checked && pair.Value.state_cd == 2)
                {
                    continue;
                }
                // With the 4/5 checkbox on, state 4 and state 5 lines are kept; state 3 is not
                // protected by this checkbox here.
                if (ChkMapShowShopOrderState4_5.Checked && pair.Value.state_cd == 4)
                {
                    continue;
                }
                if (ChkMapShowShopOrderState4_5.Checked && pair.Value.state_cd == 5)
                {
                    continue;
                }
                // Any unprotected line whose order is not a state 3 to 5 order of the selected
                // driver is scheduled for removal.
                if (!_dicSelectDriverOrder.ContainsKey(pair.Key) || _dicSelectDriverOrder[pair.Key].state_cd < 3 || 5 < _dicSelectDriverOrder[pair.Key].state_cd)
                {
                    // 対象が存在しなくなった
                    delRequester.Add(pair);
                }
            }
            foreach (KeyValuePair<long, ObjDriverControlArvLocate> pair in delRequester)
            {
                _webDicOrderLine.Remove(pair.Key);
                // The shop id is sent with the clear request, taken from the stored display object
                // rather than from an order.
                DrawMapRequest(MapRequestName.ClearOrderLine, true, pair.Key, pair.Value.shop_id);
            }

            // -------------------------------------
            // ドライバー情報
            // -------------------------------------
            // ピックアップ以降のオーダーを表示
            foreach (ObjOrder order in _dicSelectDriverOrder.Values)
            {
                // 引き受け以降のステートを表示
                // --------------------------------------------------
                // 3 = 引き受け
                // 4 = ピックアップ
                // 5 = 配達中
                // --------------------------------------------------
                if ((order.state_cd == 3) || (order.state_cd == 4) || (order.state_cd == 5))
                    // --------------------------------------------------
                {
                    //オーダーの依頼者／配達先位置の指定がない場合、処理をパス
                    // --------------------------------------------------
                    if ((0d == order.arv_locate_crypt_x) || (0d == order.arv_locate_crypt_y))
                        // --------------------------------------------------
                    {
                        // Orders without a destination position cannot be drawn, so nothing is
                        // added or cleared for them in this pass.
                        continue;
                    }

                    // Returns the display object already tracked in _webDicOrderLine, or a fresh
                    // one that is not yet added; isNew is not used here, because the ContainsKey
                    // checks below decide between add and update.
                    ObjDriverControlArvLocate disp = GetWebDisplayPoolOrderLine(order, out bool isNew);
                    // States 3 and 4 draw two lines: a driver line from the driver to the pickup
                    // point, and a requester line from the pickup point to the destination.
                    if (3 <= disp.state_cd && disp.state_cd <= 4)
                    {
                        //オーダー線の位置を決めて
                        object[] argsDriverOrderLine = new object[Enum.GetValues(typeof(DriverOrderLineArray)).Length];
                        // The argument arrays are positional; each enum member's int value is the
                        // slot the map request reads.
                        argsDriverOrderLine[(int)OrderLineArray.OrderID] = (long)disp.order_id;
                        argsDriverOrderLine[(int)DriverOrderLineArray.DriverID] = selDriver.driver_id;
                        argsDriverOrderLine[(int)DriverOrderLineArray.DriverX] = selDriver.locate_crypt_x;
                        argsDriverOrderLine[(int)DriverOrderLineArray.DriverY] = selDriver.locate_crypt_y;
                        argsDriverOrderLine[(int)DriverOrderLineArray.DriveOrderDepartX] = disp.dpt_locate_crypt_x;
                        argsDriverOrderLine[(int)DriverOrderLineArray.DriveOrderDepartY] = disp.dpt_locate_crypt_y;
                        argsDriverOrderLine[(int)DriverOrderLineArray.StateCode] = (int)disp.state_cd;

                        //線情報に追加、すでに線の位置情報がある場合は、上書きする。
                        if (!_webDicDriverOrderLine.ContainsKey(disp.order_id))
                        {
                            _webDicDriverOrderLine.Add(disp.order_id, disp);
                            // New orders get an Add request and existing ones an Update request,
                            // so the map never receives two adds for one id.
                            DrawMapRequest(MapRequestName.AddDriverOrderLine, true, argsDriverOrderLine);
                        }
                        else
                        {
                            _webDicDriverOrderLine[disp.order_id] = disp;
                            DrawMapRequest(MapRequestName.UpdateDriverOrderLine, true, argsDriverOrderLine);
                        }

                        // The requester line runs from the order's departure point to its arrival
                        // point, both taken from the order itself.
                        object[] argsOrderLine = new object[Enum.GetValues(typeof(OrderLineArray)).Length];
                        argsOrderLine[(int)OrderLineArray.OrderID] = order.order_id;
                        argsOrderLine[(int)OrderLineArray.DriverDepartX] = order.dpt_locate_crypt_x;
                        argsOrderLine[(int)OrderLineArray.DriverDepartY] = order.dpt_locate_crypt_y;
                        argsOrderLine[(int)OrderLineArray.DriverArvX] = order.arv_locate_crypt_x;
                        argsOrderLine[(int)OrderLineArray.DriverArvY] = order.arv_locate_crypt_y;
                        argsOrderLine[(int)OrderLineArray.StateCode] = order.state_cd;
                        // The elapsed value is computed by ObjOrder from the state and the stored
                        // request and date fields against the current time.
                        int elapsed = ObjOrder.getOrderElapsedTimeValueForShow(order.state_cd, order.shop_request_time, order.date_2, order.date_6, DateTime.Now);
                        argsOrderLine[(int)OrderLineArray.ElapsedTime] = elapsed;
                        argsOrderLine[(int)OrderLineArray.BlueLineFlag] = false;
                        // When an alternative address exists the tooltip joins the two with a
                        // pipe, for example "A|B"; otherwise it is the main address alone.
                        argsOrderLine[(int)OrderLineArray.DriverOrderLine_ToolTip] = (order.arv_locate_alternative_address == "") ? order.arv_locate_address : order.arv_locate_address + "|" + order.arv_locate_alternative_address;
                        argsOrderLine[(int)OrderLineArray.DisplayRequester] = true;
                        argsOrderLine[(int)OrderLineArray.ShopID] = order.shop_id;
                        argsOrderLine[(int)OrderLineArray.ShopName] = order.shop_name;
                        // Counts this shop's orders in _dicShopOrder with state 2 to 5; for
                        // example, three such orders at the same shop give 3.
                        argsOrderLine[(int)OrderLineArray.ShopOrderCount] = _dicShopOrder.Count(c => KnUtil.parseInt32(c.Value.shop_id.ToString()) == order.shop_id && 2 <= c.Value.state_cd && c.Value.state_cd <= 5);
                        argsOrderLine[(int)OrderLineArray.ShopNameDisplay] = ChkMapShowShopName.Checked;
                        // Marks the line as drawn from the driver side; DrawMapOrderLineObject
                        // sends "shop" instead.
                        argsOrderLine[(int)OrderLineArray.LineDesireType] = "Driver".ToLower();

                        // 依頼者線
                        if (!_webDicOrderLine.ContainsKey(disp.order_id))
                        {
                            _webDicOrderLine.Add(disp.order_id, disp);
                            DrawMapRequest(MapRequestName.AddOrderLine, true, argsOrderLine);
                        }
                        else
                        {
                            _webDicOrderLine[disp.order_id] = disp;
                            DrawMapRequest(MapRequestName.UpdateOrderLine, true, argsOrderLine);
                        }
                    }
                    else if (disp.state_cd == 5)
                    {
                        // 配達完了のものは削除する
                        if (_webDicDriverOrderLine.ContainsKey(disp.order_id))
                        {
                            _webDicDriverOrderLine.Remove(disp.order_id);
                            // The driver id is passed as an extra argument, matching
                            // ClearMapDriverOrderLineObject.
                            DrawMapRequest(MapRequestName.ClearDriverOrderLine, true, disp.order_id, order.driver_id);
                        }

                        if (_webDicOrderLine.ContainsKey(disp.order_id))
                        {
                            _webDicOrderLine.Remove(disp.order_id);
                            // The existing requester line is cleared so it can be re-added below
                            // with the new start point.
                            DrawMapRequest(MapRequestName.ClearOrderLine, true, disp.order_id, disp.shop_id);
                        }

                        object[] argsOrderLine = new object[Enum.GetValues(typeof(OrderLineArray)).Length];
                        argsOrderLine[(int)OrderLineArray.OrderID] = order.order_id;
                        // The start point is the driver's live position, not the order's departure
                        // point, so the line follows the driver while it is at state 5.
                        argsOrderLine[(int)OrderLineArray.DriverDepartX] = selDriver.locate_crypt_x;
                        argsOrderLine[(int)OrderLineArray.DriverDepartY] = selDriver.locate_crypt_y;
                        argsOrderLine[(int)OrderLineArray.DriverArvX] = order.arv_locate_crypt_x;
                        argsOrderLine[(int)OrderLineArray.DriverArvY] = order.arv_locate_crypt_y;
                        argsOrderLine[(int)OrderLineArray.StateCode] = order.state_cd;
                        int elapsed = ObjOrder.getOrderElapsedTimeValueForShow(order.state_cd, order.shop_request_time, order.date_2, order.date_6, DateTime.Now);
                        argsOrderLine[(int)OrderLineArray.ElapsedTime] = elapsed;
                        argsOrderLine[(int)OrderLineArray.BlueLineFlag] = false;
                        argsOrderLine[(int)OrderLineArray.DriverOrderLine_ToolTip] = (order.arv_locate_alternative_address == "") ? order.arv_locate_address : order.arv_locate_address + "|" + order.arv_locate_alternative_address;
                        // The requester mark is shown only if this shop still has at least one
                        // order at state 2 to 5 in _dicShopOrder.
                        argsOrderLine[(int)OrderLineArray.DisplayRequester] = (_dicShopOrder.Count(c => c.Value.shop_id == order.shop_id && 2 <= c.Value.state_cd && c.Value.state_cd <= 5) > 0);
                        argsOrderLine[(int)OrderLineArray.ShopID] = order.shop_id;
                        argsOrderLine[(int)OrderLineArray.ShopName] = order.shop_name;
                        // The shop order count is fixed at 0 for this line type.
                        argsOrderLine[(int)OrderLineArray.ShopOrderCount] = 0;
                        argsOrderLine[(int)OrderLineArray.ShopNameDisplay] = ChkMapShowShopName.Checked;
                        argsOrderLine[(int)OrderLineArray.LineDesireType] = "Driver".ToLower();

                        // 依頼者線
                        if (!_webDicOrderLine.ContainsKey(disp.order_id))
                        {
                            // The entry was removed just above, so this path adds it again; the
                            // map gets a clear followed by an add.
                            _webDicOrderLine.Add(disp.order_id, disp);
                            DrawMapRequest(MapRequestName.AddOrderLine, true, argsOrderLine);
                        }
                        else
                        {
                            _webDicOrderLine[disp.order_id] = disp;
                            DrawMapRequest(MapRequestName.UpdateOrderLine, true, argsOrderLine);
                        }
                    }
                    else
                    {
                        // 配達状態（6,13,7,8）以上になったものは削除する

                        // ドライバー線
                        if (_webDicDriverOrderLine.ContainsKey(order.order_id))
                        {
                            _webDicDriverOrderLine.Remove(order.order_id);
                            DrawMapRequest(MapRequestName.ClearDriverOrderLine, true, order.order_id, order.driver_id);
                        }

                        //依頼者線
                        if (_webDicOrderLine.ContainsKey(order.order_id))
                        {
                            _webDicOrderLine.Remove(order.order_id);
                            DrawMapRequest(MapRequestName.ClearOrderLine, true, order.order_id, order.shop_id);
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     ドライバーが指定状態の場合の線の位置情報をクリアする処理（地図）
        /// </summary>
        private void ClearMapDriverOrderLineList()
        {
            // The lock keeps this wholesale clear from overlapping with other code that holds
            // _lockDriverList.
            lock (_lockDriverList)
            {
                // The dictionary is cleared even when the map is not ready, so the next draw
                // starts empty and re-adds every line.
                _webDicDriverOrderLine?.Clear();
                if (null != WebMap && null != WebMap.Document)
                    DrawMapRequest(MapRequestName.ClearDriverOrderLines, false, null);
            }
        }

        /// <summary>
        ///     オーダー全行に紐づく配達先側（配達先か依頼者の位置かは、一括表示ボタンと個別表示ドロップダウンの状態次第）の線の位置情報をクリアする処理（地図）
        /// </summary>
        private void ClearMapShopOrderArvList()
        {
            // Uses the same _lockShopList as DrawMapOrderLineList, so a clear cannot interleave
            // with a rebuild.
            lock (_lockShopList)
            {
                // 地図エクセプション対処 (Nov. 07, 2018)
                _webDicOrderLine?.Clear();
                // The clear-all request is sent only when the map document exists; the dictionary
                // has already been emptied either way.
                if (null != WebMap && null != WebMap.Document)
                    DrawMapRequest(MapRequestName.ClearOrderLines, false, null);
            }
        }

        /// <summary>
        ///     オーダー全行に紐づく配達先側（配達先か依頼者の位置かは、一括表示ボタンと個別表示ドロップダウンの状態次第）の線描画処理（地図）
        ///     ※呼び出し元でオーダー状態は保証
        /// </summary>
        private void DrawMapOrderLineList()
        {
            // Decides for every order in _dicShopOrder whether its line should be on the map, then
            // sweeps lines whose order is no longer loaded.
            lock (_lockShopList)
            {
                foreach (ObjOrder order in _dicShopOrder.Values)
                {
                    // 呼び出し元でオーダー状態は保証
                    bool isOrderShow = false;
                    // The first reason to show an order is that its row is selected in the order
                    // grid; each selected row's order_id is compared with this order.
                    if (!isOrderShow && 0 < GvOrder.SelectedRowsCount)
                    {
                        // UserControl上で選択された項目
                        foreach (long orderId in GvOrder.GetSelectedRows().Select(s => KnUtil.parseInt64(GvOrder.GetDataRow(s)["order_id"].ToString())))
                        {
                            if (orderId == order.order_id)
                            {
                                isOrderShow = true;
                            }
                        }
                    }
                    // The second reason: the order belongs to the selected driver and is at state
                    // 2 to 5.
                    if (!isOrderShow && null != _selectDriver)
                    {
                        // UserControl上で選択中のドライバーに関係オーダー
                        if (0 < order.driver_id && order.driver_id == _selectDriver.driver_id)
                        {
                            if ((order.state_cd == 2) || (order.state_cd == 3) || (order.state_cd == 4) || (order.state_cd == 5))
                            {
                                // UserControl上で選択中のドライバーが持っている状態2,3,4,5
                                isOrderShow = true;
                            }
                        }
                    }
                    if (!isOrderShow)
                    {
                        // Only if neither reason applies do the shop-side options decide. With a
                        // shop selected, its state 2 orders show when that checkbox is on, and its
                        // state 3 to 5 orders show when the 4/5 checkbox is on.
                        if (null != _selectShop)
                        {
                            // UserControl上で選択中の加盟店に関係オーダー
                            if ((order.shop_id == _selectShop.shop_id) && ((ChkMapShowShopOrderState2.Checked && (order.state_cd == 2)) || (ChkMapShowShopOrderState4_5.Checked && ((order.state_cd == 3) || (order.state_cd == 4) || (order.state_cd == 5)))))
                            {
                                isOrderShow = true;
                            }
                        }
                        else if (ChkMapShowShopOrder2All.Checked)
                        {
                            // With no shop selected and the all-orders checkbox on, every order at
                            // state 2 or 3 is shown.
                            if ((order.state_cd == 2) || (order.state_cd == 3))
                            {
                                isOrderShow = true;
                            }
                        }
                    }
                    if (isOrderShow)
                    {
                        // DrawMapOrderLineObject adds or updates the line and its tracking entry.
                        DrawMapOrderLineObject(order);
                    }
                    else if (_webDicOrderLine.ContainsKey(order.order_id))
                    {
                        // Hidden orders that still have a line are cleared from the map and from
                        // _webDicOrderLine.
                        ClearMapOrderLineObject(order.order_id, order.shop_id);
                        _webDicOrderLine.Remove(order.order_id);
                    }
                }

                // Order ids and shop ids are copied out first, because ClearMapOrderLineObject
                // removes from _webDicOrderLine, which is being enumerated.
                Dictionary<long, int> delOrderArd = new Dictionary<long, int>();
                foreach (ObjDriverControlArvLocate order in _webDicOrderLine.Values)
                {
                    // A line is stale only when its order is neither in the shop orders nor in the
                    // selected driver's orders, so driver-side requester lines survive this sweep.
                    if (!_dicShopOrder.ContainsKey(order.order_id) && !_dicSelectDriverOrder.ContainsKey(order.order_id))
                    {
                        delOrderArd.Add(order.order_id, order.shop_id);
                    }
                }
                foreach (KeyValuePair<long, int> order in delOrderArd)
                {
                    ClearMapOrderLineObject(order.Key, order.Value);
                }
            }
        }

        /// <summary>
        ///     オーダー1行に紐づく配達先側（配達先か依頼者の位置かは、一括表示ボタンと個別表示ドロップダウンの状態次第）の線描画処理（地図）
        ///     ※呼び出し元でオーダー状態、座標軸は保証
        /// </summary>
        /// <param name="order"></param>
        private void DrawMapOrderLineObject(ObjOrder order)
        {
            // 表示用のオーダーを取得
            ObjDriverControlArvLocate disp = GetWebDisplayPoolOrderLine(order, out bool isNew);

            // Nothing is drawn for a missing display object, a non-positive id, or a zero
            // destination coordinate.
            if (null == disp || 0 >= disp.order_id || 0 == disp.arv_locate_crypt_x || 0 == disp.arv_locate_crypt_y)
            {
                // 呼び出し元でオーダー状態は保証
                return;
            }

            // For an order already tracked, the newly filled display object is compared with the
            // stored one to decide whether a redraw is needed.
            if (!isNew)
            {
                // 地図に表示中のオーダーだった場合
                ObjDriverControlArvLocate old = _webDicOrderLine[disp.order_id];
                // Positions and state must all match for the redraw to be skipped.
                if ((disp.dpt_locate_crypt_x == old.dpt_locate_crypt_x) && (disp.dpt_locate_crypt_y == old.dpt_locate_crypt_y) &&
                    (disp.arv_locate_crypt_x == old.arv_locate_crypt_x) && (disp.arv_locate_crypt_y == old.arv_locate_crypt_y) &&
                    (disp.state_cd == old.state_cd))
                {
                    // 座標軸に変化がない場合は処理を行わない
                    if (0.0 >= (DateTime.Now - old.LastDrawTime).TotalMinutes)
                    {
                        return;
                    }
                }
            }

            // Same slot layout as the driver-side requester line, but the start is the order's
            // departure point and the line type is "shop".
            object[] args = new object[Enum.GetValues(typeof(OrderLineArray)).Length];
            args[(int)OrderLineArray.OrderID] = disp.order_id;
            args[(int)OrderLineArray.DriverDepartX] = disp.dpt_locate_crypt_x;
            args[(int)OrderLineArray.DriverDepartY] = disp.dpt_locate_crypt_y;
            args[(int)OrderLineArray.DisplayRequester] = true;
            args[(int)OrderLineArray.DriverArvX] = disp.arv_locate_crypt_x;
            args[(int)OrderLineArray.DriverArvY] = disp.arv_locate_crypt_y;
            args[(int)OrderLineArray.StateCode] = (int)disp.state_cd;
            // Elapsed minutes since date_2, truncated; for example, 12 minutes 40 seconds gives
            // 12.
            args[(int)OrderLineArray.ElapsedTime] = KnUtil.parseInt32(Math.Truncate((DateTime.Now - order.date_2).TotalMinutes).ToString());
            args[(int)OrderLineArray.BlueLineFlag] = false;
            args[(int)OrderLineArray.DriverOrderLine_ToolTip] = (disp.arv_locate_alternative_address == "") ? disp.arv_locate_address : disp.arv_locate_address + "|" + disp.arv_locate_alternative_address;
            args[(int)OrderLineArray.ShopID] = disp.shop_id;
            args[(int)OrderLineArray.ShopName] = order.shop_name;
            args[(int)OrderLineArray.ShopOrderCount] = _dicShopOrder.Count(c => KnUtil.parseInt32(c.Value.shop_id.ToString()) == disp.shop_id && 2 <= c.Value.state_cd && c.Value.state_cd <= 5);
            args[(int)OrderLineArray.ShopNameDisplay] = ChkMapShowShopName.Checked;
            args[(int)OrderLineArray.LineDesireType] = "Shop".ToLower();

            // The draw time is stamped before storing, so the next call measures from this draw.
            disp.LastDrawTime = DateTime.Now;

            if (isNew)
            {
                // A new object from GetWebDisplayPoolOrderLine is added here for the first time;
                // existing ones are reassigned under the same key.
                _webDicOrderLine.Add(disp.order_id, disp);
            }
            else
            {
                _webDicOrderLine[disp.order_id] = disp;
            }

            // The request type follows isNew, so an order's first draw is an add and later ones
            // are updates.
            DrawMapRequest(isNew ? MapRequestName.AddOrderLine : MapRequestName.UpdateOrderLine, true, args);
        }


        /// <summary>
        ///     ドライバーに紐づくオーダー1行分のドライバー側もしくは配達先側の線を消す
        /// </summary>
        private void ClearMapDriverOrderLineObject(long orderId, int driverId)
        {
            // Only tracked driver lines trigger a clear request, so calling this for an order with
            // no line sends nothing.
            if (_webDicDriverOrderLine.ContainsKey(orderId))
            {
                _webDicDriverOrderLine.Remove(orderId);
                DrawMapRequest(MapRequestName.ClearDriverOrderLine, true, orderId, driverId);
            }
        }

        /// <summary>
        ///     オーダー1行分の依頼者か配達先か片方の線を消す
        /// </summary>
        private void ClearMapOrderLineObject(long orderId, int shopId)
        {
            // Dictionary.Remove tolerates a missing key, and the clear request is sent whether or
            // not the line was tracked.
            _webDicOrderLine.Remove(orderId);
            DrawMapRequest(MapRequestName.ClearOrderLine, true, orderId, shopId);
        }

        /// <summary>
        ///     オーダーラインの座標を取得する処理（現状とりあえずここでしか使ってない）
        /// </summary>
        private ObjDriverControlArvLocate GetWebDisplayPoolOrderLine(ObjOrder order, out bool isNew)
        {
            // isNew starts false and becomes true only when a fresh object has to be created.
            isNew = false;
            ObjDriverControlArvLocate ret = null;
            long orderId = order.order_id;
            // A non-positive order id returns null, and callers must handle that.
            if (0 >= orderId)
            {
                return ret;
            }

            // When the order is tracked, TryGetValue fills ret with the stored object; otherwise
            // ret stays null.
            if (_webDicOrderLine.ContainsKey(orderId) && !_webDicOrderLine.TryGetValue(orderId, out ret))
            {
                ret = null;
            }

            if (null == ret)
            {
                // オーダー情報（座標情報）まだない。
                ret = new ObjDriverControlArvLocate(_webDicOrderLine.Count);
                // NEW のままだと intGridViewShop_FocusedRowChanged の処理チェックが入ってしまっているので、ここでは Add しない
                isNew = true;
            }
            // The order's data is applied to the object, whether it is pooled or new, before it is
            // returned.
            ret.SetObj(order);
            return ret;
        }

        /// <summary>
        ///     オーダーラインの座標を作成する処理（現状はgpsメッセージ送信後に更新してる）
        /// </summary>
        private ObjDriverControlArvLocate GetWebDisplayPoolShopOrderArv(ObjOrder order, out bool isNew)
        {
            // Unlike GetWebDisplayPoolOrderLine, this version adds a new object to
            // _webDicOrderLine at once and returns null for a null order.
            isNew = false;
            if (order == null)
            {
                return null;
            }
            ObjDriverControlArvLocate ret = null;
            long orderId = order.order_id;
            // Ids of 0 or below skip the lookup and return null without adding anything.
            if (0 < orderId)
            {
                if (_webDicOrderLine.ContainsKey(orderId) && !_webDicOrderLine.TryGetValue(orderId, out ret))
                {
                    // オーダー情報がある場合
                    ret = null;
                }

                if (ret == null)
                {
                    // オーダー情報（座標情報）まだない。
                    ret = new ObjDriverControlArvLocate(_webDicOrderLine.Count);
                    // The entry is added before SetObj fills it, so the dictionary holds the same
                    // instance that is returned.
                    _webDicOrderLine.Add(orderId, ret);
                    isNew = true;
                }
                ret.SetObj(order);
            }

            return ret;
        }

        /// <summary>
        ///     位置情報が送られてきた時に中心位置を移動する処理（地図）
        /// </summary>
        private bool SetMapMoveTo(double x = 0.0, double y = 0.0)
        {
            // Returns true only when the center request was issued without throwing; any exception
            // is swallowed and gives false.
            try
            {
                // 地図エクセプション対処 (Nov. 07, 2018)
                if (null != WebMap && null != WebMap.Document)
                {
                    // With the default arguments the request centers on (0, 0).
                    DrawMapRequest(MapRequestName.SetCenter, true, x, y);
                    return true;
                }
            }
            catch (Exception)
            {
                // 掴めないマーカーをクリックとかされると落ちるため、無視する
            }
            return false;
        }

        /// <summary>
        /// 		ドライバー情報一覧にて指定ドライバーの情報ボタンが押下された場合の処理
        /// </summary>
        /// <param name="driverId">1以上：指定ドライバーで情報表示、0：ドライバー無しで情報表示、-1もしくは0未満の値：情報消去</param>
        private void OnMapClickDriverMark(int driverId)
        {
            // A positive id searches the driver grid row by row for a matching driver_id; if no
            // row matches, nothing changes.
            if (0 < driverId)
            {
                for (int i = 0; i < GvDriver.RowCount; i++)
                {
                    DataRow dr = GvDriver.GetDataRow(i);
                    if (null != dr)
                    {
                        if (KnUtil.getDataRowInt32(dr, "driver_id") == driverId)
                        {
                            ObjDriverControlDriver info = new ObjDriverControlDriver(0);
                            info.setObj(dr);
                            // Focusing the row first keeps the grid in step with the map click.
                            GvDriver.FocusedRowHandle = i;
                            // false keeps the map from recentering on a driver that was just
                            // clicked on the map.
                            SetSelectedDriverInfo(info, false);
                            return;
                        }
                    }
                }
            }
            else
            {
                // An id of 0 or below clears the driver selection.
                SetSelectedDriverInfo(null, true);
            }
        }

        /// <summary>
        ///     ドライバー情報一覧の選択行を変更した時の処理（ドライバー情報表示）
        /// </summary>
        private void SetFocusedRowDriver(bool moveMap = true)
        {
            // A negative handle means no focused row, and the selection is cleared; a row with no
            // data or a driver_id of 0 or below leaves the selection as it is.
            if (0 <= GvDriver.FocusedRowHandle)
            {
                DataRow dr = GvDriver.GetDataRow(GvDriver.FocusedRowHandle);
                if (dr != null)
                {
                    ObjDriverControlDriver info = new ObjDriverControlDriver(0);
                    info.setObj(dr);
                    if (0 < info.driver_id)
                    {
                        SetSelectedDriverInfo(info, moveMap);
                        return;
                    }
                }
            }
            else
            {
                SetSelectedDriverInfo(null, true);
            }
        }

        /// <summary>
        ///     ドライバー情報を選択状態にした時の処理（ドライバー情報の大元）
        /// </summary>
        /// <param name="obj"></param>
        private void SetSelectedDriverInfo(ObjDriverControlDriver obj, bool isMapMove = true)
        {
            // Resets the remembered focused order, so the rebuilt order grid starts at its first
            // row.
            _selOrderId = 0;

            // Lines of the previous driver are cleared while _dicSelectDriverOrder still holds
            // that driver's orders, so this must run before LoadDriverOrderList replaces them.
            if (null != WebMap && null != WebMap.Document)
            {
                // 古い情報の削除
                foreach (ObjOrder order in _dicSelectDriverOrder.Values)
                {
                    ClearMapDriverOrderLineObject(order.order_id, order.driver_id);
                    ClearMapOrderLineObject(order.order_id, order.shop_id);
                }
            }

            // _selectDriver is set before DrawMapDriverOrderLine and before any
            // DrawMapOrderLineList run, because both read it.
            _selectDriver = obj;
            if (null == obj)
            {
                LbSelDriverInfo.Text = "";
                ChkUseDriverOneclickBaecha.Checked = false;
                SetDlgControlSendMessageToDriver(false);
                // With no driver, the driver's order set is emptied and the order grid is cleared
                // by passing null.
                this._dicSelectDriverOrder.Clear();
                SetOrderListDataTable(null);
                return;
            }
            LoadDriverOrderList(obj.driver_id);
            // The grid lists whatever _dicSelectDriverOrder holds after the load, flagged as a
            // driver's order list.
            SetOrderListDataTable(_dicSelectDriverOrder, true);
            LbSelDriverInfo.Text = obj.driver_name;
            SetDlgControlSendMessageToDriver(true);
            // Lines are drawn after the order list is loaded, because DrawMapDriverOrderLine reads
            // _dicSelectDriverOrder.
            DrawMapDriverOrderLine(obj);

            // The map recenters only if the driver has a non-zero position and the caller allows
            // it.
            if ((0d != obj.locate_crypt_x && 0d != obj.locate_crypt_y) && isMapMove)
            {
                SetMapMoveTo(obj.locate_crypt_x, obj.locate_crypt_y);
            }
        }

        /// <summary>
        /// 		加盟店情報一覧にて指定加盟店の情報ボタンが押下された場合の処理
        /// </summary>
        /// <param name="shopId">1以上：指定加盟店で情報表示、0:加盟店無しで情報表示、-1以下：情報消去</param>
        private void OnMapClickShopMark(int shopId)
        {
            // Same lookup pattern as OnMapClickDriverMark, over the shop grid and shop_id.
            if (0 < shopId)
            {
                for (int i = 0; i < GvShop.RowCount; i++)
                {
                    DataRow dr = GvShop.GetDataRow(i);
                    if (null != dr)
                    {
                        if (KnUtil.getDataRowInt32(dr, "shop_id") == shopId)
                        {
                            ObjDriverControlShop info = new ObjDriverControlShop(0);
                            info.setObj(dr);
                            GvShop.FocusedRowHandle = i;
                            SetSelectedShopInfo(info, false);
                            return;
                        }
                    }
                }
            }
            else
            {
                SetSelectedShopInfo(null, true);
            }
        }

        /// <summary>
        ///     加盟店情報一覧の選択行を変更した時の処理（加盟店情報表示）
        /// </summary>
        private void SetFocusedRowShop(bool moveMap = true)
        {
            // A negative focused handle clears the shop selection; a row with shop_id 0 or below
            // leaves it as it is.
            if (0 <= GvShop.FocusedRowHandle)
            {
                DataRow dr = GvShop.GetDataRow(GvShop.FocusedRowHandle);
                if (dr != null)
                {
                    ObjDriverControlShop info = new ObjDriverControlShop(0);
                    info.setObj(dr);
                    if (0 < info.shop_id)
                    {
                        SetSelectedShopInfo(info, moveMap);
                        return;
                    }
                }
            }
            else
            {
                SetSelectedShopInfo(null, true);
            }
        }

        /// <summary>
        ///     加盟店情報を選択状態にした時の処理（加盟店情報の大元）
        /// </summary>
        /// <param name="obj"></param>
        private void SetSelectedShopInfo(ObjDriverControlShop obj, bool isMapMove = true)
        {
            // Shop orders are emptied before anything else, so the later load starts from an empty
            // set.
            this._dicShopOrder.Clear();
            _selOrderId = 0;

            // The previous shop's mark is removed from _webDicShops, and from the map when the
            // document exists, before _selectShop is replaced.
            if ((null != _selectShop) && this._webDicShops.ContainsKey(_selectShop.shop_id))
            {
                this._webDicShops.Remove(_selectShop.shop_id);

                if (null != this.WebMap && null != this.WebMap.Document)
                    DrawMapRequest(MapRequestName.ClearShop, true, _selectShop.shop_id);
            }
            _selectShop = obj;
            if (null == obj)
            {
                LbSelShopInfo.Text = "";
                SetDlgControlSendMessageToShop(false);
                // With no shop selected, orders are loaded for the whole company by passing shop
                // id 0.
                LoadShopOrderList(_objSelectedCompany.company_id, 0);
                SetOrderListDataTable(this._dicShopOrder, false);
            }
            else
            {
                // With a shop, company id 0 is passed and orders are loaded for that shop only.
                LoadShopOrderList(0, obj.shop_id);
                SetOrderListDataTable(this._dicShopOrder, false);
                LbSelShopInfo.Text = obj.shop_name;
                SetDlgControlSendMessageToShop(true);

                if ((0d != obj.locate_crypt_x && 0d != obj.locate_crypt_y) && isMapMove)
                {
                    SetMapMoveTo(obj.locate_crypt_x, obj.locate_crypt_y);
                    // An accept_count of 0 additionally draws the focused-shop object; this
                    // happens only on the recentering path.
                    if (0 == obj.accept_count)
                    {
                        // スポット系加盟店
                        DrawMapShopFocusedObject(obj);
                    }
                }
            }
            // DrawMapOrderLineList reads _dicShopOrder and _selectShop, so it must run after both
            // have been set above.
            DrawMapOrderLineList(); // LoadShopOrderList より後
        }

        /// <summary>
        ///     加盟店情報一覧で連動オーダーを選択状態にした時の処理（加盟店情報の大元）
        /// </summary>
        /// <param name="orderId"></param>
        private void OnMapClickOrderArvMark(long orderId)
        {
            // Focuses the first grid row whose order_id matches, and stores the id in _selOrderId
            // so a later grid rebuild refocuses it. No match, or an id of 0 or below, changes
            // nothing.
            if (0 < orderId)
            {
                for (int i = 0; i < GvOrder.RowCount; i++)
                {
                    DataRow dr = GvOrder.GetDataRow(i);
                    if (null != dr && KnUtil.getDataRowInt32(dr, "order_id") == orderId)
                    {
                        GvOrder.FocusedRowHandle = i;
                        _selOrderId = orderId;
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///     オーダー一覧リストにオーダーをセットする処理
        /// </summary>
        private void SetOrderListDataTable(Dictionary<long, ObjOrder> _dicOrderList, bool orderListByDriver = false)
        {
            // Records whether the grid now shows a driver's orders (true) or shop orders (false).
            _orderListByDriver = orderListByDriver;
            // The scroll position is saved so it can be restored after the table is rebuilt.
            int topRowIndex = GvOrder.TopRowIndex; //表示する一番上の行番号を記録します。

            // ユーザが選択中にそれを上書きしないように退避
            _dicUserSelectedOrders.Clear();
            if (0 < GvOrder.SelectedRowsCount)
            {
                foreach (int rowIndex in GvOrder.GetSelectedRows())
                {
                    object val = GvOrder.GetRowCellValue(rowIndex, "order_id");
                    if (null != val)
                    {
                        _dicUserSelectedOrders.Add(KnUtil.parseInt64(val.ToString()), null);
                    }
                }
            }

            DataTable dtOrder = GetGridViewOrderDataSource();

            if (null != dtOrder)
            {
                // Rows are cleared even when _dicOrderList is null, which is how a null argument
                // empties the grid.
                dtOrder.Clear();
                if (null != _dicOrderList)
                {
                    foreach (ObjOrder order in _dicOrderList.Values)
                    {
                        DataRow dr = dtOrder.NewRow();
                        ObjOrder.setTableData(ref dr, order);
                        // Keeps only bit 0x1000 of driver_order_flag, so the column holds either 0
                        // or 0x1000 itself, not 1.
                        dr["driver_order_flag_cash_order_recv_driver_cash"] = dr["driver_order_flag"] != null ? KnUtil.parseInt32(dr["driver_order_flag"].ToString()) & 0x1000 : 0;
                        // Stored as the text "True" or "False", depending on whether bit 0x4000 of
                        // extra_flag is set.
                        dr["baecha_standby"] = dr["extra_flag"] != null && (KnUtil.parseInt32(dr["extra_flag"].ToString()) & 0x4000) > 0 ? "True" : "False";
                        dtOrder.Rows.Add(dr);
                    }

                    bool done = false;
                    // Walks the rows in grid order after the rebuild, to refocus _selOrderId and
                    // reselect the saved orders.
                    for (int i = 0; i < GvOrder.RowCount; i++)
                    {
                        DataRow dr = GvOrder.GetDataRow(i);
                        if (null != dr)
                        {
                            long orderId = KnUtil.getDataRowInt64(dr, "order_id");
                            // Focus and the saved top row are restored only once, for the first
                            // row matching a positive _selOrderId.
                            if (!done && 0 < _selOrderId && orderId == _selOrderId)
                            {
                                GvOrder.FocusedRowHandle = i;
                                GvOrder.TopRowIndex = topRowIndex;
                                done = true;
                            }
                            if (_dicUserSelectedOrders.ContainsKey(orderId))
                            {
                                // 選択状態を復元
                                GvOrder.SelectRow(i);
                            }
                        }
                    }
                    // When the remembered order is gone or none was set, _selOrderId is reset to 0
                    // and focus moves to the first row.
                    if (!done)
                    {
                        // 未検出なら、先頭行を選択する
                        _selOrderId = 0;
                        GvOrder.MoveFirst();
                    }
                }
            }
        }

        /// <summary>
        ///     INIファイルからオプションを読み込む
        /// </summary>
        private void LoadConfigFromDevice()
        {
            // Each option is read per login id from the DRIVER_CONTROL_2 section; a stored 1 means
            // checked and any other value means unchecked.
            ModelDevice device = new ModelDevice();
            if (null != device)
            {
                ChkWithShareCompanyDriver.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_with_share_company_driver", 0);
                ChkWithShareCompanyShop.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_with_share_company_shop", 0);
                // The two login filters are always turned on here rather than read from the
                // config.
                ChkDriverIsLogin.Checked = true;
                ChkMapShowDriverName.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_driver_name", 0);
                ChkCallListDriverOrderWithState6.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_list_driver_order_with_state_6", 0);
                ChkListShopIsLogin.Checked = true;

                ChkMapShowShopName.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_shop_name", 0);
                // These three options default to 1, so they start checked when no value is stored;
                // the other read options default to 0.
                ChkMapShowShopOrder2All.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_shop_order_2_all", 1);
                ChkMapShowShopOrderState2.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_shop_order_state_2", 1);
                ChkMapShowShopOrderState4_5.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_map_show_shop_order_state_4_5", 0);
                ChkMapMoveToSelOrderArv.Checked = 1 == device.readConfigInt("DRIVER_CONTROL_2", AppCore.Instance.getLoginUserObj().m_login_id, "is_map_move_to_sel_order_arv", 1);
            }
        }
    }
}
