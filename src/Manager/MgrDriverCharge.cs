/*
 * Runs a bulk rider cash charge on a background thread, sending each row of dt as one deposit to a
 * stored procedure and reporting progress and per-row outcomes through events. Start creates a
 * fresh result counter and a thread running DriverChargeSave. That method first checks that the
 * base company's balance covers the sum of all positive cash values, then for each row checks
 * required fields, resolves the target company and exactly one matching driver, and calls the
 * charge procedure. Callers set dt, essentialField1, both company ids and the authority fields
 * before Start. Notify is raised from Stop, reached either from outside or from the worker's
 * finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Manager
{
    public class MgrDriverCharge
    {
        public delegate void MyNotifyHandler(DriverChargeResultCount resultCount);
        public delegate void MyNotifyProgressHandler(int progressCount);
        /// <summary>
        /// result is 0 when a row failed and 1 when it was charged, as raised by DriverChargeSave.
        /// </summary>
        public delegate void MyNotifyRowDataRefresh(DataRow row, int result);

        public event MyNotifyHandler Notify;
        public event MyNotifyProgressHandler NotifyProgress;
        public event MyNotifyRowDataRefresh NotifyRowDataRefresh;

        private Thread thread;
        private bool isRunning = false;
        /// <summary>
        /// Sent with every charge, and written back through ccp_TcmAuthorityNumberSet after the run
        /// when isUseReqAuthorityNumber is set.
        /// </summary>
        public string reqAuthorityNum = "";

        /// <summary>
        /// Column names that must hold a non-empty value in every row; an empty or missing value
        /// fails that row before any database lookup.
        /// </summary>
        public string[] essentialField1;
        public DataTable dt;
        /// <summary>
        /// baseSelectCompanyId is the company whose balance is checked and sent as the base of each
        /// charge; selectCompanyId scopes the lookup of each row's company_name.
        /// </summary>
        public int baseSelectCompanyId, selectCompanyId;
        /// <summary>
        /// When true, rows with a negative cash value are rejected, and the authority number is
        /// written back in the worker's finally.
        /// </summary>
        public bool isUseReqAuthorityNumber;
        /// <summary>
        /// Created by Start, handed to Notify and set to null by Stop, so it exists only for the
        /// length of one run.
        /// </summary>
        private DriverChargeResultCount resultCount;

        /// <summary>
        /// 1-based position of the row being processed; it is a field so the catch block can key
        /// its error to that same row.
        /// </summary>
        private int progressCount;

        /// <summary>
        /// Cooperative stop: the loop checks the flag only at the top of each row, so the row in
        /// progress still completes, and the worker's finally then calls Stop, which raises Notify.
        /// </summary>
        public void IsRunningStop()
        {
            isRunning = false;
        }

        public void Start()
        {
            // A run still in progress is stopped first, which raises Notify with its counts,
            // before a new counter is created.
            if (thread != null)
            {
                Stop();
            }
            // The counter must exist before the thread starts, because DriverChargeSave copies it
            // at entry.
            resultCount = new DriverChargeResultCount();

            isRunning = true;
            thread = new Thread(new ThreadStart(DriverChargeSave));
            thread.Start();
        }

        /// <summary>
        /// Clears the thread field before aborting, so the worker's finally sees that it no longer
        /// owns the field and does not call Stop a second time.
        /// </summary>
        public void Stop()
        {
            this.isRunning = false;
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
                // Raised whether or not the abort succeeded; the counter is set to null only after
                // listeners have received it.
                Notify?.Invoke(this.resultCount);

                resultCount = null;
                thread = null;
            }
        }

        /// <summary>
        /// Sums only positive cash values, so deductions never add to the amount required. Example:
        /// rows of 5000, -2000 and 3000 give 8000, which fails against a balance of 7999.
        /// </summary>
        private bool CheckCompanyCash(ObjCompany baseCompany)
        {
            int totalCash = 0;
            foreach (DataRow row in dt.Rows)
            {
                var cash = KnUtil.getDataRowInt32(row, "cash");
                if (cash > 0)
                {
                    totalCash += cash;
                }
            }

            if (baseCompany.company_cash_amount < totalCash)
            {
                return false;
            }

            return true;
        }

        private void DriverChargeSave()
        {
            // Local copy keeps this run's counter usable even after Stop sets the field to null.
            var resultCount = this.resultCount;
            try
            {
                var totalRowCount = dt.Rows.Count;
                var previewsPercentage = 0;
                progressCount = 0;

                ObjCompany baseCompany = new ObjCompany();
                baseCompany.loadFromDB(baseSelectCompanyId);

                // A shortfall rejects the whole batch before any row is charged; only
                // isHaveEnoughCash is set, and the finally block still runs.
                if (!CheckCompanyCash(baseCompany))
                {
                    resultCount.isHaveEnoughCash = false;
                    return;
                }

                foreach (DataRow row in dt.Rows)
                {
                    if (!isRunning)
                    {
                        break;
                    }

                    ++progressCount;

                    // previewsPercentage rises by one per event, so NotifyProgress fires at most
                    // once per row and at most 100 times. With 200 rows, row 1 gives 0 percent and
                    // no event, and row 2 gives 1 percent and sends 2. The argument is the row
                    // count, not the percentage.
                    if (previewsPercentage < (int)((double)progressCount / (double)totalRowCount * 100))
                    {
                        ++previewsPercentage;
                        NotifyProgress?.Invoke(progressCount);
                    }

                    if (!this.DataSaveValidationCheck(row))
                    {
                        ++resultCount.failureCount;
                        // failDict is keyed by the 1-based row position, and each failure path
                        // moves on at once with continue.
                        resultCount.failDict.Add(this.progressCount, "필수 입력 항목이 입력되지 않았습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    if (isUseReqAuthorityNumber)
                    {
                        // In authority mode, a negative cash value (a deduction) is refused for
                        // this row.
                        var checkIsCashIsNumber = KnUtil.getDataRowInt32(row, "cash");
                        if (checkIsCashIsNumber < 0)
                        {
                            ++resultCount.failureCount;
                            resultCount.failDict.Add(this.progressCount, "라이더 적립금을 차감하려면 라이더 문자인증이 필요합니다.");
                            NotifyRowDataRefresh?.Invoke(row, 0);
                            continue;
                        }
                    }

                    ObjDriver tmpObjDriver = new ObjDriver();
                    // findCompanyId returns 0 when no company under selectCompanyId has that name.
                    int driverCompanyId = tmpObjDriver.findCompanyId(selectCompanyId, KnUtil.getDataRowString(row, "company_name"));
                    if (driverCompanyId == 0)
                    {
                        ++resultCount.failureCount;
                        resultCount.failDict.Add(this.progressCount, "대상 대리점이 존재하지 않습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    using (ModelDBServer.MyDbConnection MyDbConn = ModelDBServer.getConnection())
                    {
                        if (MyDbConn.openDB() == true)
                        {
                            MyDbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            MyDbConn.addParameter("@_company_id", driverCompanyId);
                            MyDbConn.addParameter("@_state_cd", 1);
                            MyDbConn.addParameter("@_is_work_only", 0);
                            MyDbConn.addParameter("@_is_include_sub", 1);
                            MyDbConn.addParameter("@_is_include_share_company_driver", 0);
                            MyDbConn.addParameter("@_is_always_show_login_company", 0);
                            // Loads drivers of the resolved company with state code 1, including
                            // sub-companies, for matching against this row.
                            DataTable driverTable = MyDbConn.execDatatableProcedure("ccp_Driver_SelectList2");

                            if (driverTable != null && 0 < driverTable.Rows.Count)
                            {
                                DataRow[] _rows = null;
                                // Matches on the device number with hyphens removed and on the
                                // exact name. Single quotes are doubled because DataTable.Select
                                // filter strings are delimited by single quotes. Example:
                                // "010-1234-5678" is compared as "01012345678".
                                _rows = driverTable.Select("driver_device_num = '" + KnUtil.getDataRowString(row, "driver_device_num").Replace("-", "").Replace("'", "''") + "' AND driver_name = '" + KnUtil.getDataRowString(row, "driver_name").Replace("'", "''") + "'");

                                // Exactly one driver must match; zero or several matches fail the
                                // row with a message holding the count.
                                if (_rows.Count() == 0)
                                {
                                    ++resultCount.failureCount;
                                    resultCount.failDict.Add(this.progressCount, "대상 라이더가 존재하지 않습니다.");
                                    NotifyRowDataRefresh?.Invoke(row, 0);
                                    continue;
                                }
                                else if (_rows.Count() > 1)
                                {
                                    ++resultCount.failureCount;
                                    resultCount.failDict.Add(this.progressCount, $"대상 라이더가 {_rows.Count()}개 존재합니다.");
                                    NotifyRowDataRefresh?.Invoke(row, 0);
                                    continue;
                                }

                                // Fills tmpObjDriver, including driver_id, from the single
                                // matching row.
                                tmpObjDriver.setObj(_rows[0]);
                            }
                        }
                    }

                    // Also covers a connection that failed to open or an empty driver list, since
                    // driver_id is then still 0.
                    if (tmpObjDriver.driver_id == 0)
                    {
                        ++resultCount.failureCount;
                        resultCount.failDict.Add(this.progressCount, "대상 라이더가 존재하지 않습니다.");
                        NotifyRowDataRefresh?.Invoke(row, 0);
                        continue;
                    }

                    ObjProcedureResult saveResult = new ObjProcedureResult(0, 0, "");
                    using (ModelDBServer.MyDbConnection MyDbConn = ModelDBServer.getConnection())
                    {
                        if (MyDbConn.openDB() == true)
                        {
                            MyDbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                            MyDbConn.addParameter("@_base_company_id", baseSelectCompanyId);
                            MyDbConn.addParameter("@_driver_id", tmpObjDriver.driver_id);
                            MyDbConn.addParameter("@_deposit_type_cd", 31);
                            // The row's cash value is sent as is, so a negative value reaches the
                            // procedure as a negative deposit amount.
                            MyDbConn.addParameter("@_deposit_amount", KnUtil.getDataRowInt32(row, "cash"));
                            MyDbConn.addParameter("@_memo", KnUtil.getDataRowString(row, "memo"));
                            MyDbConn.addParameter("@_req_authority_key", AppCore.Instance.getLoginUserLoginKey());
                            MyDbConn.addParameter("@_req_authority_num", this.reqAuthorityNum);
                            MyDbConn.addParameter("@_bulk_registration", 1);
                            var result = MyDbConn.execDatatableProcedure("ccp_DriverCashPoint_Charge4");
                            // When the procedure result cannot be read, the connection's last
                            // error becomes the failure message.
                            if (!saveResult.setResult(result))
                            {
                                ++resultCount.failureCount;
                                resultCount.failDict.Add(this.progressCount, MyDbConn.getLastError());
                                NotifyRowDataRefresh?.Invoke(row, 0);
                                continue;
                            }

                            //실패
                            if (1 != saveResult.ResultCode || 0 >= saveResult.ResultMessage.Length)
                            {
                                // Success needs a result code of 1 and also a non-empty message;
                                // code 1 with an empty message counts as a failure.
                                ++resultCount.failureCount;
                                resultCount.failDict.Add(this.progressCount, saveResult.ResultMessage);
                                NotifyRowDataRefresh?.Invoke(row, 0);
                                continue;
                            }
                            //성공
                            else
                            {
                                ++resultCount.successCount;
                                NotifyRowDataRefresh?.Invoke(row, 1);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception ends the loop, so later rows are not processed; the failure is
                // keyed to the row in progress and the message asks the user to compare with the
                // actual cash history.
                ++resultCount.failureCount;
                resultCount.failDict.Add(this.progressCount, "작업 도중 에러가 발생했습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다.");
            }
            finally
            {
                // Runs on every exit path, including the early return for insufficient cash.
                if (isUseReqAuthorityNumber)
                {
                    ReturnExcelLastIndex();
                }
                // Only a worker that still owns the thread field calls Stop; after an external
                // Stop the field is null, so Notify is not raised twice.
                if (thread == Thread.CurrentThread)
                {
                    Stop();
                }
            }
        }

        /// <summary>
        /// Errors are swallowed so this call, made from a finally block, cannot throw out of the
        /// worker.
        /// </summary>
        private void ReturnExcelLastIndex()
        {
            try
            {
                using (ModelDBServer.MyDbConnection MyDbConn = ModelDBServer.getConnection())
                {
                    if (MyDbConn.openDB() == true)
                    {
                        MyDbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        MyDbConn.addParameter("@_company_id", this.baseSelectCompanyId);
                        MyDbConn.addParameter("@_req_authority_key", AppCore.Instance.getLoginUserLoginKey());
                        MyDbConn.addParameter("@_req_authority_num", this.reqAuthorityNum);
                        MyDbConn.execNoneProcedure("ccp_TcmAuthorityNumberSet");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false at the first column in essentialField1 whose value is empty; with no
        /// columns listed, every row passes.
        /// </summary>
        private bool DataSaveValidationCheck(DataRow row)
        {
            foreach (var header in this.essentialField1)
            {
                var value = KnUtil.getDataRowString(row, header);
                if (value.Length == 0)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
