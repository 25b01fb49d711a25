/*
 * Gathers database column names as string constants whose values spell exactly their own
 * identifiers. Callers can write ColumnNames.driver_name instead of a bare literal, so a mistyped
 * name fails to compile. Being const, each value is copied into the calling code when it is
 * compiled, which also lets these names serve as switch labels and attribute arguments.
 */
namespace TelsaVan.CompanyUserPc.Constants
{
    /// <summary>
    /// カラム名を定義するクラス
    /// </summary>
    public class ColumnNames
    {
        /// <summary>
        /// Not instantiated; KnDevexpressFunc.KnDB derives from it to reach the same names.
        /// </summary>
        protected ColumnNames()
        {
        }

        /// <summary>
        /// Each value must stay identical to the column name in the data it reads. Changing a
        /// string here without rebuilding every project that uses it leaves those projects holding
        /// the old text.
        /// </summary>
        public const string display_index = "display_index";
        public const string driver_accident_insurance_amount = "driver_accident_insurance_amount";
        public const string driver_accident_insurance_object_amount = "driver_accident_insurance_object_amount";
        public const string driver_comapny_name = "driver_comapny_name";
        public const string driver_company_level_1_name = "driver_company_level_1_name";
        public const string driver_employment_insurance_amount = "driver_employment_insurance_amount";
        public const string driver_employment_insurance_object_amount = "driver_employment_insurance_object_amount";
        public const string driver_name = "driver_name";
        public const string driver_order_fee = "driver_order_fee";
        public const string driver_shop_cost_profit_amount = "driver_shop_cost_profit_amount";
        public const string driver_shop_cost_tax_amount = "driver_shop_cost_tax_amount";
        public const string driver_social_num = "driver_social_num";
        public const string expect_refund_amount = "expect_refund_amount";
        public const string master_company_name = "master_company_name";
        /// <summary>
        /// The monthly_ columns repeat the driver_ insurance amount and object amount pairs, and
        /// add a _type_name column for each insurance kind.
        /// </summary>
        public const string monthly_driver_accident_insurance_amount = "monthly_driver_accident_insurance_amount";
        public const string monthly_driver_accident_insurance_object_amount = "monthly_driver_accident_insurance_object_amount";
        public const string monthly_driver_accident_insurance_type_name = "monthly_driver_accident_insurance_type_name";
        public const string monthly_driver_employment_insurance_amount = "monthly_driver_employment_insurance_amount";
        public const string monthly_driver_employment_insurance_object_amount = "monthly_driver_employment_insurance_object_amount";
        public const string monthly_driver_employment_insurance_type_name = "monthly_driver_employment_insurance_type_name";
        public const string nid = "nid";
        public const string order_biz_month = "order_biz_month";
        public const string order_company_level_1_name = "order_company_level_1_name";
        public const string order_count = "order_count";
        /// <summary>
        /// In the server_refund_ group, type and result each appear twice, plain and with a _cd
        /// suffix; the two names are distinct columns and are not interchangeable.
        /// </summary>
        public const string server_refund_amount = "server_refund_amount";
        public const string server_refund_datetime = "server_refund_datetime";
        public const string server_refund_proc_cd = "server_refund_proc_cd";
        public const string server_refund_result = "server_refund_result";
        public const string server_refund_result_cd = "server_refund_result_cd";
        public const string server_refund_result_message = "server_refund_result_message";
        public const string server_refund_type = "server_refund_type";
        public const string server_refund_type_cd = "server_refund_type_cd";
        /// <summary>
        /// shop_cost is the base name that shop_cost_company_take_amount and shop_cost_tax_amount
        /// extend; all three are separate columns.
        /// </summary>
        public const string shop_cost = "shop_cost";
        public const string shop_cost_company_take_amount = "shop_cost_company_take_amount";
        public const string shop_cost_tax_amount = "shop_cost_tax_amount";
    }
}
