/*
 * Holds one row of a daily order report per company: the search date, the owning company's name,
 * the company's contact and bank account fields, the order count and ten integer amounts. It has
 * no database methods of its own. Values come in through setObj(DataRow) and go out through
 * setTableData into a table built by makeTableSchema, and all three use the same twenty column
 * names. Most amounts are read through KnUtil.formatInt32FromMoneyFormat, while the id, the count
 * and the surtax use KnUtil.parseInt32, and any read failure is passed to AppCore.detectException.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// There is no constructor, so until initObj runs the string fields are null and the numbers
    /// are 0.
    /// </summary>
    public class ObjCompanyOrderReportDaily
    {
        // 필드
        public string m_search_date;
        public string m_owner_company_name;
        public int m_company_id;
        public string m_company_name;
        public string m_ceo_name;
        public string m_tel_num;
        /// <summary>
        /// The account fields are plain text copied straight from their columns; a DBNull value
        /// becomes an empty string through ToString().
        /// </summary>
        public string m_account_bank_name;
        public string m_account_person_name;
        public string m_account_num;
        /// <summary>
        /// Read with parseInt32, not the money-format parser used for most of the amounts below.
        /// </summary>
        public int m_order_count;

        // 기사운임
        public int m_customer_cost;

        // 전달금
        public int m_supply_company_cost;

        // 수취액
        public int m_obtain_company_cost;

        // 포인트 
        public int m_customer_use_point;

        // 수수료
        public int m_customer_pay_type_card_fee;

        // 부가세
        public int m_surtax;

        // 의뢰비
        public int m_order_create_fee;

        // 영업이익
        public int m_company_benefit;

        // 월단위정산
        public int m_company_point_money;

        // 배송비공제
        public int m_center_benefit;

        // Object를 초기화한다.
        public void initObj()
        {
            // Resets strings to "" and numbers to 0. setObj(DataRow) does not call this, so
            // calling it first is what keeps an earlier row's values out when a read fails
            // partway.
            this.m_search_date = "";
            this.m_owner_company_name = "";
            this.m_company_id = 0;
            this.m_company_name = "";
            this.m_ceo_name = "";
            this.m_tel_num = "";
            this.m_account_bank_name = "";
            this.m_account_person_name = "";
            this.m_account_num = "";
            this.m_order_count = 0;
            this.m_customer_cost = 0;
            this.m_supply_company_cost = 0;
            this.m_obtain_company_cost = 0;
            this.m_customer_use_point = 0;
            this.m_customer_pay_type_card_fee = 0;
            this.m_surtax = 0;
            this.m_order_create_fee = 0;
            this.m_company_benefit = 0;
            this.m_company_point_money = 0;
            this.m_center_benefit = 0;
        }

        // 주문정보 DB조회용 Schema
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Column types match the field types: search_date and the name fields are strings,
            // while company_id, order_count and every amount are integers, so setTableData can
            // assign the fields without conversion.
            _des_table.Columns.Add("search_date", typeof(string));          // 검색일자
            _des_table.Columns.Add("owner_company_name", typeof(string));   // 소속사명
            _des_table.Columns.Add("company_id", typeof(Int32));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("ceo_name", typeof(string));
            _des_table.Columns.Add("tel_num", typeof(string));
            _des_table.Columns.Add("account_bank_name", typeof(string));
            _des_table.Columns.Add("account_person_name", typeof(string));
            _des_table.Columns.Add("account_num", typeof(string));
            _des_table.Columns.Add("order_count", typeof(int));
            _des_table.Columns.Add("customer_cost", typeof(int));
            _des_table.Columns.Add("supply_company_cost", typeof(int));
            _des_table.Columns.Add("obtain_company_cost", typeof(int));
            _des_table.Columns.Add("customer_use_point", typeof(int));
            _des_table.Columns.Add("customer_pay_type_card_fee", typeof(int));
            _des_table.Columns.Add("surtax", typeof(int));
            _des_table.Columns.Add("order_create_fee", typeof(int));
            _des_table.Columns.Add("company_benefit", typeof(int));
            _des_table.Columns.Add("company_point_money", typeof(int));
            _des_table.Columns.Add("center_benefit", typeof(int));
        }

        // Object를 Table에 복사한다.
        public static void setTableData(ref DataRow _des_row, ObjCompanyOrderReportDaily _src_obj)
        {
            // Each field maps to the column with the same name minus its m_ prefix. The row must
            // have all twenty columns or the indexer throws ArgumentException.
            _des_row["search_date"] = _src_obj.m_search_date            ;
            _des_row["owner_company_name"] = _src_obj.m_owner_company_name   ;
            _des_row["company_id"] = _src_obj.m_company_id         ;
            _des_row["company_name"] = _src_obj.m_company_name        ;
            _des_row["ceo_name"] = _src_obj.m_ceo_name             ;
            _des_row["tel_num"] = _src_obj.m_tel_num               ;
            _des_row["account_bank_name"] = _src_obj.m_account_bank_name     ;
            _des_row["account_person_name"] = _src_obj.m_account_person_name    ;
            _des_row["account_num"] = _src_obj.m_account_num                ;
            _des_row["order_count"] = _src_obj.m_order_count             ;
            _des_row["customer_cost"] = _src_obj.m_customer_cost            ;
            _des_row["supply_company_cost"] = _src_obj.m_supply_company_cost      ;
            _des_row["obtain_company_cost"] = _src_obj.m_obtain_company_cost    ;
            _des_row["customer_use_point"] = _src_obj.m_customer_use_point     ;
            _des_row["customer_pay_type_card_fee"] = _src_obj.m_customer_pay_type_card_fee    ;
            _des_row["surtax"] = _src_obj.m_surtax                    ;
            _des_row["order_create_fee"] = _src_obj.m_order_create_fee      ;
            _des_row["company_benefit"] = _src_obj.m_company_benefit       ;
            _des_row["company_point_money"] = _src_obj.m_company_point_money     ;
            _des_row["center_benefit"] = _src_obj.m_center_benefit         ;
        }

        // 모든 필드 원본 Object에서 복사한다.
        // _obj : 원본 Object
        public void setObj(ObjCompanyOrderReportDaily _obj)
        {
            // A plain field-by-field copy; a null source throws NullReferenceException before any
            // field changes.
            this.m_search_date            = _obj.m_search_date            ;
            this.m_owner_company_name            = _obj.m_owner_company_name            ;
            this.m_company_id            = _obj.m_company_id            ;
            this.m_company_name            = _obj.m_company_name            ;
            this.m_ceo_name            = _obj.m_ceo_name            ;
            this.m_tel_num            = _obj.m_tel_num            ;
            this.m_account_bank_name            = _obj.m_account_bank_name            ;
            this.m_account_person_name            = _obj.m_account_person_name            ;
            this.m_account_num            = _obj.m_account_num            ;
            this.m_order_count            = _obj.m_order_count            ;
            this.m_customer_cost            = _obj.m_customer_cost            ;
            this.m_supply_company_cost            = _obj.m_supply_company_cost            ;
            this.m_obtain_company_cost            = _obj.m_obtain_company_cost            ;
            this.m_customer_use_point            = _obj.m_customer_use_point            ;
            this.m_customer_pay_type_card_fee            = _obj.m_customer_pay_type_card_fee            ;
            this.m_surtax            = _obj.m_surtax            ;
            this.m_order_create_fee            = _obj.m_order_create_fee            ;
            this.m_company_benefit            = _obj.m_company_benefit            ;
            this.m_company_point_money            = _obj.m_company_point_money            ;
            this.m_center_benefit            = _obj.m_center_benefit            ;
        }

        // 모든 필드 원본 DataRow에서 할당한다.
        // _obj : 원본 Datatble의 1행
        public void setObj(DataRow _dr)
        {
            // A null row returns at once with no fields changed.
            if(_dr == null) return;

            try
            {
                // search_date is kept as the text ToString() gives; if the column is a DateTime,
                // that text follows the current culture's date format.
                this.m_search_date           = _dr["search_date"].ToString()  ;
                this.m_owner_company_name          = _dr["owner_company_name"].ToString()  ;
                this.m_company_id          = KnUtil.parseInt32(_dr["company_id"].ToString())  ;
                this.m_company_name          = _dr["company_name"].ToString()  ;
                this.m_ceo_name          = _dr["ceo_name"].ToString()  ;
                this.m_tel_num          = _dr["tel_num"].ToString()  ;
                this.m_account_bank_name          = _dr["account_bank_name"].ToString()  ;
                this.m_account_person_name          = _dr["account_person_name"].ToString()  ;
                this.m_account_num          = _dr["account_num"].ToString()  ;
                this.m_order_count          = KnUtil.parseInt32(_dr["order_count"].ToString())  ;
                // These amounts go through formatInt32FromMoneyFormat, which takes the column's
                // text form, so each column is turned into a string first, whatever its database
                // type.
                this.m_customer_cost          = KnUtil.formatInt32FromMoneyFormat(_dr["customer_cost"].ToString())  ;
                this.m_supply_company_cost          = KnUtil.formatInt32FromMoneyFormat(_dr["supply_company_cost"].ToString())  ;
                this.m_obtain_company_cost          = KnUtil.formatInt32FromMoneyFormat(_dr["obtain_company_cost"].ToString())  ;
                // customer_use_point uses the money-format parser here, whereas the detail report
                // reads the same column with parseInt32.
                this.m_customer_use_point          = KnUtil.formatInt32FromMoneyFormat(_dr["customer_use_point"].ToString())  ;
                this.m_customer_pay_type_card_fee          = KnUtil.formatInt32FromMoneyFormat(_dr["customer_pay_type_card_fee"].ToString())  ;
                // Among the amounts, only the surtax is read with parseInt32, like company_id and
                // order_count above, so its column goes through the plain integer parser rather
                // than the money-format one.
                this.m_surtax          = KnUtil.parseInt32(_dr["surtax"].ToString())  ;
                this.m_order_create_fee          = KnUtil.formatInt32FromMoneyFormat(_dr["order_create_fee"].ToString())  ;
                this.m_company_benefit          = KnUtil.formatInt32FromMoneyFormat(_dr["company_benefit"].ToString())  ;
                this.m_company_point_money          = KnUtil.formatInt32FromMoneyFormat(_dr["company_point_money"].ToString())  ;
                this.m_center_benefit          = KnUtil.formatInt32FromMoneyFormat(_dr["center_benefit"].ToString())  ;
            }
            catch (Exception ex)
            {
                // Only the message is passed on. Fields assigned before the failing column keep
                // their new values, the rest keep their old ones, and the caller gets no signal.
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
