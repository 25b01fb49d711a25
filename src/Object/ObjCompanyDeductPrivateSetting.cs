/*
 * Holds one private deduction setting of a company: a deduction day, type and amount, a target
 * company, a memo and an optional date range. It moves this setting between DataTable rows and the
 * database. LoadFromDb clears the fields, runs the load procedure for a setting id and copies the
 * first row in through SetObj(DataRow). SaveToDb and DeleteToDb pass the fields to their
 * procedures through ModelDBServer.DbConnect and wrap the returned table in an ObjProcedureResult.
 * Each database method catches its exceptions, hands the message to AppCore.detectException and
 * still returns a value.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    internal class ObjCompanyDeductPrivateSetting
    {
        /// <summary>
        /// The only long field; LoadFromDb refuses ids of 0 or below, while SaveToDb and DeleteToDb
        /// send whatever value is held.
        /// </summary>
        public long setting_id;
        public int company_id;
        public int deduct_day;
        public int deduct_type;
        public int deduct_amount;
        public int target_company_id;
        public string target_company_name;
        public string memo;
        public int is_use_begin_datetime; //	시작 날짜 사용 여부 (사용안하면 말그대로 true로 계속 사용됨)
        public DateTime begin_datetime;   //	from 날짜
        public int is_use_end_datetime;   //	to 날짜 사용 여부 (사용안하면 계속 true 상태)
        public DateTime end_datetime;     //	to 날짜
        public DateTime reg_datetime;

        public ObjCompanyDeductPrivateSetting()
        {
            InitObj();
        }

        public void InitObj()
        {
            setting_id = 0;
            company_id = 0;
            deduct_day = 0;
            deduct_type = 0;
            deduct_amount = 0;
            target_company_id = 0;
            target_company_name = "";
            memo = "";
            is_use_begin_datetime = 0;
            begin_datetime = DateTime.MinValue;
            is_use_end_datetime = 0;
            end_datetime = DateTime.MinValue;
            reg_datetime = DateTime.MinValue;
        }

        public void SetObj(ObjCompanyDeductPrivateSetting obj)
        {
            // A null source returns at once and leaves the fields unchanged instead of throwing.
            if (obj == null)
                return;
            setting_id = obj.setting_id;
            company_id = obj.company_id;
            deduct_day = obj.deduct_day;
            deduct_type = obj.deduct_type;
            deduct_amount = obj.deduct_amount;
            target_company_id = obj.target_company_id;
            target_company_name = obj.target_company_name;
            memo = obj.memo;
            is_use_begin_datetime = obj.is_use_begin_datetime;
            begin_datetime = obj.begin_datetime;
            is_use_end_datetime = obj.is_use_end_datetime;
            end_datetime = obj.end_datetime;
            reg_datetime = obj.reg_datetime;
        }

        public void SetObj(DataRow dr)
        {
            if (dr == null)
                return;
            try
            {
                // Each value goes through ToString before parsing, so a DBNull turns into an empty
                // string first, and the result then depends on KnUtil's parse methods. A missing
                // column makes the indexer throw; that is caught below, with the fields read
                // before it already set.
                setting_id = KnUtil.parseInt64(dr["setting_id"].ToString());
                company_id = KnUtil.parseInt32(dr["company_id"].ToString());
                deduct_day = KnUtil.parseInt32(dr["deduct_day"].ToString());
                deduct_type = KnUtil.parseInt32(dr["deduct_type"].ToString());
                deduct_amount = KnUtil.parseInt32(dr["deduct_amount"].ToString());
                target_company_id = KnUtil.parseInt32(dr["target_company_id"].ToString());
                // The two text fields are taken as they are, so a DBNull name or memo becomes an
                // empty string.
                target_company_name = dr["target_company_name"].ToString();
                memo = dr["memo"].ToString();
                is_use_begin_datetime = KnUtil.parseInt32(dr["is_use_begin_datetime"].ToString());
                begin_datetime = KnUtil.parseDateTime(dr["begin_datetime"].ToString());
                is_use_end_datetime = KnUtil.parseInt32(dr["is_use_end_datetime"].ToString());
                end_datetime = KnUtil.parseDateTime(dr["end_datetime"].ToString());
                reg_datetime = KnUtil.parseDateTime(dr["reg_datetime"].ToString());
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        public static void MakeTableSchema(ref DataTable desTable)
        {
            // setting_id is the only Int64 column, matching the long field; the names here must
            // stay in step with SetTableData.
            KnUtil.insureTableColumn(ref desTable, "setting_id", typeof(Int64));
            KnUtil.insureTableColumn(ref desTable, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref desTable, "deduct_day", typeof(int));
            KnUtil.insureTableColumn(ref desTable, "deduct_type", typeof(int));
            KnUtil.insureTableColumn(ref desTable, "deduct_amount", typeof(int));
            KnUtil.insureTableColumn(ref desTable, "target_company_id", typeof(int));
            KnUtil.insureTableColumn(ref desTable, "target_company_name", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "memo", typeof(string));
			KnUtil.insureTableColumn(ref desTable, "is_use_begin_datetime", typeof(int));
            KnUtil.insureTableColumn(ref desTable, "begin_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref desTable, "is_use_end_datetime", typeof(int));
            KnUtil.insureTableColumn(ref desTable, "end_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref desTable, "reg_datetime", typeof(DateTime));
        }

        public static void SetTableData(ref DataRow desRow, ObjCompanyDeductPrivateSetting srcObj)
        {
            KnUtil.setDataRowData(desRow, "setting_id", srcObj.setting_id);
            KnUtil.setDataRowData(desRow, "company_id", srcObj.company_id);
            KnUtil.setDataRowData(desRow, "deduct_day", srcObj.deduct_day);
            KnUtil.setDataRowData(desRow, "deduct_type", srcObj.deduct_type);
            KnUtil.setDataRowData(desRow, "deduct_amount", srcObj.deduct_amount);
            KnUtil.setDataRowData(desRow, "target_company_id", srcObj.target_company_id);
            KnUtil.setDataRowData(desRow, "target_company_name", srcObj.target_company_name);
            KnUtil.setDataRowData(desRow, "memo", srcObj.memo);
            KnUtil.setDataRowData(desRow, "is_use_begin_datetime", srcObj.is_use_begin_datetime);
            KnUtil.setDataRowData(desRow, "begin_datetime", srcObj.begin_datetime);
            KnUtil.setDataRowData(desRow, "is_use_end_datetime", srcObj.is_use_end_datetime);
            KnUtil.setDataRowData(desRow, "end_datetime", srcObj.end_datetime);
            KnUtil.setDataRowData(desRow, "reg_datetime", srcObj.reg_datetime);
        }

        public ObjProcedureResult DeleteToDb()
        {
            // The starting (0, 0, "") result is what the caller receives if DbConnect throws.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                // Only the setting id is sent for the delete.
                Dictionary<string, object> argDic = new Dictionary<string, object>()
                {
                    { "@_setting_id", setting_id },
                };
				DataTable resTable = ModelDBServer.DbConnect(argDic, ModelDBServer.PROCEDURE.ccp_CompanyDeductPrivateSetting_ObjDel, true);
                result.setResult(resTable);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        public ObjProcedureResult SaveToDb()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                // target_company_name and reg_datetime are not sent; they are only read back. Both
                // dates go as text from KnUtil.formatDateTimeYMD beside their is_use flags, so a
                // MinValue date is still sent when its flag is 0.
                Dictionary<string, object> argDic = new Dictionary<string, object>()
                {
                    { "@_setting_id", setting_id },
                    { "@_company_id", company_id },
                    { "@_deduct_day", deduct_day },
                    { "@_deduct_type", deduct_type },
                    { "@_deduct_amount", deduct_amount },
                    { "@_target_company_id", target_company_id },
                    { "@_memo", memo },
                    { "@_is_use_begin_datetime", is_use_begin_datetime },
                    { "@_begin_datetime", KnUtil.formatDateTimeYMD(begin_datetime, true) },
                    { "@_is_use_end_datetime", is_use_end_datetime },
                    { "@_end_datetime", KnUtil.formatDateTimeYMD(end_datetime, true) }
                };
                DataTable resTable = ModelDBServer.DbConnect(argDic, ModelDBServer.PROCEDURE.ccp_CompanyDeductPrivateSetting_ObjSave, true);
                result.setResult(resTable);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        public bool LoadFromDb(long settingId)
        {
            // The reset comes before the id check, so a rejected id also leaves the object empty;
            // for example, LoadFromDb(0) returns false without any database call.
            InitObj();
            if (0 >= settingId)
                return false;
            try
            {
                Dictionary<string, object> argDic = new Dictionary<string, object>()
                {
                    {"@_setting_id", settingId }
                };
                DataTable resTable = ModelDBServer.DbConnect(argDic, ModelDBServer.PROCEDURE.ccp_CompanyDeductPrivateSetting_ObjLoad, true);
                // Only the first returned row is copied.
                if ((resTable != null) && (resTable.Rows.Count > 0))
                    SetObj(resTable.Rows[0]);
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            // Success means the loaded row carried a company_id above 0. An exception or an empty
            // result returns false because InitObj left company_id at 0.
            return 0 < company_id;
        }
    }
}
