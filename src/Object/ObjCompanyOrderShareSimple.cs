/*
 * Reads six sharing values from a DataRow: the company pair, delay seconds, both fees and the flag
 * mask. Unlike the full setup object, the fees here are doubles, and read errors go to
 * KnLog.writeLog.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyOrderShareSimple
    {
        public int    company_id;
        public int    share_company_id;
        public int    share_delay_sec;
        public double share_recv_fee;
        public double share_send_fee;
        public int    share_config_flag;

        public void initObj()
        {
            this.company_id        = 0;
            this.share_company_id  = 0;
            this.share_delay_sec   = 0;
            this.share_recv_fee    = 0;
            this.share_send_fee    = 0;           
            this.share_config_flag = 0;
        }

        /// <summary>
        /// A null row leaves the fields as they were. An exception partway keeps the fields already
        /// assigned, and initObj is not called here.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            try
            {
                this.company_id        = KnUtil.getDataRowInt32(_dr, "company_id");
                this.share_company_id  = KnUtil.getDataRowInt32(_dr, "share_company_id");
                this.share_delay_sec   = KnUtil.getDataRowInt32(_dr, "share_delay_sec");
                this.share_recv_fee    = KnUtil.getDataRowDouble(_dr, "share_recv_fee");
                this.share_send_fee    = KnUtil.getDataRowDouble(_dr, "share_send_fee");     
                this.share_config_flag = KnUtil.getDataRowInt32(_dr, "share_config_flag");
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
