/*
 * Saves card-company (VAN) settings for shops from the rows of dt on a background thread. For each
 * row the worker validates required columns and resolves van_company_id against vanDict, as either
 * a numeric key or a name. It then finds every shop registered under the row's shop_biz_num within
 * companyId and saves the setting for each. A row counts as one success only when every shop save
 * works, and shop-level failures are gathered into one failDict entry for that row. Progress,
 * per-row results and the final tally go out through the three events; the tally is sent via Stop,
 * which hands it out at most once per run.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

namespace TelsaVan.CompanyUserPc.Manager
{
    public class MgrShopVanRequest
    {
        public delegate void MyNotifyHandler(ShopVanResultCount resultCount);
        public delegate void MyNotifyProgressHandler(int progressCount);
        public delegate void MyNotifyRowDataRefresh(DataRow row, int result);
        public event MyNotifyHandler Notify;
        public event MyNotifyProgressHandler NotifyProgress;
        public event MyNotifyRowDataRefresh NotifyRowDataRefresh;


        #region 전역변수


        /// <summary>
        /// Worker started by Start; compared with Thread.CurrentThread at the end of the run.
        /// </summary>
        private Thread thread = null;
        private bool isRunning = false;

        /// <summary>
        /// Column names that must be non-empty in each row; must be set before Start.
        /// </summary>
        public string[] essentialField = null;
        public DataTable dt = null;
        /// <summary>
        /// Company passed to the shop lookup, which also includes sub-companies.
        /// </summary>
        public int companyId = 0;
        /// <summary>
        /// Maps VAN company id to its name. Row values are matched against either the key or the
        /// value.
        /// </summary>
        public Dictionary<int, string> vanDict = null;

        /// <summary>
        /// Public, but Stop sets it to null and passes the previous value to Notify.
        /// </summary>
        public ShopVanResultCount resultCount = null;
        /// <summary>
        /// 1-based row index, also used as the failDict key.
        /// </summary>
        private int progressCount = 0;
      
        #endregion

        public void IsRunningStop()
        {
            isRunning = false;
        }

        public void Start()
        {
            if (thread != null)
            {
                Stop();
            }
            resultCount = new ShopVanResultCount();
            isRunning = true;
            thread = new System.Threading.Thread(new ThreadStart(ShopChargeSave));
            thread.Start();
        }

        /// <summary>
        /// Reads the thread field directly and clears it only after Abort. Interlocked.Exchange
        /// takes the tally and leaves null in one step. Whichever of the worker's finally block or
        /// an outside call gets there first raises Notify; the other finds null and stays silent.
        /// </summary>
        public void Stop()
        {
            isRunning = false;
            try
            {
                if (thread != null)
                {
                    thread.Abort();
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                ShopVanResultCount result = Interlocked.Exchange(ref resultCount, null);
                if (result != null)
                {
                    Notify?.Invoke(result);
                }
                thread = null;
            }
        }
        
        /// <summary>
        /// Worker body. It holds its own reference to the tally because Stop nulls the public
        /// field.
        /// </summary>
        private void ShopChargeSave()
        {
            ShopVanResultCount resultCount = this.resultCount;
            try
            {
                int totalCount = dt.Rows.Count;
                int checkCount = 0;
                progressCount = 0;

                foreach (DataRow row in dt.Rows)
                {
                    if (isRunning == false)
                    {
                        break;
                    }

                    progressCount++;
                    // Fires NotifyProgress with the row number at most once per row and at most
                    // 100 times per run; with fewer than 100 rows, every row fires.
                    if (checkCount < (int)(((double)progressCount / (double)totalCount) * 100))
                    {
                        checkCount++;
                        NotifyProgress?.Invoke(progressCount);
                    }

                    // 데이터 유효성 체크
                    if (false == DataSaveValidationCheck(row))
                    {
                        resultCount.failCount++;
                        resultCount.failDict.Add(progressCount, "필수 입력 항목이 입력되지 않았습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // Numeric text is taken as an id and must exist as a vanDict key: "12" passes
                    // only if key 12 exists. Other text is matched exactly against the names, and
                    // the first key with that name is used. A resulting key of 0 or below counts
                    // as not found.
                    int vanCompanyId = 0;

                    // 카드사 id 가 숫자 문자열일 경우 integer 변환
                    if (int.TryParse(KnUtil.getDataRowString(row, "van_company_id"), out vanCompanyId))
                    {
                        if ((vanDict.ContainsKey(vanCompanyId) == false))
                        {
                            resultCount.failCount++;
                            resultCount.failDict.Add(progressCount, "카드사(VAN)가 존재하지 않습니다.");
                            NotifyRowDataRefresh?.Invoke(row, 0);
                            continue;
                        }
                    } else
                    {
                        foreach (KeyValuePair<int, string> item in vanDict)
                        {
                            if(item.Value.Equals(KnUtil.getDataRowString(row, "van_company_id")))
                            {
                                vanCompanyId = item.Key;
                                break;
                            }
                        }

                        if (vanCompanyId <= 0)
                        {
                            resultCount.failCount++;
                            resultCount.failDict.Add(progressCount, "카드사(VAN)가 존재하지 않습니다.");
                            NotifyRowDataRefresh?.Invoke(row, 0);
                            continue; // 데이터 반환이 실패
                        }
                    }

                    // 가맹점 id 조회

                    int[] shopIdArray = null;
                    using (MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        // Looks up all shops for the row's shop_biz_num within companyId; several
                        // shops may share it, and each one gets the setting. A null or empty
                        // result, or a connection that does not open, leaves shopIdArray null, and
                        // the row fails.
                        if (conn.openDB())
                        {
                            conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_company_id", companyId);
                            conn.addParameter("@_pno", KnUtil.getDataRowString(row, "shop_biz_num"));
                            conn.addParameter("@_is_include_sub", 1);

                            // 프로시저 호출
                            DataTable dt = conn.execDatatableProcedure("ccp_OrderDelivery_Excel_StoreFind2");
                            if (dt != null && 0 < dt.Rows.Count)
                            {
                                shopIdArray = new int[dt.Rows.Count];
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    shopIdArray[i] = KnUtil.getDataRowInt32(dt.Rows[i], "shop_id");
                                }
                            }
                        }
                    }

                    if ((shopIdArray == null || shopIdArray.Length == 0)) // 데이터 반환이 실패
                    {
                        resultCount.failCount++;
                        resultCount.failDict.Add(progressCount, "가맹점 ID를 찾을 수 없습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // 프로시저 호출
                    foreach (int shopId in shopIdArray)
                    {
                        // Each shop is saved on its own connection. A failure moves on to the next
                        // shop without stopping the row.
                        ObjProcedureResult objResultCode = new ObjProcedureResult();
                        using (MyDbConnection conn = ModelDBServer.getConnection())
                        {
                            if (conn.openDB())
                            {
                                // biz_name is always sent empty and extra_flag as 0; the other
                                // values come from the row.
                                conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                                conn.addParameter("@_shop_id", shopId);
                                conn.addParameter("@_van_company_id", vanCompanyId);
                                conn.addParameter("@_biz_name", "");
                                conn.addParameter("@_biz_num", KnUtil.getDataRowString(row, "biz_num"));
                                conn.addParameter("@_biz_ceo_name", KnUtil.getDataRowString(row, "biz_ceo_name"));
                                conn.addParameter("@_login_id", KnUtil.getDataRowString(row, "login_id"));
                                conn.addParameter("@_login_pw", KnUtil.getDataRowString(row, "login_pw"));
                                conn.addParameter("@_memo", KnUtil.getDataRowString(row, "memo"));
                                conn.addParameter("@_extra_flag", 0);

                                // 프로시저 호출
                                DataTable dt = conn.execDatatableProcedure("ccp_ShopPaymentVanSetting_ObjSave2");
                                if (objResultCode.setResult(dt) == false)
                                {
                                    ObjShop shopInfo = new ObjShop();
                                    shopInfo.loadFromDB(shopId);
                                    // The first failing shop creates the row's entry with the
                                    // connection's last error and the shop name. Later failures
                                    // only append ", " and their name, so the error text comes
                                    // from the first failure.
                                    if(resultCount.failDict.ContainsKey(progressCount))
                                    {
                                        resultCount.failDict[progressCount] += ", " + shopInfo.shop_name;
                                    }
                                    else
                                    {
                                        resultCount.failDict.Add(progressCount, conn.getLastError() + "/ 실패 가맹점명 : " + shopInfo.shop_name);
                                    }
                                    continue; // 프로시저 통신 실패
                                }
                                // Success needs ResultCode 1 and a non-empty message. Otherwise
                                // the failure is recorded the same way as above.
                                if (objResultCode.ResultCode != 1 || objResultCode.ResultMessage.Length <= 0)
                                {
                                    ObjShop shopInfo = new ObjShop();
                                    shopInfo.loadFromDB(shopId);
                                    if (resultCount.failDict.ContainsKey(progressCount))
                                    {
                                        resultCount.failDict[progressCount] += ", " + shopInfo.shop_name;
                                    }
                                    else
                                    {
                                        resultCount.failDict.Add(progressCount, conn.getLastError() + "/ 실패 가맹점명 : " + shopInfo.shop_name);
                                    }
                                    continue; // 리턴값 실패
                                }
                            }
                        }
                    }

                    // The row is judged after all its shops. With three shops and one failed save,
                    // the entry exists, so failCount rises by one and the row reports 0 even
                    // though two shops were saved.
                    if (resultCount.failDict.ContainsKey(progressCount))
                    {
                        resultCount.failCount++;
                        NotifyRowDataRefresh?.Invoke(row, 0);
                    }
                    else
                    {
                        resultCount.successCount++;
                        NotifyRowDataRefresh?.Invoke(row, 1);
                    }
                }
            }
            catch (Exception)
            {
                // An exception ends the run. Its message is appended to the current row's entry if
                // one exists, otherwise added as a new entry, and failCount rises by one.
                resultCount.failCount++;
                if (resultCount.failDict.ContainsKey(progressCount))
                {
                    resultCount.failDict[progressCount] += ", 작업 도중 에러가 발생했습니다. 실제 변경 내용을 확인하시기 바랍니다.";
                }
                else
                {
                    resultCount.failDict.Add(progressCount, "작업 도중 에러가 발생했습니다. 실제 변경 내용을 확인하시기 바랍니다.");
                }
            }
            finally
            {
                // Only the still-registered worker calls Stop. Even if it is called again, the
                // Interlocked exchange keeps Notify from firing twice.
                if (thread == Thread.CurrentThread)
                {
                    Stop();
                }
            }
        }

        /// <summary>
        /// Returns false at the first required column whose text is empty.
        /// </summary>
        private bool DataSaveValidationCheck(DataRow row)
        {
            foreach (string item in essentialField)
            {
                if (KnUtil.getDataRowString(row, item).Length <= 0)
                {
                    return false; // 필수 항목이 입력되지 않았음.
                }
            }

            return true;
        }
    }
}
