/*
 * Represents one standard text entry of a company, with its view sequence, text, type code, and
 * registration and update details. Instances move between DataTables and objects: makeTableSchema
 * ensures the columns exist, setTableData writes an object into a row, and setObj either reads a
 * row or copies another object. saveToDB sends only the company id, view sequence, text and type
 * code to a save procedure. The update and registration fields are loaded and displayed but never
 * written back by this class.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyStanardText
    {
        /// <summary>
        /// Members take the default values 0, 1 and 2; m_standard_type_cd is a plain int, and the
        /// code here never converts between the two.
        /// </summary>
        public enum STANDARD_TYPE { COMMAN, CUSTOMER, SHOP }

        public int m_company_id;
        public int m_view_seq;
        public string m_standard_text;
        public int m_standard_type_cd;
        public DateTime m_upd_datetime;
        public int m_reg_person_id;
        public string m_reg_person_name;
        public DateTime m_reg_datetime;

        public ObjCompanyStanardText()
        {
            initObj();
        }

        public void initObj()
        {
            m_company_id = 0;
            m_view_seq = 0;
            m_standard_text = "";
            m_standard_type_cd = 0;
            // DateTime.MinValue stands for no timestamp yet, and setTableData copies it into the
            // row as is.
            m_upd_datetime = DateTime.MinValue;
            m_reg_person_id = 0;
            m_reg_person_name = "";
            m_reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Run this before setTableData, because the DataRow indexer throws for a column name the
        /// table lacks.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "view_seq", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "standard_text", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "standard_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "upd_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_person_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        public static void setTableData(ref DataRow _des_row, ObjCompanyStanardText _src_obj)
        {
            // BeginEdit and EndEdit group the eight assignments into one edit, so the row's change
            // events and constraint checks run once at EndEdit rather than per column.
            _des_row.BeginEdit();
            _des_row["company_id"] = _src_obj.m_company_id;
            _des_row["view_seq"] = _src_obj.m_view_seq;
            _des_row["standard_text"] = _src_obj.m_standard_text;
            _des_row["standard_type_cd"] = _src_obj.m_standard_type_cd;
            _des_row["upd_datetime"] = _src_obj.m_upd_datetime;
            _des_row["reg_person_id"] = _src_obj.m_reg_person_id;
            _des_row["reg_person_name"] = _src_obj.m_reg_person_name;
            _des_row["reg_datetime"] = _src_obj.m_reg_datetime;
            _des_row.EndEdit();
        }

        public void setObj(ObjCompanyStanardText _obj)
        {
            m_company_id = _obj.m_company_id;
            m_view_seq = _obj.m_view_seq;
            m_standard_text = _obj.m_standard_text;
            m_standard_type_cd = _obj.m_standard_type_cd;
            m_upd_datetime = _obj.m_upd_datetime;
            m_reg_person_id = _obj.m_reg_person_id;
            m_reg_person_name = _obj.m_reg_person_name;
            m_reg_datetime = _obj.m_reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            // If a read throws partway through, the fields assigned before it keep their new
            // values and the rest keep their old ones; the error goes to detectException.
            try
            {
                m_company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                m_view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");
                m_standard_text = KnUtil.getDataRowString(_dr, "standard_text");
                m_standard_type_cd = KnUtil.getDataRowInt32(_dr, "standard_type_cd");
                m_upd_datetime = KnUtil.getDataRowDateTime(_dr, "upd_datetime");
                m_reg_person_id = KnUtil.getDataRowInt32(_dr, "reg_person_id");
                m_reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                m_reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }

        public ObjProcedureResult saveToDB()
        {
            // Returned unchanged when the connection does not open or an exception is caught.
            var result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (var dbCon = ModelDBServer.getConnection())
                {
                    if (dbCon.openDB())
                    {
                        dbCon.addParameter("@_login_key", AppCore.Instance.getLoginUserLoginKey());
                        // The company is sent as @_sel_company_id; the update and registration
                        // fields are not part of the save.
                        dbCon.addParameter("@_sel_company_id", this.m_company_id);
                        dbCon.addParameter("@_view_seq", this.m_view_seq);
                        dbCon.addParameter("@_standard_text", this.m_standard_text);
                        dbCon.addParameter("@_standard_type_cd", this.m_standard_type_cd);
                        var dt = dbCon.execDatatableProcedure("ccp_CompanyStanardText_ObjSave2");
                        result.setResult(dt);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }

            return result;
        }
    }    
}
