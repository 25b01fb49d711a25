/*
 * Describes one location entry (level, code, parent code, name, an alternative code and name, and
 * two coordinates) and moves it between DataTable rows and objects. makeTableSchema prepares a
 * table's columns, setTableData fills a row from an object, and the two setObj overloads copy into
 * this instance from another object or from a row. All three row methods use the same column
 * names, which match the field names, so a row filled by setTableData can be read back by
 * setObj(DataRow).
 */
using System;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjLocate  
    {
        public int locate_level = 0;
        public int locate_code = 0;
        public int parent_code = 0;
        public string locate_name;

        public int locate_alternative_code = 0;
        public string locate_alternative_name;
        public double locate_crypt_x = 0.0;
        public double locate_crypt_y = 0.0;

        /// <summary>
        /// Resets every field to zero or an empty string, so unlike the field defaults the two
        /// names are not null afterwards.
        /// </summary>
        public void initObj()
        {
            locate_level = 0;
            locate_code = 0;
            parent_code = 0;
            locate_name = "";

            locate_alternative_code = 0;
            locate_alternative_name = "";
            locate_crypt_x = 0.0;
            locate_crypt_y = 0.0;
        }
        /// <summary>
        /// Each column is passed with its type to KnUtil.insureTableColumn; setTableData and
        /// setObj(DataRow) use these same eight column names.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "locate_level", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "parent_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_name", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "locate_alternative_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_alternative_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
            
        }

        /// <summary>
        /// _des_row is not reassigned here; each value is written into the row passed in, one per
        /// column.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjLocate _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "locate_level", _src_obj.locate_level);
            KnUtil.setDataRowData(_des_row, "locate_code", _src_obj.locate_code);
            KnUtil.setDataRowData(_des_row, "parent_code", _src_obj.parent_code);
            KnUtil.setDataRowData(_des_row, "locate_name", _src_obj.locate_name);
            KnUtil.setDataRowData(_des_row, "locate_alternative_code", _src_obj.locate_alternative_code);
            KnUtil.setDataRowData(_des_row, "locate_alternative_name", _src_obj.locate_alternative_name);
            KnUtil.setDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
                
        }

        /// <summary>
        /// Copies field by field; a null _obj throws NullReferenceException before any field
        /// changes.
        /// </summary>
        public void setObj(ObjLocate _obj)
            {
                locate_level = _obj.locate_level;
                locate_code = _obj.locate_code;
                parent_code = _obj.parent_code;
                locate_name = _obj.locate_name;
                locate_alternative_code = _obj.locate_alternative_code;
                locate_alternative_name = _obj.locate_alternative_name;
                locate_crypt_x = _obj.locate_crypt_x;
                locate_crypt_y = _obj.locate_crypt_y;
            }

        public void setObj(DataRow _dr)
        {
            if (null != _dr)
            { 
                // If a read throws, the message goes to AppMain.AppCore.detectException and is not
                // rethrown; fields read before the failure keep their new values and the rest keep
                // their old ones, and a null row changes nothing.
                try 
                {
                    locate_level = KnUtil.getDataRowInt32(_dr, "locate_level");
                    locate_code = KnUtil.getDataRowInt32(_dr, "locate_code");
                    parent_code = KnUtil.getDataRowInt32(_dr, "parent_code");
                    locate_name = KnUtil.getDataRowString(_dr, "locate_name");

                    locate_alternative_code = KnUtil.getDataRowInt32(_dr, "locate_alternative_code");
                    locate_alternative_name = KnUtil.getDataRowString(_dr, "locate_alternative_name");
                    locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                    locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
                }
                 catch (Exception _ex) 
                {
                    AppMain.AppCore.detectException(_ex.Message, false, false);
                }                 

            } // if (null != _dr)
            
        } // END [public void setObj(DataRow _dr)]


    }
}
