/*
 * Imports shops from the rows of dt on a background thread; each row becomes a shop record, then a
 * phone record, then an order-registration setting, with progress and per-row outcomes sent
 * through events. start, stop and isRunningStop control the thread and counter the same way as the
 * driver charge manager, and Notify is raised from stop. Before start, callers set dt,
 * essentialField1 and selectCompanyId and pass SetShopRunningOptions, whose values are applied
 * alike to every shop. Group ids found for a company are cached in shopGroupList across rows and
 * across runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.Manager
{
    public class MgrShopUpload
    {
        /// <summary>
        /// result values raised by shopSave are 0 for a failed row and 1 for a saved one.
        /// </summary>
        public delegate void MyNotifyHandler(ShopResultCount resultCount);
        public delegate void MyNotifyProgressHandler(int progressCount);
        public delegate void MyNotifyRowDataRefresh(DataRow row, int result);

        public event MyNotifyHandler Notify;
        public event MyNotifyProgressHandler NotifyProgress;
        public event MyNotifyRowDataRefresh NotifyRowDataRefresh;

        private Thread thread;
        private bool isRunning = false;

        /// <summary>
        /// Column names that must be non-empty in every row; checked by DataSaveValidationCheck
        /// after the row is loaded into the shop object.
        /// </summary>
        public string[] essentialField1;
        public DataTable dt;
        public int selectCompanyId;
        private ShopResultCount resultCount;
        /// <summary>
        /// Read by key with direct casts for each row; a missing key or a wrongly typed value
        /// throws and ends the run through the outer catch.
        /// </summary>
        private Dictionary<string, object> shopRunningOptions;
        /// <summary>
        /// Company id to a map of group name to group id; kept for the life of this instance, so
        /// groups added in the database later are not seen.
        /// </summary>
        private Dictionary<int, Dictionary<string, int>> shopGroupList = new Dictionary<int, Dictionary<string, int>>();


        /// <summary>
        /// Cooperative stop: the current row finishes, then the worker's finally calls stop, which
        /// raises Notify.
        /// </summary>
        public void isRunningStop()
        {
            isRunning = false;
        }

        public void start()
        {
            // A run in progress is stopped, raising Notify for its counts, before the new counter
            // is created.
            if (thread != null)
            {
                stop();
            }
            resultCount = new ShopResultCount();

            isRunning = true;
            thread = new Thread(new ThreadStart(shopSave));
            thread.Start();
        }

        /// <summary>
        /// Clears the thread field before aborting so the worker's finally does not call stop
        /// again; Notify is raised in finally either way.
        /// </summary>
        public void stop()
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
                Notify?.Invoke(this.resultCount);

                resultCount = null;
                thread = null;
            }
        }

        /// <summary>
        /// progressCount is local here, so exceptions caught below add no failDict entry; they only
        /// raise failureCount and skip the remaining rows.
        /// </summary>
        private void shopSave()
        {
            try
            {
                var totalRowCount = dt.Rows.Count;
                var previewsPercentage = 0;
                var progressCount = 0;
                foreach (DataRow _row in dt.Rows)
                {
                    if (!isRunning)
                    {
                        break;
                    }
                    //진행률 업데이트
                    ++progressCount;

                    // Advances one percent per event, so NotifyProgress fires at most once per row
                    // and at most 100 times; the argument is the row count.
                    if (previewsPercentage < (int)((double)progressCount / (double)totalRowCount * 100))
                    {
                        ++previewsPercentage;
                        NotifyProgress?.Invoke(progressCount);
                    }

                    ObjShop obj = new ObjShop();
                    ObjShopOrderRegistrationSetting shopOrderRegistrationSetting = new ObjShopOrderRegistrationSetting();
                    // Loaded from the row before validation; later steps overwrite company, group,
                    // state and option fields.
                    obj.setObj(_row);

                    //유효성 체크 필수 입력
                    if (!this.DataSaveValidationCheck(_row))
                    {
                        ++resultCount.failureCount;
                        // failDict is keyed by the 1-based row position; each failure path moves
                        // on with continue right after adding.
                        resultCount.failDict.Add(progressCount, "필수 입력 항목이 입력되지 않았습니다.");
                        NotifyRowDataRefresh?.Invoke(_row, 0);
                        continue;
                    }

                    //업로드 파일안에 업체아이디 값이 존재하면 체크해서 대표코드(?) 체크해서 대리점코드 입력
                    int _company_id = obj.findCompanyId(this.selectCompanyId, KnUtil.getDataRowString(_row, "company_name"));
                    // findCompanyId returns 0 when no company under selectCompanyId has that name;
                    // otherwise the id replaces whatever setObj read.
                    if (_company_id == 0)
                    {
                        ++resultCount.failureCount;
                        resultCount.failDict.Add(progressCount, "대상 대리점이 존재하지 않습니다.");
                        NotifyRowDataRefresh?.Invoke(_row, 0);
                        continue;
                    }
                    obj.company_id = _company_id;

                    //그룹명
                    if ("" != KnUtil.getDataRowString(_row, "group_name"))
                    {
                        // 그룹 리스트 캐시 담기
                        if (!shopGroupList.ContainsKey(_company_id))
                        {
                            // One query per company: a non-null result is cached even if empty,
                            // while a null result or an unopened connection leaves no entry, so
                            // the next row of that company queries again.
                            using (ModelDBServer.MyDbConnection MyDbConn = ModelDBServer.getConnection())
                            {
                                if (MyDbConn.openDB() == true)
                                {
                                    MyDbConn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                                    MyDbConn.addParameter("@_company_id", _company_id);
                                    var _groupResult = MyDbConn.execDatatableProcedure("ccp_ShopManagementGroup_List");

                                    if (_groupResult != null)
                                    {
                                        var item = new Dictionary<string, int>();
                                        foreach (DataRow row in _groupResult.Rows)
                                        {
                                            // Maps each group name of the company to its group id.
                                            item.Add(KnUtil.getDataRowString(row, "group_name"), KnUtil.getDataRowInt32(row, "group_id"));
                                        }
                                        shopGroupList.Add(_company_id, item);
                                    }
                                }
                            }
                        }

                        // A group name that matches no group leaves shop_management_group_id as
                        // setObj set it, and the row is not failed.
                        if (shopGroupList.ContainsKey(_company_id))
                        {
                            if (shopGroupList[_company_id].ContainsKey(KnUtil.getDataRowString(_row, "group_name")))
                            {
                                obj.shop_management_group_id = shopGroupList[_company_id][KnUtil.getDataRowString(_row, "group_name")];
                            }
                        }
                    }

                    //상점상태 운영, 정지 변경
                    switch (KnUtil.getDataRowString(_row, "state_cd"))
                    {
                        // "운영", "근무", "정상" and "1" give state 1; "정지" and "2" give state 2; any
                        // other value, empty included, also gives 1.
                        case "운영":
                        case "근무":
                        case "정상":
                        case "1":
                            obj.state_cd = 1;
                            break;
                        case "정지":
                        case "2":
                            obj.state_cd = 2;
                            break;
                        default:
                            obj.state_cd = 1;
                            break;
                    }

                    //아이디 패스워드 유효성 검사
                    if (4 > KnUtil.getDataRowString(_row, "login_id").Length || 4 > KnUtil.getDataRowString(_row, "login_pw").Length)
                    {
                        // The login id and password must each be at least 4 characters; this is
                        // checked after the company and group lookups.
                        ++resultCount.failureCount;
                        resultCount.failDict.Add(progressCount, "아이디 또는 비밀번호가 4자리 보다 짧습니다.");
                        NotifyRowDataRefresh?.Invoke(_row, 0);
                        continue;
                    }

                    // Every shop in the batch gets the same settings from the options dictionary.
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_VAT_AGENT, (bool)this.shopRunningOptions["TAX_MANAGEMENT_IS_USE_TAX_VAT_AGENT"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE, (bool)this.shopRunningOptions["TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY, (bool)this.shopRunningOptions["USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY"]);
                    obj.operating_time_f = (int)this.shopRunningOptions["operating_time_f"];
                    obj.operating_time_t = (int)this.shopRunningOptions["operating_time_t"];
                    obj.operating_time_is_use = (bool)this.shopRunningOptions["operating_time_is_use"] ? 1 : 0;
                    shopOrderRegistrationSetting.order_bind_option_flag = (bool)this.shopRunningOptions["order_bind_option_flag"] ? 1 : 0;
                    // The discount cost is parsed from money-formatted text, and the minute
                    // settings below from plain text, through their string forms.
                    shopOrderRegistrationSetting.order_bind_discount_cost = KnUtil.formatInt32FromMoneyFormat(this.shopRunningOptions["order_bind_discount_cost"].ToString());
                    obj.shop_order_request_time_remain_minute = KnUtil.formatInt32(this.shopRunningOptions["shop_order_request_time_remain_minute"].ToString());
                    obj.shop_order_request_time_add_minute = KnUtil.formatInt32(this.shopRunningOptions["shop_order_request_time_add_minute"].ToString());
                    obj.order_resend_reject_time = KnUtil.formatInt32(this.shopRunningOptions["order_resend_reject_time"].ToString());
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.EXPORT_EXCEL, (bool)this.shopRunningOptions["EXPORT_EXCEL"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CUSTOMER_APP_ADVERTISEMENT, (bool)this.shopRunningOptions["CUSTOMER_APP_ADVERTISEMENT"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.WITHDRAW, (bool)this.shopRunningOptions["WITHDRAW"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE, (bool)this.shopRunningOptions["USING_SHOP_TO_COMPANY_MESSAGE"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.CASH_ORDER_RECV_DIRVER_CASH, (bool)this.shopRunningOptions["CASH_ORDER_RECV_DIRVER_CASH"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.ONLY_JASA_DRIVER_USE, (bool)this.shopRunningOptions["ONLY_JASA_DRIVER_USE"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_B2B_ONLY_SHOP, (bool)this.shopRunningOptions["IS_B2B_ONLY_SHOP"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_RIDER_AUTO_ASSIGN_TYPE_1, (bool)this.shopRunningOptions["IS_NOT_USE_RIDER_AUTO_ASSIGN_TYPE_1"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG, (bool)this.shopRunningOptions["IS_NOT_USE_SHOP_CASH_POINT_EMPTY_ORDER_REG"]);
                    obj.setShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.IS_SHOP_COST_MEMO_HIDE, (bool)this.shopRunningOptions["IS_SHOP_COST_MEMO_HIDE"]);

                    //상점 등록처리
                    var _result = obj.saveToDB();

                    //성공
                    if (0 < _result.ResultCode)
                    {
                        // On success ResultValue carries the new shop id.
                        obj.shop_id = (int)_result.ResultValue;
                        // The phone is saved only for a positive id; otherwise _result still holds
                        // the shop result and is judged by the test below.
                        if (0 < obj.shop_id)
                        {
                            var shopTelObject = new ObjShopTel
                            {
                                m_company_id = obj.company_id,
                                m_shop_id = obj.shop_id,
                                m_tel_num = obj.tel_num,
                                m_view_seq = 0
                            };

                            _result = shopTelObject.saveToDB();
                        }

                        //같이 DB저장 한 전화번호가 실패
                        if (1 != _result.ResultCode || 0 >= _result.ResultMessage.Length)
                        {
                            // Success needs code 1 and a non-empty message, so a shop already
                            // saved still counts as a failed row when its phone save fails.
                            ++resultCount.failureCount;
                            resultCount.failDict.Add(progressCount, _result.ResultMessage);
                            NotifyRowDataRefresh?.Invoke(_row, 0);
                            continue;
                        }
                        else //전화번호까지 성공
                        {
                            if (0 < obj.shop_id)
                            {
                                shopOrderRegistrationSetting.shop_id = obj.shop_id;
                                // Saves the order-registration setting for the new shop; it is
                                // skipped when the id is not positive.
                                _result = shopOrderRegistrationSetting.saveToDB_ShopObj();
                            }

                            //같이 DB저장 한 주문 상차비 설정 실패
                            if (1 != _result.ResultCode || 0 >= _result.ResultMessage.Length)
                            {
                                // As with the phone, the shop and phone stay saved even though
                                // this row counts as a failure.
                                ++resultCount.failureCount;
                                resultCount.failDict.Add(progressCount, _result.ResultMessage);
                                NotifyRowDataRefresh?.Invoke(_row, 0);
                                continue;
                            }
                            else //상점 전화번호, 상차비 설정 성공
                            {
                                ++resultCount.successCount;
                                NotifyRowDataRefresh?.Invoke(_row, 1);
                            }
                        }
                    }
                    else //상점 등록 실패
                    {
                        // The shop save returned a code of 0 or less; nothing was written for this
                        // row.
                        ++resultCount.failureCount;
                        resultCount.failDict.Add(progressCount, _result.ResultMessage);
                        NotifyRowDataRefresh?.Invoke(_row, 0);
                        continue;
                    }
                }
            }
            catch (Exception) when (thread == Thread.CurrentThread)
            {
                // The filter matches only while this worker still owns the thread field; once stop
                // has cleared it, the exception is not counted here.
                ++resultCount.failureCount;
            }
            finally
            {
                // Only the owning worker calls stop, so Notify is raised once per run.
                if (thread == Thread.CurrentThread)
                {
                    stop();
                }
            }
        }

        /// <summary>
        /// Returns false at the first listed column with an empty value; with no columns listed
        /// every row passes.
        /// </summary>
        private bool DataSaveValidationCheck(DataRow _row)
        {
            foreach (var header in this.essentialField1)
            {
                var value = KnUtil.getDataRowString(_row, header);
                if (value.Length == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Keeps the caller's dictionary object itself, so changes the caller makes before a row is
        /// read are seen by that row.
        /// </summary>
        public void SetShopRunningOptions(Dictionary<string, object> shopRunningOptions)
        {
            this.shopRunningOptions = shopRunningOptions;
        }
    }
}
