/*
 * Models one board request message from a company to a target company. It carries a proceed state,
 * a message type, a head, a body and an optional image. Fields move between the object, DataTable
 * rows and stored procedures. loadFromDB resets the object and fills it from the first row
 * returned, and saveToDB sends the editable message fields together with nid. Static helpers turn
 * a proceed state code into a display label and a resource icon for lists.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Properties;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyBoardRequest
    {
        /// <summary>
        /// Values run from 0, with STATE_END equal to 2. m_message_type holds one of these values
        /// as an int.
        /// </summary>
        public enum MSG_TYPE { CREATE_COMPANY, OBTAIN_COMPANY, STATE_END }
        /// <summary>
        /// WAIT is 0, READ is 1 and DONE is 2, then DELETE jumps to 9, so STATE_END is 10 and is
        /// not a count of the states.
        /// </summary>
        public enum PROCEED_STATE { WAIT, READ, DONE, DELETE = 9, STATE_END }
        /// <summary>
        /// NORMAL is 0 and DELETE is 9.
        /// </summary>
        public enum STATE_TYPE { NORMAL, DELETE = 9 }

        public int m_nid;
        public int m_state_cd;
        public int m_company_id;
        public string m_company_name;
        public int m_target_company_id;
        public string m_target_company_name;
        public int m_proceed_state_cd;
        public int m_message_type;
        public string m_message_head;
        public string m_message_body;
        /// <summary>
        /// Null means the request has no image. Every copy clones the array, so rows and objects
        /// never share a buffer.
        /// </summary>
        public byte[] m_message_img;
        public string m_reg_person_name;
        /// <summary>
        /// DateTime.MinValue marks an unset time.
        /// </summary>
        public DateTime m_reg_datetime;

        /// <summary>
        /// No constructor calls this, so a new object has null strings until initObj, setObj or
        /// loadFromDB runs.
        /// </summary>
        public void initObj()
        {
            m_nid = 0;
            m_state_cd = 0;
            m_company_id = 0;
            m_company_name = "";
            m_target_company_id = 0;
            m_target_company_name = "";
            m_proceed_state_cd = 0;
            m_message_type = 0;
            m_message_head = "";
            m_message_body = "";
            m_message_img = null;
            m_reg_person_name = "";
            m_reg_datetime = DateTime.MinValue;
        }

       
        /// <summary>
        /// These column names match the keys that setTableData writes and setObj(DataRow) reads.
        /// The image column holds raw bytes.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(int));
            _des_table.Columns.Add("state_cd", typeof(int));
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("target_company_id", typeof(int));
            _des_table.Columns.Add("target_company_name", typeof(string));
            _des_table.Columns.Add("proceed_state_cd", typeof(int));
            _des_table.Columns.Add("message_type", typeof(int));
            _des_table.Columns.Add("message_head", typeof(string));
            _des_table.Columns.Add("message_body", typeof(string));
            _des_table.Columns.Add("message_img", typeof(byte[]));
            _des_table.Columns.Add("reg_person_name", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
        }

        public static void setTableData(ref System.Data.DataRow _des_row, ObjCompanyBoardRequest _src_obj)
        {
            _des_row["nid"] = _src_obj.m_nid;
            _des_row["state_cd"] = _src_obj.m_state_cd;
            _des_row["company_id"] = _src_obj.m_company_id;
            _des_row["company_name"] = _src_obj.m_company_name;
            _des_row["target_company_id"] = _src_obj.m_target_company_id;
            _des_row["target_company_name"] = _src_obj.m_target_company_name;
            _des_row["proceed_state_cd"] = _src_obj.m_proceed_state_cd;
            _des_row["message_type"] = _src_obj.m_message_type;
            _des_row["message_head"] = _src_obj.m_message_head;
            _des_row["message_body"] = _src_obj.m_message_body;
            // Cloning means later changes to the object's array do not alter the row, and the
            // reverse holds too.
            _des_row["message_img"] = _src_obj.m_message_img == null ? null : (byte[])_src_obj.m_message_img.Clone();
            _des_row["reg_person_name"] = _src_obj.m_reg_person_name;
            _des_row["reg_datetime"] = _src_obj.m_reg_datetime;
        }
        
        /// <summary>
        /// The image is deep-copied, while strings are shared because they are immutable.
        /// </summary>
        public void setObj(ObjCompanyBoardRequest _obj)
        {
            m_nid = _obj.m_nid;
            m_state_cd = _obj.m_state_cd;
            m_company_id = _obj.m_company_id;
            m_company_name = _obj.m_company_name;
            m_target_company_id = _obj.m_target_company_id;
            m_target_company_name = _obj.m_target_company_name;
            m_proceed_state_cd = _obj.m_proceed_state_cd;
            m_message_type = _obj.m_message_type;
            m_message_head = _obj.m_message_head;
            m_message_body = _obj.m_message_body;
            m_message_img = _obj.m_message_img == null ? null : (byte[])_obj.m_message_img.Clone();
            m_reg_person_name = _obj.m_reg_person_name;
            m_reg_datetime = _obj.m_reg_datetime;
        }

        /// <summary>
        /// Failures go to AppCore.detectException, and fields read before the failing column keep
        /// their new values.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null) return;

            try
            {
                m_nid = KnUtil.parseInt32(_dr["nid"].ToString());
                m_state_cd = KnUtil.parseInt32(_dr["state_cd"].ToString());
                m_company_id = KnUtil.parseInt32(_dr["company_id"].ToString());
                m_company_name = _dr["company_name"].ToString();
                m_target_company_id = KnUtil.parseInt32(_dr["target_company_id"].ToString());
                m_target_company_name = _dr["target_company_name"].ToString();
                m_proceed_state_cd = KnUtil.parseInt32(_dr["proceed_state_cd"].ToString());
                m_message_type = KnUtil.parseInt32(_dr["message_type"].ToString());
                m_message_head = _dr["message_head"].ToString();
                m_message_body = _dr["message_body"].ToString();
                // The image is parsed from the raw cell, not from ToString, because ToString on a
                // byte array yields its type name rather than its bytes.
                m_message_img = KnUtil.parseSqlBinary(_dr["message_img"]);
                m_reg_person_name = _dr["reg_person_name"].ToString();
                // The date is parsed from the cell's string form.
                m_reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Sends nid, target company, message type, head, body and image. The sender company,
        /// names, states and registration fields are not sent. An unopened connection or a caught
        /// exception returns the empty result object.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbcon.addParameter("@_nid", m_nid);
                        dbcon.addParameter("@_target_company_id", m_target_company_id);
                        dbcon.addParameter("@_message_type", m_message_type);
                        dbcon.addParameter("@_message_head", m_message_head);
                        dbcon.addParameter("@_message_body", m_message_body);
                        dbcon.addParameterImage("@_message_img", m_message_img);

                        System.Data.DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyBoardRequest_ObjSave");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// initObj runs first, so a failed or empty load leaves a blank object. The method returns
        /// true only when a row set m_nid above zero: no rows, or a row with nid 0, gives false.
        /// </summary>
        public bool loadFromDB(int _nid)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection dbcon = ModelDBServer.getConnection())
                {
                    if (dbcon.openDB())
                    {
                        dbcon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        dbcon.addParameter("@_nid", _nid);
                        System.Data.DataTable dt = dbcon.execDatatableProcedure("ccp_CompanyBoardRequest_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            this.setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            return 0 < m_nid;
        }

        /// <summary>
        /// Casting any int to the enum is legal in C#. Codes other than WAIT, READ and DONE,
        /// including DELETE (9), fall through to an empty string.
        /// </summary>
        public static string getProceedStateString(int _state_cd)
        {
            switch ((PROCEED_STATE)_state_cd)
            {

                case PROCEED_STATE.WAIT: return "미확인";
                case PROCEED_STATE.READ: return "읽음";
                case PROCEED_STATE.DONE: return "처리완료";
            }
            return "";
        }

        /// <summary>
        /// Codes other than WAIT, READ and DONE, including DELETE, return null, so callers must
        /// handle a missing image.
        /// </summary>
        public static Bitmap getStateImage(int _state_cd)
        {
            switch ((PROCEED_STATE)_state_cd)
            {
                case PROCEED_STATE.WAIT: return Resources.additem_16x16;
                case PROCEED_STATE.READ: return Resources.task_16x16;
                case PROCEED_STATE.DONE: return Resources.assigntome_16x16;
            }
            return null;
        }

    }
}
