/*
 * Represents a request to register a shop with a VAN company, with the shop's business details,
 * settlement account, the registering and processing company and user, and a processing state of
 * requested, done or failed. Static helpers turn that state into a display label or an icon, and
 * build a DataTable whose columns mirror most of the fields so a list of requests can be shown as
 * rows. Instances are filled from a DataRow by setObj, read by loadFromDB using req_id, and
 * written by saveToDB, which sends a single memo whose source depends on whether req_id is set.
 * setProcState changes only the stored state of a request and needs no loaded object.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Linq;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjShopPaymentVanRequest
    {
        #region constant

        /// <summary>
        /// Stored as a plain Int32 in proc_state; 0, 1 and 2 are the only values both helpers below
        /// switch on, so adding a state means adding a case to each of them.
        /// </summary>
        public enum PROC_STATE
        {
            REQUEST = 0,
            DONE = 1,
            FAILED = 2
        }

        /// <summary>
        /// Casting an int outside 0 to 2 to PROC_STATE does not throw in C#, it only matches no
        /// case, so codes such as 3 or -1 fall through to the empty string.
        /// </summary>
        public static string getProcStateString(int _state_type)
        {
            switch ((PROC_STATE)_state_type)
            {
                // The labels are the Korean display texts for registration requested, registration
                // completed and registration failed.
                case PROC_STATE.REQUEST:
                    return "등록요청";
                case PROC_STATE.DONE:
                    return "등록완료";
                case PROC_STATE.FAILED:
                    return "등록실패";
            }
            return "";
        }

        /// <summary>
        /// _small defaults to true and gives the 16x16 image, while false picks the 32x32 one; for
        /// example state 2 with _small false returns state_stop_32x32, and codes outside the enum
        /// return null, so callers that draw the result have to allow for null.
        /// </summary>
        public static System.Drawing.Bitmap getProcStateImage(int _state_cd, bool _small = true)
        {
            switch ((PROC_STATE)_state_cd)
            {
                case PROC_STATE.REQUEST:
                    if (_small == false) { return Properties.Resources.state_ready_32x32; }
                    return Properties.Resources.state_ready_16x16;
                case PROC_STATE.DONE:
                    if (_small == false) { return Properties.Resources.state_running_32x32; }
                    return Properties.Resources.state_running_16x16;
                case PROC_STATE.FAILED:
                    if (_small == false) { return Properties.Resources.state_stop_32x32; }
                    return Properties.Resources.state_stop_16x16;
            }
            return null;
        }


        /// <summary>
        /// Declares one column for each field that setTableData writes, with the same name and
        /// matching type, so the two methods have to change together; _des_table is passed by ref
        /// to match the insureTableColumn signature.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            // req_id is Int64 and the two timestamps are DateTime; every other column is Int32 or
            // String, following the field types.
            KnUtil.insureTableColumn(ref _des_table, "req_id", typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "req_van_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "req_van_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "req_company_name_lv1", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "order_reg_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_ceo_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_type", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "biz_condition", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "address", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "mobile_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "email", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_memo", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_memo", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "extra_flag", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_user_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_user_login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_user_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "proc_state", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_num", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "proc_datetime", typeof(System.DateTime));
        }
        /// <summary>
        /// Copies every field that has a column in makeTableSchema into _des_row by column name, so
        /// the row is expected to come from a table prepared by makeTableSchema; _des_row is taken
        /// by ref but is not reassigned here.
        /// </summary>
        public static void setTableData(ref System.Data.DataRow _des_row, ObjShopPaymentVanRequest _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "req_id", _src_obj.req_id);
            KnUtil.setDataRowData(_des_row, "req_van_company_id", _src_obj.req_van_company_id);
            KnUtil.setDataRowData(_des_row, "req_van_company_name", _src_obj.req_van_company_name);
            KnUtil.setDataRowData(_des_row, "req_company_name_lv1", _src_obj.req_company_name_lv1);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "order_reg_num", _src_obj.order_reg_num);
            KnUtil.setDataRowData(_des_row, "biz_num", _src_obj.biz_num);
            KnUtil.setDataRowData(_des_row, "biz_name", _src_obj.biz_name);
            KnUtil.setDataRowData(_des_row, "biz_ceo_name", _src_obj.biz_ceo_name);
            KnUtil.setDataRowData(_des_row, "biz_type", _src_obj.biz_type);
            KnUtil.setDataRowData(_des_row, "biz_condition", _src_obj.biz_condition);
            KnUtil.setDataRowData(_des_row, "address", _src_obj.address);
            KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.setDataRowData(_des_row, "mobile_num", _src_obj.mobile_num);
            KnUtil.setDataRowData(_des_row, "email", _src_obj.email);
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "reg_memo", _src_obj.reg_memo);
            KnUtil.setDataRowData(_des_row, "proc_memo", _src_obj.proc_memo);
            KnUtil.setDataRowData(_des_row, "extra_flag", _src_obj.extra_flag);
            KnUtil.setDataRowData(_des_row, "reg_company_id", _src_obj.reg_company_id);
            KnUtil.setDataRowData(_des_row, "reg_company_name", _src_obj.reg_company_name);
            KnUtil.setDataRowData(_des_row, "reg_company_num", _src_obj.reg_company_num);
            KnUtil.setDataRowData(_des_row, "reg_company_user_id", _src_obj.reg_company_user_id);
            KnUtil.setDataRowData(_des_row, "reg_company_user_login_id", _src_obj.reg_company_user_login_id);
            KnUtil.setDataRowData(_des_row, "reg_company_user_name", _src_obj.reg_company_user_name);
            // An object that was only initialised, never loaded, still holds DateTime.MinValue
            // here, and that value is what is passed for the row.
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "proc_state", _src_obj.proc_state);
            KnUtil.setDataRowData(_des_row, "proc_company_id", _src_obj.proc_company_id);
            KnUtil.setDataRowData(_des_row, "proc_company_name", _src_obj.proc_company_name);
            KnUtil.setDataRowData(_des_row, "proc_company_num", _src_obj.proc_company_num);
            KnUtil.setDataRowData(_des_row, "proc_company_user_id", _src_obj.proc_company_user_id);
            KnUtil.setDataRowData(_des_row, "proc_company_user_login_id", _src_obj.proc_company_user_login_id);
            KnUtil.setDataRowData(_des_row, "proc_company_user_name", _src_obj.proc_company_user_name);
            KnUtil.setDataRowData(_des_row, "proc_datetime", _src_obj.proc_datetime);
        }

        #endregion
        #region var_member

        /// <summary>
        /// Stays 0 until a stored request is loaded; saveToDB uses a positive value to choose
        /// proc_memo over reg_memo.
        /// </summary>
        public Int64 req_id;
        public Int32 req_van_company_id;
        public string req_van_company_name;
        public string req_company_name_lv1;
        /// <summary>
        /// loadFromDB treats a positive shop_id as proof that a row was found, even though it looks
        /// the request up by req_id.
        /// </summary>
        public Int32 shop_id;
        public string shop_name;
        public string order_reg_num;
        public string biz_num;
        public string biz_name;
        public string biz_ceo_name;
        /// <summary>
        /// This field and biz_ceo_birthdate are loaded and saved but have no column in
        /// makeTableSchema and are not written by setTableData.
        /// </summary>
        public Int32 biz_ceo_gender_type;
        public string biz_ceo_birthdate;
        public string biz_type;
        public string biz_condition;
        public string address;
        public string tel_num;
        public string mobile_num;
        public string email;
        public string account_bank_name;
        public string account_num;
        public string account_person_name;
        public string reg_memo;
        public string proc_memo;
        public Int32 extra_flag;
        /// <summary>
        /// The reg_ fields describe the registering company and user and the proc_ fields the
        /// processing side; only their ids are sent by saveToDB, while names, numbers, logins and
        /// datetimes are only read in.
        /// </summary>
        public Int32 reg_company_id;
        public string reg_company_name;
        public string reg_company_num;
        public Int32 reg_company_user_id;
        public string reg_company_user_login_id;
        public string reg_company_user_name;
        public DateTime reg_datetime;
        /// <summary>
        /// Holds a PROC_STATE value as a plain Int32, so any integer can be stored; the helpers map
        /// unknown ones to an empty label and a null image.
        /// </summary>
        public Int32 proc_state;
        public Int32 proc_company_id;
        public string proc_company_name;
        public string proc_company_num;
        public Int32 proc_company_user_id;
        public string proc_company_user_login_id;
        public string proc_company_user_name;
        public DateTime proc_datetime;

        #endregion
        #region constructor
        public ObjShopPaymentVanRequest()
        {
            // Every new instance starts in the initObj state, so its req_id is 0 and a save from
            // here sends reg_memo.
            initObj();
        }
        #endregion
        #region method
        /// <summary>
        /// Resets every field: strings to empty, numbers to 0 and dates to DateTime.MinValue.
        /// Afterwards req_id 0 makes saveToDB send reg_memo, and shop_id 0 makes loadFromDB report
        /// failure if nothing replaces it.
        /// </summary>
        public void initObj()
        {
            this.req_id = 0;
            this.req_van_company_id = 0;
            this.req_van_company_name = "";
            this.req_company_name_lv1 = "";
            this.shop_id = 0;
            this.shop_name = "";
            this.order_reg_num = "";
            this.biz_num = "";
            this.biz_name = "";
            this.biz_ceo_name = "";
            this.biz_ceo_gender_type = 0;
            this.biz_ceo_birthdate = "";
            this.biz_type = "";
            this.biz_condition = "";
            this.address = "";
            this.tel_num = "";
            this.mobile_num = "";
            this.email = "";
            this.account_bank_name = "";
            this.account_num = "";
            this.account_person_name = "";
            this.reg_memo = "";
            this.proc_memo = "";
            this.extra_flag = 0;
            this.reg_company_id = 0;
            this.reg_company_name = "";
            this.reg_company_num = "";
            this.reg_company_user_id = 0;
            this.reg_company_user_login_id = "";
            this.reg_company_user_name = "";
            this.reg_datetime = DateTime.MinValue;
            this.proc_state = 0;
            this.proc_company_id = 0;
            this.proc_company_name = "";
            this.proc_company_num = "";
            this.proc_company_user_id = 0;
            this.proc_company_user_login_id = "";
            this.proc_company_user_name = "";
            this.proc_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Copies all thirty-nine fields one to one; a null _obj throws NullReferenceException.
        /// </summary>
        public void setObj(ObjShopPaymentVanRequest _obj)
        {
            this.req_id = _obj.req_id;
            this.req_van_company_id = _obj.req_van_company_id;
            this.req_van_company_name = _obj.req_van_company_name;
            this.req_company_name_lv1 = _obj.req_company_name_lv1;
            this.shop_id = _obj.shop_id;
            this.shop_name = _obj.shop_name;
            this.order_reg_num = _obj.order_reg_num;
            this.biz_num = _obj.biz_num;
            this.biz_name = _obj.biz_name;
            this.biz_ceo_name = _obj.biz_ceo_name;
            this.biz_ceo_gender_type = _obj.biz_ceo_gender_type;
            this.biz_ceo_birthdate = _obj.biz_ceo_birthdate;
            this.biz_type = _obj.biz_type;
            this.biz_condition = _obj.biz_condition;
            this.address = _obj.address;
            this.tel_num = _obj.tel_num;
            this.mobile_num = _obj.mobile_num;
            this.email = _obj.email;
            this.account_bank_name = _obj.account_bank_name;
            this.account_num = _obj.account_num;
            this.account_person_name = _obj.account_person_name;
            this.reg_memo = _obj.reg_memo;
            this.proc_memo = _obj.proc_memo;
            this.extra_flag = _obj.extra_flag;
            this.reg_company_id = _obj.reg_company_id;
            this.reg_company_name = _obj.reg_company_name;
            this.reg_company_num = _obj.reg_company_num;
            this.reg_company_user_id = _obj.reg_company_user_id;
            this.reg_company_user_login_id = _obj.reg_company_user_login_id;
            this.reg_company_user_name = _obj.reg_company_user_name;
            this.reg_datetime = _obj.reg_datetime;
            this.proc_state = _obj.proc_state;
            this.proc_company_id = _obj.proc_company_id;
            this.proc_company_name = _obj.proc_company_name;
            this.proc_company_num = _obj.proc_company_num;
            this.proc_company_user_id = _obj.proc_company_user_id;
            this.proc_company_user_login_id = _obj.proc_company_user_login_id;
            this.proc_company_user_name = _obj.proc_company_user_name;
            this.proc_datetime = _obj.proc_datetime;
        }

        /// <summary>
        /// Reads each column by name through KnUtil, Int64 for req_id and DateTime for the two
        /// timestamps; a null row leaves all fields unchanged, so the initObj call in loadFromDB is
        /// what clears old values.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }
            this.req_id = KnUtil.getDataRowInt64(_dr, "req_id");
            this.req_van_company_id = KnUtil.getDataRowInt32(_dr, "req_van_company_id");
            this.req_van_company_name = KnUtil.getDataRowString(_dr, "req_van_company_name");
            this.req_company_name_lv1 = KnUtil.getDataRowString(_dr, "req_company_name_lv1");
            this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            this.shop_name = KnUtil.getDataRowString(_dr, "shop_name");
            this.order_reg_num = KnUtil.getDataRowString(_dr, "order_reg_num");
            this.biz_num = KnUtil.getDataRowString(_dr, "biz_num");
            this.biz_name = KnUtil.getDataRowString(_dr, "biz_name");
            this.biz_ceo_name = KnUtil.getDataRowString(_dr, "biz_ceo_name");
            this.biz_ceo_gender_type = KnUtil.getDataRowInt32(_dr, "biz_ceo_gender_type");
            this.biz_ceo_birthdate = KnUtil.getDataRowString(_dr, "biz_ceo_birthdate");
            this.biz_type = KnUtil.getDataRowString(_dr, "biz_type");
            this.biz_condition = KnUtil.getDataRowString(_dr, "biz_condition");
            this.address = KnUtil.getDataRowString(_dr, "address");
            this.tel_num = KnUtil.getDataRowString(_dr, "tel_num");
            this.mobile_num = KnUtil.getDataRowString(_dr, "mobile_num");
            this.email = KnUtil.getDataRowString(_dr, "email");
            this.account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
            this.account_num = KnUtil.getDataRowString(_dr, "account_num");
            this.account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
            this.reg_memo = KnUtil.getDataRowString(_dr, "reg_memo");
            this.proc_memo = KnUtil.getDataRowString(_dr, "proc_memo");
            this.extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
            this.reg_company_id = KnUtil.getDataRowInt32(_dr, "reg_company_id");
            this.reg_company_name = KnUtil.getDataRowString(_dr, "reg_company_name");
            this.reg_company_num = KnUtil.getDataRowString(_dr, "reg_company_num");
            this.reg_company_user_id = KnUtil.getDataRowInt32(_dr, "reg_company_user_id");
            this.reg_company_user_login_id = KnUtil.getDataRowString(_dr, "reg_company_user_login_id");
            this.reg_company_user_name = KnUtil.getDataRowString(_dr, "reg_company_user_name");
            // What a database null becomes here is decided by KnUtil.getDataRowDateTime.
            this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            this.proc_state = KnUtil.getDataRowInt32(_dr, "proc_state");
            this.proc_company_id = KnUtil.getDataRowInt32(_dr, "proc_company_id");
            this.proc_company_name = KnUtil.getDataRowString(_dr, "proc_company_name");
            this.proc_company_num = KnUtil.getDataRowString(_dr, "proc_company_num");
            this.proc_company_user_id = KnUtil.getDataRowInt32(_dr, "proc_company_user_id");
            this.proc_company_user_login_id = KnUtil.getDataRowString(_dr, "proc_company_user_login_id");
            this.proc_company_user_name = KnUtil.getDataRowString(_dr, "proc_company_user_name");
            this.proc_datetime = KnUtil.getDataRowDateTime(_dr, "proc_datetime");
        }


        //--------------  PCU  ---------------//
        public ObjProcedureResult saveToDB()
        {
            // Default result, returned unchanged when the connection does not open or an exception
            // is caught before setResult.
            ObjProcedureResult res = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // Besides the business and account details, only the van company, shop,
                        // registering and processing ids and the state are sent;
                        // req_company_name_lv1, shop_name, the company names, numbers, login ids
                        // and both datetimes are filled by setObj but are not passed here.
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_id", this.req_id);
                        conn.addParameter("@_req_van_company_id", this.req_van_company_id);
                        conn.addParameter("@_shop_id", this.shop_id);
                        conn.addParameter("@_order_reg_num", this.order_reg_num);
                        conn.addParameter("@_biz_num", this.biz_num);
                        conn.addParameter("@_biz_name", this.biz_name);
                        conn.addParameter("@_biz_ceo_name", this.biz_ceo_name);
                        conn.addParameter("@_biz_ceo_gender_type", this.biz_ceo_gender_type);
                        conn.addParameter("@_biz_ceo_birthdate", this.biz_ceo_birthdate);
                        conn.addParameter("@_biz_type", this.biz_type);
                        conn.addParameter("@_biz_condition", this.biz_condition);
                        conn.addParameter("@_address", this.address);
                        conn.addParameter("@_tel_num", this.tel_num);
                        conn.addParameter("@_mobile_num", this.mobile_num);
                        conn.addParameter("@_email", this.email);
                        conn.addParameter("@_account_bank_name", this.account_bank_name);
                        conn.addParameter("@_account_num", this.account_num);
                        conn.addParameter("@_account_person_name", this.account_person_name);
                        // One memo slot serves both sides: with req_id above 0 it carries
                        // proc_memo, otherwise reg_memo. For example, req_id 0 after initObj sends
                        // reg_memo, while a loaded request with req_id 42 sends proc_memo, and in
                        // neither case is the other memo sent.
                        conn.addParameter("@_memo", 0 < this.req_id ? this.proc_memo : this.reg_memo);
                        conn.addParameter("@_extra_flag", this.extra_flag);
                        conn.addParameter("@_reg_company_id", this.reg_company_id);
                        conn.addParameter("@_reg_company_user_id", this.reg_company_user_id);
                        conn.addParameter("@_proc_company_id", this.proc_company_id);
                        conn.addParameter("@_proc_company_user_id", this.proc_company_user_id);
                        conn.addParameter("@_proc_state", this.proc_state);

                        // The returned table is handed to res.setResult, which is the only outcome
                        // callers receive from this method.
                        System.Data.DataTable table = conn.execDatatableProcedure("ccp_ShopPaymentVanRequest_ObjSave3");
                        res.setResult(table);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logged through AppCore and not rethrown; res is returned either way.
                AppCore.detectException(ex.Message, false, false);
            }
            return res;
        }

        public bool loadFromDB(Int64 _obj_id)
        {
            // Reset first so a failed lookup does not keep an earlier request's values.
            this.initObj();
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_id", _obj_id);

                        System.Data.DataTable table = conn.execDatatableProcedure("ccp_ShopPaymentVanRequest_ObjLoad");
                        if (table != null && 0 < table.Rows.Count)
                        {
                            // Only the first returned row is used.
                            this.setObj(table.Rows[0]);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return (0 < this.shop_id);
        }

        /// <summary>
        /// Static call that updates only the stored state of request _req_id through its own
        /// procedure, without loading or saving any other field. It changes no in-memory object, so
        /// a loaded instance keeps its old proc_state until it is reloaded. For example,
        /// setProcState(42, (int)PROC_STATE.FAILED) asks the server to mark request 42 as failed,
        /// and returns the default result if the connection cannot be opened.
        /// </summary>
        public static ObjProcedureResult setProcState(Int64 _req_id, Int32 _proc_state)
        {
            ObjProcedureResult res = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        conn.addParameter("@_req_id", _req_id);
                        conn.addParameter("@_proc_state", _proc_state);

                        System.Data.DataTable table = conn.execDatatableProcedure("ccp_ShopPaymentVanRequest_StateChange");
                        res.setResult(table);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Swallowed after logging; res is returned either way.
                AppCore.detectException(ex.Message, false, false);
            }
            return res;
        }
        //--------------  PCU  ---------------//

        #endregion
    }
}
