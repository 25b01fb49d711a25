/*
 * Carries the values for one driver's tax report entry: driver identity, fixed and date text
 * pieces, text for the cost and three further fields, a management company name and a 64-bit order
 * id. Every field except the two ids is a string, so values enter and leave as text and no number
 * or date formatting happens here. Like the other row objects, it converts to and from DataTables:
 * MakeTableSchema adds fifteen columns, SetTableData writes them, and SetObj reads a row or copies
 * another instance.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// No access modifier, so the class is internal to its assembly.
    /// </summary>
    class ObjCompanyTaxReportDriver
    {
        public int driver_id;

        public string driver_name;

        public string driver_social_num;


        public string fix_text_0;

        public string fix_text_1;

        /// <summary>
        /// Year and month with suffix 0 form one pair; month and day with suffix 1 form a second,
        /// all held as separate strings.
        /// </summary>
        public string text_year_0;
        public string text_month_0;

        public string text_month_1;
        public string text_day_1;


        /// <summary>
        /// A string here, whereas ObjCompanyTaxDriver keeps shop_cost as an int, so moving a value
        /// between the two needs a conversion.
        /// </summary>
        public string shop_cost;
        public string text_11;
        public string text_12;
        public string text_13;

        public string tax_management_company_name;
        /// <summary>
        /// A long, read with getDataRowInt64 and given an Int64 column, unlike the Int32 driver_id.
        /// </summary>
        public long order_id;

        public ObjCompanyTaxReportDriver()
        {
            InitObj();
        }

        public void InitObj()
        {
            this.driver_id = 0;
            this.driver_name = "";
            this.driver_social_num = "";
            this.fix_text_0 = "";
            this.fix_text_1 = "";
            this.text_year_0 = "";
            this.text_month_0 = "";
            this.text_month_1 = "";
            this.text_day_1 = "";
            this.shop_cost = "";
            this.text_11 = "";
            this.text_12 = "";
            this.text_13 = "";

            this.tax_management_company_name = "";
            this.order_id = 0;
    }

        /// <summary>
        /// Every field is overwritten from obj afterwards; obj must be non-null.
        /// </summary>
        public void SetObj(ObjCompanyTaxReportDriver obj)
        {
            InitObj();
            this.driver_id = obj.driver_id;
            this.driver_name = obj.driver_name;
            this.driver_social_num = obj.driver_social_num;
            this.fix_text_0 = obj.fix_text_0;
            this.fix_text_1 = obj.fix_text_1;
            this.text_year_0 = obj.text_year_0;
            this.text_month_0 = obj.text_month_0;
            this.text_month_1 = obj.text_month_1;
            this.text_day_1 = obj.text_day_1;
            this.shop_cost = obj.shop_cost;
            this.text_11 = obj.text_11;
            this.text_12 = obj.text_12;
            this.text_13 = obj.text_13;

            this.tax_management_company_name = obj.tax_management_company_name;
            this.order_id = obj.order_id;
        }

        /// <summary>
        /// Unlike the DataRow readers in the other row classes, this one has no try/catch, so an
        /// exception from a KnUtil reader reaches the caller; a null row changes nothing.
        /// </summary>
        public void SetObj(DataRow dr)
        {
            if (dr == null)
                return;

            this.driver_id = KnUtil.getDataRowInt32(dr, "driver_id");
            this.driver_name = KnUtil.getDataRowString(dr, "driver_name");
            this.driver_social_num = KnUtil.getDataRowString(dr, "driver_social_num");
            this.fix_text_0 = KnUtil.getDataRowString(dr, "fix_text_0");
            this.fix_text_1 = KnUtil.getDataRowString(dr, "fix_text_1"); 
            this.text_year_0 = KnUtil.getDataRowString(dr, "text_year_0"); 
            this.text_month_0 = KnUtil.getDataRowString(dr, "text_month_0"); 
            this.text_month_1 = KnUtil.getDataRowString(dr, "text_month_1"); 
            this.text_day_1 = KnUtil.getDataRowString(dr, "text_day_1"); 
            this.shop_cost = KnUtil.getDataRowString(dr, "shop_cost"); 
            this.text_11 = KnUtil.getDataRowString(dr, "text_11"); 
            this.text_12 = KnUtil.getDataRowString(dr, "text_12"); 
            this.text_13 = KnUtil.getDataRowString(dr, "text_13"); 

            this.tax_management_company_name = KnUtil.getDataRowString(dr, "tax_management_company_name");
            this.order_id = KnUtil.getDataRowInt64(dr, "order_id");
        }

        /// <summary>
        /// Column types must match what SetTableData writes: fourteen columns are Int32 or string,
        /// and order_id is Int64 to hold the long.
        /// </summary>
        public static void MakeTableSchema(ref DataTable desTable)
        {
            KnUtil.insureTableColumn(ref desTable, "driver_id", typeof(Int32));
            KnUtil.insureTableColumn(ref desTable, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "driver_social_num", typeof(string));

            KnUtil.insureTableColumn(ref desTable, "fix_text_0", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "fix_text_1", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "text_year_0", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "text_month_0", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "text_month_1", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "text_day_1", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "shop_cost", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "text_11", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "text_12", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "text_13", typeof(string));
            
            KnUtil.insureTableColumn(ref desTable, "tax_management_company_name", typeof(string));
            KnUtil.insureTableColumn(ref desTable, "order_id", typeof(Int64));
        }

        /// <summary>
        /// Call MakeTableSchema on the row's table first, so all fifteen columns exist before they
        /// are written.
        /// </summary>
        public static void SetTableData(ref DataRow desRow, ObjCompanyTaxReportDriver srcObj)
        {
            KnUtil.setDataRowData(desRow, "driver_id", srcObj.driver_id);
            KnUtil.setDataRowData(desRow, "driver_name", srcObj.driver_name);
            KnUtil.setDataRowData(desRow, "driver_social_num", srcObj.driver_social_num);

            KnUtil.setDataRowData(desRow, "fix_text_0", srcObj.fix_text_0);
            KnUtil.setDataRowData(desRow, "fix_text_1", srcObj.fix_text_1);
            KnUtil.setDataRowData(desRow, "text_year_0", srcObj.text_year_0);
            KnUtil.setDataRowData(desRow, "text_month_0", srcObj.text_month_0);
            KnUtil.setDataRowData(desRow, "text_month_1", srcObj.text_month_1);
            KnUtil.setDataRowData(desRow, "text_day_1", srcObj.text_day_1);
            KnUtil.setDataRowData(desRow, "shop_cost", srcObj.shop_cost);
            KnUtil.setDataRowData(desRow, "text_11", srcObj.text_11);
            KnUtil.setDataRowData(desRow, "text_12", srcObj.text_12);
            KnUtil.setDataRowData(desRow, "text_13", srcObj.text_13);

            KnUtil.setDataRowData(desRow, "tax_management_company_name", srcObj.tax_management_company_name);
            KnUtil.setDataRowData(desRow, "order_id", srcObj.order_id);
        }

    }
}
