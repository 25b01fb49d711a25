/*
 * Saves each row of dt as an ObjLinkNoteOrder on a background thread, stamping every order with
 * PartnerType and SelectCompanyId before SaveToDB. Start launches the worker, which validates
 * required columns, saves row by row and reports through NotifyRowDataRefresh and NotifyProgress.
 * At the end it raises Notify via Stop. Stop swaps out the thread and tally under a lock, so only
 * the first call after a run reports it.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Data;
using System.Threading;

namespace TelsaVan.CompanyUserPc.Manager
{
    /// <summary>
    /// 전산망 배차 중계 오더
    /// </summary>
    class MgrLinkNoteOrderSave
    {
        public delegate void MyNotifyHandler(LinkNoteOrderResultCount resultCount);
        public delegate void MyNotifyProgressHandler(int progressCount);
        public delegate void MyNotifyRowDataRefresh(DataRow row, int result);
        public event MyNotifyHandler Notify;
        public event MyNotifyProgressHandler NotifyProgress;
        public event MyNotifyRowDataRefresh NotifyRowDataRefresh;

        #region 전역변수


        private Thread thread = null;
        private bool isRunning = false;

        /// <summary>
        /// Written into partner_type of every saved order.
        /// </summary>
        public string PartnerType = "";
        
        public string[] essentialField1 = null;
        public DataTable dt = null;


        private LinkNoteOrderResultCount resultCount = null;
        private int progressCount = 0;
        /// <summary>
        /// Written into profit_company_id of every saved order.
        /// </summary>
        public int SelectCompanyId = 0;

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
            resultCount = new LinkNoteOrderResultCount();
            isRunning = true;
            thread = new System.Threading.Thread(new ThreadStart(ExternalPartnerOrderSave));
            thread.Start();
        }

        /// <summary>
        /// Takes and clears thread and resultCount together under stopLock. When the worker's
        /// finally block and an outside caller both reach Stop, only one gets a non-null thread and
        /// raises Notify; the other returns early. Abort is skipped when the worker calls Stop on
        /// itself.
        /// </summary>
        public void Stop()
        {
            isRunning = false;
            Thread t;
            LinkNoteOrderResultCount rc;
            lock (stopLock)
            {
                t = thread;
                rc = resultCount;
                thread = null;
                resultCount = null;
            }
            if (t == null)
            {
                return;
            }
            try
            {
                if (t != Thread.CurrentThread)
                {
                    t.Abort();
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                Notify?.Invoke(rc);
            }
        }

        private readonly object stopLock = new object();

        private void ExternalPartnerOrderSave()
        {
            // Kept locally because Stop nulls the field while the loop may still be counting.
            LinkNoteOrderResultCount resultCount = this.resultCount;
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
                    // Raises NotifyProgress with the row number at most once per row and at most
                    // 100 times per run. With 300 rows it fires on rows 3, 6, 9 and so on.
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

                    // SetObj maps the row first. partner_type and profit_company_id are then
                    // overwritten with this manager's values, so anything SetObj put in those two
                    // fields does not reach SaveToDB.
                    ObjLinkNoteOrder objLinkNoteOrder = new ObjLinkNoteOrder();
                    objLinkNoteOrder.SetObj(row);                    
                    objLinkNoteOrder.partner_type = PartnerType;
                    objLinkNoteOrder.profit_company_id = SelectCompanyId;

                    ObjProcedureResult objResultCode = objLinkNoteOrder.SaveToDB();
                    // A save counts only with ResultCode 1 and a non-empty message. Anything else
                    // is recorded with the returned message.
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
            catch (Exception)
            {
                // An exception ends the run and is logged once under the current row number.
                resultCount.failureCount++;
                resultCount.failDict.Add(progressCount, "작업 도중 에러가 발생했습니다. 실제 적립금 변동내역과 비교 작업 하시기 바랍니다.");
            }
            finally
            {
                // Reports completion only if this thread is still the registered worker.
                if (thread == Thread.CurrentThread)
                {
                    Stop();
                }
            }
        }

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
