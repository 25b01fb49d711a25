/*
 * Holds a flat order record: call number, state code, company and shop details, departure and
 * arrival addresses, arrival coordinates, customer amounts, cook time, driver details and a return
 * code with message. The class moves this record between fields and DataTable rows and does no
 * database work of its own. makeTableSchema prepares columns named after the fields.
 * setObj(DataRow) reads them back from such a row, and setObj(ObjExternSpcOrder) copies from
 * another instance. Read failures are reported through AppCore.detectException and are not
 * rethrown.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Being internal, the class can be used only inside its own assembly.
    /// </summary>
    internal class ObjExternSpcOrder
    {
        /// <summary>
        /// The only long field. Its column in makeTableSchema is declared Int64 to match.
        /// </summary>
        public long nid;
        public string extern_target_type;
        public DateTime reg_datetime;
        public string spc_call_num;
        public int state_cd;
        public DateTime done_datetime;
        public int company_id;
        public string company_name;
        public int shop_id;
        public string shop_code;
        public string shop_tel_num;
        public string shop_name;
        public DateTime shop_request_time;
        public string dpt_locate_address;
        public string arv_locate_address;
        public string customer_tel_num;
        /// <summary>
        /// The arrival coordinates are doubles with double columns, and they stay 0 until a row or
        /// another instance supplies them.
        /// </summary>
        public double arv_locate_x;
        public double arv_locate_y;
        public int customer_cost;
        public int customer_pre_payment;
        public int customer_direct_payment;
        public int shop_cook_time;
        public string delivery_memo;
        public DateTime driver_accept_time;
        public string driver_name;
        public string driver_contact_num;
        public int ret_cd;
        public string ret_msg;

        /// <summary>
        /// The constructor calls initObj, so no string field starts out null.
        /// </summary>
        public ObjExternSpcOrder()
        {
            initObj();
        }

        /// <summary>
        /// Each string becomes empty, each number 0 and each time DateTime.MinValue. This gives
        /// callers fixed values to compare against for fields never filled.
        /// </summary>
        public void initObj()
        {
            nid = 0; 
            extern_target_type = ""; 
            reg_datetime = DateTime.MinValue; 
            spc_call_num = ""; 
            state_cd = 0; 
            done_datetime = DateTime.MinValue; 
            company_id = 0; 
            company_name = ""; 
            shop_id = 0; 
            shop_code = ""; 
            shop_tel_num = ""; 
            shop_name = ""; 
            shop_request_time = DateTime.MinValue; 
            dpt_locate_address = ""; 
            arv_locate_address = ""; 
            customer_tel_num = ""; 
            arv_locate_x = 0; 
            arv_locate_y = 0; 
            customer_cost = 0; 
            customer_pre_payment = 0; 
            customer_direct_payment = 0; 
            shop_cook_time = 0; 
            delivery_memo = ""; 
            driver_accept_time = DateTime.MinValue; 
            driver_name = ""; 
            driver_contact_num = ""; 
            ret_cd = 0; 
            ret_msg = ""; 
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            // A null table is ignored rather than throwing, and the method then adds nothing.
            if (_des_table == null) return;
            // The column names and types follow the field declarations one to one, so a row from
            // this table can be read back by setObj(DataRow) with the same names.
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "extern_target_type", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "spc_call_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "done_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "shop_request_time", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "dpt_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "customer_tel_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "customer_cost", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "customer_pre_payment", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "customer_direct_payment", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_cook_time", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "delivery_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_accept_time", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "ret_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "ret_msg", typeof(string));
        }

        /// <summary>
        /// Copies field by field from _obj. A null _obj throws NullReferenceException at the first
        /// field access.
        /// </summary>
        public void setObj(ObjExternSpcOrder _obj)
        {
            nid = 0;
            extern_target_type = _obj.extern_target_type;
            reg_datetime = _obj.reg_datetime;
            spc_call_num = _obj.spc_call_num;
            state_cd = _obj.state_cd;
            done_datetime = _obj.done_datetime;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            shop_id = _obj.shop_id;
            shop_code = _obj.shop_code;
            shop_tel_num = _obj.shop_tel_num;
            shop_name = _obj.shop_name;
            shop_request_time = _obj.shop_request_time;
            dpt_locate_address = _obj.dpt_locate_address;
            arv_locate_address = _obj.arv_locate_address;
            customer_tel_num = _obj.customer_tel_num;
            arv_locate_x = _obj.arv_locate_x;
            arv_locate_y = _obj.arv_locate_y;
            customer_cost = _obj.customer_cost;
            customer_pre_payment = _obj.customer_pre_payment;
            customer_direct_payment = _obj.customer_direct_payment;
            shop_cook_time = _obj.shop_cook_time;
            delivery_memo = _obj.delivery_memo;
            driver_accept_time = _obj.driver_accept_time;
            driver_name = _obj.driver_name;
            driver_contact_num = _obj.driver_contact_num;
            ret_cd = _obj.ret_cd;
            ret_msg = _obj.ret_msg;
        }

        public void setObj(DataRow _dr)
        {
            // A null row leaves every field as it was.
            if (_dr == null) return;
            // The reads follow declaration order. If one throws, for example because a column is
            // missing, the fields before it are already overwritten and the fields after it keep
            // their old values.
            try
            {
                nid = KnUtil.getDataRowInt32(_dr,"nid");
                extern_target_type = KnUtil.getDataRowString(_dr,"extern_target_type");
                reg_datetime = KnUtil.getDataRowDateTime(_dr,"reg_datetime");
                spc_call_num = KnUtil.getDataRowString(_dr,"spc_call_num");
                state_cd = KnUtil.getDataRowInt32(_dr,"state_cd");
                done_datetime = KnUtil.getDataRowDateTime(_dr,"done_datetime");
                company_id = KnUtil.getDataRowInt32(_dr,"company_id");
                company_name = KnUtil.getDataRowString(_dr,"company_name");
                shop_id = KnUtil.getDataRowInt32(_dr,"shop_id");
                shop_code = KnUtil.getDataRowString(_dr,"shop_code");
                shop_tel_num = KnUtil.getDataRowString(_dr,"shop_tel_num");
                shop_name = KnUtil.getDataRowString(_dr,"shop_name");
                shop_request_time = KnUtil.getDataRowDateTime(_dr,"shop_request_time");
                dpt_locate_address = KnUtil.getDataRowString(_dr,"dpt_locate_address");
                arv_locate_address = KnUtil.getDataRowString(_dr,"arv_locate_address");
                customer_tel_num = KnUtil.getDataRowString(_dr,"customer_tel_num");
                // The coordinates go through the double reader, so they keep their fractional
                // part, matching the double columns from makeTableSchema.
                arv_locate_x = KnUtil.getDataRowDouble(_dr,"arv_locate_x");
                arv_locate_y = KnUtil.getDataRowDouble(_dr,"arv_locate_y");
                customer_cost = KnUtil.getDataRowInt32(_dr,"customer_cost");
                customer_pre_payment = KnUtil.getDataRowInt32(_dr,"customer_pre_payment");
                customer_direct_payment = KnUtil.getDataRowInt32(_dr,"customer_direct_payment");
                shop_cook_time = KnUtil.getDataRowInt32(_dr,"shop_cook_time");
                delivery_memo = KnUtil.getDataRowString(_dr,"delivery_memo");
                driver_accept_time = KnUtil.getDataRowDateTime(_dr,"driver_accept_time");
                driver_name = KnUtil.getDataRowString(_dr,"driver_name");
                driver_contact_num = KnUtil.getDataRowString(_dr,"driver_contact_num");
                // The return code and message are read like the other fields and get no special
                // handling here.
                ret_cd = KnUtil.getDataRowInt32(_dr,"ret_cd");
                ret_msg = KnUtil.getDataRowString(_dr,"ret_msg");
            }
            catch (Exception _e)
            {
                // The name is fully qualified because this file has no using directive for
                // AppCore's namespace. Only the exception message is passed on, not the stack
                // trace.
                TelsaVan.CompanyUserPc.AppMain.AppCore.detectException(_e.Message);
            }
        }
    }
}
