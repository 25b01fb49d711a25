/*
 * Holds one order line of a detailed company order report: business date, state code, company,
 * call number, customer and product names, payment type and step, and eight integer amounts. Like
 * the daily report, it has no database code. setObj(DataRow) reads a row into the fields, and
 * setTableData writes them into a table shaped by makeTableSchema, using the same sixteen column
 * names. Four amounts are read with KnUtil.formatInt32FromMoneyFormat and every other number with
 * KnUtil.parseInt32, and read failures go to AppCore.detectException.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and only code in the same
    /// assembly can use it, unlike the public daily report class.
    /// </summary>
    class ObjCompanyOrderReportDetail
    {
        // 필드
        public int m_order_biz_date;
        /// <summary>
        /// Numeric codes are stored exactly as read; this class gives them no meaning and does no
        /// range checks.
        /// </summary>
        public int m_state_cd;
        public string m_company_name;
        public string m_call_num;
        public string m_customer_name;
        public string m_product_name;
        public int m_customer_cost;
        /// <summary>
        /// Payment type and step are integers read with parseInt32, not with the money-format
        /// parser.
        /// </summary>
        public int m_customer_pay_type_cd;
        public int m_customer_pay_step;
        public int m_supply_company_cost;
        public int m_obtain_company_cost;
        public int m_customer_use_point;
        public int m_customer_pay_type_card_fee;
        public int m_surtax;
        public int m_company_benefit;
        public int m_center_benefit;

        // Object를 초기화한다.
        public void initObj()
        {
            // There is no constructor, so strings stay null until this runs, and setObj(DataRow)
            // does not call it.
            this.m_order_biz_date = 0;
            this.m_state_cd = 0;
            this.m_company_name = "";
            this.m_call_num = "";
            this.m_customer_name = "";
            this.m_product_name = "";
            this.m_customer_cost = 0;
            this.m_customer_pay_type_cd = 0;
            this.m_customer_pay_step = 0;
            this.m_supply_company_cost = 0;
            this.m_obtain_company_cost = 0;
            this.m_customer_use_point = 0;
            this.m_customer_pay_type_card_fee = 0;
            this.m_surtax = 0;
            this.m_company_benefit = 0;
            this.m_center_benefit = 0;
        }

        // 주문정보 DB조회용 Schema
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // order_biz_date is an integer column here, while the daily report keeps its date as a
            // string.
            _des_table.Columns.Add("order_biz_date", typeof(Int32));        // 배송일자
            _des_table.Columns.Add("state_cd", typeof(Int32));              // 주문상태
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("call_num", typeof(string));
            _des_table.Columns.Add("customer_name", typeof(string));
            _des_table.Columns.Add("product_name", typeof(string));
            _des_table.Columns.Add("customer_cost", typeof(int));
            _des_table.Columns.Add("customer_pay_type_cd", typeof(int));
            _des_table.Columns.Add("customer_pay_step", typeof(int));
            _des_table.Columns.Add("supply_company_cost", typeof(int));
            _des_table.Columns.Add("obtain_company_cost", typeof(int));
            _des_table.Columns.Add("customer_use_point", typeof(int));
            _des_table.Columns.Add("customer_pay_type_card_fee", typeof(int));
            _des_table.Columns.Add("surtax", typeof(int));
            _des_table.Columns.Add("company_benefit", typeof(int));
            _des_table.Columns.Add("center_benefit", typeof(int));
        }

        // Object를 Table에 복사한다.
        public static void setTableData(ref DataRow _des_row, ObjCompanyOrderReportDetail _src_obj)
        {
            // Field and column names pair up one to one; a row missing any of the sixteen columns
            // makes the indexer throw ArgumentException.
            _des_row["order_biz_date"] = _src_obj.m_order_biz_date            ;
            _des_row["state_cd"] = _src_obj.m_state_cd                   ;
            _des_row["company_name"] = _src_obj.m_company_name            ;
            _des_row["call_num"] = _src_obj.m_call_num                 ;
            _des_row["customer_name"] = _src_obj.m_customer_name              ;
            _des_row["product_name"] = _src_obj.m_product_name              ;
            _des_row["customer_cost"] = _src_obj.m_customer_cost              ;
            _des_row["customer_pay_type_cd"] = _src_obj.m_customer_pay_type_cd         ;
            _des_row["customer_pay_step"] = _src_obj.m_customer_pay_step              ;
            _des_row["supply_company_cost"] = _src_obj.m_supply_company_cost        ;
            _des_row["obtain_company_cost"] = _src_obj.m_obtain_company_cost       ;
            _des_row["customer_use_point"] = _src_obj.m_customer_use_point            ;
            _des_row["customer_pay_type_card_fee"] = _src_obj.m_customer_pay_type_card_fee    ;
            _des_row["surtax"] = _src_obj.m_surtax                  ;
            _des_row["company_benefit"] = _src_obj.m_company_benefit          ;
            _des_row["center_benefit"] = _src_obj.m_center_benefit             ;
        }

        // 모든 필드 원본 Object에서 복사한다.
        // _obj : 원본 Object
        public void setObj(ObjCompanyOrderReportDetail _obj)
        {
            // Copies every field in place; a null source throws NullReferenceException at the
            // first assignment, leaving this object unchanged.
            this.m_order_biz_date            = _obj.m_order_biz_date            ;
            this.m_state_cd            = _obj.m_state_cd            ;
            this.m_company_name            = _obj.m_company_name            ;
            this.m_call_num            = _obj.m_call_num            ;
            this.m_customer_name            = _obj.m_customer_name            ;
            this.m_product_name            = _obj.m_product_name            ;
            this.m_customer_cost            = _obj.m_customer_cost            ;
            this.m_customer_pay_type_cd            = _obj.m_customer_pay_type_cd            ;
            this.m_customer_pay_step            = _obj.m_customer_pay_step            ;
            this.m_supply_company_cost            = _obj.m_supply_company_cost            ;
            this.m_obtain_company_cost            = _obj.m_obtain_company_cost            ;
            this.m_customer_use_point            = _obj.m_customer_use_point            ;
            this.m_customer_pay_type_card_fee            = _obj.m_customer_pay_type_card_fee            ;
            this.m_surtax            = _obj.m_surtax            ;
            this.m_company_benefit            = _obj.m_company_benefit            ;
            this.m_center_benefit            = _obj.m_center_benefit            ;
        }

        // 모든 필드 원본 DataRow에서 할당한다.
        // _obj : 원본 Datatble의 1행
        public void setObj(DataRow _dr)
        {
            // A null row returns without touching any field.
            if(_dr == null) return;

            try
            {
                // Numbers are parsed from text; a DBNull column's ToString() gives "", and
                // whatever parseInt32 returns for that becomes the field value.
                this.m_order_biz_date           = KnUtil.parseInt32(_dr["order_biz_date"].ToString())  ;
                this.m_state_cd          = KnUtil.parseInt32(_dr["state_cd"].ToString())  ;
                this.m_company_name          = _dr["company_name"].ToString()  ;
                this.m_call_num          = _dr["call_num"].ToString()  ;
                this.m_customer_name          = _dr["customer_name"].ToString()  ;
                this.m_product_name          = _dr["product_name"].ToString()  ;
                // customer_cost, supply_company_cost, obtain_company_cost and
                // customer_pay_type_card_fee go through the money-format parser; the other four
                // amounts use parseInt32.
                this.m_customer_cost          = KnUtil.formatInt32FromMoneyFormat(_dr["customer_cost"].ToString())  ;
                this.m_customer_pay_type_cd          = KnUtil.parseInt32(_dr["customer_pay_type_cd"].ToString())  ;
                this.m_customer_pay_step          = KnUtil.parseInt32(_dr["customer_pay_step"].ToString())  ;
                this.m_supply_company_cost          = KnUtil.formatInt32FromMoneyFormat(_dr["supply_company_cost"].ToString())  ;
                this.m_obtain_company_cost          = KnUtil.formatInt32FromMoneyFormat(_dr["obtain_company_cost"].ToString())  ;
                // customer_use_point, company_benefit and center_benefit are parsed with
                // parseInt32 here, whereas the daily report reads the same columns with
                // formatInt32FromMoneyFormat.
                this.m_customer_use_point          = KnUtil.parseInt32(_dr["customer_use_point"].ToString())  ;
                this.m_customer_pay_type_card_fee          = KnUtil.formatInt32FromMoneyFormat(_dr["customer_pay_type_card_fee"].ToString())  ;
                this.m_surtax          = KnUtil.parseInt32(_dr["surtax"].ToString())  ;
                this.m_company_benefit          = KnUtil.parseInt32(_dr["company_benefit"].ToString())  ;
                this.m_center_benefit          = KnUtil.parseInt32(_dr["center_benefit"].ToString())  ;
            }
            catch (Exception ex)
            {
                // Failures are only reported: fields before the bad column are already updated,
                // and later ones keep their previous values.
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
