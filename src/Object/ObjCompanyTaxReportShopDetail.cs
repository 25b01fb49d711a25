/*
 * Holds one shop-side row of a company tax report as public fields and moves it between a DataRow,
 * another instance and a DataTable. SetObj(DataRow) fills the fields from a query result.
 * MakeTableSchema adds the columns a destination table needs, and SetTableData then writes one
 * instance into a row of that table, so the schema call has to run before rows of that table are
 * filled. Amounts and ids are ints except order_id, which is a long.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjCompanyTaxReportShopDetail
    {

        public int shop_cost_tax_management_company_id;
        public int shop_id;
        public string shop_name;
        public int shop_company_id;
        public string shop_company_name;
        public int tax_amount;
        public int tax_withholding_amount;
        /// <summary>
        /// order_biz_date is reset by InitObj but is not read by either SetObj overload, and it is
        /// not among the columns MakeTableSchema adds or SetTableData writes. After SetObj(obj) it
        /// is 0, not the source's value.
        /// </summary>
        public int order_biz_date;
        public string driver_name;
        public string driver_num;
        public string driver_contact_num;
        public string driver_company_name;
        public string order_num;
        public long order_id;
        /// <summary>
        /// sum_amount is filled from the source column "shop_cost" in SetObj(DataRow), but
        /// SetTableData writes it under the column name "sum_amount", so a table built here carries
        /// no "shop_cost" column.
        /// </summary>
        public int sum_amount;

        /// <summary>
        /// Starts every field at zero or the empty string, so string fields are non-null until
        /// assigned.
        /// </summary>
        public ObjCompanyTaxReportShopDetail()
        {
            InitObj();
        }


        public void InitObj()
        {
            shop_cost_tax_management_company_id = 0;
            shop_id = 0;
            shop_name = "";
            shop_company_id = 0;
            shop_company_name = "";
            tax_amount = 0;
            tax_withholding_amount = 0;
            order_biz_date = 0;
            driver_name = "";
            driver_num = "";
            driver_contact_num = "";
            driver_company_name = "";
            order_num = "";
            order_id = 0;
            sum_amount = 0;
        }

        /// <summary>
        /// Resets with InitObj, then copies field by field; string fields end up sharing the same
        /// immutable string instances as obj. A null obj throws NullReferenceException at the first
        /// read.
        /// </summary>
        public void SetObj(ObjCompanyTaxReportShopDetail obj)
        {
            InitObj();
            shop_cost_tax_management_company_id = obj.shop_cost_tax_management_company_id;
            shop_id = obj.shop_id;
            shop_name = obj.shop_name;
            shop_company_id = obj.shop_company_id;
            shop_company_name = obj.shop_company_name;
            tax_amount = obj.tax_amount;
            tax_withholding_amount = obj.tax_withholding_amount;
            driver_name = obj.driver_name;
            driver_num = obj.driver_num;
            driver_contact_num = obj.driver_contact_num;
            driver_company_name = obj.driver_company_name;
            order_num = obj.order_num;
            order_id = obj.order_id;
            sum_amount = obj.sum_amount;
        }

        /// <summary>
        /// A null row returns at once and leaves every field as it was. Unlike the object overload,
        /// this one does not call InitObj first, so order_biz_date, which it does not read, keeps
        /// its earlier value.
        /// </summary>
        public void SetObj(DataRow dr)
        {
            if (dr == null)
            {
                return;
            }
            shop_cost_tax_management_company_id = KnUtil.getDataRowInt32(dr, "shop_cost_tax_management_company_id");
            shop_id = KnUtil.getDataRowInt32(dr, "shop_id");
            shop_name = KnUtil.getDataRowString(dr, "shop_name");
            shop_company_id = KnUtil.getDataRowInt32(dr, "shop_company_id");
            shop_company_name = KnUtil.getDataRowString(dr, "shop_company_name");
            tax_amount = KnUtil.getDataRowInt32(dr, "tax_amount");
            tax_withholding_amount = KnUtil.getDataRowInt32(dr, "tax_withholding_amount");
            driver_name = KnUtil.getDataRowString(dr, "driver_name");
            driver_num = KnUtil.getDataRowString(dr, "driver_num");
            driver_contact_num = KnUtil.getDataRowString(dr, "driver_contact_num");
            driver_company_name = KnUtil.getDataRowString(dr, "driver_company_name");
            order_num = KnUtil.getDataRowString(dr, "order_num");
            // order_id is read as a 64-bit value to match the Int64 column that MakeTableSchema
            // declares for it.
            order_id = KnUtil.getDataRowInt64(dr, "order_id");
            sum_amount = KnUtil.getDataRowInt32(dr, "shop_cost");
        }

        /// <summary>
        /// Passes the table by ref to KnUtil.insureTableColumn once per column: 14 columns in field
        /// order, with the same CLR types as the fields. SetTableData writes exactly these names,
        /// so both lists must change together when a field is added or renamed.
        /// </summary>
        public static void MakeTableSchema(ref DataTable desTable)
        {
            KnUtil.insureTableColumn(ref desTable, "shop_cost_tax_management_company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref desTable, "shop_id", typeof(Int32));
            KnUtil.insureTableColumn(ref desTable, "shop_name", typeof(String));
            KnUtil.insureTableColumn(ref desTable, "shop_company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref desTable, "shop_company_name", typeof(String));
            KnUtil.insureTableColumn(ref desTable, "tax_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref desTable, "tax_withholding_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref desTable, "driver_name", typeof(String));
            KnUtil.insureTableColumn(ref desTable, "driver_num", typeof(String));
            KnUtil.insureTableColumn(ref desTable, "driver_contact_num", typeof(String));
            KnUtil.insureTableColumn(ref desTable, "driver_company_name", typeof(String));
            KnUtil.insureTableColumn(ref desTable, "order_num", typeof(String));
            KnUtil.insureTableColumn(ref desTable, "order_id", typeof(Int64));
            KnUtil.insureTableColumn(ref desTable, "sum_amount", typeof(Int32));
        }

        /// <summary>
        /// Values are written by column name, so desRow should come from a table prepared by
        /// MakeTableSchema. desRow is passed by ref but is not reassigned here, and a null srcObj
        /// throws NullReferenceException at the first read.
        /// </summary>
        public static void SetTableData(ref DataRow desRow, ObjCompanyTaxReportShopDetail srcObj)
        {
            KnUtil.setDataRowData(desRow, "shop_cost_tax_management_company_id", srcObj.shop_cost_tax_management_company_id);
            KnUtil.setDataRowData(desRow, "shop_id", srcObj.shop_id);
            KnUtil.setDataRowData(desRow, "shop_name", srcObj.shop_name);
            KnUtil.setDataRowData(desRow, "shop_company_id", srcObj.shop_company_id);
            KnUtil.setDataRowData(desRow, "shop_company_name", srcObj.shop_company_name);
            KnUtil.setDataRowData(desRow, "tax_amount", srcObj.tax_amount);
            KnUtil.setDataRowData(desRow, "tax_withholding_amount", srcObj.tax_withholding_amount);
            KnUtil.setDataRowData(desRow, "driver_name", srcObj.driver_name);
            KnUtil.setDataRowData(desRow, "driver_num", srcObj.driver_num);
            KnUtil.setDataRowData(desRow, "driver_contact_num", srcObj.driver_contact_num);
            KnUtil.setDataRowData(desRow, "driver_company_name", srcObj.driver_company_name);
            KnUtil.setDataRowData(desRow, "order_num", srcObj.order_num);
            KnUtil.setDataRowData(desRow, "order_id", srcObj.order_id);
            KnUtil.setDataRowData(desRow, "sum_amount", srcObj.sum_amount);
        }

    }
}
