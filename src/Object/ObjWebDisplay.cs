/*
 * Describes one web page display entry as an index, a display flag and an arbitrary object, and
 * maps it to and from DataTable rows. makeTableSchema prepares the columns that setTableData
 * fills, and setObj(DataRow) reads them back.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    // 웹페이지 출력 정보
    public class ObjWebDisplay
    {
        public int index;
        public int is_display;
        public object display_object;

        public ObjWebDisplay()
        {
            initObj();
        }

        //--------------------------------------------
        // 객체의 멤버변수 초기화
        //--------------------------------------------
        public void initObj()
        {
            // Resets only the two integers; display_object keeps its value, so it is null only on
            // a fresh instance.
            is_display = 0;
            index = 0;
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "index", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_display", typeof(int));
            // The column is typed object, so any display value can be stored without conversion.
            KnUtil.insureTableColumn(ref _des_table, "display_object", typeof(object));
        }

        public static void setTableData(ref DataRow _des_row, ObjWebDisplay _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "index", _src_obj.index);
            KnUtil.setDataRowData(_des_row, "is_display", _src_obj.is_display);
            KnUtil.setDataRowData(_des_row, "display_object", _src_obj.display_object);
        }

        public void setObj(ObjWebDisplay _obj)
        {
            index = _obj.index;
            is_display = _obj.is_display;
            display_object = _obj.display_object;
        }

        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                index = KnUtil.getDataRowInt32(_dr, "index");
                is_display = KnUtil.getDataRowInt32(_dr, "is_display");
                // display_object is read only when the column exists, so rows from tables without
                // it still load, and the previous value is kept in that case.
                if (_dr != null && _dr.Table.Columns.Contains("display_object") == true)
                {
                    display_object = _dr["display_object"];
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
