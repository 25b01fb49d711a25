/*
 * Charges cash points to shops, one row of dt at a time, on a background thread, drawing on
 * baseSelectCompanyId's balance. The worker loads the base company and decides from its config
 * flags whether deductions are refused. It checks that the balance covers every positive amount,
 * then for each row resolves the shop's company by name, narrows the shop search by business
 * number and shop name, and posts the charge. Results go out through NotifyRowDataRefresh per row
 * and NotifyProgress for throttled progress, and Notify receives the tally when Stop runs.
 * IsRunningStop ends the loop after the current row.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using static TelsaVan.CompanyUserPc.Model.ModelDBServer;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Linq;
using System.Threading;

namespace TelsaVan.CompanyUserPc.Manager
{
    public class MgrShopCharge
    {
        public delegate void MyNotifyHandler(ShopChargeResultCount resultCount);
        public delegate void MyNotifyProgressHandler(int progressCount);
        public delegate void MyNotifyRowDataRefresh(DataRow row, int result);
        public event MyNotifyHandler Notify;
        public event MyNotifyProgressHandler NotifyProgress;
        public event MyNotifyRowDataRefresh NotifyRowDataRefresh;

        #region 전역변수


        private Thread thread = null;
        private bool isRunning = false;

        /// <summary>
        /// Columns that must be non-empty in every row; must be set before Start.
        /// </summary>
        public string[] essentialField1 = null;
        /// <summary>
        /// Input rows, read for their cash, company_name, shop_name, biz_num and memo columns.
        /// </summary>
        public DataTable dt = null;
        public int baseSelectCompanyId = 0;
        /// <summary>
        /// Passed to ObjShop.findCompanyId to resolve each row's company_name.
        /// </summary>
        public int selectCompanyId = 0;
        /// <summary>
        /// Sent with every charge.
        /// </summary>
        public string reqAuthorityNum = "";


        ShopChargeResultCount resultCount = null;
        private int progressCount = 0;
        /// <summary>
        /// Set by the worker, not by callers. It becomes true when bit 0x800000 is set in any of
        /// the six config flags read from the base company.
        /// </summary>
        private bool isUseReqAuthorityNumber = false;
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
            resultCount = new ShopChargeResultCount();
            isRunning = true;
            thread = new System.Threading.Thread(new ThreadStart(ShopChargeSave));
            thread.Start();
        }

        /// <summary>
        /// Nulls the field before Abort, so the worker's own end-of-run check sees a different
        /// thread. Notify receives whatever tally is current, and the tally is then cleared.
        /// </summary>
        public void Stop()
        {
            isRunning = false;
            var _thread = thread;
            thread = null;
            try
            {
                if (_thread != null)
                {
                    _thread.Abort();
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                Notify?.Invoke(resultCount);
                resultCount = null;
                thread = null;
            }
        }

        /// <summary>
        /// Adds only positive cash values, so negative rows do not reduce the requirement. For rows
        /// of 1000, 1000 and -500, the amount needed is 2000.
        /// </summary>
        private bool CheckCompanyCash(ObjCompany baseCompany)
        {
            Int32 appliedCash = 0;

            foreach (DataRow row in dt.Rows)
            {
                Int32 cash = KnUtil.getDataRowInt32(row, "cash");
                if (cash > 0)
                {
                    appliedCash += cash;
                }

            }

            if (baseCompany.company_cash_amount < appliedCash)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Worker body. It uses a local copy of the tally because Stop clears the field.
        /// </summary>
        private void ShopChargeSave()
        {
            var resultCount = this.resultCount;
            try
            {
                int totalCount = dt.Rows.Count;
                int checkCount = 0;
                progressCount = 0;

                ObjCompany baseCompany = new ObjCompany();
                baseCompany.loadFromDB(baseSelectCompanyId);

                // The flag test runs only when the base company was found with an id above zero;
                // otherwise the option keeps its current value.
                if (0 < baseCompany.company_id)
                {
                    // Tests the same bit in six flags; any one of them being set enables the
                    // option.
                    if( 0 < (baseCompany.my_level_1_company_config_flag & 0x800000)
                        || 0 < (baseCompany.my_level_2_company_config_flag & 0x800000)
                        || 0 < (baseCompany.my_level_3_company_config_flag & 0x800000)
                        || 0 < (baseCompany.my_level_4_company_config_flag & 0x800000)
                        || 0 < (baseCompany.my_parent_company_config_flag & 0x800000)
                        || 0 < (baseCompany.my_company_config_flag & 0x800000))
                    {
                        isUseReqAuthorityNumber = true;
                    }
                }


                // Runs even when the base company was not found. On failure it sets
                // isHaveEnoughCash and returns before any row, without counting a failure.
                if (false == CheckCompanyCash(baseCompany))
                {
                    resultCount.isHaveEnoughCash = false;
                    return;
                }

                foreach (DataRow row in dt.Rows)
                {
                    if (isRunning == false)
                    {
                        break;
                    }

                    progressCount++;
                    // At most one NotifyProgress per row and at most 100 per run, carrying the row
                    // number. With 300 rows it fires on rows 3, 6, 9 and so on, as each whole
                    // percent is reached.
                    if (checkCount < (int)(((double)progressCount / (double)totalCount) * 100))
                    {
                        checkCount++;
                        NotifyProgress?.Invoke(progressCount);
                    }

                    // 데이터 유효성 체크
                    if (false == DataSaveValidationCheck(row))
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, "필수 입력 항목이 입력되지 않았습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // Deduction rows are refused while the option is on.
                    if (true == isUseReqAuthorityNumber && KnUtil.getDataRowInt32(row, "cash") < 0)
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, "가맹점 적립금을 차감하려면 가맹점 문자인증이 필요합니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    ObjShop targetShop = new ObjShop();

                    // Resolves the row's company_name to a company id under selectCompanyId. A
                    // result of 0 means not found and rejects the row.
                    int targetShopCompanyId = targetShop.findCompanyId(selectCompanyId, KnUtil.getDataRowString(row, "company_name"));

                    if (targetShopCompanyId == 0)
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, "대상 대리점이 존재하지 않습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // 동명이인 가맹점 목록에서 가맹점을 선택할 수 있도록 처리
                    using (MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        // Searches active shops by shop_name within that company with the
                        // include-sub option set. It then keeps only results whose biz_num and
                        // shop_name both equal the input. Exactly one survivor is required; zero
                        // or several rejects the row.
                        if (conn.openDB())
                        {
                            conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_company_id", targetShopCompanyId);
                            conn.addParameter("@_search_type", 1);
                            conn.addParameter("@_search_key", KnUtil.getDataRowString(row, "shop_name"));
                            conn.addParameter("@_state_cd", 1);
                            conn.addParameter("@_is_include_sub", 1);
                            // 프로시져 호출
                            DataTable dt = conn.execDatatableProcedure("ccp_Shop_Search2");
                            if (dt != null && 0 < dt.Rows.Count)
                            {
                                DataRow[] rows = null;
                                // Single quotes are doubled because DataTable.Select parses a
                                // filter expression. A shop name A'B becomes 'A''B' instead of
                                // ending the literal early.
                                rows = dt.Select("biz_num = '" + KnUtil.getDataRowString(row, "biz_num").Replace("'", "''") + "' AND shop_name = '" + KnUtil.getDataRowString(row, "shop_name").Replace("'", "''") + "'");

                                if (rows.Count() == 0)
                                {
                                    resultCount.failureCount++;
                                    resultCount.failDict.Add(progressCount, "대상 가맹점이 존재하지 않습니다.");
                                    NotifyRowDataRefresh?.Invoke(row, 0);
                                    continue;
                                }
                                else if (rows.Count() > 1)
                                {
                                    resultCount.failureCount++;
                                    resultCount.failDict.Add(progressCount, string.Format("대상 가맹점이 {0}개 존재합니다.", rows.Count()));
                                    NotifyRowDataRefresh?.Invoke(row, 0);
                                    continue;
                                }
                                else
                                {
                                    targetShop.setObj(rows[0]);
                                }

                            }
                        }
                    }

                    // Reloads the shop by the id taken from the search row. If the search returned
                    // nothing or the connection did not open, no row was applied here, and the
                    // shop_id check below decides the row.
                    targetShop.loadFromDB(targetShop.shop_id);

                    if (targetShop.shop_id == 0)
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, "대상 가맹점이 존재하지 않습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // 프로시저 호출
                    ObjProcedureResult objResultCode = new ObjProcedureResult();
                    using (MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        if (conn.openDB())
                        {
                            // Posts the charge with the row's signed amount and fixed deposit type
                            // code 33. The login key also serves as the authority requester.
                            conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_base_company_id", baseSelectCompanyId);
                            conn.addParameter("@_shop_id", targetShop.shop_id);
                            conn.addParameter("@_deposit_type_cd", 33);
                            conn.addParameter("@_deposit_amount", KnUtil.getDataRowInt32(row, "cash"));
                            conn.addParameter("@_memo", KnUtil.getDataRowString(row, "memo"));
                            conn.addParameter("@_req_authority_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_req_authority_num", reqAuthorityNum);

                            // 프로시저 호출
                            DataTable dt = conn.execDatatableProcedure("ccp_ShopCashPoint_Charge4");
                            // A failed setResult is reported with the connection's last error.
                            // Success needs ResultCode 1 and a non-empty message.
                            if (objResultCode.setResult(dt) == false)
                            {
                                resultCount.failureCount++;
                                resultCount.failDict.Add(progressCount, conn.getLastError());
                                NotifyRowDataRefresh?.Invoke(row, 0);
                                continue; // 프로시저 통신 실패
                            }
                            if (objResultCode.ResultCode != 1 || objResultCode.ResultMessage.Length <= 0)
                            {
                                resultCount.failureCount++;
                                resultCount.failDict.Add(progressCount, objResultCode.ResultMessage);
                                NotifyRowDataRefresh?.Invoke(row, 0);
                                continue;  // 리턴값 실패
                            }

                            resultCount.successCount++;
                            NotifyRowDataRefresh?.Invoke(row, 1);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An exception ends the whole run; it is counted once and keyed by the current row
                // number.
                resultCount.failureCount++;
                resultCount.failDict.Add(progressCount, "작업 도중 에러가 발생했습니다. 실제 적립금 변동내역을 확인 하시기 바랍니다.");
            }
            finally
            {
                // Only the still-registered worker calls Stop, so an outside Stop is not followed
                // by a second Notify.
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
            foreach (string item in essentialField1)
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
