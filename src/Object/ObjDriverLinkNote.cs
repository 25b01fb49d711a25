/*
 * Represents the link between a driver and an external partner's driver code, with an option flag
 * and a memo, and saves or deletes that link through stored procedures. SetObj fills the fields
 * from a query row using the same column names that MakeTableSchema declares. SaveToDB and Delete
 * each open their own connection, send the login key plus some field values, and turn the returned
 * table into an ObjProcedureResult. When the connection fails to open or an exception is reported,
 * they return the result created from 0, 0L and an empty string.
 */
namespace TelsaVan.CompanyUserPc.Object
{
    using TelsaVan.CompanyUserPc.AppMain;
    using TelsaVan.CompanyUserPc.Model;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;

    internal class ObjDriverLinkNote
    {
        public string partner_type;
        public string partner_name;
        public string partner_driver_code;
        public int driver_id;
        public int option_flag;
        public string memo;

        public ObjDriverLinkNote()
        {
            // Resetting through InitObj means the string fields start as empty strings, not null.
            this.InitObj();
        }

        public void InitObj()
        {
            this.partner_type = "";
            this.partner_name = "";
            this.partner_driver_code = "";
            this.driver_id = 0;
            this.option_flag = 0;
            this.memo = "";
        }

        public static void MakeTableSchema(ref DataTable dt)
        {
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "partner_type", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "partner_name", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "partner_driver_code", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "driver_id", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "option_flag", typeof(int));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref dt, "memo", typeof(string));
        }

        public void SetObj(DataRow dr)
        {
            // All six fields are overwritten from the row without a prior InitObj, so nothing from
            // an earlier state survives a successful read.
            this.partner_type = Lanlabex.Utility.KnUtil.getDataRowString(dr, "partner_type");
            this.partner_name = Lanlabex.Utility.KnUtil.getDataRowString(dr, "partner_name");
            this.partner_driver_code = Lanlabex.Utility.KnUtil.getDataRowString(dr, "partner_driver_code");
            this.driver_id = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "driver_id");
            this.option_flag = Lanlabex.Utility.KnUtil.getDataRowInt32(dr, "option_flag");
            this.memo = Lanlabex.Utility.KnUtil.getDataRowString(dr, "memo");
        }

        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (!connection.openDB())
                    {
                        // Returning inside the using block still disposes the connection; the
                        // caller gets the initial result, which setResult has not touched.
                        return result;
                    }
                    connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    // partner_name is not sent; the procedure receives only the type, the driver
                    // code, the driver id, the option flag and the memo.
                    connection.addParameter("@_partner_type", this.partner_type);
                    connection.addParameter("@_partner_driver_code", this.partner_driver_code);
                    connection.addParameter("@_driver_id", this.driver_id);
                    connection.addParameter("@_option_flag", this.option_flag);
                    connection.addParameter("@_memo", this.memo);
                    DataTable table = connection.execDatatableProcedure("ccp_DriverExternalPartnerInfo_ObjSave");
                    result.setResult(table);
                }
                return result;
            }
            catch (Exception exception)
            {
                // The exception is reported through AppCore.detectException and swallowed. The
                // method then returns the result as it stood when the exception was thrown.
                AppCore.detectException(exception.Message, false, false);
            }
            return result;
        }

        public ObjProcedureResult Delete()
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (!connection.openDB())
                    {
                        return result;
                    }
                    connection.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                    // Only partner_type and driver_id go with the login key, so the code, flag and
                    // memo fields have no effect on this call.
                    connection.addParameter("@_partner_type", this.partner_type);
                    connection.addParameter("@_driver_id", this.driver_id);
                    DataTable table = connection.execDatatableProcedure("ccp_DriverExternalPartnerInfo_ObjDelete");
                    result.setResult(table);
                }
                return result;
            }
            catch (Exception exception)
            {
                AppCore.detectException(exception.Message, false, false);
            }
            return result;
        }
    }
}
