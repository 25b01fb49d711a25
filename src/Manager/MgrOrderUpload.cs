/*
 * Imports order rows from a DataTable on a background thread, turning each into an order with a
 * resolved company, shop and geocoded destination, and saving it. start makes a new ResultCount
 * and launches orderSave. The worker keeps its own reference to that counter, checks isRunning
 * before each row, and reports progress and per-row results through events. Company ids and shop
 * details are kept in dictionaries keyed by company name and business number; these are handed to
 * the lookup methods and read on later rows and later runs. When the worker finishes it calls
 * stop, which raises Notify with the counter and then clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using TelsaVan.CompanyUserPc.Object;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace TelsaVan.CompanyUserPc.Manager
{
    public class MgrOrderUpload
    {
        public delegate void MyNotifyHandler(ResultCount resultCount);
        public delegate void MyNotifyProgressHandler(int progressCount);
        public delegate void MyNotifyRowDataRefresh(DataRow row, int result);

        public event MyNotifyHandler Notify;
        public event MyNotifyProgressHandler NotifyProgress;
        public event MyNotifyRowDataRefresh NotifyRowDataRefresh;

        Thread thread;
        bool isRunning = false;

        /// <summary>
        /// Column names that must be non-empty. It must be assigned before start, because
        /// validation iterates it for every row.
        /// </summary>
        public string[] essentialField1;
        public string[] essentialField2;

        public DataTable dt;

        /// <summary>
        /// Starting state for every saved order. A row with a date_1 overrides it with Invoked.
        /// </summary>
        public int stateCd;
        ResultCount resultCount;

        /// <summary>
        /// Keyed by business number. Each entry must hold the shop_id, locate_* and
        /// dpt_locate_level_* keys read on a cache hit.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> shopInfoList = new Dictionary<string, Dictionary<string, object>>();
        private Dictionary<string, int> companyInfoList = new Dictionary<string, int>();

        /// <summary>
        /// 1-based number of the row being processed. It is a field so the catch can attach its
        /// message to that row.
        /// </summary>
        int progressCount;

        /// <summary>
        /// Ends the loop at the next row without aborting. The worker's finally still calls stop,
        /// which raises Notify.
        /// </summary>
        public void isRunningStop()
        {
            isRunning = false;
        }

        /// <summary>
        /// Any running thread is stopped before the counter is replaced, so a Notify raised by that
        /// stop reports the previous run's counter.
        /// </summary>
        public void start()
        {
            if (thread != null)
            {
                stop();
            }
            resultCount = new ResultCount();
            isRunning = true;
            thread = new Thread(new ThreadStart(orderSave));
            thread.Start();
        }

        public void stop()
        {
            isRunning = false;
            try
            {
                if (thread != null)
                {
                    // The field is detached before Abort. A worker stopped from outside then fails
                    // its own thread check in finally and does not call stop a second time.
                    Thread t = thread;
                    thread = null;
                    t.Abort();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (Notify != null)
                {
                    Notify(resultCount);
                }
                resultCount = null;
                thread = null;
            }
        }

        private void orderSave()
        {
            // Local reference, so stop clearing the field from another thread does not break the
            // loop's counting.
            ResultCount resultCount = this.resultCount;
            try
            {
                int totalSeq = dt.Rows.Count;
                int curSeq = 0;
                progressCount = 0;
                foreach (DataRow _row in dt.Rows)
                {
                    if (!isRunning)
                    {
                        break;
                    }
                    progressCount++;
                    // At most one progress report per whole percent. With 300 rows, rows 3, 6, 9
                    // and so on report; with fewer than 100 rows every row reports.
                    if (curSeq < (int)(((double)progressCount / totalSeq) * 100))
                    {
                        curSeq++;
                        if (NotifyProgress != null)
                        {
                            NotifyProgress(progressCount);
                        }
                    }

                    ObjOrder objOrder = new ObjOrder();
                    objOrder.setObj(_row);

                    // 1. 필수 입력값 체크
                    if (!DataSaveValidationCheck(_row))
                    {
                        // invalidDataCount rises only for this check and for an unresolved
                        // destination. Company, shop and save failures raise only failureCount.
                        resultCount.failureCount++;
                        resultCount.invalidDataCount++;
                        resultCount.failDict.Add(progressCount, "필수 입력 항목이 입력되지 않았습니다.");
                        if (NotifyRowDataRefresh != null)
                        {
                            NotifyRowDataRefresh(_row, 0);
                        }
                        continue;
                    }

                    // 2. 오더 기본 데이터 초기화
                    objOrder.state_cd = stateCd;
                    objOrder.biz_num = KnUtil.getDataRowString(_row, "biz_num");
                    objOrder.caller_id = KnUtil.getDataRowString(_row, "arv_person_tel_num");

                    // Either the full pay-type word or its one-character short form selects Cash
                    // or Card. Anything else, including an empty cell, becomes PrePayment.
                    if ("현금".Equals(KnUtil.getDataRowString(_row, "customer_pay_type_name"))
                                || "현".Equals(KnUtil.getDataRowString(_row, "customer_pay_type_name")))
                    {
                        objOrder.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE.Cash;              // 현금수취
                    }
                    else if ("카드".Equals(KnUtil.getDataRowString(_row, "customer_pay_type_name"))
                                || "카".Equals(KnUtil.getDataRowString(_row, "customer_pay_type_name")))
                    {
                        objOrder.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE.Card;              // 카드수취
                    }
                    else
                    {
                        objOrder.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE.PrePayment;        // 선불
                    }

                    // date_1 comes from setObj. Any value other than MinValue forces Invoked,
                    // whatever stateCd is.
                    if (DateTime.MinValue != objOrder.date_1)
                    {
                        objOrder.state_cd = (int)ObjOrder.STATE_CODE.Invoked;
                    }

                    // Without a company name the order goes to the logged-in user's company, with
                    // no lookup.
                    if (KnUtil.getDataRowString(_row, "company_name").Length == 0)
                    {
                        objOrder.company_id = AppCore.Instance.getLoginUserCompanyID();
                    }
                    else
                    {
                        // On a miss, getCompanyInfo receives the cache by ref. On a hit, the
                        // cached id is copied.
                        if (!companyInfoList.ContainsKey(KnUtil.getDataRowString(_row, "company_name")))
                        {
                            objOrder.getCompanyInfo(KnUtil.getDataRowString(_row, "company_name"), ref companyInfoList);
                        }
                        else
                        {
                            objOrder.company_id = companyInfoList[KnUtil.getDataRowString(_row, "company_name")];
                        }
                        // A zero id after either path rejects the row.
                        if (objOrder.company_id == 0)
                        {
                            resultCount.failureCount++;
                            resultCount.failDict.Add(progressCount, "대리점을 찾을 수 없습니다.");
                            if (NotifyRowDataRefresh != null)
                            {
                                NotifyRowDataRefresh(_row, 0);
                            }
                            continue;
                        }
                    }

                    // On a miss the shop is fetched with the cache passed by ref. A zero shop_id
                    // is checked only on this path.
                    if (!shopInfoList.ContainsKey(objOrder.biz_num))
                    {
                        objOrder.getShopInfo(objOrder.biz_num, false, ref shopInfoList);
                        if (objOrder.shop_id == 0)
                        {
                            resultCount.failureCount++;
                            resultCount.failDict.Add(progressCount, "가맹점을 찾을 수 없습니다.");
                            if (NotifyRowDataRefresh != null)
                            {
                                NotifyRowDataRefresh(_row, 0);
                            }
                            continue;
                        }
                    }
                    else
                    {
                        // On a hit the departure address, name, memo, coordinates and level codes
                        // are all overwritten from the cached shop entry.
                        Dictionary<string, object> shopInfo = shopInfoList[objOrder.biz_num];
                        objOrder.shop_id = KnUtil.parseInt32(shopInfo["shop_id"].ToString());

                        // 출발지정보를 가맹점 정보에 따라 변경
                        objOrder.dpt_locate_address = KnUtil.parseNormalString(shopInfo["locate_address"].ToString());
                        objOrder.dpt_locate_memo = KnUtil.parseNormalString(shopInfo["locate_memo"].ToString());
                        objOrder.dpt_locate_name = KnUtil.parseNormalString(shopInfo["locate_name"].ToString());
                        objOrder.dpt_locate_crypt_x = KnUtil.parseDouble(shopInfo["locate_crypt_x"].ToString());
                        objOrder.dpt_locate_crypt_y = KnUtil.parseDouble(shopInfo["locate_crypt_y"].ToString());

                        objOrder.dpt_locate_level_0_code = KnUtil.parseInt32(shopInfo["dpt_locate_level_0_code"].ToString());
                        objOrder.dpt_locate_level_1_code = KnUtil.parseInt32(shopInfo["dpt_locate_level_1_code"].ToString());
                        objOrder.dpt_locate_level_2_code = KnUtil.parseInt32(shopInfo["dpt_locate_level_2_code"].ToString());
                        objOrder.dpt_locate_level_3_code = KnUtil.parseInt32(shopInfo["dpt_locate_level_3_code"].ToString());
                    }

                    // 도착지 XY축 검색
                    List<ObjWebGeoMapSearchResult> resultTemp = new List<ObjWebGeoMapSearchResult>();
                    // A coordinate search is used only when both arrival coordinates are positive.
                    // Otherwise the arrival address texts are searched.
                    if (0 < objOrder.arv_locate_crypt_x && 0 < objOrder.arv_locate_crypt_y)
                    {
                        resultTemp = ModelWebGeoAPI.Instance.SearchMapLocatePos(objOrder.arv_locate_address, objOrder.arv_locate_alternative_address, ModelWebGeoAPI.WorkType.Coord, objOrder.shop_id
                                , objOrder.arv_locate_crypt_x, objOrder.arv_locate_crypt_y, 0, "WGS84", "WGS84", true, objOrder.company_id);
                    }
                    else
                    {
                        resultTemp = ModelWebGeoAPI.Instance.SearchMapLocatePos(objOrder.arv_locate_address, objOrder.arv_locate_alternative_address, ModelWebGeoAPI.WorkType.Address, objOrder.shop_id
                                , 0, 0, 0, "WGS84", "WGS84", true, objOrder.company_id);
                    }

                    // Only the first result is used. Its address, road address, name and
                    // coordinates replace the row's values.
                    if (resultTemp != null && 0 < resultTemp.Count)
                    {
                        objOrder.arv_locate_address = resultTemp[0].address;
                        objOrder.arv_locate_alternative_address = resultTemp[0].roadAddress;
                        objOrder.arv_locate_name = resultTemp[0].totalAddress;
                        // A detail is prepended to the existing memo. Detail "101" with memo
                        // "gate" gives "101 gate"; an empty detail leaves the memo as is.
                        objOrder.arv_locate_memo = (string.IsNullOrEmpty(resultTemp[0].addressDetail)) ? objOrder.arv_locate_memo : resultTemp[0].addressDetail + " " + objOrder.arv_locate_memo;
                        objOrder.arv_locate_crypt_x = resultTemp[0].x;
                        objOrder.arv_locate_crypt_y = resultTemp[0].y;
                    }
                    else
                    {
                        // An empty or null geocode result counts as invalid data, and the row is
                        // skipped before saving.
                        resultCount.failureCount++;
                        resultCount.invalidDataCount++;
                        resultCount.failDict.Add(progressCount, "도착지 주소를 찾을 수 없습니다.");
                        if (NotifyRowDataRefresh != null)
                        {
                            NotifyRowDataRefresh(_row, 0);
                        }
                        continue;
                    }
                    ObjProcedureResult objResult = objOrder.saveToDB(0, 0);
                    // A positive ResultCode counts as success. Otherwise the server's message is
                    // recorded against this row.
                    if (0 < objResult.ResultCode)
                    {
                        resultCount.successCount++;
                        if (NotifyRowDataRefresh != null)
                        {
                            NotifyRowDataRefresh(_row, 1);
                        }
                    }
                    else
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, objResult.ResultMessage);
                        if (NotifyRowDataRefresh != null)
                        {
                            NotifyRowDataRefresh(_row, 0);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception ends the import, and this message is recorded under the row being
                // processed. Rows saved before it stay saved.
                resultCount.failureCount++;
                resultCount.failDict.Add(progressCount, "작업 도중 에러가 발생했습니다. 실제 오더 등록 내역을 확인 하시기 바랍니다.");
            }
            finally
            {
                // Only the worker still registered as the current thread calls stop, so a detached
                // or replaced worker leaves the newer run untouched.
                if (thread == Thread.CurrentThread)
                {
                    stop();
                }
            }
        }

        /// <summary>
        /// A row passes when all required columns are non-empty and it has either some destination
        /// text or both coordinates.
        /// </summary>
        private bool DataSaveValidationCheck(DataRow _row)
        {
            foreach (var item in essentialField1)
            {
                if (KnUtil.getDataRowString(_row, item).Length == 0)
                {
                    return false;
                }
            }

            string strTemp = KnUtil.getDataRowString(_row, "arv_locate_address");
            string strDetailTemp = KnUtil.getDataRowString(_row, "arv_locate_memo");
            // The memo is joined even when the address is empty. Address "" with memo "B1" gives "
            // B1", which counts as present.
            string fullAddress = (0 < strDetailTemp.Length) ? strTemp + " " + strDetailTemp : strTemp;

            // Both locate_crypt_x and locate_crypt_y must be nonzero. A single zero axis counts as
            // having no position.
            bool positionValidation = (0 != KnUtil.getDataRowDouble(_row, "locate_crypt_x") && 0 != KnUtil.getDataRowDouble(_row, "locate_crypt_y"));

            if (fullAddress.Length == 0 && !positionValidation)
            {
                return false;
            }

            return true;
        }
    }
}
