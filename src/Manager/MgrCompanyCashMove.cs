/*
 * Moves cash from a base company to target companies listed in the rows of dt, one
 * stored-procedure call per row, on a background thread. The caller fills the public fields,
 * subscribes to the events and calls Start. The worker first checks that the base company's
 * balance covers all positive amounts, then validates each row, resolves its target company by
 * name under selectCompanyId, and posts the move. Per-row outcomes go to NotifyRowDataRefresh,
 * throttled progress to NotifyProgress, and the run's tally to Notify when Stop runs.
 * IsRunningStop ends the loop after the current row, while Stop calls Abort on the thread.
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
    public class MgrCompanyCashMove
    {
        /// <summary>
        /// Notify receives the tally for a whole run. NotifyProgress receives the 1-based number of
        /// the row just reached, not a percentage. NotifyRowDataRefresh receives each input row
        /// with 1 for a completed move and 0 for a rejected one. The row and progress events are
        /// raised on the worker thread, and Notify is raised on whichever thread calls Stop.
        /// </summary>
        public delegate void MyNotifyHandler(CompanyCashMoveResultCount resultCount);
        public delegate void MyNotifyProgressHandler(int progressCount);
        public delegate void MyNotifyRowDataRefresh(DataRow row, int result);
        public event MyNotifyHandler Notify;
        public event MyNotifyProgressHandler NotifyProgress;
        public event MyNotifyRowDataRefresh NotifyRowDataRefresh;

        #region 전역변수


        /// <summary>
        /// Worker started by Start. At the end of its run the worker compares this field with
        /// Thread.CurrentThread to decide whether it must call Stop itself.
        /// </summary>
        private Thread thread = null;
        /// <summary>
        /// Polled before each row. Clearing it ends the loop at the next row boundary without
        /// interrupting a move that is already being posted.
        /// </summary>
        private bool isRunning = false;

        /// <summary>
        /// Column names that must hold non-empty text in every row. DataSaveValidationCheck
        /// iterates this array, so it must be set before Start.
        /// </summary>
        public string[] essentialField1 = null;
        /// <summary>
        /// Input rows, read by both CheckCompanyCash and the worker. They use a signed cash column,
        /// company_name (matched against company_original_name) and memo.
        /// </summary>
        public DataTable dt = null;
        /// <summary>
        /// Company the cash is taken from. It is also used to reject a row whose resolved target is
        /// this same company.
        /// </summary>
        public int baseSelectCompanyId = 0;
        /// <summary>
        /// Scope for the target lookup: a candidate matches only if one of its five
        /// company_level_N_id columns equals this value.
        /// </summary>
        public int selectCompanyId = 0;
        /// <summary>
        /// When true, rows with negative amounts are rejected, and ReturnExcelLastIndex runs when
        /// the worker finishes.
        /// </summary>
        public bool isUseReqAuthorityNumber = false;
        /// <summary>
        /// Sent with every move and with ReturnExcelLastIndex.
        /// </summary>
        public string reqAuthorityNum = "";


        /// <summary>
        /// Tally for the current run, created by Start. Stop hands it to Notify and then clears it.
        /// </summary>
        private CompanyCashMoveResultCount resultCount = null;
        /// <summary>
        /// 1-based index of the row being processed. It is also the key in failDict, so each row
        /// has at most one entry.
        /// </summary>
        private int progressCount = 0;

        #endregion

        /// <summary>
        /// Requests a graceful stop without aborting the thread or raising Notify here. Once its
        /// loop exits, the worker raises Notify through Stop.
        /// </summary>
        public void IsRunningStop()
        {
            isRunning = false;
        }

        /// <summary>
        /// Any earlier thread is stopped before the counts are reset. That Stop therefore reports
        /// the earlier counts, and the new run starts with fresh ones.
        /// </summary>
        public void Start()
        {
            if (thread != null)
            {
                Stop();
            }
            resultCount = new CompanyCashMoveResultCount();
            isRunning = true;
            thread = new System.Threading.Thread(new ThreadStart(CompanyCashMoveSave));
            thread.Start();
        }

        /// <summary>
        /// Copies the thread into a local and nulls the field before calling Abort. Because of
        /// that, the worker's final check thread == Thread.CurrentThread fails and it does not call
        /// Stop a second time. Exceptions from Abort are swallowed, and the finally block passes
        /// the current tally to Notify. That tally is null if no run was started.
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
        /// Sums only the positive cash values, so deductions do not offset top-ups, then compares
        /// the sum with the base company's balance. Example: rows of 5000, -3000 and 2000 need
        /// 7000. A balance of 6000 returns false and the run ends before any row is sent, while a
        /// balance of exactly 7000 passes.
        /// </summary>
        private bool CheckCompanyCash(ObjCompany baseCompany)
        {
            Int32 appliedCash = 0;

            foreach (DataRow row in dt.Rows)
            {
                Int32 cash = KnUtil.getDataRowInt32(row, "cash");
                if(cash > 0)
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
        /// Worker body. It keeps its own reference to the tally, so Stop clearing the field does
        /// not affect the counting of rows still in progress.
        /// </summary>
        private void CompanyCashMoveSave()
        {
            var resultCount = this.resultCount;
            try
            {
                int totalCount = dt.Rows.Count;
                int checkCount = 0;
                progressCount = 0;

                ObjCompany baseCompany = new ObjCompany();
                // The base balance is read once, before any row. Later moves do not refresh it, so
                // the sufficiency check covers the whole batch up front.
                baseCompany.loadFromDB(baseSelectCompanyId);
                // On failure only isHaveEnoughCash is set: no row is touched and no failure is
                // counted. The finally block still runs ReturnExcelLastIndex (when enabled) and
                // Stop.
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
                    // Raises NotifyProgress at most once per row and at most 100 times per run,
                    // whenever the whole percentage exceeds the number of notifications so far.
                    // With 200 rows: row 2 gives 1% and fires, row 3 is still 1% and does not, row
                    // 4 gives 2% and fires. With fewer than 100 rows, every row fires.
                    if (checkCount < (int)(((double)progressCount / (double)totalCount) * 100))
                    {
                        checkCount++;
                        NotifyProgress?.Invoke(progressCount);
                    }

                    // 데이터 유효성 체크
                    if (false == DataSaveValidationCheck(row))
                    {
                        // Every rejection records a message under the row number and reports the
                        // row with 0 before moving to the next row.
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, "필수 입력 항목이 입력되지 않았습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // With the authority-number option on, a deduction row (negative cash) is
                    // refused; zero and positive amounts continue.
                    if(true == isUseReqAuthorityNumber && KnUtil.getDataRowInt32(row, "cash") < 0)
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, "대상 대리점 적립금을 차감하려면 대상 대리점 문자인증이 필요합니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // 동명이인 대리점 목록에서 대리점을 선택할 수 있도록 처리
                    ObjCompany targetCompany = new ObjCompany();

                    // Loads the company list visible to the logged-in user. It keeps entries whose
                    // company_original_name equals the row's company_name exactly and whose level
                    // ids contain selectCompanyId. Exactly one match is required; none or several
                    // rejects the row, and several reports the count.
                    using (MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        if (conn.openDB())
                        {
                            conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_company_type", -1);
                            conn.addParameter("@_state_cd", 1);

                            // 프로시저 호출
                            DataTable dt = conn.execDatatableProcedure("ccp_Company_SelectorList");
                            // The dt here is the procedure result and hides the input table field
                            // within this block. If it is null or empty, or the connection does
                            // not open, targetCompany is left as constructed and the company_id
                            // check below decides the row.
                            if (dt != null && 0 < dt.Rows.Count)
                            {
                                var companyName = KnUtil.getDataRowString(row, "company_name");
                                var companies = dt.AsEnumerable()
                                    .Where(r => r.Field<string>("company_original_name").Equals(companyName)
                                        && new string[] { "company_level_0_id"
                                            , "company_level_1_id"
                                            , "company_level_2_id"
                                            , "company_level_3_id"
                                            , "company_level_4_id" }
                                        .Any(col => r.Field<Int32?>(col) == selectCompanyId)).ToArray();

                                if (companies.Count() == 0)
                                {
                                    resultCount.failureCount++;
                                    resultCount.failDict.Add(progressCount, "대상 대리점이 존재하지 않습니다.");
                                    NotifyRowDataRefresh?.Invoke(row, 0);
                                    continue;
                                }

                                if (companies.Count() > 1)
                                {
                                    resultCount.failureCount++;
                                    resultCount.failDict.Add(progressCount, string.Format("대상 대리점이 {0}개 존재합니다.", companies.Count()));
                                    NotifyRowDataRefresh?.Invoke(row, 0);
                                    continue;
                                }

                                targetCompany.setObj(companies[0]);
                            }
                        }
                    }

                    if (targetCompany.company_id == 0)
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, "대상 대리점이 존재하지 않습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // A move from a company to itself is refused.
                    if (targetCompany.company_id == baseSelectCompanyId)
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(progressCount, "기준 대리점과 동일한 대리점입니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    // 프로시저 호출
                    ObjProcedureResult objResultCode = new ObjProcedureResult();
                    // Posts the move with the row's signed amount, fixed deposit type code 34 and
                    // bulk flag 1. The login key is passed both as the caller and as the authority
                    // requester.
                    using (MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        if (conn.openDB())
                        {
                            conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_base_company_id", baseSelectCompanyId);
                            conn.addParameter("@_company_id", targetCompany.company_id);
                            conn.addParameter("@_deposit_type_cd", 34);
                            conn.addParameter("@_deposit_amount", KnUtil.getDataRowInt32(row, "cash"));
                            conn.addParameter("@_memo", KnUtil.getDataRowString(row, "memo"));
                            conn.addParameter("@_req_authority_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                            conn.addParameter("@_req_authority_num", reqAuthorityNum);
                            conn.addParameter("@_bulk_registration", 1);

                            // 프로시저 호출
                            DataTable dt = conn.execDatatableProcedure("ccp_CompanyCashPoint_Move4");
                            // When setResult returns false, the failure is reported with the
                            // connection's last error. Otherwise a row succeeds only with
                            // ResultCode 1 and a non-empty ResultMessage.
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
                                continue; // 리턴값 실패
                            }

                            resultCount.successCount++;
                            NotifyRowDataRefresh?.Invoke(row, 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole run, not just the current row. It is recorded as
                // one failure under the current row number (0 if it happened before the loop), and
                // rows after it are neither counted nor reported.
                resultCount.failureCount++;
                resultCount.failDict.Add(progressCount, "작업 도중 에러가 발생했습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다. \n에러: " + ex.Message);
            }
            finally
            {
                // Runs whenever the option is on, including after the insufficient-cash return or
                // an exception.
                if(true == isUseReqAuthorityNumber)
                {
                    ReturnExcelLastIndex();
                }

                // Only the still-registered worker reports its own completion. If Stop was called
                // from outside, or Start has replaced the thread, the field no longer matches and
                // Notify is not raised again.
                if (thread == Thread.CurrentThread)
                {
                    Stop();
                }
            }
        }

        /// <summary>
        /// Calls ccp_TcmAuthorityNumberSet with the base company and reqAuthorityNum. Any exception
        /// is swallowed, so the worker's finally block still reaches Stop.
        /// </summary>
        private void ReturnExcelLastIndex()
        {
            try
            {
                // 프로시저 호출
                using (MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", baseSelectCompanyId);
                        conn.addParameter("@_req_authority_key", AppMain.AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_authority_num", reqAuthorityNum);

                        // 프로시저 호출
                        conn.execNoneProcedure("ccp_TcmAuthorityNumberSet");
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns false at the first listed column whose text is empty. A null essentialField1
        /// throws, and the worker's catch turns that into the run-ending failure.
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
