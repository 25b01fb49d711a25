/*
 * Holds one location search result: a code and name for each of four levels, 0 through 3, plus a
 * location name and address. makeTableSchema adds the matching columns, named like the fields
 * without the m_ prefix. setTableData writes an instance into such a row, and the setObj overloads
 * fill this instance from another object or from a row. initObj sets each level code to -1, while
 * a freshly constructed instance holds 0 until it runs.
 */
using System;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;

using Lanlabex.Utility;


namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjLocateSearchResult
    {
        public int m_lev0_locate_code;
        public string m_lev0_locate_name;
        public int m_lev1_locate_code;
        public string m_lev1_locate_name;
        public int m_lev2_locate_code;
        public string m_lev2_locate_name;
        public int m_lev3_locate_code;
        public string m_lev3_locate_name;
        public string m_locate_name;
        public string m_locate_address;


        /// <summary>
        /// Level codes become -1 and names become empty; without this call the codes stay 0 and the
        /// strings null.
        /// </summary>
        public void initObj()
        {
            m_lev0_locate_code = -1;
            m_lev0_locate_name = "";
            m_lev1_locate_code = -1;
            m_lev1_locate_name = "";
            m_lev2_locate_code = -1;
            m_lev2_locate_name = "";
            m_lev3_locate_code = -1;
            m_lev3_locate_name = "";

            m_locate_name = "";
            m_locate_address = "";
        }
        /// <summary>
        /// Uses Columns.Add, which throws DuplicateNameException when a column name already exists,
        /// so a table can go through this only once.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("lev0_locate_code", typeof(int));
            _des_table.Columns.Add("lev0_locate_name", typeof(string));
            _des_table.Columns.Add("lev1_locate_code", typeof(int));
            _des_table.Columns.Add("lev1_locate_name", typeof(string));
            _des_table.Columns.Add("lev2_locate_code", typeof(int));
            _des_table.Columns.Add("lev2_locate_name", typeof(string));
            _des_table.Columns.Add("lev3_locate_code", typeof(int));
            _des_table.Columns.Add("lev3_locate_name", typeof(string));

            _des_table.Columns.Add("locate_name", typeof(string));
            _des_table.Columns.Add("locate_address", typeof(string));

        }

        /// <summary>
        /// Each field goes to the column of the same name without m_, and an absent column throws
        /// ArgumentException.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjLocateSearchResult _src_obj)
        {
            _des_row["lev0_locate_code"] = _src_obj.m_lev0_locate_code;
            _des_row["lev0_locate_name"] = _src_obj.m_lev0_locate_name;
            _des_row["lev1_locate_code"] = _src_obj.m_lev1_locate_code;
            _des_row["lev1_locate_name"] = _src_obj.m_lev1_locate_name;
            _des_row["lev2_locate_code"] = _src_obj.m_lev2_locate_code;
            _des_row["lev2_locate_name"] = _src_obj.m_lev2_locate_name;
            _des_row["lev3_locate_code"] = _src_obj.m_lev3_locate_code;
            _des_row["lev3_locate_name"] = _src_obj.m_lev3_locate_name;

            _des_row["locate_name"] = _src_obj.m_locate_name;
            _des_row["locate_address"] = _src_obj.m_locate_address;

        }


        /// <summary>
        /// Copies all ten fields; a null _obj throws NullReferenceException before anything
        /// changes.
        /// </summary>
        public void setObj(ObjLocateSearchResult _obj)
        {
            m_lev0_locate_code = _obj.m_lev0_locate_code;
            m_lev0_locate_name = _obj.m_lev0_locate_name;
            m_lev1_locate_code = _obj.m_lev1_locate_code;
            m_lev1_locate_name = _obj.m_lev1_locate_name;
            m_lev2_locate_code = _obj.m_lev2_locate_code;
            m_lev2_locate_name = _obj.m_lev2_locate_name;
            m_lev3_locate_code = _obj.m_lev3_locate_code;
            m_lev3_locate_name = _obj.m_lev3_locate_name;
            m_locate_name = _obj.m_locate_name;
            m_locate_address = _obj.m_locate_address;
        }

        /// <summary>
        /// Reads back rows written by setTableData, since both use the same column names.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null != _dr)
            {

                // Reads all ten columns through KnUtil; if one read throws, the message goes to
                // AppMain.AppCore.detectException without rethrowing, fields already read keep
                // their new values and the rest keep their old ones.
                try
                {
                    m_lev0_locate_code = KnUtil.getDataRowInt32(_dr, "lev0_locate_code");
                    m_lev0_locate_name = KnUtil.getDataRowString(_dr, "lev0_locate_name");
                    m_lev1_locate_code = KnUtil.getDataRowInt32(_dr, "lev1_locate_code");
                    m_lev1_locate_name = KnUtil.getDataRowString(_dr, "lev1_locate_name");
                    m_lev2_locate_code = KnUtil.getDataRowInt32(_dr, "lev2_locate_code");
                    m_lev2_locate_name = KnUtil.getDataRowString(_dr, "lev2_locate_name");
                    m_lev3_locate_code = KnUtil.getDataRowInt32(_dr, "lev3_locate_code");
                    m_lev3_locate_name = KnUtil.getDataRowString(_dr, "lev3_locate_name");
                    m_locate_name = KnUtil.getDataRowString(_dr, "locate_name");
                    m_locate_address = KnUtil.getDataRowString(_dr, "locate_address");
                }
                catch (Exception _ex)
                {
                    AppMain.AppCore.detectException(_ex.Message, false, false);
                }

            } // if (null != _dr)

        } // END [public void setObj(DataRow _dr)]


    }
}
