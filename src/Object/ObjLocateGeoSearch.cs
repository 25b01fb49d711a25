/*
 * Holds one geographic search hit, an address with latitude and longitude, and copies it into
 * DataTable rows or from another instance.
 */
using System;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;

using Lanlabex.Utility;


namespace TelsaVan.CompanyUserPc.Object
{
    class ObjLocateGeoSearch
    {
        public string m_locate_address;
        public double m_locate_lat = 0.0;
        public double m_locate_lng = 0.0;


        public void initObj()
        {
            m_locate_address = "";
            m_locate_lat = 0.0;
            m_locate_lng = 0.0;
        }
        /// <summary>
        /// Columns.Add throws DuplicateNameException if a column already exists, so each table goes
        /// through this only once.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("locate_address", typeof(string));
            _des_table.Columns.Add("locate_lat", typeof(double));
            _des_table.Columns.Add("locate_lng", typeof(double));

        }

        /// <summary>
        /// The row must belong to a table prepared by makeTableSchema, since assigning to an absent
        /// column name throws ArgumentException.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjLocateGeoSearch _src_obj)
        {
            _des_row["locate_address"] = _src_obj.m_locate_address;
            _des_row["locate_lat"] = _src_obj.m_locate_lat;
            _des_row["locate_lng"] = _src_obj.m_locate_lng;
        }

        public void setObj(ObjLocateGeoSearch _obj)
        {
            m_locate_address = _obj.m_locate_address;
            m_locate_lat = _obj.m_locate_lat;
            m_locate_lng = _obj.m_locate_lng;
        }

    }
}
