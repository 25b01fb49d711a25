/*
 * Imports driver rows from a DataTable on a background thread, saving each row as a driver record
 * and reporting through three events: progress, each row's outcome and a final tally. start
 * creates a fresh DriverResultCount and launches driverSave. The worker checks isRunning before
 * each row, so isRunningStop or stop ends the loop at the next row. For each row it checks the
 * required columns, resolves the company, and looks up order-fee and cash-deduct group ids through
 * per-company caches that persist across runs. It then maps the state text, applies the driver
 * options and calls saveToDB. When the worker ends it calls stop itself, which raises Notify with
 * that run's counter.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    public class MgrDriverUpload
    {
        public delegate void MyNotifyHandler(DriverResultCount resultCount);
        public delegate void MyNotifyProgressHandler(int progressCount);
        public delegate void MyNotifyRowDataRefresh(DataRow row, int result);

        public event MyNotifyHandler Notify;
        public event MyNotifyProgressHandler NotifyProgress;
        public event MyNotifyRowDataRefresh NotifyRowDataRefresh;

        Thread thread;
        bool isRunning = false;

        /// <summary>
        /// Column names that must all be non-empty for a row to be saved. It must be assigned
        /// before start, because validation iterates it for every row.
        /// </summary>
        public string[] essentialField1;

        /// <summary>
        /// Source rows, enumerated on the worker thread in table order.
        /// </summary>
        public DataTable dt;

        /// <summary>
        /// Passed to findCompanyId together with each row's company_name.
        /// </summary>
        public int selectCompanyId;

        /// <summary>
        /// Filled lazily, one server call per company, and never cleared by start. Groups added on
        /// the server after a company's first lookup are therefore not seen by this instance.
        /// </summary>
        private Dictionary<int, Dictionary<string, long>> orderFeeGroupList = new Dictionary<int, Dictionary<string, long>>();    // companyId, groupName, groupId
        private Dictionary<int, Dictionary<string, long>> cashDeductGroupList = new Dictionary<int, Dictionary<string, long>>();   // companyId, groupName, groupId
        /// <summary>
        /// Counter for the current run. start replaces it, and stop swaps it to null while taking
        /// the value it reports.
        /// </summary>
        DriverResultCount resultCount;
        /// <summary>
        /// Must be set through SetDriverOptions before start. A null map makes the per-row foreach
        /// throw, and the catch then ends the import at the first valid row.
        /// </summary>
        Dictionary<string, object> driverOptions;

        /// <summary>
        /// Ends the loop at the next row boundary without aborting the thread. The worker's own
        /// finally still calls stop, so Notify is raised.
        /// </summary>
        public void isRunningStop()
        {
            isRunning = false;
        }

        /// <summary>
        /// Any running thread is stopped before the counter is replaced. A Notify raised by that
        /// stop therefore reports the old counter rather than the new, empty one.
        /// </summary>
        public void start()
        {
            if (thread != null)
            {
                stop();
            }
            resultCount = new DriverResultCount();
            isRunning = true;
            thread = new Thread(new ThreadStart(driverSave));
            thread.Start();
        }

        /// <summary>
        /// Notify is raised once per run, with that run's counter. Afterwards resultCount is null,
        /// and a second stop of the same run raises nothing.
        /// </summary>
        public void stop()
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
                DriverResultCount finishedCount = Interlocked.Exchange(ref resultCount, null);
                if (Notify != null && finishedCount != null)
                {
                    Notify(finishedCount);
                }
                // Clearing the field means a later start does not try to stop this finished run
                // again.
                thread = null;
            }
        }

        /// <summary>
        /// Worker body. Each row ends in exactly one of three outcomes: a failure entry, a success
        /// count, or the catch that ends the run.
        /// </summary>
        private void driverSave()
        {
            // 1-based row number, used as the failDict key and the progress value. It is declared
            // outside the try so the catch can record the row that failed.
            int count = 0;
            try
            {
                int totalSeq = dt.Rows.Count;
                int curSeq = 0;
                foreach (DataRow _row in dt.Rows)
                {
                    if (!isRunning)
                    {
                        break;
                    }
                    count++;
                    // Reports at most once per whole percent, because curSeq grows by one per
                    // report. With 250 rows, row 3 gives 1.2%, which truncates to 1 > 0, so it
                    // reports; row 4 gives 1.6%, which truncates to 1, not above 1, so it is
                    // skipped. With fewer than 100 rows every row reports. An empty table never
                    // enters the loop, so there is no division by zero.
                    if (curSeq < (int)(((double)count / totalSeq) * 100))
                    {
                        curSeq++;
                        if (NotifyProgress != null)
                        {
                            NotifyProgress(count);
                        }
                    }

                    ObjDriver objDrv = new ObjDriver();
                    objDrv.setObj(_row);

                    // 1. 필수 입력값 체크
                    if (!DataSaveValidationCheck(_row))
                    {
                        // A row missing a required field is counted and skipped before any lookup
                        // or save. Result 0 tells listeners the row failed.
                        resultCount.failureCount++;
                        resultCount.failDict.Add(count, "필수 입력 항목이 입력되지 않았습니다.");
                        if (NotifyRowDataRefresh != null)
                        {
                            NotifyRowDataRefresh(_row, 0);
                        }
                        continue;
                    }

                    // 2. 그룹/기사 확인 또는 생성
                    int companyId = objDrv.findCompanyId(selectCompanyId, KnUtil.getDataRowString(_row, "company_name"));
                    // A zero from findCompanyId means no company matched the row's name.
                    if (companyId == 0)
                    {
                        resultCount.failureCount++;
                        resultCount.failDict.Add(count, "대상 대리점이 존재하지 않습니다.");
                        if (NotifyRowDataRefresh != null)
                        {
                            NotifyRowDataRefresh(_row, 0);
                        }
                        continue;
                    }
                    else
                    {
                        objDrv.company_id = companyId;
                        // The group is only looked up when the row names one. Otherwise the id
                        // stays as setObj left it.
                        if ("" != KnUtil.getDataRowString(_row, "driver_order_fee_group_name"))
                        {
                            // The first row for a company loads all of that company's groups in
                            // one procedure call.
                            if (!orderFeeGroupList.ContainsKey(companyId))
                            {
                                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                                {
                                    if (conn.openDB())
                                    {
                                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey()); // 로그인키
                                        conn.addParameter("@_company_id", companyId);           // 운송사 ID
                                        DataTable dtOrderFeeGroup = conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_List");
                                        // A failed open or a null table caches nothing, so the
                                        // next row for the same company tries the call again.
                                        if (dtOrderFeeGroup != null)
                                        {
                                            Dictionary<string, long> dicGroupList = new Dictionary<string, long>();
                                            foreach (DataRow groupRow in dtOrderFeeGroup.Rows)
                                            {
                                                // A group name that appears twice in the result
                                                // throws from Add. The outer catch then ends the
                                                // whole import at this row.
                                                dicGroupList.Add(KnUtil.getDataRowString(groupRow, "group_name"), KnUtil.getDataRowInt64(groupRow, "group_id"));
                                            }
                                            orderFeeGroupList.Add(companyId, dicGroupList);
                                        }
                                    }
                                }
                            }
                            // A name not found in the company's groups leaves the id unchanged,
                            // and the row is still saved.
                            if (orderFeeGroupList.ContainsKey(companyId) && orderFeeGroupList[companyId].ContainsKey(KnUtil.getDataRowString(_row, "driver_order_fee_group_name")))
                            {
                                // Ids are cached as long and narrowed to int for the driver
                                // object.
                                objDrv.driver_order_fee_group_id = (int)orderFeeGroupList[companyId][KnUtil.getDataRowString(_row, "driver_order_fee_group_name")];
                            }
                        }
                        if ("" != KnUtil.getDataRowString(_row, "driver_cash_deduct_group_name"))
                        {
                            // Same lazy per-company load as the order-fee groups, using the
                            // deduct-group procedure and its own cache.
                            if (!cashDeductGroupList.ContainsKey(companyId))
                            {
                                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                                {
                                    if (conn.openDB())
                                    {
                                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey()); // 로그인키
                                        conn.addParameter("@_company_id", companyId);           // 운송사 ID
                                        DataTable dtCashDeductGroup = conn.execDatatableProcedure("ccp_DriverDeductGroup_ListWithParent");
                                        if (dtCashDeductGroup != null)
                                        {
                                            Dictionary<string, long> dicGroupList = new Dictionary<string, long>();
                                            foreach (DataRow groupRow in dtCashDeductGroup.Rows)
                                            {
                                                dicGroupList.Add(KnUtil.getDataRowString(groupRow, "group_name"), KnUtil.getDataRowInt64(groupRow, "group_id"));
                                            }
                                            cashDeductGroupList.Add(companyId, dicGroupList);
                                        }
                                    }
                                }
                            }
                            if (cashDeductGroupList.ContainsKey(companyId) && cashDeductGroupList[companyId].ContainsKey(KnUtil.getDataRowString(_row, "driver_cash_deduct_group_name")))
                            {
                                objDrv.driver_cash_deduct_group_id = (int)cashDeductGroupList[companyId][KnUtil.getDataRowString(_row, "driver_cash_deduct_group_name")];
                            }
                        }

                        string strTempState = KnUtil.getDataRowString(_row, "state_cd");
                        // Several Korean words or the digits 1, 0 and 2 select Normal, Holding or
                        // Stop. Any other text, including an empty cell, falls to Normal.
                        switch (strTempState)
                        {
                            case "운영":
                            case "근무":
                            case "정상":
                            case "1":
                                objDrv.state_cd = (int)ObjDriver.STATE_CODE.Normal;
                                break;
                            case "대기":
                            case "보류":
                            case "0":
                                objDrv.state_cd = (int)ObjDriver.STATE_CODE.Holding;
                                break;
                            case "정지":
                            case "2":
                                objDrv.state_cd = (int)ObjDriver.STATE_CODE.Stop;
                                break;
                            default:
                                objDrv.state_cd = (int)ObjDriver.STATE_CODE.Normal;
                                break;
                        }

                        // Every key must be a DRIVER_CONFIG_FLAG name and every value a bool.
                        // Otherwise Enum.Parse or the cast throws, and the catch ends the import.
                        foreach (var item in driverOptions)
                        {
                            objDrv.setDriverConfigFlag((ObjDriver.DRIVER_CONFIG_FLAG)Enum.Parse(typeof(ObjDriver.DRIVER_CONFIG_FLAG), item.Key), (bool)item.Value);
                        }
                        ObjProcedureResult objResult = objDrv.saveToDB(AppCore.Instance.getLoginUserLoginKey(), "");
                        // A positive ResultCode counts as success. Zero or negative records the
                        // server's message against this row.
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
                            resultCount.failDict.Add(count, objResult.ResultMessage);
                            if (NotifyRowDataRefresh != null)
                            {
                                NotifyRowDataRefresh(_row, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The import stops at the row being saved, and that row is given the reason.
                DriverResultCount failedCount = resultCount;
                // Read through a local, since a concurrent stop may already have swapped the field
                // to null.
                if (failedCount != null)
                {
                    failedCount.failureCount++;
                    // The indexer is used instead of Add, so a row that already has an entry gets
                    // this message in its place rather than throwing again.
                    failedCount.failDict[count] = "작업 도중 에러가 발생하여 작업이 중단되었습니다.";
                }
            }
            finally
            {
                // Only the worker that is still the current thread calls stop. A worker already
                // detached by stop or replaced by a newer start skips it, so it cannot abort or
                // clear the newer run.
                if (thread == Thread.CurrentThread)
                {
                    stop();
                }
            }
        }

        /// <summary>
        /// Fails on the first required column whose text is empty. An empty essentialField1 lets
        /// every row pass.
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
            return true;
        }

        /// <summary>
        /// Keeps the caller's dictionary itself, and the worker reads it for every row. It should
        /// not be changed while a run is active.
        /// </summary>
        public void SetDriverOptions(Dictionary<string, object> driverOptions)
        {
            this.driverOptions = driverOptions;
        }
    }
}
