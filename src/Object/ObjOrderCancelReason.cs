/*
 * Carries one cancel type code and its reason text, and moves them between the object, another
 * instance and a DataTable row. makeTableSchema prepares the two columns that setTableData fills
 * and setObj(DataRow) reads back, and all three go through KnUtil helpers by the same column
 * names.
 */
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjOrderCancelReason
    {
        public int cancel_type_code;
        public string cancel_reason = "";

        public ObjOrderCancelReason()
        {
            initObj();
        }

        public void initObj()
        {
            cancel_type_code = 0;
            cancel_reason = "";
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "cancel_type_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "cancel_reason", typeof(string));
        }

        public static void setTableData(ref DataRow _des_row, ObjOrderCancelReason _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "cancel_type_code", _src_obj.cancel_type_code);
            KnUtil.setDataRowData(_des_row, "cancel_reason", _src_obj.cancel_reason);
        }

        public void setObj(ObjOrderCancelReason _obj)
        {
            this.cancel_type_code = _obj.cancel_type_code;
            this.cancel_reason = _obj.cancel_reason;
        }

        /// <summary>
        /// A null row leaves both fields as they were. A read failure is passed to
        /// AppCore.detectException and not rethrown, so cancel_type_code may already hold the new
        /// value when the cancel_reason read fails.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                cancel_type_code = KnUtil.getDataRowInt32(_dr, "cancel_type_code");
                cancel_reason = KnUtil.getDataRowString(_dr, "cancel_reason");
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }
        }
    }
}
