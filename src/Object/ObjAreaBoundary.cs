/*
 * Carries one area boundary record, filled from a DataRow by column name, with a copy constructor
 * for duplicating it.
 */
using Lanlabex.Utility;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjAreaBoundary
    {
        /// <summary>
        /// Names levels 0 to 3; area_level is a plain int, so compare it through a cast such as
        /// (int)AREA_LEVEL.LEVEL_2, which is 2.
        /// </summary>
        public enum AREA_LEVEL
        {
            LEVEL_0 = 0,
            LEVEL_1,
            LEVEL_2,
            LEVEL_3,
        }

        public int area_type;
        public int area_level;
        public long area_parent_cd;
        public long area_cd;
        public int area_index;
        
        public string area_name;
        public string area_polygon_data;
        
        public long area_option_flag;
        public string reg_date;

        public ObjAreaBoundary()
        {
            area_type = 0;
            area_level = 0;
            area_parent_cd = 0;
            area_cd = 0;
            area_index = 0;

            area_name = "";
            area_polygon_data = "";

            area_option_flag = 0;
            reg_date = "";
        }

        /// <summary>
        /// Copies all nine fields one by one; a null src throws NullReferenceException.
        /// </summary>
        public ObjAreaBoundary(ObjAreaBoundary src)
        {
            area_type = src.area_type;
            area_level = src.area_level;
            area_parent_cd = src.area_parent_cd;
            area_cd = src.area_cd;
            area_index = src.area_index;

            area_name = src.area_name;
            area_polygon_data = src.area_polygon_data;

            area_option_flag = src.area_option_flag;
            reg_date = src.reg_date;
        }

        /// <summary>
        /// Overwrites all nine fields from columns named exactly like the fields; how a missing or
        /// DBNull column is handled depends on the KnUtil helpers.
        /// </summary>
        public void SetObj(DataRow row)
        {
            area_type = KnUtil.getDataRowInt32(row, "area_type");
            area_level = KnUtil.getDataRowInt32(row, "area_level");
            area_parent_cd = KnUtil.getDataRowInt64(row, "area_parent_cd");
            area_cd = KnUtil.getDataRowInt64(row, "area_cd");
            area_index = KnUtil.getDataRowInt32(row, "area_index");

            area_name = KnUtil.getDataRowString(row, "area_name");
            // The polygon text is kept as read, with no parsing here.
            area_polygon_data = KnUtil.getDataRowString(row, "area_polygon_data");

            area_option_flag = KnUtil.getDataRowInt64(row, "area_option_flag");
            reg_date = KnUtil.getDataRowString(row, "reg_date");
        }
    }
}
