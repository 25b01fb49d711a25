/*
 * Holds one line of a per-driver tax listing for a company: company and driver ids, names, two
 * name and social-number pairs, a run count and two cost totals. It has no database access of its
 * own and only converts between objects and DataTables. makeTableSchema adds the ten columns,
 * setTableData writes them through KnUtil.setDataRowData, and setObj reads a row or copies another
 * instance. Row reads are wrapped so that a failure goes to AppCore.detectException instead of
 * being thrown.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.AppMain;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyTaxDriver
    {
        public int company_id;

        public string company_name;

        public int driver_id;

        public string driver_name;

        public string driver_social_num;


        /// <summary>
        /// Second name and social-number pair, stored and copied independently of the first pair.
        /// </summary>
        public string driver_name_2;

        public string driver_social_num_2;

        /// <summary>
        /// run_count and the two cost totals are separate values; nothing in this class derives one
        /// from another.
        /// </summary>
        public int run_count;

        public int run_shop_cost;

        public int shop_cost;

        public ObjCompanyTaxDriver()
        {
            initObj();
        }

        /// <summary>
        /// Strings start empty rather than null, so setTableData never writes a null string.
        /// </summary>
        public void initObj()
        {
            this.company_id = 0;
            this.company_name = "";
            this.driver_id = 0;
            this.driver_name = "";
            this.driver_social_num = "";
            this.driver_name_2 = "";
            this.driver_social_num_2 = "";
            this.run_count = 0;
            this.run_shop_cost = 0;
            this.shop_cost = 0;
        }

        /// <summary>
        /// Call before setTableData on a new table so every column that setTableData writes already
        /// exists.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_social_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_name_2", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_social_num_2", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "run_count", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "run_shop_cost", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "shop_cost", typeof(Int32));
        }

        /// <summary>
        /// The row is only written, never replaced, so ref has no effect on the caller's variable.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyTaxDriver _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "driver_id", _src_obj.driver_id);
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_social_num", _src_obj.driver_social_num);
            KnUtil.setDataRowData(_des_row, "driver_name_2", _src_obj.driver_name_2);
            KnUtil.setDataRowData(_des_row, "driver_social_num_2", _src_obj.driver_social_num_2);
            KnUtil.setDataRowData(_des_row, "run_count", _src_obj.run_count);
            KnUtil.setDataRowData(_des_row, "run_shop_cost", _src_obj.run_shop_cost);
            KnUtil.setDataRowData(_des_row, "shop_cost", _src_obj.shop_cost);
        }

        /// <summary>
        /// Overwrites all ten fields from a non-null source.
        /// </summary>
        public void setObj(ObjCompanyTaxDriver _obj)
        {
            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;
            this.driver_id = _obj.driver_id;
            this.driver_name = _obj.driver_name;
            this.driver_social_num = _obj.driver_social_num;
            this.driver_name_2 = _obj.driver_name_2;
            this.driver_social_num_2 = _obj.driver_social_num_2;
            this.run_count = _obj.run_count;
            this.run_shop_cost = _obj.run_shop_cost;
            this.shop_cost = _obj.shop_cost;
        }

        public void setObj(DataRow _dr)
        {
            // A null row leaves every field at its current value.
            if (_dr == null)
                return;

            // A failing read leaves the object partly updated; the error goes to detectException
            // instead of being thrown.
            try
            {
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                this.driver_name = KnUtil.getDataRowString(_dr, "driver_name");
                this.driver_social_num = KnUtil.getDataRowString(_dr, "driver_social_num");
                this.driver_name_2 = KnUtil.getDataRowString(_dr, "driver_name_2");
                this.driver_social_num_2 = KnUtil.getDataRowString(_dr, "driver_social_num_2");
                this.run_count = KnUtil.getDataRowInt32(_dr, "run_count");
                this.run_shop_cost = KnUtil.getDataRowInt32(_dr, "run_shop_cost");
                this.shop_cost = KnUtil.getDataRowInt32(_dr, "shop_cost");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
        }
    }
}
