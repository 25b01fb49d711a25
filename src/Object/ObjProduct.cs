/*
 * Holds a product's code, name and group code, copies it between instances and DataRows, and
 * formats prices for display. getPriceString treats values up to 100 as a percentage and larger
 * values as money; getCustomerPriceString blanks out values that are not positive.
 */
using System;
using System.Data;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjProduct
    {
        public string m_product_code;
        public string m_product_name;
        public string m_product_group_code;

        public ObjProduct()
        {
            this.initObj();
        }
        /// <summary>
        /// Copies through setObj, so a null source throws a NullReferenceException.
        /// </summary>
        public ObjProduct(ObjProduct _src)
        {
            this.setObj(_src);
        }
        public void initObj()
        {
            this.m_product_code = "";
            this.m_product_name = "";
            this.m_product_group_code = "";
        }

        // 1. 테이블 양식 만들기
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("product_code", typeof(string));
            _des_table.Columns.Add("product_name", typeof(string));
            _des_table.Columns.Add("product_group_code", typeof(string));
        }

        // 2. 실제 데이터 할당
        public static void setTableData(ref DataRow _des_row, ObjProduct _src_obj)
        {
            _des_row["product_code"] = _src_obj.m_product_code;
            _des_row["product_name"] = _src_obj.m_product_name;
            _des_row["product_group_code"] = _src_obj.m_product_group_code;
        }

        public void setObj(ObjProduct _obj)
        {
            this.m_product_code = _obj.m_product_code;
            this.m_product_name = _obj.m_product_name;
            this.m_product_group_code = _obj.m_product_group_code;
        }
        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                this.m_product_code = _dr["product_code"].ToString();
                this.m_product_name =_dr["product_name"].ToString();
                // The group code goes through KnUtil.getDataRowString, while the other two columns
                // use the indexer and ToString.
                this.m_product_group_code = KnUtil.getDataRowString(_dr, "product_group_code");                
            }
            catch(Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }

        public static string getPriceString(int _price)
        {
            // Values of 100 or less, zero and negatives included, are shown as a percentage: 30
            // gives "30 %", while 150 goes to KnUtil.formatMoney.
            if (100 >= _price)
            {
                return _price.ToString() + " %";
            }
            return KnUtil.formatMoney(_price) ;
        }

        public static string getCustomerPriceString(int _price)
        {
            // Zero or a negative price yields an empty string; for example 0 gives "" while 5000
            // is passed to KnUtil.formatMoney.
            if(0>=_price)
            {
                return "";
            }
            return  KnUtil.formatMoney(_price);
        }
    }
}
