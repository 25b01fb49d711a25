/*
 * Represents one selectable company paired with a product offer, with ids, names, code, price,
 * memo, image URL and address, and copies it between instances, DataTable rows and DataRows.
 * makeTableSchema defines the columns, and setTableData should only receive rows from a table
 * built that way, since it assigns by column name. No database access happens here; rows arrive
 * from elsewhere and setObj(DataRow) turns them into objects.
 */
using TelsaVan.CompanyUserPc.AppMain;
using Lanlabex.Utility;
using System;
using System.Data;

namespace TelsaVan.CompanyUserPc.Object
{
    public class ObjSelectObtainCompany
    {
        public int m_company_id;
        public string m_company_name;
        public string m_product_code;
        public string m_product_name;
        public int m_product_price;
        public string m_product_memo;
        public string m_product_img_url;
        public string m_locate_address;        

        /// <summary>
        /// Zero ids and prices with empty strings mark an unset entry.
        /// </summary>
        public void initObj()
        {
            this.m_company_id = 0;
            this.m_company_name = "";
            this.m_product_code = "";
            this.m_product_name = "";
            this.m_product_price = 0;
            this.m_product_memo = "";
            this.m_product_img_url = "";
            this.m_locate_address = "";
        }
        // 1. 테이블 양식 만들기
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("product_code", typeof(string));
            _des_table.Columns.Add("product_name", typeof(string));
            _des_table.Columns.Add("product_price", typeof(int));
            _des_table.Columns.Add("product_memo", typeof(string));
            _des_table.Columns.Add("product_img_url", typeof(string));
            _des_table.Columns.Add("locate_address", typeof(string));
        }

        // 2. 실제 데이터 할당
        public static void setTableData(ref DataRow _des_row, ObjSelectObtainCompany _src_obj)
        {
            // Each assignment names a column from makeTableSchema; a column missing from the
            // target table makes the indexer throw, and this method does not catch it.
            _des_row["company_id"] = _src_obj.m_company_id;
            _des_row["company_name"] = _src_obj.m_company_name;
            _des_row["product_code"] = _src_obj.m_product_code;
            _des_row["product_name"] = _src_obj.m_product_name;
            _des_row["product_price"] = _src_obj.m_product_price;
            _des_row["product_memo"] = _src_obj.m_product_memo;
            _des_row["product_img_url"] = _src_obj.m_product_img_url;
            _des_row["locate_address"] = _src_obj.m_locate_address;
        }

        /// <summary>
        /// Every field is a string or an int, so the copy shares no mutable state with the source.
        /// </summary>
        public void setObj(ObjSelectObtainCompany _obj)
        {
            this.m_company_id = _obj.m_company_id;
            this.m_company_name = _obj.m_company_name;
            this.m_product_code = _obj.m_product_code;
            this.m_product_name = _obj.m_product_name;
            this.m_product_price = _obj.m_product_price;
            this.m_product_memo = _obj.m_product_memo;
            this.m_product_img_url = _obj.m_product_img_url;
            this.m_locate_address = _obj.m_locate_address;
        }
        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                // Numeric cells are read as text and parsed with KnUtil.parseInt32, a DBNull cell
                // becoming an empty string first. A missing column makes the indexer throw, the
                // catch passes the message to AppCore.detectException, and fields after the
                // failing column keep their previous values.
                this.m_company_id = KnUtil.parseInt32(_dr["company_id"].ToString());
                this.m_company_name = _dr["company_name"].ToString();
                this.m_product_code = _dr["product_code"].ToString();
                this.m_product_name = _dr["product_name"].ToString();
                this.m_product_price = KnUtil.parseInt32(_dr["product_price"].ToString());
                this.m_product_memo = _dr["product_memo"].ToString();
                this.m_product_img_url = _dr["product_img_url"].ToString();
                this.m_locate_address = _dr["locate_address"].ToString();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
        }        
    }
}
