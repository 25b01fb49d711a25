/*
 * Keeps one company's delivery-location exclusion setting (a memo, a flag and a registration time)
 * and moves it between fields, DataTable rows and stored procedures. loadFromDB first clears the
 * fields with initObj, then runs the load procedure for a company id and fills the fields from the
 * first returned row through setObj(DataRow). saveToDB sends the current company id, memo and flag
 * through the save procedure. makeTableSchema declares the columns that setTableData writes by
 * name. Errors are passed to AppCore.detectException and are not thrown to the caller.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// There is no constructor, so until initObj or a load runs, locate_except_memo is null rather
    /// than empty and reg_datetime is default(DateTime), which equals DateTime.MinValue.
    /// </summary>
    public class ObjComapnyDeliveryLocateExceptSetup
    {
        /// <summary>
        /// 회사 ID
        /// </summary>
        public int company_id;
        /// <summary>
        /// 배달지제외 메모
        /// </summary>
        public string locate_except_memo;
        /// <summary>
        /// 배달지제외 여부
        /// </summary>
        public int except_flag;
        /// <summary>
        /// 등록 일시
        /// </summary>
        public DateTime reg_datetime;

        /// <summary>
        /// Zero, empty and DateTime.MinValue act as the not-loaded state, and a company_id of 0 is
        /// what loadFromDB reports as not found.
        /// </summary>
        public void initObj()
        {
            company_id = 0; 
            locate_except_memo = ""; 
            except_flag = 0; 
            reg_datetime = DateTime.MinValue; 
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "locate_except_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "except_flag", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Copies all four fields into the row by column name, so the row's table needs the columns
        /// from makeTableSchema. The ref row is not reassigned here.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjComapnyDeliveryLocateExceptSetup _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id); 
            KnUtil.setDataRowData(_des_row, "locate_except_memo", _src_obj.locate_except_memo); 
            KnUtil.setDataRowData(_des_row, "except_flag", _src_obj.except_flag); 
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime); 
        }

        /// <summary>
        /// A null _obj throws NullReferenceException on its first field access, before any field of
        /// this instance changes.
        /// </summary>
        public void setObj(ObjComapnyDeliveryLocateExceptSetup _obj)
        {
            this.company_id = _obj.company_id;
            this.locate_except_memo = _obj.locate_except_memo;
            this.except_flag = _obj.except_flag;
            this.reg_datetime = _obj.reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            // A null row leaves every field with its previous value.
            if (_dr == null) return;
            // If one read throws, fields read before it keep their new values and later ones keep
            // their old ones, so the object can end up partly updated.
            try
            {
                company_id = KnUtil.getDataRowInt32(_dr,"company_id");
                locate_except_memo = KnUtil.getDataRowString(_dr,"locate_except_memo");
                except_flag = KnUtil.getDataRowInt32(_dr,"except_flag");
                reg_datetime = KnUtil.getDataRowDateTime(_dr,"reg_datetime");
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
        }

        public bool loadFromDB(int _company_id)
        {
            // Clearing first means that a failed open, an empty result or a caught exception
            // leaves the defaults, so the method returns false.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // The current user's login key goes with every procedure call.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", _company_id);
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyDeliveryLocateExcept_ObjLoad");
                        // Only the first row is used, and any further rows are ignored.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            // Success depends only on company_id. A row with company_id 12 gives true, and no row
            // leaves 0 and gives false.
            return (0 < this.company_id ? true : false);
        }

        public ObjProcedureResult saveToDB()
        {
            // This zero-filled result is returned unchanged when the connection does not open or
            // an exception is caught.
            ObjProcedureResult rs = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_company_id", company_id);
                        conn.addParameter("@_locate_except_memo", locate_except_memo);
                        conn.addParameter("@_except_flag", except_flag);
                        // reg_datetime is not sent. Only the id, memo and flag reach the
                        // procedure.
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyDeliveryLocateExcept_ObjSave");
                        rs.setResult(dt);
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message);
            }
            return rs;
        }
    }
}
